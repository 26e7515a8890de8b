/*
 * Builds the window for creating or editing a scheduled backup task. The constructor sets time
 * formats, defaults and a placeholder; Load then reads the task in createBackUpDTO through the
 * entity context db and fills the schedule, source and transfer controls and the SMS and email
 * recipient grids. FillControlForEdit fills the task-level fields first, then
 * FillOriginControlForEdit fills the backup-level fields from the task's first BackUp row.
 * Right-clicking a grid row opens a one-item menu whose handler deletes that recipient through db
 * and rebinds the grid, with clickedRowIndex carrying the row between the two handlers.
 */
#region Using Directives

using Db_Backup_Job_Creator.Dtos;
using AutoBackup.Model;
using Db_Backup_Job_Creator.Properties;
using Db_Backup_Job_Creator.parameter;
using AutoBackup.Helpers;
using FarsiMessageBox;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace Db_Backup_Job_Creator
{
    public partial class frmMainLayout : Form
    {
        /// <summary>
        /// Culture name read by the constructor; "fa-IR" switches both time pickers to the reversed
        /// "ss:mm:HH" display order.
        /// </summary>
        public static string OS_FORMAT;
        /// <summary>
        /// Shared across all instances because it is static; holds the first Setting row, or null
        /// when the table is empty, and each new form reloads it.
        /// </summary>
        private static Setting _userSetting;
        /// <summary>
        /// One context lives as long as the form; every lookup, delete and SaveChanges in this file
        /// goes through it.
        /// </summary>
        private MelvalorDbEntities db = new MelvalorDbEntities();
        private string connectionString = null;

        private System.Data.SqlClient.SqlConnection cnn;
        private System.Data.SqlClient.SqlCommand cmd;

        private ToolTip toolTip1;

        private CreateBackUpDTO createBackUpDTO = null;
        private TaskScheduler _taskScheduler = null;

        private string globalBackupName;
        /// <summary>
        /// Row under the last right-click in either recipient grid, or -1 when the click hit no
        /// row; the menu handlers read it to pick the row to delete.
        /// </summary>
        private int clickedRowIndex = -1;

        private System.ComponentModel.IContainer components = null;

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox gpbFrequency;
        private Label lblNameStar;
        private Button btnExit;
        private Label lblTime;
        private Button btn_jobs;
        private Label lblAccurency;
        private TextBox tb_backupname;
        private ComboBox cmbFrequencyOccurs;
        private Label lbl_name;
        private Button btnSelectDatabase;
        private DataGridView dgvSmsList;
        private Button btnSave;
        private Label label11;
        private TextBox txtMobile;
        private GroupBox groupBox1;
        private TabPage tabPage3;
        private GroupBox groupBox2;
        private Label label15;
        private Label label16;
        private TextBox txtTaskName;
        private ComboBox cmbEditFrequency;
        private DateTimePicker dtpTime;
        private Label label17;
        private Button btnExitEdit;
        private TabPage tabPage4;
        private GroupBox groupBox4;
        private Label label18;
        private TextBox txtEmail;
        private DataGridView dgvEmailList;
        private Button button5;
        private Button btnEditTask;
        private Label label12;
        private Label label22;
        private Label label23;
        private Button btnFinal;
        private TextBox txtLimitCount;
        private Label lblMaxFile;
        private TextBox txtMinValume;
        private Label lblMinVolume;
        private RadioButton rbFile;
        private RadioButton rbDatabase;
        private Label label7;
        private TextBox txtRemoteSourceAddress;
        private Label label6;
        private Label lblMaxFileToolTip;
        private Label lblMinVolumeToolTip;
        private RadioButton rbTransferLastFile;
        private RadioButton rbTransferAllFile;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn MobileNumber;
        private Label lblMaxMobileToolTip;
        private Label lblEmailMaxToolTip;
        private Label label3;
        private ComboBox cmbBackUpType;
        private TabPage tabPage5;
        private RadioButton rdoCopy;
        private RadioButton rdoCut;
        private Button button2;
        private ComboBox cmbRepeat;
        private Label label24;
        private DataGridView dgvBackUpList;
        private GroupBox groupBox6;
        private ComboBox cmbTaskGroups;
        private Label lblLimited;
        private DateTimePicker dtpBackUptime;
        private Label label20;
        private Label label1;
        private TextBox txtRemoteDestinationAddress;
        private TextBox txtFilePass;
        private Label lblRemoteDestinationAddress;
        private GroupBox groupBox7;
        private GroupBox groupBox5;
        private GroupBox gbpTransferType;
        private GroupBox gbpFrequency;
        private CheckBox chkFrequencyRecursFri;
        private CheckBox chkFrequencyRecursTue;
        private CheckBox chkFrequencyRecursSat;
        private CheckBox chkFrequencyRecursWed;
        private CheckBox chkFrequencyRecursSun;
        private CheckBox chkFrequencyRecursThu;
        private CheckBox chkFrequencyRecursMon;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn BackUpType;
        private DataGridViewTextBoxColumn Backup;
        private DataGridViewTextBoxColumn BackUpTime;
        private GroupBox groupBox3;
        private PictureBox btnGoogleDriveSetting;
        private GroupBox groupBox8;
        private PictureBox btnOneDriveSetting;
        private TabPage tabPage6;
        private GroupBox groupBox9;
        private PictureBox btnFtpSetting;
        private PictureBox pictureBox1;
        private GroupBox groupBox10;
        private PictureBox btnArvanSetting;
        private Label lblArvanStatus;
        private Label label10;
        private Label lblOneDriveStatus;
        private Label label25;
        private Label lblGoogleDriveStatus;
        private Label label26;
        private Label lblDropboxStatus;
        private Label label27;
        private PictureBox pbDestTest;
        private PictureBox pbStartTest;
        private Label lblFtpStatus;
        private Label label29;
        private DataGridViewTextBoxColumn tt;
        private DataGridViewTextBoxColumn EmailAddress;
        private PictureBox pbcheckdest;
        private PictureBox pbSourceTest;
        private Label label2;
        private Label label4;
        private RadioButton rbTransferYseterdayFile;
        private RadioButton rbTransferAllFileDif;
        private CheckBox ChSendBackupWithEmail;
        private Label label5;
        private GroupBox groupBox11;
        private Label lblMegaUploadStatus;
        private Label label9;
        private PictureBox btnMegaUploadSetting;
        private PictureBox loadingPic;
        private RadioButton rbTransferFileToday;
        public GroupBox gbpWeekDay;
        /// <summary>
        /// CheckedWeekDays matches these boxes by the part of the Name after its first three
        /// characters, so chkMonday answers to a day token beginning with "Monday".
        /// </summary>
        public CheckBox chkFriday;
        public CheckBox chkTuesday;
        public CheckBox chkSaturday;
        public CheckBox chkWednesday;
        public CheckBox chkSunday;
        public CheckBox chkThursday;
        public CheckBox chkMonday;
        private Button btnBlackList;


        /// <summary>
        /// OS_FORMAT must be set before construction because the time pickers read it here.
        /// createBackUpDTO must be non-null. With a null Task, Load leaves the fields and lists
        /// empty.
        /// </summary>
        public frmMainLayout(TaskScheduler taskScheduler, CreateBackUpDTO createBackUpDTO, bool hide)
        {
            InitializeComponent();

            // DateTimePicker uses CustomFormat only when Format is Custom, which these pickers
            // need for the strings to have any effect.
            dtpTime.CustomFormat = OS_FORMAT == "fa-IR" ? "ss:mm:HH" : "HH:mm:ss";
            dtpBackUptime.CustomFormat = OS_FORMAT == "fa-IR" ? "ss:mm:HH" : "HH:mm:ss";
            
            cmbFrequencyOccurs.SelectedIndex = 0;
            cmbBackUpType.SelectedIndex = 0;

            this.createBackUpDTO = createBackUpDTO;
            // The backup time starts at midnight until FillOriginControlForEdit loads a stored
            // value.
            dtpBackUptime.Text = "00:00:00";

            _taskScheduler = taskScheduler;

            // TextBox
            txtRemoteSourceAddress.ForeColor = SystemColors.GrayText;
            // Starts as grey sample text; the Enter and Leave handlers wired next deal with it,
            // and FillOriginControlForEdit turns the text black when it loads a real source
            // folder.
            txtRemoteSourceAddress.Text = "\\\\IP\\Shared Folder Name =>\\\\192.168.1.20\\test";

            txtRemoteSourceAddress.Leave += new EventHandler(txtRemoteSourceAddress_Leave);
            txtRemoteSourceAddress.Enter += new EventHandler(txtRemoteSourceAddress_Enter);

            toolTip1 = new ToolTip();
            // With OwnerDraw on, the Draw event must paint each tip, so toolTip1_Draw handles all
            // rendering.
            toolTip1.OwnerDraw = true;
            toolTip1.Draw += new DrawToolTipEventHandler(toolTip1_Draw);


            _userSetting = db.Setting.FirstOrDefault();
            

            // Hide
            if (hide)
            {
                // Lets a caller build and load the form without showing it.
                this.Hide();
            }
        }

        private void frmMainLayout_Load(object sender, EventArgs e)
        {
            LoadTaskGroups();

            SetStorageSetting();

            // Icon
            this.Icon = Resources.melvalor_icon;

            // Only an existing task is loaded into the edit fields; weekly tasks tick their days,
            // and all other types disable the weekday boxes.
            if (createBackUpDTO.Task != null)
            {
                FillControlForEdit(createBackUpDTO.Task.Id);

                if (createBackUpDTO.Task.TaskType == "هفتگی")
                {
                    // WeekDays holds space-separated day tokens, e.g. "Monday Friday" gives two
                    // tokens and ticks chkMonday and chkFriday.
                    var days = createBackUpDTO.Task.WeekDays.Split(' ');

                    CheckedWeekDays(days);
                }
                else
                {
                    DisableCheckbox();
                }
            }

            // Runs after FillControlForEdit because, for a task without backups, it copies
            // txtTaskName.Text, which that method has just filled.
            FillOriginControlForEdit();

            LoadBackups();

            // Handlers are attached in Load rather than the constructor, so they are added once
            // per load of the form.
            dgvBackUpList.MouseClick += DgvBackUpList_MouseClick;

            dgvSmsList.MouseClick += DgvSmsList_MouseClick;

            dgvEmailList.MouseClick += DgvEmailList_MouseClick;


            var taskId = createBackUpDTO.Task?.Id;
            // AsEnumerable moves the ToSmsItems projection out of the database query and into
            // memory, since a C# method group cannot be translated by the query provider.
            dgvSmsList.DataSource = db.TaskMobile.Where(t=>t.TaskId == taskId).AsEnumerable().Select(frmMainMenu.ToSmsItems).ToList();

            // This projection runs inside the query and puts Id first; the delete handler reads
            // the Id from the row's first cell.
            dgvEmailList.DataSource = db.TaskEmail.Where(t => t.TaskId == taskId).Select(t => new
            {
                t.Id,
                t.EmailAddress,
            }).ToList();
            
            ShowToolTip();
            
            CheckRepeatCmb();
        }

        private void DgvEmailList_MouseClick(object sender, MouseEventArgs e)
        {
            
            // Left clicks do nothing; any other button opens the context menu.
            if (e.Button == MouseButtons.Left)
            {
            }
            else
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                
                // HitTest returns RowIndex -1 over headers or empty space, in which case the menu
                // opens without a delete item.
                clickedRowIndex = dgvEmailList.HitTest(e.X, e.Y).RowIndex;

                if (clickedRowIndex >= 0)
                {
                    menu.Items.Add("حذف").Name = "del";
                }

                menu.Show(dgvEmailList, new Point(e.X, e.Y));
                // A new menu and handler are made on each right-click, so each menu carries its
                // own ItemClicked subscription.
                menu.ItemClicked += new ToolStripItemClickedEventHandler(My_menu_ItemClicked2);
            }
        }

        private void My_menu_ItemClicked2(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "del":
                    {
                        if (FarsiMessageBox.MessageBox.Show("هشدار", "آیا می خواهید این مورد را حذف کنید ؟",
                                FarsiMessageBox.MessageBox.Buttons.YesNo,
                                FarsiMessageBox.MessageBox.Icons.Information) ==
                            System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                // Converts the first cell of the row stored by the mouse handler
                                // into the TaskEmail Id; a missing row or a non-numeric value
                                // throws and lands in the catch below.
                                var emailId = Convert.ToInt32(dgvEmailList.Rows[clickedRowIndex].Cells[0].Value);
                                
                                var taskEmail = db.TaskEmail.FirstOrDefault(t => t.Id == emailId);
                                
                                // A row already removed by another path is skipped silently, with
                                // no message.
                                if (taskEmail != null)
                                {
                                    db.TaskEmail.Remove(taskEmail);

                                    db.SaveChanges();


                                    FarsiMessageBox.MessageBox.Show("موفق", "گزینه مورد نظر با موفقیت حذف شد",
                                        FarsiMessageBox.MessageBox.Buttons.OK,
                                        FarsiMessageBox.MessageBox.Icons.Information);


                                    // Rebinds from the database instead of removing the row
                                    // locally, so the grid matches what SaveChanges committed; it
                                    // assumes createBackUpDTO.Task is set.
                                    dgvEmailList.DataSource = db.TaskEmail.Where(t => t.TaskId == createBackUpDTO.Task.Id).Select(t => new
                                    {
                                        t.Id,
                                        t.EmailAddress,
                                    }).ToList();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Logs the outer and inner messages together, since data-layer
                                // errors often carry their detail only in InnerException.
                                Logger.AddLog(ex.Message + " " + ex.InnerException?.Message);

                                FarsiMessageBox.MessageBox.Show("خطا", "دوباره تلاش کنید",
                                    FarsiMessageBox.MessageBox.Buttons.OK,
                                    FarsiMessageBox.MessageBox.Icons.Error);
                            }
                        }
                        
                        break;
                    }
            }
        }

        private void DgvSmsList_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
            }
            else
            {
                ContextMenuStrip menu = new ContextMenuStrip();

                clickedRowIndex = dgvSmsList.HitTest(e.X, e.Y).RowIndex;

                if (clickedRowIndex >= 0)
                {
                    menu.Items.Add("حذف").Name = "del";
                }

                menu.Show(dgvSmsList, new Point(e.X, e.Y));
                menu.ItemClicked += new ToolStripItemClickedEventHandler(My_menu_ItemClicked1);
            }
        }

        private void My_menu_ItemClicked1(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "del":
                    {
                        if (FarsiMessageBox.MessageBox.Show("هشدار", "آیا می خواهید این مورد را حذف کنید ؟",
                                FarsiMessageBox.MessageBox.Buttons.YesNo,
                                FarsiMessageBox.MessageBox.Icons.Information) ==
                            System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                // Same flow as the email delete: the first cell of the clicked row
                                // is taken as the TaskMobile Id.
                                var mobileId = Convert.ToInt32(dgvSmsList.Rows[clickedRowIndex].Cells[0].Value);

                                var taskMobile = db.TaskMobile.FirstOrDefault(t => t.Id == mobileId);

                                if (taskMobile != null)
                                {
                                    db.TaskMobile.Remove(taskMobile);

                                    db.SaveChanges();


                                    FarsiMessageBox.MessageBox.Show("موفق", "گزینه مورد نظر با موفقیت حذف شد",
                                        FarsiMessageBox.MessageBox.Buttons.OK,
                                        FarsiMessageBox.MessageBox.Icons.Information);


                                    // Rebinds through the same in-memory ToSmsItems projection
                                    // that Load uses, so the columns stay the same after a delete.
                                    dgvSmsList.DataSource = db.TaskMobile.Where(t => t.TaskId == createBackUpDTO.Task.Id).AsEnumerable().Select(frmMainMenu.ToSmsItems).ToList();
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.AddLog(ex.Message + " " + ex.InnerException?.Message);

                                FarsiMessageBox.MessageBox.Show("خطا", "دوباره تلاش کنید",
                                    FarsiMessageBox.MessageBox.Buttons.OK,
                                    FarsiMessageBox.MessageBox.Icons.Error);
                            }
                        }

                        break;
                    }
            }
        }




        /// <summary>
        /// Fills the task-level fields from the Tasks row with this Id; an unknown Id leaves every
        /// control untouched.
        /// </summary>
        private void FillControlForEdit(long taskId)
        {
            var task = db.Tasks.FirstOrDefault(t => t.Id == taskId);

            if (task != null)
            {
                // Drops the first TaskNamePrefix.Length (9) characters without checking them, e.g.
                // "melvalor_Sales" gives "Sales". A name shorter than 9 characters throws
                // ArgumentOutOfRangeException.
                txtTaskName.Text = task.TaskName.Substring(DefaultParameters.TaskNamePrefix.Length, task.TaskName.Length - DefaultParameters.TaskNamePrefix.Length);

                // Any TaskType other than the daily value "روزانه" selects the second entry, so
                // only these two types are told apart.
                cmbEditFrequency.SelectedIndex = task.TaskType == "روزانه" ? 0 : 1;

                dtpTime.Value = Convert.ToDateTime(task.TaskTime);
                dtpTime.RightToLeft = RightToLeft.No;

                txtRemoteDestinationAddress.Text = task.DestinationFolder;
                txtFilePass.Text = task.Filepassword;

                // The selection takes effect only if the combo holds an item with this value.
                cmbTaskGroups.SelectedValue = task.TaskGroupId;

                // A task without a repeat interval falls back to the first repeat choice.
                if (task.RepeatInterval != null)
                {
                    cmbRepeat.SelectedValue = task.RepeatInterval;
                }
                else
                {
                    cmbRepeat.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Fills the source, limit and mode fields from the task's first BackUp row only, so the
        /// controls show one backup even when the task has more.
        /// </summary>
        private void FillOriginControlForEdit()
        {
            var taskId = createBackUpDTO.Task?.Id;
            var task = db.Tasks.FirstOrDefault(t => t.Id == taskId);

            if (task != null)
            {
                if (task.BackUp != null && task.BackUp.Any())
                {
                    var backUp = task.BackUp.First();

                    txtRemoteSourceAddress.Text = backUp.SourceFolder;

                    txtRemoteSourceAddress.ForeColor = Color.Black;

                    txtMinValume.Text = backUp.MinVolume.ToString();
                    // A LimitCount of 100 is shown as an empty box, so 100 gives "" and 50 gives
                    // "50".
                    txtLimitCount.Text = backUp.LimitCount != 100 ? backUp.LimitCount.ToString() : "";

                    ChSendBackupWithEmail.Checked = backUp.AttachEmail.GetValueOrDefault();
                    
                    // A null IsCut counts as false and selects copy; the other nullable flags
                    // below follow the same rule.
                    if (backUp.IsCut.GetValueOrDefault())
                    {
                        rdoCut.Checked = true;
                    }
                    else
                    {
                        rdoCopy.Checked = true;
                    }

                    if (backUp.IsDatabase.GetValueOrDefault())
                    {
                        rbDatabase.Checked = true;

                        ShowControlInDatabaseMode();

                        dtpBackUptime.Value = Convert.ToDateTime(backUp.BackUpTime);

                        cmbFrequencyOccurs.Text = backUp.JobType;
                        cmbBackUpType.Text = backUp.BackUpType;

                        try
                        {
                            // Keeps the text before the first hyphen, e.g. "Sales-full" gives
                            // "Sales"; a name without a hyphen makes Substring(0, -1) throw, and
                            // the empty catch leaves the box unchanged.
                            tb_backupname.Text = backUp.BackName.Substring(0, backUp.BackName.IndexOf("-"));
                        }
                        catch (Exception)
                        {

                        }

                        var days = task.WeekDays.Split(' ');

                        // These are the frequency boxes of the database section; unlike
                        // CheckedWeekDays, they match a day token against the box's Text exactly.
                        var checkboxes = gbpFrequency.AllControls<CheckBox>().ToList();

                        foreach (var day in days)
                        {
                            var checkbox = checkboxes.FirstOrDefault(s => s.Text == day);

                            if (checkbox != null)
                            {
                                checkbox.Checked = true;
                            }
                        }

                        // Redraws the form after the mode switch and the checkbox changes.
                        this.Refresh();
                    }
                    else
                    {
                        rbFile.Checked = true;

                        HideControlInFileMode();

                        // Uses the same prefix stripping as txtTaskName in FillControlForEdit, so
                        // file-mode backups take their name from the task.
                        tb_backupname.Text = task.TaskName.Substring(DefaultParameters.TaskNamePrefix.Length, task.TaskName.Length - DefaultParameters.TaskNamePrefix.Length);

                        // The flags are checked in a fixed order (all, yesterday, differential,
                        // today); the first true one wins, and when none is set the last-file
                        // option is chosen.
                        if (backUp.IsTransferAll.GetValueOrDefault())
                        {
                            rbTransferAllFile.Checked = true;
                        }
                        else if (backUp.IsYesterdayFile.GetValueOrDefault())
                        {
                            rbTransferYseterdayFile.Checked = true;
                        }
                        else if (backUp.IsDifferentialFile.GetValueOrDefault())
                        {
                            rbTransferAllFileDif.Checked = true;
                        }
                        else if (backUp.IsTodayFile.GetValueOrDefault())
                        {
                            rbTransferFileToday.Checked = true;
                        }
                        else
                        {
                            rbTransferLastFile.Checked = true;
                        }
                    }
                   
                }
                else if (!task.BackUp.Any())
                {
                    tb_backupname.Text = txtTaskName.Text;
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Used for non-weekly tasks so their weekday boxes cannot be changed.
        /// </summary>
        private void DisableCheckbox()
        {
            var checkboxes = gbpWeekDay.AllControls<CheckBox>();

            foreach (var checkbox in checkboxes)
            {
                checkbox.Enabled = false;
            }
        }

        private void CheckedWeekDays(string[] weekDays)
        {
            var checkboxes = gbpWeekDay.AllControls<CheckBox>();

            foreach (var checkBox in checkboxes)
            {
                foreach (var weekDay in weekDays)
                {
                    // Any non-empty token makes the check run, but the Any test looks at every
                    // token itself, so the result is the same whichever token the loop is on.
                    if (!string.IsNullOrEmpty(weekDay))
                    {
                        // Strips the three-character prefix from the box Name and ticks the box
                        // when any token starts with the rest, e.g. "chkSunday" is ticked by the
                        // token "Sunday".
                        if (weekDays.Any(t => t.StartsWith(checkBox.Name.Substring(3, checkBox.Name.Length - 3))))
                        {
                            checkBox.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only ASCII letters, digits, underscore and dot, and drops everything else, e.g.
        /// "my db-1!" gives "mydb1".
        /// </summary>
        public static string RemoveSpecialCharacters(string str)
        {
            // RegexOptions.Compiled applies to the cached pattern used by this static
            // Regex.Replace overload, so calls after the first reuse the compiled form.
            return Regex.Replace(str, "[^a-zA-Z0-9_.]+", "", RegexOptions.Compiled);
        }
    }
}
