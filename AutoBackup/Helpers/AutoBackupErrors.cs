/*
 * Holds a nested enum of numeric error codes; each member has an explicit value from 100 to 190,
 * so reordering members does not change any code's number.
 */
using System;

namespace AutoBackup.Helpers
{
    public class AutoBackupErrors
    {
        public enum Codes {
            FailedToConnectSource=100,
            FailedToConnectDestination =101,
            ArgumentException =110,
            FileNotFound=120,
            TaskNotFound=130,
            DeleteFile =140,
            LargeFileError =150,
            SqlConnection=160,
            YesterdayFileNotFound=170,
            DifferentialFileBackupNotFound=180,
            TodayFileNotFound=190
        }
    }
}
