using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DirectoryTool.Compare;
using DirectoryTool.CompareCrypto;
using DirectoryTool.General;
using Xunit;

namespace DirectoryTool.Tests
{
    public class CompareTests
    {
        private static readonly DateTime Old = DateTime.Now.AddDays(-2);

        /// <summary>
        /// A new tab of that type, shown on a form of its own (the main window, made first, is the
        /// one it reports to).
        /// </summary>
        private static T Tab<T>() where T : DirCompare, new()
        {
            _ = Ui.Main;
            var tab = new T { Dock = DockStyle.Fill };
            var form = new Form { Size = new System.Drawing.Size(1200, 800) };
            form.Controls.Add(tab);
            form.Show();
            tab.cbCompareMode.SelectedIndex = 0;
            tab.DGV_FileFilter.Rows.Clear();
            tab.DGV_DirFilter.Rows.Clear();
            return tab;
        }

        private static void Scan(DirCompare tab, string dir1, string dir2)
        {
            tab.DirTreeView1.SelectFolder(dir1);
            tab.DirTreeView2.SelectFolder(dir2);
            Ui.WaitFor(() => tab.BtnScan.Enabled);
            tab.BtnScan.PerformClick();
            Ui.WaitFor(() => tab.BtnScan.Enabled && !tab.BtnCancel.Enabled);
        }

        /// <summary>
        /// Acts on the next dialog of type T once it shows, from within its own message loop.
        /// </summary>
        private static void WhenShown<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dlg is null)
                    return;
                timer.Dispose();
                answer(dlg);
            };
            timer.Start();
        }

        /// <summary>
        /// Sync with the rules set in SyncMoreFiles, as a user picks them, then waits for the run.
        /// </summary>
        private static void SyncAll(DirCompare tab, Action<SyncMoreFiles> rules)
        {
            WhenShown<SyncMoreFiles>(d => { rules(d); d.BtnStart.PerformClick(); });
            tab.BtnSync.PerformClick();
            Ui.WaitFor(() => tab.BtnScan.Enabled && !tab.BtnCancel.Enabled);
        }

        private static void SyncOne(DirCompare tab, string name, Func<SyncOneFile, Button> button)
        {
            tab.ListView1.SelectedIndices.Clear();
            tab.ListView1.SelectedIndices.Add(tab.virtual_items.FindIndex(p => p.RetrieveReadableName() == name));
            WhenShown<SyncOneFile>(d => button(d).PerformClick());
            tab.CmdSyncFile.PerformClick();
            Assert.DoesNotContain(tab.virtual_items, p => p.RetrieveReadableName() == name);
        }

        private static string Touch(string file, DateTime time)
        {
            File.SetLastWriteTime(file, time);
            return file;
        }

        /// <summary>
        /// Only in 1, only in 2 (in a sub folder), newer in 1, newer in 2 and the same file.
        /// </summary>
        private static void MakePairs(TempFolder d1, TempFolder d2)
        {
            d1.File("only1.txt", "one");
            d2.File("sub\\only2.txt", "two");
            Touch(d1.File("newer1.txt", "new 1"), DateTime.Now);
            Touch(d2.File("newer1.txt", "old"), Old);
            Touch(d1.File("newer2.txt", "old"), Old);
            Touch(d2.File("newer2.txt", "new 2"), DateTime.Now);
            Touch(d1.File("same.txt", "same"), Old);
            Touch(d2.File("same.txt", "same"), Old);
        }

        private static (string, TyCompared)[] Rows(DirCompare tab)
        {
            return tab.virtual_items.Select(p => (p.RetrieveReadableName(), p.GetCompareStatus())).OrderBy(r => r.Item1).ToArray();
        }

        [Fact]
        public void ScanListsTheDifferingFilesAndFiltersHideFiles()
        {
            using var d1 = new TempFolder();
            using var d2 = new TempFolder();
            MakePairs(d1, d2);
            d1.File("old.bak");
            d2.File("sub\\obj\\build.txt");
            var tab = Tab<DirCompare>();
            tab.DGV_FileFilter.Rows.Add("*.bak");
            tab.DGV_DirFilter.Rows.Add("obj");

            Scan(tab, d1.Path, d2.Path);

            Assert.Equal(new[] {
                ("newer1", TyCompared.File1Newer), ("newer2", TyCompared.File2Newer),
                ("only1", TyCompared.File2Missing), ("sub\\only2", TyCompared.File1Missing) }, Rows(tab));
            Assert.Equal(4, tab.ListView1.VirtualListSize);
            Assert.Equal("only1", tab.ListView1.Items[tab.virtual_items.FindIndex(p => p.RetrieveReadableName() == "only1")].Text);
            // The delta: only1 (3) + only2 (3) + the larger file of each newer pair (5 + 5).
            Assert.StartsWith("4 file(s) found.", Ui.Main.ToolStripStatusMsg.Text);
            Assert.EndsWith("(16 Bytes)", Ui.Main.ToolStripStatusMsg.Text);
        }

        [Fact]
        public void SyncOneFileCopiesOverwritesAndErases()
        {
            using var d1 = new TempFolder();
            using var d2 = new TempFolder();
            MakePairs(d1, d2);
            Touch(d1.File("report.doc", "new"), DateTime.Now);
            Touch(d2.File("report.doc", "old"), Old);
            var tab = Tab<DirCompare>();
            Scan(tab, d1.Path, d2.Path);
            string log = d2["stubs.log"].Replace('\\', '/');
            Environment.SetEnvironmentVariable("DIRTOOL_STUB_LOG", log);
            tab.ListView1.SelectedIndices.Add(tab.virtual_items.FindIndex(p => p.RetrieveReadableName() == "newer1"));
            bool textCompare = false;
            WhenShown<SyncOneFile>(d => { textCompare = d.BtnCompareFile.Enabled; d.BtnExplorer.PerformClick(); d.Close(); });
            tab.CmdSyncFile.PerformClick();
            Ui.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 2);
            Environment.SetEnvironmentVariable("DIRTOOL_STUB_LOG", null);
            Assert.Equal(new[] { d1["newer1.txt"], d2["newer1.txt"] }.Select(f => "explorer.exe /select," + f).OrderBy(l => l), File.ReadAllLines(log).OrderBy(l => l));

            Assert.True(textCompare);
            // A word-processor document is not compared as text.
            SyncOne(tab, "report", d => { textCompare = d.BtnCompareFile.Enabled; return d.BtnOverwrite; });
            Assert.False(textCompare);
            SyncOne(tab, "only1", d => d.BtnCopy);
            Assert.Equal("one", File.ReadAllText(d2["only1.txt"]));
            SyncOne(tab, "newer2", d => d.BtnOverwrite);
            Assert.Equal("new 2", File.ReadAllText(d1["newer2.txt"]));
            SyncOne(tab, "sub\\only2", d => d.BtnErase);
            Assert.False(File.Exists(d2["sub\\only2.txt"]));
            // The emptied folder goes too.
            Assert.False(Directory.Exists(d2["sub"]));
            Assert.Equal(new[] { ("newer1", TyCompared.File1Newer) }, Rows(tab));
            Assert.Equal(1, tab.ListView1.VirtualListSize);
        }

        [Fact]
        public void SyncAllFollowsTheRulesAndAsksForDifferentContent()
        {
            using var d1 = new TempFolder();
            using var d2 = new TempFolder();
            MakePairs(d1, d2);
            Touch(d1.File("diff.txt", "abc"), Old);
            Touch(d2.File("diff.txt", "abd"), Old);
            var tab = Tab<DirCompare>();
            ClsRegistry.RegWriteValue(tab.Name + @"\SyncMoreFiles", "Diff", "AskAgainSource1");
            tab.cbCompareMode.SelectedIndex = 2;
            Scan(tab, d1.Path, d2.Path);
            Assert.Contains(("diff", TyCompared.ContentDifferent), Rows(tab));

            bool asked = false;
            WhenShown<ContentSyncFileDlg>(d => { asked = true; d.BtnOk.PerformClick(); });
            SyncAll(tab, d => { d.RB1O_C.Checked = true; d.RB2O_E.Checked = true; d.RB1N_C.Checked = true; d.RB2N_O.Checked = true; });

            Assert.True(asked);
            Assert.Empty(tab.virtual_items);
            Assert.Equal("one", File.ReadAllText(d2["only1.txt"]));
            Assert.False(Directory.Exists(d2["sub"]));
            Assert.Equal("new 1", File.ReadAllText(d2["newer1.txt"]));
            // Overruled: the older file 1 wins.
            Assert.Equal("old", File.ReadAllText(d2["newer2.txt"]));
            Assert.Equal("abc", File.ReadAllText(d2["diff.txt"]));
            Scan(tab, d1.Path, d2.Path);
            Assert.Empty(tab.virtual_items);
        }

        [Fact]
        public void EncriptedTabEncryptsIntoFolder2AndDecryptsBack()
        {
            using var d1 = new TempFolder();
            using var d2 = new TempFolder();
            d1.File("docs\\plain.txt", "secret text");
            d1.File("b.txt", "bee");
            var tab = Tab<DirCompareCripto>();
            Scan(tab, d1.Path, d2.Path);
            SyncAll(tab, d => { d.RB1O_C.Checked = true; d.RB2O_I.Checked = true; });

            var written = Directory.GetFiles(d2.Path, "*", SearchOption.AllDirectories);
            Assert.Equal(2, written.Length);
            Assert.DoesNotContain(written, f => f.Contains("docs") || f.Contains("plain") || f.EndsWith("b.txt"));
            Assert.DoesNotContain(written, f => File.ReadAllText(f) == "secret text" || File.ReadAllText(f) == "bee");
            Scan(tab, d1.Path, d2.Path);
            Assert.Empty(tab.virtual_items);

            File.Delete(d1["docs\\plain.txt"]);
            Scan(tab, d1.Path, d2.Path);
            Assert.Equal(new[] { ("docs\\plain", TyCompared.File1Missing) }, Rows(tab));
            Assert.Equal("docs\\plain", tab.ListView1.Items[0].Text);
            SyncAll(tab, d => { d.RB1O_I.Checked = true; d.RB2O_C.Checked = true; });
            Assert.Equal("secret text", File.ReadAllText(d1["docs\\plain.txt"]));
        }

        [Fact]
        public void EachFilterListKeepsItsOwnSavedPatterns()
        {
            string section = "Tests" + Guid.NewGuid().ToString("N");
            var files = new FileFilters("Filters", true) { "*.bak" };
            var dirs = new FileFilters("DirFilters", false) { "obj", "bin" };
            files.Save(section);
            dirs.Save(section);
            dirs.Clear();
            dirs.Add("obj");
            dirs.Save(section);

            var filesLoaded = new FileFilters("Filters", true);
            var dirsLoaded = new FileFilters("DirFilters", false);
            filesLoaded.Load(section);
            dirsLoaded.Load(section);
            Assert.Equal(new[] { "*.bak" }, filesLoaded.Cast<string>());
            Assert.Equal(new[] { "obj" }, dirsLoaded.Cast<string>());
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\DirToolNet\" + section, false);
        }
    }
}
