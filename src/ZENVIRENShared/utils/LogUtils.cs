using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZENVIRENShared.utils
{
    /// <summary>
    /// A profile's signing log: SignLog.txt in its Logs folder, one row for each handled file,
    /// its fields separated by tabs: date and time, file, emails, message, action.
    /// </summary>
    public class LogUtils
    {
        public const string LOG_FILE = "SignLog.txt";
        public const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        public static void AppendLog(string logsDir, string file, string emails, string message, string action)
        {
            try
            {
                Directory.CreateDirectory(logsDir);
                string[] fields = { DateTime.Now.ToString(DATE_FORMAT), file, emails, message, action };
                File.AppendAllText(Path.Combine(logsDir, LOG_FILE),
                    string.Join("\t", fields.Select(field => (field ?? string.Empty).Replace('\t', ' '))) + Environment.NewLine);
            }
            catch (Exception e)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
            }
        }

        /// <summary>
        /// The rows of the log in logsDir, as AppendLog wrote them, oldest first; none when there
        /// is no log yet.
        /// </summary>
        public static List<string[]> ReadLog(string logsDir)
        {
            string path = Path.Combine(logsDir, LOG_FILE);
            if (!File.Exists(path)) return new List<string[]>();
            return File.ReadAllLines(path)
                .Select(line => line.Split('\t'))
                .Where(fields => fields.Length == 5)
                .ToList();
        }
    }
}
