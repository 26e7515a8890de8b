using System;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Model;
using Db_Backup_Job_Creator.Dtos;

namespace Db_Backup_Job_Creator
{
    public partial class frmMainLayout : Form
    {
        public frmMainLayout(TaskScheduler taskScheduler, CreateBackUpDTO createBackUpDTO)
            : this(taskScheduler, createBackUpDTO, false)
        {
        }

        private void btn_jobs_Click(object sender, EventArgs e)
        {
        }

        private void cmbFrequencyOccurs_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        public void query(string que)
        {
        }

        private string createJobs(string prefix, Tasks task, bool isFull, string[] weekDays)
        {
            return null;
        }
    }
}
