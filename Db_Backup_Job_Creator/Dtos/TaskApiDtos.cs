/*
 * Request shapes that carry a customer id and a hardware id: tasks to send, task ids to delete,
 * and a request for activity logs; the last class carries no fields.
 */
using System.Collections.Generic;

namespace Db_Backup_Job_Creator.Dtos
{
    public class TaskToApiDto
    {
        public int CustomerId { get; set; }
        public string HardwareId { get; set; }
        public List<TaskDto> Tasks { get; set; }
    }

    public class TaskToDeleteApiDto
    {
        public int CustomerId { get; set; }
        public string HardwareId { get; set; }
        public int[] Tasks { get; set; }
    }

    public class GetActivityLogsDto
    {
        public int CustomerId { get; set; }
        public string HardwareId { get; set; }
    }

    public class TaskActivityLogFromApiDto
    {
    }
}
