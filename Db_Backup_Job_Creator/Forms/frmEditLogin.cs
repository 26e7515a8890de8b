/*
 * Edits the first Setting row. Load copies its app login and two sync flags into the controls, and
 * Save writes them back through the same context. One MelvalorDbEntities lives as long as the
 * form, so the row read again on Save is tracked and SaveChanges updates it. Dispose releases that
 * context.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Helpers;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// The app login and the sync switches of the Setting row (UsersForm is the same screen).
    /// </summary>
    public class frmEditLogin : Form
    {
        /// <summary>
        /// Held for the form's lifetime and disposed in Dispose.
        /// </summary>
        private readonly MelvalorDbEntities db = new MelvalorDbEntities();

        private IContainer components = null;
        private Label lblUsername;
        private TextBox txtUsername;
        private Label lblPassword;
        private TextBox txtPassword;
        private CheckBox chkSyncWithApi;
        private CheckBox chkSyncTaskWithApi;
        private Button btnSave;
        private Button btnExit;

        public frmEditLogin()
        {
            InitializeComponent();
        }

        private void frmEditLogin_Load(object sender, EventArgs e)
        {
            // With no Setting row the fields stay empty, and null sync flags show unchecked.
            var setting = db.Setting.FirstOrDefault();
            if (setting != null)
            {
                txtUsername.Text = setting.AppUsername;
                txtPassword.Text = setting.AppPassword;
                chkSyncWithApi.Checked = setting.SyncWithApi.GetValueOrDefault();
                chkSyncTaskWithApi.Checked = setting.SyncTaskWithApi.GetValueOrDefault();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // First throws on an empty table, which lands in the catch below and shows the
                // error message.
                var setting = db.Setting.First();
                setting.AppUsername = txtUsername.Text;
                setting.AppPassword = txtPassword.Text;
                setting.SyncWithApi = chkSyncWithApi.Checked;
                setting.SyncTaskWithApi = chkSyncTaskWithApi.Checked;
                db.SaveChanges();
                FarsiMessageBox.MessageBox.Show("موفق", "با موفقیت ذخیره شد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                // OK tells the caller the save succeeded and closes a form opened with ShowDialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // Logs the outer message and, if any, the inner one. The form stays open, so the
                // user can try again.
                Logger.AddLog(exception.Message + " " + exception.InnerException?.Message);
                FarsiMessageBox.MessageBox.Show("خطا", "این مورد در پایگاه داده ثبت نشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // Releases the context created with the form.
                db.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkSyncWithApi = new System.Windows.Forms.CheckBox();
            this.chkSyncTaskWithApi = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(260, 20);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Text = "نام کاربری";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(20, 17);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUsername.Size = new System.Drawing.Size(230, 22);
            this.txtUsername.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(260, 55);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "کلمه عبور";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(20, 52);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassword.Size = new System.Drawing.Size(230, 22);
            this.txtPassword.TabIndex = 1;
            // 
            // chkSyncWithApi
            // 
            this.chkSyncWithApi.AutoSize = true;
            this.chkSyncWithApi.Location = new System.Drawing.Point(120, 90);
            this.chkSyncWithApi.Name = "chkSyncWithApi";
            this.chkSyncWithApi.TabIndex = 2;
            this.chkSyncWithApi.Text = "همگام سازی با سایت";
            // 
            // chkSyncTaskWithApi
            // 
            this.chkSyncTaskWithApi.AutoSize = true;
            this.chkSyncTaskWithApi.Location = new System.Drawing.Point(120, 118);
            this.chkSyncTaskWithApi.Name = "chkSyncTaskWithApi";
            this.chkSyncTaskWithApi.TabIndex = 3;
            this.chkSyncTaskWithApi.Text = "همگام سازی وظایف با سایت";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 155);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(20, 155);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmEditLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 200);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.chkSyncWithApi);
            this.Controls.Add(this.chkSyncTaskWithApi);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditLogin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ویرایش اطلاعات ورود";
            this.Load += new System.EventHandler(this.frmEditLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
