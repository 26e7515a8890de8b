using System;
using System.Windows.Forms;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Adds a TaskGroups row; closes with DialogResult.Yes when added.
    /// </summary>
    public partial class frmAddTaskGroup : Form
    {
        public frmAddTaskGroup()
        {
        }
    }
}
