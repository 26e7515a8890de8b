/*
 * Turns a byte count into text with a binary unit suffix, or into megabytes as a truncated integer
 * or a fraction; the methods are independent.
 */
using System;

namespace Db_Backup_Job_Creator.Helper
{
    public class FileSizeFormatter
    {
        static readonly string[] suffixes = { "Bytes", "KB", "MB", "GB", "TB", "PB" };
        public static string FormatSize(ulong bytes)
        {
            int unit = 0;
            decimal number = bytes;
            // Math.Round rounds halves to even, so 512 bytes gives 0.5, rounds to 0 and stays
            // 512.0Bytes, while 513 steps up to 0.5KB.
            while (Math.Round(number / 1024) >= 1)
            {
                number /= 1024;
                unit++;
            }
            return string.Format("{0:n1}{1}", number, suffixes[unit]);
        }

        public static int GetSizeInMB(ulong bytes)
        {
            int counter = 0;
            decimal number = bytes;
            while (counter < 2)
            {
                number /= 1024;
                counter++;
            }
            return (int)number;
        }

        public static double ConvertBytesToMegabytes(ulong bytes)
        {
          return    bytes / 1024f / 1024f;
        }
    }
}
