using System;
using System.Windows.Forms;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    public class TaskExecutingLogs : Form
    {
        private readonly int? _taskId;

        public TaskExecutingLogs(int taskId) : this((int?)taskId)
        {
        }

        protected TaskExecutingLogs(int? taskId)
        {
            _taskId = taskId;
        }
    }
}
