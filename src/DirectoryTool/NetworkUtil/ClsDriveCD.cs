/*
 * Holds the CD-ROM details for one logical drive of a computer reached by IP address. ExpandNode
 * takes the drive name from the given WMI logical-disk object, runs a Win32_CDROMDrive query
 * against that computer's root\cimv2 namespace, and keeps the device name and the capability
 * codes, the latter wrapped in ClsUINT_Enumeration with Type_Capability turning each code into
 * text. ShowNode then hangs one child per known value under a node it is handed. Save and the
 * StreamReader constructor persist only the volume name and size, as two lines, so a loaded object
 * has no WMI object and ExpandNode does nothing for it.
 */
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool.NetworkUtil
{
    public class ClsDriveCD : IBaseTreenode
    {
        private TreeNode DriveNode;
        /// <summary>
        /// Set only by the WMI constructor; it is null after loading from a stream, which turns
        /// ExpandNode into a no-op.
        /// </summary>
        readonly private ManagementObject MyMangementObject;
        readonly private string VolumeName;

        readonly private string VolumeSerialNumber;
        readonly private string IPAddress;
        readonly private long Size;
        readonly private long FreeSpace;
        private string DriveName;
        /// <summary>
        /// Null until a matching Win32_CDROMDrive row reports a Capabilities value.
        /// </summary>
        private ClsUINT_Enumeration Capabilities;

        public ClsDriveCD(ManagementObject aMangementObject, string aIPAddress)
        {
            IPAddress = aIPAddress;
            MyMangementObject = aMangementObject;
        }
        /// <summary>
        /// Reads the two lines Save writes; a missing size line converts to 0.
        /// </summary>
        public ClsDriveCD(StreamReader s)
        {
            VolumeName = s.ReadLine();
            string Str = s.ReadLine();
            Size = Convert.ToInt64(Str);
        }
        public void Save(StreamWriter s)
        {
            s.WriteLine(VolumeName);
            s.WriteLine(Size.ToString());
        }
        public string GetVolumeName()
        {
            return VolumeName;
        }

        public void ExpandNode()
        {
            // The wait cursor covers the whole remote query, including the message box on failure.
            using (new ShowCursor(Cursors.WaitCursor))
            {
                if (MyMangementObject != null)
                {
                    string DriveComp;
                    string Name = MyMangementObject["Name"].ToString();
                    ManagementScope MyManagementScope = new ManagementScope(@"\\" + IPAddress + @"\root\cimv2");
                    // WQL string literals treat backslash and single quote as escapes. Backslashes
                    // are doubled first, so the backslash added before a quote is not doubled
                    // again: a'b\ becomes a\'b\\.
                    string EscapedName = Name.Replace(@"\", @"\\").Replace("'", @"\'");
                    DriveComp = "SELECT * FROM Win32_CDROMDrive WHERE Drive = '" + EscapedName + @"'";
                    ObjectQuery MyObjectQuery = new ObjectQuery(DriveComp);
                    ManagementObjectSearcher MyManagementObjectSearcher = new ManagementObjectSearcher(MyManagementScope, MyObjectQuery);
                    Type_Capability Type1 = new Type_Capability();
                    try
                    {
                        // Errors from connecting to the remote namespace or from the query are
                        // caught below.
                        ManagementObjectCollection Objects = MyManagementObjectSearcher.Get();
                        // If several devices match, the values of the last one win; with none,
                        // DriveName and Capabilities stay as they were.
                        foreach (ManagementObject MyManagementObject in Objects)
                        {
                            var propValue = MyManagementObject["Name"];
                            if (propValue != null)
                            {
                                DriveName = propValue.ToString();
                            }
                            propValue = MyManagementObject["Capabilities"];
                            if (propValue != null)
                            {
                                Capabilities = new ClsUINT_Enumeration(propValue, Type1);
                            }
                        }
                    }
                    catch (System.Exception EX)
                    {
                        // Errors are reported in a message box and not rethrown, so the caller
                        // goes on and ShowNode displays whatever was collected.
                        Interaction.MsgBox(Conversion.Str(System.Runtime.InteropServices.Marshal.GetExceptionCode()) + ":" + Information.Err().Description + "==>" + EX.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Appends children to the given node on every call without checking what is already there;
        /// ClsDriveGeneric calls it only while its own type subnode is still unset, which keeps the
        /// children from being added twice.
        /// </summary>
        public void ShowNode(TreeNode aDriveNode)
        {
            DriveNode = aDriveNode;
            if (DriveName != System.String.Empty)
            {
                TreeNode SubNode = new TreeNode("DriveName=" + DriveName);
                SubNode.ImageIndex = 300;
                DriveNode.Nodes.Add(SubNode);
            }
            if (VolumeName != System.String.Empty)
            {
                TreeNode SubNode = new TreeNode("Volume=" + VolumeName);
                SubNode.ImageIndex = 300;
                DriveNode.Nodes.Add(SubNode);
            }
            if (Capabilities != null)
            {
                // The capability list is filled into its own node before that node is attached.
                TreeNode SubNode = new TreeNode("Capabilities");
                SubNode.ImageIndex = 300;
                Capabilities.ShowNode(SubNode);
                DriveNode.Nodes.Add(SubNode);
            }
            if (Size != 0)
            {
                TreeNode SubNode = new TreeNode("Size=" + ModGlobal.FormatDiskSize(Size));
                SubNode.ImageIndex = 300;
                DriveNode.Nodes.Add(SubNode);
            }
            if (FreeSpace != 0)
            {
                TreeNode SubNode = new TreeNode("Freespace=" + ModGlobal.FormatDiskSize(FreeSpace));
                SubNode.ImageIndex = 300;
                DriveNode.Nodes.Add(SubNode);
            }
            if (VolumeSerialNumber != System.String.Empty)
            {
                TreeNode SubNode = new TreeNode("SerialNumber=" + VolumeSerialNumber);
                SubNode.ImageIndex = 300;
                DriveNode.Nodes.Add(SubNode);
            }
        }
        public int Compare(TreeNode x, TreeNode y)
        {
            return System.String.Compare(x.Text, y.Text);
        }
    }
    /// <summary>
    /// Translates the numeric entries of a Win32_CDROMDrive Capabilities array into text for
    /// ClsUINT_Enumeration; codes outside 0 to 12 give "Not identified".
    /// </summary>
    public class Type_Capability : Type_Convertion
    {
        public override string ToStr(int Code)
        {
            string Result;
            switch (Code)
            {
                case 0:
                    Result = "Unknown";
                    break;
                case 1:
                    Result = "Other";
                    break;
                case 2:
                    Result = "Sequential Access";
                    break;
                case 3:
                    Result = "Random Access";
                    break;
                case 4:
                    Result = "Supports Writing";
                    break;
                case 5:
                    Result = "Encryption";
                    break;
                case 6:
                    Result = "Compression";
                    break;
                case 7:
                    Result = "Supports Removable Media";
                    break;
                case 8:
                    Result = "Manual Cleaning";
                    break;
                case 9:
                    Result = "Automatic Cleaning ";
                    break;
                case 10:
                    Result = "SMART Notification";
                    break;
                case 11:
                    Result = "Supports Dual-Sided Media";
                    break;
                case 12:
                    Result = "Predismount Eject Not Required";
                    break;
                default:
                    Result = "Not identified";
                    break;
            }
            return Result;
        }
    }
}
