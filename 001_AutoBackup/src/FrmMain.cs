using AutoBackup.Helpers;
using System;
using System.Windows.Forms;

namespace AutoBackup
{
    public partial class FrmMain : Form
    {
        private readonly int _taskId;
        private readonly bool _fastExec;

        public FrmMain(int taskId) : this(taskId, false)
        {
        }

        public FrmMain(int taskId, bool fastExec)
        {
            _taskId = taskId;
            _fastExec = fastExec;
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            LicenseIsValid license = LicenseManagerService.ValidateLicenseOffline();
            if (!license.IsValid)
            {
                Logger.AddLog(license.Message);
                new FrmShowError(license.Message).ShowDialog();
                BeginInvoke(new Action(Close));
                return;
            }
            Run(license);
        }

        /// <summary>
        /// The run of the task, behind the licence check.
        /// </summary>
        public void Run(LicenseIsValid license)
        {
        }
    }
}
