using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Answers the forms a job opens, the way a user would.</summary>
    static class Ui
    {
        /// <summary>When a visible form of type T opens (a modal one too), hands it to act.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Clicks the button of the form whose text is text.</summary>
        public static void Press(Form form, string text) =>
            Find<Button>(form, b => b.Text == text).PerformClick();

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control =>
            All<T>(parent).First(match);

        public static System.Collections.Generic.IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t) yield return t;
                foreach (var d in All<T>(c)) yield return d;
            }
        }
    }
}
