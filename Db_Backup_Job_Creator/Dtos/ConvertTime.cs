using System;
using AutoBackup;

namespace Db_Backup_Job_Creator.Dtos
{
    public static class ConvertTime
    {
        /// <summary>
        /// Gives the date and time in the Persian calendar, as ConvertToPersian writes it; no time
        /// (a mobile added by the editor has none) gives an empty text.
        /// </summary>
        public static string ToShamsi(string dateTime)
        {
            return string.IsNullOrEmpty(dateTime) ? "" : ConvertToPersian.Convert(Convert.ToDateTime(dateTime));
        }

        /// <summary>
        /// Gives only the year/month/day part of ToShamsi.
        /// </summary>
        public static string ToShamsiDate(string dateTime)
        {
            return ToShamsi(dateTime).Split(' ')[0];
        }
    }
}
