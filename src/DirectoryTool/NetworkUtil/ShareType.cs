/*
 * Share type codes as uint. Each admin variant sets the top bit 0x80000000 on its base code, so
 * stIPCAdmin is 0x80000000 | 0x3, and stInvalid has all bits set.
 */
using System.Runtime.CompilerServices;

namespace DirectoryTool.NetworkUtil
{
    internal enum ShareType: uint
    {
        stInvalid  = 0xFFFFFFFF,
	    stDiskDrive      = 0x0,
	    stPrintQueue     = 0x1,
	    stDevice         = 0x2,
	    stIPC            = 0x3,
	    stDiskDriveAdmin = 0x80000000,
	    stPrintQueueAdmin= 0x80000001,
	    stDeviceAdmin    = 0x80000002,
	    stIPCAdmin       = 0x80000003
    }
}
