/*
 * Gives each test a fresh SQLite database by deleting the file and rerunning the SQL script that
 * sits beside the test assembly.
 */
using System.Data.SQLite;
using System.IO;

namespace Tests
{
    static class Db
    {
        /// <summary>Recreates obakdb.db beside the test assembly from obakdb.sql (schema + seed rows).</summary>
        public static void Reset()
        {
            var folder = Path.GetDirectoryName(typeof(Db).Assembly.Location);
            var file = Path.Combine(folder, "obakdb.db");
            // Pooled connections can keep the file open, so the pools are cleared before the
            // delete.
            SQLiteConnection.ClearAllPools();
            // File.Delete does nothing when the file is absent, so the first run needs no special
            // case.
            File.Delete(file);
            // Opening a connection to the missing path creates an empty database file, and the
            // whole script runs as one command so its statements execute in order.
            using (var connection = new SQLiteConnection("data source=" + file))
            using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(folder, "obakdb.sql")), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
