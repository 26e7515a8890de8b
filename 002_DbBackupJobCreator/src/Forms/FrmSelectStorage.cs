using System;
using System.Linq;
using System.Windows.Forms;
using AutoBackup.Model;
using Db_Backup_Job_Creator.parameter;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Picks one storage account of a type (or none) and saves its Id into the task's column.
    /// </summary>
    public partial class FrmSelectStorage : Form
    {
        public FrmSelectStorage(DefaultParameters.ExternalStorage type, long taskId)
        {
        }
    }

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
