using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace DirectoryTool.NetworkUtil
{
  [DesignerGenerated()]
  public partial class NetworkUtil : UserControl
  {

    //UserControl overrides dispose to clean up the component list.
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

    //Required by the Windows Form Designer

    private System.ComponentModel.IContainer components;

    internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;

    internal GroupBox GroupBox1;
    internal RadioButton RadioButton4;
    internal RadioButton RadioButton3;
    internal RadioButton RadioButton2;
    internal RadioButton RadioButton1;

    internal Panel Panel_IPRange;
    internal Label Label5;
    internal Label Label6;
    internal Label Label7;
    internal TextBox IPEndAddress0;
    internal TextBox IPEndAddress1;
    internal TextBox IPEndAddress2;
    internal TextBox IPEndAddress3;
    internal Label Label4;
    internal Label Label3;
    internal Label Label2;
    internal TextBox IPStartAddress0;
    internal TextBox IPStartAddress1;
    internal TextBox IPStartAddress2;
    internal TextBox IPStartAddress3;
    internal Label label1;

    internal Panel Panel1;
    internal TreeView TreeView1;
    internal Button BtnInfo;
    internal Button BtnScan;
    internal Button BtnCancel;
    internal BackgroundWorker BW_ScanNetwork;
    internal ContextMenuStrip ContextMenuStrip1;
    internal ToolStripMenuItem DeleteItemToolStripMenuItem;
    internal ImageList ImageTreeview1;
    internal Button BtnSave;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(NetworkUtil));
      TableLayoutPanel1 = new TableLayoutPanel();
      TreeView1 = new TreeView();
      ContextMenuStrip1 = new ContextMenuStrip(components);
      DeleteItemToolStripMenuItem = new ToolStripMenuItem();
      ImageTreeview1 = new ImageList(components);
      Panel1 = new Panel();
      BtnSave = new Button();
      Panel_IPRange = new Panel();
      Label5 = new Label();
      Label6 = new Label();
      Label7 = new Label();
      IPEndAddress0 = new TextBox();
      IPEndAddress1 = new TextBox();
      IPEndAddress2 = new TextBox();
      IPEndAddress3 = new TextBox();
      Label4 = new Label();
      Label3 = new Label();
      Label2 = new Label();
      IPStartAddress0 = new TextBox();
      IPStartAddress1 = new TextBox();
      IPStartAddress2 = new TextBox();
      IPStartAddress3 = new TextBox();
      label1 = new Label();
      GroupBox1 = new GroupBox();
      RadioButton4 = new RadioButton();
      RadioButton3 = new RadioButton();
      RadioButton2 = new RadioButton();
      RadioButton1 = new RadioButton();
      BtnInfo = new Button();
      BtnScan = new Button();
      BtnCancel = new Button();
      BW_ScanNetwork = new BackgroundWorker();
      TableLayoutPanel1.SuspendLayout();
      ContextMenuStrip1.SuspendLayout();
      Panel1.SuspendLayout();
      Panel_IPRange.SuspendLayout();
      GroupBox1.SuspendLayout();
      SuspendLayout();
      // 
      //TableLayoutPanel1
      // 
      TableLayoutPanel1.ColumnCount = 1;
      TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      TableLayoutPanel1.Controls.Add(TreeView1, 0, 0);
      TableLayoutPanel1.Controls.Add(Panel1, 0, 1);
      TableLayoutPanel1.Dock = DockStyle.Fill;
      TableLayoutPanel1.Location = new Point(0, 0);
      TableLayoutPanel1.Margin = new Padding(0);
      TableLayoutPanel1.Name = "TableLayoutPanel1";
      TableLayoutPanel1.RowCount = 2;
      TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 70.0f));
      TableLayoutPanel1.Size = new Size(1076, 372);
      TableLayoutPanel1.TabIndex = 0;
      // 
      //TreeView1
      // 
      TreeView1.ContextMenuStrip = ContextMenuStrip1;
      TreeView1.Dock = DockStyle.Fill;
      TreeView1.Font = new Font("Courier New", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      TreeView1.ImageIndex = 0;
      TreeView1.ImageList = ImageTreeview1;
      TreeView1.LabelEdit = true;
      TreeView1.Location = new Point(3, 3);
      TreeView1.Name = "TreeView1";
      TreeView1.SelectedImageIndex = 0;
      TreeView1.ShowRootLines = false;
      TreeView1.Size = new Size(1070, 296);
      TreeView1.TabIndex = 6;
      TreeView1.TabStop = false;
      TreeView1.BeforeLabelEdit += new NodeLabelEditEventHandler(TreeView1_BeforeLabelEdit);
      TreeView1.AfterLabelEdit += new NodeLabelEditEventHandler(TreeView1_AfterLabelEdit);
      TreeView1.BeforeExpand += new TreeViewCancelEventHandler(TreeView1_BeforeExpand);
      TreeView1.MouseClick += new MouseEventHandler(TreeView1_MouseClick);
      // 
      //ContextMenuStrip1
      // 
      ContextMenuStrip1.ImageScalingSize = new Size(32, 32);
      ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { DeleteItemToolStripMenuItem });
      ContextMenuStrip1.Name = "ContextMenuStrip1";
      ContextMenuStrip1.Size = new Size(151, 42);
      ContextMenuStrip1.Text = "ContextMenu Treeview";
      // 
      //DeleteItemToolStripMenuItem
      // 
      DeleteItemToolStripMenuItem.Image = (Image)resources.GetObject("DeleteItemToolStripMenuItem.Image");
      DeleteItemToolStripMenuItem.Name = "DeleteItemToolStripMenuItem";
      DeleteItemToolStripMenuItem.Size = new Size(150, 38);
      DeleteItemToolStripMenuItem.Text = "Delete Item";
      DeleteItemToolStripMenuItem.Click += new EventHandler(DeleteItemToolStripMenuItem_Click);
      // 
      //ImageTreeview1
      // 
      ImageTreeview1.ImageStream = (ImageListStreamer)resources.GetObject("ImageTreeview1.ImageStream");
      ImageTreeview1.TransparentColor = Color.Transparent;
      ImageTreeview1.Images.SetKeyName(0, "Unkown");
      ImageTreeview1.Images.SetKeyName(1, "Root");
      ImageTreeview1.Images.SetKeyName(2, "Resource");
      ImageTreeview1.Images.SetKeyName(3, "Addapters");
      ImageTreeview1.Images.SetKeyName(4, "NetworkAdapter");
      ImageTreeview1.Images.SetKeyName(5, "Drives");
      ImageTreeview1.Images.SetKeyName(6, "Description");
      ImageTreeview1.Images.SetKeyName(7, "Shares");
      ImageTreeview1.Images.SetKeyName(8, "Share");
      ImageTreeview1.Images.SetKeyName(9, "SystemName");
      ImageTreeview1.Images.SetKeyName(10, "ShareProperty");
      ImageTreeview1.Images.SetKeyName(11, "SubItems");
      ImageTreeview1.Images.SetKeyName(12, "BIOS.bmp");
      ImageTreeview1.Images.SetKeyName(13, "Mainboard");
      ImageTreeview1.Images.SetKeyName(14, "9_CDROM.bmp");
      ImageTreeview1.Images.SetKeyName(15, "8_HardDisk.bmp");
      ImageTreeview1.Images.SetKeyName(16, "5_NWDrive.bmp");
      ImageTreeview1.Images.SetKeyName(17, "RamDisk");
      ImageTreeview1.Images.SetKeyName(18, "7_FloppyDisk.bmp");
      ImageTreeview1.Images.SetKeyName(19, "Unknowndrive");
      ImageTreeview1.Images.SetKeyName(20, "CompterSystem");
      ImageTreeview1.Images.SetKeyName(21, "HardDrive.png");
      ImageTreeview1.Images.SetKeyName(22, "HardDrive.png");
      ImageTreeview1.Images.SetKeyName(23, "Windows extra - Netzwerkumgebung.ico");
      ImageTreeview1.Images.SetKeyName(24, "TOOLS.ICO");
      // 
      //Panel1
      // 
      Panel1.Controls.Add(BtnSave);
      Panel1.Controls.Add(Panel_IPRange);
      Panel1.Controls.Add(GroupBox1);
      Panel1.Controls.Add(BtnInfo);
      Panel1.Controls.Add(BtnScan);
      Panel1.Controls.Add(BtnCancel);
      Panel1.Dock = DockStyle.Fill;
      Panel1.Location = new Point(0, 302);
      Panel1.Margin = new Padding(0);
      Panel1.Name = "Panel1";
      Panel1.Size = new Size(1076, 70);
      Panel1.TabIndex = 0;
      // 
      //BtnSave
      // 
      BtnSave.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      BtnSave.Image = (Image)resources.GetObject("BtnSave.Image");
      BtnSave.Location = new Point(793, 12);
      BtnSave.Name = "BtnSave";
      BtnSave.Size = new Size(118, 40);
      BtnSave.TabIndex = 46;
      BtnSave.Text = "Save";
      BtnSave.TextAlign = ContentAlignment.MiddleRight;
      BtnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
      BtnSave.UseVisualStyleBackColor = true;
      BtnSave.Click += new EventHandler(BtnSave_Click);
      // 
      //Panel_IPRange
      // 
      Panel_IPRange.Controls.Add(Label5);
      Panel_IPRange.Controls.Add(Label6);
      Panel_IPRange.Controls.Add(Label7);
      Panel_IPRange.Controls.Add(IPEndAddress0);
      Panel_IPRange.Controls.Add(IPEndAddress1);
      Panel_IPRange.Controls.Add(IPEndAddress2);
      Panel_IPRange.Controls.Add(IPEndAddress3);
      Panel_IPRange.Controls.Add(Label4);
      Panel_IPRange.Controls.Add(Label3);
      Panel_IPRange.Controls.Add(Label2);
      Panel_IPRange.Controls.Add(IPStartAddress0);
      Panel_IPRange.Controls.Add(IPStartAddress1);
      Panel_IPRange.Controls.Add(IPStartAddress2);
      Panel_IPRange.Controls.Add(IPStartAddress3);
      Panel_IPRange.Controls.Add(label1);
      Panel_IPRange.Location = new Point(356, 3);
      Panel_IPRange.Margin = new Padding(0);
      Panel_IPRange.Name = "Panel_IPRange";
      Panel_IPRange.Size = new Size(183, 67);
      Panel_IPRange.TabIndex = 45;
      // 
      //Label5
      // 
      Label5.AutoSize = true;
      Label5.Location = new Point(134, 42);
      Label5.Name = "Label5";
      Label5.Size = new Size(10, 13);
      Label5.TabIndex = 57;
      Label5.Text = "-";
      // 
      //Label6
      // 
      Label6.AutoSize = true;
      Label6.Location = new Point(88, 45);
      Label6.Name = "Label6";
      Label6.Size = new Size(10, 13);
      Label6.TabIndex = 56;
      Label6.Text = "-";
      // 
      //Label7
      // 
      Label7.AutoSize = true;
      Label7.Location = new Point(40, 45);
      Label7.Name = "Label7";
      Label7.Size = new Size(10, 13);
      Label7.TabIndex = 55;
      Label7.Text = "-";
      // 
      //IPEndAddress0
      // 
      IPEndAddress0.Location = new Point(147, 42);
      IPEndAddress0.MaxLength = 3;
      IPEndAddress0.Name = "IPEndAddress0";
      IPEndAddress0.Size = new Size(33, 20);
      IPEndAddress0.TabIndex = 54;
      // 
      //IPEndAddress1
      // 
      IPEndAddress1.Location = new Point(100, 42);
      IPEndAddress1.MaxLength = 3;
      IPEndAddress1.Name = "IPEndAddress1";
      IPEndAddress1.Size = new Size(33, 20);
      IPEndAddress1.TabIndex = 53;
      // 
      //IPEndAddress2
      // 
      IPEndAddress2.Location = new Point(52, 42);
      IPEndAddress2.MaxLength = 3;
      IPEndAddress2.Name = "IPEndAddress2";
      IPEndAddress2.Size = new Size(33, 20);
      IPEndAddress2.TabIndex = 52;
      // 
      //IPEndAddress3
      // 
      IPEndAddress3.Location = new Point(5, 42);
      IPEndAddress3.MaxLength = 3;
      IPEndAddress3.Name = "IPEndAddress3";
      IPEndAddress3.Size = new Size(33, 20);
      IPEndAddress3.TabIndex = 51;
      // 
      //Label4
      // 
      Label4.AutoSize = true;
      Label4.Location = new Point(134, 21);
      Label4.Name = "Label4";
      Label4.Size = new Size(10, 13);
      Label4.TabIndex = 50;
      Label4.Text = "-";
      // 
      //Label3
      // 
      Label3.AutoSize = true;
      Label3.Location = new Point(88, 21);
      Label3.Name = "Label3";
      Label3.Size = new Size(10, 13);
      Label3.TabIndex = 49;
      Label3.Text = "-";
      // 
      //Label2
      // 
      Label2.AutoSize = true;
      Label2.Location = new Point(40, 21);
      Label2.Name = "Label2";
      Label2.Size = new Size(10, 13);
      Label2.TabIndex = 48;
      Label2.Text = "-";
      // 
      //IPStartAddress0
      // 
      IPStartAddress0.Location = new Point(147, 18);
      IPStartAddress0.MaxLength = 3;
      IPStartAddress0.Name = "IPStartAddress0";
      IPStartAddress0.Size = new Size(33, 20);
      IPStartAddress0.TabIndex = 47;
      // 
      //IPStartAddress1
      // 
      IPStartAddress1.Location = new Point(100, 18);
      IPStartAddress1.MaxLength = 3;
      IPStartAddress1.Name = "IPStartAddress1";
      IPStartAddress1.Size = new Size(33, 20);
      IPStartAddress1.TabIndex = 46;
      // 
      //IPStartAddress2
      // 
      IPStartAddress2.Location = new Point(52, 18);
      IPStartAddress2.MaxLength = 3;
      IPStartAddress2.Name = "IPStartAddress2";
      IPStartAddress2.Size = new Size(33, 20);
      IPStartAddress2.TabIndex = 45;
      // 
      //IPStartAddress3
      // 
      IPStartAddress3.Location = new Point(5, 18);
      IPStartAddress3.MaxLength = 3;
      IPStartAddress3.Name = "IPStartAddress3";
      IPStartAddress3.Size = new Size(33, 20);
      IPStartAddress3.TabIndex = 44;
      // 
      //label1
      // 
      label1.AutoSize = true;
      label1.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      label1.ForeColor = Color.RoyalBlue;
      label1.Location = new Point(7, 0);
      label1.Name = "label1";
      label1.Size = new Size(103, 15);
      label1.TabIndex = 43;
      label1.Text = "IP-Address range";
      // 
      //GroupBox1
      // 
      GroupBox1.Controls.Add(RadioButton4);
      GroupBox1.Controls.Add(RadioButton3);
      GroupBox1.Controls.Add(RadioButton2);
      GroupBox1.Controls.Add(RadioButton1);
      GroupBox1.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      GroupBox1.Location = new Point(3, 3);
      GroupBox1.Name = "GroupBox1";
      GroupBox1.Size = new Size(345, 53);
      GroupBox1.TabIndex = 44;
      GroupBox1.TabStop = false;
      GroupBox1.Text = "Sort by";
      // 
      //RadioButton4
      // 
      RadioButton4.AutoSize = true;
      RadioButton4.ForeColor = Color.RoyalBlue;
      RadioButton4.Location = new Point(261, 19);
      RadioButton4.Name = "RadioButton4";
      RadioButton4.Size = new Size(88, 19);
      RadioButton4.TabIndex = 29;
      RadioButton4.Text = "Description";
      RadioButton4.UseVisualStyleBackColor = true;
      RadioButton4.CheckedChanged += new EventHandler(RadioButton4_CheckedChanged);
      // 
      //RadioButton3
      // 
      RadioButton3.AutoSize = true;
      RadioButton3.ForeColor = Color.RoyalBlue;
      RadioButton3.Location = new Point(174, 19);
      RadioButton3.Name = "RadioButton3";
      RadioButton3.Size = new Size(101, 19);
      RadioButton3.TabIndex = 28;
      RadioButton3.Text = "System name";
      RadioButton3.UseVisualStyleBackColor = true;
      RadioButton3.CheckedChanged += new EventHandler(RadioButton3_CheckedChanged);
      // 
      //RadioButton2
      // 
      RadioButton2.AutoSize = true;
      RadioButton2.ForeColor = Color.RoyalBlue;
      RadioButton2.Location = new Point(92, 19);
      RadioButton2.Name = "RadioButton2";
      RadioButton2.Size = new Size(86, 19);
      RadioButton2.TabIndex = 27;
      RadioButton2.Text = "IP-Address";
      RadioButton2.UseVisualStyleBackColor = true;
      RadioButton2.CheckedChanged += new EventHandler(RadioButton2_CheckedChanged);
      // 
      //RadioButton1
      // 
      RadioButton1.AutoSize = true;
      RadioButton1.ForeColor = Color.RoyalBlue;
      RadioButton1.Location = new Point(24, 19);
      RadioButton1.Name = "RadioButton1";
      RadioButton1.Size = new Size(66, 19);
      RadioButton1.TabIndex = 26;
      RadioButton1.Text = "MAC-ID";
      RadioButton1.UseVisualStyleBackColor = true;
      RadioButton1.CheckedChanged += new EventHandler(RadioButton1_CheckedChanged);
      // 
      //BtnInfo
      // 
      BtnInfo.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      BtnInfo.Image = (Image)resources.GetObject("BtnInfo.Image");
      BtnInfo.Location = new Point(917, 12);
      BtnInfo.Name = "BtnInfo";
      BtnInfo.Size = new Size(118, 40);
      BtnInfo.TabIndex = 20;
      BtnInfo.Text = "Info";
      BtnInfo.TextAlign = ContentAlignment.MiddleRight;
      BtnInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
      BtnInfo.UseVisualStyleBackColor = true;
      BtnInfo.Click += new EventHandler(BtnInfo_Click);
      // 
      //BtnScan
      // 
      BtnScan.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      BtnScan.Image = (Image)resources.GetObject("BtnScan.Image");
      BtnScan.Location = new Point(545, 12);
      BtnScan.Name = "BtnScan";
      BtnScan.Padding = new Padding(3);
      BtnScan.Size = new Size(118, 40);
      BtnScan.TabIndex = 19;
      BtnScan.Text = "Scan";
      BtnScan.TextAlign = ContentAlignment.MiddleRight;
      BtnScan.TextImageRelation = TextImageRelation.ImageBeforeText;
      BtnScan.UseVisualStyleBackColor = true;
      BtnScan.Click += new EventHandler(BtnScan_Click);
      // 
      //BtnCancel
      // 
      BtnCancel.Enabled = false;
      BtnCancel.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      BtnCancel.Image = (Image)resources.GetObject("BtnCancel.Image");
      BtnCancel.Location = new Point(669, 12);
      BtnCancel.Name = "BtnCancel";
      BtnCancel.Size = new Size(118, 40);
      BtnCancel.TabIndex = 21;
      BtnCancel.Text = "Cancel";
      BtnCancel.TextAlign = ContentAlignment.MiddleRight;
      BtnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
      BtnCancel.UseVisualStyleBackColor = true;
      BtnCancel.Click += new EventHandler(BtnCancel_Click);
      // 
      //BW_ScanNetwork
      // 
      BW_ScanNetwork.WorkerReportsProgress = true;
      BW_ScanNetwork.WorkerSupportsCancellation = true;
      BW_ScanNetwork.DoWork += new DoWorkEventHandler(BW_ScanNetwork_DoWork);
      BW_ScanNetwork.ProgressChanged += new ProgressChangedEventHandler(BW_ScanNetwork_ProgressChanged);
      BW_ScanNetwork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BW_ScanNetwork_RunWorkerCompleted);
      //
      //NetworkUtil
      // 
      AutoScaleDimensions = new SizeF(6.0f, 13.0f);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(TableLayoutPanel1);
      Name = "NetworkUtil";
      Size = new Size(1076, 372);
      Load += new EventHandler(NetworkUtil_Load);
      TableLayoutPanel1.ResumeLayout(false);
      ContextMenuStrip1.ResumeLayout(false);
      Panel1.ResumeLayout(false);
      Panel_IPRange.ResumeLayout(false);
      Panel_IPRange.PerformLayout();
      GroupBox1.ResumeLayout(false);
      GroupBox1.PerformLayout();
      ResumeLayout(false);
    }
  }
}
