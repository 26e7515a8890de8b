/*
 * Drives the user settings form and its cloud storage account screens through their controls and
 * checks what reaches the database. Each test resets the database and opens the form with Open,
 * then sets text boxes or clicks buttons. A MessageBoxes instance answers and records every
 * message box so the expected text can be asserted, and a fresh context then reads the stored rows
 * back. The storage tests run once per row of Storages, one row per account grid.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoBackup.Model;
using Db_Backup_Job_Creator.Forms;
using Db_Backup_Job_Creator.Forms.CloudStorage;
using Xunit;
using static Tests.Data;

namespace Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Showing the form and pumping messages for 100 ms lets its Load handler fill the controls
        /// before a test reads or sets them.
        /// </summary>
        static FrmUserSetting Open()
        {
            var form = new FrmUserSetting();
            form.Show();
            Pump(100);
            return form;
        }

        /// <summary>
        /// The order matches the value arrays in the tests, so values[i] goes to EmailBoxes[i] and
        /// EmailTexts returns them in the same order.
        /// </summary>
        static readonly string[] EmailBoxes = { "txtEmailAddress", "txtEmailUsername", "txtEmailPassword", "txtSmtpPort", "txtSmtpServer", "TxtEmailMaxLength" };

        static string[] EmailTexts(Form form) => EmailBoxes.Select(n => C<TextBox>(form, n).Text).ToArray();

        /// <summary>
        /// Single throws unless exactly one Setting row exists, which is the state the tests rely
        /// on after Db.Reset.
        /// </summary>
        static Setting StoredSetting()
        {
            using (var db = new MelvalorDbEntities()) return db.Setting.Single();
        }

        [Fact]
        public void EmailSettingsAreSavedAndShownAgain()
        {
            Db.Reset();
            var values = new[] { "backup@mail.example", "backup", "secret", "587", "smtp.mail.example", "10" };
            using (var boxes = new MessageBoxes())
            {
                var form = Open();
                // A multiline box shows its PasswordChar text in the clear.
                Assert.False(C<TextBox>(form, "txtEmailPassword").Multiline);
                for (var i = 0; i < values.Length; i++) C<TextBox>(form, EmailBoxes[i]).Text = values[i];
                Ui.Press(form, "ذخیره");
                Assert.True(boxes.Shown("اطلاعات با موفقیت ذخیره شد"));
                form.Close();

                // Reopening the form checks that the values come back from the stored row, not
                // from the closed form.
                form = Open();
                Assert.Equal(values, EmailTexts(form));
                form.Close();
            }
        }

        /// <summary>
        /// Each case breaks one rule, either an address without "@" or an empty port, while the
        /// other five boxes hold valid values. The refusal must be the only message shown, and the
        /// stored address must stay null.
        /// </summary>
        [Theory]
        [InlineData("backup.mail.example", "587", "آدرس ایمیل صحیح نمی باشد")]
        [InlineData("backup@mail.example", "", "لطفا تمام فیلد ها را کامل کنید")]
        public void BadEmailSettingsAreRefused(string address, string port, string message)
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                var form = Open();
                var values = new[] { address, "backup", "secret", port, "smtp.mail.example", "10" };
                for (var i = 0; i < values.Length; i++) C<TextBox>(form, EmailBoxes[i]).Text = values[i];
                Ui.Press(form, "ذخیره");
                form.Close();
                Assert.Equal(new[] { message }, boxes.Texts.ToArray());
                Assert.Null(StoredSetting().SenderEmailAddress);
            }
        }

        [Fact]
        public void DefaultsRestoreTheDefaultSettingRow()
        {
            Db.Reset();
            DeafultSetting defaults;
            // The default row is read before the button is pressed, so the expected values do not
            // depend on the form.
            using (var db = new MelvalorDbEntities()) defaults = db.DeafultSetting.Single();
            using (var boxes = new MessageBoxes())
            {
                var form = Open();
                Ui.Press(form, "بازگشت به تنظیمات پیشفرض");
                Assert.True(boxes.Shown("اطلاعات پیشفرض با موفقیت تنظیم شدند"));
                form.Close();
            }
            // MaxEmailLength is compared as text so both rows go through the same ToString.
            var expected = new[] { defaults.SenderEmailAddress, defaults.EmailUsername, defaults.EmailPassword, defaults.SmtpPort, defaults.SmtpServer, defaults.MaxEmailLength.ToString() };
            var s = StoredSetting();
            Assert.Equal(expected, new[] { s.SenderEmailAddress, s.EmailUsername, s.EmailPassword, s.SmtpPort, s.SmtpServer, s.MaxEmailLength.ToString() });
        }

        // add button, grid, grid's menu handler, CloudStorageSetting.Type, the task column that uses it
        public static readonly object[][] Storages =
        {
            new object[] { "btnAddArvan", "dgvArvan", "CtxMenu_ItemClicked", 2, "ArvanId" },
            new object[] { "btnAddDropbox", "dgvDropbox", "CtxDropboxMenu_ItemClicked", 3, "DropboxId" },
            new object[] { "btnAddGoogleDrive", "dgvGoogleDrive", "CtxGoogleMenu_ItemClicked", 0, "GoogleDriveId" },
            new object[] { "btnAddOneDrive", "dgvOneDrive", "CtxOneDriveMenu_ItemClicked", 1, "OneDriveId" },
            new object[] { "btnAddFtp", "dgvFtp", "CtxFtpDriveMenu_ItemClicked", 4, "FtpId" },
            new object[] { "btnAddMegaUpload", "dgvMegaUpload", "CtxMegaUploadMenu_ItemClicked", 5, "MegaUploadId" },
        };

        /// <summary>Fills every shown field of the account form and presses save.</summary>
        static void AnswerAccountForm(string name) =>
            Ui.WhenShown<FrmCloudStorageSetting>(f =>
            {
                // Only boxes the form shows are filled, so hidden ones keep their contents. The
                // name box gets the given name and every other box gets "value".
                foreach (var box in Ui.All<TextBox>(f).Where(b => b.Visible)) box.Text = box.Name == "txtName" ? name : "value";
                Ui.Press(f, "ذخیره");
            });

        /// <summary>
        /// Column 1 holds the account name, which is compared against the names the tests typed.
        /// </summary>
        static string[] Names(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();

        /// <summary>Right-clicks the grid's first row and picks the menu item.</summary>
        static void MenuOnFirstRow(FrmUserSetting form, DataGridView grid, string handler, string item)
        {
            // A point 5 pixels inside cell (1, 0) lies on the first row, so the grid's own click
            // handling sees a right-click on that row.
            var cell = grid.GetCellDisplayRectangle(1, 0, false);
            // OnMouseClick is protected, so it is invoked by reflection to raise MouseClick to the
            // grid's subscribed handlers.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0) });
            // The menu handler is then called directly, with a null sender and an item whose Name
            // is the action, as the menu would pass it.
            Call(form, handler, null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem { Name = item }));
        }

        /// <summary>How many handlers the grid's MouseClick has, each of which opens a menu.</summary>
        static int MenuHandlers(DataGridView grid)
        {
            // MouseClickEvent is the private static key under which Control stores MouseClick
            // handlers in Component's non-public Events list. The number of delegates under that
            // key is the number of subscribed handlers.
            var key = typeof(Control).GetField("MouseClickEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                .GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
            return events[key].GetInvocationList().Length;
        }

        [Theory]
        [MemberData(nameof(Storages))]
        public void StorageAccountIsAddedEditedAndDeleted(string add, string gridName, string handler, int type, string column)
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                var form = Open();
                // The grid's tab is selected next so the grid is shown and its cells get a display
                // rectangle for the right-click.
                var grid = C<DataGridView>(form, gridName);
                ((TabControl)grid.Parent.Parent).SelectedTab = (TabPage)grid.Parent;
                Pump(100);

                // The answer is registered before the click that opens the account form, so it is
                // ready when the form appears.
                AnswerAccountForm("first");
                C<Button>(form, add).PerformClick();
                Assert.Equal(new[] { "first" }, Names(grid));
                // The new row's Type must equal this storage's code from the Storages table, for
                // example 4 for the FTP grid.
                using (var db = new MelvalorDbEntities()) Assert.Equal(type, db.CloudStorageSetting.Single().Type);

                AnswerAccountForm("renamed");
                MenuOnFirstRow(form, grid, handler, "edit");
                Assert.Equal(new[] { "renamed" }, Names(grid));

                MenuOnFirstRow(form, grid, handler, "del");
                Assert.True(boxes.Shown("اطلاعات با موفقیت حذف شد"));
                Assert.Empty(Names(grid));
                // After add, edit and delete have reloaded the grid, exactly one MouseClick
                // handler may remain. Any extra handler would open the menu again on every
                // right-click.
                Assert.Equal(1, MenuHandlers(grid));
                form.Close();
            }
            // Checked after the form closes, so this shows the delete reached the database and not
            // only the grid.
            using (var db = new MelvalorDbEntities()) Assert.Empty(db.CloudStorageSetting);
        }

        [Theory]
        [MemberData(nameof(Storages))]
        public void StorageAccountInUseIsNotDeleted(string add, string gridName, string handler, int type, string column)
        {
            Db.Reset();
            var taskId = AddTask("Uses", null);
            using (var db = new MelvalorDbEntities())
            {
                // The account is saved first so it gets an Id. The task's column for this storage,
                // such as ArvanId or FtpId, is then set to that Id by reflection, which puts the
                // account in use.
                var storage = db.CloudStorageSetting.Add(new CloudStorageSetting { Type = type, BucketName = "used" });
                db.SaveChanges();
                typeof(Tasks).GetProperty(column).SetValue(db.Tasks.Find(taskId), (long?)storage.Id);
                db.SaveChanges();
            }
            using (var boxes = new MessageBoxes())
            {
                var form = Open();
                var grid = C<DataGridView>(form, gridName);
                ((TabControl)grid.Parent.Parent).SelectedTab = (TabPage)grid.Parent;
                Pump(100);
                MenuOnFirstRow(form, grid, handler, "del");
                Assert.True(boxes.Shown("آیتم (فضاها) استفاده شده در وظایف قابل حذف نمی باشند"));
                form.Close();
            }
            // The refused delete must leave the one account row in place.
            using (var db = new MelvalorDbEntities()) Assert.Single(db.CloudStorageSetting);
        }

        [Fact]
        public void AccountFormRefusesAnEmptyField()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                var form = new FrmArvanCloudSetting();
                form.Show();
                // Only the name is filled and every other field of the Arvan form stays empty.
                // That must bring only the expected refusal, leave DialogResult other than OK and
                // store no row.
                C<TextBox>(form, "txtName").Text = "bucket";
                Ui.Press(form, "ذخیره");
                Assert.Equal(new[] { "لطفا تمام فیلد ها را کامل کنید" }, boxes.Texts.ToArray());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                form.Close();
            }
            using (var db = new MelvalorDbEntities()) Assert.Empty(db.CloudStorageSetting);
        }
    }
}
