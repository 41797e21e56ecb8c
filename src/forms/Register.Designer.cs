namespace GalleRix.forms
{
    partial class Register
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.Panel panelTopWelcome;
        private System.Windows.Forms.TextBox txtLicenseCode;
        private System.Windows.Forms.TextBox txtLicenseKey;
        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.Label lblRegisterationNumber;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCallSupport;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Button btnCopyToClipoard;
        private System.Windows.Forms.DateTimePicker dtpickerEndDate;
        private System.Windows.Forms.Label lblValidUntil;
        private System.Windows.Forms.Label lblPackageType;
        private System.Windows.Forms.ComboBox cmbPackageType;
        private System.Windows.Forms.TextBox txtLimit;
        private System.Windows.Forms.Label lblMaxDocuments;
        private System.Windows.Forms.TextBox txtCounter;
        private System.Windows.Forms.Label lblCounter;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Register));
            this.lblWelcome = new System.Windows.Forms.Label();
            this.panelTopWelcome = new System.Windows.Forms.Panel();
            this.txtLicenseCode = new System.Windows.Forms.TextBox();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.lblProfile = new System.Windows.Forms.Label();
            this.lblRegisterationNumber = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCallSupport = new System.Windows.Forms.Button();
            this.btnValidate = new System.Windows.Forms.Button();
            this.btnCopyToClipoard = new System.Windows.Forms.Button();
            this.dtpickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblValidUntil = new System.Windows.Forms.Label();
            this.lblPackageType = new System.Windows.Forms.Label();
            this.cmbPackageType = new System.Windows.Forms.ComboBox();
            this.txtLimit = new System.Windows.Forms.TextBox();
            this.lblMaxDocuments = new System.Windows.Forms.Label();
            this.txtCounter = new System.Windows.Forms.TextBox();
            this.lblCounter = new System.Windows.Forms.Label();
            this.panelTopWelcome.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.BackColor = System.Drawing.Color.Transparent;
            this.lblWelcome.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblWelcome.ForeColor = System.Drawing.Color.Transparent;
            this.lblWelcome.Location = new System.Drawing.Point(5, -1);
            this.lblWelcome.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(391, 59);
            this.lblWelcome.TabIndex = 3;
            this.lblWelcome.Text = "פרטי רישיון";
            this.lblWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTopWelcome
            // 
            this.panelTopWelcome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTopWelcome.BackgroundImage")));
            this.panelTopWelcome.Controls.Add(this.lblWelcome);
            this.panelTopWelcome.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.panelTopWelcome.Location = new System.Drawing.Point(-1, 2);
            this.panelTopWelcome.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panelTopWelcome.Name = "panelTopWelcome";
            this.panelTopWelcome.Size = new System.Drawing.Size(396, 59);
            this.panelTopWelcome.TabIndex = 22;
            // 
            // txtLicenseCode
            // 
            this.txtLicenseCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicenseCode.Location = new System.Drawing.Point(13, 318);
            this.txtLicenseCode.Multiline = true;
            this.txtLicenseCode.Name = "txtLicenseCode";
            this.txtLicenseCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLicenseCode.Size = new System.Drawing.Size(374, 114);
            this.txtLicenseCode.TabIndex = 35;
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicenseKey.Location = new System.Drawing.Point(8, 103);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.ReadOnly = true;
            this.txtLicenseKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLicenseKey.Size = new System.Drawing.Size(378, 27);
            this.txtLicenseKey.TabIndex = 31;
            this.txtLicenseKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblProfile.Location = new System.Drawing.Point(304, 74);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(81, 16);
            this.lblProfile.TabIndex = 295;
            this.lblProfile.Text = "רישיון תוכנה";
            // 
            // lblRegisterationNumber
            // 
            this.lblRegisterationNumber.AutoSize = true;
            this.lblRegisterationNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRegisterationNumber.Location = new System.Drawing.Point(301, 288);
            this.lblRegisterationNumber.Name = "lblRegisterationNumber";
            this.lblRegisterationNumber.Size = new System.Drawing.Size(85, 16);
            this.lblRegisterationNumber.TabIndex = 299;
            this.lblRegisterationNumber.Text = "מספר הרישיון";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Font = new System.Drawing.Font("Lucida Bright", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(298, 447);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSave.Size = new System.Drawing.Size(89, 70);
            this.btnSave.TabIndex = 300;
            this.btnSave.Text = "עדכן/רישום";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCallSupport
            // 
            this.btnCallSupport.BackColor = System.Drawing.Color.Transparent;
            this.btnCallSupport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCallSupport.Font = new System.Drawing.Font("Lucida Bright", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCallSupport.Image = ((System.Drawing.Image)(resources.GetObject("btnCallSupport.Image")));
            this.btnCallSupport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCallSupport.Location = new System.Drawing.Point(203, 447);
            this.btnCallSupport.Name = "btnCallSupport";
            this.btnCallSupport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCallSupport.Size = new System.Drawing.Size(89, 70);
            this.btnCallSupport.TabIndex = 301;
            this.btnCallSupport.Text = "חידוש רישיון";
            this.btnCallSupport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCallSupport.UseVisualStyleBackColor = false;
            this.btnCallSupport.Click += new System.EventHandler(this.btnCallSupport_Click);
            // 
            // btnValidate
            // 
            this.btnValidate.BackColor = System.Drawing.Color.Transparent;
            this.btnValidate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnValidate.Font = new System.Drawing.Font("Lucida Bright", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnValidate.Image = ((System.Drawing.Image)(resources.GetObject("btnValidate.Image")));
            this.btnValidate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnValidate.Location = new System.Drawing.Point(14, 447);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnValidate.Size = new System.Drawing.Size(89, 70);
            this.btnValidate.TabIndex = 302;
            this.btnValidate.Text = "בדוק רישיון";
            this.btnValidate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnValidate.UseVisualStyleBackColor = false;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // btnCopyToClipoard
            // 
            this.btnCopyToClipoard.BackColor = System.Drawing.Color.Transparent;
            this.btnCopyToClipoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopyToClipoard.Font = new System.Drawing.Font("Lucida Bright", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyToClipoard.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyToClipoard.Image")));
            this.btnCopyToClipoard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCopyToClipoard.Location = new System.Drawing.Point(108, 447);
            this.btnCopyToClipoard.Name = "btnCopyToClipoard";
            this.btnCopyToClipoard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCopyToClipoard.Size = new System.Drawing.Size(89, 70);
            this.btnCopyToClipoard.TabIndex = 305;
            this.btnCopyToClipoard.Text = "העתק קוד מוצר";
            this.btnCopyToClipoard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopyToClipoard.UseVisualStyleBackColor = false;
            this.btnCopyToClipoard.Click += new System.EventHandler(this.btnCopyToClipoard_Click);
            // 
            // dtpickerEndDate
            // 
            this.dtpickerEndDate.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpickerEndDate.Enabled = false;
            this.dtpickerEndDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpickerEndDate.Location = new System.Drawing.Point(13, 240);
            this.dtpickerEndDate.Name = "dtpickerEndDate";
            this.dtpickerEndDate.RightToLeftLayout = true;
            this.dtpickerEndDate.Size = new System.Drawing.Size(373, 26);
            this.dtpickerEndDate.TabIndex = 310;
            // 
            // lblValidUntil
            // 
            this.lblValidUntil.AutoSize = true;
            this.lblValidUntil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblValidUntil.Location = new System.Drawing.Point(334, 210);
            this.lblValidUntil.Name = "lblValidUntil";
            this.lblValidUntil.Size = new System.Drawing.Size(51, 16);
            this.lblValidUntil.TabIndex = 308;
            this.lblValidUntil.Text = "תקף עד";
            // 
            // lblPackageType
            // 
            this.lblPackageType.AutoSize = true;
            this.lblPackageType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPackageType.Location = new System.Drawing.Point(300, 143);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Size = new System.Drawing.Size(84, 16);
            this.lblPackageType.TabIndex = 311;
            this.lblPackageType.Text = "חבילת חיתום";
            // 
            // cmbPackageType
            // 
            this.cmbPackageType.BackColor = System.Drawing.SystemColors.Menu;
            this.cmbPackageType.Enabled = false;
            this.cmbPackageType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.cmbPackageType.FormattingEnabled = true;
            this.cmbPackageType.Items.AddRange(new object[] {
            "לא מוגבל",
            "מוגבל עד "});
            this.cmbPackageType.Location = new System.Drawing.Point(263, 169);
            this.cmbPackageType.Name = "cmbPackageType";
            this.cmbPackageType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbPackageType.Size = new System.Drawing.Size(121, 27);
            this.cmbPackageType.Sorted = true;
            this.cmbPackageType.TabIndex = 312;
            // 
            // txtLimit
            // 
            this.txtLimit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimit.Location = new System.Drawing.Point(131, 169);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.ReadOnly = true;
            this.txtLimit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLimit.Size = new System.Drawing.Size(126, 27);
            this.txtLimit.TabIndex = 313;
            this.txtLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMaxDocuments
            // 
            this.lblMaxDocuments.AutoSize = true;
            this.lblMaxDocuments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMaxDocuments.Location = new System.Drawing.Point(174, 143);
            this.lblMaxDocuments.Name = "lblMaxDocuments";
            this.lblMaxDocuments.Size = new System.Drawing.Size(40, 16);
            this.lblMaxDocuments.TabIndex = 315;
            this.lblMaxDocuments.Text = "כמות ";
            // 
            // txtCounter
            // 
            this.txtCounter.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCounter.Location = new System.Drawing.Point(13, 169);
            this.txtCounter.Name = "txtCounter";
            this.txtCounter.ReadOnly = true;
            this.txtCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCounter.Size = new System.Drawing.Size(111, 27);
            this.txtCounter.TabIndex = 316;
            this.txtCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblCounter.Location = new System.Drawing.Point(47, 143);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(43, 16);
            this.lblCounter.TabIndex = 317;
            this.lblCounter.Text = "נחתמו";
            // 
            // Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 524);
            this.Controls.Add(this.lblCounter);
            this.Controls.Add(this.txtCounter);
            this.Controls.Add(this.lblMaxDocuments);
            this.Controls.Add(this.txtLimit);
            this.Controls.Add(this.cmbPackageType);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.dtpickerEndDate);
            this.Controls.Add(this.lblValidUntil);
            this.Controls.Add(this.btnCopyToClipoard);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.btnCallSupport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblRegisterationNumber);
            this.Controls.Add(this.lblProfile);
            this.Controls.Add(this.txtLicenseCode);
            this.Controls.Add(this.txtLicenseKey);
            this.Controls.Add(this.panelTopWelcome);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register";
            this.Text = "Register";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Register_FormClosed);
            this.Load += new System.EventHandler(this.Register_Load);
            this.panelTopWelcome.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
