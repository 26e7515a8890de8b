using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AutoBackup;

namespace Db_Backup_Job_Creator
{
    public static class Extensions
    {
        /// <summary>
        /// Gives year/month/day in the Persian calendar; an empty date gives an empty text.
        /// </summary>
        public static string ToJalali(this DateTime? date)
        {
            return date == null ? "" : ConvertToPersian.Convert(date.Value).Split(' ')[0];
        }

        /// <summary>
        /// All controls of type T under the control, at any depth.
        /// </summary>
        public static IEnumerable<T> AllControls<T>(this Control control) where T : Control
        {
            var children = control.Controls.Cast<Control>();
            return children.OfType<T>().Concat(children.SelectMany(c => c.AllControls<T>()));
        }
    }

    public static class ServerName
    {
        public static string serverName;
    }

    public static class Colors
    {
        public static Color BlueAccentLight = Color.FromArgb(41, 128, 185);
        public static Color BlueAccentDark = Color.FromArgb(31, 58, 96);
    }
}
