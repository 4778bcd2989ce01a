// PLACEHOLDER until issue 5 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
namespace DirectoryTool.ClearDisk
{
    public class DiskClear : UserControl, IBasicTab
    {
        public void OpenTab() { }
        public void CloseTab() { }
    }
}
