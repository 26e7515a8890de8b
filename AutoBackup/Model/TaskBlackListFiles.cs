/*
 * Entity linking one file format string to a task through TaskId.
 */
namespace AutoBackup.Model
{
    public partial class TaskBlackListFiles
    {
        public long Id { get; set; }
        public long TaskId { get; set; }
        public string FileFormat { get; set; }
    
        public virtual Tasks Tasks { get; set; }
    }
}
