/*
 * Lets the user enter SQL Server login details, list the server's databases and store the choice
 * on one task record. The constructor keeps the task id. Load reads that task and, when all four
 * stored fields are filled, prefills the boxes and calls CreateConnection, which fills Combobox_db
 * from sysdatabases. button1 runs the same connect on demand, and btnReturn writes the boxes back
 * to the task and to the static TaskScheduler fields before closing. ServerName.serverName and the
 * TaskScheduler fields are static state read outside this form.
 */
using AutoBackup.Model;
using AutoBackup.Helpers;
using FarsiMessageBox;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Db_Backup_Job_Creator
{
    public partial class DatabaseSetting : Form
    {
        private SqlConnection cnn;

        private SqlCommand cmd;

        private SqlDataReader dr;

        private GroupBox groupBox2;

        private Button btnReturn;

        private TextBox tb_password;

        private Label lbl_Pass;

        private TextBox tb_id;

        private Label lbl_server;

        private TextBox tb_server;

        private Label lbl_user;

        private ComboBox Combobox_db;

        private Label lbl;

        private Button button1;

        private Button btnTestConnection;
        private long taskId = 0;

        /// <summary>
        /// Load and btnReturn_Click both query this one context, which lives as long as the form.
        /// </summary>
        private MelvalorDbEntities db = new MelvalorDbEntities();
        public DatabaseSetting(long taskId)
        {
            InitializeComponent();
            // Load queries by this id and runs later, when the form is shown, so the id is set in
            // time.
            this.taskId = taskId;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Stored before connecting, so it holds the typed server even when the connect fails.
            ServerName.serverName = tb_server.Text;
            CreateConnection();
        }

        /// <summary>
        /// The connection string uses SQL authentication from the three boxes and names no initial
        /// catalog, so the login's default database is used.
        /// </summary>
        public void CreateConnection(bool fromLoad = true)
        {
            string userId = tb_id.Text;
            string password = tb_password.Text;
            string dataSource = tb_server.Text;
            string connectionString = new SqlConnectionStringBuilder
            {
                DataSource = dataSource,
                UserID = userId,
                Password = password
            }.ConnectionString;
            // Both variables refer to one connection; the finally disposes it through the local,
            // so cnn is left disposed after each call.
            SqlConnection sqlConnection = cnn = new SqlConnection(connectionString);
            try
            {
                cnn.Open();
                // Cleared only after Open succeeds, so a failed connect keeps the previous list.
                Combobox_db.Items.Clear();
                cmd = new SqlCommand("select * from sysdatabases order by name", cnn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Column 0 of sysdatabases is the database name; rows arrive sorted by name.
                    Combobox_db.Items.Add(dr[0]);
                }
                dr.Close();
                cnn.Close();

                FarsiMessageBox.MessageBox.Show("ارتباط", "ارتباط با پایگاه داده برقرار شد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
            }
            catch (Exception ex)
            {
                // When InnerException is null, ?. yields null and nothing follows the space.
                Logger.AddLog(ex.Message + " " + ex.InnerException?.Message);

                FarsiMessageBox.MessageBox.Show("خطا", "ارتباط با پایگاه داده برقرار نشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
                // The finally block still runs after this return and disposes the connection.
                return;
            }
            finally
            {
                if (sqlConnection != null)
                {
                    sqlConnection.Dispose();
                }
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Saving is skipped only when the combo text equals this literal; an empty text still
            // passes and is saved.
            if (Combobox_db.Text != "پایگاه داده")
            {
                // If no task has taskId, nothing is written to the database, but the TaskScheduler
                // fields below are still set.
                var task = db.Tasks.FirstOrDefault(t => t.Id == taskId);
                if (task != null)
                {
                    task.InstanceName = tb_server.Text;
                    task.DatabaseName = Combobox_db.Text;
                    task.Username = tb_id.Text;
                    task.Password = tb_password.Text;
                    // ServerName.serverName is the server of the last connect, by button1_Click or
                    // by Load for a stored task.
                    task.ServerName2 = ServerName.serverName;
                    db.SaveChanges();
                }

                TaskScheduler.databaseName = Combobox_db.Text;
                TaskScheduler.instanceName = tb_server.Text;
                TaskScheduler.UserName = tb_id.Text;
            }
            Close();
        }

        private void DatabaseSetting_Load(object sender, EventArgs e)
        {
            this.Icon = Db_Backup_Job_Creator.Properties.Resources.melvalor_icon;
            // The test button is hidden on every load, so its handler cannot be reached from the
            // form.
            btnTestConnection.Visible = false;

            var task = db.Tasks.FirstOrDefault(t => t.Id == taskId);
            // The form is prefilled and connects only when the task exists and all four stored
            // fields are non-empty; otherwise the fields keep their designer defaults.
            if (task != null && !string.IsNullOrEmpty(task.DatabaseName) && !string.IsNullOrEmpty(task.InstanceName) && !string.IsNullOrEmpty(task.Username) && !string.IsNullOrEmpty(task.Password))
            {
                tb_server.Text = task.InstanceName;
                tb_id.Text = task.Username;
                tb_password.Text = task.Password;
                // Runs before the stored name is put in the combo, so the list refill comes first;
                // a failed connect shows an error, yet the lines below still run.
                CreateConnection();
                ServerName.serverName = task.InstanceName;
                Combobox_db.Text = task.DatabaseName;
                TaskScheduler.databaseName = task.DatabaseName;
                TaskScheduler.instanceName = task.InstanceName;
                TaskScheduler.UserName = task.Username;
            }
        }
        /// <summary>
        /// Opens and closes a throwaway connection; any exception, a timeout included, is logged
        /// and reported as false.
        /// </summary>
        private static bool IsServerConnected(string connectionString)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                try
                {
                    connection.Open();
                    connection.Close();
                    return true;
                }
                catch (Exception e)
                {
                    Logger.AddLog(e.Message + " " + e.InnerException?.Message);
                    return false;
                }
            }
        }

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            // Determine the connection information:
            string userId = tb_id.Text;
            string password = tb_password.Text;
            string dataSource = tb_server.Text;

            // ConnectTimeout = 2 makes an unreachable server fail after about two seconds instead
            // of the default fifteen.
            string connectionString = new SqlConnectionStringBuilder
            {
                DataSource = dataSource,
                UserID = userId,
                Password = password,
                ConnectTimeout = 2
            }.ConnectionString;



            // Test the connection and display an alert accordingly.
            if (IsServerConnected(connectionString))
            {
                FarsiMessageBox.MessageBox.Show("موفق", "ارتباط با پایگاه داده برقرار می باشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Information);
            }
            else
            {
                FarsiMessageBox.MessageBox.Show("خطا", "ارتباط با پایگاه داده برقرار نشد", FarsiMessageBox.MessageBox.Buttons.OK, FarsiMessageBox.MessageBox.Icons.Error);
            }

        }
    }
}
