// PLACEHOLDER until issue 9 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
namespace DirectoryTool
{
    public static class FileImageListManager
    {
        public static void SetListViewImageList(ListView listView, bool large, bool forceUpdate) { }
        public static int GetIconIndex(ClsFile file) { return 0; }
    }
}
