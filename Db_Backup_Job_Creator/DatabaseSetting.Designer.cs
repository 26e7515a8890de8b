namespace Db_Backup_Job_Creator
{
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;

    public partial class DatabaseSetting : Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseSetting));
            groupBox2 = new System.Windows.Forms.GroupBox();
            tb_password = new System.Windows.Forms.TextBox();
            lbl_Pass = new System.Windows.Forms.Label();
            tb_id = new System.Windows.Forms.TextBox();
            Combobox_db = new System.Windows.Forms.ComboBox();
            lbl_server = new System.Windows.Forms.Label();
            lbl = new System.Windows.Forms.Label();
            tb_server = new System.Windows.Forms.TextBox();
            lbl_user = new System.Windows.Forms.Label();
            btnTestConnection = new System.Windows.Forms.Button();
            btnReturn = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            groupBox2.SuspendLayout();
            SuspendLayout();
            groupBox2.Controls.Add(tb_password);
            groupBox2.Controls.Add(lbl_Pass);
            groupBox2.Controls.Add(tb_id);
            groupBox2.Controls.Add(Combobox_db);
            groupBox2.Controls.Add(lbl_server);
            groupBox2.Controls.Add(lbl);
            groupBox2.Controls.Add(tb_server);
            groupBox2.Controls.Add(lbl_user);
            groupBox2.Location = new System.Drawing.Point(12, 9);
            groupBox2.Name = "groupBox2";
            groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox2.Size = new System.Drawing.Size(390, 182);
            groupBox2.TabIndex = 22;
            groupBox2.TabStop = false;
            tb_password.Location = new System.Drawing.Point(9, 103);
            tb_password.Margin = new System.Windows.Forms.Padding(4);
            tb_password.Name = "tb_password";
            tb_password.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tb_password.Size = new System.Drawing.Size(307, 22);
            tb_password.TabIndex = 4;
            tb_password.UseSystemPasswordChar = true;
            lbl_Pass.AutoSize = true;
            lbl_Pass.Location = new System.Drawing.Point(324, 102);
            lbl_Pass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbl_Pass.Name = "lbl_Pass";
            lbl_Pass.Size = new System.Drawing.Size(55, 14);
            lbl_Pass.TabIndex = 5;
            lbl_Pass.Text = "کلمه عبور";
            tb_id.Location = new System.Drawing.Point(9, 63);
            tb_id.Margin = new System.Windows.Forms.Padding(4);
            tb_id.Name = "tb_id";
            tb_id.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tb_id.Size = new System.Drawing.Size(308, 22);
            tb_id.TabIndex = 3;
            tb_id.Text = "sa";

            Combobox_db.FormattingEnabled = true;
            Combobox_db.Location = new System.Drawing.Point(9, 143);
            Combobox_db.Margin = new System.Windows.Forms.Padding(4);
            Combobox_db.Name = "Combobox_db";
            Combobox_db.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Combobox_db.Size = new System.Drawing.Size(308, 22);
            Combobox_db.TabIndex = 8;
            lbl_server.AutoSize = true;
            lbl_server.Location = new System.Drawing.Point(327, 26);
            lbl_server.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbl_server.Name = "lbl_server";
            lbl_server.Size = new System.Drawing.Size(51, 14);
            lbl_server.TabIndex = 14;
            lbl_server.Text = "نام سرور";
            lbl.AutoSize = true;
            lbl.Location = new System.Drawing.Point(340, 146);
            lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbl.Name = "lbl";
            lbl.Size = new System.Drawing.Size(38, 14);
            lbl.TabIndex = 0;
            lbl.Text = "لیست";
            tb_server.Location = new System.Drawing.Point(9, 23);
            tb_server.Margin = new System.Windows.Forms.Padding(4);
            tb_server.Name = "tb_server";
            tb_server.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tb_server.Size = new System.Drawing.Size(308, 22);
            tb_server.TabIndex = 1;
            lbl_user.AutoSize = true;
            lbl_user.Location = new System.Drawing.Point(321, 66);
            lbl_user.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbl_user.Name = "lbl_user";
            lbl_user.Size = new System.Drawing.Size(57, 14);
            lbl_user.TabIndex = 2;
            lbl_user.Text = "نام کاربری";
            btnTestConnection.Image = Db_Backup_Job_Creator.Properties.Resources.antenna__1_;
            btnTestConnection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTestConnection.Location = new System.Drawing.Point(196, 203);
            btnTestConnection.Name = "btnTestConnection";
            btnTestConnection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnTestConnection.Size = new System.Drawing.Size(44, 35);
            btnTestConnection.TabIndex = 23;
            btnTestConnection.Text = "تست ارتباط";
            btnTestConnection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnTestConnection.UseVisualStyleBackColor = true;
            btnTestConnection.Click += new System.EventHandler(btnTestConnection_Click);
            btnReturn.Image = Db_Backup_Job_Creator.Properties.Resources.plus;
            btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnReturn.Location = new System.Drawing.Point(256, 203);
            btnReturn.Margin = new System.Windows.Forms.Padding(4);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new System.Drawing.Size(130, 35);
            btnReturn.TabIndex = 15;
            btnReturn.Text = "ثبت و بازگشت";
            btnReturn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnReturn.UseVisualStyleBackColor = true;
            btnReturn.Click += new System.EventHandler(btnReturn_Click);
            button1.Image = Db_Backup_Job_Creator.Properties.Resources.antenna__1_;
            button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button1.Location = new System.Drawing.Point(30, 203);
            button1.Margin = new System.Windows.Forms.Padding(4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(130, 35);
            button1.TabIndex = 15;
            button1.Text = "ارتباط با پایگاه داده";
            button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(414, 254);
            base.Controls.Add(btnTestConnection);
            base.Controls.Add(button1);
            base.Controls.Add(btnReturn);
            base.Controls.Add(groupBox2);
            base.Font = new System.Drawing.Font("Tahoma", 9f);
            base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DatabaseSetting";
            base.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            base.RightToLeftLayout = true;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "تنطیمات پایگاه داده";
            base.Load += new System.EventHandler(DatabaseSetting_Load);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
