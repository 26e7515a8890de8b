/*
 * Records one task activity: customer id as text, task id and name, and creation time.
 */
using System;

namespace AutoBackup.Helpers
{
    public class TaskActivityLogDto
    {
        public string CustomerId { get; set; }

        public long TaskId { get; set; }
        public string TaskName { get; set; }

        public DateTime CreateDate { get; set; }
    }
}
