/*
 * Entity that records one file's name, full path, size and dates, tied to its BackUp row through
 * BackupId and the BackUp navigation property.
 */
namespace AutoBackup.Model
{
    using System;
    
    public partial class FullBackupSnapShot
    {
        public long Id { get; set; }
        public long BackupId { get; set; }
        public long FileSize { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime LastModified { get; set; }
        public string FileName { get; set; }
        public string FullName { get; set; }
    
        public virtual BackUp BackUp { get; set; }
    }
}
