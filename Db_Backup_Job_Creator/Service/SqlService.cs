/*
 * Finds the SQL Server Agent Windows service by the exact name SQLSERVERAGENT and reports or
 * changes its state. Every public member re-queries the service list first, so results reflect the
 * machine's current state and not the controller cached by the static constructor.
 */
using System.Linq;
using System.ServiceProcess;

namespace Db_Backup_Job_Creator.Service
{
    public static class SqlService
    {
        static SqlService()
        {
            _service = GetService();
        }
        private static ServiceController _service;

        public static bool IsAgentRunning
        {
            get
            {
                UpdateService();
                return _service?.Status == ServiceControllerStatus.Running;
            }
        }


        public static bool IsAgentInstalled
        {
            get
            {
                UpdateService();
                return _service != null;
            }
        }

        public static void StartAgent()
        {
            UpdateService();
            // Start only issues the request and does not wait, so IsAgentRunning can still be
            // false right afterwards.
            if (_service != null && _service.Status != ServiceControllerStatus.Running)
                _service.Start();
        }

        public static void UpdateService()
        {
            _service = GetService();
        }

        private static ServiceController GetService()
        {
            return ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == "SQLSERVERAGENT");
        }
    }
}
