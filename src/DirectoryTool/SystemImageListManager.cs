using System.Drawing;

namespace DirectoryTool
{
    /// <summary>
    /// The icons of the folder tree's items: this machine has no shell image list, so every index
    /// gives the stock system icon.
    /// </summary>
    public static class SystemImageListManager
    {
        public static Icon GetIcon(int index, bool small)
        {
            return SystemIcons.WinLogo;
        }
    }
}
