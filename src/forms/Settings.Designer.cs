namespace GalleRix.forms
{
    partial class Settings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.panelTopWelcome = new System.Windows.Forms.Panel();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.btnFolder = new System.Windows.Forms.Button();
            this.btnSchedgule = new System.Windows.Forms.Button();
            this.btnEmail = new System.Windows.Forms.Button();
            this.btnService = new System.Windows.Forms.Button();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabFolder = new System.Windows.Forms.TabPage();
            this.lblNetworkDrivePassword = new System.Windows.Forms.Label();
            this.lblNetworkDriveUser = new System.Windows.Forms.Label();
            this.txtNetworkDrivePassword = new System.Windows.Forms.TextBox();
            this.txtNetworkDriveUser = new System.Windows.Forms.TextBox();
            this.chkUseNetworkDrive = new System.Windows.Forms.CheckBox();
            this.llblKB = new System.Windows.Forms.Label();
            this.chkSubFolders = new System.Windows.Forms.CheckBox();
            this.btnLogsDirOpen = new System.Windows.Forms.Button();
            this.btnLogsDir = new System.Windows.Forms.Button();
            this.txtLogsDir = new System.Windows.Forms.TextBox();
            this.lblLogs = new System.Windows.Forms.Label();
            this.chkMoveFilesNotInRange = new System.Windows.Forms.CheckBox();
            this.FileSizeMax = new System.Windows.Forms.NumericUpDown();
            this.FileSizeMin = new System.Windows.Forms.NumericUpDown();
            this.lblFileSizeMax = new System.Windows.Forms.Label();
            this.lblFileSizeMin = new System.Windows.Forms.Label();
            this.chkSaveFileInSourceDir = new System.Windows.Forms.CheckBox();
            this.chkSendMail = new System.Windows.Forms.CheckBox();
            this.chkSignAgainSignedDocuments = new System.Windows.Forms.CheckBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddProfile = new System.Windows.Forms.Button();
            this.chkProfileActive = new System.Windows.Forms.CheckBox();
            this.txtSmartCardDetails = new System.Windows.Forms.TextBox();
            this.lblCardDetails = new System.Windows.Forms.Label();
            this.cmbSmartCard = new System.Windows.Forms.ComboBox();
            this.lblSmartCard = new System.Windows.Forms.Label();
            this.lblProfile = new System.Windows.Forms.Label();
            this.cmbProfile = new System.Windows.Forms.ComboBox();
            this.btnSentOpen = new System.Windows.Forms.Button();
            this.btnSentDir = new System.Windows.Forms.Button();
            this.btnNotSentDirOpen = new System.Windows.Forms.Button();
            this.btnNotSentDir = new System.Windows.Forms.Button();
            this.btnNotSignedDirOpen = new System.Windows.Forms.Button();
            this.btnNotSignedDir = new System.Windows.Forms.Button();
            this.btnTargetDirOpen = new System.Windows.Forms.Button();
            this.btnSourceDirOpen = new System.Windows.Forms.Button();
            this.btnTargetDir = new System.Windows.Forms.Button();
            this.btnSourceDir = new System.Windows.Forms.Button();
            this.txtSent = new System.Windows.Forms.TextBox();
            this.lblSentDir = new System.Windows.Forms.Label();
            this.txtNotSent = new System.Windows.Forms.TextBox();
            this.lblNotSentDir = new System.Windows.Forms.Label();
            this.txtNotSigned = new System.Windows.Forms.TextBox();
            this.lblNotSignedDir = new System.Windows.Forms.Label();
            this.txtTargetDir = new System.Windows.Forms.TextBox();
            this.lblTargetDir = new System.Windows.Forms.Label();
            this.txtSourceDir = new System.Windows.Forms.TextBox();
            this.lblSouceDir = new System.Windows.Forms.Label();
            this.tabEmail = new System.Windows.Forms.TabPage();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.grpIgnoreEmailsDomains = new System.Windows.Forms.GroupBox();
            this.txtMailIgnoreDomain = new System.Windows.Forms.TextBox();
            this.grpIgnoreEmails = new System.Windows.Forms.GroupBox();
            this.txtMailIgnoreEmails = new System.Windows.Forms.TextBox();
            this.grpSendMailVia = new System.Windows.Forms.GroupBox();
            this.btnSetupSMTP = new System.Windows.Forms.Button();
            this.rbSendMailViaSMTP = new System.Windows.Forms.RadioButton();
            this.rbSendMailViaOutlook = new System.Windows.Forms.RadioButton();
            this.grpEmailsSettings = new System.Windows.Forms.GroupBox();
            this.lblFirstNumberOfEmails = new System.Windows.Forms.Label();
            this.txtFirstNumberOfEmails = new System.Windows.Forms.TextBox();
            this.rbSendToFirstNumberOfEmails = new System.Windows.Forms.RadioButton();
            this.rbSendToFirstEmailOnly = new System.Windows.Forms.RadioButton();
            this.rbSendToAllEmails = new System.Windows.Forms.RadioButton();
            this.txtCC = new System.Windows.Forms.TextBox();
            this.chkSendCC = new System.Windows.Forms.CheckBox();
            this.tabSchedguler = new System.Windows.Forms.TabPage();
            this.panelExecProgramBatch = new System.Windows.Forms.Panel();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.txtBatchCommand = new System.Windows.Forms.TextBox();
            this.lblSechedguleProgram = new System.Windows.Forms.Label();
            this.lblTitleExecProgramBatch = new System.Windows.Forms.Label();
            this.panelSchedguler = new System.Windows.Forms.Panel();
            this.btnAddToSchedguler = new System.Windows.Forms.Button();
            this.lbl_every_5_60_seconds = new System.Windows.Forms.Label();
            this.lbl_every_1_hour = new System.Windows.Forms.Label();
            this.txtMinutes = new System.Windows.Forms.NumericUpDown();
            this.rbNoScedgule = new System.Windows.Forms.RadioButton();
            this.rbEveryMinute = new System.Windows.Forms.RadioButton();
            this.cmbDaily = new System.Windows.Forms.ComboBox();
            this.rbDailyTask = new System.Windows.Forms.RadioButton();
            this.tabSMTP = new System.Windows.Forms.TabPage();
            this.grpMail = new System.Windows.Forms.GroupBox();
            this.lblApiKey = new System.Windows.Forms.Label();
            this.txtApiKey = new System.Windows.Forms.TextBox();
            this.lblUseSendGrid = new System.Windows.Forms.Label();
            this.chkSendGrid = new System.Windows.Forms.CheckBox();
            this.btnTestSMTP = new System.Windows.Forms.Button();
            this.txtFromName = new System.Windows.Forms.TextBox();
            this.lblFromName = new System.Windows.Forms.Label();
            this.lblEnableSSL = new System.Windows.Forms.Label();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.lblFromAddress = new System.Windows.Forms.Label();
            this.tabService = new System.Windows.Forms.TabPage();
            this.txtServiceInterval = new System.Windows.Forms.NumericUpDown();
            this.lblServiceInterval = new System.Windows.Forms.Label();
            this.txtServicePath = new System.Windows.Forms.TextBox();
            this.lblServicePath = new System.Windows.Forms.Label();
            this.btnGetServiceStatus = new System.Windows.Forms.Button();
            this.btnStopService = new System.Windows.Forms.Button();
            this.btnStartService = new System.Windows.Forms.Button();
            this.lblServiceStatus = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkSubFoldersDeleteSource = new System.Windows.Forms.CheckBox();
            this.panelTopWelcome.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tabFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FileSizeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileSizeMin)).BeginInit();
            this.tabEmail.SuspendLayout();
            this.grpIgnoreEmailsDomains.SuspendLayout();
            this.grpIgnoreEmails.SuspendLayout();
            this.grpSendMailVia.SuspendLayout();
            this.grpEmailsSettings.SuspendLayout();
            this.tabSchedguler.SuspendLayout();
            this.panelExecProgramBatch.SuspendLayout();
            this.panelSchedguler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutes)).BeginInit();
            this.tabSMTP.SuspendLayout();
            this.grpMail.SuspendLayout();
            this.tabService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTopWelcome
            // 
            this.panelTopWelcome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTopWelcome.BackgroundImage")));
            this.panelTopWelcome.Controls.Add(this.lblWelcome);
            this.panelTopWelcome.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panelTopWelcome.Location = new System.Drawing.Point(0, 1);
            this.panelTopWelcome.Name = "panelTopWelcome";
            this.panelTopWelcome.Size = new System.Drawing.Size(868, 57);
            this.panelTopWelcome.TabIndex = 5;
            // 
            // lblWelcome
            // 
            this.lblWelcome.BackColor = System.Drawing.Color.Transparent;
            this.lblWelcome.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblWelcome.ForeColor = System.Drawing.Color.Transparent;
            this.lblWelcome.Location = new System.Drawing.Point(91, -1);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(749, 58);
            this.lblWelcome.TabIndex = 3;
            this.lblWelcome.Text = "מסך הגדרות";
            this.lblWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFolder
            // 
            this.btnFolder.BackColor = System.Drawing.SystemColors.Control;
            this.btnFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFolder.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnFolder.Image")));
            this.btnFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFolder.Location = new System.Drawing.Point(84, 61);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(176, 61);
            this.btnFolder.TabIndex = 6;
            this.btnFolder.Text = "חתימה ופרופילים";
            this.btnFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnFolder.UseVisualStyleBackColor = false;
            this.btnFolder.Click += new System.EventHandler(this.btnTabs_Click);
            // 
            // btnSchedgule
            // 
            this.btnSchedgule.BackColor = System.Drawing.SystemColors.Control;
            this.btnSchedgule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSchedgule.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSchedgule.Image = ((System.Drawing.Image)(resources.GetObject("btnSchedgule.Image")));
            this.btnSchedgule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSchedgule.Location = new System.Drawing.Point(436, 61);
            this.btnSchedgule.Name = "btnSchedgule";
            this.btnSchedgule.Size = new System.Drawing.Size(176, 61);
            this.btnSchedgule.TabIndex = 7;
            this.btnSchedgule.Text = "הרצה ידנית/בתזמון (Windows Schedguler)";
            this.btnSchedgule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSchedgule.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSchedgule.UseVisualStyleBackColor = false;
            this.btnSchedgule.Click += new System.EventHandler(this.btnTabs_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.BackColor = System.Drawing.SystemColors.Control;
            this.btnEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEmail.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnEmail.Image")));
            this.btnEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmail.Location = new System.Drawing.Point(260, 61);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(176, 61);
            this.btnEmail.TabIndex = 8;
            this.btnEmail.Text = "דואר אלקטרוני";
            this.btnEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnEmail.UseVisualStyleBackColor = false;
            this.btnEmail.Click += new System.EventHandler(this.btnTabs_Click);
            // 
            // btnService
            // 
            this.btnService.BackColor = System.Drawing.SystemColors.Control;
            this.btnService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnService.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnService.Image = ((System.Drawing.Image)(resources.GetObject("btnService.Image")));
            this.btnService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnService.Location = new System.Drawing.Point(612, 61);
            this.btnService.Name = "btnService";
            this.btnService.Size = new System.Drawing.Size(170, 61);
            this.btnService.TabIndex = 9;
            this.btnService.Text = "הרצה כשירות (Windows Service)";
            this.btnService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnService.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnService.UseVisualStyleBackColor = false;
            this.btnService.Click += new System.EventHandler(this.btnTabs_Click);
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabFolder);
            this.tabs.Controls.Add(this.tabEmail);
            this.tabs.Controls.Add(this.tabSchedguler);
            this.tabs.Controls.Add(this.tabSMTP);
            this.tabs.Controls.Add(this.tabService);
            this.tabs.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabs.Location = new System.Drawing.Point(1, 120);
            this.tabs.Name = "tabs";
            this.tabs.RightToLeftLayout = true;
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(867, 486);
            this.tabs.TabIndex = 10;
            // 
            // tabFolder
            // 
            this.tabFolder.BackColor = System.Drawing.SystemColors.Control;
            this.tabFolder.Controls.Add(this.chkSubFoldersDeleteSource);
            this.tabFolder.Controls.Add(this.btnSave);
            this.tabFolder.Controls.Add(this.lblNetworkDrivePassword);
            this.tabFolder.Controls.Add(this.lblNetworkDriveUser);
            this.tabFolder.Controls.Add(this.txtNetworkDrivePassword);
            this.tabFolder.Controls.Add(this.txtNetworkDriveUser);
            this.tabFolder.Controls.Add(this.chkUseNetworkDrive);
            this.tabFolder.Controls.Add(this.llblKB);
            this.tabFolder.Controls.Add(this.chkSubFolders);
            this.tabFolder.Controls.Add(this.btnLogsDirOpen);
            this.tabFolder.Controls.Add(this.btnLogsDir);
            this.tabFolder.Controls.Add(this.txtLogsDir);
            this.tabFolder.Controls.Add(this.lblLogs);
            this.tabFolder.Controls.Add(this.chkMoveFilesNotInRange);
            this.tabFolder.Controls.Add(this.FileSizeMax);
            this.tabFolder.Controls.Add(this.FileSizeMin);
            this.tabFolder.Controls.Add(this.lblFileSizeMax);
            this.tabFolder.Controls.Add(this.lblFileSizeMin);
            this.tabFolder.Controls.Add(this.chkSaveFileInSourceDir);
            this.tabFolder.Controls.Add(this.chkSendMail);
            this.tabFolder.Controls.Add(this.chkSignAgainSignedDocuments);
            this.tabFolder.Controls.Add(this.btnDelete);
            this.tabFolder.Controls.Add(this.btnAddProfile);
            this.tabFolder.Controls.Add(this.chkProfileActive);
            this.tabFolder.Controls.Add(this.txtSmartCardDetails);
            this.tabFolder.Controls.Add(this.lblCardDetails);
            this.tabFolder.Controls.Add(this.cmbSmartCard);
            this.tabFolder.Controls.Add(this.lblSmartCard);
            this.tabFolder.Controls.Add(this.lblProfile);
            this.tabFolder.Controls.Add(this.cmbProfile);
            this.tabFolder.Controls.Add(this.btnSentOpen);
            this.tabFolder.Controls.Add(this.btnSentDir);
            this.tabFolder.Controls.Add(this.btnNotSentDirOpen);
            this.tabFolder.Controls.Add(this.btnNotSentDir);
            this.tabFolder.Controls.Add(this.btnNotSignedDirOpen);
            this.tabFolder.Controls.Add(this.btnNotSignedDir);
            this.tabFolder.Controls.Add(this.btnTargetDirOpen);
            this.tabFolder.Controls.Add(this.btnSourceDirOpen);
            this.tabFolder.Controls.Add(this.btnTargetDir);
            this.tabFolder.Controls.Add(this.btnSourceDir);
            this.tabFolder.Controls.Add(this.txtSent);
            this.tabFolder.Controls.Add(this.lblSentDir);
            this.tabFolder.Controls.Add(this.txtNotSent);
            this.tabFolder.Controls.Add(this.lblNotSentDir);
            this.tabFolder.Controls.Add(this.txtNotSigned);
            this.tabFolder.Controls.Add(this.lblNotSignedDir);
            this.tabFolder.Controls.Add(this.txtTargetDir);
            this.tabFolder.Controls.Add(this.lblTargetDir);
            this.tabFolder.Controls.Add(this.txtSourceDir);
            this.tabFolder.Controls.Add(this.lblSouceDir);
            this.tabFolder.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabFolder.Location = new System.Drawing.Point(4, 28);
            this.tabFolder.Name = "tabFolder";
            this.tabFolder.Padding = new System.Windows.Forms.Padding(3);
            this.tabFolder.Size = new System.Drawing.Size(859, 454);
            this.tabFolder.TabIndex = 4;
            this.tabFolder.Text = "פרופילים/חתימה";
            // 
            // lblNetworkDrivePassword
            // 
            this.lblNetworkDrivePassword.AutoSize = true;
            this.lblNetworkDrivePassword.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblNetworkDrivePassword.Location = new System.Drawing.Point(152, 305);
            this.lblNetworkDrivePassword.Name = "lblNetworkDrivePassword";
            this.lblNetworkDrivePassword.Size = new System.Drawing.Size(49, 19);
            this.lblNetworkDrivePassword.TabIndex = 330;
            this.lblNetworkDrivePassword.Text = "סיסמא";
            // 
            // lblNetworkDriveUser
            // 
            this.lblNetworkDriveUser.AutoSize = true;
            this.lblNetworkDriveUser.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblNetworkDriveUser.Location = new System.Drawing.Point(348, 304);
            this.lblNetworkDriveUser.Name = "lblNetworkDriveUser";
            this.lblNetworkDriveUser.Size = new System.Drawing.Size(59, 19);
            this.lblNetworkDriveUser.TabIndex = 329;
            this.lblNetworkDriveUser.Text = "משתמש";
            // 
            // txtNetworkDrivePassword
            // 
            this.txtNetworkDrivePassword.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtNetworkDrivePassword.Location = new System.Drawing.Point(25, 304);
            this.txtNetworkDrivePassword.Multiline = true;
            this.txtNetworkDrivePassword.Name = "txtNetworkDrivePassword";
            this.txtNetworkDrivePassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNetworkDrivePassword.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNetworkDrivePassword.Size = new System.Drawing.Size(121, 20);
            this.txtNetworkDrivePassword.TabIndex = 328;
            // 
            // txtNetworkDriveUser
            // 
            this.txtNetworkDriveUser.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtNetworkDriveUser.Location = new System.Drawing.Point(207, 305);
            this.txtNetworkDriveUser.Multiline = true;
            this.txtNetworkDriveUser.Name = "txtNetworkDriveUser";
            this.txtNetworkDriveUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNetworkDriveUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNetworkDriveUser.Size = new System.Drawing.Size(128, 20);
            this.txtNetworkDriveUser.TabIndex = 327;
            // 
            // chkUseNetworkDrive
            // 
            this.chkUseNetworkDrive.AutoSize = true;
            this.chkUseNetworkDrive.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkUseNetworkDrive.Location = new System.Drawing.Point(413, 303);
            this.chkUseNetworkDrive.Name = "chkUseNetworkDrive";
            this.chkUseNetworkDrive.Size = new System.Drawing.Size(192, 23);
            this.chkUseNetworkDrive.TabIndex = 326;
            this.chkUseNetworkDrive.Text = "השתמש בתיקיות משותפות";
            this.chkUseNetworkDrive.UseVisualStyleBackColor = true;
            // 
            // llblKB
            // 
            this.llblKB.AutoSize = true;
            this.llblKB.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.llblKB.Location = new System.Drawing.Point(22, 334);
            this.llblKB.Name = "llblKB";
            this.llblKB.Size = new System.Drawing.Size(73, 19);
            this.llblKB.TabIndex = 325;
            this.llblKB.Text = "(קילו-בייט)";
            // 
            // chkSubFolders
            // 
            this.chkSubFolders.AutoSize = true;
            this.chkSubFolders.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkSubFolders.Location = new System.Drawing.Point(694, 301);
            this.chkSubFolders.Name = "chkSubFolders";
            this.chkSubFolders.Size = new System.Drawing.Size(130, 23);
            this.chkSubFolders.TabIndex = 324;
            this.chkSubFolders.Text = "חתום תת-תיקיות";
            this.chkSubFolders.UseVisualStyleBackColor = true;
            // 
            // btnLogsDirOpen
            // 
            this.btnLogsDirOpen.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnLogsDirOpen.Location = new System.Drawing.Point(52, 271);
            this.btnLogsDirOpen.Name = "btnLogsDirOpen";
            this.btnLogsDirOpen.Size = new System.Drawing.Size(55, 26);
            this.btnLogsDirOpen.TabIndex = 323;
            this.btnLogsDirOpen.Text = "הצג";
            this.btnLogsDirOpen.UseVisualStyleBackColor = true;
            this.btnLogsDirOpen.Click += new System.EventHandler(this.OpenSignatureFolders);
            // 
            // btnLogsDir
            // 
            this.btnLogsDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnLogsDir.Location = new System.Drawing.Point(113, 271);
            this.btnLogsDir.Name = "btnLogsDir";
            this.btnLogsDir.Size = new System.Drawing.Size(55, 26);
            this.btnLogsDir.TabIndex = 322;
            this.btnLogsDir.Text = "בחר";
            this.btnLogsDir.UseVisualStyleBackColor = true;
            this.btnLogsDir.Click += new System.EventHandler(this.SelectSignatureFolders);
            // 
            // txtLogsDir
            // 
            this.txtLogsDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtLogsDir.Location = new System.Drawing.Point(183, 272);
            this.txtLogsDir.Multiline = true;
            this.txtLogsDir.Name = "txtLogsDir";
            this.txtLogsDir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLogsDir.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLogsDir.Size = new System.Drawing.Size(459, 20);
            this.txtLogsDir.TabIndex = 321;
            // 
            // lblLogs
            // 
            this.lblLogs.AutoSize = true;
            this.lblLogs.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblLogs.Location = new System.Drawing.Point(718, 275);
            this.lblLogs.Name = "lblLogs";
            this.lblLogs.Size = new System.Drawing.Size(104, 19);
            this.lblLogs.TabIndex = 320;
            this.lblLogs.Text = "תיקיית קבצי לוג";
            // 
            // chkMoveFilesNotInRange
            // 
            this.chkMoveFilesNotInRange.AutoSize = true;
            this.chkMoveFilesNotInRange.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkMoveFilesNotInRange.Location = new System.Drawing.Point(52, 365);
            this.chkMoveFilesNotInRange.Name = "chkMoveFilesNotInRange";
            this.chkMoveFilesNotInRange.Size = new System.Drawing.Size(334, 23);
            this.chkMoveFilesNotInRange.TabIndex = 315;
            this.chkMoveFilesNotInRange.Text = "העבר קבצים שאינם בטווח זה ל- \"לא נחתמו/תקלה\".";
            this.chkMoveFilesNotInRange.UseVisualStyleBackColor = true;
            // 
            // FileSizeMax
            // 
            this.FileSizeMax.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FileSizeMax.Location = new System.Drawing.Point(99, 332);
            this.FileSizeMax.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.FileSizeMax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.FileSizeMax.Name = "FileSizeMax";
            this.FileSizeMax.Size = new System.Drawing.Size(113, 27);
            this.FileSizeMax.TabIndex = 314;
            this.FileSizeMax.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // FileSizeMin
            // 
            this.FileSizeMin.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.FileSizeMin.Location = new System.Drawing.Point(236, 332);
            this.FileSizeMin.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.FileSizeMin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.FileSizeMin.Name = "FileSizeMin";
            this.FileSizeMin.Size = new System.Drawing.Size(68, 27);
            this.FileSizeMin.TabIndex = 313;
            this.FileSizeMin.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblFileSizeMax
            // 
            this.lblFileSizeMax.AutoSize = true;
            this.lblFileSizeMax.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFileSizeMax.Location = new System.Drawing.Point(212, 333);
            this.lblFileSizeMax.Name = "lblFileSizeMax";
            this.lblFileSizeMax.Size = new System.Drawing.Size(25, 19);
            this.lblFileSizeMax.TabIndex = 312;
            this.lblFileSizeMax.Text = "ל -";
            // 
            // lblFileSizeMin
            // 
            this.lblFileSizeMin.AutoSize = true;
            this.lblFileSizeMin.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFileSizeMin.Location = new System.Drawing.Point(304, 333);
            this.lblFileSizeMin.Name = "lblFileSizeMin";
            this.lblFileSizeMin.Size = new System.Drawing.Size(103, 19);
            this.lblFileSizeMin.TabIndex = 311;
            this.lblFileSizeMin.Text = "חתום קבצים בן ";
            // 
            // chkSaveFileInSourceDir
            // 
            this.chkSaveFileInSourceDir.AutoSize = true;
            this.chkSaveFileInSourceDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkSaveFileInSourceDir.Location = new System.Drawing.Point(618, 416);
            this.chkSaveFileInSourceDir.Name = "chkSaveFileInSourceDir";
            this.chkSaveFileInSourceDir.Size = new System.Drawing.Size(206, 23);
            this.chkSaveFileInSourceDir.TabIndex = 305;
            this.chkSaveFileInSourceDir.Text = "שמור קבצים בספריות המקור .";
            this.chkSaveFileInSourceDir.UseVisualStyleBackColor = true;
            // 
            // chkSendMail
            // 
            this.chkSendMail.AutoSize = true;
            this.chkSendMail.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkSendMail.Location = new System.Drawing.Point(528, 387);
            this.chkSendMail.Name = "chkSendMail";
            this.chkSendMail.Size = new System.Drawing.Size(296, 23);
            this.chkSendMail.TabIndex = 304;
            this.chkSendMail.Text = "בצע שליחה במייל של קבצים הכוללים אי מייל.";
            this.chkSendMail.UseVisualStyleBackColor = true;
            // 
            // chkSignAgainSignedDocuments
            // 
            this.chkSignAgainSignedDocuments.AutoSize = true;
            this.chkSignAgainSignedDocuments.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkSignAgainSignedDocuments.Location = new System.Drawing.Point(539, 358);
            this.chkSignAgainSignedDocuments.Name = "chkSignAgainSignedDocuments";
            this.chkSignAgainSignedDocuments.Size = new System.Drawing.Size(285, 23);
            this.chkSignAgainSignedDocuments.TabIndex = 303;
            this.chkSignAgainSignedDocuments.Text = "חתום שוב מסמכים שקיימת חתימה  קודמת.";
            this.chkSignAgainSignedDocuments.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnDelete.Location = new System.Drawing.Point(52, 13);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(55, 26);
            this.btnDelete.TabIndex = 302;
            this.btnDelete.Text = "מחק";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnAddProfile
            // 
            this.btnAddProfile.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnAddProfile.Location = new System.Drawing.Point(113, 13);
            this.btnAddProfile.Name = "btnAddProfile";
            this.btnAddProfile.Size = new System.Drawing.Size(55, 26);
            this.btnAddProfile.TabIndex = 301;
            this.btnAddProfile.Text = "הוסף";
            this.btnAddProfile.UseVisualStyleBackColor = true;
            this.btnAddProfile.Click += new System.EventHandler(this.BtnAddProfile_Click);
            // 
            // chkProfileActive
            // 
            this.chkProfileActive.AutoSize = true;
            this.chkProfileActive.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkProfileActive.Location = new System.Drawing.Point(183, 15);
            this.chkProfileActive.Name = "chkProfileActive";
            this.chkProfileActive.Size = new System.Drawing.Size(56, 23);
            this.chkProfileActive.TabIndex = 300;
            this.chkProfileActive.Text = "פעיל";
            this.chkProfileActive.UseVisualStyleBackColor = true;
            // 
            // txtSmartCardDetails
            // 
            this.txtSmartCardDetails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtSmartCardDetails.Location = new System.Drawing.Point(183, 76);
            this.txtSmartCardDetails.Multiline = true;
            this.txtSmartCardDetails.Name = "txtSmartCardDetails";
            this.txtSmartCardDetails.ReadOnly = true;
            this.txtSmartCardDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSmartCardDetails.Size = new System.Drawing.Size(459, 40);
            this.txtSmartCardDetails.TabIndex = 299;
            // 
            // lblCardDetails
            // 
            this.lblCardDetails.AutoSize = true;
            this.lblCardDetails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblCardDetails.Location = new System.Drawing.Point(734, 78);
            this.lblCardDetails.Name = "lblCardDetails";
            this.lblCardDetails.Size = new System.Drawing.Size(83, 19);
            this.lblCardDetails.TabIndex = 297;
            this.lblCardDetails.Text = "פרטי כרטיס:";
            // 
            // cmbSmartCard
            // 
            this.cmbSmartCard.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmbSmartCard.FormattingEnabled = true;
            this.cmbSmartCard.Location = new System.Drawing.Point(183, 46);
            this.cmbSmartCard.Name = "cmbSmartCard";
            this.cmbSmartCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbSmartCard.Size = new System.Drawing.Size(459, 27);
            this.cmbSmartCard.TabIndex = 298;
            this.cmbSmartCard.SelectedIndexChanged += new System.EventHandler(this.CmbSmartCard_SelectedIndexChanged);
            // 
            // lblSmartCard
            // 
            this.lblSmartCard.AutoSize = true;
            this.lblSmartCard.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSmartCard.Location = new System.Drawing.Point(705, 47);
            this.lblSmartCard.Name = "lblSmartCard";
            this.lblSmartCard.Size = new System.Drawing.Size(120, 19);
            this.lblSmartCard.TabIndex = 295;
            this.lblSmartCard.Text = "כרטיס חכם (כינוי):";
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblProfile.Location = new System.Drawing.Point(721, 16);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(98, 19);
            this.lblProfile.TabIndex = 294;
            this.lblProfile.Text = "פרופיל חתימה:";
            // 
            // cmbProfile
            // 
            this.cmbProfile.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmbProfile.FormattingEnabled = true;
            this.cmbProfile.Location = new System.Drawing.Point(254, 15);
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbProfile.Size = new System.Drawing.Size(388, 27);
            this.cmbProfile.Sorted = true;
            this.cmbProfile.TabIndex = 296;
            this.cmbProfile.SelectedIndexChanged += new System.EventHandler(this.CmbProfile_SelectedIndexChanged);
            // 
            // btnSentOpen
            // 
            this.btnSentOpen.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSentOpen.Location = new System.Drawing.Point(52, 243);
            this.btnSentOpen.Name = "btnSentOpen";
            this.btnSentOpen.Size = new System.Drawing.Size(55, 26);
            this.btnSentOpen.TabIndex = 293;
            this.btnSentOpen.Text = "הצג";
            this.btnSentOpen.UseVisualStyleBackColor = true;
            this.btnSentOpen.Click += new System.EventHandler(this.OpenSignatureFolders);
            // 
            // btnSentDir
            // 
            this.btnSentDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSentDir.Location = new System.Drawing.Point(113, 243);
            this.btnSentDir.Name = "btnSentDir";
            this.btnSentDir.Size = new System.Drawing.Size(55, 26);
            this.btnSentDir.TabIndex = 292;
            this.btnSentDir.Text = "בחר";
            this.btnSentDir.UseVisualStyleBackColor = true;
            this.btnSentDir.Click += new System.EventHandler(this.SelectSignatureFolders);
            // 
            // btnNotSentDirOpen
            // 
            this.btnNotSentDirOpen.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnNotSentDirOpen.Location = new System.Drawing.Point(52, 212);
            this.btnNotSentDirOpen.Name = "btnNotSentDirOpen";
            this.btnNotSentDirOpen.Size = new System.Drawing.Size(55, 26);
            this.btnNotSentDirOpen.TabIndex = 291;
            this.btnNotSentDirOpen.Text = "הצג";
            this.btnNotSentDirOpen.UseVisualStyleBackColor = true;
            this.btnNotSentDirOpen.Click += new System.EventHandler(this.OpenSignatureFolders);
            // 
            // btnNotSentDir
            // 
            this.btnNotSentDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnNotSentDir.Location = new System.Drawing.Point(113, 212);
            this.btnNotSentDir.Name = "btnNotSentDir";
            this.btnNotSentDir.Size = new System.Drawing.Size(55, 26);
            this.btnNotSentDir.TabIndex = 290;
            this.btnNotSentDir.Text = "בחר";
            this.btnNotSentDir.UseVisualStyleBackColor = true;
            this.btnNotSentDir.Click += new System.EventHandler(this.SelectSignatureFolders);
            // 
            // btnNotSignedDirOpen
            // 
            this.btnNotSignedDirOpen.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnNotSignedDirOpen.Location = new System.Drawing.Point(52, 182);
            this.btnNotSignedDirOpen.Name = "btnNotSignedDirOpen";
            this.btnNotSignedDirOpen.Size = new System.Drawing.Size(55, 26);
            this.btnNotSignedDirOpen.TabIndex = 289;
            this.btnNotSignedDirOpen.Text = "הצג";
            this.btnNotSignedDirOpen.UseVisualStyleBackColor = true;
            this.btnNotSignedDirOpen.Click += new System.EventHandler(this.OpenSignatureFolders);
            // 
            // btnNotSignedDir
            // 
            this.btnNotSignedDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnNotSignedDir.Location = new System.Drawing.Point(113, 182);
            this.btnNotSignedDir.Name = "btnNotSignedDir";
            this.btnNotSignedDir.Size = new System.Drawing.Size(55, 26);
            this.btnNotSignedDir.TabIndex = 288;
            this.btnNotSignedDir.Text = "בחר";
            this.btnNotSignedDir.UseVisualStyleBackColor = true;
            this.btnNotSignedDir.Click += new System.EventHandler(this.SelectSignatureFolders);
            // 
            // btnTargetDirOpen
            // 
            this.btnTargetDirOpen.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnTargetDirOpen.Location = new System.Drawing.Point(52, 151);
            this.btnTargetDirOpen.Name = "btnTargetDirOpen";
            this.btnTargetDirOpen.Size = new System.Drawing.Size(55, 26);
            this.btnTargetDirOpen.TabIndex = 287;
            this.btnTargetDirOpen.Text = "הצג";
            this.btnTargetDirOpen.UseVisualStyleBackColor = true;
            this.btnTargetDirOpen.Click += new System.EventHandler(this.OpenSignatureFolders);
            // 
            // btnSourceDirOpen
            // 
            this.btnSourceDirOpen.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSourceDirOpen.Location = new System.Drawing.Point(52, 122);
            this.btnSourceDirOpen.Name = "btnSourceDirOpen";
            this.btnSourceDirOpen.Size = new System.Drawing.Size(55, 26);
            this.btnSourceDirOpen.TabIndex = 286;
            this.btnSourceDirOpen.Text = "הצג";
            this.btnSourceDirOpen.UseVisualStyleBackColor = true;
            this.btnSourceDirOpen.Click += new System.EventHandler(this.OpenSignatureFolders);
            // 
            // btnTargetDir
            // 
            this.btnTargetDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnTargetDir.Location = new System.Drawing.Point(113, 151);
            this.btnTargetDir.Name = "btnTargetDir";
            this.btnTargetDir.Size = new System.Drawing.Size(55, 26);
            this.btnTargetDir.TabIndex = 285;
            this.btnTargetDir.Text = "בחר";
            this.btnTargetDir.UseVisualStyleBackColor = true;
            this.btnTargetDir.Click += new System.EventHandler(this.SelectSignatureFolders);
            // 
            // btnSourceDir
            // 
            this.btnSourceDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSourceDir.Location = new System.Drawing.Point(113, 122);
            this.btnSourceDir.Name = "btnSourceDir";
            this.btnSourceDir.Size = new System.Drawing.Size(55, 26);
            this.btnSourceDir.TabIndex = 284;
            this.btnSourceDir.Text = "בחר";
            this.btnSourceDir.UseVisualStyleBackColor = true;
            this.btnSourceDir.Click += new System.EventHandler(this.SelectSignatureFolders);
            // 
            // txtSent
            // 
            this.txtSent.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtSent.Location = new System.Drawing.Point(183, 244);
            this.txtSent.Multiline = true;
            this.txtSent.Name = "txtSent";
            this.txtSent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSent.Size = new System.Drawing.Size(459, 20);
            this.txtSent.TabIndex = 283;
            // 
            // lblSentDir
            // 
            this.lblSentDir.AutoSize = true;
            this.lblSentDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSentDir.Location = new System.Drawing.Point(733, 245);
            this.lblSentDir.Name = "lblSentDir";
            this.lblSentDir.Size = new System.Drawing.Size(85, 19);
            this.lblSentDir.TabIndex = 282;
            this.lblSentDir.Text = "נשלחו במייל:";
            // 
            // txtNotSent
            // 
            this.txtNotSent.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtNotSent.Location = new System.Drawing.Point(183, 213);
            this.txtNotSent.Multiline = true;
            this.txtNotSent.Name = "txtNotSent";
            this.txtNotSent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNotSent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotSent.Size = new System.Drawing.Size(459, 20);
            this.txtNotSent.TabIndex = 281;
            // 
            // lblNotSentDir
            // 
            this.lblNotSentDir.AutoSize = true;
            this.lblNotSentDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblNotSentDir.Location = new System.Drawing.Point(702, 214);
            this.lblNotSentDir.Name = "lblNotSentDir";
            this.lblNotSentDir.Size = new System.Drawing.Size(120, 19);
            this.lblNotSentDir.TabIndex = 280;
            this.lblNotSentDir.Text = "חתומים/לא נשלחו:";
            // 
            // txtNotSigned
            // 
            this.txtNotSigned.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtNotSigned.Location = new System.Drawing.Point(183, 183);
            this.txtNotSigned.Multiline = true;
            this.txtNotSigned.Name = "txtNotSigned";
            this.txtNotSigned.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNotSigned.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotSigned.Size = new System.Drawing.Size(459, 20);
            this.txtNotSigned.TabIndex = 279;
            // 
            // lblNotSignedDir
            // 
            this.lblNotSignedDir.AutoSize = true;
            this.lblNotSignedDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblNotSignedDir.Location = new System.Drawing.Point(702, 184);
            this.lblNotSignedDir.Name = "lblNotSignedDir";
            this.lblNotSignedDir.Size = new System.Drawing.Size(119, 19);
            this.lblNotSignedDir.TabIndex = 278;
            this.lblNotSignedDir.Text = "לא נחתמו / תקלה:";
            // 
            // txtTargetDir
            // 
            this.txtTargetDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtTargetDir.Location = new System.Drawing.Point(183, 152);
            this.txtTargetDir.Multiline = true;
            this.txtTargetDir.Name = "txtTargetDir";
            this.txtTargetDir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTargetDir.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTargetDir.Size = new System.Drawing.Size(459, 20);
            this.txtTargetDir.TabIndex = 277;
            // 
            // lblTargetDir
            // 
            this.lblTargetDir.AutoSize = true;
            this.lblTargetDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTargetDir.Location = new System.Drawing.Point(691, 153);
            this.lblTargetDir.Name = "lblTargetDir";
            this.lblTargetDir.Size = new System.Drawing.Size(137, 19);
            this.lblTargetDir.TabIndex = 276;
            this.lblTargetDir.Text = " יעד (קבצים חתומים):";
            // 
            // txtSourceDir
            // 
            this.txtSourceDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtSourceDir.Location = new System.Drawing.Point(183, 123);
            this.txtSourceDir.Multiline = true;
            this.txtSourceDir.Name = "txtSourceDir";
            this.txtSourceDir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSourceDir.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSourceDir.Size = new System.Drawing.Size(459, 20);
            this.txtSourceDir.TabIndex = 275;
            // 
            // lblSouceDir
            // 
            this.lblSouceDir.AutoSize = true;
            this.lblSouceDir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSouceDir.Location = new System.Drawing.Point(677, 124);
            this.lblSouceDir.Name = "lblSouceDir";
            this.lblSouceDir.Size = new System.Drawing.Size(149, 19);
            this.lblSouceDir.TabIndex = 274;
            this.lblSouceDir.Text = " מקור (קבצים לחתימה):";
            // 
            // tabEmail
            // 
            this.tabEmail.BackColor = System.Drawing.SystemColors.Control;
            this.tabEmail.Controls.Add(this.btnOpenFile);
            this.tabEmail.Controls.Add(this.grpIgnoreEmailsDomains);
            this.tabEmail.Controls.Add(this.grpIgnoreEmails);
            this.tabEmail.Controls.Add(this.grpSendMailVia);
            this.tabEmail.Controls.Add(this.grpEmailsSettings);
            this.tabEmail.Controls.Add(this.txtCC);
            this.tabEmail.Controls.Add(this.chkSendCC);
            this.tabEmail.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabEmail.Location = new System.Drawing.Point(4, 28);
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.Size = new System.Drawing.Size(859, 421);
            this.tabEmail.TabIndex = 2;
            this.tabEmail.Text = "שליחת מייל";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOpenFile.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFile.Image")));
            this.btnOpenFile.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOpenFile.Location = new System.Drawing.Point(10, 277);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnOpenFile.Size = new System.Drawing.Size(74, 73);
            this.btnOpenFile.TabIndex = 423;
            this.btnOpenFile.Text = "פתח קובץ לבדיקה";
            this.btnOpenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpenFile.UseVisualStyleBackColor = false;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // grpIgnoreEmailsDomains
            // 
            this.grpIgnoreEmailsDomains.Controls.Add(this.txtMailIgnoreDomain);
            this.grpIgnoreEmailsDomains.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.grpIgnoreEmailsDomains.Location = new System.Drawing.Point(84, 252);
            this.grpIgnoreEmailsDomains.Name = "grpIgnoreEmailsDomains";
            this.grpIgnoreEmailsDomains.Size = new System.Drawing.Size(644, 108);
            this.grpIgnoreEmailsDomains.TabIndex = 422;
            this.grpIgnoreEmailsDomains.TabStop = false;
            this.grpIgnoreEmailsDomains.Text = "התעלם בשליחה מרשימת הדומיינים המופיעות ברשימה (יש להפריד בפסיק בן כתובת דומיין לכתובת דומיין)";
            // 
            // txtMailIgnoreDomain
            // 
            this.txtMailIgnoreDomain.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtMailIgnoreDomain.Location = new System.Drawing.Point(6, 25);
            this.txtMailIgnoreDomain.Multiline = true;
            this.txtMailIgnoreDomain.Name = "txtMailIgnoreDomain";
            this.txtMailIgnoreDomain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMailIgnoreDomain.Size = new System.Drawing.Size(632, 73);
            this.txtMailIgnoreDomain.TabIndex = 490;
            // 
            // grpIgnoreEmails
            // 
            this.grpIgnoreEmails.Controls.Add(this.txtMailIgnoreEmails);
            this.grpIgnoreEmails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.grpIgnoreEmails.Location = new System.Drawing.Point(84, 147);
            this.grpIgnoreEmails.Name = "grpIgnoreEmails";
            this.grpIgnoreEmails.Size = new System.Drawing.Size(644, 99);
            this.grpIgnoreEmails.TabIndex = 421;
            this.grpIgnoreEmails.TabStop = false;
            this.grpIgnoreEmails.Text = "התעלם בשליחה מכתובות הדואר המופיעות ברשימה (יש להפריד בפסיק בן כתובת דואר לכתובת דואר)";
            // 
            // txtMailIgnoreEmails
            // 
            this.txtMailIgnoreEmails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtMailIgnoreEmails.Location = new System.Drawing.Point(6, 19);
            this.txtMailIgnoreEmails.Multiline = true;
            this.txtMailIgnoreEmails.Name = "txtMailIgnoreEmails";
            this.txtMailIgnoreEmails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMailIgnoreEmails.Size = new System.Drawing.Size(632, 70);
            this.txtMailIgnoreEmails.TabIndex = 480;
            // 
            // grpSendMailVia
            // 
            this.grpSendMailVia.Controls.Add(this.btnSetupSMTP);
            this.grpSendMailVia.Controls.Add(this.rbSendMailViaSMTP);
            this.grpSendMailVia.Controls.Add(this.rbSendMailViaOutlook);
            this.grpSendMailVia.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.grpSendMailVia.Location = new System.Drawing.Point(24, 49);
            this.grpSendMailVia.Name = "grpSendMailVia";
            this.grpSendMailVia.Size = new System.Drawing.Size(384, 90);
            this.grpSendMailVia.TabIndex = 420;
            this.grpSendMailVia.TabStop = false;
            this.grpSendMailVia.Text = "אופן שליחת הדואר";
            // 
            // btnSetupSMTP
            // 
            this.btnSetupSMTP.BackColor = System.Drawing.Color.Transparent;
            this.btnSetupSMTP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSetupSMTP.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSetupSMTP.Image = ((System.Drawing.Image)(resources.GetObject("btnSetupSMTP.Image")));
            this.btnSetupSMTP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetupSMTP.Location = new System.Drawing.Point(49, 20);
            this.btnSetupSMTP.Name = "btnSetupSMTP";
            this.btnSetupSMTP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSetupSMTP.Size = new System.Drawing.Size(62, 56);
            this.btnSetupSMTP.TabIndex = 471;
            this.btnSetupSMTP.Text = "smtp";
            this.btnSetupSMTP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSetupSMTP.UseVisualStyleBackColor = false;
            this.btnSetupSMTP.Click += new System.EventHandler(this.btnTabs_Click);
            // 
            // rbSendMailViaSMTP
            // 
            this.rbSendMailViaSMTP.AutoSize = true;
            this.rbSendMailViaSMTP.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbSendMailViaSMTP.Location = new System.Drawing.Point(186, 52);
            this.rbSendMailViaSMTP.Name = "rbSendMailViaSMTP";
            this.rbSendMailViaSMTP.Size = new System.Drawing.Size(179, 23);
            this.rbSendMailViaSMTP.TabIndex = 470;
            this.rbSendMailViaSMTP.TabStop = true;
            this.rbSendMailViaSMTP.Text = "שירות SMTP (יש להגדיר) ";
            this.rbSendMailViaSMTP.UseVisualStyleBackColor = true;
            // 
            // rbSendMailViaOutlook
            // 
            this.rbSendMailViaOutlook.AutoSize = true;
            this.rbSendMailViaOutlook.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbSendMailViaOutlook.Location = new System.Drawing.Point(126, 25);
            this.rbSendMailViaOutlook.Name = "rbSendMailViaOutlook";
            this.rbSendMailViaOutlook.Size = new System.Drawing.Size(248, 23);
            this.rbSendMailViaOutlook.TabIndex = 460;
            this.rbSendMailViaOutlook.TabStop = true;
            this.rbSendMailViaOutlook.Text = "שלח באמצעות תכנת אאוטלוק  (365)";
            this.rbSendMailViaOutlook.UseVisualStyleBackColor = true;
            // 
            // grpEmailsSettings
            // 
            this.grpEmailsSettings.Controls.Add(this.lblFirstNumberOfEmails);
            this.grpEmailsSettings.Controls.Add(this.txtFirstNumberOfEmails);
            this.grpEmailsSettings.Controls.Add(this.rbSendToFirstNumberOfEmails);
            this.grpEmailsSettings.Controls.Add(this.rbSendToFirstEmailOnly);
            this.grpEmailsSettings.Controls.Add(this.rbSendToAllEmails);
            this.grpEmailsSettings.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.grpEmailsSettings.Location = new System.Drawing.Point(414, 49);
            this.grpEmailsSettings.Name = "grpEmailsSettings";
            this.grpEmailsSettings.Size = new System.Drawing.Size(314, 90);
            this.grpEmailsSettings.TabIndex = 419;
            this.grpEmailsSettings.TabStop = false;
            this.grpEmailsSettings.Text = "איתור כתובות דואר ושליחה במסמך";
            // 
            // lblFirstNumberOfEmails
            // 
            this.lblFirstNumberOfEmails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFirstNumberOfEmails.Location = new System.Drawing.Point(16, 64);
            this.lblFirstNumberOfEmails.Name = "lblFirstNumberOfEmails";
            this.lblFirstNumberOfEmails.Size = new System.Drawing.Size(133, 22);
            this.lblFirstNumberOfEmails.TabIndex = 35;
            this.lblFirstNumberOfEmails.Text = "המופיעים בהתאם לסדר הופעתם";
            // 
            // txtFirstNumberOfEmails
            // 
            this.txtFirstNumberOfEmails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtFirstNumberOfEmails.Location = new System.Drawing.Point(155, 61);
            this.txtFirstNumberOfEmails.Name = "txtFirstNumberOfEmails";
            this.txtFirstNumberOfEmails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFirstNumberOfEmails.Size = new System.Drawing.Size(49, 27);
            this.txtFirstNumberOfEmails.TabIndex = 450;
            // 
            // rbSendToFirstNumberOfEmails
            // 
            this.rbSendToFirstNumberOfEmails.AutoSize = true;
            this.rbSendToFirstNumberOfEmails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbSendToFirstNumberOfEmails.Location = new System.Drawing.Point(212, 64);
            this.rbSendToFirstNumberOfEmails.Name = "rbSendToFirstNumberOfEmails";
            this.rbSendToFirstNumberOfEmails.Size = new System.Drawing.Size(73, 23);
            this.rbSendToFirstNumberOfEmails.TabIndex = 440;
            this.rbSendToFirstNumberOfEmails.TabStop = true;
            this.rbSendToFirstNumberOfEmails.Text = "שלח ל -";
            this.rbSendToFirstNumberOfEmails.UseVisualStyleBackColor = true;
            // 
            // rbSendToFirstEmailOnly
            // 
            this.rbSendToFirstEmailOnly.AutoSize = true;
            this.rbSendToFirstEmailOnly.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbSendToFirstEmailOnly.Location = new System.Drawing.Point(84, 40);
            this.rbSendToFirstEmailOnly.Name = "rbSendToFirstEmailOnly";
            this.rbSendToFirstEmailOnly.Size = new System.Drawing.Size(219, 23);
            this.rbSendToFirstEmailOnly.TabIndex = 430;
            this.rbSendToFirstEmailOnly.TabStop = true;
            this.rbSendToFirstEmailOnly.Text = "שלח רק לכתובת המייל הראשונה";
            this.rbSendToFirstEmailOnly.UseVisualStyleBackColor = true;
            // 
            // rbSendToAllEmails
            // 
            this.rbSendToAllEmails.AutoSize = true;
            this.rbSendToAllEmails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbSendToAllEmails.Location = new System.Drawing.Point(79, 19);
            this.rbSendToAllEmails.Name = "rbSendToAllEmails";
            this.rbSendToAllEmails.Size = new System.Drawing.Size(226, 23);
            this.rbSendToAllEmails.TabIndex = 420;
            this.rbSendToAllEmails.TabStop = true;
            this.rbSendToAllEmails.Text = "שלח לכל כתובות הדואר המופיעים";
            this.rbSendToAllEmails.UseVisualStyleBackColor = true;
            // 
            // txtCC
            // 
            this.txtCC.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtCC.Location = new System.Drawing.Point(90, 14);
            this.txtCC.Name = "txtCC";
            this.txtCC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCC.Size = new System.Drawing.Size(458, 27);
            this.txtCC.TabIndex = 418;
            // 
            // chkSendCC
            // 
            this.chkSendCC.AutoSize = true;
            this.chkSendCC.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkSendCC.Location = new System.Drawing.Point(554, 15);
            this.chkSendCC.Name = "chkSendCC";
            this.chkSendCC.Size = new System.Drawing.Size(187, 23);
            this.chkSendCC.TabIndex = 417;
            this.chkSendCC.Text = "שלח העתק לכתובת הבאה:";
            this.chkSendCC.UseVisualStyleBackColor = true;
            // 
            // tabSchedguler
            // 
            this.tabSchedguler.BackColor = System.Drawing.SystemColors.Control;
            this.tabSchedguler.Controls.Add(this.panelExecProgramBatch);
            this.tabSchedguler.Controls.Add(this.lblSechedguleProgram);
            this.tabSchedguler.Controls.Add(this.lblTitleExecProgramBatch);
            this.tabSchedguler.Controls.Add(this.panelSchedguler);
            this.tabSchedguler.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabSchedguler.Location = new System.Drawing.Point(4, 28);
            this.tabSchedguler.Name = "tabSchedguler";
            this.tabSchedguler.Size = new System.Drawing.Size(859, 421);
            this.tabSchedguler.TabIndex = 3;
            this.tabSchedguler.Text = "הרצה/תזמון";
            // 
            // panelExecProgramBatch
            // 
            this.panelExecProgramBatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExecProgramBatch.Controls.Add(this.btnExecute);
            this.panelExecProgramBatch.Controls.Add(this.btnCopyToClipboard);
            this.panelExecProgramBatch.Controls.Add(this.txtBatchCommand);
            this.panelExecProgramBatch.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panelExecProgramBatch.Location = new System.Drawing.Point(99, 196);
            this.panelExecProgramBatch.Name = "panelExecProgramBatch";
            this.panelExecProgramBatch.Size = new System.Drawing.Size(645, 185);
            this.panelExecProgramBatch.TabIndex = 726;
            // 
            // btnExecute
            // 
            this.btnExecute.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnExecute.Image = ((System.Drawing.Image)(resources.GetObject("btnExecute.Image")));
            this.btnExecute.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExecute.Location = new System.Drawing.Point(13, 56);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(54, 61);
            this.btnExecute.TabIndex = 725;
            this.btnExecute.Text = "הרץ";
            this.btnExecute.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnCopyToClipboard.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyToClipboard.Image")));
            this.btnCopyToClipboard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCopyToClipboard.Location = new System.Drawing.Point(73, 56);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(66, 61);
            this.btnCopyToClipboard.TabIndex = 726;
            this.btnCopyToClipboard.Text = "העתק";
            this.btnCopyToClipboard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
            // 
            // txtBatchCommand
            // 
            this.txtBatchCommand.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtBatchCommand.Location = new System.Drawing.Point(148, 9);
            this.txtBatchCommand.Multiline = true;
            this.txtBatchCommand.Name = "txtBatchCommand";
            this.txtBatchCommand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBatchCommand.Size = new System.Drawing.Size(481, 163);
            this.txtBatchCommand.TabIndex = 724;
            // 
            // lblSechedguleProgram
            // 
            this.lblSechedguleProgram.AutoSize = true;
            this.lblSechedguleProgram.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSechedguleProgram.Location = new System.Drawing.Point(569, 7);
            this.lblSechedguleProgram.Name = "lblSechedguleProgram";
            this.lblSechedguleProgram.Size = new System.Drawing.Size(202, 19);
            this.lblSechedguleProgram.TabIndex = 725;
            this.lblSechedguleProgram.Text = "תזמון תכנה לעבוד באופן אוטמטי";
            // 
            // lblTitleExecProgramBatch
            // 
            this.lblTitleExecProgramBatch.AutoSize = true;
            this.lblTitleExecProgramBatch.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTitleExecProgramBatch.Location = new System.Drawing.Point(483, 164);
            this.lblTitleExecProgramBatch.Name = "lblTitleExecProgramBatch";
            this.lblTitleExecProgramBatch.Size = new System.Drawing.Size(294, 19);
            this.lblTitleExecProgramBatch.TabIndex = 724;
            this.lblTitleExecProgramBatch.Text = "דוגמא כיצד להריץ את התכנה דרך פקודה חיצונית";
            // 
            // panelSchedguler
            // 
            this.panelSchedguler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSchedguler.Controls.Add(this.btnAddToSchedguler);
            this.panelSchedguler.Controls.Add(this.lbl_every_5_60_seconds);
            this.panelSchedguler.Controls.Add(this.lbl_every_1_hour);
            this.panelSchedguler.Controls.Add(this.txtMinutes);
            this.panelSchedguler.Controls.Add(this.rbNoScedgule);
            this.panelSchedguler.Controls.Add(this.rbEveryMinute);
            this.panelSchedguler.Controls.Add(this.cmbDaily);
            this.panelSchedguler.Controls.Add(this.rbDailyTask);
            this.panelSchedguler.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panelSchedguler.Location = new System.Drawing.Point(99, 34);
            this.panelSchedguler.Name = "panelSchedguler";
            this.panelSchedguler.Size = new System.Drawing.Size(645, 114);
            this.panelSchedguler.TabIndex = 24;
            // 
            // btnAddToSchedguler
            // 
            this.btnAddToSchedguler.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnAddToSchedguler.Image = ((System.Drawing.Image)(resources.GetObject("btnAddToSchedguler.Image")));
            this.btnAddToSchedguler.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddToSchedguler.Location = new System.Drawing.Point(13, 13);
            this.btnAddToSchedguler.Name = "btnAddToSchedguler";
            this.btnAddToSchedguler.Size = new System.Drawing.Size(78, 63);
            this.btnAddToSchedguler.TabIndex = 841;
            this.btnAddToSchedguler.Text = "תזמן ריצה";
            this.btnAddToSchedguler.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddToSchedguler.UseVisualStyleBackColor = true;
            this.btnAddToSchedguler.Click += new System.EventHandler(this.btnAddToSchedguler_Click);
            // 
            // lbl_every_5_60_seconds
            // 
            this.lbl_every_5_60_seconds.AutoSize = true;
            this.lbl_every_5_60_seconds.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_every_5_60_seconds.Location = new System.Drawing.Point(242, 50);
            this.lbl_every_5_60_seconds.Name = "lbl_every_5_60_seconds";
            this.lbl_every_5_60_seconds.Size = new System.Drawing.Size(102, 19);
            this.lbl_every_5_60_seconds.TabIndex = 28;
            this.lbl_every_5_60_seconds.Text = "בין 1 ל 60 דקןת";
            // 
            // lbl_every_1_hour
            // 
            this.lbl_every_1_hour.AutoSize = true;
            this.lbl_every_1_hour.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_every_1_hour.Location = new System.Drawing.Point(203, 18);
            this.lbl_every_1_hour.Name = "lbl_every_1_hour";
            this.lbl_every_1_hour.Size = new System.Drawing.Size(147, 19);
            this.lbl_every_1_hour.TabIndex = 27;
            this.lbl_every_1_hour.Text = "שעה עגולה (בין 1 ל 23)";
            // 
            // txtMinutes
            // 
            this.txtMinutes.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtMinutes.Location = new System.Drawing.Point(348, 44);
            this.txtMinutes.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.txtMinutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtMinutes.Name = "txtMinutes";
            this.txtMinutes.Size = new System.Drawing.Size(58, 27);
            this.txtMinutes.TabIndex = 825;
            this.txtMinutes.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // rbNoScedgule
            // 
            this.rbNoScedgule.AutoSize = true;
            this.rbNoScedgule.Checked = true;
            this.rbNoScedgule.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbNoScedgule.Location = new System.Drawing.Point(542, 75);
            this.rbNoScedgule.Name = "rbNoScedgule";
            this.rbNoScedgule.Size = new System.Drawing.Size(87, 23);
            this.rbNoScedgule.TabIndex = 820;
            this.rbNoScedgule.TabStop = true;
            this.rbNoScedgule.Text = "בטל תזמון";
            this.rbNoScedgule.UseVisualStyleBackColor = true;
            // 
            // rbEveryMinute
            // 
            this.rbEveryMinute.AutoSize = true;
            this.rbEveryMinute.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbEveryMinute.Location = new System.Drawing.Point(452, 44);
            this.rbEveryMinute.Name = "rbEveryMinute";
            this.rbEveryMinute.Size = new System.Drawing.Size(191, 23);
            this.rbEveryMinute.TabIndex = 810;
            this.rbEveryMinute.TabStop = true;
            this.rbEveryMinute.Text = "הפעל כל כמה דקות בכל יום";
            this.rbEveryMinute.UseVisualStyleBackColor = true;
            // 
            // cmbDaily
            // 
            this.cmbDaily.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmbDaily.FormattingEnabled = true;
            this.cmbDaily.Location = new System.Drawing.Point(347, 12);
            this.cmbDaily.Name = "cmbDaily";
            this.cmbDaily.Size = new System.Drawing.Size(58, 27);
            this.cmbDaily.TabIndex = 815;
            // 
            // rbDailyTask
            // 
            this.rbDailyTask.AutoSize = true;
            this.rbDailyTask.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbDailyTask.Location = new System.Drawing.Point(420, 12);
            this.rbDailyTask.Name = "rbDailyTask";
            this.rbDailyTask.Size = new System.Drawing.Size(225, 23);
            this.rbDailyTask.TabIndex = 800;
            this.rbDailyTask.TabStop = true;
            this.rbDailyTask.Text = "הפעל כל יום בשעה מוגדרת מראש";
            this.rbDailyTask.UseVisualStyleBackColor = true;
            // 
            // tabSMTP
            // 
            this.tabSMTP.BackColor = System.Drawing.SystemColors.Control;
            this.tabSMTP.Controls.Add(this.grpMail);
            this.tabSMTP.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabSMTP.Location = new System.Drawing.Point(4, 28);
            this.tabSMTP.Name = "tabSMTP";
            this.tabSMTP.Padding = new System.Windows.Forms.Padding(3);
            this.tabSMTP.Size = new System.Drawing.Size(859, 421);
            this.tabSMTP.TabIndex = 5;
            this.tabSMTP.Text = "SMTP";
            // 
            // grpMail
            // 
            this.grpMail.Controls.Add(this.lblApiKey);
            this.grpMail.Controls.Add(this.txtApiKey);
            this.grpMail.Controls.Add(this.lblUseSendGrid);
            this.grpMail.Controls.Add(this.chkSendGrid);
            this.grpMail.Controls.Add(this.btnTestSMTP);
            this.grpMail.Controls.Add(this.txtFromName);
            this.grpMail.Controls.Add(this.lblFromName);
            this.grpMail.Controls.Add(this.lblEnableSSL);
            this.grpMail.Controls.Add(this.chkSSL);
            this.grpMail.Controls.Add(this.txtPort);
            this.grpMail.Controls.Add(this.lblPort);
            this.grpMail.Controls.Add(this.txtServer);
            this.grpMail.Controls.Add(this.lblServer);
            this.grpMail.Controls.Add(this.txtPassword);
            this.grpMail.Controls.Add(this.lblPassword);
            this.grpMail.Controls.Add(this.lblUserName);
            this.grpMail.Controls.Add(this.txtUserName);
            this.grpMail.Controls.Add(this.txtTo);
            this.grpMail.Controls.Add(this.lblFromAddress);
            this.grpMail.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.grpMail.Location = new System.Drawing.Point(12, 7);
            this.grpMail.Name = "grpMail";
            this.grpMail.Size = new System.Drawing.Size(667, 374);
            this.grpMail.TabIndex = 7;
            this.grpMail.TabStop = false;
            this.grpMail.Text = "הגדרות שליחת דואר באמצעות פרוטוקול SMTP";
            // 
            // lblApiKey
            // 
            this.lblApiKey.AutoSize = true;
            this.lblApiKey.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblApiKey.Location = new System.Drawing.Point(543, 256);
            this.lblApiKey.Name = "lblApiKey";
            this.lblApiKey.Size = new System.Drawing.Size(81, 19);
            this.lblApiKey.TabIndex = 585;
            this.lblApiKey.Text = "מפתח (API)";
            // 
            // txtApiKey
            // 
            this.txtApiKey.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtApiKey.Location = new System.Drawing.Point(13, 254);
            this.txtApiKey.Name = "txtApiKey";
            this.txtApiKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtApiKey.Size = new System.Drawing.Size(514, 27);
            this.txtApiKey.TabIndex = 584;
            // 
            // lblUseSendGrid
            // 
            this.lblUseSendGrid.AutoSize = true;
            this.lblUseSendGrid.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblUseSendGrid.Location = new System.Drawing.Point(208, 292);
            this.lblUseSendGrid.Name = "lblUseSendGrid";
            this.lblUseSendGrid.Size = new System.Drawing.Size(67, 19);
            this.lblUseSendGrid.TabIndex = 582;
            this.lblUseSendGrid.Text = "SendGrid";
            // 
            // chkSendGrid
            // 
            this.chkSendGrid.AutoSize = true;
            this.chkSendGrid.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkSendGrid.Location = new System.Drawing.Point(291, 297);
            this.chkSendGrid.Name = "chkSendGrid";
            this.chkSendGrid.Size = new System.Drawing.Size(15, 14);
            this.chkSendGrid.TabIndex = 583;
            this.chkSendGrid.UseVisualStyleBackColor = true;
            this.chkSendGrid.CheckedChanged += new System.EventHandler(this.chkSendGrid_CheckedChanged);
            // 
            // btnTestSMTP
            // 
            this.btnTestSMTP.BackColor = System.Drawing.Color.Transparent;
            this.btnTestSMTP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTestSMTP.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnTestSMTP.Image = ((System.Drawing.Image)(resources.GetObject("btnTestSMTP.Image")));
            this.btnTestSMTP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTestSMTP.Location = new System.Drawing.Point(13, 292);
            this.btnTestSMTP.Name = "btnTestSMTP";
            this.btnTestSMTP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnTestSMTP.Size = new System.Drawing.Size(70, 59);
            this.btnTestSMTP.TabIndex = 581;
            this.btnTestSMTP.Text = "בדוק";
            this.btnTestSMTP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTestSMTP.UseVisualStyleBackColor = false;
            this.btnTestSMTP.Click += new System.EventHandler(this.btnTestSMTP_Click);
            // 
            // txtFromName
            // 
            this.txtFromName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtFromName.Location = new System.Drawing.Point(13, 35);
            this.txtFromName.Name = "txtFromName";
            this.txtFromName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFromName.Size = new System.Drawing.Size(514, 27);
            this.txtFromName.TabIndex = 500;
            // 
            // lblFromName
            // 
            this.lblFromName.AutoSize = true;
            this.lblFromName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFromName.Location = new System.Drawing.Point(550, 38);
            this.lblFromName.Name = "lblFromName";
            this.lblFromName.Size = new System.Drawing.Size(114, 19);
            this.lblFromName.TabIndex = 36;
            this.lblFromName.Text = "תצוגת שם השולח";
            // 
            // lblEnableSSL
            // 
            this.lblEnableSSL.AutoSize = true;
            this.lblEnableSSL.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblEnableSSL.Location = new System.Drawing.Point(329, 294);
            this.lblEnableSSL.Name = "lblEnableSSL";
            this.lblEnableSSL.Size = new System.Drawing.Size(30, 19);
            this.lblEnableSSL.TabIndex = 13;
            this.lblEnableSSL.Text = "SSL";
            // 
            // chkSSL
            // 
            this.chkSSL.AutoSize = true;
            this.chkSSL.Checked = true;
            this.chkSSL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSSL.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkSSL.Location = new System.Drawing.Point(368, 299);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Size = new System.Drawing.Size(15, 14);
            this.chkSSL.TabIndex = 560;
            this.chkSSL.UseVisualStyleBackColor = true;
            // 
            // txtPort
            // 
            this.txtPort.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtPort.Location = new System.Drawing.Point(13, 219);
            this.txtPort.Name = "txtPort";
            this.txtPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPort.Size = new System.Drawing.Size(514, 27);
            this.txtPort.TabIndex = 550;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPort.Location = new System.Drawing.Point(546, 222);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(43, 19);
            this.lblPort.TabIndex = 10;
            this.lblPort.Text = "יציאה";
            // 
            // txtServer
            // 
            this.txtServer.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtServer.Location = new System.Drawing.Point(13, 180);
            this.txtServer.Name = "txtServer";
            this.txtServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtServer.Size = new System.Drawing.Size(514, 27);
            this.txtServer.TabIndex = 540;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblServer.Location = new System.Drawing.Point(550, 183);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(89, 19);
            this.lblServer.TabIndex = 7;
            this.lblServer.Text = "כתובת השרת";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtPassword.Location = new System.Drawing.Point(13, 142);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassword.Size = new System.Drawing.Size(514, 27);
            this.txtPassword.TabIndex = 530;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPassword.Location = new System.Drawing.Point(550, 145);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(49, 19);
            this.lblPassword.TabIndex = 7;
            this.lblPassword.Text = "סיסמה";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblUserName.Location = new System.Drawing.Point(550, 110);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(92, 19);
            this.lblUserName.TabIndex = 6;
            this.lblUserName.Text = "שם המשתמש";
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtUserName.Location = new System.Drawing.Point(13, 107);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUserName.Size = new System.Drawing.Size(514, 27);
            this.txtUserName.TabIndex = 520;
            // 
            // txtTo
            // 
            this.txtTo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtTo.Location = new System.Drawing.Point(13, 70);
            this.txtTo.Name = "txtTo";
            this.txtTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTo.Size = new System.Drawing.Size(514, 27);
            this.txtTo.TabIndex = 510;
            // 
            // lblFromAddress
            // 
            this.lblFromAddress.AutoSize = true;
            this.lblFromAddress.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFromAddress.Location = new System.Drawing.Point(550, 73);
            this.lblFromAddress.Name = "lblFromAddress";
            this.lblFromAddress.Size = new System.Drawing.Size(81, 19);
            this.lblFromAddress.TabIndex = 2;
            this.lblFromAddress.Text = "שלח דואר ל-";
            // 
            // tabService
            // 
            this.tabService.BackColor = System.Drawing.SystemColors.Control;
            this.tabService.Controls.Add(this.txtServiceInterval);
            this.tabService.Controls.Add(this.lblServiceInterval);
            this.tabService.Controls.Add(this.txtServicePath);
            this.tabService.Controls.Add(this.lblServicePath);
            this.tabService.Controls.Add(this.btnGetServiceStatus);
            this.tabService.Controls.Add(this.btnStopService);
            this.tabService.Controls.Add(this.btnStartService);
            this.tabService.Controls.Add(this.lblServiceStatus);
            this.tabService.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabService.Location = new System.Drawing.Point(4, 28);
            this.tabService.Name = "tabService";
            this.tabService.Padding = new System.Windows.Forms.Padding(3);
            this.tabService.Size = new System.Drawing.Size(859, 421);
            this.tabService.TabIndex = 1;
            this.tabService.Text = "שירות";
            // 
            // txtServiceInterval
            // 
            this.txtServiceInterval.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtServiceInterval.Location = new System.Drawing.Point(628, 244);
            this.txtServiceInterval.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.txtServiceInterval.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.txtServiceInterval.Name = "txtServiceInterval";
            this.txtServiceInterval.Size = new System.Drawing.Size(120, 27);
            this.txtServiceInterval.TabIndex = 735;
            this.txtServiceInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtServiceInterval.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblServiceInterval
            // 
            this.lblServiceInterval.AutoSize = true;
            this.lblServiceInterval.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblServiceInterval.Location = new System.Drawing.Point(462, 205);
            this.lblServiceInterval.Name = "lblServiceInterval";
            this.lblServiceInterval.Size = new System.Drawing.Size(234, 19);
            this.lblServiceInterval.TabIndex = 734;
            this.lblServiceInterval.Text = "כל כמה זמן להריץ את השירות (שניות)";
            this.lblServiceInterval.UseWaitCursor = true;
            // 
            // txtServicePath
            // 
            this.txtServicePath.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtServicePath.Location = new System.Drawing.Point(82, 111);
            this.txtServicePath.Multiline = true;
            this.txtServicePath.Name = "txtServicePath";
            this.txtServicePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtServicePath.Size = new System.Drawing.Size(666, 73);
            this.txtServicePath.TabIndex = 733;
            // 
            // lblServicePath
            // 
            this.lblServicePath.AutoSize = true;
            this.lblServicePath.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblServicePath.Location = new System.Drawing.Point(404, 75);
            this.lblServicePath.Name = "lblServicePath";
            this.lblServicePath.Size = new System.Drawing.Size(282, 19);
            this.lblServicePath.TabIndex = 732;
            this.lblServicePath.Text = "תיקיית התקנת השירות ותוכנת החתימה ברצף";
            this.lblServicePath.UseWaitCursor = true;
            // 
            // btnGetServiceStatus
            // 
            this.btnGetServiceStatus.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnGetServiceStatus.Image = ((System.Drawing.Image)(resources.GetObject("btnGetServiceStatus.Image")));
            this.btnGetServiceStatus.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGetServiceStatus.Location = new System.Drawing.Point(373, 291);
            this.btnGetServiceStatus.Name = "btnGetServiceStatus";
            this.btnGetServiceStatus.Size = new System.Drawing.Size(83, 83);
            this.btnGetServiceStatus.TabIndex = 731;
            this.btnGetServiceStatus.Text = "רענן";
            this.btnGetServiceStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGetServiceStatus.UseVisualStyleBackColor = true;
            this.btnGetServiceStatus.Click += new System.EventHandler(this.btnGetServiceStatus_Click);
            // 
            // btnStopService
            // 
            this.btnStopService.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnStopService.Image = ((System.Drawing.Image)(resources.GetObject("btnStopService.Image")));
            this.btnStopService.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStopService.Location = new System.Drawing.Point(284, 291);
            this.btnStopService.Name = "btnStopService";
            this.btnStopService.Size = new System.Drawing.Size(83, 83);
            this.btnStopService.TabIndex = 730;
            this.btnStopService.Text = "עצור";
            this.btnStopService.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStopService.UseVisualStyleBackColor = true;
            this.btnStopService.Click += new System.EventHandler(this.btnStopService_Click);
            // 
            // btnStartService
            // 
            this.btnStartService.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnStartService.Image = ((System.Drawing.Image)(resources.GetObject("btnStartService.Image")));
            this.btnStartService.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStartService.Location = new System.Drawing.Point(462, 291);
            this.btnStartService.Name = "btnStartService";
            this.btnStartService.Size = new System.Drawing.Size(83, 83);
            this.btnStartService.TabIndex = 729;
            this.btnStartService.Text = "התחל";
            this.btnStartService.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStartService.UseVisualStyleBackColor = true;
            this.btnStartService.Click += new System.EventHandler(this.btnStartService_Click);
            // 
            // lblServiceStatus
            // 
            this.lblServiceStatus.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblServiceStatus.Location = new System.Drawing.Point(82, 22);
            this.lblServiceStatus.Name = "lblServiceStatus";
            this.lblServiceStatus.Size = new System.Drawing.Size(672, 35);
            this.lblServiceStatus.TabIndex = 728;
            this.lblServiceStatus.Text = "סטטוס שירות: ";
            this.lblServiceStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(413, 357);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSave.Size = new System.Drawing.Size(89, 81);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "שמור הגדרוות";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // chkSubFoldersDeleteSource
            // 
            this.chkSubFoldersDeleteSource.AutoSize = true;
            this.chkSubFoldersDeleteSource.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkSubFoldersDeleteSource.Location = new System.Drawing.Point(649, 329);
            this.chkSubFoldersDeleteSource.Name = "chkSubFoldersDeleteSource";
            this.chkSubFoldersDeleteSource.Size = new System.Drawing.Size(175, 23);
            this.chkSubFoldersDeleteSource.TabIndex = 331;
            this.chkSubFoldersDeleteSource.Text = "מחק תיקיות רשת (מקור)";
            this.chkSubFoldersDeleteSource.UseVisualStyleBackColor = true;
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(864, 635);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.btnService);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.btnSchedgule);
            this.Controls.Add(this.btnFolder);
            this.Controls.Add(this.panelTopWelcome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "מסך הגדרות (כותרת דינמית מהאפליקציה)";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.panelTopWelcome.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.tabFolder.ResumeLayout(false);
            this.tabFolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FileSizeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileSizeMin)).EndInit();
            this.tabEmail.ResumeLayout(false);
            this.tabEmail.PerformLayout();
            this.grpIgnoreEmailsDomains.ResumeLayout(false);
            this.grpIgnoreEmailsDomains.PerformLayout();
            this.grpIgnoreEmails.ResumeLayout(false);
            this.grpIgnoreEmails.PerformLayout();
            this.grpSendMailVia.ResumeLayout(false);
            this.grpSendMailVia.PerformLayout();
            this.grpEmailsSettings.ResumeLayout(false);
            this.grpEmailsSettings.PerformLayout();
            this.tabSchedguler.ResumeLayout(false);
            this.tabSchedguler.PerformLayout();
            this.panelExecProgramBatch.ResumeLayout(false);
            this.panelExecProgramBatch.PerformLayout();
            this.panelSchedguler.ResumeLayout(false);
            this.panelSchedguler.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutes)).EndInit();
            this.tabSMTP.ResumeLayout(false);
            this.grpMail.ResumeLayout(false);
            this.grpMail.PerformLayout();
            this.tabService.ResumeLayout(false);
            this.tabService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceInterval)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTopWelcome;
        private System.Windows.Forms.Label lblWelcome;
        public System.Windows.Forms.Button btnFolder;
        public System.Windows.Forms.Button btnSchedgule;
        public System.Windows.Forms.Button btnEmail;
        public System.Windows.Forms.Button btnService;
        private System.Windows.Forms.TabPage tabService;
        private System.Windows.Forms.TabPage tabEmail;
        private System.Windows.Forms.TabPage tabSchedguler;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabFolder;
        private System.Windows.Forms.TabPage tabSMTP;
        private System.Windows.Forms.GroupBox grpMail;
        private System.Windows.Forms.TextBox txtFromName;
        private System.Windows.Forms.Label lblFromName;
        private System.Windows.Forms.Label lblEnableSSL;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Button btnTestSMTP;
        private System.Windows.Forms.CheckBox chkSendMail;
        private System.Windows.Forms.CheckBox chkSignAgainSignedDocuments;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAddProfile;
        private System.Windows.Forms.CheckBox chkProfileActive;
        private System.Windows.Forms.TextBox txtSmartCardDetails;
        private System.Windows.Forms.Label lblCardDetails;
        private System.Windows.Forms.ComboBox cmbSmartCard;
        private System.Windows.Forms.Label lblSmartCard;
        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.ComboBox cmbProfile;
        private System.Windows.Forms.Button btnSentOpen;
        private System.Windows.Forms.Button btnSentDir;
        private System.Windows.Forms.Button btnNotSentDirOpen;
        private System.Windows.Forms.Button btnNotSentDir;
        private System.Windows.Forms.Button btnNotSignedDirOpen;
        private System.Windows.Forms.Button btnNotSignedDir;
        private System.Windows.Forms.Button btnTargetDirOpen;
        private System.Windows.Forms.Button btnSourceDirOpen;
        private System.Windows.Forms.Button btnTargetDir;
        private System.Windows.Forms.Button btnSourceDir;
        private System.Windows.Forms.TextBox txtSent;
        private System.Windows.Forms.Label lblSentDir;
        private System.Windows.Forms.TextBox txtNotSent;
        private System.Windows.Forms.Label lblNotSentDir;
        private System.Windows.Forms.TextBox txtNotSigned;
        private System.Windows.Forms.Label lblNotSignedDir;
        private System.Windows.Forms.TextBox txtTargetDir;
        private System.Windows.Forms.Label lblTargetDir;
        private System.Windows.Forms.TextBox txtSourceDir;
        private System.Windows.Forms.Label lblSouceDir;
        private System.Windows.Forms.GroupBox grpIgnoreEmailsDomains;
        private System.Windows.Forms.TextBox txtMailIgnoreDomain;
        private System.Windows.Forms.GroupBox grpIgnoreEmails;
        private System.Windows.Forms.TextBox txtMailIgnoreEmails;
        private System.Windows.Forms.GroupBox grpSendMailVia;
        private System.Windows.Forms.RadioButton rbSendMailViaSMTP;
        private System.Windows.Forms.RadioButton rbSendMailViaOutlook;
        private System.Windows.Forms.GroupBox grpEmailsSettings;
        private System.Windows.Forms.Label lblFirstNumberOfEmails;
        private System.Windows.Forms.TextBox txtFirstNumberOfEmails;
        private System.Windows.Forms.RadioButton rbSendToFirstNumberOfEmails;
        private System.Windows.Forms.RadioButton rbSendToFirstEmailOnly;
        private System.Windows.Forms.RadioButton rbSendToAllEmails;
        private System.Windows.Forms.TextBox txtCC;
        private System.Windows.Forms.CheckBox chkSendCC;
        private System.Windows.Forms.Button btnAddToSchedguler;
        private System.Windows.Forms.Panel panelSchedguler;
        private System.Windows.Forms.Label lbl_every_5_60_seconds;
        private System.Windows.Forms.Label lbl_every_1_hour;
        private System.Windows.Forms.NumericUpDown txtMinutes;
        private System.Windows.Forms.RadioButton rbNoScedgule;
        private System.Windows.Forms.RadioButton rbEveryMinute;
        private System.Windows.Forms.ComboBox cmbDaily;
        private System.Windows.Forms.RadioButton rbDailyTask;
        private System.Windows.Forms.Label lblSechedguleProgram;
        private System.Windows.Forms.Label lblTitleExecProgramBatch;
        private System.Windows.Forms.Panel panelExecProgramBatch;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Button btnCopyToClipboard;
        private System.Windows.Forms.TextBox txtBatchCommand;
        private System.Windows.Forms.Button btnGetServiceStatus;
        private System.Windows.Forms.Button btnStopService;
        private System.Windows.Forms.Button btnStartService;
        private System.Windows.Forms.Label lblServiceStatus;
        private System.Windows.Forms.NumericUpDown txtServiceInterval;
        private System.Windows.Forms.Label lblServiceInterval;
        private System.Windows.Forms.TextBox txtServicePath;
        private System.Windows.Forms.Label lblServicePath;
        private System.Windows.Forms.Button btnSetupSMTP;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkSaveFileInSourceDir;
        private System.Windows.Forms.CheckBox chkMoveFilesNotInRange;
        private System.Windows.Forms.NumericUpDown FileSizeMax;
        private System.Windows.Forms.NumericUpDown FileSizeMin;
        private System.Windows.Forms.Label lblFileSizeMax;
        private System.Windows.Forms.Label lblFileSizeMin;
        private System.Windows.Forms.Button btnLogsDirOpen;
        private System.Windows.Forms.Button btnLogsDir;
        private System.Windows.Forms.TextBox txtLogsDir;
        private System.Windows.Forms.Label lblLogs;
        private System.Windows.Forms.CheckBox chkSubFolders;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.Label llblKB;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.Label lblFromAddress;
        private System.Windows.Forms.Label lblUseSendGrid;
        private System.Windows.Forms.CheckBox chkSendGrid;
        private System.Windows.Forms.Label lblApiKey;
        private System.Windows.Forms.TextBox txtApiKey;
        private System.Windows.Forms.CheckBox chkUseNetworkDrive;
        private System.Windows.Forms.TextBox txtNetworkDriveUser;
        private System.Windows.Forms.TextBox txtNetworkDrivePassword;
        private System.Windows.Forms.Label lblNetworkDriveUser;
        private System.Windows.Forms.Label lblNetworkDrivePassword;
        private System.Windows.Forms.CheckBox chkSubFoldersDeleteSource;
    }
}
