using System;
using System.Windows.Forms;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    public class frmNewTask : Form
    {
        private readonly TaskScheduler _taskScheduler;

        public frmNewTask(TaskScheduler taskScheduler)
        {
            _taskScheduler = taskScheduler;
        }
    }
}
