using GalleRix.utils;
using ZENVIRENShared.utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalleRix.forms
{
    /// <summary>
    /// The signing log of every profile, newest first, read-only.
    /// </summary>
    public class Log : Form
    {
        private ListView lstLog;
        private Label lblEmpty;

        public Log()
        {
            InitializeComponent();
        }

        private void Log_Load(object sender, EventArgs e)
        {
            try
            {
                Text = VersionUtils.GetProductName();
                List<string[]> rows = GetRows();
                foreach (string[] row in rows)
                    lstLog.Items.Add(new ListViewItem(row));
                // The label appears only when no profile has any row.
                lblEmpty.Visible = rows.Count == 0;
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// The rows that LogUtils wrote in each profile's Logs folder, newest first: date, time,
        /// profile, file, message and action.
        /// </summary>
        internal static List<string[]> GetRows()
        {
            List<string[]> rows = new List<string[]>();
            foreach (KeyValuePair<string, string> profile in SettingsUtil.GetProfiles())
            {
                // Each profile's settings are read from its own configuration file, so its Logs
                // folder can differ.
                models.Settings settings = SettingsUtil.GetSettings(SettingsUtil.GetConfiguration(profile.Value));
                foreach (string[] fields in LogUtils.ReadLog(settings.DirectorySettings.Logs))
                {
                    // fields[0] holds date and time separated by a space; a value without a space
                    // leaves the time column empty. fields[2] is not shown.
                    string[] dateTime = fields[0].Split(' ');
                    rows.Add(new[] { dateTime[0], dateTime.Length > 1 ? dateTime[1] : "", profile.Key, fields[1], fields[3], fields[4] });
                }
            }
            // Reversed first, so that rows of the same second stay newest first.
            rows.Reverse();
            // OrderByDescending is stable, so the reversed order survives among equal keys. The
            // key is text and sorts as time only while date and time are fixed-width, as
            // yyyy-MM-dd.
            return rows.OrderByDescending(row => row[0] + " " + row[1]).ToList();
        }

        private void InitializeComponent()
        {
            lstLog = new ListView();
            lblEmpty = new Label();
            SuspendLayout();
            lstLog.Dock = DockStyle.Fill;
            lstLog.View = View.Details;
            lstLog.FullRowSelect = true;
            lstLog.Columns.Add("תאריך", 90);
            lstLog.Columns.Add("שעה", 70);
            lstLog.Columns.Add("פרופיל", 130);
            lstLog.Columns.Add("קובץ", 220);
            lstLog.Columns.Add("הודעה", 200);
            lstLog.Columns.Add("פעולה", 200);
            lblEmpty.Dock = DockStyle.Top;
            lblEmpty.Height = 30;
            lblEmpty.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            lblEmpty.Text = "אין עדיין רשומות ביומן החתימות";
            lblEmpty.TextAlign = ContentAlignment.MiddleCenter;
            lblEmpty.Visible = false;
            ClientSize = new Size(920, 450);
            Controls.Add(lstLog);
            Controls.Add(lblEmpty);
            Name = "Log";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(Log_Load);
            ResumeLayout(false);
        }
    }
}
