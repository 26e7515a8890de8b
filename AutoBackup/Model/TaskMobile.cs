/*
 * Entity linking a mobile number and a time string to a task. IsRecieveAlarm may be null when
 * unset.
 */
namespace AutoBackup.Model
{
    using System;
    
    public partial class TaskMobile
    {
        public long Id { get; set; }
        public string MobileNumber { get; set; }
        public string Time { get; set; }
        public long TaskId { get; set; }
        public Nullable<bool> IsRecieveAlarm { get; set; }
    
        public virtual Tasks Tasks { get; set; }
    }
}
