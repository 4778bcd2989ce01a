/*
 * Provides the "Drives" node of one computer, addressed by IP, and the list of its logical drives.
 * ShowNode, which needs a parent on its first call, creates the node with a dummy child;
 * ExpandNode then reads every Win32_LogicalDisk instance over WMI once, wraps each in
 * ClsDriveGeneric, and shows them all under the node. Enumeration failures are written to the
 * console instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public class ClsDrives: IBaseTreenode
    {
        readonly private string IPAddress;
        private TreeNode DrivesNode;
        private bool Enumerated = false;
        private TreeNode ParentNode = null;
        private TreeNode Dummynode = null;
        /// <summary>
        /// Filled only by the first ExpandNode; later calls reuse it.
        /// </summary>
        private readonly List<ClsDriveGeneric> Drives = new List<ClsDriveGeneric>();

        public ClsDrives(string aIPAddress)
        {
            IPAddress = aIPAddress;
            Enumerated = false;
        }

        public void ExpandNode()
        {
            if (!Enumerated)
            {
                try
                {
                    using (new ShowCursor(Cursors.WaitCursor))
                    {
                        string Computername = IPAddress;
                        // The class path names the remote computer's root\cimv2 namespace and the
                        // Win32_LogicalDisk class, so GetInstances returns its logical drives.
                        ManagementClass mc = new ManagementClass(@"\\" + Computername + @"\root\cimv2:Win32_LogicalDisk");
                        ManagementObjectCollection moc = mc.GetInstances();// Consultamos las instancias de la clase
                        string LogicalDrive = string.Empty;

                        foreach (ManagementObject mo in moc)
                        {
                            // A NullReferenceException from one instance, such as a missing name,
                            // skips only that drive and the loop goes on.
                            try
                            {
                                ClsDriveGeneric DriveGeneric = new ClsDriveGeneric(mo, IPAddress);
                                Console.WriteLine(mo.GetPropertyValue("name").ToString());
                                if (!Drives.Contains(DriveGeneric))
                                {
                                    Drives.Add(DriveGeneric);
                                }
                                else
                                {
                                    DriveGeneric = null;
                                }
                            }
                            catch (NullReferenceException)
                            {
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure ends the loop; drives found up to then are kept.
                    Console.WriteLine("Error enumerating Drives: " + ex.Message);
                }

                // Set after a failure as well, so a later expansion shows what was found without
                // querying again.
                Enumerated = true;
            }
            // Null keeps the parent remembered from the first ShowNode, which therefore must have
            // run with a real node.
            ShowNode(null);
        }


        public void ShowNode(TreeNode aParentNode)
        {
            // Null is accepted only once the node exists, because the first call adds the node to
            // ParentNode.
            if (aParentNode != null)
                ParentNode = aParentNode;

            if (DrivesNode == null)
            {
                DrivesNode = new TreeNode("Drives");
                DrivesNode.ImageIndex = (int)ImageIndexes.ii_Drives;
                DrivesNode.SelectedImageIndex = (int)ImageIndexes.ii_Drives;
                DrivesNode.Tag = this;
                ParentNode.Nodes.Add(DrivesNode);

            }
            // Only one dummy: ShowNode runs for each address a scan finds, and only the kept dummy is
            // removed on expansion.
            if (!Enumerated)
                Dummynode ??= DrivesNode.Nodes.Add("dummy");
            else
            {
                if (Dummynode != null)
                    Dummynode.Remove();
                Dummynode = null;

                // Each drive creates its node once and afterwards only refreshes the text, so
                // repeated calls do not duplicate drive nodes.
                foreach (ClsDriveGeneric DataItem in Drives)
                {
                    DataItem.ShowNode( DrivesNode);
                }
            }
        }

        public int Compare(TreeNode x, TreeNode y)
        {
            return System.String.Compare(x.Text, y.Text);
        }
        public override string ToString()
        {
            return "Name=Drives";
        }
    }
}
