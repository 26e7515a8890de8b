/*
 * Handles the source and storage steps of the task editor form: switching controls between
 * database and file backup modes, filtering typed input, filling the task-group and backup lists,
 * showing which remote storage targets are set on the task being edited, and activating that task.
 * Most handlers read or replace createBackUpDTO.Task, and several query the form's shared db
 * context. Each storage button opens its selection dialog with the task id, then reloads the task
 * through a new context so that SetStorageSetting shows what the dialog saved. btnFinal_Click
 * checks the license before activating an inactive task, builds it with CreateTaskWithDependencies
 * and saves both contexts.
 */
using Db_Backup_Job_Creator.Dtos;
using Db_Backup_Job_Creator.Forms;
using AutoBackup.Helpers;
using AutoBackup.Model;
using Db_Backup_Job_Creator.Service;
using FarsiMessageBox;
using Newtonsoft.Json;
using TaskDto = Db_Backup_Job_Creator.Dtos.TaskDto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Db_Backup_Job_Creator
{
    public partial class frmMainLayout : Form
    {



        #region Private

        /// <summary>
        /// Puts the grey hint text back when the field is left empty. The Enter handler below
        /// compares against this exact literal, so the two strings must stay identical or the hint
        /// will never be cleared.
        /// </summary>
        private void txtRemoteSourceAddress_Leave(object sender, EventArgs e)
        {
            if (txtRemoteSourceAddress.Text.Length == 0)
            {
                txtRemoteSourceAddress.Text = @"\\IP\Shared Folder Name =>\\192.168.1.20\test";
                txtRemoteSourceAddress.ForeColor = System.Drawing.SystemColors.GrayText;
            }
        }

        /// <summary>
        /// Clears the field only when its text equals the hint literal exactly, so a path the user
        /// typed survives regaining focus, and the colour returns to normal text.
        /// </summary>
        private void txtRemoteSourceAddress_Enter(object sender, EventArgs e)
        {
            if (txtRemoteSourceAddress.Text == @"\\IP\Shared Folder Name =>\\192.168.1.20\test")
            {
                txtRemoteSourceAddress.Text = string.Empty;
                txtRemoteSourceAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Replaces the name with whatever RemoveSpecialCharacters returns each time focus leaves,
        /// so the value is rewritten even when it was pasted rather than typed through the KeyPress
        /// filter.
        /// </summary>
        private void tb_backupname_Leave(object sender, EventArgs e)
        {
            tb_backupname.Text = RemoveSpecialCharacters(tb_backupname.Text);

        }

        private void txtLimitCount_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Char.IsDigit also accepts Unicode decimal digits from other scripts, not only 0-9.
            // Control keys such as Backspace pass.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                // Marking the event handled stops the character from being inserted into the box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so this applies the file-mode
        /// layout whenever this radio button's state changes, not only when it becomes selected.
        /// </summary>
        private void rbFile_CheckedChanged(object sender, EventArgs e)
        {
            HideControlInFileMode();
        }

        /// <summary>
        /// Disables the scheduling and database inputs and shows the transfer-type group in place
        /// of the frequency group. ShowControlInDatabaseMode reverses each of these ten settings.
        /// </summary>
        private void HideControlInFileMode()
        {
            btnSelectDatabase.Enabled = false;
            tb_backupname.Enabled = false;
            txtLimitCount.Enabled = false;
            txtMinValume.Enabled = false;
            lblAccurency.Visible = false;
            cmbFrequencyOccurs.Enabled = false;
            cmbBackUpType.Enabled = false;
            dtpBackUptime.Enabled = false;
            gbpFrequency.Visible = false;
            gbpTransferType.Visible = true;
        }
        /// <summary>
        /// Enables the database inputs, makes their labels and tooltip icons visible, and swaps the
        /// transfer-type group back out for the frequency group.
        /// </summary>
        private void ShowControlInDatabaseMode()
        {
            txtLimitCount.Visible = true;
            txtMinValume.Visible = true;
            btnSelectDatabase.Enabled = true;
            lbl_name.Visible = true;
            lblNameStar.Visible = true;
            tb_backupname.Enabled = true;
            lblMaxFileToolTip.Visible = true;
            lblMinVolumeToolTip.Visible = true;
            lblMaxFile.Visible = true;
            txtLimitCount.Enabled = true;
            lblMinVolume.Visible = true;
            txtMinValume.Enabled = true;
            lblAccurency.Visible = true;
            cmbFrequencyOccurs.Enabled = true;
            cmbBackUpType.Enabled = true;
            lblTime.Visible = true;
            dtpBackUptime.Enabled = true;
            gbpFrequency.Visible = true;
            gbpTransferType.Visible = false;
        }

        private void rbDatabase_CheckedChanged(object sender, EventArgs e)
        {
            ShowControlInDatabaseMode();
        }

        /// <summary>
        /// Delays are in milliseconds: a tip appears after 1 s of hovering, disappears after 5 s,
        /// and moving between controls reshows it after 0.5 s. ShowAlways lets tips appear even
        /// when the form is not the active window.
        /// </summary>
        private void ShowToolTip()
        {
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;

            toolTip1.BackColor = System.Drawing.Color.Black;
            toolTip1.ForeColor = System.Drawing.Color.White;
            toolTip1.ShowAlways = true;

            // The last two tips state limits of two mobile numbers and five email addresses; they
            // only inform the user.
            toolTip1.SetToolTip(lblMaxFileToolTip, "حداکثر تعداد فایلی که می خواهید در پوشه قرار بگیرد را مشخص کنید");
            toolTip1.SetToolTip(lblMinVolumeToolTip, "حداقل حجم مورد انتظار برای این فایل پشتیبان را مشخص کنید");
            toolTip1.SetToolTip(lblMaxMobileToolTip, "شما حداکثر می توانید 2 شماره را اضافه کنید");
            toolTip1.SetToolTip(lblEmailMaxToolTip, "شما حداکثر می توانید 5 آدرس ایمیل را اضافه کنید");
        }
        /// <summary>
        /// Draws each tip itself when the tooltip is in owner-draw mode: background and border
        /// first, then the text in white at a 2-pixel top offset. The font is created for every
        /// draw and disposed after the text is drawn.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            Font font = new Font("Tahoma", 10);
            toolTip1.BackColor = System.Drawing.Color.Black;
            e.DrawBackground();
            e.DrawBorder();
            e.Graphics.DrawString(e.ToolTipText, font, Brushes.White, new PointF(0, 2));
            font.Dispose();
        }
        private void btnExitEdit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            frmAddTaskGroup addGroupForm = new frmAddTaskGroup();
            // Reloads the group list when the dialog returns Yes or when
            // frmTaskGroupList.IsChanged is set, so changes made in the list form also refresh the
            // combo even if the dialog closes another way.
            if (addGroupForm.ShowDialog() == DialogResult.Yes || frmTaskGroupList.IsChanged)
            {
                LoadTaskGroups();
            }
        }

        #region Access
        private void LoadTaskGroups()
        {
            // ValueMember and DisplayMember name the properties of this anonymous projection, so
            // renaming Id or Title here breaks the binding.
            cmbTaskGroups.DataSource = db.TaskGroups.Select(s => new { Id = s.Id, Title = s.Title }).ToList();
            cmbTaskGroups.ValueMember = "Id";
            cmbTaskGroups.DisplayMember = "Title";
        }
        private void LoadBackups()
        {

            // Null when no task is loaded yet; the query below still runs with that value.
            var taskId = createBackUpDTO.Task?.Id;
            // AsEnumerable moves the rest to memory so ConvertTime.ToShamsi can run per row, while
            // the Where before it is still evaluated by the database. A row's time falls back to
            // its task's TaskTime when BackUpTime is empty, and its type falls back to JobType
            // when BackUpType is empty.
            dgvBackUpList.DataSource = db.BackUp.Where(s => s.TaskId == taskId).AsEnumerable().Select(b => new
            {
                Id = b.Id,
                BackUpTime = string.IsNullOrEmpty(b.BackUpTime) ? ConvertTime.ToShamsi(b.Tasks.TaskTime) : ConvertTime.ToShamsi(b.BackUpTime),
                BackUpType = string.IsNullOrEmpty(b.BackUpType) ? b.JobType : b.BackUpType,
                JobTypeTitle = b.IsDatabase == true ? "دیتابیس" : "فایل",
            }).ToList();

        }

        private void dgvBackUpList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1, so they are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The first cell holds the Id from LoadBackups' projection; it is used to fetch the
            // full record again for the details dialog.
            int id = Convert.ToInt32(dgvBackUpList.Rows[e.RowIndex].Cells[0].Value);
            BackUp record = db.BackUp.Find(id);

            var detailsForm = new frmBackupDetails(record);
            detailsForm.ShowDialog();
        }
        #endregion


        private void rbTransferAllFile_CheckedChanged(object sender, EventArgs e)
        {
            // groupBox5 is editable only while transfer-all-files is unchecked.
            groupBox5.Enabled = !rbTransferAllFile.Checked;
        }
        #endregion

        #region ActionForStorage
        /// <summary>
        /// Runs only when a task is loaded. For each of the six storage providers, a non-null id on
        /// the task marks it active in green, otherwise inactive in red. It reads only the
        /// in-memory task, so callers must refresh createBackUpDTO.Task first to see changes saved
        /// elsewhere.
        /// </summary>
        private void SetStorageSetting()
        {
            if (createBackUpDTO != null && createBackUpDTO.Task != null)
            {


                if (createBackUpDTO.Task.DropboxId != null)
                {
                    lblDropboxStatus.Text = "(فعال)";
                    lblDropboxStatus.ForeColor = Color.Green;
                }
                else
                {
                    lblDropboxStatus.Text = "(غیر فعال)";
                    lblDropboxStatus.ForeColor = Color.Red;
                }

                if (createBackUpDTO.Task.GoogleDriveId != null)
                {
                    lblGoogleDriveStatus.Text = "(فعال)";
                    lblGoogleDriveStatus.ForeColor = Color.Green;
                }
                else
                {
                    lblGoogleDriveStatus.Text = "(غیر فعال)";
                    lblGoogleDriveStatus.ForeColor = Color.Red;
                }

                if (createBackUpDTO.Task.OneDriveId != null)
                {
                    lblOneDriveStatus.Text = "(فعال)";
                    lblOneDriveStatus.ForeColor = Color.Green;
                }
                else
                {
                    lblOneDriveStatus.Text = "(غیر فعال)";
                    lblOneDriveStatus.ForeColor = Color.Red;
                }

                if (createBackUpDTO.Task.ArvanId != null)
                {
                    lblArvanStatus.Text = "(فعال)";
                    lblArvanStatus.ForeColor = Color.Green;
                }
                else
                {
                    lblArvanStatus.Text = "(غیر فعال)";
                    lblArvanStatus.ForeColor = Color.Red;
                }

                if (createBackUpDTO.Task.FtpId != null)
                {
                    lblFtpStatus.Text = "(فعال)";
                    lblFtpStatus.ForeColor = Color.Green;
                }
                else
                {
                    lblFtpStatus.Text = "(غیر فعال)";
                    lblFtpStatus.ForeColor = Color.Red;
                }
                if (createBackUpDTO.Task.MegaUploadId != null)
                {
                    lblMegaUploadStatus.Text = "(فعال)";
                    lblMegaUploadStatus.ForeColor = Color.Green;
                }
                else
                {
                    lblMegaUploadStatus.Text = "(غیر فعال)";
                    lblMegaUploadStatus.ForeColor = Color.Red;
                }
            }

        }
        /// <summary>
        /// Opens this provider's selection dialog for the current task, then reloads the task and
        /// refreshes the status labels.
        /// </summary>
        private void btnGoogleDriveSetting_Click(object sender, EventArgs e)
        {
            FrmSelectGoogleDrive googleDriveForm = new FrmSelectGoogleDrive(createBackUpDTO.Task.Id);
            googleDriveForm.ShowDialog();
            // A new context is used because Find on a context that already tracks the task returns
            // that cached entity without querying, which would keep the old provider ids.
            using (var freshDb = new MelvalorDbEntities())
            {
                createBackUpDTO.Task = freshDb.Tasks.Find(createBackUpDTO.Task.Id);
            }
            SetStorageSetting();
        }
      
        /// <summary>
        /// Same open, reload, refresh sequence as the other storage buttons.
        /// </summary>
        private void btnOneDriveSetting_Click(object sender, EventArgs e)
        {
            FrmSelectOneDrive oneDriveForm = new FrmSelectOneDrive(createBackUpDTO.Task.Id);
            oneDriveForm.ShowDialog();
            using (var freshDb = new MelvalorDbEntities())
            {
                createBackUpDTO.Task = freshDb.Tasks.Find(createBackUpDTO.Task.Id);
            }
            SetStorageSetting();
        }
        private void btnFtpSetting_Click(object sender, EventArgs e)
        {
            // Checked before the dialog opens: an invalid license shows its own message, and a
            // license with neither the Ftp feature nor Unlimited is refused; in both cases no
            // dialog opens and the task is not reloaded.
            var license = LicenseManagerService.ValidateLicenseOffline();
            if (!license.IsValid)
            {
                FarsiMessageBox.MessageBox.Show("خطا", license.Message, FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                return;
            }
            if (!license.Result.Result.Ftp && !license.Result.Result.Unlimited)
            {
                FarsiMessageBox.MessageBox.Show("خطا", "این قابلیت  در نسخه تجاری و اختصاصی فعال می باشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                return;
            }
            FrmSelectFtp formFtp = new FrmSelectFtp(createBackUpDTO.Task.Id);
            formFtp.ShowDialog();

            using (var freshDb = new MelvalorDbEntities())
            {
                createBackUpDTO.Task = freshDb.Tasks.Find(createBackUpDTO.Task.Id);
            }

            SetStorageSetting();
        }
        /// <summary>
        /// Sends a one-item list describing the task to TaskSyncService only when the task has at
        /// least one mobile number; otherwise it warns and sends nothing. Numbers are trimmed and
        /// joined with commas, only the first email is sent, IsDaily is true for any TaskType other
        /// than the weekly value, and Time is TaskTime in 24-hour form, e.g. 14:05:00. IsDatabase
        /// comes from the first backup, or false when there is none.
        /// </summary>
        private async Task SyncWithApi(Tasks task)
        {
            var mobileNumbers = task.TaskMobile.Select(m => m.MobileNumber.Trim()).ToList();

            if (mobileNumbers.Any())
            {
                List<TaskDto> tasks = new List<TaskDto>();
                tasks.Add(new TaskDto
                {
                    RepeatInterval = task.RepeatInterval,
                    Mobile = string.Join(",", mobileNumbers),
                    Name = task.TaskName,
                    TaskId = task.Id,
                    Email = task.TaskEmail.FirstOrDefault()?.EmailAddress,
                    IsDaily = task.TaskType != "هفتگی",
                    Time = Convert.ToDateTime(task.TaskTime).ToString("HH:mm:ss"),
                    WeekDays = task.WeekDays,
                    IsDatabase = task.BackUp.FirstOrDefault()?.IsDatabase ?? false
                });
                await TaskSyncService.PushTasks(tasks);
            }
            else
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "جهت همگام سازی با سرورانتخاب موبایل برای وظیفه الزامی می باشد ", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Warning);
            }
        }
        /// <summary>
        /// Only a task whose IsActive is false goes through the license gate; an active one skips
        /// it. Without Unlimited, activation is allowed only while the count of active tasks is
        /// below TaskCount: with TaskCount 3 and three active tasks the request is refused.
        /// </summary>
        private async void btnFinal_Click(object sender, EventArgs e)
        {

            if (createBackUpDTO.Task.IsActive == false)
            {
                var license = LicenseManagerService.ValidateLicenseOffline();
                if (!license.IsValid || license.Result == null)
                {
                    FarsiMessageBox.MessageBox.Show("خطا", license.Message, FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                    return;
                }
                if (!license.Result.Result.Unlimited)
                {
                    var result = db.Tasks.Count(s => s.IsActive == true);
                    if (result >= license.Result.Result.TaskCount)
                    {
                        FarsiMessageBox.MessageBox.Show("خطا", "برای ایجاد وظایف فعال بیشتر لطفا لایسنس خود را ارتقاء دهید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                        return;
                    }
                }
            }

            // The indicator is hidden again on each path out of the method below.
            loadingPic.Visible = true;

            string mobilesNumber = "";
            string emailAddresses = "";

            // A separate context reads the task and its mobiles and emails fresh from the
            // database. The strings built below take the form number-time and address, each
            // followed by a comma; two numbers give "n1-t1,n2-t2,".
            MelvalorDbEntities finalDb = new MelvalorDbEntities();
            var task = finalDb.Tasks.FirstOrDefault(t => t.Id == createBackUpDTO.Task.Id);
            var mobiles = finalDb.TaskMobile.Where(t => t.TaskId == createBackUpDTO.Task.Id).ToList();
            var emails = finalDb.TaskEmail.Where(t => t.TaskId == createBackUpDTO.Task.Id).ToList();
            if (mobiles.Count > 0)
            {
                foreach (TaskMobile item in mobiles)
                {
                    mobilesNumber += item.MobileNumber + "-" + item.Time + ",";
                }
            }
            if (emails.Count > 0)
            {
                foreach (TaskEmail item in emails)
                {
                    emailAddresses += item.EmailAddress + ",";
                }
            }
            if (task != null)
            {
                // Only the first backup row of the task is used; a task with none has no source
                // set, so the user is warned and the form stays open.
                var job = finalDb.BackUp.FirstOrDefault(b => b.TaskId == task.Id);

                if (job != null)
                {
                    try
                    {
                        // A failure here is logged with its inner message, the indicator is hidden
                        // and the method returns before the task is marked active or anything is
                        // saved.
                        await CreateTaskWithDependencies(task, job, _userSetting, false);
                    }
                    catch (Exception exception)
                    {

                        Logger.AddLog(exception.Message + "\r\n" + exception.InnerException?.Message);
                        loadingPic.Visible = false;
                        FarsiMessageBox.MessageBox.Show("خطا", "خطا در ایجاد وظیفه", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                        return;
                    }
                    // IsActive is set on the entity tracked by finalDb, so finalDb.SaveChanges
                    // stores it; db.SaveChanges saves whatever the shared context has pending.
                    task.IsActive = true;
                    db.SaveChanges();
                    finalDb.SaveChanges();
                    loadingPic.Visible = false;
                    // DialogResult OK lets the caller that opened this form see that the task was
                    // created.
                    this.DialogResult = DialogResult.OK;
                    FarsiMessageBox.MessageBox.Show("موفق", "وظیفه مورد نظر با موفقیت ایجاد شد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.OK);
                }
                else
                {
                    loadingPic.Visible = false;
                    FarsiMessageBox.MessageBox.Show("هشدار", "لطفا تنظیمات مبدا را کامل کنبد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.OK);

                    return;
                }

                this.Close();
            }
            loadingPic.Visible = false;
        }
        /// <summary>
        /// Same open, reload, refresh sequence as the other storage buttons, for the provider
        /// stored in DropboxId.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            FrmSelectDropbox dropboxForm = new FrmSelectDropbox(createBackUpDTO.Task.Id);
            dropboxForm.ShowDialog();
            using (var freshDb = new MelvalorDbEntities())
            {
                createBackUpDTO.Task = freshDb.Tasks.Find(createBackUpDTO.Task.Id);
            }
            SetStorageSetting();
        }
        /// <summary>
        /// Same sequence again, for the provider stored in ArvanId.
        /// </summary>
        private void btnArvanSetting_Click(object sender, EventArgs e)
        {

            FrmSelectArvanTask frmSelectArvanTask = new FrmSelectArvanTask(createBackUpDTO.Task.Id);
            frmSelectArvanTask.ShowDialog();

            using (var freshDb = new MelvalorDbEntities())
            {
                createBackUpDTO.Task = freshDb.Tasks.Find(createBackUpDTO.Task.Id);
            }

            SetStorageSetting();
        }
        #endregion

        #region Actions1








        /// <summary>
        /// The chosen path replaces the field only when the dialog returns OK, so cancelling keeps
        /// the current text.
        /// </summary>
        private void pbDestTest_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                txtRemoteDestinationAddress.Text = folderDlg.SelectedPath;
            }
        }

        /// <summary>
        /// Same folder picker as the destination button, writing into the source field.
        /// </summary>
        private void pbStartTest_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                txtRemoteSourceAddress.Text = folderDlg.SelectedPath;
            }
        }



        /// <summary>
        /// Refreshes the task list on the attached _taskScheduler form, if any. The local db
        /// declared here hides the form's shared db field, so this short-lived context reads rows
        /// already saved to the database.
        /// </summary>
        private void LoadFrmTasksGridView()
        {

            if (_taskScheduler == null)
            {
                return;
            }
            using (MelvalorDbEntities db = new MelvalorDbEntities())
            {
                _taskScheduler.dgvTaskList.DataSource = db.Tasks?.AsEnumerable().Select(s => new TaskItems { Id = s.Id, TaskName = s.TaskName, TaskType = s.TaskType, IsActive = s.IsActive == true }).ToList();
                _taskScheduler.dgvTaskList.ClearSelection();

                // Column 8 is read as the active flag, and inactive tasks are shown in light
                // coral.
                foreach (DataGridViewRow row in _taskScheduler.dgvTaskList.Rows)
                    if (Convert.ToBoolean(row.Cells[8].Value) == false)
                    {
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                    }
            }
        }
        /// <summary>
        /// Process.Start with a folder path asks the shell to open it; if it cannot be opened, the
        /// exception is logged and a warning shown instead of being thrown.
        /// </summary>
        private void pbcheckdest_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(txtRemoteDestinationAddress.Text);
            }
            catch (Exception exception)
            {
                // Adding the char ' ' to a string joins a space, so the log line reads the message
                // and then the inner message.
                Logger.AddLog(exception.Message + ' ' + exception.InnerException?.Message);
                FarsiMessageBox.MessageBox.Show("هشدار", "مسیر وارد شده قابل دستیابی نمی باشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.OK);
            }

        }
        /// <summary>
        /// Same open-or-warn behaviour for the source path.
        /// </summary>
        private void pbSourceTest_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(txtRemoteSourceAddress.Text);
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception.Message + ' ' + exception.InnerException?.Message);
                FarsiMessageBox.MessageBox.Show("هشدار", "مسیر وارد شده قابل دستیابی نمی باشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.OK);
            }

        }
        #endregion

        /// <summary>
        /// Returns true only for an Unlimited license. Otherwise the repeat combo and its label are
        /// disabled, its selection cleared and the limitation label shown. An invalid license only
        /// shows its message and leaves the controls unchanged.
        /// </summary>
        private bool CheckRepeatCmb()
        {
            var license = LicenseManagerService.ValidateLicenseOffline();
            if (!license.IsValid || license.Result == null)
            {
                FarsiMessageBox.MessageBox.Show("خطا", license.Message, FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.OK);
                return false;
            }
            if (!license.Result.Result.Unlimited)
            {
                label24.Enabled = false;
                cmbRepeat.Enabled = false;
                lblLimited.Visible = true;
                cmbRepeat.SelectedIndex = -1;
                return false;
            }
            return true;
        }
        private void txtTaskName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops any character whose UTF-8 form takes more than one byte, so only U+0000 to
            // U+007F can be typed: "a" is one byte and passes, a Persian letter is two bytes and
            // is dropped.
            if (Encoding.UTF8.GetByteCount(new char[] { e.KeyChar }) > 1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same one-byte UTF-8 rule as txtTaskName_KeyPress.
        /// </summary>
        private void tb_backupname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Encoding.UTF8.GetByteCount(new char[] { e.KeyChar }) > 1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// F1 opens the help form modally from anywhere in this form; the key is still passed to
        /// the base class afterwards, so its usual handling continues once the help closes.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                FrmHelperFiles frmHelperFiles = new FrmHelperFiles();
                frmHelperFiles.ShowDialog();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
