using GalleRix.models;
using ZENVIRENShared.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;

namespace GalleRix.utils
{
    /// <summary>
    /// Mails through an SMTP server: a signed PDF to the addresses that OutlookUtils.GetEmail
    /// chooses, or one Email as the screens build it.
    /// </summary>
    public class SMTPUtils
    {
        /// <summary>
        /// A null email means no address was left after the profile's rules, and this is reported
        /// as NO_EMAILS. Any exception becomes AUTOMATION_ERROR.
        /// </summary>
        public static SendMailStatus SendMail(string file, Settings profile)
        {
            try
            {
                Email email = OutlookUtils.GetEmail(file, profile);
                if (email == null) return new SendMailStatus { reason = SendMailStatus.REASON.NO_EMAILS };

                // The sender always comes from the profile's SMTP settings, replacing whatever
                // GetEmail set.
                email.From = profile.SMTPSettings.From;
                return Send(email, profile.SMTPSettings);
            }
            catch (Exception exception)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, ExceptionUtils.GetError(exception).GetFriendlyDescription(), LoggingUtils.LOGGER_NAME.AUTOMATION);
                return new SendMailStatus { reason = SendMailStatus.REASON.AUTOMATION_ERROR };
            }
        }

        /// <summary>
        /// Sends the email to its MailTo, To and ToList addresses with the SMTP settings given.
        /// </summary>
        public static SendMailStatus Send(Email email, Settings.SMTP smtp)
        {
            // Starts as not successful; only reaching the end of the try marks success.
            SendMailStatus result = new SendMailStatus();
            try
            {
                // Disposing the message also disposes its attachments, so the files are not held
                // open afterwards.
                using (MailMessage message = new MailMessage())
                using (SmtpClient client = new SmtpClient(smtp.Server, int.Parse(smtp.Port)))
                {
                    message.From = new MailAddress(email.From, smtp.FromName);
                    // When no recipients are left, SmtpClient.Send throws, and that ends as
                    // AUTOMATION_ERROR.
                    GetRecipients(email).ForEach(message.To.Add);
                    message.Subject = email.Subject;
                    message.Body = email.Body;
                    message.IsBodyHtml = email.IsBodyHtml;
                    // Each path is opened here, so a missing file fails the whole send.
                    email.Attachments.ForEach(path => message.Attachments.Add(new Attachment(path)));

                    client.EnableSsl = smtp.EnableSSL;
                    // Zero or less keeps SmtpClient's default of 100 seconds.
                    if (smtp.TimeOut > 0) client.Timeout = smtp.TimeOut;
                    // Without a user no credentials are sent, as a server that needs no login
                    // expects.
                    if (!string.IsNullOrEmpty(smtp.User)) client.Credentials = new NetworkCredential(smtp.User, smtp.Password);
                    client.Send(message);
                }

                result.success = true;
                result.reason = SendMailStatus.REASON.SUCCESS;
            }
            catch (Exception exception)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, ExceptionUtils.GetError(exception).GetFriendlyDescription(), LoggingUtils.LOGGER_NAME.AUTOMATION);
                result.reason = SendMailStatus.REASON.AUTOMATION_ERROR;
            }
            return result;
        }

        /// <summary>
        /// MailTo, To and ToList together, each address once.
        /// </summary>
        internal static List<string> GetRecipients(Email email)
        {
            return new[] { email.MailTo, email.To }.Concat(email.ToList)
                .Where(address => !string.IsNullOrEmpty(address))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
    }
}
