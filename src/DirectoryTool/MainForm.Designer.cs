using DirectoryTool.ASCII;
using DirectoryTool.Clean;
using DirectoryTool.ClearDisk;
using DirectoryTool.Compare;
using DirectoryTool.CompareCrypto;
using DirectoryTool.Crypto;
using DirectoryTool.Explorer;
using DirectoryTool.FlatTabControl;
using DirectoryTool.HexEdit;
using DirectoryTool.LoC;
using DirectoryTool.NetworkUtil;
using DirectoryTool.Performance;
using DirectoryTool.Splitter;
using DirectoryTool.Structure;
using DirectoryTool.Touch;
using DirectoryTool.Tweak;
using System;
using System.Drawing;
using System.Windows.Forms;
using DirectoryTool.SFTP;
using DirectoryTool.Archive;

namespace DirectoryTool
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class MainForm : System.Windows.Forms.Form
    {

        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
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

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.TabPage TabPageCompare;
        internal System.Windows.Forms.TabPage TabPageStructure;
        internal System.Windows.Forms.TabPage TabPageClean;
        internal System.Windows.Forms.TabPage TabPageTouch;
        internal System.Windows.Forms.TabPage TabPageSplitter;
        internal System.Windows.Forms.TabPage TabPageHexEdit;
        internal System.Windows.Forms.TabPage TabPageASCII;
        internal System.Windows.Forms.TabPage TabPageExplorer;
        internal System.Windows.Forms.ImageList ImageList1;
        internal DirCompare DirCompare;
        internal System.Windows.Forms.Panel PanelStatusBar;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.ToolStripProgressBar ToolStripProgressBar1;
        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusMsg;
        internal DirStructure DirStructure;
        internal global::DirectoryTool.ASCII.ASCII ASCII;
        internal DirClean DirClean;
        internal DirTouch DirTouch;
        internal DirSplitter DirSplitter;
        internal global::DirectoryTool.HexEdit.DirHexEdit DirHexEdit;

        internal FlatTabCtrl TabControl1;
        internal TabExplorer TabExplorer;

        internal global::System.Windows.Forms.TabPage TabLoC;
        internal global::DirectoryTool.LoC.LoC LoC;

        internal System.Windows.Forms.TabPage TabPageNetworkUtil;
        internal global::DirectoryTool.NetworkUtil.NetworkUtil NetworkUtil;

        internal System.Windows.Forms.TabPage TabPageClearDisk;
        internal DiskClear DiskClear;
        internal System.Windows.Forms.TabPage TabPageTweak;
        internal global::DirectoryTool.Tweak.WindowsTweak WindowsTweak1;
        internal System.Windows.Forms.TabPage TabPerformance;
        internal global::DirectoryTool.Performance.Performance Performance;
        internal System.Windows.Forms.TabPage TabPageCrypto;
        internal global::DirectoryTool.Crypto.Crypto Crypto;
        internal System.Windows.Forms.TabPage TabPageFTP;
        internal global::DirectoryTool.SFTP.FTP sFtp;
        internal System.Windows.Forms.TabPage TabPageArchive;
        internal global::DirectoryTool.Archive.Archive Archive;
        internal System.Windows.Forms.TabPage TabPageCompareCripto;
        internal DirCompareCripto DirCompareCripto;
        // Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich. Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.PanelStatusBar = new System.Windows.Forms.Panel();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ToolStripStatusMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.TabControl1 = new FlatTabCtrl(this.components);
            this.TabPageCompare = new System.Windows.Forms.TabPage();
            this.DirCompare = new DirCompare();
            this.TabPageStructure = new System.Windows.Forms.TabPage();
            this.DirStructure = new DirStructure();
            this.TabPageClean = new System.Windows.Forms.TabPage();
            this.DirClean = new DirClean();
            this.TabPageTouch = new System.Windows.Forms.TabPage();
            this.DirTouch = new DirTouch();
            this.TabPageSplitter = new System.Windows.Forms.TabPage();
            this.DirSplitter = new DirSplitter();
            this.TabPageHexEdit = new System.Windows.Forms.TabPage();
            this.DirHexEdit = new global::DirectoryTool.HexEdit.DirHexEdit();
            this.TabPageASCII = new System.Windows.Forms.TabPage();
            this.ASCII = new DirectoryTool.ASCII.ASCII();
            this.TabPageExplorer = new System.Windows.Forms.TabPage();
            this.TabExplorer = new global::DirectoryTool.Explorer.TabExplorer();
            this.TabLoC = new System.Windows.Forms.TabPage();
            this.LoC = new global::DirectoryTool.LoC.LoC();
            this.TabPageNetworkUtil = new System.Windows.Forms.TabPage();
            this.NetworkUtil = new global::DirectoryTool.NetworkUtil.NetworkUtil();
            this.TabPageClearDisk = new System.Windows.Forms.TabPage();
            this.DiskClear = new DiskClear();
            this.TabPageTweak = new System.Windows.Forms.TabPage();
            this.WindowsTweak1 = new DirectoryTool.Tweak.WindowsTweak();
            this.TabPerformance = new System.Windows.Forms.TabPage();
            this.Performance = new global::DirectoryTool.Performance.Performance();
            this.TabPageCrypto = new System.Windows.Forms.TabPage();
            this.Crypto = new global::DirectoryTool.Crypto.Crypto();
            this.TabPageFTP = new System.Windows.Forms.TabPage();
            this.sFtp = new global::DirectoryTool.SFTP.FTP();
            this.TabPageArchive = new System.Windows.Forms.TabPage();
            this.Archive = new DirectoryTool.Archive.Archive();
            this.TabPageCompareCripto = new System.Windows.Forms.TabPage();
            this.DirCompareCripto = new DirectoryTool.CompareCrypto.DirCompareCripto();
            this.PanelStatusBar.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPageCompare.SuspendLayout();
            this.TabPageStructure.SuspendLayout();
            this.TabPageClean.SuspendLayout();
            this.TabPageTouch.SuspendLayout();
            this.TabPageSplitter.SuspendLayout();
            this.TabPageHexEdit.SuspendLayout();
            this.TabPageASCII.SuspendLayout();
            this.TabPageExplorer.SuspendLayout();
            this.TabLoC.SuspendLayout();
            this.TabPageNetworkUtil.SuspendLayout();
            this.TabPageClearDisk.SuspendLayout();
            this.TabPageTweak.SuspendLayout();
            this.TabPerformance.SuspendLayout();
            this.TabPageCrypto.SuspendLayout();
            this.TabPageFTP.SuspendLayout();
            this.TabPageArchive.SuspendLayout();
            this.TabPageCompareCripto.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "compare.png");
            this.ImageList1.Images.SetKeyName(1, "TreeSmall.ico");
            this.ImageList1.Images.SetKeyName(2, "SCISSORS.ICO");
            this.ImageList1.Images.SetKeyName(3, "Touch.ico");
            this.ImageList1.Images.SetKeyName(4, "Logo.ico");
            this.ImageList1.Images.SetKeyName(5, "TOOLS.ICO");
            this.ImageList1.Images.SetKeyName(6, "A.png");
            this.ImageList1.Images.SetKeyName(7, "Directory.gif");
            this.ImageList1.Images.SetKeyName(8, "LoC.png");
            this.ImageList1.Images.SetKeyName(9, "Network.gif");
            this.ImageList1.Images.SetKeyName(10, "Eraser.png");
            this.ImageList1.Images.SetKeyName(11, "WINDOWS.ICO");
            this.ImageList1.Images.SetKeyName(12, "PerformanceSmall.png");
            this.ImageList1.Images.SetKeyName(13, "primarykey.ico");
            this.ImageList1.Images.SetKeyName(14, "FTP_Icon.png");
            this.ImageList1.Images.SetKeyName(15, "ArchivSmall.png");
            this.ImageList1.Images.SetKeyName(16, "Schloss.ICO");
            // 
            // PanelStatusBar
            // 
            this.PanelStatusBar.Controls.Add(this.StatusStrip1);
            this.PanelStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStatusBar.Location = new System.Drawing.Point(0, 842);
            this.PanelStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelStatusBar.Name = "PanelStatusBar";
            this.PanelStatusBar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.PanelStatusBar.Size = new System.Drawing.Size(2020, 35);
            this.PanelStatusBar.TabIndex = 2;
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.AllowMerge = false;
            this.StatusStrip1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.StatusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.StatusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripProgressBar1,
            this.ToolStripStatusMsg});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 0);
            this.StatusStrip1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.StatusStrip1.MinimumSize = new System.Drawing.Size(0, 31);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.StatusStrip1.Size = new System.Drawing.Size(2020, 32);
            this.StatusStrip1.TabIndex = 2;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripProgressBar1
            // 
            this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
            this.ToolStripProgressBar1.Size = new System.Drawing.Size(467, 26);
            // 
            // ToolStripStatusMsg
            // 
            this.ToolStripStatusMsg.AutoSize = false;
            this.ToolStripStatusMsg.Font = new System.Drawing.Font("Segoe UI", 8);
            this.ToolStripStatusMsg.Margin = new System.Windows.Forms.Padding(0);
            this.ToolStripStatusMsg.Name = "ToolStripStatusMsg";
            this.ToolStripStatusMsg.Size = new System.Drawing.Size(1534, 32);
            this.ToolStripStatusMsg.Spring = true;
            this.ToolStripStatusMsg.Text = "ToolStripStatusLabel1";
            this.ToolStripStatusMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPageCompare);
            this.TabControl1.Controls.Add(this.TabPageStructure);
            this.TabControl1.Controls.Add(this.TabPageClean);
            this.TabControl1.Controls.Add(this.TabPageTouch);
            this.TabControl1.Controls.Add(this.TabPageSplitter);
            this.TabControl1.Controls.Add(this.TabPageHexEdit);
            this.TabControl1.Controls.Add(this.TabPageASCII);
            this.TabControl1.Controls.Add(this.TabPageExplorer);
            this.TabControl1.Controls.Add(this.TabLoC);
            this.TabControl1.Controls.Add(this.TabPageNetworkUtil);
            this.TabControl1.Controls.Add(this.TabPageClearDisk);
            this.TabControl1.Controls.Add(this.TabPageTweak);
            this.TabControl1.Controls.Add(this.TabPerformance);
            this.TabControl1.Controls.Add(this.TabPageCrypto);
            this.TabControl1.Controls.Add(this.TabPageFTP);
            this.TabControl1.Controls.Add(this.TabPageArchive);
            this.TabControl1.Controls.Add(this.TabPageCompareCripto);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl1.ImageList = this.ImageList1;
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.TabControl1.MyBackColor = System.Drawing.Color.WhiteSmoke;
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Padding = new System.Drawing.Point(0, 0);
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(2020, 842);
            this.TabControl1.TabIndex = 0;
            this.TabControl1.Selecting += new TabControlCancelEventHandler(this.TabControl1_Selecting);
            // 
            // TabPageCompare
            // 
            this.TabPageCompare.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageCompare.Controls.Add(this.DirCompare);
            this.TabPageCompare.ImageIndex = 0;
            this.TabPageCompare.Location = new System.Drawing.Point(4, 32);
            this.TabPageCompare.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TabPageCompare.Name = "TabPageCompare";
            this.TabPageCompare.Size = new System.Drawing.Size(2012, 806);
            this.TabPageCompare.TabIndex = 0;
            this.TabPageCompare.Text = "Compare";
            // 
            // DirCompare
            // 
            this.DirCompare.AutoSize = true;
            this.DirCompare.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DirCompare.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.DirCompare.Dock = DockStyle.Fill;
            this.DirCompare.Location = new System.Drawing.Point(0, 0);
            this.DirCompare.Margin = new System.Windows.Forms.Padding(3, 111, 3, 111);
            this.DirCompare.MinimumSize = new System.Drawing.Size(100, 100);
            this.DirCompare.Name = "DirCompare";
            this.DirCompare.Size = new System.Drawing.Size(2012, 806);
            this.DirCompare.TabIndex = 0;
            // 
            // TabPageStructure
            // 
            this.TabPageStructure.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageStructure.Controls.Add(this.DirStructure);
            this.TabPageStructure.ImageIndex = 1;
            this.TabPageStructure.Location = new System.Drawing.Point(4, 32);
            this.TabPageStructure.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TabPageStructure.Name = "TabPageStructure";
            this.TabPageStructure.Size = new System.Drawing.Size(192, 64);
            this.TabPageStructure.TabIndex = 1;
            this.TabPageStructure.Text = "Structure";
            // 
            // DirStructure
            // 
            this.DirStructure.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DirStructure.Dock = DockStyle.Fill;
            this.DirStructure.Location = new System.Drawing.Point(0, 0);
            this.DirStructure.Margin = new System.Windows.Forms.Padding(3, 4694, 3, 4694);
            this.DirStructure.Name = "DirStructure";
            this.DirStructure.Size = new System.Drawing.Size(192, 64);
            this.DirStructure.TabIndex = 0;
            // 
            // TabPageClean
            // 
            this.TabPageClean.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageClean.Controls.Add(this.DirClean);
            this.TabPageClean.ImageIndex = 2;
            this.TabPageClean.Location = new System.Drawing.Point(4, 32);
            this.TabPageClean.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TabPageClean.Name = "TabPageClean";
            this.TabPageClean.Size = new System.Drawing.Size(192, 64);
            this.TabPageClean.TabIndex = 2;
            this.TabPageClean.Text = "Clean";
            // 
            // DirClean
            // 
            this.DirClean.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.DirClean.Dock = DockStyle.Fill;
            this.DirClean.Location = new System.Drawing.Point(0, 0);
            this.DirClean.Margin = new System.Windows.Forms.Padding(3, 111, 3, 111);
            this.DirClean.Name = "DirClean";
            this.DirClean.Size = new System.Drawing.Size(192, 64);
            this.DirClean.TabIndex = 0;
            // 
            // TabPageTouch
            // 
            this.TabPageTouch.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageTouch.Controls.Add(this.DirTouch);
            this.TabPageTouch.ImageIndex = 3;
            this.TabPageTouch.Location = new System.Drawing.Point(4, 32);
            this.TabPageTouch.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TabPageTouch.Name = "TabPageTouch";
            this.TabPageTouch.Size = new System.Drawing.Size(192, 64);
            this.TabPageTouch.TabIndex = 3;
            this.TabPageTouch.Text = "Touch";
            // 
            // DirTouch
            // 
            this.DirTouch.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.DirTouch.Dock = DockStyle.Fill;
            this.DirTouch.Location = new System.Drawing.Point(0, 0);
            this.DirTouch.Margin = new System.Windows.Forms.Padding(3, 111, 3, 111);
            this.DirTouch.Name = "DirTouch";
            this.DirTouch.Size = new System.Drawing.Size(192, 64);
            this.DirTouch.TabIndex = 0;
            // 
            // TabPageSplitter
            // 
            this.TabPageSplitter.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageSplitter.Controls.Add(this.DirSplitter);
            this.TabPageSplitter.ImageIndex = 4;
            this.TabPageSplitter.Location = new System.Drawing.Point(4, 32);
            this.TabPageSplitter.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TabPageSplitter.Name = "TabPageSplitter";
            this.TabPageSplitter.Size = new System.Drawing.Size(192, 64);
            this.TabPageSplitter.TabIndex = 4;
            this.TabPageSplitter.Text = "Splitter";
            // 
            // DirSplitter
            // 
            this.DirSplitter.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.DirSplitter.Dock = DockStyle.Fill;
            this.DirSplitter.Location = new System.Drawing.Point(0, 0);
            this.DirSplitter.Margin = new System.Windows.Forms.Padding(3, 111, 3, 111);
            this.DirSplitter.Name = "DirSplitter";
            this.DirSplitter.Size = new System.Drawing.Size(192, 64);
            this.DirSplitter.TabIndex = 0;
            // 
            // TabPageHexEdit
            // 
            this.TabPageHexEdit.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageHexEdit.Controls.Add(this.DirHexEdit);
            this.TabPageHexEdit.ImageIndex = 5;
            this.TabPageHexEdit.Location = new System.Drawing.Point(4, 32);
            this.TabPageHexEdit.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TabPageHexEdit.Name = "TabPageHexEdit";
            this.TabPageHexEdit.Size = new System.Drawing.Size(192, 64);
            this.TabPageHexEdit.TabIndex = 5;
            this.TabPageHexEdit.Text = "HexEdit";
            // 
            // DirHexEdit
            // 
            this.DirHexEdit.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.DirHexEdit.Dock = DockStyle.Fill;
            this.DirHexEdit.Location = new System.Drawing.Point(0, 0);
            this.DirHexEdit.Margin = new System.Windows.Forms.Padding(3, 111, 3, 111);
            this.DirHexEdit.Name = "DirHexEdit";
            this.DirHexEdit.Size = new System.Drawing.Size(192, 64);
            this.DirHexEdit.TabIndex = 0;
            // 
            // TabPageASCII
            // 
            this.TabPageASCII.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageASCII.Controls.Add(this.ASCII);
            this.TabPageASCII.ImageIndex = 6;
            this.TabPageASCII.Location = new System.Drawing.Point(4, 32);
            this.TabPageASCII.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TabPageASCII.Name = "TabPageASCII";
            this.TabPageASCII.Size = new System.Drawing.Size(192, 64);
            this.TabPageASCII.TabIndex = 6;
            this.TabPageASCII.Text = "ASCII";
            // 
            // ASCII
            // 
            this.ASCII.Dock = DockStyle.Fill;
            this.ASCII.Location = new System.Drawing.Point(0, 0);
            this.ASCII.Margin = new System.Windows.Forms.Padding(3, 4694, 3, 4694);
            this.ASCII.Name = "ASCII";
            this.ASCII.Size = new System.Drawing.Size(192, 64);
            this.ASCII.TabIndex = 0;
            // 
            // TabPageExplorer
            // 
            this.TabPageExplorer.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageExplorer.Controls.Add(this.TabExplorer);
            this.TabPageExplorer.ImageIndex = 7;
            this.TabPageExplorer.Location = new System.Drawing.Point(4, 32);
            this.TabPageExplorer.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TabPageExplorer.Name = "TabPageExplorer";
            this.TabPageExplorer.Size = new System.Drawing.Size(192, 64);
            this.TabPageExplorer.TabIndex = 7;
            this.TabPageExplorer.Text = "Explorer ";
            // 
            // TabExplorer
            // 
            this.TabExplorer.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabExplorer.Dock = DockStyle.Fill;
            this.TabExplorer.Location = new System.Drawing.Point(0, 0);
            this.TabExplorer.Margin = new System.Windows.Forms.Padding(6);
            this.TabExplorer.Name = "TabExplorer";
            this.TabExplorer.Size = new System.Drawing.Size(192, 64);
            this.TabExplorer.TabIndex = 0;
            // 
            // TabLoC
            // 
            this.TabLoC.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabLoC.Controls.Add(this.LoC);
            this.TabLoC.ImageIndex = 8;
            this.TabLoC.Location = new System.Drawing.Point(4, 32);
            this.TabLoC.Margin = new System.Windows.Forms.Padding(0);
            this.TabLoC.Name = "TabLoC";
            this.TabLoC.Size = new System.Drawing.Size(192, 64);
            this.TabLoC.TabIndex = 8;
            this.TabLoC.Text = "LoC";
            // 
            // LoC
            // 
            this.LoC.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.LoC.Dock = DockStyle.Fill;
            this.LoC.Location = new System.Drawing.Point(0, 0);
            this.LoC.Margin = new System.Windows.Forms.Padding(0);
            this.LoC.Name = "LoC";
            this.LoC.Size = new System.Drawing.Size(192, 64);
            this.LoC.TabIndex = 0;
            // 
            // TabPageNetworkUtil
            // 
            this.TabPageNetworkUtil.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageNetworkUtil.Controls.Add(this.NetworkUtil);
            this.TabPageNetworkUtil.ImageIndex = 9;
            this.TabPageNetworkUtil.Location = new System.Drawing.Point(4, 32);
            this.TabPageNetworkUtil.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TabPageNetworkUtil.Name = "TabPageNetworkUtil";
            this.TabPageNetworkUtil.Size = new System.Drawing.Size(192, 64);
            this.TabPageNetworkUtil.TabIndex = 9;
            this.TabPageNetworkUtil.Text = "Network";
            // 
            // NetworkUtil
            // 
            this.NetworkUtil.Dock = DockStyle.Fill;
            this.NetworkUtil.Location = new System.Drawing.Point(0, 0);
            this.NetworkUtil.Margin = new System.Windows.Forms.Padding(0);
            this.NetworkUtil.Name = "NetworkUtil";
            this.NetworkUtil.Size = new System.Drawing.Size(192, 64);
            this.NetworkUtil.TabIndex = 0;
            // 
            // TabPageClearDisk
            // 
            this.TabPageClearDisk.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageClearDisk.Controls.Add(this.DiskClear);
            this.TabPageClearDisk.ImageIndex = 10;
            this.TabPageClearDisk.Location = new System.Drawing.Point(4, 32);
            this.TabPageClearDisk.Name = "TabPageClearDisk";
            this.TabPageClearDisk.Size = new System.Drawing.Size(192, 64);
            this.TabPageClearDisk.TabIndex = 10;
            this.TabPageClearDisk.Text = "ClearDisk";
            // 
            // DiskClear
            // 
            this.DiskClear.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.DiskClear.Dock = DockStyle.Fill;
            this.DiskClear.Location = new System.Drawing.Point(0, 0);
            this.DiskClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DiskClear.Name = "DiskClear";
            this.DiskClear.Size = new System.Drawing.Size(192, 64);
            this.DiskClear.TabIndex = 0;
            // 
            // TabPageTweak
            // 
            this.TabPageTweak.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageTweak.Controls.Add(this.WindowsTweak1);
            this.TabPageTweak.ImageIndex = 11;
            this.TabPageTweak.Location = new System.Drawing.Point(4, 32);
            this.TabPageTweak.Name = "TabPageTweak";
            this.TabPageTweak.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageTweak.Size = new System.Drawing.Size(192, 64);
            this.TabPageTweak.TabIndex = 11;
            this.TabPageTweak.Text = "Tweak";
            // 
            // WindowsTweak1
            // 
            this.WindowsTweak1.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.WindowsTweak1.Dock = DockStyle.Fill;
            this.WindowsTweak1.Location = new System.Drawing.Point(3, 3);
            this.WindowsTweak1.Margin = new System.Windows.Forms.Padding(0);
            this.WindowsTweak1.Name = "WindowsTweak1";
            this.WindowsTweak1.Size = new System.Drawing.Size(186, 58);
            this.WindowsTweak1.TabIndex = 0;
            // 
            // TabPerformance
            // 
            this.TabPerformance.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPerformance.Controls.Add(this.Performance);
            this.TabPerformance.ImageIndex = 12;
            this.TabPerformance.Location = new System.Drawing.Point(4, 32);
            this.TabPerformance.Name = "TabPerformance";
            this.TabPerformance.Padding = new System.Windows.Forms.Padding(3);
            this.TabPerformance.Size = new System.Drawing.Size(192, 64);
            this.TabPerformance.TabIndex = 12;
            this.TabPerformance.Text = "Performance";
            // 
            // Performance
            // 
            this.Performance.Dock = DockStyle.Fill;
            this.Performance.Location = new System.Drawing.Point(3, 3);
            this.Performance.Margin = new System.Windows.Forms.Padding(0);
            this.Performance.Name = "Performance";
            this.Performance.Size = new System.Drawing.Size(186, 58);
            this.Performance.TabIndex = 0;
            // 
            // TabPageCrypto
            // 
            this.TabPageCrypto.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageCrypto.Controls.Add(this.Crypto);
            this.TabPageCrypto.ImageIndex = 13;
            this.TabPageCrypto.Location = new System.Drawing.Point(4, 32);
            this.TabPageCrypto.Name = "TabPageCrypto";
            this.TabPageCrypto.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageCrypto.Size = new System.Drawing.Size(192, 64);
            this.TabPageCrypto.TabIndex = 13;
            this.TabPageCrypto.Text = "Crypto";
            // 
            // Crypto
            // 
            this.Crypto.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.Crypto.Dock = DockStyle.Fill;
            this.Crypto.Location = new System.Drawing.Point(3, 3);
            this.Crypto.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Crypto.Name = "Crypto";
            this.Crypto.Size = new System.Drawing.Size(186, 58);
            this.Crypto.TabIndex = 0;
            // 
            // TabPageFTP
            // 
            this.TabPageFTP.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageFTP.Controls.Add(this.sFtp);
            this.TabPageFTP.ImageIndex = 14;
            this.TabPageFTP.Location = new System.Drawing.Point(4, 32);
            this.TabPageFTP.Name = "TabPageFTP";
            this.TabPageFTP.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageFTP.Size = new System.Drawing.Size(192, 64);
            this.TabPageFTP.TabIndex = 14;
            this.TabPageFTP.Text = "sFTP";
            // 
            // sFtp
            // 
            this.sFtp.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.sFtp.Dock = DockStyle.Fill;
            this.sFtp.Location = new System.Drawing.Point(3, 3);
            this.sFtp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sFtp.Name = "sFtp";
            this.sFtp.Size = new System.Drawing.Size(186, 58);
            this.sFtp.TabIndex = 0;
            // 
            // TabPageArchive
            // 
            this.TabPageArchive.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageArchive.Controls.Add(this.Archive);
            this.TabPageArchive.ImageIndex = 15;
            this.TabPageArchive.Location = new System.Drawing.Point(4, 32);
            this.TabPageArchive.Name = "TabPageArchive";
            this.TabPageArchive.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageArchive.Size = new System.Drawing.Size(192, 64);
            this.TabPageArchive.TabIndex = 15;
            this.TabPageArchive.Text = "Archive";
            // 
            // Archive
            // 
            this.Archive.AutoSize = true;
            this.Archive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Archive.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.Archive.Dock = DockStyle.Fill;
            this.Archive.Location = new System.Drawing.Point(3, 3);
            this.Archive.Margin = new System.Windows.Forms.Padding(0);
            this.Archive.MinimumSize = new System.Drawing.Size(1100, 707);
            this.Archive.Name = "Archive";
            this.Archive.Size = new System.Drawing.Size(1100, 707);
            this.Archive.TabIndex = 0;
            // 
            // TabPageCompareCripto
            // 
            this.TabPageCompareCripto.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.TabPageCompareCripto.Controls.Add(this.DirCompareCripto);
            this.TabPageCompareCripto.ImageIndex = 16;
            this.TabPageCompareCripto.Location = new System.Drawing.Point(4, 32);
            this.TabPageCompareCripto.Name = "TabPageCompareCripto";
            this.TabPageCompareCripto.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageCompareCripto.Size = new System.Drawing.Size(2012, 806);
            this.TabPageCompareCripto.TabIndex = 16;
            this.TabPageCompareCripto.Text = "Encripted";
            this.TabPageCompareCripto.ToolTipText = "Simular to Compare, only the right part will be encripted and is only readable with this tool";
            // 
            // DirCompareCripto
            // 
            this.DirCompareCripto.AutoSize = true;
            this.DirCompareCripto.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DirCompareCripto.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.DirCompareCripto.Dock = DockStyle.Fill;
            this.DirCompareCripto.Location = new System.Drawing.Point(3, 3);
            this.DirCompareCripto.Margin = new System.Windows.Forms.Padding(0);
            this.DirCompareCripto.MinimumSize = new System.Drawing.Size(1100, 707);
            this.DirCompareCripto.Name = "DirCompareCripto";
            this.DirCompareCripto.Size = new System.Drawing.Size(2006, 800);
            this.DirCompareCripto.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(2020, 877);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.PanelStatusBar);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DirectoryTool DOT.NET";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.PanelStatusBar.ResumeLayout(false);
            this.PanelStatusBar.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.TabPageCompare.ResumeLayout(false);
            this.TabPageCompare.PerformLayout();
            this.TabPageStructure.ResumeLayout(false);
            this.TabPageClean.ResumeLayout(false);
            this.TabPageTouch.ResumeLayout(false);
            this.TabPageSplitter.ResumeLayout(false);
            this.TabPageHexEdit.ResumeLayout(false);
            this.TabPageASCII.ResumeLayout(false);
            this.TabPageExplorer.ResumeLayout(false);
            this.TabLoC.ResumeLayout(false);
            this.TabPageNetworkUtil.ResumeLayout(false);
            this.TabPageClearDisk.ResumeLayout(false);
            this.TabPageTweak.ResumeLayout(false);
            this.TabPerformance.ResumeLayout(false);
            this.TabPageCrypto.ResumeLayout(false);
            this.TabPageFTP.ResumeLayout(false);
            this.TabPageArchive.ResumeLayout(false);
            this.TabPageArchive.PerformLayout();
            this.TabPageCompareCripto.ResumeLayout(false);
            this.TabPageCompareCripto.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
