using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Helpers;

namespace Db_Backup_Job_Creator.Forms
{
    public class FrmLicenseInfo : Form
    {
        private readonly AutoBackup.Model.MelvalorDbEntities _db;
        private DataGridView dgvLicense;
        private DataGridViewTextBoxColumn licenseKey;
        private DataGridViewTextBoxColumn licenseType;
        private DataGridViewTextBoxColumn mobile;
        private DataGridViewTextBoxColumn owner;
        private DataGridViewTextBoxColumn ActivationDate;
        private DataGridViewTextBoxColumn ExpirationDate;
        private DataGridViewTextBoxColumn RemainingDays;
        private IContainer components = null;

        public FrmLicenseInfo()
        {
            InitializeComponent();
            _db = new AutoBackup.Model.MelvalorDbEntities();
        }

        private async void FrmLicenseInfo_Load(object sender, System.EventArgs e)
        {
            dgvLicense.AllowUserToOrderColumns = true;

            var licenses = new List<AutoBackup.Model.CustomerLicenses>();
            try
            {
                licenses = await LicenseManagerService.GetCustomerLicenses();
                dgvLicense.DataSource = licenses;
            }
            catch (Exception exception)
            {
                Logger.AddLog($"{exception.Message} {exception.InnerException?.Message}");
            }

            if (licenses.Any())
            {
                _db.CustomerLicenses.RemoveRange(_db.CustomerLicenses);
                _db.CustomerLicenses.AddRange(licenses);
                _db.SaveChanges();
            }

            dgvLicense.DataSource = _db.CustomerLicenses
                .AsEnumerable()
                .Select(s =>
                {
                    var licenseKey = s.LicenseKey;
                    var mobile = s.Mobile;
                    var owner = s.Owner;
                    var activationDate = Extensions.ToJalali(s.ActivationDate);
                    var expirationDate = s.Unlimited == true ? "-" : Extensions.ToJalali(s.ExpirationDate);
                    var title = s.Title;
                    var remainingDays = s.Unlimited == true
                        ? "-"
                         : ((int)(Convert.ToDouble(s.TotalDays) - (DateTime.Now - (s.ActivationDate ?? DateTime.Now)).TotalDays) >= 0
                          ? (int)(Convert.ToDouble(s.TotalDays) - (DateTime.Now - (s.ActivationDate ?? DateTime.Now)).TotalDays)
                          : 0).ToString();

                    return new
                    {
                        licenseKey,
                        mobile,
                        owner,
                        activationDate,
                        expirationDate,
                        title,
                        remainingDays
                    };
                })
                .ToList();

            
            var backupSetting =
                _db.AppSetting.FirstOrDefault();

            dgvLicense.Columns["LicenseKey"].DisplayIndex = 0;
            dgvLicense.Columns["licenseType"].DisplayIndex = 1;
            dgvLicense.Columns["Mobile"].DisplayIndex = 2;
            dgvLicense.Columns["Owner"].DisplayIndex = 3;
            dgvLicense.Columns["ActivationDate"].DisplayIndex = 4;
            dgvLicense.Columns["ExpirationDate"].DisplayIndex = 5;
            dgvLicense.Columns["RemainingDays"].DisplayIndex = 6;

            foreach (DataGridViewRow dataGridViewRow in dgvLicense.Rows)
            {
                if (dataGridViewRow.Cells[0].Value.ToString() == backupSetting.Serial)
                {
                    dataGridViewRow.DefaultCellStyle.BackColor = Color.Turquoise;
                }

                if (dataGridViewRow.Cells[6].Value.ToString() == "0")
                {
                    dataGridViewRow.DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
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
            var resources = new ComponentResourceManager(typeof(FrmLicenseInfo));
            this.dgvLicense = new DataGridView();
            this.licenseKey = new DataGridViewTextBoxColumn();
            this.licenseType = new DataGridViewTextBoxColumn();
            this.mobile = new DataGridViewTextBoxColumn();
            this.owner = new DataGridViewTextBoxColumn();
            this.ActivationDate = new DataGridViewTextBoxColumn();
            this.ExpirationDate = new DataGridViewTextBoxColumn();
            this.RemainingDays = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvLicense)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLicense
            // 
            this.dgvLicense.AllowUserToAddRows = false;
            this.dgvLicense.AllowUserToDeleteRows = false;
            this.dgvLicense.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLicense.Columns.AddRange(new DataGridViewColumn[] {
            this.licenseKey,
            this.licenseType,
            this.mobile,
            this.owner,
            this.ActivationDate,
            this.ExpirationDate,
            this.RemainingDays});
            this.dgvLicense.Location = new Point(0, 3);
            this.dgvLicense.Name = "dgvLicense";
            this.dgvLicense.ReadOnly = true;
            this.dgvLicense.Size = new Size(1003, 382);
            this.dgvLicense.TabIndex = 0;
            // 
            // licenseKey
            // 
            this.licenseKey.DataPropertyName = "LicenseKey";
            this.licenseKey.HeaderText = "کد لایسنس";
            this.licenseKey.Name = "licenseKey";
            this.licenseKey.ReadOnly = true;
            this.licenseKey.Width = 137;
            // 
            // licenseType
            // 
            this.licenseType.DataPropertyName = "Title";
            this.licenseType.HeaderText = "نوع لایسنس";
            this.licenseType.Name = "licenseType";
            this.licenseType.ReadOnly = true;
            this.licenseType.Width = 137;
            // 
            // mobile
            // 
            this.mobile.DataPropertyName = "Mobile";
            this.mobile.HeaderText = "موبایل";
            this.mobile.Name = "mobile";
            this.mobile.ReadOnly = true;
            this.mobile.Width = 137;
            // 
            // owner
            // 
            this.owner.DataPropertyName = "Owner";
            this.owner.HeaderText = "به نام";
            this.owner.Name = "owner";
            this.owner.ReadOnly = true;
            this.owner.Width = 138;
            // 
            // ActivationDate
            // 
            this.ActivationDate.DataPropertyName = "ActivationDate";
            this.ActivationDate.HeaderText = "تاریخ فعال سازی";
            this.ActivationDate.Name = "ActivationDate";
            this.ActivationDate.ReadOnly = true;
            this.ActivationDate.Width = 137;
            // 
            // ExpirationDate
            // 
            this.ExpirationDate.DataPropertyName = "ExpirationDate";
            this.ExpirationDate.HeaderText = "تاریخ اتمام";
            this.ExpirationDate.Name = "ExpirationDate";
            this.ExpirationDate.ReadOnly = true;
            this.ExpirationDate.Width = 137;
            // 
            // RemainingDays
            // 
            this.RemainingDays.DataPropertyName = "RemainingDays";
            this.RemainingDays.HeaderText = "روز باقی مانده";
            this.RemainingDays.Name = "RemainingDays";
            this.RemainingDays.ReadOnly = true;
            this.RemainingDays.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RemainingDays.Width = 137;
            // 
            // FrmLicenseInfo
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1005, 397);
            this.Controls.Add(this.dgvLicense);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmLicenseInfo";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اطلاعات لایسنس";
            this.Load += new System.EventHandler(this.FrmLicenseInfo_Load);
            ((ISupportInitialize)(this.dgvLicense)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
