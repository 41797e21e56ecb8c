/*
 * Runs the settings window. On load it puts the default profile, the scheduler settings, the
 * smart-card list and the profile names into Globals, and FillForm copies them into the controls.
 * FillSettings copies the controls back into the same objects before a save or a scheduling
 * request. Globals.File, Globals.Config and Globals.Settings hold the current profile: selecting,
 * adding or deleting a profile reloads them, and BtnSave_Click writes whatever they hold at that
 * moment. The tab headers are hidden, and ShowTab shows one page at a time, picked by the name of
 * the clicked button. Other handlers send a test mail through SMTP or SendGrid, start and stop the
 * Windows service, register Task Scheduler tasks and list the email addresses found in a PDF.
 */
using ZENVIRENShared.utils;
using GalleRix.classes;
using GalleRix.models;
using GalleRix.utils;
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;

namespace GalleRix.forms
{
    public partial class Settings : Form
    {
        /// <summary>
        /// Name of the button whose page to show. A caller can set it before the form is shown so
        /// that Settings_Load opens that page instead of the folder page. ShowTab also stores every
        /// name it is given here. Null or empty keeps the folder page.
        /// </summary>
        public string ActiveButton { get; set; } = null;
        public Settings()
        {
            // Only builds the controls; no settings are read until the Load event runs
            // Settings_Load.
            InitializeComponent();
        }
        private void Settings_Load(object sender, EventArgs e)
        {
            // The order of these steps matters. Globals.Settings must be loaded before the card
            // lookup, which reads its SignAppPath. The card list must be in Globals.Cards before
            // FillForm, which fills cmbSmartCard from it.
            try
            {
                this.Text = VersionUtils.GetProductName();
                lblWelcome.Text = "מסך הגדרות";
                // Removes every page and the header strip, then puts back only tabFolder, so the
                // folder page is the default view.
                FormUtils.HideTabsPages(this.tabs);
                FormUtils.HideTabsHeader(this.tabs);
                tabs.TabPages.Add(tabFolder);
                Globals.Settings = SettingsUtil.LoadDefaultProfile();
                Globals.SchedgulerSettings = SettingsUtil.LoadSchedgulerSettings();
                // Runs after LoadDefaultProfile because the sign application path comes from the
                // settings loaded on the line above.
                Globals.Cards = ZENVIRENPrinterUtils.GetSmartCards(Globals.Settings.SignSettings.SignAppPath);
                Globals.Profiles = SettingsUtil.GetProfiles();
                FormUtils.FillCombo(cmbProfile, Globals.Profiles);
                FillForm(Globals.Settings, Globals.SchedgulerSettings);
                // When this changes the selection, it raises CmbProfile_SelectedIndexChanged. That
                // handler loads the profile file named by the first item of the sorted combo and
                // calls FillForm again with that profile.
                if (cmbProfile.Items.Count > 0) cmbProfile.SelectedIndex = 0;
                // Replaces the folder page with the page matching the requested button name.
                if (!string.IsNullOrEmpty(ActiveButton))
                    ShowTab(ActiveButton);
            }
            catch (Exception ex)
            {
                // Any failure above ends loading at that step, so the form stays open with only
                // the controls filled so far.
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// Copies one profile's settings and the shared scheduler settings into the controls. It is
        /// called on load and on every profile change, so any list it fills is cleared first.
        /// Reading the service config has its own try block, so a bad service config does not stop
        /// the rest of the form from filling.
        /// </summary>
        private void FillForm(GalleRix.models.Settings settings, GalleRix.models.Settings.Schedguler schedguler)
        {
            try
            {
                txtLogsDir.Text = settings.DirectorySettings.Logs;
                txtSourceDir.Text = settings.DirectorySettings.Source;
                txtTargetDir.Text = settings.DirectorySettings.Signed;
                txtNotSigned.Text = settings.DirectorySettings.NotSigned;
                txtNotSent.Text = settings.DirectorySettings.NotSent;
                txtSent.Text = settings.DirectorySettings.Sent;
                chkUseNetworkDrive.Checked = settings.DirectorySettings.UseNetworkDrive;
                txtNetworkDriveUser.Text = settings.DirectorySettings.NetworkDriveUser;
                txtNetworkDrivePassword.Text = settings.DirectorySettings.NetworkDrivePassword;
                chkProfileActive.Checked = settings.ProfileSettings.Active;
                chkSendMail.Checked = settings.EmailSettings.SendSignedDocuments;
                chkSignAgainSignedDocuments.Checked = settings.SignSettings.SignAgain;
                chkSaveFileInSourceDir.Checked = settings.DirectorySettings.SaveInSource;
                chkSubFolders.Checked = settings.DirectorySettings.UseSubFolders;
                chkSubFoldersDeleteSource.Checked = settings.DirectorySettings.DeleteSubFoldersSource;
                // The card combo is filled before its Text is set, so the stored card name can
                // match one of the listed items.
                FormUtils.FillCombo(cmbSmartCard, Globals.Cards);
                cmbSmartCard.Text = settings.ProfileSettings.CardName;
                // FileSizeMin and FileSizeMax accept 1 to 100000000. A stored value outside that
                // range throws here, and the outer catch then skips every control filled after
                // this line.
                FileSizeMin.Value = settings.FileLimitSettings.Min;
                FileSizeMax.Value = settings.FileLimitSettings.Max;
                chkMoveFilesNotInRange.Checked = settings.FileLimitSettings.Move;
                chkSendMail.Checked = settings.EmailSettings.SendSignedDocuments;

                // Exactly one of the two mail-transport radios ends up checked: Outlook when
                // UseOutlook is true, SMTP otherwise.
                if (settings.EmailSettings.UseOutlook)
                {
                    rbSendMailViaOutlook.Checked = true;
                    rbSendMailViaSMTP.Checked = false;
                }
                else
                {
                    rbSendMailViaOutlook.Checked = false;
                    rbSendMailViaSMTP.Checked = true;
                }

                txtMailIgnoreEmails.Text = settings.EmailSettings.MailIgnoreEmails;
                txtMailIgnoreDomain.Text = settings.EmailSettings.MailIgnoreDomains;

                // The flags are tested in priority order: all addresses, then the first address
                // only, then the first N. Only the first-N branch writes txtFirstNumberOfEmails.
                // If all three flags are false, the radios keep their previous state.
                if (settings.EmailSettings.SendToAllEmails) rbSendToAllEmails.Checked = true;
                else
                    if (settings.EmailSettings.SendToFirstEmailOnly) rbSendToFirstEmailOnly.Checked = true;
                else
                    if (settings.EmailSettings.SendToFirstNumberOfEmails)
                {
                    rbSendToFirstNumberOfEmails.Checked = true;
                    txtFirstNumberOfEmails.Text = settings.EmailSettings.FirstNumberOfEmails;
                }

                chkSendCC.Checked = settings.EmailSettings.MailSendCopy;
                txtCC.Text = settings.EmailSettings.MailSendCopyTo;
                // The command text is built from Globals.Settings, the same object the profile
                // loaders put in Globals.
                txtBatchCommand.Text = SettingsUtil.BuildExecuteString(Globals.Settings);

                // Cleared before refilling so that repeated FillForm calls do not pile up
                // duplicate hours. The list holds "1" to "23", so index 0 is "1".
                cmbDaily.Items.Clear();
                for (int i = 1; i <= 23; i++)
                {
                    cmbDaily.Items.Add($"{i}");
                }
                cmbDaily.SelectedIndex = 0;

                // Path of the service executable, shown on the service page, placed next to the
                // application under Constants.APP_PATH.
                txtServicePath.Text = Constants.APP_PATH + "\\GalleRix_Service.exe";

                txtServer.Text = settings.SMTPSettings.Server;
                txtUserName.Text = settings.SMTPSettings.User;
                txtPassword.Text = settings.SMTPSettings.Password;
                txtFromName.Text = settings.SMTPSettings.FromName;
                txtPort.Text = settings.SMTPSettings.Port;
                chkSSL.Checked = settings.SMTPSettings.EnableSSL;
                // Setting Checked raises chkSendGrid_CheckedChanged when the value actually
                // changes. That handler rewrites the server, port and password fields filled just
                // above.
                chkSendGrid.Checked = settings.SMTPSettings.UseSendGrid;
                txtApiKey.Text = settings.SMTPSettings.APIKey;

                // Each known interval type checks its radio. Any other value leaves the radios as
                // they were.
                switch (schedguler.IntervalType)
                {
                    case GalleRix.models.Settings.Schedguler.INTERVAL_TYPE.None:
                        {
                            rbNoScedgule.Checked = true;
                            break;
                        }
                    case GalleRix.models.Settings.Schedguler.INTERVAL_TYPE.OnceADay:
                        {
                            rbDailyTask.Checked = true;
                            break;
                        }
                    case GalleRix.models.Settings.Schedguler.INTERVAL_TYPE.EveryMinutes:
                        {
                            rbEveryMinute.Checked = true;
                            break;
                        }
                }
                // Puts the stored hour into the combo as text. For example, OnceADay 7 gives "7",
                // which matches the eighth... the seventh item ("7").
                cmbDaily.Text = schedguler.OnceADay.ToString();
                // txtMinutes accepts 1 to 60. A stored value outside that range throws and is
                // caught by the outer catch.
                txtMinutes.Value = schedguler.EveryMinutes;

                //window service
                string configPath = Constants.APP_PATH + "\\GalleRix_Service.exe.config";
                // The service interval is read only when the service's .config file exists beside
                // the application. Otherwise txtServiceInterval keeps its designer value of 10.
                if (FileUtils.IsFileExists(configPath))
                {
                    try
                    {
                        Configuration service_config = SettingsUtil.GetConfiguration(configPath);
                        // The sleepInterval app setting must parse as an integer from 2 to 600,
                        // the control's range. A missing key, non-numeric text or an out-of-range
                        // value is reported by the inner catch.
                        txtServiceInterval.Value = int.Parse(service_config.AppSettings.Settings["sleepInterval"].Value);
                    }
                    catch (Exception ex)
                    {
                        FormUtils.ShowErrorBox(ex, "");
                    }
                }
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        /// <summary>
        /// The reverse of FillForm. It writes the control values into the given settings and
        /// scheduler objects in place and returns nothing; saving is left to the caller. An
        /// exception part way through leaves the objects half updated, with the later fields
        /// unchanged.
        /// </summary>
        private void FillSettings(GalleRix.models.Settings settings, GalleRix.models.Settings.Schedguler schedguler)
        {
            try
            {
                settings.SignSettings.SignAgain = chkSignAgainSignedDocuments.Checked;
                settings.ProfileSettings.Active = chkProfileActive.Checked;
                settings.ProfileSettings.CardName = cmbSmartCard.Text;
                // SelectedIndex is -1 when the card text does not match a selected list item.
                settings.ProfileSettings.Number = cmbSmartCard.SelectedIndex;
                settings.DirectorySettings.Logs = txtLogsDir.Text;
                settings.DirectorySettings.Source = txtSourceDir.Text;
                settings.DirectorySettings.Signed = txtTargetDir.Text;
                settings.DirectorySettings.NotSent = txtNotSent.Text;
                settings.DirectorySettings.NotSigned = txtNotSigned.Text;
                settings.DirectorySettings.Sent = txtSent.Text;
                settings.DirectorySettings.SaveInSource = chkSaveFileInSourceDir.Checked;
                settings.DirectorySettings.UseSubFolders = chkSubFolders.Checked;
                settings.DirectorySettings.DeleteSubFoldersSource = chkSubFoldersDeleteSource.Checked;
                settings.DirectorySettings.UseNetworkDrive = chkUseNetworkDrive.Checked;
                settings.DirectorySettings.NetworkDriveUser = txtNetworkDriveUser.Text;
                settings.DirectorySettings.NetworkDrivePassword = txtNetworkDrivePassword.Text;

                // The decimal values are cast to int. Both controls are limited to 1 to 100000000,
                // which fits in an int.
                settings.FileLimitSettings.Min = (int)FileSizeMin.Value;
                settings.FileLimitSettings.Max = (int)FileSizeMax.Value;
                settings.FileLimitSettings.Move = chkMoveFilesNotInRange.Checked;
                settings.EmailSettings.SendSignedDocuments = chkSendMail.Checked;
                settings.EmailSettings.UseOutlook = rbSendMailViaOutlook.Checked;
                settings.EmailSettings.MailIgnoreEmails = txtMailIgnoreEmails.Text;
                settings.EmailSettings.MailIgnoreDomains = txtMailIgnoreDomain.Text;

                // The three radios share grpEmailsSettings, so at most one of these flags is true.
                // All three are false when none is checked.
                settings.EmailSettings.SendToAllEmails = rbSendToAllEmails.Checked;
                settings.EmailSettings.SendToFirstEmailOnly = rbSendToFirstEmailOnly.Checked;
                settings.EmailSettings.SendToFirstNumberOfEmails = rbSendToFirstNumberOfEmails.Checked;

                settings.EmailSettings.FirstNumberOfEmails = txtFirstNumberOfEmails.Text;
                settings.EmailSettings.MailSendCopy = chkSendCC.Checked;
                settings.EmailSettings.MailSendCopyTo = txtCC.Text;

                // When none of the three scheduling radios is checked, IntervalType keeps its
                // previous value.
                if (rbNoScedgule.Checked == true) schedguler.IntervalType = GalleRix.models.Settings.Schedguler.INTERVAL_TYPE.None;
                else
                    if (rbDailyTask.Checked == true) schedguler.IntervalType = GalleRix.models.Settings.Schedguler.INTERVAL_TYPE.OnceADay;
                else
                    if (rbEveryMinute.Checked == true) schedguler.IntervalType = GalleRix.models.Settings.Schedguler.INTERVAL_TYPE.EveryMinutes;

                // int.Parse throws FormatException on typed non-numeric text, for example "abc" in
                // cmbDaily. The catch below then skips every SMTP field after this line.
                if (!string.IsNullOrEmpty(txtMinutes.Text)) schedguler.EveryMinutes = int.Parse(txtMinutes.Text);
                if (!string.IsNullOrEmpty(cmbDaily.Text)) schedguler.OnceADay = int.Parse(cmbDaily.Text);

                settings.SMTPSettings.Server = txtServer.Text;
                settings.SMTPSettings.User = txtUserName.Text;
                settings.SMTPSettings.Password = txtPassword.Text;
                // The sender address is taken from the user-name field, the same value as User.
                settings.SMTPSettings.From = txtUserName.Text;
                settings.SMTPSettings.FromName = txtFromName.Text;
                settings.SMTPSettings.Port = txtPort.Text;
                settings.SMTPSettings.EnableSSL = chkSSL.Checked;
                settings.SMTPSettings.UseSendGrid = chkSendGrid.Checked;
                settings.SMTPSettings.APIKey = txtApiKey.Text;
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// Moves each listed folder box under the parent folder of the chosen box by swapping the
        /// parent part of its text. For example, if GetParentDirectory turns "D:\Sign\Source" into
        /// "D:\Sign" and "C:\Old\Logs" into "C:\Old", the second box becomes "D:\Sign\Logs".
        /// string.Replace swaps every occurrence of the old parent text, not just the leading one.
        /// </summary>
        private void ReplaceBaseDir(TextBox chosenTextbox, System.Collections.Generic.List<TextBox> textboxes)
        {
            try
            {
                string textboxFolder = DirectoryUtils.GetParentDirectory(chosenTextbox.Text);
                foreach (TextBox textbox in textboxes)
                {
                    string parentfolder = DirectoryUtils.GetParentDirectory(textbox.Text);
                    textbox.Text = textbox.Text.Replace(parentfolder, textboxFolder);
                }
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        /// <summary>
        /// Shared Click handler for the six folder "choose" buttons. It lets the user pick a folder
        /// for the box that matches the button. If the user agrees, it then moves the other five
        /// folder boxes under the new folder's parent with ReplaceBaseDir.
        /// </summary>
        private void SelectSignatureFolders(object sender, EventArgs e)
        {
            try
            {
                // The switch goes by the control's Name string. A button whose name matches no
                // case does nothing, since there is no default case.
                switch ((sender as Button).Name)
                {
                    case "btnLogsDir":
                        {
                            FormUtils.SetDirectory(txtLogsDir);
                            if (FormUtils.ShowQuestionBox("האם לבצע התאמה של שאר ההגדרות של התיקיות לתיקייה האב של תיקייה זאת"))
                                ReplaceBaseDir(txtLogsDir, new System.Collections.Generic.List<TextBox>() { txtSourceDir, txtTargetDir, txtNotSent, txtSent, txtNotSigned });

                            break;
                        }
                    case "btnSourceDir":
                        {
                            FormUtils.SetDirectory(txtSourceDir);
                            if (FormUtils.ShowQuestionBox("האם לבצע התאמה של שאר ההגדרות של התיקיות לתיקייה האב של תיקייה זאת"))
                                ReplaceBaseDir(txtSourceDir, new System.Collections.Generic.List<TextBox>() { txtLogsDir, txtTargetDir, txtNotSent, txtSent, txtNotSigned });

                            break;
                        }
                    case "btnTargetDir":
                        {
                            FormUtils.SetDirectory(txtTargetDir);
                            if (FormUtils.ShowQuestionBox("האם לבצע התאמה של שאר ההגדרות של התיקיות לתיקייה האב של תיקייה זאת"))
                                ReplaceBaseDir(txtTargetDir, new System.Collections.Generic.List<TextBox>() { txtLogsDir, txtSourceDir, txtNotSent, txtSent, txtNotSigned });

                            break;
                        }

                    case "btnNotSentDir":
                        {
                            FormUtils.SetDirectory(txtNotSent);
                            if (FormUtils.ShowQuestionBox("האם לבצע התאמה של שאר ההגדרות של התיקיות לתיקייה האב של תיקייה זאת"))
                                ReplaceBaseDir(txtNotSent, new System.Collections.Generic.List<TextBox>() { txtLogsDir, txtSourceDir, txtTargetDir, txtSent, txtNotSigned });
                            break;
                        }

                    case "btnNotSignedDir":
                        {
                            FormUtils.SetDirectory(txtNotSigned);
                            if (FormUtils.ShowQuestionBox("האם לבצע התאמה של שאר ההגדרות של התיקיות לתיקייה האב של תיקייה זאת"))
                                ReplaceBaseDir(txtNotSigned, new System.Collections.Generic.List<TextBox>() { txtLogsDir, txtSourceDir, txtTargetDir, txtSent, txtNotSent});
                            break;
                        }

                    case "btnSentDir":
                        {
                            FormUtils.SetDirectory(txtSent);
                            if (FormUtils.ShowQuestionBox("האם לבצע התאמה של שאר ההגדרות של התיקיות לתיקייה האב של תיקייה זאת"))
                                ReplaceBaseDir(txtSent, new System.Collections.Generic.List<TextBox>() { txtLogsDir, txtSourceDir, txtTargetDir, txtNotSigned, txtNotSent });
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        /// <summary>
        /// Shared Click handler for the six "show" buttons. It passes the text of the matching
        /// folder box to SysUtils.OpenProcess, using the same name-based dispatch as
        /// SelectSignatureFolders.
        /// </summary>
        private void OpenSignatureFolders(object sender, EventArgs e)
        {
            try
            {
                switch ((sender as Button).Name)
                {
                    case "btnLogsDirOpen":
                        {
                            SysUtils.OpenProcess(txtLogsDir.Text, false);
                            break;
                        }
                    case "btnSourceDirOpen":
                        {
                            SysUtils.OpenProcess(txtSourceDir.Text, false);
                            break;
                        }

                    case "btnTargetDirOpen":
                        {
                            SysUtils.OpenProcess(txtTargetDir.Text, false);
                            break;
                        }

                    case "btnNotSentDirOpen":
                        {
                            SysUtils.OpenProcess(txtNotSent.Text, false);
                            break;
                        }

                    case "btnNotSignedDirOpen":
                        {
                            SysUtils.OpenProcess(txtNotSigned.Text, false);
                            break;
                        }

                    case "btnSentOpen":
                        {
                            SysUtils.OpenProcess(txtSent.Text, false);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        /// <summary>
        /// Public Click handler shared by the four top buttons and btnSetupSMTP on the email page.
        /// The clicked button's Name chooses the page.
        /// </summary>
        public void btnTabs_Click(object sender, EventArgs e)
        {
            try
            {
                ShowTab((sender as Button).Name);
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// Shows a single page: it removes all pages, records the name in ActiveButton, then adds
        /// back the page for that name. An unknown name leaves no page shown but is still stored in
        /// ActiveButton.
        /// </summary>
        private void ShowTab(string buttonName)
        {
            try
            {
                FormUtils.HideTabsPages(tabs);
                ActiveButton = buttonName;
                switch (buttonName)
                {
                    case "btnFolder":
                        {
                            tabs.TabPages.Add(tabFolder);
                            break;
                        }

                    case "btnEmail":
                        {
                            tabs.TabPages.Add(tabEmail);
                            break;
                        }

                    case "btnSchedgule":
                        {
                            tabs.TabPages.Add(tabSchedguler);
                            break;
                        }

                    case "btnService":
                        {
                            tabs.TabPages.Add(tabService);
                            break;
                        }

                    case "btnSetupSMTP":
                        {
                            tabs.TabPages.Add(tabSMTP);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        /// <summary>
        /// Shows the details returned for the card name now in the combo, joined with ", ".
        /// </summary>
        private void CmbSmartCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string selectedCard = cmbSmartCard.Text;
                var details = ZENVIRENPrinterUtils.GetSmartCardDetails(selectedCard);
                txtSmartCardDetails.Text = string.Join(", ", details);
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        /// <summary>
        /// Reloads Globals.File, Config and Settings from the profile file named in the combo, then
        /// refills the form. Edits not yet saved are overwritten. Globals.SchedgulerSettings is not
        /// reloaded, so the scheduler controls show the same shared values for every profile.
        /// </summary>
        private void CmbProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Globals.File = SettingsUtil.GetProfileFile(cmbProfile.Text);
                Globals.Config = SettingsUtil.GetConfiguration(Globals.File);
                Globals.Settings = SettingsUtil.GetSettings(Globals.Config);
                FillForm(Globals.Settings, Globals.SchedgulerSettings);
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// Saves in this order: optional password check, reload of the selected profile's config,
        /// copying controls into Globals.Settings, validation, folder creation, a second
        /// validation, then writing the profile. After that it saves the scheduler settings if the
        /// license is valid, and finally the service's sleepInterval. Any failed check returns
        /// before the profile is written.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region password protect
                // Reads the Password.Protect app setting. bool.Parse throws if the key is missing
                // or not "true"/"false", and the outer catch then stops the save.
                bool Password_Protect = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["Password.Protect"]);
                if (Password_Protect)
                {
                    Password psw = new Password();
                    psw.ShowDialog();
                    if (!psw.Success)
                    {
                        FormUtils.ShowExclamationBox("סיסמא אינה תקינה, נא פנה לחברת מערכות אורן למחלקת התמיכה לקבלת שירות");
                        return;
                    }
                }
                #endregion

                // Only File and Config are reloaded. The values copied below go into the
                // Globals.Settings object loaded when the profile was selected, and Save writes
                // them into the selected profile's config.
                Globals.File = SettingsUtil.GetProfileFile(cmbProfile.Text);
                Globals.Config = SettingsUtil.GetConfiguration(Globals.File);

                FillSettings(Globals.Settings, Globals.SchedgulerSettings);

                string validate = SettingsUtil.Validate(Globals.Settings);
                if (!string.IsNullOrEmpty(validate))
                {
                    FormUtils.ShowExclamationBox(validate);
                    return;
                }

                // Validation runs a second time after the folders are created. A failure at that
                // point gets a general error message instead of the validator's text.
                SettingsUtil.CreateFolders(Globals.Settings);
                validate = SettingsUtil.Validate(Globals.Settings);
                if (!string.IsNullOrEmpty(validate))
                {
                    FormUtils.ShowExclamationBox("חלה שגיאה בהרצה של שמירת נתונים, ראה תקלה");
                    return;
                }

                SettingsUtil.Save(Globals.Config, Globals.Settings);

                if (Globals.License.Status.StatusOfLicense == ZENVIRENShared.models.License.LicenseStatus.STATUS.VALID)
                {
                    // Scheduler settings are written only when the license status is VALID. The
                    // profile itself is saved above whatever the license status.
                    SettingsUtil.SaveSchedgulerSettings(Globals.SchedgulerSettings);
                }

                string configPath = Constants.APP_PATH + "\\GalleRix_Service.exe.config";
                // The service config update has its own try block. A failure there is reported,
                // and the code still goes on to show the success message below.
                if (FileUtils.IsFileExists(configPath))
                {
                    try
                    {
                        Configuration service_config = SettingsUtil.GetConfiguration(configPath);
                        service_config.AppSettings.Settings["sleepInterval"].Value = txtServiceInterval.Value.ToString();
                        // ConfigurationSaveMode.Modified writes the changed settings, and the true
                        // argument forces the save even if nothing is marked as changed.
                        service_config.Save(ConfigurationSaveMode.Modified, true);
                    }
                    catch (Exception ex)
                    {
                        FormUtils.ShowErrorBox(ex, "");
                    }
                }

                FormUtils.ShowMessageBox("שמירת נתונים בוצעה בהצלחה");
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        /// <summary>
        /// After confirmation it creates a profile file and reloads the profile list. It then loads
        /// the new settings, clears the card name, saves them and creates their folders. Finally it
        /// refills the combo and selects its last item, which reloads the form through
        /// CmbProfile_SelectedIndexChanged.
        /// </summary>
        private void BtnAddProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormUtils.ShowQuestionBox("האם לפתוח פרופיל חדש")) return;

                Globals.Config = SettingsUtil.CreateNewProfile();
                Globals.Profiles = SettingsUtil.GetProfiles();
                // Number and name are the ones CreateNewProfile gave the new file.
                Globals.Settings = SettingsUtil.GetSettings(Globals.Config);
                Globals.Settings.ProfileSettings.CardName = string.Empty;
                SettingsUtil.Save(Globals.Config, Globals.Settings);
                SettingsUtil.CreateFolders(Globals.Settings);
                FormUtils.FillCombo(cmbProfile, Globals.Profiles);
                cmbProfile.SelectedIndex = cmbProfile.Items.Count - 1;
                FormUtils.ShowMessageBox("פרופיל חדש נוצר בהצלחה");
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Both questions are asked before the selection checks below. The answer about the
                // files is used only if those checks pass.
                if (!FormUtils.ShowQuestionBox("האם לבצע מחיקה של הפרופיל", "מחיקה")) return;

                bool deleteData = FormUtils.ShowQuestionBox("האם לבצע גם מחיקה של כל הקבצים בתיקייה של הפרופיל", "מחיקה");

                if (string.IsNullOrEmpty(cmbProfile.Text))
                {
                    FormUtils.ShowMessageBox(" חובה לבחור שם פרופיל למחיקה");
                    return;
                }

                // ToLower makes the guard ignore case, so "Profile-1 (Default)" is protected as
                // well.
                if (cmbProfile.Text.ToLower() == "profile-1 (default)")
                {
                    FormUtils.ShowMessageBox("לא ניתן למחוק פרופיל ברירת מחדל");
                    return;
                }

                Globals.File = SettingsUtil.GetProfileFile(cmbProfile.Text);
                Globals.Config = SettingsUtil.GetConfiguration(Globals.File);
                Globals.Settings = SettingsUtil.GetSettings(Globals.Config);
                // UpdateFolders runs before DeleteFolders, so DeleteFolders works on the folder
                // paths that UpdateFolders returns.
                Globals.Settings = SettingsUtil.UpdateFolders(Globals.Settings);
                if (deleteData) SettingsUtil.DeleteFolders(Globals.Settings);
                SettingsUtil.DeleteProfile(Globals.Settings);
                Globals.Profiles = SettingsUtil.GetProfiles();
                FormUtils.FillCombo(cmbProfile, Globals.Profiles);
                // After the list is reloaded, the last item is selected. If the list is empty,
                // Count - 1 is -1, which clears the selection.
                cmbProfile.SelectedIndex = cmbProfile.Items.Count - 1;
                FormUtils.ShowMessageBox(" מחיקה של פרופיל בוצעה בהצלחה");
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// SysUtils.StartService is called with true to start the service, and btnStopService_Click
        /// calls it with false. The status label is then read back.
        /// </summary>
        private void btnStartService_Click(object sender, EventArgs e)
        {
            try
            {
                SysUtils.StartService(Constants.SERVICE_NAME, true);
                UpdateServiceStatus();
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// Writes the service's current status after the fixed label prefix. A lookup failure is
        /// shown in an error box and the label keeps its old text.
        /// </summary>
        private void UpdateServiceStatus()
        {
            try
            {
                string status = SysUtils.GetWindowsServiceStatus(Constants.SERVICE_NAME);
                lblServiceStatus.Text = $"סטטוס שירות: {status}";
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        private void btnGetServiceStatus_Click(object sender, EventArgs e)
        {
            // Has no try block of its own; UpdateServiceStatus catches its own errors.
            UpdateServiceStatus();
        }

        private void btnStopService_Click(object sender, EventArgs e)
        {
            try
            {
                SysUtils.StartService(Constants.SERVICE_NAME, false);
                UpdateServiceStatus();
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the command built in FillForm so it can be pasted into an external
                // scheduler or a script.
                Clipboard.SetText(txtBatchCommand.Text);
                FormUtils.ShowMessageBox("קוד הרצה הועתק בהצלחה");
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            try
            {
                // Only EXPIRED and NOT_INSTALLED block the run. Any other license status is
                // allowed.
                if (Globals.License.Status.StatusOfLicense == ZENVIRENShared.models.License.LicenseStatus.STATUS.EXPIRED ||
                    Globals.License.Status.StatusOfLicense == ZENVIRENShared.models.License.LicenseStatus.STATUS.NOT_INSTALLED)
                {
                    FormUtils.ShowExclamationBox("לא מותקן רישיון ולכן לא ניתן להפעיל את השירות של החתימה אוטמטית ");
                    return;
                }

                string arguments = "/silent:1";
                // Starts this same program again with /silent:1. The message below appears once
                // the launch request is made; the form does not wait for the run to finish.
                string filepath = Assembly.GetExecutingAssembly().Location;

                SysUtils.OpenProcess(filepath, arguments);

                FormUtils.ShowMessageBox("נשלחה בקשה להפעלת תוכנת: " + VersionUtils.GetProductName() + " ");
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }
        /// <summary>
        /// Copies the form into the settings and validates them, then deletes or replaces the
        /// scheduled task according to the chosen radio. Nothing is saved to the profile here. This
        /// handler has no try block, so exceptions from the task utilities are not caught here.
        /// </summary>
        private void btnAddToSchedguler_Click(object sender, EventArgs e)
        {
            FillSettings(Globals.Settings, Globals.SchedgulerSettings);
            string validate = SettingsUtil.Validate(Globals.Settings);
            if (!string.IsNullOrEmpty(validate))
            {
                FormUtils.ShowExclamationBox(validate);
                return;
            }

            // Trips only when none of the three radios is checked. rbNoScedgule starts checked in
            // the designer.
            if (!rbDailyTask.Checked && !rbEveryMinute.Checked && !rbNoScedgule.Checked)
            {
                FormUtils.ShowExclamationBox("נא בחר תזמון");
                return;
            }

            // Every registration uses Constants.SERVICE_NAME as the task name. Deleting before
            // creating below therefore replaces the one existing task.
            Task task = new Task
            {
                TaskName = Constants.SERVICE_NAME,
                TaskDescription = "Schedguled task to run ZENVIRENSignProcess -> Sign Documents for multi profiles",
                Arguments = SettingsUtil.GetExecuteStringParameters(Globals.Settings),
                ExecString = SysUtils.GetAppFullPath()
            };

            if (rbNoScedgule.Checked)
            {
                TaskSchedgulerUtils.DeleteTask(task);
                FormUtils.ShowMessageBox("תזמון נמחק בהצלחה");
            }
            else
            if (rbDailyTask.Checked)
            {
                string daily = cmbDaily.Text;
                // Turns the hour into HH:00. For example, "7" becomes "07:00" and "13" becomes
                // "13:00".
                if (daily.Length == 1) daily = "0" + daily + ":00";
                else daily = daily + ":00";
                TaskSchedgulerUtils.DeleteTask(task);
                TaskSchedgulerUtils.CreateDailyTask(task, 1, daily);
                FormUtils.ShowMessageBox("תזמון עודכן בהצלחה");

            }
            else
            if (rbEveryMinute.Checked)
            {
                // The control value, for example 15, goes through its string "15" into a short.
                // The 1 to 60 range fits in a short.
                short EveryMinutes = short.Parse(txtMinutes.Value.ToString());
                TaskSchedgulerUtils.DeleteTask(task);
                TaskSchedgulerUtils.CreateEveryMinuteTask(task, EveryMinutes);
                FormUtils.ShowMessageBox("תזמון עודכן בהצלחה");

            }
        }

        /// <summary>
        /// The SendGrid checkbox decides which test sender is used. Both senders use the current
        /// text of the fields, not the saved settings.
        /// </summary>
        private void btnTestSMTP_Click(object sender, EventArgs e)
        {
            if (chkSendGrid.Checked)
            {
                SendTestSMTPUsingSendGrid();
            }
            else
            {
                SendTestSMTP();
            }
        }

        /// <summary>
        /// Sends a test HTML mail to the address in txtTo using the SMTP values now on screen. The
        /// user name is used as both the login and the sender. A failed send reported by SMTPUtils
        /// gets a warning box, and an exception gets an error box.
        /// </summary>
        private void SendTestSMTP()
        {
            try
            {
                GalleRix.models.Settings.SMTP smtp = new GalleRix.models.Settings.SMTP
                {
                    FromName = txtFromName.Text,
                    From = txtUserName.Text,
                    User = txtUserName.Text,
                    EnableSSL = chkSSL.Checked,
                    Password = txtPassword.Text,
                    Port = txtPort.Text,
                    Server = txtServer.Text,
                    TimeOut = Constants.TimeOut
                };

                Email email = new Email();
                email.From = txtUserName.Text;
                email.MailTo = txtTo.Text;
                email.IsBodyHtml = true;
                email.Subject = "בדיקת שליחת מייל - ZENVIREN AUTO SIGN";
                email.Body = "<p style='direction:rtl;text-align:center;'>מייל נשלח בהצלחה</p>";

                SendMailStatus statusSend = SMTPUtils.Send(email, smtp);

                if (!statusSend.success)
                    FormUtils.ShowExclamationBox("פעולת שליחת מייל לא הצליחה");
                else
                {
                    FormUtils.ShowMessageBox("פעולת שליחת מייל הצליחה");
                }
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// async void: the click handler returns at the await, and the result box appears when the
        /// send finishes. The try block covers exceptions raised after the await as well. The
        /// server field is passed as the API URL.
        /// </summary>
        private async void SendTestSMTPUsingSendGrid()
        {
            try
            {
                Email email = new Email();
                email.From = txtUserName.Text;

                email.To = txtTo.Text;
                email.MailTo = txtTo.Text;
                email.IsBodyHtml = true;
                email.Subject = "בדיקת שליחת מייל - ZENVIREN AUTO SIGN";
                email.Body = "<p style='direction:rtl;text-align:center;'>מייל נשלח בהצלחה</p>";

                string apiKey = txtApiKey.Text; // Your SendGrid API key
                string apiUrl = txtServer.Text;

                bool result = await SendGridUtils.SendSMTPSendGrid(apiUrl, apiKey, email);
                if (!result)
                    FormUtils.ShowExclamationBox("פעולת שליחת מייל לא הצליחה");
                else
                {
                    FormUtils.ShowMessageBox("פעולת שליחת מייל הצליחה");
                }
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// Lets the user pick a PDF, reads its text, extracts the email addresses and lists them
        /// one per line. An empty choice, empty text or no addresses found each ends with its own
        /// warning.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                string file = FormUtils.GetFile("אנא בחר קובץ הכולל מיילים לבדיקה", "PDF files (*.pdf)|*.pdf");
                if (string.IsNullOrEmpty(file))
                {
                    FormUtils.ShowExclamationBox("לא נבחר שום קובץ");
                    return;
                }

                var text = PDFUtils.ReadPdf(file);
                if (string.IsNullOrEmpty(text))
                {
                    FormUtils.ShowExclamationBox("לא ניתן לקרוא את הטקסט מהקובץ");
                    return;
                }

                var emails = EmailUtils.ExtractEmails(text);

                if (emails == null || emails.Count == 0)
                {
                    FormUtils.ShowExclamationBox("לא זוהו מיילים בטקסט של הקובץ");
                    return;
                }
                var res = string.Join(Environment.NewLine, emails);
                FormUtils.ShowMessageBox("זהו המיילים הבאים: " + Environment.NewLine + res);
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "שגיאה בניסיון לקרוא מיילים");
            }
        }

        /// <summary>
        /// When checked, it loads the SendGrid server from Globals.Settings, then disables and
        /// clears the password and port fields. When unchecked, it puts in smtp.gmail.com and port
        /// 587 and re-enables the fields. It runs on every change, including changes made by
        /// FillForm.
        /// </summary>
        private void chkSendGrid_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSendGrid.Checked)
            {
                txtServer.Text = Globals.Settings.SMTPSettings.SendGridServer;
                txtServer.Enabled = false;
                txtPassword.Enabled = false;
                txtPort.Enabled = false;
                txtPassword.Text = string.Empty;
                txtPort.Text = string.Empty;
            }
            else
            {
                txtServer.Text = "smtp.gmail.com";
                txtPort.Text = "587";
                txtServer.Enabled = true;
                txtPassword.Enabled = true;
                txtPort.Enabled = true;
            }
        }
    }
}
