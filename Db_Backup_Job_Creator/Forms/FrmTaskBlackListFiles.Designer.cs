namespace Db_Backup_Job_Creator.Forms
{
    partial class FrmTaskBlackListFiles
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFileFormat = new System.Windows.Forms.Label();
            this.txtFileFormat = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvBlackList = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlackList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFileFormat
            // 
            this.lblFileFormat.AutoSize = true;
            this.lblFileFormat.Location = new System.Drawing.Point(290, 19);
            this.lblFileFormat.Name = "lblFileFormat";
            this.lblFileFormat.Size = new System.Drawing.Size(62, 14);
            this.lblFileFormat.TabIndex = 0;
            this.lblFileFormat.Text = "پسوند فایل";
            // 
            // txtFileFormat
            // 
            this.txtFileFormat.Location = new System.Drawing.Point(110, 16);
            this.txtFileFormat.Name = "txtFileFormat";
            this.txtFileFormat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFileFormat.Size = new System.Drawing.Size(170, 22);
            this.txtFileFormat.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 30);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvBlackList
            // 
            this.dgvBlackList.AllowUserToAddRows = false;
            this.dgvBlackList.AllowUserToDeleteRows = false;
            this.dgvBlackList.AutoGenerateColumns = false;
            this.dgvBlackList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBlackList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBlackList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colFileFormat});
            this.dgvBlackList.Location = new System.Drawing.Point(12, 52);
            this.dgvBlackList.MultiSelect = false;
            this.dgvBlackList.Name = "dgvBlackList";
            this.dgvBlackList.ReadOnly = true;
            this.dgvBlackList.RowHeadersVisible = false;
            this.dgvBlackList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBlackList.Size = new System.Drawing.Size(340, 200);
            this.dgvBlackList.TabIndex = 3;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colFileFormat
            // 
            this.colFileFormat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFileFormat.DataPropertyName = "FileFormat";
            this.colFileFormat.HeaderText = "پسوند فایل";
            this.colFileFormat.Name = "colFileFormat";
            this.colFileFormat.ReadOnly = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 262);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 30);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmTaskBlackListFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 304);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvBlackList);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtFileFormat);
            this.Controls.Add(this.lblFileFormat);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTaskBlackListFiles";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فایل های مستثنی از پشتیبان";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlackList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFileFormat;
        private System.Windows.Forms.TextBox txtFileFormat;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvBlackList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileFormat;
        private System.Windows.Forms.Button btnDelete;
    }
}
