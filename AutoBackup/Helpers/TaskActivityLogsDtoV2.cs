/*
 * Describes one task run: ids, task name, overall done flag, fast-execution flag, creation time,
 * error messages, and one status value per delivery channel.
 */
using System;
using System.Collections.Generic;

namespace AutoBackup.Helpers
{
    public class TaskActivityLogsDtoV2
    {
        public long Id { get; set; }
        /// <summary>
        /// CustomerId is a long here, whereas TaskActivityLogDto carries it as a string.
        /// </summary>
        public long CustomerId { get; set; }

        public long TaskId { get; set; }
        public string TaskName { get; set; }

        public bool IsDone { get; set; }

        public bool FastExec { get; set; }

        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Has no initializer, so it is null unless the sender or the code filling it assigns a
        /// list.
        /// </summary>
        public List<string> ErrorMessages { get; set; }

        #region Types

        /// <summary>
        /// Each channel status is a plain long; nothing in this class limits its range.
        /// </summary>
        public long EmailStatus { get; set; }

        public long SmsStatus { get; set; }

        public long ArvanCloudStatus { get; set; }

        public long DropboxStaus { get; set; }
        public long GoogleDriveStatus { get; set; }
        public long OneDriveStatus { get; set; }
        public long MegaUploadStatus { get; set; }
        public long FTPStatus { get; set; }

        #endregion
    }
}
