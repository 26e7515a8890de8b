/*
 * Drives the main form's navigation: each menu handler switches which content panel is visible and
 * recolors the buttons, with the active one set to the light accent and the others to the dark
 * one. Report, user and task management screens open in the hosted area through mdiForm.ShowForm,
 * and task management first checks that a network is available. Two static helpers turn task and
 * mobile records into display rows with Shamsi dates and Persian labels. Creating a task reloads
 * the task grid only when the dialog returns OK and a TaskScheduler is already hosted in
 * pnlContent.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using AutoBackup.Model;
using Task = System.Threading.Tasks.Task;
using Microsoft.Win32;
using System.Security.Principal;
using FarsiMessageBox;
using System.Data.SqlClient;
using Db_Backup_Job_Creator.Dtos;
using Db_Backup_Job_Creator.Forms;
using Db_Backup_Job_Creator.parameter;
using Exception = System.Exception;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Db_Backup_Job_Creator
{
    public partial class frmMainMenu : Form
    {
        #region مدیریت پایگاه داده

        /// <summary>
        /// Shows the database connection panel, hides the backup job panel and highlights its own
        /// menu button.
        /// </summary>
        private void DataBaseConfig()
        {
            
            btnDBConnection.BackColor = Colors.BlueAccentLight;
            btnBackUpJob.BackColor = Colors.BlueAccentDark;

            PnlDBConnection.Visible = true;
            PnlBackUpJob.Visible = false;
        }

        #endregion

        #region مدیریت صفحه ایجاد تسک

        /// <summary>
        /// Opens the backup job panel on its database sub-tab, so the sub-panel state matches
        /// btnDbBackupJob_Click whichever sub-tab was shown last.
        /// </summary>
        private void CreateBackupJobConfig()
        {
           
            btnBackUpJob.BackColor = Colors.BlueAccentLight;
            btnDBConnection.BackColor = Colors.BlueAccentDark;
            PnlDBConnection.Visible = false;
            PnlBackUpJob.Visible = true;

            pnlMobile.Visible = false;
            pnlDirectory.Visible = false;
            pnlDbBackupJob.Visible = true;

            btnBackUpDirectory.BackColor = Colors.BlueAccentDark;
            btnDbBackupJob.BackColor = Colors.BlueAccentLight;
            btnMobile.BackColor = Colors.BlueAccentDark;

        }

        #region مدیریت صفحه تنظیمات ایجاد تسک دیتابیس 

        /// <summary>
        /// The three sub-tab handlers each leave exactly one of pnlDbBackupJob, pnlDirectory and
        /// pnlMobile visible, so a new sub-tab must be added to all of them.
        /// </summary>
        private void btnDbBackupJob_Click(object sender, EventArgs e)
        {
            btnBackUpDirectory.BackColor = Colors.BlueAccentDark;
            btnDbBackupJob.BackColor = Colors.BlueAccentLight;
            btnMobile.BackColor = Colors.BlueAccentDark;

            pnlMobile.Visible = false;
            pnlDirectory.Visible = false;
            pnlDbBackupJob.Visible = true;

        }

        private void btnBackupDirectory_Click(object sender, EventArgs e)
        {
            btnBackUpDirectory.BackColor = Colors.BlueAccentLight;
            btnDbBackupJob.BackColor = Colors.BlueAccentDark;
            btnMobile.BackColor = Colors.BlueAccentDark;

            pnlDbBackupJob.Visible = false;
            pnlMobile.Visible = false;
            pnlDirectory.Visible = true;
        }

        private void btnSms_Click(object sender, EventArgs e)
        {
            btnMobile.BackColor = Colors.BlueAccentLight;
            btnDbBackupJob.BackColor = Colors.BlueAccentDark;
            btnBackUpDirectory.BackColor = Colors.BlueAccentDark;

            pnlDbBackupJob.Visible = false;
            pnlDirectory.Visible = false;
            pnlMobile.Visible = true;
        }
        #endregion

        #endregion
        #region مدیریت صفحه گزارش بک آپ ها

        /// <summary>
        /// Creates a new report form on each call and hands it to the hosted area.
        /// </summary>
        private void ReportConfig()
        {
            mdiForm.ShowForm(new BackupReport());

           
        }

        private void Users()
        {
            mdiForm.ShowForm(new UsersForm());
        }
        #endregion

      
       

      

        #region مدیریت صفحه مدیریت تسک ها

        private void btnJobsManagement_Click(object sender, EventArgs e)
        {
            // Stops before building the task screen when no network interface is up, and shows an
            // error dialog instead.
            if (NetworkStatus.IsNetworkAvailable() == false) {
                MessageBox.Show(
                    "عدم دسترسی به شبکه",
                    "عدم دسترسی به اینترنت",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            TaskConfig();
        }

        private void TaskConfig()
        {
            mdiForm.ShowForm(new TaskScheduler());
        }
        #endregion

        #region تبدیل اطلاعات برای نمایش

        /// <summary>
        /// Builds a display row for a mobile entry, turning its Time into a Shamsi string through
        /// ConvertTime.ToShamsi.
        /// </summary>
        internal static SmsItems ToSmsItems(TaskMobile t)
        {
            return new SmsItems
            {
                Id = t.Id,
                MobileNumber = t.MobileNumber,
                Time = ConvertTime.ToShamsi(t.Time)
            };
        }

        internal static TaskItems ToTaskItems(Tasks t)
        {
            // Substring drops as many leading characters as DefaultParameters.TaskNamePrefix has,
            // without checking that they match it, so a name shorter than the prefix throws;
            // TaskTime is parsed and shown as 24-hour HH:mm, and TaskGroups must be non-null.
            var item = new TaskItems
            {
                Id = t.Id,
                TaskName = t.TaskName.Substring(DefaultParameters.TaskNamePrefix.Length, t.TaskName.Length - DefaultParameters.TaskNamePrefix.Length),
                TaskType = t.TaskType,
                TaskTime = Convert.ToDateTime(t.TaskTime).ToString("HH:mm"),
                CreateDate = ConvertTime.ToShamsiDate(t.TaskTime),
                TaskGroup = t.TaskGroups.Title,
                IsSyncWithApi = t.IsSyncWithApi == true ? "انجام شده" : "انجام نشده"
            };

            // Only the first backup record sets the label: IsDatabase true gives database, false
            // gives file, and anything else, including no record, gives unknown.
            var backUp = t.BackUp.FirstOrDefault();
            if (backUp != null && backUp.IsDatabase == true)
                item.BackupType = "دیتابیس";
            else if (backUp != null && backUp.IsDatabase == false)
                item.BackupType = "فایل";
            else
                item.BackupType = "نا مشخص";

            item.IsActive = t.IsActive;
            return item;
        }

        #endregion

        #region روشن و خاموش کردن منوها

        /// <summary>
        /// Enables or disables the three main menu buttons together.
        /// </summary>
        private void SetMainMenuEnabled(bool enabled)
        {
            btnDBConnection.Enabled = enabled;
            btnBackUpJob.Enabled = enabled;
            btnBackUpHistory.Enabled = enabled;
           
        }

        #endregion

      
        private void UpdatePadding()
        {
            // A width of exactly 60 gets no padding; any other width splits what exceeds 203
            // equally between left and right padding, so a width of 263 gives 30 on each side.
            if (mnuVertical.Width == 60)
            {
                mnuVertical.Padding = new Padding(0);
                return;
            }

            mnuVertical.Padding = new Padding((mnuVertical.Width - 203) / 2, 0,
                (mnuVertical.Width - 203) / 2, 0);
        }

        private void btnlogout_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void UsersManagement()
        {
            if (NetworkStatus.IsNetworkAvailable() == false)
            {
                MessageBox.Show(
                    "عدم دسترسی به شبکه",
                    "عدم دسترسی به اینترنت",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            return;

        }

        private void btnCreateTask_Click(object sender, EventArgs e)
        {
            if (new frmNewTask(null).ShowDialog() == DialogResult.OK)
            {
                pnlContent.Controls.OfType<TaskScheduler>().FirstOrDefault()?.LoadDataGridView();
            }
        }
    }
}
