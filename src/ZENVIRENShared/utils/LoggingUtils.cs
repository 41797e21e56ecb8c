using System;
using System.IO;

namespace ZENVIRENShared.utils
{
    /// <summary>
    /// The program's own log: one line for each entry in GalleRix.log in the program's folder.
    /// </summary>
    public class LoggingUtils
    {
        public enum LOG_LEVEL
        {
            INFO,
            ERROR
        }

        public enum LOGGER_NAME
        {
            MAIN,
            AUTOMATION
        }

        private static readonly object locker = new object();

        public static string LogFile => Path.Combine(DirectoryUtils.GetCurrentExePath(), "GalleRix.log");

        public static void Log(LOG_LEVEL level, string message, LOGGER_NAME logger = LOGGER_NAME.MAIN)
        {
            try
            {
                lock (locker)
                    File.AppendAllText(LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {level} [{logger}] {message}{Environment.NewLine}");
            }
            catch
            {
                // Logging never stops the work that it reports on.
            }
        }

        public static void Log(LOG_LEVEL level, Exception exception, LOGGER_NAME logger = LOGGER_NAME.MAIN)
        {
            Log(level, ExceptionUtils.GetError(exception).GetFriendlyDescription() + Environment.NewLine + exception.StackTrace, logger);
        }
    }
}
