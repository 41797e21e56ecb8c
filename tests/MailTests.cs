using System;
using System.IO;
using System.Linq;
using GalleRix.models;
using GalleRix.utils;
using Xunit;

namespace GalleRix.Tests
{
    public class MailTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder and PDF.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gallerix-mail-" + Guid.NewGuid().ToString("N"));
        private readonly string pdf;

        public MailTests()
        {
            pdf = Pdf.Write(Path.Combine(dir, "invoice.pdf"),
                "Invoice for a@x.com, b@skip.com and c@y.com. Copy: d@y.com, again a@x.com.");
        }

        public void Dispose() => Directory.Delete(dir, true);

        private static Settings Profile(Action<Settings.Email> email)
        {
            Settings profile = new Settings();
            profile.EmailSettings.MailSubject = "Signed";
            // The body holds "\r\n" as literal text; the mail body must come out without it.
            profile.EmailSettings.MailBody = "<p>Hello</p>\\r\\n<p>Signed</p>";
            email(profile.EmailSettings);
            return profile;
        }

        [Fact]
        public void RecipientsFollowTheProfileRules()
        {
            string[] Recipients(Action<Settings.Email> rules) => OutlookUtils.GetEmail(pdf, Profile(rules)).ToList.ToArray();

            Assert.Equal(new[] { "a@x.com", "b@skip.com", "c@y.com", "d@y.com" }, Recipients(e => e.SendToAllEmails = true));
            Assert.Equal(new[] { "a@x.com" }, Recipients(e => e.SendToFirstEmailOnly = true));
            Assert.Equal(new[] { "a@x.com", "b@skip.com" }, Recipients(e => { e.SendToFirstNumberOfEmails = true; e.FirstNumberOfEmails = "2"; }));
            Assert.Equal(new[] { "a@x.com", "c@y.com", "d@y.com" }, Recipients(e => { e.SendToAllEmails = true; e.MailIgnoreDomains = "SKIP.com"; }));
            Assert.Equal(new[] { "a@x.com", "b@skip.com", "d@y.com" }, Recipients(e => { e.SendToAllEmails = true; e.MailIgnoreEmails = "c@y.com"; }));
            // The copy address comes after the chosen ones.
            Assert.Equal(new[] { "a@x.com", "boss@example.com" },
                Recipients(e => { e.SendToFirstEmailOnly = true; e.MailSendCopy = true; e.MailSendCopyTo = "boss@example.com"; }));
            // When every found address is ignored there is no mail, even with a copy address set.
            Assert.Null(OutlookUtils.GetEmail(pdf, Profile(e => { e.SendToFirstEmailOnly = true; e.MailIgnoreDomains = "x.com"; e.MailSendCopy = true; e.MailSendCopyTo = "boss@example.com"; })));

            Email mail = OutlookUtils.GetEmail(pdf, Profile(e => e.SendToAllEmails = true));
            Assert.Equal("<p>Hello</p><p>Signed</p>", mail.Body);
            Assert.Equal(new[] { pdf }, mail.Attachments);
        }

        [Fact]
        public void APdfWithoutAddressesOrABadCountIsNotSent()
        {
            string empty = Pdf.Write(Path.Combine(dir, "empty.pdf"), "No address at all");
            Assert.Equal(SendMailStatus.REASON.NO_EMAILS, SMTPUtils.SendMail(empty, Profile(e => e.SendToAllEmails = true)).reason);
            // A count that is not a number is reported as AUTOMATION_ERROR, not NO_EMAILS.
            Assert.Equal(SendMailStatus.REASON.AUTOMATION_ERROR,
                OutlookUtils.SendMail(pdf, Profile(e => { e.SendToFirstNumberOfEmails = true; e.FirstNumberOfEmails = "two"; })).reason);
        }

        [Fact]
        public void SmtpSendsThePdfAndTheIniAttachmentToTheChosenAddresses()
        {
            string terms = Path.Combine(dir, "terms.txt");
            File.WriteAllText(terms, "terms");
            using (SmtpServer server = new SmtpServer())
            {
                // The profile's own attachment travels with the PDF.
                Settings profile = Profile(e => { e.SendToFirstNumberOfEmails = true; e.FirstNumberOfEmails = "2"; e.Attachment = terms; });
                profile.SMTPSettings.Server = "127.0.0.1";
                profile.SMTPSettings.Port = server.Port.ToString();
                profile.SMTPSettings.From = "office@example.com";

                SendMailStatus status = SMTPUtils.SendMail(pdf, profile);

                Assert.True(status.success);
                var message = server.Messages.Single();
                // Recipients keep the order they have in the PDF.
                Assert.Equal(new[] { "a@x.com", "b@skip.com" }, message.To);
                Assert.Contains("invoice.pdf", message.Data);
                Assert.Contains("terms.txt", message.Data);
                Assert.Contains("Subject: Signed", message.Data);
            }
        }

        [Fact]
        public void SmtpTestSendFailsWhenTheServerIsDown()
        {
            int port;
            // The server is disposed at once, so nothing listens on the port when Send connects.
            // The 5000 ms timeout keeps the failure quick.
            using (SmtpServer server = new SmtpServer()) port = server.Port;
            Settings.SMTP smtp = new Settings.SMTP { Server = "127.0.0.1", Port = port.ToString(), TimeOut = 5000 };

            SendMailStatus status = SMTPUtils.Send(new Email { From = "office@example.com", MailTo = "dana@example.com", Subject = "test" }, smtp);

            Assert.False(status.success);
            Assert.Equal(SendMailStatus.REASON.AUTOMATION_ERROR, status.reason);
        }

        [Fact]
        public void SendGridPostsMailSendJsonWithTheKey()
        {
            // 202 stands for the accepted status that the API answers on success.
            using (HttpEndpoint endpoint = new HttpEndpoint(202))
            {
                Settings profile = Profile(e => e.SendToFirstEmailOnly = true);
                profile.SMTPSettings.SendGridServer = endpoint.Url;
                profile.SMTPSettings.APIKey = "key-1";
                profile.SMTPSettings.From = "office@example.com";

                Assert.True(SendGridUtils.SendMailAsync(pdf, profile).Result.success);
                var request = endpoint.Requests.Single();
                Assert.Equal("Bearer key-1", request.Authorization);
                Assert.Contains("\"to\":[{\"email\":\"a@x.com\"}]", request.Body);
                Assert.Contains("\"filename\":\"invoice.pdf\"", request.Body);
            }
            // A refusing status gives false rather than an exception.
            using (HttpEndpoint refusing = new HttpEndpoint(401))
                Assert.False(SendGridUtils.SendSMTPSendGrid(refusing.Url, "bad", new Email { From = "o@example.com", MailTo = "a@x.com" }).Result);
        }

        [Fact]
        public void OutlookPutsTheMailInItsOutbox()
        {
            string outbox = Path.Combine(dir, "Outbox");
            // With OUTLOOK_OUTBOX set, the mail is expected as a single file in that folder.
            Environment.SetEnvironmentVariable("OUTLOOK_OUTBOX", outbox);
            try
            {
                Assert.True(OutlookUtils.SendMail(pdf, Profile(e => e.SendToFirstEmailOnly = true)).success);
                string mail = File.ReadAllText(Directory.GetFiles(outbox).Single());
                Assert.Contains("To: a@x.com", mail);
                Assert.Contains("invoice.pdf", mail);
            }
            finally
            {
                Environment.SetEnvironmentVariable("OUTLOOK_OUTBOX", null);
            }
        }
    }
}
