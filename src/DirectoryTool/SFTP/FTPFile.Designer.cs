namespace DirectoryTool.SFTP
{
    partial class FTPFile
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // An open session is closed with the control, and its temporary file removed.
                    Disconnect();
                    System.IO.File.Delete(TempFile);
                    if (components != null)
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
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.FileListView = new System.Windows.Forms.ListView();
            this.HeaderName = new System.Windows.Forms.ColumnHeader();
            this.HeaderSize = new System.Windows.Forms.ColumnHeader();
            this.HeaderDate = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // FileListView
            // 
            this.FileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.HeaderName, this.HeaderSize, this.HeaderDate });
            this.FileListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileListView.FullRowSelect = true;
            this.FileListView.HideSelection = false;
            this.FileListView.Location = new System.Drawing.Point(0, 0);
            this.FileListView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FileListView.Name = "FileListView";
            this.FileListView.Size = new System.Drawing.Size(814, 671);
            this.FileListView.TabIndex = 0;
            this.FileListView.UseCompatibleStateImageBehavior = false;
            this.FileListView.View = System.Windows.Forms.View.Details;
            this.FileListView.SelectedIndexChanged += new System.EventHandler(this.FileListView_SelectedIndexChanged);
            this.FileListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.FileListView_MouseDoubleClick);
            // 
            // HeaderName
            // 
            this.HeaderName.Text = "Name";
            this.HeaderName.Width = 350;
            // 
            // HeaderSize
            // 
            this.HeaderSize.Text = "Size";
            this.HeaderSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HeaderSize.Width = 160;
            // 
            // HeaderDate
            // 
            this.HeaderDate.Text = "Date";
            this.HeaderDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HeaderDate.Width = 202;
            // 
            // FTPFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FileListView);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FTPFile";
            this.Size = new System.Drawing.Size(814, 671);
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.ListView FileListView;
        internal System.Windows.Forms.ColumnHeader HeaderName;
        internal System.Windows.Forms.ColumnHeader HeaderSize;
        internal System.Windows.Forms.ColumnHeader HeaderDate;
    }
}
