/*
 * Runs one backup task end to end against temporary folders and the test database. It then checks
 * the destination, the task's latest TaskActivityLog and its errors, the log file, the mail folder
 * and the files the Servers fixture stores. Each test instance calls Db.Reset in its constructor
 * and gets fresh src and dest folders under its own root, which Dispose deletes. A test builds a
 * task with AddTask from BackUp entries made by Files, starts it through Run with the prepared
 * licence result, and reads the outcome back with LastLog, Errors and LastLogLine.
 */
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoBackup;
using AutoBackup.Helpers;
using AutoBackup.Model;
using Db_Backup_Job_Creator.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ParsizLicense;
using Xunit;

namespace Tests
{
    /// <summary>The run of one task (FrmMain.Run, behind the licence check) on folders and a database made here.</summary>
    public class AutoBackupRunTests : IDisposable, IClassFixture<Servers>
    {
        /// <summary>
        /// The TaskFeatureStatus values as long, because the log's status columns are compared as
        /// long, as Statuses returns them.
        /// </summary>
        const long NotSet = (long)Parameters.TaskFeatureStatus.NotSet, IsDone = (long)Parameters.TaskFeatureStatus.IsDone, IsError = (long)Parameters.TaskFeatureStatus.IsError;
        // What the licence check hands to the run; the stand-in never produces it, so the tests begin behind the check.
        static readonly LicenseIsValid License = new LicenseIsValid { Result = new LicenseResult { Result = new LicenseDetails() } };
        /// <summary>
        /// Taken once for the class, so every file date the tests write is relative to the same
        /// instant.
        /// </summary>
        static readonly DateTime Now = DateTime.Now;
        /// <summary>
        /// Mail is delivered here. It is emptied before each mail test, so a single file in it is
        /// that run's mail.
        /// </summary>
        static readonly string MailFolder = "/tmp/autobackup-mail";
        /// <summary>
        /// A unique folder per test instance, so tests don't share files; Dispose removes it with
        /// everything it holds.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "ab-" + Guid.NewGuid().ToString("N"));
        readonly string src, dest;
        readonly Servers servers;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts after Db.Reset with two
        /// empty folders, while the Servers fixture is shared by the whole class.
        /// </summary>
        public AutoBackupRunTests(Servers servers)
        {
            this.servers = servers;
            Db.Reset();
            src = NewFolder();
            dest = NewFolder();
        }

        public void Dispose() => Directory.Delete(root, true);

        string NewFolder() => Directory.CreateDirectory(Path.Combine(root, Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// Writes a zero-filled file of the given size and backdates its last write time; the tests
        /// steer the run's date choices and its oldest-first order through this time.
        /// </summary>
        static void Write(string folder, string name, DateTime written, int bytes = 10)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllBytes(path, new byte[bytes]);
            File.SetLastWriteTime(path, written);
        }

        /// <summary>
        /// Sorted bare file names, so assertions don't depend on the order the directory lists them
        /// in.
        /// </summary>
        static string[] Names(string folder) => Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();

        /// <summary>
        /// Saves a group 1 task named with Parameters.TaskNamePrefix and aimed at dest. fill runs
        /// after the backups are attached, so it can add black lists, mails, phones, storages or a
        /// password. Returns the Id the database assigned at SaveChanges.
        /// </summary>
        long AddTask(Action<Tasks> fill, params BackUp[] backUps)
        {
            using (var db = new MelvalorDbEntities())
            {
                var task = new Tasks { TaskGroupId = 1, TaskName = Parameters.TaskNamePrefix + "test", DestinationFolder = dest };
                foreach (var b in backUps) task.BackUp.Add(b);
                fill?.Invoke(task);
                db.Tasks.Add(task);
                db.SaveChanges();
                return task.Id;
            }
        }

        /// <summary>
        /// A file-mode BackUp on src with every mode flag at its default; fill sets the mode under
        /// test.
        /// </summary>
        BackUp Files(Action<BackUp> fill = null)
        {
            var b = new BackUp { IsDatabase = false, SourceFolder = src };
            fill?.Invoke(b);
            return b;
        }

        /// <summary>
        /// Calls Run directly with License, so the form is never shown. The form is returned so
        /// tests can read its ListBox or IsDisposed.
        /// </summary>
        static FrmMain Run(long taskId, bool fastExec = false)
        {
            var form = new FrmMain((int)taskId, fastExec);
            form.Run(License);
            return form;
        }

        /// <summary>
        /// Edits the first Setting row in its own context and saves it, so the next run reads the
        /// change.
        /// </summary>
        static void ChangeSetting(Action<Setting> change)
        {
            using (var db = new MelvalorDbEntities())
            {
                change(db.Setting.First());
                db.SaveChanges();
            }
        }

        /// <summary>The Setting's mail server, whose mail tests/App.config sends to the emptied pickup folder.</summary>
        static void MailToEmptyPickupFolder(Action<Setting> change = null)
        {
            if (Directory.Exists(MailFolder)) Directory.Delete(MailFolder, true);
            Directory.CreateDirectory(MailFolder);
            // Sender, server and port are set before change runs, so a test's change can still
            // override them.
            ChangeSetting(s =>
            {
                s.SenderEmailAddress = "backup@mail.example";
                s.SmtpServer = "smtp.mail.example";
                s.SmtpPort = "587";
                change?.Invoke(s);
            });
        }

        /// <summary>
        /// Latest activity log of the task by Id, with its errors loaded eagerly because the
        /// context is disposed on return. First throws when the task has no log.
        /// </summary>
        static TaskActivityLog LastLog(long taskId)
        {
            using (var db = new MelvalorDbEntities())
                return db.TaskActivityLog.Include(l => l.TaskActivityErrors).Where(l => l.TaskId == taskId).OrderByDescending(l => l.Id).First();
        }

        static string[] Errors(long taskId) => LastLog(taskId).TaskActivityErrors.Select(e => e.Message).ToArray();

        /// <summary>
        /// The last line of the file named log beside the test assembly, which is the entry the
        /// most recent run wrote.
        /// </summary>
        static string LastLogLine() =>
            File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log")).Last();

        [Theory]
        [InlineData("all", new[] { "old.txt", "today.txt", "yesterday.txt" })]
        [InlineData("newest", new[] { "today.txt" })]
        [InlineData("yesterday", new[] { "yesterday.txt" })]
        [InlineData("today", new[] { "today.txt" })]
        public void FileModeCopiesTheChosenFilesLeavingOutTheBlackList(string mode, string[] expected)
        {
            // Three days old, yesterday at noon and five minutes old. skip.log is new, but its
            // .log format is black-listed, so it appears in no expected list.
            Write(src, "old.txt", Now.AddDays(-3));
            Write(src, "yesterday.txt", Now.Date.AddDays(-1).AddHours(12));
            Write(src, "today.txt", Now.AddMinutes(-5));
            Write(src, "skip.log", Now);
            long id = AddTask(t => t.TaskBlackListFiles.Add(new TaskBlackListFiles { FileFormat = ".log" }), Files(b =>
            {
                // With none of the three flags set, mode "newest" is the default case, and its
                // expected list shows that only the most recent file is taken.
                b.IsTransferAll = mode == "all";
                b.IsYesterdayFile = mode == "yesterday";
                b.IsTodayFile = mode == "today";
            }));

            Run(id);

            Assert.Equal(expected, Names(dest));
            Assert.Empty(Errors(id));
        }

        [Fact]
        public void DifferentialTakesNewOrChangedFilesAndUpdatesTheSnapshot()
        {
            Write(src, "a.txt", Now.AddDays(-2));
            Write(src, "b.txt", Now.AddDays(-2));
            long id = AddTask(null, Files(b => b.IsDifferentialFile = true));

            // The first run has no snapshot yet, so both files count as new.
            Run(id);
            Assert.Equal(new[] { "a.txt", "b.txt" }, Names(dest));
            // Emptying dest makes the second run's result show only what that run copied.
            foreach (var f in Directory.GetFiles(dest)) File.Delete(f);
            // b.txt grows from 10 to 20 bytes and c.txt is added while a.txt is unchanged. The
            // second run copies b and c, and the snapshot then holds 10, 20, 10 for a, b, c.
            Write(src, "b.txt", Now.AddDays(-1), 20);
            Write(src, "c.txt", Now.AddDays(-1));

            Run(id);
            Assert.Equal(new[] { "b.txt", "c.txt" }, Names(dest));
            using (var db = new MelvalorDbEntities())
                Assert.Equal(new long[] { 10, 20, 10 }, db.FullBackupSnapShot.OrderBy(s => s.FileName).Select(s => s.FileSize).ToArray());

            // A third run with nothing changed copies nothing and records code 180 as its only
            // error.
            Run(id);
            Assert.Equal(new[] { "180: فایل جدید یا تغییر یافته ای در مبدا پیدا نشد" }, Errors(id));
        }

        [Theory]
        [InlineData("yesterday", "170")]
        [InlineData("today", "190")]
        public void NothingToTakeRecordsItsCodeAndTheRunGoesOn(string mode, string code)
        {
            // old.txt is three days old, so the first BackUp finds nothing in either mode. The
            // second BackUp on another folder still copies, showing that one empty backup doesn't
            // stop the task.
            Write(src, "old.txt", Now.AddDays(-3));
            string other = NewFolder();
            Write(other, "other.txt", Now.AddDays(-3));
            long id = AddTask(null,
                Files(b => { b.IsYesterdayFile = mode == "yesterday"; b.IsTodayFile = mode == "today"; }),
                Files(b => { b.SourceFolder = other; b.IsTransferAll = true; }));

            Run(id);

            // Exactly one error, starting with the code and a colon; the same code also reaches
            // the log file.
            Assert.StartsWith(code + ": ", Assert.Single(Errors(id)));
            Assert.Contains(code, LastLogLine());
            Assert.Equal(new[] { "other.txt" }, Names(dest));
        }

        [Fact]
        public void CutRemovesTheSourceFilesAfterTheCopy()
        {
            Write(src, "a.txt", Now);
            Write(src, "b.txt", Now);
            long id = AddTask(null, Files(b => { b.IsTransferAll = true; b.IsCut = true; }));

            Run(id);

            Assert.Empty(Names(src));
            Assert.Equal(new[] { "a.txt", "b.txt" }, Names(dest));
        }

        [Fact]
        public void LimitCountDeletesTheOldestBeyondItButNeverTheFilesJustWritten()
        {
            // dest holds d1 to d3, and w1 and w2 are older still at 10 and 9 days. With LimitCount
            // 3, five files exceed the limit by two. Oldest by time would be w1 and w2, but they
            // were just written, so d1 and d2 are deleted and d3, w1, w2 stay.
            Write(dest, "d1.txt", Now.AddDays(-5));
            Write(dest, "d2.txt", Now.AddDays(-4));
            Write(dest, "d3.txt", Now.AddDays(-3));
            Write(src, "w1.txt", Now.AddDays(-10));
            Write(src, "w2.txt", Now.AddDays(-9));
            long id = AddTask(null, Files(b => { b.IsTransferAll = true; b.LimitCount = 3; }));

            Run(id);

            Assert.Equal(new[] { "d3.txt", "w1.txt", "w2.txt" }, Names(dest));
        }

        [Fact]
        public void BackupUnderTheMinVolumeIsAnError()
        {
            // 1000 bytes is reported as 1.0KB, below MinVolume 1, which the message gives as 1MB.
            // The file is still copied, but the run is not marked done.
            Write(src, "small.txt", Now, 1000);
            long id = AddTask(null, Files(b => b.MinVolume = 1));

            Run(id);

            Assert.Equal(new[] { "small.txt" }, Names(dest));
            Assert.Equal(new[] { "حجم پشتیبان 1.0KB کمتر از حداقل حجم 1MB است" }, Errors(id));
            Assert.False(LastLog(id).IsDone);
        }

        [Fact]
        public void DatabaseModeTakesTheNewestBakOfItsBackName()
        {
            // Among the .bak files named Sales-full, _2 is the newest at one day old. Other-full
            // is newer but has another name, and the .txt file is not a .bak.
            Write(src, "Sales-full_1.bak", Now.AddDays(-2));
            Write(src, "Sales-full_2.bak", Now.AddDays(-1));
            Write(src, "Other-full_3.bak", Now);
            Write(src, "Sales-full_4.txt", Now);
            long id = AddTask(null, new BackUp { IsDatabase = true, SourceFolder = src, BackName = "Sales-full" });

            Run(id);

            Assert.Equal(new[] { "Sales-full_2.bak" }, Names(dest));
        }

        [Fact]
        public void EveryRunIsRecordedWithStatusesSizeFastExecAndErrors()
        {
            // 1536 bytes shows as 1.5KB. The second BackUp's folder doesn't exist, which gives the
            // single 100 error and IsDone false, while FileSize still counts the copied file.
            Write(src, "a.txt", Now, 1536);
            long id = AddTask(null, Files(), Files(b => b.SourceFolder = Path.Combine(src, "missing")));

            FrmMain form = Run(id, fastExec: true);

            using (var db = new MelvalorDbEntities())
                Assert.Single(db.TaskExcutingLog.Where(l => l.TaskId == id));
            TaskActivityLog log = LastLog(id);
            Assert.True(log.FastExec);
            Assert.Equal(1536, log.FileSize);
            Assert.False(log.IsDone);
            // The task names no mail, phone or storage, so every feature status stays NotSet.
            Assert.All(new[] { log.EmailStatus, log.SmsStatus, log.GoogleDriveStatus, log.OneDriveStatus, log.ArvanCloudStatus, log.DropboxStaus, log.FTPStatus, log.MegaUploadStatus },
                status => Assert.Equal(NotSet, status));
            Assert.StartsWith("100: ", Assert.Single(log.TaskActivityErrors).Message);
            // The form's first ListBox lists both the copied file with its size and the error
            // text.
            var shown = Ui.Find<ListBox>(form, l => true).Items.Cast<string>().ToList();
            Assert.Contains("a.txt (1.5KB)", shown);
            Assert.Contains(log.TaskActivityErrors.Single().Message, shown);
        }

        [Fact]
        public void WithAFilePasswordEachBackupReachesTheDestinationAsAZipThatOpensOnlyWithIt()
        {
            File.WriteAllText(Path.Combine(src, "a.txt"), "backup");
            // With IsCut and a password, the source file is removed and dest receives only
            // a.txt.zip.
            long id = AddTask(t => t.Filepassword = "p@ss", Files(b => b.IsCut = true));

            Run(id);

            Assert.Empty(Names(src));
            string zip = Assert.Single(Directory.GetFiles(dest));
            Assert.Equal("a.txt.zip", Path.GetFileName(zip));
            using (var file = new ZipFile(zip) { Password = "p@ss" })
            using (var reader = new StreamReader(file.GetInputStream(file.GetEntry("a.txt"))))
                Assert.Equal("backup", reader.ReadToEnd());
            // Without the password, reading the entry throws, which shows the zip is encrypted.
            using (var file = new ZipFile(zip))
                Assert.ThrowsAny<Exception>(() => file.GetInputStream(file.GetEntry("a.txt")).ReadByte());
        }

        /// <summary>A storage account as FrmCloudStorageSetting stores it, named in the task's column of its type.</summary>
        static void Name(Tasks task, long type, string bucket, string directory, string token, string secret = null)
        {
            var account = new CloudStorageSetting { Type = type, BucketName = bucket, Directory = directory, Token = token, SecretKey = secret };
            using (var db = new MelvalorDbEntities())
            {
                db.CloudStorageSetting.Add(account);
                db.SaveChanges();
            }
            // Saving first gives the account its generated Id. Type then picks the column: 0
            // GoogleDrive, 1 OneDrive, 2 Arvan, 3 Dropbox, 4 FTP, 5 MegaUpload.
            if (type == 0) task.GoogleDriveId = account.Id;
            if (type == 1) task.OneDriveId = account.Id;
            if (type == 2) task.ArvanId = account.Id;
            if (type == 3) task.DropboxId = account.Id;
            if (type == 4) task.FtpId = account.Id;
            if (type == 5) task.MegaUploadId = account.Id;
        }

        /// <summary>
        /// The order follows the type numbers 0 to 5, so statuses[type] is the storage a test
        /// named.
        /// </summary>
        static long[] Statuses(TaskActivityLog log) =>
            new[] { log.GoogleDriveStatus, log.OneDriveStatus, log.ArvanCloudStatus, log.DropboxStaus, log.FTPStatus, log.MegaUploadStatus };

        [Theory]
        [InlineData(0L, "drive", "folder-id", "token", null, "cloud/googledrive/token/folder-id/{0}")]
        [InlineData(1L, "onedrive", "backups/daily", "token", null, "cloud/onedrive/token/backups/daily/{0}")]
        [InlineData(2L, "backups", "http://127.0.0.1:18722", "S3RVER", "S3RVER", "s3/backups/{0}._S3rver_object")]
        [InlineData(3L, "dropbox", "/backups", "token", null, "cloud/dropbox/token/backups/{0}")]
        [InlineData(4L, "ftp", "127.0.0.1:18721/backups", "backup", "secret", "ftp/backups/{0}")]
        [InlineData(5L, "mega", "backups", "user", "pass", "/tmp/autobackup-mega/user/backups/{0}")]
        public void EachStorageTheTaskNamesGetsTheBackupUnderItsDirectory(long type, string bucket, string directory, string token, string secret, string stored)
        {
            // A unique name, so files that earlier tests left in the shared server folders can't
            // match.
            string name = Guid.NewGuid().ToString("N") + ".txt";
            File.WriteAllText(Path.Combine(src, name), "backup");
            long id = AddTask(t => { t.Filepassword = "p@ss"; Name(t, type, bucket, directory, token, secret); }, Files());

            FrmMain form = Run(id);

            // stored is a path template under servers.Root, and {0} takes the zipped name; for
            // example, type 3 with x.txt gives cloud/dropbox/token/backups/x.txt.zip.
            string file = Path.Combine(servers.Root, string.Format(stored, name + ".zip"));
            Assert.Equal(File.ReadAllBytes(Path.Combine(dest, name + ".zip")), File.ReadAllBytes(file));
            long[] statuses = Statuses(LastLog(id));
            Assert.Equal(IsDone, statuses[type]);
            // Only the named storage is IsDone; the other five stay NotSet.
            Assert.Equal(5, statuses.Count(s => s == NotSet));
            Assert.Contains("ارسال شد به " + bucket + ": " + name + ".zip", Ui.Find<ListBox>(form, l => true).Items.Cast<string>());
        }

        [Fact]
        public void StoragesThatRefuseAreErrorsAndTheOtherStorageAndTheMailStillGoAsTheRunHistoryShows()
        {
            MailToEmptyPickupFolder();
            Write(src, "a.txt", Now);
            long id = AddTask(t =>
            {
                t.TaskEmail.Add(new TaskEmail { EmailAddress = "admin@mail.example" });
                // FTP with a wrong password, Arvan with wrong keys and Dropbox with an empty token
                // are refused. Google Drive succeeds, and OneDrive and MegaUpload are not named,
                // which gives the expected order Drive, OneDrive, Arvan, Dropbox, FTP, Mega.
                Name(t, 4, "ftp", "127.0.0.1:18721/backups", "backup", "wrong");
                Name(t, 2, "backups", "http://127.0.0.1:18722", "WRONG", "WRONG");
                Name(t, 3, "dropbox", "backups", "");
                Name(t, 0, "drive", "folder-id", "token");
            }, Files());

            Run(id);

            TaskActivityLog log = LastLog(id);
            Assert.Equal(new[] { IsDone, NotSet, IsError, IsError, IsError, NotSet }, Statuses(log));
            Assert.Equal(IsDone, log.EmailStatus);
            Assert.Single(Directory.GetFiles(MailFolder));
            // Errors are compared by the text before the first colon and sorted, so the order they
            // were logged in doesn't matter.
            Assert.Equal(new[] { "ارسال به backups انجام نشد", "ارسال به dropbox انجام نشد", "ارسال به ftp انجام نشد" },
                log.TaskActivityErrors.Select(e => e.Message.Split(':')[0]).OrderBy(m => m));
            string logged = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
            Assert.All(log.TaskActivityErrors, e => Assert.Contains(e.Message, logged));
            using (var history = new TaskExecutingLogs((int)id))
            {
                history.Show();
                var row = Ui.All<DataGridView>(history).Single().Rows.Cast<DataGridViewRow>().Single();
                // The nine cells after the first three show the run's results as text, with '-'
                // where the log above holds NotSet: OneDrive, MegaUpload and SMS.
                Assert.Equal(new[] { "ناموفق", "موفق", "-", "موفق", "-", "ناموفق", "ناموفق", "-", "ناموفق" },
                    row.Cells.Cast<DataGridViewCell>().Skip(3).Take(9).Select(c => c.Value));
            }
        }

        [Theory]
        [InlineData(25L, true)]
        [InlineData(0L, false)]
        public void RecipientsGetTheMailWithTheBackupAttachedWhenWithinMaxEmailLength(long maxEmailLength, bool attached)
        {
            // MaxEmailLength 25 admits the 2048-byte attachment and 0 doesn't. The mail is sent
            // and EmailStatus is IsDone either way; only the attachment differs.
            MailToEmptyPickupFolder(s => s.MaxEmailLength = maxEmailLength);
            Write(src, "a.txt", Now, 2048);
            long id = AddTask(t => t.TaskEmail.Add(new TaskEmail { EmailAddress = "admin@mail.example" }), Files(b => b.AttachEmail = true));

            Run(id);

            string mail = File.ReadAllText(Assert.Single(Directory.GetFiles(MailFolder)));
            Assert.Contains("admin@mail.example", mail);
            // The mail text names a.txt only when the backup is attached.
            Assert.Equal(attached, mail.Contains("a.txt"));
            Assert.Equal((long)Parameters.TaskFeatureStatus.IsDone, LastLog(id).EmailStatus);
        }

        [Fact]
        public void SmsToTheVendorApiFailsIntoIsErrorAndALoggedMessage()
        {
            Write(src, "a.txt", Now);
            long id = AddTask(t => t.TaskMobile.Add(new TaskMobile { MobileNumber = "09120000000" }), Files());
            // The licence code the SMS carries is read from license.license; this one is no key (the stand-in refuses any file).
            string code = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.license");
            File.WriteAllText(code, "no key");
            try
            {
                Run(id);
            }
            finally
            {
                // Deleted even if Run throws, so later tests don't find the file.
                File.Delete(code);
            }

            TaskActivityLog log = LastLog(id);
            Assert.Equal((long)Parameters.TaskFeatureStatus.IsError, log.SmsStatus);
            string error = Assert.Single(log.TaskActivityErrors).Message;
            // The message stored in the database is the tail of the last log line.
            Assert.EndsWith(error, LastLogLine());
        }

        [Fact]
        public void UnknownTaskLogsTaskNotFoundAndAutoCloseClosesTheForm()
        {
            // With AutoClose on, the form disposes itself after the run, even when the task is
            // missing.
            ChangeSetting(s => s.AutoClose = true);

            FrmMain form = Run(999);

            // An unknown task id writes code 130 to the log file but adds no activity log row.
            Assert.EndsWith("* 130 TaskNotFound: وظیفه مورد نظر پیدا نشد", LastLogLine());
            using (var db = new MelvalorDbEntities())
                Assert.Empty(db.TaskActivityLog);
            Assert.True(form.IsDisposed);
        }
    }
}
