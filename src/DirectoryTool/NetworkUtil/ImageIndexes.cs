/*
 * Int codes numbered implicitly from ii_Root = 1, so each member is one more than the previous;
 * ii_Disk ends at 22. Inserting a member shifts every later value.
 */
using System.Net.NetworkInformation;

namespace DirectoryTool.NetworkUtil
{
    public enum ImageIndexes : int
    {
        ii_Unknown = 0,
        ii_Root = 1,
        ii_Resource,
        ii_Adapters,
        ii_Adapter,
        ii_Drives,
        ii_Description,
        ii_Shares,
        ii_Share,
        ii_SystemName,
        ii_ShareProperty,
        ii_SubItems,
        ii_BIOS,
        ii_MainBoard,

        ii_DriveCDROM,
        ii_DriveFixed,
        ii_DriveNetwork,
        ii_DriveRAM,
        ii_DriveRemovable,
        ii_DriveUnknown,




        ii_ComputerSystem,
        ii_Disks,
        ii_Disk,
    };


}
