/*
 * Represents one networked machine, keyed by its IP address, as a node in a WinForms TreeView. An
 * instance comes either from an IP address (marked as already enumerated) or from one record in a
 * tag-per-line text stream, which is written back by Save in the same order the reader expects.
 * For a stream-loaded instance, the first ExpandNode call runs GetMACIDs: WMI queries against the
 * remote host fill in the system name and its IP-enabled adapters. ShowNode then builds or
 * refreshes the subtree, and the Available and Detected flags decide the node's colour.
 */
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Diagnostics;

namespace DirectoryTool.NetworkUtil
{
    public class ClsNetworkResource : IBaseTreenode
    {
        /// <summary>
        /// False only for instances read from a stream, so ExpandNode runs the remote WMI query
        /// just once, on first expansion, and then sets this true.
        /// </summary>
        private bool Enumerated;
        private string IPAddress = string.Empty;
        private string SystemName = string.Empty;
        private string MainMACID = string.Empty;
        /// <summary>
        /// Placeholder text that stays until SetDescription or a loaded record replaces it; Save
        /// writes it either way.
        /// </summary>
        private string Description = "Description";

        private TreeNode MyNode = null;
        private TreeNode DescNode = null;
        private TreeNode NetworkNode = null;

        /// <summary>
        /// Adapters found on the host, held in insertion order; ShowNode draws them all under the
        /// adapters node.
        /// </summary>
        private readonly Collection NetWorkAdapter = new Collection();
        /// <summary>
        /// Together with Detected this picks the colour in UpdateTitle: gray when not available,
        /// blue when available and detected, black when available but not detected.
        /// </summary>
        private bool Available = false;
        private bool Detected = false;

        private ClsNetworkAdapter MainAdapter = null;

        /// <summary>
        /// These stay null when the stream constructor finds no opening tag, which is why ShowNode
        /// checks each one before use.
        /// </summary>
        private readonly ClsBios Bios = null;
        private readonly ClsBaseBoard BaseBoard = null;
        private readonly ClsSystem ComputerSystem = null;
        private readonly ClsShares Shares = null;
        private readonly ClsDrives Drives = null;
        private readonly ClsDisks Disks = null;

        /// <summary>
        /// Enumerated is set true, so ExpandNode never triggers the WMI query for this instance.
        /// </summary>
        public ClsNetworkResource(string aIPAddress)
        {
            Enumerated = true;
            IPAddress = aIPAddress;

            Bios = new ClsBios(aIPAddress);
            BaseBoard = new ClsBaseBoard(aIPAddress);
            ComputerSystem = new ClsSystem(aIPAddress);
            Shares = new ClsShares(aIPAddress);
            Drives = new ClsDrives(aIPAddress);
            Disks = new ClsDisks(aIPAddress);
        }

        /// <summary>
        /// Reads one record: opening tag line, MAC, IP, name, description, closing tag line. If the
        /// first line lacks the opening tag, nothing else is read and every field keeps its
        /// default. A missing closing tag throws.
        /// </summary>
        public ClsNetworkResource(StreamReader S)
        {
            Enumerated = false;
            if (S.ReadLine().Contains("<Resource>") == true)
            {
                MainMACID = ClsXML.Parseline(S, "<MAC>");
                IPAddress = ClsXML.Parseline(S, "<IP>");
                SystemName = ClsXML.Parseline(S, "<Name>");
                Description = ClsXML.Parseline(S, "<Desc>");

                Bios = new ClsBios(IPAddress);
                BaseBoard = new ClsBaseBoard(IPAddress);
                ComputerSystem = new ClsSystem(IPAddress);
                Shares = new ClsShares(IPAddress);
                Drives = new ClsDrives(IPAddress);
                Disks = new ClsDisks(IPAddress);


                if (S.ReadLine().Contains("</Resource>") == false)
                    throw (new Exception("Invalid xml file format"));
            }
        }

        public void Save(StreamWriter S)
        {
            ClsXML.BeginWrite(S, "<Resource>");
            ClsXML.WriteLine(S, MainMACID, "<MAC>");
            ClsXML.WriteLine(S, IPAddress, "<IP>");
            ClsXML.WriteLine(S, SystemName, "<Name>");
            ClsXML.WriteLine(S, Description, "<Desc>");
            ClsXML.EndWrite(S, "<Resource>");
        }

        /// <summary>
        /// Removes only the tree node; the object and its data are left as they are.
        /// </summary>
        public void Delete()
        {
            MyNode.Remove();
        }

        public string GetMainMACid()
        {
            return MainMACID;
        }

        public string GetSystemName()
        {
            return SystemName;
        }

        /// <summary>
        /// Each returned instance overwrites SystemName, so the last one wins. On any failure the
        /// name becomes empty, which later hides the hardware sections in ShowNode.
        /// </summary>
        private void RetrieveSystemName()
        {
            try
            {
                ManagementClass OSClass = new ManagementClass("\\\\" + IPAddress + "\\root\\cimv2:Win32_OperatingSystem");
                ManagementObjectCollection _ManagementObjectCollection = OSClass.GetInstances();
                foreach (ManagementObject _ManagementObject in _ManagementObjectCollection)
                    SystemName = _ManagementObject.GetPropertyValue("csName").ToString();
            }
            catch (Exception ex)
            {
                SystemName = "";
                Console.WriteLine("ClsNetworkResource.RetrieveSystemName " + ex.Message);
            }
        }

        public void SetDescription(string aDescription)
        {
            Description = aDescription;
        }

        public void SetIPAddress(string aIPAddress)
        {
            IPAddress = aIPAddress;
        }

        public string GetIPAddress()
        {
            return IPAddress;
        }

        public string GetDescription()
        {
            return Description;
        }

        public void SetDetected()
        {
            Detected = true;
        }

        /// <summary>
        /// The first call sets Detected true (blue). A repeat call, with Available already true,
        /// clears Detected (black), so blue marks a machine that has just become available.
        /// </summary>
        public void SetAvailable()
        {
            if (Available == true)
                Detected = false;
            else
                Detected = true;
            Available = true;
        }

        /// <summary>
        /// Returns true only if the WMI query yields at least one IP-enabled adapter. A failure
        /// during the query is printed and returns whatever was reached before it.
        /// </summary>
        public bool GetMACIDs(string aMainMACid)
        {
            MainMACID = aMainMACid;

            bool Returncode = false;

            // The main adapter is created or looked up only once, and only when a MAC is known.
            if ((MainMACID != "") & (MainAdapter == null))
            {
                if (!(NetWorkAdapter.Contains(MainMACID)))
                {
                    MainAdapter = new ClsNetworkAdapter(MainMACID);
                    NetWorkAdapter.Add(MainAdapter);
                }
                else
                    MainAdapter = (ClsNetworkAdapter)NetWorkAdapter[MainMACID];
            }

            // retrieve the computername

            RetrieveSystemName();

            string szIPAddress = GetIPAddress();


            ManagementScope _ManagementScope = new ManagementScope("\\\\" + szIPAddress + "\\root\\cimv2");
            string _Query = "SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = 1 ";
            ObjectQuery _ObjectQuery = new ObjectQuery(_Query);
            ManagementObjectSearcher _ManagementObjectSearcher = new ManagementObjectSearcher(_ManagementScope, _ObjectQuery);
            // The wait cursor is shown for the duration of the remote query inside the using
            // block.
            using (ShowCursor sh = new ShowCursor(Cursors.WaitCursor))
                try
                {
                    ManagementObjectCollection _ManagementObjectCollection = _ManagementObjectSearcher.Get();

                    foreach (ManagementObject _ManagementObject in _ManagementObjectCollection)
                    {
                        string MyMAC = _ManagementObject["MacAddress"].ToString();

                        // A MAC containing the main MAC updates the main adapter; any other MAC is
                        // looked up by key or added with it as key. With an empty MainMACID every
                        // MAC matches, so nothing is recorded while MainAdapter is null.
                        if (!MyMAC.Contains(MainMACID))
                        {

                            if (!(NetWorkAdapter.Contains(MyMAC)))
                            {
                                ClsNetworkAdapter MyAdapter = new ClsNetworkAdapter(MyMAC);
                                NetWorkAdapter.Add(MyAdapter, MyMAC, Before: null, After: null);

                                MyAdapter.SetManagementObject(_ManagementObject);
                            }
                            else
                            {
                                ClsNetworkAdapter MyAdapter = (ClsNetworkAdapter)NetWorkAdapter[MyMAC];
                                MyAdapter.SetManagementObject(_ManagementObject);
                            }
                        }
                        else
                        {
                            if (MainAdapter != null)
                                MainAdapter.SetManagementObject(_ManagementObject);
                        }

                        Returncode = true;
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("ClsNetworkResource.GetMACIDs " + ex.Message);
                }

            return Returncode;
        }

        /// <summary>
        /// Works only after ShowNode has created MyNode, because it passes a null parent and
        /// UpdateTitle then only rewrites the existing node's text.
        /// </summary>
        public void ExpandNode()
        {
            if (!Enumerated)
            {
                GetMACIDs(MainMACID);
                Enumerated = true;
                ShowNode(null);
            }
        }

        public void UpdateTitle(TreeNode aParentNode)
        {
            string MyTreeNodeText = "[" + MainMACID + "] " + IPAddress;
            while (MyTreeNodeText.Length < 36)
            {
                MyTreeNodeText += " ";
            }

            if (SystemName != string.Empty)
                MyTreeNodeText += "<" + SystemName + ">";

            MyTreeNodeText += " \"" + Description + "\"";

            // The first call creates the node under aParentNode; later calls only rename it and
            // ignore the parent.
            if (MyNode == null)
            {
                MyNode = new TreeNode(MyTreeNodeText)
                {
                    Tag = this,
                    ImageIndex = (int)ImageIndexes.ii_Resource,
                    SelectedImageIndex = (int)ImageIndexes.ii_Resource
                };
                aParentNode.Nodes.Add(MyNode);
                MyNode.EnsureVisible();

                // The computer-name child is added only when the node is created, so a name learnt
                // later shows in the title alone.
                if (SystemName != string.Empty)
                {
                    TreeNode CompNode = new TreeNode(" <" + SystemName + ">")
                    {
                        ImageIndex = (int)ImageIndexes.ii_SystemName,
                        SelectedImageIndex = (int)ImageIndexes.ii_SystemName,
                        Tag = null
                    };
                    MyNode.Nodes.Add(CompNode);
                }
            }
            else
                MyNode.Text = MyTreeNodeText;

            if (Available == true)
            {
                if (Detected == true)
                    MyNode.ForeColor = System.Drawing.Color.Blue;
                else
                    MyNode.ForeColor = System.Drawing.Color.Black;
            }
            else
                MyNode.ForeColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Calls UpdateTitle before touching MyNode, since that is where MyNode is created.
        /// Repeated calls reuse the description and adapter nodes rather than adding new ones.
        /// </summary>
        public void ShowNode(TreeNode ParentNode)
        {
            UpdateTitle(ParentNode);

            if (DescNode == null)
            {
                DescNode = new TreeNode(Description)
                {
                    Tag = this,
                    ImageIndex = (int)ImageIndexes.ii_Description,
                    SelectedImageIndex = (int)ImageIndexes.ii_Description
                };
                MyNode.Nodes.Add(DescNode);
            }
            else
                DescNode.Text = Description;

            // The adapters node and the hardware sections appear only once at least one adapter
            // exists. The hardware sections also need a system name, meaning the host answered the
            // name query.
            if (NetWorkAdapter.Count > 0)
            {
                if (NetworkNode == null)
                {
                    NetworkNode = MyNode.Nodes.Add("Network-adapters");
                    NetworkNode.ImageIndex = (int)ImageIndexes.ii_Adapters;
                    NetworkNode.SelectedImageIndex = (int)ImageIndexes.ii_Adapters;
                }
                foreach (ClsNetworkAdapter MyNetworkAdapters in NetWorkAdapter)
                {
                    // Each adapter is told whether the host returned a system name.
                    MyNetworkAdapters.ShowNode(NetworkNode, (SystemName != ""));
                }

                if (SystemName != "")
                {
                    if (Bios != null)
                        Bios.ShowNode(MyNode);

                    if (BaseBoard != null)
                        BaseBoard.ShowNode(MyNode);

                    if (ComputerSystem != null)
                        ComputerSystem.ShowNode(MyNode);

                    if (Shares != null)
                        Shares.ShowNode(MyNode);

                    if (Drives != null)
                        Drives.ShowNode(MyNode);

                    if (Disks != null)
                        Disks.ShowNode(MyNode);
                }
            }

        }

        public void EnsureVisible()
        {
            MyNode.EnsureVisible();
        }

        /// <summary>
        /// Orders nodes by their displayed text, using a culture-sensitive comparison.
        /// </summary>
        public int Compare(TreeNode x, TreeNode y)
        {
            return string.Compare(x.Text, y.Text);
        }
    }
}
