/*
 * Drives the task editor form frmMainLayout against a freshly reset database. Each test adds a
 * task, opens the editor on it, works its buttons, grids and context menus, and then checks the
 * stored rows through a new context. Dialogs the editor opens are handled by callbacks set up
 * before the click that opens them, and the texts of message boxes are read from the captured
 * list. Helpers bring the tab holding a control to the front before clicking it, and they call
 * protected event methods by reflection where WinForms has no public trigger.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AutoBackup.Helpers;
using AutoBackup.Model;
using Db_Backup_Job_Creator;
using Db_Backup_Job_Creator.Dtos;
using Db_Backup_Job_Creator.Forms;
using Xunit;
using static Tests.Data;

namespace Tests
{
    public class EditorTests
    {
        static frmMainLayout Open(long id)
        {
            // The culture is pinned so that formatting and parsing of dates and numbers follow
            // en-US on every machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // The context used for Find is left undisposed; the editor gets the task entity that
            // Find returned.
            var editor = new frmMainLayout(new TaskScheduler(), new CreateBackUpDTO { Task = new MelvalorDbEntities().Tasks.Find(id) });
            editor.Show();
            Pump(100);
            return editor;
        }

        /// <summary>Brings the control's tab to the front.</summary>
        static void Front(Control control)
        {
            // Every ancestor is visited, so a control inside nested tab controls has each
            // enclosing page selected, outer pages included. The cast holds because a TabPage's
            // parent is its TabControl.
            for (var parent = control.Parent; parent != null; parent = parent.Parent)
                if (parent is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            Pump(50);
        }

        /// <summary>Brings the control's tab to the front and clicks the control.</summary>
        static void Click(Control control)
        {
            Front(control);
            // Buttons have a public PerformClick. Other controls, such as PictureBox, are clicked
            // by calling the protected OnClick through reflection, which raises their Click event.
            if (control is Button button) button.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Right-clicks the grid's first row, then picks the menu item the handler gets.</summary>
        static void MenuOnFirstRow(frmMainLayout editor, DataGridView grid, string handler, string item)
        {
            Front(grid);
            // The click point is taken from the first visible column, because a hidden column's
            // display rectangle is empty.
            var column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            var cell = grid.GetCellDisplayRectangle(column, 0, false);
            // The protected OnMouseClick is called with a right-button click 5 pixels inside row
            // 0's cell. For example, a cell at (40, 25) is clicked at (45, 30).
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0) });
            // The handler named by the caller is then called directly, with a menu item carrying
            // the given Name, instead of opening the context menu.
            Call(editor, handler, null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem { Name = item }));
        }

        static Tasks Stored(long id)
        {
            // A separate context returns the row as it is now stored, not an entity cached by the
            // editor's context.
            using (var db = new MelvalorDbEntities()) return db.Tasks.Find(id);
        }

        [Fact]
        public void BlackListAddsAndDeletesExtensions()
        {
            Db.Reset();
            var id = AddTask("Files");
            using (new MessageBoxes())
            {
                var editor = Open(id);
                // This callback works the blacklist dialog opened by the button click below. It
                // adds two extensions, selects the first row, deletes it and closes the dialog.
                Ui.WhenShown<FrmTaskBlackListFiles>(f =>
                {
                    foreach (var format in new[] { ".log", ".tmp" })
                    {
                        C<TextBox>(f, "txtFileFormat").Text = format;
                        Ui.Press(f, "افزودن");
                    }
                    var grid = C<DataGridView>(f, "dgvBlackList");
                    // Row 0 holds the first extension added, so deleting the current row leaves
                    // only .tmp, as asserted at the end.
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    Ui.Press(f, "حذف");
                    f.Close();
                });
                Click(C<Button>(editor, "btnBlackList"));
                editor.Close();
            }
            // The check uses a new context so that it sees what the dialog committed.
            using (var db = new MelvalorDbEntities())
                Assert.Equal(new[] { ".tmp" }, db.TaskBlackListFiles.Where(b => b.TaskId == id).Select(b => b.FileFormat).ToArray());
        }

        [Fact]
        public void BackupListDoubleClickShowsTheDetails()
        {
            Db.Reset();
            var id = AddTask("Files");
            using (var db = new MelvalorDbEntities())
            {
                // The trailing space is kept on purpose; the details grid must show the value
                // exactly as stored.
                db.Tasks.Find(id).WeekDays = "Monday ";
                db.SaveChanges();
            }
            using (new MessageBoxes())
            {
                var editor = Open(id);
                string[] shown = null;
                Ui.WhenShown<frmBackupDetails>(f =>
                {
                    shown = C<DataGridView>(f, "dgvDetails").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)).ToArray();
                    f.Close();
                });
                var grid = C<DataGridView>(editor, "dgvBackUpList");
                // The protected OnCellDoubleClick is called for column 1, row 0, which raises
                // CellDoubleClick as a user's double-click would.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                editor.Close();
                // The details must include the temp folder path, a backup name made of the task's
                // folder and FULL, and the weekday text.
                Assert.Contains(System.IO.Path.GetTempPath(), shown);
                Assert.Contains("Files-FULL", shown);
                Assert.Contains("Monday ", shown);
            }
        }

        [Fact]
        public void BackupListDeleteRemovesTheRow()
        {
            Db.Reset();
            var id = AddTask("Files");
            using (var boxes = new MessageBoxes())
            {
                var editor = Open(id);
                var grid = C<DataGridView>(editor, "dgvBackUpList");
                // "del" is the menu item Name passed to the handler for deleting a row.
                MenuOnFirstRow(editor, grid, "My_menu_ItemClicked", "del");
                Assert.True(boxes.Shown("گزینه مورد نظر با موفقیت حذف گردید"));
                Assert.Equal(0, grid.Rows.Count);
                editor.Close();
            }
            // Only one backup row existed, so the table must now be empty.
            using (var db = new MelvalorDbEntities()) Assert.Empty(db.BackUp);
        }

        [Fact]
        public void AddedTaskGroupShowsInTheCombo()
        {
            Db.Reset();
            using (new MessageBoxes())
            {
                var editor = Open(AddTask("Files"));
                Ui.WhenShown<frmAddTaskGroup>(f =>
                {
                    C<TextBox>(f, "txtTitle").Text = "Servers";
                    Ui.Press(f, "ذخیره");
                });
                // button2 opens the group dialog. After the dialog saves, the editor's group combo
                // box must list the new title.
                Click(C<Button>(editor, "button2"));
                var combo = C<ComboBox>(editor, "cmbTaskGroups");
                // GetItemText gives the displayed text of each item, whatever type is bound to it.
                Assert.Contains("Servers", combo.Items.Cast<object>().Select(combo.GetItemText));
                editor.Close();
            }
        }

        /// <summary>
        /// Each row pairs the clickable control for a storage with its status label, the
        /// CloudStorageSetting Type to create and the Tasks property that must receive the
        /// setting's Id. The Type values do not follow row order, so each row names its own.
        /// </summary>
        [Theory]
        [InlineData("btnGoogleDriveSetting", "lblGoogleDriveStatus", 0, "GoogleDriveId")]
        [InlineData("btnOneDriveSetting", "lblOneDriveStatus", 1, "OneDriveId")]
        [InlineData("pictureBox1", "lblDropboxStatus", 3, "DropboxId")]
        [InlineData("btnArvanSetting", "lblArvanStatus", 2, "ArvanId")]
        [InlineData("btnMegaUploadSetting", "lblMegaUploadStatus", 5, "MegaUploadId")]
        public void ChosenCloudStorageIsSavedOnTheTask(string picture, string label, int type, string column)
        {
            Db.Reset();
            var id = AddTask("Files");
            // The setting is saved before the editor opens so that the selection dialog can list
            // it; SaveChanges fills in storage.Id.
            var storage = new CloudStorageSetting { Type = type, BucketName = "account" };
            using (var db = new MelvalorDbEntities())
            {
                db.CloudStorageSetting.Add(storage);
                db.SaveChanges();
            }
            using (new MessageBoxes())
            {
                var editor = Open(id);
                Assert.Equal("(غیر فعال)", C<Label>(editor, label).Text);
                Ui.WhenShown<FrmSelectStorage>(f =>
                {
                    // Choosing by SelectedValue works only if the combo box uses the setting Id as
                    // its value.
                    C<ComboBox>(f, "cmbStorage").SelectedValue = storage.Id;
                    Ui.Press(f, "ذخیره");
                });
                Click(C<PictureBox>(editor, picture));
                Assert.Equal("(فعال)", C<Label>(editor, label).Text);
                editor.Close();
            }
            // The Id is read by property name through reflection, so one test covers every storage
            // column. The cast matches the nullable column type.
            Assert.Equal(storage.Id, (long?)typeof(Tasks).GetProperty(column).GetValue(Stored(id)));
        }

        [Fact]
        public void FtpStopsAtTheLicence()
        {
            Db.Reset();
            var id = AddTask("Files");
            var opened = false;
            // A 50 ms timer records and closes any selection dialog that appears, so such a dialog
            // cannot block the test.
            using (var watch = new System.Windows.Forms.Timer { Interval = 50, Enabled = true })
            using (var boxes = new MessageBoxes())
            {
                watch.Tick += (s, e) => Application.OpenForms.OfType<FrmSelectStorage>().ToList().ForEach(f => { opened = true; f.Close(); });
                var editor = Open(id);
                // Messages shown while the editor was opening are cleared, so only the messages
                // caused by the click are compared.
                boxes.Texts.Clear();
                Click(C<PictureBox>(editor, "btnFtpSetting"));
                // The expected text comes from the offline licence check itself, and it must be
                // the only message shown.
                Assert.Equal(new[] { LicenseManagerService.ValidateLicenseOffline().Message }, boxes.Texts.ToArray());
                Assert.Equal("(غیر فعال)", C<Label>(editor, "lblFtpStatus").Text);
                editor.Close();
            }
            // opened is false only if no selection dialog appeared anywhere in the block.
            Assert.False(opened);
            Assert.Null(Stored(id).FtpId);
        }

        [Theory]
        [InlineData("btnSave", "txtMobile", "09121234567")]
        [InlineData("button5", "txtEmail", "admin@mail.example")]
        [InlineData("btnEditTask", "txtTaskName", "Renamed")]
        [InlineData("btnFinal", null, null)]
        public void LicenceRefusesAndNothingIsSaved(string button, string box, string text)
        {
            Db.Reset();
            var id = AddTask("Files");
            using (var boxes = new MessageBoxes())
            {
                var editor = Open(id);
                // btnFinal takes no text, so its row passes null and no box is filled.
                if (box != null) C<TextBox>(editor, box).Text = text;
                boxes.Texts.Clear();
                Click(C<Button>(editor, button));
                // For each button, exactly one message may appear: the licence refusal.
                Assert.Equal(new[] { LicenseManagerService.ValidateLicenseOffline().Message }, boxes.Texts.ToArray());
                editor.Close();
            }
            using (var db = new MelvalorDbEntities())
            {
                // The task had no mobiles or emails before the click, so these tables must still
                // be empty.
                Assert.Empty(db.TaskMobile);
                Assert.Empty(db.TaskEmail);
                var task = db.Tasks.Find(id);
                // The name and active flag must still be the values stored when the task was
                // added, so neither a rename nor an activation reached the database.
                Assert.Equal(("melvalor_Files", false), (task.TaskName, task.IsActive));
            }
        }

        [Theory]
        [InlineData("dgvSmsList", "My_menu_ItemClicked1")]
        [InlineData("dgvEmailList", "My_menu_ItemClicked2")]
        public void DeletingAListedMobileOrEmailRemovesIt(string gridName, string handler)
        {
            Db.Reset();
            var id = AddTask("Files");
            using (var db = new MelvalorDbEntities())
            {
                // Both a mobile and an email are added, so that deleting through one grid is shown
                // to leave the other row in place.
                db.TaskMobile.Add(new TaskMobile { TaskId = id, MobileNumber = "09121234567", Time = DateTime.Today.AddHours(8).ToString(), IsRecieveAlarm = false });
                db.TaskEmail.Add(new TaskEmail { TaskId = id, EmailAddress = "admin@mail.example" });
                db.SaveChanges();
            }
            using (var boxes = new MessageBoxes())
            {
                var editor = Open(id);
                var grid = C<DataGridView>(editor, gridName);
                MenuOnFirstRow(editor, grid, handler, "del");
                Assert.True(boxes.Shown("گزینه مورد نظر با موفقیت حذف شد"));
                Assert.Equal(0, grid.Rows.Count);
                editor.Close();
            }
            using (var db = new MelvalorDbEntities())
                Assert.Equal(1, db.TaskMobile.Count() + db.TaskEmail.Count());
        }

        [Fact]
        public void F1OpensTheHelp()
        {
            Db.Reset();
            using (new MessageBoxes())
            {
                var editor = Open(AddTask("Files"));
                var shown = false;
                Ui.WhenShown<FrmHelperFiles>(f => { shown = true; f.Close(); });
                // An empty Message is passed, because only the key data is given to ProcessCmdKey
                // here.
                var message = new Message();
                typeof(frmMainLayout).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(editor, new object[] { message, Keys.F1 });
                editor.Close();
                Assert.True(shown);
            }
        }
    }
}
