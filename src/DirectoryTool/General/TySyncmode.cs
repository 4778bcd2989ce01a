/*
 * Actions a synchronisation can take for a file pair: ignore it, or copy, overwrite or remove
 * either side.
 */
namespace DirectoryTool.General
{
    public enum TySyncmode
    {
        IgnoreFile = 0,
        CopyFile1 = 1,
        CopyFile2 = 2,
        OverWriteFile1 = 3,
        OverWriteFile2 = 4,
        RemoveFile1 = 5,
        RemoveFile2 = 6
    }
}
