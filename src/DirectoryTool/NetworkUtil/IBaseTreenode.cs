/*
 * Contract for tree nodes that expand themselves, attach under a parent node and compare two nodes
 * for sorting.
 */
using System.Management;
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public interface IBaseTreenode
    {
        void ExpandNode();
        void ShowNode(TreeNode aParentNode);
        int Compare(TreeNode x, TreeNode y);
    }
}
