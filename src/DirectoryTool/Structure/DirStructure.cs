using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using static DirectoryTool.Structure.ClsScanStructure;

namespace DirectoryTool.Structure
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class DirStructure : UserControl, IBasicTab
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.SplitContainer SplitContainer1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal DirTreeView DirTreeView1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
        internal System.Windows.Forms.Button BtnInfo;
        internal System.Windows.Forms.Button BtnScan;
        internal System.Windows.Forms.Button BtnCancel;
        internal System.IO.FileSystemWatcher FileSystemWatcher1;
        internal System.Windows.Forms.TreeView TreeView1;
        internal System.Windows.Forms.ImageList ImageListStructureType;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem cmdExcecute;
        internal System.Windows.Forms.ToolStripMenuItem CmdDelete;
        internal System.Windows.Forms.ToolStripMenuItem CmdExplorer;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.Panel PanelLogo;
        private System.Windows.Forms.Panel panelStructureMode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_StructureModeAmount;
        private System.Windows.Forms.RadioButton rb_StructureModeSize;
        private ClsScanStructure _MyClsScanStructure;
        bool TabInitialised = false;
        bool Dir1Valid = false;
        public DirStructure()
        {
            MyClsScanStructure = new ClsScanStructure();
            InitializeComponent();
        }

        /// <summary>
        /// Scanner events are raised off the UI thread; the setter moves the ProgressChanged and
        /// DirScanDone handlers to each new instance, so an old scanner stops calling back into
        /// this tab once it is replaced.
        /// </summary>
        private ClsScanStructure MyClsScanStructure
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _MyClsScanStructure; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_MyClsScanStructure != null)
                {
                    _MyClsScanStructure.ProgressChanged -= ProgressChanged;
                    _MyClsScanStructure.DirScanDone -= Displayresult;
                }

                _MyClsScanStructure = value;
                if (_MyClsScanStructure != null)
                {
                    _MyClsScanStructure.ProgressChanged += ProgressChanged;
                    _MyClsScanStructure.DirScanDone += Displayresult;
                }
            }
        }

        #region "IBasicTab implementeren"

        /// <summary>
        /// Restores the remembered folder only on the first opening, so later tab switches keep the
        /// user's current choice. It falls back to "C:\" when nothing was stored.
        /// </summary>
        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                DirTreeView1.SelectFolder (Convert.ToString(ClsRegistry.RegReadValue(this.Name, "StructureDir", "C:\\")));
            }
        }

        /// <summary>
        /// The folder is saved only if OpenTab ran; otherwise the value stored in the registry
        /// would be overwritten by an unset selection.
        /// </summary>
        public void CloseTab()
        {
            if (TabInitialised) ClsRegistry.RegWriteValue(this.Name, "StructureDir", DirTreeView1.SelectedFolder);
            BtnScan.Enabled = Dir1Valid;
        }

        #endregion

        string Root;
        /// <summary>
        /// Scan stays disabled while the chosen folder is invalid; the state is kept so CloseTab
        /// can restore the button.
        /// </summary>
        private void DirTreeView1_DirTreeViewSourceValidChanged(bool State)
        {
            Dir1Valid = State;
            BtnScan.Enabled = State;
        }

        Tstruct TopStruct;

        private void BtnScan_Click(object sender, EventArgs e)
        {
            BtnCancel.Enabled = true;
           ModGlobal.MainForm.ShowMessage("Busy scanning directories");
            // The previous result is freed and the tree cleared before a new root is built, so
            // stale nodes never point into a freed structure.
            if (TopStruct !=null) TopStruct.Free();
            TreeView1.BeginUpdate();
            TreeView1.Nodes.Clear();
            TreeView1.EndUpdate();

            CShItem SelectedNode = DirTreeView1.DirTreeSelectedNode;
            Root = SelectedNode.Path;
            // Appends a trailing backslash to a non-empty root, so "C:\Data" becomes "C:\Data\"
            // and "C:\" stays the same. The shown code never adds one to an empty path.
            if (Root.Length > 0 & !Root.EndsWith("\\")) Root +=  "\\";
            TopStruct = new Tstruct(null, Root, Foldertype.aDirectory, ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_DIRECTORY);
            // The mode is set on a static of ClsScanStructure, so it applies to every scanner and
            // is read when this scan starts.
            if (this.rb_StructureModeAmount.Checked == true) ClsScanStructure.StructureMode = TyStructureMode.modeAmount; else ClsScanStructure.StructureMode = TyStructureMode.modeSize;
            MyClsScanStructure.Start(ref TopStruct, ref Root);
        }
        private delegate void ShowProgressDelegate(Int64 Progress);

        public void ShowProgressUI(long progress)
        {
            ModGlobal.MainForm.ShowMessage("reading " + Convert.ToString(progress) + " files");
        }
        /// <summary>
        /// Runs on the scanner's thread. Invoke blocks that thread until the message is shown on
        /// the UI thread, so progress reports cannot pile up faster than the UI draws them.
        /// </summary>
        private void ProgressChanged(long Progress)
        {
            ShowProgressDelegate SPD = new ShowProgressDelegate(ShowProgressUI);
            this.Invoke(SPD, new object[] { Progress });
        }

        private delegate void UpdateUIDelegate();
        /// <summary>
        /// Runs on the UI thread after a scan ends. When canceled, the tree stays empty because
        /// BtnScan_Click already cleared it; otherwise the scan result is sorted into nodes.
        /// BtnCancel is disabled on both paths.
        /// </summary>
        public void UpdateUI()
        {
           ModGlobal.MainForm.DirStructure.TreeView1.BeginUpdate();
            if (MyClsScanStructure.Canceled)
            {
               ModGlobal.MainForm.ShowMessage("Canceled");
            }
            else
            {
               ModGlobal.MainForm.ShowMessage("Busy creating directory structure");
                // Pumps messages so the status text is painted before the long, blocking SortInto
                // call starts.
                Application.DoEvents();
               ModGlobal.MainForm.ShowProgress(0);
                TopStruct.SortInto(null, ModGlobal.MainForm.DirStructure.TreeView1);
                ModGlobal.MainForm.ShowMessage("Finished");
            }
           ModGlobal.MainForm.DirStructure.TreeView1.EndUpdate();
           ModGlobal.MainForm.DirStructure.BtnCancel.Enabled = false;
        }
        /// <summary>
        /// Raised on the scanner's thread when the scan ends. BeginInvoke queues UpdateUI on the UI
        /// thread without waiting for it, because building the tree can take a long time.
        /// </summary>
        private void Displayresult()
        {
           UpdateUIDelegate UUIDel = new UpdateUIDelegate(UpdateUI);
            this.BeginInvoke(UUIDel);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            MyClsScanStructure.Cancel();
        }

        /// <summary>
        /// A right click does not select a node by default; selecting it here makes the context
        /// menu act on the node under the cursor.
        /// </summary>
        private void TreeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeView1.SelectedNode = e.Node;
        }

        /// <summary>
        /// Deletes depth first: subfolders, then files, then the now empty folder, because
        /// Directory.Delete with recursive false fails on a non-empty folder. Only the final folder
        /// delete is caught; errors from listing or from deleting files propagate to the caller.
        /// </summary>
        private void DeleteFilestructure(string path)
        {
            using (new ShowCursor(Cursors.WaitCursor))
            {
                string[] Dirs = System.IO.Directory.GetDirectories(path);
                foreach (string Dir in Dirs)
                    DeleteFilestructure(Dir);

                string[] Files = System.IO.Directory.GetFiles(path);
                foreach (string File in Files)
                    ModFileOperations.ShellDeletefile(File);

                try
                {
                    System.IO.Directory.Delete(path, false);
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(path + "\r\n" + ex.Message,MsgBoxStyle.Exclamation, "Error deleting directory ");
                }
            }
        }

        private void ContextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            TreeNode SelectedNode = this.TreeView1.SelectedNode;
            if (SelectedNode == null) return;
            // Every node in TreeView1 carries its Tstruct in Tag; the cast relies on SortInto
            // having set it.
            Tstruct Sel = (Tstruct)SelectedNode.Tag;

            string Cmd = e.ClickedItem.Name;
            if (Cmd == CmdDelete.Name)
            {
                string question;
                if (Sel.Filetype() == Foldertype.aFile)
                    question = "Are you sure to delete the file " + Sel.FullPath() + "?";
                else if  (Sel.Filetype() == Foldertype.aDirectory)
                    question = "Are you sure to delete the folder " + Sel.FullPath() + " including all subfolders and all of it's files?";
                else 
                    question = "sorry not supported";
                Microsoft.VisualBasic.MsgBoxResult answer = Microsoft.VisualBasic.Interaction.MsgBox(question, 
                    Microsoft.VisualBasic.MsgBoxStyle.OkCancel | Microsoft.VisualBasic.MsgBoxStyle.Critical | Microsoft.VisualBasic.MsgBoxStyle.Question, "Confimation required");
                if (answer == Microsoft.VisualBasic.MsgBoxResult.Ok)
                {
                    if (Sel.Filetype() == Foldertype.aFile)
                        ModFileOperations.ShellDeletefile(Sel.FullPath());
                    else if (Sel.Filetype() == Foldertype.aDirectory)
                        DeleteFilestructure(Sel.FullPath());
                    // The node is removed once the user confirms, whatever the delete outcome.
                    SelectedNode.Remove();
                }
            }
            else if (Cmd == cmdExcecute.Name)
            {
                // Only files can be run; folders fall through silently, matching the menu item
                // disabled in ContextMenuStrip1_Opening.
                if (Sel.Filetype() == Foldertype.aFile)
                {
                    string f = Sel.FullPath();
                    try
                    {
                        // The file name is started with its default shell handler, so a document
                        // opens in its associated program. Disposing the Process object does not
                        // end the started program.
                        using (System.Diagnostics.Process Process1 = new System.Diagnostics.Process())
                        {
                            Process1.StartInfo.FileName = f;
                            Process1.StartInfo.Arguments = "";
                            Process1.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                            ModGlobal.OpenWithDefaultProgram(Process1.StartInfo);
                            Process1.Start();
                        }
                    }
                    catch (Exception ex)
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, "Error starting Explorer");
                    }
                }
            }
            else if (Cmd == CmdExplorer.Name)
            {
                string f;
                // A file opens its containing folder; a folder opens itself. For any other type
                // the argument is empty.
                if (Sel.Filetype() == Foldertype.aFile)
                    f = Sel.OnlyPath();
                else if (Sel.Filetype() == Foldertype.aDirectory)
                    f = Sel.FullPath();
                else f = "";
                try
                {
                    using (System.Diagnostics.Process Process1 = new System.Diagnostics.Process())
                    {
                        Process1.StartInfo.FileName = "explorer.exe";
                        // Quoted and without the trailing backslash, as Mono splits arguments by
                        // shell rules: unquoted, the backslashes were dropped, and a file's folder
                        // ("C:\Data\") failed as an unfinished escape.
                        Process1.StartInfo.Arguments = "\"" + f.TrimEnd('\\') + "\"";
                        Process1.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                        Process1.Start();
                    }
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, "Error starting Explorer");
                }
            }
            else 
                Microsoft.VisualBasic.Interaction.MsgBox(e.ClickedItem.Name + "not implemented yet", MsgBoxStyle.OkOnly);
        }

        /// <summary>
        /// The menu is rebuilt on each opening; Execute is enabled only for a file node: the one
        /// under the mouse, since under Mono the menu opens before NodeMouseClick selects it.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool State = false;
            TreeNode SelectedNode = this.TreeView1.GetNodeAt(this.TreeView1.PointToClient(Cursor.Position)) ?? this.TreeView1.SelectedNode;
            if (SelectedNode != null)
            {
                Tstruct Sel = (Tstruct)SelectedNode.Tag;
                State = Sel.Filetype() == Foldertype.aFile;
            }
            this.cmdExcecute.Enabled = State;
        }

        private void BtnInfo_Click(object sender, EventArgs e)
        {
            AboutStructure Dlg = new AboutStructure();
            Dlg.ShowDialog(this);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirStructure));
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.BtnInfo = new System.Windows.Forms.Button();
            this.BtnScan = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.PanelLogo = new System.Windows.Forms.Panel();
            this.TreeView1 = new System.Windows.Forms.TreeView();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmdExcecute = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageListStructureType = new System.Windows.Forms.ImageList(this.components);
            this.FileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.panelStructureMode = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_StructureModeSize = new System.Windows.Forms.RadioButton();
            this.rb_StructureModeAmount = new System.Windows.Forms.RadioButton();
            this.DirTreeView1 = new DirTreeView();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.ContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.FileSystemWatcher1).BeginInit();
            this.panelStructureMode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // SplitContainer1
            //
            this.SplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer1.Name = "SplitContainer1";
            this.SplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SplitContainer1.Panel1.Controls.Add(this.TableLayoutPanel1);
            this.SplitContainer1.Panel1MinSize = 240;
            this.SplitContainer1.Panel2.Controls.Add(this.TreeView1);
            this.SplitContainer1.Panel2MinSize = 50;
            this.SplitContainer1.Size = new System.Drawing.Size(839, 619);
            this.SplitContainer1.SplitterDistance = 240;
            this.SplitContainer1.TabIndex = 3;
            //
            // TableLayoutPanel1
            //
            this.TableLayoutPanel1.AutoSize = true;
            this.TableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TableLayoutPanel1.ColumnCount = 3;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel2, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.DirTreeView1, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.PanelLogo, 2, 0);
            this.TableLayoutPanel1.Controls.Add(this.panelStructureMode, 2, 1);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 2;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.Size = new System.Drawing.Size(839, 240);
            this.TableLayoutPanel1.TabIndex = 5;
            //
            // TableLayoutPanel2
            //
            this.TableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TableLayoutPanel2.ColumnCount = 1;
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel2.Controls.Add(this.PictureBox1, 0, 3);
            this.TableLayoutPanel2.Controls.Add(this.BtnInfo, 0, 1);
            this.TableLayoutPanel2.Controls.Add(this.BtnScan, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.BtnCancel, 0, 2);
            this.TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel2.Location = new System.Drawing.Point(442, 3);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 4;
            this.TableLayoutPanel1.SetRowSpan(this.TableLayoutPanel2, 2);
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel2.Size = new System.Drawing.Size(124, 234);
            this.TableLayoutPanel2.TabIndex = 16;
            //
            // PictureBox1
            //
            this.PictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new System.Drawing.Point(0, 138);
            this.PictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(124, 98);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 20;
            this.PictureBox1.TabStop = false;
            //
            // BtnInfo
            //
            this.BtnInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnInfo.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.BtnInfo.Image = (System.Drawing.Image)resources.GetObject("BtnInfo.Image");
            this.BtnInfo.Location = new System.Drawing.Point(3, 49);
            this.BtnInfo.Name = "BtnInfo";
            this.BtnInfo.Size = new System.Drawing.Size(118, 40);
            this.BtnInfo.TabIndex = 16;
            this.BtnInfo.Text = "Info";
            this.BtnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnInfo.UseVisualStyleBackColor = true;
            this.BtnInfo.Click += new System.EventHandler(this.BtnInfo_Click);
            //
            // BtnScan
            //
            this.BtnScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnScan.Enabled = false;
            this.BtnScan.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.BtnScan.Image = (System.Drawing.Image)resources.GetObject("BtnScan.Image");
            this.BtnScan.Location = new System.Drawing.Point(3, 3);
            this.BtnScan.Name = "BtnScan";
            this.BtnScan.Padding = new System.Windows.Forms.Padding(3);
            this.BtnScan.Size = new System.Drawing.Size(118, 40);
            this.BtnScan.TabIndex = 15;
            this.BtnScan.Text = "Scan";
            this.BtnScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnScan.UseVisualStyleBackColor = true;
            this.BtnScan.Click += new System.EventHandler(this.BtnScan_Click);
            //
            // BtnCancel
            //
            this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnCancel.Enabled = false;
            this.BtnCancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.BtnCancel.Image = (System.Drawing.Image)resources.GetObject("BtnCancel.Image");
            this.BtnCancel.Location = new System.Drawing.Point(3, 95);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(118, 40);
            this.BtnCancel.TabIndex = 18;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            //
            // PanelLogo
            //
            this.PanelLogo.BackColor = System.Drawing.Color.Transparent;
            this.PanelLogo.BackgroundImage = (System.Drawing.Image)resources.GetObject("PanelLogo.BackgroundImage");
            this.PanelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PanelLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelLogo.Location = new System.Drawing.Point(572, 3);
            this.PanelLogo.Name = "PanelLogo";
            this.PanelLogo.Size = new System.Drawing.Size(264, 148);
            this.PanelLogo.TabIndex = 17;
            //
            // TreeView1
            //
            this.TreeView1.ContextMenuStrip = this.ContextMenuStrip1;
            this.TreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView1.ImageIndex = 0;
            this.TreeView1.ImageList = this.ImageListStructureType;
            this.TreeView1.Location = new System.Drawing.Point(0, 0);
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.SelectedImageIndex = 0;
            this.TreeView1.Size = new System.Drawing.Size(839, 375);
            this.TreeView1.TabIndex = 0;
            this.TreeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView1_NodeMouseClick);
            //
            // ContextMenuStrip1
            //
            this.ContextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmdExcecute, this.CmdDelete, this.CmdExplorer });
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(116, 70);
            this.ContextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            this.ContextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenuStrip1_ItemClicked);
            //
            // cmdExcecute
            //
            this.cmdExcecute.Name = "cmdExcecute";
            this.cmdExcecute.Size = new System.Drawing.Size(115, 22);
            this.cmdExcecute.Text = "Execute";
            //
            // CmdDelete
            //
            this.CmdDelete.Name = "CmdDelete";
            this.CmdDelete.Size = new System.Drawing.Size(115, 22);
            this.CmdDelete.Text = "Delete";
            //
            // CmdExplorer
            //
            this.CmdExplorer.Name = "CmdExplorer";
            this.CmdExplorer.Size = new System.Drawing.Size(115, 22);
            this.CmdExplorer.Text = "Explore";
            //
            // ImageListStructureType
            //
            this.ImageListStructureType.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageListStructureType.ImageStream");
            this.ImageListStructureType.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListStructureType.Images.SetKeyName(0, "Directory.gif");
            this.ImageListStructureType.Images.SetKeyName(1, "File.gif");
            //
            // FileSystemWatcher1
            //
            this.FileSystemWatcher1.EnableRaisingEvents = true;
            this.FileSystemWatcher1.IncludeSubdirectories = true;
            this.FileSystemWatcher1.SynchronizingObject = this;
            //
            // panelStructureMode
            //
            this.panelStructureMode.Controls.Add(this.groupBox1);
            this.panelStructureMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStructureMode.Location = new System.Drawing.Point(572, 157);
            this.panelStructureMode.Name = "panelStructureMode";
            this.panelStructureMode.Size = new System.Drawing.Size(264, 80);
            this.panelStructureMode.TabIndex = 18;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.rb_StructureModeAmount);
            this.groupBox1.Controls.Add(this.rb_StructureModeSize);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Structure Mode";
            //
            // rb_StructureModeSize
            //
            this.rb_StructureModeSize.AutoSize = true;
            this.rb_StructureModeSize.Checked = true;
            this.rb_StructureModeSize.Location = new System.Drawing.Point(28, 20);
            this.rb_StructureModeSize.Name = "rb_StructureModeSize";
            this.rb_StructureModeSize.Size = new System.Drawing.Size(118, 17);
            this.rb_StructureModeSize.TabIndex = 0;
            this.rb_StructureModeSize.TabStop = true;
            this.rb_StructureModeSize.Text = "Size of directory/file";
            this.rb_StructureModeSize.UseVisualStyleBackColor = true;
            //
            // rb_StructureModeAmount
            //
            this.rb_StructureModeAmount.AutoSize = true;
            this.rb_StructureModeAmount.Location = new System.Drawing.Point(28, 43);
            this.rb_StructureModeAmount.Name = "rb_StructureModeAmount";
            this.rb_StructureModeAmount.Size = new System.Drawing.Size(94, 17);
            this.rb_StructureModeAmount.TabIndex = 1;
            this.rb_StructureModeAmount.TabStop = true;
            this.rb_StructureModeAmount.Text = "Amount of files";
            this.rb_StructureModeAmount.UseVisualStyleBackColor = true;
            //
            // DirTreeView1
            //
            this.DirTreeView1.AutoSize = true;
            this.DirTreeView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DirTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DirTreeView1.EncriptedKey = "DirToolNet";
            this.DirTreeView1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DirTreeView1.LabelDriveColor = System.Drawing.Color.DarkGray;
            this.DirTreeView1.LabelDriveNr = "1";
            this.DirTreeView1.Location = new System.Drawing.Point(5, 6);
            this.DirTreeView1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.DirTreeView1.MinimumSize = new System.Drawing.Size(100, 100);
            this.DirTreeView1.Name = "DirTreeView1";
            this.TableLayoutPanel1.SetRowSpan(this.DirTreeView1, 2);
            this.DirTreeView1.SelectedFolder = null;
            this.DirTreeView1.Size = new System.Drawing.Size(429, 228);
            this.DirTreeView1.TabIndex = 9;
            this.DirTreeView1.DirTreeViewSourceValidChanged += new DirTreeView.DirTreeViewSourceValidChangedEventHandler(this.DirTreeView1_DirTreeViewSourceValidChanged);
            //
            // DirStructure
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Controls.Add(this.SplitContainer1);
            this.Name = "DirStructure";
            this.Size = new System.Drawing.Size(839, 619);
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel1.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.TableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.ContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.FileSystemWatcher1).EndInit();
            this.panelStructureMode.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
