/*
 * Saves a new TaskGroups row from the trimmed title. It reports success through DialogResult.Yes,
 * which closes the form when it was opened with ShowDialog. Cancel closes without that result.
 */
using System;
using System.Windows.Forms;
using AutoBackup.Model;
using FarsiMessageBox;
using MessageBox = FarsiMessageBox.MessageBox;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Adds a TaskGroups row; closes with DialogResult.Yes when added.
    /// </summary>
    public partial class frmAddTaskGroup : Form
    {
        public frmAddTaskGroup()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only titles are refused before any database work.
            if (string.IsNullOrWhiteSpace(txtTitle.Text))
            {
                MessageBox.Show("خطا", "لطفا نام گروه را وارد کنید", MessageBox.Buttons.OK);
                return;
            }
            using (var db = new MelvalorDbEntities())
            {
                db.TaskGroups.Add(new TaskGroups { Title = txtTitle.Text.Trim() });
                db.SaveChanges();
            }
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
