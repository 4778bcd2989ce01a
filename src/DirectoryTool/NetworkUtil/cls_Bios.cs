/*
 * Reads the BIOS details of a remote machine through WMI, shows them as a lazily filled tree node,
 * and maps numeric BIOS characteristic codes to readable text. ClsBios works in two phases.
 * ShowNode first attaches a "Bios" node with a placeholder child. Then ExpandNode queries
 * Win32_BIOS once, stores name, manufacturer, characteristics and version in fields, and calls
 * ShowNode again to replace the placeholder with property nodes. The characteristics value is
 * wrapped in ClsUINT_Enumeration together with a Type_Characteristics instance, whose ToStr
 * override turns one characteristic code into text.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public class ClsBios : IBaseTreenode
    {
        /// <summary>
        /// Built once on the first ShowNode call, and later calls reuse it.
        /// </summary>
        private TreeNode BiosNode;
        private readonly string IPAddress;
        /// <summary>
        /// Becomes true after the first query attempt, whether it succeeds or not, so each object
        /// queries WMI at most once.
        /// </summary>
        private bool Enumerated = false;
        /// <summary>
        /// Stored from the first ShowNode call that passes a parent. ShowNode must have been given
        /// a parent before ExpandNode runs, because ExpandNode calls it with null.
        /// </summary>
        private TreeNode ParentNode = null;
        private TreeNode Dummynode = null;

        /// <summary>
        /// Starts as an empty string rather than null, so the Name child node is always added and
        /// shows "Name=" when WMI returned no name.
        /// </summary>
        private string Name = string.Empty;
        private string Manufacturer = null;
        /// <summary>
        /// Stays null if the property was missing or the query failed, and in that case no
        /// BiosCharacteristics node is added.
        /// </summary>
        private ClsUINT_Enumeration Characteristics = null;
        private string Version = null;

        public ClsBios(string aIPAddress)
        {
            IPAddress = aIPAddress;
            Enumerated = false;
        }

        public void ExpandNode()
        {
            // On a later call the query and the wait cursor are skipped, and ShowNode then finds
            // no placeholder and changes nothing.
            if (!Enumerated)
            {
                using (ShowCursor tmpCursor = new ShowCursor(Cursors.WaitCursor))
                {
                    try
                    {
                        ManagementClass wmi = new ManagementClass(@"\\" + IPAddress + @"\root\cimv2" + ":Win32_BIOS");
                        ManagementObjectCollection Bioses = wmi.GetInstances();
                        // Each instance overwrites the fields for which it has a non-null value,
                        // so with several instances the last one wins for each property.
                        foreach (ManagementObject Bios in Bioses)
                        {
                            object Obj;
                            Obj = Bios["Name"];
                            if (Obj != null) Name = Obj.ToString();
                            Obj = Bios["Manufacturer"];
                            if (Obj != null) Manufacturer = Obj.ToString();

                            // A new converter is created for every instance before it is known
                            // whether BiosCharacteristics is present. It is used only when that
                            // property is non-null.
                            Type_Characteristics tmpType_Characteristics = new Type_Characteristics();
                            Obj = Bios["BiosCharacteristics"];
                            if (Obj != null) Characteristics = new ClsUINT_Enumeration(Obj, tmpType_Characteristics);
                            Obj = Bios["Version"];
                            if (Obj != null) Version = Obj.ToString();
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Errors are only written to the console. The fields keep whatever values
                        // were read before the failure, and ShowNode displays those.
                        Console.WriteLine("Error enumerating BIOS: " + Ex.Message);
                    }

                    // Set inside the not-enumerated branch after the try/catch, so a failed query
                    // is not retried on the next expansion.
                    Enumerated = true;
                }
            }

            // Called whether or not a query ran. With the stored parent and an existing BiosNode,
            // it swaps the placeholder for data nodes only on the first pass.
            ShowNode(null);
        }

        public void ShowNode(TreeNode aParentNode)
        {
            if (aParentNode != null) ParentNode = aParentNode;

            TreeNode TempNode;
            if (BiosNode == null)
            {
                BiosNode = new TreeNode("Bios");
                TreeNode temp = BiosNode;
                temp.ImageIndex = (int)ImageIndexes.ii_BIOS;
                temp.SelectedImageIndex = (int)ImageIndexes.ii_BIOS;
                temp.Tag = this;
                ParentNode.Nodes.Add(BiosNode);
            }

            // The placeholder child makes the tree draw an expand arrow before any data has been
            // fetched. Only one dummy: ShowNode runs for each address a scan finds, and only the kept
            // dummy is removed on expansion.
            if (!Enumerated) Dummynode ??= BiosNode.Nodes.Add("dummy");
            else
            {
                // A non-null dummy means the data children are not built yet. Dummynode is cleared
                // below so that repeated calls after enumeration add nothing twice.
                if (Dummynode != null)
                {
                    Dummynode.Remove();

                    // Always true, because Name starts as string.Empty and is only ever replaced
                    // by non-null text.
                    if (Name != null)
                    {
                        TempNode = new TreeNode("Name=" + Name);
                        TreeNode temp = TempNode;
                        temp.ImageIndex = 100;
                        temp.SelectedImageIndex = 100;
                        BiosNode.Nodes.Add(TempNode);
                    }

                    if (Manufacturer != null)
                    {
                        TempNode = new TreeNode("Manufacturer=" + Manufacturer);
                        TreeNode temp = TempNode;
                        temp.ImageIndex = 100;

                        BiosNode.Nodes.Add(TempNode);
                    }

                    if (Characteristics != null)
                    {
                        TempNode = new TreeNode("BiosCharacteristics");
                        TreeNode temp = TempNode;
                        temp.ImageIndex = 100;

                        // The wrapper receives the new node before it is attached under BiosNode,
                        // so anything it adds is already in place when the node appears.
                        Characteristics.ShowNode(TempNode);
                        BiosNode.Nodes.Add(TempNode);
                    }

                    if (Version != null)
                    {
                        TempNode = new TreeNode("Version=" + Version);
                        TreeNode temp = TempNode;
                        temp.ImageIndex = 100;

                        BiosNode.Nodes.Add(TempNode);
                    }
                }

                Dummynode = null;
            }
        }

        /// <summary>
        /// Sorts tree nodes by their text with culture-sensitive comparison. A null Text compares
        /// less than any string.
        /// </summary>
        public int Compare(TreeNode x, TreeNode y)
        {
            return string.Compare(x.Text, y.Text);
        }

        public override string ToString()
        {
            // Gives the object's text form. If WMI never supplied a name, Name stays empty and
            // this returns "Name=".
            return "Name=" + Name;
        }
    }

    /// <summary>
    /// Turns one BIOS characteristic code into a description for display. Codes 1 to 63 have fixed
    /// texts, while 0, negative codes and anything above 63 fall to the default.
    /// </summary>
    public class Type_Characteristics : Type_Convertion
    {
        public override string ToStr(int Code)
        {
            string TempStr;

            // Codes 40 to 47 share the BIOS-vendor reserved text and 48 to 63 share the
            // system-vendor text, so different codes can give the same label. For example, 41 and
            // 46 both give "Reserved for BIOS vendor".
            switch (Code)
            {
                case (1):
                    TempStr = "Reserved";
                    break;
                case (2):
                    TempStr = "Unknown";
                    break;
                case (3):
                    TempStr = "BIOS Characteristics Not Supported";
                    break;
                case (4):
                    TempStr = "ISA is supported";
                    break;
                case (5):
                    TempStr = "MCA is supported";
                    break;
                case (6):
                    TempStr = "EISA is supported";
                    break;
                case (7):
                    TempStr = "PCI is supported";
                    break;
                case (8):
                    TempStr = "PC Card (PCMCIA) is supported";
                    break;
                case (9):
                    TempStr = "Plug and Play is supported";
                    break;
                case (10):
                    TempStr = "APM is supported";
                    break;
                case (11):
                    TempStr = "BIOS is Upgradable (Flash)";
                    break;
                case (12):
                    TempStr = "BIOS shadowing is allowed";
                    break;
                case (13):
                    TempStr = "VL-VESA is supported";
                    break;
                case (14):
                    TempStr = "ESCD support is available";
                    break;
                case (15):
                    TempStr = "Boot from CD is supported";
                    break;
                case (16):
                    TempStr = "Selectable Boot is supported";
                    break;
                case (17):
                    TempStr = " BIOS ROM is socketed";
                    break;
                case (18):
                    TempStr = " Boot From PC Card (PCMCIA) is supported";
                    break;
                case (19):
                    TempStr = " EDD (Enhanced Disk Drive) Specification is supported";
                    break;
                case (20):
                    TempStr = "Int 13h - Japanese Floppy for NEC 9800 1.2mb (3.5, 1k Bytes/Sector, 360 RPM) is supported";
                    break;
                case (21):
                    TempStr = "Int 13h - Japanese Floppy for Toshiba 1.2mb (3.5, 360 RPM) is supported";
                    break;
                case (22):
                    TempStr = "Int 13h - 5.25 / 360 KB Floppy Services are supported";
                    break;
                case (23):
                    TempStr = "Int 13h - 5.25 /1.2MB Floppy Services are supported";
                    break;
                case (24):
                    TempStr = "Int 13h - 3.5 / 720 KB Floppy Services are supported";
                    break;
                case (25):
                    TempStr = "Int 13h - 3.5 / 2.88 MB Floppy Services are supported";
                    break;
                case (26):
                    TempStr = "Int 5h, Print Screen Service is supported";
                    break;
                case (27):
                    TempStr = "Int 9h, 8042 Keyboard services are supported";
                    break;
                case (28):
                    TempStr = "Int 14h, Serial Services are supported";
                    break;
                case (29):
                    TempStr = "Int 17h, printer services are supported";
                    break;
                case (30):
                    TempStr = "Int 10h, CGA/Mono Video Services are supported";
                    break;
                case (31):
                    TempStr = "NEC PC-98";
                    break;
                case (32):
                    TempStr = "ACPI is supported";
                    break;
                case (33):
                    TempStr = "USB Legacy is supported";
                    break;
                case (34):
                    TempStr = "AGP is supported";
                    break;
                case (35):
                    TempStr = "I2O boot is supported";
                    break;
                case (36):
                    TempStr = "LS-120 boot is supported";
                    break;
                case (37):
                    TempStr = "ATAPI ZIP Drive boot is supported";
                    break;
                case (38):
                    TempStr = "1394 boot is supported";
                    break;
                case (39):
                    TempStr = "Smart Battery is supported";
                    break;
                case (40):
                    TempStr = "Reserved for BIOS vendor";
                    break;
                case (41):
                    TempStr = "Reserved for BIOS vendor";
                    break;
                case (42):
                    TempStr = "Reserved for BIOS vendor";
                    break;
                case (43):
                    TempStr = "Reserved for BIOS vendor";
                    break;
                case (44):
                    TempStr = "Reserved for BIOS vendor";
                    break;
                case (45):
                    TempStr = "Reserved for BIOS vendor";
                    break;
                case (46):
                    TempStr = "Reserved for BIOS vendor";
                    break;
                case (47):
                    TempStr = "Reserved for BIOS vendor";
                    break;
                case (48):
                    TempStr = "Reserved for system vendor";
                    break;
                case (49):
                    TempStr = "Reserved for system vendor";
                    break;
                case (50):
                    TempStr = "Reserved for system vendor";
                    break;
                case (51):
                    TempStr = "Reserved for system vendor";
                    break;
                case (52):
                    TempStr = "Reserved for system vendor";
                    break;
                case (53):
                    TempStr = "Reserved for system vendor";
                    break;
                case (54):
                    TempStr = "Reserved for system vendor";
                    break;
                case (55):
                    TempStr = "Reserved for system vendor";
                    break;
                case (56):
                    TempStr = "Reserved for system vendor";
                    break;
                case (57):
                    TempStr = "Reserved for system vendor";
                    break;
                case (58):
                    TempStr = "Reserved for system vendor";
                    break;
                case (59):
                    TempStr = "Reserved for system vendor";
                    break;
                case (60):
                    TempStr = "Reserved for system vendor";
                    break;
                case (61):
                    TempStr = "Reserved for system vendor";
                    break;
                case (62):
                    TempStr = "Reserved for system vendor";
                    break;
                case (63):
                    TempStr = "Reserved for system vendor";
                    break;

                default:
                    // For example, code 64 or code 0 reaches this branch and yields "Not
                    // identified" rather than an exception.
                    TempStr = "Not identified";
                    break;
            }
            // Every path through the switch assigns TempStr, so a string is always returned.
            return TempStr;
        }
    }
}
