/*
 * Links one task to at most one storage account of a given type by writing that account's Id into
 * the matching column of the task row. On load it lists the type's accounts behind a "none" entry
 * with Id 0 and preselects the task's current link. On save, Id 0 becomes null, which clears the
 * link. GetStorageId and the switch in btnSave_Click map each type to the same column and must be
 * kept in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Model;
using Db_Backup_Job_Creator.parameter;
using FarsiMessageBox;
using MessageBox = FarsiMessageBox.MessageBox;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Picks one storage account of a type (or none) and saves its Id into the task's column.
    /// </summary>
    public partial class FrmSelectStorage : Form
    {
        private readonly DefaultParameters.ExternalStorage _type;
        /// <summary>
        /// Id of the Tasks row that is read on load and updated on save.
        /// </summary>
        private readonly long _taskId;

        public FrmSelectStorage(DefaultParameters.ExternalStorage type, long taskId)
        {
            InitializeComponent();
            _type = type;
            _taskId = taskId;
        }

        /// <summary>
        /// Lists the accounts of this type after a "none" entry (Id 0) and selects the task's own.
        /// </summary>
        private void FrmSelectStorage_Load(object sender, EventArgs e)
        {
            using (var db = new MelvalorDbEntities())
            {
                var items = db.CloudStorageSetting.Where(s => s.Type == (long)_type)
                    .Select(s => new { s.Id, s.BucketName }).ToList();
                // The literal 0L keeps the inserted item the same anonymous type as the query
                // results, whose Id is long, so it can share the list.
                items.Insert(0, new { Id = 0L, BucketName = "هیچکدام" });
                cmbStorage.DataSource = items;
                // ValueMember must be set before SelectedValue is assigned, or the selection
                // cannot be matched by Id.
                cmbStorage.ValueMember = "Id";
                cmbStorage.DisplayMember = "BucketName";
                // A task with no link for this type gives null, which maps to the "none" entry.
                cmbStorage.SelectedValue = GetStorageId(db.Tasks.Find(_taskId)) ?? 0L;
            }
        }

        private long? GetStorageId(Tasks task)
        {
            switch (_type)
            {
                case DefaultParameters.ExternalStorage.GoogleDrive: return task.GoogleDriveId;
                case DefaultParameters.ExternalStorage.OneDrive: return task.OneDriveId;
                case DefaultParameters.ExternalStorage.ArvanCloud: return task.ArvanId;
                case DefaultParameters.ExternalStorage.DropBox: return task.DropboxId;
                case DefaultParameters.ExternalStorage.Ftp: return task.FtpId;
                // Any type not named above, including MegaUpload, reads MegaUploadId.
                default: return task.MegaUploadId;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var selected = (long)cmbStorage.SelectedValue;
            // Choosing "none" saves null, while choosing the account with Id 5 saves 5.
            long? storageId = selected == 0 ? (long?)null : selected;
            using (var db = new MelvalorDbEntities())
            {
                var task = db.Tasks.Find(_taskId);
                switch (_type)
                {
                    case DefaultParameters.ExternalStorage.GoogleDrive: task.GoogleDriveId = storageId; break;
                    case DefaultParameters.ExternalStorage.OneDrive: task.OneDriveId = storageId; break;
                    case DefaultParameters.ExternalStorage.ArvanCloud: task.ArvanId = storageId; break;
                    case DefaultParameters.ExternalStorage.DropBox: task.DropboxId = storageId; break;
                    case DefaultParameters.ExternalStorage.Ftp: task.FtpId = storageId; break;
                    // Unlike GetStorageId, a type with no case here changes no column, but
                    // SaveChanges still runs.
                    case DefaultParameters.ExternalStorage.MegaUpload: task.MegaUploadId = storageId; break;
                }
                db.SaveChanges();
            }
            MessageBox.Show("موفقیت", "اطلاعات با موفقیت ذخیره شد", MessageBox.Buttons.OK, MessageBox.Icons.Information);
            // Closes the modal dialog with OK once the task row is saved.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// Fixed-type shortcuts that only choose which column this dialog reads and writes.
    /// </summary>
    public class FrmSelectGoogleDrive : FrmSelectStorage
    {
        public FrmSelectGoogleDrive(long taskId) : base(DefaultParameters.ExternalStorage.GoogleDrive, taskId) { }
    }

    public class FrmSelectOneDrive : FrmSelectStorage
    {
        public FrmSelectOneDrive(long taskId) : base(DefaultParameters.ExternalStorage.OneDrive, taskId) { }
    }

    public class FrmSelectFtp : FrmSelectStorage
    {
        public FrmSelectFtp(long taskId) : base(DefaultParameters.ExternalStorage.Ftp, taskId) { }
    }

    public class FrmSelectDropbox : FrmSelectStorage
    {
        public FrmSelectDropbox(long taskId) : base(DefaultParameters.ExternalStorage.DropBox, taskId) { }
    }

    public class FrmSelectArvanTask : FrmSelectStorage
    {
        public FrmSelectArvanTask(long taskId) : base(DefaultParameters.ExternalStorage.ArvanCloud, taskId) { }
    }

    public class FrmSelectMegaUploadTask : FrmSelectStorage
    {
        public FrmSelectMegaUploadTask(long taskId) : base(DefaultParameters.ExternalStorage.MegaUpload, taskId) { }
    }
}
