using System.Collections.Generic;

namespace GalleRix.models
{
    public class Email
    {
        public string MailTo { get; set; }
        public string MailAttachment { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        /// <summary>
        /// Never null by default, so recipients can be added without creating a list first.
        /// </summary>
        public List<string> ToList { get; set; } = new List<string>();
        /// <summary>
        /// The paths of the files to attach; never null by default, as ToList.
        /// </summary>
        public List<string> Attachments { get; set; } = new List<string>();
        /// <summary>
        /// HTML is the default, so a plain-text body must set this to false.
        /// </summary>
        public bool IsBodyHtml { get; set; } = true;
    }
}
