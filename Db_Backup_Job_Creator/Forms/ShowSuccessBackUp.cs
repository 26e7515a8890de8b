/*
 * Shows a caller-supplied list of SuccessBackUp records in a read-only grid and runs no query of
 * its own. AutoGenerateColumns is off, so each column's DataPropertyName must match a
 * SuccessBackUp property, including the backup_start_date and backup_finish_date spellings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Db_Backup_Job_Creator.Dtos;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>The SQL Server backup history of a task's database, as the caller gives it.</summary>
    public class ShowSuccessBackUp : Form
    {
        private IContainer components = null;
        private DataGridView dgvSuccessBackUp;
        private DataGridViewTextBoxColumn colDatabaseName;
        private DataGridViewTextBoxColumn colStartTime;
        private DataGridViewTextBoxColumn colBackupStartDate;
        private DataGridViewTextBoxColumn colBackupFinishDate;
        private DataGridViewTextBoxColumn colStatus;

        public ShowSuccessBackUp(List<SuccessBackUp> successBackUps)
        {
            InitializeComponent();
            // Binding runs after InitializeComponent has created the grid.
            dgvSuccessBackUp.DataSource = successBackUps;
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
            this.dgvSuccessBackUp = new System.Windows.Forms.DataGridView();
            this.colDatabaseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBackupStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBackupFinishDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuccessBackUp)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSuccessBackUp
            // 
            this.dgvSuccessBackUp.AllowUserToAddRows = false;
            this.dgvSuccessBackUp.AllowUserToDeleteRows = false;
            this.dgvSuccessBackUp.AutoGenerateColumns = false;
            this.dgvSuccessBackUp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSuccessBackUp.BackgroundColor = System.Drawing.Color.White;
            this.dgvSuccessBackUp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDatabaseName,
            this.colStartTime,
            this.colBackupStartDate,
            this.colBackupFinishDate,
            this.colStatus});
            this.dgvSuccessBackUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSuccessBackUp.Name = "dgvSuccessBackUp";
            this.dgvSuccessBackUp.ReadOnly = true;
            this.dgvSuccessBackUp.RowHeadersVisible = false;
            this.dgvSuccessBackUp.TabIndex = 0;
            // 
            // colDatabaseName
            // 
            this.colDatabaseName.DataPropertyName = "DatabaseName";
            this.colDatabaseName.HeaderText = "پایگاه داده";
            this.colDatabaseName.Name = "colDatabaseName";
            // 
            // colStartTime
            // 
            this.colStartTime.DataPropertyName = "StartTime";
            this.colStartTime.HeaderText = "زمان اجرا";
            this.colStartTime.Name = "colStartTime";
            // 
            // colBackupStartDate
            // 
            this.colBackupStartDate.DataPropertyName = "backup_start_date";
            this.colBackupStartDate.HeaderText = "شروع پشتیبان گیری";
            this.colBackupStartDate.Name = "colBackupStartDate";
            // 
            // colBackupFinishDate
            // 
            this.colBackupFinishDate.DataPropertyName = "backup_finish_date";
            this.colBackupFinishDate.HeaderText = "پایان پشتیبان گیری";
            this.colBackupFinishDate.Name = "colBackupFinishDate";
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "وضعیت";
            this.colStatus.Name = "colStatus";
            // 
            // ShowSuccessBackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dgvSuccessBackUp);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ShowSuccessBackUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش پشتیبان های پایگاه داده";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuccessBackUp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
