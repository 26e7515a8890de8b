using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoBackup;
using AutoBackup.Helpers;
using AutoBackup.Model;
using ParsizLicense;
using Xunit;

namespace Tests
{
    /// <summary>The run of one task (FrmMain.Run, behind the licence check) on folders and a database made here.</summary>
    public class AutoBackupRunTests : IDisposable
    {
        // What the licence check hands to the run; the stand-in never produces it, so the tests begin behind the check.
        static readonly LicenseIsValid License = new LicenseIsValid { Result = new LicenseResult { Result = new LicenseDetails() } };
        static readonly DateTime Now = DateTime.Now;
        static readonly string MailFolder = "/tmp/autobackup-mail";
        readonly string root = Path.Combine(Path.GetTempPath(), "ab-" + Guid.NewGuid().ToString("N"));
        readonly string src, dest;

        public AutoBackupRunTests()
        {
            Db.Reset();
            src = NewFolder();
            dest = NewFolder();
        }

        public void Dispose() => Directory.Delete(root, true);

        string NewFolder() => Directory.CreateDirectory(Path.Combine(root, Guid.NewGuid().ToString("N"))).FullName;

        static void Write(string folder, string name, DateTime written, int bytes = 10)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllBytes(path, new byte[bytes]);
            File.SetLastWriteTime(path, written);
        }

        static string[] Names(string folder) => Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();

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

        BackUp Files(Action<BackUp> fill = null)
        {
            var b = new BackUp { IsDatabase = false, SourceFolder = src };
            fill?.Invoke(b);
            return b;
        }

        static FrmMain Run(long taskId, bool fastExec = false)
        {
            var form = new FrmMain((int)taskId, fastExec);
            form.Run(License);
            return form;
        }

        static void ChangeSetting(Action<Setting> change)
        {
            using (var db = new MelvalorDbEntities())
            {
                change(db.Setting.First());
                db.SaveChanges();
            }
        }

        static TaskActivityLog LastLog(long taskId)
        {
            using (var db = new MelvalorDbEntities())
                return db.TaskActivityLog.Include(l => l.TaskActivityErrors).Where(l => l.TaskId == taskId).OrderByDescending(l => l.Id).First();
        }

        static string[] Errors(long taskId) => LastLog(taskId).TaskActivityErrors.Select(e => e.Message).ToArray();

        static string LastLogLine() =>
            File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log")).Last();

        [Theory]
        [InlineData("all", new[] { "old.txt", "today.txt", "yesterday.txt" })]
        [InlineData("newest", new[] { "today.txt" })]
        [InlineData("yesterday", new[] { "yesterday.txt" })]
        [InlineData("today", new[] { "today.txt" })]
        public void FileModeCopiesTheChosenFilesLeavingOutTheBlackList(string mode, string[] expected)
        {
            Write(src, "old.txt", Now.AddDays(-3));
            Write(src, "yesterday.txt", Now.Date.AddDays(-1).AddHours(12));
            Write(src, "today.txt", Now.AddMinutes(-5));
            Write(src, "skip.log", Now);
            long id = AddTask(t => t.TaskBlackListFiles.Add(new TaskBlackListFiles { FileFormat = ".log" }), Files(b =>
            {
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

            Run(id);
            Assert.Equal(new[] { "a.txt", "b.txt" }, Names(dest));
            foreach (var f in Directory.GetFiles(dest)) File.Delete(f);
            Write(src, "b.txt", Now.AddDays(-1), 20);
            Write(src, "c.txt", Now.AddDays(-1));

            Run(id);
            Assert.Equal(new[] { "b.txt", "c.txt" }, Names(dest));
            using (var db = new MelvalorDbEntities())
                Assert.Equal(new long[] { 10, 20, 10 }, db.FullBackupSnapShot.OrderBy(s => s.FileName).Select(s => s.FileSize).ToArray());

            Run(id);
            Assert.Equal(new[] { "180: فایل جدید یا تغییر یافته ای در مبدا پیدا نشد" }, Errors(id));
        }

        [Theory]
        [InlineData("yesterday", "170")]
        [InlineData("today", "190")]
        public void NothingToTakeRecordsItsCodeAndTheRunGoesOn(string mode, string code)
        {
            Write(src, "old.txt", Now.AddDays(-3));
            string other = NewFolder();
            Write(other, "other.txt", Now.AddDays(-3));
            long id = AddTask(null,
                Files(b => { b.IsYesterdayFile = mode == "yesterday"; b.IsTodayFile = mode == "today"; }),
                Files(b => { b.SourceFolder = other; b.IsTransferAll = true; }));

            Run(id);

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
            Write(src, "a.txt", Now, 1536);
            long id = AddTask(null, Files(), Files(b => b.SourceFolder = Path.Combine(src, "missing")));

            FrmMain form = Run(id, fastExec: true);

            using (var db = new MelvalorDbEntities())
                Assert.Single(db.TaskExcutingLog.Where(l => l.TaskId == id));
            TaskActivityLog log = LastLog(id);
            Assert.True(log.FastExec);
            Assert.Equal(1536, log.FileSize);
            Assert.False(log.IsDone);
            Assert.Equal((long)Parameters.TaskFeatureStatus.NotSet, log.EmailStatus);
            Assert.Equal((long)Parameters.TaskFeatureStatus.NotSet, log.SmsStatus);
            Assert.StartsWith("100: ", Assert.Single(log.TaskActivityErrors).Message);
            var shown = Ui.Find<ListBox>(form, l => true).Items.Cast<string>().ToList();
            Assert.Contains("a.txt (1.5KB)", shown);
            Assert.Contains(log.TaskActivityErrors.Single().Message, shown);
        }

        [Theory]
        [InlineData(25L, true)]
        [InlineData(0L, false)]
        public void RecipientsGetTheMailWithTheBackupAttachedWhenWithinMaxEmailLength(long maxEmailLength, bool attached)
        {
            if (Directory.Exists(MailFolder)) Directory.Delete(MailFolder, true);
            Directory.CreateDirectory(MailFolder);
            ChangeSetting(s =>
            {
                s.SenderEmailAddress = "backup@mail.example";
                s.SmtpServer = "smtp.mail.example";
                s.SmtpPort = "587";
                s.MaxEmailLength = maxEmailLength;
            });
            Write(src, "a.txt", Now, 2048);
            long id = AddTask(t => t.TaskEmail.Add(new TaskEmail { EmailAddress = "admin@mail.example" }), Files(b => b.AttachEmail = true));

            Run(id);

            string mail = File.ReadAllText(Assert.Single(Directory.GetFiles(MailFolder)));
            Assert.Contains("admin@mail.example", mail);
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
                File.Delete(code);
            }

            TaskActivityLog log = LastLog(id);
            Assert.Equal((long)Parameters.TaskFeatureStatus.IsError, log.SmsStatus);
            string error = Assert.Single(log.TaskActivityErrors).Message;
            Assert.EndsWith(error, LastLogLine());
        }

        [Fact]
        public void UnknownTaskLogsTaskNotFoundAndAutoCloseClosesTheForm()
        {
            ChangeSetting(s => s.AutoClose = true);

            FrmMain form = Run(999);

            Assert.EndsWith("* 130", LastLogLine());
            using (var db = new MelvalorDbEntities())
                Assert.Empty(db.TaskActivityLog);
            Assert.True(form.IsDisposed);
        }
    }
}
