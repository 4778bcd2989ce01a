using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DirectoryTool.Performance
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    partial class Performance
    {
        private IContainer components;
        internal DataGridViewImageColumn DataGridViewImageColumn1;
        internal BackgroundWorker BackgroundWorkerAnalyse;
        internal TableLayoutPanel TableLayoutPanel3;
        internal Panel PanelLogo;
        internal TableLayoutPanel TableLayoutPanel1;
        internal TableLayoutPanel TableLayoutPanel2;
        internal Button BtnInfo;
        internal Button BtnAnalyse;
        internal Button BtnCancel;
        internal PictureBox PictureBox2;
        internal SplitContainer SplitContainer1;
        internal TableLayoutPanel TableLayoutPanelBarGraphs;
        internal WebBrowser WebBrowser1;
        internal BarGraph BarGraphSystem;
        internal BarGraph BarGraphMemory;
        internal BarGraph BarGraphCPUSubAgg;
        internal BarGraph BarGraphVideoEncode;
        internal BarGraph BarGraphCPU;
        internal BarGraph BarGraphDx10Sub;
        internal BarGraph BarGraphDx9Sub;
        internal BarGraph BarGraphGraphics;
        internal BarGraph BarGraphGaming;
        internal BarGraph BarGraphDisk;
        internal System.Windows.Forms.Timer UpdateTimer;
        internal ListBox ListBoxFiles;
        internal Label lblMachine;

        [System.Diagnostics.DebuggerNonUserCode]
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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(Performance));
            var cellStyle = new DataGridViewCellStyle();
            this.BackgroundWorkerAnalyse = new BackgroundWorker();
            this.TableLayoutPanel3 = new TableLayoutPanel();
            this.PanelLogo = new Panel();
            this.TableLayoutPanelBarGraphs = new TableLayoutPanel();
            this.BarGraphDisk = new BarGraph();
            this.BarGraphGaming = new BarGraph();
            this.BarGraphDx10Sub = new BarGraph();
            this.BarGraphDx9Sub = new BarGraph();
            this.BarGraphGraphics = new BarGraph();
            this.BarGraphSystem = new BarGraph();
            this.BarGraphCPU = new BarGraph();
            this.BarGraphMemory = new BarGraph();
            this.BarGraphCPUSubAgg = new BarGraph();
            this.BarGraphVideoEncode = new BarGraph();
            this.lblMachine = new Label();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.TableLayoutPanel2 = new TableLayoutPanel();
            this.BtnInfo = new Button();
            this.BtnAnalyse = new Button();
            this.BtnCancel = new Button();
            this.PictureBox2 = new PictureBox();
            this.ListBoxFiles = new ListBox();
            this.WebBrowser1 = new WebBrowser();
            this.SplitContainer1 = new SplitContainer();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.DataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.TableLayoutPanel3.SuspendLayout();
            this.TableLayoutPanelBarGraphs.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)this.PictureBox2).BeginInit();
            ((ISupportInitialize)this.SplitContainer1).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.SuspendLayout();
            //
            // BackgroundWorkerAnalyse
            //
            this.BackgroundWorkerAnalyse.WorkerReportsProgress = true;
            this.BackgroundWorkerAnalyse.WorkerSupportsCancellation = true;
            this.BackgroundWorkerAnalyse.DoWork += new DoWorkEventHandler(this.BackgroundWorkerAnalyse_DoWork);
            this.BackgroundWorkerAnalyse.ProgressChanged += new ProgressChangedEventHandler(this.BackgroundWorkerAnalyse_ProgressChanged);
            this.BackgroundWorkerAnalyse.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorkerAnalyse_RunWorkerCompleted);
            //
            // TableLayoutPanel3
            //
            this.TableLayoutPanel3.ColumnCount = 1;
            this.TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel3.Controls.Add(this.PanelLogo, 0, 0);
            this.TableLayoutPanel3.Controls.Add(this.TableLayoutPanelBarGraphs, 0, 1);
            this.TableLayoutPanel3.Dock = DockStyle.Fill;
            this.TableLayoutPanel3.Location = new Point(0, 0);
            this.TableLayoutPanel3.Margin = new Padding(4, 5, 4, 5);
            this.TableLayoutPanel3.Name = "TableLayoutPanel3";
            this.TableLayoutPanel3.RowCount = 2;
            this.TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 157F));
            this.TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel3.Size = new Size(453, 940);
            this.TableLayoutPanel3.TabIndex = 19;
            //
            // PanelLogo
            //
            this.PanelLogo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.PanelLogo.BackColor = Color.Transparent;
            this.PanelLogo.BackgroundImage = (Image)resources.GetObject("PanelLogo.BackgroundImage");
            this.PanelLogo.BackgroundImageLayout = ImageLayout.None;
            this.PanelLogo.Location = new Point(44, 5);
            this.PanelLogo.Margin = new Padding(4, 5, 4, 5);
            this.PanelLogo.Name = "PanelLogo";
            this.PanelLogo.Size = new Size(405, 147);
            this.PanelLogo.TabIndex = 23;
            //
            // TableLayoutPanelBarGraphs
            //
            this.TableLayoutPanelBarGraphs.ColumnCount = 1;
            this.TableLayoutPanelBarGraphs.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphDisk, 0, 10);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphGaming, 0, 9);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphDx10Sub, 0, 8);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphDx9Sub, 0, 7);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphGraphics, 0, 6);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphSystem, 0, 1);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphCPU, 0, 3);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphMemory, 0, 2);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphCPUSubAgg, 0, 4);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.BarGraphVideoEncode, 0, 5);
            this.TableLayoutPanelBarGraphs.Controls.Add(this.lblMachine, 0, 0);
            this.TableLayoutPanelBarGraphs.Dock = DockStyle.Fill;
            this.TableLayoutPanelBarGraphs.Location = new Point(3, 160);
            this.TableLayoutPanelBarGraphs.Name = "TableLayoutPanelBarGraphs";
            this.TableLayoutPanelBarGraphs.RowCount = 12;
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.TableLayoutPanelBarGraphs.RowStyles.Add(new RowStyle());
            this.TableLayoutPanelBarGraphs.Size = new Size(447, 777);
            this.TableLayoutPanelBarGraphs.TabIndex = 24;
            //
            // BarGraphDisk
            //
            this.BarGraphDisk.Dock = DockStyle.Fill;
            this.BarGraphDisk.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphDisk.Location = new Point(6, 703);
            this.BarGraphDisk.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphDisk.Name = "BarGraphDisk";
            this.BarGraphDisk.Size = new Size(435, 62);
            this.BarGraphDisk.TabIndex = 7;
            this.BarGraphDisk.Title = null;
            this.BarGraphDisk.Value = 0F;
            //
            // BarGraphGaming
            //
            this.BarGraphGaming.Dock = DockStyle.Fill;
            this.BarGraphGaming.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphGaming.Location = new Point(6, 629);
            this.BarGraphGaming.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphGaming.Name = "BarGraphGaming";
            this.BarGraphGaming.Size = new Size(435, 62);
            this.BarGraphGaming.TabIndex = 7;
            this.BarGraphGaming.Title = null;
            this.BarGraphGaming.Value = 0F;
            //
            // BarGraphDx10Sub
            //
            this.BarGraphDx10Sub.Dock = DockStyle.Fill;
            this.BarGraphDx10Sub.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphDx10Sub.Location = new Point(6, 555);
            this.BarGraphDx10Sub.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphDx10Sub.Name = "BarGraphDx10Sub";
            this.BarGraphDx10Sub.Size = new Size(435, 62);
            this.BarGraphDx10Sub.TabIndex = 5;
            this.BarGraphDx10Sub.Title = null;
            this.BarGraphDx10Sub.Value = 0F;
            //
            // BarGraphDx9Sub
            //
            this.BarGraphDx9Sub.Dock = DockStyle.Fill;
            this.BarGraphDx9Sub.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphDx9Sub.Location = new Point(6, 481);
            this.BarGraphDx9Sub.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphDx9Sub.Name = "BarGraphDx9Sub";
            this.BarGraphDx9Sub.Size = new Size(435, 62);
            this.BarGraphDx9Sub.TabIndex = 4;
            this.BarGraphDx9Sub.Title = null;
            this.BarGraphDx9Sub.Value = 0F;
            //
            // BarGraphGraphics
            //
            this.BarGraphGraphics.Dock = DockStyle.Fill;
            this.BarGraphGraphics.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphGraphics.Location = new Point(6, 407);
            this.BarGraphGraphics.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphGraphics.Name = "BarGraphGraphics";
            this.BarGraphGraphics.Size = new Size(435, 62);
            this.BarGraphGraphics.TabIndex = 3;
            this.BarGraphGraphics.Title = null;
            this.BarGraphGraphics.Value = 0F;
            //
            // BarGraphSystem
            //
            this.BarGraphSystem.Dock = DockStyle.Fill;
            this.BarGraphSystem.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphSystem.Location = new Point(6, 37);
            this.BarGraphSystem.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphSystem.Name = "BarGraphSystem";
            this.BarGraphSystem.Size = new Size(435, 62);
            this.BarGraphSystem.TabIndex = 0;
            this.BarGraphSystem.Title = null;
            this.BarGraphSystem.Value = 0F;
            //
            // BarGraphCPU
            //
            this.BarGraphCPU.Dock = DockStyle.Fill;
            this.BarGraphCPU.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphCPU.Location = new Point(6, 185);
            this.BarGraphCPU.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphCPU.Name = "BarGraphCPU";
            this.BarGraphCPU.Size = new Size(435, 62);
            this.BarGraphCPU.TabIndex = 0;
            this.BarGraphCPU.Title = null;
            this.BarGraphCPU.Value = 0F;
            //
            // BarGraphMemory
            //
            this.BarGraphMemory.Dock = DockStyle.Fill;
            this.BarGraphMemory.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphMemory.Location = new Point(6, 111);
            this.BarGraphMemory.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphMemory.Name = "BarGraphMemory";
            this.BarGraphMemory.Size = new Size(435, 62);
            this.BarGraphMemory.TabIndex = 1;
            this.BarGraphMemory.Title = null;
            this.BarGraphMemory.Value = 0F;
            //
            // BarGraphCPUSubAgg
            //
            this.BarGraphCPUSubAgg.Dock = DockStyle.Fill;
            this.BarGraphCPUSubAgg.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphCPUSubAgg.Location = new Point(6, 259);
            this.BarGraphCPUSubAgg.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphCPUSubAgg.Name = "BarGraphCPUSubAgg";
            this.BarGraphCPUSubAgg.Size = new Size(435, 62);
            this.BarGraphCPUSubAgg.TabIndex = 2;
            this.BarGraphCPUSubAgg.Title = null;
            this.BarGraphCPUSubAgg.Value = 0F;
            //
            // BarGraphVideoEncode
            //
            this.BarGraphVideoEncode.Dock = DockStyle.Fill;
            this.BarGraphVideoEncode.Font = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BarGraphVideoEncode.Location = new Point(6, 333);
            this.BarGraphVideoEncode.Margin = new Padding(6, 6, 6, 6);
            this.BarGraphVideoEncode.Name = "BarGraphVideoEncode";
            this.BarGraphVideoEncode.Size = new Size(435, 62);
            this.BarGraphVideoEncode.TabIndex = 1;
            this.BarGraphVideoEncode.Title = null;
            this.BarGraphVideoEncode.Value = 0F;
            //
            // lblMachine
            //
            this.lblMachine.AutoSize = true;
            this.lblMachine.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMachine.Location = new Point(4, 0);
            this.lblMachine.Margin = new Padding(4, 0, 4, 0);
            this.lblMachine.Name = "lblMachine";
            this.lblMachine.Size = new Size(98, 26);
            this.lblMachine.TabIndex = 8;
            this.lblMachine.Text = "Machine";
            //
            // TableLayoutPanel1
            //
            this.TableLayoutPanel1.AutoSize = true;
            this.TableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.TableLayoutPanel1.BackColor = Color.Transparent;
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 195F));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel2, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.WebBrowser1, 0, 0);
            this.TableLayoutPanel1.Dock = DockStyle.Fill;
            this.TableLayoutPanel1.Location = new Point(0, 0);
            this.TableLayoutPanel1.Margin = new Padding(4, 5, 4, 5);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel1.Size = new Size(865, 940);
            this.TableLayoutPanel1.TabIndex = 5;
            //
            // TableLayoutPanel2
            //
            this.TableLayoutPanel2.BackColor = Color.Transparent;
            this.TableLayoutPanel2.ColumnCount = 1;
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel2.Controls.Add(this.BtnInfo, 0, 1);
            this.TableLayoutPanel2.Controls.Add(this.BtnAnalyse, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.BtnCancel, 0, 2);
            this.TableLayoutPanel2.Controls.Add(this.PictureBox2, 0, 4);
            this.TableLayoutPanel2.Controls.Add(this.ListBoxFiles, 0, 5);
            this.TableLayoutPanel2.Dock = DockStyle.Fill;
            this.TableLayoutPanel2.Location = new Point(674, 5);
            this.TableLayoutPanel2.Margin = new Padding(4, 5, 4, 5);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 6;
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 71F));
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 71F));
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 71F));
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 12F));
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel2.Size = new Size(187, 930);
            this.TableLayoutPanel2.TabIndex = 16;
            //
            // BtnInfo
            //
            this.BtnInfo.Dock = DockStyle.Fill;
            this.BtnInfo.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BtnInfo.Image = (Image)resources.GetObject("BtnInfo.Image");
            this.BtnInfo.Location = new Point(4, 76);
            this.BtnInfo.Margin = new Padding(4, 5, 4, 5);
            this.BtnInfo.Name = "BtnInfo";
            this.BtnInfo.Size = new Size(179, 61);
            this.BtnInfo.TabIndex = 16;
            this.BtnInfo.Text = "Info";
            this.BtnInfo.TextAlign = ContentAlignment.MiddleRight;
            this.BtnInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnInfo.UseVisualStyleBackColor = true;
            this.BtnInfo.Click += new EventHandler(this.BtnInfo_Click);
            //
            // BtnAnalyse
            //
            this.BtnAnalyse.Dock = DockStyle.Fill;
            this.BtnAnalyse.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BtnAnalyse.Image = (Image)resources.GetObject("BtnAnalyse.Image");
            this.BtnAnalyse.Location = new Point(4, 5);
            this.BtnAnalyse.Margin = new Padding(4, 5, 4, 5);
            this.BtnAnalyse.Name = "BtnAnalyse";
            this.BtnAnalyse.Padding = new Padding(4, 5, 4, 5);
            this.BtnAnalyse.Size = new Size(179, 61);
            this.BtnAnalyse.TabIndex = 15;
            this.BtnAnalyse.Text = "Analyse";
            this.BtnAnalyse.TextAlign = ContentAlignment.MiddleRight;
            this.BtnAnalyse.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnAnalyse.UseVisualStyleBackColor = true;
            this.BtnAnalyse.Click += new EventHandler(this.BtnAnalyse_Click);
            //
            // BtnCancel
            //
            this.BtnCancel.Dock = DockStyle.Fill;
            this.BtnCancel.Enabled = false;
            this.BtnCancel.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BtnCancel.Image = (Image)resources.GetObject("BtnCancel.Image");
            this.BtnCancel.Location = new Point(4, 147);
            this.BtnCancel.Margin = new Padding(4, 5, 4, 5);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new Size(179, 61);
            this.BtnCancel.TabIndex = 18;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.BtnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new EventHandler(this.BtnCancel_Click);
            //
            // PictureBox2
            //
            this.PictureBox2.BackColor = Color.Transparent;
            this.PictureBox2.Dock = DockStyle.Top;
            this.PictureBox2.Image = (Image)resources.GetObject("PictureBox2.Image");
            this.PictureBox2.Location = new Point(0, 225);
            this.PictureBox2.Margin = new Padding(0);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new Size(187, 180);
            this.PictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox2.TabIndex = 22;
            this.PictureBox2.TabStop = false;
            //
            // ListBoxFiles
            //
            this.ListBoxFiles.Dock = DockStyle.Fill;
            this.ListBoxFiles.FormattingEnabled = true;
            this.ListBoxFiles.ItemHeight = 20;
            this.ListBoxFiles.Location = new Point(4, 410);
            this.ListBoxFiles.Margin = new Padding(4, 5, 4, 5);
            this.ListBoxFiles.Name = "ListBoxFiles";
            this.ListBoxFiles.Size = new Size(179, 515);
            this.ListBoxFiles.TabIndex = 23;
            this.ListBoxFiles.SelectedIndexChanged += new EventHandler(this.ListBoxFiles_SelectedIndexChanged);
            this.ListBoxFiles.SelectedValueChanged += new EventHandler(this.ListBoxFiles_SelectedValueChanged);
            //
            // WebBrowser1
            //
            this.WebBrowser1.Dock = DockStyle.Fill;
            this.WebBrowser1.Location = new Point(3, 3);
            this.WebBrowser1.MinimumSize = new Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.Size = new Size(664, 934);
            this.WebBrowser1.TabIndex = 17;
            //
            // SplitContainer1
            //
            this.SplitContainer1.Dock = DockStyle.Fill;
            this.SplitContainer1.Location = new Point(0, 0);
            this.SplitContainer1.Margin = new Padding(4, 5, 4, 5);
            this.SplitContainer1.Name = "SplitContainer1";
            this.SplitContainer1.Panel1.Controls.Add(this.TableLayoutPanel1);
            this.SplitContainer1.Panel1MinSize = 300;
            this.SplitContainer1.Panel2.Controls.Add(this.TableLayoutPanel3);
            this.SplitContainer1.Panel2MinSize = 280;
            this.SplitContainer1.Size = new Size(1324, 940);
            this.SplitContainer1.SplitterDistance = 865;
            this.SplitContainer1.SplitterWidth = 6;
            this.SplitContainer1.TabIndex = 0;
            //
            // UpdateTimer
            //
            this.UpdateTimer.Interval = 1500;
            this.UpdateTimer.Tick += new EventHandler(this.UpdateTimer_Tick);
            //
            // DataGridViewImageColumn1
            //
            this.DataGridViewImageColumn1.DataPropertyName = "unbound";
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewImageColumn1.DefaultCellStyle = cellStyle;
            this.DataGridViewImageColumn1.HeaderText = "Delete";
            this.DataGridViewImageColumn1.Image = (Image)resources.GetObject("DataGridViewImageColumn1.Image");
            this.DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
            this.DataGridViewImageColumn1.Resizable = DataGridViewTriState.False;
            this.DataGridViewImageColumn1.ToolTipText = "Remove selector";
            this.DataGridViewImageColumn1.Width = 20;
            //
            // Performance
            //
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.SplitContainer1);
            this.Margin = new Padding(0);
            this.Name = "Performance";
            this.Size = new Size(1324, 940);
            this.TableLayoutPanel3.ResumeLayout(false);
            this.TableLayoutPanelBarGraphs.ResumeLayout(false);
            this.TableLayoutPanelBarGraphs.PerformLayout();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.PictureBox2).EndInit();
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel1.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.SplitContainer1).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
