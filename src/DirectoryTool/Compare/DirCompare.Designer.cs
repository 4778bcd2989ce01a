using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.Compare
{
    [DesignerGenerated()]
    public partial class DirCompare : UserControl, IBasicTab
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal SplitContainer SplitContainer1;
        internal TableLayoutPanel TableLayoutPanel1;
        internal TableLayoutPanel TableLayoutPanel2;
        internal TableLayoutPanel TableLayoutPanel3;
        internal DirTreeView DirTreeView1;
        internal DirTreeView DirTreeView2;
        internal Button BtnScan;
        internal Button BtnSync;
        internal Button BtnCancel;
        internal Label Label1;
        internal ComboBox cbCompareMode;
        internal DataGridView DGV_FileFilter;
        internal DataGridViewTextBoxColumn FileFilter1;
        internal DataGridViewImageColumn FileFilterDel;
        internal DataGridView DGV_DirFilter;
        internal DataGridViewTextBoxColumn DirFilter1;
        internal DataGridViewImageColumn DirFilterDel;
        internal ListView ListView1;
        internal ColumnHeader HeaderName;
        internal ColumnHeader HeaderExtention;
        internal ColumnHeader HeaderDate1;
        internal ColumnHeader HeaderDate2;
        internal ColumnHeader HeaderSize1;
        internal ColumnHeader HeaderSize2;
        internal ColumnHeader HeaderMessage;
        internal ColumnHeader CopyResult;
        internal ContextMenuStrip ContextMenuStrip1;
        internal ToolStripMenuItem CmdSyncFile;
        internal ToolStripMenuItem CmdSyncSelected;
        internal ToolStripMenuItem cmdExcecute;
        internal ToolStripMenuItem CmdExplorer;
        internal ImageList ImageListSyncType;
        internal BackgroundWorker BackgroundWorkerCompare;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(DirCompare));
            SplitContainer1 = new SplitContainer();
            TableLayoutPanel1 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            TableLayoutPanel3 = new TableLayoutPanel();
            DirTreeView1 = new DirTreeView();
            DirTreeView2 = new DirTreeView();
            BtnScan = new Button();
            BtnSync = new Button();
            BtnCancel = new Button();
            Label1 = new Label();
            cbCompareMode = new ComboBox();
            DGV_FileFilter = new DataGridView();
            FileFilter1 = new DataGridViewTextBoxColumn();
            FileFilterDel = new DataGridViewImageColumn();
            DGV_DirFilter = new DataGridView();
            DirFilter1 = new DataGridViewTextBoxColumn();
            DirFilterDel = new DataGridViewImageColumn();
            ListView1 = new ListView();
            HeaderName = new ColumnHeader();
            HeaderExtention = new ColumnHeader();
            HeaderDate1 = new ColumnHeader();
            HeaderDate2 = new ColumnHeader();
            HeaderSize1 = new ColumnHeader();
            HeaderSize2 = new ColumnHeader();
            HeaderMessage = new ColumnHeader();
            CopyResult = new ColumnHeader();
            ContextMenuStrip1 = new ContextMenuStrip(components);
            CmdSyncFile = new ToolStripMenuItem();
            CmdSyncSelected = new ToolStripMenuItem();
            cmdExcecute = new ToolStripMenuItem();
            CmdExplorer = new ToolStripMenuItem();
            ImageListSyncType = new ImageList(components);
            BackgroundWorkerCompare = new BackgroundWorker();
            ((ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            TableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)DGV_FileFilter).BeginInit();
            ((ISupportInitialize)DGV_DirFilter).BeginInit();
            ContextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // SplitContainer1
            // 
            SplitContainer1.BackColor = Color.FromArgb(224, 224, 224);
            SplitContainer1.Dock = DockStyle.Fill;
            SplitContainer1.Location = new Point(0, 0);
            SplitContainer1.Name = "SplitContainer1";
            SplitContainer1.Orientation = Orientation.Horizontal;
            SplitContainer1.Panel1.Controls.Add(TableLayoutPanel1);
            SplitContainer1.Panel1MinSize = 250;
            SplitContainer1.Panel2.Controls.Add(ListView1);
            SplitContainer1.Panel2MinSize = 50;
            SplitContainer1.Size = new Size(1100, 700);
            SplitContainer1.SplitterDistance = 330;
            SplitContainer1.SplitterWidth = 3;
            SplitContainer1.TabIndex = 0;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.BackColor = Color.FromArgb(234, 234, 234);
            TableLayoutPanel1.ColumnCount = 4;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            TableLayoutPanel1.Controls.Add(DirTreeView1, 0, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 1, 0);
            TableLayoutPanel1.Controls.Add(DirTreeView2, 2, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel3, 3, 0);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Margin = new Padding(0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.TabIndex = 0;
            // 
            // DirTreeView1
            // 
            DirTreeView1.Dock = DockStyle.Fill;
            DirTreeView1.EncriptedKey = "DirToolNet";
            DirTreeView1.Font = new Font("Arial", 10.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DirTreeView1.LabelDriveColor = Color.ForestGreen;
            DirTreeView1.LabelDriveNr = "1";
            DirTreeView1.Margin = new Padding(3, 4, 3, 4);
            DirTreeView1.MinimumSize = new Size(117, 123);
            DirTreeView1.Name = "DirTreeView1";
            DirTreeView1.TabIndex = 0;
            DirTreeView1.DirTreeViewSourceValidChanged += DirTreeView1_DirTreeViewSourceValidChanged;
            DirTreeView1.DirTreeViewNodeSelected += DirTreeView_DirTreeViewNodeSelected;
            // 
            // DirTreeView2
            // 
            DirTreeView2.Dock = DockStyle.Fill;
            DirTreeView2.EncriptedKey = "DirToolNet";
            DirTreeView2.Font = new Font("Arial", 10.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DirTreeView2.LabelDriveColor = Color.Firebrick;
            DirTreeView2.LabelDriveNr = "2";
            DirTreeView2.Margin = new Padding(3, 4, 3, 4);
            DirTreeView2.MinimumSize = new Size(117, 123);
            DirTreeView2.Name = "DirTreeView2";
            DirTreeView2.TabIndex = 2;
            DirTreeView2.DirTreeViewSourceValidChanged += DirTreeView2_DirTreeViewSourceValidChanged;
            DirTreeView2.DirTreeViewNodeSelected += DirTreeView_DirTreeViewNodeSelected;
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.ColumnCount = 1;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel2.Controls.Add(BtnScan, 0, 0);
            TableLayoutPanel2.Controls.Add(BtnSync, 0, 1);
            TableLayoutPanel2.Controls.Add(BtnCancel, 0, 2);
            TableLayoutPanel2.Controls.Add(Label1, 0, 3);
            TableLayoutPanel2.Controls.Add(cbCompareMode, 0, 4);
            TableLayoutPanel2.Dock = DockStyle.Fill;
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 6;
            TableLayoutPanel2.RowStyles.Add(new RowStyle());
            TableLayoutPanel2.RowStyles.Add(new RowStyle());
            TableLayoutPanel2.RowStyles.Add(new RowStyle());
            TableLayoutPanel2.RowStyles.Add(new RowStyle());
            TableLayoutPanel2.RowStyles.Add(new RowStyle());
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel2.TabIndex = 1;
            // 
            // BtnScan
            // 
            BtnScan.Anchor = AnchorStyles.Top;
            BtnScan.Enabled = false;
            BtnScan.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnScan.Name = "BtnScan";
            BtnScan.Size = new Size(110, 40);
            BtnScan.TabIndex = 0;
            BtnScan.Text = "Scan";
            BtnScan.UseVisualStyleBackColor = true;
            BtnScan.Click += BtnScan_Click;
            // 
            // BtnSync
            // 
            BtnSync.Anchor = AnchorStyles.Top;
            BtnSync.Enabled = false;
            BtnSync.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnSync.Name = "BtnSync";
            BtnSync.Size = new Size(110, 40);
            BtnSync.TabIndex = 1;
            BtnSync.Text = "Sync";
            BtnSync.UseVisualStyleBackColor = true;
            BtnSync.Click += BtnSync_Click;
            // 
            // BtnCancel
            // 
            BtnCancel.Anchor = AnchorStyles.Top;
            BtnCancel.Enabled = false;
            BtnCancel.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(110, 40);
            BtnCancel.TabIndex = 2;
            BtnCancel.Text = "Cancel";
            BtnCancel.UseVisualStyleBackColor = true;
            BtnCancel.Click += BtnCancel_Click;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Arial", 11.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label1.Name = "Label1";
            Label1.TabIndex = 3;
            Label1.Text = "Compare by";
            // 
            // cbCompareMode
            // 
            cbCompareMode.Dock = DockStyle.Fill;
            cbCompareMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCompareMode.Font = new Font("Arial", 11.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            // The order follows TyDateCompareMode, which starts at 1.
            cbCompareMode.Items.AddRange(new object[] { "Local time", "UTC time", "Date, content", "Content only" });
            cbCompareMode.Name = "cbCompareMode";
            cbCompareMode.TabIndex = 4;
            // 
            // TableLayoutPanel3
            // 
            TableLayoutPanel3.ColumnCount = 1;
            TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel3.Controls.Add(DGV_FileFilter, 0, 0);
            TableLayoutPanel3.Controls.Add(DGV_DirFilter, 0, 1);
            TableLayoutPanel3.Dock = DockStyle.Fill;
            TableLayoutPanel3.Name = "TableLayoutPanel3";
            TableLayoutPanel3.RowCount = 2;
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            TableLayoutPanel3.TabIndex = 3;
            // 
            // DGV_FileFilter
            // 
            DGV_FileFilter.BackgroundColor = Color.FromArgb(234, 234, 234);
            DGV_FileFilter.BorderStyle = BorderStyle.None;
            DGV_FileFilter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV_FileFilter.Columns.AddRange(new DataGridViewColumn[] { FileFilter1, FileFilterDel });
            DGV_FileFilter.Dock = DockStyle.Fill;
            DGV_FileFilter.Name = "DGV_FileFilter";
            DGV_FileFilter.RowHeadersVisible = false;
            DGV_FileFilter.TabIndex = 0;
            DGV_FileFilter.CellMouseClick += DGV_Filter_CellMouseClick;
            // 
            // FileFilter1
            // 
            FileFilter1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FileFilter1.HeaderText = "Hide files";
            FileFilter1.Name = "FileFilter1";
            // 
            // FileFilterDel
            // 
            FileFilterDel.HeaderText = "";
            FileFilterDel.Name = "FileFilterDel";
            FileFilterDel.Resizable = DataGridViewTriState.False;
            FileFilterDel.ToolTipText = "Remove filter";
            FileFilterDel.Width = 20;
            // 
            // DGV_DirFilter
            // 
            DGV_DirFilter.BackgroundColor = Color.FromArgb(234, 234, 234);
            DGV_DirFilter.BorderStyle = BorderStyle.None;
            DGV_DirFilter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV_DirFilter.Columns.AddRange(new DataGridViewColumn[] { DirFilter1, DirFilterDel });
            DGV_DirFilter.Dock = DockStyle.Fill;
            DGV_DirFilter.Name = "DGV_DirFilter";
            DGV_DirFilter.RowHeadersVisible = false;
            DGV_DirFilter.TabIndex = 1;
            DGV_DirFilter.CellMouseClick += DGV_Filter_CellMouseClick;
            // 
            // DirFilter1
            // 
            DirFilter1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DirFilter1.HeaderText = "Hide folders";
            DirFilter1.Name = "DirFilter1";
            // 
            // DirFilterDel
            // 
            DirFilterDel.HeaderText = "";
            DirFilterDel.Name = "DirFilterDel";
            DirFilterDel.Resizable = DataGridViewTriState.False;
            DirFilterDel.ToolTipText = "Remove filter";
            DirFilterDel.Width = 20;
            // 
            // ListView1
            // 
            ListView1.BackColor = Color.White;
            ListView1.BorderStyle = BorderStyle.FixedSingle;
            ListView1.Columns.AddRange(new ColumnHeader[] { HeaderName, HeaderExtention, HeaderDate1, HeaderDate2, HeaderSize1, HeaderSize2, HeaderMessage, CopyResult });
            ListView1.ContextMenuStrip = ContextMenuStrip1;
            ListView1.Dock = DockStyle.Fill;
            ListView1.Font = new Font("Arial", 10.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.HideSelection = false;
            ListView1.Margin = new Padding(0);
            ListView1.Name = "ListView1";
            ListView1.OwnerDraw = true;
            ListView1.ShowItemToolTips = true;
            ListView1.SmallImageList = ImageListSyncType;
            ListView1.StateImageList = ImageListSyncType;
            ListView1.TabIndex = 1;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            ListView1.VirtualMode = true;
            ListView1.DrawColumnHeader += ListView1_DrawColumnHeader;
            ListView1.DrawItem += ListView1_DrawItem;
            ListView1.DrawSubItem += ListView1_DrawSubItem;
            ListView1.MouseDoubleClick += ListView1_MouseDoubleClick;
            ListView1.RetrieveVirtualItem += ListView1_RetrieveVirtualItem;
            // 
            // Column headers
            // 
            HeaderName.Text = "File";
            HeaderName.Width = 400;
            HeaderExtention.Text = "Ext";
            HeaderExtention.Width = 60;
            HeaderDate1.Text = "Date 1";
            HeaderDate1.Width = 150;
            HeaderDate2.Text = "Date 2";
            HeaderDate2.Width = 150;
            HeaderSize1.Text = "Size 1";
            HeaderSize1.TextAlign = HorizontalAlignment.Right;
            HeaderSize1.Width = 100;
            HeaderSize2.Text = "Size 2";
            HeaderSize2.TextAlign = HorizontalAlignment.Right;
            HeaderSize2.Width = 100;
            HeaderMessage.Text = "Status";
            HeaderMessage.Width = 220;
            CopyResult.Text = "Result";
            CopyResult.Width = 200;
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { CmdSyncFile, CmdSyncSelected, cmdExcecute, CmdExplorer });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            ContextMenuStrip1.Opening += ContextMenuStrip1_Opening;
            CmdSyncFile.Name = "CmdSyncFile";
            CmdSyncFile.Text = "Sync file";
            CmdSyncFile.Click += CmdSyncFile_Click;
            CmdSyncSelected.Name = "CmdSyncSelected";
            CmdSyncSelected.Text = "Sync selected";
            CmdSyncSelected.Click += CmdSyncSelected_Click;
            cmdExcecute.Name = "cmdExcecute";
            cmdExcecute.Text = "Execute";
            cmdExcecute.Click += CmdExcecute_Click;
            CmdExplorer.Name = "CmdExplorer";
            CmdExplorer.Text = "Explore";
            CmdExplorer.Click += CmdExplorer_Click;
            // 
            // ImageListSyncType
            // 
            ImageListSyncType.ImageStream = (ImageListStreamer)resources.GetObject("ImageListSyncType.ImageStream");
            ImageListSyncType.TransparentColor = Color.Transparent;
            ImageListSyncType.Images.SetKeyName(0, "FileOnlyExistInDir2.gif");
            ImageListSyncType.Images.SetKeyName(1, "FileOnlyInDir1.gif");
            ImageListSyncType.Images.SetKeyName(2, "FileNewerInDir1_2.gif");
            ImageListSyncType.Images.SetKeyName(3, "FileNewerInDir2.gif");
            ImageListSyncType.Images.SetKeyName(4, "OKSmall.gif");
            ImageListSyncType.Images.SetKeyName(5, "Schloss.ICO");
            ImageListSyncType.Images.SetKeyName(6, "FileLargerInDir1.gif");
            ImageListSyncType.Images.SetKeyName(7, "FileLargerInDir2.gif");
            ImageListSyncType.Images.SetKeyName(8, "FileDifferent.gif");
            // 
            // BackgroundWorkerCompare
            // 
            BackgroundWorkerCompare.WorkerReportsProgress = true;
            BackgroundWorkerCompare.WorkerSupportsCancellation = true;
            BackgroundWorkerCompare.DoWork += BackgroundWorkerCompare_DoWork;
            BackgroundWorkerCompare.ProgressChanged += BackgroundWorkerCompare_ProgressChanged;
            BackgroundWorkerCompare.RunWorkerCompleted += BackgroundWorkerCompare_RunWorkerCompleted;
            // 
            // DirCompare
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(234, 234, 234);
            Controls.Add(SplitContainer1);
            Margin = new Padding(0);
            MinimumSize = new Size(600, 400);
            Name = "DirCompare";
            Size = new Size(1100, 700);
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel2.PerformLayout();
            TableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)DGV_FileFilter).EndInit();
            ((ISupportInitialize)DGV_DirFilter).EndInit();
            ContextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
