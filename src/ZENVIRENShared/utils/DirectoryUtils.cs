using System;
using System.IO;

namespace ZENVIRENShared.utils
{
    public class DirectoryUtils
    {
        /// <summary>
        /// The program's folder, where its profiles and *.default template lie.
        /// </summary>
        public static string GetCurrentExePath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// The path without its last part. Either separator counts, since the profiles hold
        /// Windows paths.
        /// </summary>
        public static string GetParentDirectory(string path)
        {
            string trimmed = path.TrimEnd('\\', '/');
            int last = trimmed.LastIndexOfAny(new[] { '\\', '/' });
            return last < 0 ? trimmed : trimmed.Substring(0, last);
        }

        public static void CreateFolder(string path)
        {
            if (!string.IsNullOrEmpty(path)) Directory.CreateDirectory(path);
        }

        public static void DeleteFolder(string path)
        {
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path)) Directory.Delete(path, true);
        }

        public static void DeleteFile(string path)
        {
            if (File.Exists(path)) File.Delete(path);
        }
    }
}
