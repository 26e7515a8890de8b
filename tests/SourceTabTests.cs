/*
 * Exercises the source tab of the task editor. Each test adds a task row, opens frmMainLayout on
 * it as the task list would, sets the tab's controls and saves with btn_jobs. It then reopens the
 * editor to check that every choice is shown again from the stored BackUp row. The other tests
 * check the limit box's key filter and that the database selection screens report connection
 * failures through message boxes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AutoBackup.Model;
using Db_Backup_Job_Creator;
using Db_Backup_Job_Creator.Dtos;
using Xunit;
using static Tests.Data;

namespace Tests
{
    public class SourceTabTests
    {
        /// <summary>Opens the editor on the task as the task list does, on the source tab.</summary>
        static frmMainLayout Open(long id)
        {
            // Fixing the thread culture keeps the dates and numbers the editor formats and parses
            // the same on every machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var task = new MelvalorDbEntities().Tasks.Find(id);
            var editor = new frmMainLayout(new TaskScheduler(), new CreateBackUpDTO { Task = task });
            editor.Show();
            Pump(100);
            // Index 1 is the source tab, the tab these tests work on.
            C<TabControl>(editor, "tabControl1").SelectedIndex = 1;
            Pump(100);
            return editor;
        }

        static BackUp Stored(long id)
        {
            // Single requires the save to leave exactly one BackUp row for the task.
            using (var db = new MelvalorDbEntities()) return db.BackUp.Single(b => b.TaskId == id);
        }

        [Theory]
        [InlineData("rbTransferAllFile", false)]
        [InlineData("rbTransferYseterdayFile", true)]
        [InlineData("rbTransferAllFileDif", false)]
        [InlineData("rbTransferFileToday", true)]
        [InlineData("rbTransferLastFile", false)]
        public void FileModeIsSavedAndShownAgain(string transfer, bool cut)
        {
            Db.Reset();
            // With isDatabase null, AddTask adds no BackUp row, so the save below has to create
            // it.
            var id = AddTask("Files", null);
            var source = Path.Combine(Path.GetTempPath(), "source");
            using (var boxes = new MessageBoxes())
            {
                var editor = Open(id);
                C<RadioButton>(editor, "rbFile").Checked = true;
                C<TextBox>(editor, "txtRemoteSourceAddress").Text = source;
                C<RadioButton>(editor, transfer).Checked = true;
                C<RadioButton>(editor, cut ? "rdoCut" : "rdoCopy").Checked = true;
                // In the cut cases the limit box is left empty.
                C<TextBox>(editor, "txtLimitCount").Text = cut ? "" : "5";
                C<TextBox>(editor, "txtMinValume").Text = "7";
                C<CheckBox>(editor, "ChSendBackupWithEmail").Checked = cut;
                C<Button>(editor, "btn_jobs").PerformClick();
                Assert.True(boxes.Shown("با موفقیت ذخیره شد"));
                editor.Close();

                // An empty limit box is stored as 100 and "5" as 5, so cut true expects (false,
                // 100, 7) and cut false expects (false, 5, 7). MinVolume is a long, hence 7L.
                Assert.Equal((false, cut ? 100 : 5, 7L), (Stored(id).IsDatabase, Stored(id).LimitCount, Stored(id).MinVolume));
                editor = Open(id);
                Assert.True(C<RadioButton>(editor, "rbFile").Checked);
                Assert.Equal(source, C<TextBox>(editor, "txtRemoteSourceAddress").Text);
                Assert.True(C<RadioButton>(editor, transfer).Checked);
                Assert.True(C<RadioButton>(editor, cut ? "rdoCut" : "rdoCopy").Checked);
                // A stored limit of 100 comes back as an empty box, so the cut cases expect "".
                Assert.Equal((cut ? "" : "5", "7"), (C<TextBox>(editor, "txtLimitCount").Text, C<TextBox>(editor, "txtMinValume").Text));
                Assert.Equal(cut, C<CheckBox>(editor, "ChSendBackupWithEmail").Checked);
                editor.Close();
            }
        }

        [Fact]
        public void DatabaseModeIsSavedAndShownAgain()
        {
            Db.Reset();
            var id = AddTask("Sales", null);
            using (new MessageBoxes())
            {
                var editor = Open(id);
                C<RadioButton>(editor, "rbDatabase").Checked = true;
                C<TextBox>(editor, "txtRemoteSourceAddress").Text = Path.GetTempPath();
                C<TextBox>(editor, "tb_backupname").Text = "Sales";
                // Only the time of day, 22:15, is checked after reopening.
                C<DateTimePicker>(editor, "dtpBackUptime").Value = DateTime.Today.AddHours(22).AddMinutes(15);
                // The index-1 entries of both combos are checked below by their shown text, so
                // reordering either combo's items changes what this test expects.
                C<ComboBox>(editor, "cmbFrequencyOccurs").SelectedIndex = 1;
                C<ComboBox>(editor, "cmbBackUpType").SelectedIndex = 1;
                C<CheckBox>(editor, "chkFrequencyRecursMon").Checked = true;
                C<CheckBox>(editor, "chkFrequencyRecursFri").Checked = true;
                C<Button>(editor, "btn_jobs").PerformClick();
                editor.Close();

                editor = Open(id);
                Assert.True(C<RadioButton>(editor, "rbDatabase").Checked);
                Assert.Equal("Sales", C<TextBox>(editor, "tb_backupname").Text);
                Assert.Equal(new TimeSpan(22, 15, 0), C<DateTimePicker>(editor, "dtpBackUptime").Value.TimeOfDay);
                Assert.Equal(("هفتگی", "Differential"), (C<ComboBox>(editor, "cmbFrequencyOccurs").Text, C<ComboBox>(editor, "cmbBackUpType").Text));
                // The checked day boxes inside gbpFrequency are compared by text after sorting, so
                // their layout order does not matter.
                var days = Ui.All<CheckBox>(C<GroupBox>(editor, "gbpFrequency")).Where(c => c.Checked).Select(c => c.Text).OrderBy(d => d);
                Assert.Equal(new[] { "Fri", "Mon" }, days);
                editor.Close();
            }
        }

        [Fact]
        public void LimitCountTakesDigitsAndBackspace()
        {
            Db.Reset();
            using (new MessageBoxes())
            {
                var editor = Open(AddTask("Sales", true));
                var box = C<TextBox>(editor, "txtLimitCount");
                // Raises the protected OnKeyPress on the box and returns Handled, which the box's
                // key handling sets for a key it drops.
                bool Refused(char key)
                {
                    var args = new KeyPressEventArgs(key);
                    typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { args });
                    return args.Handled;
                }
                // A digit and backspace pass through, and a letter is dropped.
                Assert.Equal((false, false, true), (Refused('5'), Refused('\b'), Refused('x')));
                editor.Close();
            }
        }

        [Fact]
        public void SelectDatabaseFailsIntoItsMessages()
        {
            Db.Reset();
            var id = AddTask("Sales", true);
            using (var boxes = new MessageBoxes())
            {
                var editor = Open(id);
                // The click is expected to fail at the SQL Agent step and show that message, so
                // the database screen is opened directly below.
                C<Button>(editor, "btnSelectDatabase").PerformClick();
                Assert.True(boxes.Shown("حطا در فعال  سازی SQL AGENT"));
                editor.Close();

                // The database screen the button opens once SQL Agent answers.
                var settings = new DatabaseSetting(id);
                settings.Show();
                // Names in the reserved .invalid domain never resolve, so the connection attempt
                // has to fail.
                C<TextBox>(settings, "tb_server").Text = "sql.invalid";
                C<Button>(settings, "button1").PerformClick();
                Assert.True(boxes.Shown("ارتباط با پایگاه داده برقرار نشد"));
                settings.Close();

                // A task id with no row opens the screen with its own defaults.
                settings = new DatabaseSetting(id + 1);
                settings.Show();
                Assert.Equal("sa", C<TextBox>(settings, "tb_id").Text);
                settings.Close();
            }
        }
    }
}
