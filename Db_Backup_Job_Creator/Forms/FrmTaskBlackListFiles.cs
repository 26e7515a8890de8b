/*
 * Keeps a task's list of excluded file extensions in step with the TaskBlackListFiles table. Each
 * add or delete opens its own short-lived context and saves, then reloads the grid from the
 * database. The grid therefore only ever shows stored rows, and its first cell carries the row Id
 * that delete looks up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Model;
using FarsiMessageBox;
using MessageBox = FarsiMessageBox.MessageBox;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Lists, adds and deletes the file extensions a task leaves out of its backup.
    /// </summary>
    public partial class FrmTaskBlackListFiles : Form
    {
        private readonly long _taskId;

        public FrmTaskBlackListFiles(long taskId)
        {
            InitializeComponent();
            _taskId = taskId;
            // The grid is filled here, before the form is first shown.
            LoadBlackList();
        }

        private void LoadBlackList()
        {
            using (var db = new MelvalorDbEntities())
            {
                // Only Id and FileFormat are projected, and btnDelete_Click reads the Id from cell
                // 0.
                dgvBlackList.DataSource = db.TaskBlackListFiles.Where(s => s.TaskId == _taskId)
                    .Select(s => new { s.Id, s.FileFormat }).ToList();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtFileFormat.Text))
            {
                MessageBox.Show("خطا", "لطفا پسوند فایل را وارد کنید", MessageBox.Buttons.OK);
                return;
            }
            using (var db = new MelvalorDbEntities())
            {
                // The trimmed text is stored, and existing rows are not checked, so the same
                // extension can be added twice.
                db.TaskBlackListFiles.Add(new TaskBlackListFiles { TaskId = _taskId, FileFormat = txtFileFormat.Text.Trim() });
                db.SaveChanges();
            }
            txtFileFormat.Text = string.Empty;
            LoadBlackList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvBlackList.CurrentRow == null)
            {
                return;
            }
            // Cell 0 holds the Id projected in LoadBlackList.
            var id = Convert.ToInt64(dgvBlackList.CurrentRow.Cells[0].Value);
            using (var db = new MelvalorDbEntities())
            {
                db.TaskBlackListFiles.Remove(db.TaskBlackListFiles.Find(id));
                db.SaveChanges();
            }
            LoadBlackList();
        }
    }
}
