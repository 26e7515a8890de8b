/*
 * Describes one backup task as plain strings: name, time, database and instance, type, destination
 * folder and its credentials, week days, login, contact details and file password, plus optional
 * ids of linked destination accounts.
 */
namespace AutoBackup.Helpers
{
    public class TaskDto
    {
        public string TaskName { get; set; }

        /// <summary>
        /// Stored as text; this class enforces no format for the time or for WeekDays.
        /// </summary>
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

        /// <summary>
        /// Nullable ids, left null when no such account is linked to the task.
        /// </summary>
        public int? FtpId { get; set; }

        public int? DropboxId { get; set; }
        public int? GoogleDriveId { get; set; }
        public int? OneDriveId { get; set; }
        public int? ArvanId { get; set; }
    }
}
