/*
 * Runs one stored backup task end to end in a small window that lists its progress. On load the
 * licence is checked offline. Run then opens the database, finds the task and hands it to RunTask.
 * RunTask creates the activity log in _log, copies each backup's files to the destination through
 * SourceFiles or DatabaseFiles and MoveBackup, uploads them, reports by email and SMS, then saves.
 * Every helper records problems through AddError, which writes to _log, so _log must exist before
 * any of them runs. The whole run happens synchronously on the UI thread during Load.
 */
using AutoBackup.Helpers;
using AutoBackup.Model;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Windows.Forms;

namespace AutoBackup
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Id of the Tasks row to run; it is cast to long for the lookup.
        /// </summary>
        private readonly int _taskId;
        /// <summary>
        /// Stored on the activity log as FastExec; nothing else here reads it.
        /// </summary>
        private readonly bool _fastExec;
        /// <summary>
        /// RunTask creates it and every helper of the run shares it; AddError dereferences it, so
        /// it is null until RunTask starts.
        /// </summary>
        private TaskActivityLog _log;

        /// <summary>
        /// One-argument form: the run is logged with FastExec false.
        /// </summary>
        public FrmMain(int taskId) : this(taskId, false)
        {
        }

        public FrmMain(int taskId, bool fastExec)
        {
            _taskId = taskId;
            _fastExec = fastExec;
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            LicenseIsValid license = LicenseManagerService.ValidateLicenseOffline();
            if (!license.IsValid)
            {
                Logger.AddLog(license.Message);
                new FrmShowError(license.Message).ShowDialog();
                // Close is posted instead of called, so the form closes only after Load has
                // returned.
                BeginInvoke(new Action(Close));
                return;
            }
            // The run starts inside Load, before the form is first shown.
            Run(license);
        }

        /// <summary>
        /// The run of the task, behind the licence check.
        /// </summary>
        public void Run(LicenseIsValid license)
        {
            using (var db = new MelvalorDbEntities())
            {
                // First throws if the settings table is empty; this row supplies SMTP, mail
                // limits, AutoClose and SyncWithApi.
                Setting setting = db.Setting.First();
                Tasks task = db.Tasks.Find((long)_taskId);
                // A missing task is logged by its code and shown in the list only; _log is never
                // created on this path, so no activity row is saved.
                if (task == null)
                {
                    Logger.AddLog(((int)AutoBackupErrors.Codes.TaskNotFound).ToString());
                    lstMessages.Items.Add("وظیفه مورد نظر پیدا نشد");
                }
                else
                {
                    RunTask(db, task, setting, license);
                }
                // With AutoClose on, the window closes right after the run, so the list is seen
                // only when it is off.
                if (setting.AutoClose)
                {
                    Close();
                }
            }
        }

        private void RunTask(MelvalorDbEntities db, Tasks task, Setting setting, LicenseIsValid license)
        {
            Network.Refresh();
            // Every attempt is recorded whatever its outcome; like all rows here, it is written
            // only by the SaveChanges below.
            db.TaskExcutingLog.Add(new TaskExcutingLog { TaskId = task.Id, ExcutingDate = DateTime.Now });
            long notSet = (long)Parameters.TaskFeatureStatus.NotSet;
            // Each status starts at NotSet, and only the stages that actually run overwrite it.
            _log = new TaskActivityLog
            {
                TaskId = task.Id,
                CreateDate = DateTime.Now,
                FastExec = _fastExec,
                EmailStatus = notSet,
                SmsStatus = notSet,
                ArvanCloudStatus = notSet,
                DropboxStaus = notSet,
                GoogleDriveStatus = notSet,
                OneDriveStatus = notSet,
                MegaUploadStatus = notSet,
                FTPStatus = notSet
            };
            db.TaskActivityLog.Add(_log);

            // One model serves every backup of the task: BackUp is swapped on each pass and
            // ShouldNotBeDeletedFiles keeps growing, so it ends as every file the run wrote.
            var model = new MoveBackupModel { Task = task, LicenseResult = license.Result };
            var attachments = new List<FileInfo>();
            foreach (BackUp backUp in task.BackUp.ToList())
            {
                model.BackUp = backUp;
                // Marks where this backup's files begin. Example: two files from earlier backups
                // plus one from this one give Skip(2), which attaches only the new file.
                int written = model.ShouldNotBeDeletedFiles.Count;
                try
                {
                    MoveBackup(model, backUp.IsDatabase == true ? DatabaseFiles(backUp) : SourceFiles(model));
                }
                catch (YesterdayFileNotFoundException)
                {
                    AddError(AutoBackupErrors.Codes.YesterdayFileNotFound, "فایل دیروز در مبدا پیدا نشد");
                }
                catch (DifferentialFileNotFoundException)
                {
                    AddError(AutoBackupErrors.Codes.DifferentialFileBackupNotFound, "فایل جدید یا تغییر یافته ای در مبدا پیدا نشد");
                }
                catch (Exception ex)
                {
                    // Any other exception, such as a missing source folder, is filed as a source
                    // connection failure; per-file copy and delete errors are caught inside
                    // MoveBackup and never reach here.
                    AddError(AutoBackupErrors.Codes.FailedToConnectSource, ex.Message);
                }
                if (backUp.AttachEmail == true)
                {
                    // Attachments gather across backups; a failed backup adds nothing, because the
                    // count did not grow.
                    attachments.AddRange(model.ShouldNotBeDeletedFiles.Skip(written));
                }
            }
            UploadBackups(db, model);
            // Counts the error rows from every stage so far, uploads included; email and SMS
            // failures are still recorded later but no longer change IsDone.
            _log.IsDone = _log.TaskActivityErrors.Count == 0;

            string summary = "وظیفه " + task.TaskName.Replace(Parameters.TaskNamePrefix, "") + " در تاریخ " + DateTime.Now.Convert() +
                          (_log.IsDone ? " با موفقیت انجام شد" : " با خطا مواجه شد") +
                          "، حجم پشتیبان: " + FileSizeFormatter.FormatSize((ulong)_log.FileSize);
            SendEmails(task, setting, summary, attachments);
            SendSms(task, summary);

            // A single save writes the execution row, the activity log with its errors and any
            // snapshot changes; it comes before the sync, which sends _log.Id.
            db.SaveChanges();
            if (setting.SyncWithApi == true)
            {
                try
                {
                    // CustomerId comes from the online result held on the licence; a failure here
                    // goes to the log file and the list only, not to the error rows.
                    HttpClientService.Post(Parameters.BaseApiAddress + "/api/tasklogs/AddActivityLog", new TaskActivityLogsDtoV2
                    {
                        Id = _log.Id,
                        CustomerId = license.Result.Result.CustomerId,
                        TaskId = task.Id,
                        TaskName = task.TaskName,
                        IsDone = _log.IsDone,
                        FastExec = _log.FastExec,
                        CreateDate = _log.CreateDate,
                        ErrorMessages = _log.TaskActivityErrors.Select(er => er.Message).ToList(),
                        EmailStatus = _log.EmailStatus,
                        SmsStatus = _log.SmsStatus,
                        ArvanCloudStatus = _log.ArvanCloudStatus,
                        DropboxStaus = _log.DropboxStaus,
                        GoogleDriveStatus = _log.GoogleDriveStatus,
                        OneDriveStatus = _log.OneDriveStatus,
                        MegaUploadStatus = _log.MegaUploadStatus,
                        FTPStatus = _log.FTPStatus
                    }).EnsureSuccessStatusCode();
                    // Set only after the server accepts the log, and written by a second
                    // SaveChanges.
                    _log.SyncWithApi = true;
                    db.SaveChanges();
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex.GetBaseException().Message);
                    lstMessages.Items.Add("همگام سازی با سرور انجام نشد");
                }
            }
            lstMessages.Items.Add(summary);
        }

        /// <summary>
        /// The files of a file-mode backup: the source folder less the black-listed extensions,
        /// then all, yesterday's, the differential set, today's or the newest one.
        /// </summary>
        private List<FileInfo> SourceFiles(MoveBackupModel model)
        {
            BackUp backUp = model.BackUp;
            // Entries are normalised to bare extensions: "*.TXT", ".txt" and "txt" all become
            // "txt", matched against the file's extension without its dot, case ignored.
            List<string> blackList = model.Task.TaskBlackListFiles.Select(b => b.FileFormat.TrimStart('*', '.').ToLower()).ToList();
            // Only the top level of the source folder is listed; subfolders are not searched.
            List<FileInfo> files = new DirectoryInfo(backUp.SourceFolder).GetFiles()
                .Where(f => !blackList.Contains(f.Extension.TrimStart('.').ToLower())).ToList();
            // The modes are checked in this order and the first one set wins; with none set, only
            // the newest file goes.
            if (backUp.IsTransferAll == true)
            {
                return files;
            }
            if (backUp.IsYesterdayFile == true)
            {
                // Matches by date only, so a file written at any hour yesterday counts; finding
                // none throws, RunTask records it, and the backup copies nothing.
                files = files.Where(f => f.LastWriteTime.Date == DateTime.Today.AddDays(-1)).ToList();
                if (!files.Any())
                {
                    throw new YesterdayFileNotFoundException();
                }
                return files;
            }
            if (backUp.IsDifferentialFile == true)
            {
                // A file is kept unless a snapshot matches its full path, last write time and size
                // exactly. Example: same path and time, but a size of 120 bytes against 100, so it
                // is sent.
                files = files.Where(f => !backUp.FullBackupSnapShot.Any(s =>
                    s.FullName == f.FullName && s.LastModified == f.LastWriteTime && s.FileSize == f.Length)).ToList();
                if (!files.Any())
                {
                    throw new DifferentialFileNotFoundException();
                }
                return files;
            }
            if (backUp.IsTodayFile == true)
            {
                files = files.Where(f => f.LastWriteTime.Date == DateTime.Today).ToList();
                if (!files.Any())
                {
                    // Unlike yesterday's mode this does not throw: the error is recorded and the
                    // empty list still goes to MoveBackup.
                    AddError(AutoBackupErrors.Codes.TodayFileNotFound, "فایل امروز در مبدا پیدا نشد");
                }
                return files;
            }
            files = files.OrderByDescending(f => f.LastWriteTime).Take(1).ToList();
            if (!files.Any())
            {
                AddError(AutoBackupErrors.Codes.FileNotFound, "فایلی در مبدا پیدا نشد");
            }
            return files;
        }

        /// <summary>
        /// The newest .bak file the SQL Agent job wrote into the source folder for this BackName.
        /// </summary>
        private List<FileInfo> DatabaseFiles(BackUp backUp)
        {
            var state = new DatabaseModeParameter();
            // The pattern is BackName, then anything, then .bak, so only the newest of that
            // database's backups is taken; finding none records an error and yields an empty list.
            state.fileEntries = Directory.GetFiles(backUp.SourceFolder, backUp.BackName + "*.bak");
            state.NewfileEntries = state.fileEntries.OrderByDescending(File.GetLastWriteTime).Take(1).ToArray();
            if (!state.NewfileEntries.Any())
            {
                AddError(AutoBackupErrors.Codes.FileNotFound, "فایل پشتیبان " + backUp.BackName + " در مبدا پیدا نشد");
            }
            return state.NewfileEntries.Select(f => new FileInfo(f)).ToList();
        }

        /// <summary>
        /// Copies the files into the task's destination (as a zip with the task's file password,
        /// where it has one and the file is within MaxSizeAllowToZip), then cut, min volume and limit count.
        /// </summary>
        private void MoveBackup(MoveBackupModel model, List<FileInfo> files)
        {
            BackUp backUp = model.BackUp;
            long size = 0;
            foreach (FileInfo file in files)
            {
                // Zipping needs a task password and a file no larger than MaxSizeAllowToZip; any
                // other file is copied as it is.
                bool zip = !string.IsNullOrEmpty(model.Task.Filepassword) && file.Length <= Parameters.MaxSizeAllowToZip;
                // A zip keeps the full name and adds .zip, so "db.bak" becomes "db.bak.zip";
                // either way, an existing file of that name in the destination is replaced.
                var target = new FileInfo(Path.Combine(model.Task.DestinationFolder, file.Name + (zip ? ".zip" : "")));
                try
                {
                    if (zip)
                    {
                        Zip(file, target, model.Task.Filepassword);
                    }
                    else
                    {
                        file.CopyTo(target.FullName, true);
                    }
                }
                catch (Exception ex)
                {
                    AddError(AutoBackupErrors.Codes.FailedToConnectDestination, ex.Message);
                    // A failed file is not listed, counted, snapshotted or cut, and the loop moves
                    // to the next one.
                    continue;
                }
                // Listing the target keeps it out of the LimitCount cleanup below and sends it to
                // the uploads.
                model.ShouldNotBeDeletedFiles.Add(target);
                // The source length is counted, so FileSize and MinVolume measure the data backed
                // up, not the zip size.
                size += file.Length;
                lstMessages.Items.Add(file.Name + " (" + FileSizeFormatter.FormatSize((ulong)file.Length) + ")");
                // The snapshot is updated only after a successful copy, so the next differential
                // run skips this file until it changes.
                if (backUp.IsDifferentialFile == true)
                {
                    FullBackupSnapShot snapShot = backUp.FullBackupSnapShot.FirstOrDefault(s => s.FullName == file.FullName);
                    if (snapShot == null)
                    {
                        snapShot = new FullBackupSnapShot { FullName = file.FullName, CreateDate = DateTime.Now };
                        backUp.FullBackupSnapShot.Add(snapShot);
                    }
                    snapShot.FileName = file.Name;
                    snapShot.FileSize = file.Length;
                    snapShot.LastModified = file.LastWriteTime;
                }
                // The source is deleted only after its copy succeeded; if the delete fails, an
                // error is recorded and the copy stays.
                if (backUp.IsCut == true)
                {
                    try
                    {
                        file.Delete();
                    }
                    catch (Exception ex)
                    {
                        AddError(AutoBackupErrors.Codes.DeleteFile, ex.Message);
                    }
                }
            }
            _log.FileSize += size;
            // An empty list skips the check, because file selection already reported it. Example:
            // 3 MB copied against a MinVolume of 10 records an error.
            if (files.Any() && FileSizeFormatter.ConvertBytesToMegabytes((ulong)size) < backUp.MinVolume)
            {
                AddError("حجم پشتیبان " + FileSizeFormatter.FormatSize((ulong)size) + " کمتر از حداقل حجم " + backUp.MinVolume + "MB است");
            }
            if (backUp.LimitCount.HasValue)
            {
                // Destination files not written in this run are sorted newest first, and all
                // beyond the first LimitCount minus the run's count are deleted. Example:
                // LimitCount 5 with 2 written keeps the 3 newest others. With 5 or more written,
                // the skip is zero or less and every other file goes. The count includes files
                // from this run's earlier backups.
                foreach (FileInfo old in new DirectoryInfo(model.Task.DestinationFolder).GetFiles()
                    .Where(f => !model.ShouldNotBeDeletedFiles.Any(s => s.FullName == f.FullName))
                    .OrderByDescending(f => f.LastWriteTime).Skip((int)backUp.LimitCount.Value - model.ShouldNotBeDeletedFiles.Count))
                {
                    try
                    {
                        old.Delete();
                        lstMessages.Items.Add("حذف شد: " + old.Name);
                    }
                    catch (Exception ex)
                    {
                        AddError(AutoBackupErrors.Codes.DeleteFile, ex.Message);
                    }
                }
            }
        }

        private static void Zip(FileInfo file, FileInfo target, string password)
        {
            // With Password set, SharpZipLib encrypts the entry; disposing the stream finishes the
            // archive and closes the target file.
            using (var zip = new ZipOutputStream(target.Create()) { Password = password })
            using (FileStream source = file.OpenRead())
            {
                zip.PutNextEntry(new ZipEntry(file.Name) { DateTime = file.LastWriteTime, Size = file.Length });
                source.CopyTo(zip);
            }
        }

        private void SendEmails(Tasks task, Setting setting, string summary, List<FileInfo> attachments)
        {
            // With no recipients, EmailStatus stays NotSet.
            if (!task.TaskEmail.Any())
            {
                return;
            }
            // The byte total is compared in megabytes with MaxEmailLength; with nothing to attach
            // it is zero and passes.
            bool attach = FileSizeFormatter.ConvertBytesToMegabytes((ulong)attachments.Sum(f => f.Length)) <= setting.MaxEmailLength;
            // Too large a set is logged by code and noted, but it is not an error row; the mail
            // still goes, without attachments.
            if (attachments.Any() && !attach)
            {
                Logger.AddLog(((int)AutoBackupErrors.Codes.LargeFileError).ToString());
                lstMessages.Items.Add("حجم پشتیبان بیشتر از حداکثر حجم ایمیل است و پیوست نشد");
            }
            try
            {
                // int.Parse throws on a malformed port, which lands in the catch below as an email
                // error.
                using (var client = new SmtpClient(setting.SmtpServer, int.Parse(setting.SmtpPort)))
                {
                    // .NET's SmtpClient takes the delivery method of system.net/mailSettings itself; Mono's does not.
                    var smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                    client.DeliveryMethod = smtp.DeliveryMethod;
                    client.PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
                    client.Credentials = new NetworkCredential(setting.EmailUsername, setting.EmailPassword);
                    // One message per recipient, each with its own attachments; the first failing
                    // send stops the rest and marks the whole stage IsError.
                    foreach (TaskEmail email in task.TaskEmail)
                    {
                        using (var message = new MailMessage(setting.SenderEmailAddress, email.EmailAddress, "گزارش پشتیبان گیری", summary))
                        {
                            if (attach)
                            {
                                attachments.ForEach(f => message.Attachments.Add(new Attachment(f.FullName)));
                            }
                            client.Send(message);
                        }
                    }
                }
                _log.EmailStatus = (long)Parameters.TaskFeatureStatus.IsDone;
                lstMessages.Items.Add("ایمیل ارسال شد");
            }
            catch (Exception ex)
            {
                _log.EmailStatus = (long)Parameters.TaskFeatureStatus.IsError;
                AddError(ex.GetBaseException().Message);
            }
        }

        private void SendSms(Tasks task, string summary)
        {
            if (!task.TaskMobile.Any())
            {
                return;
            }
            // Starts as IsDone; any failing number turns it to IsError, and the loop goes on to
            // the other numbers.
            _log.SmsStatus = (long)Parameters.TaskFeatureStatus.IsDone;
            foreach (TaskMobile mobile in task.TaskMobile)
            {
                try
                {
                    // Error reflects IsDone as computed before email and SMS.
                    HttpClientService.Post(Parameters.BaseApiAddress + "/api/sms/send", new SendSmsDto
                    {
                        Code = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "\\license.license"),
                        ProductId = 1,
                        HardwareId = LicenseManagerService.GetHardwareId(),
                        Text = summary,
                        MobileNumber = mobile.MobileNumber,
                        Error = !_log.IsDone
                    }).EnsureSuccessStatusCode();
                }
                catch (Exception ex)
                {
                    _log.SmsStatus = (long)Parameters.TaskFeatureStatus.IsError;
                    AddError(ex.GetBaseException().Message);
                }
            }
        }

        private void AddError(AutoBackupErrors.Codes code, string message)
        {
            // The numeric code goes to the log file alone, then the message is passed on with the
            // code and a colon in front.
            Logger.AddLog(((int)code).ToString());
            AddError((int)code + ": " + message);
        }

        private void AddError(string message)
        {
            // Each message lands in three places: the log file, the list box and an error row on
            // _log, and that row is what makes IsDone false.
            Logger.AddLog(message);
            lstMessages.Items.Add(message);
            _log.TaskActivityErrors.Add(new TaskActivityErrors { Message = message });
        }
    }
}
