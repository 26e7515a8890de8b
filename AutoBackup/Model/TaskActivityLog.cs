/*
 * Entity for one task run: a status per delivery channel, the file size, completion and sync
 * flags, and its error messages. The constructor starts TaskActivityErrors as an empty HashSet, so
 * errors can be added right away.
 */
namespace AutoBackup.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class TaskActivityLog
    {
        public TaskActivityLog()
        {
            this.TaskActivityErrors = new HashSet<TaskActivityErrors>();
        }
    
        public long Id { get; set; }
        public long TaskId { get; set; }
        public long EmailStatus { get; set; }
        public long SmsStatus { get; set; }
        public long ArvanCloudStatus { get; set; }
        public long DropboxStaus { get; set; }
        public long GoogleDriveStatus { get; set; }
        public long OneDriveStatus { get; set; }
        public long MegaUploadStatus { get; set; }
        public long FTPStatus { get; set; }
        public long FileSize { get; set; }
        public bool IsDone { get; set; }
        public bool SyncWithApi { get; set; }
        /// <summary>
        /// CreateDate is a non-nullable DateTime, so on a new object it stays DateTime.MinValue
        /// until it is set.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        public bool FastExec { get; set; }
    
        public virtual ICollection<TaskActivityErrors> TaskActivityErrors { get; set; }
        public virtual Tasks Tasks { get; set; }
    }
}
