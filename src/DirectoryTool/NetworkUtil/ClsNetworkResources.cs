/*
 * Builds Windows Forms tree views of network machines and their disks and shares. A collection
 * keeps known resources matched by main MAC id, saves and loads them as a tag-based text stream,
 * and shows them under a root node. A scan must call ResourcesStart, then ResourcesAdd for each
 * address, then ResourcesEnd. For each machine, ClsDisks and ClsShares query WMI remotely for
 * Win32_DiskDrive and Win32_Share, wrap each result in ClsDisk or ClsShare, and show one labeled
 * child node per property. Disk and share folders load lazily: ShowNode first adds a placeholder
 * child, and ExpandNode queries once and then replaces the placeholder with the real nodes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool.NetworkUtil
{
   /// <summary>
   /// Keeps two lists of the same resource objects: every known resource, and the subset seen in
   /// the current scan, so one object can sit in both.
   /// </summary>
   public  class ClsNetworkResourceCollection : IBaseTreenode
    {
        /// <summary>
        /// Every known resource: filled by Load and by new MACs found in scans, written by Save and
        /// shown by ShowNode.
        /// </summary>
        readonly System.Collections.Generic.List<ClsNetworkResource> ResourceCollection = new System.Collections.Generic.List<ClsNetworkResource>();
     
        /// <summary>
        /// Resources reached in the current scan. It is emptied by ResourcesStart and drawn by
        /// ResourcesEnd.
        /// </summary>
        readonly System.Collections.Generic.List<ClsNetworkResource> ResourceList = new System.Collections.Generic.List<ClsNetworkResource>();
      
        /// <summary>
        /// Empties only the known list, so resources from a scan in progress stay in the scan list
        /// until the next ResourcesStart.
        /// </summary>
        public void Clear()
        {
            ResourceCollection.Clear();
        }

        /// <summary>
        /// Linear search returning the description of the first resource whose main MAC id equals
        /// MACID, or null when none matches. Load calls it before adding the new entry, so the new
        /// entry takes the description of an earlier entry with the same MAC.
        /// </summary>
        public string GetDescription(string MACID)
        {
            foreach (ClsNetworkResource aResource in ResourceCollection)
            {
                if (aResource.GetMainMACid().Equals(MACID)) return aResource.GetDescription();
            }
            return null;
        }

        /// <summary>
        /// Returns the first resource with a matching main MAC id, or null. Duplicate MACs in the
        /// list resolve to the earliest entry.
        /// </summary>
        public ClsNetworkResource MACAlreadyExists(string MainMacId)
        {
            foreach (ClsNetworkResource aResource in ResourceCollection)
            {
                if (aResource.GetMainMACid() == MainMacId)
                    return aResource;
            }

            return null;
        }

        /// <summary>
        /// Starts a scan. The known list is kept, so resources missing from this scan keep their
        /// entries and their nodes.
        /// </summary>
        public void ResourcesStart()
        {
            ResourceList.Clear();
        }

        /// <summary>
        /// Resolves the MAC for the address. An empty result skips the address. Otherwise the
        /// resource is found by MAC or created, marked available, given its MAC ids and queued for
        /// display. Any exception is printed to debug output and swallowed.
        /// </summary>
        public void ResourcesAdd(string IPAddress)
        {
            try
            {

                ClsGetMACid aGetMacid = new ClsGetMACid();
                var aNetworkResource = aGetMacid.GetMacAddress(IPAddress);

                if (aNetworkResource != string.Empty)
                {
                    // Matching by MAC rather than by IP means a machine that changed address
                    // reuses its existing entry and only has its IP updated.
                    ClsNetworkResource aResource = MACAlreadyExists(aNetworkResource);
                    if (aResource == null)
                    {
                        // A new resource is added to the known list right away, so Save persists
                        // it even if later steps fail.
                        aResource = new ClsNetworkResource(IPAddress);
                        ResourceCollection.Add(aResource);

                        var aDescription = GetDescription(aNetworkResource);
                        if (aDescription != null) aResource.SetDescription(aDescription);
                    }
                    else aResource.SetIPAddress(IPAddress);

                    aResource.SetAvailable();

                    // Only this inner failure is tolerated: the resource still reaches
                    // ResourceList. A failure earlier in the method skips the Add below.
                    try
                    {
                        var aResult = aResource.GetMACIDs(aNetworkResource);
                    }

                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print("clsNetworkResourceCollection.AddResource " + ex.Message);
                    }

                    // Added unconditionally. Two addresses that resolve to the same MAC put the
                    // same object into the list twice, and ResourcesEnd then shows it twice.
                    ResourceList.Add(aResource);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print("clsNetworkResourceCollection.AddResource " + ex.Message);
            }
        }

        /// <summary>
        /// Shows only the resources reached in this scan. Known resources that were not reached are
        /// left as they are.
        /// </summary>
        public void ResourcesEnd(TreeNode RootNode)
        {
            foreach (ClsNetworkResource aResource in ResourceList)
            {
                aResource.ShowNode(RootNode);
            }
        }

        /// <summary>
        /// Removes the resource from the known list before calling its Delete. It is not removed
        /// from the current scan list.
        /// </summary>
        public void DeleteResource(ClsNetworkResource aResource)
        {
            ResourceCollection.Remove(aResource);
            aResource.Delete();
        }

        /// <summary>
        /// Reads the format Save writes: a line containing "&lt;Resources&gt;", an
        /// "&lt;Entries&gt;" count, then that many resource records read by ClsNetworkResource's
        /// stream constructor. A wrong header or any exception shows a message box. Entries read
        /// before the failure stay in the collection.
        /// </summary>
        public void Load(StreamReader s)
        {
            try
            {
                var aLine = s.ReadLine();
                // At end of stream ReadLine returns null, and the resulting exception is reported
                // by the catch below as a read error.
                if (aLine.Contains("<Resources>"))
                {
                    var aEntries = Convert.ToInt32(ClsXML.Parseline(s, "<Entries>"));
                    // Counts down only to repeat the body aEntries times. A count of 3 runs with l
                    // = 3, 2, 1, and zero or a negative count reads nothing.
                    for (var l = aEntries; l >= 1; l += -1)
                    {
                        ClsNetworkResource aResource = new ClsNetworkResource(s);
                        var aDescription = GetDescription(aResource.GetMainMACid());
                        if (aDescription != null) aResource.SetDescription(aDescription);
                        ResourceCollection.Add(aResource);
                    }
                }
                else
                {
                    Interaction.MsgBox("Invalid resource file ", MsgBoxStyle.Critical, "Error retrieving data from previous sessions");
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("Errore reading resource file " + ex.Message, MsgBoxStyle.Critical, "Error retrieving data from previous sessions");
            }
        }

        /// <summary>
        /// Writes the known list, not the scan list. The count is written before the entries so
        /// that Load knows how many records to read.
        /// </summary>
        public void Save(StreamWriter s)
        {
            ClsXML.BeginWrite(s, "<Resources>");

            ClsXML.WriteLine(s, ResourceCollection.Count.ToString(), "<Entries>");

            foreach (ClsNetworkResource aResource in ResourceCollection)
            {
                aResource.Save(s);
            }

            ClsXML.EndWrite(s, "<Resources>");
        }

        /// <summary>
        /// Nothing to load lazily: resources are added by scans or by Load, not on expansion.
        /// </summary>
        public void ExpandNode()
        {
        }

        /// <summary>
        /// Shows every known resource and scrolls each one into view, in list order.
        /// </summary>
        public void ShowNode(TreeNode Rootnode)
        {
            foreach (ClsNetworkResource aResource in ResourceCollection)
            {
                aResource.ShowNode(Rootnode);
                if (aResource != null) aResource.EnsureVisible();
            }
        }

        /// <summary>
        /// Culture-sensitive comparison of node text.
        /// </summary>
        public int Compare(TreeNode x, TreeNode y)
        {
            return string.Compare(x.Text, y.Text);
        }
    }    

        /// <summary>
        /// One Win32_DiskDrive object, copied into fields at construction so that drawing needs no
        /// further WMI calls.
        /// </summary>
        class ClsDisk : IBaseTreenode
    {
        TreeNode DiskNode = null;
        private readonly string Caption;
        private readonly string DeviceID;
        private readonly string InterfaceType;
        private readonly string Partitions;
        private readonly string Signature;
        private readonly double Size;
        private readonly string Status;

        /// <summary>
        /// Reads properties in order inside one try, so the first property that throws leaves every
        /// later field null and Size 0. For example, a failure reading Partitions also leaves
        /// Status null. Signature has its own try, so a missing signature does not stop the reads
        /// after it.
        /// </summary>
        public ClsDisk(ManagementObject aDisk)
        {
            try
            {
                Caption = aDisk["Caption"].ToString();

                DeviceID = aDisk["DeviceID"].ToString();

                InterfaceType = aDisk["InterfaceType"].ToString();

                try
                {
                    Signature = aDisk["Signature"].ToString();
                }
                catch
                {
                }

                Partitions = aDisk["Partitions"].ToString();

                Status = aDisk["Status"].ToString();

                // Parsed through its string form because FormatDiskSize takes a double.
                Size = Convert.ToDouble(aDisk["Size"].ToString());
            }
          
            catch
            {
            }

        }

        public void ExpandNode()
        {
        }

        /// <summary>
        /// The first call builds the disk node with one child per non-null field, each tagged with
        /// this disk. Later calls only refresh the caption, so repeated expansion adds no
        /// duplicates. The Size child is always added, even when Size stayed 0.
        /// </summary>
        public void ShowNode(TreeNode ParentNode)
        {
            if (DiskNode == null)
            {
                // The label is Caption, which is null if the constructor failed at its first read.
                DiskNode = ParentNode.Nodes.Add(ToString());
                DiskNode.ImageIndex = (int)ImageTypes.Disk;
                DiskNode.SelectedImageIndex = (int)ImageTypes.Disk;
                DiskNode.Tag = this;

                TreeNode aDescription;
               
                if (InterfaceType != null)
                {
                    aDescription = new TreeNode("InterfaceType=" + InterfaceType);
                    aDescription.ImageIndex = (int)ImageTypes.Info;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    aDescription.Tag = this;
                    DiskNode.Nodes.Add(aDescription);
                }

                if (DeviceID != null)
                {
                    aDescription = new TreeNode("DeviceID=" + DeviceID);
                    aDescription.ImageIndex = (int)ImageTypes.Info;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    aDescription.Tag = this;
                    DiskNode.Nodes.Add(aDescription);
                }

                if (Signature != null)
                {
                    aDescription = new TreeNode("Signature=" + Signature);
                    aDescription.ImageIndex = (int)ImageTypes.Info;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    aDescription.Tag = this;
                    DiskNode.Nodes.Add(aDescription);
                }

                if (Partitions != null)
                {
                    aDescription = new TreeNode("Partitions=" + Partitions);
                    aDescription.ImageIndex = (int)ImageTypes.Partition;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    aDescription.Tag = this;
                    DiskNode.Nodes.Add(aDescription);
                }
                if (Status != null)
                {
                    aDescription = new TreeNode("Status=" + Status);
                    aDescription.ImageIndex = (int)ImageTypes.Status;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    aDescription.Tag = this;
                    DiskNode.Nodes.Add(aDescription);
                }

                aDescription = new TreeNode("Size=" + ModGlobal.FormatDiskSize(Size));
                aDescription.ImageIndex = (int)ImageTypes.Size;
                aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                aDescription.Tag = this;
                DiskNode.Nodes.Add(aDescription);
            }
            else DiskNode.Text = ToString();
        }

        /// <summary>
        /// Compares image indexes as text, not as numbers: index 10 sorts before index 9 because
        /// "1" &lt; "9".
        /// </summary>
        public int Compare(TreeNode x, TreeNode y)
        {
            return string.Compare(x.ImageIndex.ToString(), y.ImageIndex.ToString());
        }

        public override string ToString()
        {
            return Caption;
        }
    }

        /// <summary>
        /// One Win32_Share object, copied into string fields at construction for display.
        /// </summary>
        class ClsShare : IBaseTreenode
    {
        TreeNode ShareNode = null;

        /// <summary>
        /// Starts as stInvalid, so a share whose type could not be read is labeled "Invalid".
        /// </summary>
        readonly ShareType Type = ShareType.stInvalid;

        private readonly string AccessMask;
        private readonly string AllowMaximum;
        private readonly string Caption;
        private readonly string Description;
        private readonly string InstallDate;
        private readonly string MaximumAllowed;
        private readonly string Name;
        private readonly string Path;
        private readonly string Status;

        /// <summary>
        /// Maps each named share type to a label. Any other value falls to the default, which
        /// appends the value passed through Conversion.Str to "Unknown=".
        /// </summary>
        string FormatType(ShareType aType)
        {
            string FormatType;
            switch (aType)
            {
                case ShareType.stDiskDrive:
                    {
                        FormatType = "Disk Drive";
                        break;
                    }

                case ShareType.stPrintQueue:
                    {
                        FormatType = "Print Queue";
                        break;
                    }

                case ShareType.stDevice:
                    {
                        FormatType = "Device";
                        break;
                    }

                case ShareType.stIPC:
                    {
                        FormatType = " IPC";
                        break;
                    }

                case ShareType.stDiskDriveAdmin:
                    {
                        FormatType = "Disk Drive Admin";
                        break;
                    }

                case ShareType.stPrintQueueAdmin:
                    {
                        FormatType = "Print Queue Admin";
                        break;
                    }

                case ShareType.stDeviceAdmin:
                    {
                        FormatType = "Device Admin";
                        break;
                    }

                case ShareType.stIPCAdmin:
                    {
                        FormatType = "IPC Admin";
                        break;
                    }

                case ShareType.stInvalid:
                    {
                        FormatType = "Invalid";
                        break;
                    }

                default:
                    {
                        FormatType = "Unknown=" + Conversion.Str(aType);
                        break;
                    }
            }

            return FormatType;
        }

        /// <summary>
        /// Type is read first and each later read depends on the ones before: a throwing property
        /// leaves every field after it null. For example, a failure on Path also leaves Status,
        /// AllowMaximum, MaximumAllowed, InstallDate and AccessMask null, so ShowNode skips those
        /// children.
        /// </summary>
        public ClsShare(ManagementObject aShare)
        {
            try
            {
                var ST = Convert.ToUInt32(aShare["Type"].ToString());
                // The cast does not check the value, so a number outside the enum reaches
                // FormatType's default branch.
                Type = (ShareType)ST;

                Name = aShare["Name"].ToString();
                
                Caption = aShare["Caption"].ToString();
               
                Description = aShare["Description"].ToString();

                Path = aShare["Path"].ToString();

                Status = aShare["Status"].ToString();

                AllowMaximum = aShare["AllowMaximum"].ToString();

                MaximumAllowed = aShare["MaximumAllowed"].ToString();

                InstallDate = aShare["InstallDate"].ToString();

                AccessMask = aShare["AccessMask"].ToString();
            }                    

            catch
            {
            }
        }


        public void ExpandNode()
        {
        }

        /// <summary>
        /// The first call builds the share node and its property children. Later calls only refresh
        /// the name. The Type child is always present because Type has a default. Only the
        /// Description child carries a tag.
        /// </summary>
        public void ShowNode(TreeNode ParentNode)
        {
            if (ShareNode == null)
            {
                ShareNode = ParentNode.Nodes.Add(ToString());
                ShareNode.ImageIndex = (int)ImageTypes.Share;
                ShareNode.SelectedImageIndex = (int)ImageTypes.Share;
                ShareNode.Tag = this;

                TreeNode aDescription;
                if (Description != null)
                {
                    aDescription = new TreeNode("Description=" + Description);
                    aDescription.ImageIndex = (int)ImageTypes.Norm;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    aDescription.Tag = 1;

                    ShareNode.Nodes.Add(aDescription);
                }

                if (Caption != null)
                {
                    aDescription = new TreeNode("Caption=" + Caption);
                    aDescription.ImageIndex = (int)ImageTypes.Norm;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;

                    ShareNode.Nodes.Add(aDescription);
                }
                if (Path != null) { 
                aDescription = new TreeNode("Path=" + Path);
                aDescription.ImageIndex = (int)ImageTypes.Norm;
                aDescription.SelectedImageIndex = (int)ImageTypes.Norm;

                ShareNode.Nodes.Add(aDescription);

                } 

                if (Status != null)
                {
                    aDescription = new TreeNode("Status=" + Status);
                    aDescription.ImageIndex = (int)ImageTypes.Norm;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    ShareNode.Nodes.Add(aDescription);
                }
                aDescription = new TreeNode("Type=" + FormatType(Type));
                aDescription.ImageIndex = (int)ImageTypes.Norm;
                aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                ShareNode.Nodes.Add(aDescription);

                if (AccessMask != null)
                {
                    aDescription = new TreeNode("AccessMask=" + AccessMask);
                    aDescription.ImageIndex = (int)ImageTypes.Norm;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    ShareNode.Nodes.Add(aDescription);
                }
                if (AllowMaximum != null)
                {
                    aDescription = new TreeNode("AllowMaximum=" + AllowMaximum);
                    aDescription.ImageIndex = (int)ImageTypes.Norm;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    ShareNode.Nodes.Add(aDescription);
                }
                if (MaximumAllowed != null)
                {
                    aDescription = new TreeNode("MaximumAllowed=" + MaximumAllowed);
                    aDescription.ImageIndex = (int)ImageTypes.Norm;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    ShareNode.Nodes.Add(aDescription);
                }

                if (InstallDate != null)
                {
                    aDescription = new TreeNode("InstallDate=" + InstallDate);
                    aDescription.ImageIndex = (int)ImageTypes.Norm;
                    aDescription.SelectedImageIndex = (int)ImageTypes.Norm;
                    ShareNode.Nodes.Add(aDescription);
                }

            }
            else ShareNode.Text = ToString();
        }

        public int Compare(TreeNode x, TreeNode y)
        {
            return string.Compare(x.Text, y.Text);
        }

        public override string ToString()
        {
            return Name;
        }
    }

   /// <summary>
   /// The "Disks" folder for one address. Its disks are fetched only when the folder is first
   /// expanded.
   /// </summary>
   public class ClsDisks : IBaseTreenode
    {
        public ClsDisks(string aIPAddress)
        {
            IPAddress = aIPAddress;

            Enumerated = false;
        }

        /// <summary>
        /// Created once. Later ShowNode calls reuse it rather than adding another folder.
        /// </summary>
        TreeNode DisksNode = null;
        readonly string IPAddress = null;

        /// <summary>
        /// Set after the first ExpandNode even when the query failed, so a failed query is not
        /// retried and the folder stays empty.
        /// </summary>
        bool Enumerated = false;

        /// <summary>
        /// Remembered from the first ShowNode with a parent, so that ExpandNode can redraw with
        /// ShowNode(null).
        /// </summary>
        TreeNode ParentNode = null;
        readonly System.Collections.Generic.List<ClsDisk> Disks = new System.Collections.Generic.List<ClsDisk>();
     
        TreeNode Dummynode = null;

        /// <summary>
        /// Queries WMI once under a wait cursor, wraps each disk, and prints any error to the
        /// console. Then it redraws so the placeholder gives way to the disks found.
        /// </summary>
        public void ExpandNode()
        {
            if (!Enumerated)
            {
                using (new ShowCursor(Cursors.WaitCursor))
                {
                    try
                    {
                        DiskLister aDiskLister = new DiskLister();

                        System.Collections.Generic.List< ManagementObject> aDiskArray = aDiskLister.ListDisks(IPAddress);
                        foreach (ManagementObject aDisk in aDiskArray)
                        {
                            ClsDisk a_Disk = new ClsDisk(aDisk);
                            Disks.Add(a_Disk);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Error enumerating Disks: " + e.Message);
                    }
                    Enumerated = true;
                }
            }

            // Relies on an earlier ShowNode with a real parent. Otherwise ParentNode is still null
            // when the folder is created.
            ShowNode(null);
        }

        /// <summary>
        /// Adds the folder on the first call. Before enumeration it keeps a placeholder child so
        /// the tree shows an expand marker. After enumeration it draws the disks.
        /// </summary>
        public void ShowNode(TreeNode aParentNode)
        {
            if (aParentNode != null) ParentNode = aParentNode;
            if (DisksNode == null)
            {
                DisksNode = new TreeNode("Disks");
                DisksNode.ImageIndex = (int)ImageTypes.Disks;
                DisksNode.SelectedImageIndex = (int)ImageTypes.Disks;
                DisksNode.Tag = this;
                ParentNode.Nodes.Add(DisksNode);
            }

            // Only one dummy: ShowNode runs for each address a scan finds, and only the kept dummy is
            // removed on expansion.
            if (!Enumerated) Dummynode ??= DisksNode.Nodes.Add("dummy");

            else
            {
                // The placeholder must go before the disks are drawn, or it stays as a stray
                // child. Clearing the field makes a second expansion skip the removal.
                if (Dummynode != null) Dummynode.Remove();
                Dummynode = null;
                // Calling this again is harmless, because each ClsDisk builds its node only once
                // and later only renames it.
                foreach (ClsDisk aDisk in Disks)
                   aDisk.ShowNode(DisksNode);
            }
        }

        public int Compare(TreeNode x, TreeNode y)
        {
            return string.Compare(x.Text, y.Text);
        }

        public override string ToString()
        {
            return "Name=Disks";
        }
    }

    /// <summary>
    /// Connects to the named machine's root\cimv2 namespace with privileges enabled and returns
    /// every Win32_DiskDrive object. An empty name returns an empty list without connecting.
    /// Connection or query errors propagate to the caller.
    /// </summary>
    class DiskLister
    {
        public System.Collections.Generic.List<ManagementObject> ListDisks(string computername)
        {
            System.Collections.Generic.List<ManagementObject> retVal = new System.Collections.Generic.List<ManagementObject>();

            if (computername != string.Empty)
            {
                ManagementScope Scope = new ManagementScope(@"\\" + computername
                                                            + @"\root\cimv2");
                Scope.Options.EnablePrivileges = true;
                ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_DiskDrive");
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Scope, Query);

                // The using block disposes the enumerator. The collected objects stay in the
                // returned list.
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerate = Searcher.Get().GetEnumerator())
                    while (enumerate.MoveNext())
                    {
                        ManagementObject share = (ManagementObject)enumerate.Current;
                        retVal.Add(share);
                    }
            }
            return retVal;
        }
    }

   /// <summary>
   /// The "Shares" folder for one address, with the same lazy placeholder scheme as the disks
   /// folder.
   /// </summary>
   public class ClsShares : IBaseTreenode
    {
        public ClsShares(string aIPAddress)
        {
            IPAddress = aIPAddress;

            Enumerated = false;
        }

        TreeNode SharesNode = null;
        readonly string IPAddress = null;

        /// <summary>
        /// As for the disks, set even when the query failed, so shares are queried at most once.
        /// </summary>
        bool Enumerated = false;

        TreeNode ParentNode = null;
        readonly System.Collections.Generic.List<ClsShare> Shares = new System.Collections.Generic.List<ClsShare>();
       
        TreeNode Dummynode = null;

        /// <summary>
        /// Queries WMI once for the address's shares under a wait cursor, prints any error to the
        /// console, then redraws through ShowNode(null).
        /// </summary>
        public void ExpandNode()
        {
            if (!Enumerated)
            {
                using (new ShowCursor(Cursors.WaitCursor))
                {
                    try
                    {
                        ShareLister aShareLister = new ShareLister();

                        System.Collections.Generic.List< ManagementObject> aShareArray = aShareLister.ListShares(IPAddress);
                        foreach (ManagementObject aShare in aShareArray)
                        {
                            ClsShare aSharePoint = new ClsShare(aShare);
                            Shares.Add(aSharePoint);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Error enumerating Shares: " + e.Message);
                    }
                    Enumerated = true;
                }
            }

            // Needs ParentNode from an earlier ShowNode call with a parent.
            ShowNode(null);
        }

        /// <summary>
        /// Remembers a non-null parent, creates the folder once, then shows either the single
        /// placeholder or the share nodes.
        /// </summary>
        public void ShowNode(TreeNode aParentNode)
        {
            if (aParentNode != null) ParentNode = aParentNode;
            if (SharesNode == null)
            {
                SharesNode = new TreeNode("Shares");
                SharesNode.ImageIndex = (int)ImageTypes.Shares;
                SharesNode.SelectedImageIndex = (int)ImageTypes.Shares;
                SharesNode.Tag = this;
                ParentNode.Nodes.Add(SharesNode);
            }

            // Only one dummy, as for the disks.
            if (!Enumerated) Dummynode ??=  SharesNode.Nodes.Add("dummy");

            else
            {
                // Removes the placeholder before the shares are drawn. Each ClsShare builds its
                // node only once, so repeated calls do not duplicate shares.
                if (Dummynode != null) Dummynode.Remove();
                Dummynode = null;
                foreach (ClsShare aShare in Shares)
                  aShare.ShowNode(SharesNode);
            }
        }

        public int Compare(TreeNode x, TreeNode y)
        {
            return string.Compare(x.Text, y.Text);
        }

        public override string ToString()
        {
            return "Name=Shares";
        }
    }

    /// <summary>
    /// Same remote WMI pattern as DiskLister, but over Win32_Share. An empty name gives an empty
    /// list.
    /// </summary>
    class ShareLister

    {
        public System.Collections.Generic.List<ManagementObject> ListShares(string computername)
        {
            System.Collections.Generic.List<ManagementObject> retVal = new System.Collections.Generic.List<ManagementObject>();

            if (computername != string.Empty)
            {
                ManagementScope Scope = new ManagementScope(@"\\" + computername + @"\root\cimv2");
                Scope.Options.EnablePrivileges = true;
                ObjectQuery Query = new ObjectQuery("SELECT * FROM Win32_Share");
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher(Scope, Query);

                using (ManagementObjectCollection.ManagementObjectEnumerator enumerate = Searcher.Get().GetEnumerator())
                    while (enumerate.MoveNext())
                    {
                        ManagementObject share = (ManagementObject)enumerate.Current;
                        retVal.Add(share);
                    }
            }
            return retVal;
        }
    }
}
