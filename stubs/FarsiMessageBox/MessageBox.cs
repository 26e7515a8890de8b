// Stand-in for FarsiMessageBox, a WinForms Persian message-box library that can't be had here.
// Only the members the project calls: MessageBox.Show(title, text, Buttons[, Icons]) shows a real
// modal dialog, right to left, with the caller's title, text, buttons and icon, and returns the
// DialogResult of the button pressed.
using System.Drawing;
using System.Windows.Forms;

namespace FarsiMessageBox
{
    public class MessageBox
    {
        public enum Buttons { OK, ok, YesNo }

        public enum Icons { Information, Error, Warning, Question, Info, OK }

        public static DialogResult Show(string title, string text, Buttons buttons)
        {
            using (var form = new MessageBoxForm(title, text, buttons, null))
                return form.ShowDialog();
        }

        public static DialogResult Show(string title, string text, Buttons buttons, Icons icon)
        {
            using (var form = new MessageBoxForm(title, text, buttons, icon))
                return form.ShowDialog();
        }
    }

    /// <summary>The dialog MessageBox.Show opens.</summary>
    public class MessageBoxForm : Form
    {
        public MessageBoxForm(string title, string text, MessageBox.Buttons buttons, MessageBox.Icons? icon)
        {
            Text = title;
            Font = new Font("Tahoma", 9F);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 140);

            if (icon != null)
            {
                Controls.Add(new PictureBox
                {
                    Image = IconOf(icon.Value).ToBitmap(),
                    Location = new Point(12, 20),
                    Size = new Size(32, 32)
                });
            }
            Controls.Add(new Label
            {
                Text = text,
                Location = new Point(icon != null ? 56 : 12, 20),
                Size = new Size(icon != null ? 312 : 356, 70)
            });

            var panel = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.LeftToRight,
                Location = new Point(12, 98),
                Size = new Size(356, 34)
            };
            if (buttons == MessageBox.Buttons.YesNo)
            {
                panel.Controls.Add(NewButton("بله", DialogResult.Yes));
                panel.Controls.Add(NewButton("خیر", DialogResult.No));
            }
            else
            {
                panel.Controls.Add(NewButton("تایید", DialogResult.OK));
            }
            Controls.Add(panel);
            AcceptButton = (Button)panel.Controls[0];
        }

        static Button NewButton(string text, DialogResult result) =>
            new Button { Text = text, DialogResult = result, Size = new Size(80, 27) };

        static Icon IconOf(MessageBox.Icons icon)
        {
            switch (icon)
            {
                case MessageBox.Icons.Error: return SystemIcons.Error;
                case MessageBox.Icons.Warning: return SystemIcons.Warning;
                case MessageBox.Icons.Question: return SystemIcons.Question;
                default: return SystemIcons.Information;
            }
        }
    }
}
