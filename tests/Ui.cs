/*
 * Helpers that let tests drive WinForms pages on their own thread. Host and WaitFor call
 * Application.DoEvents to process queued messages, so events like Load and repaints happen while
 * the test waits. AnswerNextBox must be called before the code that opens a modal box, because its
 * timer keeps ticking inside that box's message loop.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace MDTC.Tests
{
    /// <summary>Finds controls by type and name, and runs the message loop while a test waits.</summary>
    internal static class Ui
    {
        /// <summary>
        /// This is a depth-first search: each child is tested before its descendants, then its
        /// siblings. It returns the first match, or null if nothing matches, and a null name
        /// matches any name.
        /// </summary>
        public static T Find<T>(Control root, string name = null) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T found && (name == null || child.Name == name)) return found;
                T inner = Find<T>(child, name);
                if (inner != null) return inner;
            }
            return null;
        }

        public static BaseRow Row(VGridControl grid, string name)
        {
            // First throws InvalidOperationException when no row has this name.
            return grid.Rows.SelectMany(row => row.WithChildren()).First(row => row.Name == name);
        }

        /// <summary>Shows the control in a window of its own, so that its Load runs.</summary>
        public static Form Host(Control page)
        {
            var form = new Form { Width = 1000, Height = 600 };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Presses the button of the next modal box that gives this result.</summary>
        public static void AnswerNextBox(DialogResult answer)
        {
            // The timer ticks every 50 ms until a modal form shows a button with the wanted
            // result. Only then is it disposed, so an unanswered box leaves it running.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Button button = Application.OpenForms.Cast<Form>().Where(form => form.Modal)
                    .SelectMany(form => form.Controls.OfType<Button>()).FirstOrDefault(found => found.DialogResult == answer);
                if (button == null) return;
                timer.Dispose();
                button.PerformClick();
            };
            timer.Start();
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            // The condition is checked before any waiting, so one that is already true returns at
            // once. Otherwise this returns false after more than the given milliseconds.
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
