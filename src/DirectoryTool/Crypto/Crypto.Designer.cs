using Microsoft.VisualBasic;


using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Security.Policy;
using System.Windows.Forms;

using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.Crypto
{
    [DesignerGenerated()]
    public partial class Crypto : UserControl, IBasicTab
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                    if (crypt is object)
                        crypt.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;
        internal ContextMenuStrip ContextMenuStrip1;
        internal ToolStripMenuItem cmdExcecute;
        internal ToolStripMenuItem CmdDelete;
        internal ToolStripMenuItem CmdExplorer;
        internal ImageList ImageListStructureType;
        internal System.IO.FileSystemWatcher FileSystemWatcher1;
        internal System.ComponentModel.BackgroundWorker BackgroundWorkerDetectClean;
        internal System.ComponentModel.BackgroundWorker BackgroundWorkerCleaner;
        internal DataGridViewImageColumn DataGridViewImageColumn1;
        internal TableLayoutPanel TableLayoutPanel1;
        internal TableLayoutPanel TableLayoutPanel2;
        internal Button BtnInfo;
        internal PictureBox PictureBox2;
        internal Panel PanelLogo;
        internal TableLayoutPanel TableLayoutPanel3;
        internal PictureBox PictureBox4;
        internal TableLayoutPanel TableLayoutPanel4;
        internal PictureBox PictureBox3;
        internal PictureBox PictureBox5;
        internal TableLayoutPanel TableLayoutPanel5;
        internal TextBox tbDecript;
        internal TextBox tbEncript;
        internal PictureBox PictureBox1;
        internal TableLayoutPanel TableLayoutPanel6;
        internal Label Label1;
        internal TextBox tbKey;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(Crypto));
            var DataGridViewCellStyle1 = new DataGridViewCellStyle();
            ContextMenuStrip1 = new ContextMenuStrip(components);
            CmdDelete = new ToolStripMenuItem();
            cmdExcecute = new ToolStripMenuItem();
            CmdExplorer = new ToolStripMenuItem();
            ImageListStructureType = new ImageList(components);
            FileSystemWatcher1 = new System.IO.FileSystemWatcher();
            BackgroundWorkerDetectClean = new System.ComponentModel.BackgroundWorker();
            BackgroundWorkerCleaner = new System.ComponentModel.BackgroundWorker();
            DataGridViewImageColumn1 = new DataGridViewImageColumn();
            TableLayoutPanel1 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            BtnInfo = new Button();
            PictureBox2 = new PictureBox();
            TableLayoutPanel3 = new TableLayoutPanel();
            tbDecript = new TextBox();
            PictureBox4 = new PictureBox();
            TableLayoutPanel4 = new TableLayoutPanel();
            tbEncript = new TextBox();
            PictureBox5 = new PictureBox();
            TableLayoutPanel5 = new TableLayoutPanel();
            PictureBox1 = new PictureBox();
            Label1 = new Label();
            tbKey = new TextBox();
            TableLayoutPanel6 = new TableLayoutPanel();
            PictureBox3 = new PictureBox();
            PanelLogo = new Panel();
            ContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FileSystemWatcher1).BeginInit();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            TableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox4).BeginInit();
            TableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox5).BeginInit();
            TableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            TableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox3).BeginInit();
            SuspendLayout();
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.ImageScalingSize = new Size(24, 24);
            ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { CmdDelete, cmdExcecute, CmdExplorer });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            ContextMenuStrip1.Size = new Size(144, 94);
            // 
            // CmdDelete
            // 
            CmdDelete.Name = "CmdDelete";
            CmdDelete.Size = new Size(143, 30);
            CmdDelete.Text = "Delete";
            // 
            // cmdExcecute
            // 
            cmdExcecute.Name = "cmdExcecute";
            cmdExcecute.Size = new Size(143, 30);
            cmdExcecute.Text = "Execute";
            // 
            // CmdExplorer
            // 
            CmdExplorer.Name = "CmdExplorer";
            CmdExplorer.Size = new Size(143, 30);
            CmdExplorer.Text = "Explore";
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
            // 
            // BackgroundWorkerCleaner
            // 
            BackgroundWorkerCleaner.WorkerReportsProgress = true;
            BackgroundWorkerCleaner.WorkerSupportsCancellation = true;
            // 
            // DataGridViewImageColumn1
            // 
            DataGridViewImageColumn1.DataPropertyName = "unbound";
            DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewImageColumn1.DefaultCellStyle = DataGridViewCellStyle1;
            DataGridViewImageColumn1.HeaderText = "Delete";
            DataGridViewImageColumn1.Image = (Image)resources.GetObject("DataGridViewImageColumn1.Image");
            DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
            DataGridViewImageColumn1.Resizable = DataGridViewTriState.False;
            DataGridViewImageColumn1.ToolTipText = "Remove selector";
            DataGridViewImageColumn1.Width = 20;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.AutoSize = true;
            TableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel1.BackColor = Color.Transparent;
            TableLayoutPanel1.ColumnCount = 3;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 207.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 1, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel3, 0, 1);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel4, 2, 1);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel5, 0, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel6, 2, 0);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new Point(0, 0);
            TableLayoutPanel1.Margin = new Padding(4, 5, 4, 5);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 2;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 200.0f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.Size = new Size(1365, 842);
            TableLayoutPanel1.TabIndex = 6;
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.BackColor = Color.Transparent;
            TableLayoutPanel2.ColumnCount = 1;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel2.Controls.Add(BtnInfo, 0, 0);
            TableLayoutPanel2.Controls.Add(PictureBox2, 0, 1);
            TableLayoutPanel2.Dock = DockStyle.Fill;
            TableLayoutPanel2.Location = new Point(583, 5);
            TableLayoutPanel2.Margin = new Padding(4, 5, 4, 5);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 2;
            TableLayoutPanel1.SetRowSpan(TableLayoutPanel2, 2);
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 71.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            TableLayoutPanel2.Size = new Size(199, 832);
            TableLayoutPanel2.TabIndex = 16;
            // 
            // BtnInfo
            // 
            BtnInfo.Dock = DockStyle.Fill;
            BtnInfo.Font = new Font("Arial", 11.25f);
            BtnInfo.Image = (Image)resources.GetObject("BtnInfo.Image");
            BtnInfo.Location = new Point(4, 5);
            BtnInfo.Margin = new Padding(4, 5, 4, 5);
            BtnInfo.Name = "BtnInfo";
            BtnInfo.Size = new Size(191, 61);
            BtnInfo.TabIndex = 16;
            BtnInfo.Text = "Info";
            BtnInfo.TextAlign = ContentAlignment.MiddleRight;
            BtnInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnInfo.UseVisualStyleBackColor = true;
            BtnInfo.Click += new EventHandler(BtnInfo_Click);
            // 
            // PictureBox2
            // 
            PictureBox2.BackColor = Color.Transparent;
            PictureBox2.Dock = DockStyle.Fill;
            PictureBox2.Image = (Image)resources.GetObject("PictureBox2.Image");
            PictureBox2.Location = new Point(0, 71);
            PictureBox2.Margin = new Padding(0);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new Size(199, 761);
            PictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox2.TabIndex = 22;
            PictureBox2.TabStop = false;
            // 
            // TableLayoutPanel3
            // 
            TableLayoutPanel3.BackgroundImageLayout = ImageLayout.None;
            TableLayoutPanel3.ColumnCount = 2;
            TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 54.0f));
            TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel3.Controls.Add(tbDecript, 0, 1);
            TableLayoutPanel3.Controls.Add(PictureBox4, 0, 0);
            TableLayoutPanel3.Dock = DockStyle.Fill;
            TableLayoutPanel3.Location = new Point(4, 205);
            TableLayoutPanel3.Margin = new Padding(4, 5, 4, 5);
            TableLayoutPanel3.Name = "TableLayoutPanel3";
            TableLayoutPanel3.RowCount = 2;
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 55.0f));
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel3.Size = new Size(571, 632);
            TableLayoutPanel3.TabIndex = 19;
            // 
            // tbDecript
            // 
            TableLayoutPanel3.SetColumnSpan(tbDecript, 2);
            tbDecript.Dock = DockStyle.Fill;
            tbDecript.Location = new Point(4, 60);
            tbDecript.Margin = new Padding(4, 5, 4, 5);
            tbDecript.Multiline = true;
            tbDecript.Name = "tbDecript";
            tbDecript.Size = new Size(563, 567);
            tbDecript.TabIndex = 2;
            tbDecript.TextChanged += new EventHandler(TbDecript_TextChanged);
            // 
            // PictureBox4
            // 
            PictureBox4.Image = (Image)resources.GetObject("PictureBox4.Image");
            PictureBox4.Location = new Point(4, 5);
            PictureBox4.Margin = new Padding(4, 5, 4, 5);
            PictureBox4.Name = "PictureBox4";
            PictureBox4.Size = new Size(45, 45);
            PictureBox4.TabIndex = 1;
            PictureBox4.TabStop = false;
            // 
            // TableLayoutPanel4
            // 
            TableLayoutPanel4.ColumnCount = 2;
            TableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 54.0f));
            TableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel4.Controls.Add(tbEncript, 0, 1);
            TableLayoutPanel4.Controls.Add(PictureBox5, 1, 0);
            TableLayoutPanel4.Dock = DockStyle.Fill;
            TableLayoutPanel4.Location = new Point(790, 205);
            TableLayoutPanel4.Margin = new Padding(4, 5, 4, 5);
            TableLayoutPanel4.Name = "TableLayoutPanel4";
            TableLayoutPanel4.RowCount = 2;
            TableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 55.0f));
            TableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel4.Size = new Size(571, 632);
            TableLayoutPanel4.TabIndex = 20;
            // 
            // tbEncript
            // 
            TableLayoutPanel4.SetColumnSpan(tbEncript, 2);
            tbEncript.Dock = DockStyle.Fill;
            tbEncript.Location = new Point(4, 60);
            tbEncript.Margin = new Padding(4, 5, 4, 5);
            tbEncript.Multiline = true;
            tbEncript.Name = "tbEncript";
            tbEncript.Size = new Size(563, 567);
            tbEncript.TabIndex = 3;
            tbEncript.TextChanged += new EventHandler(TbEncript_TextChanged);
            // 
            // PictureBox5
            // 
            PictureBox5.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            PictureBox5.Image = (Image)resources.GetObject("PictureBox5.Image");
            PictureBox5.Location = new Point(522, 5);
            PictureBox5.Margin = new Padding(4, 5, 4, 5);
            PictureBox5.Name = "PictureBox5";
            PictureBox5.Size = new Size(45, 45);
            PictureBox5.TabIndex = 2;
            PictureBox5.TabStop = false;
            // 
            // TableLayoutPanel5
            // 
            TableLayoutPanel5.ColumnCount = 3;
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20.4918f));
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 79.50819f));
            TableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 204.0f));
            TableLayoutPanel5.Controls.Add(PictureBox1, 2, 0);
            TableLayoutPanel5.Controls.Add(Label1, 0, 0);
            TableLayoutPanel5.Controls.Add(tbKey, 1, 0);
            TableLayoutPanel5.Dock = DockStyle.Fill;
            TableLayoutPanel5.Location = new Point(4, 5);
            TableLayoutPanel5.Margin = new Padding(4, 5, 4, 5);
            TableLayoutPanel5.Name = "TableLayoutPanel5";
            TableLayoutPanel5.RowCount = 2;
            TableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel5.Size = new Size(571, 190);
            TableLayoutPanel5.TabIndex = 21;
            // 
            // PictureBox1
            // 
            PictureBox1.Dock = DockStyle.Fill;
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new Point(370, 5);
            PictureBox1.Margin = new Padding(4, 5, 4, 5);
            PictureBox1.Name = "PictureBox1";
            TableLayoutPanel5.SetRowSpan(PictureBox1, 2);
            PictureBox1.Size = new Size(197, 180);
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            // 
            // Label1
            // 
            Label1.Anchor = AnchorStyles.Left;
            Label1.AutoSize = true;
            Label1.Location = new Point(4, 37);
            Label1.Margin = new Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(35, 20);
            Label1.TabIndex = 1;
            Label1.Text = "Key";
            // 
            // tbKey
            // 
            tbKey.Anchor = AnchorStyles.Left;
            tbKey.Location = new Point(79, 34);
            tbKey.Margin = new Padding(4, 5, 4, 5);
            tbKey.Name = "tbKey";
            tbKey.Size = new Size(259, 26);
            tbKey.TabIndex = 2;
            tbKey.TextChanged += new EventHandler(TbKey_TextChanged);
            tbKey.Text = "SomeKey";
            // 
            // TableLayoutPanel6
            // 
            TableLayoutPanel6.ColumnCount = 2;
            TableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31.57895f));
            TableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 68.42105f));
            TableLayoutPanel6.Controls.Add(PictureBox3, 0, 0);
            TableLayoutPanel6.Controls.Add(PanelLogo, 1, 0);
            TableLayoutPanel6.Dock = DockStyle.Fill;
            TableLayoutPanel6.Location = new Point(790, 5);
            TableLayoutPanel6.Margin = new Padding(4, 5, 4, 5);
            TableLayoutPanel6.Name = "TableLayoutPanel6";
            TableLayoutPanel6.RowCount = 1;
            TableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel6.Size = new Size(571, 190);
            TableLayoutPanel6.TabIndex = 22;
            // 
            // PictureBox3
            // 
            PictureBox3.Image = (Image)resources.GetObject("PictureBox3.Image");
            PictureBox3.Location = new Point(4, 5);
            PictureBox3.Margin = new Padding(4, 5, 4, 5);
            PictureBox3.Name = "PictureBox3";
            PictureBox3.Size = new Size(170, 180);
            PictureBox3.TabIndex = 0;
            PictureBox3.TabStop = false;
            // 
            // PanelLogo
            // 
            PanelLogo.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            PanelLogo.BackColor = Color.Transparent;
            PanelLogo.BackgroundImage = (Image)resources.GetObject("PanelLogo.BackgroundImage");
            PanelLogo.BackgroundImageLayout = ImageLayout.None;
            PanelLogo.Location = new Point(185, 5);
            PanelLogo.Margin = new Padding(4, 5, 4, 5);
            PanelLogo.Name = "PanelLogo";
            PanelLogo.Size = new Size(382, 155);
            PanelLogo.TabIndex = 18;
            // 
            // Crypto
            // 
            AutoScaleDimensions = new SizeF(9.0f, 20.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(234, 234, 234);
            Controls.Add(TableLayoutPanel1);
            Margin = new Padding(4, 5, 4, 5);
            Name = "Crypto";
            Size = new Size(1365, 842);
            ContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)FileSystemWatcher1).EndInit();
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            TableLayoutPanel3.ResumeLayout(false);
            TableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox4).EndInit();
            TableLayoutPanel4.ResumeLayout(false);
            TableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox5).EndInit();
            TableLayoutPanel5.ResumeLayout(false);
            TableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            TableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
