/*
 * Entity for a titled group of tasks. The constructor starts Tasks empty, so tasks can be added
 * without a null check.
 */
namespace AutoBackup.Model
{
    using System.Collections.Generic;
    
    public partial class TaskGroups
    {
        public TaskGroups()
        {
            this.Tasks = new HashSet<Tasks>();
        }
    
        public long Id { get; set; }
        public string Title { get; set; }
    
        public virtual ICollection<Tasks> Tasks { get; set; }
    }
}
