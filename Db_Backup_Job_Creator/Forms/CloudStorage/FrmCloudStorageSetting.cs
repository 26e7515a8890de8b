/*
 * One dialog edits the connection fields of a storage account kept as a CloudStorageSetting row,
 * for any of six storage types. The constructor records the type and optional row id, relabels the
 * fields for that type, and in edit mode fills the boxes from the row. Saving validates the
 * fields, then either inserts a new row tagged with the type or updates the row it finds. The
 * small subclasses at the end only fix the type, and the Edit variants also require an id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Model;
using Db_Backup_Job_Creator.parameter;
using FarsiMessageBox;
using MessageBox = FarsiMessageBox.MessageBox;

namespace Db_Backup_Job_Creator.Forms.CloudStorage
{
    /// <summary>
    /// Adds (id null) or edits one CloudStorageSetting row of the given storage type.
    /// </summary>
    public partial class FrmCloudStorageSetting : Form
    {
        private readonly DefaultParameters.ExternalStorage _type;
        /// <summary>
        /// Null means a new row is created on save; otherwise this is the Id of the row to load and
        /// update.
        /// </summary>
        private readonly int? _id;

        public FrmCloudStorageSetting(DefaultParameters.ExternalStorage type, int? id = null)
        {
            InitializeComponent();
            _type = type;
            _id = id;
            // Must run after InitializeComponent, since it overwrites the designer's label texts
            // and visibility.
            SetLabels();
            if (_id != null)
            {
                using (var db = new MelvalorDbEntities())
                {
                    // The int id is widened to long for the key lookup.
                    var setting = db.CloudStorageSetting.Find((long)_id.Value);
                    txtName.Text = setting.BucketName;
                    txtDirectory.Text = setting.Directory;
                    txtToken.Text = setting.Token;
                    txtSecretKey.Text = setting.SecretKey;
                }
            }
        }

        /// <summary>
        /// Gives each storage type its title and field names; the secret field shows only for the
        /// accounts that have one.
        /// </summary>
        private void SetLabels()
        {
            // GoogleDrive, OneDrive and DropBox change only the title, so their fields keep the
            // designer's labels; a type with no case keeps the designer title too.
            switch (_type)
            {
                case DefaultParameters.ExternalStorage.GoogleDrive:
                    Text = "تنظیمات گوگل درایو";
                    break;
                case DefaultParameters.ExternalStorage.OneDrive:
                    Text = "تنظیمات وان درایو";
                    break;
                case DefaultParameters.ExternalStorage.DropBox:
                    Text = "تنظیمات دراپ باکس";
                    break;
                case DefaultParameters.ExternalStorage.ArvanCloud:
                    Text = "تنظیمات آروان کلود";
                    lblName.Text = "نام باکت";
                    lblDirectory.Text = "آدرس سرویس";
                    lblToken.Text = "کلید دسترسی";
                    lblSecretKey.Text = "کلید مخفی";
                    break;
                case DefaultParameters.ExternalStorage.Ftp:
                    Text = "تنظیمات FTP";
                    lblDirectory.Text = "آدرس سرور";
                    lblToken.Text = "نام کاربری";
                    lblSecretKey.Text = "کلمه عبور";
                    // Masks the password while it is typed; MegaUpload does the same below.
                    txtSecretKey.UseSystemPasswordChar = true;
                    break;
                case DefaultParameters.ExternalStorage.MegaUpload:
                    Text = "تنظیمات مگا";
                    lblToken.Text = "نام کاربری";
                    lblSecretKey.Text = "کلمه عبور";
                    txtSecretKey.UseSystemPasswordChar = true;
                    break;
            }
            // For DropBox, for example, hasSecret is false, so the secret row is hidden, skipped
            // by validation and saved as null.
            bool hasSecret = _type == DefaultParameters.ExternalStorage.ArvanCloud ||
                             _type == DefaultParameters.ExternalStorage.Ftp ||
                             _type == DefaultParameters.ExternalStorage.MegaUpload;
            lblSecretKey.Visible = hasSecret;
            txtSecretKey.Visible = hasSecret;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The secret counts as required only while it is visible, so the three types without
            // one can save with it empty.
            if (string.IsNullOrEmpty(txtName.Text) || string.IsNullOrEmpty(txtDirectory.Text) ||
                string.IsNullOrEmpty(txtToken.Text) || (txtSecretKey.Visible && string.IsNullOrEmpty(txtSecretKey.Text)))
            {
                MessageBox.Show("خطا", "لطفا تمام فیلد ها را کامل کنید", MessageBox.Buttons.OK);
                return;
            }

            using (var db = new MelvalorDbEntities())
            {
                // Add returns the new entity, so both branches yield an object whose fields are
                // set the same way below. Type is written only on insert, so editing never changes
                // an account's type.
                var setting = _id == null ? db.CloudStorageSetting.Add(new CloudStorageSetting { Type = (long)_type })
                    : db.CloudStorageSetting.Find((long)_id.Value);
                setting.BucketName = txtName.Text;
                setting.Directory = txtDirectory.Text;
                setting.Token = txtToken.Text;
                // A hidden secret is stored as null rather than as whatever text the box holds.
                setting.SecretKey = txtSecretKey.Visible ? txtSecretKey.Text : null;
                db.SaveChanges();
            }
            MessageBox.Show("موفقیت", "اطلاعات با موفقیت ذخیره شد", MessageBox.Buttons.OK, MessageBox.Icons.Information);
            // Setting DialogResult closes a dialog shown modally and lets the caller see that a
            // save happened.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way leaves its result as Cancel.
            Close();
        }
    }

    /// <summary>
    /// Fixed-type entry points: each Frm...Setting opens add mode, and each FrmEdit... passes the
    /// row id for edit mode.
    /// </summary>
    public class FrmArvanCloudSetting : FrmCloudStorageSetting
    {
        public FrmArvanCloudSetting() : base(DefaultParameters.ExternalStorage.ArvanCloud) { }
    }

    public class FrmEditArvanCloudSetting : FrmCloudStorageSetting
    {
        public FrmEditArvanCloudSetting(int id) : base(DefaultParameters.ExternalStorage.ArvanCloud, id) { }
    }

    public class FrmDropboxSetting : FrmCloudStorageSetting
    {
        public FrmDropboxSetting() : base(DefaultParameters.ExternalStorage.DropBox) { }
    }

    public class FrmEditDropboxSetting : FrmCloudStorageSetting
    {
        public FrmEditDropboxSetting(int id) : base(DefaultParameters.ExternalStorage.DropBox, id) { }
    }

    public class FrmGoogleDriveSetting : FrmCloudStorageSetting
    {
        public FrmGoogleDriveSetting() : base(DefaultParameters.ExternalStorage.GoogleDrive) { }
    }

    public class FrmEditGoogleDriveSetting : FrmCloudStorageSetting
    {
        public FrmEditGoogleDriveSetting(int id) : base(DefaultParameters.ExternalStorage.GoogleDrive, id) { }
    }

    public class FrmOneDriveSetting : FrmCloudStorageSetting
    {
        public FrmOneDriveSetting() : base(DefaultParameters.ExternalStorage.OneDrive) { }
    }

    public class FrmEditOneDriveSetting : FrmCloudStorageSetting
    {
        public FrmEditOneDriveSetting(int id) : base(DefaultParameters.ExternalStorage.OneDrive, id) { }
    }

    public class FrmMegaUploadSetting : FrmCloudStorageSetting
    {
        public FrmMegaUploadSetting() : base(DefaultParameters.ExternalStorage.MegaUpload) { }
    }

    public class FrmEditMegaUpload : FrmCloudStorageSetting
    {
        public FrmEditMegaUpload(int id) : base(DefaultParameters.ExternalStorage.MegaUpload, id) { }
    }
}
