namespace Db_Backup_Job_Creator.Forms
{
    partial class FrmUserSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserSetting));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnDefaultSetting = new System.Windows.Forms.Button();
            this.btnSaveEmail = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.TxtEmailMaxLength = new System.Windows.Forms.TextBox();
            this.txtEmailPassword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtEmailUsername = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSmtpPort = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSmtpServer = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnExitEmail = new System.Windows.Forms.Button();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnAddArvan = new System.Windows.Forms.Button();
            this.dgvArvan = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnAddDropbox = new System.Windows.Forms.Button();
            this.dgvDropbox = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnAddGoogleDrive = new System.Windows.Forms.Button();
            this.dgvGoogleDrive = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnAddOneDrive = new System.Windows.Forms.Button();
            this.dgvOneDrive = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnAddFtp = new System.Windows.Forms.Button();
            this.dgvFtp = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.btnAddMegaUpload = new System.Windows.Forms.Button();
            this.dgvMegaUpload = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArvan)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDropbox)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoogleDrive)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOneDrive)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFtp)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMegaUpload)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(574, 443);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.btnDefaultSetting);
            this.tabPage1.Controls.Add(this.btnSaveEmail);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.TxtEmailMaxLength);
            this.tabPage1.Controls.Add(this.txtEmailPassword);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtEmailUsername);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.txtSmtpPort);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.txtSmtpServer);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.btnExitEmail);
            this.tabPage1.Controls.Add(this.txtEmailAddress);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(566, 416);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ایمیل";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // btnDefaultSetting
            // 
            this.btnDefaultSetting.Image = global::Db_Backup_Job_Creator.Properties.Resources.floppy_disk;
            this.btnDefaultSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefaultSetting.Location = new System.Drawing.Point(131, 312);
            this.btnDefaultSetting.Name = "btnDefaultSetting";
            this.btnDefaultSetting.Size = new System.Drawing.Size(222, 35);
            this.btnDefaultSetting.TabIndex = 25;
            this.btnDefaultSetting.Text = "بازگشت به تنظیمات پیشفرض";
            this.btnDefaultSetting.UseVisualStyleBackColor = true;
            this.btnDefaultSetting.Click += new System.EventHandler(this.btnDefaultSetting_Click);
            // 
            // btnSaveEmail
            // 
            this.btnSaveEmail.Image = global::Db_Backup_Job_Creator.Properties.Resources.floppy_disk;
            this.btnSaveEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveEmail.Location = new System.Drawing.Point(373, 312);
            this.btnSaveEmail.Name = "btnSaveEmail";
            this.btnSaveEmail.Size = new System.Drawing.Size(130, 35);
            this.btnSaveEmail.TabIndex = 25;
            this.btnSaveEmail.Text = "ذخیره";
            this.btnSaveEmail.UseVisualStyleBackColor = true;
            this.btnSaveEmail.Click += new System.EventHandler(this.btnSaveEmail_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(468, 162);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 14);
            this.label8.TabIndex = 13;
            this.label8.Text = "نام کاربری ایمیل";
            // 
            // TxtEmailMaxLength
            // 
            this.TxtEmailMaxLength.Location = new System.Drawing.Point(24, 232);
            this.TxtEmailMaxLength.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtEmailMaxLength.Multiline = true;
            this.TxtEmailMaxLength.Name = "TxtEmailMaxLength";
            this.TxtEmailMaxLength.Size = new System.Drawing.Size(396, 22);
            this.TxtEmailMaxLength.TabIndex = 19;
            // 
            // txtEmailPassword
            // 
            this.txtEmailPassword.Location = new System.Drawing.Point(24, 195);
            this.txtEmailPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtEmailPassword.Multiline = false;
            this.txtEmailPassword.Name = "txtEmailPassword";
            this.txtEmailPassword.PasswordChar = '*';
            this.txtEmailPassword.Size = new System.Drawing.Size(396, 22);
            this.txtEmailPassword.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(428, 236);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "حداکثر حجم ایمیل (Mb)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(468, 200);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 14);
            this.label12.TabIndex = 15;
            this.label12.Text = "کلمه عبور ایمیل";
            // 
            // txtEmailUsername
            // 
            this.txtEmailUsername.Location = new System.Drawing.Point(24, 158);
            this.txtEmailUsername.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtEmailUsername.Multiline = true;
            this.txtEmailUsername.Name = "txtEmailUsername";
            this.txtEmailUsername.Size = new System.Drawing.Size(396, 22);
            this.txtEmailUsername.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(496, 126);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 14);
            this.label11.TabIndex = 16;
            this.label11.Text = "پورت ایمیل";
            // 
            // txtSmtpPort
            // 
            this.txtSmtpPort.Location = new System.Drawing.Point(24, 122);
            this.txtSmtpPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSmtpPort.Multiline = true;
            this.txtSmtpPort.Name = "txtSmtpPort";
            this.txtSmtpPort.Size = new System.Drawing.Size(396, 22);
            this.txtSmtpPort.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(487, 90);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 14);
            this.label10.TabIndex = 17;
            this.label10.Text = "سرور smtp ";
            // 
            // txtSmtpServer
            // 
            this.txtSmtpServer.Location = new System.Drawing.Point(24, 87);
            this.txtSmtpServer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSmtpServer.Multiline = true;
            this.txtSmtpServer.Name = "txtSmtpServer";
            this.txtSmtpServer.Size = new System.Drawing.Size(396, 22);
            this.txtSmtpServer.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(487, 52);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 14);
            this.label9.TabIndex = 18;
            this.label9.Text = "آدرس ایمیل ";
            // 
            // btnExitEmail
            // 
            this.btnExitEmail.Image = global::Db_Backup_Job_Creator.Properties.Resources.logout1;
            this.btnExitEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitEmail.Location = new System.Drawing.Point(24, 312);
            this.btnExitEmail.Name = "btnExitEmail";
            this.btnExitEmail.Size = new System.Drawing.Size(92, 35);
            this.btnExitEmail.TabIndex = 26;
            this.btnExitEmail.Text = "خروج";
            this.btnExitEmail.UseVisualStyleBackColor = true;
            this.btnExitEmail.Click += new System.EventHandler(this.btnExitEmail_Click);
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.Location = new System.Drawing.Point(24, 52);
            this.txtEmailAddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtEmailAddress.Multiline = true;
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(396, 22);
            this.txtEmailAddress.TabIndex = 24;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.btnAddArvan);
            this.tabPage2.Controls.Add(this.dgvArvan);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(566, 416);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Arvan Cloud";
            // 
            // btnAddArvan
            // 
            this.btnAddArvan.Image = global::Db_Backup_Job_Creator.Properties.Resources.add__1__2;
            this.btnAddArvan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddArvan.Location = new System.Drawing.Point(466, 14);
            this.btnAddArvan.Name = "btnAddArvan";
            this.btnAddArvan.Size = new System.Drawing.Size(83, 25);
            this.btnAddArvan.TabIndex = 20;
            this.btnAddArvan.Text = "افزودن";
            this.btnAddArvan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddArvan.UseVisualStyleBackColor = true;
            this.btnAddArvan.Click += new System.EventHandler(this.btnAddArvan_Click);
            // 
            // dgvArvan
            // 
            this.dgvArvan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvArvan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArvan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Column1});
            this.dgvArvan.Location = new System.Drawing.Point(6, 52);
            this.dgvArvan.Name = "dgvArvan";
            this.dgvArvan.Size = new System.Drawing.Size(553, 348);
            this.dgvArvan.TabIndex = 0;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Column2";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "BucketName";
            this.Column1.HeaderText = "نام صندوقچه";
            this.Column1.Name = "Column1";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.btnAddDropbox);
            this.tabPage3.Controls.Add(this.dgvDropbox);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(566, 416);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Dropbox";
            // 
            // btnAddDropbox
            // 
            this.btnAddDropbox.Image = global::Db_Backup_Job_Creator.Properties.Resources.add__1__2;
            this.btnAddDropbox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDropbox.Location = new System.Drawing.Point(466, 16);
            this.btnAddDropbox.Name = "btnAddDropbox";
            this.btnAddDropbox.Size = new System.Drawing.Size(83, 25);
            this.btnAddDropbox.TabIndex = 21;
            this.btnAddDropbox.Text = "افزودن";
            this.btnAddDropbox.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddDropbox.UseVisualStyleBackColor = true;
            this.btnAddDropbox.Click += new System.EventHandler(this.btnAddDropbox_Click);
            // 
            // dgvDropbox
            // 
            this.dgvDropbox.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDropbox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDropbox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvDropbox.Location = new System.Drawing.Point(7, 53);
            this.dgvDropbox.Name = "dgvDropbox";
            this.dgvDropbox.Size = new System.Drawing.Size(553, 348);
            this.dgvDropbox.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "BucketName";
            this.dataGridViewTextBoxColumn2.HeaderText = "آدرس";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.btnAddGoogleDrive);
            this.tabPage4.Controls.Add(this.dgvGoogleDrive);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(566, 416);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Google Drive";
            // 
            // btnAddGoogleDrive
            // 
            this.btnAddGoogleDrive.Image = global::Db_Backup_Job_Creator.Properties.Resources.add__1__2;
            this.btnAddGoogleDrive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddGoogleDrive.Location = new System.Drawing.Point(466, 16);
            this.btnAddGoogleDrive.Name = "btnAddGoogleDrive";
            this.btnAddGoogleDrive.Size = new System.Drawing.Size(83, 25);
            this.btnAddGoogleDrive.TabIndex = 23;
            this.btnAddGoogleDrive.Text = "افزودن";
            this.btnAddGoogleDrive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddGoogleDrive.UseVisualStyleBackColor = true;
            this.btnAddGoogleDrive.Click += new System.EventHandler(this.btnAddGoogleDrive_Click);
            // 
            // dgvGoogleDrive
            // 
            this.dgvGoogleDrive.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGoogleDrive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoogleDrive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvGoogleDrive.Location = new System.Drawing.Point(7, 53);
            this.dgvGoogleDrive.Name = "dgvGoogleDrive";
            this.dgvGoogleDrive.Size = new System.Drawing.Size(553, 348);
            this.dgvGoogleDrive.TabIndex = 22;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn3.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "BucketName";
            this.dataGridViewTextBoxColumn4.HeaderText = "آدرس";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.btnAddOneDrive);
            this.tabPage5.Controls.Add(this.dgvOneDrive);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(566, 416);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "One Drive";
            // 
            // btnAddOneDrive
            // 
            this.btnAddOneDrive.Image = global::Db_Backup_Job_Creator.Properties.Resources.add__1__2;
            this.btnAddOneDrive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddOneDrive.Location = new System.Drawing.Point(466, 16);
            this.btnAddOneDrive.Name = "btnAddOneDrive";
            this.btnAddOneDrive.Size = new System.Drawing.Size(83, 25);
            this.btnAddOneDrive.TabIndex = 25;
            this.btnAddOneDrive.Text = "افزودن";
            this.btnAddOneDrive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddOneDrive.UseVisualStyleBackColor = true;
            this.btnAddOneDrive.Click += new System.EventHandler(this.btnAddOneDrive_Click);
            // 
            // dgvOneDrive
            // 
            this.dgvOneDrive.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOneDrive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOneDrive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgvOneDrive.Location = new System.Drawing.Point(7, 53);
            this.dgvOneDrive.Name = "dgvOneDrive";
            this.dgvOneDrive.Size = new System.Drawing.Size(553, 348);
            this.dgvOneDrive.TabIndex = 24;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn5.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "BucketName";
            this.dataGridViewTextBoxColumn6.HeaderText = "آدرس";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.btnAddFtp);
            this.tabPage6.Controls.Add(this.dgvFtp);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(566, 416);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Ftp";
            // 
            // btnAddFtp
            // 
            this.btnAddFtp.Image = global::Db_Backup_Job_Creator.Properties.Resources.add__1__2;
            this.btnAddFtp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddFtp.Location = new System.Drawing.Point(466, 16);
            this.btnAddFtp.Name = "btnAddFtp";
            this.btnAddFtp.Size = new System.Drawing.Size(83, 25);
            this.btnAddFtp.TabIndex = 27;
            this.btnAddFtp.Text = "افزودن";
            this.btnAddFtp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddFtp.UseVisualStyleBackColor = true;
            this.btnAddFtp.Click += new System.EventHandler(this.btnAddFtp_Click);
            // 
            // dgvFtp
            // 
            this.dgvFtp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFtp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFtp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dgvFtp.Location = new System.Drawing.Point(7, 53);
            this.dgvFtp.Name = "dgvFtp";
            this.dgvFtp.Size = new System.Drawing.Size(553, 348);
            this.dgvFtp.TabIndex = 26;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn7.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "BucketName";
            this.dataGridViewTextBoxColumn8.HeaderText = "آدرس";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.btnAddMegaUpload);
            this.tabPage7.Controls.Add(this.dgvMegaUpload);
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(566, 416);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Mega Upload";
            // 
            // btnAddMegaUpload
            // 
            this.btnAddMegaUpload.Image = global::Db_Backup_Job_Creator.Properties.Resources.add__1__2;
            this.btnAddMegaUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMegaUpload.Location = new System.Drawing.Point(466, 16);
            this.btnAddMegaUpload.Name = "btnAddMegaUpload";
            this.btnAddMegaUpload.Size = new System.Drawing.Size(83, 25);
            this.btnAddMegaUpload.TabIndex = 23;
            this.btnAddMegaUpload.Text = "افزودن";
            this.btnAddMegaUpload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddMegaUpload.UseVisualStyleBackColor = true;
            this.btnAddMegaUpload.Click += new System.EventHandler(this.btnAddMegaUpload_Click);
            // 
            // dgvMegaUpload
            // 
            this.dgvMegaUpload.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMegaUpload.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMegaUpload.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.dgvMegaUpload.Location = new System.Drawing.Point(7, 53);
            this.dgvMegaUpload.Name = "dgvMegaUpload";
            this.dgvMegaUpload.Size = new System.Drawing.Size(553, 348);
            this.dgvMegaUpload.TabIndex = 22;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn9.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "BucketName";
            this.dataGridViewTextBoxColumn10.HeaderText = "آدرس";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // FrmUserSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 446);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUserSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.Load += new System.EventHandler(this.FrmUserSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArvan)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDropbox)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoogleDrive)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOneDrive)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFtp)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMegaUpload)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnSaveEmail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TxtEmailMaxLength;
        private System.Windows.Forms.TextBox txtEmailPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtEmailUsername;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSmtpPort;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSmtpServer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnExitEmail;
        private System.Windows.Forms.TextBox txtEmailAddress;
        private System.Windows.Forms.DataGridView dgvArvan;
        private System.Windows.Forms.Button btnAddArvan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgvDropbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button btnAddDropbox;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnAddGoogleDrive;
        private System.Windows.Forms.DataGridView dgvGoogleDrive;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnAddOneDrive;
        private System.Windows.Forms.DataGridView dgvOneDrive;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button btnAddFtp;
        private System.Windows.Forms.DataGridView dgvFtp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.Button btnDefaultSetting;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Button btnAddMegaUpload;
        private System.Windows.Forms.DataGridView dgvMegaUpload;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
    }
}
