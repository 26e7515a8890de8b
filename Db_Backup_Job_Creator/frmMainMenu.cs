/*
 * Main menu window. Each sidebar click opens a screen, either through a helper call or by passing
 * a new form to the MdiForm, which hosts it inside pnlContent.
 */
using System;
using System.Windows.Forms;
using Db_Backup_Job_Creator.Forms;

namespace Db_Backup_Job_Creator
{
    public partial class frmMainMenu : Form
    {
        private readonly MdiForm mdiForm;

        public frmMainMenu()
        {
            InitializeComponent();
            // pnlContent is null until InitializeComponent creates it, so the MdiForm must be
            // built after that call.
            mdiForm = new MdiForm(pnlContent);
        }

        private void btnDBConnection_Click(object sender, EventArgs e)
        {
            DataBaseConfig();
        }

        private void btnBackUpJob_Click(object sender, EventArgs e)
        {
            CreateBackupJobConfig();
        }

        private void btnBackUpHistory_Click(object sender, EventArgs e)
        {
            ReportConfig();
        }

        private void btnUsers_Click(object sender, EventArgs e)
        {
            Users();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            mdiForm.ShowForm(new FrmUserSetting());
        }

        private void btnLicenseInfo_Click(object sender, EventArgs e)
        {
            mdiForm.ShowForm(new FrmLicenseInfo());
        }
    }
}
