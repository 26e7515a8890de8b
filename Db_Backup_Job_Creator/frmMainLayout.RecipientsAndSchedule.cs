/*
 * Handles the recipient and schedule parts of the main form: deleting a backup entry together with
 * its SQL Server Agent jobs, adding SMS numbers and email addresses to the current task, and
 * saving edits to the task's schedule. The handlers share the task held in createBackUpDTO.Task
 * and the form-level db context, and each one rebinds its grid from db after saving. The
 * right-click handler stores a row index in clickedRowIndex, the menu handler reads it, and
 * DeleteBackup resets it to -1. Saving an edited task first removes any Windows scheduled task
 * under its current name, and for an active task it calls btnFinal_Click to register the task
 * again. License checks, a network check and count limits guard the additions and edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Db_Backup_Job_Creator.Dtos;
using AutoBackup.Model;
using AutoBackup.Helpers;
using Db_Backup_Job_Creator.Service;
using Db_Backup_Job_Creator.parameter;
using FarsiMessageBox;
using Microsoft.Win32.TaskScheduler;
using Task = System.Threading.Tasks.Task;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Db_Backup_Job_Creator
{
    public partial class frmMainLayout : Form
    {
        /// <summary>
        /// Builds a new context menu on each right click and records the row under the cursor in
        /// clickedRowIndex, which My_menu_ItemClicked reads later.
        /// </summary>
        private void DgvBackUpList_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)   // right click
            {
                ContextMenuStrip menu = new ContextMenuStrip();

                // HitTest returns -1 for the header or for empty space below the rows. In that
                // case the menu is shown without the delete item, so a delete can only start from
                // a real row.
                clickedRowIndex = dgvBackUpList.HitTest(e.X, e.Y).RowIndex;

                if (clickedRowIndex >= 0)
                {
                    menu.Items.Add("حذف").Name = "del";
                }

                menu.Show(dgvBackUpList, new Point(e.X, e.Y));
                // The handler is attached to the menu instance created for this click, so handlers
                // do not build up on a shared menu.
                menu.ItemClicked += new ToolStripItemClickedEventHandler(My_menu_ItemClicked);

            }
        }

        /// <summary>
        /// After a yes/no confirmation, reads the backup id from the row recorded in
        /// clickedRowIndex, deletes the backup through DeleteBackup, and rebinds the grid to the
        /// backups that remain for the current task.
        /// </summary>
        private void My_menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "del":
                    if (FarsiMessageBox.MessageBox.Show("هشدار", "آیا می خواهید این مورد را حذف کنید ؟", FarsiMessageBox.MessageBox.Buttons.YesNo, FarsiMessageBox.MessageBox.Icons.Information) == DialogResult.Yes)
                    {

                        // Cell 0 holds B_Id because B_Id is the first member of the projection
                        // bound below.
                        var backUpId = Convert.ToInt32(dgvBackUpList.Rows[clickedRowIndex].Cells[0].Value);
                        // The entity is loaded here only to pass its Id on. DeleteBackup loads it
                        // again by that Id.
                        BackUp selectedBackUp = db.BackUp.Where(b => b.Id == backUpId).FirstOrDefault();
                        DeleteBackup(selectedBackUp.Id);
                        db.SaveChanges();

                        // The list is reread from db so the grid reflects the deletion. It is
                        // limited to the task being edited.
                        var taskBackUps = db.BackUp.Where(b => b.TaskId == createBackUpDTO.Task.Id).ToList();

                        // The anonymous type sets the grid's column order. B_Id must stay first,
                        // because the delete handler reads cell 0. IsDb shows one label for
                        // database backups and another for file backups.
                        dgvBackUpList.DataSource = taskBackUps.Select(b =>
                            new
                            {
                                B_Id = b.Id,
                                b_Name = b.BackName,
                                b_Time = b.BackUpTime,
                                b_JobType = b.JobType,
                                b_BackTypes = b.BackUpType,
                                IsDb = b.IsDatabase == true ? "دیتابیس" : "فایل"
                            }
                        ).ToList();

                        FarsiMessageBox.MessageBox.Show("موفق", "گزینه مورد نظر با موفقیت حذف گردید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);

                    }
                    break;
            }
        }
        /// <summary>
        /// For a database backup, connects to the task's SQL Server instance with the task's stored
        /// credentials and deletes the Agent jobs in msdb. When the task has weekdays, it deletes
        /// one job per weekday checkbox, named BackName plus that checkbox's text, and then one job
        /// named BackName alone. Exceptions from job deletion are caught and ignored, so the row is
        /// still removed when a job does not exist. Finally it removes the row and saves.
        /// </summary>
        private void DeleteBackup(long backUpId)
        {
            var backUp = db.BackUp.FirstOrDefault(s => s.Id == backUpId);

            // اگر پشتیبان از نوع دیتابیس باشد
            if (backUp != null && backUp.IsDatabase == true)
            {
                var task = db.Tasks.FirstOrDefault(t => t.Id == backUp.TaskId);
                // SQL authentication is used with no initial catalog, so the "use msdb;" query
                // picks the database before sp_delete_job runs.
                var sqlConnectionString =
                    "Data source=" + task.InstanceName + ";User ID=" + task.Username + ";Password=" + task.Password;
                // cnn is the form-level connection. frmMainLayout_FormClosing also closes it.
                cnn = new SqlConnection(sqlConnectionString);
                cnn.Open();

                if (!string.IsNullOrEmpty(task.WeekDays))
                {
                    // Every weekday box in gbpWeekDay is used, checked or not, so every possible
                    // per-day job name is tried. For example, BackName "Daily" and a box text
                    // "Mon" give the job "DailyMon".
                    var weekDayBoxes = gbpWeekDay.AllControls<CheckBox>();
                    foreach (var chkBox in weekDayBoxes)
                    {
                        //کوئری حذف پشتیبان
                        var scheduleName = backUp.BackName + chkBox.Text;

                        try
                        {
                            query("use msdb;");
                            // Single quotes are doubled so the name stays inside the N'...'
                            // literal. For example, O'Neil becomes O''Neil.
                            query("exec sp_delete_job " +
                                  "@job_name = N'" + scheduleName.Replace("'", "''") + "'");

                        }
                        catch (Exception ex)
                        {

                        }
                    }

                }
                try
                {
                    query("use msdb;");

                    // This targets the job named after the backup alone. A null BackName becomes
                    // an empty name before escaping.
                    query("exec sp_delete_job " +
                          "@job_name = N'" + (backUp.BackName ?? string.Empty).Replace("'", "''") + "'");
                }
                catch (Exception exception)
                {
                }
                finally
                {
                    // The connection is closed whether or not the job deletions succeeded.
                    cnn.Close();
                }

                db.BackUp.Remove(backUp);

                // The row index is cleared so a later menu action cannot reuse it.
                clickedRowIndex = -1;

            }
            else
            {
                // A file backup has no Agent job, so only the row is removed.
                db.BackUp.Remove(backUp);
                clickedRowIndex = -1;
            }

            //ذخیره در پایگاه داده
            db.SaveChanges();
        }

        /// <summary>
        /// Before opening the database settings dialog, offers to start SQL Server Agent when it is
        /// installed but not running. If checking or starting the Agent throws, the error is logged
        /// and the dialog is not opened.
        /// </summary>
        private void btnSelectDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                if (SqlService.IsAgentInstalled && SqlService.IsAgentRunning != true)
                {
                    if (FarsiMessageBox.MessageBox.Show("هشدار", "سرویس SQL AGENT  غیر فعال می باشد آیا تمایل به فعال کردن آن را دارید؟", FarsiMessageBox.MessageBox.Buttons.YesNo, FarsiMessageBox.MessageBox.Icons.Question) == DialogResult.Yes)
                    {
                        SqlService.StartAgent();
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception.Message);
                MessageBox.Show("حطا در فعال  سازی SQL AGENT");
                return;
            }

            var frm = new DatabaseSetting(createBackUpDTO.Task.Id);
            frm.ShowDialog();

            //propagate changes from the next level
            db.Dispose();
            // A fresh context is created so later queries read what the dialog saved, instead of
            // entities cached in the old context.
            db = new MelvalorDbEntities();
        }

        /// <summary>
        /// Closes the shared SQL connection if one was opened, and clears the current task from the
        /// DTO.
        /// </summary>
        private void frmMainLayout_FormClosing(object sender, FormClosingEventArgs e)
        {

            cnn?.Close();

            if (createBackUpDTO.Task != null)
            {
                createBackUpDTO.Task = null;
            }
        }
        /// <summary>
        /// Adds an SMS number to the current task. The checks run in order: a valid license, SMS
        /// included in the license, the mobile count limit for a limited license, non-empty input,
        /// number format, network availability, and no duplicate within this task. After saving, it
        /// rebinds dgvSmsList.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            LicenseIsValid result = LicenseManagerService.ValidateLicenseOffline();
            if (!result.IsValid || result.Result == null)
            {
                FarsiMessageBox.MessageBox.Show("خطا", result.Message, FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                return;
            }
            if (!result.Result.Result.Sms)
            {
                FarsiMessageBox.MessageBox.Show("خطا", "برای استفاده از سرویس پیامک می بایست نرم افزار را خریداری کنید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                return;
            }

            if (!result.Result.Result.Unlimited)
                if (db.TaskMobile.Count() == result.Result.Result.TaskCount)
                {
                    FarsiMessageBox.MessageBox.Show("هشدار", "برای افزودن شماره های بیشتر می بایست  اشتراک خود را ارتقا دهید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Question);
                    return;
                }

            if (string.IsNullOrEmpty(txtMobile.Text))
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "لطفا شماره همراه را وارد نمایید", FarsiMessageBox.MessageBox.Buttons.OK);
                return;
            }

            // Accepts 9 followed by nine digits, optionally after +98 or 0, e.g. 09121234567 or
            // +989121234567, and nothing else.
            if (!Regex.IsMatch(txtMobile.Text, @"^(\+98|0)?9\d{9}$"))
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "لطفا شماره همراه را به درستی وارد نمایید", FarsiMessageBox.MessageBox.Buttons.OK);
                return;
            }

            if (Convertor.IsNetworkAvailableOrWarn())
            {
                // ثبت در پایگاه دارده
                try
                {
                    var task = db.Tasks.FirstOrDefault(t => t.Id == createBackUpDTO.Task.Id);
                    // Duplicates are checked only within the current task, so the same number can
                    // still be stored under another task.
                    if (db.TaskMobile.Where(tm => tm.TaskId == task.Id).Any(tm => tm.MobileNumber == txtMobile.Text.Trim()))
                    {
                        FarsiMessageBox.MessageBox.Show("خطا", "شما قبلا این شماره همراه را اضافه کردید", FarsiMessageBox.MessageBox.Buttons.OK);
                        return;
                    }
                    var taskMobile = new TaskMobile
                    {
                        MobileNumber = txtMobile.Text,
                        TaskId = task.Id,
                        IsRecieveAlarm = false,
                    };

                    db.TaskMobile.Add(taskMobile);
                    db.SaveChanges();

                    // AsEnumerable switches to in-memory LINQ, so Select can take the method group
                    // frmMainMenu.ToSmsItems as a plain delegate.
                    dgvSmsList.DataSource = db.TaskMobile.Where(t => t.TaskId == createBackUpDTO.Task.Id).AsEnumerable().Select(frmMainMenu.ToSmsItems).ToList();

                    FarsiMessageBox.MessageBox.Show("موفقیت", "شماره همراه با موفقیت ثبت شد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);


                }
                catch (Exception exception)
                {
                    Logger.AddLog(exception.Message + " " + exception.InnerException?.Message);

                    FarsiMessageBox.MessageBox.Show("خطا", " در هنگام ذخیره سازی خطایی رخ داده است", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                }
            }
        }

        public bool IsValidEmail(string emailAddress)
        {
            try
            {
                new MailAddress(emailAddress);

                return true;
            }
            catch (Exception e)
            {
                Logger.AddLog(e.Message + " " + e.InnerException?.Message);

                return false;
            }
        }

        /// <summary>
        /// Adds an email recipient to the current task. It checks the license, non-empty input,
        /// that MailAddress can parse the address, network availability, duplicates within this
        /// task, and a limit of five addresses per task. It then saves, rebinds dgvEmailList and
        /// clears the text box. Unlike the SMS path, it checks no SMS flag and no TaskCount.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            LicenseIsValid result = LicenseManagerService.ValidateLicenseOffline();
            if (!result.IsValid || result.Result == null)
            {
                FarsiMessageBox.MessageBox.Show("خطا", result.Message, FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Warning);
                return;
            }

            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "لطفا آدرس ایمیل را وارد نمایید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Warning);
                return;
            }
            if (!IsValidEmail(txtEmail.Text.Trim()))
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "لطفا آدرس ایمیل معتبر وارد نمایید", FarsiMessageBox.MessageBox.Buttons.OK);
                return;
            }
            if (Convertor.IsNetworkAvailableOrWarn())
            {
                // ثبت در پایگاه دارده
                try
                {
                    var task = db.Tasks.FirstOrDefault(t => t.Id == createBackUpDTO.Task.Id);
                    if (db.TaskEmail.Where(t => t.TaskId == task.Id).Any(t => t.EmailAddress == txtEmail.Text.Trim()))
                    {
                        FarsiMessageBox.MessageBox.Show("هشدار", "شما قبلاً این پست الکترونیک را اضافه کردید", FarsiMessageBox.MessageBox.Buttons.OK);
                        return;
                    }

                    var emailCount = db.TaskEmail.Count(t => t.TaskId == task.Id);
                    // The limit is per task. With four addresses stored, one more is accepted;
                    // with five stored, the next one is refused.
                    if (emailCount >= 5)
                    {
                        FarsiMessageBox.MessageBox.Show("هشدار", "شما می توانید حداکثر 5 پست الکترونیک  تعریف کنید", FarsiMessageBox.MessageBox.Buttons.OK);
                        return;
                    }

                    var taskEmail = new TaskEmail
                    {
                        EmailAddress = txtEmail.Text,
                        TaskId = task.Id,
                    };

                    db.TaskEmail.Add(taskEmail);
                    db.SaveChanges();

                    dgvEmailList.DataSource = db.TaskEmail.Where(t => t.TaskId == createBackUpDTO.Task.Id).Select(t => new
                    {
                        t.Id,
                        t.EmailAddress
                    }).ToList();
                    FarsiMessageBox.MessageBox.Show("موفقیت", "آدرس ایمیل با موفقیت ثبت شد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                    txtEmail.Text = "";
                }
                catch (Exception exception)
                {
                    Logger.AddLog(exception.Message + " " + exception.InnerException?.Message);

                    FarsiMessageBox.MessageBox.Show("خطا", "خطایی در هنگام ذخیره سازی رخ داده است", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Warning);
                }
            }
        }

        /// <summary>
        /// Index 0 disables and unchecks every weekday box, and enables cmbRepeat only when
        /// CheckRepeatCmb returns true. Index 1 enables the boxes and disables cmbRepeat. Other
        /// indices change nothing.
        /// </summary>
        private void cmbEditFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEditFrequency.SelectedIndex == 1)
            {
                var weekDayBoxes = gbpWeekDay.AllControls<CheckBox>();
                foreach (var chkBox in weekDayBoxes)
                {
                    chkBox.Enabled = true;
                }
                cmbRepeat.Enabled = false;
            }

            if (cmbEditFrequency.SelectedIndex == 0)
            {
                var weekDayBoxes = gbpWeekDay.AllControls<CheckBox>();
                foreach (var chkBox in weekDayBoxes)
                {
                    chkBox.Enabled = false;
                    chkBox.Checked = false;
                }

                if (CheckRepeatCmb())
                {
                    cmbRepeat.Enabled = true;
                }
            }
        }

        /// <summary>
        /// For an inactive task, first checks the license and the active-task limit. Then it
        /// requires an existing destination folder and, unless index 0 is selected, at least one
        /// checked weekday. It removes the scheduled task under the DTO's name and, if the network
        /// is available, writes the form values to the entity, saves, reloads the task grid and
        /// re-registers an active task.
        /// </summary>
        private void btnEditTask_Click(object sender, EventArgs e)
        {
            // The ! applies to IsActive before the comparison with true, so the license checks run
            // for a task that is not active.
            if (!createBackUpDTO.Task.IsActive == true)
            {
                LicenseIsValid result = LicenseManagerService.ValidateLicenseOffline();
                if (!result.IsValid || result.Result == null)
                {
                    FarsiMessageBox.MessageBox.Show("خطا", result.Message, FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                    return;
                }

                if (!result.Result.Result.Unlimited)
                {
                    // The edited task is inactive here, so it is not in this count. For example,
                    // with TaskCount 3 and three active tasks, the edit is refused.
                    var  countActiveTask = db.Tasks.Count(s => s.IsActive == true);
                    if (countActiveTask >= result.Result.Result.TaskCount)
                    {
                        FarsiMessageBox.MessageBox.Show("خطا", "برای ایجاد وظایف فعال بیشتر لطفا لایسنس خود را ارتقاء دهید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                        return;
                    }
                }

            }
            // Directory.Exists also returns false for a path that cannot be accessed, so an
            // unreachable share is refused here too.
            if (!Directory.Exists(txtRemoteDestinationAddress.Text))
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "مسیر مقصد  قابل دستیابی نمی باشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                return;
            }

            if (cmbEditFrequency.SelectedIndex != 0)
            {
                // Only direct children of gbpWeekDay are checked here.
                var checkedList = gbpWeekDay.Controls.OfType<CheckBox>().Where(c => c.Checked).ToList();
                if (!checkedList.Any())
                {
                    FarsiMessageBox.MessageBox.Show("هشدار", "لطفا روز های هفته را انتخاب کنید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                    return;
                }
            }

            // region مدیریت تسک
            using (var ts = new TaskService())
            {
                // Any Windows scheduled task under the current name is removed. An active task
                // gets it again, under its new name, once the task is saved.
                if (ts.RootFolder.AllTasks.Any(t => t.Name == createBackUpDTO.Task.TaskName))
                {
                    ts.RootFolder.DeleteTask(createBackUpDTO.Task.TaskName);
                }
            }

            if (Convertor.IsNetworkAvailableOrWarn())
            {
                var daysOfWeek = string.Empty;
                if (cmbEditFrequency.SelectedIndex == 1)
                {
                    var checkedList = gbpWeekDay.Controls.OfType<CheckBox>().Where(c => c.Checked).ToArray();
                    if (checkedList.Length != 0)
                    {
                        for (int i = 0; i < checkedList.Length; i++)
                        {
                            // Each day name is the checkbox name with its first three characters
                            // removed, followed by a space. For example, chkMonday and chkFriday
                            // checked give "Monday Friday ".
                            daysOfWeek = daysOfWeek + checkedList[i].Name.Substring(3, (checkedList[i].Name.Length - 3)) + " ";
                        }
                    }
                }

                // Find looks the task up by primary key and can return an entity the context
                // already tracks without a new query.
                Tasks task = db.Tasks.Find(createBackUpDTO.Task.Id);
                // The stored name always carries the melvalor_ prefix. The scheduled-task lookup
                // above uses the DTO's TaskName.
                task.TaskName = DefaultParameters.TaskNamePrefix + txtTaskName.Text;
                // DateTime.ToString() uses the current culture, so the stored time text follows
                // that format.
                task.TaskTime = dtpTime.Value.ToString();
                task.TaskType = cmbEditFrequency.SelectedItem.ToString();
                task.DestinationFolder = txtRemoteDestinationAddress.Text;
                // An empty WeekDays marks a daily task. DeleteBackup relies on this to decide
                // whether per-day Agent jobs exist.
                task.WeekDays = cmbEditFrequency.SelectedIndex == 0 ? "" : daysOfWeek;
                task.Filepassword = txtFilePass.Text;
                // A null SelectedValue converts to 0.
                task.TaskGroupId = Convert.ToInt32(cmbTaskGroups.SelectedValue);
                task.DestinationUsername = "melvalor";
                task.DestinationPassword = "melvalor"; 
                // When nothing is selected or the text is not a number, RepeatInterval keeps its
                // previous value.
                if (int.TryParse(cmbRepeat?.SelectedItem?.ToString(), out var repeatInterval))
                {
                   task.RepeatInterval = repeatInterval;
                }


                try
                {
                    db.SaveChanges();
                    LoadFrmTasksGridView();
                    FarsiMessageBox.MessageBox.Show("موفق", "با موفقیت ذخیره شد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                    // The final button registers the scheduled task again for an active task.
                    if (task.IsActive == true) btnFinal_Click(sender, e);
                }
                catch (Exception exception)
                {
                    Logger.AddLog(exception.Message + " " + exception.InnerException?.Message);

                    FarsiMessageBox.MessageBox.Show("خطا", "این مورد در پایگاه داده ثبت نشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
                }
            }
        }

        /// <summary>
        /// Maps three-letter English day abbreviations to a single flag. Matching is
        /// case-sensitive, so "mon" or null falls through to AllDays.
        /// </summary>
        public DaysOfTheWeek GetWeekDay(string weekName)  // converts string to DaysOfTheWeek enum
        {
            switch (weekName)
            {
                case "Mon":
                    return DaysOfTheWeek.Monday;
                case "Tue":
                    return DaysOfTheWeek.Tuesday;
                case "Wed":
                    return DaysOfTheWeek.Wednesday;
                case "Thu":
                    return DaysOfTheWeek.Thursday;
                case "Fri":
                    return DaysOfTheWeek.Friday;
                case "Sat":
                    return DaysOfTheWeek.Saturday;
                case "Sun":
                    return DaysOfTheWeek.Sunday;

                default:
                    return DaysOfTheWeek.AllDays;
            }
        }
        /// <summary>
        /// Combines the seven weekday checkboxes into one flag set. For example, Monday and Friday
        /// checked give Monday | Friday. With no box checked, the result has no day bits set.
        /// </summary>
        private Microsoft.Win32.TaskScheduler.DaysOfTheWeek GetTaskDays()
        {
            var days = Microsoft.Win32.TaskScheduler.DaysOfTheWeek.AllDays;
            // ANDing with the complement of AllDays clears every day bit, so the result starts
            // from an empty set.
            days = days & ~Microsoft.Win32.TaskScheduler.DaysOfTheWeek.AllDays; // Empty out the flag variable

            if (chkMonday.Checked)
                days = days | Microsoft.Win32.TaskScheduler.DaysOfTheWeek.Monday;

            if (chkSaturday.Checked)
                days = days | Microsoft.Win32.TaskScheduler.DaysOfTheWeek.Saturday;

            if (chkSunday.Checked)
                days = days | Microsoft.Win32.TaskScheduler.DaysOfTheWeek.Sunday;

            if (chkThursday.Checked)
                days = days | Microsoft.Win32.TaskScheduler.DaysOfTheWeek.Thursday;

            if (chkTuesday.Checked)
                days = days | Microsoft.Win32.TaskScheduler.DaysOfTheWeek.Tuesday;

            if (chkWednesday.Checked)
                days = days | Microsoft.Win32.TaskScheduler.DaysOfTheWeek.Wednesday;

            if (chkFriday.Checked)
                days = days | Microsoft.Win32.TaskScheduler.DaysOfTheWeek.Friday;

            return days;
        }
    }
}
