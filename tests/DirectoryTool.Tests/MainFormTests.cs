using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace DirectoryTool.Tests
{
    public class MainFormTests
    {
        private const string MainWindow = "^DirectoryTool DOT.NET - \\[Admin\\]$";
        private const string UpdateWindow = "DirectoryTool DOT.NET - Update";

        [Fact]
        public void StartShowsAllTabsReadyAndAdmin()
        {
            MainForm main = Ui.Main;
            using (var form = new MainForm())
            {
                Assert.Equal(17, form.TabControl1.TabCount);
                Assert.Equal("Ready", form.ToolStripStatusMsg.Text);
                // The tests run as root, which is the administrator here.
                Assert.EndsWith(" - [Admin]", form.Text);
            }
            ModGlobal.MainForm = main;
        }

        [Fact]
        public void WindowAndLastTabComeBackAndThatTabIsOpened()
        {
            using var run = new ProgramRun();
            run.SetRegistry("Main", "WindowState", 0);
            run.SetRegistry("Main", "X", 20);
            run.SetRegistry("Main", "Y", 30);
            run.SetRegistry("Main", "Width", 1500);
            run.SetRegistry("Main", "Height", 700);
            run.SetRegistry("Main", "LastTab", 8);
            run.Start();
            string window = run.Windows(MainWindow).First();
            Ui.WaitFor(() => run.Registry("Statistics", "TabLoC") != null);

            Assert.Contains("Position: 20,30", ProgramRun.Xdotool("getwindowgeometry " + window));
            // The restored tab was opened, once, and no other.
            Assert.Equal("1", run.Registry("Statistics", "TabLoC"));
            Assert.Null(run.Registry("Statistics", "TabPageCompare"));

            run.Close(MainWindow);
            Assert.Equal("8", run.Registry("Main", "LastTab"));
            Assert.Equal("1500", run.Registry("Main", "Width"));
            Assert.Equal("0", run.Registry("Main", "WindowState"));
        }

        [Fact]
        public void EachSelectedTabCountsOnce()
        {
            using var run = new ProgramRun();
            run.SetRegistry("Main", "X", 0);
            run.SetRegistry("Main", "Y", 0);
            run.SetRegistry("Main", "Width", 2000);
            run.SetRegistry("Main", "Height", 800);
            run.Start();
            run.Windows(MainWindow);
            Ui.WaitFor(() => run.Registry("Statistics", "TabPageCompare") != null);

            // A click every few pixels along the row of tab headers selects each tab in turn.
            var clicks = new System.Text.StringBuilder();
            for (int x = 4; x < 1990; x += 12)
                clicks.Append($"mousemove {x} 10 click 1 sleep 0.05 ");
            ProgramRun.Xdotool(clicks.ToString());
            var tabs = Ui.Main.TabControl1;
            string last = tabs.TabPages[tabs.TabCount - 1].Name;
            Ui.WaitFor(() => run.Registry("Statistics", last) != null);

            run.Close(MainWindow);
            foreach (System.Windows.Forms.TabPage page in tabs.TabPages)
                Assert.Equal("1", run.Registry("Statistics", page.Name));
        }

        private static Process StartUpdateServer(string folder, string version)
        {
            Directory.CreateDirectory(Path.Combine(folder, "DirToolNet"));
            File.WriteAllText(Path.Combine(folder, "DirToolNet", "version.txt"), version + "\nDirToolNetSetup.exe\n");
            File.WriteAllText(Path.Combine(folder, "DirToolNet", "DirToolNetSetup.exe"), "installer");
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/update-server/update-server.py"));
            var server = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" \"{folder}\"") { UseShellExecute = false });
            Thread.Sleep(1000);
            return server;
        }

        [Fact]
        public void NewerVersionIsOfferedAndYesDownloadsTheInstaller()
        {
            using var run = new ProgramRun();
            Process server = StartUpdateServer(Path.Combine(run.Home, "server"), "99.0.0.0");
            try
            {
                run.Start();
                string dialog = run.Windows(UpdateWindow).First();
                ProgramRun.Xdotool("key --window " + dialog + " Return");
                Ui.WaitFor(() => File.Exists(Path.Combine(run.Temp, "DirToolNetSetup.exe")) && new FileInfo(Path.Combine(run.Temp, "DirToolNetSetup.exe")).Length > 0);
                Assert.Equal("installer", File.ReadAllText(Path.Combine(run.Temp, "DirToolNetSetup.exe")));
                Ui.WaitFor(() => File.Exists(Path.Combine(run.Home, "stubs.log")));
                Assert.Contains("xdg-open " + Path.Combine(run.Temp, "DirToolNetSetup.exe"), File.ReadAllText(Path.Combine(run.Home, "stubs.log")));
                Assert.Contains("TabPageCompare|1", File.ReadAllText(Path.Combine(run.Home, "server", "DirToolNet", "statistics.log")));
            }
            finally
            {
                server.Kill();
            }
        }

        [Fact]
        public void EqualVersionIsOfferedOnlyWhenForced()
        {
            using var run = new ProgramRun();
            Process server = StartUpdateServer(Path.Combine(run.Home, "server"), Ui.Main.GetType().Assembly.GetName().Version.ToString());
            try
            {
                run.Start();
                run.Windows(MainWindow);
                Ui.WaitFor(() => File.Exists(Path.Combine(run.Home, "server", "DirToolNet", "statistics.log")));
                Assert.Empty(run.Windows(UpdateWindow, 3000));
                run.Close(MainWindow);

                run.Start("/ForceUpdate");
                Assert.NotEmpty(run.Windows(UpdateWindow));
            }
            finally
            {
                server.Kill();
            }
        }

        [Fact]
        public void AFileArgumentOpensTheHexEditTabWithTheFile()
        {
            using var run = new ProgramRun();
            string file = Path.Combine(run.Home, "data.bin");
            File.WriteAllBytes(file, new byte[] { 0x41, 0x42, 0x43 });
            run.Start(file);
            run.Windows(MainWindow);
            Ui.WaitFor(() => run.Registry("Statistics", "TabPageHexEdit") != null);
            run.Close(MainWindow);
            Assert.Equal("1", run.Registry("Statistics", "TabPageHexEdit"));
            Assert.Equal("5", run.Registry("Main", "LastTab"));
        }
    }
}
