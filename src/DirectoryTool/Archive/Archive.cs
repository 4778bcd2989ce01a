#pragma warning disable CS0108
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DirectoryTool.General;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.Archive
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Archive : UserControl, IBasicTab
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        internal SplitContainer SplitContainer1;
        internal TableLayoutPanel TableLayoutPanel1;
        internal DirTreeView DirTreeView2;
        internal DirTreeView DirTreeView1;
        internal TableLayoutPanel TableLayoutPanel2;
        internal Button BtnArchive;
        internal Button BtnInfo;
        internal Button BtnScan;
        internal Button BtnCancel;
        internal System.IO.FileSystemWatcher FileSystemWatcher1;
        internal ColumnHeader HeaderName;
        internal ColumnHeader HeaderExtention;
        internal ColumnHeader HeaderDate1;
        internal ColumnHeader HeaderSize1;
        internal ColumnHeader HeaderMessage;
        internal ColumnHeader CopyResult;
        internal ImageList ImageListSyncType;
        internal PictureBox PictureBox1;
        internal ListView ListView1;
        internal TableLayoutPanel TableLayoutPanel3;
        internal ComboBox cbArchiveDate;
        internal Label Label1;
        internal ContextMenuStrip ContextMenuStrip1;
        internal ToolStripMenuItem CmdArchive;
        internal ToolStripMenuItem CmdDelete;
        internal ToolStripMenuItem cmdExcecute;
        internal ToolStripMenuItem CmdExplorer;

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Archive));
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnArchive = new System.Windows.Forms.Button();
            this.BtnInfo = new System.Windows.Forms.Button();
            this.BtnScan = new System.Windows.Forms.Button();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.TableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cbArchiveDate = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.DirTreeView2 = new DirTreeView();
            this.DirTreeView1 = new DirTreeView();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.HeaderName = new System.Windows.Forms.ColumnHeader();
            this.HeaderExtention = new System.Windows.Forms.ColumnHeader();
            this.HeaderDate1 = new System.Windows.Forms.ColumnHeader();
            this.HeaderSize1 = new System.Windows.Forms.ColumnHeader();
            this.HeaderMessage = new System.Windows.Forms.ColumnHeader();
            this.CopyResult = new System.Windows.Forms.ColumnHeader();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CmdArchive = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdExcecute = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageListSyncType = new System.Windows.Forms.ImageList(this.components);
            this.FileSystemWatcher1 = new System.IO.FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.TableLayoutPanel3.SuspendLayout();
            this.ContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.FileSystemWatcher1).BeginInit();
            this.SuspendLayout();
            // 
            // SplitContainer1
            // 
            this.SplitContainer1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer1.Name = "SplitContainer1";
            this.SplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this.TableLayoutPanel1);
            this.SplitContainer1.Panel1MinSize = 250;
            // 
            // SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.Controls.Add(this.ListView1);
            this.SplitContainer1.Panel2MinSize = 50;
            this.SplitContainer1.Size = new System.Drawing.Size(600, 400);
            this.SplitContainer1.SplitterDistance = 308;
            this.SplitContainer1.SplitterWidth = 3;
            this.SplitContainer1.TabIndex = 3;
            this.SplitContainer1.SizeChanged += new System.EventHandler(this.SplitContainer1_Resize);
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TableLayoutPanel1.ColumnCount = 3;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130f));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel2, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.DirTreeView2, 2, 0);
            this.TableLayoutPanel1.Controls.Add(this.DirTreeView1, 0, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(600, 308);
            this.TableLayoutPanel1.TabIndex = 5;
            // 
            // TableLayoutPanel2
            // 
            this.TableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TableLayoutPanel2.ColumnCount = 1;
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.TableLayoutPanel2.Controls.Add(this.BtnCancel, 0, 2);
            this.TableLayoutPanel2.Controls.Add(this.BtnArchive, 0, 1);
            this.TableLayoutPanel2.Controls.Add(this.BtnInfo, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.BtnScan, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.PictureBox1, 0, 5);
            this.TableLayoutPanel2.Controls.Add(this.TableLayoutPanel3, 0, 4);
            this.TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel2.Location = new System.Drawing.Point(238, 3);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 6;
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19f));
            this.TableLayoutPanel2.Size = new System.Drawing.Size(124, 302);
            this.TableLayoutPanel2.TabIndex = 16;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnCancel.Enabled = false;
            this.BtnCancel.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancel.Image")));
            this.BtnCancel.Location = new System.Drawing.Point(7, 141);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(110, 40);
            this.BtnCancel.TabIndex = 18;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnArchive
            // 
            this.BtnArchive.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnArchive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnArchive.Enabled = false;
            this.BtnArchive.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnArchive.Image = ((System.Drawing.Image)(resources.GetObject("BtnArchive.Image")));
            this.BtnArchive.Location = new System.Drawing.Point(7, 95);
            this.BtnArchive.Name = "BtnArchive";
            this.BtnArchive.Size = new System.Drawing.Size(110, 40);
            this.BtnArchive.TabIndex = 17;
            this.BtnArchive.Text = "Archive";
            this.BtnArchive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnArchive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnArchive.UseVisualStyleBackColor = true;
            this.BtnArchive.Click += new System.EventHandler(this.BtnArchive_Click);
            // 
            // BtnInfo
            // 
            this.BtnInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnInfo.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnInfo.Image = ((System.Drawing.Image)(resources.GetObject("BtnInfo.Image")));
            this.BtnInfo.Location = new System.Drawing.Point(7, 49);
            this.BtnInfo.Name = "BtnInfo";
            this.BtnInfo.Size = new System.Drawing.Size(110, 40);
            this.BtnInfo.TabIndex = 16;
            this.BtnInfo.Text = "Info";
            this.BtnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnInfo.UseVisualStyleBackColor = true;
            this.BtnInfo.Click += new System.EventHandler(this.BtnInfo_Click);
            // 
            // BtnScan
            // 
            this.BtnScan.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnScan.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnScan.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnScan.Image = ((System.Drawing.Image)(resources.GetObject("BtnScan.Image")));
            this.BtnScan.Location = new System.Drawing.Point(7, 3);
            this.BtnScan.Name = "BtnScan";
            this.BtnScan.Padding = new System.Windows.Forms.Padding(3);
            this.BtnScan.Size = new System.Drawing.Size(110, 40);
            this.BtnScan.TabIndex = 15;
            this.BtnScan.Text = "Scan";
            this.BtnScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnScan.UseVisualStyleBackColor = true;
            this.BtnScan.Click += new System.EventHandler(this.BtnScan_Click);
            // 
            // PictureBox1
            // 
            this.PictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(3, 219);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(118, 72);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 19;
            this.PictureBox1.TabStop = false;
            // 
            // TableLayoutPanel3
            // 
            this.TableLayoutPanel3.ColumnCount = 2;
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.33149f));
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.66851f));
            this.TableLayoutPanel3.Controls.Add(this.cbArchiveDate, 1, 0);
            this.TableLayoutPanel3.Controls.Add(this.Label1, 0, 0);
            this.TableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel3.Location = new System.Drawing.Point(0, 184);
            this.TableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel3.Name = "TableLayoutPanel3";
            this.TableLayoutPanel3.RowCount = 1;
            this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel3.Size = new System.Drawing.Size(124, 32);
            this.TableLayoutPanel3.TabIndex = 20;
            // 
            // cbArchiveDate
            // 
            this.cbArchiveDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbArchiveDate.Font = new System.Drawing.Font("Arial", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbArchiveDate.FormattingEnabled = true;
            this.cbArchiveDate.Items.AddRange(new object[] {
            "1 Month",
            "2 Months",
            "3 Months",
            "6 Months",
            "1 Year",
            "2 Years",
            "3 Years",
            "5 Years"});
            this.cbArchiveDate.Location = new System.Drawing.Point(50, 0);
            this.cbArchiveDate.Margin = new System.Windows.Forms.Padding(0);
            this.cbArchiveDate.Name = "cbArchiveDate";
            this.cbArchiveDate.Size = new System.Drawing.Size(74, 25);
            this.cbArchiveDate.TabIndex = 0;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label1.Font = new System.Drawing.Font("Arial", 11.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(2, 2);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(46, 28);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Date";
            // 
            // DirTreeView2
            // 
            this.DirTreeView2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DirTreeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DirTreeView2.EncriptedKey = "DirToolNet";
            this.DirTreeView2.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DirTreeView2.LabelDriveColor = System.Drawing.Color.Firebrick;
            this.DirTreeView2.LabelDriveNr = "2";
            this.DirTreeView2.Location = new System.Drawing.Point(368, 4);
            this.DirTreeView2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DirTreeView2.MinimumSize = new System.Drawing.Size(117, 123);
            this.DirTreeView2.Name = "DirTreeView2";
            this.DirTreeView2.SelectedFolder = null;
            this.DirTreeView2.Size = new System.Drawing.Size(229, 300);
            this.DirTreeView2.TabIndex = 8;
            this.DirTreeView2.DirTreeViewSourceValidChanged += new DirTreeView.DirTreeViewSourceValidChangedEventHandler(this.DirTreeView2_DirTreeViewSourceValidChanged);
            this.DirTreeView2.DirTreeViewNodeSelected += new DirTreeView.DirTreeViewNodeSelectedEventHandler(this.DirTreeView2_DirTreeViewNodeSelected);
            // 
            // DirTreeView1
            // 
            this.DirTreeView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DirTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DirTreeView1.EncriptedKey = "DirToolNet";
            this.DirTreeView1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DirTreeView1.LabelDriveColor = System.Drawing.Color.ForestGreen;
            this.DirTreeView1.LabelDriveNr = "1";
            this.DirTreeView1.Location = new System.Drawing.Point(3, 4);
            this.DirTreeView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DirTreeView1.MinimumSize = new System.Drawing.Size(117, 123);
            this.DirTreeView1.Name = "DirTreeView1";
            this.DirTreeView1.SelectedFolder = null;
            this.DirTreeView1.Size = new System.Drawing.Size(229, 300);
            this.DirTreeView1.TabIndex = 9;
            this.DirTreeView1.DirTreeViewSourceValidChanged += new DirTreeView.DirTreeViewSourceValidChangedEventHandler(this.DirTreeView1_DirTreeViewSourceValidChanged);
            this.DirTreeView1.DirTreeViewNodeSelected += new DirTreeView.DirTreeViewNodeSelectedEventHandler(this.DirTreeView1_DirTreeViewNodeSelected);
            // 
            // ListView1
            // 
            this.ListView1.AutoArrange = false;
            this.ListView1.BackColor = System.Drawing.Color.White;
            this.ListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListView1.CausesValidation = false;
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.HeaderName,
            this.HeaderExtention,
            this.HeaderDate1,
            this.HeaderSize1,
            this.HeaderMessage,
            this.CopyResult});
            this.ListView1.ContextMenuStrip = this.ContextMenuStrip1;
            this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView1.FullRowSelect = true;
            this.ListView1.GridLines = true;
            this.ListView1.HideSelection = false;
            this.ListView1.LabelWrap = false;
            this.ListView1.Location = new System.Drawing.Point(0, 0);
            this.ListView1.Margin = new System.Windows.Forms.Padding(0);
            this.ListView1.Name = "ListView1";
            this.ListView1.OwnerDraw = true;
            this.ListView1.ShowGroups = false;
            this.ListView1.ShowItemToolTips = true;
            this.ListView1.Size = new System.Drawing.Size(600, 89);
            this.ListView1.SmallImageList = this.ImageListSyncType;
            this.ListView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.ListView1.StateImageList = this.ImageListSyncType;
            this.ListView1.TabIndex = 4;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            this.ListView1.VirtualMode = true;
            this.ListView1.CacheVirtualItems += new System.Windows.Forms.CacheVirtualItemsEventHandler(this.ListView1_CacheVirtualItems);
            this.ListView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView1_ColumnClick);
            this.ListView1.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.ListView1_DrawColumnHeader);
            this.ListView1.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.ListView1_DrawItem);
            this.ListView1.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.ListView1_DrawSubItem);
            this.ListView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView1_ItemSelectionChanged);
            this.ListView1.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.ListView1_RetrieveVirtualItem);
            this.ListView1.VirtualItemsSelectionRangeChanged += new System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventHandler(this.ListView1_VirtualItemsSelectionRangeChanged);
            // 
            // HeaderName
            // 
            this.HeaderName.Text = "File";
            this.HeaderName.Width = 179;
            // 
            // HeaderExtention
            // 
            this.HeaderExtention.Text = "Ext";
            this.HeaderExtention.Width = 65;
            // 
            // HeaderDate1
            // 
            this.HeaderDate1.Text = "Date 1";
            this.HeaderDate1.Width = 140;
            // 
            // HeaderSize1
            // 
            this.HeaderSize1.Text = "Size 1";
            this.HeaderSize1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HeaderSize1.Width = 120;
            // 
            // HeaderMessage
            // 
            this.HeaderMessage.Text = "Status";
            this.HeaderMessage.Width = 220;
            // 
            // CopyResult
            // 
            this.CopyResult.Text = "Result";
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CmdArchive,
            this.CmdDelete,
            this.cmdExcecute,
            this.CmdExplorer});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(181, 114);
            this.ContextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // CmdArchive
            // 
            this.CmdArchive.Name = "CmdArchive";
            this.CmdArchive.Size = new System.Drawing.Size(180, 22);
            this.CmdArchive.Text = "Archive";
            this.CmdArchive.Click += new System.EventHandler(this.CmdArchive_Click);
            // 
            // CmdDelete
            // 
            this.CmdDelete.Name = "CmdDelete";
            this.CmdDelete.Size = new System.Drawing.Size(180, 22);
            this.CmdDelete.Text = "Delete";
            this.CmdDelete.Click += new System.EventHandler(this.CmdDelete_Click);
            // 
            // cmdExcecute
            // 
            this.cmdExcecute.Name = "cmdExcecute";
            this.cmdExcecute.Size = new System.Drawing.Size(180, 22);
            this.cmdExcecute.Text = "Execute";
            this.cmdExcecute.Click += new System.EventHandler(this.CmdExcecute_Click);
            // 
            // CmdExplorer
            // 
            this.CmdExplorer.Name = "CmdExplorer";
            this.CmdExplorer.Size = new System.Drawing.Size(180, 22);
            this.CmdExplorer.Text = "Explore";
            this.CmdExplorer.Click += new System.EventHandler(this.CmdExplorer_Click);
            // 
            // ImageListSyncType
            // 
            this.ImageListSyncType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListSyncType.ImageStream")));
            this.ImageListSyncType.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListSyncType.Images.SetKeyName(0, "CAB.ICO");
            // 
            // FileSystemWatcher1
            // 
            this.FileSystemWatcher1.EnableRaisingEvents = true;
            this.FileSystemWatcher1.IncludeSubdirectories = true;
            this.FileSystemWatcher1.SynchronizingObject = this;
            this.FileSystemWatcher1.Changed += new System.IO.FileSystemEventHandler(this.FileSystemWatcher1_Changed);
            // 
            // Archive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.Controls.Add(this.SplitContainer1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "Archive";
            this.Size = new System.Drawing.Size(600, 400);
            this.SizeChanged += new System.EventHandler(this.Archive_Resize);
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.TableLayoutPanel3.ResumeLayout(false);
            this.TableLayoutPanel3.PerformLayout();
            this.ContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.FileSystemWatcher1).EndInit();
            this.ResumeLayout(false);
        }

        private ReadFileList _DirList1;

        private ReadFileList DirList1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _DirList1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_DirList1 != null)
                {
                    _DirList1.ProgressChanged -= DirList1Progress;
                    _DirList1.ProgressFinished -= DirList1Finished;
                }

                _DirList1 = value;
                if (_DirList1 != null)
                {
                    _DirList1.ProgressChanged += DirList1Progress;
                    _DirList1.ProgressFinished += DirList1Finished;
                }
            }
        }

        private bool TabInitialised = false;
        private bool Dir1Valid = false;
        private bool Dir2Valid = false;
        private long TotalSelected = 0L;
        private long Differences;
        private long DifferenceSize;
        private AutoArchiveBackGround _DirArchive;

        private AutoArchiveBackGround DirArchive
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _DirArchive; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_DirArchive != null)
                {
                    _DirArchive.ProgressChanged -= SyncProcessChanged;
                    _DirArchive.ProgressFinished -= SyncProgressFinished;
                }

                _DirArchive = value;
                if (_DirArchive != null)
                {
                    _DirArchive.ProgressChanged += SyncProcessChanged;
                    _DirArchive.ProgressFinished += SyncProgressFinished;
                }
            }
        }

        public static List<ArchiveFiles> virtual_items = new List<ArchiveFiles>();
        private readonly ListViewComparer cmpFileListViewComparer = new ListViewComparer();
        private readonly List<ListViewItem> ListViewCache = new List<ListViewItem>();
        private readonly List<int> ListViewCacheRange = new List<int>();
        private long DirList1FileCount = 0L;
        private readonly int iDpi;

        public enum Columns
        {
            Filename = 0,
            Extention = 1,
            DateFile1 = 2,
            SizeFile1 = 3,
            Message = 4,
            CopyResult = 5
        }

        public enum ArchiveDates
        {
            Month1 = 1,
            Months2 = 2,
            Months3 = 3,
            Months6 = 6,
            Year1 = 12,
            Year2 = 24,
            Year3 = 36,
            Year5 = 60
        }

        public enum ArchiveMode
        {
            Archive = 0,
            Delete = 1,
            Explore = 2,
            Execute = 3
        }

        public static Archive MyArchive;

        public Archive()
        {
            DirList1 = new ReadFileList();
            DirArchive = new AutoArchiveBackGround();
            BackgroundWorkerCompare = new System.ComponentModel.BackgroundWorker();
            InitializeComponent();
            MyArchive = this;
            try
            {
                // Falls back to the standard 96 DPI if the call fails, so the scaling in resize
                // handlers stays usable.
                iDpi = ModWinAPI.NativeMethods.GetDpiForWindow(this.Handle);
            }
            catch
            {
                iDpi = 96;
            }
        }

        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                ListView1.Columns[0].Width = System.Convert.ToInt32(ClsRegistry.RegReadValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.Filename), "500"));
                ListView1.Columns[1].Width = System.Convert.ToInt32(ClsRegistry.RegReadValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.Extention), "100"));
                ListView1.Columns[2].Width = System.Convert.ToInt32(ClsRegistry.RegReadValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.DateFile1), "100"));
                ListView1.Columns[3].Width = System.Convert.ToInt32(ClsRegistry.RegReadValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.SizeFile1), "100"));
                ListView1.Columns[4].Width = System.Convert.ToInt32(ClsRegistry.RegReadValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.Message), "100"));
                ListView1.Columns[5].Width = System.Convert.ToInt32(ClsRegistry.RegReadValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.CopyResult), "100"));
                RestoreHistory("History1_", DirTreeView1);
                RestoreHistory("History2_", DirTreeView2);
                // Computed before the folders are selected; the selection events call CheckBtns
                // again as validity changes.
                BtnScan.Enabled = Dir1Valid & Dir2Valid;
                DirTreeView1.SelectFolder(System.Convert.ToString(ClsRegistry.RegReadValue(this.Name, "SourceDir", "C:\\")));
                DirTreeView2.SelectFolder(System.Convert.ToString(ClsRegistry.RegReadValue(this.Name, "ArchiveDir", "C:\\")));
                // Default index 4 maps to "1 Year" in the combo box and in ArchiveDate.
                cbArchiveDate.SelectedIndex = System.Convert.ToInt32(ClsRegistry.RegReadValue(this.Name, "ArchiveDate", "4"));
            }
        }

        private void RestoreHistory(string ValueName, DirTreeView aDirTreeView)
        {
            // History is read from index 10 down to 0 and empty values are skipped.
            for (int i = 10; i >= 0; i += -1)
            {
                object Value = ClsRegistry.RegReadValue(this.Name, ValueName + i, "");
                if (Value is object)
                {
                    if (System.Convert.ToString(Value).Length > 0)
                        aDirTreeView.History.Add(System.Convert.ToString(Value));
                }
            }
        }

        public void CloseTab()
        {
            if (TabInitialised)
            {
                ClsRegistry.RegWriteValue(this.Name, "SourceDir", DirTreeView1.SelectedFolder);
                ClsRegistry.RegWriteValue(this.Name, "ArchiveDir", DirTreeView2.SelectedFolder);
                ClsRegistry.RegWriteValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.Filename), ListView1.Columns[0].Width);
                ClsRegistry.RegWriteValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.Extention), ListView1.Columns[1].Width);
                ClsRegistry.RegWriteValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.DateFile1), ListView1.Columns[2].Width);
                ClsRegistry.RegWriteValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.SizeFile1), ListView1.Columns[3].Width);
                ClsRegistry.RegWriteValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.Message), ListView1.Columns[4].Width);
                ClsRegistry.RegWriteValue(this.Name, "ColWidth" + System.Convert.ToString(Columns.CopyResult), ListView1.Columns[5].Width);
                SaveHistory("History1_", DirTreeView1);
                SaveHistory("History2_", DirTreeView2);
                ClsRegistry.RegWriteValue(this.Name, "ArchiveDate", cbArchiveDate.SelectedIndex);
            }
        }

        private void SaveHistory(string ValueName, DirTreeView aDirTreeView)
        {
            int l = 0;
            using (var Wait = new ShowCursor(Cursors.WaitCursor))
            {
                foreach (var hValue in aDirTreeView.History)
                {
                    // Entries are written with indices from 0 upward; no entries above the current
                    // count are removed.
                    ClsRegistry.RegWriteValue(this.Name, ValueName + Conversions.ToString(l), hValue);
                    l += 1;
                }
            }
        }

        /// <summary>
        /// Maps the combo position to a month count; any unexpected index, including -1 for no
        /// selection, falls back to one year.
        /// </summary>
        public ArchiveDates ArchiveDate
        {
            get
            {
                int loopTo = cbArchiveDate.SelectedIndex;
                switch (loopTo)
                {
                    case 0:
                        {
                            return ArchiveDates.Month1;
                        }

                    case 1:
                        {
                            return ArchiveDates.Months2;
                        }

                    case 2:
                        {
                            return ArchiveDates.Months3;
                        }

                    case 3:
                        {
                            return ArchiveDates.Months6;
                        }

                    case 4:
                        {
                            return ArchiveDates.Year1;
                        }

                    case 5:
                        {
                            return ArchiveDates.Year2;
                        }

                    case 6:
                        {
                            return ArchiveDates.Year3;
                        }

                    case 7:
                        {
                            return ArchiveDates.Year5;
                        }

                    default:
                        {
                            return ArchiveDates.Year1;
                        }
                }
            }
        }

        private void Archive_Resize(object sender, EventArgs e)
        {
            int w, wTotal;
            wTotal = ListView1.Width;
            // Fixed date and size widths are scaled from 96 DPI. Example: at 144 DPI,
            // MulDiv(140,144,96) gives 210 pixels.
            ListView1.Columns[2].Width = ModWinAPI.NativeMethods.MulDiv(140, iDpi, 96);
            ListView1.Columns[3].Width = ModWinAPI.NativeMethods.MulDiv(120, iDpi, 96);

            // Widths
            w = wTotal - (ListView1.Columns[2].Width + ListView1.Columns[3].Width);

            ListView1.Columns[1].Width = w / 10;
            w -= ListView1.Columns[1].Width;
            // The result column takes a tenth of the whole width, not of the remainder. Example:
            // width 1000 with 140 and 120 fixed leaves 740; extension gets 74, result 100, status
            // min(283, 200) = 200, filename 366.
            ListView1.Columns[5].Width = wTotal / 10;
            w -= ListView1.Columns[5].Width;
            ListView1.Columns[4].Width = w / 2;
            if (ListView1.Columns[4].Width > ModWinAPI.NativeMethods.MulDiv(200, iDpi, 96))
                ListView1.Columns[4].Width = ModWinAPI.NativeMethods.MulDiv(200, iDpi, 96);
            ListView1.Columns[0].Width = w - ListView1.Columns[4].Width;
            DirTreeView1.EnsureSelectedNodeVisisble();
            DirTreeView2.EnsureSelectedNodeVisisble();
        }

        private void SplitContainer1_Resize(object sender, EventArgs e)
        {
            // The upper pane is capped at 350 pixels scaled to the window DPI so the list keeps
            // space when the control grows.
            if (SplitContainer1.SplitterDistance > ModWinAPI.NativeMethods.MulDiv(350, iDpi, 96))
                SplitContainer1.SplitterDistance = ModWinAPI.NativeMethods.MulDiv(350, iDpi, 96);
            DirTreeView1.EnsureSelectedNodeVisisble();
            DirTreeView2.EnsureSelectedNodeVisisble();
        }

        private void BtnInfo_Click(object sender, EventArgs e)
        {
            var aForm = new AboutArchive();
            aForm.ShowDialog(this);
        }

        private void DirTreeView1_DirTreeViewNodeSelected(string SelPath, CShItem Item)
        {
            CheckBtns();
        }

        private void DirTreeView2_DirTreeViewNodeSelected(string SelPath, CShItem Item)
        {
            CheckBtns();
        }

        private void DirTreeView1_DirTreeViewSourceValidChanged(bool State)
        {
            Dir1Valid = State;
            CheckBtns();
        }

        private void DirTreeView2_DirTreeViewSourceValidChanged(bool State)
        {
            Dir2Valid = State;
            CheckBtns();
        }

        private void CheckBtns()
        {
            BtnScan.Enabled = Dir1Valid & Dir2Valid;
            // Any change of either folder invalidates the last scan result, so Archive must wait
            // for a new scan.
            BtnArchive.Enabled = false;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DirList1.CancelScan();
            // After cancelling, Archive stays available if any files were already listed.
            BtnArchive.Enabled = virtual_items.Count > 0;
            if (DirArchive is object)
                DirArchive.CancelSync();
            BtnScan.Enabled = true;
        }

        private void FileSystemWatcher1_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            Interaction.MsgBox("Watcher allert");
        }

        private void ShowDifferences()
        {
            ModGlobal.MainForm.ShowMessage(Differences.ToString() + " file(s) found. " + ModGlobal.FormatDiskSize(DifferenceSize) + " (" + Strings.Format(DifferenceSize, "#,###,###,###,###,##0") + " Bytes)");
        }

        private static string SourceDir;
        private static string ArchiveDir;
        private DateTime DateLimit;
        private System.ComponentModel.BackgroundWorker _BackgroundWorkerCompare;

        private System.ComponentModel.BackgroundWorker BackgroundWorkerCompare
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _BackgroundWorkerCompare; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BackgroundWorkerCompare != null)
                {
                    _BackgroundWorkerCompare.DoWork -= BackgroundWorkerCompare_DoWork;
                    _BackgroundWorkerCompare.ProgressChanged -= BackgroundWorkerCompare_ProgressChanged;
                    _BackgroundWorkerCompare.RunWorkerCompleted -= BackgroundWorkerCompare_RunWorkerCompleted;
                }

                _BackgroundWorkerCompare = value;
                if (_BackgroundWorkerCompare != null)
                {
                    _BackgroundWorkerCompare.DoWork += BackgroundWorkerCompare_DoWork;
                    _BackgroundWorkerCompare.ProgressChanged += BackgroundWorkerCompare_ProgressChanged;
                    _BackgroundWorkerCompare.RunWorkerCompleted += BackgroundWorkerCompare_RunWorkerCompleted;
                }
            }
        }

        public event CompareObjectFoundEventHandler CompareObjectFound;
        public event ProgressCompareFinishedEventHandler ProgressCompareFinished;
        private bool ContinueRun;
        int TotalFilesBoth;

        private void BtnScan_Click(object sender, EventArgs e)
        {
            var DirTreeView1Node = DirTreeView1.DirTreeSelectedNode;
            var DirTreeView2Node = DirTreeView2.DirTreeSelectedNode;
            DirTreeView1.HistoryAddCurrentFolder();
            DirTreeView2.HistoryAddCurrentFolder();
            BtnScan.Enabled = false;
            BtnArchive.Enabled = false;
            BtnCancel.Enabled = true;
            BtnCancel.Focus();
            DeleteListViewCache();
            virtual_items.Clear();
            ListView1.VirtualListSize = 0;
            ModGlobal.MainForm.ShowProgress(0);
            SourceDir = DirTreeView1Node.Path;
            ArchiveDir = DirTreeView2Node.Path;
            DirList1.Clear();
            DirList1.SetBusy();
            DirList1.ScanDir(SourceDir, false, true, false);
            // The cutoff is taken after ScanDir starts but before its Finished callback, so files
            // compare against the moment Scan was clicked. Example: with "1 Year" selected,
            // ArchiveDate is 12, so a click on 15 March sets the limit to 15 March of the previous
            // year.
            DateLimit = DateTime.Now.AddMonths(-(int)ArchiveDate);
            ModGlobal.MainForm.ShowMessage("Scanning files");
        }

        public void DirList1Progress(int Progress)
        {
            if (DirList1.ShowScanProgress)
                ShowScanProgressNbr();
            else
                ShowScanProgressPct();
        }

        private void ShowScanProgressNbr()
        {
            long Progress = DirList1.GetProgressNbr();
            ModGlobal.MainForm.ShowMessage("Scanning files, progress (" + Strings.Format(Progress, "#") + " files)");
        }

        private void ShowScanProgressPct()
        {
            long Progress = DirList1.GetProgressPct();
            long PctDisplay = Progress;
            if (PctDisplay > 100L) PctDisplay = 100L;
            ModGlobal.MainForm.ShowProgress(Conversions.ToInteger(PctDisplay));
            ModGlobal.MainForm.ShowMessage("Scanning files, progress (" + Strings.Format(Progress, "#") + "%)");
        }

        public void DirList1Finished(bool Abborted)
        {
            DirList1.Showlist();
            DirList1FileCount = DirList1.FileCount;
            DirTreeView1.SetFilesFound(DirList1FileCount);
            if (Abborted)
                ModGlobal.MainForm.ShowMessage("Scanning files aborted");
            else
                ProcessData();
        }

        private void ProcessData()
        {
            ModGlobal.MainForm.ShowMessage("Checking files");
            ContinueRun = true;
            Differences = 0L;
            ArchiveFiles.InitClass();
            BackgroundWorkerCompare.WorkerSupportsCancellation = true;
            BackgroundWorkerCompare.WorkerReportsProgress = true;
            BackgroundWorkerCompare.RunWorkerAsync();
        }

        public void CompareProgress(int Progress)
        {
            int PercentageDone = Progress;
            if (PercentageDone > 100) PercentageDone = 100;
            ModGlobal.MainForm.ShowProgress(PercentageDone);
            ModGlobal.MainForm.ShowMessage("Checking files, progress (" + Strings.Format(PercentageDone, "#") + "%)");
        }

        public void CompareFinished(bool Abborted)
        {
            if (!Abborted)
            {
                ModGlobal.MainForm.ShowProgress(100);
                DifferenceSize = ArchiveFiles.GetDeltaBytes;
                ShowDifferences();
                BtnArchive.Enabled = virtual_items.Count > 0;
            }
            else
                ModGlobal.MainForm.ShowMessage("Checking aborted");
            BtnCancel.Enabled = false;
            BtnScan.Enabled = true;
            ListView1.VirtualListSize = virtual_items.Count;
        }

        private void BackgroundWorkerCompare_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int i = 0;
            ContinueRun = true;
            TotalFilesBoth = DirList1.Filelist.Count;
            // Forcing the divisor to 1 keeps AddDiff's percentage calculation from dividing by
            // zero on an empty scan.
            if (TotalFilesBoth == 0) TotalFilesBoth = 1;
            // The non-short-circuit & evaluates both operands every pass; ContinueRun is reset to
            // true just above, so the loop ends only when the list is exhausted.
            while (i < DirList1.Filelist.Count & ContinueRun)
            {
                var ClassFile1 = (ClsFile)DirList1.Filelist[i];
                // Strictly older than DateLimit; a file dated exactly at the cutoff is kept.
                if (ClassFile1.GetFiledate() < DateLimit)
                    AddDiff(i, ref ClassFile1);
                i += 1;             // Bump to next member.
            }
        }

        private void AddDiff(int Index1, ref ClsFile aFile1)
        {
            var DirArchiveFile = new ArchiveFiles(aFile1);
            Differences += 1L;
            int Progress;
            // Progress is scaled by TotalFilesBoth, which is at least 1, so the division cannot be
            // by zero. Example: index 250 of 1000 files gives 25.
            Progress = Index1 * 100 / TotalFilesBoth;
            // ReportProgress marshals ProgressChanged onto the UI thread, so the handler can touch
            // controls.
            BackgroundWorkerCompare.ReportProgress(Progress); // This will cause the Invoke ()
            // The item is added to the shared static list from the worker thread; the ListView
            // size is only updated afterwards in CompareFinished on the UI thread.
            virtual_items.Add(DirArchiveFile);
            DirArchiveFile.ShowDifference();
        }

        static int OldProgressPercentage = 0;

        private void BackgroundWorkerCompare_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (ContinueRun)
            {
                // Only a change in percentage is forwarded, so many files in the same percent
                // produce a single UI update.
                if (e.ProgressPercentage != OldProgressPercentage)
                    if (CompareObjectFound is object)
                        CompareObjectFound(e.ProgressPercentage); // Update the UI to current status
                OldProgressPercentage = e.ProgressPercentage;
            }
        }

        private void BackgroundWorkerCompare_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The handler is attached only for the duration of this call, so CompareFinished runs
            // exactly once per completed run even if the worker is started again.
            ProgressCompareFinished += CompareFinished;
            if (ProgressCompareFinished is object)
                ProgressCompareFinished(!ContinueRun);
            ProgressCompareFinished -= CompareFinished;
        }

        public static void ArchiveFile(ref ArchiveFiles ArchiveFile, int Index, ArchiveMode Mode)
        {
            string filename = ArchiveFile.RetrieveName();
            // A file without extension gets no dot: behind the \\?\ prefix "notes." is not "notes",
            // and such a file could be neither archived nor deleted.
            if (ArchiveFile.RetrieveExtention().Length > 0)
                filename += "." + ArchiveFile.RetrieveExtention();
            string SourceFile = SourceDir;
            // A trailing backslash is added only when missing, so a drive root such as "C:\" is
            // not doubled.
            if (!SourceFile.EndsWith(@"\")) SourceFile += @"\";
            SourceFile += filename;
            string DestFile = string.Empty;
            if (Mode == ArchiveMode.Archive)
            {
                DestFile = ArchiveDir;
                if (!DestFile.EndsWith(@"\")) DestFile += @"\";
                DestFile += filename;
            }

            string tResult = "";
            try
            {
                // Explore and Execute modes fall through both branches, leave tResult empty and
                // are therefore reported as success.
                if (Mode == ArchiveMode.Archive)
                    ModFileOperations.ShellFileMove(SourceFile, DestFile);
                else if (Mode == ArchiveMode.Delete)
                    ModFileOperations.ShellDeletefile(SourceFile);
            }
            catch (Exception ex)
            {
                tResult = ex.Message;
            }

            // ArchiveFile is static and reports back through MyArchive, which the constructor sets
            // to the most recently created instance.
            MyArchive.ShowSyncResult(ref ArchiveFile, ref Index, ref tResult);
        }

        public void ShowSyncResult(ref ArchiveFiles ArchiveFile, ref int Index, ref string Result)
        {
            if (Result == "")
            {
                // On success the row is removed from the list and the counters and byte total
                // shrink to match. Index must still point at this file in virtual_items, so
                // removals during a batch shift the positions of every later entry.
                DirList1FileCount -= 1L;
                virtual_items.RemoveAt(Index);
                Differences -= 1L;
                DifferenceSize -= ArchiveFile.GetSizeDifference();
            }
            else
                ArchiveFile.SyncResult = Result;
        }

        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Execute and Explore act on one file, so they are enabled only for a single
            // selection.
            bool Selected = ListView1.SelectedIndices.Count == 1;
            cmdExcecute.Enabled = Selected;
            CmdExplorer.Enabled = Selected;
        }

        private void BtnArchive_Click(object sender, EventArgs e)
        {
            var SyncFileSelect = new FileUpdateSelection() { SelectedFilesOnly = false };
            DirArchive.Start(SyncFileSelect, ArchiveMode.Archive);
        }

        private void CmdArchive_Click(object sender, EventArgs e)
        {
            // The context commands require BtnArchive to be enabled, which holds only after a
            // completed check produced at least one file.
            if (BtnArchive.Enabled)
            {
                if (TotalSelected > 0L)
                {
                    var SyncFileSelect = new FileUpdateSelection() { SelectedFilesOnly = true };
                    DirArchive.Start(SyncFileSelect, ArchiveMode.Archive);
                }
            }
        }

        private void CmdDelete_Click(object sender, EventArgs e)
        {
            if (BtnArchive.Enabled)
            {
                if (TotalSelected > 0L)
                {
                    var SyncFileSelect = new FileUpdateSelection() { SelectedFilesOnly = true };
                    DirArchive.Start(SyncFileSelect, ArchiveMode.Delete);
                }
            }
        }

        private void CmdExcecute_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedIndices.Count == 1)
            {
                var itemArray = virtual_items.ToArray();
                int Index = ListView1.SelectedIndices[0];
                var oArchiveFiles = itemArray[Index];
                if (oArchiveFiles is object)
                {
                    string FileToExecute = oArchiveFiles.FullfilepathAndName();
                    using (var myProcess = new Process())
                    {
                        try
                        {
                            myProcess.StartInfo.FileName = FileToExecute;
                            myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            ModGlobal.OpenWithDefaultProgram(myProcess.StartInfo);
                            myProcess.Start();
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, "Error starting application");
                        }
                    }
                }
            }
        }

        private void CmdExplorer_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedIndices.Count == 1)
            {
                var itemArray = virtual_items.ToArray();
                int Index = ListView1.SelectedIndices[0];
                var oArchiveFiles = itemArray[Index];
                if (oArchiveFiles is object)
                {
                    using (var myProcess = new Process())
                    {
                        try
                        {
                            string FileToExecute = oArchiveFiles.FullfilepathAndName();
                            myProcess.StartInfo.FileName = "explorer.exe";
                            myProcess.StartInfo.Arguments = " /select,\"" + FileToExecute + "\"";
                            myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            myProcess.Start();
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, "Error starting Explorer");
                        }
                    }
                }
            }
        }

        public void SyncProcessChanged(int Progress)
        {
            ModGlobal.MainForm.ShowProgress(Progress);
            ShowDifferences();
        }

        public void SyncProgressFinished(bool Abborted)
        {
            if (!Abborted)
            {
                ModGlobal.MainForm.ShowProgress(100);
                ModGlobal.MainForm.ShowMessage("Synchronisation finished, " + Strings.Format(DirArchive.GetTotalSyncCount(), "#.###.###") + " file(s) processed");
            }

            if (!DirectoryTool.General.SyncFiles.EraseDirectories.ListEmpty())
                DirectoryTool.General.SyncFiles.EraseDirectories.EraseDirs();
            // VirtualListSize is reset first because successful operations removed entries; the
            // array copied next reflects the shortened list.
            ListView1.VirtualListSize = virtual_items.Count;
            var itemArray = virtual_items.ToArray();
            var selItems = ListView1.SelectedIndices;
            using (var Wait = new ShowCursor(Cursors.WaitCursor))
            {
                foreach (int i in selItems)
                {
                    var oSelected = itemArray[i];
                    oSelected.ListSelected = false;
                }
            }

            DirTreeView1.SetFilesFound(DirList1FileCount);
            // Cached ListViewItems are keyed by index, and removals shifted indices, so the cache
            // must be dropped before the refresh.
            DeleteListViewCache();
            ListView1.Refresh();
            ShowDifferences();
            BtnCancel.Enabled = false;
        }

        public void CancelSync()
        {
            DirArchive.CancelSync();
            DeleteListViewCache();
        }

        private void ListView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine whether the column is the same as the last column clicked.
            if (e.Column == (int)cmpFileListViewComparer.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (cmpFileListViewComparer.SortOrder == SortOrder.Ascending)
                    cmpFileListViewComparer.SortOrder = SortOrder.Descending;
                else
                    cmpFileListViewComparer.SortOrder = SortOrder.Ascending;
            }
            else
            {
                // A new column is sorted ascending.
                cmpFileListViewComparer.SortOrder = SortOrder.Ascending;
            }
            // Set the sort column to the new sort column.
            cmpFileListViewComparer.SortColumn = (Columns)e.Column;
            // Sort the items with the comparer.
            virtual_items.Sort(cmpFileListViewComparer);
            // The list keeps its selected positions, so the files now in them are the selected ones.
            foreach (var item in virtual_items) item.ListSelected = false;
            foreach (int i in ListView1.SelectedIndices) virtual_items[i].ListSelected = true;
            // Sorting reorders virtual_items, so every cached index now names a different file;
            // the cache is cleared before repainting.
            DeleteListViewCache();
            // Refresh the Listview1
            ListView1.Refresh();
        }

        /// <summary>
        /// Sorts ArchiveFiles rather than ListViewItems because the list is virtual and reads rows
        /// from virtual_items by index.
        /// </summary>
        public class ListViewComparer : IComparer<ArchiveFiles>
        {
            private readonly System.Collections.CaseInsensitiveComparer cicComparer = new System.Collections.CaseInsensitiveComparer();

            public ListViewComparer()
            {
                SortColumn = Columns.Filename;
                SortOrder = SortOrder.None;
            }

            public SortOrder SortOrder { get; set; }

            public Columns SortColumn { get; set; }

            public int SizeComparer(long x, long y)
            {
                if (x < y) return -1;
                else if (x > y) return 1;
                else return 0;
            }

            public int DateComparer(DateTime x, DateTime y)
            {
                if (x < y) return -1;
                else if (x > y) return 1;
                else return 0;
            }

            public int Compare(ArchiveFiles ItemX, ArchiveFiles ItemY)
            {
                int Ret = 0;
                switch (SortColumn)
                {
                    case Columns.Filename:
                        {
                            Ret = cicComparer.Compare(ItemX.RetrieveName(), ItemY.RetrieveName());
                            break;
                        }

                    case Columns.Extention:
                        {
                            Ret = cicComparer.Compare(ItemX.RetrieveExtention(), ItemY.RetrieveExtention());
                            break;
                        }

                    case Columns.DateFile1:
                        {
                            Ret = DateComparer(ItemX.RetrieveFileDate1(), ItemY.RetrieveFileDate1());
                            break;
                        }

                    case Columns.SizeFile1:
                        {
                            Ret = SizeComparer(ItemX.RetrieveFileSize1(), ItemY.RetrieveFileSize1());
                            break;
                        }

                    // The Status column has no sort key; all items compare equal on it.
                    case Columns.Message:
                        {
                            Ret = 0;
                            break;
                        }

                    case Columns.CopyResult:
                        {
                            Ret = cicComparer.Compare(ItemX.SyncResult, ItemY.SyncResult);
                            break;
                        }
                }

                // SortOrder None makes every pair equal, which is the state before any header
                // click.
                if (SortOrder == SortOrder.Ascending)
                    return Ret;
                else if (SortOrder == SortOrder.Descending)
                    return Ret * -1;
                else
                    return 0;
            }
        }

        private void DeleteListViewCache()
        {
            ListViewCache.Clear();
            ListViewCacheRange.Clear();
        }

        private void AddCache(int Index)
        {
            ListViewCache.Add(virtual_items[Index].GetListItem());
            ListViewCacheRange.Add(Index);
        }

        private void ListView1_CacheVirtualItems(object sender, CacheVirtualItemsEventArgs e)
        {
            // We've gotten a request to refresh the cache.
            // First check if it's really neccesary.

            // If we find an item within the new cache that is
            // not within the old cache then we will need to
            // update the cache.
            for (int i = e.StartIndex; i <= e.EndIndex; i++)
            {
                // Only indices not already cached are added, so the cache grows and is never
                // trimmed until DeleteListViewCache.
                if (!ListViewCacheRange.Contains(i)) AddCache(i);
            }
        }

        private void ListView1_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // the requested item is not within the cache, expand cache to include it
            if (!ListViewCacheRange.Contains(e.ItemIndex)) AddCache(e.ItemIndex);
            // Retrieve the cached item
            ListViewItem item;
            // The cache is a pair of parallel lists; the position of the index in
            // ListViewCacheRange is the position of its item in ListViewCache.
            int Index = ListViewCacheRange.IndexOf(e.ItemIndex);
            item = ListViewCache[Index];
            e.Item = item;
        }

        public delegate void ProgressCompareFinishedEventHandler(bool Abborted);

        public delegate void CompareObjectFoundEventHandler(int Progress);

        private void ListView1_VirtualItemsSelectionRangeChanged(object sender, ListViewVirtualItemsSelectionRangeChangedEventArgs e)
        {
            var itemArray = virtual_items.ToArray();
            int EndIndex = e.EndIndex;
            // The range end is widened by one unless it is already the last item.
            if (EndIndex < virtual_items.Count - 1) EndIndex += 1;
            // Each item takes the list's own state: Mono raises the deselection of the whole
            // range after the selection of the clicked item, which unmarked it and left
            // TotalSelected at 0, so the row menu's Archive and Delete did nothing.
            for (int i = e.StartIndex; i <= EndIndex; i++)
            {
                var oObject = itemArray[i];
                oObject.ListSelected = ListView1.SelectedIndices.Contains(i);
            }
            TotalSelected = ListView1.SelectedIndices.Count;
        }

        private void ListView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            var itemArray = virtual_items.ToArray();
            var oArchiveFiles = itemArray[e.ItemIndex];
            oArchiveFiles.ListSelected = e.IsSelected;
            if (e.IsSelected) { TotalSelected += 1L; }
            else if (TotalSelected > 0L) { TotalSelected -= 1L; }
        }

        private void ListView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = false;
            var centerHeading = new StringFormat();
            if (e.Header.TextAlign == HorizontalAlignment.Center)
                centerHeading.Alignment = StringAlignment.Center;
            else if (e.Header.TextAlign == HorizontalAlignment.Right)
                centerHeading.Alignment = StringAlignment.Far;
            var myBrush = new SolidBrush(Color.FromArgb(224, 224, 224));
            var iBounds = e.Bounds;
            // Height is reduced by one so the bottom border stays inside the header bounds.
            iBounds.Height -= 1;
            e.Graphics.FillRectangle(myBrush, e.Bounds);
            e.Graphics.DrawRectangle(Pens.DarkGray, iBounds);
            var mFont = new Font("Arial", 11, FontStyle.Regular);
            var iBounds1 = e.Bounds;
            iBounds1.X += 1;
            iBounds1.Y += 1;
            iBounds1.Width -= 2;
            iBounds1.Height -= 2;
            e.Graphics.DrawString(e.Header.Text, mFont, Brushes.Black, iBounds1, centerHeading);
            var strSize = e.Graphics.MeasureString(e.Header.Text, mFont, new PointF(0, 0), centerHeading);
            // For right-aligned headers the text width is replaced by 1 so the sort arrow is drawn
            // near the left edge.
            if (centerHeading.Alignment == StringAlignment.Far) strSize.Width = 1.0f;
            if (e.ColumnIndex == (int)cmpFileListViewComparer.SortColumn)
            {
                PointF[] myPointTri;
                if (cmpFileListViewComparer.SortOrder == SortOrder.Ascending)
                    myPointTri = new[] {
                            new PointF(e.Bounds.X + strSize.Width + 10f, 7.0f),
                            new PointF(e.Bounds.X + strSize.Width + 15f, 12.0f),
                            new PointF(e.Bounds.X + strSize.Width + 5f, 12.0f),
                            new PointF(e.Bounds.X + strSize.Width + 10f, 7.0f)
                        };
                else if (cmpFileListViewComparer.SortOrder == SortOrder.Descending)
                    myPointTri = new[] {
                            new PointF(e.Bounds.X + strSize.Width + 10f, 12.0f),
                            new PointF(e.Bounds.X + strSize.Width + 15f, 7.0f),
                            new PointF(e.Bounds.X + strSize.Width + 5f, 7.0f),
                            new PointF(e.Bounds.X + strSize.Width + 10f, 12.0f)
                        };
                else
                    myPointTri = new[] {
                            new PointF(0f,0f),
                            new PointF(0f,0f)
                        };
                e.Graphics.FillPolygon(Brushes.DarkGray, myPointTri);
                e.Graphics.DrawLines(Pens.DimGray, myPointTri);
            }
        }

        private void ListView1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;
        }

        private void ListView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            // Set once: Mono repaints the item on every set, so setting it at each paint kept the
            // list repainting without end, and the row menu was never painted.
            if (e.ColumnIndex == (int)Columns.Message && e.SubItem.ForeColor != Color.DarkGreen)
                e.SubItem.ForeColor = Color.DarkGreen;
        }
    }
}
