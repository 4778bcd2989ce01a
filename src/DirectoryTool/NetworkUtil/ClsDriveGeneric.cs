/*
 * Represents one logical drive in the tree and chooses which detail object backs it. Both
 * constructors read the name and drive type and then create exactly one of ClsDriveCD, for CD-ROM
 * drives, or ClsDriveDisk, for every other type; the stream form also marks the drive as already
 * enumerated. ShowNode must run first: it remembers the parent, adds the drive node and, until
 * details are read, a dummy child that gives the node an expand sign. ExpandNode then fills the
 * detail object from WMI once and calls ShowNode again, which swaps the dummy for the details.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public class ClsDriveGeneric : IBaseTreenode
    {
        private TreeNode DriveNode;
        readonly private ManagementObject MyMangementObject = null;
        private bool Enumerated = false;
        private TreeNode ParentNode = null;
        private TreeNode Dummynode = null;
        private TreeNode Subnode = null;
        readonly private string Name = "";
        readonly private DriveType Type = DriveType.Unknown;
        /// <summary>
        /// Exactly one of CDROMData and DiskData is set, matching Type; ToString, Save, ExpandNode
        /// and ShowNode pick the same one by the same switch.
        /// </summary>
        readonly private ClsDriveCD CDROMData = null;
        readonly private ClsDriveDisk DiskData = null;

        public ClsDriveGeneric(ManagementObject mo, string IPAddress)
        {
            MyMangementObject = mo;
            Enumerated = false;
            var propValue = MyMangementObject["Name"];
            if (propValue != null)
            {
                Name = propValue.ToString();
            }
            propValue = MyMangementObject["Drivetype"];
            if (propValue != null)
            {
                // Win32_LogicalDisk drive type numbers line up with System.IO.DriveType, so 5
                // becomes CDRom and 3 becomes Fixed.
                Type = (DriveType)(int)Convert.ToInt64((propValue.ToString()));
            }
            // The detail object keeps the WMI object so it can read from it later in ExpandNode.
            switch(Type)
            {
                case DriveType.CDRom:
                    CDROMData = new ClsDriveCD(MyMangementObject, IPAddress);
                    break;
                default:
                    DiskData = new ClsDriveDisk(MyMangementObject);
                    break;
            }
        }

        public ClsDriveGeneric(StreamReader s)
        {
            Name = s.ReadLine();
            string Str = s.ReadLine();
            // Save writes the type as a number; Enum.Parse accepts that numeric text and throws on
            // anything that is neither a number nor a member name.
            Type = (DriveType)Enum.Parse(typeof(DriveType), Str);
            switch (Type)
            {
                case DriveType.CDRom:
                    CDROMData = new ClsDriveCD(s);
                    break;
                default:
                    DiskData = new ClsDriveDisk(s);
                    break;
            }
            // The details came from the stream, so no WMI query is attempted and ShowNode shows
            // them directly.
            Enumerated = true;
        }
        /// <summary>
        /// Writes name and numeric type, then lets the detail object append its own lines, which
        /// the stream constructor reads back in the same order.
        /// </summary>
        public void Save(StreamWriter s)
        {
            s.WriteLine(Name);
            s.WriteLine(((int)Type).ToString());
            switch (Type)
            {
                case DriveType.CDRom:
                    CDROMData.Save(s);
                    break;
                default:
                    DiskData.Save(s);
                    break;
            }
        }

        public string GetName()
        {
            return Name;
        }

        private string FormatDriveType(DriveType aDriveType)
        {
            string Result;

            switch (aDriveType)
            {
                case DriveType.CDRom:
                    Result = "CD-ROM";
                    break;
                case DriveType.Fixed:
                    Result = "Fixed";
                    break;
                case DriveType.Network:
                    Result = "Network";
                    break;
                case DriveType.NoRootDirectory:
                    Result = "No Root Dir";
                    break;
                case DriveType.Ram:
                    Result = "Ram-Drive";
                    break;
                case DriveType.Removable:
                    Result = "Removable";
                    break;
                default:
                    Result = "Unknown";
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Maps the drive type to the tree icon; NoRootDirectory shares the unknown icon through
        /// the default case.
        /// </summary>
        public int TreeImageIndex()
        {
            switch (Type)
            {
                case DriveType.CDRom:
                    return (int)ImageIndexes.ii_DriveCDROM;
                case DriveType.Fixed:
                    return (int)ImageIndexes.ii_DriveFixed;
                case DriveType.Network:
                    return (int)ImageIndexes.ii_DriveNetwork;
                case DriveType.Ram:
                    return (int)ImageIndexes.ii_DriveRAM;
                case DriveType.Removable:
                    return (int)ImageIndexes.ii_DriveRemovable;
                default:
                    return (int)ImageIndexes.ii_DriveUnknown;
            }
        }

        /// <summary>
        /// Needs a prior ShowNode call, since it re-shows under the stored ParentNode.
        /// </summary>
        public void ExpandNode()
        {
            // The detail object is filled only once, and only for drives built from WMI.
            if (!Enumerated & MyMangementObject != null)
            {
                var propValue = MyMangementObject["Name"];
                if (propValue != null)
                {
                    switch(Type)
                    {
                        case DriveType.CDRom:
                            CDROMData.ExpandNode();
                            break;
                        default:
                            DiskData.ExpandNode();
                            break;
                    }
                }
                // Set even when the Name lookup gave null, so the dummy is removed and no second
                // query follows.
                Enumerated = true;
            }
            ShowNode(ParentNode);
        }

        public void ShowNode(TreeNode aParentNode)
        {
            ParentNode = aParentNode;
            if (DriveNode == null)
            {
                DriveNode = new TreeNode(this.ToString());
                DriveNode.ImageIndex = TreeImageIndex();
                DriveNode.SelectedImageIndex = TreeImageIndex();
                DriveNode.Tag = this;
                ParentNode.Nodes.Add(DriveNode);
            }
            else
                DriveNode.Text = this.ToString();
            // The dummy is created at most once, so repeated calls before expansion leave a single
            // placeholder.
            if (!Enumerated)
            {
                if(Dummynode == null)
                {
                    Dummynode = DriveNode.Nodes.Add("dummy");
                }
            }
            else
            {
                if (Dummynode != null)
                {
                    Dummynode.Remove();
                }
                Dummynode = null;
                // Subnode doubles as a flag: once created, later calls add neither the details nor
                // a second type line again. The detail children are added first, so the type line
                // follows them in insertion order.
                if (Subnode == null)
                {
                    Subnode = new TreeNode("Drivetype=" + FormatDriveType(Type));
                    switch(Type)
                    {
                        case DriveType.CDRom:
                            if (CDROMData != null)
                            {
                                CDROMData.ShowNode(DriveNode);
                            }
                            break;
                        default:
                            if (DiskData != null)
                            {
                                DiskData.ShowNode(DriveNode);
                            }
                            break;
                    }
                    Subnode.ImageIndex = 200;
                    Subnode.SelectedImageIndex = 100;
                    DriveNode.Nodes.Add(Subnode);
                }
            }
        }

        public int Compare(TreeNode x, TreeNode y)
        {
            return System.String.Compare(x.Text, y.Text);
        }
        /// <summary>
        /// Text such as "D:[Data]"; the volume comes from whichever detail object Type selects.
        /// </summary>
        public override string ToString()
        {
            string VolumeName;
            switch(Type)
            {
                case DriveType.CDRom:
                    VolumeName = CDROMData.GetVolumeName();
                    break;
                default:
                    VolumeName = DiskData.GetVolumeName();
                    break;
            }
            return Name + "[" + VolumeName + "]";
        }
    }
}
