using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalleRix.classes;
using GalleRix.forms;
using GalleRix.utils;
using Xunit;
using ZENVIRENShared.utils;

namespace GalleRix.Tests
{
    public class LogAndSilentTests
    {
        [Fact]
        public void TheMainWindowGreetsWithSixTiles()
        {
            Ui.Run(() =>
            {
                using (Main main = new Main())
                {
                    main.Show();
                    Assert.Equal("GalleRix", main.Text);
                    // The greeting begins with the time-of-day part.
                    Assert.StartsWith(TimeUtils.GetDayWelcomePart(), Ui.Field<Label>(main, "lblHelloUser").Text);
                    Assert.Equal(6, main.Controls.OfType<PictureBox>().Count());
                }
            });
        }

        [Fact]
        public void ARowThatSigningLogsIsTheRowTheLogShows()
        {
            using (TestProfile profile = new TestProfile("profile-log"))
            {
                // Two rows for this profile, possibly within the same second; the later one,
                // b.pdf, must still come first.
                LogUtils.AppendLog(profile.Dir("LOGS"), "/in/a.pdf", "", "first", "moved");
                LogUtils.AppendLog(profile.Dir("LOGS"), "/in/b.pdf", "", "קובץ נחתם בהצלחה", "מועבר לתיקייה של: נחתמו בהצלחה");

                // Other profiles in the program's folder may add rows, so only this profile's
                // first row is taken.
                string[] row = Log.GetRows().First(r => r[2] == "profile-log");

                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), row[0]);
                Assert.Equal(new[] { "profile-log", "/in/b.pdf", "קובץ נחתם בהצלחה", "מועבר לתיקייה של: נחתמו בהצלחה" }, row.Skip(2));
            }
        }

        [Fact]
        public void SilentSwitchHidesTheWindow()
        {
            models.Settings settings = new models.Settings();
            // "/silent:1" hides the window, and a run with no switch shows it again, so Update
            // resets the flag.
            SettingsUtil.Update(settings, new CommandLine(new[] { "/silent:1" }));
            Assert.False(settings.GuiSettings.Show);
            SettingsUtil.Update(settings, new CommandLine(new string[0]));
            Assert.True(settings.GuiSettings.Show);
        }

        [Fact]
        public void TheSilentRunSignsEveryActiveProfile()
        {
            // Set for this test only and cleared in finally.
            Environment.SetEnvironmentVariable("PCSC_READERS", "Reader 1");
            try
            {
                using (TestProfile first = new TestProfile("profile-s1"))
                using (TestProfile second = new TestProfile("profile-s2", "Card.Name", "Signer B"))
                using (TestProfile inactive = new TestProfile("profile-s3", "Profile.Active", "False"))
                {
                    foreach (TestProfile profile in new[] { first, second, inactive })
                        Pdf.Write(Path.Combine(profile.Dir("IN"), "a.pdf"), "text");

                    Program.SignSilently();

                    foreach (TestProfile profile in new[] { first, second })
                        Assert.Equal(1, PDFUtils.GetTotalSignatures(Path.Combine(profile.Dir("OUT"), "a.pdf")));
                    // An inactive profile's file stays in its source folder.
                    Assert.True(File.Exists(Path.Combine(inactive.Dir("IN"), "a.pdf")));
                    // Signing with the second profile's card writes its serial into that profile's
                    // own ini copy.
                    Assert.Equal("1002", new INIFileUtils(Path.Combine(second.Dir("app"), "pidprinter.ini")).IniReadValue("Sign", "SerialNumber"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PCSC_READERS", null);
            }
        }
    }
}
