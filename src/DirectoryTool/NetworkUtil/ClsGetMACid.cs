/*
 * Looks up the hardware address of an IPv4 host with an ARP request and returns it as
 * colon-separated hex bytes. The address text is parsed, packed into an int and passed to SendARP
 * from the IP Helper library, which fills a six-byte buffer that is then formatted.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace DirectoryTool.NetworkUtil
{
    public class ClsGetMACid
    {
        public ClsGetMACid()
        {}
        public string GetMacAddress(string sName)
        {
            // IPAddress.Parse throws FormatException for text that is not an address.
            IPAddress hostIPAddress = IPAddress.Parse(sName);
            byte[] macAddr = new byte[6];
            int macAddrLen = macAddr.Length;

            int destip = IPv4AddressBytesToInteger(hostIPAddress);
            // If SendARP leaves the buffer untouched, the newly allocated zero bytes are what gets
            // formatted.
            UnsafeNativeMethods.SendARP(destip, 0, macAddr, ref macAddrLen);
            // BitConverter gives upper-case hex pairs joined by hyphens, turned here into colons:
            // 00-1A-2B-3C-4D-5E becomes 00:1A:2B:3C:4D:5E.
            string str = BitConverter.ToString(macAddr, 0, 6);
            str = str.Replace("-", ":");
            return str;
        }

        private int IPv4AddressBytesToInteger(IPAddress ipaAddress)
        {
            if (ipaAddress != null && ipaAddress.AddressFamily == AddressFamily.InterNetwork)
            {
                byte[] bytes = ipaAddress.GetAddressBytes();
                return (int)bytes[0] + ((int)bytes[1] << 8) + ((int)bytes[2] << 16) + ((int)bytes[3] << 24);
            }
            return 0;
        }


        /// <summary>
        /// Native declarations for the ARP call and Winsock address structures; the constants are
        /// the Winsock success code and the IPv4 and IPv6 address family values.
        /// </summary>
        sealed class UnsafeNativeMethods
        {
            public const short ERROR_SUCCESS = 0;
            public const short AF_INET = 2;
            public const short AF_INET6 = 23;

            [DllImport("iphlpapi.dll", ExactSpelling = true)]
            public static extern int SendARP(int DestIP, int SrcIP, byte[] pMacAddr, ref int PhyAddrLen);

            [DllImport("Ws2_32.dll", CharSet = CharSet.Unicode)]
            public static extern uint WSAStringToAddress([MarshalAs(UnmanagedType.LPWStr)] string AddressString, AddressFamily AddressFamily, IntPtr lpProtocolInfo, ref Sockaddr_in6 pAddr, ref int lpAddressLength);

            [StructLayout(LayoutKind.Sequential)]
            public class Sockaddr_in
            {
                public short sin_family = AF_INET;
                public short sin_port = 0;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
                public byte[] sin_addr = new byte[4];
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
                public byte[] sin_zero = new byte[8];
            }

            [StructLayout(LayoutKind.Sequential)]
            public class Sockaddr_in6
            {
                public short sin_family = AF_INET6;
                public short sin_port = 0;
                public uint sin6_flowinfo = 0;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
                public byte[] sin_addr = new byte[16];
                public uint sin6_scope_id = 0;
            }
        }

    }
}
