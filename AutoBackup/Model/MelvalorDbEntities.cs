/*
 * Entity Framework 6 database context that exposes one DbSet per mapped table, covering tasks and
 * their logs, backups and settings. The model comes from the mapping metadata named in the
 * connection string, not from code-first conventions.
 */
namespace AutoBackup.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class MelvalorDbEntities : DbContext
    {
        /// <summary>
        /// Uses the connection string named MelvalorDbEntities in the application config. Without that
        /// entry the context cannot connect.
        /// </summary>
        public MelvalorDbEntities()
            : base("name=MelvalorDbEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throws so the context never builds a model by code-first convention. The mapping has
            // to come from the metadata the connection string references, and reaching this method
            // means that metadata was not used.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<AppSetting> AppSetting { get; set; }
        public virtual DbSet<BackUp> BackUp { get; set; }
        public virtual DbSet<BackupSetting> BackupSetting { get; set; }
        public virtual DbSet<CloudStorageSetting> CloudStorageSetting { get; set; }
        public virtual DbSet<CustomerLicenses> CustomerLicenses { get; set; }
        public virtual DbSet<DeafultSetting> DeafultSetting { get; set; }
        public virtual DbSet<FtpSetting> FtpSetting { get; set; }
        public virtual DbSet<FullBackupSnapShot> FullBackupSnapShot { get; set; }
        public virtual DbSet<MailServers> MailServers { get; set; }
        public virtual DbSet<Routes> Routes { get; set; }
        public virtual DbSet<Setting> Setting { get; set; }
        public virtual DbSet<sysdiagrams> sysdiagrams { get; set; }
        public virtual DbSet<TaskActivityErrors> TaskActivityErrors { get; set; }
        public virtual DbSet<TaskActivityLog> TaskActivityLog { get; set; }
        public virtual DbSet<TaskBlackListFiles> TaskBlackListFiles { get; set; }
        public virtual DbSet<TaskEmail> TaskEmail { get; set; }
        public virtual DbSet<TaskExcutingLog> TaskExcutingLog { get; set; }
        public virtual DbSet<TaskGroups> TaskGroups { get; set; }
        public virtual DbSet<TaskMobile> TaskMobile { get; set; }
        /// <summary>
        /// Six of the entities declared in this namespace point back to Tasks through a TaskId
        /// column: BackUp, TaskActivityLog, TaskBlackListFiles, TaskEmail, TaskExcutingLog and
        /// TaskMobile.
        /// </summary>
        public virtual DbSet<Tasks> Tasks { get; set; }
    }
}
