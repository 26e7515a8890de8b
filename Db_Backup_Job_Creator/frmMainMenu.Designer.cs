namespace Db_Backup_Job_Creator
{
    partial class frmMainMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.mnuVertical = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.PnlDBConnection = new System.Windows.Forms.Panel();
            this.PnlBackUpJob = new System.Windows.Forms.Panel();
            this.pnlDbBackupJob = new System.Windows.Forms.Panel();
            this.pnlDirectory = new System.Windows.Forms.Panel();
            this.pnlMobile = new System.Windows.Forms.Panel();
            this.btnJobsManagement = new System.Windows.Forms.Button();
            this.btnCreateTask = new System.Windows.Forms.Button();
            this.btnDBConnection = new System.Windows.Forms.Button();
            this.btnBackUpJob = new System.Windows.Forms.Button();
            this.btnBackUpHistory = new System.Windows.Forms.Button();
            this.btnUsers = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnLicenseInfo = new System.Windows.Forms.Button();
            this.btnlogout = new System.Windows.Forms.Button();
            this.btnDbBackupJob = new System.Windows.Forms.Button();
            this.btnBackUpDirectory = new System.Windows.Forms.Button();
            this.btnMobile = new System.Windows.Forms.Button();
            this.mnuVertical.SuspendLayout();
            this.PnlBackUpJob.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuVertical
            // 
            this.mnuVertical.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.mnuVertical.Controls.Add(this.btnLicenseInfo);
            this.mnuVertical.Controls.Add(this.btnSetting);
            this.mnuVertical.Controls.Add(this.btnUsers);
            this.mnuVertical.Controls.Add(this.btnBackUpHistory);
            this.mnuVertical.Controls.Add(this.btnBackUpJob);
            this.mnuVertical.Controls.Add(this.btnDBConnection);
            this.mnuVertical.Controls.Add(this.btnCreateTask);
            this.mnuVertical.Controls.Add(this.btnJobsManagement);
            this.mnuVertical.Controls.Add(this.btnlogout);
            this.mnuVertical.Dock = System.Windows.Forms.DockStyle.Right;
            this.mnuVertical.Name = "mnuVertical";
            this.mnuVertical.Size = new System.Drawing.Size(203, 640);
            this.mnuVertical.TabIndex = 0;
            // 
            // btnJobsManagement
            // 
            this.btnJobsManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnJobsManagement.FlatAppearance.BorderSize = 0;
            this.btnJobsManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJobsManagement.ForeColor = System.Drawing.Color.White;
            this.btnJobsManagement.Name = "btnJobsManagement";
            this.btnJobsManagement.Size = new System.Drawing.Size(203, 45);
            this.btnJobsManagement.TabIndex = 0;
            this.btnJobsManagement.Text = "مدیریت وظایف";
            this.btnJobsManagement.UseVisualStyleBackColor = false;
            this.btnJobsManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnJobsManagement.Click += new System.EventHandler(this.btnJobsManagement_Click);
            // 
            // btnCreateTask
            // 
            this.btnCreateTask.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCreateTask.FlatAppearance.BorderSize = 0;
            this.btnCreateTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateTask.ForeColor = System.Drawing.Color.White;
            this.btnCreateTask.Name = "btnCreateTask";
            this.btnCreateTask.Size = new System.Drawing.Size(203, 45);
            this.btnCreateTask.TabIndex = 1;
            this.btnCreateTask.Text = "ایجاد وظیفه جدید";
            this.btnCreateTask.UseVisualStyleBackColor = false;
            this.btnCreateTask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnCreateTask.Click += new System.EventHandler(this.btnCreateTask_Click);
            // 
            // btnDBConnection
            // 
            this.btnDBConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDBConnection.FlatAppearance.BorderSize = 0;
            this.btnDBConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDBConnection.ForeColor = System.Drawing.Color.White;
            this.btnDBConnection.Name = "btnDBConnection";
            this.btnDBConnection.Size = new System.Drawing.Size(203, 45);
            this.btnDBConnection.TabIndex = 2;
            this.btnDBConnection.Text = "اتصال به پایگاه داده";
            this.btnDBConnection.UseVisualStyleBackColor = false;
            this.btnDBConnection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnDBConnection.Click += new System.EventHandler(this.btnDBConnection_Click);
            // 
            // btnBackUpJob
            // 
            this.btnBackUpJob.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBackUpJob.FlatAppearance.BorderSize = 0;
            this.btnBackUpJob.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackUpJob.ForeColor = System.Drawing.Color.White;
            this.btnBackUpJob.Name = "btnBackUpJob";
            this.btnBackUpJob.Size = new System.Drawing.Size(203, 45);
            this.btnBackUpJob.TabIndex = 3;
            this.btnBackUpJob.Text = "ایجاد وظیفه پشتیبان گیری";
            this.btnBackUpJob.UseVisualStyleBackColor = false;
            this.btnBackUpJob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnBackUpJob.Click += new System.EventHandler(this.btnBackUpJob_Click);
            // 
            // btnBackUpHistory
            // 
            this.btnBackUpHistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBackUpHistory.FlatAppearance.BorderSize = 0;
            this.btnBackUpHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackUpHistory.ForeColor = System.Drawing.Color.White;
            this.btnBackUpHistory.Name = "btnBackUpHistory";
            this.btnBackUpHistory.Size = new System.Drawing.Size(203, 45);
            this.btnBackUpHistory.TabIndex = 4;
            this.btnBackUpHistory.Text = "گزارش پشتیبان گیری ها";
            this.btnBackUpHistory.UseVisualStyleBackColor = false;
            this.btnBackUpHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnBackUpHistory.Click += new System.EventHandler(this.btnBackUpHistory_Click);
            // 
            // btnUsers
            // 
            this.btnUsers.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUsers.FlatAppearance.BorderSize = 0;
            this.btnUsers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUsers.ForeColor = System.Drawing.Color.White;
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.Size = new System.Drawing.Size(203, 45);
            this.btnUsers.TabIndex = 5;
            this.btnUsers.Text = "کاربران";
            this.btnUsers.UseVisualStyleBackColor = false;
            this.btnUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnUsers.Click += new System.EventHandler(this.btnUsers_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting.ForeColor = System.Drawing.Color.White;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(203, 45);
            this.btnSetting.TabIndex = 6;
            this.btnSetting.Text = "تنظیمات";
            this.btnSetting.UseVisualStyleBackColor = false;
            this.btnSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnLicenseInfo
            // 
            this.btnLicenseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLicenseInfo.FlatAppearance.BorderSize = 0;
            this.btnLicenseInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLicenseInfo.ForeColor = System.Drawing.Color.White;
            this.btnLicenseInfo.Name = "btnLicenseInfo";
            this.btnLicenseInfo.Size = new System.Drawing.Size(203, 45);
            this.btnLicenseInfo.TabIndex = 7;
            this.btnLicenseInfo.Text = "اطلاعات لایسنس";
            this.btnLicenseInfo.UseVisualStyleBackColor = false;
            this.btnLicenseInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnLicenseInfo.Click += new System.EventHandler(this.btnLicenseInfo_Click);
            // 
            // btnlogout
            // 
            this.btnlogout.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnlogout.FlatAppearance.BorderSize = 0;
            this.btnlogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnlogout.ForeColor = System.Drawing.Color.White;
            this.btnlogout.Name = "btnlogout";
            this.btnlogout.Size = new System.Drawing.Size(203, 45);
            this.btnlogout.TabIndex = 8;
            this.btnlogout.Text = "خروج";
            this.btnlogout.UseVisualStyleBackColor = false;
            this.btnlogout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnlogout.Click += new System.EventHandler(this.btnlogout_Click);
            // 
            // PnlDBConnection
            // 
            this.PnlDBConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlDBConnection.Name = "PnlDBConnection";
            this.PnlDBConnection.Size = new System.Drawing.Size(947, 40);
            this.PnlDBConnection.TabIndex = 2;
            this.PnlDBConnection.Visible = false;
            // 
            // PnlBackUpJob
            // 
            this.PnlBackUpJob.Controls.Add(this.pnlDbBackupJob);
            this.PnlBackUpJob.Controls.Add(this.pnlDirectory);
            this.PnlBackUpJob.Controls.Add(this.pnlMobile);
            this.PnlBackUpJob.Controls.Add(this.btnDbBackupJob);
            this.PnlBackUpJob.Controls.Add(this.btnBackUpDirectory);
            this.PnlBackUpJob.Controls.Add(this.btnMobile);
            this.PnlBackUpJob.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlBackUpJob.Name = "PnlBackUpJob";
            this.PnlBackUpJob.Size = new System.Drawing.Size(947, 80);
            this.PnlBackUpJob.TabIndex = 3;
            this.PnlBackUpJob.Visible = false;
            // 
            // btnDbBackupJob
            // 
            this.btnDbBackupJob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnDbBackupJob.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDbBackupJob.ForeColor = System.Drawing.Color.White;
            this.btnDbBackupJob.Location = new System.Drawing.Point(6, 6);
            this.btnDbBackupJob.Name = "btnDbBackupJob";
            this.btnDbBackupJob.Size = new System.Drawing.Size(150, 32);
            this.btnDbBackupJob.TabIndex = 0;
            this.btnDbBackupJob.Text = "پشتیبان دیتابیس";
            this.btnDbBackupJob.UseVisualStyleBackColor = false;
            this.btnDbBackupJob.Click += new System.EventHandler(this.btnDbBackupJob_Click);
            // 
            // btnBackUpDirectory
            // 
            this.btnBackUpDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnBackUpDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackUpDirectory.ForeColor = System.Drawing.Color.White;
            this.btnBackUpDirectory.Location = new System.Drawing.Point(162, 6);
            this.btnBackUpDirectory.Name = "btnBackUpDirectory";
            this.btnBackUpDirectory.Size = new System.Drawing.Size(150, 32);
            this.btnBackUpDirectory.TabIndex = 1;
            this.btnBackUpDirectory.Text = "پشتیبان پوشه";
            this.btnBackUpDirectory.UseVisualStyleBackColor = false;
            this.btnBackUpDirectory.Click += new System.EventHandler(this.btnBackupDirectory_Click);
            // 
            // btnMobile
            // 
            this.btnMobile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(58)))), ((int)(((byte)(96)))));
            this.btnMobile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMobile.ForeColor = System.Drawing.Color.White;
            this.btnMobile.Location = new System.Drawing.Point(318, 6);
            this.btnMobile.Name = "btnMobile";
            this.btnMobile.Size = new System.Drawing.Size(150, 32);
            this.btnMobile.TabIndex = 2;
            this.btnMobile.Text = "پیامک";
            this.btnMobile.UseVisualStyleBackColor = false;
            this.btnMobile.Click += new System.EventHandler(this.btnSms_Click);
            // 
            // pnlDbBackupJob
            // 
            this.pnlDbBackupJob.Location = new System.Drawing.Point(0, 44);
            this.pnlDbBackupJob.Name = "pnlDbBackupJob";
            this.pnlDbBackupJob.Size = new System.Drawing.Size(947, 36);
            this.pnlDbBackupJob.TabIndex = 3;
            this.pnlDbBackupJob.Visible = false;
            // 
            // pnlDirectory
            // 
            this.pnlDirectory.Location = new System.Drawing.Point(0, 44);
            this.pnlDirectory.Name = "pnlDirectory";
            this.pnlDirectory.Size = new System.Drawing.Size(947, 36);
            this.pnlDirectory.TabIndex = 4;
            this.pnlDirectory.Visible = false;
            // 
            // pnlMobile
            // 
            this.pnlMobile.Location = new System.Drawing.Point(0, 44);
            this.pnlMobile.Name = "pnlMobile";
            this.pnlMobile.Size = new System.Drawing.Size(947, 36);
            this.pnlMobile.TabIndex = 5;
            this.pnlMobile.Visible = false;
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(947, 640);
            this.pnlContent.TabIndex = 1;
            // 
            // frmMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.PnlBackUpJob);
            this.Controls.Add(this.PnlDBConnection);
            this.Controls.Add(this.mnuVertical);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = global::Db_Backup_Job_Creator.Properties.Resources.melvalor_icon;
            this.Name = "frmMainMenu";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "منوی اصلی";
            this.mnuVertical.ResumeLayout(false);
            this.PnlBackUpJob.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel mnuVertical;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel PnlDBConnection;
        private System.Windows.Forms.Panel PnlBackUpJob;
        private System.Windows.Forms.Panel pnlDbBackupJob;
        private System.Windows.Forms.Panel pnlDirectory;
        private System.Windows.Forms.Panel pnlMobile;
        private System.Windows.Forms.Button btnJobsManagement;
        private System.Windows.Forms.Button btnCreateTask;
        private System.Windows.Forms.Button btnDBConnection;
        private System.Windows.Forms.Button btnBackUpJob;
        private System.Windows.Forms.Button btnBackUpHistory;
        private System.Windows.Forms.Button btnUsers;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnLicenseInfo;
        private System.Windows.Forms.Button btnlogout;
        private System.Windows.Forms.Button btnDbBackupJob;
        private System.Windows.Forms.Button btnBackUpDirectory;
        private System.Windows.Forms.Button btnMobile;
    }
}
