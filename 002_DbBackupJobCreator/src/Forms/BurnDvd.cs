using System.Windows.Forms;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    public class BurnDvd : Form
    {
        private readonly Tasks _task;

        public BurnDvd() : this(null)
        {
        }

        public BurnDvd(Tasks task)
        {
            _task = task;
        }
    }
}
