using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.Explorer
{
    [DesignerGenerated()]
    public partial class TabExplorer
    {

        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        // Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SplitContainerHorizontal = new System.Windows.Forms.SplitContainer();
            SplitContainerVertLeft = new System.Windows.Forms.SplitContainer();
            DirTreeView1 = new DirTreeView();
            FileListControl1 = new FileListControl();
            SplitContainerVertRight = new System.Windows.Forms.SplitContainer();
            DirTreeView2 = new DirTreeView();
            FileListControl2 = new FileListControl();
            ((System.ComponentModel.ISupportInitialize)SplitContainerHorizontal).BeginInit();
            SplitContainerHorizontal.Panel1.SuspendLayout();
            SplitContainerHorizontal.Panel2.SuspendLayout();
            SplitContainerHorizontal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerVertLeft).BeginInit();
            SplitContainerVertLeft.Panel1.SuspendLayout();
            SplitContainerVertLeft.Panel2.SuspendLayout();
            SplitContainerVertLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerVertRight).BeginInit();
            SplitContainerVertRight.Panel1.SuspendLayout();
            SplitContainerVertRight.Panel2.SuspendLayout();
            SplitContainerVertRight.SuspendLayout();
            SuspendLayout();
            // 
            // SplitContainerHorizontal
            // 
            SplitContainerHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainerHorizontal.Location = new System.Drawing.Point(0, 0);
            SplitContainerHorizontal.Name = "SplitContainerHorizontal";
            // 
            // SplitContainerHorizontal.Panel1
            // 
            SplitContainerHorizontal.Panel1.Controls.Add(SplitContainerVertLeft);
            // 
            // SplitContainerHorizontal.Panel2
            // 
            SplitContainerHorizontal.Panel2.Controls.Add(SplitContainerVertRight);
            SplitContainerHorizontal.Size = new System.Drawing.Size(998, 550);
            SplitContainerHorizontal.SplitterDistance = 540;
            SplitContainerHorizontal.TabIndex = 0;
            // 
            // SplitContainerVertLeft
            // 
            SplitContainerVertLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainerVertLeft.Location = new System.Drawing.Point(0, 0);
            SplitContainerVertLeft.Name = "SplitContainerVertLeft";
            SplitContainerVertLeft.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainerVertLeft.Panel1
            // 
            SplitContainerVertLeft.Panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            SplitContainerVertLeft.Panel1.Controls.Add(DirTreeView1);
            // 
            // SplitContainerVertLeft.Panel2
            // 
            SplitContainerVertLeft.Panel2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            SplitContainerVertLeft.Panel2.Controls.Add(FileListControl1);
            SplitContainerVertLeft.Size = new System.Drawing.Size(540, 550);
            SplitContainerVertLeft.SplitterDistance = 223;
            SplitContainerVertLeft.TabIndex = 0;
            SplitContainerVertLeft.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(SplitContainerVertLeft_SplitterMoved);
            // 
            // DirTreeView1
            // 
            DirTreeView1.AutoSize = true;
            DirTreeView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DirTreeView1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            DirTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            DirTreeView1.EncriptedKey = "DirToolNet";
            DirTreeView1.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DirTreeView1.LabelDriveColor = System.Drawing.Color.DarkGray;
            DirTreeView1.LabelDriveNr = "1";
            DirTreeView1.Location = new System.Drawing.Point(0, 0);
            DirTreeView1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            DirTreeView1.MinimumSize = new System.Drawing.Size(100, 100);
            DirTreeView1.Name = "DirTreeView1";
            DirTreeView1.SelectedFolder = null;
            DirTreeView1.Size = new System.Drawing.Size(540, 223);
            DirTreeView1.TabIndex = 0;
            DirTreeView1.DirTreeViewNodeSelected += DirTreeView1_DirTreeViewNodeSelected;
            // 
            // FileListControl1
            // 
            FileListControl1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            FileListControl1.Directory = null;
            FileListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            FileListControl1.Location = new System.Drawing.Point(0, 0);
            FileListControl1.Name = "FileListControl1";
            FileListControl1.Size = new System.Drawing.Size(540, 323);
            FileListControl1.TabIndex = 0;
            // 
            // SplitContainerVertRight
            // 
            SplitContainerVertRight.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainerVertRight.Location = new System.Drawing.Point(0, 0);
            SplitContainerVertRight.Name = "SplitContainerVertRight";
            SplitContainerVertRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainerVertRight.Panel1
            // 
            SplitContainerVertRight.Panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            SplitContainerVertRight.Panel1.Controls.Add(DirTreeView2);
            // 
            // SplitContainerVertRight.Panel2
            // 
            SplitContainerVertRight.Panel2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            SplitContainerVertRight.Panel2.Controls.Add(FileListControl2);
            SplitContainerVertRight.Size = new System.Drawing.Size(454, 550);
            SplitContainerVertRight.SplitterDistance = 239;
            SplitContainerVertRight.TabIndex = 0;
            SplitContainerVertRight.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(SplitContainerVertRight_SplitterMoved);
            // 
            // DirTreeView2
            // 
            DirTreeView2.AutoSize = true;
            DirTreeView2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DirTreeView2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            DirTreeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            DirTreeView2.EncriptedKey = "DirToolNet";
            DirTreeView2.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DirTreeView2.LabelDriveColor = System.Drawing.Color.DarkGray;
            DirTreeView2.LabelDriveNr = "2";
            DirTreeView2.Location = new System.Drawing.Point(0, 0);
            DirTreeView2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            DirTreeView2.MinimumSize = new System.Drawing.Size(100, 100);
            DirTreeView2.Name = "DirTreeView2";
            DirTreeView2.SelectedFolder = null;
            DirTreeView2.Size = new System.Drawing.Size(454, 239);
            DirTreeView2.TabIndex = 0;
            DirTreeView2.DirTreeViewNodeSelected += DirTreeView2_DirTreeViewNodeSelected;
            // 
            // FileListControl2
            // 
            FileListControl2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            FileListControl2.Directory = null;
            FileListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            FileListControl2.Location = new System.Drawing.Point(0, 0);
            FileListControl2.Name = "FileListControl2";
            FileListControl2.Size = new System.Drawing.Size(454, 307);
            FileListControl2.TabIndex = 0;
            // 
            // TabExplorer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(SplitContainerHorizontal);
            Name = "TabExplorer";
            Size = new System.Drawing.Size(998, 550);
            Load += new System.EventHandler(TabExplorer_Load);
            Resize += new System.EventHandler(TabExplorer_Resize);
            SplitContainerHorizontal.Panel1.ResumeLayout(false);
            SplitContainerHorizontal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerHorizontal).EndInit();
            SplitContainerHorizontal.ResumeLayout(false);
            SplitContainerVertLeft.Panel1.ResumeLayout(false);
            SplitContainerVertLeft.Panel1.PerformLayout();
            SplitContainerVertLeft.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerVertLeft).EndInit();
            SplitContainerVertLeft.ResumeLayout(false);
            SplitContainerVertRight.Panel1.ResumeLayout(false);
            SplitContainerVertRight.Panel1.PerformLayout();
            SplitContainerVertRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerVertRight).EndInit();
            SplitContainerVertRight.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal System.Windows.Forms.SplitContainer SplitContainerHorizontal;
        internal System.Windows.Forms.SplitContainer SplitContainerVertLeft;
        internal System.Windows.Forms.SplitContainer SplitContainerVertRight;
        internal DirTreeView DirTreeView1;
        internal DirTreeView DirTreeView2;
        internal FileListControl FileListControl1;
        internal FileListControl FileListControl2;
    }
}
