// PLACEHOLDER until issue 4 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
using DirectoryTool.General;
namespace DirectoryTool.Compare
{
    public class DirCompare : UserControl, IBasicTab
    {
        public static TyDateCompareMode DateCompareMode;
        public static string BaseDir1;
        public static string BaseDir2;
        public AutoSyncBackGround DirSync;
        public void CancelSync() { }
        public void ProcessSyncMoreFiles(FileUpdateSelection selection) { }
        public void ShowSyncResult(ref TwoComparedFiles pair, ref int listIndex, TySyncmode mode, ref string errorMessage) { }
        public void OpenTab() { }
        public void CloseTab() { }
    }
}
