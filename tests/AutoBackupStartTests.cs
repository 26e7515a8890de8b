/*
 * Starts the AutoBackup program's entry point through reflection with chosen arguments and checks
 * which error text its error form shows. For a licence refusal, it also checks what is appended to
 * the log file beside the application. Each test answers the error form by pressing its button
 * before it reads the outcome.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoBackup;
using Xunit;

namespace Tests
{
    public class AutoBackupStartTests
    {
        /// <summary>
        /// Program.Main is non-public and static, so it is found by reflection. args is wrapped in
        /// an object array because Invoke would otherwise treat the string array itself as the
        /// parameter list.
        /// </summary>
        static void Main(params string[] args) =>
            typeof(FrmMain).Assembly.GetType("AutoBackup.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { args });

        /// <summary>
        /// Both an empty argument list and "abc" must lead to the same error text.
        /// </summary>
        [Theory]
        [InlineData()]
        [InlineData("abc")]
        public void BadArgumentShowsErrorAndExits(params string[] args)
        {
            string shown = null;
            Ui.WhenShown<FrmShowError>(f =>
            {
                shown = Ui.Find<Label>(f, l => true).Text;
                Ui.Press(f, "تایید");
            });
            // The assertion below relies on Main returning only after the handler has read the
            // label and pressed the button.
            Main(args);
            Assert.Equal("دریافت اطلاعات با خطا مواجه شد", shown);
        }

        [Theory]
        [InlineData("1")]
        [InlineData("1", "true")]
        public void LicenceRefusalIsLoggedAndShownAndTheProgramEnds(params string[] args)
        {
            string shown = null;
            Ui.WhenShown<FrmShowError>(f =>
            {
                shown = Ui.Find<Label>(f, l => true).Text;
                Ui.Press(f, "تایید");
            });
            Main(args);
            Assert.Equal("License File Is Not Found !", shown);
            // The log's last line must end with the message after an asterisk and a space;
            // whatever comes before them is not checked.
            Assert.EndsWith("* License File Is Not Found !",
                File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log")).Last());
        }
    }
}
