/*
 * Entity linking one email address to a task through TaskId; a task may have many of these.
 */
namespace AutoBackup.Model
{
    public partial class TaskEmail
    {
        public long Id { get; set; }
        public string EmailAddress { get; set; }
        public long TaskId { get; set; }
    
        public virtual Tasks Tasks { get; set; }
    }
}
