using System.Security.Principal;

namespace Db_Backup_Job_Creator.Service
{
    public class WindowsPrincipalService
    {
        public static bool IsAppRunInAdminMode()
        {
            using (var windows = WindowsIdentity.GetCurrent())
            {
                WindowsPrincipal principal = new WindowsPrincipal(windows);

                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

    }
}
