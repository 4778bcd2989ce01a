using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace DirectoryTool
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DirTreeView : UserControl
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
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DirTreeView));
            TableLayoutPanelDirTreeView = new TableLayoutPanel();
            PictureBox1 = new PictureBox();
            DirTreeCtrlBase = new DirTreeCtrl();
            lblPath = new LabelEnhanced();
            Label1 = new Label();
            BtnKey = new Button();
            DiskUtillisation1 = new DiskUtillisation(components);
            Label3 = new Label();
            LabelDrive1 = new Label();
            DriveChangeWatcherEx1 = new DriveChangeWatcherEx(components);
            TableLayoutPanelDirTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            // 
            // TableLayoutPanelDirTreeView
            // 
            TableLayoutPanelDirTreeView.BackColor = Color.FromArgb(234, 234, 234);
            TableLayoutPanelDirTreeView.ColumnCount = 6;
            TableLayoutPanelDirTreeView.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40.0f));
            TableLayoutPanelDirTreeView.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40.0f));
            TableLayoutPanelDirTreeView.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanelDirTreeView.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120.0f));
            TableLayoutPanelDirTreeView.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120.0f));
            TableLayoutPanelDirTreeView.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40.0f));
            TableLayoutPanelDirTreeView.Controls.Add(PictureBox1, 1, 0);
            TableLayoutPanelDirTreeView.Controls.Add(DirTreeCtrlBase, 0, 2);
            TableLayoutPanelDirTreeView.Controls.Add(lblPath, 2, 1);
            TableLayoutPanelDirTreeView.Controls.Add(Label1, 2, 0);
            TableLayoutPanelDirTreeView.Controls.Add(BtnKey, 5, 0);
            TableLayoutPanelDirTreeView.Controls.Add(DiskUtillisation1, 3, 0);
            TableLayoutPanelDirTreeView.Controls.Add(Label3, 4, 1);
            TableLayoutPanelDirTreeView.Controls.Add(LabelDrive1, 0, 0);
            TableLayoutPanelDirTreeView.Dock = DockStyle.Fill;
            TableLayoutPanelDirTreeView.Location = new Point(0, 0);
            TableLayoutPanelDirTreeView.Margin = new Padding(0);
            TableLayoutPanelDirTreeView.Name = "TableLayoutPanelDirTreeView";
            TableLayoutPanelDirTreeView.RowCount = 3;
            TableLayoutPanelDirTreeView.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanelDirTreeView.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // Percent, not Absolute 20: Mono's table layout gives the free height to the last row that
            // is not Absolute (the path row), which left the tree 20 pixels high.
            TableLayoutPanelDirTreeView.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanelDirTreeView.Size = new Size(618, 398);
            TableLayoutPanelDirTreeView.TabIndex = 6;
            // 
            // PictureBox1
            // 
            PictureBox1.BackColor = Color.Transparent;
            PictureBox1.Dock = DockStyle.Fill;
            PictureBox1.Location = new Point(40, 0);
            PictureBox1.Margin = new Padding(0);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Padding = new Padding(0, 6, 0, 0);
            TableLayoutPanelDirTreeView.SetRowSpan(PictureBox1, 2);
            PictureBox1.Size = new Size(40, 62);
            PictureBox1.TabIndex = 9;
            PictureBox1.TabStop = false;
            // 
            // DirTreeCtrlBase
            // 
            DirTreeCtrlBase.AllowDrop = true;
            DirTreeCtrlBase.AutoSize = true;
            DirTreeCtrlBase.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            DirTreeCtrlBase.BackColor = Color.FromArgb(234, 234, 234);
            TableLayoutPanelDirTreeView.SetColumnSpan(DirTreeCtrlBase, 6);
            DirTreeCtrlBase.Cursor = Cursors.Default;
            DirTreeCtrlBase.Dock = DockStyle.Fill;
            DirTreeCtrlBase.Encripted = false;
            DirTreeCtrlBase.Location = new Point(5, 68);
            DirTreeCtrlBase.Margin = new Padding(5, 6, 5, 6);
            DirTreeCtrlBase.MinimumSize = new Size(37, 33);
            DirTreeCtrlBase.Name = "DirTreeCtrlBase";
            DirTreeCtrlBase.ShowHiddenFolders = false;
            DirTreeCtrlBase.ShowRootLines = false;
            DirTreeCtrlBase.Size = new Size(608, 324);
            DirTreeCtrlBase.TabIndex = 8;
            DirTreeCtrlBase.ExpTreeNodeSelected += DirTreeCtrl1_ExpTreeNodeSelected;
            // 
            // lblPath
            // 
            lblPath.AutoSize = true;
            lblPath.BackColor = Color.Transparent;
            TableLayoutPanelDirTreeView.SetColumnSpan(lblPath, 2);
            lblPath.Dock = DockStyle.Fill;
            lblPath.EditMode = false;
            lblPath.Location = new Point(85, 25);
            lblPath.Margin = new Padding(5, 0, 5, 0);
            lblPath.Name = "lblPath";
            lblPath.Size = new Size(368, 37);
            lblPath.TabIndex = 4;
            lblPath.ValueChanged += LblPath_ValueChanged;
            lblPath.EditModeChanged += LblPath_EditModeChanged;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = Color.Transparent;
            Label1.Dock = DockStyle.Fill;
            Label1.Location = new Point(85, 0);
            Label1.Margin = new Padding(5, 0, 5, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(248, 25);
            Label1.TabIndex = 0;
            Label1.Text = "Label1";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnKey
            // 
            BtnKey.Dock = DockStyle.Fill;
            BtnKey.Image = (System.Drawing.Image)resources.GetObject("BtnKey.Image");
            BtnKey.Location = new Point(578, 0);
            BtnKey.Margin = new Padding(0);
            BtnKey.Name = "BtnKey";
            TableLayoutPanelDirTreeView.SetRowSpan(BtnKey, 2);
            BtnKey.Size = new Size(40, 62);
            BtnKey.TabIndex = 10;
            BtnKey.UseVisualStyleBackColor = true;
            BtnKey.Visible = false;
            BtnKey.Click += BtnKey_Click;
            // 
            // DiskUtillisation1
            // 
            TableLayoutPanelDirTreeView.SetColumnSpan(DiskUtillisation1, 2);
            DiskUtillisation1.Dock = DockStyle.Fill;
            DiskUtillisation1.DriveName = @"C:\";
            DiskUtillisation1.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DiskUtillisation1.Location = new Point(340, 0);
            DiskUtillisation1.Margin = new Padding(2, 0, 2, 0);
            DiskUtillisation1.Name = "DiskUtillisation1";
            DiskUtillisation1.Size = new Size(236, 25);
            DiskUtillisation1.TabIndex = 5;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Dock = DockStyle.Fill;
            Label3.Location = new Point(461, 25);
            Label3.Name = "Label3";
            Label3.Size = new Size(114, 37);
            Label3.TabIndex = 11;
            Label3.Text = "0 files";
            Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelDrive1
            // 
            LabelDrive1.AutoSize = true;
            LabelDrive1.BackColor = Color.Transparent;
            LabelDrive1.Dock = DockStyle.Fill;
            LabelDrive1.Font = new Font("Arial Black", 20.0f, FontStyle.Bold);
            LabelDrive1.ForeColor = Color.DarkGray;
            LabelDrive1.Location = new Point(5, 0);
            LabelDrive1.Margin = new Padding(5, 0, 5, 0);
            LabelDrive1.Name = "LabelDrive1";
            TableLayoutPanelDirTreeView.SetRowSpan(LabelDrive1, 2);
            LabelDrive1.Size = new Size(30, 62);
            LabelDrive1.TabIndex = 2;
            LabelDrive1.Text = "1";
            LabelDrive1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DriveChangeWatcherEx1
            // 
            DriveChangeWatcherEx1.DriveArrived += DriveChangeWatcherEx1_DriveArrived;
            DriveChangeWatcherEx1.DriveRemoved += DriveChangeWatcherEx1_DriveRemoved;
            // 
            // DirTreeView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 16.0f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(TableLayoutPanelDirTreeView);
            Font = new Font("Arial", 10.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Margin = new Padding(5, 6, 5, 6);
            MinimumSize = new Size(183, 177);
            Name = "DirTreeView";
            Size = new Size(618, 398);
            TableLayoutPanelDirTreeView.ResumeLayout(false);
            TableLayoutPanelDirTreeView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
            TableLayoutPanelDirTreeView.Parent = this;
        }

        internal TableLayoutPanel TableLayoutPanelDirTreeView;
        internal Label Label1;
        internal Label LabelDrive1;
        internal DriveChangeWatcherEx DriveChangeWatcherEx1;
        internal DirTreeCtrl DirTreeCtrlBase;
        internal LabelEnhanced lblPath;
        internal DiskUtillisation DiskUtillisation1;
        internal PictureBox PictureBox1;
        internal Button BtnKey;
        internal Label Label3;
    }
}
