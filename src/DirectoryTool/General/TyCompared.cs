/*
 * Possible outcomes of comparing two files. The alias members at the end share the numeric values
 * of the primary ones, so Same, FilesEqual and Equal compare equal, and a switch cannot list two
 * aliases of one value as separate cases.
 */
namespace DirectoryTool.General
{
    public enum TyCompared
    {
        Unknown = -1,
        File2Missing = 0,
        File1Newer = 1,
        File1Missing = 2,
        File2Newer = 3,
        Equal = 4,
        NoAccess = 5,
        File1Larger = 6,
        File2Larger = 7,
        ContentDifferent = 8,
        // Names used by ClsFile and DirClean for the members above.
        Oth1Bigger = File2Larger,
        Oth2Bigger = File1Larger,
        FilesEqual = Equal,
        Same = Equal,
        FilesDifferent = ContentDifferent,
        Added = File1Missing,
        Deleted = File2Missing,
    }
}
