/*
 * Groups what one backup move needs: the task, its backup definition, one CloudStorageSetting per
 * destination kind, and per-run state. LicenseResult, ActivityLogModel and ShouldNotBeDeletedFiles
 * start as new instances, so they are not null unless a caller sets them to null.
 */
using AutoBackup.Helpers;
using ParsizLicense;
using System.Collections.Generic;

namespace AutoBackup.Model
{
    public class MoveBackupModel
    {
        public Tasks Task { get; set; }
        public BackUp BackUp { get; set; }
        public CloudStorageSetting ArvanModel { get; set; }
        public CloudStorageSetting MegaUploadModel { get; set; }
        public CloudStorageSetting GoogleModel { get; set; }
        public CloudStorageSetting DropboxModel { get; set; }
        public CloudStorageSetting OneDriveModel { get; set; }
        public CloudStorageSetting FtpModel { get; set; }

        public LicenseResult LicenseResult { get; set; } = new LicenseResult();
        public TaskActivityLogModel ActivityLogModel { get; set; } = new TaskActivityLogModel();
        public List<System.IO.FileInfo> ShouldNotBeDeletedFiles { get; set; } = new List<System.IO.FileInfo>();
    }
}
