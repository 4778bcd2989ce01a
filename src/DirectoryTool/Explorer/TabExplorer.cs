/*
 * Shows two side-by-side explorer panes, each a directory tree whose selection sets the folder of
 * the file list below it. Nothing is resized until Load has run; the first resize after that
 * centres the splitters, and later resizes only clamp them. Moving either pane's vertical splitter
 * copies its distance to the other pane. OpenTab restores each tree's folder from the registry
 * once, and CloseTab saves the selections back under the control's Name.
 */
using System;
using System.Windows.Forms;

namespace DirectoryTool.Explorer
{
    public partial class TabExplorer : UserControl, IBasicTab
    {
        public TabExplorer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set while one splitter handler copies its distance to the other, so a move raised by
        /// that copy is not mirrored back.
        /// </summary>
        private bool SpliterVerticalMoving;
        private bool SizeInitialised;
        /// <summary>
        /// Set by OpenTab; CloseTab saves only when it is set, so a tab that was never opened
        /// leaves the stored folders alone.
        /// </summary>
        private bool TabInitialised;
        private bool FirstResize = true;

        private void TabExplorer_Load(object sender, EventArgs e)
        {
            SizeInitialised = true;
        }
        private void TabExplorer_Resize(object sender, EventArgs e)
        {
            if (!SizeInitialised)
                return;

            // After the first resize, splitters are only pulled back when too far out: with Width
            // 1000 the horizontal splitter is capped at 700.
            if (!FirstResize && SplitContainerHorizontal.SplitterDistance > this.Width * 7 / 10)
            {
                SplitContainerHorizontal.SplitterDistance = this.Width * 7 / 10;
            }

            if (!FirstResize && SplitContainerVertLeft.SplitterDistance > this.Height * 8 / 10)
            {
                SplitContainerVertLeft.SplitterDistance = this.Height * 8 / 10;
            }

            if (!FirstResize)
                return;

            // The first resize after Load centres the splitters, e.g. Width 998 gives 499.
            SplitContainerHorizontal.SplitterDistance = this.Width / 2;
            SplitContainerVertLeft.SplitterDistance = this.Height / 2;

            FirstResize = false;
        }

        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                // Runs once per control, with C:\ passed as the default folder.
                DirTreeView1.SelectFolder(Convert.ToString(ClsRegistry.RegReadValue(this.Name, "DirExplorer1", @"C:\")));
                DirTreeView2.SelectFolder(Convert.ToString(ClsRegistry.RegReadValue(this.Name, "DirExplorer2", @"C:\")));
            }
        }
        public void CloseTab()
        {
            if (TabInitialised)
            {
                ClsRegistry.RegWriteValue(this.Name, "DirExplorer1", DirTreeView1.SelectedFolder);
                ClsRegistry.RegWriteValue(this.Name, "DirExplorer2", DirTreeView2.SelectedFolder);
            }
        }

        private void SplitContainerVertLeft_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (!SpliterVerticalMoving)
            {
                SpliterVerticalMoving = true;
                SplitContainerVertRight.SplitterDistance = SplitContainerVertLeft.SplitterDistance;
            }
            // Cleared after either branch, so the next user move is mirrored again.
            SpliterVerticalMoving = false;
        }
        private void SplitContainerVertRight_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (!SpliterVerticalMoving)
            {
                SpliterVerticalMoving = true;
                SplitContainerVertLeft.SplitterDistance = SplitContainerVertRight.SplitterDistance;
            }
            SpliterVerticalMoving = false;
        }
        private void DirTreeView1_DirTreeViewNodeSelected(string SelPath, CShItem Item)
        {
            FileListControl1.Directory = SelPath;
        }
        private void DirTreeView2_DirTreeViewNodeSelected(string SelPath, CShItem Item)
        {
            FileListControl2.Directory = SelPath;
        }
    }
}
