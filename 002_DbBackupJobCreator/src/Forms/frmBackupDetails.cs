using System.Windows.Forms;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Shows one backup job's stored settings, read-only.
    /// </summary>
    public partial class frmBackupDetails : Form
    {
        public frmBackupDetails(BackUp record)
        {
        }
    }
}
