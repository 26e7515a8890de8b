/*
 * Holds one cloud storage setting, with an int Type beside a nested CloudStorage enum whose
 * GoogleDrive is 0 and OneDrive is 1.
 */
using System;

namespace AutoBackup.Helpers
{
    public class CloudStorageModel
    {
        public enum CloudStorage
        {
            GoogleDrive,
            OneDrive,
        }
        public int Id { get; set; }
        public string Directory { get; set; }
        public string Token { get; set; }
        public int Type { get; set; }
        public string SecretKey { get; set; }
        public string BucketName { get; set; }
    }
}
