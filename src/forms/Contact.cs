using GalleRix.classes;
using GalleRix.models;
using GalleRix.utils;
using ZENVIRENShared.utils;
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace GalleRix.forms
{
    /// <summary>
    /// Asks the vendor for a licence: the user's message and a way to reach them go by mail to
    /// the vendor's support, with this machine's run key.
    /// </summary>
    public class Contact : Form
    {
        private Label lblMessage;
        private TextBox txtMessage;
        private Label lblReachMe;
        private TextBox txtReachMe;
        private Button btnSend;

        public Contact()
        {
            InitializeComponent();
            Text = VersionUtils.GetProductName();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                Email email = GetEmail();
                // Null only when the message is empty or whitespace.
                if (email == null)
                {
                    FormUtils.ShowExclamationBox("נא לכתוב את תוכן הפנייה", "", true);
                    return;
                }

                // Built from Constants rather than any profile, so the request goes out whatever
                // the profile's mail settings are. Port is text because Send parses it.
                models.Settings.SMTP smtp = new models.Settings.SMTP
                {
                    Server = Constants.SMTP_SERVER,
                    Port = Constants.SMTP_PORT.ToString(),
                    User = Constants.SMTP_ACCOUNT,
                    Password = Constants.SMTP_PASSWORD,
                    From = Constants.SMTP_ACCOUNT,
                    EnableSSL = Constants.SMTP_ENABLE_SSL,
                    TimeOut = Constants.TimeOut
                };

                // Send logs a failure and reports it in the status instead of throwing.
                if (!SMTPUtils.Send(email, smtp).success)
                {
                    FormUtils.ShowExclamationBox("שליחת הפנייה לא הצליחה, נא לנסות שוב מאוחר יותר", "", true);
                    return;
                }
                FormUtils.ShowMessageBox("הפנייה נשלחה בהצלחה");
                // Closed only after success, so a failed send keeps the typed text for another
                // try.
                Close();
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex, "");
            }
        }

        /// <summary>
        /// The mail to the vendor's support, or null when no message was written.
        /// </summary>
        internal Email GetEmail()
        {
            if (string.IsNullOrWhiteSpace(txtMessage.Text)) return null;

            // With no licence loaded the key is null, and the code shows as empty in both subject
            // and body.
            string key = Globals.License?.LicenseKey;
            // The user's text is HTML-encoded, so '<' and '&' show as typed. Encoding leaves '\n'
            // alone, which is why the replace with <br> comes after it.
            return new Email
            {
                From = Constants.SMTP_ACCOUNT,
                MailTo = Constants.SMTP_TO,
                Subject = $"{VersionUtils.GetProductName()} - פנייה לחידוש רישיון, קוד הרצה: {key}",
                Body = "<div style='direction:rtl'><p>" + WebUtility.HtmlEncode(txtMessage.Text).Replace("\n", "<br>") + "</p>" +
                       "<p>פרטי התקשרות: " + WebUtility.HtmlEncode(txtReachMe.Text) + "</p>" +
                       "<p>קוד הרצה: " + WebUtility.HtmlEncode(key) + "</p></div>"
            };
        }

        private void InitializeComponent()
        {
            lblMessage = new Label();
            txtMessage = new TextBox();
            lblReachMe = new Label();
            txtReachMe = new TextBox();
            btnSend = new Button();
            SuspendLayout();
            lblMessage.Location = new Point(12, 12);
            lblMessage.Size = new Size(376, 20);
            lblMessage.Text = "תוכן הפנייה";
            txtMessage.Location = new Point(12, 35);
            txtMessage.Multiline = true;
            txtMessage.Name = "txtMessage";
            txtMessage.ScrollBars = ScrollBars.Vertical;
            txtMessage.Size = new Size(376, 150);
            lblReachMe.Location = new Point(12, 195);
            lblReachMe.Size = new Size(376, 20);
            lblReachMe.Text = "טלפון או מייל לחזרה";
            txtReachMe.Location = new Point(12, 218);
            txtReachMe.Name = "txtReachMe";
            txtReachMe.Size = new Size(376, 22);
            btnSend.Location = new Point(150, 255);
            btnSend.Name = "btnSend";
            btnSend.Size = new Size(100, 32);
            btnSend.Text = "שלח";
            btnSend.Click += new EventHandler(btnSend_Click);
            ClientSize = new Size(400, 300);
            Controls.Add(lblMessage);
            Controls.Add(txtMessage);
            Controls.Add(lblReachMe);
            Controls.Add(txtReachMe);
            Controls.Add(btnSend);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Contact";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
