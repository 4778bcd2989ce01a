/*
 * Holds the volume details of a non-CD logical drive: label, file system, size, free space and
 * serial number. ExpandNode copies them from a WMI logical-disk object, leaving any property the
 * object reports as null at its previous value, and ShowNode adds one child node per value under
 * the node it is given. Save and the StreamReader constructor keep only label, file system and
 * size, in three lines, so free space and serial number are not restored on reload.
 */
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool.NetworkUtil
{
    public class ClsDriveDisk : IBaseTreenode
    {
        private TreeNode DriveNode;
        readonly private ManagementObject MyMangementObject;
        private string VolumeName;
        private string VolumeSerialNumber;
        private string FileSystem;
        private long Size;
        private long FreeSpace;

        public ClsDriveDisk(ManagementObject aMangementObject)
        {
            MyMangementObject = aMangementObject;
        }
        /// <summary>
        /// Reads the three lines in Save's order; the object then has no WMI object, so ExpandNode
        /// changes nothing.
        /// </summary>
        public ClsDriveDisk(StreamReader s)
        {
            string Str;
            VolumeName = s.ReadLine();
            FileSystem = s.ReadLine();
            Str = s.ReadLine();
            Size = Convert.ToInt64(Str);
        }
        public void Save(StreamWriter s)
        {
            s.WriteLine(VolumeName);
            s.WriteLine(FileSystem);
            s.WriteLine(Size.ToString());
        }
        public string GetVolumeName()
        {
            return VolumeName;
        }

        public void ExpandNode()
        {
            if (MyMangementObject != null)
            {
                var propValue = MyMangementObject["VolumeName"];
                if (propValue != null)
                {
                    VolumeName = propValue.ToString();
                }
                propValue = MyMangementObject["FileSystem"];
                if (propValue != null)
                {
                    FileSystem = propValue.ToString();
                }
                propValue = MyMangementObject["Size"];
                if (propValue != null)
                {
                    // WMI reports the size as an unsigned 64-bit value; Conversion.Val reads its
                    // text as a double, for example "500105249792" becomes 500105249792.0, and
                    // Convert.ToInt64 rounds that back to a long.
                    Size = Convert.ToInt64(Conversion.Val(propValue.ToString()));
                }
                propValue = MyMangementObject["FreeSpace"];
                if (propValue != null)
                {
                    FreeSpace = Convert.ToInt64(Conversion.Val(propValue.ToString()));
                }
                propValue = MyMangementObject["VolumeSerialNumber"];
                if (propValue != null)
                {
                    VolumeSerialNumber = propValue.ToString();
                }
            }
        }
        /// <summary>
        /// Like ClsDriveCD.ShowNode it adds children on every call, relying on ClsDriveGeneric to
        /// call it only once.
        /// </summary>
        public void ShowNode(TreeNode aDriveNode)
        {
            DriveNode = aDriveNode;
            if (VolumeName != System.String.Empty)
            {
                TreeNode SubNode = new TreeNode("Volume=" + VolumeName);
                SubNode.ImageIndex = 100;
                DriveNode.Nodes.Add(SubNode);
            }
            if (FileSystem != System.String.Empty)
            {
                TreeNode SubNode = new TreeNode("FileSystem=" + FileSystem);
                SubNode.ImageIndex = 100;
                DriveNode.Nodes.Add(SubNode);
            }
            // A size or free space of 0, whether read or never set, hides that child.
            if (Size != 0)
            {
                TreeNode SubNode = new TreeNode("Size=" + ModGlobal.FormatDiskSize(Size));
                SubNode.ImageIndex = 100;
                DriveNode.Nodes.Add(SubNode);
            }
            if (FreeSpace != 0)
            {
                TreeNode SubNode = new TreeNode("Freespace=" + ModGlobal.FormatDiskSize(FreeSpace));
                SubNode.ImageIndex = 100;
                DriveNode.Nodes.Add(SubNode);
            }
            if (VolumeSerialNumber != "")
            {
                TreeNode SubNode = new TreeNode("SerialNumber=" + VolumeSerialNumber);
                SubNode.ImageIndex = 100;
                DriveNode.Nodes.Add(SubNode);
            }
        }
        public int Compare(TreeNode x, TreeNode y)
        {
            return System.String.Compare(x.Text, y.Text);
        }
    }
}
