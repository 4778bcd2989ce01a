using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.Touch
{
    [DesignerGenerated()]
    public partial class DirTouch : UserControl, IBasicTab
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
        internal TableLayoutPanel TableLayoutPanel3;
        internal Button BtnTouch;
        internal Button BtnInfo;
        internal DirTreeView DirTreeView1;
        internal Label LblDateTime;
        internal DateTimePicker DateTimePicker1;
        internal ListView ListView1;
        internal ColumnHeader HeaderName;
        internal ColumnHeader HeaderCreation;
        internal ColumnHeader HeaderLastAccess;
        internal ColumnHeader HeaderLastWrite;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DirTouch));
            PanelLogo = new Panel();
            SplitContainer1 = new SplitContainer();
            TableLayoutPanel1 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            BtnTouch = new Button();
            BtnInfo = new Button();
            DirTreeView1 = new DirTreeView();
            TableLayoutPanel3 = new TableLayoutPanel();
            LblDateTime = new Label();
            DateTimePicker1 = new DateTimePicker();
            ListView1 = new ListView();
            HeaderName = new ColumnHeader();
            HeaderCreation = new ColumnHeader();
            HeaderLastAccess = new ColumnHeader();
            HeaderLastWrite = new ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            TableLayoutPanel3.SuspendLayout();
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
            TableLayoutPanel1.BackColor = Color.Transparent;
            TableLayoutPanel1.ColumnCount = 3;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 270.0f));
            TableLayoutPanel1.Controls.Add(DirTreeView1, 0, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 1, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel3, 2, 0);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new Point(0, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.Size = new Size(910, 240);
            TableLayoutPanel1.TabIndex = 5;
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.BackColor = Color.Transparent;
            TableLayoutPanel2.ColumnCount = 1;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel2.Controls.Add(BtnTouch, 0, 0);
            TableLayoutPanel2.Controls.Add(BtnInfo, 0, 1);
            TableLayoutPanel2.Dock = DockStyle.Fill;
            TableLayoutPanel2.Location = new Point(513, 3);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 3;
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 46.0f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel2.Size = new Size(124, 234);
            TableLayoutPanel2.TabIndex = 16;
            // 
            // BtnTouch
            // 
            BtnTouch.Dock = DockStyle.Fill;
            BtnTouch.Enabled = false;
            BtnTouch.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BtnTouch.Image = (Image)resources.GetObject("BtnTouch.Image");
            BtnTouch.Location = new Point(3, 3);
            BtnTouch.Name = "BtnTouch";
            BtnTouch.Size = new Size(118, 40);
            BtnTouch.TabIndex = 15;
            BtnTouch.Text = "Touch";
            BtnTouch.TextAlign = ContentAlignment.MiddleRight;
            BtnTouch.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnTouch.UseVisualStyleBackColor = true;
            BtnTouch.Click += BtnTouch_Click;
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
            DirTreeView1.Size = new Size(502, 230);
            DirTreeView1.TabIndex = 9;
            DirTreeView1.DirTreeViewSourceValidChanged += DirTreeView1_DirTreeViewSourceValidChanged;
            DirTreeView1.DirTreeViewNodeSelected += DirTreeView1_DirTreeViewNodeSelected;
            // 
            // TableLayoutPanel3
            // 
            TableLayoutPanel3.ColumnCount = 1;
            TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel3.Controls.Add(PanelLogo, 0, 0);
            TableLayoutPanel3.Controls.Add(LblDateTime, 0, 1);
            TableLayoutPanel3.Controls.Add(DateTimePicker1, 0, 2);
            TableLayoutPanel3.Dock = DockStyle.Fill;
            TableLayoutPanel3.Location = new Point(643, 3);
            TableLayoutPanel3.Name = "TableLayoutPanel3";
            TableLayoutPanel3.RowCount = 4;
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 100.0f));
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 24.0f));
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30.0f));
            TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel3.Size = new Size(264, 234);
            TableLayoutPanel3.TabIndex = 19;
            // 
            // LblDateTime
            // 
            LblDateTime.Dock = DockStyle.Fill;
            LblDateTime.Font = new Font("Arial", 10.0f);
            LblDateTime.Name = "LblDateTime";
            LblDateTime.TabIndex = 20;
            LblDateTime.Text = "Set the files' date/time to:";
            LblDateTime.TextAlign = ContentAlignment.BottomLeft;
            // 
            // DateTimePicker1
            // 
            DateTimePicker1.CustomFormat = "yyyy.MM.dd HH:mm:ss";
            DateTimePicker1.Dock = DockStyle.Fill;
            DateTimePicker1.Font = new Font("Arial", 10.0f);
            DateTimePicker1.Format = DateTimePickerFormat.Custom;
            DateTimePicker1.Name = "DateTimePicker1";
            DateTimePicker1.TabIndex = 21;
            // 
            // ListView1
            // 
            ListView1.BackColor = Color.White;
            ListView1.BorderStyle = BorderStyle.FixedSingle;
            ListView1.Columns.AddRange(new ColumnHeader[] { HeaderName, HeaderCreation, HeaderLastAccess, HeaderLastWrite });
            ListView1.Dock = DockStyle.Fill;
            ListView1.Font = new Font("Arial", 10f);
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.HideSelection = false;
            ListView1.Location = new Point(0, 0);
            ListView1.Margin = new Padding(0);
            ListView1.Name = "ListView1";
            ListView1.Size = new Size(910, 303);
            ListView1.TabIndex = 5;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            // 
            // HeaderName
            // 
            HeaderName.Text = "File";
            HeaderName.Width = 350;
            // 
            // HeaderCreation
            // 
            HeaderCreation.Text = "Created";
            HeaderCreation.Width = 180;
            // 
            // HeaderLastAccess
            // 
            HeaderLastAccess.Text = "Last access";
            HeaderLastAccess.Width = 180;
            // 
            // HeaderLastWrite
            // 
            HeaderLastWrite.Text = "Last write";
            HeaderLastWrite.Width = 180;
            // 
            // DirTouch
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(234, 234, 234);
            Controls.Add(SplitContainer1);
            Name = "DirTouch";
            Size = new Size(910, 547);
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
