// PLACEHOLDER until issue 3 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
namespace DirectoryTool
{
    public class DirTreeCtrl : UserControl
    {
        public enum StartDir { Desktop }
        public delegate void ExpTreeNodeSelectedEventHandler(string SelPath, CShItem Item);
        public event ExpTreeNodeSelectedEventHandler ExpTreeNodeSelected;
        public bool Encripted { get; set; }
        public bool ShowHiddenFolders { get; set; }
        public bool ShowRootLines { get; set; }
        public StartDir StartUpDirectory { get; set; }
        public CShItem SelectedItem { get; }
        public CShItem RootItem { get; }
        public void EnsureSelectedNodeVisisble() { }
        public void ExpandANode(string path, bool select) { }
        public void AddTreeDrive() { }
        public void RemoveTreeDrive() { }
        public void RefreshCurrentNode() { }
    }
}
