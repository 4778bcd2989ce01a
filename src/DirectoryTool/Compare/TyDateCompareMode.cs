/*
 * Ways files can be compared: by local or UTC timestamps, or by content.
 */
namespace DirectoryTool.Compare
{
    public enum TyDateCompareMode
    {
        cm_localTime = 1,
        cm_UtcTime = 2,
        cm_Content = 3,
        cm_ContentOnly = 4
    }
}
