/*
 * Shows a FarsiMessageBox with a title, a text and a chosen button set, then presses one button by
 * its caption. It checks the returned DialogResult and the title and text that were displayed. The
 * test data ties each caption to its result; for example, the OK caption must give
 * DialogResult.OK.
 */
using System.Windows.Forms;
using FarsiMessageBox;
using Xunit;
using MessageBox = FarsiMessageBox.MessageBox;

namespace Tests
{
    public class FarsiMessageBoxTests
    {
        [Theory]
        [InlineData(MessageBox.Buttons.YesNo, "بله", DialogResult.Yes)]
        [InlineData(MessageBox.Buttons.YesNo, "خیر", DialogResult.No)]
        [InlineData(MessageBox.Buttons.OK, "تایید", DialogResult.OK)]
        public void ReturnsTheButtonPressed(MessageBox.Buttons buttons, string press, DialogResult expected)
        {
            string title = null, text = null;
            Ui.WhenShown<MessageBoxForm>(f =>
            {
                title = f.Text;
                text = Ui.Find<Label>(f, l => true).Text;
                Ui.Press(f, press);
            });
            // The title and text asserted next are read by the callback while the box is still
            // open, before its button is pressed.
            Assert.Equal(expected, MessageBox.Show("پرسش", "ادامه می دهید؟", buttons, MessageBox.Icons.Question));
            Assert.Equal("پرسش", title);
            Assert.Equal("ادامه می دهید؟", text);
        }
    }
}
