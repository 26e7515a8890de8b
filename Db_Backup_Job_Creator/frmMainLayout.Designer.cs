namespace Db_Backup_Job_Creator
{
    partial class frmMainLayout
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainLayout));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pbcheckdest = new System.Windows.Forms.PictureBox();
            this.pbDestTest = new System.Windows.Forms.PictureBox();
            this.lblRemoteDestinationAddress = new System.Windows.Forms.Label();
            this.txtFilePass = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtRemoteDestinationAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLimited = new System.Windows.Forms.Label();
            this.cmbRepeat = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btnExitEdit = new System.Windows.Forms.Button();
            this.cmbTaskGroups = new System.Windows.Forms.ComboBox();
            this.btnEditTask = new System.Windows.Forms.Button();
            this.gbpWeekDay = new System.Windows.Forms.GroupBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.chkWednesday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTaskName = new System.Windows.Forms.TextBox();
            this.cmbEditFrequency = new System.Windows.Forms.ComboBox();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gpbFrequency = new System.Windows.Forms.GroupBox();
            this.btnBlackList = new System.Windows.Forms.Button();
            this.gbpTransferType = new System.Windows.Forms.GroupBox();
            this.rbTransferAllFileDif = new System.Windows.Forms.RadioButton();
            this.rbTransferFileToday = new System.Windows.Forms.RadioButton();
            this.rbTransferYseterdayFile = new System.Windows.Forms.RadioButton();
            this.rbTransferLastFile = new System.Windows.Forms.RadioButton();
            this.rbTransferAllFile = new System.Windows.Forms.RadioButton();
            this.ChSendBackupWithEmail = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gbpFrequency = new System.Windows.Forms.GroupBox();
            this.chkFrequencyRecursFri = new System.Windows.Forms.CheckBox();
            this.chkFrequencyRecursTue = new System.Windows.Forms.CheckBox();
            this.chkFrequencyRecursMon = new System.Windows.Forms.CheckBox();
            this.chkFrequencyRecursSat = new System.Windows.Forms.CheckBox();
            this.chkFrequencyRecursWed = new System.Windows.Forms.CheckBox();
            this.chkFrequencyRecursSun = new System.Windows.Forms.CheckBox();
            this.chkFrequencyRecursThu = new System.Windows.Forms.CheckBox();
            this.pbSourceTest = new System.Windows.Forms.PictureBox();
            this.pbStartTest = new System.Windows.Forms.PictureBox();
            this.dtpBackUptime = new System.Windows.Forms.DateTimePicker();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdoCopy = new System.Windows.Forms.RadioButton();
            this.rdoCut = new System.Windows.Forms.RadioButton();
            this.rbFile = new System.Windows.Forms.RadioButton();
            this.rbDatabase = new System.Windows.Forms.RadioButton();
            this.btnSelectDatabase = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.txtRemoteSourceAddress = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblMinVolumeToolTip = new System.Windows.Forms.Label();
            this.lblMaxFileToolTip = new System.Windows.Forms.Label();
            this.lblNameStar = new System.Windows.Forms.Label();
            this.txtMinValume = new System.Windows.Forms.TextBox();
            this.txtLimitCount = new System.Windows.Forms.TextBox();
            this.lblMinVolume = new System.Windows.Forms.Label();
            this.lblMaxFile = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAccurency = new System.Windows.Forms.Label();
            this.tb_backupname = new System.Windows.Forms.TextBox();
            this.cmbBackUpType = new System.Windows.Forms.ComboBox();
            this.cmbFrequencyOccurs = new System.Windows.Forms.ComboBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btn_jobs = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lblMegaUploadStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnMegaUploadSetting = new System.Windows.Forms.PictureBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblArvanStatus = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnArvanSetting = new System.Windows.Forms.PictureBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblOneDriveStatus = new System.Windows.Forms.Label();
            this.btnOneDriveSetting = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblGoogleDriveStatus = new System.Windows.Forms.Label();
            this.btnGoogleDriveSetting = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblDropboxStatus = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblFtpStatus = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.btnFtpSetting = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMaxMobileToolTip = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.dgvSmsList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobileNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblEmailMaxToolTip = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.dgvEmailList = new System.Windows.Forms.DataGridView();
            this.tt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmailAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button5 = new System.Windows.Forms.Button();
            this.btnFinal = new System.Windows.Forms.Button();
            this.dgvBackUpList = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackUpType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Backup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackUpTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loadingPic = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcheckdest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDestTest)).BeginInit();
            this.gbpWeekDay.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gpbFrequency.SuspendLayout();
            this.gbpTransferType.SuspendLayout();
            this.gbpFrequency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSourceTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartTest)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMegaUploadSetting)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnArvanSetting)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOneDriveSetting)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoogleDriveSetting)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFtpSetting)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsList)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackUpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPic)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(801, 498);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(793, 471);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "1 - تنظیمات مقصد";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.lblLimited);
            this.groupBox2.Controls.Add(this.cmbRepeat);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.btnExitEdit);
            this.groupBox2.Controls.Add(this.cmbTaskGroups);
            this.groupBox2.Controls.Add(this.btnEditTask);
            this.groupBox2.Controls.Add(this.gbpWeekDay);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtTaskName);
            this.groupBox2.Controls.Add(this.cmbEditFrequency);
            this.groupBox2.Controls.Add(this.dtpTime);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Location = new System.Drawing.Point(119, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(667, 428);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ایجاد وظیفه";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label2.Location = new System.Drawing.Point(338, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 13);
            this.label2.TabIndex = 503;
            this.label2.Text = "( تنها استفاده از حروف انگلیسی مجاز می باشد )";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.pbcheckdest);
            this.groupBox7.Controls.Add(this.pbDestTest);
            this.groupBox7.Controls.Add(this.lblRemoteDestinationAddress);
            this.groupBox7.Controls.Add(this.txtFilePass);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.txtRemoteDestinationAddress);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Location = new System.Drawing.Point(11, 249);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(647, 121);
            this.groupBox7.TabIndex = 19;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "مسیر مقصد";
            // 
            // pbcheckdest
            // 
            this.pbcheckdest.Image = global::Db_Backup_Job_Creator.Properties.Resources.checkpic;
            this.pbcheckdest.Location = new System.Drawing.Point(499, 31);
            this.pbcheckdest.Name = "pbcheckdest";
            this.pbcheckdest.Size = new System.Drawing.Size(21, 19);
            this.pbcheckdest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbcheckdest.TabIndex = 503;
            this.pbcheckdest.TabStop = false;
            this.pbcheckdest.Click += new System.EventHandler(this.pbcheckdest_Click);
            // 
            // pbDestTest
            // 
            this.pbDestTest.Image = global::Db_Backup_Job_Creator.Properties.Resources.plus;
            this.pbDestTest.Location = new System.Drawing.Point(2, 30);
            this.pbDestTest.Name = "pbDestTest";
            this.pbDestTest.Size = new System.Drawing.Size(21, 18);
            this.pbDestTest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDestTest.TabIndex = 503;
            this.pbDestTest.TabStop = false;
            this.pbDestTest.Click += new System.EventHandler(this.pbDestTest_Click);
            // 
            // lblRemoteDestinationAddress
            // 
            this.lblRemoteDestinationAddress.AutoSize = true;
            this.lblRemoteDestinationAddress.Location = new System.Drawing.Point(537, 31);
            this.lblRemoteDestinationAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemoteDestinationAddress.Name = "lblRemoteDestinationAddress";
            this.lblRemoteDestinationAddress.Size = new System.Drawing.Size(98, 14);
            this.lblRemoteDestinationAddress.TabIndex = 19;
            this.lblRemoteDestinationAddress.Text = "آدرس پوشه مقصد";
            // 
            // txtFilePass
            // 
            this.txtFilePass.Location = new System.Drawing.Point(24, 75);
            this.txtFilePass.Name = "txtFilePass";
            this.txtFilePass.PasswordChar = '*';
            this.txtFilePass.Size = new System.Drawing.Size(475, 22);
            this.txtFilePass.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(525, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(12, 10);
            this.label20.TabIndex = 4;
            this.label20.Text = "*";
            // 
            // txtRemoteDestinationAddress
            // 
            this.txtRemoteDestinationAddress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemoteDestinationAddress.Location = new System.Drawing.Point(24, 29);
            this.txtRemoteDestinationAddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtRemoteDestinationAddress.Multiline = true;
            this.txtRemoteDestinationAddress.Name = "txtRemoteDestinationAddress";
            this.txtRemoteDestinationAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemoteDestinationAddress.Size = new System.Drawing.Size(475, 22);
            this.txtRemoteDestinationAddress.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(553, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "کلمه عبور فایل";
            // 
            // lblLimited
            // 
            this.lblLimited.AutoSize = true;
            this.lblLimited.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblLimited.ForeColor = System.Drawing.Color.Red;
            this.lblLimited.Location = new System.Drawing.Point(313, 143);
            this.lblLimited.Name = "lblLimited";
            this.lblLimited.Size = new System.Drawing.Size(112, 12);
            this.lblLimited.TabIndex = 41;
            this.lblLimited.Text = "فعال در نسخه اختصاصی";
            this.lblLimited.Visible = false;
            // 
            // cmbRepeat
            // 
            this.cmbRepeat.FormattingEnabled = true;
            this.cmbRepeat.Items.AddRange(new object[] {
            "بدون تکرار",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbRepeat.Location = new System.Drawing.Point(260, 115);
            this.cmbRepeat.Name = "cmbRepeat";
            this.cmbRepeat.Size = new System.Drawing.Size(200, 22);
            this.cmbRepeat.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(576, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(12, 10);
            this.label12.TabIndex = 39;
            this.label12.Text = "*";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button2.Image = global::Db_Backup_Job_Creator.Properties.Resources.add__1__2;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.Location = new System.Drawing.Point(21, 46);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(32, 22);
            this.button2.TabIndex = 4;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnExitEdit
            // 
            this.btnExitEdit.Image = global::Db_Backup_Job_Creator.Properties.Resources.logout1;
            this.btnExitEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitEdit.Location = new System.Drawing.Point(35, 384);
            this.btnExitEdit.Name = "btnExitEdit";
            this.btnExitEdit.Size = new System.Drawing.Size(130, 35);
            this.btnExitEdit.TabIndex = 501;
            this.btnExitEdit.Text = "خروج";
            this.btnExitEdit.UseVisualStyleBackColor = true;
            this.btnExitEdit.Click += new System.EventHandler(this.btnExitEdit_Click);
            // 
            // cmbTaskGroups
            // 
            this.cmbTaskGroups.FormattingEnabled = true;
            this.cmbTaskGroups.Location = new System.Drawing.Point(64, 46);
            this.cmbTaskGroups.Name = "cmbTaskGroups";
            this.cmbTaskGroups.Size = new System.Drawing.Size(160, 22);
            this.cmbTaskGroups.TabIndex = 3;
            // 
            // btnEditTask
            // 
            this.btnEditTask.Image = global::Db_Backup_Job_Creator.Properties.Resources.document;
            this.btnEditTask.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditTask.Location = new System.Drawing.Point(188, 384);
            this.btnEditTask.Name = "btnEditTask";
            this.btnEditTask.Size = new System.Drawing.Size(130, 35);
            this.btnEditTask.TabIndex = 500;
            this.btnEditTask.Text = "ویرایش وظیفه";
            this.btnEditTask.UseVisualStyleBackColor = true;
            this.btnEditTask.Click += new System.EventHandler(this.btnEditTask_Click);
            // 
            // gbpWeekDay
            // 
            this.gbpWeekDay.Controls.Add(this.chkFriday);
            this.gbpWeekDay.Controls.Add(this.chkTuesday);
            this.gbpWeekDay.Controls.Add(this.chkSaturday);
            this.gbpWeekDay.Controls.Add(this.chkWednesday);
            this.gbpWeekDay.Controls.Add(this.chkSunday);
            this.gbpWeekDay.Controls.Add(this.chkThursday);
            this.gbpWeekDay.Controls.Add(this.chkMonday);
            this.gbpWeekDay.Location = new System.Drawing.Point(15, 185);
            this.gbpWeekDay.Name = "gbpWeekDay";
            this.gbpWeekDay.Size = new System.Drawing.Size(640, 51);
            this.gbpWeekDay.TabIndex = 10;
            this.gbpWeekDay.TabStop = false;
            this.gbpWeekDay.Text = "روزهای هفته";
            // 
            // chkFriday
            // 
            this.chkFriday.AutoSize = true;
            this.chkFriday.Location = new System.Drawing.Point(467, 22);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(38, 18);
            this.chkFriday.TabIndex = 17;
            this.chkFriday.Text = "Fri";
            this.chkFriday.UseVisualStyleBackColor = true;
            // 
            // chkTuesday
            // 
            this.chkTuesday.AutoSize = true;
            this.chkTuesday.Location = new System.Drawing.Point(246, 21);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(48, 18);
            this.chkTuesday.TabIndex = 14;
            this.chkTuesday.Text = "Tue";
            this.chkTuesday.UseVisualStyleBackColor = true;
            // 
            // chkSaturday
            // 
            this.chkSaturday.AutoSize = true;
            this.chkSaturday.Location = new System.Drawing.Point(39, 22);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(44, 18);
            this.chkSaturday.TabIndex = 11;
            this.chkSaturday.Text = "Sat";
            this.chkSaturday.UseVisualStyleBackColor = true;
            // 
            // chkWednesday
            // 
            this.chkWednesday.AutoSize = true;
            this.chkWednesday.Location = new System.Drawing.Point(319, 22);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Size = new System.Drawing.Size(52, 18);
            this.chkWednesday.TabIndex = 15;
            this.chkWednesday.Text = "Wed";
            this.chkWednesday.UseVisualStyleBackColor = true;
            // 
            // chkSunday
            // 
            this.chkSunday.AutoSize = true;
            this.chkSunday.Location = new System.Drawing.Point(105, 21);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(47, 18);
            this.chkSunday.TabIndex = 12;
            this.chkSunday.Text = "Sun";
            this.chkSunday.UseVisualStyleBackColor = true;
            // 
            // chkThursday
            // 
            this.chkThursday.AutoSize = true;
            this.chkThursday.Location = new System.Drawing.Point(394, 22);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(48, 18);
            this.chkThursday.TabIndex = 16;
            this.chkThursday.Text = "Thu";
            this.chkThursday.UseVisualStyleBackColor = true;
            // 
            // chkMonday
            // 
            this.chkMonday.AutoSize = true;
            this.chkMonday.Location = new System.Drawing.Point(173, 21);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(49, 18);
            this.chkMonday.TabIndex = 13;
            this.chkMonday.Text = "Mon";
            this.chkMonday.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(177, 93);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 14);
            this.label15.TabIndex = 8;
            this.label15.Text = "ساعت";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(589, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 14);
            this.label16.TabIndex = 1;
            this.label16.Text = "نام وظیفه";
            // 
            // txtTaskName
            // 
            this.txtTaskName.Location = new System.Drawing.Point(260, 46);
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.Size = new System.Drawing.Size(395, 22);
            this.txtTaskName.TabIndex = 2;
            this.txtTaskName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTaskName_KeyPress);
            // 
            // cmbEditFrequency
            // 
            this.cmbEditFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditFrequency.FormattingEnabled = true;
            this.cmbEditFrequency.Items.AddRange(new object[] {
            "روزانه",
            "هفتگی"});
            this.cmbEditFrequency.Location = new System.Drawing.Point(488, 115);
            this.cmbEditFrequency.Name = "cmbEditFrequency";
            this.cmbEditFrequency.Size = new System.Drawing.Size(167, 22);
            this.cmbEditFrequency.TabIndex = 6;
            this.cmbEditFrequency.SelectedIndexChanged += new System.EventHandler(this.cmbEditFrequency_SelectedIndexChanged);
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "ss:mm:HH";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(20, 115);
            this.dtpTime.Margin = new System.Windows.Forms.Padding(4);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(204, 22);
            this.dtpTime.TabIndex = 9;
            this.dtpTime.Value = new System.DateTime(2021, 6, 14, 0, 0, 0, 0);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(592, 93);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 14);
            this.label17.TabIndex = 5;
            this.label17.Text = "نوع رخداد";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(346, 93);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(107, 14);
            this.label24.TabIndex = 7;
            this.label24.Text = "تکرار (در هر ساعت)";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.gpbFrequency);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(793, 471);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "2 - تنظیمات مبدا";
            // 
            // gpbFrequency
            // 
            this.gpbFrequency.Controls.Add(this.btnBlackList);
            this.gpbFrequency.Controls.Add(this.gbpTransferType);
            this.gpbFrequency.Controls.Add(this.ChSendBackupWithEmail);
            this.gpbFrequency.Controls.Add(this.label4);
            this.gpbFrequency.Controls.Add(this.gbpFrequency);
            this.gpbFrequency.Controls.Add(this.pbSourceTest);
            this.gpbFrequency.Controls.Add(this.pbStartTest);
            this.gpbFrequency.Controls.Add(this.dtpBackUptime);
            this.gpbFrequency.Controls.Add(this.groupBox5);
            this.gpbFrequency.Controls.Add(this.rbFile);
            this.gpbFrequency.Controls.Add(this.rbDatabase);
            this.gpbFrequency.Controls.Add(this.btnSelectDatabase);
            this.gpbFrequency.Controls.Add(this.label5);
            this.gpbFrequency.Controls.Add(this.label6);
            this.gpbFrequency.Controls.Add(this.lblTime);
            this.gpbFrequency.Controls.Add(this.txtRemoteSourceAddress);
            this.gpbFrequency.Controls.Add(this.label7);
            this.gpbFrequency.Controls.Add(this.lblMinVolumeToolTip);
            this.gpbFrequency.Controls.Add(this.lblMaxFileToolTip);
            this.gpbFrequency.Controls.Add(this.lblNameStar);
            this.gpbFrequency.Controls.Add(this.txtMinValume);
            this.gpbFrequency.Controls.Add(this.txtLimitCount);
            this.gpbFrequency.Controls.Add(this.lblMinVolume);
            this.gpbFrequency.Controls.Add(this.lblMaxFile);
            this.gpbFrequency.Controls.Add(this.label3);
            this.gpbFrequency.Controls.Add(this.lblAccurency);
            this.gpbFrequency.Controls.Add(this.tb_backupname);
            this.gpbFrequency.Controls.Add(this.cmbBackUpType);
            this.gpbFrequency.Controls.Add(this.cmbFrequencyOccurs);
            this.gpbFrequency.Controls.Add(this.lbl_name);
            this.gpbFrequency.Controls.Add(this.btnExit);
            this.gpbFrequency.Controls.Add(this.btn_jobs);
            this.gpbFrequency.Location = new System.Drawing.Point(125, 6);
            this.gpbFrequency.Name = "gpbFrequency";
            this.gpbFrequency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpbFrequency.Size = new System.Drawing.Size(655, 469);
            this.gpbFrequency.TabIndex = 1;
            this.gpbFrequency.TabStop = false;
            this.gpbFrequency.Text = "تکرار";
            // 
            // btnBlackList
            // 
            this.btnBlackList.Location = new System.Drawing.Point(559, 436);
            this.btnBlackList.Name = "btnBlackList";
            this.btnBlackList.Size = new System.Drawing.Size(68, 23);
            this.btnBlackList.TabIndex = 55560;
            this.btnBlackList.Text = "Black List";
            this.btnBlackList.UseVisualStyleBackColor = true;
            this.btnBlackList.Click += new System.EventHandler(this.btnBlackList_Click);
            // 
            // gbpTransferType
            // 
            this.gbpTransferType.Controls.Add(this.rbTransferAllFileDif);
            this.gbpTransferType.Controls.Add(this.rbTransferFileToday);
            this.gbpTransferType.Controls.Add(this.rbTransferYseterdayFile);
            this.gbpTransferType.Controls.Add(this.rbTransferLastFile);
            this.gbpTransferType.Controls.Add(this.rbTransferAllFile);
            this.gbpTransferType.Location = new System.Drawing.Point(11, 140);
            this.gbpTransferType.Name = "gbpTransferType";
            this.gbpTransferType.Size = new System.Drawing.Size(643, 77);
            this.gbpTransferType.TabIndex = 5555;
            this.gbpTransferType.TabStop = false;
            this.gbpTransferType.Text = "نوع انتقال";
            this.gbpTransferType.Visible = false;
            // 
            // rbTransferAllFileDif
            // 
            this.rbTransferAllFileDif.AutoSize = true;
            this.rbTransferAllFileDif.Location = new System.Drawing.Point(236, 17);
            this.rbTransferAllFileDif.Name = "rbTransferAllFileDif";
            this.rbTransferAllFileDif.Size = new System.Drawing.Size(154, 18);
            this.rbTransferAllFileDif.TabIndex = 503;
            this.rbTransferAllFileDif.Text = "انتقال همه فایل ها(DIFF)";
            this.rbTransferAllFileDif.UseVisualStyleBackColor = true;
            this.rbTransferAllFileDif.CheckedChanged += new System.EventHandler(this.rbTransferAllFileDif_CheckedChanged);
            // 
            // rbTransferFileToday
            // 
            this.rbTransferFileToday.AutoSize = true;
            this.rbTransferFileToday.Location = new System.Drawing.Point(450, 45);
            this.rbTransferFileToday.Name = "rbTransferFileToday";
            this.rbTransferFileToday.Size = new System.Drawing.Size(131, 18);
            this.rbTransferFileToday.TabIndex = 108;
            this.rbTransferFileToday.Text = "انتقال فایل های امروز";
            this.rbTransferFileToday.UseVisualStyleBackColor = true;
            // 
            // rbTransferYseterdayFile
            // 
            this.rbTransferYseterdayFile.AutoSize = true;
            this.rbTransferYseterdayFile.Location = new System.Drawing.Point(259, 44);
            this.rbTransferYseterdayFile.Name = "rbTransferYseterdayFile";
            this.rbTransferYseterdayFile.Size = new System.Drawing.Size(131, 18);
            this.rbTransferYseterdayFile.TabIndex = 108;
            this.rbTransferYseterdayFile.Text = "انتقال فایل های دیروز";
            this.rbTransferYseterdayFile.UseVisualStyleBackColor = true;
            // 
            // rbTransferLastFile
            // 
            this.rbTransferLastFile.AutoSize = true;
            this.rbTransferLastFile.Checked = true;
            this.rbTransferLastFile.Location = new System.Drawing.Point(80, 17);
            this.rbTransferLastFile.Name = "rbTransferLastFile";
            this.rbTransferLastFile.Size = new System.Drawing.Size(110, 18);
            this.rbTransferLastFile.TabIndex = 108;
            this.rbTransferLastFile.TabStop = true;
            this.rbTransferLastFile.Text = "انتقال آخرین فایل";
            this.rbTransferLastFile.UseVisualStyleBackColor = true;
            // 
            // rbTransferAllFile
            // 
            this.rbTransferAllFile.AutoSize = true;
            this.rbTransferAllFile.Location = new System.Drawing.Point(425, 16);
            this.rbTransferAllFile.Name = "rbTransferAllFile";
            this.rbTransferAllFile.Size = new System.Drawing.Size(156, 18);
            this.rbTransferAllFile.TabIndex = 109;
            this.rbTransferAllFile.Text = "انتقال همه فایل ها(FULL)";
            this.rbTransferAllFile.UseVisualStyleBackColor = true;
            this.rbTransferAllFile.CheckedChanged += new System.EventHandler(this.rbTransferAllFile_CheckedChanged);
            // 
            // ChSendBackupWithEmail
            // 
            this.ChSendBackupWithEmail.AutoSize = true;
            this.ChSendBackupWithEmail.Location = new System.Drawing.Point(459, 403);
            this.ChSendBackupWithEmail.Name = "ChSendBackupWithEmail";
            this.ChSendBackupWithEmail.Size = new System.Drawing.Size(15, 14);
            this.ChSendBackupWithEmail.TabIndex = 55559;
            this.ChSendBackupWithEmail.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label4.Location = new System.Drawing.Point(305, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 14);
            this.label4.TabIndex = 55558;
            this.label4.Text = "( تنها استفاده از حروف انگلیسی مجاز می باشد )";
            // 
            // gbpFrequency
            // 
            this.gbpFrequency.Controls.Add(this.chkFrequencyRecursFri);
            this.gbpFrequency.Controls.Add(this.chkFrequencyRecursTue);
            this.gbpFrequency.Controls.Add(this.chkFrequencyRecursMon);
            this.gbpFrequency.Controls.Add(this.chkFrequencyRecursSat);
            this.gbpFrequency.Controls.Add(this.chkFrequencyRecursWed);
            this.gbpFrequency.Controls.Add(this.chkFrequencyRecursSun);
            this.gbpFrequency.Controls.Add(this.chkFrequencyRecursThu);
            this.gbpFrequency.Location = new System.Drawing.Point(12, 156);
            this.gbpFrequency.Name = "gbpFrequency";
            this.gbpFrequency.Size = new System.Drawing.Size(637, 54);
            this.gbpFrequency.TabIndex = 21;
            this.gbpFrequency.TabStop = false;
            // 
            // chkFrequencyRecursFri
            // 
            this.chkFrequencyRecursFri.AutoSize = true;
            this.chkFrequencyRecursFri.Location = new System.Drawing.Point(420, 23);
            this.chkFrequencyRecursFri.Name = "chkFrequencyRecursFri";
            this.chkFrequencyRecursFri.Size = new System.Drawing.Size(38, 18);
            this.chkFrequencyRecursFri.TabIndex = 111;
            this.chkFrequencyRecursFri.TabStop = false;
            this.chkFrequencyRecursFri.Text = "Fri";
            this.chkFrequencyRecursFri.UseVisualStyleBackColor = true;
            // 
            // chkFrequencyRecursTue
            // 
            this.chkFrequencyRecursTue.AutoSize = true;
            this.chkFrequencyRecursTue.Location = new System.Drawing.Point(212, 23);
            this.chkFrequencyRecursTue.Name = "chkFrequencyRecursTue";
            this.chkFrequencyRecursTue.Size = new System.Drawing.Size(48, 18);
            this.chkFrequencyRecursTue.TabIndex = 110;
            this.chkFrequencyRecursTue.TabStop = false;
            this.chkFrequencyRecursTue.Text = "Tue";
            this.chkFrequencyRecursTue.UseVisualStyleBackColor = true;
            // 
            // chkFrequencyRecursMon
            // 
            this.chkFrequencyRecursMon.AutoSize = true;
            this.chkFrequencyRecursMon.Location = new System.Drawing.Point(146, 24);
            this.chkFrequencyRecursMon.Name = "chkFrequencyRecursMon";
            this.chkFrequencyRecursMon.Size = new System.Drawing.Size(49, 18);
            this.chkFrequencyRecursMon.TabIndex = 108;
            this.chkFrequencyRecursMon.TabStop = false;
            this.chkFrequencyRecursMon.Text = "Mon";
            this.chkFrequencyRecursMon.UseVisualStyleBackColor = true;
            // 
            // chkFrequencyRecursSat
            // 
            this.chkFrequencyRecursSat.AutoSize = true;
            this.chkFrequencyRecursSat.Location = new System.Drawing.Point(25, 24);
            this.chkFrequencyRecursSat.Name = "chkFrequencyRecursSat";
            this.chkFrequencyRecursSat.Size = new System.Drawing.Size(44, 18);
            this.chkFrequencyRecursSat.TabIndex = 112;
            this.chkFrequencyRecursSat.TabStop = false;
            this.chkFrequencyRecursSat.Text = "Sat";
            this.chkFrequencyRecursSat.UseVisualStyleBackColor = true;
            // 
            // chkFrequencyRecursWed
            // 
            this.chkFrequencyRecursWed.AutoSize = true;
            this.chkFrequencyRecursWed.Location = new System.Drawing.Point(278, 24);
            this.chkFrequencyRecursWed.Name = "chkFrequencyRecursWed";
            this.chkFrequencyRecursWed.Size = new System.Drawing.Size(52, 18);
            this.chkFrequencyRecursWed.TabIndex = 113;
            this.chkFrequencyRecursWed.TabStop = false;
            this.chkFrequencyRecursWed.Text = "Wed";
            this.chkFrequencyRecursWed.UseVisualStyleBackColor = true;
            // 
            // chkFrequencyRecursSun
            // 
            this.chkFrequencyRecursSun.AutoSize = true;
            this.chkFrequencyRecursSun.Location = new System.Drawing.Point(83, 23);
            this.chkFrequencyRecursSun.Name = "chkFrequencyRecursSun";
            this.chkFrequencyRecursSun.Size = new System.Drawing.Size(47, 18);
            this.chkFrequencyRecursSun.TabIndex = 114;
            this.chkFrequencyRecursSun.TabStop = false;
            this.chkFrequencyRecursSun.Text = "Sun";
            this.chkFrequencyRecursSun.UseVisualStyleBackColor = true;
            // 
            // chkFrequencyRecursThu
            // 
            this.chkFrequencyRecursThu.AutoSize = true;
            this.chkFrequencyRecursThu.Location = new System.Drawing.Point(350, 23);
            this.chkFrequencyRecursThu.Name = "chkFrequencyRecursThu";
            this.chkFrequencyRecursThu.Size = new System.Drawing.Size(48, 18);
            this.chkFrequencyRecursThu.TabIndex = 109;
            this.chkFrequencyRecursThu.TabStop = false;
            this.chkFrequencyRecursThu.Text = "Thu";
            this.chkFrequencyRecursThu.UseVisualStyleBackColor = true;
            // 
            // pbSourceTest
            // 
            this.pbSourceTest.Image = global::Db_Backup_Job_Creator.Properties.Resources.checkpic;
            this.pbSourceTest.Location = new System.Drawing.Point(471, 285);
            this.pbSourceTest.Name = "pbSourceTest";
            this.pbSourceTest.Size = new System.Drawing.Size(21, 19);
            this.pbSourceTest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSourceTest.TabIndex = 55557;
            this.pbSourceTest.TabStop = false;
            this.pbSourceTest.Click += new System.EventHandler(this.pbSourceTest_Click);
            // 
            // pbStartTest
            // 
            this.pbStartTest.Image = global::Db_Backup_Job_Creator.Properties.Resources.plus;
            this.pbStartTest.Location = new System.Drawing.Point(6, 285);
            this.pbStartTest.Name = "pbStartTest";
            this.pbStartTest.Size = new System.Drawing.Size(21, 18);
            this.pbStartTest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStartTest.TabIndex = 55556;
            this.pbStartTest.TabStop = false;
            this.pbStartTest.Click += new System.EventHandler(this.pbStartTest_Click);
            // 
            // dtpBackUptime
            // 
            this.dtpBackUptime.CustomFormat = "HH:mm:ss";
            this.dtpBackUptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBackUptime.Location = new System.Drawing.Point(16, 115);
            this.dtpBackUptime.Margin = new System.Windows.Forms.Padding(4);
            this.dtpBackUptime.Name = "dtpBackUptime";
            this.dtpBackUptime.ShowUpDown = true;
            this.dtpBackUptime.Size = new System.Drawing.Size(217, 22);
            this.dtpBackUptime.TabIndex = 107;
            this.dtpBackUptime.Value = new System.DateTime(2021, 1, 11, 0, 0, 0, 0);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdoCopy);
            this.groupBox5.Controls.Add(this.rdoCut);
            this.groupBox5.Location = new System.Drawing.Point(12, 215);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(638, 39);
            this.groupBox5.TabIndex = 110;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "حالت";
            // 
            // rdoCopy
            // 
            this.rdoCopy.AutoSize = true;
            this.rdoCopy.Checked = true;
            this.rdoCopy.Location = new System.Drawing.Point(133, 15);
            this.rdoCopy.Name = "rdoCopy";
            this.rdoCopy.Size = new System.Drawing.Size(52, 18);
            this.rdoCopy.TabIndex = 110;
            this.rdoCopy.TabStop = true;
            this.rdoCopy.Text = "Copy";
            this.rdoCopy.UseVisualStyleBackColor = true;
            // 
            // rdoCut
            // 
            this.rdoCut.AutoSize = true;
            this.rdoCut.Location = new System.Drawing.Point(407, 15);
            this.rdoCut.Name = "rdoCut";
            this.rdoCut.Size = new System.Drawing.Size(44, 18);
            this.rdoCut.TabIndex = 111;
            this.rdoCut.TabStop = true;
            this.rdoCut.Text = "Cut";
            this.rdoCut.UseVisualStyleBackColor = true;
            // 
            // rbFile
            // 
            this.rbFile.AutoSize = true;
            this.rbFile.Location = new System.Drawing.Point(311, 15);
            this.rbFile.Name = "rbFile";
            this.rbFile.Size = new System.Drawing.Size(46, 18);
            this.rbFile.TabIndex = 102;
            this.rbFile.TabStop = true;
            this.rbFile.Text = "فایل";
            this.rbFile.UseVisualStyleBackColor = true;
            this.rbFile.CheckedChanged += new System.EventHandler(this.rbFile_CheckedChanged);
            // 
            // rbDatabase
            // 
            this.rbDatabase.AutoSize = true;
            this.rbDatabase.Checked = true;
            this.rbDatabase.Location = new System.Drawing.Point(388, 15);
            this.rbDatabase.Name = "rbDatabase";
            this.rbDatabase.Size = new System.Drawing.Size(76, 18);
            this.rbDatabase.TabIndex = 101;
            this.rbDatabase.TabStop = true;
            this.rbDatabase.Text = "پایگاه داده";
            this.rbDatabase.UseVisualStyleBackColor = true;
            this.rbDatabase.CheckedChanged += new System.EventHandler(this.rbDatabase_CheckedChanged);
            // 
            // btnSelectDatabase
            // 
            this.btnSelectDatabase.Image = global::Db_Backup_Job_Creator.Properties.Resources.server__3_;
            this.btnSelectDatabase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectDatabase.Location = new System.Drawing.Point(29, 12);
            this.btnSelectDatabase.Name = "btnSelectDatabase";
            this.btnSelectDatabase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSelectDatabase.Size = new System.Drawing.Size(128, 34);
            this.btnSelectDatabase.TabIndex = 103;
            this.btnSelectDatabase.Text = "      انتخاب پایگاه داده";
            this.btnSelectDatabase.UseVisualStyleBackColor = true;
            this.btnSelectDatabase.Click += new System.EventHandler(this.btnSelectDatabase_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(493, 401);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 14);
            this.label5.TabIndex = 55555;
            this.label5.Text = "ارسال بکاپ از طریق ایمیل";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(503, 286);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 14);
            this.label6.TabIndex = 55555;
            this.label6.Text = "آدرس پوشه فایل پشتیبان";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(195, 93);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(41, 14);
            this.lblTime.TabIndex = 55555;
            this.lblTime.Text = "ساعت";
            // 
            // txtRemoteSourceAddress
            // 
            this.txtRemoteSourceAddress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemoteSourceAddress.Location = new System.Drawing.Point(29, 282);
            this.txtRemoteSourceAddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtRemoteSourceAddress.Multiline = true;
            this.txtRemoteSourceAddress.Name = "txtRemoteSourceAddress";
            this.txtRemoteSourceAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemoteSourceAddress.Size = new System.Drawing.Size(440, 26);
            this.txtRemoteSourceAddress.TabIndex = 112;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(493, 290);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 10);
            this.label7.TabIndex = 1;
            this.label7.Text = "*";
            // 
            // lblMinVolumeToolTip
            // 
            this.lblMinVolumeToolTip.BackColor = System.Drawing.Color.Transparent;
            this.lblMinVolumeToolTip.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblMinVolumeToolTip.ForeColor = System.Drawing.Color.Black;
            this.lblMinVolumeToolTip.Location = new System.Drawing.Point(445, 324);
            this.lblMinVolumeToolTip.Name = "lblMinVolumeToolTip";
            this.lblMinVolumeToolTip.Size = new System.Drawing.Size(21, 18);
            this.lblMinVolumeToolTip.TabIndex = 28;
            this.lblMinVolumeToolTip.Text = "(?)";
            // 
            // lblMaxFileToolTip
            // 
            this.lblMaxFileToolTip.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblMaxFileToolTip.ForeColor = System.Drawing.Color.Black;
            this.lblMaxFileToolTip.Location = new System.Drawing.Point(475, 366);
            this.lblMaxFileToolTip.Name = "lblMaxFileToolTip";
            this.lblMaxFileToolTip.Size = new System.Drawing.Size(23, 18);
            this.lblMaxFileToolTip.TabIndex = 28;
            this.lblMaxFileToolTip.Text = "(?)";
            // 
            // lblNameStar
            // 
            this.lblNameStar.ForeColor = System.Drawing.Color.Red;
            this.lblNameStar.Location = new System.Drawing.Point(559, 49);
            this.lblNameStar.Name = "lblNameStar";
            this.lblNameStar.Size = new System.Drawing.Size(18, 17);
            this.lblNameStar.TabIndex = 28;
            this.lblNameStar.Text = "*";
            // 
            // txtMinValume
            // 
            this.txtMinValume.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinValume.Location = new System.Drawing.Point(29, 319);
            this.txtMinValume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtMinValume.Multiline = true;
            this.txtMinValume.Name = "txtMinValume";
            this.txtMinValume.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMinValume.Size = new System.Drawing.Size(414, 26);
            this.txtMinValume.TabIndex = 116;
            this.txtMinValume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLimitCount_KeyPress);
            // 
            // txtLimitCount
            // 
            this.txtLimitCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimitCount.Location = new System.Drawing.Point(29, 361);
            this.txtLimitCount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtLimitCount.Multiline = true;
            this.txtLimitCount.Name = "txtLimitCount";
            this.txtLimitCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLimitCount.Size = new System.Drawing.Size(414, 26);
            this.txtLimitCount.TabIndex = 115;
            this.txtLimitCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLimitCount_KeyPress);
            // 
            // lblMinVolume
            // 
            this.lblMinVolume.AutoSize = true;
            this.lblMinVolume.Location = new System.Drawing.Point(473, 323);
            this.lblMinVolume.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMinVolume.Name = "lblMinVolume";
            this.lblMinVolume.Size = new System.Drawing.Size(169, 14);
            this.lblMinVolume.TabIndex = 5555;
            this.lblMinVolume.Text = "حداقل حجم موردانتظار (مگابایت)";
            // 
            // lblMaxFile
            // 
            this.lblMaxFile.AutoSize = true;
            this.lblMaxFile.Location = new System.Drawing.Point(503, 364);
            this.lblMaxFile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxFile.Name = "lblMaxFile";
            this.lblMaxFile.Size = new System.Drawing.Size(139, 14);
            this.lblMaxFile.TabIndex = 55555;
            this.lblMaxFile.Text = "حداکثر تعداد فایل در پوشه";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(363, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 14);
            this.label3.TabIndex = 55555;
            this.label3.Text = "نوع پشتیبان";
            // 
            // lblAccurency
            // 
            this.lblAccurency.AutoSize = true;
            this.lblAccurency.Location = new System.Drawing.Point(580, 95);
            this.lblAccurency.Name = "lblAccurency";
            this.lblAccurency.Size = new System.Drawing.Size(54, 14);
            this.lblAccurency.TabIndex = 5555;
            this.lblAccurency.Text = "نوع رخداد";
            // 
            // tb_backupname
            // 
            this.tb_backupname.Location = new System.Drawing.Point(14, 71);
            this.tb_backupname.Margin = new System.Windows.Forms.Padding(4);
            this.tb_backupname.Name = "tb_backupname";
            this.tb_backupname.Size = new System.Drawing.Size(629, 22);
            this.tb_backupname.TabIndex = 104;
            this.tb_backupname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_backupname_KeyPress);
            this.tb_backupname.Leave += new System.EventHandler(this.tb_backupname_Leave);
            // 
            // cmbBackUpType
            // 
            this.cmbBackUpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackUpType.FormattingEnabled = true;
            this.cmbBackUpType.Items.AddRange(new object[] {
            "Full",
            "Differential"});
            this.cmbBackUpType.Location = new System.Drawing.Point(279, 115);
            this.cmbBackUpType.Name = "cmbBackUpType";
            this.cmbBackUpType.Size = new System.Drawing.Size(154, 22);
            this.cmbBackUpType.TabIndex = 106;
            this.cmbBackUpType.SelectedIndexChanged += new System.EventHandler(this.cmbFrequencyOccurs_SelectedIndexChanged);
            // 
            // cmbFrequencyOccurs
            // 
            this.cmbFrequencyOccurs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrequencyOccurs.FormattingEnabled = true;
            this.cmbFrequencyOccurs.Items.AddRange(new object[] {
            "روزانه",
            "هفتگی"});
            this.cmbFrequencyOccurs.Location = new System.Drawing.Point(472, 115);
            this.cmbFrequencyOccurs.Name = "cmbFrequencyOccurs";
            this.cmbFrequencyOccurs.Size = new System.Drawing.Size(173, 22);
            this.cmbFrequencyOccurs.TabIndex = 105;
            this.cmbFrequencyOccurs.SelectedIndexChanged += new System.EventHandler(this.cmbFrequencyOccurs_SelectedIndexChanged);
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new System.Drawing.Point(577, 46);
            this.lbl_name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(55, 14);
            this.lbl_name.TabIndex = 11;
            this.lbl_name.Text = "نام وظیفه";
            // 
            // btnExit
            // 
            this.btnExit.Image = global::Db_Backup_Job_Creator.Properties.Resources.logout1;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(37, 419);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(130, 35);
            this.btnExit.TabIndex = 119;
            this.btnExit.Text = "خروج";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btn_jobs
            // 
            this.btn_jobs.Image = global::Db_Backup_Job_Creator.Properties.Resources.add_list__1_;
            this.btn_jobs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_jobs.Location = new System.Drawing.Point(197, 419);
            this.btn_jobs.Margin = new System.Windows.Forms.Padding(4);
            this.btn_jobs.Name = "btn_jobs";
            this.btn_jobs.Size = new System.Drawing.Size(130, 35);
            this.btn_jobs.TabIndex = 117;
            this.btn_jobs.Text = "ویرایش وظیفه";
            this.btn_jobs.UseVisualStyleBackColor = true;
            this.btn_jobs.Click += new System.EventHandler(this.btn_jobs_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.groupBox8);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.groupBox6);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(793, 471);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "3 - فضای ابری";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lblMegaUploadStatus);
            this.groupBox11.Controls.Add(this.label9);
            this.groupBox11.Controls.Add(this.btnMegaUploadSetting);
            this.groupBox11.Location = new System.Drawing.Point(127, 316);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(652, 74);
            this.groupBox11.TabIndex = 104;
            this.groupBox11.TabStop = false;
            // 
            // lblMegaUploadStatus
            // 
            this.lblMegaUploadStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMegaUploadStatus.Location = new System.Drawing.Point(455, 38);
            this.lblMegaUploadStatus.Name = "lblMegaUploadStatus";
            this.lblMegaUploadStatus.Size = new System.Drawing.Size(84, 13);
            this.lblMegaUploadStatus.TabIndex = 3;
            this.lblMegaUploadStatus.Text = "label25";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(558, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 2;
            this.label9.Text = "Mega Upload";
            // 
            // btnMegaUploadSetting
            // 
            this.btnMegaUploadSetting.Image = global::Db_Backup_Job_Creator.Properties.Resources.setting;
            this.btnMegaUploadSetting.Location = new System.Drawing.Point(21, 29);
            this.btnMegaUploadSetting.Name = "btnMegaUploadSetting";
            this.btnMegaUploadSetting.Size = new System.Drawing.Size(25, 23);
            this.btnMegaUploadSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnMegaUploadSetting.TabIndex = 1;
            this.btnMegaUploadSetting.TabStop = false;
            this.btnMegaUploadSetting.Click += new System.EventHandler(this.btnMegaUploadSetting_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.lblArvanStatus);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.btnArvanSetting);
            this.groupBox10.Location = new System.Drawing.Point(127, 236);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(652, 74);
            this.groupBox10.TabIndex = 104;
            this.groupBox10.TabStop = false;
            // 
            // lblArvanStatus
            // 
            this.lblArvanStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArvanStatus.Location = new System.Drawing.Point(455, 38);
            this.lblArvanStatus.Name = "lblArvanStatus";
            this.lblArvanStatus.Size = new System.Drawing.Size(84, 13);
            this.lblArvanStatus.TabIndex = 3;
            this.lblArvanStatus.Text = "label25";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(558, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 14);
            this.label10.TabIndex = 2;
            this.label10.Text = "Arvan Cloud";
            // 
            // btnArvanSetting
            // 
            this.btnArvanSetting.Image = global::Db_Backup_Job_Creator.Properties.Resources.setting;
            this.btnArvanSetting.Location = new System.Drawing.Point(21, 29);
            this.btnArvanSetting.Name = "btnArvanSetting";
            this.btnArvanSetting.Size = new System.Drawing.Size(25, 23);
            this.btnArvanSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnArvanSetting.TabIndex = 1;
            this.btnArvanSetting.TabStop = false;
            this.btnArvanSetting.Click += new System.EventHandler(this.btnArvanSetting_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblOneDriveStatus);
            this.groupBox8.Controls.Add(this.btnOneDriveSetting);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Location = new System.Drawing.Point(127, 158);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(652, 74);
            this.groupBox8.TabIndex = 104;
            this.groupBox8.TabStop = false;
            // 
            // lblOneDriveStatus
            // 
            this.lblOneDriveStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOneDriveStatus.Location = new System.Drawing.Point(455, 31);
            this.lblOneDriveStatus.Name = "lblOneDriveStatus";
            this.lblOneDriveStatus.Size = new System.Drawing.Size(84, 13);
            this.lblOneDriveStatus.TabIndex = 3;
            this.lblOneDriveStatus.Text = "label25";
            // 
            // btnOneDriveSetting
            // 
            this.btnOneDriveSetting.Image = global::Db_Backup_Job_Creator.Properties.Resources.setting;
            this.btnOneDriveSetting.Location = new System.Drawing.Point(20, 31);
            this.btnOneDriveSetting.Name = "btnOneDriveSetting";
            this.btnOneDriveSetting.Size = new System.Drawing.Size(25, 23);
            this.btnOneDriveSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOneDriveSetting.TabIndex = 1;
            this.btnOneDriveSetting.TabStop = false;
            this.btnOneDriveSetting.Click += new System.EventHandler(this.btnOneDriveSetting_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(569, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 14);
            this.label25.TabIndex = 2;
            this.label25.Text = "One Drive";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblGoogleDriveStatus);
            this.groupBox3.Controls.Add(this.btnGoogleDriveSetting);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Location = new System.Drawing.Point(126, 83);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(652, 74);
            this.groupBox3.TabIndex = 104;
            this.groupBox3.TabStop = false;
            // 
            // lblGoogleDriveStatus
            // 
            this.lblGoogleDriveStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoogleDriveStatus.Location = new System.Drawing.Point(456, 35);
            this.lblGoogleDriveStatus.Name = "lblGoogleDriveStatus";
            this.lblGoogleDriveStatus.Size = new System.Drawing.Size(84, 13);
            this.lblGoogleDriveStatus.TabIndex = 3;
            this.lblGoogleDriveStatus.Text = "label25";
            // 
            // btnGoogleDriveSetting
            // 
            this.btnGoogleDriveSetting.Image = global::Db_Backup_Job_Creator.Properties.Resources.setting;
            this.btnGoogleDriveSetting.Location = new System.Drawing.Point(21, 28);
            this.btnGoogleDriveSetting.Name = "btnGoogleDriveSetting";
            this.btnGoogleDriveSetting.Size = new System.Drawing.Size(25, 23);
            this.btnGoogleDriveSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnGoogleDriveSetting.TabIndex = 1;
            this.btnGoogleDriveSetting.TabStop = false;
            this.btnGoogleDriveSetting.Click += new System.EventHandler(this.btnGoogleDriveSetting_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(555, 34);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 14);
            this.label26.TabIndex = 2;
            this.label26.Text = "Google Drive";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblDropboxStatus);
            this.groupBox6.Controls.Add(this.pictureBox1);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Location = new System.Drawing.Point(126, 7);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(652, 74);
            this.groupBox6.TabIndex = 100;
            this.groupBox6.TabStop = false;
            // 
            // lblDropboxStatus
            // 
            this.lblDropboxStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDropboxStatus.Location = new System.Drawing.Point(456, 31);
            this.lblDropboxStatus.Name = "lblDropboxStatus";
            this.lblDropboxStatus.Size = new System.Drawing.Size(84, 13);
            this.lblDropboxStatus.TabIndex = 3;
            this.lblDropboxStatus.Text = "label25";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Db_Backup_Job_Creator.Properties.Resources.setting;
            this.pictureBox1.Location = new System.Drawing.Point(21, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(578, 29);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 14);
            this.label27.TabIndex = 2;
            this.label27.Text = "Dropbox";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(793, 471);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "4 - ftp     ";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblFtpStatus);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.btnFtpSetting);
            this.groupBox9.Location = new System.Drawing.Point(125, 8);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(652, 74);
            this.groupBox9.TabIndex = 105;
            this.groupBox9.TabStop = false;
            // 
            // lblFtpStatus
            // 
            this.lblFtpStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFtpStatus.Location = new System.Drawing.Point(465, 34);
            this.lblFtpStatus.Name = "lblFtpStatus";
            this.lblFtpStatus.Size = new System.Drawing.Size(84, 13);
            this.lblFtpStatus.TabIndex = 5;
            this.lblFtpStatus.Text = "label25";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(605, 34);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(25, 14);
            this.label29.TabIndex = 4;
            this.label29.Text = "Ftp";
            // 
            // btnFtpSetting
            // 
            this.btnFtpSetting.Image = global::Db_Backup_Job_Creator.Properties.Resources.setting;
            this.btnFtpSetting.Location = new System.Drawing.Point(17, 28);
            this.btnFtpSetting.Name = "btnFtpSetting";
            this.btnFtpSetting.Size = new System.Drawing.Size(25, 23);
            this.btnFtpSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnFtpSetting.TabIndex = 1;
            this.btnFtpSetting.TabStop = false;
            this.btnFtpSetting.Click += new System.EventHandler(this.btnFtpSetting_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.dgvSmsList);
            this.tabPage2.Controls.Add(this.btnSave);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(793, 471);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "5 - پیامک   ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMaxMobileToolTip);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtMobile);
            this.groupBox1.Location = new System.Drawing.Point(125, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(649, 84);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            // 
            // lblMaxMobileToolTip
            // 
            this.lblMaxMobileToolTip.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblMaxMobileToolTip.ForeColor = System.Drawing.Color.Black;
            this.lblMaxMobileToolTip.Location = new System.Drawing.Point(540, 21);
            this.lblMaxMobileToolTip.Name = "lblMaxMobileToolTip";
            this.lblMaxMobileToolTip.Size = new System.Drawing.Size(23, 18);
            this.lblMaxMobileToolTip.TabIndex = 30;
            this.lblMaxMobileToolTip.Text = "(?)";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(528, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 19);
            this.label22.TabIndex = 29;
            this.label22.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(563, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 14);
            this.label11.TabIndex = 100;
            this.label11.Text = "شماره همراه";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(19, 20);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(507, 22);
            this.txtMobile.TabIndex = 100;
            // 
            // dgvSmsList
            // 
            this.dgvSmsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSmsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Time,
            this.MobileNumber});
            this.dgvSmsList.Location = new System.Drawing.Point(126, 137);
            this.dgvSmsList.MultiSelect = false;
            this.dgvSmsList.Name = "dgvSmsList";
            this.dgvSmsList.RowHeadersVisible = false;
            this.dgvSmsList.RowHeadersWidth = 51;
            this.dgvSmsList.RowTemplate.Height = 24;
            this.dgvSmsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSmsList.Size = new System.Drawing.Size(655, 311);
            this.dgvSmsList.TabIndex = 103;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "شماره";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 125;
            // 
            // Time
            // 
            this.Time.DataPropertyName = "Time";
            this.Time.HeaderText = "زمان";
            this.Time.MinimumWidth = 6;
            this.Time.Name = "Time";
            this.Time.Visible = false;
            this.Time.Width = 125;
            // 
            // MobileNumber
            // 
            this.MobileNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MobileNumber.DataPropertyName = "MobileNumber";
            this.MobileNumber.HeaderText = "شماره همراه";
            this.MobileNumber.MinimumWidth = 6;
            this.MobileNumber.Name = "MobileNumber";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Db_Backup_Job_Creator.Properties.Resources.add__1_;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(648, 96);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 35);
            this.btnSave.TabIndex = 102;
            this.btnSave.Text = "افزودن";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.dgvEmailList);
            this.tabPage4.Controls.Add(this.button5);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(793, 471);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "6 - ایمیل    ";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblEmailMaxToolTip);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.txtEmail);
            this.groupBox4.Location = new System.Drawing.Point(125, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(655, 83);
            this.groupBox4.TabIndex = 100;
            this.groupBox4.TabStop = false;
            // 
            // lblEmailMaxToolTip
            // 
            this.lblEmailMaxToolTip.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblEmailMaxToolTip.ForeColor = System.Drawing.Color.Black;
            this.lblEmailMaxToolTip.Location = new System.Drawing.Point(549, 22);
            this.lblEmailMaxToolTip.Name = "lblEmailMaxToolTip";
            this.lblEmailMaxToolTip.Size = new System.Drawing.Size(23, 18);
            this.lblEmailMaxToolTip.TabIndex = 31;
            this.lblEmailMaxToolTip.Text = "(?)";
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(534, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(16, 13);
            this.label23.TabIndex = 29;
            this.label23.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(573, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 14);
            this.label18.TabIndex = 5555;
            this.label18.Text = "آدرس ایمیل";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(19, 20);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(503, 22);
            this.txtEmail.TabIndex = 101;
            // 
            // dgvEmailList
            // 
            this.dgvEmailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tt,
            this.EmailAddress});
            this.dgvEmailList.Location = new System.Drawing.Point(126, 137);
            this.dgvEmailList.Name = "dgvEmailList";
            this.dgvEmailList.RowHeadersWidth = 51;
            this.dgvEmailList.RowTemplate.Height = 24;
            this.dgvEmailList.Size = new System.Drawing.Size(655, 311);
            this.dgvEmailList.TabIndex = 103;
            // 
            // tt
            // 
            this.tt.DataPropertyName = "Id";
            this.tt.HeaderText = "Column1";
            this.tt.Name = "tt";
            this.tt.Visible = false;
            // 
            // EmailAddress
            // 
            this.EmailAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EmailAddress.DataPropertyName = "EmailAddress";
            this.EmailAddress.HeaderText = "آدرس";
            this.EmailAddress.MinimumWidth = 6;
            this.EmailAddress.Name = "EmailAddress";
            // 
            // button5
            // 
            this.button5.Image = global::Db_Backup_Job_Creator.Properties.Resources.add__1_;
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.Location = new System.Drawing.Point(648, 96);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(130, 35);
            this.button5.TabIndex = 102;
            this.button5.Text = "افزودن ";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnFinal
            // 
            this.btnFinal.Image = global::Db_Backup_Job_Creator.Properties.Resources.document__3_;
            this.btnFinal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinal.Location = new System.Drawing.Point(23, 506);
            this.btnFinal.Name = "btnFinal";
            this.btnFinal.Size = new System.Drawing.Size(157, 35);
            this.btnFinal.TabIndex = 502;
            this.btnFinal.Text = "ثبت نهایی";
            this.btnFinal.UseVisualStyleBackColor = true;
            this.btnFinal.Click += new System.EventHandler(this.btnFinal_Click);
            // 
            // dgvBackUpList
            // 
            this.dgvBackUpList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBackUpList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBackUpList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.BackUpType,
            this.Backup,
            this.BackUpTime});
            this.dgvBackUpList.Location = new System.Drawing.Point(834, 624);
            this.dgvBackUpList.Name = "dgvBackUpList";
            this.dgvBackUpList.RowHeadersWidth = 51;
            this.dgvBackUpList.RowTemplate.Height = 24;
            this.dgvBackUpList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBackUpList.Size = new System.Drawing.Size(655, 95);
            this.dgvBackUpList.TabIndex = 25;
            this.dgvBackUpList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBackUpList_CellDoubleClick);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "شماره";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // BackUpType
            // 
            this.BackUpType.DataPropertyName = "BackUpType";
            this.BackUpType.HeaderText = "نوع پشتیبان";
            this.BackUpType.MinimumWidth = 6;
            this.BackUpType.Name = "BackUpType";
            // 
            // Backup
            // 
            this.Backup.DataPropertyName = "Backup";
            this.Backup.HeaderText = "پشتیبان";
            this.Backup.Name = "Backup";
            // 
            // BackUpTime
            // 
            this.BackUpTime.DataPropertyName = "BackUpTime";
            this.BackUpTime.HeaderText = "زمان";
            this.BackUpTime.MinimumWidth = 6;
            this.BackUpTime.Name = "BackUpTime";
            // 
            // loadingPic
            // 
            this.loadingPic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.loadingPic.Image = global::Db_Backup_Job_Creator.Properties.Resources.loading;
            this.loadingPic.Location = new System.Drawing.Point(143, 513);
            this.loadingPic.Name = "loadingPic";
            this.loadingPic.Size = new System.Drawing.Size(25, 20);
            this.loadingPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loadingPic.TabIndex = 503;
            this.loadingPic.TabStop = false;
            this.loadingPic.Visible = false;
            // 
            // frmMainLayout
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 544);
            this.Controls.Add(this.loadingPic);
            this.Controls.Add(this.dgvBackUpList);
            this.Controls.Add(this.btnFinal);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMainLayout";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainLayout_FormClosing);
            this.Load += new System.EventHandler(this.frmMainLayout_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcheckdest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDestTest)).EndInit();
            this.gbpWeekDay.ResumeLayout(false);
            this.gbpWeekDay.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.gpbFrequency.ResumeLayout(false);
            this.gpbFrequency.PerformLayout();
            this.gbpTransferType.ResumeLayout(false);
            this.gbpTransferType.PerformLayout();
            this.gbpFrequency.ResumeLayout(false);
            this.gbpFrequency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSourceTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartTest)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMegaUploadSetting)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnArvanSetting)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOneDriveSetting)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoogleDriveSetting)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFtpSetting)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsList)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBackUpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPic)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
