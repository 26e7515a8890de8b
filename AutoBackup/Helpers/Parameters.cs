/*
 * Holds constants shared across the application: a task name prefix, an API base address, a size
 * limit for zipping, a set of SMS ids, and a status enum.
 */
namespace AutoBackup.Helpers
{
    public class Parameters
    {
        public const string TaskNamePrefix = "melvalor_";
        public const string BaseApiAddress = "http://backup-api.example";
        /// <summary>
        /// 5 × 1024 × 1024 × 1024 = 5,368,709,120 bytes; the L suffix keeps the multiplication in
        /// long, which int could not hold.
        /// </summary>
        public const long MaxSizeAllowToZip = 5L * 1024 * 1024 * 1024; // 5 GB
        /// <summary>
        /// Readonly fixes only the reference; the array's elements can still be changed at run
        /// time.
        /// </summary>
        public static readonly int[] SimpleReportSms = { 56, 57, 59};
        /// <summary>
        /// TaskFeatureStatus
        /// </summary>
        public enum TaskFeatureStatus
        {
            /// <summary>
            /// NotSet
            /// </summary>
            NotSet = 1,
            /// <summary>
            /// IsDone
            /// </summary>
            IsDone = 2,
            /// <summary>
            /// IsError
            /// </summary>
            IsError = 3

        }
    }
}
