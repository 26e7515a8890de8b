/*
 * Holds application-wide constants and enums for licensing, task naming, storage targets and task
 * status.
 */
using static Db_Backup_Job_Creator.parameter.DefaultParameters;

namespace Db_Backup_Job_Creator.parameter
{
    public class DefaultParameters
    {

        public const string GetLicensesUri = "http://license.vendor.example/api/license/GetLicenses/";
        public const int ValidMobileNumberLength = 11;
        public const long AllSearchItems = 0;
        public const int NotifyLicenseExpiredSoon = 30;
        public const int CheckOnlineDaysInterval = 10;
        public const string AdminUserName = "administrator";
        public const string AdminPassword = "<ADMIN_PASSWORD>";



        public const string TaskNamePrefix = "melvalor_";
        public const string ValidDatabaseName = "obakdb.db";



        public const string AppVersion = "3.6.0";

        /// <summary>
        /// Each member has an explicit value, so stored or transmitted numbers keep their meaning
        /// even if the members are reordered.
        /// </summary>
        public enum ExternalStorage
        {
            GoogleDrive = 0,
            OneDrive = 1,
            ArvanCloud = 2,
            DropBox = 3,
            Ftp = 4,
            MegaUpload = 5,
        }

        /// <summary>
        /// Both enums start at 1, so a default value of 0 matches no named member.
        /// </summary>
        public enum TaskExecType { Fast = 1, System = 2, NotExec = 3 };
        public enum TaskFeatureStatus { NotSet = 1, IsDone = 2, IsError = 3 };

    }
}
