using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DirectoryTool.Tests
{
    public class ExplorerTests
    {
        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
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
    }
}
