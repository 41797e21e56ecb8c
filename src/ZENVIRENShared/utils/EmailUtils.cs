using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace ZENVIRENShared.utils
{
    public class EmailUtils
    {
        /// <summary>
        /// Not anchored, so it finds addresses inside longer text; the last label needs two or more
        /// letters, so "a@localhost" is not matched.
        /// </summary>
        private static readonly Regex EMAIL = new Regex(@"[A-Za-z0-9._%+\-]+@[A-Za-z0-9\-]+(\.[A-Za-z0-9\-]+)*\.[A-Za-z]{2,}");

        /// <summary>
        /// The addresses in the text in order of appearance, each once whatever its case.
        /// </summary>
        public static List<string> ExtractEmails(string text)
        {
            return EMAIL.Matches(text ?? string.Empty).Cast<Match>()
                .Select(match => match.Value)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        public static bool IsValidEmail(string email)
        {
            try
            {
                return new MailAddress(email).Address == email;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public static string GetDomain(string email)
        {
            // With no '@', IndexOf gives -1, so the whole string comes back.
            return email.Substring(email.IndexOf('@') + 1);
        }
    }
}
