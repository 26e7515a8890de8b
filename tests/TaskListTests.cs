/*
 * Tests the task list window and the screens it opens, and holds the helpers the other test
 * classes share. MessageBoxes answers and records message boxes on a timer. Data adds task rows,
 * finds controls by name, calls non-public methods and pumps the message loop, while Ui.WhenShown
 * and WhenSettled register a callback before the action that opens a form. TaskListTests opens
 * TaskScheduler, drives its grid through the private right-click menu handler and its toolbar
 * items, then checks the database and grid. Many actions are expected to stop at the licence
 * check, whose text is read from LicenseManagerService.ValidateLicenseOffline.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AutoBackup.Helpers;
using AutoBackup.Model;
using Db_Backup_Job_Creator;
using Db_Backup_Job_Creator.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    /// <summary>Answers every message box (Yes where it asks, else OK) and keeps its text.</summary>
    sealed class MessageBoxes : IDisposable
    {
        /// <summary>
        /// Holds every message in the order the boxes were answered.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// answered.Add returns false for a box already seen, so each box is recorded and answered
        /// only once even if it stays open across ticks.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread from the message loop, so boxes are answered
        /// while a modal box runs its own loop or while Pump calls DoEvents.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += (s, e) =>
            {
                // Forms are matched by type name, so both Mono's message box and the
                // FarsiMessageBox form are caught. ToList copies the matches first because
                // answering a box changes OpenForms.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm" && answered.Add(f)).ToList())
                {
                    if (box.GetType().Namespace != "FarsiMessageBox")
                    {
                        // System.Windows.Forms.MessageBox, as Mono draws it.
                        Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        // Setting DialogResult on a modal form closes it and hands OK back to the
                        // code that showed it.
                        box.DialogResult = DialogResult.OK;
                        continue;
                    }
                    // All label texts are joined with spaces, so a message split over several
                    // labels can still be matched by substring in Shown.
                    Texts.Add(string.Join(" ", Ui.All<Label>(box).Select(l => l.Text)));
                    // Yes is pressed when the box offers it, so confirmations go ahead; otherwise
                    // OK is pressed.
                    var buttons = Ui.All<Button>(box).ToList();
                    (buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes) ?? buttons.First(b => b.DialogResult == DialogResult.OK)).PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// True if any recorded message contains the text as a substring.
        /// </summary>
        public bool Shown(string text) => Texts.Any(t => t.Contains(text));

        public void Dispose()
        {
            // Boxes that appear after Dispose are no longer answered.
            timer.Stop();
            timer.Dispose();
        }
    }

    static class Data
    {
        /// <summary>
        /// The name is stored with a prefix, and the tests expect the list and editor to show it
        /// without the prefix. An isDatabase of null adds no BackUp row, while true or false adds
        /// one FULL row with that IsDatabase and LimitCount 100. Returns the Id the database
        /// assigned on SaveChanges.
        /// </summary>
        public static long AddTask(string name, bool? isDatabase = false, bool isActive = false, long groupId = 1, string type = "روزانه")
        {
            using (var db = new MelvalorDbEntities())
            {
                var task = new Tasks
                {
                    TaskName = "melvalor_" + name, TaskGroupId = groupId, TaskType = type, WeekDays = "",
                    TaskTime = DateTime.Today.AddHours(10).ToString(), DestinationFolder = Path.GetTempPath(),
                    DestinationUsername = "melvalor", DestinationPassword = "melvalor", IsActive = isActive,
                    InstanceName = "sql.invalid", Username = "sa", Password = "x", DatabaseName = "Sales"
                };
                if (isDatabase != null)
                    task.BackUp.Add(new BackUp { BackName = name + "-FULL", SourceFolder = Path.GetTempPath(), SourceUsername = "melvalor", SourcePassword = "melvalor", IsDatabase = isDatabase, LimitCount = 100, JobType = "روزانه", BackUpType = "FULL", BackUpTime = DateTime.Today.AddHours(1).ToString() });
                db.Tasks.Add(task);
                db.SaveChanges();
                return task.Id;
            }
        }

        public static T C<T>(Control parent, string name) where T : Control => Ui.Find<T>(parent, c => c.Name == name);

        /// <summary>
        /// Searches public and non-public instance methods, so private event handlers can be called
        /// directly. A name with overloads makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        public static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        /// <summary>As Ui.WhenShown, once the form's Load is over (no message box open).</summary>
        public static void WhenSettled<T>(Action<T> act) where T : Form =>
            Ui.WhenShown<T>(f =>
            {
                // Polls every 100 ms until no FarsiMessageBox form is visible, then stops and
                // disposes the timer before calling act, so act runs only once.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    if (Application.OpenForms.Cast<Form>().Any(b => b.Visible && b.GetType().Namespace == "FarsiMessageBox")) return;
                    timer.Stop();
                    timer.Dispose();
                    act(f);
                };
                timer.Start();
            });

        public static void Pump(int ms = 300)
        {
            // Calls DoEvents in 10 ms steps for ms milliseconds so timers and queued messages run;
            // the default is 300 ms.
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
        }
    }

    public class TaskListTests
    {
        static TaskScheduler OpenList()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var list = new TaskScheduler();
            list.Show();
            Data.Pump(100);
            return list;
        }

        /// <summary>
        /// Column 1 holds the task name as the list shows it.
        /// </summary>
        static List<string> Names(TaskScheduler list) =>
            list.dgvTaskList.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToList();

        /// <summary>Right-click menu item of the task's row, as stripMenu_ItemClicked gets it.</summary>
        static void Menu(TaskScheduler list, long taskId, string item)
        {
            // The row is found by the task id in column 0. Its index goes into the private
            // clickedRowIndex, which the right-click would set, before the menu handler runs with
            // an item of that Name.
            var row = list.dgvTaskList.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells[0].Value) == taskId).Index;
            list.GetType().GetField("clickedRowIndex", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(list, row);
            Data.Call(list, "stripMenu_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem { Name = item }));
            // The pump lets forms and message boxes opened by the action run their timers before
            // the test goes on.
            Data.Pump(200);
        }

        /// <summary>
        /// Read from the licence service so the expected text follows whatever message the check
        /// returns.
        /// </summary>
        static string LicenceMessage => LicenseManagerService.ValidateLicenseOffline().Message;

        [Fact]
        public void ListShowsTasksAndFiltersNarrowIt()
        {
            Db.Reset();
            long group;
            using (var db = new MelvalorDbEntities())
            {
                var g = db.TaskGroups.Add(new TaskGroups { Title = "ماهانه" });
                db.SaveChanges();
                group = g.Id;
            }
            Data.AddTask("Sales");
            Data.AddTask("Stock", true, groupId: group);
            Data.AddTask("SalesWeek", null, type: "هفتگی");
            var list = OpenList();
            // Rows appear in insert order and without the prefix AddTask stores.
            Assert.Equal(new[] { "Sales", "Stock", "SalesWeek" }, Names(list));

            // Filtering by the new group leaves only Stock, the one task added to it.
            Data.C<ComboBox>(list, "cmbTaskGroups").SelectedValue = group;
            Ui.Press(list, "اعمال فیلتر");
            Assert.Equal(new[] { "Stock" }, Names(list));

            // Index 0 drops the group filter. The title "Sales" matches both Sales and SalesWeek,
            // and the type filter then keeps only SalesWeek.
            Data.C<ComboBox>(list, "cmbTaskGroups").SelectedIndex = 0;
            Data.C<TextBox>(list, "txtTaskTitle").Text = "Sales";
            Data.C<ComboBox>(list, "cmbBackupTime").SelectedItem = "هفتگی";
            Ui.Press(list, "اعمال فیلتر");
            Assert.Equal(new[] { "SalesWeek" }, Names(list));
            list.Close();
        }

        static void Tool(TaskScheduler list, string name)
        {
            // The item is looked up by Name across every ToolStrip on the form.
            Ui.All<ToolStrip>(list).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == name).PerformClick();
            Data.Pump(200);
        }

        [Fact]
        public void NewTaskIsSavedAndListed()
        {
            Db.Reset();
            var list = OpenList();
            // Registered before the toolbar click that opens the form, so the form is filled as
            // soon as it appears.
            Ui.WhenShown<frmNewTask>(f =>
            {
                Data.C<TextBox>(f, "txtTaskName").Text = "Nightly";
                Data.C<ComboBox>(f, "cmbEditFrequency").SelectedIndex = 1;
                Data.C<CheckBox>(f, "chkMonday").Checked = true;
                Data.C<TextBox>(f, "txtRemoteDestinationAddress").Text = Path.GetTempPath();
                Ui.Press(f, "ثبت وظیفه");
            });
            Tool(list, "tsNewTask");
            Assert.Equal(new[] { "Nightly" }, Names(list));
            using (var db = new MelvalorDbEntities())
            {
                var task = db.Tasks.Single();
                // The prefix is added on save, the week days are stored as "Monday " with a
                // trailing space, and a new task starts inactive.
                Assert.Equal(("melvalor_Nightly", "هفتگی", "Monday ", false), (task.TaskName, task.TaskType, task.WeekDays, task.IsActive));
            }
            list.Close();
        }

        [Fact]
        public void NewTaskWithoutNameIsRefused()
        {
            Db.Reset();
            var list = OpenList();
            // Read inside the callback, because the test closes the form right after.
            var stillOpen = false;
            using (var boxes = new MessageBoxes())
            {
                Ui.WhenShown<frmNewTask>(f =>
                {
                    Ui.Press(f, "ثبت وظیفه");
                    // The form must still be open after the refusal, so the test closes it itself.
                    stillOpen = f.Visible;
                    f.Close();
                });
                Tool(list, "tsNewTask");
                Assert.True(boxes.Shown("لطفا نام وظیفه را وارد نمایید"));
            }
            Assert.True(stillOpen);
            using (var db = new MelvalorDbEntities()) Assert.Empty(db.Tasks);
            list.Close();
        }

        [Fact]
        public void DoubleClickOpensTheEditorOnThatTask()
        {
            Db.Reset();
            var first = Data.AddTask("First", null);
            var id = Data.AddTask("Second");
            var list = OpenList();
            string name = null;
            using (new MessageBoxes())
            {
                // WhenSettled waits until message boxes raised during the editor's Load have been
                // answered before the name is read.
                void DoubleClick(int row)
                {
                    Data.WhenSettled<frmMainLayout>(f =>
                    {
                        name = Data.C<TextBox>(f, "txtTaskName").Text;
                        f.Close();
                    });
                    list.dgvTaskList.Rows[row].Selected = true;
                    Data.Call(list, "dgvTaskList_CellDoubleClick", list.dgvTaskList, new DataGridViewCellEventArgs(1, row));
                }
                // Row 1 is the second task added, so its editor shows "Second".
                DoubleClick(1);
                Assert.Equal("Second", name);

                // A task removed behind the list still opens the editor, empty.
                using (var db = new MelvalorDbEntities())
                {
                    db.Tasks.Remove(db.Tasks.Find(first));
                    db.SaveChanges();
                }
                // Row 0 still lists the removed task, and its editor opens with an empty name.
                DoubleClick(0);
                Assert.Equal("", name);
            }
            list.Close();
        }

        [Fact]
        public void FastExecStartsAutoBackUpFromTheProgramFolder()
        {
            Db.Reset();
            var id = Data.AddTask("Fast", isActive: true);
            using (var db = new MelvalorDbEntities())
            {
                var task = db.Tasks.Find(id);
                // Both passwords are cleared in the task and in its one backup row.
                task.DestinationPassword = task.BackUp.Single().SourcePassword = null;
                db.SaveChanges();
            }
            var folder = Path.GetDirectoryName(typeof(TaskScheduler).Assembly.Location);
            var log = Path.Combine(folder, "log");
            // The log's current length is kept so only text written after the menu action is
            // searched.
            var logged = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            var list = OpenList();
            using (new MessageBoxes()) Menu(list, id, "forceExec");
            list.Close();

            // AutoBackUp runs under mono as ".../AutoBackUp.exe <id> true", logs the licence
            // refusal and shows its error form; the test ends the process it started.
            var command = Path.Combine(folder, "AutoBackUp.exe") + " " + id + " true";
            // Waits up to 100 × 100 ms for the licence message to appear in the new part of the
            // log.
            for (var i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Substring(logged).Contains(LicenceMessage)); i++) Thread.Sleep(100);
            // A process's /proc/<pid>/cmdline separates its arguments with NUL, so replacing NUL
            // with spaces lets the command line be matched as text. Processes whose file raises an
            // IOException are skipped.
            var pids = Process.GetProcesses().Where(p => { try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' ').Contains(command); } catch (IOException) { return false; } }).ToList();
            Assert.NotEmpty(pids);
            Assert.Contains(LicenceMessage, File.ReadAllText(log).Substring(logged));
            // The test ends every process it matched.
            pids.ForEach(p => p.Kill());
        }
    
        [Fact]
        public void SyncWithSwitchesOffWarnsAndOpensEditLogin()
        {
            Db.Reset();
            var id = Data.AddTask("Sync", isActive: true);
            var list = OpenList();
            var opened = false;
            using (var boxes = new MessageBoxes())
            {
                // Registered before the menu action, which is expected to warn and then open
                // frmEditLogin while the sync switches are off.
                Ui.WhenShown<frmEditLogin>(f => { opened = true; f.Close(); });
                Menu(list, id, "syncWithApi");
                Assert.True(boxes.Shown("لطفا تنظیمات همگام سازی را انجام دهید"));
            }
            Assert.True(opened);
            list.Close();
        }

        [Fact]
        public void SyncWithSwitchesOnStopsAtLicence()
        {
            Db.Reset();
            var id = Data.AddTask("Sync", isActive: true);
            using (var db = new MelvalorDbEntities())
            {
                var setting = db.Setting.Single();
                // Turning both switches on and giving the task a mobile number takes the action
                // past the settings check to the licence check.
                setting.SyncWithApi = setting.SyncTaskWithApi = true;
                db.TaskMobile.Add(new TaskMobile { TaskId = id, MobileNumber = "09120000000" });
                db.SaveChanges();
            }
            var list = OpenList();
            using (var boxes = new MessageBoxes())
            {
                Menu(list, id, "syncWithApi");
                Assert.True(boxes.Shown("لایسنس شما نا معتبر شده است"));
            }
            // NotEqual(true) accepts both false and null.
            using (var db = new MelvalorDbEntities()) Assert.NotEqual(true, db.Tasks.Find(id).IsSyncWithApi);
            list.Close();
        }

        [Fact]
        public void DatabaseLogFailsIntoItsMessage()
        {
            Db.Reset();
            var id = Data.AddTask("Db", true);
            var list = OpenList();
            // The value -1 marks that the log form never appeared; 0 is expected, an empty grid
            // after the connection error.
            var rows = -1;
            using (var boxes = new MessageBoxes())
            {
                Ui.WhenShown<ShowSuccessBackUp>(f => { rows = Ui.All<DataGridView>(f).Single().Rows.Count; f.Close(); });
                Menu(list, id, "log");
                Assert.True(boxes.Shown("خطا در هنگام برقراری ارتباط با پایگاه داده"));
            }
            Assert.Equal(0, rows);
            list.Close();
        }

        static void AddRun(long taskId, DateTime date, bool fastExec, params string[] errors)
        {
            using (var db = new MelvalorDbEntities())
            {
                // IsDone is true only when no error is given, and every run gets the same status
                // codes.
                var log = new TaskActivityLog { TaskId = taskId, CreateDate = date, FastExec = fastExec, IsDone = errors.Length == 0, EmailStatus = 2, SmsStatus = 3, ArvanCloudStatus = 1, DropboxStaus = 1, GoogleDriveStatus = 1, OneDriveStatus = 1, MegaUploadStatus = 1, FTPStatus = 1 };
                foreach (var error in errors) log.TaskActivityErrors.Add(new TaskActivityErrors { Message = error });
                db.TaskActivityLog.Add(log);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Each row becomes its cell values joined with "|".
        /// </summary>
        static List<string> Rows(Form f) =>
            Ui.All<DataGridView>(f).Single().Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();

        [Fact]
        public void FileLogListsThatTasksRuns()
        {
            Db.Reset();
            var id = Data.AddTask("Logged");
            AddRun(id, new DateTime(2024, 3, 20, 10, 5, 0), true, "مسیر مبدا یافت نشد");
            AddRun(Data.AddTask("Other"), new DateTime(2024, 3, 21, 10, 5, 0), false);
            var list = OpenList();
            List<string> rows = null;
            Ui.WhenShown<TaskExecutingLogs>(f => { rows = Rows(f); f.Close(); });
            Menu(list, id, "filelog");
            // Only the logged task's run is listed, with its one error in the last column; the
            // other task's run is left out.
            Assert.Equal(new[] { "Logged|1403/1/1 10:5:0|بله|ناموفق|موفق|ناموفق|-|-|-|-|-|-|مسیر مبدا یافت نشد" }, rows);
            list.Close();
        }

        [Fact]
        public void BackupReportListsAllRuns()
        {
            Db.Reset();
            AddRun(Data.AddTask("One"), new DateTime(2024, 3, 20, 10, 5, 0), true);
            AddRun(Data.AddTask("Two"), new DateTime(2024, 3, 21, 8, 0, 0), false);
            var report = new BackupReport();
            report.Show();
            Data.Pump(100);
            // Both runs are listed, the later one first.
            Assert.Equal(new[] { "Two", "One" }, Rows(report).Select(r => r.Split('|')[0]));
            report.Close();
        }

        [Fact]
        public void ActivateStopsAtLicence()
        {
            Db.Reset();
            var id = Data.AddTask("Off", true);
            var list = OpenList();
            using (var boxes = new MessageBoxes())
            {
                Menu(list, id, "changeState");
                // Activation stops at the licence message, and IsActive stays false.
                Assert.True(boxes.Shown(LicenceMessage));
            }
            using (var db = new MelvalorDbEntities()) Assert.False(db.Tasks.Find(id).IsActive);
            list.Close();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DeactivateSavesInactive(bool isDatabase)
        {
            Db.Reset();
            var id = Data.AddTask("On", isDatabase, isActive: true);
            var list = OpenList();
            // No MessageBoxes is in use here, so any message box would block the test.
            // Deactivation is expected in both modes without one.
            Menu(list, id, "changeState");
            using (var db = new MelvalorDbEntities()) Assert.False(db.Tasks.Find(id).IsActive);
            Assert.Equal(Color.LightCoral, list.dgvTaskList.Rows[0].DefaultCellStyle.BackColor);
            list.Close();
        }

        [Fact]
        public void DeleteRemovesTheTaskAndItsRows()
        {
            Db.Reset();
            var id = Data.AddTask("Gone");
            var kept = Data.AddTask("Kept");
            using (var db = new MelvalorDbEntities())
            {
                db.TaskMobile.Add(new TaskMobile { TaskId = id, MobileNumber = "09120000000" });
                db.TaskEmail.Add(new TaskEmail { TaskId = id, EmailAddress = "a@mail.example" });
                db.TaskBlackListFiles.Add(new TaskBlackListFiles { TaskId = id, FileFormat = ".tmp" });
                // The snapshot belongs to the task's backup row, so its removal shows the delete
                // also reaches rows below BackUp.
                db.FullBackupSnapShot.Add(new FullBackupSnapShot { BackupId = db.BackUp.Single(b => b.TaskId == id).Id, FileName = "a.txt" });
                db.SaveChanges();
            }
            AddRun(id, DateTime.Now, false, "x");
            var list = OpenList();
            using (var boxes = new MessageBoxes())
            {
                Menu(list, id, "del");
                Assert.True(boxes.Shown("آیتم مورد نظر با موفقیت حدف شد"));
            }
            using (var db = new MelvalorDbEntities())
            {
                Assert.Equal(new[] { kept }, db.Tasks.Select(t => t.Id));
                // The one BackUp row left belongs to the kept task.
                Assert.Equal(1, db.BackUp.Count());
                Assert.Empty(db.TaskMobile);
                Assert.Empty(db.TaskEmail);
                Assert.Empty(db.TaskBlackListFiles);
                Assert.Empty(db.TaskActivityLog);
                Assert.Empty(db.TaskActivityErrors);
                Assert.Empty(db.FullBackupSnapShot);
            }
            Assert.Equal(new[] { "Kept" }, Names(list));
            list.Close();
        }

        [Fact]
        public void CopyAndBurnStopAtLicence()
        {
            Db.Reset();
            var id = Data.AddTask("Orig");
            var list = OpenList();
            using (var boxes = new MessageBoxes())
            {
                Menu(list, id, "copy");
                Tool(list, "tsBurn");
                // Copy and burn must each show the licence message once, and no copy may be
                // stored.
                Assert.Equal(2, boxes.Texts.Count(t => t.Contains(LicenceMessage)));
            }
            using (var db = new MelvalorDbEntities()) Assert.Equal(1, db.Tasks.Count());
            list.Close();
        }

        [Fact]
        public void EditLoginSavesLoginAndSyncSwitches()
        {
            Db.Reset();
            // Saving must store the login and both sync switches in the single Setting row.
            var users = new UsersForm();
            users.Show();
            Data.Pump(100);
            Data.C<TextBox>(users, "txtUsername").Text = "admin";
            Data.C<TextBox>(users, "txtPassword").Text = "secret";
            Data.C<CheckBox>(users, "chkSyncWithApi").Checked = true;
            Data.C<CheckBox>(users, "chkSyncTaskWithApi").Checked = true;
            using (var boxes = new MessageBoxes())
            {
                Ui.Press(users, "ذخیره");
                Assert.True(boxes.Shown("با موفقیت ذخیره شد"));
            }
            users.Close();
            using (var db = new MelvalorDbEntities())
            {
                var s = db.Setting.Single();
                Assert.Equal(("admin", "secret", true, true), (s.AppUsername, s.AppPassword, s.SyncWithApi, s.SyncTaskWithApi));
            }
        }
    }
}
