/*
 * Runs three local servers as child processes: an FTP server, an S3-compatible server and the
 * repository's cloud API script. Each listens on a fixed loopback port and keeps its data in its
 * own folder under Root. The constructor returns only once every port accepts a connection, and
 * Dispose kills each process, then deletes Root.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// The servers AutoBackUp's uploads go to, on loopback ports: FTP (pyftpdlib, user backup / secret),
    /// S3 (s3rver, bucket "backups") and the Dropbox / Google Drive / OneDrive stand-in (stubs/CloudApi,
    /// at the address tests/App.config gives). Each keeps what it gets under Root.
    /// </summary>
    public sealed class Servers : IDisposable
    {
        public const int FtpPort = 18721, S3Port = 18722, CloudPort = 18765;
        /// <summary>
        /// A fresh GUID per instance keeps two instances from sharing a folder.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "ab-servers-" + Guid.NewGuid().ToString("N"));
        readonly List<Process> processes = new List<Process>();

        public Servers()
        {
            // Four levels above the test binaries' folder is taken as the repository root, where
            // the cloud script is found.
            string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            // Created before the FTP server starts, since the server is given Root/ftp as its
            // directory.
            Directory.CreateDirectory(Path.Combine(Root, "ftp", "backups"));
            Start("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p {FtpPort} -w -d {Root}/ftp -u backup -P secret", FtpPort);
            Start("node", $"/opt/s3rver/node_modules/.bin/s3rver -d {Root}/s3 -p {S3Port} -a 127.0.0.1 -s --configure-bucket backups", S3Port);
            Start("/usr/bin/python3", $"{repo}/stubs/CloudApi/cloud_api.py {CloudPort} {Root}/cloud", CloudPort);
        }

        void Start(string file, string arguments, int port)
        {
            var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Reading both streams asynchronously keeps a full output pipe from stalling the
            // child.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            processes.Add(process);
            // Polls every 100 ms for up to 30 seconds. Once the deadline passes, the filter no
            // longer catches, so the SocketException escapes and the constructor fails.
            for (var end = DateTime.Now.AddSeconds(30); ; Thread.Sleep(100))
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return;
                }
                catch (SocketException) when (DateTime.Now < end)
                {
                }
            }
        }

        public void Dispose()
        {
            foreach (var process in processes)
            {
                process.Kill();
                process.WaitForExit();
            }
            Directory.Delete(Root, true);
        }
    }
}
