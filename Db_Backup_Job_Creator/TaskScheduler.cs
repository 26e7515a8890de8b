/*
 * Lists the stored backup tasks in a grid and lets the user filter them. A right-click menu acts
 * on one task at a time: edit, run now, push to a remote service, view logs, activate or
 * deactivate, delete and copy. These actions keep three places in step by hand: rows in the entity
 * database, a Windows Task Scheduler entry registered under the task's name, and, for database
 * backups, SQL Server Agent jobs in msdb on the task's own instance. The shared cnn field must be
 * open before query and DeleteJob run, since both issue their commands on it. Most actions then
 * call LoadDataGridView, which rebinds the grid and reattaches its mouse handler.
 */
using BCrypt.Net;
using Db_Backup_Job_Creator.Dtos;
using Db_Backup_Job_Creator.Forms;
using Db_Backup_Job_Creator.parameter;
using AutoBackup.Model;
using Db_Backup_Job_Creator.Properties;
using Db_Backup_Job_Creator.Service;
using AutoBackup.Helpers;
using FarsiMessageBox;
using Microsoft.Win32.TaskScheduler;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MessageBox = FarsiMessageBox.MessageBox;
using TaskDto = Db_Backup_Job_Creator.Dtos.TaskDto;

namespace Db_Backup_Job_Creator
{
    /// <summary>
    /// Grid rows carry the task Id in hidden column 0 and IsActive in hidden column 8. Every
    /// handler reads the Id from cell 0 and looks the task up again in the database rather than
    /// using the bound item.
    /// </summary>
    public class TaskScheduler : Form
    {
        /// <summary>
        /// Connection to the SQL Server instance of the task being acted on, replaced before each
        /// job clean-up; query and DeleteJob run on whatever connection is held here, so it has to
        /// be open when they are called.
        /// </summary>
        SqlConnection cnn;
        /// <summary>
        /// Last command built by query or DeleteJob; each call overwrites it.
        /// </summary>
        SqlCommand cmd;
        /// <summary>
        /// Context shared by the form's handlers; entities read through it stay attached, so
        /// changes to them are written by the next SaveChanges on it, and the menu handler swaps it
        /// for a new one on every click.
        /// </summary>
        private MelvalorDbEntities db = new MelvalorDbEntities();

        /// <summary>
        /// Grid row under the cursor at the last right-click, or -1 when the click hit no row; the
        /// menu handler reads the task Id from this row.
        /// </summary>
        int clickedRowIndex = -1;
        int rowIndex = 0;

        private IContainer components = null;

        public static Routes route;
        /// <summary>
        /// Static, so these values outlive one form and are shared by all instances; tsBackUp_Click
        /// overwrites them only when the chosen task has both a database and an instance name,
        /// otherwise values from an earlier task remain.
        /// </summary>
        public static string databaseName = "";
        public static string instanceName = "";
        public static string UserName = "";
        private ToolStrip tsSms;
        private ToolStripButton tsNewTask;
        private ToolStripButton tsBurn;
        private TextBox txtTaskTitle;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cmbTaskGroups;
        private Button button1;
        private ComboBox cmbBackupTime;
        private Label label4;
        private Label label5;
        public DataGridView dgvTaskList;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn BackupType;
        private DataGridViewTextBoxColumn taskgroup;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn CreateDate;
        private DataGridViewTextBoxColumn TaskType;
        private DataGridViewTextBoxColumn IsSyncWithApi;
        private DataGridViewTextBoxColumn IsActive;

        public TaskScheduler()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds one unbound row with two text cells straight into the grid's Rows; on load it runs
        /// before LoadDataGridView sets the DataSource.
        /// </summary>
        private void AddFilterRow()
        {
            DataGridViewRow row = new DataGridViewRow
            {
                Cells =
                {
                    new DataGridViewTextBoxCell
                    {
                        Value = "مدیریت بایگانی"
                    },
                    new DataGridViewTextBoxCell
                    {
                        Value = "تست"
                    },

                }
            };

            dgvTaskList.Rows.Add(row);
        }


        /// <summary>
        /// Reloads every task from a short-lived context, maps each through frmMainMenu.ToTaskItems
        /// after AsEnumerable so the mapping runs in memory, and binds the list to the grid.
        /// Removing the MouseClick handler before adding it keeps exactly one subscription however
        /// many times the grid is reloaded.
        /// </summary>
        public void LoadDataGridView()
        {
            using (var context = new MelvalorDbEntities())
            {
                // Get all records in your table
                var query = context.Tasks?.AsEnumerable().Select(frmMainMenu.ToTaskItems);

                dgvTaskList.DataSource = query?.ToList();
                dgvTaskList.MouseClick -= DgvTaskList_MouseClick;
                dgvTaskList.MouseClick += new MouseEventHandler(DgvTaskList_MouseClick);
                // After binding no row is selected, so handlers that read SelectedRows see an
                // empty selection until the user clicks a row.
                dgvTaskList.ClearSelection();
                // Cell 8 is the hidden IsActive column; Convert.ToBoolean gives false for a null
                // value, so a task whose flag is false or empty is painted light coral.
                foreach (DataGridViewRow gridRow in dgvTaskList.Rows)
                {
                    // Check the value of the "Status" cell in the current row and set the color accordingly
                    if (!Convert.ToBoolean(gridRow.Cells[8].Value))
                    {
                        gridRow.DefaultCellStyle.BackColor = Color.LightCoral;
                    }

                }
            }

        }

        private void TaskScheduler_Load(object sender, EventArgs e)
        {

            // Runs before the grid is bound and the combo boxes are filled.
            AddFilterRow();
            LoadDataGridView();
            LoadTaskGroups();
            // Both combo boxes start at index 0: for groups that is the entry LoadTaskGroups puts
            // first, and for backup time it is the first item, which button1_Click treats as no
            // type filter.
            cmbTaskGroups.SelectedIndex = 0;
            cmbBackupTime.SelectedIndex = 0;
            Icon = Resources.melvalor_icon;
        }

        /// <summary>
        /// Only a right-click on a row builds the menu. The task is read with AsNoTracking just to
        /// set the menu's state: the state item's text depends on IsActive, and a missing task
        /// counts as inactive.
        /// </summary>
        private void DgvTaskList_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip stripMenu = new ContextMenuStrip();
                // HitTest returns -1 for the header or empty space, and then no menu is shown.
                clickedRowIndex = dgvTaskList.HitTest(e.X, e.Y).RowIndex;

                if (clickedRowIndex >= 0)
                {
                    int taskId = Convert.ToInt32(dgvTaskList.Rows[clickedRowIndex].Cells[0].Value);
                    var task = db.Tasks.AsNoTracking().FirstOrDefault(s => s.Id == taskId);

                    stripMenu.Items.Add("ویرایش").Name = ("edit");
                    stripMenu.Items.Add("اجرای سریع وظیفه").Name = "forceExec";
                    stripMenu.Items.Add(" همگام سازی با سایت").Name = "syncWithApi";

                    stripMenu.Items.Add("تاریخچه اجرای وظیفه (دیتابیس)  ").Name = "log";
                    stripMenu.Items.Add("تاریخچه اجرای وظیفه (فایل)  ").Name = "filelog";
                    stripMenu.Items.Add((task?.IsActive ?? false) ? "غیر فعال" : "فعال ").Name = "changeState";
                    stripMenu.Items.Add("حذف").Name = ("del");
                    stripMenu.Items.Add("کپی از وظیفه").Name = ("copy");

                    // Items are addressed by position, so these indices follow the order of the
                    // Add calls above: 0 edit, 1 run now, 2 sync, 3 database log. Run now and sync
                    // need an active task, and the database log needs the first backup to be a
                    // database backup.
                    stripMenu.Items[0].Font = new Font(stripMenu.Items[0].Font, FontStyle.Bold);
                    stripMenu.Items[1].Enabled = (task?.IsActive ?? false);
                    stripMenu.Items[2].Enabled = (task?.IsActive ?? false);
                    stripMenu.Items[3].Enabled = task?.BackUp?.FirstOrDefault()?.IsDatabase ?? false; ;

                    stripMenu.Show(dgvTaskList, new Point(e.X, e.Y));
                    // Show returns at once, so attaching the handler after it still catches the
                    // item the user picks; each right-click builds and wires its own strip.
                    stripMenu.ItemClicked += stripMenu_ItemClicked;
                }
            }
        }
        /// <summary>
        /// The row is taken from clickedRowIndex, stored at right-click time, not from the
        /// current selection. db is replaced on each click so the reads here are not stale from
        /// earlier edits.
        /// </summary>
        private async void stripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            var taskId = Convert.ToInt32(dgvTaskList.Rows[clickedRowIndex].Cells[0].Value);
            db = new MelvalorDbEntities();
            switch (e.ClickedItem.Name)
            {


                case "log":
                    ShowDbBackup(taskId);
                    break;
                case "filelog":
                    new Db_Backup_Job_Creator.Forms.TaskExecutingLogs(taskId).ShowDialog();
                    break;
                // Launches AutoBackUp.exe from the program's folder, with the task id and "true"
                // as its only arguments.
                case "forceExec":
                    if (MessageBox.Show("", "آیا از اجرای سریع این وظیفه  مطمئن هستید؟", FarsiMessageBox.MessageBox.Buttons.YesNo, FarsiMessageBox.MessageBox.Icons.Question) == DialogResult.Yes)
                    {
                        // Reads the task through the fresh context; a task with no backup row
                        // stops here with an error message and nothing is launched.
                        Tasks task = db.Tasks.FirstOrDefault(t => t.Id == taskId);
                        if (task != null)
                        {
                            var backUp = task.BackUp.FirstOrDefault();
                            if (backUp == null)
                            {
                                MessageBox.Show("خطا", "تنظیمات مبدا برای این وظیفه هنوز به ثبت نرسیده است", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Error);
                                return;
                            }
                            var mobiles = task.TaskMobile;
                            var emails = task.TaskEmail;
                            var mobilesText = "";
                            var emailsText = "";

                            #region

                            // Each mobile entry is written as number-time followed by a comma, and
                            // each email address followed by a comma, so two entries end with a
                            // trailing comma, as in a-t1,b-t2,.
                            if (mobiles.Count > 0)
                            {
                                foreach (var mobile in mobiles)
                                {
                                    mobilesText += $"{mobile.MobileNumber}-{mobile.Time}" + ",";
                                }
                            }

                            if (emails.Count > 0)
                            {
                                foreach (var email in emails)
                                {
                                    emailsText += email.EmailAddress + ",";
                                }

                            }

                            #endregion
                            // Both passwords are replaced in memory by the Base64 of their UTF-8
                            // bytes, with null treated as an empty string; an empty password stays
                            // an empty string, since the Base64 of no bytes is empty.
                            var sourcePass = Encoding.UTF8.GetBytes(backUp.SourcePassword ?? "");
                            backUp.SourcePassword = Convert.ToBase64String(sourcePass);

                            var destinationPass = Encoding.UTF8.GetBytes(task.DestinationPassword ?? "");
                            task.DestinationPassword = Convert.ToBase64String(destinationPass);

                            // The working directory is set to the executable's own folder, so
                            // relative paths it uses resolve there rather than against this
                            // program's current directory.
                            var exePath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "AutoBackUp.exe");

                            var process = new System.Diagnostics.Process
                            {
                                StartInfo = new System.Diagnostics.ProcessStartInfo(exePath)
                                {
                                    WorkingDirectory = Path.GetDirectoryName(exePath),
                                    Arguments = $"{task.Id} true"
                                }
                            };



                            // Start does not wait for the process to exit, so the handler returns
                            // while the backup may still be running.
                            process.Start();
                        }
                    }
                    break;
                case "syncWithApi":

                    try
                    {
                        // The settings check blocks only when a Setting row exists and either sync
                        // flag is not true; with no Setting row at all the sync goes ahead.
                        var setting = db.Setting.FirstOrDefault();

                        if (setting != null && (setting.SyncTaskWithApi != true || setting.SyncWithApi != true))
                        {
                            MessageBox.Show("هشدار", "لطفا تنظیمات همگام سازی را انجام دهید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Warning);
                            var edit = new frmEditLogin();
                            edit.ShowDialog();
                            return;
                        }

                        // Find returns the tracked entity, so setting IsSyncWithApi after the push
                        // is written by the SaveChanges that follows; a task without mobiles is
                        // refused before anything is sent.
                        var taskToSync = db.Tasks.Find(taskId);
                        if (!taskToSync.TaskMobile.Any())
                        {
                            FarsiMessageBox.MessageBox.Show("هشدار", "جهت همگام سازی با سرورانتخاب موبایل برای وظیفه الزامی می باشد ", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Warning);
                            return;
                        }
                        // The flag is set and saved only after PushTasks completes; if it throws,
                        // a catch below shows a message and the flag stays as it was.
                        await SyncWithApi(taskToSync);

                        taskToSync.IsSyncWithApi = true;
                        db.SaveChanges();
                        MessageBox.Show("اطلاعات", "همگام سازی با موفقیت انجام شد", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Warning);
                        LoadDataGridView();
                    }
                    catch (System.UnauthorizedAccessException)
                    {
                        // Handle unauthorized access
                        MessageBox.Show("خطا", "لایسنس شما نا معتبر شده است", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Error);
                        return;
                    }
                    catch (System.Web.HttpException)
                    {
                        // Handle HTTP exceptions
                        MessageBox.Show("هشدار", "ارتباط با سرور برقرار نشد", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Warning);
                    }
                    catch (Exception ex)
                    {
                        // Handle other exceptions
                        MessageBox.Show("خطا", ex.Message, FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Warning);
                    }
                    break;
                case "changeState":

                    var selectedTask = db.Tasks.Find(taskId);

                    // Only activation is limited by the license. The offline check must be valid
                    // with a result, and unless the license is unlimited the count of active tasks
                    // must be below TaskCount. With TaskCount 3 and 3 active tasks, activation is
                    // refused.
                    if (selectedTask?.IsActive == false)
                    {
                        var licenseIsValid = LicenseManagerService.ValidateLicenseOffline();
                        if (!licenseIsValid.IsValid || licenseIsValid.Result == null)
                        {
                            MessageBox.Show("خطا", licenseIsValid.Message, FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Error);
                            return;
                        }
                        if (!licenseIsValid.Result.Result.Unlimited)
                        {
                            var activeTasks = db.Tasks.Count(s => s.IsActive == true);
                            if (activeTasks >= licenseIsValid.Result.Result.TaskCount)
                            {
                                MessageBox.Show("خطا", "برای ایجاد وظایف فعال بیشتر لطفا لایسنس خود را ارتقاء دهید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Error);
                                return;
                            }
                        }

                    }
                    // Before the state flips, an active task that was pushed to the remote service
                    // is removed there; a failure is only logged, so the local change still goes
                    // ahead.
                    try
                    {
                        if (selectedTask?.IsActive == true && selectedTask.IsSyncWithApi == true) await TaskSyncService.DeleteTasks(new[] { (int)selectedTask.Id });
                    }
                    catch (Exception ex)
                    {

                        Logger.AddLog(ex.Message);
                    }

                    // ChangeTaskState saves through db, the same context that loaded selectedTask,
                    // so the toggled IsActive is written.
                    await ChangeTaskState(selectedTask);
                    LoadDataGridView();
                    break;
                case "edit":
                    // Edit uses a separate context, so the entity the edit form works on is not
                    // the one cached in db.
                    var dbContext = new MelvalorDbEntities();
                    var taskToEdit = dbContext.Tasks.FirstOrDefault(t => t.Id == taskId);
                    // The thread culture is switched to en-US before the form opens and is not
                    // switched back, so later parsing and formatting on this thread also use en-US
                    // rules.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

                    var createDto = new CreateBackUpDTO()
                    {
                        Task = taskToEdit
                    };
                    var frmMain = new frmMainLayout(this, createDto);
                    if (frmMain.ShowDialog() == DialogResult.OK)
                    {
                        LoadDataGridView();
                    }
                    break;
                case "copy":
                    // Find only supplies the Id; CloneTask reads the task again itself.
                    var taskToCopy = db.Tasks.Find(taskId);
                    CloneTask(taskToCopy.Id);
                    break;
                case "del":

                    if (MessageBox.Show("هشدار", "آیا می خواهید این مورد را حذف کنید ؟", FarsiMessageBox.MessageBox.Buttons.YesNo, MessageBox.Icons.Info) == DialogResult.Yes)
                    {
                        var task = db.Tasks.FirstOrDefault(t => t.Id == taskId);
                        if (task != null)
                        {
                            try
                            {
                                // The Windows scheduled task is removed first; any failure here
                                // only shows a message, and the database clean-up below still
                                // runs.
                                using (var ts = new TaskService())
                                {
                                    // Check if the scheduled task exists
                                    if (ts.RootFolder.AllTasks.Any(t => t.Name == task.TaskName))
                                    {
                                        // Delete the specific scheduled task by name
                                        ts.RootFolder.DeleteTask(task.TaskName, true);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("خطا", "این وظیفه هنوز ثبت نشده است", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                            }

                            #region DeleteFromDB
                            try
                            {
                                var backUp = db.BackUp.FirstOrDefault(b => b.TaskId == task.Id);
                                if (backUp != null)
                                {
                                    // Job clean-up for a database backup needs a live connection
                                    // to the task's own instance. cnn.Open is not wrapped in its
                                    // own try here, so an unreachable server jumps to the outer
                                    // catch before any row is removed.
                                    if (backUp.IsDatabase.GetValueOrDefault())
                                    {
                                        string connectionString = "Data source=" + task.InstanceName + ";User ID=" + task.Username + ";Password=" + task.Password;
                                        cnn = new SqlConnection(connectionString);
                                        cnn.Open();

                                        // A hidden main-layout form is built only to read the
                                        // captions of its weekday check boxes. For a task with
                                        // week days, one job per caption is named BackName
                                        // followed by that caption and deleted with errors
                                        // ignored; then the base job named BackName is deleted.
                                        if (!string.IsNullOrEmpty(task.WeekDays))
                                        {
                                            var mainFrm = new frmMainLayout(new TaskScheduler(), new CreateBackUpDTO(), true);
                                            var chboxes = mainFrm.gbpWeekDay.AllControls<CheckBox>();
                                            foreach (var chbox in chboxes)
                                            {
                                                var jobName = backUp.BackName + chbox.Text;
                                                try
                                                {
                                                    query("use msdb;");
                                                    DeleteJob(jobName);
                                                }
                                                catch
                                                {

                                                }
                                            }
                                            mainFrm.Dispose();
                                        }
                                        try
                                        {
                                            query("use msdb;");
                                            DeleteJob(backUp.BackName);
                                        }
                                        catch
                                        {

                                        }
                                        cnn.Close();
                                    }
                                    // Dependent rows are marked for removal before the task
                                    // itself: snapshots before their backup, and activity errors
                                    // before the activity logs they belong to. All of them go in
                                    // the same SaveChanges as the task.
                                    db.FullBackupSnapShot.RemoveRange(backUp.FullBackupSnapShot);
                                    db.BackUp.Remove(backUp);
                                }
                                db.TaskExcutingLog.RemoveRange(task.TaskExcutingLog);
                                db.TaskEmail.RemoveRange(task.TaskEmail);
                                db.TaskMobile.RemoveRange(task.TaskMobile);
                                db.TaskActivityErrors.RemoveRange(task.TaskActivityLog.SelectMany(l => l.TaskActivityErrors));
                                db.TaskActivityLog.RemoveRange(task.TaskActivityLog);
                                db.TaskBlackListFiles.RemoveRange(task.TaskBlackListFiles);

                                // This loop covers every backup row of the task, while the block
                                // above handled only the one found first.
                                if (task.BackUp.Any())
                                {
                                    foreach (var item in task.BackUp)
                                    {
                                        db.FullBackupSnapShot.RemoveRange(item.FullBackupSnapShot);

                                    }
                                    db.BackUp.RemoveRange(task.BackUp);
                                }



                                db.Tasks.Remove(task);

                                // One SaveChanges writes every removal together; if it fails, the
                                // catch below reports a database error, logs the message, and the
                                // grid is not reloaded.
                                db.SaveChanges();
                                try
                                {
                                    // The remote delete runs only after the local rows are gone
                                    // and uses the IsSyncWithApi value still held in memory; its
                                    // failure is only logged.
                                    if (task.IsSyncWithApi == true) await TaskSyncService.DeleteTasks(new[] { (int)task.Id });
                                }
                                catch (Exception ex)
                                {

                                    Logger.AddLog(ex.Message);
                                }
                                LoadDataGridView();
                                MessageBox.Show("موفق", "آیتم مورد نظر با موفقیت حدف شد", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("خطا", "خطایی در بخش پایگاه داده رخ داده است", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                                Logger.AddLog(ex.Message + " " + ex.InnerException?.Message);
                            }
                            #endregion

                        }
                    }
                    break;
                default:
                    break;
            }




        }







        private void cmbFrequencyOccurs_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void button2_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Returns the result of UncAccess.NetUseWithCredentials for the given address, user and
        /// password, with an empty string as the third argument.
        /// </summary>
        public static bool HasCredentials(CredentialInput credentialInput)
        {
            return credentialInput.UncAccess.NetUseWithCredentials(
                credentialInput.Address,
                credentialInput.Username,
                "",
                credentialInput.Password);
        }

        /// <summary>
        /// Maps a three-letter English day abbreviation to the scheduler flag; any other text,
        /// including an empty string, maps to AllDays, so one unmatched token in a weekly list
        /// widens the trigger to every day once it is OR-ed in.
        /// </summary>
        public DaysOfTheWeek GetWeekDay(string weekName)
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

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void btn_list_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flips IsActive, brings the outside schedules in line with it, then saves through db.
        /// Deactivation removes the Windows scheduled task and, for a database backup, the Agent
        /// jobs in msdb. Activation rebuilds them through frmMainLayout.CreateTaskWithDependencies.
        /// selectedTask must be tracked by db for the final SaveChanges to write the new flag.
        /// </summary>
        private async System.Threading.Tasks.Task ChangeTaskState(Tasks selectedTask)
        {
            if (selectedTask.IsActive == true)
            {
                // IsActive changes before any clean-up, and each failure below is caught or
                // logged, so the flag is saved as false even when every removal fails.
                selectedTask.IsActive = false;
                try
                {
                    using (TaskService ts = new TaskService())
                    {
                        // Check if the scheduled task exists
                        if (ts.RootFolder.AllTasks.Any(t => t.Name == selectedTask.TaskName))
                        {
                            // Delete the specific scheduled task by name
                            ts.RootFolder.DeleteTask(selectedTask.TaskName, true);


                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex.Message);
                }
                // Only the first backup row of the task is considered.
                var backUp = selectedTask.BackUp.FirstOrDefault();
                if (backUp != null)
                {
                    if (backUp.IsDatabase.GetValueOrDefault())
                    {
                        string connectionString = "Data source=" + selectedTask.InstanceName + ";User ID=" + selectedTask.Username + ";Password=" + selectedTask.Password;
                        cnn = new SqlConnection(connectionString);
                        try
                        {
                            cnn.Open();
                        }
                        catch (Exception ex)
                        {
                            // An unreachable server is logged like a Task Scheduler failure, and
                            // the state change is still saved.
                            Logger.AddLog(ex.Message);
                        }
                        // Same per-weekday job naming as the delete action: BackName followed by
                        // each check box caption, then the base BackName job.
                        if (!string.IsNullOrEmpty(selectedTask.WeekDays))
                        {
                            var mainFrm = new frmMainLayout(new TaskScheduler(), new CreateBackUpDTO(), true);
                            var chboxes = mainFrm.gbpWeekDay.AllControls<CheckBox>();
                            foreach (var chbox in chboxes)
                            {
                                var jobName = backUp.BackName + chbox.Text;
                                try
                                {
                                    query("use msdb;");
                                    DeleteJob(jobName);
                                }
                                catch
                                {

                                }
                            }
                            mainFrm.Dispose();
                        }


                        try
                        {
                            query("use msdb;");
                            DeleteJob(backUp.BackName);
                        }
                        catch (Exception ex)
                        {

                            Logger.AddLog(ex.Message);
                        }
                        cnn.Close();
                    }
                }

            }
            else
            {
                // Activation shows a non-modal main-layout form, built with the third argument
                // true, and hands it the task, its first backup and the first Setting row. A task
                // with no backup row is only flagged active and saved.
                selectedTask.IsActive = true;
                var backUp = selectedTask.BackUp.FirstOrDefault();

                if (backUp != null)
                {
                    var createDto = new CreateBackUpDTO()
                    {
                        Task = selectedTask,
                        Username = selectedTask.Username
                    };
                    var frmMain = new frmMainLayout(this, createDto, true);
                    frmMain.Show();
                    var setting = db.Setting.FirstOrDefault();
                    await frmMain.CreateTaskWithDependencies(selectedTask, backUp, setting, true);
                }

            }
            // Both branches end here, so the flag change is written even when the scheduled task
            // or job work failed.
            db.SaveChanges();
        }

        private void lbl_Pass_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes any connection left in cnn, then opens the database settings form for the
        /// selected row's task. The warning fires only when all three static fields are empty, so a
        /// task without names can pass on values kept from an earlier task.
        /// </summary>
        private void tsBackUp_Click(object sender, EventArgs e)
        {
            if (cnn != null)
            {
                cnn.Close();
            }
            if (dgvTaskList.SelectedRows.Count > 0)
            {
                int taskId = Convert.ToInt32(dgvTaskList.SelectedRows[0].Cells[0].Value);
                var backUp = db.BackUp.FirstOrDefault(b => b.TaskId == taskId);
                var task = db.Tasks.FirstOrDefault(t => t.Id == taskId);

                if (task != null)
                {
                    if (!string.IsNullOrEmpty(task.DatabaseName) && !string.IsNullOrEmpty(task.InstanceName))
                    {
                        databaseName = task.DatabaseName;
                        instanceName = task.InstanceName;
                        UserName = task.Username;
                    }
                }



                if (string.IsNullOrEmpty(databaseName) && string.IsNullOrEmpty(instanceName) && string.IsNullOrEmpty(UserName))
                {
                    MessageBox.Show("هشدار", "لطفا ابتدا پایگاه داده خود را انتخاب کنید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                }
                else
                {
                    var dbFRM = new DatabaseSetting(task.Id);
                    dbFRM.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("هشدار", "لطفا سطری را انتخاب نمائید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Runs sql on cnn and discards every error, so a failed statement gives no sign and the
        /// caller's next command runs anyway. Used with "use msdb;" to switch the connection's
        /// database before DeleteJob.
        /// </summary>
        public void query(string sql)
        {
            try
            {
                cmd = new SqlCommand(sql, cnn);
                cmd.ExecuteNonQuery();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Calls sp_delete_job by its unqualified name, so it resolves only after query has
        /// switched the connection to msdb. A null name is sent as DBNull, and every error,
        /// including a missing job, is swallowed.
        /// </summary>
        private void DeleteJob(string jobName)
        {
            try
            {
                cmd = new SqlCommand("sp_delete_job", cnn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@job_name", (object)jobName ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Button-driven delete for the selected row. It stops when removing the Windows task
        /// throws, removes only the task and one backup row, and drops the base SQL job through a
        /// connection with a 2-second timeout.
        /// </summary>
        private void tsDeleteTask_Click(object sender, EventArgs e)
        {
            if (dgvTaskList.SelectedRows.Count > 0)
            {
                int taskId = Convert.ToInt32(dgvTaskList.SelectedRows[0].Cells[0].Value);
                Tasks task = db.Tasks.FirstOrDefault(t => t.Id == taskId);
                if (task != null)
                {


                    try
                    {
                        using (TaskService ts = new TaskService())
                        {
                            // Check if the scheduled task exists
                            if (ts.RootFolder.AllTasks.Any(t => t.Name == task.TaskName))
                            {
                                // Delete the specific scheduled task by name
                                ts.RootFolder.DeleteTask(task.TaskName, true);
                            }
                        }

                    }
                    catch (Exception rr)
                    {
                        MessageBox.Show("خطا", "این وظیفه هنوز ثبت نشده است", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                        return;
                    }

                    try
                    {
                        // Removal is only marked here and nothing is written until SaveChanges, so
                        // a failure to open cnn below leaves the database unchanged.
                        db.Tasks.Remove(task);
                        var backUp = db.BackUp.FirstOrDefault(b => b.TaskId == task.Id);
                        if (backUp != null)
                        {

                            string connectionString = "Data source=" + task.InstanceName + ";User ID=" + task.Username + ";Password=" + task.Password + ";Connection Timeout=2";
                            cnn = new SqlConnection(connectionString);
                            cnn.Open();
                            if (backUp != null)
                            {
                                query("use msdb;");
                                DeleteJob(backUp.BackName);
                            }
                            cnn.Close();
                            db.BackUp.Remove(backUp);
                        }
                        db.SaveChanges();
                        LoadDataGridView();


                        MessageBox.Show("موفق", "'گزینه' مورد نظر با موفقیت حذف شد", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("خطا", "خطایی در بخش پایگاه داده رخ داده است", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                    }
                }

            }
            else
            {
                MessageBox.Show("هشدار", "لطفا سطری را انتخاب نمائید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
            }
        }
        /// <summary>
        /// Registers a Windows scheduled task under task.TaskName. It starts AutoBackUp.exe with
        /// the backup's source folder, user and password, the destination folder, user and
        /// password, then mobiles and emails, separated by spaces. A type equal to the first
        /// literal gets a daily trigger; any other type is treated as weekly and uses WeekDays.
        /// </summary>
        private void tsFinalTask_Click(object sender, EventArgs e)
        {
            string mobiles = "";
            string emails = "";
            if (dgvTaskList.SelectedRows.Count > 0)
            {
                int taskId = Convert.ToInt32(dgvTaskList.SelectedRows[0].Cells[0].Value);
                Tasks task = db.Tasks.FirstOrDefault(t => t.Id == taskId);
                // Mobiles become number-time followed by a comma. Emails are each followed by a
                // space, so several emails arrive as separate command-line arguments.
                var mobileList = db.TaskMobile.Where(t => t.TaskId == task.Id).ToList();
                var emailList = db.TaskEmail.Where(t => t.TaskId == task.Id).ToList();

                if (mobileList.Count > 0)
                {
                    foreach (var mobile in mobileList)
                    {
                        mobiles += mobile.MobileNumber + "-" + mobile.Time + ",";
                    }
                }

                if (emailList.Count > 0)
                {
                    foreach (var email in emailList)
                    {
                        emails += email.EmailAddress + " ";
                    }

                }
                if (task != null)
                {
                    var backUp = db.BackUp.FirstOrDefault(b => b.TaskId == task.Id);
                    if (backUp != null)
                    {


                        var exePath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "AutoBackUp.exe");
                        if (task.TaskType == "روزانه")
                        {
                            if (!string.IsNullOrEmpty(task.TaskName))
                            {
                                using (TaskService ts = new TaskService())
                                {
                                    TaskDefinition td = ts.NewTask();
                                    td.RegistrationInfo.Description = "Execute AutoBackUp Program For Moving Files";

                                    // Only the time of day of TaskTime is kept: a TaskTime of
                                    // 22:30:15 gives a start boundary of today at 22:30:15, and
                                    // the daily trigger repeats every 1 day from there.
                                    DateTime dateTime = Convert.ToDateTime(task.TaskTime);
                                    DailyTrigger trigger = new DailyTrigger(1)
                                    {
                                        StartBoundary = DateTime.Today + TimeSpan.FromHours(dateTime.Hour) + TimeSpan.FromMinutes(dateTime.Minute) + TimeSpan.FromSeconds(dateTime.Second)
                                    };
                                    td.Triggers.Add(trigger);
                                    // In the daily branch mobiles is wrapped in quotes so it
                                    // arrives as one argument; the weekly branch below passes it
                                    // unquoted.
                                    td.Actions.Add(new ExecAction(exePath, backUp.SourceFolder + " " + backUp.SourceUsername + " " + backUp.SourcePassword + " " + task.DestinationFolder + " " + task.DestinationUsername + " " + task.DestinationPassword + " \"" + mobiles + "\" " + emails, null));
                                    // The scheduler entry takes the task's name, which is the same
                                    // name the delete and deactivate paths search for.
                                    ts.RootFolder.RegisterTaskDefinition(task.TaskName, td);


                                    MessageBox.Show("موفق", "وظیفه مورد نظر با موفقیت ایجاد شد", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);

                                }
                            }
                            else
                            {
                                MessageBox.Show("هشدار", "لطفا نام وظیفه را وارد نمائید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                            }
                        }
                        else
                        {

                            // WeekDays holds space-separated abbreviations; Split on a non-null
                            // string returns at least one element, so this branch is decided by
                            // whether TaskName is set.
                            var weekDays = task.WeekDays.Split(' ');
                            if (weekDays.Length > 0 && !string.IsNullOrEmpty(task.TaskName))
                            {
                                using (TaskService ts = new TaskService())
                                {
                                    TaskDefinition td = ts.NewTask();
                                    td.RegistrationInfo.Description = "Execute AutoBackUp Program For Moving Files";

                                    DateTime dateTime = Convert.ToDateTime(task.TaskTime);
                                    // The Sunday in the constructor is replaced by the assignment
                                    // below. For WeekDays "Mon Thu" the loop gives Monday |
                                    // Thursday, repeating every 1 week.
                                    WeeklyTrigger trigger = new WeeklyTrigger(DaysOfTheWeek.Sunday, 1)
                                    {
                                        StartBoundary = DateTime.Today + TimeSpan.FromHours(dateTime.Hour) + TimeSpan.FromMinutes(dateTime.Minute) + TimeSpan.FromSeconds(dateTime.Second)
                                    };
                                    trigger.DaysOfWeek = GetWeekDay(weekDays[0]);
                                    if (weekDays.Length > 1)
                                    {
                                        for (var a = 1; a < weekDays.Length; a++)
                                        {
                                            trigger.DaysOfWeek |= GetWeekDay(weekDays[a]);
                                        }
                                    }

                                    td.Triggers.Add(trigger);
                                    td.Actions.Add(new ExecAction(exePath, backUp.SourceFolder + " " + backUp.SourceUsername + " " + backUp.SourcePassword + " " + task.DestinationFolder + " " + task.DestinationUsername + " " + task.DestinationPassword + " " + mobiles + " " + emails, null));
                                    ts.RootFolder.RegisterTaskDefinition(task.TaskName, td);




                                }
                                MessageBox.Show("موفق", "وظیفه مورد نظر با موفقیت ثبت شد", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                            }
                            else
                            {
                                MessageBox.Show("هشدار", "لطفا روزهای هفته را انتخاب نمائید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("هشدار", "لطفا وظیفه پایگاه داده را ایجاد نمائید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                    }



                }

            }
            else
            {
                MessageBox.Show("هشدار", "لطفا سطری را انتخاب نمائید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
            }
        }
        /// <summary>
        /// The list is reloaded only when the new-task dialog returns OK.
        /// </summary>
        private void tsNewTask_Click(object sender, EventArgs e)
        {
            var frm = new frmNewTask(this);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadDataGridView();
            }


        }

        /// <summary>
        /// Burning requires a valid offline license that allows it or is unlimited. With a selected
        /// current row, the dialog opens for that task; with no such row, or when the task is gone
        /// from the database, it opens with no task.
        /// </summary>
        private void tsBurn_Click(object sender, EventArgs e)
        {
            var liceseIsValid = LicenseManagerService.ValidateLicenseOffline();
            if (!liceseIsValid.IsValid)
            {
                MessageBox.Show("خطا", liceseIsValid.Message, FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Error);
                return;
            }
            if (!liceseIsValid.Result.Result.BurnCd && !liceseIsValid.Result.Result.Unlimited)
            {

                MessageBox.Show("خطا", "این قابلیت  در نسخه تجاری و اختصاصی فعال می باشد", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Error);
                return;
            }

            if (dgvTaskList.CurrentRow?.Selected == true)
            {
                var taskId = Convert.ToInt32(dgvTaskList.SelectedRows[0].Cells[0].Value);
                Tasks task = db.Tasks.FirstOrDefault(t => t.Id == taskId);
                if (task != null)
                {
                    var frmBurnDvd = new BurnDvd(task);
                    frmBurnDvd.ShowDialog();
                }
                else
                {
                    var frmBurnDvd = new BurnDvd();
                    frmBurnDvd.ShowDialog();
                }
            }
            else
            {
                var frmBurnDvd = new BurnDvd();
                frmBurnDvd.ShowDialog();
            }
        }


        /// <summary>
        /// Calls sp_GetSuccessBackUp on the given instance and catalog, BackUpCreator by default,
        /// with a 2-second connection timeout. On any failure it shows an error and returns the
        /// empty table, so callers get zero rows rather than an exception. The finally block closes
        /// the connection even when Open failed, which Close allows.
        /// </summary>
        internal DataTable GetSuccessBackUp(string instanceName, string username, string password, string databaseName = "BackUpCreator", int days = 30)
        {
            var cnn = new SqlConnection();

            var connectionString = "Data source=" + instanceName + ";Initial Catalog=" + databaseName + ";" +
              "User ID=" + username + ";Password=" + password + ";Connection Timeout=2";

            cnn.ConnectionString = connectionString;

            DataTable dataTable = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_GetSuccessBackUp", cnn);
                cmd.CommandType = CommandType.StoredProcedure;
                cnn.Open();

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // this will query your database and return the result to your datatable
                da.Fill(dataTable);
            }
            catch
            {
                MessageBox.Show("خطا", "خطا در هنگام برقراری ارتباط با پایگاه داده", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Error);
            }
            finally
            {
                cnn.Close();
            }
            return dataTable;

        }

        /// <summary>
        /// Opens the file-based execution log for the selected row's task, the same form the menu's
        /// file log item opens.
        /// </summary>
        private void tsShowSuccessBackUp_Click(object sender, EventArgs e)
        {
            if (dgvTaskList.SelectedRows.Count > 0)
            {
                int taskId = Convert.ToInt32(dgvTaskList.SelectedRows[0].Cells[0].Value);
                new TaskExecutingLogs(taskId).ShowDialog();
            }
            else
            {
                MessageBox.Show("خطا", "لطفا یک سطر را انتخاب نمائید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
            }

        }

        /// <summary>
        /// Shows database backup history for one task, and returns at once when Convertor reports
        /// no network. Only a database-type backup gets a report; file-type tasks and tasks without
        /// a backup row get a message instead.
        /// </summary>
        private void ShowDbBackup(int taskId)
        {
            if (!Convertor.IsNetworkAvailableOrWarn())
            {
                return;
            }

            Tasks task = db.Tasks.FirstOrDefault(t => t.Id == taskId);
            if (task != null)
            {
                var backUp = db.BackUp.FirstOrDefault(b => b.TaskId == task.Id);
                if (backUp != null)
                {
                    if (backUp.IsDatabase.GetValueOrDefault())
                    {
                        // Uses the task's stored instance, user and password with the default
                        // catalog; an unreachable server yields an empty table, and the form then
                        // opens with no rows.
                        var dataTable = GetSuccessBackUp(task.InstanceName, task.Username, task.Password);
                        List<SuccessBackUp> successBackUps = (from DataRow row in dataTable.Rows
                                       select new SuccessBackUp
                                       {
                                           // Status maps only the exact text "Seems like success"
                                           // to the first status label; any other value, including
                                           // an empty one, gets the second.
                                           backup_finish_date = row["backup_finish_date"].ToString(),
                                           backup_start_date = row["backup_start_date"].ToString(),
                                           DatabaseName = row["DatabaseName"].ToString(),
                                           Status = (row["Status"].ToString() == "Seems like success") ? "موفق" : "ناموفق",
                                           StartTime = row["StartTime"].ToString()

                                       }).ToList();

                        // The procedure's rows are filtered in memory to the task's own database
                        // name, compared exactly.
                        successBackUps = successBackUps.Where(s => s.DatabaseName == task.DatabaseName).ToList();
                        foreach (var item in successBackUps)
                        {
                            // Each of the three time strings is passed through
                            // ConvertTime.ToShamsi before display.
                            item.backup_start_date = ConvertTime.ToShamsi(item.backup_start_date);
                            item.backup_finish_date = ConvertTime.ToShamsi(item.backup_finish_date);
                            item.StartTime = ConvertTime.ToShamsi(item.StartTime);
                        }
                        var frm = new ShowSuccessBackUp(successBackUps);
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("خطا", "این وظیفه از نوع فایل است و گزارشی ثبت نشده است", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                    }
                }
                else
                {
                    MessageBox.Show("خطا", "هنوز برای این وظیفه در پایگاه داده جاب تعریف نشده است", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Info);
                }
            }
        }
        /// <summary>
        /// A double-click opens the same edit form as the menu's edit item, using its own context.
        /// With no selected row, SelectedRows[0] throws, and the catch turns that into a silent
        /// return.
        /// </summary>
        private void dgvTaskList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int taskId;
            MelvalorDbEntities context = new MelvalorDbEntities();
            try
            {
                taskId = Convert.ToInt32(dgvTaskList.SelectedRows[0].Cells[0].Value);
            }
            catch
            {
                return;
            }

            var task = context.Tasks.FirstOrDefault(t => t.Id == taskId);

            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            var createDto = new CreateBackUpDTO()
            {
                Task = task,
            };
            var frmMain = new frmMainLayout(this, createDto);
            if (frmMain.ShowDialog() == DialogResult.OK)
            {
                LoadDataGridView();
            }
        }

        /// <summary>
        /// The "all" entry is added as an anonymous type with the same names, types and order as
        /// the query's, so it must use the long AllSearchItems (0) to match the long Id. Id 0 sorts
        /// first, and button1_Click treats it as no group filter.
        /// </summary>
        private void LoadTaskGroups()
        {
            var groups = db.TaskGroups.Select(s => new { s.Id, s.Title }).ToList();
            groups.Add(new { Id = DefaultParameters.AllSearchItems, Title = "همه" });
            cmbTaskGroups.DataSource = groups.OrderBy(s => s.Id).ToList();
            // ValueMember Id is what button1_Click reads through SelectedValue.
            cmbTaskGroups.ValueMember = "Id";
            cmbTaskGroups.DisplayMember = "Title";
        }

        /// <summary>
        /// Builds one query from the three filters, each added only when set, so they combine with
        /// AND, and the query runs once at ToList. For group 2, title "db" and the second type
        /// item, it returns tasks in group 2 whose name contains "db" and whose type equals that
        /// item.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var tasksQuery = db.Tasks.AsQueryable();
            // SelectedValue is the group's long Id; Convert.ToInt32 narrows it, so it is compared
            // as an int against TaskGroupId.
            var selectedGroupId = Convert.ToInt32(cmbTaskGroups.SelectedValue);

            if (selectedGroupId != DefaultParameters.AllSearchItems)
            {
                tasksQuery = tasksQuery.Where(s => s.TaskGroupId == selectedGroupId);
            }

            if (!string.IsNullOrEmpty(txtTaskTitle.Text))
            {
                // The match runs against the stored name, which still carries the "melvalor_" prefix,
                // so typing "melvalor" matches every task.
                tasksQuery = tasksQuery.Where(s => s.TaskName.Contains(txtTaskTitle.Text));
            }

            if (cmbBackupTime.SelectedIndex != 0)
            {
                // The type is matched by exact text against the selected item.
                tasksQuery = tasksQuery.Where(s => s.TaskType == (string)cmbBackupTime.SelectedItem);
            }



            // The projection, the same as LoadDataGridView's, runs after ToList because it cannot
            // be translated to SQL.
            var taskItems = tasksQuery?.ToList().Select(frmMainMenu.ToTaskItems).ToList();


            // Rebinding and recoloring repeat LoadDataGridView's steps, so the filtered grid keeps
            // one MouseClick handler and the same coloring of inactive rows.
            dgvTaskList.DataSource = taskItems;
            dgvTaskList.MouseClick -= DgvTaskList_MouseClick;
            dgvTaskList.MouseClick += new MouseEventHandler(DgvTaskList_MouseClick);
            dgvTaskList.ClearSelection();
            foreach (DataGridViewRow gridRow in dgvTaskList.Rows)
            {
                // Check the value of the "Status" cell in the current row and set the color accordingly
                if (!Convert.ToBoolean(gridRow.Cells[8].Value))
                {
                    gridRow.DefaultCellStyle.BackColor = Color.LightCoral;
                }

            }
        }

        /// <summary>
        /// Sends one TaskDto for the task to TaskSyncService.PushTasks and awaits it; any exception
        /// is left to the caller. Mobiles are trimmed and joined with commas, so " a " and "b" give
        /// "a,b". Only the first email is sent. Time keeps the hour, minute and second in 24-hour
        /// form, so 9:05 PM becomes 21:05:00.
        /// </summary>
        private async System.Threading.Tasks.Task SyncWithApi(Tasks task)
        {

            var mobileNumbers = task.TaskMobile.Select(m => m.MobileNumber.Trim()).ToList();
            var taskDtos = new List<TaskDto>()
            {
                new TaskDto
                {
                    // IsDaily is true for any type other than the weekly literal, including a null
                    // or empty type; IsDatabase is false when the task has no backup.
                    RepeatInterval =task.RepeatInterval,
                    Email = task.TaskEmail.FirstOrDefault()?.EmailAddress,
                    IsDaily = task.TaskType != "هفتگی",
                    Mobile = string.Join(",", mobileNumbers),
                    Name = task.TaskName,
                    TaskId = task.Id,
                    Time = Convert.ToDateTime(task.TaskTime).ToString("HH:mm:ss"),
                    WeekDays = task.WeekDays,
                IsDatabase = task.BackUp.FirstOrDefault()?.IsDatabase ?? false
                }
            };

            await TaskSyncService.PushTasks(taskDtos);



        }

        /// <summary>
        /// F1 opens the help form modally, then still passes the key on to the base handler, so it
        /// is not marked as handled here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == Keys.F1)
            {
                var frm = new FrmHelperFiles();
                frm.ShowDialog();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Copies a task together with its backups, mobiles, black-list files and emails as new
        /// rows. The license rule matches activation: a valid offline result is required and,
        /// unless the license is unlimited, the active-task count must be below TaskCount. That
        /// count is checked for every copy, whatever the source task's state.
        /// </summary>
        private void CloneTask(long taskId)
        {
            // AsNoTracking leaves the entity detached, so adding it below inserts a new row
            // instead of changing the one it was read from.
            var task = db.Tasks.AsNoTracking().FirstOrDefault(s => s.Id == taskId);
            var license = LicenseManagerService.ValidateLicenseOffline();
            if (!license.IsValid || license.Result == null)
            {

                MessageBox.Show("خطا", license.Message, FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Error);
                return;
            }

            if (!license.Result.Result.Unlimited)
            {
                var activeTasks = db.Tasks.Count(s => s.IsActive == true);
                if (activeTasks >= license.Result.Result.TaskCount)
                {
                    MessageBox.Show("خطا", "برای ایجاد وظایف فعال بیشتر لطفا لایسنس خود را ارتقاء دهید", FarsiMessageBox.MessageBox.Buttons.OK, MessageBox.Icons.Error);
                    return;
                }
            }
            if (task == null) return;

            try
            {
                var backups = new List<BackUp>();
                var mobiles = new List<TaskMobile>();
                var blackLists = new List<TaskBlackListFiles>();
                var emails = new List<TaskEmail>();
                // Child collections are copied into lists first, so they are still in hand after
                // the task is re-added with its Id reset.
                backups.AddRange(task.BackUp);
                mobiles.AddRange(task.TaskMobile);
                blackLists.AddRange(task.TaskBlackListFiles);
                emails.AddRange(task.TaskEmail);

                task.Id = 0;
                db.Tasks.Add(task);
                // Each child list takes the task's current Id and is added to its own set. The
                // single SaveChanges writes everything, and a failure there is shown and logged.
                backups.ForEach(s => s.TaskId = task.Id);
                mobiles.ForEach(s => s.TaskId = task.Id);
                blackLists.ForEach(s => s.TaskId = task.Id);
                emails.ForEach(s => s.TaskId = task.Id);
                db.BackUp.AddRange(backups);
                db.TaskBlackListFiles.AddRange(blackLists);
                db.TaskEmail.AddRange(emails);
                db.TaskMobile.AddRange(mobiles);
                db.SaveChanges();
                LoadDataGridView();

                System.Windows.Forms.MessageBox.Show("با موفقیت ایجاد شد");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("خطا در کپی از وظیفه");
                Logger.AddLog(ex.Message);
            }
        }

        /// <summary>
        /// Releases the designer components before the base form does its own clean-up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order fixes the cell indices the code reads: Id at 0 and IsActive at 8, both
        /// hidden. FullRowSelect with MultiSelect off means SelectedRows holds at most one whole
        /// row, and cells change only from code. The events wired here are the grid's double-click,
        /// the two toolbar buttons, the toolbar's ItemClicked, the filter button and Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskScheduler));
            this.dgvTaskList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackupType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taskgroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaskType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSyncWithApi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsSms = new System.Windows.Forms.ToolStrip();
            this.tsNewTask = new System.Windows.Forms.ToolStripButton();
            this.tsBurn = new System.Windows.Forms.ToolStripButton();
            this.txtTaskTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTaskGroups = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbBackupTime = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaskList)).BeginInit();
            this.tsSms.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvTaskList
            // 
            this.dgvTaskList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTaskList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTaskList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaskList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.BackupType,
            this.taskgroup,
            this.dataGridViewTextBoxColumn3,
            this.CreateDate,
            this.TaskType,
            this.IsSyncWithApi,
            this.IsActive});
            this.dgvTaskList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTaskList.Location = new System.Drawing.Point(0, 105);
            this.dgvTaskList.MultiSelect = false;
            this.dgvTaskList.Name = "dgvTaskList";
            this.dgvTaskList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTaskList.RowHeadersWidth = 51;
            this.dgvTaskList.RowTemplate.Height = 24;
            this.dgvTaskList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTaskList.Size = new System.Drawing.Size(931, 409);
            this.dgvTaskList.TabIndex = 22;
            this.dgvTaskList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaskList_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "شماره";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "TaskName";
            this.dataGridViewTextBoxColumn2.HeaderText = "نام وظیفه";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // BackupType
            // 
            this.BackupType.DataPropertyName = "BackupType";
            this.BackupType.HeaderText = "نوع بکاپ";
            this.BackupType.Name = "BackupType";
            // 
            // taskgroup
            // 
            this.taskgroup.DataPropertyName = "TaskGroup";
            this.taskgroup.HeaderText = "گروه";
            this.taskgroup.Name = "taskgroup";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "TaskTime";
            this.dataGridViewTextBoxColumn3.HeaderText = "ساعت اجرا";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            this.CreateDate.HeaderText = "تاریخ ایجاد";
            this.CreateDate.Name = "CreateDate";
            // 
            // TaskType
            // 
            this.TaskType.DataPropertyName = "TaskType";
            this.TaskType.HeaderText = "نوع رخداد";
            this.TaskType.MinimumWidth = 6;
            this.TaskType.Name = "TaskType";
            // 
            // IsSyncWithApi
            // 
            this.IsSyncWithApi.DataPropertyName = "IsSyncWithApi";
            this.IsSyncWithApi.HeaderText = "همگام سازی";
            this.IsSyncWithApi.MinimumWidth = 6;
            this.IsSyncWithApi.Name = "IsSyncWithApi";
            // 
            // IsActive
            // 
            this.IsActive.DataPropertyName = "IsActive";
            this.IsActive.HeaderText = "وضعیت";
            this.IsActive.Name = "IsActive";
            this.IsActive.Visible = false;
            // 
            // tsSms
            // 
            this.tsSms.AutoSize = false;
            this.tsSms.Dock = System.Windows.Forms.DockStyle.None;
            this.tsSms.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsSms.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsSms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNewTask,
            this.tsBurn});
            this.tsSms.Location = new System.Drawing.Point(2, 1);
            this.tsSms.Name = "tsSms";
            this.tsSms.Size = new System.Drawing.Size(1086, 52);
            this.tsSms.TabIndex = 23;
            this.tsSms.Text = "پیامک";
            this.tsSms.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // tsNewTask
            // 
            this.tsNewTask.Image = global::Db_Backup_Job_Creator.Properties.Resources.addtask1;
            this.tsNewTask.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsNewTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNewTask.Name = "tsNewTask";
            this.tsNewTask.Size = new System.Drawing.Size(157, 49);
            this.tsNewTask.Text = "  ایجاد وظیفه              ";
            this.tsNewTask.ToolTipText = "   ایجاد وظیفه           ";
            this.tsNewTask.Click += new System.EventHandler(this.tsNewTask_Click);
            // 
            // tsBurn
            // 
            this.tsBurn.Image = global::Db_Backup_Job_Creator.Properties.Resources.brdisk1;
            this.tsBurn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBurn.Name = "tsBurn";
            this.tsBurn.Size = new System.Drawing.Size(112, 49);
            this.tsBurn.Text = " رایت              ";
            this.tsBurn.Click += new System.EventHandler(this.tsBurn_Click);
            // 
            // txtTaskTitle
            // 
            this.txtTaskTitle.Location = new System.Drawing.Point(177, 64);
            this.txtTaskTitle.Name = "txtTaskTitle";
            this.txtTaskTitle.Size = new System.Drawing.Size(188, 22);
            this.txtTaskTitle.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "فیلتر بر اساس :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(118, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "نام وظیفه";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(608, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 27;
            this.label3.Text = "نوع بکاپ";
            // 
            // cmbTaskGroups
            // 
            this.cmbTaskGroups.FormattingEnabled = true;
            this.cmbTaskGroups.Location = new System.Drawing.Point(437, 64);
            this.cmbTaskGroups.Name = "cmbTaskGroups";
            this.cmbTaskGroups.Size = new System.Drawing.Size(165, 22);
            this.cmbTaskGroups.TabIndex = 28;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(790, 62);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 24);
            this.button1.TabIndex = 29;
            this.button1.Text = "اعمال فیلتر";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbBackupTime
            // 
            this.cmbBackupTime.FormattingEnabled = true;
            this.cmbBackupTime.Items.AddRange(new object[] {
            "همه",
            "روزانه",
            "هفتگی"});
            this.cmbBackupTime.Location = new System.Drawing.Point(663, 64);
            this.cmbBackupTime.Name = "cmbBackupTime";
            this.cmbBackupTime.Size = new System.Drawing.Size(121, 22);
            this.cmbBackupTime.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(370, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 27;
            this.label4.Text = "گروه وظیفه";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(846, 517);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 14);
            this.label5.TabIndex = 31;
            this.label5.Text = "تعداد وظیفه :";
            // 
            // TaskScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 543);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbBackupTime);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmbTaskGroups);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTaskTitle);
            this.Controls.Add(this.tsSms);
            this.Controls.Add(this.dgvTaskList);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskScheduler";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  لیست وظایف";
            this.Load += new System.EventHandler(this.TaskScheduler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaskList)).EndInit();
            this.tsSms.ResumeLayout(false);
            this.tsSms.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
