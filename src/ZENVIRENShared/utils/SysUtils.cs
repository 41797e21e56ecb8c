using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace ZENVIRENShared.utils
{
    public class SysUtils
    {
        public static string GetLoggedUserName()
        {
            return Environment.UserName;
        }

        public static string GetAppFullPath()
        {
            return Application.ExecutablePath;
        }

        /// <summary>
        /// Opens a folder, document or web address with the desktop's opener: the shell on
        /// Windows, xdg-open elsewhere, which Mono's shell execute does not reach.
        /// </summary>
        public static void OpenProcess(string path, bool wait)
        {
            Start(Environment.OSVersion.Platform == PlatformID.Win32NT
                ? new ProcessStartInfo(path) { UseShellExecute = true }
                : new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false }, wait);
        }

        /// <summary>
        /// Runs a program; with wait, returns when it has exited.
        /// </summary>
        public static void OpenProcess(string path, string arguments, bool wait = false)
        {
            Start(new ProcessStartInfo(path, arguments) { UseShellExecute = false }, wait);
        }

        private static void Start(ProcessStartInfo info, bool wait)
        {
            using (Process process = Process.Start(info))
            {
                if (wait) process?.WaitForExit();
            }
        }

        /// <summary>
        /// Starts (start true) or stops the Windows service through the system's sc command; a
        /// refusal throws with what sc said.
        /// </summary>
        public static void StartService(string name, bool start)
        {
            string output = RunSC((start ? "start" : "stop") + " \"" + name + "\"", out int exitCode);
            if (exitCode != 0) throw new Exception(output);
        }

        /// <summary>
        /// The state that sc query shows for the service, such as RUNNING or STOPPED, or what sc
        /// said when it shows none.
        /// </summary>
        public static string GetWindowsServiceStatus(string name)
        {
            string output = RunSC("query \"" + name + "\"", out _);
            string state = output.Split('\n').FirstOrDefault(line => line.Trim().StartsWith("STATE"));
            return state == null ? output.Trim() : state.Split(' ').Last(part => part.Trim().Length > 0).Trim();
        }

        private static string RunSC(string arguments, out int exitCode)
        {
            ProcessStartInfo info = new ProcessStartInfo("sc", arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                exitCode = process.ExitCode;
                return output;
            }
        }
    }
}
