// STAND-IN for Microsoft.Office.Interop.Outlook: Outlook is a host program reached through COM,
// which this machine lacks. Only the members that OutlookUtils calls. Send() writes the message,
// with its recipients, subject, HTML body and attachments, as an .eml file into the outbox folder
// (OUTLOOK_OUTBOX, or Outbox in the program's folder), where a run can read it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem
    }

    public enum OlBodyFormat
    {
        olFormatHTML
    }

    public class Application
    {
        public object CreateItem(OlItemType itemType)
        {
            return new MailItem();
        }
    }

    public class MailItem
    {
        public Attachments Attachments { get; } = new Attachments();
        public Recipients Recipients { get; } = new Recipients();
        public string Subject { get; set; }
        public string HTMLBody { get; set; }
        public OlBodyFormat BodyFormat { get; set; }

        public static string Outbox =>
            Environment.GetEnvironmentVariable("OUTLOOK_OUTBOX") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Outbox");

        public void Send()
        {
            if (Recipients.Addresses.Count == 0) throw new InvalidOperationException("Outlook does not recognize any recipient.");
            Directory.CreateDirectory(Outbox);
            using (MailMessage message = new MailMessage { From = new MailAddress(Environment.UserName + "@localhost"), Subject = Subject, Body = HTMLBody, IsBodyHtml = BodyFormat == OlBodyFormat.olFormatHTML })
            using (SmtpClient client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = Path.GetFullPath(Outbox) })
            {
                Recipients.Addresses.ForEach(message.To.Add);
                Attachments.Files.ForEach(file => message.Attachments.Add(new Attachment(file)));
                client.Send(message);
            }
        }
    }

    public class Attachments
    {
        internal List<string> Files { get; } = new List<string>();

        public void Add(object source)
        {
            Files.Add((string)source);
        }
    }

    public class Recipients
    {
        internal List<string> Addresses { get; } = new List<string>();

        public void Add(string name)
        {
            Addresses.Add(name);
        }
    }
}
