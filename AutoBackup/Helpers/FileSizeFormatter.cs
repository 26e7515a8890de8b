/*
 * Turns byte counts into readable sizes or megabyte numbers, and each method rounds in its own
 * way.
 */
namespace AutoBackup.Helpers
{
    using System;

    public static class FileSizeFormatter
    {
        private static readonly string[] suffixes =   { "Bytes", "KB", "MB", "GB", "TB", "PB" };
        public static string FormatSize(ulong bytes)
        {
            int unit = 0;
            decimal number = bytes;
            // Keeps dividing while the rounded next quotient is at least 1, so 600 bytes gives
            // 0.6KB rather than staying in bytes, and 1536 gives 1.5KB.
            while (Math.Round(number / 1024) >= 1)
            {
                number = number / 1024;
                unit++;
            }
            return string.Format("{0:n1}{1}", number, suffixes[unit]);
        }
        /// <summary>
        /// Divides twice, to megabytes, and then truncates: 1536 KB gives 1.
        /// </summary>
        public static int GetSizeInMB(ulong bytes)
        {
            int counter = 0;
            decimal number = bytes;
            while (counter < 2)
            {
                number = number / 1024;
                counter++;
            }
            return (int)number;
        }
        public static double ConvertBytesToMegabytes(ulong bytes)
           => (float)bytes / 1024 / 1024;
    }
}
