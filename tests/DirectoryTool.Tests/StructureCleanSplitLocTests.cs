using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DirectoryTool.Clean;
using DirectoryTool.Splitter;
using Xunit;

namespace DirectoryTool.Tests
{
    public class StructureCleanSplitLocTests
    {
        /// <summary>
        /// The workers' events come back through the message loop, as in the program, not on the
        /// thread pool (xunit's own context), so that a Cancel comes before the scan's end.
        /// </summary>
        public StructureCleanSplitLocTests()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>The tab's own private handler, as its button or menu item calls it.</summary>
        private static void Handler(object tab, string name, EventArgs e = null)
        {
            tab.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tab, new object[] { null, e ?? EventArgs.Empty });
        }

        private static DirectoryTool.Structure.DirStructure ScanStructure(string folder, bool byCount)
        {
            var st = Ui.Main.DirStructure;
            // The scanner reports back through the tab's Invoke, which needs its handle.
            Assert.NotEqual(IntPtr.Zero, st.Handle);
            st.DirTreeView1.SelectFolder(folder);
            ((RadioButton)typeof(DirectoryTool.Structure.DirStructure).GetField(byCount ? "rb_StructureModeAmount" : "rb_StructureModeSize", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(st)).Checked = true;
            Handler(st, "BtnScan_Click");
            return st;
        }

        private static string[] Labels(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().Select(n => n.Text.Substring(0, n.Text.IndexOf(" [ "))).ToArray();

        [Fact]
        public void StructureScanSortsTheTreeBySizeOrByFileCount()
        {
            using var dir = new TempFolder();
            dir.File("big.bin", new string('x', 5000));
            dir.File("sub\\a.txt", "12");
            dir.File("sub\\b.txt", "123");
            dir.File("s2\\z.txt", new string('x', 3000));
            // Without a folder chosen Scan is disabled.
            Assert.False(new DirectoryTool.Structure.DirStructure().BtnScan.Enabled);

            var st = ScanStructure(dir.Path, false);
            Ui.WaitFor(() => !st.BtnCancel.Enabled);
            var root = Assert.Single(st.TreeView1.Nodes.Cast<TreeNode>());
            Assert.StartsWith("[8,005 bytes]", root.Text);
            Assert.Equal(new[] { "[5,000 bytes] (4.88 kilobyte) big.bin", "[3,000 bytes] (2.93 kilobyte) s2", "[5 bytes] (5.00 byte) sub" }, Labels(root.Nodes));
            Assert.Equal(new[] { "[3 bytes] (3.00 byte) b.txt", "[2 bytes] (2.00 byte) a.txt" }, Labels(root.Nodes[2].Nodes));

            st = ScanStructure(dir.Path, true);
            Ui.WaitFor(() => !st.BtnCancel.Enabled);
            root = st.TreeView1.Nodes[0];
            Assert.StartsWith("[4 files]", root.Text);
            Assert.Equal(new[] { "[2 files] sub", "[1 files] s2", "big.bin" }, Labels(root.Nodes));
        }

        [Fact]
        public void StructureCancelLeavesTheTreeEmpty()
        {
            using var dir = new TempFolder();
            dir.File("a.txt");
            var st = ScanStructure(dir.Path, false);
            Handler(st, "BtnCancel_Click");
            Ui.WaitFor(() => !st.BtnCancel.Enabled);
            Assert.Empty(st.TreeView1.Nodes);
            Assert.Equal("Canceled", ModGlobal.MainForm.ToolStripStatusMsg.Text);
        }

        [Fact]
        public void StructureNodeMenuExploresAndDeletesAfterConfirmation()
        {
            using var dir = new TempFolder();
            using var logs = new TempFolder();
            string log = StubLog(logs);
            dir.File("sub\\deep\\k.txt", "123");
            dir.File("m.txt");
            var st = ScanStructure(dir.Path, false);
            Ui.WaitFor(() => !st.BtnCancel.Enabled);
            var sub = st.TreeView1.Nodes[0].Nodes[0];
            st.TreeView1.SelectedNode = sub.Nodes[0].Nodes[0];
            Handler(st, "ContextMenuStrip1_ItemClicked", new ToolStripItemClickedEventArgs(st.CmdExplorer));
            Ui.WaitFor(() => File.Exists(log));
            Assert.Equal("explorer.exe " + dir["sub\\deep"], File.ReadAllText(log).Trim());
            Handler(st, "ContextMenuStrip1_ItemClicked", new ToolStripItemClickedEventArgs(st.cmdExcecute));
            Ui.WaitFor(() => File.ReadAllText(log).Contains("xdg-open " + dir.Path + "/sub/deep/k.txt"));
            // The menu opens on the node under the mouse before a click selects it (Mono).
            st.TreeView1.SelectedNode = sub;
            var k = sub.Nodes[0].Nodes[0];
            k.EnsureVisible();
            Cursor.Position = st.TreeView1.PointToScreen(k.Bounds.Location + new System.Drawing.Size(5, 5));
            Handler(st, "ContextMenuStrip1_Opening", new System.ComponentModel.CancelEventArgs());
            Assert.True(st.cmdExcecute.Enabled);

            // The confirmation is answered with OK.
            string question = null;
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text == "Confimation required").ToArray())
                {
                    question = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            st.TreeView1.SelectedNode = sub;
            Handler(st, "ContextMenuStrip1_ItemClicked", new ToolStripItemClickedEventArgs(st.CmdDelete));
            Assert.False(Directory.Exists(dir["sub"]));
            Assert.True(File.Exists(dir["m.txt"]));
            Assert.Single(st.TreeView1.Nodes[0].Nodes);
        }

        private static string[] CleanNames() => DirClean.virtual_items.Select(c => c.RetrieveName() + (c.RetrieveExtention() == "" ? "" : "." + c.RetrieveExtention())).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        private static DirClean OpenClean(string folder)
        {
            var clean = Ui.Main.DirClean;
            ClsRegistry.RemoveValues(clean.Name, "Selectors");
            clean.OpenTab();
            clean.DirTreeView1.SelectedFolder = folder;
            return clean;
        }

        private static void CleanScan(DirClean clean)
        {
            Handler(clean, "BtnScan_Click");
            Ui.WaitFor(() => clean.BtnScan.Enabled);
        }

        [Fact]
        public void CleanScanListsWasteAndEmptyFoldersAndCleanDeletesThem()
        {
            using var dir = new TempFolder();
            dir.File("a.bak");
            dir.File("keep.txt");
            dir.File("sub\\~draft.doc");
            dir.File("sub\\Thumbs.db");
            Directory.CreateDirectory(dir["empty"]);
            var clean = OpenClean(dir.Path);
            clean.cb_EmptyDirs.Checked = true;

            CleanScan(clean);
            Assert.Equal(new[] { "a.bak", "empty", "sub\\Thumbs.db", "sub\\~draft.doc" }, CleanNames());
            Assert.Equal(4, clean.ListView1.VirtualListSize);

            Handler(clean, "BtnClean_Click");
            // No second Clean or Scan starts while the cleaning runs.
            Assert.False(clean.BtnClean.Enabled || clean.BtnScan.Enabled);
            Ui.WaitFor(() => !clean.BtnCancel.Enabled);
            Assert.Empty(DirClean.virtual_items);
            Assert.Equal(new[] { "keep.txt", "sub" }, Directory.GetFileSystemEntries(dir.Path).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Empty(Directory.GetFileSystemEntries(dir["sub"]));

            // Folders left empty go up to the scanned folder, which stays.
            Directory.CreateDirectory(dir["sub\\a\\empty"]);
            clean.DirTreeView1.SelectedFolder = dir["sub"];
            CleanScan(clean);
            Handler(clean, "BtnClean_Click");
            Ui.WaitFor(() => !clean.BtnCancel.Enabled);
            Assert.True(Directory.Exists(dir["sub"]));
            Assert.Empty(Directory.GetFileSystemEntries(dir["sub"]));
        }

        /// <summary>
        /// stubs/bin first on PATH, as the start command puts it, and a log of its own for the
        /// calls of its programs.
        /// </summary>
        private static string StubLog(TempFolder dir)
        {
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(root.FullName, "stubs", "bin")))
                root = root.Parent;
            string bin = Path.Combine(root.FullName, "stubs", "bin");
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(bin))
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            string log = dir.Path + "/stubs.log";
            Environment.SetEnvironmentVariable("DIRTOOL_STUB_LOG", log);
            return log;
        }

        [Fact]
        public void CleanRowsSortByColumnAndTheirMenuExploresAndDeletes()
        {
            using var dir = new TempFolder();
            using var logs = new TempFolder();
            string log = StubLog(logs);
            dir.File("y.bak", "12345");
            dir.File("k.bak", "1");
            dir.File("m.tmp", "123");
            var clean = OpenClean(dir.Path);
            CleanScan(clean);

            // A click on the size column sorts ascending, a second one descending.
            Handler(clean, "ListView1_ColumnClick", new ColumnClickEventArgs(3));
            Handler(clean, "ListView1_ColumnClick", new ColumnClickEventArgs(3));
            Assert.Equal(new[] { "y", "m", "k" }, DirClean.virtual_items.Select(c => c.RetrieveName()));
            Assert.NotEqual(IntPtr.Zero, clean.ListView1.Handle);
            clean.ListView1.SelectedIndices.Add(0);
            Assert.Equal("y", clean.ListView1.Items[0].Text);

            Handler(clean, "CmdExplorer_Click");
            Ui.WaitFor(() => File.Exists(log));
            Assert.Contains("/select," + dir["y.bak"], File.ReadAllText(log));
            Handler(clean, "CmdDelete_Click");
            Assert.False(File.Exists(dir["y.bak"]));
            Assert.Equal(new[] { "m", "k" }, DirClean.virtual_items.Select(c => c.RetrieveName()));
            Assert.Equal(2, clean.ListView1.VirtualListSize);

            // A row whose file is gone fails and stays: the list shows it, not the cleaned row.
            Assert.Equal("m", clean.ListView1.Items[0].Text);
            File.Delete(dir["k.bak"]);
            // Its Delete fails too, and the list keeps both rows.
            clean.ListView1.SelectedIndices.Clear();
            clean.ListView1.SelectedIndices.Add(1);
            Assert.Equal("Error deleting file", Ui.Answer(() => Handler(clean, "CmdDelete_Click")));
            Assert.Equal(2, clean.ListView1.VirtualListSize);
            Handler(clean, "BtnClean_Click");
            Ui.WaitFor(() => !clean.BtnCancel.Enabled);
            Assert.Equal("k", clean.ListView1.Items[0].Text);

            // The Delete of the last file leaves the scanned folder in place.
            dir.File("z.bak");
            CleanScan(clean);
            clean.ListView1.SelectedIndices.Clear();
            clean.ListView1.SelectedIndices.Add(0);
            Handler(clean, "CmdDelete_Click");
            Assert.Empty(DirClean.virtual_items);
            Assert.True(Directory.Exists(dir.Path));
        }

        [Fact]
        public void CleanCancelStopsTheScanTheDetectionAndTheCleaning()
        {
            using var dir = new TempFolder();
            dir.File("a.bak");
            var clean = OpenClean(dir.Path);
            var status = ModGlobal.MainForm.ToolStripStatusMsg;

            Handler(clean, "BtnScan_Click");
            Handler(clean, "BtnCancel_Click");
            Ui.WaitFor(() => status.Text == "Scanning files aborted");
            Assert.Empty(DirClean.virtual_items);
            Assert.True(clean.BtnScan.Enabled);

            // Cancel at the first progress the detection, then the cleaning shows stops it.
            const int N = 20000;
            System.Diagnostics.Process.Start("sh", "-c \"cd " + dir.Path + " && seq -f %g.bak " + N + " | xargs touch\"").WaitForExit();
            string at = "Detection clean files, progress";
            EventHandler cancel = (s, e) => { if (status.Text.StartsWith(at)) Handler(clean, "BtnCancel_Click"); };
            status.TextChanged += cancel;
            Handler(clean, "BtnScan_Click");
            Ui.WaitFor(() => !clean.BtnCancel.Enabled);
            Assert.Equal("Cleaning detection aborted", status.Text);
            Assert.InRange(DirClean.virtual_items.Count, 1, N);

            // The cleaning's Cancel is a click: the window is busy at its first progress until
            // most files are gone, and the click then waits in the message queue behind what the
            // cleaner posted meanwhile.
            at = "Cleanig detection files, progress";
            status.TextChanged -= cancel;
            cancel = (s, e) =>
            {
                if (!status.Text.StartsWith(at))
                    return;
                status.TextChanged -= cancel;
                while (DirClean.virtual_items.Count > N / 4)
                    System.Threading.Thread.Sleep(1);
                System.Threading.SynchronizationContext.Current.Post(_ => Handler(clean, "BtnCancel_Click"), null);
            };
            CleanScan(clean);
            status.TextChanged += cancel;
            Handler(clean, "BtnClean_Click");
            Ui.WaitFor(() => !clean.BtnCancel.Enabled);
            Assert.Equal("Cleaning aborted", status.Text);
            Assert.NotEmpty(Directory.GetFiles(dir.Path));
        }

        [Fact]
        public void CleanPatternsAreEditedInTheGridAndMatchByNameAndExtension()
        {
            using var dir = new TempFolder();
            foreach (string f in new[] { "x.BAK", "bak.txt", "~a.txt", "a~.txt", "mytmpfile.log", "thumbs.DB", "junk", "a.b.c", "old.old" })
                dir.File(f);
            var clean = OpenClean(dir.Path);
            clean.cb_EmptyDirs.Checked = false;
            var grid = clean.DGV_Clean;
            string[] Patterns() => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
            Assert.Equal(new[] { "*.bak", "~*.*", "*.tmp", "*.old", "Thumbs.db", null }, Patterns());
            foreach (string pattern in new[] { "*tmp*.*", "junk", "a.b.c" })
            {
                // Typed into the new (last) row and ended with Enter, as a user adds a pattern.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = pattern;
                grid.EndEdit();
            }
            // A click on the delete column of the "*.old" row removes it.
            Handler(clean, "DGV_Clean_CellMouseClick", new DataGridViewCellMouseEventArgs(clean.Del.Index, 3, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            Assert.Equal(new[] { "*.bak", "~*.*", "*.tmp", "Thumbs.db", "*tmp*.*", "junk", "a.b.c", null }, Patterns());

            CleanScan(clean);
            // "*" only counts at the start or end of a part, case is ignored, and a pattern that
            // does not split into name and extension on its one dot matches nothing.
            Assert.Equal(new[] { "mytmpfile.log", "thumbs.DB", "x.BAK", "~a.txt" }, CleanNames());
        }

        private static DirSplitter ScanSplit(string folder)
        {
            var split = Ui.Main.DirSplitter;
            split.DirTreeView1.SelectedFolder = folder;
            Handler(split, "BtnScan_Click");
            Ui.WaitFor(() => split.BtnScan.Enabled);
            // Sorted by name (another column first makes it ascending), and the first row shown.
            Handler(split, "ListView1_ColumnClick", new ColumnClickEventArgs(1));
            Handler(split, "ListView1_ColumnClick", new ColumnClickEventArgs(0));
            Assert.NotNull(split.ListView1.Items[0]);
            return split;
        }

        /// <summary>The status texts shown while the tab's button runs.</summary>
        private static System.Collections.Generic.List<string> StatusDuring(DirSplitter split, string button)
        {
            var status = ModGlobal.MainForm.ToolStripStatusMsg;
            var shown = new System.Collections.Generic.List<string>();
            EventHandler seen = (s, e) => shown.Add(status.Text);
            status.TextChanged += seen;
            Handler(split, button);
            Ui.WaitFor(() => !split.BtnCancel.Enabled);
            status.TextChanged -= seen;
            return shown;
        }

        private static string[] Entries(string folder) => Directory.GetFiles(folder.Replace('\\', '/'), "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length + 1).Replace('/', '\\')).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        [Fact]
        public void SplitterSplitTidiesTheNamesOfTheMediaFiles()
        {
            using var dir = new TempFolder();
            foreach (string f in new[] { "01 - Song_One [LIVE].mp3", "cd1\\02 Two (Remastered).WAV", "It's 3 (Disc 1).mp4", "Clean.flv", "notes.txt" })
                dir.File(f);
            // A folder where "02 Two (Remastered).WAV" would go makes its move fail.
            Directory.CreateDirectory(dir["cd1\\Two.WAV"]);
            var split = ScanSplit(dir.Path);
            Assert.Equal(4, DirSplitter.virtual_items.Count);
            Assert.Equal(4, split.ListView1.VirtualListSize);

            Assert.Equal(new[] { "75", "50", "25", "" }, StatusDuring(split, "BtnSplit_Click").Select(t => t.Split('(', '%')[1]));
            Assert.Equal(new[] { "Clean.flv", "It\u00b4s 3.mp4", "Song One.mp3", "cd1\\02 Two (Remastered).WAV", "notes.txt" }, Entries(dir.Path));
            // The list shows the row that stays, not the cached first row.
            Assert.Same(Assert.Single(DirSplitter.virtual_items), split.ListView1.Items[0].Tag);

            // Its Delete, once its file is gone, fails and keeps the row.
            File.Delete(dir["cd1\\02 Two (Remastered).WAV"]);
            Assert.NotEqual(IntPtr.Zero, split.ListView1.Handle);
            split.ListView1.SelectedIndices.Add(0);
            Assert.Equal("Error deleting file", Ui.Answer(() => Handler(split, "CmdDelete_Click")));
            Assert.Equal(1, split.ListView1.VirtualListSize);
        }

        [Fact]
        public void SplitterMergeMovesTheFilesIntoTheFolderWithTheirSubfolderInTheName()
        {
            using var dir = new TempFolder();
            foreach (string f in new[] { "Pop\\Old\\Song.mp3", "Rock\\Hit.mpg", "Rock\\cover.jpg" })
                dir.File(f);
            Directory.CreateDirectory(dir["Rock-Hit.mpg"]);
            var split = ScanSplit(dir.Path);

            Assert.Equal(new[] { "50", "" }, StatusDuring(split, "BtnMerge_Click").Select(t => t.Split('(', '%')[1]));
            Assert.Equal(new[] { "PopOld-Song.mp3", "Rock\\Hit.mpg", "Rock\\cover.jpg" }, Entries(dir.Path));
            Assert.Same(Assert.Single(DirSplitter.virtual_items), split.ListView1.Items[0].Tag);
            Assert.True(split.BtnScan.Enabled);
        }

        [Fact]
        public void SplitterCancelStopsTheDetectionTheSplitAndTheMerge()
        {
            using var dir = new TempFolder();
            const int N = 10000;
            System.Diagnostics.Process.Start("sh", "-c \"mkdir " + dir.Path + "/s && cd " + dir.Path + "/s && seq -f a_%g.mp3 " + N + " | xargs touch\"").WaitForExit();
            int Left() => Directory.GetFiles(dir.Path + "/s", "a_*").Length;
            var split = Ui.Main.DirSplitter;
            var status = ModGlobal.MainForm.ToolStripStatusMsg;

            // Cancel at the first progress the detection shows.
            EventHandler cancel = (s, e) => { if (status.Text.StartsWith("Detection split files, progress")) Handler(split, "BtnCancel_Click"); };
            status.TextChanged += cancel;
            split.DirTreeView1.SelectedFolder = dir.Path;
            Handler(split, "BtnScan_Click");
            Ui.WaitFor(() => !split.BtnCancel.Enabled);
            status.TextChanged -= cancel;
            Assert.Equal("Spliting detection aborted", status.Text);
            Assert.InRange(DirSplitter.virtual_items.Count, 1, N - 1);

            // Split and Merge are cancelled by a click at their first progress, which waits in
            // the message queue behind what the worker posted: most files are left as they were.
            foreach (var (button, aborted) in new[] { ("BtnSplit_Click", "Cleaning aborted"), ("BtnMerge_Click", "Merging aborted") })
            {
                int before = Left();
                ScanSplit(dir.Path);
                cancel = (s, e) =>
                {
                    status.TextChanged -= cancel;
                    System.Threading.SynchronizationContext.Current.Post(_ => Handler(split, "BtnCancel_Click"), null);
                };
                status.TextChanged += cancel;
                Handler(split, button);
                Assert.False(split.BtnScan.Enabled || split.BtnSplit.Enabled || split.BtnMerge.Enabled);
                Ui.WaitFor(() => !split.BtnCancel.Enabled);
                Assert.Equal(aborted, status.Text);
                Assert.InRange(Left(), N / 2, before - 1);
                Assert.True(split.BtnScan.Enabled);
            }
        }

        [Fact]
        public void LocAnalyseCountsFilesLinesClassesNamespacesAndModules()
        {
            using var dir = new TempFolder();
            dir.File("a.cs", "using System;\nusing static System.Math;\nnamespace Demo\n{\n    // a comment\n    public class Foo\n    {\n\n\tusing (var s = new MemoryStream()) { }\n    }\n}\n");
            dir.File("vb\\b.vb", "Imports System.IO\n' vb comment\nNamespace Demo\nPublic Class Bar\nEnd Class\nEnd Namespace\n");
            dir.File("c.xaml", "<Window>\n  <!-- note -->\n\n</Window>\n");
            dir.File("notes.txt", "not source");
            var loc = Ui.Main.LoC;
            loc.DirTreeView1.SelectedFolder = dir.Path;

            Handler(loc, "BtnAnalyse_Click");
            Ui.WaitFor(() => loc.BtnAnalyse.Enabled);
            var rows = loc.ListViewResult.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + (i.SubItems.Count > 1 ? i.SubItems[1].Text : "")).ToArray();
            // A line is squeezed of blanks and upper-cased; "End Class" counts as a class too, a
            // "using (" statement is code, not a module.
            Assert.Equal(new[] { "Analysed files=3", "Lines of code (LoC)=14", "Lines of comment=2", "Lines of white space=2", "Number of classes=3",
                "xaml files=1", "Lines of xaml=2", "Lines of xaml comment=1", "Number of namespaces=1", "- 'DEMO'=",
                "Imported modules=3", "- 'STATIC SYSTEM.MATH'=", "- 'SYSTEM'=", "- 'SYSTEM.IO'=" }, rows);
        }

        [Fact]
        public void InfoButtonsOpenTheAboutDialogsOfTheirTabs()
        {
            var seen = new System.Collections.Generic.List<string>();
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name.StartsWith("About") && f.Visible).ToArray())
                {
                    string shown = f.Name + ": " + f.Text + ": " + f.Controls.Find("TextBoxDescription", true).Single().Text.Split('\n')[2].Trim();
                    if (!seen.Contains(shown))
                        seen.Add(shown);
                    f.Close();
                }
            };
            timer.Start();
            foreach (Control tab in new Control[] { Ui.Main.DirStructure, Ui.Main.DirClean, Ui.Main.DirSplitter, Ui.Main.LoC })
                Handler(tab, "BtnInfo_Click");
            Ui.WaitFor(() => seen.Count == 4);
            Assert.Equal("AboutStructure: Info DirectoryTool DOT.NET: This tool can be used to scan & analyse folders structures.", seen[0]);
            Assert.Equal("AboutClean: Info DirectoryTool DOT.NET: This cleaning tool can be used to clean folders structures.", seen[1]);
            Assert.Equal("AboutSplit: Info DirectoryTool DOT.NET: This splitter tool tidies up collections of media files.", seen[2]);
            Assert.StartsWith("AboutLinesOfCode: Info DirectoryTool DOT.NET", seen[3]);
        }
    }
}
