/*
 * Provides a settings tab that reads and writes a fixed set of Windows Explorer registry values
 * through checkboxes, and lists the .NET Framework versions found in the registry. The constructor
 * fills a private TweakOptionList with named registry entries, but the registry is read only when
 * OpenTab first runs, which copies the stored values into the checkboxes. While that copy runs,
 * the Initialisation flag is held so the assignments do not write back. After that, each checkbox
 * change writes its pair of named entries through SetOptionValue, and the Defaults and Remove all
 * buttons set every checkbox at once, which drives the same handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Permissions;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace DirectoryTool
{
    namespace Tweak
    {
        /// <summary>
        /// Serves as one tab of the host application through IBasicTab; nothing is read from the
        /// registry until OpenTab is called.
        /// </summary>
        [DesignerGenerated]
        public class WindowsTweak : UserControl, IBasicTab
        {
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
            internal Panel TweakOptionsPanel;
            internal Label Label1;
            internal CheckBox cb_FastAccess;
            internal TableLayoutPanel TableLayoutPanel2;
            internal Button BtnRefesh;
            internal Button BtnInfo;
            internal Button BtnDefaults;
            internal Button BtnRemove;
            internal PictureBox PictureBox2;
            internal TableLayoutPanel TableLayoutPanel3;
            internal Panel PanelLogo;
            internal Panel PanelSmallrights;
            internal Label lblRights;
            internal Label lblUser;
            internal CheckBox cb_LibraryMusic;
            internal CheckBox cb_LibraryDesktop;
            internal CheckBox cb_LibraryDownloads;
            internal CheckBox cb_LibraryVideos;
            internal CheckBox cb_LibraryBilder;
            internal CheckBox cb_LibraryDocuments;
            internal CheckBox cb_SkyDrive;
            internal CheckBox cb_HeimNetz;
            internal CheckBox cb_AutoExpand;
            internal CheckBox cb_Library;
            internal CheckBox cb_3DObjects;
            private TableLayoutPanel tableLayoutPanel4;
            private ListView LvDotNet;
            private ColumnHeader columnHeader1;
            /// <summary>
            /// Built once by the constructor and not changed afterwards; it holds 24 entries in 12
            /// pairs, and each pair is driven by one checkbox.
            /// </summary>
            private readonly TweakOptionList OptionList = new TweakOptionList();
            /// <summary>
            /// Set by the first OpenTab call, so the checkboxes are loaded and the .NET list is
            /// filled only once per instance, however often the tab is opened.
            /// </summary>
            private bool TabInitialised;
            /// <summary>
            /// True only while Initvalues copies registry state into the checkboxes; every
            /// CheckedChanged handler tests it and skips the write, so loading the tab does not
            /// change the registry.
            /// </summary>
            private bool Initialisation = false;
            /// <summary>
            /// The container disposed here owns the context menu and the image list, because both
            /// were constructed with it; base.Dispose sits in finally so it runs even if that call
            /// throws.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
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

            /// <summary>
            /// The layout is a three-column table: the option checkboxes fill the leftover width,
            /// the 130-pixel column holds the buttons and spans both rows, and the 280-pixel column
            /// holds the logo, the user label and the .NET list. Each option checkbox wires
            /// CheckedChanged to its own handler, and each button wires Click.
            /// </summary>
            [System.Diagnostics.DebuggerStepThrough()]
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsTweak));
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
                this.CmdDelete = new System.Windows.Forms.ToolStripMenuItem();
                this.cmdExcecute = new System.Windows.Forms.ToolStripMenuItem();
                this.CmdExplorer = new System.Windows.Forms.ToolStripMenuItem();
                this.ImageListStructureType = new System.Windows.Forms.ImageList(this.components);
                this.FileSystemWatcher1 = new System.IO.FileSystemWatcher();
                this.BackgroundWorkerDetectClean = new System.ComponentModel.BackgroundWorker();
                this.BackgroundWorkerCleaner = new System.ComponentModel.BackgroundWorker();
                this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
                this.TweakOptionsPanel = new System.Windows.Forms.Panel();
                this.cb_3DObjects = new System.Windows.Forms.CheckBox();
                this.cb_Library = new System.Windows.Forms.CheckBox();
                this.cb_AutoExpand = new System.Windows.Forms.CheckBox();
                this.cb_HeimNetz = new System.Windows.Forms.CheckBox();
                this.cb_SkyDrive = new System.Windows.Forms.CheckBox();
                this.cb_LibraryDocuments = new System.Windows.Forms.CheckBox();
                this.cb_LibraryDesktop = new System.Windows.Forms.CheckBox();
                this.cb_LibraryDownloads = new System.Windows.Forms.CheckBox();
                this.cb_LibraryVideos = new System.Windows.Forms.CheckBox();
                this.cb_LibraryBilder = new System.Windows.Forms.CheckBox();
                this.cb_LibraryMusic = new System.Windows.Forms.CheckBox();
                this.Label1 = new System.Windows.Forms.Label();
                this.cb_FastAccess = new System.Windows.Forms.CheckBox();
                this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
                this.BtnRefesh = new System.Windows.Forms.Button();
                this.BtnInfo = new System.Windows.Forms.Button();
                this.BtnDefaults = new System.Windows.Forms.Button();
                this.BtnRemove = new System.Windows.Forms.Button();
                this.PictureBox2 = new System.Windows.Forms.PictureBox();
                this.TableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
                this.PanelLogo = new System.Windows.Forms.Panel();
                this.PanelSmallrights = new System.Windows.Forms.Panel();
                this.lblRights = new System.Windows.Forms.Label();
                this.lblUser = new System.Windows.Forms.Label();
                this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
                this.LvDotNet = new System.Windows.Forms.ListView();
                this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
                this.DataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
                this.ContextMenuStrip1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.FileSystemWatcher1)).BeginInit();
                this.TableLayoutPanel1.SuspendLayout();
                this.TweakOptionsPanel.SuspendLayout();
                this.TableLayoutPanel2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
                this.TableLayoutPanel3.SuspendLayout();
                this.PanelSmallrights.SuspendLayout();
                this.tableLayoutPanel4.SuspendLayout();
                this.SuspendLayout();
                // 
                // ContextMenuStrip1
                // 
                this.ContextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
                this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CmdDelete, this.cmdExcecute, this.CmdExplorer });
                this.ContextMenuStrip1.Name = "ContextMenuStrip1";
                this.ContextMenuStrip1.Size = new System.Drawing.Size(116, 70);
                // 
                // CmdDelete
                // 
                this.CmdDelete.Name = "CmdDelete";
                this.CmdDelete.Size = new System.Drawing.Size(115, 22);
                this.CmdDelete.Text = "Delete";
                // 
                // cmdExcecute
                // 
                this.cmdExcecute.Name = "cmdExcecute";
                this.cmdExcecute.Size = new System.Drawing.Size(115, 22);
                this.cmdExcecute.Text = "Execute";
                // 
                // CmdExplorer
                // 
                this.CmdExplorer.Name = "CmdExplorer";
                this.CmdExplorer.Size = new System.Drawing.Size(115, 22);
                this.CmdExplorer.Text = "Explore";
                // 
                // ImageListStructureType
                // 
                this.ImageListStructureType.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListStructureType.ImageStream"));
                this.ImageListStructureType.TransparentColor = System.Drawing.Color.Transparent;
                this.ImageListStructureType.Images.SetKeyName(0, "Directory.gif");
                this.ImageListStructureType.Images.SetKeyName(1, "File.gif");
                // 
                // FileSystemWatcher1
                // 
                this.FileSystemWatcher1.EnableRaisingEvents = true;
                this.FileSystemWatcher1.IncludeSubdirectories = true;
                this.FileSystemWatcher1.SynchronizingObject = this;
                // 
                // BackgroundWorkerDetectClean
                // 
                this.BackgroundWorkerDetectClean.WorkerReportsProgress = true;
                this.BackgroundWorkerDetectClean.WorkerSupportsCancellation = true;
                // 
                // BackgroundWorkerCleaner
                // 
                this.BackgroundWorkerCleaner.WorkerReportsProgress = true;
                this.BackgroundWorkerCleaner.WorkerSupportsCancellation = true;
                // 
                // TableLayoutPanel1
                // 
                this.TableLayoutPanel1.AutoSize = true;
                this.TableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.TableLayoutPanel1.BackColor = Color.Transparent;
                this.TableLayoutPanel1.ColumnCount = 3;
                this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
                this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
                this.TableLayoutPanel1.Controls.Add(this.TweakOptionsPanel, 0, 0);
                this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel2, 1, 0);
                this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel3, 2, 0);
                this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
                this.TableLayoutPanel1.Name = "TableLayoutPanel1";
                this.TableLayoutPanel1.RowCount = 2;
                this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
                this.TableLayoutPanel1.Size = new System.Drawing.Size(910, 547);
                this.TableLayoutPanel1.TabIndex = 6;
                // 
                // TweakOptionsPanel
                // 
                this.TweakOptionsPanel.Controls.Add(this.cb_3DObjects);
                this.TweakOptionsPanel.Controls.Add(this.cb_Library);
                this.TweakOptionsPanel.Controls.Add(this.cb_AutoExpand);
                this.TweakOptionsPanel.Controls.Add(this.cb_HeimNetz);
                this.TweakOptionsPanel.Controls.Add(this.cb_SkyDrive);
                this.TweakOptionsPanel.Controls.Add(this.cb_LibraryDocuments);
                this.TweakOptionsPanel.Controls.Add(this.cb_LibraryDesktop);
                this.TweakOptionsPanel.Controls.Add(this.cb_LibraryDownloads);
                this.TweakOptionsPanel.Controls.Add(this.cb_LibraryVideos);
                this.TweakOptionsPanel.Controls.Add(this.cb_LibraryBilder);
                this.TweakOptionsPanel.Controls.Add(this.cb_LibraryMusic);
                this.TweakOptionsPanel.Controls.Add(this.Label1);
                this.TweakOptionsPanel.Controls.Add(this.cb_FastAccess);
                this.TweakOptionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TweakOptionsPanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.TweakOptionsPanel.Location = new System.Drawing.Point(3, 3);
                this.TweakOptionsPanel.Name = "TweakOptionsPanel";
                this.TweakOptionsPanel.Size = new System.Drawing.Size(494, 521);
                this.TweakOptionsPanel.TabIndex = 0;
                // 
                // cb_3DObjects
                // 
                this.cb_3DObjects.AutoSize = true;
                this.cb_3DObjects.Location = new System.Drawing.Point(28, 269);
                this.cb_3DObjects.Name = "cb_3DObjects";
                this.cb_3DObjects.Size = new System.Drawing.Size(247, 20);
                this.cb_3DObjects.TabIndex = 12;
                this.cb_3DObjects.Text = "Not show 3D-Objects folder workplace";
                this.cb_3DObjects.UseVisualStyleBackColor = true;
                this.cb_3DObjects.CheckedChanged += new System.EventHandler(this.Cb_3DObjects_CheckedChanged);
                // 
                // cb_Library
                // 
                this.cb_Library.AutoSize = true;
                this.cb_Library.Location = new System.Drawing.Point(27, 106);
                this.cb_Library.Name = "cb_Library";
                this.cb_Library.Size = new System.Drawing.Size(227, 20);
                this.cb_Library.TabIndex = 11;
                this.cb_Library.Text = "Not show Library folder in explorer ";
                this.cb_Library.UseVisualStyleBackColor = true;
                this.cb_Library.CheckedChanged += new System.EventHandler(this.Cb_Library_CheckedChanged);
                // 
                // cb_AutoExpand
                // 
                this.cb_AutoExpand.AutoSize = true;
                this.cb_AutoExpand.Location = new System.Drawing.Point(27, 295);
                this.cb_AutoExpand.Name = "cb_AutoExpand";
                this.cb_AutoExpand.Size = new System.Drawing.Size(291, 20);
                this.cb_AutoExpand.TabIndex = 10;
                this.cb_AutoExpand.Text = "Auto expand folders in left treeview of explorer";
                this.cb_AutoExpand.UseVisualStyleBackColor = true;
                this.cb_AutoExpand.CheckedChanged += new System.EventHandler(this.Cb_AutoExpand_CheckedChanged);
                // 
                // cb_HeimNetz
                // 
                this.cb_HeimNetz.AutoSize = true;
                this.cb_HeimNetz.Location = new System.Drawing.Point(27, 83);
                this.cb_HeimNetz.Name = "cb_HeimNetz";
                this.cb_HeimNetz.Size = new System.Drawing.Size(407, 20);
                this.cb_HeimNetz.TabIndex = 9;
                this.cb_HeimNetz.Text = "Not show HeimNetz folder in explorer (sometimes requires reboot)";
                this.cb_HeimNetz.UseVisualStyleBackColor = true;
                this.cb_HeimNetz.CheckedChanged += new System.EventHandler(this.Cb_HeimNetz_CheckedChanged);
                // 
                // cb_SkyDrive
                // 
                this.cb_SkyDrive.AutoSize = true;
                this.cb_SkyDrive.Location = new System.Drawing.Point(27, 60);
                this.cb_SkyDrive.Name = "cb_SkyDrive";
                this.cb_SkyDrive.Size = new System.Drawing.Size(465, 20);
                this.cb_SkyDrive.TabIndex = 8;
                this.cb_SkyDrive.Text = "Not show OneDrive / SkyDrive folder in explorer (sometimes requires reboot)";
                this.cb_SkyDrive.UseVisualStyleBackColor = true;
                this.cb_SkyDrive.CheckedChanged += new System.EventHandler(this.Cb_SkyDrive_CheckedChanged);
                // 
                // cb_LibraryDocuments
                // 
                this.cb_LibraryDocuments.AutoSize = true;
                this.cb_LibraryDocuments.Location = new System.Drawing.Point(46, 243);
                this.cb_LibraryDocuments.Name = "cb_LibraryDocuments";
                this.cb_LibraryDocuments.Size = new System.Drawing.Size(239, 20);
                this.cb_LibraryDocuments.TabIndex = 7;
                this.cb_LibraryDocuments.Text = "Not show Documents folder in library";
                this.cb_LibraryDocuments.UseVisualStyleBackColor = true;
                this.cb_LibraryDocuments.CheckedChanged += new System.EventHandler(this.Cb_LibraryDocuments_CheckedChanged);
                // 
                // cb_LibraryDesktop
                // 
                this.cb_LibraryDesktop.AutoSize = true;
                this.cb_LibraryDesktop.Location = new System.Drawing.Point(46, 197);
                this.cb_LibraryDesktop.Name = "cb_LibraryDesktop";
                this.cb_LibraryDesktop.Size = new System.Drawing.Size(221, 20);
                this.cb_LibraryDesktop.TabIndex = 6;
                this.cb_LibraryDesktop.Text = "Not show Desktop folder in library";
                this.cb_LibraryDesktop.UseVisualStyleBackColor = true;
                this.cb_LibraryDesktop.CheckedChanged += new System.EventHandler(this.Cb_LibraryDesktop_CheckedChanged);
                // 
                // cb_LibraryDownloads
                // 
                this.cb_LibraryDownloads.AutoSize = true;
                this.cb_LibraryDownloads.Location = new System.Drawing.Point(46, 220);
                this.cb_LibraryDownloads.Name = "cb_LibraryDownloads";
                this.cb_LibraryDownloads.Size = new System.Drawing.Size(236, 20);
                this.cb_LibraryDownloads.TabIndex = 5;
                this.cb_LibraryDownloads.Text = "Not show Downloads folder in library";
                this.cb_LibraryDownloads.UseVisualStyleBackColor = true;
                this.cb_LibraryDownloads.CheckedChanged += new System.EventHandler(this.Cb_LibraryDownloads_CheckedChanged);
                // 
                // cb_LibraryVideos
                // 
                this.cb_LibraryVideos.AutoSize = true;
                this.cb_LibraryVideos.Location = new System.Drawing.Point(46, 174);
                this.cb_LibraryVideos.Name = "cb_LibraryVideos";
                this.cb_LibraryVideos.Size = new System.Drawing.Size(213, 20);
                this.cb_LibraryVideos.TabIndex = 4;
                this.cb_LibraryVideos.Text = "Not show Videos folder in library";
                this.cb_LibraryVideos.UseVisualStyleBackColor = true;
                this.cb_LibraryVideos.CheckedChanged += new System.EventHandler(this.Cb_LibraryVideos_CheckedChanged);
                // 
                // cb_LibraryBilder
                // 
                this.cb_LibraryBilder.AutoSize = true;
                this.cb_LibraryBilder.Location = new System.Drawing.Point(46, 151);
                this.cb_LibraryBilder.Name = "cb_LibraryBilder";
                this.cb_LibraryBilder.Size = new System.Drawing.Size(221, 20);
                this.cb_LibraryBilder.TabIndex = 3;
                this.cb_LibraryBilder.Text = "Not show Pictures folder in library";
                this.cb_LibraryBilder.UseVisualStyleBackColor = true;
                this.cb_LibraryBilder.CheckedChanged += new System.EventHandler(this.Cb_LibraryBilder_CheckedChanged);
                // 
                // cb_LibraryMusic
                // 
                this.cb_LibraryMusic.AutoSize = true;
                this.cb_LibraryMusic.Location = new System.Drawing.Point(46, 128);
                this.cb_LibraryMusic.Name = "cb_LibraryMusic";
                this.cb_LibraryMusic.Size = new System.Drawing.Size(208, 20);
                this.cb_LibraryMusic.TabIndex = 2;
                this.cb_LibraryMusic.Text = "Not show Music folder in library";
                this.cb_LibraryMusic.UseVisualStyleBackColor = true;
                this.cb_LibraryMusic.CheckedChanged += new System.EventHandler(this.Cb_LibraryMusic_CheckedChanged);
                // 
                // Label1
                // 
                this.Label1.AutoSize = true;
                this.Label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Label1.Location = new System.Drawing.Point(15, 18);
                this.Label1.Name = "Label1";
                this.Label1.Size = new System.Drawing.Size(518, 16);
                this.Label1.TabIndex = 1;
                this.Label1.Text = "Check or uncheck the option required (features are tested under Windows 10 build" +
                   " 1607)";
                // 
                // cb_FastAccess
                // 
                this.cb_FastAccess.AutoSize = true;
                this.cb_FastAccess.Location = new System.Drawing.Point(27, 37);
                this.cb_FastAccess.Name = "cb_FastAccess";
                this.cb_FastAccess.Size = new System.Drawing.Size(434, 20);
                this.cb_FastAccess.TabIndex = 0;
                this.cb_FastAccess.Text = "Not show quick launch folder in explorer (only possible if administrator)";
                this.cb_FastAccess.UseVisualStyleBackColor = true;
                this.cb_FastAccess.CheckedChanged += new System.EventHandler(this.Cb_FastAccess_CheckedChanged);
                // 
                // TableLayoutPanel2
                // 
                this.TableLayoutPanel2.BackColor = Color.Transparent;
                this.TableLayoutPanel2.ColumnCount = 1;
                this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.TableLayoutPanel2.Controls.Add(this.BtnRefesh, 0, 3);
                this.TableLayoutPanel2.Controls.Add(this.BtnInfo, 0, 1);
                this.TableLayoutPanel2.Controls.Add(this.BtnDefaults, 0, 0);
                this.TableLayoutPanel2.Controls.Add(this.BtnRemove, 0, 2);
                this.TableLayoutPanel2.Controls.Add(this.PictureBox2, 0, 4);
                this.TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TableLayoutPanel2.Location = new System.Drawing.Point(503, 3);
                this.TableLayoutPanel2.Name = "TableLayoutPanel2";
                this.TableLayoutPanel2.RowCount = 5;
                this.TableLayoutPanel1.SetRowSpan(this.TableLayoutPanel2, 2);
                this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
                this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
                this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
                this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
                this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
                this.TableLayoutPanel2.Size = new System.Drawing.Size(124, 541);
                this.TableLayoutPanel2.TabIndex = 16;
                // 
                // BtnRefesh
                // 
                this.BtnRefesh.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.BtnRefesh.Image = (System.Drawing.Image)(resources.GetObject("BtnRefesh.Image"));
                this.BtnRefesh.Location = new System.Drawing.Point(3, 141);
                this.BtnRefesh.Name = "BtnRefesh";
                this.BtnRefesh.Size = new System.Drawing.Size(118, 40);
                this.BtnRefesh.TabIndex = 21;
                this.BtnRefesh.Text = "Update";
                this.BtnRefesh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.BtnRefesh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                this.BtnRefesh.UseVisualStyleBackColor = true;
                this.BtnRefesh.Click += new System.EventHandler(this.BtnRefesh_Click);
                // 
                // BtnInfo
                // 
                this.BtnInfo.Dock = System.Windows.Forms.DockStyle.Fill;
                this.BtnInfo.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.BtnInfo.Image = (System.Drawing.Image)(resources.GetObject("BtnInfo.Image"));
                this.BtnInfo.Location = new System.Drawing.Point(3, 49);
                this.BtnInfo.Name = "BtnInfo";
                this.BtnInfo.Size = new System.Drawing.Size(118, 40);
                this.BtnInfo.TabIndex = 16;
                this.BtnInfo.Text = "Info";
                this.BtnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.BtnInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                this.BtnInfo.UseVisualStyleBackColor = true;
                this.BtnInfo.Click += new System.EventHandler(this.BtnInfo_Click);
                // 
                // BtnDefaults
                // 
                this.BtnDefaults.Dock = System.Windows.Forms.DockStyle.Fill;
                this.BtnDefaults.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.BtnDefaults.Image = (System.Drawing.Image)(resources.GetObject("BtnDefaults.Image"));
                this.BtnDefaults.Location = new System.Drawing.Point(3, 3);
                this.BtnDefaults.Name = "BtnDefaults";
                this.BtnDefaults.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
                this.BtnDefaults.Size = new System.Drawing.Size(118, 40);
                this.BtnDefaults.TabIndex = 15;
                this.BtnDefaults.Text = "Defaults";
                this.BtnDefaults.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.BtnDefaults.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                this.BtnDefaults.UseVisualStyleBackColor = true;
                this.BtnDefaults.Click += new System.EventHandler(this.BtnDefaults_Click);
                // 
                // BtnRemove
                // 
                this.BtnRemove.Dock = System.Windows.Forms.DockStyle.Fill;
                this.BtnRemove.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.BtnRemove.Image = (System.Drawing.Image)(resources.GetObject("BtnRemove.Image"));
                this.BtnRemove.Location = new System.Drawing.Point(3, 95);
                this.BtnRemove.Name = "BtnRemove";
                this.BtnRemove.Size = new System.Drawing.Size(118, 40);
                this.BtnRemove.TabIndex = 18;
                this.BtnRemove.Text = "Remove all";
                this.BtnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.BtnRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                this.BtnRemove.UseVisualStyleBackColor = true;
                this.BtnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
                // 
                // PictureBox2
                //
                this.PictureBox2.BackColor = Color.Transparent;
                this.PictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.PictureBox2.Image = (System.Drawing.Image)(resources.GetObject("PictureBox2.Image"));
                this.PictureBox2.Location = new System.Drawing.Point(0, 184);
                this.PictureBox2.Margin = new System.Windows.Forms.Padding(0);
                this.PictureBox2.Name = "PictureBox2";
                this.PictureBox2.Size = new System.Drawing.Size(124, 357);
                this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                this.PictureBox2.TabIndex = 22;
                this.PictureBox2.TabStop = false;
                // 
                // TableLayoutPanel3
                // 
                this.TableLayoutPanel3.ColumnCount = 1;
                this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.TableLayoutPanel3.Controls.Add(this.PanelLogo, 0, 0);
                this.TableLayoutPanel3.Controls.Add(this.PanelSmallrights, 0, 1);
                this.TableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 2);
                this.TableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TableLayoutPanel3.Font = new System.Drawing.Font("Arial", 11.25F);
                this.TableLayoutPanel3.Location = new System.Drawing.Point(633, 3);
                this.TableLayoutPanel3.Name = "TableLayoutPanel3";
                this.TableLayoutPanel3.RowCount = 3;
                this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
                this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
                this.TableLayoutPanel3.Size = new System.Drawing.Size(274, 521);
                this.TableLayoutPanel3.TabIndex = 19;
                // 
                // PanelLogo
                // 
                this.PanelLogo.BackColor = Color.Transparent;
                this.PanelLogo.BackgroundImage = (System.Drawing.Image)(resources.GetObject("PanelLogo.BackgroundImage"));
                this.PanelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.PanelLogo.Dock = System.Windows.Forms.DockStyle.Fill;
                this.PanelLogo.Location = new System.Drawing.Point(3, 3);
                this.PanelLogo.Name = "PanelLogo";
                this.PanelLogo.Size = new System.Drawing.Size(268, 94);
                this.PanelLogo.TabIndex = 17;
                // 
                // PanelSmallrights
                // 
                this.PanelSmallrights.Controls.Add(this.lblRights);
                this.PanelSmallrights.Controls.Add(this.lblUser);
                this.PanelSmallrights.Dock = System.Windows.Forms.DockStyle.Fill;
                this.PanelSmallrights.Location = new System.Drawing.Point(3, 103);
                this.PanelSmallrights.Name = "PanelSmallrights";
                this.PanelSmallrights.Size = new System.Drawing.Size(268, 265);
                this.PanelSmallrights.TabIndex = 18;
                // 
                // lblRights
                // 
                this.lblRights.AutoSize = true;
                this.lblRights.Location = new System.Drawing.Point(3, 29);
                this.lblRights.Name = "lblRights";
                this.lblRights.Size = new System.Drawing.Size(64, 17);
                this.lblRights.TabIndex = 22;
                this.lblRights.Text = "lblRights";
                this.lblRights.Visible = false;
                // 
                // lblUser
                // 
                this.lblUser.AutoSize = true;
                this.lblUser.Location = new System.Drawing.Point(3, 7);
                this.lblUser.Name = "lblUser";
                this.lblUser.Size = new System.Drawing.Size(53, 17);
                this.lblUser.TabIndex = 21;
                this.lblUser.Text = "lblUser";
                // 
                // tableLayoutPanel4
                // 
                this.tableLayoutPanel4.ColumnCount = 1;
                this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.tableLayoutPanel4.Controls.Add(this.LvDotNet, 0, 1);
                this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 374);
                this.tableLayoutPanel4.Name = "tableLayoutPanel4";
                this.tableLayoutPanel4.RowCount = 2;
                this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.tableLayoutPanel4.Size = new System.Drawing.Size(268, 144);
                this.tableLayoutPanel4.TabIndex = 20;
                // 
                // LvDotNet
                // 
                this.LvDotNet.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
                this.LvDotNet.Dock = System.Windows.Forms.DockStyle.Fill;
                this.LvDotNet.HideSelection = false;
                this.LvDotNet.Location = new System.Drawing.Point(3, 3);
                this.LvDotNet.Name = "LvDotNet";
                this.LvDotNet.Size = new System.Drawing.Size(262, 138);
                this.LvDotNet.TabIndex = 1;
                this.LvDotNet.UseCompatibleStateImageBehavior = false;
                this.LvDotNet.View = System.Windows.Forms.View.Details;
                // 
                // columnHeader1
                // 
                this.columnHeader1.Text = "Available dot.net versions";
                this.columnHeader1.Width = 250;
                // 
                // DataGridViewImageColumn1
                // 
                this.DataGridViewImageColumn1.DataPropertyName = "unbound";
                dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                this.DataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle1;
                this.DataGridViewImageColumn1.HeaderText = "Delete";
                this.DataGridViewImageColumn1.Image = (System.Drawing.Image)(resources.GetObject("DataGridViewImageColumn1.Image"));
                this.DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
                this.DataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                this.DataGridViewImageColumn1.ToolTipText = "Remove selector";
                this.DataGridViewImageColumn1.Width = 20;
                // 
                // WindowsTweak
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
                this.Controls.Add(this.TableLayoutPanel1);
                this.Margin = new System.Windows.Forms.Padding(0);
                this.Name = "WindowsTweak";
                this.Size = new System.Drawing.Size(910, 547);
                this.ContextMenuStrip1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.FileSystemWatcher1)).EndInit();
                this.TableLayoutPanel1.ResumeLayout(false);
                this.TweakOptionsPanel.ResumeLayout(false);
                this.TweakOptionsPanel.PerformLayout();
                this.TableLayoutPanel2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
                this.TableLayoutPanel3.ResumeLayout(false);
                this.PanelSmallrights.ResumeLayout(false);
                this.PanelSmallrights.PerformLayout();
                this.tableLayoutPanel4.ResumeLayout(false);
                this.ResumeLayout(false);
                this.PerformLayout();

            }

            /// <summary>
            /// InitializeComponent must run first so the checkbox fields exist; CreateOptionList
            /// only builds the in-memory table and reads nothing.
            /// </summary>
            public WindowsTweak()
            {
                InitializeComponent();
                CreateOptionList();
            }

            #region " Private Class Registry Tweak List"
            /// <summary>
            /// Describes one registry value the tab can switch between two states: hive, subkey
            /// path, value name, value kind and the text written for each state.
            /// </summary>
            private class TweakOptionListType
            {
                public string OptionName;
                public RegistryHive RootKey;
                public string SubKey;
                public string ValueName;
                public RegistryValueKind ValueKind;
                /// <summary>
                /// OffValue is written when the checkbox is cleared and OnValue when it is checked;
                /// for DWord entries both are hex digits without a prefix, and for String entries
                /// they are the literal text.
                /// </summary>
                public string OffValue;
                public string OnValue;
                /// <summary>
                /// Marks entries whose write is preceded by an elevation check in SetOptionValue.
                /// </summary>
                public bool Admin;

                public TweakOptionListType(string aOptionName, RegistryHive aRootKey, string aSubKey, string aValueName, RegistryValueKind aValueKind, string aOffValue, string aOnValue, bool aAdmin)
                {
                    OptionName = aOptionName;
                    RootKey = aRootKey;
                    SubKey = aSubKey;
                    ValueName = aValueName;
                    ValueKind = aValueKind;
                    OffValue = aOffValue;
                    OnValue = aOnValue;
                    Admin = aAdmin;
                }
            }

            /// <summary>
            /// Keeps the entries in insertion order; lookups walk the list and match the name with
            /// case-sensitive Equals, so on a duplicate name the first entry wins for both reading
            /// and writing.
            /// </summary>
            private class TweakOptionList
            {
                private readonly List<TweakOptionListType> Optionlist = new List<TweakOptionListType>();

                /// <summary>
                /// The parameter order here (off and on values before the kind) differs from the
                /// TweakOptionListType constructor, which takes the kind first; this method does
                /// the reordering, so calls in CreateOptionList must follow this order.
                /// </summary>
                public void AddOption(string OptionName, RegistryHive rootkey, string subkey, string ValueName, string OffValue, string OnValue, RegistryValueKind ValueKind, bool Admin = false)
                {
                    var OptList = new TweakOptionListType(OptionName, rootkey, subkey, ValueName, ValueKind, OffValue, OnValue, Admin);
                    Optionlist.Add(OptList);
                }

                /// <summary>
                /// Reports true only when the stored value matches the entry's OnValue; a missing
                /// name, key or value, or a mismatching value, all read as false, so the checkbox
                /// shows unchecked.
                /// </summary>
                public bool GetOptionValue(string OptionName)
                {
                    foreach (TweakOptionListType item in Optionlist)
                    {
                        if (item.OptionName.Equals(OptionName))
                        {
                            // The 64-bit view is requested explicitly so the same key is read
                            // whatever the process bitness; the 32-bit copies are reached by the
                            // separate Wow6432Node entries instead.
                            var rKey = RegistryKey.OpenBaseKey(item.RootKey, RegistryView.Registry64);
                            RegistryKey skey = rKey.OpenSubKey(item.SubKey);

                            if (skey == null) return false;

                            object RetKey = skey.GetValue(item.ValueName);

                            if (RetKey == null) return false;
                            string s = "";
                            switch (item.ValueKind)
                            {
                                case RegistryValueKind.DWord:
                                    {
                                        // Turns the DWord into uppercase hex without leading
                                        // zeros, so it can be compared with the stored strings: a
                                        // value of 1 becomes "1", and a DWord with the top bit
                                        // set, returned as a negative Int32, becomes eight digits
                                        // such as "B094010C".
                                        s = Conversion.Hex(RetKey);
                                        break;
                                    }

                                case RegistryValueKind.String:
                                    {
                                        s = Convert.ToString(RetKey);
                                        break;
                                    }

                                // Only DWord and String kinds are compared; any other kind shows a
                                // message and counts as off.
                                default:
                                    {
                                        Interaction.MsgBox("Not supported regtype: " + item.ValueKind.ToString(), MsgBoxStyle.OkOnly);
                                        return false;
                                    }
                            }

                            // Both sides are uppercased, so "B094010C" read back matches the
                            // stored "b094010c", and "hide" would match "Hide".
                            if (s.ToUpper().Equals(item.OnValue.ToUpper()))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Writes the on or off value of every named entry in order. For an entry flagged
                /// Admin, it first checks elevation; when the process is not elevated, the call
                /// ends there, and entries earlier in the same array stay written.
                /// </summary>
                [PrincipalPermission(SecurityAction.Demand, Authenticated = false, Role = "BUILTIN\\Administrators")]
                public void SetOptionValue(string[] OptionNames, bool cbValue)
                {
                    // Starts as Ignore, meaning no elevation prompt has been shown during this
                    // call.
                    MsgBoxResult result = MsgBoxResult.Ignore;

                    foreach (string OName in OptionNames)
                    {
                        foreach (TweakOptionListType item in Optionlist)
                        {
                            if (item.OptionName.Equals(OName))
                            {
                                if (item.Admin & result == MsgBoxResult.Ignore)
                                {
                                    if (!Elevation.IsRunAsAdmin())
                                    {
                                        result = Interaction.MsgBox("The process must run as adminstrator to be able to change this feature" + "\r\n" + "Do you want to restart this application with elevated rights now?", MsgBoxStyle.OkCancel | MsgBoxStyle.Question, "This feature needs adminstrator rights");
                                        // Both answers end the call without writing this entry:
                                        // Cancel simply returns, and Ok calls
                                        // Elevation.RunAsAdministrator before returning.
                                        if (result != MsgBoxResult.Ok)
                                        {
                                            return;
                                        }
                                        else
                                        {
                                            Elevation.RunAsAdministrator();
                                            return;
                                        }
                                    }
                                }

                                string value;
                                if (cbValue)
                                {
                                    value = item.OnValue;
                                }
                                else
                                {
                                    value = item.OffValue;
                                }

                                object RetVal = null;
                                switch (item.ValueKind)
                                {
                                    case RegistryValueKind.DWord:
                                        {
                                            // DWord values go through HEX2DEC so that strings
                                            // whose top bit is set become the matching negative
                                            // Int32 rather than overflowing.
                                            RetVal = HEX2DEC(ref value);
                                            break;
                                        }

                                    case RegistryValueKind.String:
                                        {
                                            RetVal = value;
                                            break;
                                        }

                                    default:
                                        {
                                            Interaction.MsgBox("Regvalue Kind not supported: " + item.ValueKind.ToString(), MsgBoxStyle.OkOnly);
                                            break;
                                        }
                                }

                                try
                                {
                                    // The using block disposes the rights helper right after the
                                    // single SetValue call, whether the write succeeds or throws.
                                    using (var regRights = new GetRegistryRights(item.RootKey, item.SubKey, RegistryView.Registry64))
                                    {
                                        regRights.RegKey.SetValue(item.ValueName, RetVal, item.ValueKind);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed write shows a message and the loop goes on with the
                                    // next name, so one refused entry does not stop its partner
                                    // from being written.
                                    string Message = "some entries can only be changed, if this tool is run as administrator" + "\r\n\r\n" + ex.Message;
                                    Interaction.MsgBox(Message, MsgBoxStyle.Critical, "DirToolNet: Error changing registry");
                                }
                                finally
                                {
                                    // Runs after every write attempt, successful or not, and
                                    // removes three named privileges from the process token
                                    // through TokenManipulator.
                                    TokenManipulator.RemovePrivilege("SeRestorePrivilege");
                                    TokenManipulator.RemovePrivilege("SeBackupPrivilege");
                                    TokenManipulator.RemovePrivilege("SeTakeOwnershipPrivilege");
                                }
                                // Stops at the first entry with the matching name, so each name in
                                // the array writes at most once.
                                break;
                            }
                        }
                    }
                }

                /// <summary>
                /// Parses the hex string as a 64-bit number and keeps its low four bytes as an
                /// Int32. For "a0600000", the parse gives 2690646016, which does not fit in an
                /// Int32; the low 32 bits read as -1604321280, and the registry stores that as the
                /// DWord A0600000. For "1", the result is simply 1.
                /// </summary>
                private int HEX2DEC(ref string hex_str)
                {
                    var val = Convert.ToInt64(hex_str, 16);
                    var bytevalue = BitConverter.GetBytes(val);
                    // Reading from offset 0 gives the low-order 32 bits on a little-endian
                    // machine, since BitConverter uses the machine's byte order.
                    var intval1 = BitConverter.ToInt32(bytevalue, 0);
                    return intval1;
                }
            }
            #endregion

            /// <summary>
            /// Loads the checkboxes and the .NET list on the first call only; later calls do
            /// nothing, so registry changes made outside this tab are not picked up by reopening
            /// it.
            /// </summary>
            public void OpenTab()
            {
                if (!TabInitialised)
                {
                    TabInitialised = true;
                    Initvalues();
                    FillDotNetList();
                }
            }

            public void CloseTab()
            {
                if (TabInitialised)
                {
                }
            }

            /// <summary>
            /// Clears the list and adds one "Version …" line for each framework key that exists,
            /// checking up to five keys in a fixed order. A key that is missing adds nothing.
            /// </summary>
            private void FillDotNetList()
            {
                LvDotNet.Items.Clear();

                // Uses the 64-bit view of HKEY_LOCAL_MACHINE for all lookups below, whatever the
                // process bitness.
                RegistryKey hklm64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);

                RegistryKey fwkey = hklm64.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v2.0.50727");

                object RetKey;

                if (fwkey != null)
                {
                    RetKey = fwkey.GetValue("Version");
                    LvDotNet.Items.Add("Version " + RetKey.ToString());
                }

                fwkey = hklm64.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5");

                if (fwkey != null)
                {
                    RetKey = fwkey.GetValue("Version");
                    LvDotNet.Items.Add("Version " + RetKey.ToString());
                }

                fwkey = hklm64.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4.0\Client");
                if (fwkey != null)
                {
                    RetKey = fwkey.GetValue("Version");
                    LvDotNet.Items.Add("Version " + RetKey.ToString());
                }

                fwkey = hklm64.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full");
                if (fwkey != null)
                {
                    RetKey = fwkey.GetValue("Version");
                    LvDotNet.Items.Add("Version " + RetKey.ToString());
                }

                // The same v4\Full key is opened again to read its Release DWORD, which is mapped
                // to a version label rather than shown raw.
                fwkey = hklm64.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full");
                if (fwkey != null)
                {
                    RetKey = fwkey.GetValue("Release");
                    LvDotNet.Items.Add("Version " + CheckFor45PlusVersion((int)RetKey));
                }



            }

            /// <summary>
            /// Checks the thresholds from highest to lowest and returns the label of the first one
            /// the value reaches. For example, 461814 fails the 528040 test, passes 461808 and
            /// returns "4.7.2"; any value below 378389 falls through to the text at the end.
            /// </summary>
            private string CheckFor45PlusVersion(int releaseKey)
            {
                if (releaseKey >= 528040)
                    return "4.8";
                if (releaseKey >= 461808)
                    return "4.7.2";
                if (releaseKey >= 461308)
                    return "4.7.1";
                if (releaseKey >= 460798)
                    return "4.7";
                if (releaseKey >= 394802)
                    return "4.6.2";
                if (releaseKey >= 394254)
                    return "4.6.1";
                if (releaseKey >= 393295)
                    return "4.6";
                if (releaseKey >= 379893)
                    return "4.5.2";
                if (releaseKey >= 378675)
                    return "4.5.1";
                if (releaseKey >= 378389)
                    return "4.5";
                // This code should never execute. A non-null release key should mean
                // that 4.5 or later is installed.
                return "No 4.5 or later version detected";
            }

            /// <summary>
            /// Clears every option checkbox; each box whose state changes writes its off values
            /// through its CheckedChanged handler.
            /// </summary>
            private void BtnDefaults_Click(System.Object sender, System.EventArgs e)
            {
                SetAllFeatures(false);
            }

            /// <summary>
            /// Creates a new AboutTweak on each click and shows it without blocking, with this
            /// control as owner.
            /// </summary>
            private void BtnInfo_Click(System.Object sender, System.EventArgs e)
            {
                var tweakinfo = new AboutTweak();
                tweakinfo.Show(this);
            }

            /// <summary>
            /// Checks every option checkbox; each box whose state changes writes its on values
            /// through its handler.
            /// </summary>
            private void BtnRemove_Click(System.Object sender, System.EventArgs e)
            {
                SetAllFeatures(true);
            }
            #region " Private Options "
            /// <summary>
            /// Each checkbox maps to two consecutive entries here: a main entry and a partner that
            /// targets either a Wow6432Node path or, for AutoExpand, a second value in the same
            /// key. The names must match those used in Initvalues and in the handlers.
            /// </summary>
            private void CreateOptionList()
            {
                // Only the two SchnellZugriff entries carry the Admin flag; both store hex DWord
                // attributes, and the on and off values differ only in a few digits.
                OptionList.AddOption("SchnellZugriff", RegistryHive.ClassesRoot, @"CLSID\{679f85cb-0220-4080-b29b-5540cc05aab6}\ShellFolder", "Attributes", "a0100000", "a0600000", RegistryValueKind.DWord, true);
                OptionList.AddOption("SchnellZugriffSaveAs", RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Classes\CLSID\{679f85cb-0220-4080-b29b-5540cc05aab6}\ShellFolder", "Attributes", "a0100000", "a0600000", RegistryValueKind.DWord, true);
                OptionList.AddOption("SkyDrive", RegistryHive.ClassesRoot, @"CLSID\{018D5C66-4533-4307-9B53-224DE2ED1FE6}", "System.IsPinnedToNameSpaceTree", "1", "0", RegistryValueKind.DWord, false);
                OptionList.AddOption("SkyDrive32", RegistryHive.ClassesRoot, @"Wow6432Node\CLSID\{018D5C66-4533-4307-9B53-224DE2ED1FE6}", "System.IsPinnedToNameSpaceTree", "1", "0", RegistryValueKind.DWord, false);
                OptionList.AddOption("HeimNetz", RegistryHive.ClassesRoot, @"CLSID\{B4FB3F98-C1EA-428d-A78A-D1F5659CBA93}\ShellFolder", "Attributes", "b084010c", "b094010c", RegistryValueKind.DWord, false);
                OptionList.AddOption("HeimNetz32", RegistryHive.ClassesRoot, @"Wow6432Node\CLSID\{B4FB3F98-C1EA-428d-A78A-D1F5659CBA93}\ShellFolder", "Attributes", "b084010c", "b094010c", RegistryValueKind.DWord, false);
                OptionList.AddOption("Library", RegistryHive.ClassesRoot, @"CLSID\{031E4825-7B94-4dc3-B131-E946B44C8DD5}\ShellFolder", "Attributes", "b080010d", "b090010d", RegistryValueKind.DWord, false);
                OptionList.AddOption("Library32", RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Classes\CLSID\{031E4825-7B94-4dc3-B131-E946B44C8DD5}\ShellFolder", "Attributes", "b080010d", "b090010d", RegistryValueKind.DWord, false);


                // The library entries store text rather than numbers: checked writes "Hide" and
                // cleared writes "Show" to ThisPCPolicy, in both the 64-bit and the Wow6432Node
                // paths.
                OptionList.AddOption("LibMusic", RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{a0c69a99-21c8-4671-8703-7934162fcf1d}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);
                OptionList.AddOption("LibMusic32", RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{a0c69a99-21c8-4671-8703-7934162fcf1d}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);

                OptionList.AddOption("LibPictures", RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{0ddd015d-b06c-45d5-8c4c-f59713854639}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);
                OptionList.AddOption("LibPictures32", RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{0ddd015d-b06c-45d5-8c4c-f59713854639}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);

                OptionList.AddOption("LibVideos", RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{35286a68-3c57-41a1-bbb1-0eae73d76c95}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);
                OptionList.AddOption("LibVideos32", RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{35286a68-3c57-41a1-bbb1-0eae73d76c95}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);

                OptionList.AddOption("LibDesktop", RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{B4BFCC3A-DB2C-424C-B029-7FE99A87C641}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);
                OptionList.AddOption("LibDesktop32", RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{B4BFCC3A-DB2C-424C-B029-7FE99A87C641}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);

                OptionList.AddOption("LibDownloads", RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{7d83ee9b-2244-4e70-b1f5-5393042af1e4}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);
                OptionList.AddOption("LibDownloads32", RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{7d83ee9b-2244-4e70-b1f5-5393042af1e4}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);

                OptionList.AddOption("LibDocuments", RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{f42ee2d3-909f-4907-8871-4c22fc0bf756}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);
                OptionList.AddOption("LibDocuments32", RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{f42ee2d3-909f-4907-8871-4c22fc0bf756}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);

                OptionList.AddOption("3DObjects", RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{31C0DD25-9439-4F12-BF41-7FF4EDA38722}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);
                OptionList.AddOption("3DObjects32", RegistryHive.LocalMachine, @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Explorer\FolderDescriptions\{31C0DD25-9439-4F12-BF41-7FF4EDA38722}\PropertyBag", "ThisPCPolicy", "Show", "Hide", RegistryValueKind.String, false);

                // Both AutoExpand entries live under the current user's hive and switch between
                // DWord 0 and 1.
                OptionList.AddOption("AutoExpand", RegistryHive.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "NavPaneShowAllFolders", "0", "1", RegistryValueKind.DWord, false);
                OptionList.AddOption("AutoExpand2", RegistryHive.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "NavPaneExpandToCurrentFolder", "0", "1", RegistryValueKind.DWord, false);

            }

            /// <summary>
            /// Shows the current Windows identity name, then loads each checkbox from the main
            /// entry of its pair; the partner entries are written by the handlers but never read.
            /// </summary>
            private void Initvalues()
            {
                var currentPerson = WindowsIdentity.GetCurrent();
                var username = currentPerson.Name;
                lblUser.Text = "running as " + username;

                // Held true across the assignments below so the CheckedChanged handlers they fire
                // do not write the values they are reading back into the registry.
                Initialisation = true;
                cb_FastAccess.Checked = OptionList.GetOptionValue("SchnellZugriff");
                cb_SkyDrive.Checked = OptionList.GetOptionValue("SkyDrive");
                cb_HeimNetz.Checked = OptionList.GetOptionValue("HeimNetz");
                cb_Library.Checked = OptionList.GetOptionValue("Library");
                cb_LibraryMusic.Checked = OptionList.GetOptionValue("LibMusic");
                cb_LibraryBilder.Checked = OptionList.GetOptionValue("LibPictures");
                cb_LibraryVideos.Checked = OptionList.GetOptionValue("LibVideos");
                cb_LibraryDesktop.Checked = OptionList.GetOptionValue("LibDesktop");
                cb_LibraryDownloads.Checked = OptionList.GetOptionValue("LibDownloads");
                cb_LibraryDocuments.Checked = OptionList.GetOptionValue("LibDocuments");
                cb_3DObjects.Checked = OptionList.GetOptionValue("3DObjects");
                cb_AutoExpand.Checked = OptionList.GetOptionValue("AutoExpand");
                // Reset so that later user clicks and SetAllFeatures calls reach the registry.
                Initialisation = false;
            }

            /// <summary>
            /// Sets each of the 12 option checkboxes to the same state. Assigning Checked fires
            /// CheckedChanged only when the state actually changes, so boxes already in that state
            /// cause no registry writes.
            /// </summary>
            private void SetAllFeatures(bool Status)
            {
                cb_FastAccess.Checked = Status;
                cb_SkyDrive.Checked = Status;
                cb_HeimNetz.Checked = Status;
                cb_Library.Checked = Status;
                cb_LibraryMusic.Checked = Status;
                cb_LibraryBilder.Checked = Status;
                cb_LibraryVideos.Checked = Status;
                cb_LibraryDesktop.Checked = Status;
                cb_LibraryDownloads.Checked = Status;
                cb_LibraryDocuments.Checked = Status;
                cb_3DObjects.Checked = Status;
                cb_AutoExpand.Checked = Status;
            }

            /// <summary>
            /// Each handler follows the same pattern: skip while loading, otherwise write both
            /// entries of its pair with the box's new state.
            /// </summary>
            private void Cb_FastAccess_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "SchnellZugriff", "SchnellZugriffSaveAs" }, cb_FastAccess.Checked);
            }

            private void Cb_SkyDrive_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "SkyDrive", "SkyDrive32" }, cb_SkyDrive.Checked);
            }

            private void Cb_HeimNetz_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "HeimNetz", "HeimNetz32" }, cb_HeimNetz.Checked);
            }

            private void Cb_Library_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "Library", "Library32" }, cb_Library.Checked);
            }

            private void Cb_LibraryMusic_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "LibMusic", "LibMusic32" }, cb_LibraryMusic.Checked);
            }

            private void Cb_LibraryBilder_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "LibPictures", "LibPictures32" }, cb_LibraryBilder.Checked);
            }

            private void Cb_LibraryVideos_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "LibVideos", "LibVideos32" }, cb_LibraryVideos.Checked);
            }

            private void Cb_LibraryDesktop_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "LibDesktop", "LibDesktop32" }, cb_LibraryDesktop.Checked);
            }

            private void Cb_LibraryDownloads_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "LibDownloads", "LibDownloads32" }, cb_LibraryDownloads.Checked);
            }

            private void Cb_LibraryDocuments_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "LibDocuments", "LibDocuments32" }, cb_LibraryDocuments.Checked);
            }

            private void Cb_3DObjects_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "3DObjects", "3DObjects32" }, cb_3DObjects.Checked);
            }

            private void Cb_AutoExpand_CheckedChanged(System.Object sender, System.EventArgs e)
            {
                if (!Initialisation)
                    OptionList.SetOptionValue(new[] { "AutoExpand", "AutoExpand2" }, cb_AutoExpand.Checked);
            }
            /// <summary>
            /// The button labelled "Update" does not reread the registry; it only calls
            /// RestartExplorerProcess.Restart.
            /// </summary>
            private void BtnRefesh_Click(System.Object sender, System.EventArgs e)
            {
                RestartExplorerProcess.Restart();
            }
            #endregion
        }
    }
}
