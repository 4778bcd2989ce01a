using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.Clean
{
    [DesignerGenerated()]
    public partial class DirClean : UserControl, IBasicTab
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing
                    && components is not null)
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
        internal Panel PanelLogo;
        internal SplitContainer SplitContainer1;
        internal TableLayoutPanel TableLayoutPanel1;
        internal TableLayoutPanel TableLayoutPanel2;
        internal Button BtnInfo;
        internal Button BtnScan;
        internal Button BtnCancel;
        internal DirTreeView DirTreeView1;
        internal ContextMenuStrip ContextMenuStrip1;
        internal ToolStripMenuItem cmdExcecute;
        internal ToolStripMenuItem CmdDelete;
        internal ToolStripMenuItem CmdExplorer;
        internal ImageList ImageListStructureType;
        internal System.IO.FileSystemWatcher FileSystemWatcher1;
        internal Button BtnClean;
        internal PictureBox PictureBox2;
        internal Panel Panel1;
        internal CheckBox cb_EmptyDirs;
        internal BackgroundWorker BackgroundWorkerDetectClean;
        private string CleanDir = string.Empty;
        internal TableLayoutPanel TableLayoutPanel3;
        internal DataGridView DGV_Clean;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(DirClean));
            var DataGridViewCellStyle1 = new DataGridViewCellStyle();
            var DataGridViewCellStyle2 = new DataGridViewCellStyle();
            var DataGridViewCellStyle9 = new DataGridViewCellStyle();
            PanelLogo = new Panel();
            SplitContainer1 = new SplitContainer();
            TableLayoutPanel1 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            BtnClean = new Button();
            BtnInfo = new Button();
            BtnScan = new Button();
            BtnCancel = new Button();
            PictureBox2 = new PictureBox();
            DirTreeView1 = new DirTreeView();
            Panel1 = new Panel();
            cb_EmptyDirs = new CheckBox();
            TableLayoutPanel3 = new TableLayoutPanel();
            DGV_Clean = new DataGridView();
            ID = new DataGridViewTextBoxColumn();
            Selector = new DataGridViewTextBoxColumn();
            Del = new DataGridViewImageColumn();
            ListView1 = new ListView();
            HeaderName = new ColumnHeader();
            HeaderExtention = new ColumnHeader();
            HeaderDate1 = new ColumnHeader();
            HeaderSize1 = new ColumnHeader();
            HeaderMessage = new ColumnHeader();
            CopyResult = new ColumnHeader();
            ContextMenuStrip1 = new ContextMenuStrip(components);
            CmdDelete = new ToolStripMenuItem();
            cmdExcecute = new ToolStripMenuItem();
            CmdExplorer = new ToolStripMenuItem();
            ImageListStructureType = new ImageList(components);
            FileSystemWatcher1 = new System.IO.FileSystemWatcher();
            BackgroundWorkerDetectClean = new System.ComponentModel.BackgroundWorker();
            BackgroundWorkerCleaner = new System.ComponentModel.BackgroundWorker();
            DataGridViewImageColumn1 = new DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            Panel1.SuspendLayout();
            TableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGV_Clean).BeginInit();
            ContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FileSystemWatcher1).BeginInit();
            SuspendLayout();
            // 
            // PanelLogo
            // 
            PanelLogo.BackColor = Color.Transparent;
            PanelLogo.BackgroundImage = (Image)resources.GetObject("PanelLogo.BackgroundImage");
            PanelLogo.BackgroundImageLayout = ImageLayout.None;
            PanelLogo.Dock = DockStyle.Fill;
            PanelLogo.Location = new Point(3, 3);
            PanelLogo.Name = "PanelLogo";
            PanelLogo.Size = new Size(258, 94);
            PanelLogo.TabIndex = 17;
            // 
            // SplitContainer1
            // 
            SplitContainer1.Dock = DockStyle.Fill;
            SplitContainer1.Location = new Point(0, 0);
            SplitContainer1.Name = "SplitContainer1";
            SplitContainer1.Orientation = Orientation.Horizontal;
            // 
            // SplitContainer1.Panel1
            // 
            SplitContainer1.Panel1.Controls.Add(TableLayoutPanel1);
            SplitContainer1.Panel1MinSize = 240;
            // 
            // SplitContainer1.Panel2
            // 
            SplitContainer1.Panel2.Controls.Add(ListView1);
            SplitContainer1.Panel2MinSize = 50;
            SplitContainer1.Size = new Size(910, 547);
            SplitContainer1.SplitterDistance = 240;
            SplitContainer1.TabIndex = 4;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.AutoSize = true;
            TableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel1.BackColor = Color.Transparent;
            TableLayoutPanel1.ColumnCount = 3;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 270.0f));
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 1, 0);
            TableLayoutPanel1.Controls.Add(DirTreeView1, 0, 0);
            TableLayoutPanel1.Controls.Add(Panel1, 0, 1);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel3, 2, 0);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new Point(0, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 2;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30.0f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            TableLayoutPanel1.Size = new Size(910, 240);
            TableLayoutPanel1.TabIndex = 5;
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.BackColor = Color.Transparent;
            TableLayoutPanel2.ColumnCount = 1;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel2.Controls.Add(BtnClean, 0, 3);
            TableLayoutPanel2.Controls.Add(BtnInfo, 0, 1);
            TableLayoutPanel2.Controls.Add(BtnScan, 0, 0);
            TableLayoutPanel2.Controls.Add(BtnCancel, 0, 2);
            TableLayoutPanel2.Controls.Add(PictureBox2, 0, 4);
            TableLayoutPanel2.Dock = DockStyle.Fill;
            TableLayoutPanel2.Location = new Point(513, 3);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 5;
            TableLayoutPanel1.SetRowSpan(TableLayoutPanel2, 2);
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            TableLayoutPanel2.Size = new Size(124, 234);
            TableLayoutPanel2.TabIndex = 16;
            // 
            // BtnClean
            // 
            BtnClean.Enabled = false;
            BtnClean.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BtnClean.Image = (Image)resources.GetObject("BtnClean.Image");
            BtnClean.Location = new Point(3, 141);
            BtnClean.Name = "BtnClean";
            BtnClean.Size = new Size(118, 40);
            BtnClean.TabIndex = 21;
            BtnClean.Text = "Clean";
            BtnClean.TextAlign = ContentAlignment.MiddleRight;
            BtnClean.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnClean.UseVisualStyleBackColor = true;
            BtnClean.Click += BtnClean_Click;
            // 
            // BtnInfo
            // 
            BtnInfo.Dock = DockStyle.Fill;
            BtnInfo.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BtnInfo.Image = (Image)resources.GetObject("BtnInfo.Image");
            BtnInfo.Location = new Point(3, 49);
            BtnInfo.Name = "BtnInfo";
            BtnInfo.Size = new Size(118, 40);
            BtnInfo.TabIndex = 16;
            BtnInfo.Text = "Info";
            BtnInfo.TextAlign = ContentAlignment.MiddleRight;
            BtnInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnInfo.UseVisualStyleBackColor = true;
            BtnInfo.Click += BtnInfo_Click;
            // 
            // BtnScan
            // 
            BtnScan.Dock = DockStyle.Fill;
            BtnScan.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BtnScan.Image = (Image)resources.GetObject("BtnScan.Image");
            BtnScan.Location = new Point(3, 3);
            BtnScan.Name = "BtnScan";
            BtnScan.Padding = new Padding(3);
            BtnScan.Size = new Size(118, 40);
            BtnScan.TabIndex = 15;
            BtnScan.Text = "Scan";
            BtnScan.TextAlign = ContentAlignment.MiddleRight;
            BtnScan.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnScan.UseVisualStyleBackColor = true;
            BtnScan.Click += BtnScan_Click;
            // 
            // BtnCancel
            // 
            BtnCancel.Dock = DockStyle.Fill;
            BtnCancel.Enabled = false;
            BtnCancel.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BtnCancel.Image = (Image)resources.GetObject("BtnCancel.Image");
            BtnCancel.Location = new Point(3, 95);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(118, 40);
            BtnCancel.TabIndex = 18;
            BtnCancel.Text = "Cancel";
            BtnCancel.TextAlign = ContentAlignment.MiddleRight;
            BtnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnCancel.UseVisualStyleBackColor = true;
            BtnCancel.Click += BtnCancel_Click;
            // 
            // PictureBox2
            // 
            PictureBox2.BackColor = Color.Transparent;
            PictureBox2.Dock = DockStyle.Fill;
            PictureBox2.Image = (Image)resources.GetObject("PictureBox2.Image");
            PictureBox2.Location = new Point(0, 184);
            PictureBox2.Margin = new Padding(0);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new Size(124, 50);
            PictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox2.TabIndex = 22;
            PictureBox2.TabStop = false;
            // 
            // DirTreeView1
            // 
            DirTreeView1.AutoSize = true;
            DirTreeView1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            DirTreeView1.Dock = DockStyle.Fill;
            DirTreeView1.EncriptedKey = "DirToolNet";
            DirTreeView1.Font = new Font("Arial", 10.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DirTreeView1.LabelDriveColor = Color.DarkGray;
            DirTreeView1.LabelDriveNr = "1";
            DirTreeView1.Location = new Point(4, 5);
            DirTreeView1.Margin = new Padding(4, 5, 4, 5);
            DirTreeView1.MinimumSize = new Size(100, 100);
            DirTreeView1.Name = "DirTreeView1";
            DirTreeView1.SelectedFolder = null;
            DirTreeView1.Size = new Size(502, 200);
            DirTreeView1.TabIndex = 9;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(cb_EmptyDirs);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(3, 213);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(504, 24);
            Panel1.TabIndex = 18;
            // 
            // cb_EmptyDirs
            // 
            cb_EmptyDirs.AutoSize = true;
            cb_EmptyDirs.Checked = true;
            cb_EmptyDirs.CheckState = CheckState.Checked;
            cb_EmptyDirs.Location = new Point(3, 3);
            cb_EmptyDirs.Name = "cb_EmptyDirs";
            cb_EmptyDirs.Size = new Size(304, 17);
            cb_EmptyDirs.TabIndex = 0;
            cb_EmptyDirs.Text = "Remove empty directories (don´t apply on system partitions)";
            cb_EmptyDirs.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanel3
            // 
            TableLayoutPanel3.ColumnCount = 1;
            TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel3.Controls.Add(PanelLogo, 0, 0);
            TableLayoutPanel3.Controls.Add(DGV_Clean, 0, 1);
            TableLayoutPanel3.Dock = DockStyle.Fill;
            TableLayoutPanel3.Location = new Point(643, 3);
            TableLayoutPanel3.Name = "TableLayoutPanel3";
            TableLayoutPanel3.RowCount = 2;
            TableLayoutPanel1.SetRowSpan(TableLayoutPanel3, 2);
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 100.0f));
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel3.Size = new Size(264, 234);
            TableLayoutPanel3.TabIndex = 19;
            // 
            // DGV_Clean
            // 
            DGV_Clean.BackgroundColor = Color.FromArgb(234, 234, 234);
            DGV_Clean.BorderStyle = BorderStyle.None;
            DGV_Clean.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV_Clean.Columns.AddRange(new DataGridViewColumn[] { ID, Selector, Del });
            DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            DataGridViewCellStyle1.Font = new Font("Arial", 11.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            DataGridViewCellStyle1.SelectionBackColor = Color.White;
            DataGridViewCellStyle1.SelectionForeColor = Color.Black;
            DataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            DGV_Clean.DefaultCellStyle = DataGridViewCellStyle1;
            DGV_Clean.Dock = DockStyle.Fill;
            DGV_Clean.Location = new Point(3, 103);
            DGV_Clean.Name = "DGV_Clean";
            DGV_Clean.Size = new Size(258, 128);
            DGV_Clean.TabIndex = 18;
            DGV_Clean.CellMouseClick += DGV_Clean_CellMouseClick;
            // 
            // ID
            // 
            ID.DataPropertyName = "ID";
            ID.HeaderText = "ID";
            ID.Name = "ID";
            ID.Visible = false;
            // 
            // Selector
            // 
            Selector.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Selector.DataPropertyName = "Selector";
            Selector.HeaderText = "Selectors";
            Selector.Name = "Selector";
            // 
            // Del
            // 
            Del.DataPropertyName = "unbound";
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Del.DefaultCellStyle = DataGridViewCellStyle2;
            Del.HeaderText = "";
            Del.Image = (Image)resources.GetObject("Del.Image");
            Del.Name = "Del";
            Del.Resizable = DataGridViewTriState.False;
            Del.ToolTipText = "Remove selector";
            Del.Width = 20;
            // 
            // ListView1
            // 
            ListView1.AutoArrange = false;
            ListView1.BackColor = Color.White;
            ListView1.BorderStyle = BorderStyle.FixedSingle;
            ListView1.CausesValidation = false;
            ListView1.Columns.AddRange(new ColumnHeader[] { HeaderName, HeaderExtention, HeaderDate1, HeaderSize1, HeaderMessage, CopyResult });
            ListView1.ContextMenuStrip = ContextMenuStrip1;
            ListView1.Dock = DockStyle.Fill;
            ListView1.Font = new Font("Arial", 10f);
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.HideSelection = false;
            ListView1.LabelWrap = false;
            ListView1.Location = new Point(0, 0);
            ListView1.Margin = new Padding(0);
            ListView1.Name = "ListView1";
            ListView1.OwnerDraw = true;
            ListView1.ShowGroups = false;
            ListView1.ShowItemToolTips = true;
            ListView1.Size = new Size(910, 303);
            ListView1.Sorting = SortOrder.Ascending;
            ListView1.TabIndex = 5;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            ListView1.VirtualMode = true;
            ListView1.CacheVirtualItems += ListView1_CacheVirtualItems;
            ListView1.ColumnClick += ListView1_ColumnClick;
            ListView1.DrawColumnHeader += ListView1_DrawColumnHeader;
            ListView1.DrawItem += ListView1_DrawItem;
            ListView1.DrawSubItem += ListView1_DrawSubItem;
            ListView1.ItemSelectionChanged += ListView1_ItemSelectionChanged;
            ListView1.RetrieveVirtualItem += ListView1_RetrieveVirtualItem;
            ListView1.VirtualItemsSelectionRangeChanged += ListView1_VirtualItemsSelectionRangeChanged;
            ListView1.MouseClick += ListView1_MouseClick;
            ListView1.MouseDoubleClick += ListView1_MouseDoubleClick;
            // 
            // HeaderName
            // 
            HeaderName.Text = "File";
            HeaderName.Width = 235;
            // 
            // HeaderExtention
            // 
            HeaderExtention.Text = "Ext";
            HeaderExtention.Width = 65;
            // 
            // HeaderDate1
            // 
            HeaderDate1.Text = "Date 1";
            HeaderDate1.Width = 140;
            // 
            // HeaderSize1
            // 
            HeaderSize1.Text = "Size 1";
            HeaderSize1.TextAlign = HorizontalAlignment.Right;
            HeaderSize1.Width = 120;
            // 
            // HeaderMessage
            // 
            HeaderMessage.Text = "Status";
            HeaderMessage.Width = 220;
            // 
            // CopyResult
            // 
            CopyResult.Text = "Result";
            CopyResult.Width = 152;
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.ImageScalingSize = new Size(24, 24);
            ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { CmdDelete, cmdExcecute, CmdExplorer });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            ContextMenuStrip1.Size = new Size(181, 92);
            ContextMenuStrip1.Opening += ContextMenuStrip1_Opening;
            // 
            // CmdDelete
            // 
            CmdDelete.Name = "CmdDelete";
            CmdDelete.Size = new Size(180, 22);
            CmdDelete.Text = "Delete";
            CmdDelete.Click += CmdDelete_Click;
            // 
            // cmdExcecute
            // 
            cmdExcecute.Name = "cmdExcecute";
            cmdExcecute.Size = new Size(180, 22);
            cmdExcecute.Text = "Execute";
            cmdExcecute.Click += CmdExcecute_Click;
            // 
            // CmdExplorer
            // 
            CmdExplorer.Name = "CmdExplorer";
            CmdExplorer.Size = new Size(180, 22);
            CmdExplorer.Text = "Explore";
            CmdExplorer.Click += CmdExplorer_Click;
            // 
            // ImageListStructureType
            // 
            ImageListStructureType.ImageStream = (ImageListStreamer)resources.GetObject("ImageListStructureType.ImageStream");
            ImageListStructureType.TransparentColor = Color.Transparent;
            ImageListStructureType.Images.SetKeyName(0, "Directory.gif");
            ImageListStructureType.Images.SetKeyName(1, "File.gif");
            // 
            // FileSystemWatcher1
            // 
            FileSystemWatcher1.EnableRaisingEvents = true;
            FileSystemWatcher1.IncludeSubdirectories = true;
            FileSystemWatcher1.SynchronizingObject = this;
            // 
            // BackgroundWorkerDetectClean
            // 
            BackgroundWorkerDetectClean.WorkerReportsProgress = true;
            BackgroundWorkerDetectClean.WorkerSupportsCancellation = true;
            BackgroundWorkerDetectClean.DoWork += BackgroundWorkerDetectClean_DoWork;
            BackgroundWorkerDetectClean.ProgressChanged += BackgroundWorkerDetectClean_ProgressChanged;
            BackgroundWorkerDetectClean.RunWorkerCompleted += BackgroundWorkerDetectClean_RunWorkerCompleted;
            // 
            // BackgroundWorkerCleaner
            // 
            BackgroundWorkerCleaner.WorkerReportsProgress = true;
            BackgroundWorkerCleaner.WorkerSupportsCancellation = true;
            BackgroundWorkerCleaner.DoWork += BackgroundWorkerCleaner_DoWork;
            BackgroundWorkerCleaner.ProgressChanged += BackgroundWorkerCleaner_ProgressChanged;
            BackgroundWorkerCleaner.RunWorkerCompleted += BackgroundWorkerCleaner_RunWorkerCompleted;
            // 
            // DataGridViewImageColumn1
            // 
            DataGridViewImageColumn1.DataPropertyName = "unbound";
            DataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewImageColumn1.DefaultCellStyle = DataGridViewCellStyle9;
            DataGridViewImageColumn1.HeaderText = "Delete";
            DataGridViewImageColumn1.Image = (Image)resources.GetObject("DataGridViewImageColumn1.Image");
            DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
            DataGridViewImageColumn1.Resizable = DataGridViewTriState.False;
            DataGridViewImageColumn1.ToolTipText = "Remove selector";
            DataGridViewImageColumn1.Width = 20;
            // 
            // DirClean
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(234, 234, 234);
            Controls.Add(SplitContainer1);
            Name = "DirClean";
            Size = new Size(910, 547);
            Resize += DirClean_Resize;
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel1.PerformLayout();
            SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            TableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            TableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGV_Clean).EndInit();
            ContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)FileSystemWatcher1).EndInit();
            ResumeLayout(false);
        }

        internal ListView ListView1;
        internal ColumnHeader HeaderName;
        internal ColumnHeader HeaderExtention;
        internal ColumnHeader HeaderDate1;
        internal ColumnHeader HeaderSize1;
        internal ColumnHeader HeaderMessage;
        internal ColumnHeader CopyResult;
        internal BackgroundWorker BackgroundWorkerCleaner;
        internal DataGridViewTextBoxColumn ID;
        internal DataGridViewTextBoxColumn Selector;
        internal DataGridViewImageColumn Del;
        internal DataGridViewImageColumn DataGridViewImageColumn1;
    }
}
