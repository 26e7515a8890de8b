/*
 * Holds a share address with its user and password, plus a helper that connects the process's
 * logon session to a share through the Win32 NetUseAdd call at info level 2. The struct mirrors
 * USE_INFO_2 field for field, with Unicode strings, so it marshals straight into the native call.
 */
using System.Runtime.InteropServices;

namespace Db_Backup_Job_Creator.Dtos
{
    public class CredentialInput
    {
        public string Address { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public UNCAccessWithCredentials UncAccess { get; set; } = new UNCAccessWithCredentials();
    }

    /// <summary>
    /// Connects to a shared folder with a user and password through Windows' NetUseAdd (what
    /// `net use` does).
    /// </summary>
    public class UNCAccessWithCredentials
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct USE_INFO_2
        {
            public string ui2_local;
            public string ui2_remote;
            public string ui2_password;
            public uint ui2_status;
            public uint ui2_asg_type;
            public uint ui2_refcount;
            public uint ui2_usecount;
            public string ui2_username;
            public string ui2_domainname;
        }

        [DllImport("NetApi32.dll", CharSet = CharSet.Unicode)]
        static extern uint NetUseAdd(string uncServerName, uint level, ref USE_INFO_2 buf, out uint parmError);

        public bool NetUseWithCredentials(string unc, string user, string domain, string pwd)
        {
            // No local device is set, so the connection gets no drive letter and is reached by its
            // UNC path; the domain may be left null.
            var useInfo = new USE_INFO_2
            {
                ui2_remote = unc,
                ui2_username = user,
                ui2_domainname = domain,
                ui2_password = pwd,
                ui2_usecount = 1
            };
            // A null server name means the local computer, and level 2 selects USE_INFO_2; only a
            // zero return counts as success, and the parameter-error index is discarded.
            return NetUseAdd(null, 2, ref useInfo, out _) == 0;
        }
    }
}
