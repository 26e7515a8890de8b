using System.Collections.Generic;

namespace Db_Backup_Job_Creator.Model
{
    public partial class Tasks
    {
        public Tasks()
        {
            BackUp = new HashSet<BackUp>();
            TaskActivityLog = new HashSet<TaskActivityLog>();
            TaskBlackListFiles = new HashSet<TaskBlackListFiles>();
            TaskEmail = new HashSet<TaskEmail>();
            TaskExcutingLog = new HashSet<TaskExcutingLog>();
            TaskMobile = new HashSet<TaskMobile>();
        }

        public long Id { get; set; }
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
        public long? ServerType { get; set; }
        public string ServerName2 { get; set; }
        public long? RepeatInterval { get; set; }
        public long? FtpId { get; set; }
        public long? ArvanId { get; set; }
        public long? OneDriveId { get; set; }
        public long? GoogleDriveId { get; set; }
        public long? DropboxId { get; set; }
        public bool? IsSyncWithApi { get; set; }
        public bool? IsActive { get; set; }
        public long? MegaUploadId { get; set; }

        public virtual ICollection<BackUp> BackUp { get; set; }
        public virtual ICollection<TaskActivityLog> TaskActivityLog { get; set; }
        public virtual ICollection<TaskBlackListFiles> TaskBlackListFiles { get; set; }
        public virtual ICollection<TaskEmail> TaskEmail { get; set; }
        public virtual ICollection<TaskExcutingLog> TaskExcutingLog { get; set; }
        public virtual TaskGroups TaskGroups { get; set; }
        public virtual ICollection<TaskMobile> TaskMobile { get; set; }
    }
}
