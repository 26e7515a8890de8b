/*
 * Holds application-wide options: the app login, email sender settings and sync switches.
 * AutoClose is a plain bool that defaults to false, while the sync flags are nullable so a missing
 * value stays null.
 */
namespace AutoBackup.Model
{
    public class Setting
    {
        public long Id { get; set; }

        public string AppUsername { get; set; }
        public string AppPassword { get; set; }

        public string SenderEmailAddress { get; set; }
        public string SmtpServer { get; set; }
        public string SmtpPort { get; set; }
        public string EmailUsername { get; set; }
        public string EmailPassword { get; set; }
        public bool? SyncWithApi { get; set; }
        public long? MaxEmailLength { get; set; }
        public bool? SyncTaskWithApi { get; set; }
        public bool AutoClose { get; set; }
    }
}
