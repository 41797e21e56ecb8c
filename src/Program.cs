using System;
using System.Windows.Forms;
using GalleRix.classes;
using GalleRix.forms;
using GalleRix.utils;
using ZENVIRENShared.models;
using ZENVIRENShared.utils;

namespace GalleRix
{
    static class Program
    {
        /// <summary>
        /// Opens the main window, or with /silent:1 signs every active profile without one.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Globals.CommandLine = new CommandLine(args);
            // Main's Sign tile and Settings' save and execute read the licence status.
            Globals.License = LicenseUtils.ReadAndCreate();

            models.Settings settings = SettingsUtil.LoadDefaultSettings();
            if (settings == null) return;
            SettingsUtil.Update(settings, Globals.CommandLine);

            if (settings.GuiSettings.Show)
            {
                Globals.MainForm = new Main();
                Application.Run(Globals.MainForm);
            }
            else if (Globals.License.Status.StatusOfLicense != License.LicenseStatus.STATUS.VALID)
            {
                // A limited licence signs only from the screen, not from a background run.
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "Silent run refused, the licence is not valid: " + Globals.License.Status.Message);
            }
            else
            {
                SignSilently();
            }
        }

        /// <summary>
        /// The silent run behind the licence check: every active profile is signed in turn, its
        /// progress going to the log.
        /// </summary>
        internal static void SignSilently()
        {
            try
            {
                SignProcess.SignActiveProfiles(signProcess =>
                {
                    string profile = signProcess.profile.ProfileSettings.Name;
                    signProcess.StartProcess += (sender, e) =>
                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, $"Silent run: profile {profile}, {signProcess.TotalDocuments} files");
                    signProcess.FileProcess += (sender, e) =>
                    {
                        SignProcess.FileEventHandlerArgs file = (SignProcess.FileEventHandlerArgs)e;
                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, $"Silent run: {file.FileName}: {file.GetStatus()}, {file.GetReason()}");
                    };
                    signProcess.EndProcess += (sender, e) =>
                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, $"Silent run: profile {profile} ended");
                });
            }
            catch (Exception e)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
            }
        }
    }
}
