/*
 * Central task entity: source database and instance, destination folder and credentials, timing
 * and weekday fields, and optional ids of FTP and cloud settings. The constructor sets all six
 * child collections to empty HashSets, so code can add backups, logs, emails and mobile entries
 * without null checks. TaskGroupId and TaskGroups tie each task to one group.
 */
namespace AutoBackup.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class Tasks
    {
        public Tasks()
        {
            this.BackUp = new HashSet<BackUp>();
            this.TaskActivityLog = new HashSet<TaskActivityLog>();
            this.TaskBlackListFiles = new HashSet<TaskBlackListFiles>();
            this.TaskEmail = new HashSet<TaskEmail>();
            this.TaskExcutingLog = new HashSet<TaskExcutingLog>();
            this.TaskMobile = new HashSet<TaskMobile>();
        }
    
        public long Id { get; set; }
        /// <summary>
        /// Non-nullable, so each task always carries a group id, which pairs with the TaskGroups
        /// navigation property.
        /// </summary>
        public long TaskGroupId { get; set; }
        public string TaskName { get; set; }
        public string TaskTime { get; set; }
        public string DatabaseName { get; set; }
        public string InstanceName { get; set; }
        public string TaskType { get; set; }
        public string DestinationFolder { get; set; }
        public string DestinationUsername { get; set; }
        public string DestinationPassword { get; set; }
        public string WeekDays { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Filepassword { get; set; }
        public string DropboxToken { get; set; }
        public Nullable<long> ServerType { get; set; }
        public string ServerName2 { get; set; }
        public Nullable<long> RepeatInterval { get; set; }
        /// <summary>
        /// FtpId, ArvanId, OneDriveId, GoogleDriveId, DropboxId and MegaUploadId further down are
        /// nullable longs, so a task may leave any of these links unset; code reading them must
        /// handle null.
        /// </summary>
        public Nullable<long> FtpId { get; set; }
        public Nullable<long> ArvanId { get; set; }
        public Nullable<long> OneDriveId { get; set; }
        public Nullable<long> GoogleDriveId { get; set; }
        public Nullable<long> DropboxId { get; set; }
        public Nullable<bool> IsSyncWithApi { get; set; }
        /// <summary>
        /// IsActive is nullable, so code reading it has to treat null separately from false.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
        public Nullable<long> MegaUploadId { get; set; }
    
        public virtual ICollection<BackUp> BackUp { get; set; }
        public virtual ICollection<TaskActivityLog> TaskActivityLog { get; set; }
        public virtual ICollection<TaskBlackListFiles> TaskBlackListFiles { get; set; }
        public virtual ICollection<TaskEmail> TaskEmail { get; set; }
        public virtual ICollection<TaskExcutingLog> TaskExcutingLog { get; set; }
        public virtual TaskGroups TaskGroups { get; set; }
        public virtual ICollection<TaskMobile> TaskMobile { get; set; }
    }
}
