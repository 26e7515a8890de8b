/*
 * Shows the files of one folder as a checked list and hands the checked ones, as full paths, to
 * the first disc recorder found. The folder comes either from the task's destination folder at
 * construction or from a folder picker later. Both routes go through ShowFiles, which keeps the
 * read-only path box and the list in step. Burning then rebuilds each full path from that box.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Helpers;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Lists the backup files of the task's destination folder (or of a folder the user picks)
    /// and writes the checked ones to a disc through the disc recorder.
    /// </summary>
    public class BurnDvd : Form
    {
        private IContainer components = null;
        private Label lblFolder;
        private TextBox txtFolder;
        private Button btnSelectFolder;
        private CheckedListBox clbFiles;
        private Button btnBurn;
        private Button btnExit;

        public BurnDvd() : this(null)
        {
        }

        /// <summary>
        /// A null task opens the form with no folder listed; the parameterless constructor passes
        /// null here.
        /// </summary>
        public BurnDvd(Tasks task)
        {
            InitializeComponent();
            if (task != null)
            {
                ShowFiles(task.DestinationFolder);
            }
        }

        /// <summary>
        /// Clearing first means a newly picked folder replaces the list instead of adding to it. A
        /// missing folder still shows its path but lists nothing. GetFiles without search options
        /// returns only the folder's top-level files, and only their names are kept.
        /// </summary>
        private void ShowFiles(string folder)
        {
            txtFolder.Text = folder;
            clbFiles.Items.Clear();
            if (Directory.Exists(folder))
            {
                clbFiles.Items.AddRange(Directory.GetFiles(folder).Select(Path.GetFileName).ToArray());
            }
        }

        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                ShowFiles(folderDlg.SelectedPath);
            }
        }

        private void btnBurn_Click(object sender, EventArgs e)
        {
            if (clbFiles.CheckedItems.Count == 0)
            {
                FarsiMessageBox.MessageBox.Show("هشدار", "لطفا فایل های مورد نظر را انتخاب نمائید", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Warning);
                return;
            }
            // Only the first recorder reported is used; with none, the burn stops before any files
            // are touched.
            var recorder = DiscRecorder.DiscMaster.Recorders().FirstOrDefault();
            if (recorder == null)
            {
                FarsiMessageBox.MessageBox.Show("خطا", "دستگاه ضبط دیسک یافت نشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                return;
            }
            try
            {
                // Names are joined back onto the path box, so folder Bak and item a.bak give
                // Bak\a.bak; this relies on the box still holding the folder the list was filled
                // from.
                DiscRecorder.DiscMaster.Burn(recorder, clbFiles.CheckedItems.Cast<string>().Select(f => Path.Combine(txtFolder.Text, f)), "Melvalor");
                FarsiMessageBox.MessageBox.Show("موفق", "فایل ها با موفقیت روی دیسک نوشته شد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
            }
            catch (Exception exception)
            {
                // A failure is logged by its message only, and the user sees a generic error.
                Logger.AddLog(exception.Message);
                FarsiMessageBox.MessageBox.Show("خطا", "خطا در نوشتن دیسک", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFolder = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.clbFiles = new System.Windows.Forms.CheckedListBox();
            this.btnBurn = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new System.Drawing.Point(400, 18);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Text = "پوشه پشتیبان";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(50, 15);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.ReadOnly = true;
            this.txtFolder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFolder.Size = new System.Drawing.Size(340, 22);
            this.txtFolder.TabIndex = 0;
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Location = new System.Drawing.Point(12, 14);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(32, 24);
            this.btnSelectFolder.TabIndex = 1;
            this.btnSelectFolder.Text = "...";
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // clbFiles
            // 
            this.clbFiles.CheckOnClick = true;
            this.clbFiles.Location = new System.Drawing.Point(12, 50);
            this.clbFiles.Name = "clbFiles";
            this.clbFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.clbFiles.Size = new System.Drawing.Size(466, 220);
            this.clbFiles.TabIndex = 2;
            // 
            // btnBurn
            // 
            this.btnBurn.Location = new System.Drawing.Point(120, 285);
            this.btnBurn.Name = "btnBurn";
            this.btnBurn.Size = new System.Drawing.Size(100, 30);
            this.btnBurn.TabIndex = 3;
            this.btnBurn.Text = "رایت";
            this.btnBurn.Click += new System.EventHandler(this.btnBurn_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(12, 285);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // BurnDvd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 325);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.clbFiles);
            this.Controls.Add(this.btnBurn);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BurnDvd";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "رایت دیسک";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
