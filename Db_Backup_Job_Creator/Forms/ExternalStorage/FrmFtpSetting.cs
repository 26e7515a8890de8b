using Db_Backup_Job_Creator.Forms.CloudStorage;
using Db_Backup_Job_Creator.parameter;

namespace Db_Backup_Job_Creator.Forms.ExternalStorage
{
    /// <summary>
    /// The FTP account is a CloudStorageSetting row of type Ftp, kept by the same form as the clouds.
    /// </summary>
    public class FrmAddFtp : FrmCloudStorageSetting
    {
        public FrmAddFtp() : base(DefaultParameters.ExternalStorage.Ftp) { }
    }

    public class FrmEditFtp : FrmCloudStorageSetting
    {
        public FrmEditFtp(int id) : base(DefaultParameters.ExternalStorage.Ftp, id) { }
    }
}
