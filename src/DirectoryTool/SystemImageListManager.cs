// PLACEHOLDER until issue 3 lands: only the members its callers name, so that the program compiles.
using System.Drawing;
namespace DirectoryTool
{
    public static class SystemImageListManager
    {
        public static Icon GetIcon(int index, bool small) { return SystemIcons.WinLogo; }
    }
}
