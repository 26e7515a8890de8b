using System;
using System.Globalization;
using System.Windows.Forms;

namespace Db_Backup_Job_Creator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The task editor's time pickers read the culture name.
            frmMainLayout.OS_FORMAT = CultureInfo.CurrentCulture.Name;
            Application.Run(new frmMainMenu());
        }
    }
}
