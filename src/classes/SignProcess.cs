using System;
using System.IO;
using System.Linq;
using System.Threading;
using GalleRix.models;
using GalleRix.utils;
using ZENVIRENShared.utils;

namespace GalleRix.classes
{
    /// <summary>
    /// Signs every PDF found in one profile's Source folder and moves each into the folder that
    /// matches its outcome. Progress goes out through FileProcess, once for each file handled.
    /// </summary>
    public class SignProcess
    {
        public enum STATUS
        {
            Started,
            Running,
            Finished
        }

        /// <summary>
        /// Any exception here is logged and swallowed, so Files can stay null; IsEmpty treats null
        /// as empty, and Sign then ends without doing any work.
        /// </summary>
        public SignProcess(Settings profile)
        {
            try
            {
                // With no Source path configured, CreateFolders is called with the profile before
                // the path is read below.
                if (string.IsNullOrEmpty(profile.DirectorySettings.Source)) SettingsUtil.CreateFolders(profile);
                this.profile = profile;

                StartSignTime = DateTime.Now;
                // The file list is fixed here: PDFs added to Source after construction are not
                // part of this run. The same UseSubFolders flag drives the empty-folder cleanup at
                // the end of Sign.
                if (profile.DirectorySettings.UseSubFolders)
                    Files = Directory.GetFiles(profile.DirectorySettings.Source, "*.pdf",
                        SearchOption.AllDirectories);
                else
                    Files = Directory.GetFiles(profile.DirectorySettings.Source, "*.pdf",
                        SearchOption.TopDirectoryOnly);

                TotalDocuments = Files.Length;
            }
            catch (Exception e)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
            }
        }

        /// <summary>
        /// Signs every active profile in turn, as the Sign tile and the silent run do. Each
        /// profile's cards are read into Globals.Cards first, where UpdateCurrentCard finds them,
        /// and subscribe gets its SignProcess before it signs. A profile's run has ended
        /// (EndProcess) before the next starts, and this returns when the last has ended, so a
        /// caller with a window runs it off the UI thread.
        /// </summary>
        public static void SignActiveProfiles(Action<SignProcess> subscribe)
        {
            Globals.ActiveProfiles = SettingsUtil.GetActiveProfiles();
            foreach (string file in Globals.ActiveProfiles.Values)
            {
                Settings settings = SettingsUtil.GetSettings(SettingsUtil.GetConfiguration(file));
                Globals.Cards = ZENVIRENPrinterUtils.GetSmartCards(settings.SignSettings.SignAppPath);
                Globals.signProcess = new SignProcess(settings);
                using (ManualResetEvent ended = new ManualResetEvent(false))
                {
                    subscribe(Globals.signProcess);
                    Globals.signProcess.EndProcess += (sender, e) => ended.Set();
                    Globals.signProcess.Sign();
                    ended.WaitOne();
                }
            }
        }

        public string[] Files { get; set; }
        public Settings profile { get; set; } = new Settings();

        public STATUS Status { get; set; }

        public DateTime StartSignTime { get; set; }
        public DateTime EndSignTime { get; set; }

        public bool Result { get; set; }
        public int TotalDocuments { get; set; }

        public event EventHandler FileProcess;
        public event EventHandler EndProcess;
        public event EventHandler StartProcess;

        /// <summary>
        /// Unlike OnStart and OnEnd, handler exceptions are not caught here. They reach the catch
        /// in Sign and stop the remaining files.
        /// </summary>
        protected virtual void OnFileEvent(FileEventHandlerArgs e)
        {
            var handler = FileProcess;
            handler?.Invoke(this, e);
        }

        protected virtual void OnEnd(EventArgs e)
        {
            try
            {
                var handler = EndProcess;
                handler?.Invoke(this, e);
            }
            catch (Exception exception)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, exception);
            }
        }

        protected virtual void OnStart(EventArgs e)
        {
            try
            {
                var handler = StartProcess;
                handler?.Invoke(this, e);
            }
            catch (Exception exception)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, exception);
            }
        }

        /// <summary>
        /// Only stamps the end time; it raises no event.
        /// </summary>
        public void End()
        {
            EndSignTime = DateTime.Now;
        }

        /// <summary>
        /// A null list, left by a failed constructor, counts as empty.
        /// </summary>
        public bool IsEmpty()
        {
            if (Files == null) return true;
            return Files.Length == 0;
        }

        /// <summary>
        /// async void: callers cannot await it and never see its exceptions, which are caught and
        /// logged below. Completion is signalled through EndProcess, except when that catch runs.
        /// </summary>
        public async void Sign()
        {
            try
            {
                // Checked before StartProcess, so with no card EndProcess fires without a
                // preceding StartProcess.
                if (!SmartCardUtils.CheckSmartCardIsReady())
                {
                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO,
                        "No Smart cards are attached to device manage ");
                    EndSignTime = DateTime.Now;
                    OnEnd(new EventArgs());
                    return;
                }

                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "Start Sign");
                OnStart(new EventArgs());

                // This check comes after OnStart, so an empty folder still raises StartProcess and
                // then EndProcess.
                if (IsEmpty())
                {
                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "No Files were found in the IN directories");
                    EndSignTime = DateTime.Now;
                    OnEnd(new EventArgs());
                    return;
                }

                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO,
                    "Update current card from the current profile: " + profile.ProfileSettings.Name);
                // The profile's card is selected once, before the loop, and every file in the run
                // is signed with it.
                ZENVIRENPrinterUtils.UpdateCurrentCard(profile);

                // One args object is reused for every file. Totals and Index accumulate, and
                // SignStart stays at the start of the run.
                var fileEvent = new FileEventHandlerArgs
                {
                    SignStart = DateTime.Now,
                    TotalFiles = Files.Length
                };


                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, string.Format("Run over total files: {0}", Files.Length));

                foreach (var file in Files)
                {
                    // Checked again before every file because the card can be removed mid-run.
                    // Returning here leaves the remaining files in place and skips the sub-folder
                    // cleanup.
                    if (!SmartCardUtils.CheckSmartCardIsReady())
                    {
                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO,
                            "No Smart cards are attached to device manage ");
                        EndSignTime = DateTime.Now;
                        OnEnd(new EventArgs());
                        return;
                    }

                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "Sign File " + file);

                    fileEvent.FilePath = file;
                    fileEvent.FileName = Path.GetFileName(file);

                    // A locked file is not moved; it stays where it was found and is tried again
                    // on the next run.
                    if (FileUtils.IsFileLocked(file))
                    {
                        fileEvent.TotalFailed++;
                        fileEvent.Status = FileEventHandlerArgs.STATUS.Failed;
                        fileEvent.Reason = FileEventHandlerArgs.REASON.Locked;
                        fileEvent.Finish();
                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "File is Locked, bypass");
                        LogUtils.AppendLog(profile.DirectorySettings.Logs,
                            file,
                            string.Empty,
                            "קובץ נעול ולכן לא נחתם/נשלח במייל", "קובץ לא נחתם"
                        );


                        OnFileEvent(fileEvent);
                    }
                    else if (!FileUtils.CheckFileSize(fileEvent.FilePath, profile))
                    {
                        fileEvent.TotalFailed++;
                        fileEvent.Result = FileUtils.MoveFile(fileEvent.FilePath, profile.DirectorySettings.NotSigned,
                            profile,
                            Settings.Directory.TARGETS_DIRS.NotSigned);
                        fileEvent.Status = FileEventHandlerArgs.STATUS.Failed;
                        fileEvent.Reason = FileEventHandlerArgs.REASON.NotInFileLimits;
                        fileEvent.Finish();
                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO,
                            string.Format("File is not in the range of the file size for this profile: {0} - {1}, bypass",
                                profile.FileLimitSettings.Min, profile.FileLimitSettings.Max));
                        LogUtils.AppendLog(profile.DirectorySettings.Logs,
                            file,
                            string.Empty,
                            "קובץ אינו עומד בתנאי הגדלים לחתימה", "מועבר לתיקייה של: לא נחתמו");


                        OnFileEvent(fileEvent);
                    }
                    else
                    {
                        // With SignAgain false, an already-signed file is moved to NotSigned and
                        // counted as failed. Result holds the check outcome until the move
                        // overwrites it.
                        if (!profile.SignSettings.SignAgain)
                        {
                            fileEvent.Result = PDFUtils.IsNotSigned(file);
                            if (!fileEvent.Result)
                            {
                                fileEvent.TotalFailed++;
                                fileEvent.Result = FileUtils.MoveFile(fileEvent.FilePath,
                                    profile.DirectorySettings.NotSigned, profile,
                                    Settings.Directory.TARGETS_DIRS.NotSigned);
                                fileEvent.Status = FileEventHandlerArgs.STATUS.Failed;
                                fileEvent.Reason = FileEventHandlerArgs.REASON.AlreadySigned;
                                fileEvent.Finish();
                                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO,
                                    "File alreasy signed, and in this profile the definition to sign again are set to false,bypass");
                                LogUtils.AppendLog(profile.DirectorySettings.Logs,
                                    file,
                                    string.Empty,
                                    "קובץ כבר חתום", "מועבר לתיקייה של: לא נחתמו");


                                OnFileEvent(fileEvent);
                                // Skips signing; every other branch falls through to the end of
                                // the loop body.
                                continue;
                            }
                        }

                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "Sign File using ZENVIRENPrinter");
                        fileEvent.Result = ZENVIRENPrinterUtils.Sign(file);
                        // Finish overwrites this value.
                        fileEvent.SignEnd = DateTime.Now;
                        if (!fileEvent.Result)
                        {
                            fileEvent.TotalFailed++;
                            fileEvent.Result = FileUtils.MoveFile(fileEvent.FilePath,
                                profile.DirectorySettings.NotSigned, profile,
                                Settings.Directory.TARGETS_DIRS.NotSigned);
                            fileEvent.Status = FileEventHandlerArgs.STATUS.Failed;
                            fileEvent.Reason = FileEventHandlerArgs.REASON.ErrorSign;
                            fileEvent.Finish();
                            LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "Failed to sign File using ZENVIRENPrinter");
                            LogUtils.AppendLog(profile.DirectorySettings.Logs,
                                file,
                                string.Empty,
                                "קובץ לא נחתם", "מועבר לתיקייה של: לא נחתמו");


                            OnFileEvent(fileEvent);
                        }
                        else
                        {
                            if (profile.EmailSettings.SendSignedDocuments)
                            {
                                // Transport order is Outlook first, then SMTP unless UseSendGrid
                                // is set, otherwise SendGrid. Only one is tried per file, with no
                                // fallback to another.
                                if (profile.EmailSettings.UseOutlook)
                                {
                                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "Send email using outlook");
                                    fileEvent.SendMailStatus = OutlookUtils.SendMail(file, profile);
                                }
                                else if (!profile.SMTPSettings.UseSendGrid)
                                {
                                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "Send email using SMTP");
                                    fileEvent.SendMailStatus = SMTPUtils.SendMail(file, profile);
                                }
                                else
                                {
                                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "Send email using SendGrid");
                                    fileEvent.SendMailStatus = await SendGridUtils.SendMailAsync(file, profile);
                                }


                                if (!fileEvent.SendMailStatus.success)
                                {
                                    if (fileEvent.SendMailStatus.reason == SendMailStatus.REASON.NO_EMAILS)
                                    {
                                        // A signed file that was not sent counts toward
                                        // TotalSigned and goes to NotSent.
                                        fileEvent.TotalSigned++;
                                        fileEvent.Result = FileUtils.MoveFile(fileEvent.FilePath,
                                            profile.DirectorySettings.NotSent, profile,
                                            Settings.Directory.TARGETS_DIRS.NotSent);
                                        fileEvent.Status = FileEventHandlerArgs.STATUS.SignedNotSent;
                                        fileEvent.Reason = FileEventHandlerArgs.REASON.NoEmails;
                                        fileEvent.Finish();
                                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO,
                                            "Email was not sent, not found emails ors all excluded");
                                        LogUtils.AppendLog(profile.DirectorySettings.Logs,
                                            file,
                                            string.Empty,
                                            "קובץ נחתם לא נשלח", "מועבר לתיקייה של: נחתמו לא נשלחו");


                                        OnFileEvent(fileEvent);
                                    }
                                    else if (fileEvent.SendMailStatus.reason ==
                                             SendMailStatus.REASON.AUTOMATION_ERROR)
                                    {
                                        fileEvent.TotalSigned++;
                                        fileEvent.Result = FileUtils.MoveFile(fileEvent.FilePath,
                                            profile.DirectorySettings.NotSent, profile,
                                            Settings.Directory.TARGETS_DIRS.NotSent);
                                        fileEvent.Status = FileEventHandlerArgs.STATUS.SignedNotSent;
                                        // Not a lack of addresses: the mail could not be sent.
                                        fileEvent.Reason = FileEventHandlerArgs.REASON.Other;
                                        fileEvent.Finish();
                                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO,
                                            "Email was not sent, problem with outlook/smtp");
                                        LogUtils.AppendLog(profile.DirectorySettings.Logs,
                                            file,
                                            string.Empty,
                                            "קובץ נחתם לא נשלח", "מועבר לתיקייה של: נחתמו לא נשלחו");


                                        OnFileEvent(fileEvent);
                                    }
                                }
                                else
                                {
                                    // A sent file counts toward TotalSent only. Each file that
                                    // raises an event lands in exactly one of TotalSigned,
                                    // TotalSent and TotalFailed.
                                    fileEvent.TotalSent++;
                                    fileEvent.Result = FileUtils.MoveFile(fileEvent.FilePath,
                                        profile.DirectorySettings.Sent, profile,
                                        Settings.Directory.TARGETS_DIRS.Sent);
                                    fileEvent.Status = FileEventHandlerArgs.STATUS.SentByMail;
                                    fileEvent.Reason = FileEventHandlerArgs.REASON.Success;
                                    fileEvent.Finish();
                                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "File signed and send successfully");
                                    LogUtils.AppendLog(profile.DirectorySettings.Logs,
                                        file,
                                        string.Empty,
                                        "קובץ נחתם ונשלח בהצלחה", "מועבר לתיקייה של: נשלחו");


                                    OnFileEvent(fileEvent);
                                }
                            }
                            else
                            {
                                // SaveInSource applies only on this no-email path; the email
                                // branches above always move the file to Sent or NotSent.
                                if (!profile.DirectorySettings.SaveInSource)
                                {
                                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO,
                                        string.Format("File moved to: {0}",
                                            Settings.Directory.TARGETS_DIRS.Signed));
                                    fileEvent.Result = FileUtils.MoveFile(fileEvent.FilePath,
                                        profile.DirectorySettings.Signed,
                                        profile,
                                        Settings.Directory.TARGETS_DIRS.Signed);

                                    LogUtils.AppendLog(profile.DirectorySettings.Logs,
                                        file,
                                        string.Empty,
                                        "קובץ נחתם בהצלחה", "מועבר לתיקייה של: נחתמו בהצלחה"
                                    );
                                }
                                else
                                {
                                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO,
                                        string.Format("File saved in: {0}",
                                            Settings.Directory.SOURCE_DIRS.Source));

                                    LogUtils.AppendLog(profile.DirectorySettings.Logs,
                                        file,
                                        string.Empty,
                                        "קובץ נחתם בהצלחה", "נשמר בתיקיית המקור"
                                    );
                                }

                                fileEvent.TotalSigned++;
                                fileEvent.Status = FileEventHandlerArgs.STATUS.Signed;
                                fileEvent.Reason = FileEventHandlerArgs.REASON.Success;
                                fileEvent.Finish();

                                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "File Signed successfully");

                                OnFileEvent(fileEvent);
                            }
                        }
                    }
                }

                // EndProcess fires before the cleanup, so its handlers run while empty sub-folders
                // still exist.
                EndSignTime = DateTime.Now;
                OnEnd(new EventArgs());

                // Removes each top-level sub-folder of Source that holds no PDF at any depth. The
                // recursive delete also removes any non-PDF files inside it.
                if (profile.DirectorySettings.UseSubFolders)
                {
                    var dirs = Directory.GetDirectories(profile.DirectorySettings.Source);
                    foreach (var dir in dirs)
                    {
                        var totalFiles =
                            Directory.GetFiles(dir, "*.pdf", SearchOption.AllDirectories).Count();
                        LoggingUtils.Log(LoggingUtils.LOG_LEVEL.INFO, "Delete director: " + dir);
                        if (totalFiles == 0) Directory.Delete(dir, true);
                    }
                }
            }
            catch (Exception e)
            {
                LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
            }
        }

        /// <summary>
        /// Progress data for FileProcess. One instance lives for the whole run, so the totals are
        /// running counts rather than per-file values.
        /// </summary>
        public class FileEventHandlerArgs : EventArgs
        {
            public enum REASON
            {
                Locked,
                NotInFileLimits,
                ErrorSign,
                Other,
                AlreadySigned,
                Success,
                NoEmails
            }

            public enum STATUS
            {
                Started,
                Signed,
                SentByMail,
                Failed,
                SignedNotSent
            }

            public REASON Reason { get; set; }
            public STATUS Status { get; set; }
            public string FileName { get; set; }
            public string FilePath { get; set; }
            public DateTime SignStart { get; set; }
            public DateTime SignEnd { get; set; }
            public bool Result { get; set; }

            public int Index { get; set; }
            public int TotalSigned { get; set; }
            public int TotalFailed { get; set; }
            public int TotalSent { get; set; }

            public Exception Error { get; set; }

            public double Average { get; set; }

            public SendMailStatus SendMailStatus { get; set; } = new SendMailStatus();

            /// <summary>
            /// double with an internal setter, so only this assembly sets it.
            /// </summary>
            public double TotalFiles { get; internal set; }

            /// <summary>
            /// Called once per handled file in every branch, so Index ends equal to the number of
            /// files handled.
            /// </summary>
            public void Finish()
            {
                try
                {
                    SignEnd = DateTime.Now;
                    // The cast drops fractional seconds, and the division is integer. For example,
                    // 95 s after start on the fourth file (Index 3) gives 95 / 4 = 23, not 23.75;
                    // Index then becomes 4.
                    var seconds = (int)SignEnd.Subtract(SignStart).TotalSeconds;
                    Average = seconds / (Index + 1);
                    Index++;
                }
                catch (Exception e)
                {
                    LoggingUtils.Log(LoggingUtils.LOG_LEVEL.ERROR, e);
                }
            }

            /// <summary>
            /// Maps Reason to its user-facing text. Values without a case get the same text as
            /// Other.
            /// </summary>
            public string GetReason()
            {
                switch (Reason)
                {
                    case REASON.Locked:
                        return "קובץ נעול";
                    case REASON.NotInFileLimits:
                        return "קובץ מחוץ לטווח המוגדר";
                    case REASON.ErrorSign:
                        return "שגיאה בחתימה";
                    case REASON.Other:
                        return "לא מוגדר";
                    case REASON.AlreadySigned:
                        return "קובץ היה חתום כבר";
                    case REASON.Success:
                        return "בוצע בהצלחה";
                    case REASON.NoEmails:
                        return "לא אותרו מיילים בקובץ";
                    default:
                        return "לא מוגדר";
                }
            }

            /// <summary>
            /// Maps Status to its user-facing text, with a fixed fallback for values that have no
            /// case.
            /// </summary>
            public string GetStatus()
            {
                switch (Status)
                {
                    case STATUS.Started:
                        return "מתחיל חתימה";
                    case STATUS.Signed:
                        return "נחתם";
                    case STATUS.SentByMail:
                        return "נשלח במייל";
                    case STATUS.Failed:
                        return "נכשל";
                    case STATUS.SignedNotSent:
                        return "נחתם אבל לא שלח במייל";
                    default:
                        return "לא מוגדר";
                }
            }
        }
    }
}
