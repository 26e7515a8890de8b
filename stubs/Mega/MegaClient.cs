// Stand-in for the Mega client library and its service, which can't be had here (no client is
// served and the protocol is encrypted end to end). Only the members AutoBackUp calls: it keeps
// each account's files in a local folder, <service folder>/<user>/<folder>/<file>, and refuses an
// empty user or password.
using System;
using System.IO;

namespace Mega
{
    public class MegaClient
    {
        private readonly string _serviceFolder;
        private string _account;

        /// <param name="serviceFolder">The folder that stands for the service (relative to the exe's folder).</param>
        public MegaClient(string serviceFolder)
        {
            _serviceFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, serviceFolder);
        }

        public void Login(string user, string password)
        {
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(password))
            {
                throw new UnauthorizedAccessException("Mega: the user name and password are required");
            }
            _account = Path.Combine(_serviceFolder, user);
        }

        /// <summary>The account's folder at that path, created where it is missing.</summary>
        public string Folder(string path)
        {
            if (_account == null)
            {
                throw new InvalidOperationException("Mega: not logged in");
            }
            return Directory.CreateDirectory(Path.Combine(_account, path.Trim('/'))).FullName;
        }

        public void Upload(string file, string folder)
        {
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
        }

        public void Logout()
        {
            _account = null;
        }
    }
}
