/*
 * On Load, reads TaskActivityLog rows, filtered to one task when an id is given, and flattens each
 * run into display strings for a read-only grid. The public constructor always passes an id, while
 * the protected one also accepts null, which lists every task's runs. StatusText turns each
 * channel's numeric status into success, failure or a dash. The columns built by Column bind by
 * name to the anonymous row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Model;
using Db_Backup_Job_Creator.parameter;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// The run history (TaskActivityLog) of one task, or of all tasks when no task is given
    /// (BackupReport): newest first, with the Persian date and the errors of each run.
    /// </summary>
    public class TaskExecutingLogs : Form
    {
        /// <summary>
        /// Null means no task filter.
        /// </summary>
        private readonly int? _taskId;

        private IContainer components = null;
        private DataGridView dgvLogs;
        private DataGridViewTextBoxColumn colTaskName;
        private DataGridViewTextBoxColumn colCreateDate;
        private DataGridViewTextBoxColumn colFastExec;
        private DataGridViewTextBoxColumn colIsDone;
        private DataGridViewTextBoxColumn colEmail;
        private DataGridViewTextBoxColumn colSms;
        private DataGridViewTextBoxColumn colGoogleDrive;
        private DataGridViewTextBoxColumn colOneDrive;
        private DataGridViewTextBoxColumn colDropbox;
        private DataGridViewTextBoxColumn colArvan;
        private DataGridViewTextBoxColumn colMegaUpload;
        private DataGridViewTextBoxColumn colFtp;
        private DataGridViewTextBoxColumn colErrors;

        public TaskExecutingLogs(int taskId) : this((int?)taskId)
        {
        }

        /// <summary>
        /// Protected, so only a derived form can ask for the unfiltered view.
        /// </summary>
        protected TaskExecutingLogs(int? taskId)
        {
            InitializeComponent();
            _taskId = taskId;
        }

        /// <summary>
        /// Only IsDone and IsError get a word, and every other value shows as a dash.
        /// </summary>
        private static string StatusText(long status)
        {
            return status == (long)DefaultParameters.TaskFeatureStatus.IsDone ? "موفق"
                : status == (long)DefaultParameters.TaskFeatureStatus.IsError ? "ناموفق" : "-";
        }

        private void TaskExecutingLogs_Load(object sender, EventArgs e)
        {
            using (var db = new MelvalorDbEntities())
            {
                // The null test lets one query serve both views. ToList runs the query before the
                // projection, so StatusText, Substring and the Persian date conversion run in
                // memory rather than as SQL.
                var logs = db.TaskActivityLog.Where(l => _taskId == null || l.TaskId == _taskId)
                    .OrderByDescending(l => l.CreateDate).ToList();

                // Tasks and TaskActivityErrors are read here, inside the using block, while the
                // context is still open. Errors joins a run's messages with " | " and is empty
                // when the run has none.
                dgvLogs.DataSource = logs.Select(l => new
                {
                    TaskName = l.Tasks.TaskName.Substring(DefaultParameters.TaskNamePrefix.Length),
                    CreateDate = AutoBackup.ConvertToPersian.Convert(l.CreateDate),
                    FastExec = l.FastExec ? "بله" : "خیر",
                    IsDone = l.IsDone ? "موفق" : "ناموفق",
                    Email = StatusText(l.EmailStatus),
                    Sms = StatusText(l.SmsStatus),
                    GoogleDrive = StatusText(l.GoogleDriveStatus),
                    OneDrive = StatusText(l.OneDriveStatus),
                    Dropbox = StatusText(l.DropboxStaus),
                    Arvan = StatusText(l.ArvanCloudStatus),
                    MegaUpload = StatusText(l.MegaUploadStatus),
                    Ftp = StatusText(l.FTPStatus),
                    Errors = string.Join(" | ", l.TaskActivityErrors.Select(s => s.Message))
                }).ToList();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The property must match a member of the anonymous row built in TaskExecutingLogs_Load,
        /// because AutoGenerateColumns is off.
        /// </summary>
        private static DataGridViewTextBoxColumn Column(string property, string header)
        {
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Name = "col" + property };
        }

        private void InitializeComponent()
        {
            this.dgvLogs = new System.Windows.Forms.DataGridView();
            this.colTaskName = Column("TaskName", "نام وظیفه");
            this.colCreateDate = Column("CreateDate", "تاریخ اجرا");
            this.colFastExec = Column("FastExec", "اجرای سریع");
            this.colIsDone = Column("IsDone", "وضعیت");
            this.colEmail = Column("Email", "ایمیل");
            this.colSms = Column("Sms", "پیامک");
            this.colGoogleDrive = Column("GoogleDrive", "Google Drive");
            this.colOneDrive = Column("OneDrive", "One Drive");
            this.colDropbox = Column("Dropbox", "Dropbox");
            this.colArvan = Column("Arvan", "Arvan Cloud");
            this.colMegaUpload = Column("MegaUpload", "Mega Upload");
            this.colFtp = Column("Ftp", "Ftp");
            this.colErrors = Column("Errors", "خطاها");
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLogs
            // 
            this.dgvLogs.AllowUserToAddRows = false;
            this.dgvLogs.AllowUserToDeleteRows = false;
            this.dgvLogs.AutoGenerateColumns = false;
            this.dgvLogs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvLogs.BackgroundColor = System.Drawing.Color.White;
            this.dgvLogs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTaskName,
            this.colCreateDate,
            this.colFastExec,
            this.colIsDone,
            this.colEmail,
            this.colSms,
            this.colGoogleDrive,
            this.colOneDrive,
            this.colDropbox,
            this.colArvan,
            this.colMegaUpload,
            this.colFtp,
            this.colErrors});
            this.dgvLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLogs.Name = "dgvLogs";
            this.dgvLogs.ReadOnly = true;
            this.dgvLogs.RowHeadersVisible = false;
            this.dgvLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogs.TabIndex = 0;
            // 
            // TaskExecutingLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.dgvLogs);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "TaskExecutingLogs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تاریخچه اجرای وظیفه";
            this.Load += new System.EventHandler(this.TaskExecutingLogs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
