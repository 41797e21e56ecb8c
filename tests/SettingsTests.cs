using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalleRix.classes;
using GalleRix.forms;
using GalleRix.models;
using GalleRix.utils;
using Xunit;
using ZENVIRENShared.utils;
using Settings = GalleRix.models.Settings;

namespace GalleRix.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void TheScreenLoadsProfilesAndCardsAndSwitchesProfile()
        {
            // Past the profile name, the arguments are key and value pairs written into the
            // profile, so "SMTP.User" is what txtUserName shows.
            using (TestProfile profile = new TestProfile("profile-zz", "SMTP.User", "login@example.com", "SMTP.FromName", "Signing Office"))
                Ui.Run(() =>
                {
                    using (forms.Settings screen = new forms.Settings())
                    {
                        screen.Show();
                        ComboBox profiles = Ui.Field<ComboBox>(screen, "cmbProfile");
                        ComboBox cards = Ui.Field<ComboBox>(screen, "cmbSmartCard");
                        Assert.Contains("Profile-1 (Default)", profiles.Items.Cast<string>());
                        Assert.Equal(new[] { "Signer A", "Signer B" }, cards.Items.Cast<string>());

                        // Choosing a profile refills the fields from its file, and the card box
                        // falls back to the first card.
                        profiles.SelectedItem = "profile-zz";
                        Assert.Equal(profile.Dir("IN"), Ui.Field<TextBox>(screen, "txtSourceDir").Text);
                        Assert.Equal("login@example.com", Ui.Field<TextBox>(screen, "txtUserName").Text);
                        Assert.Equal("Signer A", cards.Text);
                        cards.SelectedItem = "Signer B";
                        // Picking a card joins its fields with ", " into the details box.
                        Assert.Equal("Signer B, CN-Signer-B, 1002, 5678", Ui.Field<TextBox>(screen, "txtSmartCardDetails").Text);
                    }
                });
        }

        [Fact]
        public void FoldersAndTheContactPageGoToTheDesktopOpener()
        {
            // GetTempFileName creates the file empty, so ReadAllLines works before any line is
            // written to it.
            string log = Path.GetTempFileName();
            System.Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            try
            {
                Ui.Run(() =>
                {
                    using (forms.Settings screen = new forms.Settings())
                    using (Main main = new Main())
                    {
                        screen.Show();
                        Ui.Field<Button>(screen, "btnSourceDirOpen").PerformClick();
                        Ui.Call(main, "PicContact_Click");
                    }
                });
                // Lines can arrive after the form closes, so this polls up to 50 × 100 ms = 5 s
                // for both lines. They are then sorted because their order is not fixed.
                for (int i = 0; i < 50 && File.ReadAllLines(log).Length < 2; i++) System.Threading.Thread.Sleep(100);
                // A new settings screen shows profile-1, so the folder button opens profile-1's IN
                // folder.
                Assert.Equal(new[] { @"C:\BridaRix\ZENVIREN-AutoSign\profile-1\IN", "https://www.contact-page.example/contact/" },
                    File.ReadAllLines(log).OrderBy(line => line));
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("XDG_OPEN_LOG", null);
                File.Delete(log);
            }
        }

        [Fact]
        public void SaveWritesTheProfileFileAndCreatesItsFolders()
        {
            using (TestProfile profile = new TestProfile("profile-save"))
            {
                Configuration config = SettingsUtil.GetConfiguration(profile.ConfigPath);
                Settings settings = SettingsUtil.GetSettings(config);
                settings.ProfileSettings.CardName = "Signer B";
                settings.DirectorySettings.Signed = profile.Dir("DONE");
                settings.FileLimitSettings.Max = 77;
                settings.EmailSettings.SendToFirstNumberOfEmails = true;
                settings.EmailSettings.FirstNumberOfEmails = "3";
                settings.SMTPSettings.Server = "mail.example.com";

                // Only DONE was set, yet NOT_SENT is checked below. CreateFolders therefore makes
                // every folder in the settings.
                SettingsUtil.CreateFolders(settings);
                SettingsUtil.Save(config, settings);

                // This reads the file again, so each value has to survive the round trip through
                // the config.
                Settings saved = profile.Settings;
                Assert.Equal("profile-save", saved.ProfileSettings.Name);
                Assert.Equal("Signer B", saved.ProfileSettings.CardName);
                Assert.Equal(profile.Dir("DONE"), saved.DirectorySettings.Signed);
                Assert.Equal(77, saved.FileLimitSettings.Max);
                Assert.Equal("3", saved.EmailSettings.FirstNumberOfEmails);
                Assert.Equal("mail.example.com", saved.SMTPSettings.Server);
                Assert.True(Directory.Exists(profile.Dir("DONE")));
                Assert.True(Directory.Exists(profile.Dir("NOT_SENT")));
            }
        }

        [Fact]
        public void ValidateRefusesAMissingCardCopyAddressOrCount()
        {
            Settings settings = new Settings();
            // Validate returns the first rule that fails and "" when all pass. Each step meets one
            // rule, so the next rule's message shows.
            Assert.Equal("יש להגדיר כרטיס חתימה לפרופיל", SettingsUtil.Validate(settings));
            settings.ProfileSettings.CardName = "Signer A";
            Assert.Equal("", SettingsUtil.Validate(settings));
            settings.EmailSettings.MailSendCopy = true;
            Assert.Equal("יש להגדיר כתובת דואר לשליחה של המייל במסך הגדרות דואר", SettingsUtil.Validate(settings));
            settings.EmailSettings.MailSendCopyTo = "boss@example.com";
            settings.EmailSettings.SendToFirstNumberOfEmails = true;
            Assert.Equal("יש להגדיר כמות כתובות מייל ראשוניות לשליחה", SettingsUtil.Validate(settings));
        }

        [Fact]
        public void TheAdminPasswordMustMatch()
        {
            // The form runs through Ui.Run, and the result comes back through the captured local.
            bool Check(string typed)
            {
                bool success = false;
                Ui.Run(() =>
                {
                    using (Password password = new Password())
                    {
                        Ui.Field<TextBox>(password, "txtPassword").Text = typed;
                        Ui.Call(password, "btnOK_Click");
                        success = password.Success;
                    }
                });
                return success;
            }

            Assert.False(Check("wrong"));
            Assert.True(Check("ADMIN_password_placeholder"));
        }

        [Fact]
        public void AddProfileCopiesTheTemplateAndDeleteRemovesIt()
        {
            // The number that the profiles' count gives is taken, as after a lower profile was
            // deleted: the new profile passes it over.
            using (TestProfile taken = new TestProfile(SettingsUtil.GetProfileName(SettingsUtil.GetProfiles().Count + 2)))
            {
                // As BtnAddProfile_Click joins them.
                Configuration config = SettingsUtil.CreateNewProfile();
                Dictionary<string, string> profiles = SettingsUtil.GetProfiles();
                Settings settings = SettingsUtil.GetSettings(config);
                string name = settings.ProfileSettings.Name;
                try
                {
                    // The list is read after creation, so it holds the new profile. With one
                    // profile at the start, the taken name is profile-3, the list then holds 3 and
                    // the new profile is profile-4.
                    Assert.Equal("profile-" + (profiles.Count + 1), name);
                    // The taken profile keeps its own values.
                    Assert.Equal("Signer A", taken.Settings.ProfileSettings.CardName);
                    Assert.Equal(Path.Combine(DirectoryUtils.GetCurrentExePath(), name + ".config"), profiles[name]);
                    Assert.Equal(@"C:\BridaRix\ZENVIREN-AutoSign\" + name + @"\IN", settings.DirectorySettings.Source);
                    string[] template = SettingsUtil.GetConfiguration(Path.Combine(DirectoryUtils.GetCurrentExePath(), "profile.default")).AppSettings.Settings.AllKeys;
                    // The new file has exactly the template's keys, in the same order.
                    Assert.Equal(template, config.AppSettings.Settings.AllKeys);

                    // As BtnDelete_Click joins them.
                    Globals.Profiles = profiles;
                    Settings chosen = SettingsUtil.GetSettings(SettingsUtil.GetConfiguration(SettingsUtil.GetProfileFile(name)));
                    // The profile passes through UpdateFolders before it is deleted.
                    SettingsUtil.DeleteProfile(SettingsUtil.UpdateFolders(chosen));
                    Assert.DoesNotContain(name, SettingsUtil.GetProfiles().Keys);
                }
                finally
                {
                    // This runs even when an assert fails. File.Delete does not throw when
                    // DeleteProfile already removed the file.
                    File.Delete(Path.Combine(DirectoryUtils.GetCurrentExePath(), name + ".config"));
                }
            }
        }
    }
}
