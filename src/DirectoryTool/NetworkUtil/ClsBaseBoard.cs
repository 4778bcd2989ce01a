/*
 * Reads the motherboard details of a remote machine through WMI and shows them as a lazily filled
 * node in a WinForms tree. ShowNode must run first with a parent, so that the board node and its
 * placeholder child exist. Expanding that node calls ExpandNode, which queries Win32_BaseBoard
 * once, stores the values in fields and calls ShowNode again to swap the placeholder for property
 * nodes.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public class ClsBaseBoard : IBaseTreenode
    {
        /// <summary>
        /// Created on the first ShowNode call and reused afterwards, so repeated calls never add a
        /// second board node.
        /// </summary>
        private TreeNode BoardNode;
        private readonly string IPAddress;
        /// <summary>
        /// Set after the first ExpandNode even when the query throws, so a failed query is never
        /// retried and the node then gets no property children.
        /// </summary>
        private bool Enumerated = false;
        /// <summary>
        /// Kept from the first non-null argument, because ExpandNode passes null and relies on the
        /// stored parent.
        /// </summary>
        private TreeNode ParentNode = null;
        private TreeNode Dummynode = null;

        private string Name = string.Empty;
        private string Manufacturer = null;
        private string Product = null;
        private Array ConfigOptions = null;

        public ClsBaseBoard(string aIPAddress)
        {
            IPAddress = aIPAddress;
            Enumerated = false;
        }

        public void ExpandNode()
        {
            using (ShowCursor tmpCursor = new ShowCursor(Cursors.WaitCursor))
            {
                if (!Enumerated)
                    try
                    {
                        ManagementClass wmi = new ManagementClass(@"\\" + IPAddress + @"\root\cimv2" + ":Win32_BaseBoard");
                        ManagementObjectCollection Baseboards = wmi.GetInstances();
                        // When several instances come back, each later one overwrites every field
                        // for which it has a non-null value.
                        foreach (ManagementObject Baseboard in Baseboards)
                        {
                            object Obj;
                            Obj = Baseboard["Name"];
                            if (Obj != null) Name = Obj.ToString();
                            Obj = Baseboard["Manufacturer"];
                            if (Obj != null) Manufacturer = Obj.ToString();
                            Obj = Baseboard["Product"];

                            if (Obj != null) Product = Obj.ToString();
                            Obj = Baseboard["ConfigOptions"];
                            // Kept as a raw array, and ShowNode later casts each element to
                            // string.
                            if (Obj != null) ConfigOptions = (Array)Obj;
                        }
                    }
                    catch (Exception Ex)
                    {
                        Console.WriteLine("Exeception enumeration BaseBoard:" + Ex.Message);
                    }

                Enumerated = true;

                // Passing null keeps the stored parent, and because BoardNode already exists,
                // ShowNode goes straight to replacing the placeholder.
                ShowNode(null);
            }
        }

        public void ShowNode(TreeNode aParentNode)
        {
            if (aParentNode != null) ParentNode = aParentNode;

            if (BoardNode == null)
            {
                BoardNode = new TreeNode("MainBoard") {ImageIndex = (int)ImageIndexes.ii_MainBoard, SelectedImageIndex = (int)ImageIndexes.ii_MainBoard, Tag = this};
                ParentNode.Nodes.Add(BoardNode);
            }

            // Before enumeration, a "dummy" child gives the node an expand arrow. Expanding it
            // later triggers ExpandNode. Only one dummy: ShowNode runs for each address a scan
            // finds, and only the kept dummy is removed on expansion.
            if (!Enumerated)
            {
                Dummynode ??= BoardNode.Nodes.Add("dummy");
                Dummynode.Tag = null;
            }
            else
            {
                // A non-null dummy means the children are not built yet. Clearing it below makes
                // later ShowNode calls leave the children alone instead of adding duplicates.
                if (Dummynode != null)
                {
                    Dummynode.Remove();
                    TreeNode Node;
                    if (Manufacturer != null)
                    {
                        Node = new TreeNode("Manufacturer=" + Manufacturer);
                        TreeNode temp = Node;
                        temp.ImageIndex = 100;
                        temp.Tag = this;
                        BoardNode.Nodes.Add(Node);
                    }

                    if (Product != null)
                    {
                        Node = new TreeNode("Product=" + Product);
                        TreeNode temp = Node;
                        temp.ImageIndex = 100;
                        temp.Tag = this;
                        BoardNode.Nodes.Add(Node);
                    }

                    if (ConfigOptions != null)
                    {
                        Node = BoardNode.Nodes.Add("ConfigOptions");
                        Node.ImageIndex = 100;
                        foreach (string value in ConfigOptions)
                        {
                            TreeNode TempNode = new TreeNode(value);
                            TreeNode temp = TempNode;
                            temp.ImageIndex = 100;
                            temp.Tag = this;
                            Node.Nodes.Add(TempNode);
                        }
                    }
                }

                Dummynode = null;
            }
        }

        /// <summary>
        /// Orders nodes by their text using culture-sensitive comparison, so "Manufacturer=..."
        /// sorts before "Product=...".
        /// </summary>
        public int Compare(TreeNode x, TreeNode y)
        {
            return string.Compare(x.Text, y.Text);
        }

        public override string ToString()
        {
            // Name never becomes a child node. It appears only here and stays "Name=" when WMI
            // gave none.
            return "Name=" + Name;
        }
    }
}
