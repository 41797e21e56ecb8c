using System.Windows.Forms;

namespace GalleRix.classes
{
    public class Constants
    {
        /// <summary>
        /// Milliseconds per second, for building timeouts.
        /// </summary>
        public const int SECOND = 1000;

        public const string APP_PATH = @"C:\BridaRix\ZENVIREN-AutoSign";
        public const string SERVICE_NAME = "GalleRix Service";
        public const string SERVICE_DESCRIPTION = "Schedguled task to run GalleRix -> Sign Documents for multi profiles";

        public const string SUPPORT = @"https://www.vendor.example/%d7%a6%d7%95%d7%a8-%d7%a7%d7%a9%d7%a8/";

        public const string SMTP_TO = "support@vendor.example";
        public const string SMTP_ACCOUNT = "support@vendor.example";

        public const string SMTP_PASSWORD = "<SMTP_PASSWORD>";


        public const string SMTP_SERVER = "smtp.office365.com";

        public const int SMTP_PORT = 587;

        public static bool SMTP_ENABLE_SSL = true;
        /// <summary>
        /// 30 seconds in milliseconds. Static rather than const, so it can change at run time.
        /// </summary>
        public static int TimeOut = 30 * SECOND;
    }
}
