using System;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Lists, adds and deletes the file extensions a task leaves out of its backup.
    /// </summary>
    public partial class FrmTaskBlackListFiles : Form
    {
        public FrmTaskBlackListFiles(long taskId)
        {
        }
    }
}
