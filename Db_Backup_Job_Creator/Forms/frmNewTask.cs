/*
 * Collects a new task's name, group, daily-or-weekly frequency, time, week days and destination
 * folder, and inserts it as one inactive Tasks row through an entity context that the form owns.
 * Load binds the group list and selects daily, which runs the frequency handler so the week-day
 * boxes start disabled. Save checks the name, then the folder, then the days for a weekly task,
 * and stops at the first failure. Only a successful SaveChanges sets DialogResult to OK, which
 * closes the modal form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AutoBackup.Helpers;
using AutoBackup.Model;
using Db_Backup_Job_Creator.parameter;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Creates an inactive task the way frmMainLayout.btnEditTask_Click stores one; the editor
    /// completes it. DialogResult is OK once it is saved.
    /// </summary>
    public class frmNewTask : Form
    {
        /// <summary>
        /// One context serves both the group list read at load and the insert on save, and it lives
        /// as long as the form.
        /// </summary>
        private readonly MelvalorDbEntities db = new MelvalorDbEntities();

        private IContainer components = null;
        private Label label16;
        private TextBox txtTaskName;
        private Label label2;
        private Label label8;
        private ComboBox cmbTaskGroups;
        private Label label17;
        private ComboBox cmbEditFrequency;
        private Label label15;
        private DateTimePicker dtpTime;
        private GroupBox gbpWeekDay;
        private CheckBox chkSaturday;
        private CheckBox chkSunday;
        private CheckBox chkMonday;
        private CheckBox chkTuesday;
        private CheckBox chkWednesday;
        private CheckBox chkThursday;
        private CheckBox chkFriday;
        private Label lblRemoteDestinationAddress;
        private TextBox txtRemoteDestinationAddress;
        private Button pbDestTest;
        private Button btnSave;
        private Button btnExit;

        public frmNewTask(TaskScheduler taskScheduler)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting SelectedIndex to 0 moves it from -1, so SelectedIndexChanged fires and disables
        /// the week-day boxes before the form is shown.
        /// </summary>
        private void frmNewTask_Load(object sender, EventArgs e)
        {
            cmbTaskGroups.DataSource = db.TaskGroups.Select(s => new { Id = s.Id, Title = s.Title }).ToList();
            // SelectedValue therefore yields the group Id that btnSave_Click converts into
            // TaskGroupId.
            cmbTaskGroups.ValueMember = "Id";
            cmbTaskGroups.DisplayMember = "Title";
            cmbEditFrequency.SelectedIndex = 0;
        }

        private void cmbEditFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The week days are for a weekly task (index 1) only.
            foreach (var checkBox in gbpWeekDay.Controls.OfType<CheckBox>())
            {
                checkBox.Enabled = cmbEditFrequency.SelectedIndex == 1;
                // Switching back to daily also unchecks every box, so a daily task always saves an
                // empty WeekDays string.
                checkBox.Checked = checkBox.Checked && checkBox.Enabled;
            }
        }

        private void txtTaskName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // English letters only, as in the editor: multi-byte characters are refused.
            if (Encoding.UTF8.GetByteCount(new char[] { e.KeyChar }) > 1)
            {
                e.Handled = true;
            }
        }

        private void pbDestTest_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                txtRemoteDestinationAddress.Text = folderDlg.SelectedPath;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTaskName.Text.Trim()))
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "لطفا نام وظیفه را وارد نمایید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Warning);
                return;
            }
            // Directory.Exists is false for an empty path, so a blank destination also stops here.
            if (!Directory.Exists(txtRemoteDestinationAddress.Text))
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "مسیر مقصد  قابل دستیابی نمی باشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                return;
            }
            // This is read for both frequencies, but for daily it is always empty because the
            // frequency handler clears the boxes.
            var checkedList = gbpWeekDay.Controls.OfType<CheckBox>().Where(c => c.Checked).ToArray();
            if (cmbEditFrequency.SelectedIndex == 1 && checkedList.Length == 0)
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "لطفا روز های هفته را انتخاب کنید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                return;
            }

            try
            {
                // TaskType keeps the combo's item text, the same text CreateTaskWithDependencies
                // compares with to pick a daily trigger. TaskTime keeps the full culture-formatted
                // date and time, of which only the time of day is read there. With no group
                // selected, Convert.ToInt32(null) gives a TaskGroupId of 0.
                db.Tasks.Add(new Tasks
                {
                    TaskName = DefaultParameters.TaskNamePrefix + txtTaskName.Text.Trim(),
                    TaskTime = dtpTime.Value.ToString(),
                    TaskType = cmbEditFrequency.SelectedItem.ToString(),
                    DestinationFolder = txtRemoteDestinationAddress.Text,
                    // chkMonday gives "Monday ", as the editor stores the days.
                    WeekDays = string.Concat(checkedList.Select(c => c.Name.Substring(3) + " ")),
                    TaskGroupId = Convert.ToInt32(cmbTaskGroups.SelectedValue),
                    DestinationUsername = "melvalor",
                    DestinationPassword = "melvalor",
                    IsActive = false
                });
                db.SaveChanges();
                // Setting DialogResult on a form shown with ShowDialog hides it and returns OK to
                // the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // The null-conditional gives null when there is no inner exception, and
                // concatenation treats that as empty. The form stays open, so the user can try
                // again.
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
                db.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this attaches the KeyPress, SelectedIndexChanged, Click and Load
        /// handlers. The frequency combo holds the daily item at index 0 and weekly at 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.label16 = new System.Windows.Forms.Label();
            this.txtTaskName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTaskGroups = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbEditFrequency = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.gbpWeekDay = new System.Windows.Forms.GroupBox();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkWednesday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.lblRemoteDestinationAddress = new System.Windows.Forms.Label();
            this.txtRemoteDestinationAddress = new System.Windows.Forms.TextBox();
            this.pbDestTest = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.gbpWeekDay.SuspendLayout();
            this.SuspendLayout();
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(390, 20);
            this.label16.Name = "label16";
            this.label16.Text = "نام وظیفه";
            // 
            // txtTaskName
            // 
            this.txtTaskName.Location = new System.Drawing.Point(180, 17);
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaskName.Size = new System.Drawing.Size(200, 22);
            this.txtTaskName.TabIndex = 0;
            this.txtTaskName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTaskName_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(180, 42);
            this.label2.Name = "label2";
            this.label2.Text = "( تنها استفاده از حروف انگلیسی مجاز می باشد )";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(390, 70);
            this.label8.Name = "label8";
            this.label8.Text = "گروه وظیفه";
            // 
            // cmbTaskGroups
            // 
            this.cmbTaskGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskGroups.Location = new System.Drawing.Point(180, 67);
            this.cmbTaskGroups.Name = "cmbTaskGroups";
            this.cmbTaskGroups.Size = new System.Drawing.Size(200, 22);
            this.cmbTaskGroups.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(390, 105);
            this.label17.Name = "label17";
            this.label17.Text = "نوع رخداد";
            // 
            // cmbEditFrequency
            // 
            this.cmbEditFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditFrequency.Items.AddRange(new object[] {
            "روزانه",
            "هفتگی"});
            this.cmbEditFrequency.Location = new System.Drawing.Point(180, 102);
            this.cmbEditFrequency.Name = "cmbEditFrequency";
            this.cmbEditFrequency.Size = new System.Drawing.Size(200, 22);
            this.cmbEditFrequency.TabIndex = 2;
            this.cmbEditFrequency.SelectedIndexChanged += new System.EventHandler(this.cmbEditFrequency_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(390, 140);
            this.label15.Name = "label15";
            this.label15.Text = "ساعت";
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "HH:mm:ss";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(180, 137);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(200, 22);
            this.dtpTime.TabIndex = 3;
            // 
            // gbpWeekDay
            // 
            this.gbpWeekDay.Controls.Add(this.chkSaturday);
            this.gbpWeekDay.Controls.Add(this.chkSunday);
            this.gbpWeekDay.Controls.Add(this.chkMonday);
            this.gbpWeekDay.Controls.Add(this.chkTuesday);
            this.gbpWeekDay.Controls.Add(this.chkWednesday);
            this.gbpWeekDay.Controls.Add(this.chkThursday);
            this.gbpWeekDay.Controls.Add(this.chkFriday);
            this.gbpWeekDay.Location = new System.Drawing.Point(12, 172);
            this.gbpWeekDay.Name = "gbpWeekDay";
            this.gbpWeekDay.Size = new System.Drawing.Size(450, 52);
            this.gbpWeekDay.TabIndex = 4;
            this.gbpWeekDay.TabStop = false;
            this.gbpWeekDay.Text = "روزهای هفته";
            // 
            // chkSaturday
            // 
            this.chkSaturday.AutoSize = true;
            this.chkSaturday.Location = new System.Drawing.Point(385, 22);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Text = "Sat";
            // 
            // chkSunday
            // 
            this.chkSunday.AutoSize = true;
            this.chkSunday.Location = new System.Drawing.Point(325, 22);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Text = "Sun";
            // 
            // chkMonday
            // 
            this.chkMonday.AutoSize = true;
            this.chkMonday.Location = new System.Drawing.Point(265, 22);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Text = "Mon";
            // 
            // chkTuesday
            // 
            this.chkTuesday.AutoSize = true;
            this.chkTuesday.Location = new System.Drawing.Point(205, 22);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Text = "Tue";
            // 
            // chkWednesday
            // 
            this.chkWednesday.AutoSize = true;
            this.chkWednesday.Location = new System.Drawing.Point(145, 22);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Text = "Wed";
            // 
            // chkThursday
            // 
            this.chkThursday.AutoSize = true;
            this.chkThursday.Location = new System.Drawing.Point(85, 22);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Text = "Thu";
            // 
            // chkFriday
            // 
            this.chkFriday.AutoSize = true;
            this.chkFriday.Location = new System.Drawing.Point(25, 22);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Text = "Fri";
            // 
            // lblRemoteDestinationAddress
            // 
            this.lblRemoteDestinationAddress.AutoSize = true;
            this.lblRemoteDestinationAddress.Location = new System.Drawing.Point(360, 240);
            this.lblRemoteDestinationAddress.Name = "lblRemoteDestinationAddress";
            this.lblRemoteDestinationAddress.Text = "آدرس پوشه مقصد";
            // 
            // txtRemoteDestinationAddress
            // 
            this.txtRemoteDestinationAddress.Location = new System.Drawing.Point(50, 237);
            this.txtRemoteDestinationAddress.Name = "txtRemoteDestinationAddress";
            this.txtRemoteDestinationAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemoteDestinationAddress.Size = new System.Drawing.Size(300, 22);
            this.txtRemoteDestinationAddress.TabIndex = 5;
            // 
            // pbDestTest
            // 
            this.pbDestTest.Location = new System.Drawing.Point(12, 236);
            this.pbDestTest.Name = "pbDestTest";
            this.pbDestTest.Size = new System.Drawing.Size(32, 24);
            this.pbDestTest.TabIndex = 6;
            this.pbDestTest.Text = "...";
            this.pbDestTest.Click += new System.EventHandler(this.pbDestTest_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 280);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "ثبت وظیفه";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(20, 280);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmNewTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 325);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtTaskName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbTaskGroups);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cmbEditFrequency);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.gbpWeekDay);
            this.Controls.Add(this.lblRemoteDestinationAddress);
            this.Controls.Add(this.txtRemoteDestinationAddress);
            this.Controls.Add(this.pbDestTest);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewTask";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ایجاد وظیفه جدید";
            this.Load += new System.EventHandler(this.frmNewTask_Load);
            this.gbpWeekDay.ResumeLayout(false);
            this.gbpWeekDay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
