// Stand-in for WMI's System.Management under Mono on Linux: the classes it answers, for this
// machine only, each filled from the Linux source that holds it (host name, /proc, /sys,
// DriveInfo, NetworkInterface, TimeZoneInfo, Environment). A property that Linux does not hold
// reads null; types are those WMI gives.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace System.Management
{
    internal static class LocalWmi
    {
        /// <summary>
        /// Lets through ".", "localhost", a loopback address, this machine's name or one of its
        /// own addresses; any other host fails as an unreachable WMI server does, without network
        /// traffic.
        /// </summary>
        internal static void CheckHost(string host)
        {
            string Name = Environment.MachineName;
            bool Local = host == "." || string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase)
                || string.Equals(host, Name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(host, Name.Split('.')[0], StringComparison.OrdinalIgnoreCase);
            if (!Local && IPAddress.TryParse(host.Trim('[', ']'), out IPAddress Address))
            {
                Local = IPAddress.IsLoopback(Address) || NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(Nic => Nic.GetIPProperties().UnicastAddresses)
                    .Any(U => U.Address.Equals(Address));
            }
            if (!Local)
                throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));
        }

        internal static List<ManagementObject> GetInstances(string className)
        {
            switch (className.ToLowerInvariant())
            {
                case "win32_operatingsystem": return OperatingSystem();
                case "win32_networkadapterconfiguration": return NetworkAdapterConfiguration();
                case "win32_bios": return Bios();
                case "win32_baseboard": return BaseBoard();
                case "win32_computersystem": return ComputerSystem();
                case "win32_logicaldisk": return LogicalDisk();
                case "win32_cdromdrive": return CDROMDrive();
                case "win32_diskdrive": return DiskDrive();
                case "win32_share": return Share();
                default: throw new ManagementException("Invalid class ");
            }
        }

        private static ManagementObject New(string className, params object[] namesAndValues)
        {
            ManagementObject Result = new ManagementObject(className);
            for (int i = 0; i < namesAndValues.Length; i += 2)
                Result.Set((string)namesAndValues[i], namesAndValues[i + 1]);
            return Result;
        }

        /// <summary>
        /// The file's text without surrounding blanks, or null when it is missing, unreadable or
        /// empty.
        /// </summary>
        private static string Read(string path)
        {
            try
            {
                string Text = File.ReadAllText(path).Trim();
                return Text.Length > 0 ? Text : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        [DllImport("libc")]
        private static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);

        /// <summary>
        /// Where a symbolic link points, or null when the path is no link.
        /// </summary>
        private static string ReadLink(string path)
        {
            byte[] Buffer = new byte[4096];
            long Length = (long)readlink(path, Buffer, (IntPtr)Buffer.Length);
            return Length > 0 ? Text.Encoding.UTF8.GetString(Buffer, 0, (int)Length) : null;
        }

        private static string Dmi(string name)
        {
            return Read("/sys/class/dmi/id/" + name);
        }

        /// <summary>
        /// A /proc/meminfo entry in kB, or null.
        /// </summary>
        private static ulong? MemInfo(string key)
        {
            string Line = (Read("/proc/meminfo") ?? "").Split('\n').FirstOrDefault(L => L.StartsWith(key + ":"));
            if (Line == null)
                return null;
            return ulong.Parse(Line.Substring(key.Length + 1).Trim().Split(' ')[0]);
        }

        /// <summary>
        /// A WMI (DMTF) datetime: yyyyMMddHHmmss.ffffff followed by the UTC offset in minutes.
        /// </summary>
        private static string Dmtf(DateTime local)
        {
            int Offset = (int)TimeZoneInfo.Local.GetUtcOffset(local).TotalMinutes;
            return local.ToString("yyyyMMddHHmmss.ffffff") + (Offset < 0 ? "-" : "+") + Math.Abs(Offset).ToString("000");
        }

        private static short TimeZoneMinutes()
        {
            return (short)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes;
        }

        /// <summary>
        /// The mounts in /proc/mounts: device, mount point, file system type.
        /// </summary>
        private static List<string[]> Mounts()
        {
            return (Read("/proc/mounts") ?? "").Split('\n').Select(L => L.Split(' '))
                .Where(F => F.Length >= 3).Select(F => F.Select(S => S.Replace("\\040", " ")).ToArray()).ToList();
        }

        /// <summary>
        /// The name of the /dev/disk/by-KIND link (label, uuid) that points at the device, or null.
        /// </summary>
        private static string DiskLink(string kind, string device)
        {
            try
            {
                string Target = Path.GetFullPath(device);
                foreach (string Link in Directory.GetFiles("/dev/disk/by-" + kind))
                {
                    string To = ReadLink(Link);
                    if (To != null && Path.GetFullPath(Path.Combine("/dev/disk/by-" + kind, To)) == Target)
                        return Path.GetFileName(Link).Replace("\\x20", " ");
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        private static List<ManagementObject> OperatingSystem()
        {
            string OsRelease = Read("/etc/os-release") ?? "";
            string Caption = OsRelease.Split('\n').Where(L => L.StartsWith("PRETTY_NAME="))
                .Select(L => L.Substring(12).Trim('"')).FirstOrDefault();
            string Uptime = Read("/proc/uptime");
            DateTime Now = DateTime.Now;
            return new List<ManagementObject>
            {
                New("Win32_OperatingSystem",
                    "Caption", Caption,
                    "CSName", Environment.MachineName,
                    "CurrentTimeZone", TimeZoneMinutes(),
                    "FreePhysicalMemory", MemInfo("MemAvailable"),
                    "LastBootUpTime", Uptime == null ? null : Dmtf(Now.AddSeconds(-double.Parse(Uptime.Split(' ')[0], Globalization.CultureInfo.InvariantCulture))),
                    "LocalDateTime", Dmtf(Now),
                    "NumberOfProcesses", (uint)Directory.GetDirectories("/proc").Count(D => Path.GetFileName(D).All(char.IsDigit)),
                    "OSArchitecture", Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit",
                    "TotalVisibleMemorySize", MemInfo("MemTotal"),
                    "Version", Read("/proc/sys/kernel/osrelease"))
            };
        }

        /// <summary>
        /// One instance per network adapter; the loopback interface is none, as in WMI.
        /// </summary>
        private static List<ManagementObject> NetworkAdapterConfiguration()
        {
            List<ManagementObject> Result = new List<ManagementObject>();
            string[] Inet6 = (Read("/proc/net/if_inet6") ?? "").Split('\n');
            foreach (NetworkInterface Nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (Nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                IPInterfaceProperties Props = Nic.GetIPProperties();
                string SysNet = "/sys/class/net/" + Nic.Name + "/";
                uint? Index = uint.TryParse(Read(SysNet + "ifindex"), out uint I) ? I : (uint?)null;
                uint? Mtu = uint.TryParse(Read(SysNet + "mtu"), out uint M) ? M : (uint?)null;
                byte[] Mac = Nic.GetPhysicalAddress().GetAddressBytes();
                string Driver = ReadLink(SysNet + "device/driver");

                List<string> Addresses = new List<string>();
                List<string> Subnets = new List<string>();
                foreach (UnicastIPAddressInformation U in Props.UnicastAddresses
                    .OrderBy(U => U.Address.AddressFamily == AddressFamily.InterNetwork ? 0 : 1))
                {
                    if (U.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        Addresses.Add(U.Address.ToString());
                        Subnets.Add(U.IPv4Mask.ToString());
                    }
                    else
                    {
                        // IPv6: the prefix length from /proc/net/if_inet6, as WMI gives it.
                        string Hex = string.Concat(U.Address.GetAddressBytes().Select(B => B.ToString("x2")));
                        string Line = Inet6.FirstOrDefault(L => L.StartsWith(Hex));
                        Addresses.Add(new IPAddress(U.Address.GetAddressBytes()).ToString());
                        Subnets.Add(Line == null ? null : Convert.ToInt32(Line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[2], 16).ToString());
                    }
                }
                string[] Gateways = Props.GatewayAddresses.Select(G => G.Address.ToString()).ToArray();
                string[] DnsServers = Props.DnsAddresses.Select(D => D.ToString()).ToArray();

                Result.Add(New("Win32_NetworkAdapterConfiguration",
                    "Caption", "[" + (Index ?? 0).ToString("00000000") + "] " + Nic.Description,
                    "DefaultIPGateway", Gateways.Length > 0 ? Gateways : null,
                    "Description", Nic.Description,
                    "DHCPEnabled", null,
                    "DNSDomain", string.IsNullOrEmpty(Props.DnsSuffix) ? null : Props.DnsSuffix,
                    "DNSHostName", Environment.MachineName,
                    "DNSServerSearchOrder", DnsServers.Length > 0 ? DnsServers : null,
                    "Index", Index,
                    "InterfaceIndex", Index,
                    "IPAddress", Addresses.Count > 0 ? Addresses.ToArray() : null,
                    "IPEnabled", Addresses.Count > 0,
                    "IPSubnet", Subnets.Count > 0 ? Subnets.ToArray() : null,
                    "MACAddress", Mac.Length == 6 && Mac.Any(B => B != 0) ? BitConverter.ToString(Mac).Replace("-", ":") : null,
                    "MTU", Mtu,
                    "ServiceName", Driver == null ? null : Path.GetFileName(Driver),
                    "SettingID", null));
            }
            return Result;
        }

        private static List<ManagementObject> Bios()
        {
            string Date = Dmi("bios_date");
            string ReleaseDate = null;
            if (Date != null && DateTime.TryParseExact(Date, "MM/dd/yyyy", Globalization.CultureInfo.InvariantCulture, Globalization.DateTimeStyles.None, out DateTime D))
                ReleaseDate = D.ToString("yyyyMMdd") + "000000.000000+000";
            return new List<ManagementObject>
            {
                New("Win32_BIOS",
                    "BiosCharacteristics", null,
                    "Manufacturer", Dmi("bios_vendor"),
                    "Name", null,
                    "ReleaseDate", ReleaseDate,
                    "SerialNumber", Dmi("product_serial"),
                    "SMBIOSBIOSVersion", Dmi("bios_version"),
                    "Version", Dmi("bios_version"))
            };
        }

        private static List<ManagementObject> BaseBoard()
        {
            return new List<ManagementObject>
            {
                New("Win32_BaseBoard",
                    "ConfigOptions", null,
                    "Manufacturer", Dmi("board_vendor"),
                    "Name", null,
                    "Product", Dmi("board_name"),
                    "SerialNumber", Dmi("board_serial"),
                    "Version", Dmi("board_version"))
            };
        }

        private static List<ManagementObject> ComputerSystem()
        {
            string[] CpuInfo = (Read("/proc/cpuinfo") ?? "").Split('\n');
            int Packages = CpuInfo.Where(L => L.StartsWith("physical id")).Distinct().Count();
            string Domain = Read("/proc/sys/kernel/domainname");
            ulong? MemTotal = MemInfo("MemTotal");
            return new List<ManagementObject>
            {
                New("Win32_ComputerSystem",
                    "AdminPasswordStatus", null,
                    "AutomaticResetBootOption", null,
                    "AutomaticResetCapability", null,
                    "BootROMSupported", null,
                    "BootupState", null,
                    "ChassisBootupState", null,
                    "CurrentTimeZone", TimeZoneMinutes(),
                    "DaylightInEffect", TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now),
                    "Description", null,
                    "DNSHostName", Environment.MachineName,
                    "Domain", Domain == null || Domain == "(none)" ? null : Domain,
                    "DomainRole", null,
                    "EnableDaylightSavingsTime", TimeZoneInfo.Local.SupportsDaylightSavingTime,
                    "FrontPanelResetStatus", null,
                    "InfraredSupported", null,
                    "KeyboardPasswordStatus", null,
                    "Manufacturer", Dmi("sys_vendor"),
                    "Model", Dmi("product_name"),
                    "Name", Environment.MachineName,
                    "NameFormat", null,
                    "NetworkServerModeEnabled", null,
                    "NumberOfLogicalProcessors", (uint)CpuInfo.Count(L => L.StartsWith("processor")),
                    "NumberOfProcessors", Packages > 0 ? (uint)Packages : (uint?)null,
                    "PowerState", null,
                    "PrimaryOwnerName", null,
                    "Roles", null,
                    "TotalPhysicalMemory", MemTotal * 1024,
                    "UserName", Environment.UserDomainName + "\\" + Environment.UserName,
                    "WakeUpType", null)
            };
        }

        /// <summary>
        /// One instance per mounted volume DriveInfo lists; its name is the mount point.
        /// </summary>
        private static List<ManagementObject> LogicalDisk()
        {
            List<ManagementObject> Result = new List<ManagementObject>();
            List<string[]> MountList = Mounts();
            foreach (DriveInfo Drive in DriveInfo.GetDrives())
            {
                string[] Mount = MountList.LastOrDefault(F => F[1] == Drive.Name);
                bool Ready = Drive.IsReady;
                Result.Add(New("Win32_LogicalDisk",
                    "Caption", Drive.Name,
                    "DeviceID", Drive.Name,
                    "DriveType", (uint)Drive.DriveType,
                    "FileSystem", Mount != null ? Mount[2] : Ready ? Drive.DriveFormat : null,
                    "FreeSpace", Ready ? (ulong)Drive.TotalFreeSpace : (ulong?)null,
                    "Name", Drive.Name,
                    "Size", Ready ? (ulong)Drive.TotalSize : (ulong?)null,
                    "VolumeName", Mount != null ? DiskLink("label", Mount[0]) : null,
                    "VolumeSerialNumber", Mount != null ? DiskLink("uuid", Mount[0]) : null));
            }
            return Result;
        }

        /// <summary>
        /// One instance per optical drive in /sys/block (sr*); Drive is its mount point, if
        /// mounted.
        /// </summary>
        private static List<ManagementObject> CDROMDrive()
        {
            List<ManagementObject> Result = new List<ManagementObject>();
            List<string[]> MountList = Mounts();
            foreach (string Block in Directory.GetDirectories("/sys/block", "sr*").OrderBy(B => B))
            {
                string Device = "/dev/" + Path.GetFileName(Block);
                string Vendor = Read(Block + "/device/vendor");
                string Model = Read(Block + "/device/model");
                string Name = Vendor == null ? Model : Model == null ? Vendor : Vendor + " " + Model;
                Result.Add(New("Win32_CDROMDrive",
                    "Capabilities", null,
                    "Caption", Name,
                    "DeviceID", Device,
                    "Drive", MountList.Where(F => F[0] == Device).Select(F => F[1]).FirstOrDefault(),
                    "Manufacturer", Vendor,
                    "MediaLoaded", Read(Block + "/size") is string Size ? Size != "0" : (bool?)null,
                    "Name", Name));
            }
            return Result;
        }

        /// <summary>
        /// One instance per disk in /sys/block that is a device of its own (not a loop, RAM,
        /// zram, mapper or optical device).
        /// </summary>
        private static List<ManagementObject> DiskDrive()
        {
            List<ManagementObject> Result = new List<ManagementObject>();
            uint Index = 0;
            foreach (string Block in Directory.GetDirectories("/sys/block").OrderBy(B => B))
            {
                string Name = Path.GetFileName(Block);
                if (!Directory.Exists(Block + "/device") || Name.StartsWith("sr"))
                    continue;
                string Bus = ReadLink(Block + "/device") ?? "";
                string Device = "/dev/" + Name;
                string Model = Read(Block + "/device/model");
                string State = Read(Block + "/device/state");
                bool Removable = Read(Block + "/removable") == "1";
                Result.Add(New("Win32_DiskDrive",
                    "BytesPerSector", uint.TryParse(Read(Block + "/queue/logical_block_size"), out uint Sector) ? Sector : (uint?)null,
                    "Caption", Model ?? Device,
                    "DeviceID", Device,
                    "Index", Index++,
                    "InterfaceType", Bus.Contains("/usb") ? "USB" : Bus.Contains("/ata") ? "IDE" : "SCSI",
                    "MediaType", Removable ? "Removable Media" : "Fixed hard disk media",
                    "Model", Model,
                    "Name", Device,
                    "Partitions", (uint)Directory.GetDirectories(Block, Name + "*").Count(P => File.Exists(P + "/partition")),
                    "SerialNumber", Read(Block + "/device/serial") ?? Read(Block + "/serial"),
                    "Signature", null,
                    "Size", ulong.TryParse(Read(Block + "/size"), out ulong Sectors) ? Sectors * 512 : (ulong?)null,
                    "Status", State == null ? "Unknown" : State == "running" ? "OK" : "Error"));
            }
            return Result;
        }

        /// <summary>
        /// The shares Samba's /etc/samba/smb.conf declares (sections with a path); none without
        /// it.
        /// </summary>
        private static List<ManagementObject> Share()
        {
            List<ManagementObject> Result = new List<ManagementObject>();
            string Section = null;
            Dictionary<string, string> Values = null;
            foreach (string Raw in (Read("/etc/samba/smb.conf") ?? "").Split('\n').Concat(new[] { "[]" }))
            {
                string Line = Raw.Trim();
                if (Line.StartsWith("[") && Line.EndsWith("]"))
                {
                    if (Section != null && Values.TryGetValue("path", out string SharePath))
                    {
                        Values.TryGetValue("comment", out string Comment);
                        Values.TryGetValue("max connections", out string Max);
                        bool Printable = Values.TryGetValue("printable", out string P) && (P == "yes" || P == "true" || P == "1");
                        bool AllowMaximum = Max == null || Max == "0";
                        Result.Add(New("Win32_Share",
                            "AccessMask", null,
                            "AllowMaximum", AllowMaximum,
                            "Caption", Comment ?? "",
                            "Description", Comment ?? "",
                            "InstallDate", null,
                            "MaximumAllowed", AllowMaximum ? (uint?)null : uint.Parse(Max),
                            "Name", Section,
                            "Path", SharePath,
                            "Status", "OK",
                            "Type", Printable ? 1u : 0u));
                    }
                    Section = Line.Substring(1, Line.Length - 2).Trim();
                    Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                }
                else if (Section != null && Line.Contains("=") && !Line.StartsWith("#") && !Line.StartsWith(";"))
                {
                    int Eq = Line.IndexOf('=');
                    Values[Line.Substring(0, Eq).Trim()] = Line.Substring(Eq + 1).Trim();
                }
            }
            return Result;
        }
    }
}
