using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool
{
    /// <summary>
    /// Folder tree: the desktop (StartDir.Desktop) and the machine's drives as roots, each folder's
    /// subfolders read when it is first expanded. Every item is a CShItem in the node's Tag.
    /// </summary>
    public class DirTreeCtrl : UserControl
    {
        public enum StartDir
        {
            Desktop,
            MyComputer
        }

        public delegate void ExpTreeNodeSelectedEventHandler(string SelPath, CShItem Item);
        public event ExpTreeNodeSelectedEventHandler ExpTreeNodeSelected;

        private readonly TreeView TreeView1 = new TreeView();
        private StartDir m_StartUpDirectory = StartDir.Desktop;
        // A node whose subfolders were not read yet holds this one placeholder child.
        private const string DummyNode = "\0";

        public DirTreeCtrl()
        {
            TreeView1.Dock = DockStyle.Fill;
            TreeView1.HideSelection = false;
            TreeView1.BeforeExpand += TreeView1_BeforeExpand;
            TreeView1.AfterSelect += TreeView1_AfterSelect;
            Controls.Add(TreeView1);
            LoadRoots();
        }

        [DefaultValue(false)]
        public bool Encripted { get; set; }

        [DefaultValue(false)]
        public bool ShowHiddenFolders { get; set; }

        [DefaultValue(false)]
        public bool ShowRootLines
        {
            get
            {
                return TreeView1.ShowRootLines;
            }
            set
            {
                TreeView1.ShowRootLines = value;
            }
        }

        [DefaultValue(StartDir.Desktop)]
        public StartDir StartUpDirectory
        {
            get
            {
                return m_StartUpDirectory;
            }
            set
            {
                m_StartUpDirectory = value;
                LoadRoots();
            }
        }

        public CShItem SelectedItem
        {
            get
            {
                return TreeView1.SelectedNode?.Tag as CShItem;
            }
        }

        /// <summary>
        /// The first root: the desktop, or the first drive.
        /// </summary>
        public CShItem RootItem
        {
            get
            {
                return TreeView1.Nodes.Count > 0 ? (CShItem)TreeView1.Nodes[0].Tag : null;
            }
        }

        private static string DesktopFolder()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            return Directory.Exists(desktop) ? desktop : Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        }

        /// <summary>
        /// The drives as DriveInfo lists them; on Linux only "/" is one (a mount point below it is a
        /// folder of it).
        /// </summary>
        private static DriveInfo[] GetDrives()
        {
            return Array.FindAll(DriveInfo.GetDrives(), d => Path.GetPathRoot(d.Name) == d.Name);
        }

        private TreeNode AddNode(TreeNodeCollection Nodes, CShItem Item)
        {
            var Node = new TreeNode(Item.DisplayName) { Tag = Item };
            Node.Nodes.Add(DummyNode);
            Nodes.Add(Node);
            return Node;
        }

        private void LoadRoots()
        {
            TreeView1.Nodes.Clear();
            if (m_StartUpDirectory == StartDir.Desktop)
                AddNode(TreeView1.Nodes, new CShItem(DesktopFolder(), false, false));
            AddTreeDrive();
        }

        /// <summary>
        /// Reads the drives again and adds a root for each new one.
        /// </summary>
        public void AddTreeDrive()
        {
            foreach (var Drive in GetDrives())
            {
                if (FindRoot(Drive.Name, true) is null)
                    AddNode(TreeView1.Nodes, new CShItem(Drive.Name, true, Drive.DriveType == DriveType.Network));
            }
        }

        /// <summary>
        /// Reads the drives again and removes the root of each drive that is gone.
        /// </summary>
        public void RemoveTreeDrive()
        {
            var Drives = GetDrives();
            for (int i = TreeView1.Nodes.Count - 1; i >= 0; i--)
            {
                var Item = (CShItem)TreeView1.Nodes[i].Tag;
                if (Item.IsDisk && Array.Find(Drives, d => d.Name == Item.Path) is null)
                    TreeView1.Nodes.RemoveAt(i);
            }
        }

        private TreeNode FindRoot(string aPath, bool Disk)
        {
            foreach (TreeNode Node in TreeView1.Nodes)
            {
                var Item = (CShItem)Node.Tag;
                if (Item.IsDisk == Disk && string.Equals(Item.Path, aPath, StringComparison.OrdinalIgnoreCase))
                    return Node;
            }
            return null;
        }

        /// <summary>
        /// Reads the subfolders of a node that still holds the placeholder (or of any node when
        /// Reload is set).
        /// </summary>
        private void LoadChildren(TreeNode Node, bool Reload)
        {
            if (!Reload && !(Node.Nodes.Count == 1 && Node.Nodes[0].Text == DummyNode))
                return;
            var Item = (CShItem)Node.Tag;
            TreeView1.BeginUpdate();
            Node.Nodes.Clear();
            try
            {
                var Folders = new DirectoryInfo(Item.Path).GetDirectories();
                Array.Sort(Folders, (x, y) => string.Compare(x.Name, y.Name, StringComparison.OrdinalIgnoreCase));
                foreach (var Folder in Folders)
                {
                    if (ShowHiddenFolders || !Folder.Attributes.HasFlag(FileAttributes.Hidden))
                        AddNode(Node.Nodes, new CShItem(Item, Folder.Name, Encripted));
                }
            }
            catch (Exception e) when (e is UnauthorizedAccessException || e is IOException)
            {
                // A folder that cannot be read shows no subfolders.
            }
            TreeView1.EndUpdate();
        }

        private void TreeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            LoadChildren(e.Node, false);
        }

        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var Item = (CShItem)e.Node.Tag;
            ExpTreeNodeSelected?.Invoke(Item.Path, Item);
        }

        /// <summary>
        /// Opens the tree down to an existing folder and selects it; ExpTreeNodeSelected is raised
        /// even when that node was selected already. Each node on the way takes the path as given
        /// ("/tmp/x\sub" selects a node whose Path is "/tmp/x\sub"). With Expand the folder's own
        /// subfolders are shown too. A path that does not exist leaves the tree as it is.
        /// </summary>
        public void ExpandANode(string aPath, bool Expand)
        {
            if (string.IsNullOrEmpty(aPath) || !Directory.Exists(aPath))
                return;

            TreeNode Node = FindRoot(aPath, false);
            int Pos = aPath.Length;
            if (Node is null)
            {
                string Root = Path.GetPathRoot(aPath.Replace('\\', Path.DirectorySeparatorChar));
                Node = FindRoot(Root, true);
                Pos = Root.Length;
                // Below the desktop when the path lies there, as Explorer shows it.
                var Desktop = m_StartUpDirectory == StartDir.Desktop ? TreeView1.Nodes[0] : null;
                string DesktopPath = ((CShItem)Desktop?.Tag)?.Path;
                if (DesktopPath is not null && aPath.Length > DesktopPath.Length && aPath.StartsWith(DesktopPath) && @"\/".IndexOf(aPath[DesktopPath.Length]) >= 0)
                {
                    Node = Desktop;
                    Pos = DesktopPath.Length;
                }
            }
            if (Node is null)
                return;

            while (Pos < aPath.Length)
            {
                // The next name: up to the next "\" or "/".
                while (Pos < aPath.Length && @"\/".IndexOf(aPath[Pos]) >= 0)
                    Pos++;
                int End = aPath.IndexOfAny(new[] { '\\', '/' }, Pos);
                if (End == -1)
                    End = aPath.Length;
                if (End == Pos)
                    break;
                string Name = aPath.Substring(Pos, End - Pos);
                LoadChildren(Node, false);
                TreeNode Found = FindChild(Node, Name);
                // A folder made after its parent was read: the parent is read again.
                if (Found is null)
                {
                    LoadChildren(Node, true);
                    Found = FindChild(Node, Name);
                }
                // A hidden folder has no node while ShowHiddenFolders is off.
                if (Found is null)
                    return;
                ((CShItem)Found.Tag).Path = aPath.Substring(0, End);
                Node.Expand();
                Node = Found;
                Pos = End;
            }

            if (Expand)
                Node.Expand();
            if (TreeView1.SelectedNode == Node)
                TreeView1_AfterSelect(TreeView1, new TreeViewEventArgs(Node));
            else
                TreeView1.SelectedNode = Node;
            Node.EnsureVisible();
        }

        /// <summary>
        /// The subfolder of that name, the one of the same case first.
        /// </summary>
        private static TreeNode FindChild(TreeNode Node, string Name)
        {
            TreeNode Found = null;
            foreach (TreeNode Child in Node.Nodes)
            {
                var ChildItem = (CShItem)Child.Tag;
                if (ChildItem.Name == Name || Found is null && string.Equals(ChildItem.Name, Name, StringComparison.OrdinalIgnoreCase))
                    Found = Child;
            }
            return Found;
        }

        public void EnsureSelectedNodeVisisble()
        {
            TreeView1.SelectedNode?.EnsureVisible();
        }

        /// <summary>
        /// Reads the selected folder's subfolders again.
        /// </summary>
        public void RefreshCurrentNode()
        {
            var Node = TreeView1.SelectedNode;
            if (Node is null)
                return;
            bool Expanded = Node.IsExpanded;
            LoadChildren(Node, true);
            if (Expanded)
                Node.Expand();
        }
    }
}
