using System;
using System.Windows.Forms;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    public class frmEditLogin : Form
    {
        public frmEditLogin()
        {
        }
    }
}
