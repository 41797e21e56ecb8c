using GalleRix.models;
using ZENVIRENShared.utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace GalleRix.utils
{
    /// <summary>
    /// Mails through SendGrid's v3 mail/send API at the URL given, so that a run can point it at a
    /// server on this machine.
    /// </summary>
    public class SendGridUtils
    {
        /// <summary>
        /// Exceptions, including network errors from the post, are logged and reported as
        /// AUTOMATION_ERROR.
        /// </summary>
        public static async Task<SendMailStatus> SendMailAsync(string file, Settings profile)
        {
            SendMailStatus result = new SendMailStatus();
            try
            {
                Email email = OutlookUtils.GetEmail(file, profile);
                // No address left means a status that is not successful, with its reason unset.
                if (email == null) return result;

                email.From = profile.SMTPSettings.From;
                result.success = await SendSMTPSendGrid(profile.SMTPSettings.SendGridServer, profile.SMTPSettings.APIKey, email);
                result.reason = result.success ? SendMailStatus.REASON.SUCCESS : SendMailStatus.REASON.AUTOMATION_ERROR;
            }
            catch (Exception exception)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, ExceptionUtils.GetError(exception).GetFriendlyDescription(), LoggingUtils.LOGGER_NAME.AUTOMATION);
                result.reason = SendMailStatus.REASON.AUTOMATION_ERROR;
            }
            return result;
        }

        /// <summary>
        /// Posts the email as mail/send JSON with the key as a Bearer token; true on a success
        /// status.
        /// </summary>
        public static async Task<bool> SendSMTPSendGrid(string apiUrl, string apiKey, Email email)
        {
            // One personalization carries every recipient, so all of them are listed together in
            // To.
            Dictionary<string, object> mail = new Dictionary<string, object>
            {
                ["personalizations"] = new[] { new { to = SMTPUtils.GetRecipients(email).Select(address => new { email = address }) } },
                ["from"] = new { email = email.From },
                ["subject"] = email.Subject,
                ["content"] = new[] { new { type = email.IsBodyHtml ? "text/html" : "text/plain", value = email.Body } }
            };
            // Attachments are left out when there are none. Each file is read whole and base64
            // grows it by a third: 3 MB becomes 4 MB.
            if (email.Attachments.Count > 0)
                mail["attachments"] = email.Attachments.Select(path => new
                {
                    content = Convert.ToBase64String(File.ReadAllBytes(path)),
                    filename = Path.GetFileName(path),
                    disposition = "attachment"
                });

            // The default limit of 2,097,152 characters would refuse large attachments. The lazy
            // Select reads the files here.
            string json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(mail);
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", apiKey);
                // A refusing status gives false without throwing.
                using (HttpResponseMessage response = await client.PostAsync(apiUrl, new StringContent(json, Encoding.UTF8, "application/json")))
                    return response.IsSuccessStatusCode;
            }
        }
    }
}
