/*
 * Keys a tree view can be sorted by: MAC ID, IP address, description or system name.
 */
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public enum TreeviewSortModes
    {
        SortMACID = 0,
        SortIPAdress = 1,
        SortDescription = 2,
        SortSystemName = 3

    }
}
