/*
 * Sends every file the run placed in the destination folder to each storage account the task
 * links, once all of the task's backups are done. UploadBackups looks up the six accounts by the
 * task's ids and keeps them on the model. It then hands each account, with the shared file list
 * and a provider method, to Upload, which turns the outcome into the status stored on the shared
 * activity log. Provider methods throw on failure instead of returning a result. The HTTP ones
 * build their body with FileContent and send it through Send with the account's token as bearer.
 */
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using AutoBackup.Helpers;
using AutoBackup.Model;
using Mega;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace AutoBackup
{
    /// <summary>
    /// The run's uploads: every file the run wrote goes to each storage account the task names.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>
        /// Must run after every backup has gone through MoveBackup, because the file list is the
        /// run's whole ShouldNotBeDeletedFiles. It must also run before IsDone is computed, because
        /// upload errors add error rows that count against it.
        /// </summary>
        private void UploadBackups(MelvalorDbEntities db, MoveBackupModel model)
        {
            Tasks task = model.Task;
            model.GoogleModel = Account(db, task.GoogleDriveId);
            model.OneDriveModel = Account(db, task.OneDriveId);
            model.ArvanModel = Account(db, task.ArvanId);
            model.DropboxModel = Account(db, task.DropboxId);
            model.FtpModel = Account(db, task.FtpId);
            model.MegaUploadModel = Account(db, task.MegaUploadId);
            // These are the copies in the destination folder, zips included, not the source files,
            // so a cut source does not stop the upload.
            List<FileInfo> files = model.ShouldNotBeDeletedFiles;
            _log.GoogleDriveStatus = Upload(model.GoogleModel, files, UploadToGoogleDrive);
            _log.OneDriveStatus = Upload(model.OneDriveModel, files, UploadToOneDrive);
            _log.ArvanCloudStatus = Upload(model.ArvanModel, files, UploadToArvan);
            _log.DropboxStaus = Upload(model.DropboxModel, files, UploadToDropbox);
            _log.FTPStatus = Upload(model.FtpModel, files, UploadToFtp);
            _log.MegaUploadStatus = Upload(model.MegaUploadModel, files, UploadToMega);
        }

        /// <summary>
        /// A task without an id for a storage gets null, and so does an id with no row, since Find
        /// returns null then; either way Upload reports NotSet.
        /// </summary>
        private static CloudStorageSetting Account(MelvalorDbEntities db, long? id)
        {
            return id == null ? null : db.CloudStorageSetting.Find(id.Value);
        }

        /// <summary>
        /// NotSet for a storage the task doesn't name; IsDone when every file went; else IsError,
        /// with its error row, and the run goes on.
        /// </summary>
        private long Upload(CloudStorageSetting account, List<FileInfo> files, Action<CloudStorageSetting, FileInfo> upload)
        {
            if (account == null)
            {
                return (long)Parameters.TaskFeatureStatus.NotSet;
            }
            try
            {
                // The first failing file ends the loop, so the files after it are not sent to this
                // account; the caller still tries the remaining accounts.
                foreach (FileInfo file in files)
                {
                    upload(account, file);
                    lstMessages.Items.Add("ارسال شد به " + account.BucketName + ": " + file.Name);
                }
                return (long)Parameters.TaskFeatureStatus.IsDone;
            }
            catch (Exception ex)
            {
                // GetBaseException unwraps the AggregateException raised by Send's blocking
                // Result, so the error row shows the inner HTTP or I/O message.
                AddError("ارسال به " + account.BucketName + " انجام نشد: " + ex.GetBaseException().Message);
                return (long)Parameters.TaskFeatureStatus.IsError;
            }
        }

        private static string RemotePath(CloudStorageSetting account, FileInfo file)
        {
            // Example: Directory "/backups/" and file "a.bak" give "backups/a.bak"; an empty
            // Directory gives "/a.bak", which becomes "a.bak" after TrimStart.
            return (account.Directory.Trim('/') + "/" + file.Name).TrimStart('/');
        }

        private static void UploadToFtp(CloudStorageSetting account, FileInfo file)
        {
            // The FTP account keeps host and folder in Directory, the user in Token and the
            // password in SecretKey.
            var ftp = new FtpSettingModel { Address = account.Directory, UserName = account.Token, Password = account.SecretKey };
            var request = (FtpWebRequest)WebRequest.Create("ftp://" + ftp.Address.TrimEnd('/') + "/" + file.Name);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(ftp.UserName, ftp.Password);
            using (Stream remote = request.GetRequestStream())
            using (FileStream source = file.OpenRead())
            {
                source.CopyTo(remote);
            }
            // Runs only after the using block has closed the request stream, which completes the
            // transfer; GetResponse then throws a WebException on a failing reply, and Upload
            // records it.
            request.GetResponse().Close();
        }

        private static void UploadToArvan(CloudStorageSetting account, FileInfo file)
        {
            // Arvan is reached through the S3 client; Directory is the service endpoint, and path
            // style puts the bucket in the path instead of the host name.
            var config = new AmazonS3Config { ServiceURL = account.Directory, ForcePathStyle = true };
            using (var client = new AmazonS3Client(new BasicAWSCredentials(account.Token, account.SecretKey), config))
            {
                // The key is the bare file name, so the object sits at the bucket root and
                // replaces a same-named object from an earlier run.
                client.PutObject(new PutObjectRequest { BucketName = account.BucketName, Key = file.Name, FilePath = file.FullName, UseChunkEncoding = false });
            }
        }

        private static void UploadToDropbox(CloudStorageSetting account, FileInfo file)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, ConfigurationManager.AppSettings["DropboxAddress"] + "/2/files/upload");
            request.Headers.Add("Dropbox-API-Arg", JsonConvert.SerializeObject(new { path = "/" + RemotePath(account, file), mode = "overwrite" },
                new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii }));
            request.Content = FileContent(file);
            Send(request, account);
        }

        private static void UploadToGoogleDrive(CloudStorageSetting account, FileInfo file)
        {
            // Here Directory is the parent folder id; the metadata part comes first and the file
            // bytes second, as a multipart/related upload expects.
            var metadata = new StringContent(JsonConvert.SerializeObject(new { name = file.Name, parents = new[] { account.Directory } }), Encoding.UTF8, "application/json");
            Send(new HttpRequestMessage(HttpMethod.Post, ConfigurationManager.AppSettings["GoogleDriveAddress"] + "/upload/drive/v3/files?uploadType=multipart")
            {
                Content = new MultipartContent("related") { metadata, FileContent(file) }
            }, account);
        }

        private static void UploadToOneDrive(CloudStorageSetting account, FileInfo file)
        {
            // The path-addressed PUT creates or replaces the file at RemotePath under the drive
            // root.
            Send(new HttpRequestMessage(HttpMethod.Put, ConfigurationManager.AppSettings["OneDriveAddress"] + "/v1.0/me/drive/root:/" + RemotePath(account, file) + ":/content")
            {
                Content = FileContent(file)
            }, account);
        }

        private static void UploadToMega(CloudStorageSetting account, FileInfo file)
        {
            // Each file gets its own session: log in with Token and SecretKey, upload into the
            // folder Directory names, then log out.
            var client = new MegaClient(ConfigurationManager.AppSettings["MegaFolder"]);
            client.Login(account.Token, account.SecretKey);
            client.Upload(file.FullName, client.Folder(account.Directory));
            client.Logout();
        }

        private static HttpContent FileContent(FileInfo file)
        {
            // The content owns the stream, and it is closed when Send disposes the request, which
            // disposes its content too.
            var content = new StreamContent(file.OpenRead());
            content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            return content;
        }

        /// <summary>
        /// Sends the request with the account's token as its bearer token; an error status is thrown.
        /// </summary>
        private static void Send(HttpRequestMessage request, CloudStorageSetting account)
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", account.Token);
            // A new client is made per file, and disposing the request also closes the file stream
            // opened by FileContent.
            using (var client = new HttpClient())
            using (request)
            {
                // Result blocks the UI thread until the reply arrives; EnsureSuccessStatusCode
                // throws on any non-2xx status.
                client.SendAsync(request).Result.EnsureSuccessStatusCode();
            }
        }
    }
}
