/*
 * Entity for one error message, attached to a TaskActivityLog row through TaskActivityId.
 */
namespace AutoBackup.Model
{
    public partial class TaskActivityErrors
    {
        public long Id { get; set; }
        public long TaskActivityId { get; set; }
        public string Message { get; set; }
    
        public virtual TaskActivityLog TaskActivityLog { get; set; }
    }
}
