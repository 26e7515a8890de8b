/*
 * Entity for email sending settings. SmtpPort is stored as a string here, while MailServers stores
 * its port as a long.
 */
namespace AutoBackup.Model
{
    using System;
    
    public partial class DeafultSetting
    {
        public long Id { get; set; }
        public string SenderEmailAddress { get; set; }
        public string SmtpServer { get; set; }
        public string SmtpPort { get; set; }
        public string EmailUsername { get; set; }
        public string EmailPassword { get; set; }
        public Nullable<long> MaxEmailLength { get; set; }
    }
}
