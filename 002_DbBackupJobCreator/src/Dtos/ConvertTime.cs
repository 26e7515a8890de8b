using System;
using AutoBackup;

namespace Db_Backup_Job_Creator.Dtos
{
    public static class ConvertTime
    {
        /// <summary>
        /// Gives the date and time in the Persian calendar, as ConvertToPersian writes it.
        /// </summary>
        public static string ToShamsi(string dateTime)
        {
            return ConvertToPersian.Convert(Convert.ToDateTime(dateTime));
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
