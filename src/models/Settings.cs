using System.Windows.Forms;

namespace GalleRix.models
{
    /// <summary>
    /// One profile's configuration. Each section starts as a new instance, so a freshly constructed
    /// Settings has no null section.
    /// </summary>
    public class Settings
    {
        public Sign SignSettings { get; set; } = new Sign();
        public Directory DirectorySettings { get; set; } = new Directory();
        public Profile ProfileSettings { get; set; } = new Profile();

        public Email EmailSettings { get; set; } = new Email();

        public SMTP SMTPSettings { get; set; } = new SMTP();

        public GUI GuiSettings { get; set; } = new GUI();

        public FileLimit FileLimitSettings { get; set; } = new FileLimit();

        public Schedguler SchedgulerSettings { get; set; } = new Schedguler();

        /// <summary>
        /// IntervalType starts at None; EveryMinutes and OnceADay hold 60 and 12 until they are
        /// set.
        /// </summary>
        public class Schedguler
        {
            public enum INTERVAL_TYPE
            {
                None,
                OnceADay,
                EveryMinutes
            }
            public INTERVAL_TYPE IntervalType { get; set; } = INTERVAL_TYPE.None;
            public int EveryMinutes { get; set; } = 60;
            public int OnceADay { get; set; } = 12;
        }

        public class GUI
        {
            public bool Show { get; set; }
        }

        /// <summary>
        /// Bounds for FileUtils.CheckFileSize. A PDF outside them is moved to NotSigned and counted
        /// as failed.
        /// </summary>
        public class FileLimit
        {
            public int Min { get; set; }
            public int Max { get; set; }
            public bool Move { get; set; }
        }

        public class Sign
        {
            public string SignAppPath { get; set; }
            /// <summary>
            /// Internal setter, so only this assembly can change it. When false, a PDF that
            /// PDFUtils.IsNotSigned rejects goes to NotSigned unsigned.
            /// </summary>
            public bool SignAgain { get; internal set; }
        }

        /// <summary>
        /// Hides System.IO.Directory within Settings.
        /// </summary>
        public class Directory
        {
            public enum SOURCE_DIRS
            {
                Source
            }

            public enum TARGETS_DIRS
            {
                Signed,
                NotSigned,
                Sent,
                NotSent
            }

            public string Base { get; set; }
            public string Logs { get; set; }
            public string Source { get; set; }
            public string Signed { get; set; }
            public string NotSigned { get; set; }
            public string Sent { get; set; }
            public string NotSent { get; set; }
            /// <summary>
            /// Read only when email sending is off; a signed file then stays where it was found.
            /// </summary>
            public bool SaveInSource { get; set; }
            public bool UseSubFolders { get; set; }
            public bool DeleteSubFoldersSource { get; set; }
            public bool UseNetworkDrive { get; set; }
            public string NetworkDriveUser { get; set; }
            public string NetworkDrivePassword { get; set; }
        }

        public class Profile
        {
            public string FilePath { get; set; }
            public string Name { get; set; }

            public int Number { get; set; }
            public string CardName { get; set; }

            public bool Active { get; set; }
        }

        public class Email
        {
            public bool SendSignedDocuments { get; set; }
            /// <summary>
            /// Takes precedence over SMTP.UseSendGrid when both are true.
            /// </summary>
            public bool UseOutlook { get; set; }
            public bool UseOutlookShell { get; set; }
            public bool SendToAllEmails { get; set; }
            public bool SendToFirstEmailOnly { get; set; }

            public bool SendToFirstNumberOfEmails { get; set; }
            public string MailSubject { get; set; }
            public string MailBody { get; set; }

            public string MailBodyHtmlPath { get; set; }

            public string MailBodyType { get; set; }

            public string MailSignature { get; set; }
            public string Attachment { get; set; }

            public string MailIgnoreDomains { get; set; }

            public string MailIgnoreEmails { get; set; }

            public string FirstNumberOfEmails { get; set; }

            public bool MailSendCopy { get; set; }

            public string MailSendCopyTo { get; set; }
        }

        public class SMTP
        {
            public string From { get; set; }
            public string FromName { get; set; }
            public string Server { get; set; }
            public string User { get; set; }
            public string Password { get; set; }
            public string Port { get; set; }
            public bool EnableSSL { get; set; }

            /// <summary>
            /// Read only when Email.UseOutlook is false: true sends through SendGridUtils, false
            /// through SMTPUtils.
            /// </summary>
            public bool UseSendGrid { get; set; }

            public string APIKey { get; set; }

            public string SendGridServer { get; set; }
            public int TimeOut { get; set; }

        }
    }
}
