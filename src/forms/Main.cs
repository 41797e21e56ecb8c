/*
 * Builds the main menu window: six picture tiles, each with a caption label, sit below a welcome
 * banner. On load, the window title and greeting are filled from utility calls, and the tiles get
 * rounded edges. Each tile's click handler opens another dialog, opens a web page or starts a
 * signing run. Every handler catches any exception and shows it in an error box, so nothing
 * escapes to the caller.
 */
namespace GalleRix.forms
{
	using GalleRix.utils;
	using ZENVIRENShared.utils;
	using GalleRix.classes;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class Main : Form
	{
		private Panel panelTopWelcome;

		private Label lblHelloUser;

		private PictureBox picSign;

		private Label lblSign;

		private PictureBox picSchedule;

		private Label lblSchedule;

		private Label lblSignedDocuments;

		private PictureBox picSignedDocuments;

		private PictureBox picConfiguration;

		private Label lblConfiguration;

		private PictureBox picContact;

		private Label lblContact;

		private PictureBox picAbout;

		private Label lblAbout;

		private IContainer components;

		public Main()
		{
			InitializeComponent();
		}

		private void Main_Load(object sender, EventArgs e)
		{
			try
			{
				Text = VersionUtils.GetProductName();
				// The greeting is built from the time-of-day part, a space and the logged-in user
				// name, then a line break before the fixed question text.
				lblHelloUser.Text = TimeUtils.GetDayWelcomePart() + " " + SysUtils.GetLoggedUserName() + "\n מה ברצונך לעשות היום?";
				// Edges are rounded in Load, after InitializeComponent has created and sized the
				// boxes. The fields are passed by ref so the helper works on the field itself.
				ImageUtils.SetRoundEdge(ref picSign);
				ImageUtils.SetRoundEdge(ref picSchedule);
				ImageUtils.SetRoundEdge(ref picSignedDocuments);
				ImageUtils.SetRoundEdge(ref picConfiguration);
				ImageUtils.SetRoundEdge(ref picSignedDocuments);
				ImageUtils.SetRoundEdge(ref picContact);
				ImageUtils.SetRoundEdge(ref picAbout);
			}
			catch (Exception ex)
			{
				FormUtils.ShowErrorBox(ex, "");
			}
		}

		private void PicConfiguration_Click(object sender, EventArgs e)
		{
			try
			{
				new Settings().ShowDialog();
			}
			catch (Exception ex)
			{
				FormUtils.ShowErrorBox(ex, "");
			}
		}

		private void PicAbout_Click(object sender, EventArgs e)
		{
			try
			{
				new Register().ShowDialog();
			}
			catch (Exception ex)
			{
				FormUtils.ShowErrorBox(ex, "");
			}
		}

		private void PicContact_Click(object sender, EventArgs e)
		{
			try
			{
				WebUtils.OpenURL("https://www.contact-page.example/contact/");
			}
			catch (Exception ex)
			{
				FormUtils.ShowErrorBox(ex, "");
			}
		}

		private void picSchedule_Click(object sender, EventArgs e)
		{
			try
			{
				new Settings
				{
					// ActiveButton is set before ShowDialog, so the dialog can open on the entry
					// this string names. The configuration tile opens the same Settings form
					// without it.
					ActiveButton = "btnSchedgule"
				}.ShowDialog();
			}
			catch (Exception ex)
			{
				FormUtils.ShowErrorBox(ex, "");
			}
		}

		private void picSignedDocuments_Click(object sender, EventArgs e)
		{
			try
			{
				new Log().ShowDialog();
			}
			catch (Exception ex)
			{
				FormUtils.ShowErrorBox(ex, "");
			}
		}

		private void picSign_Click(object sender, EventArgs e)
		{
			try
			{
				// A nonzero license status only shows a warning box. Execution continues to the
				// signing steps below in either case.
				if ((int)Globals.License.Status.StatusOfLicense != 0)
				{
					FormUtils.ShowExclamationBox("רישיון תוכנה מוגבל, ניתן לחתום רק באמצעות המסך ולא באמצעות שירות או הפעלה ברקע", "", true);
				}
				// Show is modeless, so the progress window is already on screen when Sign is
				// called on it.
				Progress progress = new Progress();
				progress.Show();
				progress.Sign();
			}
			catch (Exception ex)
			{
				FormUtils.ShowErrorBox(ex, "");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Main));
			panelTopWelcome = new Panel();
			lblHelloUser = new Label();
			picSign = new PictureBox();
			lblSign = new Label();
			picSchedule = new PictureBox();
			lblSchedule = new Label();
			lblSignedDocuments = new Label();
			picSignedDocuments = new PictureBox();
			picConfiguration = new PictureBox();
			lblConfiguration = new Label();
			picContact = new PictureBox();
			lblContact = new Label();
			picAbout = new PictureBox();
			lblAbout = new Label();
			panelTopWelcome.SuspendLayout();
			((ISupportInitialize)picSign).BeginInit();
			((ISupportInitialize)picSchedule).BeginInit();
			((ISupportInitialize)picSignedDocuments).BeginInit();
			((ISupportInitialize)picConfiguration).BeginInit();
			((ISupportInitialize)picContact).BeginInit();
			((ISupportInitialize)picAbout).BeginInit();
			SuspendLayout();
			panelTopWelcome.BackgroundImage = (Image)componentResourceManager.GetObject("panelTopWelcome.BackgroundImage");
			panelTopWelcome.Controls.Add(lblHelloUser);
			panelTopWelcome.Location = new Point(-2, 0);
			panelTopWelcome.Name = "panelTopWelcome";
			panelTopWelcome.Size = new Size(391, 134);
			panelTopWelcome.TabIndex = 3;
			lblHelloUser.BackColor = Color.Transparent;
			lblHelloUser.Font = new Font("Lucida Calligraphy", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblHelloUser.ForeColor = Color.Transparent;
			lblHelloUser.Location = new Point(3, -3);
			lblHelloUser.Name = "lblHelloUser";
			lblHelloUser.Size = new Size(384, 137);
			lblHelloUser.TabIndex = 3;
			lblHelloUser.Text = "Hello User";
			lblHelloUser.TextAlign = ContentAlignment.MiddleCenter;
			picSign.Anchor = AnchorStyles.None;
			picSign.BackColor = Color.FromArgb(224, 224, 224);
			picSign.BackgroundImage = (Image)componentResourceManager.GetObject("picSign.BackgroundImage");
			picSign.BackgroundImageLayout = ImageLayout.Center;
			picSign.ErrorImage = null;
			picSign.Location = new Point(38, 150);
			picSign.Name = "picSign";
			picSign.Size = new Size(78, 60);
			picSign.TabIndex = 4;
			picSign.TabStop = false;
			picSign.Click += new EventHandler(picSign_Click);
			lblSign.BackColor = Color.Transparent;
			lblSign.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblSign.ForeColor = Color.Maroon;
			lblSign.Location = new Point(38, 210);
			lblSign.Name = "lblSign";
			lblSign.Size = new Size(78, 23);
			lblSign.TabIndex = 5;
			lblSign.Text = "חתום";
			lblSign.TextAlign = ContentAlignment.MiddleCenter;
			picSchedule.Anchor = AnchorStyles.None;
			picSchedule.BackColor = Color.FromArgb(224, 224, 224);
			picSchedule.BackgroundImage = (Image)componentResourceManager.GetObject("picSchedule.BackgroundImage");
			picSchedule.BackgroundImageLayout = ImageLayout.Center;
			picSchedule.Location = new Point(152, 150);
			picSchedule.Name = "picSchedule";
			picSchedule.Size = new Size(78, 60);
			picSchedule.TabIndex = 6;
			picSchedule.TabStop = false;
			picSchedule.Click += new EventHandler(picSchedule_Click);
			lblSchedule.BackColor = Color.Transparent;
			lblSchedule.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblSchedule.ForeColor = Color.Maroon;
			lblSchedule.Location = new Point(152, 212);
			lblSchedule.Name = "lblSchedule";
			lblSchedule.Size = new Size(78, 41);
			lblSchedule.TabIndex = 7;
			lblSchedule.Text = "תזמן חתימות";
			lblSchedule.TextAlign = ContentAlignment.MiddleCenter;
			lblSignedDocuments.BackColor = Color.Transparent;
			lblSignedDocuments.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblSignedDocuments.ForeColor = Color.Maroon;
			lblSignedDocuments.Location = new Point(259, 212);
			lblSignedDocuments.Name = "lblSignedDocuments";
			lblSignedDocuments.Size = new Size(86, 41);
			lblSignedDocuments.TabIndex = 9;
			lblSignedDocuments.Text = "לוג חתימות";
			lblSignedDocuments.TextAlign = ContentAlignment.MiddleCenter;
			picSignedDocuments.Anchor = AnchorStyles.None;
			picSignedDocuments.BackColor = Color.FromArgb(224, 224, 224);
			picSignedDocuments.BackgroundImage = (Image)componentResourceManager.GetObject("picSignedDocuments.BackgroundImage");
			picSignedDocuments.BackgroundImageLayout = ImageLayout.Center;
			picSignedDocuments.Location = new Point(259, 150);
			picSignedDocuments.Name = "picSignedDocuments";
			picSignedDocuments.Size = new Size(78, 60);
			picSignedDocuments.TabIndex = 8;
			picSignedDocuments.TabStop = false;
			picSignedDocuments.Click += new EventHandler(picSignedDocuments_Click);
			picConfiguration.Anchor = AnchorStyles.None;
			picConfiguration.BackColor = Color.FromArgb(224, 224, 224);
			picConfiguration.BackgroundImage = (Image)componentResourceManager.GetObject("picConfiguration.BackgroundImage");
			picConfiguration.BackgroundImageLayout = ImageLayout.Center;
			picConfiguration.Location = new Point(38, 269);
			picConfiguration.Name = "picConfiguration";
			picConfiguration.Size = new Size(78, 60);
			picConfiguration.TabIndex = 10;
			picConfiguration.TabStop = false;
			picConfiguration.Click += new EventHandler(PicConfiguration_Click);
			lblConfiguration.BackColor = Color.Transparent;
			lblConfiguration.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblConfiguration.ForeColor = Color.Maroon;
			lblConfiguration.Location = new Point(38, 330);
			lblConfiguration.Name = "lblConfiguration";
			lblConfiguration.Size = new Size(87, 28);
			lblConfiguration.TabIndex = 11;
			lblConfiguration.Text = "הגדרות";
			lblConfiguration.TextAlign = ContentAlignment.MiddleCenter;
			picContact.Anchor = AnchorStyles.None;
			picContact.BackColor = Color.FromArgb(224, 224, 224);
			picContact.BackgroundImage = (Image)componentResourceManager.GetObject("picContact.BackgroundImage");
			picContact.BackgroundImageLayout = ImageLayout.Center;
			picContact.Location = new Point(152, 269);
			picContact.Name = "picContact";
			picContact.Size = new Size(78, 60);
			picContact.TabIndex = 12;
			picContact.TabStop = false;
			picContact.Click += new EventHandler(PicContact_Click);
			lblContact.BackColor = Color.Transparent;
			lblContact.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblContact.ForeColor = Color.Maroon;
			lblContact.Location = new Point(147, 330);
			lblContact.Name = "lblContact";
			lblContact.Size = new Size(83, 42);
			lblContact.TabIndex = 13;
			lblContact.Text = "דברו איתנו!";
			lblContact.TextAlign = ContentAlignment.MiddleCenter;
			picAbout.Anchor = AnchorStyles.None;
			picAbout.BackColor = Color.FromArgb(224, 224, 224);
			picAbout.BackgroundImage = (Image)componentResourceManager.GetObject("picAbout.BackgroundImage");
			picAbout.BackgroundImageLayout = ImageLayout.Center;
			picAbout.Location = new Point(259, 269);
			picAbout.Name = "picAbout";
			picAbout.Size = new Size(78, 60);
			picAbout.TabIndex = 14;
			picAbout.TabStop = false;
			picAbout.Click += new EventHandler(PicAbout_Click);
			lblAbout.BackColor = Color.Transparent;
			lblAbout.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblAbout.ForeColor = Color.Maroon;
			lblAbout.Location = new Point(259, 330);
			lblAbout.Name = "lblAbout";
			lblAbout.Size = new Size(78, 42);
			lblAbout.TabIndex = 15;
			lblAbout.Text = "אודות / רישיון";
			lblAbout.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(384, 404);
			base.Controls.Add(lblAbout);
			base.Controls.Add(picAbout);
			base.Controls.Add(lblContact);
			base.Controls.Add(picContact);
			base.Controls.Add(lblConfiguration);
			base.Controls.Add(picConfiguration);
			base.Controls.Add(lblSignedDocuments);
			base.Controls.Add(picSignedDocuments);
			base.Controls.Add(lblSchedule);
			base.Controls.Add(picSchedule);
			base.Controls.Add(lblSign);
			base.Controls.Add(picSign);
			base.Controls.Add(panelTopWelcome);
			Font = new Font("Lucida Bright", 8.25f);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Main";
			RightToLeft = RightToLeft.Yes;
			RightToLeftLayout = true;
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "מסך ראשי (כותרת דינמית מהאפליקציה)";
			base.Load += new EventHandler(Main_Load);
			panelTopWelcome.ResumeLayout(false);
			((ISupportInitialize)picSign).EndInit();
			((ISupportInitialize)picSchedule).EndInit();
			((ISupportInitialize)picSignedDocuments).EndInit();
			((ISupportInitialize)picConfiguration).EndInit();
			((ISupportInitialize)picContact).EndInit();
			((ISupportInitialize)picAbout).EndInit();
			ResumeLayout(false);
		}
	}
}
