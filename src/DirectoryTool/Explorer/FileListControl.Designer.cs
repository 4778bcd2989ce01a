using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.Explorer
{
    partial class FileListControl 
    {

        // UserControl overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FileListControl));
            this.FileListView = new System.Windows.Forms.ListView();
            this.HeaderName = new System.Windows.Forms.ColumnHeader();
            this.HeaderExtention = new System.Windows.Forms.ColumnHeader();
            this.HeaderDate = new System.Windows.Forms.ColumnHeader();
            this.HeaderSize = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExecuteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FileListView
            // 
            this.FileListView.AllowDrop = true;
            this.FileListView.AutoArrange = false;
            this.FileListView.BackColor = System.Drawing.Color.White;
            this.FileListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FileListView.CausesValidation = false;
            this.FileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.HeaderName, this.HeaderExtention, this.HeaderDate, this.HeaderSize });
            this.FileListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileListView.Font = new System.Drawing.Font("Arial", 10F);
            this.FileListView.FullRowSelect = true;
            this.FileListView.GridLines = true;
            this.FileListView.HideSelection = false;
            this.FileListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] { new System.Windows.Forms.ListViewItem("test") });
            this.FileListView.LabelWrap = false;
            this.FileListView.Location = new System.Drawing.Point(0, 0);
            this.FileListView.Margin = new System.Windows.Forms.Padding(0);
            this.FileListView.Name = "FileListView";
            this.FileListView.OwnerDraw = true;
            this.FileListView.ShowGroups = false;
            this.FileListView.ShowItemToolTips = true;
            this.FileListView.Size = new System.Drawing.Size(718, 370);
            this.FileListView.TabIndex = 6;
            this.FileListView.UseCompatibleStateImageBehavior = false;
            this.FileListView.View = System.Windows.Forms.View.Details;
            this.FileListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.FileListView_ColumnClick);
            this.FileListView.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.FileListView_DrawColumnHeader);
            this.FileListView.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.FileListView_DrawItem);
            this.FileListView.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.FileListView_DrawSubItem);
            this.FileListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileListView_DragDrop);
            this.FileListView.DragOver += new System.Windows.Forms.DragEventHandler(this.FileListView_DragOver);
            this.FileListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FileListView_MouseDown);
            this.FileListView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FileListView_MouseMove);
            this.FileListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FileListView_MouseUp);
            // 
            // HeaderName
            // 
            this.HeaderName.Text = "File";
            this.HeaderName.Width = 235;
            // 
            // HeaderExtention
            // 
            this.HeaderExtention.Text = "Ext";
            this.HeaderExtention.Width = 65;
            // 
            // HeaderDate
            // 
            this.HeaderDate.Text = "Date ";
            this.HeaderDate.Width = 140;
            // 
            // HeaderSize
            // 
            this.HeaderSize.Text = "Size";
            this.HeaderSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HeaderSize.Width = 120;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.DeleteToolStripMenuItem, this.ExecuteToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 70);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DeleteToolStripMenuItem.Image")));
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.DeleteToolStripMenuItem.Text = "Delete";
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // ExecuteToolStripMenuItem
            // 
            this.ExecuteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExecuteToolStripMenuItem.Image")));
            this.ExecuteToolStripMenuItem.Name = "ExecuteToolStripMenuItem";
            this.ExecuteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ExecuteToolStripMenuItem.Text = "Execute";
            this.ExecuteToolStripMenuItem.Click += new System.EventHandler(this.ExecuteToolStripMenuItem_Click);
            // 
            // FileListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FileListView);
            this.Name = "FileListControl";
            this.Size = new System.Drawing.Size(718, 370);
            this.Resize += new System.EventHandler(this.FileListControl_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.ListView FileListView;
        internal System.Windows.Forms.ColumnHeader HeaderName;
        internal System.Windows.Forms.ColumnHeader HeaderExtention;
        internal System.Windows.Forms.ColumnHeader HeaderDate;
        internal System.Windows.Forms.ColumnHeader HeaderSize;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExecuteToolStripMenuItem;
    }
}
