using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.ClearDisk
{
    [DesignerGenerated()]
    public partial class DiskClear : UserControl, IBasicTab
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
        internal TableLayoutPanel TableLayoutPanel1;
        internal TableLayoutPanel TableLayoutPanel2;
        internal Button BtnClear;
        internal Button BtnInfo;
        internal Button BtnCancel;
        internal DirTreeView DirTreeView1;
        internal System.ComponentModel.BackgroundWorker BackgroundWorkerClear;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DiskClear));
            PanelLogo = new Panel();
            TableLayoutPanel1 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            BtnClear = new Button();
            BtnInfo = new Button();
            BtnCancel = new Button();
            DirTreeView1 = new DirTreeView();
            BackgroundWorkerClear = new System.ComponentModel.BackgroundWorker();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // PanelLogo
            // 
            PanelLogo.BackColor = Color.Transparent;
            PanelLogo.BackgroundImage = (Image)resources.GetObject("PanelLogo.BackgroundImage");
            PanelLogo.BackgroundImageLayout = ImageLayout.None;
            PanelLogo.Dock = DockStyle.Fill;
            PanelLogo.Location = new Point(643, 3);
            PanelLogo.Name = "PanelLogo";
            PanelLogo.Size = new Size(264, 541);
            PanelLogo.TabIndex = 17;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.BackColor = Color.Transparent;
            TableLayoutPanel1.ColumnCount = 3;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 270.0f));
            TableLayoutPanel1.Controls.Add(DirTreeView1, 0, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 1, 0);
            TableLayoutPanel1.Controls.Add(PanelLogo, 2, 0);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new Point(0, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.Size = new Size(910, 547);
            TableLayoutPanel1.TabIndex = 5;
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.BackColor = Color.Transparent;
            TableLayoutPanel2.ColumnCount = 1;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel2.Controls.Add(BtnClear, 0, 0);
            TableLayoutPanel2.Controls.Add(BtnInfo, 0, 1);
            TableLayoutPanel2.Controls.Add(BtnCancel, 0, 2);
            TableLayoutPanel2.Dock = DockStyle.Fill;
            TableLayoutPanel2.Location = new Point(513, 3);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 4;
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel2.Size = new Size(124, 541);
            TableLayoutPanel2.TabIndex = 16;
            // 
            // BtnClear
            // 
            BtnClear.Dock = DockStyle.Fill;
            BtnClear.Enabled = false;
            BtnClear.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BtnClear.Image = (Image)resources.GetObject("BtnClear.Image");
            BtnClear.Location = new Point(3, 3);
            BtnClear.Name = "BtnClear";
            BtnClear.Size = new Size(118, 40);
            BtnClear.TabIndex = 15;
            BtnClear.Text = "Clear";
            BtnClear.TextAlign = ContentAlignment.MiddleRight;
            BtnClear.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnClear.UseVisualStyleBackColor = true;
            BtnClear.Click += BtnClear_Click;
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
            DirTreeView1.Size = new Size(502, 537);
            DirTreeView1.TabIndex = 9;
            DirTreeView1.DirTreeViewSourceValidChanged += DirTreeView1_DirTreeViewSourceValidChanged;
            // 
            // BackgroundWorkerClear
            // 
            BackgroundWorkerClear.WorkerReportsProgress = true;
            BackgroundWorkerClear.WorkerSupportsCancellation = true;
            BackgroundWorkerClear.DoWork += BackgroundWorkerClear_DoWork;
            BackgroundWorkerClear.ProgressChanged += BackgroundWorkerClear_ProgressChanged;
            BackgroundWorkerClear.RunWorkerCompleted += BackgroundWorkerClear_RunWorkerCompleted;
            // 
            // DiskClear
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(234, 234, 234);
            Controls.Add(TableLayoutPanel1);
            Name = "DiskClear";
            Size = new Size(910, 547);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            TableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
