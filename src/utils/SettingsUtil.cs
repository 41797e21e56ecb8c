using GalleRix.models;
using ZENVIRENShared.utils;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace GalleRix.utils
{
    public class SettingsUtil
    {
        /// <summary>
        /// Read from the default profile file
        /// </summary>
        /// <returns></returns>
        public static Settings LoadDefaultSettings()
        {
            // Any failure, including a missing *.default file, is shown in an error box and yields
            // null, so callers must check for null.
            try
            {
                string path = GetDefaultProfilePath();
                Configuration config = GetConfiguration(path);
                return GetSettings(config);
            }
            catch (Exception e)
            {
                FormUtils.ShowErrorBox(e);
                return null;
            }
        }

        /// <summary>
        /// Returns the first *.default file in the executable's folder. With several such files,
        /// the choice follows Directory.GetFiles order, which is not guaranteed to be sorted.
        /// </summary>
        private static string GetDefaultProfilePath()
        {
            string appPath = DirectoryUtils.GetCurrentExePath();

            string[] configPaths = Directory.GetFiles(appPath, "*.default");

            // Directory.GetFiles returns an empty array when nothing matches, so the length test
            // is the one that throws.
            if (configPaths == null || configPaths.Length == 0)
                throw new Exception("לא מוגדר פרופיל ברירת מחדל, נא להתקין את התוכנה שוב");

            return configPaths[0];
        }

        /// <summary>
        /// When there is no settings file defined by user, read by default name
        /// from the current directory
        /// </summary>
        /// <returns></returns>
        public static Settings LoadDefaultProfile()
        {
            // Uses the process's current directory, not the executable's folder, so the file found
            // depends on where the program was started from.
            try
            {
                string path = Path.Combine(Directory.GetCurrentDirectory(), "profile.config");
                Configuration config = GetConfiguration(path);
                return GetSettings(config);
            }
            catch (Exception e)
            {
                FormUtils.ShowErrorBox(e);
                return null;
            }
        }

        public static string GetProfileName(int number)
        {
            return string.Format("profile-{0}", number);
        }

        /// <summary>
        /// The file is opened as a standalone exe configuration at the given path.
        /// </summary>
        public static Configuration GetConfiguration(string path)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap
            {
                ExeConfigFilename = path
            };
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Builds a Settings from one profile config plus the Email section of pidprinter.ini in
        /// the signing application's folder. An ini that can't be read leaves only its own fields
        /// unfilled; any other exception stops the filling at that point, and the partly filled
        /// object is still returned; fields not yet reached keep what Settings gives them.
        /// </summary>
        public static Settings GetSettings(Configuration config)
        {
            Settings settings = new Settings();

            try
            {
                #region Signing Settings

                // Must be read before the ini region below, which builds the ini path from it.
                settings.SignSettings.SignAppPath = GetConfigStringOrDefault(config, "Signing.Application.Path", @"C:\pidprinter");
                settings.SignSettings.SignAgain = GetConfigBoolOrDefault(config, "Signing.SignAgainSignedDocs", false);

                #endregion

                #region File Settings

                // Missing or unparsable values become 4 for both Min and Max.
                settings.FileLimitSettings.Min = GetConfigIntOrDefault(config, "File.Min.Size", 4);
                settings.FileLimitSettings.Max = GetConfigIntOrDefault(config, "File.Max.Size", 4);
                settings.FileLimitSettings.Move = GetConfigBoolOrDefault(config, "File.Size.Move", true);

                #endregion

                #region Directory settings

                settings.DirectorySettings.Logs = GetConfigStringOrDefault(config, "Directory.Logs", @"logs");
                settings.DirectorySettings.Base = GetConfigStringOrDefault(config, "Directory.Base", @"c:\bridarix\gallerix");
                settings.DirectorySettings.Source = GetConfigStringOrDefault(config, "Directory.Source", @"in");
                // The Signed folder is stored under the key "Directory.Target"; Save and
                // CreateNewProfile use the same key.
                settings.DirectorySettings.Signed = GetConfigStringOrDefault(config, "Directory.Target", @"out");
                settings.DirectorySettings.NotSent = GetConfigStringOrDefault(config, "Directory.Not.Sent", @"notsent");
                settings.DirectorySettings.Sent = GetConfigStringOrDefault(config, "Directory.Sent", @"sent");
                settings.DirectorySettings.NotSigned = GetConfigStringOrDefault(config, "Directory.Not.Signed", @"notsigned");
                settings.DirectorySettings.SaveInSource = GetConfigBoolOrDefault(config, "Directory.SaveInSource", false);
                settings.DirectorySettings.UseSubFolders = GetConfigBoolOrDefault(config, "Directory.UseSubFolders", false);

                #endregion

                #region Profile settings

                settings.ProfileSettings.Name = GetConfigStringOrDefault(config, "Profile.Name", @"profile");
                settings.ProfileSettings.Number = GetConfigIntOrDefault(config, "Profile.Number", 1);
                settings.ProfileSettings.Active = GetConfigBoolOrDefault(config, "Profile.Active", true);
                settings.ProfileSettings.CardName = GetConfigStringOrDefault(config, "Card.Name", @"");

                #endregion

                #region Mail Settings

                settings.EmailSettings.SendSignedDocuments = GetConfigBoolOrDefault(config, "Mail.SendSignedDocuments", false);
                settings.EmailSettings.UseOutlook = GetConfigBoolOrDefault(config, "Mail.UseOutlook", true);
                settings.EmailSettings.UseOutlookShell = GetConfigBoolOrDefault(config, "Mail.UseOutlookShell", false);
                settings.EmailSettings.MailSendCopy = GetConfigBoolOrDefault(config, "Mail.SendCopy", false);
                settings.EmailSettings.MailSendCopyTo = GetConfigStringOrDefault(config, "Mail.SendCopyTo", "");
                settings.EmailSettings.MailIgnoreDomains = GetConfigStringOrDefault(config, "Mail.IgnoreDomains", "");
                settings.EmailSettings.MailIgnoreEmails = GetConfigStringOrDefault(config, "Mail.IgnoreEmails", "");
                settings.EmailSettings.SendToAllEmails = GetConfigBoolOrDefault(config, "Mail.SendToAllEmails", true);
                settings.EmailSettings.SendToFirstEmailOnly = GetConfigBoolOrDefault(config, "Mail.SendToFirstEmailOnly", false);
                settings.EmailSettings.SendToFirstNumberOfEmails = GetConfigBoolOrDefault(config, "Mail.SendToFirstNumberOfEmails", false);
                settings.EmailSettings.FirstNumberOfEmails = GetConfigStringOrDefault(config, "Mail.FirstNumberOfEmails", "");
                settings.EmailSettings.MailSendCopy = GetConfigBoolOrDefault(config, "Mail.SendCopy", false);
                settings.EmailSettings.MailSendCopyTo = GetConfigStringOrDefault(config, "Mail.SendCopyTo", "");

                #endregion

                #region Email ini

                // The ini path is always <SignAppPath>\pidprinter.ini; with the default
                // C:\pidprinter it is C:\pidprinter\pidprinter.ini.
                // An ini or HTML file that can't be read is logged, and the SMTP settings below
                // are still read.
                try
                {
                    string appPath = settings.SignSettings.SignAppPath;
                    string iniPath = Path.Combine(appPath, "pidprinter.ini");
                    INIFileUtils ini = new INIFileUtils(iniPath);

                    settings.EmailSettings.MailSubject = ini.IniReadValue("Email", "Subject");
                    settings.EmailSettings.MailBodyType = ini.IniReadValue("Email", "BodyType");
                    settings.EmailSettings.MailBody = ini.IniReadValue("Email", "Body");
                    settings.EmailSettings.MailBodyHtmlPath = ini.IniReadValue("Email", "HtmlPath");
                    settings.EmailSettings.MailSignature = ini.IniReadValue("Email", "Signature");
                    settings.EmailSettings.Attachment = ini.IniReadValue("Email", "Attachment");


                    // When HtmlPath names an existing file, its text replaces the Body read from the
                    // ini; otherwise Body stays as read.
                    if (!string.IsNullOrEmpty(settings.EmailSettings.MailBodyHtmlPath))
                        if (File.Exists(settings.EmailSettings.MailBodyHtmlPath))
                            settings.EmailSettings.MailBody = File.ReadAllText(settings.EmailSettings.MailBodyHtmlPath);
                }
                catch (Exception e)
                {
                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
                }


                #endregion



                #region SMTP Settings

                settings.SMTPSettings.From = GetConfigStringOrDefault(config, "SMTP.From", "");
                settings.SMTPSettings.FromName = GetConfigStringOrDefault(config, "SMTP.FromName", "");
                settings.SMTPSettings.Server = GetConfigStringOrDefault(config, "SMTP.Server", "");
                // Port stays as text and is not parsed or range-checked here.
                settings.SMTPSettings.Port = GetConfigStringOrDefault(config, "SMTP.Port", "");
                settings.SMTPSettings.User = GetConfigStringOrDefault(config, "SMTP.User", "");
                settings.SMTPSettings.Password = GetConfigStringOrDefault(config, "SMTP.Password", "");
                settings.SMTPSettings.EnableSSL = GetConfigBoolOrDefault(config, "SMTP.EnableSSL", false);

                settings.SMTPSettings.APIKey = GetConfigStringOrDefault(config, "SMTP.APIKey", "");
                settings.SMTPSettings.UseSendGrid = GetConfigBoolOrDefault(config, "SMTP.UseSendGrid", false);
                settings.SMTPSettings.SendGridServer = GetConfigStringOrDefault(config, "SMTP.SendGridServer", "https://api.sendgrid.com/v3/mail/send");
                #endregion



            }
            catch
            {
            }

            return settings;
        }

        /// <summary>
        /// Returns the stored value, or the given default when config is null, the key is absent or
        /// reading fails. An empty stored value is returned as it is, not replaced by the default.
        /// </summary>
        public static string GetConfigStringOrDefault(Configuration config, string key, string result)
        {
            try
            {
                if (config == null)
                    return result;

                if (config.AppSettings.Settings[key] == null)
                    return result;

                return config.AppSettings.Settings[key].Value;
            }
            catch
            {
                return result;
            }
        }

        /// <summary>
        /// int.Parse uses the current culture. Any value it rejects, including an empty one or one
        /// outside the Int32 range, yields the default instead of throwing.
        /// </summary>
        public static int GetConfigIntOrDefault(Configuration config, string key, int result)
        {
            try
            {
                if (config == null)
                    return result;

                if (config.AppSettings.Settings[key] == null)
                    return result;

                return int.Parse(config.AppSettings.Settings[key].Value);
            }
            catch
            {
                return result;
            }
        }

        /// <summary>
        /// bool.Parse accepts only "True" or "False" in any case, with surrounding white space;
        /// "1", "yes" or an empty value yield the default. This matches what Save writes through
        /// bool.ToString().
        /// </summary>
        public static bool GetConfigBoolOrDefault(Configuration config, string key, bool result)
        {
            try
            {
                if (config == null)
                    return result;

                if (config.AppSettings.Settings[key] == null)
                    return result;

                return bool.Parse(config.AppSettings.Settings[key].Value);
            }
            catch
            {
                return result;
            }
        }

        /// <summary>
        /// Reads from the executable's own config, not a profile file. Values are parsed in order
        /// and a failure skips the rest. For example, a bad OnceADay leaves OnceADay and
        /// EveryMinutes at their Schedguler defaults, while IntervalType is already set.
        /// </summary>
        public static Settings.Schedguler LoadSchedgulerSettings()
        {

            Settings.Schedguler schedguler = new Settings.Schedguler();


            try
            {
                schedguler.IntervalType = (Settings.Schedguler.INTERVAL_TYPE) int.Parse(ConfigurationManager.AppSettings["Schedguler.Interval.Type"]);
                schedguler.OnceADay = int.Parse(ConfigurationManager.AppSettings["Schedguler.Interval.OnceADay"]);
                schedguler.EveryMinutes = int.Parse(ConfigurationManager.AppSettings["Schedguler.Interval.EveryMinutes"]);
            }
            catch
            {

            }



            return schedguler;
        }


        /// <summary>
        /// Maps each profile's Profile.Name to its file path. A file that fails to load is left
        /// out, and of two files with the same Profile.Name only the first found is kept.
        /// </summary>
        public static Dictionary<string, string> GetProfiles()
        {
            Dictionary<string, string> profiles = new Dictionary<string, string>();

            try
            {
                string appPath = DirectoryUtils.GetCurrentExePath();

                string[] configPaths = Directory.GetFiles(appPath, "profile*.config");
                if (configPaths != null)
                {
                    foreach (string configPath in configPaths)
                    {
                        // string.Equals is ordinal and case-sensitive here, so a file ending in
                        // ".CONFIG" is skipped.
                        if (Path.GetExtension(configPath).Equals(".config"))
                        {
                            // Files with "nlog" anywhere in the name, in any case, are not treated
                            // as profiles.
                            if (!Path.GetFileName(configPath).ToLower().Contains("nlog"))
                            {
                                // A file that fails to load, or repeats a name already found, is
                                // passed over, and the scan goes on.
                                try
                                {
                                    ExeConfigurationFileMap map = new ExeConfigurationFileMap
                                    {
                                        ExeConfigFilename = configPath
                                    };
                                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                                    // Each file is loaded in full through GetSettings, which also
                                    // reads the signing application's ini, only to obtain the name.
                                    Settings settings = GetSettings(config);

                                    string name = settings.ProfileSettings.Name;

                                    profiles.Add(name, configPath);
                                }
                                catch (Exception e)
                                {
                                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
                                }
                            }
                        }
                    }
                }

            }
            catch
            {

            }

            return profiles;
        }


        /// <summary>
        /// Keys here are file names without extension, such as "profile-2", not Profile.Name values
        /// as in GetProfiles. The two dictionaries differ whenever a profile's name differs from
        /// its file name.
        /// </summary>
        public static Dictionary<string, string> GetActiveProfiles()
        {
            Dictionary<string, string> profiles = new Dictionary<string, string>();
            try
            {
                string appPath = DirectoryUtils.GetCurrentExePath();

                string[] configPaths = Directory.GetFiles(appPath, "profile*.config");
                if (configPaths != null)
                {
                    foreach (string configPath in configPaths)
                    {
                        if (Path.GetExtension(configPath).Equals(".config"))
                        {
                            if (!Path.GetFileName(configPath).ToLower().Contains("nlog"))
                            {
                                // A file that fails to load, lacks "Profile.Active" or holds a
                                // value bool.Parse rejects is passed over, and the scan goes on.
                                try
                                {
                                    ExeConfigurationFileMap map = new ExeConfigurationFileMap
                                    {
                                        ExeConfigFilename = configPath
                                    };

                                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                                    string name = Path.GetFileNameWithoutExtension(configPath);

                                    if (name.ToLower().IndexOf("profile") >= 0)
                                    {
                                        if (bool.Parse(config.AppSettings.Settings["Profile.Active"].Value))
                                        {

                                            profiles.Add(name, configPath);
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
                                }


                            }
                        }
                    }
                }
            }
            catch
            {

            }

            return profiles;
        }

      

        /// <summary>
        /// The map is loaded into Globals.Profiles only when it is null or empty, so profiles added
        /// or renamed after that load are not seen here. Keys are Profile.Name values as built by
        /// GetProfiles. An unknown name throws.
        /// </summary>
        internal static string GetProfileFile(string profileName)
        {
            if (classes.Globals.Profiles == null || classes.Globals.Profiles.Count == 0)
                classes.Globals.Profiles = GetProfiles();

            if (!classes.Globals.Profiles.ContainsKey(profileName))
                throw new Exception("Profile Name: `" + profileName + "` does not exists in the profiles definitions");

            return classes.Globals.Profiles[profileName];
        }

        /// <summary>
        /// Every key is written through the indexer, which returns null for a key absent from the
        /// file, so each key must already exist; files made by CreateNewProfile copy every key from
        /// the default profile. The signing application path, the SendGrid server and the ini email
        /// values are not written here.
        /// </summary>
        internal static void Save(Configuration config, Settings settings)
        {

            // Profile settings
            config.AppSettings.Settings["Profile.Name"].Value = @"C:\pidprinter";
            
            
            config.AppSettings.Settings["Signing.SignAgainSignedDocs"].Value = settings.SignSettings.SignAgain.ToString();

            config.AppSettings.Settings["Card.Name"].Value = settings.ProfileSettings.CardName;
            config.AppSettings.Settings["Profile.Name"].Value = settings.ProfileSettings.Name;
            config.AppSettings.Settings["Profile.Number"].Value = settings.ProfileSettings.Number.ToString();
            config.AppSettings.Settings["Profile.Active"].Value = settings.ProfileSettings.Active.ToString();

            config.AppSettings.Settings["File.Min.Size"].Value = settings.FileLimitSettings.Min.ToString();
            config.AppSettings.Settings["File.Max.Size"].Value = settings.FileLimitSettings.Max.ToString();
            config.AppSettings.Settings["File.Size.Move"].Value = settings.FileLimitSettings.Move.ToString();

            config.AppSettings.Settings["Directory.Base"].Value = settings.DirectorySettings.Base;
            config.AppSettings.Settings["Directory.Logs"].Value = settings.DirectorySettings.Logs;
            config.AppSettings.Settings["Directory.Source"].Value = settings.DirectorySettings.Source;
            config.AppSettings.Settings["Directory.Target"].Value = settings.DirectorySettings.Signed;
            config.AppSettings.Settings["Directory.Not.Sent"].Value = settings.DirectorySettings.NotSent;
            config.AppSettings.Settings["Directory.Sent"].Value = settings.DirectorySettings.Sent;
            config.AppSettings.Settings["Directory.Not.Signed"].Value = settings.DirectorySettings.NotSigned;
            config.AppSettings.Settings["Directory.SaveInSource"].Value = settings.DirectorySettings.SaveInSource.ToString();
            config.AppSettings.Settings["Directory.UseSubFolders"].Value = settings.DirectorySettings.UseSubFolders.ToString();

            // Mail Settings
            config.AppSettings.Settings["Mail.SendSignedDocuments"].Value = settings.EmailSettings.SendSignedDocuments.ToString();
            config.AppSettings.Settings["Mail.UseOutlook"].Value = settings.EmailSettings.UseOutlook.ToString();
            config.AppSettings.Settings["Mail.UseOutlookShell"].Value = settings.EmailSettings.UseOutlookShell.ToString();
            config.AppSettings.Settings["Mail.SendCopy"].Value = settings.EmailSettings.MailSendCopy.ToString();
            config.AppSettings.Settings["Mail.SendToAllEmails"].Value = settings.EmailSettings.SendToAllEmails.ToString();
            config.AppSettings.Settings["Mail.SendToFirstEmailOnly"].Value = settings.EmailSettings.SendToFirstEmailOnly.ToString();
            config.AppSettings.Settings["Mail.SendToFirstNumberOfEmails"].Value = settings.EmailSettings.SendToFirstNumberOfEmails.ToString();
            config.AppSettings.Settings["Mail.SendCopyTo"].Value = settings.EmailSettings.MailSendCopyTo;
            config.AppSettings.Settings["Mail.IgnoreDomains"].Value = settings.EmailSettings.MailIgnoreDomains;
            config.AppSettings.Settings["Mail.IgnoreEmails"].Value = settings.EmailSettings.MailIgnoreEmails;
            config.AppSettings.Settings["Mail.FirstNumberOfEmails"].Value = settings.EmailSettings.FirstNumberOfEmails;

            // SMTP SETTINGS
            config.AppSettings.Settings["SMTP.Server"].Value = settings.SMTPSettings.Server;
            config.AppSettings.Settings["SMTP.Port"].Value = settings.SMTPSettings.Port;
            config.AppSettings.Settings["SMTP.User"].Value = settings.SMTPSettings.User;
            config.AppSettings.Settings["SMTP.Password"].Value = settings.SMTPSettings.Password;
            config.AppSettings.Settings["SMTP.EnableSSL"].Value = settings.SMTPSettings.EnableSSL.ToString();
            config.AppSettings.Settings["SMTP.From"].Value = settings.SMTPSettings.From;
            config.AppSettings.Settings["SMTP.FromName"].Value = settings.SMTPSettings.FromName;
            config.AppSettings.Settings["SMTP.APIKey"].Value = settings.SMTPSettings.APIKey;
            config.AppSettings.Settings["SMTP.UseSendGrid"].Value = settings.SMTPSettings.UseSendGrid.ToString();
         
            config.Save(ConfigurationSaveMode.Modified, true);
            // Force a reload of a changed section.
            ConfigurationManager.RefreshSection("appSettings");

        }

        /// <summary>
        /// Returns the first failing rule's message, or an empty string when every rule passes.
        /// Rules run in this order: card name, copy address when copying is on, count when sending
        /// to the first N addresses.
        /// </summary>
        public static string Validate(Settings settings)
        {
            if (string.IsNullOrEmpty(settings.ProfileSettings.CardName))
                return "יש להגדיר כרטיס חתימה לפרופיל";

            if (settings.EmailSettings.MailSendCopy)
                if (string.IsNullOrEmpty(settings.EmailSettings.MailSendCopyTo))
                    return "יש להגדיר כתובת דואר לשליחה של המייל במסך הגדרות דואר";

            // Only emptiness is checked; the count is not checked to be a number here.
            if (settings.EmailSettings.SendToFirstNumberOfEmails)
                if (string.IsNullOrEmpty(settings.EmailSettings.FirstNumberOfEmails))
                    return "יש להגדיר כמות כתובות מייל ראשוניות לשליחה";

            return string.Empty;
        }

        /// <summary>
        /// Writes to the executable's own config. The three keys must already exist there, or the
        /// indexer yields null and this throws.
        /// </summary>
        public static void SaveSchedgulerSettings(Settings.Schedguler schedguler)
        {
            Configuration config =
                ConfigurationManager
                    .OpenExeConfiguration(ConfigurationUserLevel.None);

            config.AppSettings.Settings["Schedguler.Interval.Type"].Value = ((int) schedguler.IntervalType).ToString();
            config.AppSettings.Settings["Schedguler.Interval.OnceADay"].Value = schedguler.OnceADay.ToString();
            config.AppSettings.Settings["Schedguler.Interval.EveryMinutes"].Value = schedguler.EveryMinutes.ToString();

            config.Save(ConfigurationSaveMode.Modified, true);
            // Force a reload of a changed section.
            ConfigurationManager.RefreshSection("appSettings");

        }

        public static void CreateFolders(Settings settings)
        {
            DirectoryUtils.CreateFolder(settings.DirectorySettings.Logs);
            DirectoryUtils.CreateFolder(settings.DirectorySettings.Base);
            DirectoryUtils.CreateFolder(settings.DirectorySettings.Source);
            DirectoryUtils.CreateFolder(settings.DirectorySettings.Signed);
            DirectoryUtils.CreateFolder(settings.DirectorySettings.NotSigned);
            DirectoryUtils.CreateFolder(settings.DirectorySettings.Sent);
            DirectoryUtils.CreateFolder(settings.DirectorySettings.NotSent);
        }

        /// <summary>
        /// Base is removed before its subfolders; Logs is not among the folders removed.
        /// </summary>
        public static void DeleteFolders(Settings settings)
        {
            DirectoryUtils.DeleteFolder(settings.DirectorySettings.Base);
            DirectoryUtils.DeleteFolder(settings.DirectorySettings.Source);
            DirectoryUtils.DeleteFolder(settings.DirectorySettings.Signed);
            DirectoryUtils.DeleteFolder(settings.DirectorySettings.NotSigned);
            DirectoryUtils.DeleteFolder(settings.DirectorySettings.Sent);
            DirectoryUtils.DeleteFolder(settings.DirectorySettings.NotSent);
        }

        /// <summary>
        /// Points every folder under &lt;exe folder&gt;\&lt;Profile.Name&gt;; the name "profile-2"
        /// gives ...\profile-2\IN and ...\profile-2\OUT. The sent folders here are SIGNED_SENT and
        /// SIGNED_NOT_SENT, while CreateNewProfile writes SENT and NOT_SENT. SaveInSource and
        /// UseSubFolders are left unchanged.
        /// </summary>
        public static Settings UpdateFolders(Settings settings)
        {
            string appPath = DirectoryUtils.GetCurrentExePath();

            settings.DirectorySettings.Base = appPath + "\\" + settings.ProfileSettings.Name;
            settings.DirectorySettings.Logs = appPath + "\\" + settings.ProfileSettings.Name + "\\LOGS";
            settings.DirectorySettings.Source = appPath + "\\" + settings.ProfileSettings.Name + "\\IN";
            settings.DirectorySettings.Signed = appPath + "\\" + settings.ProfileSettings.Name + "\\OUT";
            settings.DirectorySettings.Sent = appPath + "\\" + settings.ProfileSettings.Name + "\\SIGNED_SENT";
            settings.DirectorySettings.NotSent = appPath + "\\" + settings.ProfileSettings.Name + "\\SIGNED_NOT_SENT";
            settings.DirectorySettings.NotSigned = appPath + "\\" + settings.ProfileSettings.Name + "\\NOT_SIGNED";

            return settings;
        }


        /// <summary>
        /// Deletes &lt;exe folder&gt;\&lt;Profile.Name&gt;.config, so the file is found only when
        /// its name matches Profile.Name, as CreateNewProfile sets it up. The profile's folders are
        /// left in place, and Globals.Profiles is not reloaded here.
        /// </summary>
        public static void DeleteProfile(Settings setting)
        {

            string appPath = DirectoryUtils.GetCurrentExePath();
            string profilePath = Path.Combine(appPath, setting.ProfileSettings.Name + ".config");

            DirectoryUtils.DeleteFile(profilePath);

        }

        /// <summary>
        /// Create a new profile config file
        /// </summary>
        /// <returns></returns>
        public static Configuration CreateNewProfile()
        {
            // Values start from the *.default file; the copy is changed in memory and not saved
            // here, so the default file stays as it is.
            Configuration defaultConfig = GetConfiguration(GetDefaultProfilePath());

            classes.Globals.Profiles = GetProfiles();

            // The new number is the current profile count plus one; two existing profiles give
            // "profile-3". A number whose file is still there, as after a lower one was deleted,
            // is passed over.
            int profileNumber = classes.Globals.Profiles.Count + 1;

            string appPath = DirectoryUtils.GetCurrentExePath();
            while (File.Exists(Path.Combine(appPath, GetProfileName(profileNumber) + ".config"))) profileNumber++;

            string profileName = GetProfileName(profileNumber);
            string basePath = classes.Constants.APP_PATH + "\\" + profileName;

            defaultConfig.AppSettings.Settings["Profile.Name"].Value = profileName;
            defaultConfig.AppSettings.Settings["Profile.Number"].Value = profileNumber.ToString();

            defaultConfig.AppSettings.Settings["Directory.Base"].Value = basePath;
            defaultConfig.AppSettings.Settings["Directory.Source"].Value = basePath + "\\IN";
            defaultConfig.AppSettings.Settings["Directory.Target"].Value = basePath + "\\OUT";
            defaultConfig.AppSettings.Settings["Directory.Sent"].Value = basePath + "\\SENT";
            defaultConfig.AppSettings.Settings["Directory.Not.Sent"].Value = basePath + "\\NOT_SENT";
            defaultConfig.AppSettings.Settings["Directory.Not.Signed"].Value = basePath + "\\NOT_SIGNED";
            defaultConfig.AppSettings.Settings["Directory.Logs"].Value = basePath + "\\LOGS";

            ExeConfigurationFileMap map = new ExeConfigurationFileMap
            {
                ExeConfigFilename = Path.Combine(appPath, profileName + ".config")
            };
            Configuration newConfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

            // The new file receives every key of the default, so later Save calls find each key
            // they write.
            foreach (string key in defaultConfig.AppSettings.Settings.AllKeys)
                newConfig.AppSettings.Settings.Add(key, defaultConfig.AppSettings.Settings[key].Value);

            newConfig.Save();


            // Reloaded after saving so that Globals.Profiles includes the new profile, keyed by
            // its Profile.Name.
            classes.Globals.Profiles = GetProfiles();

            return newConfig;
        }

        /// <summary>
        /// Every profile gets the same "/silent:1" argument, which Update reads to hide the GUI.
        /// </summary>
        public static string GetExecuteStringParameters(Settings settings)
        {
            return "/silent:1";
        }

        /// <summary>
        /// The executable path is quoted so that a path with spaces stays one argument, for example
        /// "C:\App Dir\x.exe" /silent:1.
        /// </summary>
        public static string BuildExecuteString(Settings settings)
        {
            string exe = SysUtils.GetAppFullPath();
            string parameters = GetExecuteStringParameters(settings);
            return string.Format(@"""{0}"" {1}", exe, parameters);
        }

        public static void Update(Settings settings, CommandLine commandLine)
        {
          

            // Only the exact value "1" hides the GUI; any other value shows it.
            if (commandLine["silent"] == "1")
                settings.GuiSettings.Show = false;
            else
                settings.GuiSettings.Show = true;


            
        }
    }
}
