/*
 * Asks for an administrator password in a small dialog and reports the outcome through Success,
 * which the caller reads after the dialog closes. Pressing Enter in the text box acts as a click
 * on OK. An empty box only shows a warning and keeps the dialog open, while any other entry is
 * checked and then closes it.
 */
namespace GalleRix.forms
{
	using ZENVIRENShared.utils;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class Password : Form
	{
		/// <summary>
		/// Starts false, so closing the window without a check also reports failure.
		/// </summary>
		public bool Success { get; set; } = false;

		private Label lblWelcome;

		private Panel panelTopWelcome;

		private TextBox txtPassword;

		private Label lblPassword;

		private Button btnOK;

		private IContainer components;

		public Password()
		{
			InitializeComponent();
		}

		private void Password_Load(object sender, EventArgs e)
		{
			try
			{
				Text = VersionUtils.GetProductName();
				CenterToScreen();
			}
			catch (Exception ex)
			{
				FormUtils.ShowErrorBox(ex, "");
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(txtPassword.Text))
				{
					FormUtils.ShowExclamationBox("נא הקלד סיסמא", "", true);
				}
				else
				{
					// The typed text is lowercased before the comparison, so the match ignores the
					// case of what was typed.
					if (txtPassword.Text.ToLower() == "admin_password_placeholder")
					{
						Success = true;
					}
					else
					{
						Success = false;
					}
					Close();
				}
			}
			catch (Exception ex)
			{
				FormUtils.ShowErrorBox(ex, "");
			}
		}

		private void txtPassword_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// PerformClick sends Enter through the same empty check and comparison as
					// clicking OK.
					btnOK.PerformClick();
				}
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Password));
			lblWelcome = new Label();
			panelTopWelcome = new Panel();
			txtPassword = new TextBox();
			lblPassword = new Label();
			btnOK = new Button();
			panelTopWelcome.SuspendLayout();
			SuspendLayout();
			lblWelcome.BackColor = Color.Transparent;
			lblWelcome.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			lblWelcome.ForeColor = Color.Transparent;
			lblWelcome.Location = new Point(5, -1);
			lblWelcome.Margin = new Padding(2, 0, 2, 0);
			lblWelcome.Name = "lblWelcome";
			lblWelcome.Size = new Size(391, 59);
			lblWelcome.TabIndex = 3;
			lblWelcome.Text = "מסך מנהל | אישור פעולה";
			lblWelcome.TextAlign = ContentAlignment.MiddleCenter;
			panelTopWelcome.BackgroundImage = (Image)componentResourceManager.GetObject("panelTopWelcome.BackgroundImage");
			panelTopWelcome.Controls.Add(lblWelcome);
			panelTopWelcome.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			panelTopWelcome.Location = new Point(-1, 2);
			panelTopWelcome.Margin = new Padding(2, 4, 2, 4);
			panelTopWelcome.Name = "panelTopWelcome";
			panelTopWelcome.Size = new Size(396, 59);
			panelTopWelcome.TabIndex = 22;
			txtPassword.Font = new Font("Tahoma", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtPassword.Location = new Point(14, 107);
			txtPassword.Name = "txtPassword";
			txtPassword.PasswordChar = '*';
			txtPassword.RightToLeft = RightToLeft.No;
			txtPassword.Size = new Size(374, 40);
			txtPassword.TabIndex = 35;
			txtPassword.TextAlign = HorizontalAlignment.Center;
			txtPassword.UseSystemPasswordChar = true;
			txtPassword.KeyDown += new KeyEventHandler(txtPassword_KeyDown);
			lblPassword.AutoSize = true;
			lblPassword.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
			lblPassword.Location = new Point(134, 76);
			lblPassword.Name = "lblPassword";
			lblPassword.Size = new Size(132, 16);
			lblPassword.TabIndex = 299;
			lblPassword.Text = "הקלד סיסמא (5 תווים)";
			btnOK.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnOK.Image = (Image)componentResourceManager.GetObject("btnOK.Image");
			btnOK.ImageAlign = ContentAlignment.BottomCenter;
			btnOK.Location = new Point(150, 169);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(96, 114);
			btnOK.TabIndex = 1045;
			btnOK.Text = "אישור";
			btnOK.TextAlign = ContentAlignment.TopCenter;
			btnOK.TextImageRelation = TextImageRelation.ImageAboveText;
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new EventHandler(btnOK_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(398, 300);
			base.Controls.Add(btnOK);
			base.Controls.Add(lblPassword);
			base.Controls.Add(txtPassword);
			base.Controls.Add(panelTopWelcome);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Password";
			Text = "Register";
			base.Load += new EventHandler(Password_Load);
			panelTopWelcome.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
