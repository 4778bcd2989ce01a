/*
 * Describes one drive by name, type, volume label, file system and size, and shows it in a Windows
 * Forms tree. The values come either from the setters or from five lines of a StreamReader, in the
 * order Save writes them: name, numeric drive type, volume, file system, size. ShowNode builds the
 * drive node with one child per known detail on its first call and only renames it on later calls,
 * while ExpandNode does nothing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool.NetworkUtil
{
    /* 
   Drivetype[0] = "Unknown"
   Drivetype[1] = "No Root Directory"
   Drivetype[2] = "Removable Disk"
   Drivetype[3] = "Local Disk"
   Drivetype[4] = "Network Drive"
   Drivetype[5] = "Compact Disc"
   Drivetype[6] = "RAM Disk" 
   */
    public class ClsDrive : IBaseTreenode
    {
        /// <summary>
        /// Drive root name as given and the first part of the node text; only a constructor sets
        /// it.
        /// </summary>
        readonly private string Name;
        /// <summary>
        /// Stays DriveType.Unknown (0) until set, and also when the stored line does not parse.
        /// </summary>
        private System.IO.DriveType Type;
        private string VolumeName;
        private string FileSystem;
        private long Size;
        private TreeNode DriveNode;

        public ClsDrive(string aName)
        {
            Name = aName;
        }

        /// <summary>
        /// Reads the five lines in Save's order; a missing line gives null, and Convert.ToInt64
        /// turns a null size into 0 but throws FormatException on other non-numeric text.
        /// </summary>
        public ClsDrive(StreamReader s)
        {
            Name = s.ReadLine();
            string Str = s.ReadLine();
            // Save writes the type as an integer such as "3"; Enum.TryParse accepts that numeric
            // text and yields Fixed, and on failure leaves Type at Unknown.
            System.Enum.TryParse(Str, out Type);
            VolumeName = s.ReadLine();
            FileSystem = s.ReadLine();
            Str = s.ReadLine();
            Size = Convert.ToInt64(Str);
        }
        public void Save(StreamWriter s)
        {
            s.WriteLine(Name);
            s.WriteLine(((int)Type).ToString());
            s.WriteLine(VolumeName);
            s.WriteLine(FileSystem);
            s.WriteLine(Size.ToString());
        }

        public string GetName()
        {
            return Name;
        }

        public void SetDriveType(DriveType aType)
        {
            Type = aType;
        }

        public void SetVolumeName(string aVolumeName)
        {
            VolumeName = aVolumeName;
        }

        public void SetFileSystem(string aFileSystem)
        {
            FileSystem = aFileSystem;
        }

        public void SetSize(long aSize)
        {
            Size = aSize;
        }

        /// <summary>
        /// Divides by 1024 until the value is at most 1024 or four steps were taken, and the step
        /// count picks the unit. Example: 5,368,709,120 becomes 5,242,880, then 5,120, then 5 after
        /// three steps, giving "5.0 GByte"; exactly 1024 stays "1024.0 Byte" because the test is
        /// strictly greater.
        /// </summary>
        private string FormatSize(long aSize)
        {
            string ResultStr, UnitStr;
            double SizeVal = Conversion.Val(aSize);
            int IDx = 0;
            // The cap of four keeps IDx inside the unit cases, so sizes beyond the terabyte range
            // are still shown in TByte with a larger number.
            while ((SizeVal > 1024) & (IDx < 4))
            {
                IDx = IDx + 1;
                SizeVal = SizeVal / 1024;
            }
            ResultStr = Strings.Format(SizeVal, "0.0");
            switch (IDx)
            {
                case 1:
                    UnitStr = "kByte";
                    break;
                case 2:
                    UnitStr = "MByte";
                    break;
                case 3:
                    UnitStr = "GByte";
                    break;
                case 4:
                    UnitStr = "TByte";
                    break;
                default:
                    UnitStr = "Byte";
                    break;
            }
            return ResultStr + " " + UnitStr;
        }

        private string FormatDriveType(DriveType aDriveType)
        {
            string Result;

            switch (aDriveType)
            {
                case System.IO.DriveType.CDRom:
                    Result = "CD-ROM";
                    break;
                case System.IO.DriveType.Fixed:
                    Result = "Fixed";
                    break;
                case System.IO.DriveType.Network:
                    Result = "Network";
                    break;
                case System.IO.DriveType.NoRootDirectory:
                    Result = "No Root Dir";
                    break;
                case System.IO.DriveType.Ram:
                    Result = "Ram-Drive";
                    break;
                case System.IO.DriveType.Removable:
                    Result = "Removable";
                    break;
                default:
                    Result = "Unknown";
                    break;
            }
            return Result;
        }

        public void ExpandNode()
        {
        }
        /// <summary>
        /// Only the first call creates nodes, so details set afterwards are not added as children;
        /// later calls refresh only the text from ToString.
        /// </summary>
        public void ShowNode(TreeNode ParentNode)
        {
            if (DriveNode == null)
            {
                DriveNode = ParentNode.Nodes.Add(this.ToString());
                DriveNode.ImageIndex = 5;
                DriveNode.SelectedImageIndex = 5;

                // The type child is always added; the other three only when their value differs
                // from the empty string or zero.
                TreeNode SubNode = new TreeNode("Drivetype=" + FormatDriveType(Type));
                SubNode.ImageIndex = 100;
                DriveNode.Nodes.Add(SubNode);

                if (VolumeName != System.String.Empty)
                {
                    SubNode = new TreeNode("Volume=" + VolumeName);
                    SubNode.ImageIndex = 100;
                    DriveNode.Nodes.Add(SubNode);
                }
                if (FileSystem != System.String.Empty)
                {
                    SubNode = new TreeNode("FileSystem=" + FileSystem);
                    SubNode.ImageIndex = 100;
                    DriveNode.Nodes.Add(SubNode);
                }
                if (Size != 0)
                {
                    SubNode = new TreeNode("Size=" + FormatSize(Size));
                    SubNode.ImageIndex = 100;
                    DriveNode.Nodes.Add(SubNode);
                }
            }
            else
                DriveNode.Text = this.ToString();
        }

        /// <summary>
        /// Orders nodes by a culture-sensitive comparison of their texts; no field of this object
        /// takes part.
        /// </summary>
        public int Compare(TreeNode x, TreeNode y)
        {
            return System.String.Compare(x.Text, y.Text);
        }

        /// <summary>
        /// Gives the tree text; for example name "C:\" and volume "System" become "C:\[System]".
        /// </summary>
        public override string ToString()
        {
            return Name + "[" + VolumeName + "]";
        }
    }
}
