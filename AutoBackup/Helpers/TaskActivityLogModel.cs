/*
 * Records, for one task, whether email and SMS were sent and whether each upload destination was
 * used.
 */
namespace AutoBackup.Helpers
{
    public class TaskActivityLogModel
    {
        /// <summary>
        /// TaskId is int here, while the other task DTOs use long.
        /// </summary>
        public int TaskId { get; set; }
        public bool IsEmailSend { get; set; }
        public bool IsSmsSend { get; set; }
        public bool IsUploadToDropBox { get; set; }
        public bool IsUploadGoogleDrive { get; set; }
        public bool IsUploadToOneDrive { get; set; }
        public bool IsUploadToFtp { get; set; }
        public bool IsUploadToArvan { get; set; }
        public bool IsUploadToMegaUpload { get; set; }
    }
}
