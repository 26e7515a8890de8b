/*
 * Runs WorkStation.bat from the base directory when it exists, with no window, and returns without
 * waiting for it to finish.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace AutoBackup.Helpers
{
    public class Network
    {
        public static void Refresh()
        {
            string batFile = AppDomain.CurrentDomain.BaseDirectory + @"\WorkStation.bat";
            if (File.Exists(batFile))
            {
                var processInfo = new ProcessStartInfo(batFile)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                // Disposing releases only this process handle; the batch file keeps running.
                Process.Start(processInfo)?.Dispose();
            }
        }
    }
}
