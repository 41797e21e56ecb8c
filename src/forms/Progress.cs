using GalleRix.classes;
using ZENVIRENShared.utils;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalleRix.forms
{
    /// <summary>
    /// Signs every active profile and shows each handled file as it goes: the profile being
    /// signed, each file's status and reason, and the running totals.
    /// </summary>
    public class Progress : Form
    {
        private Label lblProfile;
        private ListView lstFiles;
        private Label lblTotals;
        private Label lblStatus;

        public Progress()
        {
            InitializeComponent();
            Text = VersionUtils.GetProductName();
        }

        /// <summary>
        /// Starts signing off the UI thread and returns at once; the window follows through the
        /// SignProcess events.
        /// </summary>
        public void Sign()
        {
            lblStatus.Text = "מבצע חתימה...";
            System.Threading.Tasks.Task.Run(() => SignProcess.SignActiveProfiles(Subscribe))
                .ContinueWith(task => OnUI(() =>
                {
                    if (task.Exception != null)
                        FormUtils.ShowErrorBox(task.Exception.GetBaseException(), "");
                    lblStatus.Text = Globals.ActiveProfiles == null || Globals.ActiveProfiles.Count == 0
                        ? "לא נמצאו פרופילים פעילים לחתימה"
                        : "החתימה הסתיימה";
                }));
        }

        private void Subscribe(SignProcess signProcess)
        {
            string profile = signProcess.profile.ProfileSettings.Name;
            bool started = false;
            OnUI(() => lblProfile.Text = "פרופיל: " + profile);
            signProcess.StartProcess += (sender, e) => started = true;
            signProcess.FileProcess += (sender, e) => OnUI(() =>
            {
                SignProcess.FileEventHandlerArgs file = (SignProcess.FileEventHandlerArgs)e;
                lstFiles.Items.Add(new ListViewItem(new[] { profile, file.FileName, file.GetStatus(), file.GetReason() }));
                lblTotals.Text = $"נחתמו: {file.TotalSigned}   נשלחו: {file.TotalSent}   נכשלו: {file.TotalFailed}   מתוך: {file.TotalFiles}";
            });
            signProcess.EndProcess += (sender, e) =>
            {
                // With no card SignProcess ends before it starts; with no files, right after.
                if (!started)
                    OnUI(() => lstFiles.Items.Add(new ListViewItem(new[] { profile, "", "לא נחתם", "לא זוהה כרטיס חכם מחובר" })));
                else if (signProcess.IsEmpty())
                    OnUI(() => lstFiles.Items.Add(new ListViewItem(new[] { profile, "", "לא נחתם", "לא נמצאו קבצים לחתימה" })));
            };
        }

        /// <summary>
        /// Runs the update on the UI thread and waits for it, since the SignProcess event args are
        /// reused for the next file; a closed window is left alone.
        /// </summary>
        private void OnUI(Action update)
        {
            try
            {
                if (!IsDisposed) Invoke(update);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void InitializeComponent()
        {
            lblProfile = new Label();
            lstFiles = new ListView();
            lblTotals = new Label();
            lblStatus = new Label();
            SuspendLayout();
            lblProfile.Dock = DockStyle.Top;
            lblProfile.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            lblProfile.Height = 32;
            lblProfile.TextAlign = ContentAlignment.MiddleRight;
            lstFiles.Dock = DockStyle.Fill;
            lstFiles.View = View.Details;
            lstFiles.FullRowSelect = true;
            lstFiles.Columns.Add("פרופיל", 130);
            lstFiles.Columns.Add("קובץ", 200);
            lstFiles.Columns.Add("סטטוס", 130);
            lstFiles.Columns.Add("סיבה", 170);
            lblTotals.Dock = DockStyle.Bottom;
            lblTotals.Height = 28;
            lblTotals.TextAlign = ContentAlignment.MiddleRight;
            lblStatus.Dock = DockStyle.Bottom;
            lblStatus.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            lblStatus.Height = 28;
            lblStatus.TextAlign = ContentAlignment.MiddleRight;
            ClientSize = new Size(660, 400);
            Controls.Add(lstFiles);
            Controls.Add(lblProfile);
            Controls.Add(lblTotals);
            Controls.Add(lblStatus);
            Name = "Progress";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
