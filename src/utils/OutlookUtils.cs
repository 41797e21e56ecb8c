/*
 * Builds and sends the mail for a PDF through the Outlook COM interface, and offers helpers that
 * launch Outlook and check whether it is running. SendMail calls GetEmail, which reads the PDF
 * text, picks recipients by the profile's email settings, filters them against ignore lists and
 * adds attachments, subject and body. SendMail then copies that Email into a new Outlook MailItem
 * and sends it. Every failure inside SendMail, including read errors from GetEmail, is logged and
 * turned into a status reason instead of being thrown.
 */
using Microsoft.Office.Interop.Outlook;
using GalleRix.models;
using ZENVIRENShared.utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace GalleRix.utils
{
    public class OutlookUtils
    {
        /// <summary>
        /// Returns NO_EMAILS when GetEmail yields null, which covers both a PDF with no addresses
        /// and a list emptied by filtering; success is set only after Send returns without
        /// throwing.
        /// </summary>
        public static SendMailStatus SendMail(string file, GalleRix.models.Settings profile)
        {
            SendMailStatus result = new SendMailStatus();

            try
            {
                Email email = GetEmail(file, profile);
                if (email == null)
                {
                    result.reason = SendMailStatus.REASON.NO_EMAILS;
                    return result;
                }

                Microsoft.Office.Interop.Outlook.Application application = new Application();
                MailItem mail = (MailItem)application.CreateItem(OlItemType.olMailItem);
                foreach (string attachment in email.Attachments)
                    mail.Attachments.Add(attachment);

                mail.Subject = email.Subject;
                mail.HTMLBody = email.Body;
                mail.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML;

                foreach (string address in email.ToList)
                    mail.Recipients.Add(address);

                mail.Send();

                result.success = true;
                result.reason = SendMailStatus.REASON.SUCCESS;
                return result;
            }
            catch(System.Exception exception)
            {
                // Any exception, from reading the PDF through Send, ends here as AUTOMATION_ERROR
                // after an error-level log.
                ZENVIRENShared.models.Error error = ExceptionUtils.GetError(exception);
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, error.GetFriendlyDescription(), LoggingUtils.LOGGER_NAME.AUTOMATION);
                result.reason = SendMailStatus.REASON.AUTOMATION_ERROR;
                return result;
            }
        }

        /// <summary>
        /// The mail for a signed PDF, shared by the Outlook, SMTP and SendGrid senders: its
        /// recipients are the addresses in the PDF's own text, chosen and filtered by the profile's
        /// email settings, then the copy address; null when no address is left before the copy.
        /// Read and parse errors reach the caller.
        /// </summary>
        public static Email GetEmail(string file, GalleRix.models.Settings profile)
        {
            string content = PDFUtils.ReadPdf(file);

            List<string> emails = EmailUtils.ExtractEmails(content);

            if (emails.Count == 0)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, $"קובץ {file}" + "לא פוענחו מיילים מקובץ ה PDF", LoggingUtils.LOGGER_NAME.AUTOMATION);
                return null;
            }

            List<string> actual = new List<string>();

            // The three flags are checked in this order and the first one set wins; if none is
            // set, actual stays empty and the method returns null after the filter loop.
            if (profile.EmailSettings.SendToAllEmails)
                actual.AddRange(emails);
            else if (profile.EmailSettings.SendToFirstEmailOnly)
                actual.Add(emails[0]);
            else if (profile.EmailSettings.SendToFirstNumberOfEmails)
            {
                // Keeps at most FirstNumberOfEmails addresses: with the setting "2" and five
                // extracted, only the first two are kept, and a larger setting keeps all; a
                // non-numeric setting makes int.Parse throw to the caller.
                for (int i = 0; i < emails.Count; i++)
                {
                    if (i >= int.Parse(profile.EmailSettings.FirstNumberOfEmails)) break;
                    actual.Add(emails[i]);
                }
            }

            // Entries are split on commas with no trimming, so each is compared exactly as typed
            // between the commas, apart from case.
            List<string> ignore_emails = new List<string>(), ignore_domains = new List<string>();

            if (!string.IsNullOrEmpty(profile.EmailSettings.MailIgnoreEmails))
                ignore_emails = profile.EmailSettings.MailIgnoreEmails.Split(',').ToList();

            if (!string.IsNullOrEmpty(profile.EmailSettings.MailIgnoreDomains))
                ignore_domains = profile.EmailSettings.MailIgnoreDomains.Split(',').ToList();

            // Walks backwards so RemoveAt never shifts an entry not yet visited: removing index 2
            // of [a, b, c] leaves a and b at their indexes.
            for (int i = actual.Count - 1; i >= 0; i--)
            {
                string email = actual[i];
                if (EmailUtils.IsValidEmail(email))
                {
                    string domain = EmailUtils.GetDomain(email);
                    // A domain entry must equal the whole domain ignoring case, so a subdomain is
                    // not caught by its parent's entry.
                    if (ignore_domains.Where(s => s.ToLower() == domain.ToLower()).Count() > 0)
                    {
                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, $"קובץ {file}" + $"הוסר מייל {actual[i]}, נמצא ברשימת הדומיין להתעלמות", LoggingUtils.LOGGER_NAME.AUTOMATION);
                        actual.RemoveAt(i);
                        // Skips the address check, which could otherwise call RemoveAt a second
                        // time and drop the already visited entry that moved into index i.
                        continue;
                    }
                    // An address entry, too, must equal the whole address, ignoring case.
                    if (ignore_emails.Where(s => s.ToLower() == email.ToLower()).Count() > 0)
                    {
                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, $"קובץ {file}" + $"הוסר מייל {actual[i]}, נמצא ברשימת המיילים להתעלמות", LoggingUtils.LOGGER_NAME.AUTOMATION);
                        actual.RemoveAt(i);
                    }
                }
                else
                {
                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, $"קובץ {file}" + $"הוסר מייל {actual[i]}, מייל לא תקין", LoggingUtils.LOGGER_NAME.AUTOMATION);
                    actual.RemoveAt(i);
                }
            }

            if (actual.Count == 0)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "לא נותרו מיילים לשליחה לאחר ניפוי באמצעות דומיין/רשימת החרגה", LoggingUtils.LOGGER_NAME.AUTOMATION);
                return null;
            }

            Email mail = new Email { ToList = actual };
            // The PDF is attached only if it still exists; an extra attachment whose path is
            // missing is skipped with no log.
            if (File.Exists(file)) mail.Attachments.Add(file);

            if (!string.IsNullOrEmpty(profile.EmailSettings.Attachment))
            {
                if (File.Exists(profile.EmailSettings.Attachment))
                {
                    mail.Attachments.Add(profile.EmailSettings.Attachment);                       
                }
            }

            mail.Subject = profile.EmailSettings.MailSubject;
            mail.Body = profile.EmailSettings.MailBody;
            // Strips real line breaks and also the literal four-character sequence backslash r
            // backslash n, so "Hi\r\nAll" stored with literal backslashes becomes "HiAll"; a null
            // MailBody makes Replace throw to the caller.
            mail.Body = mail.Body.Replace(Environment.NewLine, string.Empty);
            mail.Body = mail.Body.Replace("\\r\\n", string.Empty);

            // The copy address is added without validation or ignore-list filtering.
            if (profile.EmailSettings.MailSendCopy)
                mail.ToList.Add(profile.EmailSettings.MailSendCopyTo);

            return mail;
        }

        /// <summary>
        /// Launches Outlook by process name, then blocks for a fixed two seconds without checking
        /// that it is ready; a launch failure is logged, not thrown.
        /// </summary>
        public static void StartOutlook()
        {
            try
            {
                System.Diagnostics.Process.Start("OUTLOOK");
             System.Threading.Thread.Sleep(2000);
            }
            catch (System.Exception e)
            {
                ZENVIRENShared.models.Error error = ExceptionUtils.GetError(e);
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, error.GetFriendlyDescription(), LoggingUtils.LOGGER_NAME.AUTOMATION);             
            }
        }

        public static void CloseOutlook() {
        }

        /// <summary>
        /// True when any process named OUTLOOK is running; any exception while listing processes is
        /// reported as false.
        /// </summary>
        public static bool ProcessExists()
        {
            try
            {
                // Check if Outlook process is running
                Process[] processes = Process.GetProcessesByName("OUTLOOK");
                if(processes.Length>0) return true;
                      
                return false;
            }
            catch
            {
                return false;
            }
        }

        public static bool CloseAllProcesses(int stop)
        {
                return true;
        }
    }
}
