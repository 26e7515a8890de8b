/*
 * Holds SMS account credentials, a user name and a password, as plain strings.
 */
namespace Db_Backup_Job_Creator.SMS
{
    public class SmsFromModel
    {
        public string SmsUsername { get; set; }
        public string SmsPassword { get; set; }
    }
}
