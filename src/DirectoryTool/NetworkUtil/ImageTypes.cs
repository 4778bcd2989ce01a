// PLACEHOLDER until issue 10 lands: only the members its callers name, so that the program compiles.
namespace DirectoryTool.NetworkUtil
{
    public enum ImageTypes { Norm, Info, Disk, Disks, Partition, Status, Size, Share, Shares }
}
