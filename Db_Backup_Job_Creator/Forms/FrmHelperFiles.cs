/*
 * Shows thirteen clickable images in two columns of a fixed-size, right-to-left form, each opening
 * one help PDF. InitializeComponent creates the boxes, sets their images from
 * Properties.Resources, and wires each Click event to its handler. Each handler appends its own
 * PDF path to _baseUrl and passes the result to Process.Start. The form keeps no other state.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Db_Backup_Job_Creator.Forms
{
    public class FrmHelperFiles : Form
    {
        /// <summary>
        /// pictureBox1 goes with the 01 document and h2 to h13 with 02 to 13; h8 to h13 sit in the
        /// right column at x=366.
        /// </summary>
        private PictureBox pictureBox1;
        private PictureBox h2;
        private PictureBox h3;
        private PictureBox h4;
        private PictureBox h5;
        private PictureBox h6;
        private PictureBox h7;
        private PictureBox h8;
        private PictureBox h9;
        private PictureBox h10;
        private PictureBox h11;
        private PictureBox h12;
        private PictureBox h13;

        /// <summary>
        /// Every handler builds its link from this prefix, so changing it moves all thirteen links
        /// at once.
        /// </summary>
        private readonly string _baseUrl = "http://melvalor.ir";

        private IContainer components = null;

        public FrmHelperFiles()
        {
            // Must run first, because it creates the controls and attaches every Click handler.
            InitializeComponent();
        }

        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/01-Create_Move_backup.pdf");
        }

        private void h2_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/02-Insert_Mobile_Number&Email.pdf");
        }

        private void h3_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/03-FTP_Setting.pdf");
        }

        private void h4_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/04-Create_New_User.pdf");
        }

        private void h5_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/05-Share_Folder.pdf");

        }

        private void h6_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/06-DropBoxToken.pdf");
        }

        private void h7_Click(object sender, System.EventArgs e)
        {
            // The string reaches Process.Start unchanged, so spaces in the file name are written
            // pre-encoded as %20.
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/07-Gmail%20Sender%20Setting.pdf");
        }

        private void h8_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/08-Yahoo%20Mail%20Sender%20Setting.pdf");
        }

        private void h9_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/09-Microsoft%20Live%20Mail%20Sender%20Setting.pdf");
        }

        private void h10_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/10-WriteOnCD.pdf");
        }

        private void h11_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/11-Report.pdf");
        }

        private void h12_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/12-Arvan_Cloud_setting.pdf");
        }

        private void h13_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(_baseUrl + "/Content/Files/CustomerDesk/13-Sync.pdf");
        }

        /// <summary>
        /// Only the components container is released here; base.Dispose handles the form's own
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The boxes are 336x48 and mostly stacked 54 pixels apart, such as y=9, 63 and 117 in the
        /// left column. BeginInit/EndInit and SuspendLayout/ResumeLayout(false) postpone layout
        /// until every box is set.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmHelperFiles));
            this.pictureBox1 = new PictureBox();
            this.h2 = new PictureBox();
            this.h3 = new PictureBox();
            this.h4 = new PictureBox();
            this.h5 = new PictureBox();
            this.h6 = new PictureBox();
            this.h7 = new PictureBox();
            this.h8 = new PictureBox();
            this.h9 = new PictureBox();
            this.h10 = new PictureBox();
            this.h11 = new PictureBox();
            this.h12 = new PictureBox();
            this.h13 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.h2)).BeginInit();
            ((ISupportInitialize)(this.h3)).BeginInit();
            ((ISupportInitialize)(this.h4)).BeginInit();
            ((ISupportInitialize)(this.h5)).BeginInit();
            ((ISupportInitialize)(this.h6)).BeginInit();
            ((ISupportInitialize)(this.h7)).BeginInit();
            ((ISupportInitialize)(this.h8)).BeginInit();
            ((ISupportInitialize)(this.h9)).BeginInit();
            ((ISupportInitialize)(this.h10)).BeginInit();
            ((ISupportInitialize)(this.h11)).BeginInit();
            ((ISupportInitialize)(this.h12)).BeginInit();
            ((ISupportInitialize)(this.h13)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = Properties.Resources.h1;
            this.pictureBox1.Location = new Point(14, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(336, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // h2
            // 
            this.h2.Cursor = Cursors.Hand;
            this.h2.Image = Properties.Resources.h2;
            this.h2.Location = new Point(14, 63);
            this.h2.Name = "h2";
            this.h2.Size = new Size(336, 48);
            this.h2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h2.TabIndex = 0;
            this.h2.TabStop = false;
            this.h2.Click += new System.EventHandler(this.h2_Click);
            // 
            // h3
            // 
            this.h3.Cursor = Cursors.Hand;
            this.h3.Image = Properties.Resources.h3;
            this.h3.Location = new Point(14, 117);
            this.h3.Name = "h3";
            this.h3.Size = new Size(336, 48);
            this.h3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h3.TabIndex = 0;
            this.h3.TabStop = false;
            this.h3.Click += new System.EventHandler(this.h3_Click);
            // 
            // h4
            // 
            this.h4.Cursor = Cursors.Hand;
            this.h4.Image = Properties.Resources.h4;
            this.h4.Location = new Point(14, 171);
            this.h4.Name = "h4";
            this.h4.Size = new Size(336, 48);
            this.h4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h4.TabIndex = 0;
            this.h4.TabStop = false;
            this.h4.Click += new System.EventHandler(this.h4_Click);
            // 
            // h5
            // 
            this.h5.Cursor = Cursors.Hand;
            this.h5.Image = Properties.Resources.h5;
            this.h5.Location = new Point(14, 225);
            this.h5.Name = "h5";
            this.h5.Size = new Size(336, 48);
            this.h5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h5.TabIndex = 0;
            this.h5.TabStop = false;
            this.h5.Click += new System.EventHandler(this.h5_Click);
            // 
            // h6
            // 
            this.h6.Cursor = Cursors.Hand;
            this.h6.Image = Properties.Resources.h6;
            this.h6.Location = new Point(14, 279);
            this.h6.Name = "h6";
            this.h6.Size = new Size(336, 48);
            this.h6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h6.TabIndex = 0;
            this.h6.TabStop = false;
            this.h6.Click += new System.EventHandler(this.h6_Click);
            // 
            // h7
            // 
            this.h7.Cursor = Cursors.Hand;
            this.h7.Image = Properties.Resources.h7;
            this.h7.Location = new Point(14, 333);
            this.h7.Name = "h7";
            this.h7.Size = new Size(336, 48);
            this.h7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h7.TabIndex = 0;
            this.h7.TabStop = false;
            this.h7.Click += new System.EventHandler(this.h7_Click);
            // 
            // h8
            // 
            this.h8.Cursor = Cursors.Hand;
            this.h8.Image = Properties.Resources.h8;
            this.h8.Location = new Point(366, 7);
            this.h8.Name = "h8";
            this.h8.Size = new Size(336, 48);
            this.h8.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h8.TabIndex = 0;
            this.h8.TabStop = false;
            this.h8.Click += new System.EventHandler(this.h8_Click);
            // 
            // h9
            // 
            this.h9.Cursor = Cursors.Hand;
            this.h9.Image = Properties.Resources.h9;
            this.h9.Location = new Point(366, 61);
            this.h9.Name = "h9";
            this.h9.Size = new Size(336, 48);
            this.h9.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h9.TabIndex = 0;
            this.h9.TabStop = false;
            this.h9.Click += new System.EventHandler(this.h9_Click);
            // 
            // h10
            // 
            this.h10.Cursor = Cursors.Hand;
            this.h10.Image = Properties.Resources.h10;
            this.h10.Location = new Point(366, 115);
            this.h10.Name = "h10";
            this.h10.Size = new Size(336, 48);
            this.h10.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h10.TabIndex = 0;
            this.h10.TabStop = false;
            this.h10.Click += new System.EventHandler(this.h10_Click);
            // 
            // h11
            // 
            this.h11.Cursor = Cursors.Hand;
            this.h11.Image = Properties.Resources.h11;
            this.h11.Location = new Point(366, 171);
            this.h11.Name = "h11";
            this.h11.Size = new Size(336, 48);
            this.h11.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h11.TabIndex = 0;
            this.h11.TabStop = false;
            this.h11.Click += new System.EventHandler(this.h11_Click);
            // 
            // h12
            // 
            this.h12.Cursor = Cursors.Hand;
            this.h12.Image = Properties.Resources.h12;
            this.h12.Location = new Point(366, 225);
            this.h12.Name = "h12";
            this.h12.Size = new Size(336, 48);
            this.h12.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h12.TabIndex = 0;
            this.h12.TabStop = false;
            this.h12.Click += new System.EventHandler(this.h12_Click);
            // 
            // h13
            // 
            this.h13.Cursor = Cursors.Hand;
            this.h13.Image = Properties.Resources.h13;
            this.h13.Location = new Point(366, 279);
            this.h13.Name = "h13";
            this.h13.Size = new Size(336, 48);
            this.h13.SizeMode = PictureBoxSizeMode.StretchImage;
            this.h13.TabIndex = 0;
            this.h13.TabStop = false;
            this.h13.Click += new System.EventHandler(this.h13_Click);
            // 
            // FrmHelperFiles
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(713, 397);
            this.Controls.Add(this.h6);
            this.Controls.Add(this.h5);
            this.Controls.Add(this.h4);
            this.Controls.Add(this.h3);
            this.Controls.Add(this.h2);
            this.Controls.Add(this.h13);
            this.Controls.Add(this.h12);
            this.Controls.Add(this.h11);
            this.Controls.Add(this.h10);
            this.Controls.Add(this.h9);
            this.Controls.Add(this.h8);
            this.Controls.Add(this.h7);
            this.Controls.Add(this.pictureBox1);
            this.Cursor = Cursors.Default;
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmHelperFiles";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فایل های راهنما";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.h2)).EndInit();
            ((ISupportInitialize)(this.h3)).EndInit();
            ((ISupportInitialize)(this.h4)).EndInit();
            ((ISupportInitialize)(this.h5)).EndInit();
            ((ISupportInitialize)(this.h6)).EndInit();
            ((ISupportInitialize)(this.h7)).EndInit();
            ((ISupportInitialize)(this.h8)).EndInit();
            ((ISupportInitialize)(this.h9)).EndInit();
            ((ISupportInitialize)(this.h10)).EndInit();
            ((ISupportInitialize)(this.h11)).EndInit();
            ((ISupportInitialize)(this.h12)).EndInit();
            ((ISupportInitialize)(this.h13)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
