/*
 * Reports whether the current process token is in the built-in Administrators role, which under
 * UAC is false for an unelevated process even when the account is an administrator.
 */
using System.Security.Principal;

namespace Db_Backup_Job_Creator.Service
{
    public class WindowsPrincipalService
    {
        public static bool IsAppRunInAdminMode()
        {
            using (var identity = WindowsIdentity.GetCurrent())
            {
                WindowsPrincipal principal = new WindowsPrincipal(identity);

                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

    }
}
