/*
 * Starts the desktop application for one task. Main reads a task id from the first argument and an
 * optional flag from the second, then runs FrmMain. DatabaseModeParameter bundles state for moving
 * files, and ConvertToPersian formats a DateTime in the Persian calendar.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace AutoBackup
{
    public class DatabaseModeParameter
    {
        public string NewPath { get; set; }

        public Alphaleonis.Win32.Filesystem.FileInfo oldestFile { get; set; }

        public int tryRemoveCount { get; set; }

        public List<string> messages { get; set; }

        public bool canMoveFile { get; set; }

        public List<string> successMoveFiles { get; set; }

        public List<string> successSmsMessage { get; set; }
        
        public List<string> FailedSmsMessage { get; set; }

        public List<string> failedMoveFiles { get; set; }

        public string[] fileEntries { get; set; }

        public string[] NewfileEntries { get; set; }

        public string FileNameWithExtension { get; set; }

        public string NewFolderName { get; set; }
    }

    public static class ConvertToPersian
    {
        public static string Convert(this DateTime date)
        {
            var calendar = new System.Globalization.PersianCalendar();
            // Parts are not zero-padded, so month 1, day 5 at 09:03:07 print as 1/5 9:3:7.
            return calendar.GetYear(date) +"/"+ calendar.GetMonth(date) +"/"+ calendar.GetDayOfMonth(date) + " " + calendar.GetHour(date) + ":" + calendar.GetMinute(date) + ":" + calendar.GetSecond(date);
        }
    }
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            int taskId = 0;
            try
            {

                // Missing, non-numeric or out-of-range input throws here, and the catch shows an
                // error form and returns before any main form opens.
                taskId = int.Parse(args[0]);
            }
            catch
            {
                new FrmShowError("دریافت اطلاعات با خطا مواجه شد").ShowDialog();
                return;
                 
            }
            // Only exactly two arguments pass the second one to FrmMain as a bool.
            // Convert.ToBoolean accepts only "true" or "false" in any case and throws otherwise,
            // outside the try. Three or more arguments fall back to the one-argument constructor.
            Application.Run(args.Length == 2? new FrmMain(taskId,Convert.ToBoolean(args[1])): new FrmMain(taskId));
                
            
            
        }
    }
}
