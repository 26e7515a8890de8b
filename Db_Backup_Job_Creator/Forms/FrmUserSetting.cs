/*
 * A settings window edits two kinds of data through one shared context, `db`. The email tab reads
 * the first `Setting` row into text boxes and writes it back. Each of the six storage tabs lists
 * the `CloudStorageSetting` rows of one `ExternalStorage` type in a grid, and adds, edits or
 * deletes them through dialogs and a right-click menu. The Load event fills every tab, and each
 * `Load*Setting` method rebinds its grid and re-subscribes its mouse handler. A right click stores
 * the hit row in `_selectedRow`, which the matching menu handler then reads to find the storage
 * Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using AutoBackup.Helpers;
using Db_Backup_Job_Creator.Forms.CloudStorage;
using Db_Backup_Job_Creator.Forms.ExternalStorage;
using AutoBackup.Model;
using FarsiMessageBox;
using Db_Backup_Job_Creator.parameter;
using MessageBox = FarsiMessageBox.MessageBox;
using static FarsiMessageBox.MessageBox;

namespace Db_Backup_Job_Creator.Forms
{
    public partial class FrmUserSetting : Form
    {
        /// <summary>
        /// Created once in the constructor and kept for the form's lifetime, so the entities loaded
        /// through it are the same ones that a later `SaveChanges` writes back.
        /// </summary>
        private readonly MelvalorDbEntities db;
        /// <summary>
        /// Shared by all six grids: whichever grid was right-clicked last writes the row index
        /// here, and that grid's menu handler reads it. A click outside any row stores -1, but that
        /// menu gets no items, so no handler can run with -1.
        /// </summary>
        private int _selectedRow = 0;
        /// <summary>
        /// Shown by every delete handler when `IsStorageUsedInTasks` reports that a task still
        /// refers to the storage.
        /// </summary>
        private string _taskInUseMessage = "آیتم (فضاها) استفاده شده در وظایف قابل حذف نمی باشند";
        /// <summary>
        /// `InitializeComponent` builds the controls and wires the Load event, and the context is
        /// created right after. Load only fires when the form is shown, so `db` is ready before any
        /// `Load*Setting` call.
        /// </summary>
        public FrmUserSetting()
        {
            InitializeComponent();
            db = new MelvalorDbEntities();
        }

        /// <summary>
        /// Saves in three gates: every field must be non-empty (whitespace-only text passes this
        /// test), then the address must pass `Convertor.IsValidEmailAddress`, then
        /// `Convertor.IsNetworkAvailableOrWarn` must return true. Only after all three is the first
        /// `Setting` row updated.
        /// </summary>
        private void btnSaveEmail_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtEmailAddress.Text) &&
                !string.IsNullOrEmpty(txtEmailUsername.Text) &&
                !string.IsNullOrEmpty(txtEmailPassword.Text) &&
                !string.IsNullOrEmpty(txtSmtpPort.Text) &&
                !string.IsNullOrEmpty(txtSmtpServer.Text) &&
                !string.IsNullOrEmpty(txtEmailAddress.Text) 
                && !string.IsNullOrEmpty(TxtEmailMaxLength.Text))
            {
                // The trimmed address is what gets validated, while the untrimmed text is what is
                // stored below.
                if (!Convertor.IsValidEmailAddress(txtEmailAddress.Text.Trim()))
                {
                    MessageBox.Show("خطا", "آدرس ایمیل صحیح نمی باشد", Buttons.OK);
                    return;
                }

                // When this returns false, the method ends without saving and shows no message of
                // its own.
                if(Convertor.IsNetworkAvailableOrWarn()){
                    try
                {
                    // With no `Setting` row this is null, and the first assignment throws inside
                    // the try. The catch then shows the generic save error, so nothing is written.
                    var setting = db.Setting.FirstOrDefault();

                    setting.SenderEmailAddress = txtEmailAddress.Text;
                    setting.EmailUsername = txtEmailUsername.Text;
                    setting.EmailPassword = txtEmailPassword.Text;
                    setting.SmtpPort = txtSmtpPort.Text;
                    setting.SmtpServer = txtSmtpServer.Text;
                    // Parsed as an int, so "25" becomes 25. Text such as "25Mb" or "2.5" throws,
                    // lands in the catch, and discards all the assignments above because
                    // `SaveChanges` is never reached.
                    setting.MaxEmailLength = int.Parse(TxtEmailMaxLength.Text);
                    // Writes every changed column of the tracked row in one call.
                    db.SaveChanges();
                        MessageBox.Show("موفقیت", "اطلاعات با موفقیت ذخیره شد", Buttons.OK, Icons.Information);
                }
                catch (Exception)
                {
                    MessageBox.Show("خطا", "خطا در ذخیره سازی اطلاعات", Buttons.OK);
                }
                }
               
            }
            else
            {
                // Reached when any single field is empty, including the max-length box.
                MessageBox.Show("خطا", "لطفا تمام فیلد ها را کامل کنید", Buttons.OK);
            }
        }

        /// <summary>
        /// Runs once when the form is first shown. It fills the email tab, then each storage grid;
        /// every grid loader also attaches its right-click handler.
        /// </summary>
        private void FrmUserSetting_Load(object sender, EventArgs e)
        {
            //EMAIL OPTIONS
            LoadEmailSetting();

            //LOAD ARVAN CLOUD SETTING
            LoadArvanSetting();

            //LOAD DROPBOX SETTING
            LoadDropboxSetting();

            //LOAD GOOGLE DRIVE SETTING
            LoadGoogleDriveSetting();

            //LOAD ONE DRIVE SETTING
            LoadOneDriveSetting();

            //LOAD FTP SETTING
            LoadFtpSetting();

            //LOAD MEGA UPLOAD SETTING
            LoadMegaUploadSetting();
        }

        /// <summary>
        /// Fills the boxes only when a `Setting` row exists; otherwise they keep the empty designer
        /// values, and the save button will later hit the null row.
        /// </summary>
        private void LoadEmailSetting()
        {
            var setting = db.Setting.FirstOrDefault();
            if (setting != null)
            {
                txtEmailAddress.Text = setting.SenderEmailAddress;
                txtEmailUsername.Text = setting.EmailUsername;
                txtEmailPassword.Text = setting.EmailPassword;
                txtSmtpPort.Text = setting.SmtpPort;
                txtSmtpServer.Text = setting.SmtpServer;
                TxtEmailMaxLength.Text = setting.MaxEmailLength.ToString();
            }
        }

        //ARVAN SETTING
        private void LoadArvanSetting()
        {
            // Each grid selects its own storage type. The projected names Id and BucketName must
            // match the DataPropertyName of the designer columns, or the grid shows empty cells.
            var storages = db.CloudStorageSetting.Where(s => s.Type == (long)DefaultParameters.ExternalStorage.ArvanCloud)
                .Select(s => new
                {
                    s.Id,
                    s.BucketName
                }).ToList();

            // Replacing `DataSource` rebuilds the rows from the fresh list, so deleted or edited
            // storages show up after every reload.
            dgvArvan.DataSource = storages;
            // Removing before adding keeps exactly one subscription. This method runs again after
            // every add, edit and delete, and without the removal one right click would open one
            // menu per reload.
            dgvArvan.MouseClick -= dgvArvan_MouseClick;
            dgvArvan.MouseClick += dgvArvan_MouseClick;
        }

        /// <summary>
        /// Opens the add dialog modally and reloads the grid only when the dialog returns OK.
        /// Cancel leaves the grid unchanged.
        /// </summary>
        private void btnAddArvan_Click(object sender, EventArgs e)
        {
            FrmArvanCloudSetting frm = new FrmArvanCloudSetting();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadArvanSetting();
            }
        }

        /// <summary>
        /// Only right clicks act. Each click builds a new menu and records the hit row in
        /// `_selectedRow`. On a header or empty area `HitTest` gives -1, and the menu is shown with
        /// no items.
        /// </summary>
        private void dgvArvan_MouseClick(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) != 0)
            {
                ContextMenuStrip CtxMenu = new ContextMenuStrip();

                _selectedRow = dgvArvan.HitTest(e.X, e.Y).RowIndex;

                if (_selectedRow >= 0)
                {
                    CtxMenu.Items.Add("حذف").Name = "del";
                    CtxMenu.Items.Add("ویرایش").Name = "edit";
                }

                // `Show` returns without waiting for a choice, so the `ItemClicked` subscription
                // on the next line is in place before the user can pick an item.
                CtxMenu.Show(dgvArvan, new Point(e.X, e.Y));
                CtxMenu.ItemClicked += CtxMenu_ItemClicked;
            }
        }

        private void CtxMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Column 0 is the hidden Id column bound to `Id`. Its value is the key that locates
            // the row in the context; `Single` throws if no row with that Id exists any more.
            var storageId = Convert.ToInt32(dgvArvan.Rows[_selectedRow].Cells[0].Value);
            var storage = db.CloudStorageSetting.Single(s => s.Id == storageId);

            // The item's `Name`, "del" or "edit" as set when the menu was built, selects the
            // action.
            switch (e.ClickedItem.Name)
            {
                case "del":
                    if (MessageBox.Show("هشدار", "آیا می خواهید این مورد را حدف کنید ؟",
                            Buttons.YesNo, Icons.Information) ==
                        DialogResult.Yes)
                    {
                        // Checked only after the user confirms. A storage still referenced by any
                        // task is never removed, and the method returns before touching the
                        // context.
                        if(IsStorageUsedInTasks(storage.Id,DefaultParameters.ExternalStorage.ArvanCloud))
                        {
                            MessageBox.Show("خطا", _taskInUseMessage, Buttons.OK, Icons.Information);
                            return;
                        }

                        // `Remove` marks the tracked entity and `SaveChanges` deletes it. The
                        // reload afterwards drops the row from the grid.
                        db.CloudStorageSetting.Remove(storage);
                        db.SaveChanges();
                        MessageBox.Show("موفقیت", "اطلاعات با موفقیت حذف شد",

                            Buttons.OK, Icons.Information);


                        //NEW USER SETTING
                        LoadArvanSetting();
                    }

                    break;
                case "edit":

                    // The edit dialog receives only the Id and loads its own data. The grid is
                    // reloaded only when it returns OK.
                    FrmEditArvanCloudSetting frm = new FrmEditArvanCloudSetting(storageId);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadArvanSetting();
                    }
                    break;
            }
        }

        //DROP BOX
        private void btnAddDropbox_Click(object sender, EventArgs e)
        {
            // Same add flow as the ArvanCloud tab, for `DropBox`-typed rows.
            var frm = new FrmDropboxSetting();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadDropboxSetting();
            }
        }

       

        private void LoadDropboxSetting()
        {
            // Filters on `DropBox`; the projected `Id` and `BucketName` feed the grid's two bound
            // columns.
            var storages = db.CloudStorageSetting.Where(s => s.Type == (long)DefaultParameters.ExternalStorage.DropBox)
                .Select(s => new
                {
                    s.Id,
                    s.BucketName
                }).ToList();

            dgvDropbox.DataSource = storages;
            // Same remove-then-add step as the ArvanCloud loader, so repeated reloads keep one
            // handler.
            dgvDropbox.MouseClick -= dgvDropbox_MouseClick;
            dgvDropbox.MouseClick += dgvDropbox_MouseClick;
        }

        /// <summary>
        /// A separate handler per grid is needed because each menu handler reads rows from its own
        /// grid at `_selectedRow`.
        /// </summary>
        private void dgvDropbox_MouseClick(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) != 0)
            {
                ContextMenuStrip ctxMenu = new ContextMenuStrip();

                _selectedRow = dgvDropbox.HitTest(e.X, e.Y).RowIndex;

                if (_selectedRow >= 0)
                {
                    ctxMenu.Items.Add("حذف").Name = "del";
                    ctxMenu.Items.Add("ویرایش").Name = "edit";
                }

                ctxMenu.Show(dgvDropbox, new Point(e.X, e.Y));
                ctxMenu.ItemClicked += CtxDropboxMenu_ItemClicked;
            }
        }

        private void CtxDropboxMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Reads the Id from this grid's hidden first column. `_selectedRow` was set by the
            // right click that opened this menu.
            var storageId = Convert.ToInt32(dgvDropbox.Rows[_selectedRow].Cells[0].Value);
            var storage = db.CloudStorageSetting.Single(s => s.Id == storageId);

            switch (e.ClickedItem.Name)
            {
                case "del":
                    if (MessageBox.Show("هشدار", "آیا می خواهید این مورد را حدف کنید ؟",
                            Buttons.YesNo, Icons.Information) ==
                        DialogResult.Yes)
                    {
                        // Passes the `DropBox` type so that the usage check looks at `DropboxId`
                        // on tasks.
                        if (IsStorageUsedInTasks(storage.Id, DefaultParameters.ExternalStorage.DropBox))
                        {
                            MessageBox.Show("خطا", _taskInUseMessage, Buttons.OK, Icons.Information);
                            return;
                        }
                        // Deletes only after the usage check passes. The save then commits the
                        // removal before the grid reloads.
                        db.CloudStorageSetting.Remove(storage);
                        db.SaveChanges();
                        MessageBox.Show("موفقیت", "اطلاعات با موفقیت حذف شد",

                            Buttons.OK, Icons.Information);


                        //NEW USER SETTING
                        LoadDropboxSetting();
                    }

                    break;
                case "edit":

                    // Edits the row by Id; the `Dropbox` grid reloads only when the dialog returns
                    // OK.
                    FrmEditDropboxSetting frm = new FrmEditDropboxSetting(storageId);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadDropboxSetting();
                    }
                    break;
            }
        }

        //GOOGLE DRIVE
        private void btnAddGoogleDrive_Click(object sender, EventArgs e)
        {
            // Adds a `GoogleDrive` storage and reloads its grid only when the dialog returns OK.
            var frm = new FrmGoogleDriveSetting();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadGoogleDriveSetting();
            }
        }

        private void LoadGoogleDriveSetting()
        {
            // Filters on the `GoogleDrive` type; the anonymous-type names must stay `Id` and
            // `BucketName` for the bound columns.
            var storages = db.CloudStorageSetting.Where(s => s.Type == (long)DefaultParameters.ExternalStorage.GoogleDrive)
                .Select(s => new
                {
                    s.Id,
                    s.BucketName
                }).ToList();

            dgvGoogleDrive.DataSource = storages;
            // Keeps a single mouse subscription across reloads.
            dgvGoogleDrive.MouseClick -= dgvGoogleDrive_MouseClick;
            dgvGoogleDrive.MouseClick += dgvGoogleDrive_MouseClick;
        }

        /// <summary>
        /// Records the hit row for `CtxGoogleMenu_ItemClicked`. Clicks outside any row open an
        /// empty menu.
        /// </summary>
        private void dgvGoogleDrive_MouseClick(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) != 0)
            {
                ContextMenuStrip ctxMenu = new ContextMenuStrip();

                _selectedRow = dgvGoogleDrive.HitTest(e.X, e.Y).RowIndex;

                if (_selectedRow >= 0)
                {
                    ctxMenu.Items.Add("حذف").Name = "del";
                    ctxMenu.Items.Add("ویرایش").Name = "edit";
                }

                ctxMenu.Show(dgvGoogleDrive, new Point(e.X, e.Y));
                ctxMenu.ItemClicked += CtxGoogleMenu_ItemClicked;
            }
        }

        private void CtxGoogleMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Id from the hidden column of the `GoogleDrive` grid, at the row stored by the last
            // right click.
            var storageId = Convert.ToInt32(dgvGoogleDrive.Rows[_selectedRow].Cells[0].Value);
            var storage = db.CloudStorageSetting.Single(s => s.Id == storageId);

            switch (e.ClickedItem.Name)
            {
                case "del":
                    if (MessageBox.Show("هشدار", "آیا می خواهید این مورد را حدف کنید ؟",
                            Buttons.YesNo, Icons.Information) ==
                        DialogResult.Yes)
                    {
                        // The `GoogleDrive` type routes the check to `GoogleDriveId`.
                        if (IsStorageUsedInTasks(storage.Id,  DefaultParameters.ExternalStorage.GoogleDrive))
                        {
                            MessageBox.Show("خطا", _taskInUseMessage, Buttons.OK, Icons.Information);
                            return;
                        }

                        db.CloudStorageSetting.Remove(storage);
                        db.SaveChanges();
                        MessageBox.Show("موفقیت", "اطلاعات با موفقیت حذف شد",

                            Buttons.OK, Icons.Information);


                        //NEW USER SETTING
                        LoadGoogleDriveSetting();
                    }

                    break;
                case "edit":

                    // The edit dialog is keyed by Id, and the grid reloads on OK.
                    FrmEditGoogleDriveSetting frm = new FrmEditGoogleDriveSetting(storageId);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadGoogleDriveSetting();
                    }
                    break;
            }
        }

        //One DRIVE
        private void btnAddOneDrive_Click(object sender, EventArgs e)
        {
            // Adds a `OneDrive` storage; the grid reloads only when the dialog returns OK.
            var frm = new FrmOneDriveSetting();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadOneDriveSetting();
            }
        }

        private void LoadOneDriveSetting()
        {
            // Filters on the `OneDrive` type and projects the two columns the grid binds.
            var storages = db.CloudStorageSetting.Where(s => s.Type == (long)DefaultParameters.ExternalStorage.OneDrive)
                .Select(s => new
                {
                    s.Id,
                    s.BucketName
                }).ToList();

            dgvOneDrive.DataSource = storages;
            // Remove-then-add keeps exactly one handler on the `OneDrive` grid.
            dgvOneDrive.MouseClick -= dgvOneDrive_MouseClick;
            dgvOneDrive.MouseClick += dgvOneDrive_MouseClick;
        }

        private void dgvOneDrive_MouseClick(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) != 0)
            {
                ContextMenuStrip ctxMenu = new ContextMenuStrip();

                // -1 on a header or blank area, which leaves the menu empty.
                _selectedRow = dgvOneDrive.HitTest(e.X, e.Y).RowIndex;

                if (_selectedRow >= 0)
                {
                    ctxMenu.Items.Add("حذف").Name = "del";
                    ctxMenu.Items.Add("ویرایش").Name = "edit";
                }

                ctxMenu.Show(dgvOneDrive, new Point(e.X, e.Y));
                ctxMenu.ItemClicked += CtxOneDriveMenu_ItemClicked;
            }
        }

        private void CtxOneDriveMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Id from the hidden first column of the `OneDrive` grid.
            var storageId = Convert.ToInt32(dgvOneDrive.Rows[_selectedRow].Cells[0].Value);
            var storage = db.CloudStorageSetting.Single(s => s.Id == storageId);

            switch (e.ClickedItem.Name)
            {
                case "del":
                    if (MessageBox.Show("هشدار", "آیا می خواهید این مورد را حدف کنید ؟",
                            Buttons.YesNo, Icons.Information) ==
                        DialogResult.Yes)
                    {
                        // The `OneDrive` type makes the check look at `OneDriveId`.
                        if (IsStorageUsedInTasks(storage.Id, DefaultParameters.ExternalStorage.OneDrive))
                        {
                            MessageBox.Show("خطا", _taskInUseMessage, Buttons.OK, Icons.Information);
                            return;
                        }

                        db.CloudStorageSetting.Remove(storage);
                        db.SaveChanges();
                        MessageBox.Show("موفقیت", "اطلاعات با موفقیت حذف شد",

                            Buttons.OK, Icons.Information);


                        //NEW USER SETTING
                        LoadOneDriveSetting();
                    }

                    break;
                case "edit":

                    // Reloads the `OneDrive` grid only after a dialog result of OK.
                    FrmEditOneDriveSetting frm = new FrmEditOneDriveSetting(storageId);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadOneDriveSetting();
                    }
                    break;
            }
        }

        /// <summary>
        /// FTP entries are also stored as `CloudStorageSetting` rows, typed `Ftp`, and the grid
        /// reloads on OK.
        /// </summary>
        private void btnAddFtp_Click(object sender, EventArgs e)
        {
            var frm = new FrmAddFtp();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadFtpSetting();
            }
        }

        private void LoadFtpSetting()
        {
            // Filters on the `Ftp` type; for FTP rows the grid's second column shows `BucketName`.
            var storages = db.CloudStorageSetting.Where(s => s.Type == (long)DefaultParameters.ExternalStorage.Ftp)
                .Select(s => new
                {
                    s.Id,
                    s.BucketName
                }).ToList();

            dgvFtp.DataSource = storages;
            // Keeps one handler on the FTP grid across reloads.
            dgvFtp.MouseClick -= dgvFtp_MouseClick;
            dgvFtp.MouseClick += dgvFtp_MouseClick;
        }

        private void dgvFtp_MouseClick(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) != 0)
            {
                ContextMenuStrip ctxMenu = new ContextMenuStrip();

                // Stores the hit row for `CtxFtpDriveMenu_ItemClicked`.
                _selectedRow = dgvFtp.HitTest(e.X, e.Y).RowIndex;

                if (_selectedRow >= 0)
                {
                    ctxMenu.Items.Add("حذف").Name = "del";
                    ctxMenu.Items.Add("ویرایش").Name = "edit";
                }

                ctxMenu.Show(dgvFtp, new Point(e.X, e.Y));
                ctxMenu.ItemClicked += CtxFtpDriveMenu_ItemClicked;
            }
        }

        private void CtxFtpDriveMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Id from the hidden column of the FTP grid at `_selectedRow`.
            var storageId = Convert.ToInt32(dgvFtp.Rows[_selectedRow].Cells[0].Value);
            var storage = db.CloudStorageSetting.Single(s => s.Id == storageId);

            switch (e.ClickedItem.Name)
            {
                case "del":
                    if (MessageBox.Show("هشدار", "آیا می خواهید این مورد را حدف کنید ؟",
                            Buttons.YesNo, Icons.Information) ==
                        DialogResult.Yes)
                    {
                        // The `Ftp` type routes the usage check to `FtpId`.
                        if (IsStorageUsedInTasks(storage.Id, DefaultParameters.ExternalStorage.Ftp))
                        {
                            MessageBox.Show("خطا", _taskInUseMessage, Buttons.OK, Icons.Information);
                            return;
                        }

                        db.CloudStorageSetting.Remove(storage);
                        db.SaveChanges();
                        MessageBox.Show("موفقیت", "اطلاعات با موفقیت حذف شد",

                            Buttons.OK, Icons.Information);


                        //NEW USER SETTING
                        LoadFtpSetting();
                    }

                    break;
                case "edit":

                    // The FTP edit dialog takes the Id, and the grid reloads on OK.
                    FrmEditFtp frm = new FrmEditFtp(storageId);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadFtpSetting();
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps each storage type to the task column that refers to it and asks whether any task
        /// holds this Id. For example, `DropBox` with Id 3 returns true as soon as one task has
        /// `DropboxId` 3. Types without a case return false, so their deletes are never blocked.
        /// </summary>
        private bool IsStorageUsedInTasks(long storageId,DefaultParameters.ExternalStorage type)
        {
            switch (type)
            {
                case DefaultParameters.ExternalStorage.ArvanCloud:
                    return db.Tasks.Any(s=>s.ArvanId==storageId);
                case DefaultParameters.ExternalStorage.DropBox:
                    return db.Tasks.Any(s => s.DropboxId == storageId);

                case DefaultParameters.ExternalStorage.Ftp:
                    return db.Tasks.Any(s => s.FtpId == storageId);

                case DefaultParameters.ExternalStorage.OneDrive:
                    return db.Tasks.Any(s => s.OneDriveId == storageId);

                case DefaultParameters.ExternalStorage.GoogleDrive:
                    return db.Tasks.Any(s => s.GoogleDriveId == storageId);

                case DefaultParameters.ExternalStorage.MegaUpload:
                    return db.Tasks.Any(s => s.MegaUploadId == storageId);

                default: return false;
            }
        }

        /// <summary>
        /// Wired to the first tab's Click event in the designer, so removing this method also
        /// requires removing that subscription.
        /// </summary>
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F1 opens the help window modally from any control on the form. The key is still passed
        /// to the base class, which decides the return value.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                new FrmHelperFiles().ShowDialog();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Copies the first `DeafultSetting` row into the boxes and then straight into the
        /// `Setting` row, saving at once. This path skips the empty-field, address and network
        /// checks done by the save button. With no default row it returns silently and changes
        /// nothing.
        /// </summary>
        private void btnDefaultSetting_Click(object sender, EventArgs e)
        {
            var defaultSetting = db.DeafultSetting.FirstOrDefault();
            if (defaultSetting == null) return;
            
            txtEmailAddress.Text = defaultSetting.SenderEmailAddress;
            txtEmailUsername.Text = defaultSetting.EmailUsername;
            txtEmailPassword.Text = defaultSetting.EmailPassword;
            txtSmtpPort.Text = defaultSetting.SmtpPort;
            txtSmtpServer.Text = defaultSetting.SmtpServer;
            TxtEmailMaxLength.Text = defaultSetting.MaxEmailLength.ToString();

            // With no settings row, only the text boxes change and the save error is shown.
            var settings = db.Setting.FirstOrDefault();
            if (settings != null)
            {
                settings.SenderEmailAddress = txtEmailAddress.Text;
                settings.EmailUsername = txtEmailUsername.Text;
                settings.EmailPassword = txtEmailPassword.Text;
                settings.SmtpPort = txtSmtpPort.Text;
                settings.SmtpServer = txtSmtpServer.Text;
                // A round trip through the text box: a default of 25 becomes "25" and is parsed
                // back to 25.
                settings.MaxEmailLength = int.Parse(TxtEmailMaxLength.Text);
            }
            else
            {
                MessageBox.Show("خطا", "خطا در ذخیره سازی اطلاعات", Buttons.OK);
                return;
            }
            // Reached only when a `Setting` row exists, so the default values are both shown and
            // stored.
            db.SaveChanges();


            MessageBox.Show("موفقیت", "اطلاعات پیشفرض با موفقیت تنظیم شدند", Buttons.OK, Icons.Information);
        }

        /// <summary>
        /// Closes the whole window, not just the email tab.
        /// </summary>
        private void btnExitEmail_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds a `MegaUpload` storage and reloads its grid only when the dialog returns OK.
        /// </summary>
        private void btnAddMegaUpload_Click(object sender, EventArgs e)
        {
            var frm = new FrmMegaUploadSetting();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadMegaUploadSetting();
            }
        }

        private void LoadMegaUploadSetting()
        {
            // Filters on the `MegaUpload` type with the same two projected names as the other
            // grids.
            var storages = db.CloudStorageSetting.Where(s => s.Type == (long)DefaultParameters.ExternalStorage.MegaUpload)
                .Select(s => new
                {
                    s.Id,
                    s.BucketName
                }).ToList();

            dgvMegaUpload.DataSource = storages;
            // Remove-then-add keeps one handler on the `MegaUpload` grid.
            dgvMegaUpload.MouseClick -= dgvMegaUpload_MouseClick;
            dgvMegaUpload.MouseClick += dgvMegaUpload_MouseClick;
        }

        private void dgvMegaUpload_MouseClick(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Right) != 0)
            {
                var contextMenuStrip = new ContextMenuStrip();

                // Stores the hit row for `CtxMegaUploadMenu_ItemClicked`; -1 yields an empty menu.
                _selectedRow = dgvMegaUpload.HitTest(e.X, e.Y).RowIndex;

                if (_selectedRow >= 0)
                {
                    contextMenuStrip.Items.Add("حذف").Name = "del";
                    contextMenuStrip.Items.Add("ویرایش").Name = "edit";
                }

                contextMenuStrip.Show(dgvMegaUpload, new Point(e.X, e.Y));
                contextMenuStrip.ItemClicked += CtxMegaUploadMenu_ItemClicked;
            }
        }

        private void CtxMegaUploadMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Id from the hidden first column of the `MegaUpload` grid.
            var storageId = Convert.ToInt32(dgvMegaUpload.Rows[_selectedRow].Cells[0].Value);
            var storage = db.CloudStorageSetting.Single(s => s.Id == storageId);

            switch (e.ClickedItem.Name)
            {
                case "del":
                    if (MessageBox.Show("هشدار", "آیا می خواهید این مورد را حدف کنید ؟",
                            Buttons.YesNo, Icons.Information) ==
                        DialogResult.Yes)
                    {
                        // The `MegaUpload` type routes the check to `MegaUploadId`.
                        if (IsStorageUsedInTasks(storage.Id, DefaultParameters.ExternalStorage.MegaUpload))
                        {
                            MessageBox.Show("خطا", _taskInUseMessage, Buttons.OK, Icons.Information);
                            return;
                        }
                        db.CloudStorageSetting.Remove(storage);
                        db.SaveChanges();
                        MessageBox.Show("موفقیت", "اطلاعات با موفقیت حذف شد",

                            Buttons.OK, Icons.Information);


                        //NEW USER SETTING
                        LoadMegaUploadSetting();
                    }

                    break;
                case "edit":

                    // The edit dialog is keyed by Id, and the `MegaUpload` grid reloads on OK.
                    FrmEditMegaUpload frm = new FrmEditMegaUpload(storageId);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadMegaUploadSetting();
                    }
                    break;
            }
        }
    }
}
