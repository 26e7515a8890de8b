/*
 * Maps DataTable rows onto new objects by matching column names to property names. It also offers
 * two checks: network reachability, which warns the user through a message box, and email address
 * syntax. ConvertDataTable calls GetItem once per row, so the list keeps the table's row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;

namespace AutoBackup.Helpers
{
    public class Convertor
    {
        public static List<T> ConvertDataTable<T>(DataTable dt)
        {
            List<T> data = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                data.Add(GetItem<T>(row));
            }
            return data;
        }
        /// <summary>
        /// Creates T through its parameterless constructor, then sets each property whose name
        /// matches a column exactly, case included; columns without a property and properties
        /// without a column are skipped. A value of another type, such as a long column into an int
        /// property, makes SetValue throw.
        /// </summary>
        public static T GetItem<T>(DataRow dr)
        {
            Type type = typeof(T);
            T item = Activator.CreateInstance<T>();

            foreach (DataColumn column in dr.Table.Columns)
            {
                foreach (PropertyInfo property in type.GetProperties())
                {
                    if (property.Name == column.ColumnName)
                    {
                        if (dr[column.ColumnName] is DBNull)
                        {
                            // A DBNull column leaves the property at its default: null, or 0 and
                            // false for a value type.
                            property.SetValue(item, null, null);
                        }
                        else
                        {
                            property.SetValue(item, dr[column.ColumnName], null);
                        }

                    }
                    else
                    {
                        continue;
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// Shows the no-network message and returns false when no network interface is up;
        /// otherwise returns true.
        /// </summary>
        public static bool IsNetworkAvailableOrWarn()
        {
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                return true;
            }
            MessageBox.Show(
                "عدم دسترسی به شبکه",
                "عدم دسترسی به اینترنت",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return false;
        }

        public static bool IsValidEmailAddress(string email)
        {
            try
            {
                return new MailAddress(email).Address == email;
            }
            catch
            {
                return false;
            }
        }
    }
}
