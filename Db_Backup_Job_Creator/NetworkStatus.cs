using System.Net.NetworkInformation;

namespace Db_Backup_Job_Creator
{
    public class NetworkStatus
    {
        /// <summary>
        /// Reports whether any network interface is up; it does not check that the internet is
        /// reachable.
        /// </summary>
        public static bool IsNetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
};
