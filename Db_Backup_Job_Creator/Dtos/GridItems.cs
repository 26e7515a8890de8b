/*
 * Row shapes for grids: SMS recipients with a time, tasks with every column as ready text except
 * the active flag, and backup runs with their dates, database and status as text.
 */
namespace Db_Backup_Job_Creator.Dtos
{
    public class SmsItems
    {
        public long Id { get; set; }
        public string MobileNumber { get; set; }
        public string Time { get; set; }
    }

    public class TaskItems
    {
        public long Id { get; set; }
        public string TaskName { get; set; }
        public string TaskType { get; set; }
        public string TaskTime { get; set; }
        public string CreateDate { get; set; }
        public string TaskGroup { get; set; }
        public string IsSyncWithApi { get; set; }
        public string BackupType { get; set; }
        /// <summary>
        /// The only column that is not text, and it is nullable, so a row can be active, inactive
        /// or unset.
        /// </summary>
        public bool? IsActive { get; set; }
    }

    public class SuccessBackUp
    {
        public string backup_start_date { get; set; }
        public string backup_finish_date { get; set; }
        public string DatabaseName { get; set; }
        public string Status { get; set; }
        public string StartTime { get; set; }
    }
}
