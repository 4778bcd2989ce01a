/*
 * Contract for a tab that is notified when it is opened and when it is closed.
 */
using DirectoryTool.General;
using System.Windows;
using System.Windows.Forms;

namespace DirectoryTool
{
    public interface IBasicTab
    {
        void OpenTab();
        void CloseTab();

    }

}
