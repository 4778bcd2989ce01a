using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace DirectoryTool.Tests
{
    /// <summary>
    /// The program's main window, made once (it sets ModGlobal.MainForm, which the tabs report
    /// to), and a wait that keeps the message loop going, since BackgroundWorker events come
    /// back through it.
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
    }
}
