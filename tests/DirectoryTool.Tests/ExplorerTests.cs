using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DirectoryTool.Explorer;
using Xunit;

namespace DirectoryTool.Tests
{
    public class ExplorerTests
    {
        private static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static T Inner<T>(Control control) => control.Controls.OfType<T>().Single();

        private static DirTreeView ShowTree(Form form)
        {
            var tree = new DirTreeView { Dock = DockStyle.Fill };
            form.Controls.Add(tree);
            form.Show();
            return tree;
        }

        /// <summary>Types a path into the path label as a user does: click, text, Enter.</summary>
        private static void TypePath(DirTreeView tree, string path)
        {
            Raise(Inner<Label>(tree.lblPath), "OnClick", EventArgs.Empty);
            var box = Inner<ComboBox>(tree.lblPath);
            box.Text = path;
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void FolderTreePicksAFolderByClickAndByTypedPath()
        {
            using var dir = new TempFolder();
            Directory.CreateDirectory(dir["sub\\inner"]);
            using var form = new Form { Size = new System.Drawing.Size(600, 500) };
            var tree = ShowTree(form);
            var selected = new List<string>();
            var valid = new List<bool>();
            tree.DirTreeViewNodeSelected += (path, item) => selected.Add(path);
            tree.DirTreeViewSourceValidChanged += state => valid.Add(state);

            TypePath(tree, dir["sub"]);

            Assert.False(tree.lblPath.EditMode);
            // Invalid while editing, valid again with the folder chosen.
            Assert.False(valid.First());
            Assert.True(valid.Last());
            Assert.Equal(dir["sub"], selected.Last());
            Assert.Equal(dir["sub"], tree.SelectedFolder);
            Assert.Equal(dir["sub"], tree.DirTreeSelectedNode.Path);
            Assert.Equal(dir["sub"], Inner<Label>(tree.lblPath).Text);
            Assert.Equal("/", tree.Label1.Text);
            Assert.Equal("/", tree.DiskUtillisation1.DriveName);

            // A click on the subfolder's node.
            var node = Inner<TreeView>(tree.DirTreeCtrlBase).SelectedNode;
            node.Expand();
            Inner<TreeView>(tree.DirTreeCtrlBase).SelectedNode = node.Nodes[0];
            Assert.Equal(dir["sub\\inner"], selected.Last());
            Assert.Equal(dir["sub\\inner"], tree.SelectedFolder);

            // A folder made after its parent was read is still found.
            Directory.CreateDirectory(dir["sub\\later"]);
            tree.SelectFolder(dir["sub\\later"]);
            Assert.Equal(dir["sub\\later"], tree.SelectedFolder);

            // The usage is that of the mount that holds the folder.
            using var fs = new TouchClearAsciiTests.Tmpfs();
            tree.SelectFolder(fs.Dir.Path);
            Assert.Equal(fs.Dir.Path, tree.DiskUtillisation1.DriveName);
            Assert.Equal("4.00 megabyte", tree.DiskUtillisation1.lblSize.Text);
        }

        [Fact]
        public void FolderTreeKeepsEditModeAndTheFolderForAPathThatDoesNotExist()
        {
            using var dir = new TempFolder();
            using var form = new Form();
            var tree = ShowTree(form);
            tree.SelectFolder(dir.Path);
            string shown = null;
            using var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text == "Error evaluating manualy entered path");
                if (box is null)
                    return;
                shown = box.Text;
                box.Close();
            };
            timer.Start();

            TypePath(tree, dir["missing"]);

            Assert.NotNull(shown);
            Assert.True(tree.lblPath.EditMode);
            Assert.Equal(dir.Path, tree.SelectedFolder);
            Assert.Equal(dir.Path, tree.DirTreeSelectedNode.Path);
        }

        [Fact]
        public void EncryptedTreeShowsDecodedNamesAndKeepsThePathOnDisk()
        {
            using var dir = new TempFolder();
            string encoded = CShItem.EncodePath("plain\\name", true);
            Assert.Equal("plain\\name", CShItem.DecodePath(encoded, true));
            Directory.CreateDirectory(dir[encoded]);
            using var form = new Form();
            var tree = ShowTree(form);
            tree.Encripted = true;

            tree.SelectFolder(dir[encoded]);

            Assert.Equal(dir[encoded], tree.DirTreeSelectedNode.Path);
            Assert.EndsWith("\\plain\\name", tree.DirTreeSelectedNode.ReadablePath);
        }

        /// <summary>The Explorer tab on a form, opened on folders a and b as the registry holds them.</summary>
        private static TabExplorer OpenExplorer(Form form, string a, string b)
        {
            ClsRegistry.RegWriteValue("TabExplorer", "DirExplorer1", a);
            ClsRegistry.RegWriteValue("TabExplorer", "DirExplorer2", b);
            var tab = new TabExplorer { Dock = DockStyle.Fill };
            form.Size = new System.Drawing.Size(1000, 700);
            form.Controls.Add(tab);
            form.Show();
            tab.OpenTab();
            return tab;
        }

        private static string[] Names(FileListControl panel) =>
            panel.FileListView.Items.Cast<ListViewItem>().Select(i => i.Text + "." + i.SubItems[1].Text).ToArray();

        private static object Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        private static void Click(ListView list, MouseButtons button)
        {
            var at = list.Items[0].Bounds.Location + new System.Drawing.Size(5, 5);
            Raise(list, "OnMouseDown", new MouseEventArgs(button, 1, at.X, at.Y, 0));
            Raise(list, "OnMouseUp", new MouseEventArgs(button, 1, at.X, at.Y, 0));
        }

        [Fact]
        public void ExplorerListsTheChosenFoldersSortsByColumnAndRemembersThem()
        {
            using var a = new TempFolder();
            using var b = new TempFolder();
            a.File("small.txt", "x");
            a.File("big.dat", "xxxxxxxx");
            a.File("mid.log", "xxxx");
            Directory.CreateDirectory(b["sub"]);
            b.File("sub\\in.txt");
            b.File("sub\\an.doc", "xx");
            using var form = new Form();
            var tab = OpenExplorer(form, a.Path, b.Path);

            Assert.Equal(3, tab.FileListControl1.FileListView.Items.Count);
            Assert.Empty(tab.FileListControl2.FileListView.Items);

            var list = tab.FileListControl1.FileListView;
            Raise(list, "OnColumnClick", new ColumnClickEventArgs((int)FileListControl.Columns.SizeFile));
            Assert.Equal(new[] { "small.txt", "mid.log", "big.dat" }, Names(tab.FileListControl1));
            Raise(list, "OnColumnClick", new ColumnClickEventArgs((int)FileListControl.Columns.SizeFile));
            Assert.Equal(new[] { "big.dat", "mid.log", "small.txt" }, Names(tab.FileListControl1));
            Raise(list, "OnColumnClick", new ColumnClickEventArgs((int)FileListControl.Columns.Extention));
            Assert.Equal(new[] { "big.dat", "mid.log", "small.txt" }, Names(tab.FileListControl1));

            // A sorted list is read again whole (an error box is closed).
            using var timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Error enumerating files")?.Close();
            Raise(tab.FileListControl2.FileListView, "OnColumnClick", new ColumnClickEventArgs((int)FileListControl.Columns.SizeFile));
            tab.DirTreeView2.SelectFolder(b["sub"]);
            Assert.Equal(new[] { "in.txt", "an.doc" }, Names(tab.FileListControl2));
            tab.CloseTab();
            Assert.Equal(a.Path, ClsRegistry.RegReadValue("TabExplorer", "DirExplorer1", ""));
            Assert.Equal(b["sub"], ClsRegistry.RegReadValue("TabExplorer", "DirExplorer2", ""));
        }

        /// <summary>Drops the source panel's files on the target as a drag from the source carries them.</summary>
        private static void Drop(FileListControl source, FileListControl target, int keyState, params string[] files)
        {
            var type = typeof(FileListControl).GetNestedType("FileListDropStruct", BindingFlags.NonPublic);
            var payload = Activator.CreateInstance(type, source);
            ((List<string>)type.GetProperty("Files").GetValue(payload)).AddRange(files);
            var data = new DataObject();
            data.SetData("DirToolExplorer." + source.Name, payload);
            var e = new DragEventArgs(data, keyState, 0, 0, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.None);
            Raise(target.FileListView, "OnDragOver", e);
            Raise(target.FileListView, "OnDragDrop", e);
        }

        [Fact]
        public void ExplorerDropMovesWithoutAKeyOrShiftAndCopiesWithCtrl()
        {
            using var a = new TempFolder();
            using var b = new TempFolder();
            a.File("one.txt", "1");
            a.File("two.txt", "2");
            a.File("three.txt", "3");
            using var form = new Form();
            var tab = OpenExplorer(form, a.Path, b.Path);
            var panel1 = tab.FileListControl1;
            var panel2 = tab.FileListControl2;
            // A plain click leaves no drag pending.
            Click(panel1.FileListView, MouseButtons.Left);
            Assert.False((bool)Field(panel1, "MouseIsDown"));

            Drop(panel1, panel2, 0, a["one.txt"]);
            Drop(panel1, panel2, 4, a["two.txt"]);
            Drop(panel1, panel2, 8, a["three.txt"]);

            Assert.Equal(new[] { "three.txt" }, Directory.GetFiles(a.Path).Select(Path.GetFileName));
            Assert.Equal(new[] { "one.txt", "three.txt", "two.txt" }, Directory.GetFiles(b.Path).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new[] { "three.txt" }, Names(panel1));
            Assert.Equal(3, panel2.FileListView.Items.Count);
            // A panel refuses its own files.
            Drop(panel2, panel2, 0, b["one.txt"]);
            Assert.True(File.Exists(b["one.txt"]));
        }

        [Fact]
        public void ExplorerDragOfTheLastRowMovesItAndThenRereadsTheSource()
        {
            using var a = new TempFolder();
            using var b = new TempFolder();
            a.File("one.txt");
            a.File("two.txt");
            using var form = new Form();
            var tab = OpenExplorer(form, a.Path, b.Path);
            var list = tab.FileListControl1.FileListView;
            string first = list.Items[0].Text;
            string last = list.Items[1].Text;
            var from = list.PointToScreen(list.Items[1].Bounds.Location + new System.Drawing.Size(5, 5));
            var to = tab.FileListControl2.FileListView.PointToScreen(new System.Drawing.Point(100, 100));

            // Pressed on the last row, moved over the other panel in steps and released, as a user
            // drags: Mono's ListView looks up the pressed row after the drop (an exception there
            // closed the windows).
            var drag = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool",
                $"mousemove {from.X} {from.Y} sleep 0.3 mousedown 1 sleep 0.3 mousemove {from.X + 100} {from.Y} sleep 0.3 mousemove {to.X} {from.Y} sleep 0.3 mousemove {to.X} {to.Y} sleep 0.3 mouseup 1") { UseShellExecute = false });
            Ui.WaitFor(() => drag.HasExited && list.Items.Count == 1);
            // Then a click on the empty part of the list: Mono's drag loop took the release, so the
            // list still held the moved row as pressed and looked it up past the end of the list.
            var empty = list.PointToScreen(new System.Drawing.Point(100, list.Items[0].Bounds.Bottom + 50));
            bool released = false;
            list.MouseUp += (s, e) => released = true;
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", $"mousemove {empty.X} {empty.Y} click 1") { UseShellExecute = false });
            Ui.WaitFor(() => released || !form.Visible);

            Assert.True(form.Visible);
            Assert.Equal(new[] { first + ".txt" }, Names(tab.FileListControl1));
            Assert.True(File.Exists(b[last + ".txt"]));
            Assert.Equal(new[] { last + ".txt" }, Names(tab.FileListControl2));
        }

        [Fact]
        public void ExplorerMenuExecutesThroughXdgOpenAndDeletes()
        {
            using var a = new TempFolder();
            using var b = new TempFolder();
            a.File("run.txt");
            string log = a["xdg.log"];
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin"));
            Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("DIRTOOL_STUB_LOG", log.Replace('\\', '/'));
            using var form = new Form();
            var tab = OpenExplorer(form, a.Path, b.Path);
            var list = tab.FileListControl1.FileListView;

            Click(list, MouseButtons.Right);
            ((ToolStripMenuItem)Field(tab.FileListControl1, "ExecuteToolStripMenuItem")).PerformClick();
            Ui.WaitFor(() => File.Exists(log));
            Assert.Equal("xdg-open " + a.Path + "/run.txt", File.ReadAllText(log).Trim());

            // A file removed on disk since the list was read: the menu's error box, no xdg-open.
            File.Delete(a["run.txt"]);
            bool shown = false;
            using var timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += (s, e) => { var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Error starting application"); shown |= box != null; box?.Close(); };
            Click(list, MouseButtons.Right);
            ((ToolStripMenuItem)Field(tab.FileListControl1, "ExecuteToolStripMenuItem")).PerformClick();
            Assert.True(shown);
            Assert.Single(File.ReadAllLines(log));
            a.File("run.txt");

            Click(list, MouseButtons.Right);
            ((ToolStripMenuItem)Field(tab.FileListControl1, "DeleteToolStripMenuItem")).PerformClick();
            Assert.False(File.Exists(a["run.txt"]));
            Assert.Equal(new[] { "xdg.log" }, Names(tab.FileListControl1));
        }
    }
}
