/*
 * Plain data carrier for one backup task: its id, name, daily flag, time and week-day text,
 * optional repeat interval, contact fields and database flag.
 */
namespace Db_Backup_Job_Creator.Dtos
{
    public class TaskDto
    {
        public long TaskId { get; set; }
        public string Name { get; set; }
        public bool IsDaily { get; set; }
        public string Time { get; set; }
        public string WeekDays { get; set; }
        public long? RepeatInterval { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public bool IsDatabase { get; set; }
    }
}
