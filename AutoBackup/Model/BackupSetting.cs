namespace AutoBackup.Model
{
    public partial class BackupSetting
    {
        /// <summary>
        /// A computer name and password, mapped as an entity of MelvalorDbEntities.
        /// </summary>
        public long Id { get; set; }
        public string ComputerName { get; set; }
        public string ComputerPassword { get; set; }
    }
}
