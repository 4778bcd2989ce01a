namespace DirectoryTool.NetworkUtil
{
    /// <summary>
    /// Image list positions of the disk and share nodes. They stay clear of the indexes the tree's
    /// handlers test (1 root, 2 resource, 3 adapter list, 4 adapter, 6 description, 9 system name,
    /// 100 no expansion). ClsDisk sorts its children by the index as text, so Info, Partition,
    /// Status and Size keep that order.
    /// </summary>
    public enum ImageTypes : int
    {
        Norm = (int)ImageIndexes.ii_ShareProperty,
        Info = (int)ImageIndexes.ii_SubItems,
        Disk = (int)ImageIndexes.ii_Disk,
        Disks = (int)ImageIndexes.ii_Disks,
        Partition = (int)ImageIndexes.ii_DriveFixed,
        Status = 24,    // TOOLS.ICO
        Size = (int)ImageIndexes.ii_Drives,
        Share = (int)ImageIndexes.ii_Share,
        Shares = (int)ImageIndexes.ii_Shares
    }
}
