using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DirectoryTool.Tests
{
    /// <summary>
    /// The program's main window, made once (it sets ModGlobal.MainForm, which the tabs report
    /// to), a wait that keeps the message loop going, since BackgroundWorker events come back
    /// through it, and the answer to a message box.
    /// </summary>
    public static class Ui
    {
        private static MainForm main;

        public static MainForm Main => main ??= new MainForm();

        public static void WaitFor(Func<bool> done, int milliseconds = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the action, closing the message box it opens; returns that box's caption (null if none).
        /// </summary>
        public static string Answer(Action action)
        {
            string caption = null;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    caption = f.Text;
                    f.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return caption;
        }
    }
}
