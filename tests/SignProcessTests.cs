using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Task = System.Threading.Tasks.Task;
using GalleRix.classes;
using GalleRix.models;
using GalleRix.utils;
using Xunit;
using ZENVIRENShared.utils;

namespace GalleRix.Tests
{
    public class SignProcessTests : IDisposable
    {
        /// <summary>
        /// Each fact starts with one reader present; WithoutACardNothingIsSignedOrMoved clears it
        /// for itself.
        /// </summary>
        public SignProcessTests() => Environment.SetEnvironmentVariable("PCSC_READERS", "Reader 1");

        public void Dispose() => Environment.SetEnvironmentVariable("PCSC_READERS", null);

        /// <summary>
        /// Runs one profile's SignProcess to its end, as the signing runs do, and lists its events.
        /// </summary>
        internal static List<string> Sign(Settings settings)
        {
            // The cards are loaded before the process is built, so the run can find the profile's
            // card.
            Globals.Cards = ZENVIRENPrinterUtils.GetSmartCards(settings.SignSettings.SignAppPath);
            List<string> events = new List<string>();
            SignProcess process = new SignProcess(settings);
            // Sign can return before EndProcess fires, so the caller waits on this up to 2
            // minutes.
            ManualResetEventSlim ended = new ManualResetEventSlim();
            process.StartProcess += (sender, e) => events.Add("start");
            process.FileProcess += (sender, e) =>
            {
                var file = (SignProcess.FileEventHandlerArgs)e;
                events.Add($"{file.FileName} {file.Status} {file.Reason}");
            };
            process.EndProcess += (sender, e) => { events.Add("end"); ended.Set(); };
            Task.Run(() => process.Sign()).Wait();
            Assert.True(ended.Wait(TimeSpan.FromMinutes(2)));
            return events;
        }

        [Fact]
        public void EachFileGoesToTheFolderOfItsOutcome()
        {
            // The 30 KB of padding added to large.pdf takes it past the 20 set here, and its
            // outcome is NotInFileLimits.
            using (TestProfile profile = new TestProfile("profile-sign", "File.Max.Size", "20"))
            {
                string source = profile.Dir("IN");
                Pdf.Write(Path.Combine(source, "a.pdf"), "first");
                Pdf.Write(Path.Combine(source, "b.pdf"), "second");
                Pdf.Write(Path.Combine(source, "signed.pdf"), "signed before");
                // This file already holds a signature before the run, so it is reported
                // AlreadySigned and keeps exactly one signature.
                Assert.True(ZENVIRENPrinterUtils.Sign(Path.Combine(source, "signed.pdf")));
                Pdf.Write(Path.Combine(source, "large.pdf"), "large");
                File.AppendAllText(Path.Combine(source, "large.pdf"), new string(' ', 30 * 1024));
                // Plain text under a .pdf name fails at signing with ErrorSign.
                File.WriteAllText(Path.Combine(source, "broken.pdf"), "not a pdf");
                Pdf.Write(Path.Combine(source, "locked.pdf"), "locked");

                List<string> events;
                // The FileShare.None handle stays open for the whole run, so locked.pdf is
                // reported Locked and stays in IN.
                using (new FileStream(Path.Combine(source, "locked.pdf"), FileMode.Open, FileAccess.Read, FileShare.None))
                    events = Sign(profile.Settings);

                Assert.Equal("start", events.First());
                Assert.Equal("end", events.Last());
                Assert.Contains("a.pdf Signed Success", events);
                Assert.Contains("signed.pdf Failed AlreadySigned", events);
                Assert.Contains("large.pdf Failed NotInFileLimits", events);
                Assert.Contains("broken.pdf Failed ErrorSign", events);
                Assert.Contains("locked.pdf Failed Locked", events);

                // b.pdf has no event assert but still has to land in OUT. Ordinal sorting keeps
                // the comparison stable.
                Assert.Equal(new[] { "a.pdf", "b.pdf" }, Names(profile.Dir("OUT")));
                Assert.Equal(1, PDFUtils.GetTotalSignatures(Path.Combine(profile.Dir("OUT"), "a.pdf")));
                Assert.Equal(new[] { "broken.pdf", "large.pdf", "signed.pdf" }, Names(profile.Dir("NOT_SIGNED")));
                Assert.Equal(1, PDFUtils.GetTotalSignatures(Path.Combine(profile.Dir("NOT_SIGNED"), "signed.pdf")));
                Assert.Equal(new[] { "locked.pdf" }, Names(source));
                // One log entry for each of the six files.
                Assert.Equal(6, LogUtils.ReadLog(profile.Dir("LOGS")).Count);
                // The run writes the chosen card's name and number to pidprinter.ini in the app
                // folder.
                INIFileUtils ini = new INIFileUtils(Path.Combine(profile.Dir("app"), "pidprinter.ini"));
                Assert.Equal("Signer A", ini.IniReadValue("Sign", "SignName"));
                Assert.Equal("1001", ini.IniReadValue("Common", "SN"));
            }
        }

        [Fact]
        public void WithoutACardNothingIsSignedOrMoved()
        {
            // With no reader there is no card, and the only event is "end", with no "start".
            Environment.SetEnvironmentVariable("PCSC_READERS", null);
            using (TestProfile profile = new TestProfile("profile-nocard"))
            {
                Pdf.Write(Path.Combine(profile.Dir("IN"), "a.pdf"), "text");

                Assert.Equal(new[] { "end" }, Sign(profile.Settings));
                Assert.Equal(new[] { "a.pdf" }, Names(profile.Dir("IN")));
                Assert.Equal(0, PDFUtils.GetTotalSignatures(Path.Combine(profile.Dir("IN"), "a.pdf")));
            }
        }

        [Fact]
        public void WithSaveInSourceASignedFileStaysInSource()
        {
            using (TestProfile profile = new TestProfile("profile-insource", "Directory.SaveInSource", "True"))
            {
                Pdf.Write(Path.Combine(profile.Dir("IN"), "a.pdf"), "text");

                Assert.Contains("a.pdf Signed Success", Sign(profile.Settings));
                Assert.Equal(1, PDFUtils.GetTotalSignatures(Path.Combine(profile.Dir("IN"), "a.pdf")));
                // With SaveInSource the OUT folder is never created.
                Assert.False(Directory.Exists(profile.Dir("OUT")));
            }
        }

        [Fact]
        public void WithSubFoldersTheirFilesAreSignedAndEmptiedFoldersRemoved()
        {
            using (TestProfile profile = new TestProfile("profile-sub", "Directory.UseSubFolders", "True"))
            {
                Pdf.Write(Path.Combine(profile.Dir("IN"), "client", "a.pdf"), "text");
                Pdf.Write(Path.Combine(profile.Dir("IN"), "b.pdf"), "text");

                Sign(profile.Settings);

                Assert.Equal(1, PDFUtils.GetTotalSignatures(Path.Combine(profile.Dir("OUT"), "client", "a.pdf")));
                Assert.True(File.Exists(Path.Combine(profile.Dir("OUT"), "b.pdf")));
                // The emptied client folder is removed as well, so IN holds nothing.
                Assert.Empty(Directory.GetFileSystemEntries(profile.Dir("IN")));
            }
        }

        [Fact]
        public void SignedFilesAreMailedAndMovedBySendOutcome()
        {
            using (SmtpServer smtp = new SmtpServer())
            using (TestProfile profile = new TestProfile("profile-mail", "Mail.SendSignedDocuments", "True", "Mail.UseOutlook", "False",
                       "SMTP.Server", "127.0.0.1", "SMTP.Port", smtp.Port.ToString(), "SMTP.EnableSSL", "False", "SMTP.From", "office@example.com"))
            {
                // The recipient is taken from the PDF's text. b.pdf has no address, so it ends as
                // NoEmails in NOT_SENT.
                Pdf.Write(Path.Combine(profile.Dir("IN"), "a.pdf"), "Send to dana@example.com please");
                Pdf.Write(Path.Combine(profile.Dir("IN"), "b.pdf"), "No address here");

                List<string> events = Sign(profile.Settings);

                Assert.Contains("a.pdf SentByMail Success", events);
                Assert.Contains("b.pdf SignedNotSent NoEmails", events);
                Assert.Equal(new[] { "a.pdf" }, Names(profile.Dir("SENT")));
                Assert.Equal(new[] { "b.pdf" }, Names(profile.Dir("NOT_SENT")));
                Assert.Equal(new[] { "dana@example.com" }, smtp.Messages.Single().To);
            }
        }

        [Fact]
        public void AFailedSendLeavesTheSignedFileInNotSent()
        {
            int closedPort;
            // The server is disposed straight away, so nothing listens on that port and the send
            // fails with reason Other.
            using (SmtpServer smtp = new SmtpServer()) closedPort = smtp.Port;
            using (TestProfile profile = new TestProfile("profile-mailerror", "Mail.SendSignedDocuments", "True", "Mail.UseOutlook", "False",
                       "SMTP.Server", "127.0.0.1", "SMTP.Port", closedPort.ToString(), "SMTP.EnableSSL", "False", "SMTP.From", "office@example.com"))
            {
                Pdf.Write(Path.Combine(profile.Dir("IN"), "a.pdf"), "Send to dana@example.com please");

                Assert.Contains("a.pdf SignedNotSent Other", Sign(profile.Settings));
                Assert.Equal(1, PDFUtils.GetTotalSignatures(Path.Combine(profile.Dir("NOT_SENT"), "a.pdf")));
            }
        }

        internal static string[] Names(string dir) =>
            Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
    }
}
