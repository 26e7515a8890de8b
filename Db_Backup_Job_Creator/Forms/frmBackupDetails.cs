/*
 * When the form is built, fills a two-column title/value grid with one row per setting of the
 * given BackUp record, in fixed order. Nothing is written back.
 */
using System.Windows.Forms;
using AutoBackup.Model;

namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Shows one backup job's stored settings, read-only.
    /// </summary>
    public partial class frmBackupDetails : Form
    {
        public frmBackupDetails(BackUp record)
        {
            InitializeComponent();
            // IsDatabase is nullable, and only true shows as database, so both null and false show
            // as file.
            dgvDetails.Rows.Add("نوع", record.IsDatabase == true ? "دیتابیس" : "فایل");
            dgvDetails.Rows.Add("نام پشتیبان", record.BackName);
            dgvDetails.Rows.Add("مسیر مبدا", record.SourceFolder);
            dgvDetails.Rows.Add("زمان", record.BackUpTime);
            dgvDetails.Rows.Add("نوع پشتیبان", record.BackUpType);
            dgvDetails.Rows.Add("تکرار", record.JobType);
            // WeekDays comes from the related Tasks row, which must be reachable when the form is
            // built, or this line throws.
            dgvDetails.Rows.Add("روزهای هفته", record.Tasks.WeekDays);
            dgvDetails.Rows.Add("حداکثر تعداد فایل", record.LimitCount);
            dgvDetails.Rows.Add("حداقل حجم", record.MinVolume);
            dgvDetails.Rows.Add("انتقال همه فایل ها", YesNo(record.IsTransferAll));
            dgvDetails.Rows.Add("فایل های امروز", YesNo(record.IsTodayFile));
            dgvDetails.Rows.Add("فایل های دیروز", YesNo(record.IsYesterdayFile));
            dgvDetails.Rows.Add("فایل های تغییر یافته", YesNo(record.IsDifferentialFile));
            dgvDetails.Rows.Add("انتقال (کات)", YesNo(record.IsCut));
            dgvDetails.Rows.Add("پیوست به ایمیل", YesNo(record.AttachEmail));
        }

        /// <summary>
        /// Both null and false read as no.
        /// </summary>
        private static string YesNo(bool? value)
        {
            return value == true ? "بله" : "خیر";
        }
    }
}
