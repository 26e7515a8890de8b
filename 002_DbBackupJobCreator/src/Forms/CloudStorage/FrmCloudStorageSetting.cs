using System;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Model;
using Db_Backup_Job_Creator.parameter;

namespace Db_Backup_Job_Creator.Forms.CloudStorage
{
    /// <summary>
    /// Adds (id null) or edits one CloudStorageSetting row of the given storage type.
    /// </summary>
    public partial class FrmCloudStorageSetting : Form
    {
        public FrmCloudStorageSetting(DefaultParameters.ExternalStorage type, int? id = null)
        {
        }
    }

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
