using System;
using System.IO;
using GalleRix.models;

namespace ZENVIRENShared.utils
{
    public class FileUtils
    {
        /// <summary>
        /// True while another handle holds the file, so it can't be opened alone.
        /// </summary>
        public static bool IsFileLocked(string path)
        {
            try
            {
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// True when the file's size in kilobytes, counted up as Windows shows it, lies within the
        /// profile's Min..Max.
        /// </summary>
        public static bool CheckFileSize(string path, Settings profile)
        {
            long kilobytes = (new FileInfo(path).Length + 1023) / 1024;
            return kilobytes >= profile.FileLimitSettings.Min && kilobytes <= profile.FileLimitSettings.Max;
        }

        /// <summary>
        /// Moves the file into targetDir, creating the folder; with UseSubFolders the file keeps its
        /// path below Source. A file of the same name there is replaced. False when the move fails.
        /// </summary>
        public static bool MoveFile(string path, string targetDir, Settings profile, Settings.Directory.TARGETS_DIRS target)
        {
            try
            {
                string source = profile.DirectorySettings.Source ?? string.Empty;
                string relative = profile.DirectorySettings.UseSubFolders && source.Length > 0 && path.StartsWith(source)
                    ? path.Substring(source.Length).TrimStart('\\', '/')
                    : Path.GetFileName(path);
                string destination = Path.Combine(targetDir, relative);

                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                if (File.Exists(destination)) File.Delete(destination);
                File.Move(path, destination);
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, $"File {path} moved to {target}: {destination}");
                return true;
            }
            catch (Exception e)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
                return false;
            }
        }

        public static bool IsFileExists(string path)
        {
            return File.Exists(path);
        }
    }
}
