/*
 * A fixed, centred dialog that shows one message in dark red above a single OK button, which
 * closes it; the licence failure on load uses it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutoBackup
{
    public class FrmShowError : Form
    {
        private Label lblMessage;
        private Button btnOk;

        public FrmShowError(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = DockStyle.Top;
            this.lblMessage.Font = new Font("Tahoma", 9F);
            this.lblMessage.ForeColor = Color.DarkRed;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(360, 80);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.Font = new Font("Tahoma", 9F);
            this.btnOk.Location = new Point(140, 90);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(80, 28);
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmShowError
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(360, 130);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShowError";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "خطا";
            this.ResumeLayout(false);
        }
    }
}
