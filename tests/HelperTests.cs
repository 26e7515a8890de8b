/*
 * Checks two helpers. The first maps DataTable rows to objects, turning DBNull into the property's
 * default. The second converts byte counts to whole megabytes, and its version in each assembly
 * must give the same results.
 */
using System;
using System.Data;
using System.Linq;
using AutoBackup.Helpers;
using Xunit;

namespace Tests
{
    public class HelperTests
    {
        /// <summary>
        /// The property names match the table's column names, which is how the mapping pairs
        /// columns with properties.
        /// </summary>
        public class Row
        {
            public string Name { get; set; }
            public long Size { get; set; }
            public bool Done { get; set; }
        }

        [Fact]
        public void NullColumnsBecomeTheDefaultOfTheirProperty()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Size", typeof(long));
            table.Columns.Add("Done", typeof(bool));
            // Every cell is DBNull, so each property must get its default: null for the string, 0
            // for the long and false for the bool.
            table.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value);
            var row = Assert.Single(Convertor.ConvertDataTable<Row>(table));
            Assert.Equal((null, 0L, false), (row.Name, row.Size, row.Done));
        }

        [Fact]
        public void SizeInMBIsInMegabytes()
        {
            const ulong mb = 1024 * 1024;
            // The expected values show truncation. 300 × 1024 bytes is about 0.29 MB and gives 0;
            // 1536 × 1024 bytes is 1.5 MB and gives 1; 2048 MB stays 2048.
            var sizes = new ulong[] { 2048 * mb, 300 * 1024, 1536 * 1024 };
            Assert.Equal(new[] { 2048, 0, 1 }, sizes.Select(FileSizeFormatter.GetSizeInMB));
            // Both helpers must return the same results for the same inputs.
            Assert.Equal(new[] { 2048, 0, 1 }, sizes.Select(Db_Backup_Job_Creator.Helper.FileSizeFormatter.GetSizeInMB));
        }
    }
}
