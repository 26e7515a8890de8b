/*
 * Entity for one backup definition that belongs to a task and holds its snapshot rows. The
 * constructor fills FullBackupSnapShot with an empty HashSet, so callers can add to it without a
 * null check. The nullable flags and limits map columns that may be empty.
 */
namespace AutoBackup.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class BackUp
    {
        public BackUp()
        {
            this.FullBackupSnapShot = new HashSet<FullBackupSnapShot>();
        }
    
        public long Id { get; set; }
        public string BackName { get; set; }
        public string BackUpTime { get; set; }
        public long TaskId { get; set; }
        public string SourceFolder { get; set; }
        public string SourceUsername { get; set; }
        public string SourcePassword { get; set; }
        public string BackUpType { get; set; }
        public string JobType { get; set; }
        public string JobWeek { get; set; }
        public Nullable<long> LimitCount { get; set; }
        public Nullable<long> MinVolume { get; set; }
        public Nullable<bool> IsDatabase { get; set; }
        public Nullable<bool> IsTransferAll { get; set; }
        public Nullable<bool> IsCut { get; set; }
        public Nullable<bool> IsYesterdayFile { get; set; }
        public Nullable<bool> IsDifferentialFile { get; set; }
        public Nullable<bool> AttachEmail { get; set; }
        public Nullable<bool> IsTodayFile { get; set; }
    
        /// <summary>
        /// The owning task is linked through TaskId. Both navigation properties are virtual, so
        /// Entity Framework can load them lazily.
        /// </summary>
        public virtual Tasks Tasks { get; set; }
        public virtual ICollection<FullBackupSnapShot> FullBackupSnapShot { get; set; }
    }
}
