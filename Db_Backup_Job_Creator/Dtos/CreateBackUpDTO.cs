/*
 * Carries a task entity together with a user name; it has no logic.
 */
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Dtos
{
    public class CreateBackUpDTO
    {
        public Tasks Task { get; set; }
        public string Username { get; set; }
    }
}
