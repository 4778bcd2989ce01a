/*
 * Provides a tab that shows a local folder tree and file list beside a remote SFTP file panel, and
 * copies files between them. OpenTab loads the saved URL, user name, password and remote path from
 * the registry, decrypting each value that differs from its default. CloseTab either writes those
 * values back encrypted or deletes them, depending on the Save box. Selecting a local folder
 * starts a ReadFileList scan, and the scan's progress and finished events fill LvLocalFiles. The
 * text boxes push their values into SFTPFile1, and CheckBtns enables Upload and Download only
 * while both sides are valid and something is selected. OpenTab must run first, because
 * TabInitialised gates scanning, saving and the Save message.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.SFTP
{
	/// <summary>
	/// Class for basic FTP Usage
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class FTP : UserControl, IBasicTab
	{
		private global::System.ComponentModel.IContainer components;

		/// <summary>
		/// UserControl overrides dispose to clean up the component list.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
					crypt.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FTP));
			var DataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
			this.ContextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.CmdDelete = new global::System.Windows.Forms.ToolStripMenuItem();
			this.cmdExcecute = new global::System.Windows.Forms.ToolStripMenuItem();
			this.CmdExplorer = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ImageListStructureType = new global::System.Windows.Forms.ImageList(this.components);
			this.FileSystemWatcher1 = new global::System.IO.FileSystemWatcher();
			this.BackgroundWorkerDetectClean = new global::System.ComponentModel.BackgroundWorker();
			this.BackgroundWorkerCleaner = new global::System.ComponentModel.BackgroundWorker();
			this.TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
			this.TableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
			this.BtnDownload = new global::System.Windows.Forms.Button();
			this.BtnUpload = new global::System.Windows.Forms.Button();
			this.BtnInfo = new global::System.Windows.Forms.Button();
			this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
			this.PictureBox2 = new global::System.Windows.Forms.PictureBox();
			this.SFTPFile1 = new FTPFile();
			this.TableLayoutPanel5 = new global::System.Windows.Forms.TableLayoutPanel();
			this.Label3 = new global::System.Windows.Forms.Label();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.PanelLogo = new global::System.Windows.Forms.Panel();
			this.tbUrl = new global::System.Windows.Forms.TextBox();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.tbUsername = new global::System.Windows.Forms.TextBox();
			this.cb_Store = new global::System.Windows.Forms.CheckBox();
			this.tbPassword = new global::System.Windows.Forms.TextBox();
			this.BtnLogIn = new global::System.Windows.Forms.Button();
			this.LedConnected = new global::System.Windows.Forms.Panel();
			this.SplitContainer1 = new global::System.Windows.Forms.SplitContainer();
			this.DirTreeView1 = new global::DirectoryTool.DirTreeView();
			this.LvLocalFiles = new global::System.Windows.Forms.ListView();
			this.ColumnHeader1 = new global::System.Windows.Forms.ColumnHeader();
			this.ColumnHeader2 = new global::System.Windows.Forms.ColumnHeader();
			this.ColumnHeader3 = new global::System.Windows.Forms.ColumnHeader();
			this.DataGridViewImageColumn1 = new global::System.Windows.Forms.DataGridViewImageColumn();
			this.ContextMenuStrip1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.FileSystemWatcher1).BeginInit();
			this.TableLayoutPanel1.SuspendLayout();
			this.TableLayoutPanel2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
			this.TableLayoutPanel5.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
			this.SplitContainer1.Panel1.SuspendLayout();
			this.SplitContainer1.Panel2.SuspendLayout();
			this.SplitContainer1.SuspendLayout();
			this.SuspendLayout();
			//
			//ContextMenuStrip1
			//
			this.ContextMenuStrip1.ImageScalingSize = new global::System.Drawing.Size(24, 24);
			this.ContextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.CmdDelete, this.cmdExcecute, this.CmdExplorer });
			this.ContextMenuStrip1.Name = "ContextMenuStrip1";
			this.ContextMenuStrip1.Size = new global::System.Drawing.Size(151, 94);
			//
			//CmdDelete
			//
			this.CmdDelete.Image = (global::System.Drawing.Image)resources.GetObject("CmdDelete.Image");
			this.CmdDelete.Name = "CmdDelete";
			this.CmdDelete.Size = new global::System.Drawing.Size(150, 30);
			this.CmdDelete.Text = "Delete";
			this.CmdDelete.Click += new global::System.EventHandler(this.CmdDelete_Click);
			//
			//cmdExcecute
			//
			this.cmdExcecute.Image = (global::System.Drawing.Image)resources.GetObject("cmdExcecute.Image");
			this.cmdExcecute.Name = "cmdExcecute";
			this.cmdExcecute.Size = new global::System.Drawing.Size(150, 30);
			this.cmdExcecute.Text = "View";
			this.cmdExcecute.Click += new global::System.EventHandler(this.CmdExcecute_Click);
			//
			//CmdExplorer
			//
			this.CmdExplorer.Image = (global::System.Drawing.Image)resources.GetObject("CmdExplorer.Image");
			this.CmdExplorer.Name = "CmdExplorer";
			this.CmdExplorer.Size = new global::System.Drawing.Size(150, 30);
			this.CmdExplorer.Text = "Explore";
			this.CmdExplorer.Click += new global::System.EventHandler(this.CmdExplorer_Click);
			//
			//ImageListStructureType
			//
			this.ImageListStructureType.ImageStream = (global::System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageListStructureType.ImageStream");
			this.ImageListStructureType.TransparentColor = global::System.Drawing.Color.Transparent;
			this.ImageListStructureType.Images.SetKeyName(0, "Directory.gif");
			this.ImageListStructureType.Images.SetKeyName(1, "File.gif");
			//
			//FileSystemWatcher1
			//
			this.FileSystemWatcher1.EnableRaisingEvents = true;
			this.FileSystemWatcher1.IncludeSubdirectories = true;
			this.FileSystemWatcher1.SynchronizingObject = this;
			//
			//BackgroundWorkerDetectClean
			//
			this.BackgroundWorkerDetectClean.WorkerReportsProgress = true;
			this.BackgroundWorkerDetectClean.WorkerSupportsCancellation = true;
			//
			//BackgroundWorkerCleaner
			//
			this.BackgroundWorkerCleaner.WorkerReportsProgress = true;
			this.BackgroundWorkerCleaner.WorkerSupportsCancellation = true;
			//
			//TableLayoutPanel1
			//
			this.TableLayoutPanel1.AutoSize = true;
			this.TableLayoutPanel1.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TableLayoutPanel1.BackColor = global::System.Drawing.Color.Transparent;
			this.TableLayoutPanel1.ColumnCount = 3;
			this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 207.0f));
			this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel2, 1, 0);
			this.TableLayoutPanel1.Controls.Add(this.SFTPFile1, 2, 1);
			this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel5, 2, 0);
			this.TableLayoutPanel1.Controls.Add(this.SplitContainer1, 0, 0);
			this.TableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
			this.TableLayoutPanel1.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 2;
			this.TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
			this.TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel1.Size = new global::System.Drawing.Size(1858, 842);
			this.TableLayoutPanel1.TabIndex = 6;
			//
			//TableLayoutPanel2
			//
			this.TableLayoutPanel2.BackColor = global::System.Drawing.Color.Transparent;
			this.TableLayoutPanel2.ColumnCount = 1;
			this.TableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel2.Controls.Add(this.BtnDownload, 0, 3);
			this.TableLayoutPanel2.Controls.Add(this.BtnUpload, 0, 2);
			this.TableLayoutPanel2.Controls.Add(this.BtnInfo, 0, 0);
			this.TableLayoutPanel2.Controls.Add(this.PictureBox1, 0, 1);
			this.TableLayoutPanel2.Controls.Add(this.PictureBox2, 0, 5);
			this.TableLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel2.Location = new global::System.Drawing.Point(829, 5);
			this.TableLayoutPanel2.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TableLayoutPanel2.Name = "TableLayoutPanel2";
			this.TableLayoutPanel2.RowCount = 6;
			this.TableLayoutPanel1.SetRowSpan(this.TableLayoutPanel2, 2);
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 71.0f));
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 91.0f));
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 88.0f));
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 188.0f));
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 129.0f));
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 31.0f));
			this.TableLayoutPanel2.Size = new global::System.Drawing.Size(199, 832);
			this.TableLayoutPanel2.TabIndex = 16;
			//
			//BtnDownload
			//
			this.BtnDownload.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.BtnDownload.Image = (global::System.Drawing.Image)resources.GetObject("BtnDownload.Image");
			this.BtnDownload.Location = new global::System.Drawing.Point(4, 432);
			this.BtnDownload.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.BtnDownload.Name = "BtnDownload";
			this.BtnDownload.Size = new global::System.Drawing.Size(189, 62);
			this.BtnDownload.TabIndex = 24;
			this.BtnDownload.Text = "Download";
			this.BtnDownload.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.BtnDownload.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnDownload.UseVisualStyleBackColor = true;
			this.BtnDownload.Click += new global::System.EventHandler(this.BtnDownload_Click);
			//
			//BtnUpload
			//
			this.BtnUpload.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.BtnUpload.Image = (global::System.Drawing.Image)resources.GetObject("BtnUpload.Image");
			this.BtnUpload.Location = new global::System.Drawing.Point(4, 341);
			this.BtnUpload.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.BtnUpload.Name = "BtnUpload";
			this.BtnUpload.Size = new global::System.Drawing.Size(189, 62);
			this.BtnUpload.TabIndex = 23;
			this.BtnUpload.Text = "Upload";
			this.BtnUpload.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.BtnUpload.TextImageRelation = global::System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.BtnUpload.UseVisualStyleBackColor = true;
			this.BtnUpload.Click += new global::System.EventHandler(this.BtnUpload_Click);
			//
			//BtnInfo
			//
			this.BtnInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.BtnInfo.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.BtnInfo.Image = (global::System.Drawing.Image)resources.GetObject("BtnInfo.Image");
			this.BtnInfo.Location = new global::System.Drawing.Point(4, 5);
			this.BtnInfo.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.BtnInfo.Name = "BtnInfo";
			this.BtnInfo.Size = new global::System.Drawing.Size(191, 61);
			this.BtnInfo.TabIndex = 16;
			this.BtnInfo.Text = "Info";
			this.BtnInfo.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.BtnInfo.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnInfo.UseVisualStyleBackColor = true;
			this.BtnInfo.Click += new global::System.EventHandler(this.BtnInfo_Click);
			//
			//PictureBox1
			//
			this.PictureBox1.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
			this.PictureBox1.Image = (global::System.Drawing.Image)resources.GetObject("PictureBox1.Image");
			this.PictureBox1.Location = new global::System.Drawing.Point(36, 76);
			this.PictureBox1.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new global::System.Drawing.Size(127, 146);
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			//
			//PictureBox2
			//
			this.PictureBox2.BackColor = global::System.Drawing.Color.Transparent;
			this.PictureBox2.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.PictureBox2.Image = (global::System.Drawing.Image)resources.GetObject("PictureBox2.Image");
			this.PictureBox2.Location = new global::System.Drawing.Point(0, 703);
			this.PictureBox2.Margin = new global::System.Windows.Forms.Padding(0);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new global::System.Drawing.Size(199, 129);
			this.PictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBox2.TabIndex = 22;
			this.PictureBox2.TabStop = false;
			//
			//SFTPFile1
			//
			this.SFTPFile1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.SFTPFile1.Location = new global::System.Drawing.Point(1038, 163);
			this.SFTPFile1.Margin = new global::System.Windows.Forms.Padding(6, 8, 6, 8);
			this.SFTPFile1.Name = "SFTPFile1";
			this.SFTPFile1.Password = null;
			this.SFTPFile1.Path = "???";
			this.SFTPFile1.Size = new global::System.Drawing.Size(814, 671);
			this.SFTPFile1.TabIndex = 24;
			this.SFTPFile1.Url = null;
			this.SFTPFile1.Username = null;
			this.SFTPFile1.FileSelectionChanged += new FTPFile.FileSelectionChangedEventHandler(this.SFTPFile1_selectionChanged);
			//
			//TableLayoutPanel5
			//
			this.TableLayoutPanel5.ColumnCount = 4;
			this.TableLayoutPanel5.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 100.0f));
			this.TableLayoutPanel5.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel5.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 82.0f));
			this.TableLayoutPanel5.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
			this.TableLayoutPanel5.Controls.Add(this.Label3, 0, 2);
			this.TableLayoutPanel5.Controls.Add(this.Label1, 0, 0);
			this.TableLayoutPanel5.Controls.Add(this.PanelLogo, 3, 0);
			this.TableLayoutPanel5.Controls.Add(this.tbUrl, 1, 0);
			this.TableLayoutPanel5.Controls.Add(this.Label2, 0, 1);
			this.TableLayoutPanel5.Controls.Add(this.tbUsername, 1, 1);
			this.TableLayoutPanel5.Controls.Add(this.cb_Store, 2, 2);
			this.TableLayoutPanel5.Controls.Add(this.tbPassword, 1, 2);
			this.TableLayoutPanel5.Controls.Add(this.BtnLogIn, 2, 1);
			this.TableLayoutPanel5.Controls.Add(this.LedConnected, 2, 0);
			this.TableLayoutPanel5.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel5.Location = new global::System.Drawing.Point(1036, 5);
			this.TableLayoutPanel5.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TableLayoutPanel5.Name = "TableLayoutPanel5";
			this.TableLayoutPanel5.RowCount = 3;
			this.TableLayoutPanel5.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333f));
			this.TableLayoutPanel5.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333f));
			this.TableLayoutPanel5.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333f));
			this.TableLayoutPanel5.Size = new global::System.Drawing.Size(818, 145);
			this.TableLayoutPanel5.TabIndex = 21;
			//
			//Label3
			//
			this.Label3.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.Label3.AutoSize = true;
			this.Label3.Location = new global::System.Drawing.Point(4, 110);
			this.Label3.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label3.Name = "Label3";
			this.Label3.Size = new global::System.Drawing.Size(78, 20);
			this.Label3.TabIndex = 4;
			this.Label3.Text = "Password";
			//
			//Label1
			//
			this.Label1.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.Label1.AutoSize = true;
			this.Label1.Location = new global::System.Drawing.Point(4, 14);
			this.Label1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(62, 20);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "FTP Url";
			//
			//PanelLogo
			//
			this.PanelLogo.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
			this.PanelLogo.BackColor = global::System.Drawing.Color.Transparent;
			this.PanelLogo.BackgroundImage = (global::System.Drawing.Image)resources.GetObject("PanelLogo.BackgroundImage");
			this.PanelLogo.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
			this.PanelLogo.Location = new global::System.Drawing.Point(551, 0);
			this.PanelLogo.Margin = new global::System.Windows.Forms.Padding(0);
			this.PanelLogo.Name = "PanelLogo";
			this.TableLayoutPanel5.SetRowSpan(this.PanelLogo, 3);
			this.PanelLogo.Size = new global::System.Drawing.Size(267, 135);
			this.PanelLogo.TabIndex = 18;
			//
			//tbUrl
			//
			this.tbUrl.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tbUrl.Location = new global::System.Drawing.Point(104, 12);
			this.tbUrl.Margin = new global::System.Windows.Forms.Padding(4, 12, 4, 5);
			this.tbUrl.Name = "tbUrl";
			this.tbUrl.Size = new global::System.Drawing.Size(361, 26);
			this.tbUrl.TabIndex = 2;
			this.tbUrl.Text = "url";
			this.tbUrl.TextChanged += new global::System.EventHandler(this.TbUrl_TextChanged);
			//
			//Label2
			//
			this.Label2.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.Label2.AutoSize = true;
			this.Label2.Location = new global::System.Drawing.Point(4, 62);
			this.Label2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(83, 20);
			this.Label2.TabIndex = 3;
			this.Label2.Text = "Username";
			//
			//tbUsername
			//
			this.tbUsername.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tbUsername.Location = new global::System.Drawing.Point(104, 60);
			this.tbUsername.Margin = new global::System.Windows.Forms.Padding(4, 12, 4, 5);
			this.tbUsername.Name = "tbUsername";
			this.tbUsername.Size = new global::System.Drawing.Size(361, 26);
			this.tbUsername.TabIndex = 5;
			this.tbUsername.Text = "username";
			this.tbUsername.TextChanged += new global::System.EventHandler(this.TbUsername_TextChanged);
			//
			//cb_Store
			//
			this.cb_Store.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.cb_Store.AutoSize = true;
			this.cb_Store.Location = new global::System.Drawing.Point(472, 108);
			this.cb_Store.Name = "cb_Store";
			this.cb_Store.Size = new global::System.Drawing.Size(71, 24);
			this.cb_Store.TabIndex = 9;
			this.cb_Store.Text = "Save";
			this.cb_Store.UseVisualStyleBackColor = true;
			this.cb_Store.CheckedChanged += new global::System.EventHandler(this.Cb_Store_CheckedChanged);
			//
			//tbPassword
			//
			this.tbPassword.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tbPassword.Location = new global::System.Drawing.Point(104, 108);
			this.tbPassword.Margin = new global::System.Windows.Forms.Padding(4, 12, 4, 5);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.Size = new global::System.Drawing.Size(361, 26);
			this.tbPassword.TabIndex = 6;
			this.tbPassword.Text = "Passwort";
			this.tbPassword.TextChanged += new global::System.EventHandler(this.TbPassword_TextChanged);
			//
			//BtnLogIn
			//
			this.BtnLogIn.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.BtnLogIn.Image = (global::System.Drawing.Image)resources.GetObject("BtnLogIn.Image");
			this.BtnLogIn.Location = new global::System.Drawing.Point(489, 53);
			this.BtnLogIn.Margin = new global::System.Windows.Forms.Padding(20, 5, 20, 5);
			this.BtnLogIn.Name = "BtnLogIn";
			this.BtnLogIn.Size = new global::System.Drawing.Size(42, 38);
			this.BtnLogIn.TabIndex = 7;
			this.BtnLogIn.UseVisualStyleBackColor = true;
			this.BtnLogIn.Click += new global::System.EventHandler(this.BtnLogIn_Click);
			//
			//LedConnected
			//
			this.LedConnected.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			this.LedConnected.BackColor = global::System.Drawing.Color.Red;
			this.LedConnected.Location = new global::System.Drawing.Point(497, 11);
			this.LedConnected.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.LedConnected.Name = "LedConnected";
			this.LedConnected.Size = new global::System.Drawing.Size(26, 25);
			this.LedConnected.TabIndex = 8;
			//
			//SplitContainer1
			//
			this.SplitContainer1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.SplitContainer1.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel1;
			this.SplitContainer1.Location = new global::System.Drawing.Point(3, 3);
			this.SplitContainer1.Name = "SplitContainer1";
			this.SplitContainer1.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
			//
			//SplitContainer1.Panel1
			//
			this.SplitContainer1.Panel1.Controls.Add(this.DirTreeView1);
			this.SplitContainer1.Panel1MinSize = 150;
			//
			//SplitContainer1.Panel2
			//
			this.SplitContainer1.Panel2.Controls.Add(this.LvLocalFiles);
			this.SplitContainer1.Panel2MinSize = 100;
			this.TableLayoutPanel1.SetRowSpan(this.SplitContainer1, 2);
			this.SplitContainer1.Size = new global::System.Drawing.Size(819, 836);
			this.SplitContainer1.SplitterDistance = 180;
			this.SplitContainer1.SplitterWidth = 5;
			this.SplitContainer1.TabIndex = 25;
			//
			//DirTreeView1
			//
			this.DirTreeView1.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DirTreeView1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.DirTreeView1.EncriptedKey = "DirToolNet";
			this.DirTreeView1.Font = new global::System.Drawing.Font("Arial", 10.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.DirTreeView1.LabelDriveColor = global::System.Drawing.Color.DarkGray;
			this.DirTreeView1.LabelDriveNr = "1";
			this.DirTreeView1.Location = new global::System.Drawing.Point(0, 0);
			this.DirTreeView1.Margin = new global::System.Windows.Forms.Padding(6, 8, 6, 8);
			this.DirTreeView1.MinimumSize = new global::System.Drawing.Size(150, 154);
			this.DirTreeView1.Name = "DirTreeView1";
			this.DirTreeView1.SelectedFolder = null;
			this.DirTreeView1.Size = new global::System.Drawing.Size(819, 180);
			this.DirTreeView1.TabIndex = 23;
			this.DirTreeView1.DirTreeViewSourceValidChanged += new DirTreeView.DirTreeViewSourceValidChangedEventHandler(this.DirTreeView1_DirTreeViewSourceValidChanged);
			this.DirTreeView1.DirTreeViewNodeSelected += new DirTreeView.DirTreeViewNodeSelectedEventHandler(this.DirTreeView1_DirTreeViewNodeSelected);
			//
			//LvLocalFiles
			//
			this.LvLocalFiles.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { this.ColumnHeader1, this.ColumnHeader2, this.ColumnHeader3 });
			this.LvLocalFiles.ContextMenuStrip = this.ContextMenuStrip1;
			this.LvLocalFiles.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.LvLocalFiles.Location = new global::System.Drawing.Point(0, 0);
			this.LvLocalFiles.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.LvLocalFiles.Name = "LvLocalFiles";
			this.LvLocalFiles.Size = new global::System.Drawing.Size(819, 651);
			this.LvLocalFiles.TabIndex = 2;
			this.LvLocalFiles.UseCompatibleStateImageBehavior = false;
			this.LvLocalFiles.View = global::System.Windows.Forms.View.Details;
			this.LvLocalFiles.SelectedIndexChanged += new global::System.EventHandler(this.LvLocalFiles_SelectedIndexChanged);
			this.LvLocalFiles.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.LvLocalFiles_MouseDoubleClick);
			//
			//ColumnHeader1
			//
			this.ColumnHeader1.Text = "Name";
			this.ColumnHeader1.Width = 350;
			//
			//ColumnHeader2
			//
			this.ColumnHeader2.Text = "Size";
			this.ColumnHeader2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.ColumnHeader2.Width = 160;
			//
			//ColumnHeader3
			//
			this.ColumnHeader3.Text = "Date";
			this.ColumnHeader3.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.ColumnHeader3.Width = 202;
			//
			//DataGridViewImageColumn1
			//
			this.DataGridViewImageColumn1.DataPropertyName = "unbound";
			DataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.DataGridViewImageColumn1.DefaultCellStyle = DataGridViewCellStyle1;
			this.DataGridViewImageColumn1.HeaderText = "Delete";
			this.DataGridViewImageColumn1.Image = (global::System.Drawing.Image)resources.GetObject("DataGridViewImageColumn1.Image");
			this.DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
			this.DataGridViewImageColumn1.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridViewImageColumn1.ToolTipText = "Remove selector";
			this.DataGridViewImageColumn1.Width = 20;
			//
			//FTP
			//
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(9.0f, 20.0f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.FromArgb(234, 234, 234);
			this.Controls.Add(this.TableLayoutPanel1);
			this.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "FTP";
			this.Size = new global::System.Drawing.Size(1858, 842);
			this.ContextMenuStrip1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.FileSystemWatcher1).EndInit();
			this.TableLayoutPanel1.ResumeLayout(false);
			this.TableLayoutPanel2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
			this.TableLayoutPanel5.ResumeLayout(false);
			this.TableLayoutPanel5.PerformLayout();
			this.SplitContainer1.Panel1.ResumeLayout(false);
			this.SplitContainer1.Panel2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
			this.SplitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal global::System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
		internal global::System.Windows.Forms.ToolStripMenuItem cmdExcecute;
		internal global::System.Windows.Forms.ToolStripMenuItem CmdDelete;
		internal global::System.Windows.Forms.ToolStripMenuItem CmdExplorer;
		internal global::System.Windows.Forms.ImageList ImageListStructureType;
		internal global::System.IO.FileSystemWatcher FileSystemWatcher1;
		internal global::System.ComponentModel.BackgroundWorker BackgroundWorkerDetectClean;
		internal global::System.ComponentModel.BackgroundWorker BackgroundWorkerCleaner;
		internal global::System.Windows.Forms.DataGridViewImageColumn DataGridViewImageColumn1;
		internal global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
		internal global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel5;
		internal global::System.Windows.Forms.Label Label1;
		internal global::System.Windows.Forms.TextBox tbUrl;
		internal global::System.Windows.Forms.Label Label2;
		internal global::System.Windows.Forms.TextBox tbUsername;
		internal global::System.Windows.Forms.Label Label3;
		internal global::System.Windows.Forms.TextBox tbPassword;
		internal global::System.Windows.Forms.Button BtnLogIn;
		internal global::System.Windows.Forms.Panel LedConnected;
		internal global::System.Windows.Forms.CheckBox cb_Store;
		internal global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
		internal global::System.Windows.Forms.Button BtnInfo;
		internal global::System.Windows.Forms.PictureBox PictureBox2;
		internal global::System.Windows.Forms.PictureBox PictureBox1;
		internal global::System.Windows.Forms.Panel PanelLogo;
		internal global::System.Windows.Forms.Button BtnUpload;
		internal global::System.Windows.Forms.Button BtnDownload;
		internal DirTreeView DirTreeView1;
		internal FTPFile SFTPFile1;
		internal global::System.Windows.Forms.SplitContainer SplitContainer1;
		internal global::System.Windows.Forms.ListView LvLocalFiles;
		internal global::System.Windows.Forms.ColumnHeader ColumnHeader1;
		internal global::System.Windows.Forms.ColumnHeader ColumnHeader2;
		internal global::System.Windows.Forms.ColumnHeader ColumnHeader3;
		/// <summary>
		/// Encrypts and decrypts the stored URL, user name and password; its Key is set in the
		/// constructor, before OpenTab can use it.
		/// </summary>
		private readonly global::DirectoryTool.Crypto.CryptoGraphy crypt = new global::DirectoryTool.Crypto.CryptoGraphy();
		/// <summary>
		/// Set once by OpenTab; until then UpdateLocalFiles and Cb_Store_CheckedChanged return
		/// early and CloseTab writes nothing.
		/// </summary>
		private bool TabInitialised;
		/// <summary>
		/// Follows DirTreeView1's valid-source event and is one of the two flags CheckBtns
		/// requires.
		/// </summary>
		private bool localDirValid = false;
		/// <summary>
		/// True only after BtnLogIn finds SFTPFile1 connected; cleared again on disconnect.
		/// </summary>
		private bool remoteDirValid = false;
		/// <summary>
		/// Static, so every FTP instance shares it; holds the folder most recently handed to
		/// ScanDir.
		/// </summary>
		public static string BaseLocalDir;
		/// <summary>
		/// Backing field of LocalDirList; assign through the property so the event handlers move to
		/// the new list.
		/// </summary>
		private ReadFileList _LocalDirList;
		/// <summary>
		/// File count of the last finished scan, passed on to DirTreeView1.
		/// </summary>
		private long locAlDirListFileCount;

		public FTP()
		{
			// The property setter subscribes to the list's progress and finished events, so a list
			// exists from the start and UpdateLocalFiles can cancel it on first use.
			LocalDirList = new ReadFileList();
			InitializeComponent();
			crypt.Key = "CRYPTO_KEY_PLACEHOLDER";
			// Replaces the designer's SplitterDistance of 180 once the layout is built.
			SplitContainer1.SplitterDistance = 240;
			FileImageListManager.SetListViewImageList(LvLocalFiles, false, false);
		}

		/// <summary>
		/// Load base values
		/// </summary>
		public void OpenTab()
		{
			// Runs only once per instance; later calls keep the values already on screen.
			if (!TabInitialised)
			{
				CheckBtns();

				cb_Store.Checked = Conversions.ToBoolean(ClsRegistry.RegReadValue(Name, "Store", false));
				tbUrl.Text = Conversions.ToString(ClsRegistry.RegReadValue(Name, "Url", "url"));
				// The third RegReadValue argument is the fallback; a value equal to it is treated
				// as not stored and is not decrypted.
				if (!tbUrl.Text.Equals("url"))
					tbUrl.Text = crypt.DecryptString(tbUrl.Text);
				// The default "url" is the designer's text already, so it raises no TextChanged.
				SFTPFile1.Url = tbUrl.Text;
				// User name and password follow the same pattern, with "Username" and "Password"
				// as the not-stored markers; setting text that differs from the current text
				// raises TextChanged, which copies it into SFTPFile1.
				tbUsername.Text = Conversions.ToString(ClsRegistry.RegReadValue(Name, "Username", "Username"));
				if (!tbUsername.Text.Equals("Username"))
					tbUsername.Text = crypt.DecryptString(tbUsername.Text);
				tbPassword.Text = Conversions.ToString(ClsRegistry.RegReadValue(Name, "Password", "Password"));
				if (!tbPassword.Text.Equals("Password"))
					tbPassword.Text = crypt.DecryptString(tbPassword.Text);
				// The remote path is stored unencrypted; an empty value or the designer's "???"
				// falls back to the root "/".
				SFTPFile1.Path = Conversions.ToString(ClsRegistry.RegReadValue(Name, "Path", "/"));
				if (SFTPFile1.Path == string.Empty | SFTPFile1.Path == "???")
					SFTPFile1.Path = "/";
				// Set before SelectFolder, so that if selecting the folder raises the
				// node-selected event, UpdateLocalFiles is no longer blocked.
				TabInitialised = true;
				DirTreeView1.SelectFolder(Conversions.ToString(ClsRegistry.RegReadValue(Name, "LocalDir", @"C:\")));
			}
		}
		/// <summary>
		/// Save base values
		/// </summary>
		public void CloseTab()
		{
			// Nothing is written if OpenTab never ran, so on-screen defaults cannot overwrite
			// stored values.
			if (TabInitialised)
			{
				// LocalDir and Store are saved whatever the Save box says.
				ClsRegistry.RegWriteValue(Name, "LocalDir", DirTreeView1.SelectedFolder);
				ClsRegistry.RegWriteValue(Name, "Store", cb_Store.Checked);
				// When Save is cleared, the credentials and path are removed, so that OpenTab finds
				// its "nothing stored" defaults.
				if (cb_Store.Checked)
				{
					ClsRegistry.RegWriteValue(Name, "Url", crypt.EncryptString(tbUrl.Text));
					ClsRegistry.RegWriteValue(Name, "Username", crypt.EncryptString(tbUsername.Text));
					ClsRegistry.RegWriteValue(Name, "Password", crypt.EncryptString(tbPassword.Text));
					ClsRegistry.RegWriteValue(Name, "Path", SFTPFile1.Path);
				}
				else
					foreach (string ValueName in new[] { "Url", "Username", "Password", "Path" })
						ClsRegistry.RegDeleteValue(Name, ValueName);
			}
		}

		/// <summary>
		/// Display the credits dialog
		/// </summary>
		private void BtnInfo_Click(object sender, EventArgs e)
		{
			var frmAbout = new AboutFTP();
			{
				// Shown modeless with this control as owner, so the tab stays usable while it is
				// open.
				frmAbout.Show(this);
			}
		}

		/// <summary>
		/// Helper function that validation upload button state
		/// </summary>
		private void CheckBtns()
		{
			// Example: a valid folder and a connected server with no local item selected leave
			// Upload disabled; the non-short-circuit & evaluates all three operands.
			BtnUpload.Enabled = localDirValid & remoteDirValid & LvLocalFiles.SelectedItems.Count > 0;
			BtnDownload.Enabled = localDirValid & remoteDirValid & SFTPFile1.SelectedFiles.Count > 0;
		}

		#region eventHandler
		private void Cb_Store_CheckedChanged(object sender, EventArgs e)
		{
			// Suppresses the message while OpenTab restores the checkbox from the registry.
			if (!TabInitialised)
				return;
			if (cb_Store.Checked)
				Interaction.MsgBox("Your data will be stored encripted on termination", MsgBoxStyle.Information, "sFTP credentials storage");
			else
				Interaction.MsgBox("Your data will be removed on termination", MsgBoxStyle.Information, "sFTP credentials storage");
		}

		/// <summary>
		/// These three handlers keep SFTPFile1's URL, user name and password in step with every
		/// edit.
		/// </summary>
		private void TbUrl_TextChanged(object sender, EventArgs e)
		{
			SFTPFile1.Url = tbUrl.Text;
		}

		private void TbUsername_TextChanged(object sender, EventArgs e)
		{
			SFTPFile1.Username = tbUsername.Text;
		}

		private void TbPassword_TextChanged(object sender, EventArgs e)
		{
			SFTPFile1.Password = tbPassword.Text;
		}

		private void BtnLogIn_Click(object sender, EventArgs e)
		{
			// The button toggles the connection. After Connect, remoteDirValid and the LED follow
			// the connection state, so a failed log in (e.g. a wrong password) stays red.
			if (SFTPFile1.Connected)
			{
				// remoteDirValid is cleared before CheckBtns, so both transfer buttons become
				// disabled.
				SFTPFile1.Disconnect();
				remoteDirValid = false;
				CheckBtns();
				LedConnected.BackColor = Color.Red;
			}
			else
			{
				SFTPFile1.Connect();
				remoteDirValid = SFTPFile1.Connected;
				CheckBtns();
				LedConnected.BackColor = remoteDirValid ? Color.DarkGreen : Color.Red;
			}
		}

		private void SFTPFile1_selectionChanged()
		{
			CheckBtns();
		}

		/// <summary>
		/// Get and set are synchronized on the instance; the setter moves the ProgressChanged and
		/// ProgressFinished handlers from the old list to the new one, so a replaced list no longer
		/// reaches this tab.
		/// </summary>
		private ReadFileList LocalDirList
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _LocalDirList;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_LocalDirList != null)
				{
					_LocalDirList.ProgressChanged -= LocalDirListProgress;
					_LocalDirList.ProgressFinished -= LocalDirListFinished;
				}

				_LocalDirList = value;
				if (_LocalDirList != null)
				{
					_LocalDirList.ProgressChanged += LocalDirListProgress;
					_LocalDirList.ProgressFinished += LocalDirListFinished;
				}
			}
		}

		/// <summary>
		/// Selecting a folder rechecks the buttons and rescans it; the rescan does nothing before
		/// OpenTab.
		/// </summary>
		private void DirTreeView1_DirTreeViewNodeSelected(string SelPath, CShItem Item)
		{
			CheckBtns();
			UpdateLocalFiles();
		}

		private void DirTreeView1_DirTreeViewSourceValidChanged(bool State)
		{
			localDirValid = State;
			CheckBtns();
		}

		private void UpdateLocalFiles()
		{
			if (!TabInitialised)
				return;

			// The selected node's Path becomes BaseLocalDir, the folder handed to ScanDir below.
			CShItem Item = DirTreeView1.DirTreeSelectedNode;
			DirTreeView1.HistoryAddCurrentFolder();
			// Resets the main window's progress bar before the new scan reports.
			ModGlobal.MainForm.ShowProgress(0);
			BaseLocalDir = Item.Path;
			// A scan still running keeps its list's worker busy, and a second ScanDir on it throws
			// (e.g. on the second click of a double-click in the tree): that scan is cancelled and
			// a new list, hooked up by the setter, scans the folder.
			LocalDirList.CancelScan();
			LocalDirList = new ReadFileList();
			LocalDirList.SetBusy();
			LocalDirList.ScanDir(BaseLocalDir, true, false, false);
			ModGlobal.MainForm.ShowMessage("Scanning local files");
		}

		/// <summary>
		/// With ShowScanProgress set the status shows a running file count; otherwise it shows a
		/// percentage and moves the progress bar.
		/// </summary>
		public void LocalDirListProgress(int Progress)
		{
			if (LocalDirList.ShowScanProgress)
				ShowScanProgressNbr();
			else
				ShowScanProgressPct();
		}

		private void ShowScanProgressNbr()
		{
			// Example: 1234 files scanned shows "Scanning files, progress (1234  files".
			long t = LocalDirList.GetProgressNbr();
			ModGlobal.MainForm.ShowMessage("Scanning files, progress (" + Strings.Format(t, "#") + "  files");
		}

		private void ShowScanProgressPct()
		{
			// Example: a reported 130 sets the bar to 100, while the message still reads 130%; the
			// clamp keeps the bar value at most 100.
			long tt = LocalDirList.GetProgressPct();
			long t = tt;
			if (t > 100L)
				t = 100L;
			ModGlobal.MainForm.ShowProgress(Conversions.ToInteger(t));
			ModGlobal.MainForm.ShowMessage("Scanning files, progress (" + Strings.Format(tt, "#") + "%");
		}

		/// <summary>
		/// Handles ProgressFinished of the current list, whether the scan completed or was aborted;
		/// in both cases the list view is rebuilt from what was found.
		/// </summary>
		public void LocalDirListFinished(bool Abborted)
		{
			LocalDirList.Showlist();
			locAlDirListFileCount = LocalDirList.FileCount;
			DirTreeView1.SetFilesFound(locAlDirListFileCount);
			if (Abborted)
				ModGlobal.MainForm.ShowMessage("Scanning files aborted");
			UpdateLocalFileList();
		}

		private void UpdateLocalFileList()
		{
			using (new ShowCursor(Cursors.WaitCursor))
			{
				// The view is cleared and rebuilt from Filelist each time; entries named "." are
				// skipped, and ".." gets a row without size and date.
				LvLocalFiles.Items.Clear();
				foreach (ClsFile File in LocalDirList.Filelist)
				{
					if (File.GetFileName().Equals("."))
					{

					}
					else
					{
						// Example: name "report" with extension "txt" shows as report.txt; an
						// empty extension shows the bare name.
						string FileType = File.GetFileName();
						if (File.GetFileExtention() != string.Empty)
							FileType = FileType + "." + File.GetFileExtention();
						var Item = LvLocalFiles.Items.Add(FileType);
						if (!File.GetFileName().Equals(".."))
						{
							Item.SubItems.Add(ClsFile.FormatFileSize(File.GetFilesize()));
							Item.SubItems.Add(Conversions.ToString(File.GetFiledate()));
						}

						// The ClsFile in Tag is what the context menu, double-click and Upload
						// read back.
						Item.Tag = File;
						Item.ImageIndex = FileImageListManager.GetIconIndex(File);
					}
				}
			}
		}

		/// <summary>
		/// Wraps UpdateLocalFiles so that a failing rescan shows a message instead of propagating
		/// out of the delete or download handler.
		/// </summary>
		private void UpdateLocalFilesView()
		{
			try
			{
				UpdateLocalFiles();
			}
			catch (Exception exc)
			{
				Interaction.MsgBox("This can be ignored, by moving to another directory in the treeview and then moving back to refresh..." + Constants.vbCrLf + exc.Message, MsgBoxStyle.Exclamation, "An error occured refreshing the local file list");
			}
		}

		private void LvLocalFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			CheckBtns();
		}

		private void LvLocalFiles_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// GetItemAt returns null when the click hits no row.
			var item = LvLocalFiles.GetItemAt(e.X, e.Y);
			if (item == null)
				return;
			if (item.Tag == null | !(item.Tag.GetType() == typeof(ClsFile)))
				return;

			var File = (ClsFile)item.Tag;
			// Only folders react, by selecting that folder in the tree; double-clicking a file
			// does nothing.
			if (File.IsDirectory())
			{
				string newdir = File.FullfilepathAndName();
				DirTreeView1.SelectFolder(newdir);
			}
		}

		private void CmdDelete_Click(object sender, EventArgs e)
		{
			if (LvLocalFiles.SelectedItems == null)
				return;

			using (new ShowCursor(Cursors.WaitCursor))
			{
				foreach (ListViewItem Item in LvLocalFiles.SelectedItems)
				{
					// Returning here ends the whole handler, so items after this one and the
					// rescan after the loop are skipped.
					if (Item.Tag == null | !(Item.Tag.GetType() == typeof(ClsFile)))
						return;

					var File = (ClsFile)Item.Tag;
					// Directory.Delete without the recursive flag removes only an empty folder and
					// throws otherwise.
					if (File.IsDirectory())
						Directory.Delete(File.FullfilepathAndName());
					else
						System.IO.File.Delete(File.FullfilepathAndName());
				}

				// Rescans the current folder so that deleted entries leave the list.
				UpdateLocalFilesView();
			}
		}

		private void CmdExcecute_Click(object sender, EventArgs e)
		{
			if (LvLocalFiles.SelectedItems == null)
				return;

			using (new ShowCursor(Cursors.WaitCursor))
			{
				foreach (ListViewItem Item in LvLocalFiles.SelectedItems)
				{
					if (Item.Tag == null | !(Item.Tag.GetType() == typeof(ClsFile)))
						return;

					var file = (ClsFile)Item.Tag;
					string command = file.FullfilepathAndName();
					var pProcess = new Process();
					// Each selected item is started on its own; a failure shows a message and the
					// loop goes on with the next item.
					try
					{
						pProcess.StartInfo.FileName = command;
						pProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
						pProcess.Start();
					}
					catch (Exception exc)
					{
						Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error starting application");
					}
				}
			}
		}

		private void CmdExplorer_Click(object sender, EventArgs e)
		{
			if (LvLocalFiles.SelectedItems == null)
				return;

			using (new ShowCursor(Cursors.WaitCursor))
			{
				foreach (ListViewItem Item in LvLocalFiles.SelectedItems)
				{
					if (Item.Tag == null | !(Item.Tag.GetType() == typeof(ClsFile)))
						return;

					var file = (ClsFile)Item.Tag;
					string argument = file.FullfilepathAndName();
					var pProcess = new Process();
					try
					{
						pProcess.StartInfo.FileName = "explorer.exe";
						// Explorer's /select switch opens the containing folder with the item
						// highlighted; the quotes keep a path with spaces as one argument.
						pProcess.StartInfo.Arguments = " /select,\"" + argument + "\"";
						pProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
						pProcess.Start();
					}
					catch (Exception exc)
					{
						Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error starting Explorer");
					}
				}
			}
		}

		private void BtnUpload_Click(object sender, EventArgs e)
		{
			using (new ShowCursor(Cursors.WaitCursor))
			{
				// Items without a ClsFile Tag are passed over; every other item is uploaded into
				// SFTPFile1.Path under the same name and extension.
				foreach (ListViewItem Item in LvLocalFiles.SelectedItems)
				{
					if (Item.Tag == null)
					{
					}
					else if (!(Item.Tag.GetType() == typeof(ClsFile)))
					{
					}
					else
					{
						ClsFile File = (ClsFile)Item.Tag;
						// Example: Path "/home" and local report.txt give the remote name
						// "/home/report.txt".
						string destfile = SFTPFile1.Path + "/";
						destfile = destfile + File.GetFileName();
						if (File.GetFileExtention() != string.Empty)
							destfile = destfile + "." + File.GetFileExtention();
						if (SFTPFile1.UploadFile(File.FullfilepathAndName(), destfile))
						{
						}
					}
				}

				// Refreshes the remote list once, after all uploads.
				SFTPFile1.UpdateList();
			}
		}

		private void BtnDownload_Click(object sender, EventArgs e)
		{
			using (new ShowCursor(Cursors.WaitCursor))
			{
				// Each selected remote entry is mapped into the selected local folder; an entry
				// whose name would land outside that folder is skipped.
				foreach (Renci.SshNet.Sftp.SftpFile File in SFTPFile1.SelectedFiles)
				{
					string destinationFile = string.Empty;
					string localTarget = LocalTargetPath(DirTreeView1.SelectedFolder, File.Name);
					if (localTarget == null)
						continue;
					if (File.IsDirectory)
					{
						// A remote folder becomes only an empty local folder; its contents are not
						// fetched here.
						Directory.CreateDirectory(localTarget);
					}
					else if (SFTPFile1.DownloadFile(File, ref destinationFile))
					{
						// DownloadFile fills destinationFile by ref with the path it wrote, and
						// that file is then copied onto the target, overwriting any existing file.
						System.IO.File.Copy(destinationFile, localTarget, true);
					}
				}

				UpdateLocalFilesView();
			}
		}

		/// <summary>
		/// Builds the local path for a remote entry; returns null if it would not lie inside the folder
		/// </summary>
		private static string LocalTargetPath(string folder, string name)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			string root = Path.GetFullPath(folder);
			// The trailing separator makes the prefix test exact, so C:\database cannot pass for
			// C:\data.
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
				root += Path.DirectorySeparatorChar;
			// Example: folder C:\data with name a.txt gives C:\data\a.txt, which is returned; ..\x
			// resolves to C:\x, which lacks the C:\data\ prefix, and "." resolves to C:\data,
			// which is no longer than the root, so both yield null.
			string full = Path.GetFullPath(folder + @"\" + name);
			// The prefix test ignores case, matching how Windows compares paths.
			if (full.Length <= root.Length || !full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
				return null;
			return full;
		}
		#endregion
	}
}
