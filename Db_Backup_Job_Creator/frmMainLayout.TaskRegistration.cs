/*
 * Registers a backup job as a Windows Task Scheduler task and, when asked, creates the matching
 * SQL Server job. It also holds a few settings-dialog handlers. CreateTaskWithDependencies runs a
 * fixed sequence: an offline license check, a daily or weekly trigger built from the stored time,
 * and Base64 encoding of both passwords on the caller's objects. It then registers an action that
 * starts AutoBackUp.exe with the task Id, runs an optional API sync, closes the form, and ends
 * with the SQL job. Any validation or sync failure hides the loading picture, shows a message and
 * returns before the SQL job step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using Db_Backup_Job_Creator.Forms;
using AutoBackup.Model;
using AutoBackup.Helpers;
using FarsiMessageBox;
using File = System.IO.File;
using RestSharp;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DataColumn = System.Data.DataColumn;
using DataRow = System.Data.DataRow;
using DataTable = System.Data.DataTable;
using StringBuilder = System.Text.StringBuilder;
using Task = System.Threading.Tasks.Task;
using Timer = System.Windows.Forms.Timer;
using MessageBox = FarsiMessageBox.MessageBox;
using MessageBoxButtons = FarsiMessageBox.MessageBox.Buttons;
using MessageBoxIcon = FarsiMessageBox.MessageBox.Icons;
using Microsoft.Win32.TaskScheduler;

namespace Db_Backup_Job_Creator
{
    public partial class frmMainLayout : Form
    {
        #region Create Sql Job

        /// <summary>
        /// Two arguments are changed in place: job.SourcePassword and task.DestinationPassword come
        /// back Base64 encoded. "abc" becomes "YWJj", and passing the same objects again would turn
        /// it into "WVdKag==". createjob only decides whether the SQL job step runs.
        /// </summary>
        public async Task CreateTaskWithDependencies(Tasks task, BackUp job,Setting userSetting,Boolean createjob)
        {

            var licenseResult = LicenseManagerService.ValidateLicenseOffline();

            // A failed check and a missing result both stop here, since the retry settings below
            // read licenseResult.Result.Result.
            if (!licenseResult.IsValid || licenseResult.Result == null)
            {
                loadingPic.Visible = false;
                MessageBox.Show("خطا", licenseResult.Message, MessageBoxButtons.ok, MessageBoxIcon.Error);
                return;
            }

            // The scheduled action runs AutoBackUp.exe from this program's own folder, whatever
            // the current directory is.
            var path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "AutoBackUp.exe");

            // Only the exact daily item text takes this branch. Every other TaskType, including
            // null, is treated as weekly.
            if (task.TaskType == "روزانه")
            {
                if (!String.IsNullOrEmpty(task.TaskName))
                {
                    using (var ts = new TaskService())
                    {
                        TaskDefinition td = ts.NewTask();
                        td.Settings.WakeToRun = true;
                        td.Settings.Enabled = true;
                        // Parallel lets a new run start while an earlier one is still running, and
                        // each run is stopped after six hours.
                        td.Settings.MultipleInstances = TaskInstancesPolicy.Parallel;
                        td.Settings.ExecutionTimeLimit = TimeSpan.FromHours(6);
                        td.Settings.DisallowStartIfOnBatteries = false;
                        td.Settings.StopIfGoingOnBatteries = false;
                        td.RegistrationInfo.Description = "Melvalor Task Scheduler ";
                        td.Principal.RunLevel = TaskRunLevel.Highest;

                        // With either license flag, a start missed while the machine was off runs
                        // once it is available. A failed run is retried up to five times, five
                        // minutes apart.
                        if (licenseResult.Result.Result.RunMissedBackups
                            || licenseResult.Result.Result.Unlimited)
                        {
                            td.Settings.StartWhenAvailable = true;
                            td.Settings.RestartCount = 5;
                            td.Settings.RestartInterval = TimeSpan.FromMinutes(5);
                        }

                        // TaskTime is parsed with the current culture, and only its time of day is
                        // kept and added to today's date. A stored value ending 02:30:15 gives a
                        // start today at 02:30:15, whatever date it carries.
                        var time = Convert.ToDateTime(task.TaskTime);
                        DailyTrigger daily = new DailyTrigger(1);
                        daily.StartBoundary = DateTime.Today
                                              + TimeSpan.FromHours(time.Hour)
                                              + TimeSpan.FromMinutes(time.Minute)
                                              + TimeSpan.FromSeconds(time.Second);


                        // RepeatInterval is in hours and repeats within each day. A value of 6
                        // from 02:30 also runs at 08:30, 14:30 and 20:30, and the pattern lasts
                        // one day from each trigger start.
                        if (task.RepeatInterval != null)
                        {
                            daily.Repetition = new RepetitionPattern(TimeSpan.FromHours((double) task.RepeatInterval),
                                TimeSpan.FromDays(1), false);
                        }

                        td.Triggers.Add(daily);

                        // The null-coalescing turns a missing password into an empty string before
                        // encoding.
                        byte[] sourcePasswordBytes = Encoding.UTF8.GetBytes(job.SourcePassword ?? "");
                        job.SourcePassword = Convert.ToBase64String(sourcePasswordBytes);

                        byte[] destinationPasswordBytes = Encoding.UTF8.GetBytes(task.DestinationPassword ?? "");
                        task.DestinationPassword = Convert.ToBase64String(destinationPasswordBytes);

                        // The task Id is the program's only command-line argument, so the row must
                        // already be saved with its final Id.
                        td.Actions.Add(new ExecAction(path, task.Id.ToString(), null));

                        // The task name is the scheduler path in the root folder, so a task
                        // already registered under that name is replaced.
                        ts.RootFolder.RegisterTaskDefinition(task.TaskName, td);


                        // A null setting counts as no sync. After SyncWithApi succeeds, a fresh
                        // context loads the row by Id and sets its sync flag.
                        if (userSetting.SyncTaskWithApi.GetValueOrDefault())
                        {
                            try
                            {
                              await SyncWithApi(task);
                              using (var finalDb = new MelvalorDbEntities())
                              {
                                  Tasks storedTask = finalDb.Tasks.Find(task.Id);
                                  storedTask.IsSyncWithApi = true;
                                  finalDb.SaveChanges();
                              }
                            }
                            catch (UnauthorizedAccessException)
                            {
                                // On either caught failure the scheduler task stays registered,
                                // the sync flag stays unset and the method returns before the SQL
                                // job step. Other exceptions propagate to the caller.
                                loadingPic.Visible = false;
                                MessageBox.Show("خطا", "لایسنس شما نا معتبر شده است", MessageBoxButtons.ok,
                                    MessageBoxIcon.Information);
                                return;
                            }
                            catch (HttpException)
                            {
                                loadingPic.Visible = false;
                                MessageBox.Show("هشدار", "همگام سازی با سرور انجام نشد", MessageBoxButtons.ok,
                                    MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        // Close does not end this method, so execution continues to the SQL job
                        // step below.
                        this.Close();
                    }
                }
                else
                {
                    loadingPic.Visible = false;
                    MessageBox.Show("هشدار", "لطفا نام وظیفه را وارد نمایید", MessageBoxButtons.ok, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // WeekDays must be non-null here. "Monday Friday " splits into two entries because
                // RemoveEmptyEntries drops the trailing space. These entries only gate the branch,
                // since the trigger's days come from GetTaskDays.
                var checkedWeek = task.WeekDays.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (checkedWeek.Length != 0 &&
                    !String.IsNullOrEmpty(task.TaskName))
                {
                    using (var ts = new TaskService())
                    {
                        TaskDefinition td = ts.NewTask();
                        td.Settings.WakeToRun = true;
                        td.Settings.Enabled = true;
                        td.Settings.MultipleInstances = TaskInstancesPolicy.Parallel;
                        td.Settings.ExecutionTimeLimit = TimeSpan.FromHours(6);
                        td.Settings.DisallowStartIfOnBatteries = false;
                        td.Settings.StopIfGoingOnBatteries = false;
                        td.RegistrationInfo.Description = "melvalor Task Scheduler ";
                        td.Principal.RunLevel = TaskRunLevel.Highest;

                        if (licenseResult.Result.Result.RunMissedBackups
                            || licenseResult.Result.Result.Unlimited)
                        {
                            td.Settings.StartWhenAvailable = true;
                            td.Settings.RestartCount = 5;
                            td.Settings.RestartInterval = TimeSpan.FromMinutes(5);
                        }

                        var time = Convert.ToDateTime(task.TaskTime);

                        // The Sunday given to the constructor is overwritten below by GetTaskDays.
                        WeeklyTrigger wTrigger = new WeeklyTrigger(DaysOfTheWeek.Sunday, 1);
                        wTrigger.StartBoundary = DateTime.Today
                                                 + TimeSpan.FromHours(time.Hour)
                                                 + TimeSpan.FromMinutes(time.Minute)
                                                 + TimeSpan.FromSeconds(time.Second);

                        wTrigger.DaysOfWeek = GetTaskDays();
                        wTrigger.Enabled = Enabled;

                        if (task.RepeatInterval != null)
                        {
                            wTrigger.Repetition = new RepetitionPattern(TimeSpan.FromHours((double) task.RepeatInterval),
                                TimeSpan.FromDays(1), false);
                        }

                        td.Triggers.Add(wTrigger);

                        byte[] sourcePasswordBytes = Encoding.UTF8.GetBytes(job.SourcePassword ?? "");
                        job.SourcePassword = Convert.ToBase64String(sourcePasswordBytes);

                        byte[] destinationPasswordBytes = Encoding.UTF8.GetBytes(task.DestinationPassword ?? "");
                        task.DestinationPassword = Convert.ToBase64String(destinationPasswordBytes);

                        td.Actions.Add(new ExecAction(path, task.Id.ToString(), null));

                        // Unlike the daily branch, the TaskService is disposed before the API sync
                        // starts.
                        ts.RootFolder.RegisterTaskDefinition(task.TaskName, td);
                    }

                    if (userSetting.SyncTaskWithApi.GetValueOrDefault())
                    {
                        try
                        {
                            await SyncWithApi(task);
                            using (var finalDb = new MelvalorDbEntities())
                            {
                                Tasks storedTask = finalDb.Tasks.Find(task.Id);
                                storedTask.IsSyncWithApi = true;
                                finalDb.SaveChanges();
                            }
                        }
                        catch (UnauthorizedAccessException)
                        {
                            loadingPic.Visible = false;
                            MessageBox.Show("خطا", "لایسنس شما نا معتبر شده است", MessageBoxButtons.ok,
                                MessageBoxIcon.Information);
                            return;
                        }
                        catch (HttpException)
                        {
                            loadingPic.Visible = false;
                            MessageBox.Show("هشدار", "همگام سازی با سرور انجام نشد", MessageBoxButtons.ok,
                                MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    
                    this.Close();
                }
                else
                {
                    loadingPic.Visible = false;
                    MessageBox.Show("هشدار", "لطفا روزهای هفته را انتخاب نمائید", MessageBoxButtons.ok,
                        MessageBoxIcon.Error);
                    return;
                }
            }


            #region create sql job.

            // A null IsDatabase counts as false. This step is reached only after the scheduler
            // task is registered and any sync has succeeded.
            if (createjob && job.IsDatabase.GetValueOrDefault())
            {

                // An already assigned cnn is reused as it is. Only a null one is built from the
                // task's instance name and SQL login, then opened.
                if (cnn == null)
                {
                    connectionString = "Data source=" + task.InstanceName + ";User ID=" + task.Username + ";Password=" +
                                       task.Password;
                    cnn = new SqlConnection(connectionString);
                    cnn.Open();
                }

                var jobDays = string.Empty;

                // This split keeps empty entries, so "Monday Friday " gives Monday, Friday and an
                // empty last item. The third argument is true only when the task's first backup
                // record has type FULL, and a missing list or record gives false.
                if (!String.IsNullOrEmpty(task.WeekDays))
                    jobDays = createJobs("backup", task, task.BackUp?.FirstOrDefault()?.BackUpType == "FULL", task.WeekDays.Split(' '));
                else
                    jobDays = createJobs("backup", task, task.BackUp?.FirstOrDefault()?.BackUpType == "FULL",null);

                // A non-empty result from createJobs replaces the stored week days, and an empty
                // one leaves them unchanged.
                if (!string.IsNullOrEmpty(jobDays))
                {
                    var storedTask = db.Tasks.Find(task.Id);
                    storedTask.WeekDays = jobDays;
                }

                // Both changes go through the form's db context and are written by the single
                // SaveChanges below. A BackUp row not found by Id is skipped.
                var storedBackUp = db.BackUp.Find(job.Id);
                if (storedBackUp != null)
                {
                    storedBackUp.BackName = globalBackupName;
                }

                db.SaveChanges();
            }

            #endregion
        }



        private void rbTransferAllFileDif_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing the all-files option disables groupBox5, and unchecking it enables the box
            // again.
            groupBox5.Enabled = !rbTransferAllFileDif.Checked;
        }

        private void btnMegaUploadSetting_Click(object sender, EventArgs e)
        {
            using (var frmSelectMegaUploadTask = new FrmSelectMegaUploadTask(createBackUpDTO.Task.Id))
            {
                frmSelectMegaUploadTask.ShowDialog();
            }

            // The dialog may have changed the task in the database, so the row is reloaded by Id
            // from a fresh context before SetStorageSetting reads it.
            using (var tmpDb = new MelvalorDbEntities())
            {
                createBackUpDTO.Task = tmpDb.Tasks.Find(createBackUpDTO.Task.Id);
            }

            SetStorageSetting();
        }

        private void btnBlackList_Click(object sender, EventArgs e)
        {
            // The dialog is modal and disposed when it closes, and nothing on this form is
            // refreshed afterwards.
            using (var frm = new FrmTaskBlackListFiles(createBackUpDTO.Task.Id))
            {
                frm.ShowDialog();
            }
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer components are disposed here, before the base Form cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
