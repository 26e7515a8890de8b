/*
 * Entity for one cloud storage entry: Directory, Token, SecretKey and BucketName, with a long Type
 * where CloudStorageModel uses int.
 */
namespace AutoBackup.Model
{
    using System;
    
    public partial class CloudStorageSetting
    {
        public long Id { get; set; }
        public long Type { get; set; }
        public string Directory { get; set; }
        public string Token { get; set; }
        public string SecretKey { get; set; }
        public string BucketName { get; set; }
    }
}
