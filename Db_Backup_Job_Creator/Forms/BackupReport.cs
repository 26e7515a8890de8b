namespace Db_Backup_Job_Creator
{
    /// <summary>The run history of all tasks: TaskExecutingLogs with no task filter.</summary>
    public class BackupReport : Forms.TaskExecutingLogs
    {
        public BackupReport() : base(null)
        {
            Text = "گزارش پشتیبان ها";
        }
    }
}
