/*
 * Exercises the main menu window: starting the program and logging out, menu buttons that load a
 * screen into the content panel or switch the visible side panels, and the licence info screen
 * that lists the licences stored in the database. A loaded screen is found as the single Form
 * inside pnlContent, so each button press must replace the previous screen.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AutoBackup.Model;
using Db_Backup_Job_Creator;
using Db_Backup_Job_Creator.Forms;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Single throws if the panel holds no form or several forms, which also checks that the
        /// previous screen was replaced.
        /// </summary>
        static Form Shown(frmMainMenu main) =>
            Ui.Find<Panel>(main, p => p.Name == "pnlContent").Controls.OfType<Form>().Single();

        /// <summary>
        /// Panels are looked up by name, and Visible reports false when any parent is hidden.
        /// </summary>
        static bool Visible(frmMainMenu main, string panel) => Ui.Find<Panel>(main, p => p.Name == panel).Visible;

        [Fact]
        public void StartOpensMainWindowAndLogoutEndsIt()
        {
            bool opened = false;
            // The callback presses the logout button as soon as the main window appears, so Main
            // returns and no main window may stay open.
            Ui.WhenShown<frmMainMenu>(f =>
            {
                opened = true;
                Ui.Press(f, "خروج");
            });
            // The job creator's Program.Main takes no parameters, so Invoke gets null for its
            // arguments.
            typeof(frmMainMenu).Assembly.GetType("Db_Backup_Job_Creator.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.True(opened);
            Assert.Empty(Application.OpenForms.OfType<frmMainMenu>());
        }

        [Fact]
        public void EachMenuButtonOpensItsScreen()
        {
            Db.Reset();
            using (var main = new frmMainMenu())
            {
                main.Show();
                Ui.Press(main, "مدیریت وظایف");
                var list = Assert.IsType<TaskScheduler>(Shown(main));
                // The new-task dialog opened by the next press is given a name and the temp folder
                // as its destination, then saved.
                Ui.WhenShown<frmNewTask>(f =>
                {
                    Data.C<TextBox>(f, "txtTaskName").Text = "Nightly";
                    Data.C<TextBox>(f, "txtRemoteDestinationAddress").Text = System.IO.Path.GetTempPath();
                    Ui.Press(f, "ثبت وظیفه");
                });
                Ui.Press(main, "ایجاد وظیفه جدید");
                // The task list loaded earlier must now hold exactly one row, with the new name in
                // column 1.
                Assert.Equal("Nightly", Assert.Single(list.dgvTaskList.Rows.Cast<DataGridViewRow>()).Cells[1].Value);
                Ui.Press(main, "گزارش پشتیبان گیری ها");
                Assert.IsType<BackupReport>(Shown(main));
                Ui.Press(main, "کاربران");
                Assert.IsType<UsersForm>(Shown(main));
                Ui.Press(main, "تنظیمات");
                Assert.IsType<FrmUserSetting>(Shown(main));
                Ui.Press(main, "اطلاعات لایسنس");
                Assert.IsType<FrmLicenseInfo>(Shown(main));

                // The side buttons toggle panels: each press shows its own panel and hides the one
                // shown before.
                Ui.Press(main, "اتصال به پایگاه داده");
                Assert.True(Visible(main, "PnlDBConnection"));
                Assert.False(Visible(main, "PnlBackUpJob"));
                Ui.Press(main, "ایجاد وظیفه پشتیبان گیری");
                Assert.False(Visible(main, "PnlDBConnection"));
                Assert.True(Visible(main, "pnlDbBackupJob"));
                Ui.Press(main, "پشتیبان پوشه");
                Assert.True(Visible(main, "pnlDirectory"));
                Assert.False(Visible(main, "pnlDbBackupJob"));
                Ui.Press(main, "پیامک");
                Assert.True(Visible(main, "pnlMobile"));
                Assert.False(Visible(main, "pnlDirectory"));
            }
        }

        [Fact]
        public void LicenceInfoListsStoredLicencesWhenServerFails()
        {
            Db.Reset();
            using (var db = new MelvalorDbEntities())
            {
                // Two licences are stored: one with every field set and a fixed term, and one
                // unlimited licence with only a key and an activation date.
                db.CustomerLicenses.Add(new CustomerLicenses
                {
                    LicenseKey = "KEY-1", Title = "پایه", Mobile = "09120000000", Owner = "علی",
                    ActivationDate = new DateTime(2024, 3, 20), ExpirationDate = new DateTime(2025, 3, 21),
                    Unlimited = false, TotalDays = 365
                });
                db.CustomerLicenses.Add(new CustomerLicenses { LicenseKey = "KEY-2", ActivationDate = new DateTime(2024, 3, 20), Unlimited = true });
                db.SaveChanges();
            }
            using (var main = new frmMainMenu())
            {
                main.Show();
                Ui.Press(main, "اطلاعات لایسنس");
                // The licence screen holds a single grid. Its rows arrive later, so the loop below
                // waits up to 60 seconds for them.
                var grid = Ui.All<DataGridView>(Shown(main)).Single();
                var clock = Stopwatch.StartNew();
                // Application.DoEvents processes messages waiting on the UI thread so the grid can
                // fill while the loop waits, and the Sleep keeps the loop from spinning.
                while (grid.Rows.Count == 0 && clock.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()).ToArray()).ToList();
                // The first row lists every stored field in column order, with both dates shown as
                // Persian-calendar year/month/day text.
                Assert.Equal(new[] { "KEY-1", "پایه", "09120000000", "علی", "1403/1/1", "1404/1/1", "0" }, rows[0]);
                // Text fields that were not set show as null cells, and the unlimited licence
                // shows "-" in the last two columns.
                Assert.Equal(new[] { "KEY-2", null, null, null, "1403/1/1", "-", "-" }, rows[1]);
            }
            using (var db = new MelvalorDbEntities())
            {
                // Showing the screen must neither add nor remove stored licences.
                Assert.Equal(2, db.CustomerLicenses.Count());
            }
        }
    }
}
