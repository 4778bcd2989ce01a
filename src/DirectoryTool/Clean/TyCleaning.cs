/*
 * Kinds of cleaning result: an empty directory or a waste file, with -1 as Unknown.
 */
namespace DirectoryTool.Clean
{
    public enum TyCleaning
    {
        Unknown = -1,
        DirectoryEmpty = 0,
        FileWaste
    }
}
