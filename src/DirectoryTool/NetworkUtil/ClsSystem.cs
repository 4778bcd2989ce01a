/*
 * Reads the Win32_ComputerSystem class over WMI from the machine at a given address and shows its
 * properties as children of one tree node. ShowNode first places the "Computer-system" node under
 * a parent and, while nothing has been read, hangs a single dummy child under it so the tree
 * offers an expand button. ExpandNode runs the WMI query once, copies each non-null property into
 * a field, then calls ShowNode again, which swaps the dummy for one child per property. The nested
 * Type_ classes turn numeric property codes into the text of those children. ShowNode must have
 * been called with a parent before ExpandNode, because ExpandNode passes null and relies on the
 * node and parent stored by that first call.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public class ClsSystem : IBaseTreenode
    {

        /// <summary>
        /// Created on the first ShowNode call and reused by every later call, so all property
        /// entries end up under this one node.
        /// </summary>
        TreeNode SystemNode; //die Node im CTree der diese Klasse representiert

        /// <summary>
        /// Machine address placed in the WMI path; fixed at construction.
        /// </summary>
        readonly string IPAddress;

        /// <summary>
        /// Set after the first ExpandNode attempt even when the query threw, so the query never
        /// runs twice for one instance, and ShowNode switches from the dummy branch to the property
        /// branch.
        /// </summary>
        bool Enumerated = false;

        /// <summary>
        /// Taken from the first non-null argument to ShowNode; later calls with null leave it
        /// unchanged.
        /// </summary>
        TreeNode ParentNode = null; //Referenz auf den Parent der die ganze Liste mit den ClsUINT32enum-Klassen des Header trägt

        /// <summary>
        /// Placeholder child that gives the node an expand button before enumeration; reset to null
        /// once the real entries replace it, which also keeps ShowNode from adding them a second
        /// time.
        /// </summary>
        TreeNode Dummynode = null;

        /// <summary>
        /// Starts as an empty string, not null, so the Name entry is always shown, with an empty
        /// value if WMI gave none.
        /// </summary>
        string Name = "";

        ushort AdminPasswordStatus = 0;

        /// <summary>
        /// Needed because 0 is itself a valid code for AdminPasswordStatus, so the value alone
        /// cannot tell whether anything was read.
        /// </summary>
        bool AdminPasswordStatusRead = false;

        /// <summary>
        /// Booleans and numbers without a read flag keep their defaults (false or 0) when WMI
        /// returns null, and ShowNode still shows them with that default.
        /// </summary>
        bool AutomaticResetBootOption;

        bool AutomaticResetCapability;

        bool BootROMSupported;

        bool DaylightInEffect;

        /// <summary>
        /// Most string fields stay null when nothing is read, and ShowNode then leaves their entry
        /// out; PrimaryOwnerName and UserName are shown even when null, as an empty value after the
        /// equals sign.
        /// </summary>
        string BootupState = null;

        ushort ChassisBootupState = 0;

        /// <summary>
        /// Read with Convert.ToInt16, so a negative offset is kept; ShowNode prints it followed by
        /// " [Minutes]".
        /// </summary>
        short CurrentTimeZone = 0;

        string Description = null;

        string DNSHostName = null;

        string Domain = null;

        /// <summary>
        /// Always shown through Type_DomainRole; when no value was read it stays 0, which that
        /// mapping prints as Standalone Workstation.
        /// </summary>
        ushort DomainRole;

        bool EnableDaylightSavingsTime;

        /// <summary>
        /// No read flag: its entry is always shown, and an unread 0 prints as Disabled.
        /// </summary>
        ushort FrontPanelResetStatus;

        bool InfraredSupported;

        /// <summary>
        /// No read flag: its entry is always shown, and an unread 0 prints as Disabled.
        /// </summary>
        ushort KeyboardPasswordStatus;

        string Manufacturer = null;

        string Model = null;

        string NameFormat = null;

        bool NetworkServerModeEnabled;

        uint NumberOfLogicalProcessors;

        uint NumberOfProcessors;

        /// <summary>
        /// An unread 0 is printed by Type_PowerState as Unknown.
        /// </summary>
        ushort PowerState;

        string PrimaryOwnerName = null;

        /// <summary>
        /// Holds the array WMI returns for Roles; ShowNode treats each element as a string and
        /// lists it under a Roles node.
        /// </summary>
        Array Roles = null;

        string UserName = null;

        /// <summary>
        /// An unread 0 is printed by Type_WakeUpType as Reserved.
        /// </summary>
        ushort WakeUpType;
        /// <summary>
        /// Only stores the address; no WMI access happens until ExpandNode.
        /// </summary>
        public ClsSystem(string aIPAddress)
        {
            IPAddress = aIPAddress;
            Enumerated = false; //beim ersten Mal ist noch nix enumeriert
        }
        /// <summary>
        /// Runs the WMI query at most once per instance, then rebuilds the children through
        /// ShowNode(null). A second call skips the query and, with the dummy already gone, adds
        /// nothing.
        /// </summary>
        public void ExpandNode()
        {
            if (!Enumerated) //das Enumerieren dauert recht lang
            {
                try
                {
                    // A ShowCursor created with Cursors.WaitCursor lives for the whole query and
                    // is disposed when the block is left, also when an exception leaves it.
                    using (ShowCursor shCsr = new ShowCursor(Cursors.WaitCursor))
                    {
                        // The path has the form \\<address>\root\cimv2:Win32_ComputerSystem, the
                        // WMI namespace on the remote machine followed by the class name.
                        ManagementClass M = new ManagementClass(@"\\" + IPAddress + @"\root\cimv2:" + "Win32_ComputerSystem");
                        // Errors from the remote query propagate to the outer catch, which logs
                        // them and leaves the fields as they are.
                        ManagementObjectCollection MOC = M.GetInstances();

                        // Each instance overwrites the fields, so with several instances the last
                        // non-null value of each property wins.
                        foreach (ManagementObject MO in MOC) //Die werden hier durchnumeriert
                        {

                            // Every property follows the same pattern: read by name and copy only
                            // when non-null, so a missing value leaves the field's default.
                            object obj = MO["Name"];
                            if (obj != null)
                            {
                                Name = obj.ToString();
                            }

                            obj = MO["AdminPasswordStatus"];
                            if (obj != null)
                            {
                                // Convert.ToUInt16 throws for a non-numeric or out-of-range value;
                                // that ends the loop through the outer catch, and the properties
                                // after it stay unread.
                                AdminPasswordStatus = Convert.ToUInt16(obj);
                                AdminPasswordStatusRead = true;
                            }

                            obj = MO["AutomaticResetBootOption"];
                            if (obj != null)
                            {
                                AutomaticResetBootOption = Convert.ToBoolean(obj);
                            }

                            obj = MO["AutomaticResetCapability"];
                            if (obj != null)
                            {
                                AutomaticResetCapability = Convert.ToBoolean(obj);
                            }

                            obj = MO["BootROMSupported"];
                            if (obj != null)
                            {
                                BootROMSupported = Convert.ToBoolean(obj);
                            }

                            obj = MO["BootupState"];
                            if (obj != null)
                            {
                                BootupState = obj.ToString();
                            }

                            obj = MO["ChassisBootupState"];
                            if (obj != null)
                            {
                                ChassisBootupState = Convert.ToUInt16(obj);
                            }

                            obj = MO["CurrentTimeZone"];
                            if (obj != null)
                            {
                                // Convert.ToInt16 throws for values outside -32768 to 32767, which
                                // also ends the loop.
                                CurrentTimeZone = Convert.ToInt16(obj);
                            }

                            obj = MO["DaylightInEffect"];
                            if (obj != null)
                            {
                                DaylightInEffect = Convert.ToBoolean(obj);
                            }

                            obj = MO["Description"];
                            if (obj != null)
                            {
                                Description = obj.ToString();
                            }

                            // DNSHostName alone has its own try, so an exception while reading it,
                            // such as the indexer failing for a property the remote class lacks,
                            // leaves DNSHostName null and the remaining properties are still read.
                            try
                            {
                                obj = MO["DNSHostName"];
                                if (obj != null)
                                {
                                    DNSHostName = obj.ToString();
                                }
                            }
                            catch (Exception)
                            {

                            }

                            obj = MO["Domain"];
                            if (obj != null)
                            {
                                Domain = obj.ToString();
                            }

                            obj = MO["DomainRole"];
                            if (obj != null)
                            {
                                DomainRole = Convert.ToUInt16(obj);
                            }

                            obj = MO["EnableDaylightSavingsTime"];
                            if (obj != null)
                            {
                                EnableDaylightSavingsTime = Convert.ToBoolean(obj);
                            }

                            obj = MO["FrontPanelResetStatus"];
                            if (obj != null)
                            {
                                FrontPanelResetStatus = Convert.ToUInt16(obj);
                            }

                            obj = MO["InfraredSupported"];
                            if (obj != null)
                            {
                                InfraredSupported = Convert.ToBoolean(obj);
                            }

                            obj = MO["KeyboardPasswordStatus"];
                            if (obj != null)
                            {
                                KeyboardPasswordStatus = Convert.ToUInt16(obj);
                            }

                            obj = MO["Manufacturer"];
                            if (obj != null)
                            {
                                Manufacturer = obj.ToString();
                            }

                            obj = MO["Model"];
                            if (obj != null)
                            {
                                Model = Convert.ToString(obj);
                            }

                            obj = MO["NameFormat"];
                            if (obj != null)
                            {
                                NameFormat = Convert.ToString(obj);
                            }

                            obj = MO["NetworkServerModeEnabled"];
                            if (obj != null)
                            {
                                NetworkServerModeEnabled = Convert.ToBoolean(obj);
                            }

                            obj = MO["NumberOfLogicalProcessors"];
                            if (obj != null)
                            {
                                NumberOfLogicalProcessors = Convert.ToUInt32(obj);
                            }

                            obj = MO["NumberOfProcessors"];
                            if (obj != null)
                            {
                                NumberOfProcessors = Convert.ToUInt32(obj);
                            }

                            obj = MO["PowerState"];
                            if (obj != null)
                            {
                                PowerState = Convert.ToUInt16(obj);
                            }

                            obj = MO["PrimaryOwnerName"];
                            if (obj != null)
                            {
                                PrimaryOwnerName = Convert.ToString(obj);
                            }

                            obj = MO["Roles"];
                            if (obj != null)
                            {
                                // The cast expects an array; anything else throws
                                // InvalidCastException and ends the enumeration through the outer
                                // catch.
                                Roles = (Array)obj;
                            }

                            obj = MO["UserName"];
                            if (obj != null)
                            {
                                UserName = Convert.ToString(obj);
                            }

                            obj = MO["WakeUpType"];
                            if (obj != null)
                            {
                                WakeUpType = Convert.ToUInt16(obj);
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Failures are only written to the console; fields read before the failure
                    // keep their values and are shown.
                    Console.WriteLine("Exeception enumeration BaseBoard:" + Ex.Message);
                }

                // Placed after the try/catch, so a failed query also counts as done and is not
                // retried on the next expansion.
                Enumerated = true;

            }

            // Passing null makes ShowNode reuse the stored node and parent; only the children
            // change.
            ShowNode(null);

        }

        /// <summary>
        /// Builds the node once under the stored parent, then either keeps a dummy child (before
        /// enumeration) or replaces the dummy with one entry per property (after). Each entry is a
        /// plain node with image index 100 and a null Tag, so only the system node itself carries
        /// this object.
        /// </summary>
        public void ShowNode(TreeNode aParentNode)
        {
            // A null argument keeps the previously stored parent.
            if (aParentNode != null)
            {
                ParentNode = aParentNode;
            }

            // The node is built only on the first call; a parent must have been given by then,
            // since it is added to ParentNode.Nodes.
            if (SystemNode == null)
            {
                SystemNode = new TreeNode("Computer-system");
                SystemNode.ImageIndex = (int)ImageIndexes.ii_ComputerSystem;
                SystemNode.SelectedImageIndex = (int)ImageIndexes.ii_ComputerSystem;
                SystemNode.Tag = this;  //this trägt es für die IClickableNode-Events
                ParentNode.Nodes.Add(SystemNode);
            }

            // Only one dummy: ShowNode runs for each address a scan finds, and only the kept dummy is
            // removed on expansion.
            if (!Enumerated)
            {
                // ??= adds a new placeholder only when none is held, so repeated calls before
                // expansion reuse the one already there.
                Dummynode ??= SystemNode.Nodes.Add("dummy");
                Dummynode.Tag = null;
            }
            else
            {
                // Dummynode is null after the first rebuild (set at the end of this block), so a
                // later call with Enumerated set adds nothing more.
                if (Dummynode != null)
                {
                    //dummy löschen
                    Dummynode.Remove();

                    TreeNode H;


                    //dann gemachte Menge zeigen
                    if (Name != null)
                    {
                        H = new TreeNode("Name=" + Name);
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    // Example: a read value of 1 shows as "AdminPasswordStatus=Enabled", and a
                    // read value of 7 as "AdminPasswordStatus=Not identified".
                    Type_AdminPasswordStatus APS = new Type_AdminPasswordStatus();
                    // The entry appears only when a value was read. Zero is a real code here
                    // ("Disabled").
                    if (AdminPasswordStatusRead)
                    {
                        H = new TreeNode("AdminPasswordStatus=" + APS.ToStr(AdminPasswordStatus));
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    // Boolean entries are always added, printing True or False from bool.ToString;
                    // an unread value appears as False.
                    H = new TreeNode("AutomaticResetBootOption=" + AutomaticResetBootOption.ToString());
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    H = new TreeNode("AutomaticResetCapability=" + AutomaticResetCapability.ToString());
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    H = new TreeNode("BootROMSupported=" + BootROMSupported.ToString());
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    if (BootupState != null)
                    {
                        H = new TreeNode("BootupState=" + BootupState);
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    // The converters used in using blocks implement IDisposable; their Dispose
                    // methods release nothing.
                    using (Type_ChassisBootupState CBUS = new Type_ChassisBootupState())
                    {
                        // Zero is treated as "not read" and skipped.
                        if (ChassisBootupState != 0)
                        {
                            // Example: 5 shows as "ChassisBootupState=Critical"; 9 shows "Not
                            // identified".
                            H = new TreeNode("ChassisBootupState=" + CBUS.ToStr(ChassisBootupState));
                            H.ImageIndex = 100;
                            H.Tag = null;
                            SystemNode.Nodes.Add(H);
                        }
                    }

                    // Example: a value of -60 appears as "CurrentTimeZone=-60 [Minutes]".
                    H = new TreeNode("CurrentTimeZone=" + CurrentTimeZone.ToString() + " [Minutes]");
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    H = new TreeNode("DaylightInEffect=" + DaylightInEffect.ToString());
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    if (Description != null)
                    {
                        H = new TreeNode("Description=" + Description);
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    // Null when the value was absent or its guarded read threw, in which case the
                    // entry is left out.
                    if (DNSHostName != null)
                    {
                        H = new TreeNode("DNSHostName=" + DNSHostName);
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    if (Domain != null)
                    {
                        H = new TreeNode("Domain=" + Domain);
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    using (Type_DomainRole DR = new Type_DomainRole())
                    {
                        // Example: 5 gives "DomainRole=Primary Domain Controller".
                        H = new TreeNode("DomainRole=" + DR.ToStr(DomainRole));
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    H = new TreeNode("EnableDaylightSavingsTime=" + EnableDaylightSavingsTime.ToString());
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);


                    using (Type_FrontPanelResetStatus FPRS = new Type_FrontPanelResetStatus())
                    {
                        // Example: 2 gives "FrontPanelResetStatus=Not Implemented".
                        H = new TreeNode("FrontPanelResetStatus=" + FPRS.ToStr(FrontPanelResetStatus));
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    H = new TreeNode("InfraredSupported=" + InfraredSupported.ToString());
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    using (Type_KeyboardPasswordStatus KPS = new Type_KeyboardPasswordStatus())
                    {
                        H = new TreeNode("KeyboardPasswordStatus=" + KPS.ToStr(KeyboardPasswordStatus));
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    if (Manufacturer != null)
                    {
                        H = new TreeNode("Manufacturer=" + Manufacturer);
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    if (Model != null)
                    {
                        H = new TreeNode("Model=" + Model);
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    if (NameFormat != null)
                    {
                        H = new TreeNode("NameFormat=" + NameFormat);
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    H = new TreeNode("NetworkServerModeEnabled=" + NetworkServerModeEnabled.ToString());
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    // Both processor counts are always shown, 0 when not read.
                    H = new TreeNode("NumberOfLogicalProcessors=" + NumberOfLogicalProcessors.ToString());
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    H = new TreeNode("NumberOfProcessors=" + NumberOfProcessors.ToString());
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    using (Type_PowerState PS = new Type_PowerState())
                    {
                        H = new TreeNode("PowerState=" + PS.ToStr(PowerState));
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    H = new TreeNode("PrimaryOwnerName=" + PrimaryOwnerName);
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    // A non-null Roles array gets its own branch: a "Roles" node with one child
                    // per element, attached after all its children are built; an empty array still
                    // yields a Roles node with no children.
                    if (Roles != null)
                    {
                        //Roles anlegen
                        TreeNode RolesNode = new TreeNode("Roles");
                        RolesNode.ImageIndex = 100;

                        // The foreach casts each element to string.
                        foreach (string Role in Roles)
                        {
                            TreeNode RoleNode = new TreeNode(Role);

                            TreeNode X = RoleNode;
                            X.ImageIndex = 100;
                            X.Tag = null;

                            RolesNode.Nodes.Add(RoleNode);
                        }

                        SystemNode.Nodes.Add(RolesNode);
                    }

                    H = new TreeNode("UserName=" + UserName);
                    H.ImageIndex = 100;
                    H.Tag = null;
                    SystemNode.Nodes.Add(H);

                    using (Type_WakeUpType WUT = new Type_WakeUpType())
                    {
                        // Example: 5 gives "WakeUpType=LAN Remote"; an unread 0 gives "Reserved".
                        H = new TreeNode("WakeUpType=" + WUT.ToStr(WakeUpType));
                        H.ImageIndex = 100;
                        H.Tag = null;
                        SystemNode.Nodes.Add(H);
                    }

                    // Clearing the reference marks the entries as built, so the dummy branch is
                    // not run again.
                    Dummynode = null;
                }
            }
        }


        /// <summary>
        /// Orders two nodes by their label text with the culture-sensitive string.Compare,
        /// returning a negative, zero or positive number.
        /// </summary>
        public int Compare(TreeNode x, TreeNode y)
        {
            return string.Compare(x.Text, y.Text);
        }

        /// <summary>
        /// Before enumeration Name is still empty, so this returns just "Name=".
        /// </summary>
        public override string ToString()
        {
            return "Name=" + Name;
        }

        /// <summary>
        /// Turns AdminPasswordStatus codes 0 to 3 into text. Any other code gives
        /// "Not identified".
        /// </summary>
        public class Type_AdminPasswordStatus : Type_Convertion
        {
            /// <summary>
            /// Takes int, so the ushort fields passed in widen implicitly.
            /// </summary>
            public override string ToStr(int Code)  //ToStr ist polymorph
            {
                string Resstr;

                switch (Code)
                {
                    case 0:
                        {
                            Resstr = "Disabled";
                            break;
                        }
                    case 1:
                        {
                            Resstr = "Enabled";
                            break;
                        }
                    case 2:
                        {
                            Resstr = "Not Implemented";
                            break;
                        }
                    case 3:
                        {
                            Resstr = "Unknown";
                            break;
                        }

                    default:
                        {
                            Resstr = "Not identified";
                            break;
                        }
                }

                return Resstr;
            }
        }

        /// <summary>
        /// Maps codes 1 to 6; 0 and anything above 6 give Not identified, though ShowNode never
        /// passes 0.
        /// </summary>
        public sealed class Type_ChassisBootupState : Type_Convertion, IDisposable
        {
            public override string ToStr(int Code)  //ToStr ist polymorph
            {
                string Resstr;

                switch (Code)
                {
                    case 1:
                        {
                            Resstr = "Other";
                            break;
                        }
                    case 2:
                        {
                            Resstr = "Unknown";
                            break;
                        }
                    case 3:
                        {
                            Resstr = "Safes";
                            break;
                        }
                    case 4:
                        {
                            Resstr = "Warning";
                            break;
                        }
                    case 5:
                        {
                            Resstr = "Critical";
                            break;
                        }
                    case 6:
                        {
                            Resstr = "Nonrecoverable";
                            break;
                        }

                    default:
                        {
                            Resstr = "Not identified";
                            break;
                        }
                }

                return Resstr;
            }
            public void Dispose()
            {
              
            }
        }

        /// <summary>
        /// Maps codes 0 to 5; any other code gives Not identified.
        /// </summary>
        public sealed class Type_DomainRole : Type_Convertion, IDisposable
        {
            public override string ToStr(int Code)  //ToStr ist polymorph
            {
                string Resstr;

                switch (Code)
                {
                    case 0:
                        {
                            Resstr = "Standalone Workstation";
                            break;
                        }
                    case 1:
                        {
                            Resstr = "Member Workstation";
                            break;
                        }
                    case 2:
                        {
                            Resstr = "Standalone Server";
                            break;
                        }
                    case 3:
                        {
                            Resstr = "Member Server";
                            break;
                        }
                    case 4:
                        {
                            Resstr = "Backup Domain Controller";
                            break;
                        }
                    case 5:
                        {
                            Resstr = "Primary Domain Controller";
                            break;
                        }

                    default:
                        {
                            Resstr = "Not identified";
                            break;
                        }
                }

                return Resstr;
            }
            public void Dispose()
            {
            }
        }

        /// <summary>
        /// Codes start at 0 here, as in Type_AdminPasswordStatus.
        /// </summary>
        public sealed class Type_FrontPanelResetStatus : Type_Convertion, IDisposable
        {
            public override string ToStr(int Code)  //ToStr ist polymorph
            {
                string Resstr;

                switch (Code)
                {
                    case 0:
                        {
                            Resstr = "Disabled";
                            break;
                        }
                    case 1:
                        {
                            Resstr = "Enabled";
                            break;
                        }
                    case 2:
                        {
                            Resstr = "Not Implemented";
                            break;
                        }
                    case 3:
                        {
                            Resstr = "Unknown";
                            break;
                        }

                    default:
                        {
                            Resstr = "Not identified";
                            break;
                        }
                }

                return Resstr;
            }
            public void Dispose()
            {

            }
        }

        /// <summary>
        /// Same 0 to 3 table as Type_AdminPasswordStatus and Type_FrontPanelResetStatus, but
        /// disposable, so ShowNode can hold it in a using block.
        /// </summary>
        public sealed class Type_KeyboardPasswordStatus : Type_Convertion, IDisposable
        {
            public override string ToStr(int Code)  //ToStr ist polymorph
            {
                string Resstr;

                switch (Code)
                {
                    case 0:
                        {
                            Resstr = "Disabled";
                            break;
                        }
                    case 1:
                        {
                            Resstr = "Enabled";
                            break;
                        }
                    case 2:
                        {
                            Resstr = "Not Implemented";
                            break;
                        }
                    case 3:
                        {
                            Resstr = "Unknown";
                            break;
                        }

                    default:
                        {
                            Resstr = "Not identified";
                            break;
                        }
                }

                return Resstr;
            }

            public void Dispose()
            {
            }
        }

        /// <summary>
        /// Maps codes 0 to 7; unlike the other converters it is not sealed and implements the full
        /// dispose pattern.
        /// </summary>
        public class Type_PowerState : Type_Convertion, IDisposable
        {
            /// <summary>
            /// Set by the first Dispose call, so repeated calls do nothing further.
            /// </summary>
            private bool disposedValue;

            public override string ToStr(int Code)  //ToStr ist polymorph
            {
                string Resstr;

                switch (Code)
                {
                    case 0:
                        {
                            Resstr = "Unknown";
                            break;
                        }
                    case 1:
                        {
                            Resstr = "Full Power";
                            break;
                        }
                    case 2:
                        {
                            Resstr = "Power Save - Low Power Mode";
                            break;
                        }
                    case 3:
                        {
                            Resstr = "Power Save - Standby";
                            break;
                        }
                    case 4:
                        {
                            Resstr = "Power Save - Unknown";
                            break;
                        }
                    case 5:
                        {
                            Resstr = "Power Cycle";
                            break;
                        }
                    case 6:
                        {
                            Resstr = "Power Off";
                            break;
                        }
                    case 7:
                        {
                            Resstr = "Power Save - Warning";
                            break;
                        }

                    default:
                        {
                            Resstr = "Not identified";
                            break;
                        }
                }

                return Resstr;
            }

            protected virtual void Dispose(bool disposing)
            {
                if (!disposedValue)
                {
                    if (disposing)
                    {
                    }
                    disposedValue = true;
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Maps codes 0 to 8; for example 7 gives "PCI PME#" and 9 gives "Not identified".
        /// </summary>
        public sealed class Type_WakeUpType : Type_Convertion, IDisposable
        {
            public override string ToStr(int Code)  //ToStr ist polymorph
            {
                string Resstr;

                switch (Code)
                {
                    case 0:
                        {
                            Resstr = "Reserved";
                            break;
                        }
                    case 1:
                        {
                            Resstr = "Other";
                            break;
                        }
                    case 2:
                        {
                            Resstr = "Unknown";
                            break;
                        }
                    case 3:
                        {
                            Resstr = "APM Timer";
                            break;
                        }
                    case 4:
                        {
                            Resstr = "Modem Ring";
                            break;
                        }
                    case 5:
                        {
                            Resstr = "LAN Remote";
                            break;
                        }
                    case 6:
                        {
                            Resstr = "Power Switch";
                            break;
                        }
                    case 7:
                        {
                            Resstr = "PCI PME#";
                            break;
                        }
                    case 8:
                        {
                            Resstr = "AC Power Restored";
                            break;
                        }

                    default:
                        {
                            Resstr = "Not identified";
                            break;
                        }
                }

                return Resstr;
            }
            public void Dispose()
            {
            }
        }


    }
}
