using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Helpers;
using AutoBackup.Model;
using Db_Backup_Job_Creator.Dtos;

namespace Db_Backup_Job_Creator
{
    public partial class frmMainLayout : Form
    {
        /// <summary>
        /// The editor as the task list opens it: the 3-argument form, shown normally.
        /// </summary>
        public frmMainLayout(TaskScheduler taskScheduler, CreateBackUpDTO createBackUpDTO)
            : this(taskScheduler, createBackUpDTO, false)
        {
        }

        /// <summary>
        /// Saves the source tab into the task's first BackUp row (a new row when it has none),
        /// the inverse of FillOriginControlForEdit. An empty limit count is stored as 100. In
        /// database mode the checked gbpFrequency days go to the task's WeekDays.
        /// </summary>
        private void btn_jobs_Click(object sender, EventArgs e)
        {
            if (txtRemoteSourceAddress.Text == @"\\IP\Shared Folder Name =>\\192.168.1.20\test" || string.IsNullOrEmpty(txtRemoteSourceAddress.Text))
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "لطفا آدرس پوشه فایل پشتیبان را وارد نمایید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Warning);
                return;
            }
            if (rbDatabase.Checked && string.IsNullOrEmpty(tb_backupname.Text))
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "لطفا نام وظیفه را وارد نمایید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Warning);
                return;
            }

            try
            {
                var task = db.Tasks.Find(createBackUpDTO.Task.Id);
                var backUp = task.BackUp.FirstOrDefault();
                if (backUp == null)
                {
                    backUp = new BackUp { TaskId = task.Id, SourceUsername = "melvalor", SourcePassword = "melvalor" };
                    db.BackUp.Add(backUp);
                }

                backUp.SourceFolder = txtRemoteSourceAddress.Text;
                backUp.MinVolume = long.TryParse(txtMinValume.Text, out var minVolume) ? minVolume : (long?)null;
                backUp.LimitCount = long.TryParse(txtLimitCount.Text, out var limitCount) ? limitCount : 100;
                backUp.AttachEmail = ChSendBackupWithEmail.Checked;
                backUp.IsCut = rdoCut.Checked;
                backUp.IsDatabase = rbDatabase.Checked;

                if (rbDatabase.Checked)
                {
                    backUp.BackUpTime = dtpBackUptime.Value.ToString();
                    backUp.JobType = cmbFrequencyOccurs.Text;
                    // Upper case, as CreateTaskWithDependencies compares it with "FULL".
                    backUp.BackUpType = cmbBackUpType.Text.ToUpper();
                    backUp.BackName = tb_backupname.Text + "-" + backUp.BackUpType;
                    task.WeekDays = string.Join(" ", gbpFrequency.AllControls<CheckBox>().Where(c => c.Checked).Select(c => c.Text));
                    backUp.IsTransferAll = backUp.IsYesterdayFile = backUp.IsDifferentialFile = backUp.IsTodayFile = false;
                }
                else
                {
                    backUp.BackUpTime = backUp.JobType = backUp.BackUpType = null;
                    backUp.BackName = tb_backupname.Text;
                    backUp.IsTransferAll = rbTransferAllFile.Checked;
                    backUp.IsYesterdayFile = rbTransferYseterdayFile.Checked;
                    backUp.IsDifferentialFile = rbTransferAllFileDif.Checked;
                    backUp.IsTodayFile = rbTransferFileToday.Checked;
                }

                db.SaveChanges();
                LoadBackups();
                FarsiMessageBox.MessageBox.Show("موفق", "با موفقیت ذخیره شد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception.Message + " " + exception.InnerException?.Message);
                FarsiMessageBox.MessageBox.Show("خطا", "این مورد در پایگاه داده ثبت نشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
            }
        }

        /// <summary>
        /// The weekday boxes of gbpFrequency are for a weekly job (index 1) only; otherwise they
        /// are cleared and locked.
        /// </summary>
        private void cmbFrequencyOccurs_SelectedIndexChanged(object sender, EventArgs e)
        {
            var weekly = cmbFrequencyOccurs.SelectedIndex == 1;
            foreach (var checkBox in gbpFrequency.AllControls<CheckBox>())
            {
                checkBox.Enabled = weekly;
                if (!weekly) checkBox.Checked = false;
            }
        }

        /// <summary>
        /// As TaskScheduler.query: runs the statement on cnn and swallows any error.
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
        /// Creates the SQL Server Agent backup job(s) on the open cnn: one job per week day when
        /// days are given, named BackName plus the day (the names DeleteBackup and TaskScheduler
        /// delete), otherwise one job named BackName. Each job writes BackName_prefix_date.bak into
        /// the source folder at BackUpTime, where AutoBackUp takes the newest BackName*.bak. Sets
        /// globalBackupName and returns the days text.
        /// </summary>
        private string createJobs(string prefix, Tasks task, bool isFull, string[] weekDays)
        {
            var backUp = task.BackUp.First();
            globalBackupName = backUp.BackName;
            var time = Convert.ToDateTime(backUp.BackUpTime);
            var days = (weekDays ?? new string[0]).Where(d => !string.IsNullOrEmpty(d)).ToArray();
            var dayNames = new[] { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };

            foreach (var day in days.Length == 0 ? new[] { "" } : days)
            {
                cmd = new SqlCommand(
                    "DECLARE @command nvarchar(max) = N'DECLARE @file nvarchar(400) = N''' + REPLACE(@file, N'''', N'''''') +" +
                    " N''' + CONVERT(nvarchar, GETDATE(), 112) + REPLACE(CONVERT(nvarchar, GETDATE(), 108), '':'', '''') + ''.bak'';" +
                    " BACKUP DATABASE ' + QUOTENAME(@database) + N' TO DISK = @file WITH ' + @options;" +
                    " EXEC msdb.dbo.sp_add_job @job_name = @name;" +
                    " EXEC msdb.dbo.sp_add_jobstep @job_name = @name, @step_name = @name, @subsystem = N'TSQL', @database_name = N'master', @command = @command;" +
                    " EXEC msdb.dbo.sp_add_jobschedule @job_name = @name, @name = @name, @freq_type = @freqType, @freq_interval = @freqInterval, @freq_recurrence_factor = 1, @active_start_time = @startTime;" +
                    " EXEC msdb.dbo.sp_add_jobserver @job_name = @name;", cnn);
                cmd.Parameters.AddWithValue("@name", globalBackupName + day);
                cmd.Parameters.AddWithValue("@database", task.DatabaseName);
                cmd.Parameters.AddWithValue("@file", Path.Combine(backUp.SourceFolder, globalBackupName + "_" + prefix + "_"));
                cmd.Parameters.AddWithValue("@options", isFull ? "INIT" : "DIFFERENTIAL, INIT");
                cmd.Parameters.AddWithValue("@freqType", day == "" ? 4 : 8);
                cmd.Parameters.AddWithValue("@freqInterval", day == "" ? 1 : 1 << Array.IndexOf(dayNames, day.Substring(0, 3)));
                cmd.Parameters.AddWithValue("@startTime", time.Hour * 10000 + time.Minute * 100 + time.Second);
                cmd.ExecuteNonQuery();
            }

            return string.Join(" ", days);
        }
    }
}
