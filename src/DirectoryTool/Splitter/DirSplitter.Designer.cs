using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace DirectoryTool.Splitter
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DirSplitter : global::System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        // Component is required by the Windows Forms Designer
        private global::System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DirSplitter));
            var dgvCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
            BackgroundWorkerDetectSplit = new global::System.ComponentModel.BackgroundWorker();
            BackgroundWorkerDetectSplit.DoWork += new global::System.ComponentModel.DoWorkEventHandler(BackgroundWorkerDetectSplit_DoWork);
            BackgroundWorkerDetectSplit.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(BackgroundWorkerDetectSplit_ProgressChanged);
            BackgroundWorkerDetectSplit.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorkerDetectSplit_RunWorkerCompleted);
            FileSystemWatcher1 = new global::System.IO.FileSystemWatcher();
            ImageListStructureType = new global::System.Windows.Forms.ImageList(components);
            CmdExplorer = new global::System.Windows.Forms.ToolStripMenuItem();
            CmdExplorer.Click += new global::System.EventHandler(CmdExplorer_Click);
            cmdExcecute = new global::System.Windows.Forms.ToolStripMenuItem();
            cmdExcecute.Click += new global::System.EventHandler(CmdExcecute_Click);
            CmdDelete = new global::System.Windows.Forms.ToolStripMenuItem();
            CmdDelete.Click += new global::System.EventHandler(CmdDelete_Click);
            ContextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(components);
            CopyResult = new global::System.Windows.Forms.ColumnHeader();
            HeaderMessage = new global::System.Windows.Forms.ColumnHeader();
            HeaderSize1 = new global::System.Windows.Forms.ColumnHeader();
            HeaderDate1 = new global::System.Windows.Forms.ColumnHeader();
            HeaderExtention = new global::System.Windows.Forms.ColumnHeader();
            HeaderName = new global::System.Windows.Forms.ColumnHeader();
            ListView1 = new global::System.Windows.Forms.ListView();
            ListView1.CacheVirtualItems += new global::System.Windows.Forms.CacheVirtualItemsEventHandler(ListView1_CacheVirtualItems);
            ListView1.ColumnClick += new global::System.Windows.Forms.ColumnClickEventHandler(ListView1_ColumnClick);
            ListView1.DrawColumnHeader += new global::System.Windows.Forms.DrawListViewColumnHeaderEventHandler(ListView1_DrawColumnHeader);
            ListView1.DrawItem += new global::System.Windows.Forms.DrawListViewItemEventHandler(ListView1_DrawItem);
            ListView1.DrawSubItem += new global::System.Windows.Forms.DrawListViewSubItemEventHandler(ListView1_DrawSubItem);
            ListView1.ItemSelectionChanged += new global::System.Windows.Forms.ListViewItemSelectionChangedEventHandler(ListView1_ItemSelectionChanged);
            ListView1.RetrieveVirtualItem += new global::System.Windows.Forms.RetrieveVirtualItemEventHandler(ListView1_RetrieveVirtualItem);
            ListView1.VirtualItemsSelectionRangeChanged += new global::System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventHandler(ListView1_VirtualItemsSelectionRangeChanged);
            BackgroundWorkerSplitter = new global::System.ComponentModel.BackgroundWorker();
            BackgroundWorkerSplitter.DoWork += new global::System.ComponentModel.DoWorkEventHandler(BackgroundWorkerSplitter_DoWork);
            BackgroundWorkerSplitter.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(BackgroundWorkerSplitter_ProgressChanged);
            BackgroundWorkerSplitter.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorkerSplitter_RunWorkerCompleted);
            TableLayoutPanel3 = new global::System.Windows.Forms.TableLayoutPanel();
            PanelLogo = new global::System.Windows.Forms.Panel();
            tableLayoutPanel4 = new global::System.Windows.Forms.TableLayoutPanel();
            BtnMerge = new global::System.Windows.Forms.Button();
            BtnMerge.Click += new global::System.EventHandler(BtnMerge_Click);
            BtnSplit = new global::System.Windows.Forms.Button();
            BtnSplit.Click += new global::System.EventHandler(BtnSplit_Click);
            BtnInfo = new global::System.Windows.Forms.Button();
            BtnInfo.Click += new global::System.EventHandler(BtnInfo_Click);
            BtnScan = new global::System.Windows.Forms.Button();
            BtnScan.Click += new global::System.EventHandler(BtnScan_Click);
            BtnCancel = new global::System.Windows.Forms.Button();
            BtnCancel.Click += new global::System.EventHandler(BtnCancel_Click);
            PictureBox2 = new global::System.Windows.Forms.PictureBox();
            TableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
            TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            SplitContainer1 = new global::System.Windows.Forms.SplitContainer();
            BackgroundWorkerMerger = new global::System.ComponentModel.BackgroundWorker();
            BackgroundWorkerMerger.DoWork += new global::System.ComponentModel.DoWorkEventHandler(BackgroundWorkerMerger_DoWork);
            BackgroundWorkerMerger.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(BackgroundWorkerSplitter_ProgressChanged);
            // Without a completion handler a merge never ended (list left empty, Cancel left on):
            // this raises ProgressSplitFinished, which BackgroundWorkerMerger_DoWork hooks to
            // Merger_RunWorkerCompleted.
            BackgroundWorkerMerger.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorkerSplitter_RunWorkerCompleted);
            DirTreeView1 = new DirTreeView();
            DataGridViewImageColumn1 = new global::System.Windows.Forms.DataGridViewImageColumn();
            ((global::System.ComponentModel.ISupportInitialize)FileSystemWatcher1).BeginInit();
            ContextMenuStrip1.SuspendLayout();
            TableLayoutPanel3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            TableLayoutPanel2.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // BackgroundWorkerDetectSplit
            // 
            BackgroundWorkerDetectSplit.WorkerReportsProgress = true;
            BackgroundWorkerDetectSplit.WorkerSupportsCancellation = true;
            // 
            // FileSystemWatcher1
            // 
            FileSystemWatcher1.EnableRaisingEvents = true;
            FileSystemWatcher1.IncludeSubdirectories = true;
            FileSystemWatcher1.SynchronizingObject = this;
            // 
            // ImageListStructureType
            // 
            ImageListStructureType.ImageStream = (global::System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageListStructureType.ImageStream");
            ImageListStructureType.TransparentColor = global::System.Drawing.Color.Transparent;
            ImageListStructureType.Images.SetKeyName(0, "Directory.gif");
            ImageListStructureType.Images.SetKeyName(1, "File.gif");
            // 
            // CmdExplorer
            // 
            CmdExplorer.Name = "CmdExplorer";
            CmdExplorer.Size = new global::System.Drawing.Size(114, 22);
            CmdExplorer.Text = "Explore";
            // 
            // cmdExcecute
            // 
            cmdExcecute.Name = "cmdExcecute";
            cmdExcecute.Size = new global::System.Drawing.Size(114, 22);
            cmdExcecute.Text = "Execute";
            // 
            // CmdDelete
            // 
            CmdDelete.Name = "CmdDelete";
            CmdDelete.Size = new global::System.Drawing.Size(114, 22);
            CmdDelete.Text = "Delete";
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            ContextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { CmdDelete, cmdExcecute, CmdExplorer });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            ContextMenuStrip1.Size = new global::System.Drawing.Size(115, 70);
            // 
            // CopyResult
            // 
            CopyResult.Text = "Result";
            CopyResult.Width = 152;
            // 
            // HeaderMessage
            // 
            HeaderMessage.Text = "Status";
            HeaderMessage.Width = 220;
            // 
            // HeaderSize1
            // 
            HeaderSize1.Text = "Size";
            HeaderSize1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            HeaderSize1.Width = 120;
            // 
            // HeaderDate1
            // 
            HeaderDate1.Text = "Date";
            HeaderDate1.Width = 140;
            // 
            // HeaderExtention
            // 
            HeaderExtention.Text = "Ext";
            HeaderExtention.Width = 65;
            // 
            // HeaderName
            // 
            HeaderName.Text = "File";
            HeaderName.Width = 235;
            // 
            // ListView1
            // 
            ListView1.AutoArrange = false;
            ListView1.BackColor = global::System.Drawing.Color.White;
            ListView1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            ListView1.CausesValidation = false;
            ListView1.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { HeaderName, HeaderExtention, HeaderDate1, HeaderSize1, HeaderMessage, CopyResult });
            ListView1.ContextMenuStrip = ContextMenuStrip1;
            ListView1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            ListView1.Font = new global::System.Drawing.Font("Arial", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.LabelWrap = false;
            ListView1.Location = new global::System.Drawing.Point(0, 0);
            ListView1.Margin = new global::System.Windows.Forms.Padding(0);
            ListView1.Name = "ListView1";
            ListView1.OwnerDraw = true;
            ListView1.ShowGroups = false;
            ListView1.ShowItemToolTips = true;
            ListView1.Size = new global::System.Drawing.Size(713, 259);
            ListView1.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            ListView1.TabIndex = 5;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = global::System.Windows.Forms.View.Details;
            ListView1.VirtualMode = true;
            // 
            // BackgroundWorkerSplitter
            // 
            BackgroundWorkerSplitter.WorkerReportsProgress = true;
            BackgroundWorkerSplitter.WorkerSupportsCancellation = true;
            // 
            // TableLayoutPanel3
            // 
            TableLayoutPanel3.ColumnCount = 1;
            TableLayoutPanel3.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel3.Controls.Add(PanelLogo, 0, 0);
            TableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 1);
            TableLayoutPanel3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel3.Location = new global::System.Drawing.Point(446, 3);
            TableLayoutPanel3.Name = "TableLayoutPanel3";
            TableLayoutPanel3.RowCount = 2;
            TableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 100f));
            TableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel3.Size = new global::System.Drawing.Size(264, 286);
            TableLayoutPanel3.TabIndex = 19;
            // 
            // PanelLogo
            // 
            PanelLogo.BackColor = global::System.Drawing.Color.Transparent;
            PanelLogo.BackgroundImage = (global::System.Drawing.Image)resources.GetObject("PanelLogo.BackgroundImage");
            PanelLogo.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            PanelLogo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            PanelLogo.Location = new global::System.Drawing.Point(3, 3);
            PanelLogo.Name = "PanelLogo";
            PanelLogo.Size = new global::System.Drawing.Size(258, 94);
            PanelLogo.TabIndex = 17;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 22.86822f));
            tableLayoutPanel4.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 77.13178f));
            tableLayoutPanel4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new global::System.Drawing.Point(3, 103);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            tableLayoutPanel4.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            tableLayoutPanel4.Size = new global::System.Drawing.Size(258, 180);
            tableLayoutPanel4.TabIndex = 18;
            // 
            // BtnMerge
            // 
            BtnMerge.Dock = global::System.Windows.Forms.DockStyle.Fill;
            BtnMerge.Enabled = false;
            BtnMerge.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            BtnMerge.Image = (global::System.Drawing.Image)resources.GetObject("BtnMerge.Image");
            BtnMerge.Location = new global::System.Drawing.Point(3, 187);
            BtnMerge.Name = "BtnMerge";
            BtnMerge.Size = new global::System.Drawing.Size(118, 40);
            BtnMerge.TabIndex = 22;
            BtnMerge.Text = "Merge";
            BtnMerge.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            BtnMerge.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnMerge.UseVisualStyleBackColor = true;
            // 
            // BtnSplit
            // 
            BtnSplit.Dock = global::System.Windows.Forms.DockStyle.Fill;
            BtnSplit.Enabled = false;
            BtnSplit.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            BtnSplit.Image = (global::System.Drawing.Image)resources.GetObject("BtnSplit.Image");
            BtnSplit.Location = new global::System.Drawing.Point(3, 141);
            BtnSplit.Name = "BtnSplit";
            BtnSplit.Size = new global::System.Drawing.Size(118, 40);
            BtnSplit.TabIndex = 21;
            BtnSplit.Text = "Split";
            BtnSplit.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            BtnSplit.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnSplit.UseVisualStyleBackColor = true;
            // 
            // BtnInfo
            // 
            BtnInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            BtnInfo.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            BtnInfo.Image = (global::System.Drawing.Image)resources.GetObject("BtnInfo.Image");
            BtnInfo.Location = new global::System.Drawing.Point(3, 49);
            BtnInfo.Name = "BtnInfo";
            BtnInfo.Size = new global::System.Drawing.Size(118, 40);
            BtnInfo.TabIndex = 16;
            BtnInfo.Text = "Info";
            BtnInfo.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            BtnInfo.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnInfo.UseVisualStyleBackColor = true;
            // 
            // BtnScan
            // 
            BtnScan.Dock = global::System.Windows.Forms.DockStyle.Fill;
            BtnScan.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            BtnScan.Image = (global::System.Drawing.Image)resources.GetObject("BtnScan.Image");
            BtnScan.Location = new global::System.Drawing.Point(3, 3);
            BtnScan.Name = "BtnScan";
            BtnScan.Padding = new global::System.Windows.Forms.Padding(3);
            BtnScan.Size = new global::System.Drawing.Size(118, 40);
            BtnScan.TabIndex = 15;
            BtnScan.Text = "Scan";
            BtnScan.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            BtnScan.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnScan.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            BtnCancel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            BtnCancel.Enabled = false;
            BtnCancel.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            BtnCancel.Image = (global::System.Drawing.Image)resources.GetObject("BtnCancel.Image");
            BtnCancel.Location = new global::System.Drawing.Point(3, 95);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new global::System.Drawing.Size(118, 40);
            BtnCancel.TabIndex = 18;
            BtnCancel.Text = "Cancel";
            BtnCancel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            BtnCancel.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnCancel.UseVisualStyleBackColor = true;
            // 
            // PictureBox2
            // 
            PictureBox2.BackColor = global::System.Drawing.Color.Transparent;
            PictureBox2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            PictureBox2.Image = (global::System.Drawing.Image)resources.GetObject("PictureBox2.Image");
            PictureBox2.Location = new global::System.Drawing.Point(0, 230);
            PictureBox2.Margin = new global::System.Windows.Forms.Padding(0);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new global::System.Drawing.Size(124, 56);
            PictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            PictureBox2.TabIndex = 22;
            PictureBox2.TabStop = false;
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.BackColor = global::System.Drawing.Color.Transparent;
            TableLayoutPanel2.ColumnCount = 1;
            TableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel2.Controls.Add(BtnMerge, 0, 4);
            TableLayoutPanel2.Controls.Add(BtnInfo, 0, 1);
            TableLayoutPanel2.Controls.Add(BtnScan, 0, 0);
            TableLayoutPanel2.Controls.Add(BtnCancel, 0, 2);
            TableLayoutPanel2.Controls.Add(PictureBox2, 0, 5);
            TableLayoutPanel2.Controls.Add(BtnSplit, 0, 3);
            TableLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel2.Location = new global::System.Drawing.Point(316, 3);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 6;
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 46f));
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 46f));
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 46f));
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 46f));
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 46f));
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel2.Size = new global::System.Drawing.Size(124, 286);
            TableLayoutPanel2.TabIndex = 16;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.AutoSize = true;
            TableLayoutPanel1.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            TableLayoutPanel1.BackColor = global::System.Drawing.Color.Transparent;
            TableLayoutPanel1.ColumnCount = 3;
            TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 130f));
            TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 270f));
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 1, 0);
            TableLayoutPanel1.Controls.Add(DirTreeView1, 0, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel3, 2, 0);
            TableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 240f));
            TableLayoutPanel1.Size = new global::System.Drawing.Size(713, 292);
            TableLayoutPanel1.TabIndex = 5;
            // 
            // SplitContainer1
            // 
            SplitContainer1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            SplitContainer1.Location = new global::System.Drawing.Point(0, 0);
            SplitContainer1.Name = "SplitContainer1";
            SplitContainer1.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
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
            SplitContainer1.Size = new global::System.Drawing.Size(713, 555);
            SplitContainer1.SplitterDistance = 292;
            SplitContainer1.TabIndex = 5;
            // 
            // BackgroundWorkerMerger
            // 
            BackgroundWorkerMerger.WorkerReportsProgress = true;
            BackgroundWorkerMerger.WorkerSupportsCancellation = true;
            // 
            // DirTreeView1
            // 
            DirTreeView1.AutoSize = true;
            DirTreeView1.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DirTreeView1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            DirTreeView1.EncriptedKey = "DirToolNet";
            DirTreeView1.Font = new global::System.Drawing.Font("Arial", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            DirTreeView1.LabelDriveColor = global::System.Drawing.Color.DarkGray;
            DirTreeView1.LabelDriveNr = "1";
            DirTreeView1.Location = new global::System.Drawing.Point(5, 6);
            DirTreeView1.Margin = new global::System.Windows.Forms.Padding(5, 6, 5, 6);
            DirTreeView1.MinimumSize = new global::System.Drawing.Size(100, 100);
            DirTreeView1.Name = "DirTreeView1";
            DirTreeView1.SelectedFolder = null;
            DirTreeView1.Size = new global::System.Drawing.Size(303, 280);
            DirTreeView1.TabIndex = 9;
            // 
            // DataGridViewImageColumn1
            // 
            DataGridViewImageColumn1.DataPropertyName = "unbound";
            dgvCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewImageColumn1.DefaultCellStyle = dgvCellStyle;
            DataGridViewImageColumn1.HeaderText = "Delete";
            DataGridViewImageColumn1.Image = (global::System.Drawing.Image)resources.GetObject("DataGridViewImageColumn1.Image");
            DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
            DataGridViewImageColumn1.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            DataGridViewImageColumn1.ToolTipText = "Remove selector";
            DataGridViewImageColumn1.Width = 20;
            // 
            // DirSplitter
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(SplitContainer1);
            Name = "DirSplitter";
            Size = new global::System.Drawing.Size(713, 555);
            Click += new global::System.EventHandler(DirSplit_Resize);
            Resize += new global::System.EventHandler(DirSplitter_Resize);
            ((global::System.ComponentModel.ISupportInitialize)FileSystemWatcher1).EndInit();
            ContextMenuStrip1.ResumeLayout(false);
            TableLayoutPanel3.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel1.PerformLayout();
            SplitContainer1.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal global::System.Windows.Forms.DataGridViewImageColumn DataGridViewImageColumn1;
        internal global::System.ComponentModel.BackgroundWorker BackgroundWorkerDetectSplit;
        internal global::System.IO.FileSystemWatcher FileSystemWatcher1;
        internal global::System.Windows.Forms.SplitContainer SplitContainer1;
        internal global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
        internal global::System.Windows.Forms.Button BtnSplit;
        internal global::System.Windows.Forms.Button BtnInfo;
        internal global::System.Windows.Forms.Button BtnScan;
        internal global::System.Windows.Forms.Button BtnCancel;
        internal global::System.Windows.Forms.PictureBox PictureBox2;
        internal DirTreeView DirTreeView1;
        internal global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel3;
        internal global::System.Windows.Forms.Panel PanelLogo;
        internal global::System.Windows.Forms.ListView ListView1;
        internal global::System.Windows.Forms.ColumnHeader HeaderName;
        internal global::System.Windows.Forms.ColumnHeader HeaderExtention;
        internal global::System.Windows.Forms.ColumnHeader HeaderDate1;
        internal global::System.Windows.Forms.ColumnHeader HeaderSize1;
        internal global::System.Windows.Forms.ColumnHeader HeaderMessage;
        internal global::System.Windows.Forms.ColumnHeader CopyResult;
        internal global::System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
        internal global::System.Windows.Forms.ToolStripMenuItem CmdDelete;
        internal global::System.Windows.Forms.ToolStripMenuItem cmdExcecute;
        internal global::System.Windows.Forms.ToolStripMenuItem CmdExplorer;
        internal global::System.Windows.Forms.ImageList ImageListStructureType;
        internal global::System.ComponentModel.BackgroundWorker BackgroundWorkerSplitter;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        internal global::System.Windows.Forms.Button BtnMerge;
        internal global::System.ComponentModel.BackgroundWorker BackgroundWorkerMerger;
    }
}
