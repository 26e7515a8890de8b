/*
 * Holds a titled SMTP server address and a numeric port, one per entry.
 */
namespace AutoBackup.Model
{
    public class MailServers
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public string SmtpServer { get; set; }
        public long SmtpPort { get; set; }
    }
}
