/*
 * Appends one timestamped line per call, prefixed "[AutoBackup]", to a file named log in the base
 * directory. A purely numeric message is replaced by the first line of the codes file that
 * contains it, or kept as it is when no line matches or the file is absent.
 */
using System;
using System.Linq;
using System.IO;

namespace AutoBackup.Helpers
{
    public class Logger
    {
        public static void AddLog(string message)
        {
            // Opens in append mode, so each call adds to the file and earlier entries stay.
            using (StreamWriter sw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + @"\log", true))
            {
                if (int.TryParse(message, out int errorCode))
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"\codes";
                    if (File.Exists(path))
                    {
                        string[] codeLines = File.ReadAllLines(path);
                        // The "s" format gives date and time separated by 'T'; replacing it gives
                        // '-' instead. Matching is by substring, so message 5 also matches a line
                        // containing 15, and the first such line wins.
                        string customMessage = DateTime.Now.ToString("s").Replace("T", "-") +
                                               " * " +
                                               (codeLines.FirstOrDefault(s => s.Contains(message)) ?? message) +
                                               "\r\n";
                        sw.Write("[AutoBackup]" + customMessage);
                    }
                    else
                    {
                        sw.Write("[AutoBackup]" + DateTime.Now.ToString("s").Replace("T", "-") + " * " +
                                 message + "\r\n");
                    }

                }
                else
                {
                    sw.Write("[AutoBackup]" + DateTime.Now.ToString("s").Replace("T", "-") + " * " + message + "\r\n");
                }
            }
        }
    }
}
