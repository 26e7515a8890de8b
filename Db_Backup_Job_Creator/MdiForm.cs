using System.Linq;
using System.Windows.Forms;

namespace Db_Backup_Job_Creator
{
    /// <summary>
    /// Shows one form at a time inside a panel of the main window.
    /// </summary>
    public class MdiForm
    {
        private readonly Control _host;

        public MdiForm(Control host)
        {
            _host = host;
        }

        public void ShowForm(Form form)
        {
            foreach (var shown in _host.Controls.OfType<Form>().ToList())
            {
                shown.Dispose();
            }
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            _host.Controls.Add(form);
            form.Show();
        }
    }
}
