using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DirectoryTool.ClearDisk;
using DirectoryTool.Touch;
using Xunit;

namespace DirectoryTool.Tests
{
    public class TouchClearAsciiTests
    {
        /// <summary>
        /// The tab on a shown form of its own, opened as MainForm opens it.
        /// </summary>
        private static T Show<T>(out Form form) where T : Control, IBasicTab, new()
        {
            _ = Ui.Main;
            var tab = new T { Dock = DockStyle.Fill };
            form = new Form { Width = 1000, Height = 600 };
            form.Controls.Add(tab);
            form.Show();
            tab.OpenTab();
            return tab;
        }

        /// <summary>
        /// Answers the next message box with its OK (first) button, from inside its modal loop.
        /// </summary>
        private static Timer AcceptNextMessageBox()
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box is null)
                    return;
                timer.Dispose();
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
            return timer;
        }

        private static string Run(string file, string args)
        {
            using var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return output;
        }

        /// <summary>
        /// A tmpfs of about 4 MB mounted on a temp folder: the only place a ClearDisk test may
        /// clear. Its size is no multiple of the 64 KiB blocks, so the fill ends on a partial write.
        /// </summary>
        internal sealed class Tmpfs : IDisposable
        {
            public readonly TempFolder Dir = new();
            public readonly long Total;

            public Tmpfs()
            {
                Run("mount", "-t tmpfs -o size=4100k tmpfs " + Dir.Path);
                Assert.Equal("tmpfs", Run("stat", "-f -c %T " + Dir.Path).Trim());
                Total = Free;
            }

            public long Free => Run("stat", "-f -c %a*%S " + Dir.Path).Trim().Split('*').Select(long.Parse).Aggregate((a, b) => a * b);

            public void Dispose()
            {
                Run("umount", Dir.Path);
                Dir.Dispose();
            }
        }

        private static DiskClear StartClear(Tmpfs fs, out Form form)
        {
            fs.Dir.File("a.txt", new string('a', 100000));
            fs.Dir.File("sub\\deeper\\b.txt");
            File.SetAttributes(fs.Dir["sub\\deeper\\b.txt"], FileAttributes.ReadOnly);
            var tab = Show<DiskClear>(out form);
            tab.DirTreeView1.SelectFolder(fs.Dir.Path);
            AcceptNextMessageBox();
            tab.BtnClear.PerformClick();
            Assert.True(tab.BackgroundWorkerClear.IsBusy);
            return tab;
        }

        [Fact]
        public void TouchSetsTheTimesOfEveryListedFile()
        {
            using var dir = new TempFolder();
            dir.File("a.txt");
            dir.File("b.txt");
            dir.File("c.txt");
            var tab = Show<DirTouch>(out var form);
            tab.DirTreeView1.SelectFolder(dir.Path);
            Assert.Equal(3, tab.ListView1.Items.Count);
            var when = new DateTime(2001, 2, 3, 4, 5, 6);
            // The picker shows whole seconds: what it keeps below them is not set.
            tab.DateTimePicker1.Value = when.AddMilliseconds(104);

            tab.BtnTouch.PerformClick();

            foreach (string name in new[] { "a.txt", "b.txt", "c.txt" })
            {
                Assert.Equal(when, File.GetLastWriteTime(dir[name]));
                Assert.Equal(when, File.GetLastAccessTime(dir[name]));
                // Linux keeps no creation time: Mono reports the older of the change and write
                // times, which is now the write time.
                Assert.Equal(when, File.GetCreationTime(dir[name]));
            }
            // The list is read again and shows the new times.
            Assert.All(tab.ListView1.Items.Cast<ListViewItem>(), i => Assert.Equal("2001.02.03 04:05:06", i.SubItems[3].Text));
            form.Close();
        }

        [Fact]
        public void ClearDiskErasesAllAndFillsTheFreeSpaceOnce()
        {
            using var fs = new Tmpfs();
            var tab = StartClear(fs, out var form);
            // An error box is answered, so that an error fails the test instead of holding it.
            using var error = AcceptNextMessageBox();
            Ui.WaitFor(() => !tab.BtnCancel.Enabled);

            Assert.Empty(Directory.GetFileSystemEntries(fs.Dir.Path));
            Assert.Equal(fs.Total, fs.Free);
            string message = Ui.Main.ToolStripStatusMsg.Text;
            long written = long.Parse(Regex.Match(message, @"with ([\d,]+) Bytes").Groups[1].Value.Replace(",", ""));
            Assert.InRange(written, fs.Total - 65536, fs.Total);
            Assert.Equal(100, Ui.Main.ToolStripProgressBar1.Value);
            Assert.True(tab.BtnClear.Enabled);
            form.Close();
        }

        [Fact]
        public void ClearDiskCancelStopsTheRunAndFreesTheSpace()
        {
            using var fs = new Tmpfs();
            var tab = StartClear(fs, out var form);
            tab.BtnCancel.PerformClick();
            Ui.WaitFor(() => !tab.BtnCancel.Enabled);

            Assert.Equal("Clearing aborted", Ui.Main.ToolStripStatusMsg.Text);
            // The random data is freed again, whatever was erased before the cancel.
            Assert.False(File.Exists(fs.Dir["ClearDisk.tmp"]));
            Assert.True(fs.Free > fs.Total - 200000);
            form.Close();
        }
    
        [Fact]
        public void AsciiShowsTheCodesWithTheirNames()
        {
            var tab = Show<ASCII.ASCII>(out var form);
            var rows = tab.ListView1.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToArray();

            Assert.Equal(128, rows.Length);
            Assert.Equal("0|00||NUL", rows[0]);
            Assert.Equal("10|0A||LF", rows[10]);
            Assert.Equal("31|1F||US", rows[31]);
            Assert.Equal("65|41|A|", rows[65]);
            Assert.Equal("127|7F||DEL", rows[127]);
            form.Close();
        }

        [Fact]
        public void InfoButtonsOpenTheirAboutDialogs()
        {
            var touch = Show<DirTouch>(out var form1);
            var clear = Show<DiskClear>(out var form2);
            touch.BtnInfo.PerformClick();
            clear.BtnInfo.PerformClick();

            var aboutTouch = Application.OpenForms.OfType<AboutTouch>().Single();
            var aboutClear = Application.OpenForms.OfType<AboutClear>().Single();
            Assert.Contains("<TOUCH>", aboutTouch.TextBoxDescription.Text);
            Assert.Contains("<CLEAR>", aboutClear.TextBoxDescription.Text);
            aboutTouch.Close();
            aboutClear.Close();
            form1.Close();
            form2.Close();
        }
    }
}
