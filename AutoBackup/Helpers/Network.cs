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
            string output = "";
            if (File.Exists(batFile))
            {
                var processInfo = new ProcessStartInfo(batFile, output)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                Process.Start(processInfo)?.Dispose();
            }
        }
    }
}
