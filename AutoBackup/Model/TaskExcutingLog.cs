/*
 * Entity storing one ExcutingDate for a task, linked through TaskId and Tasks.
 */
namespace AutoBackup.Model
{
    using System;
    
    public partial class TaskExcutingLog
    {
        public long Id { get; set; }
        public long TaskId { get; set; }
        public System.DateTime ExcutingDate { get; set; }
    
        public virtual Tasks Tasks { get; set; }
    }
}
