/*
 * Kinds of splitting result: an empty directory or a file split, with -1 as Unknown.
 */
namespace DirectoryTool.Splitter
{
    public enum TySpliting
    {
        Unknown = -1,
        DirectoryEmpty = 0,
        FileSplit
    }
}
