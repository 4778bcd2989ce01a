using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DirectoryTool.Compare
{
	[DesignerGenerated()]
	public class ContentSyncFileDlg : Form
	{
		public enum TyDirection
		{
			Up = 0,
			down = 1
		}

		private DirectoryTool.General.TwoComparedFiles MyTwocomparedFiles;

		public AutoSyncBackGround.ContentDifferentProcessing DialogAnswer;
		public DirectoryTool.Compare.ContentSyncFileDlg.TyDirection Direction = DirectoryTool.Compare.ContentSyncFileDlg.TyDirection.down;
		private bool Toggle = false;

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void BtnOk_Click(object sender, EventArgs e)
		{
			if (rb_SourceFile1.Checked)
			{
				DialogAnswer = AutoSyncBackGround.ContentDifferentProcessing.AlwaysUseSource1;
			}
			else if (rb_SourceFile2.Checked)
			{
				DialogAnswer = AutoSyncBackGround.ContentDifferentProcessing.AlwaysUseSource2;
			}
			else
			{
				switch (this.Direction)
				{
				case DirectoryTool.Compare.ContentSyncFileDlg.TyDirection.down:
					{
						DialogAnswer = AutoSyncBackGround.ContentDifferentProcessing.AskAgainSource1;
						break;
					}
				case DirectoryTool.Compare.ContentSyncFileDlg.TyDirection.Up:
					{
						DialogAnswer = AutoSyncBackGround.ContentDifferentProcessing.AskAgainSource2;
						break;
					}
				default:
					{
						DialogAnswer = AutoSyncBackGround.ContentDifferentProcessing.Ignore;
						MessageBox.Show("Software error synchronizing file with different content; File ignored", "Try updating this tool");
						break;
					}
				}
			}
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		public ContentSyncFileDlg()
		{
			this.InitializeComponent();
		}

		public void ShowFile(ref DirectoryTool.General.TwoComparedFiles aTwocomparedFiles)
		{
			this.MyTwocomparedFiles = aTwocomparedFiles;
			ClsFile file = aTwocomparedFiles.GetFile(1);
			ClsFile file2 = aTwocomparedFiles.GetFile(2);
			this.Toggle = false;
			switch (aTwocomparedFiles.GetCompareStatus())
			{
			case DirectoryTool.General.TyCompared.File1Missing:
			{
				this.Filepath1.Text = "";
				this.Filename1.Text = "";
				this.Extention1.Text = "";
				this.FileDate1.Text = "";
				this.FileSize1.Text = "";
				this.Filepath2.Text = file2.FullReadablefilepath();
				this.Filename2.Text = file2.GetReadableName();
				this.Extention2.Text = file2.GetFileExtention();
				this.FileDate2.Text = file2.GetFiledateStr();
				this.FileSize2.Text = file2.GetFilesizeStr() + " Byte";
				break;
			}
			case DirectoryTool.General.TyCompared.File2Missing:
			{
				this.Filepath1.Text = file.FullReadablefilepath();
				this.Filename1.Text = file.GetReadableName();
				this.Extention1.Text = file.GetFileExtention();
				this.FileDate1.Text = file.GetFiledateStr();
				this.FileSize1.Text = file.GetFilesizeStr() + " Byte";
				this.Filepath2.Text = "";
				this.Filename2.Text = "";
				this.Extention2.Text = "";
				this.FileDate2.Text = "";
				this.FileSize2.Text = "";
				break;
			}
			default:
			{
				this.Filepath1.Text = file.FullReadablefilepath();
				this.Filename1.Text = file.GetReadableName();
				this.Extention1.Text = file.GetFileExtention();
				this.Filepath2.Text = file2.FullReadablefilepath();
				this.Filename2.Text = file2.GetReadableName();
				this.Extention2.Text = file2.GetFileExtention();
				this.FileDate1.Text = file.GetFiledateStr();
				this.FileSize1.Text = file.GetFilesizeStr() + " Byte";
				this.FileDate2.Text = file2.GetFiledateStr();
				this.FileSize2.Text = file2.GetFilesizeStr() + " Byte";
				break;
			}
			}
			this.PictureBoxCompareStatus.Image = this.ImageListSyncType.Images[(int)aTwocomparedFiles.GetCompareStatus()];
			this.CompareStatus.Text = aTwocomparedFiles.ToString(true);
			this.ShowDirectionImage();
		}

		private void BtnToggle_Click(object sender, EventArgs e)
		{
			this.Toggle = !this.Toggle;
			this.ShowDirectionImage();
		}

		private void ShowDirectionImage()
		{
			int index;
			if (this.Toggle)
			{
				index = 1;
			}
			else
			{
				index = 0;
			}
			this.BtnToggle.Image = this.ImageListToggleBtn.Images[index];
			switch (this.MyTwocomparedFiles.GetCompareStatus())
			{
			case DirectoryTool.General.TyCompared.File1Newer:
			case DirectoryTool.General.TyCompared.File1Larger:
			case DirectoryTool.General.TyCompared.File2Missing:
			{
				this.Direction = DirectoryTool.Compare.ContentSyncFileDlg.TyDirection.down;
				break;
			}
			case DirectoryTool.General.TyCompared.File2Newer:
			case DirectoryTool.General.TyCompared.File2Larger:
			case DirectoryTool.General.TyCompared.File1Missing:
			{
				this.Direction = DirectoryTool.Compare.ContentSyncFileDlg.TyDirection.Up;
				break;
			}
			}
			if (this.Toggle)
			{
				if (this.Direction == DirectoryTool.Compare.ContentSyncFileDlg.TyDirection.down)
				{
					this.Direction = DirectoryTool.Compare.ContentSyncFileDlg.TyDirection.Up;
				}
				else
				{
					this.Direction = DirectoryTool.Compare.ContentSyncFileDlg.TyDirection.down;
				}
			}
			if (this.Direction == DirectoryTool.Compare.ContentSyncFileDlg.TyDirection.down)
			{
				this.PictureBoxDirection.Image = this.ImageListDirection.Images[0];
			}
			else
			{
				this.PictureBoxDirection.Image = this.ImageListDirection.Images[1];
			}
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectoryTool.Compare.ContentSyncFileDlg));
			this.TableLayoutPanelBtns = new System.Windows.Forms.TableLayoutPanel();
			this.BtnOk = new System.Windows.Forms.Button();
			this.BtnCancel = new System.Windows.Forms.Button();
			this.TableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.TableLayoutPanelFile1 = new System.Windows.Forms.TableLayoutPanel();
			this.Label1 = new System.Windows.Forms.Label();
			this.Extention1 = new System.Windows.Forms.Label();
			this.Filepath1 = new System.Windows.Forms.TextBox();
			this.TableLayoutPanelDatSize1 = new System.Windows.Forms.TableLayoutPanel();
			this.FileDate1 = new System.Windows.Forms.Label();
			this.FileSize1 = new System.Windows.Forms.Label();
			this.Filename1 = new System.Windows.Forms.TextBox();
			this.TableLayoutPanelFile2 = new System.Windows.Forms.TableLayoutPanel();
			this.Filename2 = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Extention2 = new System.Windows.Forms.Label();
			this.Filepath2 = new System.Windows.Forms.TextBox();
			this.TableLayoutPanelDatSize2 = new System.Windows.Forms.TableLayoutPanel();
			this.FileSize2 = new System.Windows.Forms.Label();
			this.FileDate2 = new System.Windows.Forms.Label();
			this.TableLayoutPanelStatus = new System.Windows.Forms.TableLayoutPanel();
			this.BtnToggle = new System.Windows.Forms.Button();
			this.PictureBoxDirection = new System.Windows.Forms.PictureBox();
			this.CompareStatus = new System.Windows.Forms.Label();
			this.PictureBoxCompareStatus = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rb_SourceAskAgain = new System.Windows.Forms.RadioButton();
			this.rb_SourceFile2 = new System.Windows.Forms.RadioButton();
			this.rb_SourceFile1 = new System.Windows.Forms.RadioButton();
			this.ImageListDirection = new System.Windows.Forms.ImageList(this.components);
			this.ImageListToggleBtn = new System.Windows.Forms.ImageList(this.components);
			this.ImageListSyncType = new System.Windows.Forms.ImageList(this.components);
			this.TableLayoutPanelBtns.SuspendLayout();
			this.TableLayoutPanelMain.SuspendLayout();
			this.TableLayoutPanelFile1.SuspendLayout();
			this.TableLayoutPanelDatSize1.SuspendLayout();
			this.TableLayoutPanelFile2.SuspendLayout();
			this.TableLayoutPanelDatSize2.SuspendLayout();
			this.TableLayoutPanelStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxDirection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxCompareStatus)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// TableLayoutPanelBtns
			// 
			this.TableLayoutPanelBtns.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.TableLayoutPanelBtns.ColumnCount = 3;
			this.TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120.0f));
			this.TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120.0f));
			this.TableLayoutPanelBtns.Controls.Add(this.BtnOk, 2, 0);
			this.TableLayoutPanelBtns.Controls.Add(this.BtnCancel, 1, 0);
			this.TableLayoutPanelBtns.Location = new System.Drawing.Point(155, 394);
			this.TableLayoutPanelBtns.Name = "TableLayoutPanelBtns";
			this.TableLayoutPanelBtns.RowCount = 1;
			this.TableLayoutPanelBtns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanelBtns.Size = new System.Drawing.Size(483, 45);
			this.TableLayoutPanelBtns.TabIndex = 0;
			// 
			// BtnOk
			// 
			this.BtnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BtnOk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BtnOk.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnOk.Image = (System.Drawing.Image)resources.GetObject("BtnOk.Image");
			this.BtnOk.Location = new System.Drawing.Point(366, 3);
			this.BtnOk.Name = "BtnOk";
			this.BtnOk.Padding = new System.Windows.Forms.Padding(3);
			this.BtnOk.Size = new System.Drawing.Size(114, 39);
			this.BtnOk.TabIndex = 19;
			this.BtnOk.Text = "Ok";
			this.BtnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnOk.UseVisualStyleBackColor = true;
			this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
			// 
			// BtnCancel
			// 
			this.BtnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BtnCancel.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnCancel.Image = (System.Drawing.Image)resources.GetObject("BtnCancel.Image");
			this.BtnCancel.Location = new System.Drawing.Point(246, 3);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Padding = new System.Windows.Forms.Padding(3);
			this.BtnCancel.Size = new System.Drawing.Size(114, 39);
			this.BtnCancel.TabIndex = 17;
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnCancel.UseVisualStyleBackColor = true;
			this.BtnCancel.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// TableLayoutPanelMain
			// 
			this.TableLayoutPanelMain.ColumnCount = 1;
			this.TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanelMain.Controls.Add(this.TableLayoutPanelFile1, 0, 0);
			this.TableLayoutPanelMain.Controls.Add(this.TableLayoutPanelFile2, 0, 2);
			this.TableLayoutPanelMain.Controls.Add(this.TableLayoutPanelStatus, 0, 1);
			this.TableLayoutPanelMain.Controls.Add(this.groupBox1, 0, 3);
			this.TableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.TableLayoutPanelMain.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this.TableLayoutPanelMain.Name = "TableLayoutPanelMain";
			this.TableLayoutPanelMain.RowCount = 4;
			this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50.0f));
			this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.TableLayoutPanelMain.Size = new System.Drawing.Size(638, 371);
			this.TableLayoutPanelMain.TabIndex = 1;
			// 
			// TableLayoutPanelFile1
			// 
			this.TableLayoutPanelFile1.AutoSize = true;
			this.TableLayoutPanelFile1.ColumnCount = 3;
			this.TableLayoutPanelFile1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38.0f));
			this.TableLayoutPanelFile1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanelFile1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160.0f));
			this.TableLayoutPanelFile1.Controls.Add(this.Label1, 0, 0);
			this.TableLayoutPanelFile1.Controls.Add(this.Extention1, 2, 1);
			this.TableLayoutPanelFile1.Controls.Add(this.Filepath1, 1, 0);
			this.TableLayoutPanelFile1.Controls.Add(this.TableLayoutPanelDatSize1, 2, 0);
			this.TableLayoutPanelFile1.Controls.Add(this.Filename1, 1, 1);
			this.TableLayoutPanelFile1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanelFile1.Location = new System.Drawing.Point(3, 3);
			this.TableLayoutPanelFile1.Name = "TableLayoutPanelFile1";
			this.TableLayoutPanelFile1.RowCount = 2;
			this.TableLayoutPanelFile1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.0f));
			this.TableLayoutPanelFile1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.0f));
			this.TableLayoutPanelFile1.Size = new System.Drawing.Size(632, 101);
			this.TableLayoutPanelFile1.TabIndex = 0;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label1.Font = new System.Drawing.Font("Arial Black", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ForeColor = System.Drawing.Color.DarkGreen;
			this.Label1.Location = new System.Drawing.Point(3, 0);
			this.Label1.Name = "Label1";
			this.TableLayoutPanelFile1.SetRowSpan(this.Label1, 2);
			this.Label1.Size = new System.Drawing.Size(32, 101);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "1";
			// 
			// Extention1
			// 
			this.Extention1.AutoSize = true;
			this.Extention1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Extention1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Extention1.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Extention1.Location = new System.Drawing.Point(475, 69);
			this.Extention1.Margin = new System.Windows.Forms.Padding(3);
			this.Extention1.Name = "Extention1";
			this.Extention1.Size = new System.Drawing.Size(154, 29);
			this.Extention1.TabIndex = 3;
			this.Extention1.Text = "Extention1";
			this.Extention1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Filepath1
			// 
			this.Filepath1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Filepath1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Filepath1.Font = new System.Drawing.Font("Arial", 11.25f);
			this.Filepath1.Location = new System.Drawing.Point(38, 0);
			this.Filepath1.Margin = new System.Windows.Forms.Padding(0);
			this.Filepath1.Multiline = true;
			this.Filepath1.Name = "Filepath1";
			this.Filepath1.ReadOnly = true;
			this.Filepath1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Filepath1.Size = new System.Drawing.Size(434, 66);
			this.Filepath1.TabIndex = 6;
			this.Filepath1.Text = "Filepath1";
			// 
			// TableLayoutPanelDatSize1
			// 
			this.TableLayoutPanelDatSize1.ColumnCount = 1;
			this.TableLayoutPanelDatSize1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanelDatSize1.Controls.Add(this.FileDate1, 0, 0);
			this.TableLayoutPanelDatSize1.Controls.Add(this.FileSize1, 0, 1);
			this.TableLayoutPanelDatSize1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanelDatSize1.Location = new System.Drawing.Point(472, 0);
			this.TableLayoutPanelDatSize1.Margin = new System.Windows.Forms.Padding(0);
			this.TableLayoutPanelDatSize1.Name = "TableLayoutPanelDatSize1";
			this.TableLayoutPanelDatSize1.RowCount = 2;
			this.TableLayoutPanelDatSize1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanelDatSize1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanelDatSize1.Size = new System.Drawing.Size(160, 66);
			this.TableLayoutPanelDatSize1.TabIndex = 7;
			// 
			// FileDate1
			// 
			this.FileDate1.AutoSize = true;
			this.FileDate1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FileDate1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileDate1.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FileDate1.Location = new System.Drawing.Point(3, 3);
			this.FileDate1.Margin = new System.Windows.Forms.Padding(3);
			this.FileDate1.Name = "FileDate1";
			this.FileDate1.Size = new System.Drawing.Size(154, 27);
			this.FileDate1.TabIndex = 4;
			this.FileDate1.Text = "FileDate1";
			this.FileDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FileSize1
			// 
			this.FileSize1.AutoSize = true;
			this.FileSize1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FileSize1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileSize1.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FileSize1.Location = new System.Drawing.Point(3, 36);
			this.FileSize1.Margin = new System.Windows.Forms.Padding(3);
			this.FileSize1.Name = "FileSize1";
			this.FileSize1.Size = new System.Drawing.Size(154, 27);
			this.FileSize1.TabIndex = 5;
			this.FileSize1.Text = "FileSize1";
			this.FileSize1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Filename1
			// 
			this.Filename1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Filename1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Filename1.Font = new System.Drawing.Font("Arial", 11.25f);
			this.Filename1.Location = new System.Drawing.Point(41, 69);
			this.Filename1.Name = "Filename1";
			this.Filename1.ReadOnly = true;
			this.Filename1.Size = new System.Drawing.Size(428, 25);
			this.Filename1.TabIndex = 8;
			this.Filename1.Text = "Filename1";
			this.Filename1.WordWrap = false;
			// 
			// TableLayoutPanelFile2
			// 
			this.TableLayoutPanelFile2.ColumnCount = 3;
			this.TableLayoutPanelFile2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41.0f));
			this.TableLayoutPanelFile2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanelFile2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160.0f));
			this.TableLayoutPanelFile2.Controls.Add(this.Filename2, 0, 1);
			this.TableLayoutPanelFile2.Controls.Add(this.Label2, 0, 0);
			this.TableLayoutPanelFile2.Controls.Add(this.Extention2, 2, 1);
			this.TableLayoutPanelFile2.Controls.Add(this.Filepath2, 1, 0);
			this.TableLayoutPanelFile2.Controls.Add(this.TableLayoutPanelDatSize2, 2, 0);
			this.TableLayoutPanelFile2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanelFile2.Location = new System.Drawing.Point(3, 160);
			this.TableLayoutPanelFile2.Name = "TableLayoutPanelFile2";
			this.TableLayoutPanelFile2.RowCount = 2;
			this.TableLayoutPanelFile2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.0f));
			this.TableLayoutPanelFile2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.0f));
			this.TableLayoutPanelFile2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
			this.TableLayoutPanelFile2.Size = new System.Drawing.Size(632, 101);
			this.TableLayoutPanelFile2.TabIndex = 1;
			// 
			// Filename2
			// 
			this.Filename2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Filename2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Filename2.Font = new System.Drawing.Font("Arial", 11.25f);
			this.Filename2.Location = new System.Drawing.Point(44, 69);
			this.Filename2.Name = "Filename2";
			this.Filename2.ReadOnly = true;
			this.Filename2.Size = new System.Drawing.Size(425, 25);
			this.Filename2.TabIndex = 9;
			this.Filename2.Text = "Filename2";
			this.Filename2.WordWrap = false;
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label2.Font = new System.Drawing.Font("Arial Black", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.ForeColor = System.Drawing.Color.Firebrick;
			this.Label2.Location = new System.Drawing.Point(3, 0);
			this.Label2.Name = "Label2";
			this.TableLayoutPanelFile2.SetRowSpan(this.Label2, 2);
			this.Label2.Size = new System.Drawing.Size(35, 101);
			this.Label2.TabIndex = 0;
			this.Label2.Text = "2";
			// 
			// Extention2
			// 
			this.Extention2.AutoSize = true;
			this.Extention2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Extention2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Extention2.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Extention2.Location = new System.Drawing.Point(475, 69);
			this.Extention2.Margin = new System.Windows.Forms.Padding(3);
			this.Extention2.Name = "Extention2";
			this.Extention2.Size = new System.Drawing.Size(154, 29);
			this.Extention2.TabIndex = 3;
			this.Extention2.Text = "Extention2";
			this.Extention2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Filepath2
			// 
			this.Filepath2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Filepath2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Filepath2.Font = new System.Drawing.Font("Arial", 11.25f);
			this.Filepath2.Location = new System.Drawing.Point(41, 0);
			this.Filepath2.Margin = new System.Windows.Forms.Padding(0);
			this.Filepath2.Multiline = true;
			this.Filepath2.Name = "Filepath2";
			this.Filepath2.ReadOnly = true;
			this.Filepath2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Filepath2.Size = new System.Drawing.Size(431, 66);
			this.Filepath2.TabIndex = 6;
			this.Filepath2.Text = "Filepath2";
			// 
			// TableLayoutPanelDatSize2
			// 
			this.TableLayoutPanelDatSize2.ColumnCount = 1;
			this.TableLayoutPanelDatSize2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanelDatSize2.Controls.Add(this.FileSize2, 0, 1);
			this.TableLayoutPanelDatSize2.Controls.Add(this.FileDate2, 0, 0);
			this.TableLayoutPanelDatSize2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanelDatSize2.Location = new System.Drawing.Point(472, 0);
			this.TableLayoutPanelDatSize2.Margin = new System.Windows.Forms.Padding(0);
			this.TableLayoutPanelDatSize2.Name = "TableLayoutPanelDatSize2";
			this.TableLayoutPanelDatSize2.RowCount = 2;
			this.TableLayoutPanelDatSize2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanelDatSize2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanelDatSize2.Size = new System.Drawing.Size(160, 66);
			this.TableLayoutPanelDatSize2.TabIndex = 7;
			// 
			// FileSize2
			// 
			this.FileSize2.AutoSize = true;
			this.FileSize2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FileSize2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileSize2.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FileSize2.Location = new System.Drawing.Point(3, 36);
			this.FileSize2.Margin = new System.Windows.Forms.Padding(3);
			this.FileSize2.Name = "FileSize2";
			this.FileSize2.Size = new System.Drawing.Size(154, 27);
			this.FileSize2.TabIndex = 6;
			this.FileSize2.Text = "FileSize2";
			this.FileSize2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FileDate2
			// 
			this.FileDate2.AutoSize = true;
			this.FileDate2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FileDate2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileDate2.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FileDate2.Location = new System.Drawing.Point(3, 3);
			this.FileDate2.Margin = new System.Windows.Forms.Padding(3);
			this.FileDate2.Name = "FileDate2";
			this.FileDate2.Size = new System.Drawing.Size(154, 27);
			this.FileDate2.TabIndex = 5;
			this.FileDate2.Text = "FileDate2";
			this.FileDate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TableLayoutPanelStatus
			// 
			this.TableLayoutPanelStatus.ColumnCount = 8;
			this.TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 164.0f));
			this.TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49.0f));
			this.TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120.0f));
			this.TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5.0f));
			this.TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120.0f));
			this.TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5.0f));
			this.TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120.0f));
			this.TableLayoutPanelStatus.Controls.Add(this.BtnToggle, 3, 0);
			this.TableLayoutPanelStatus.Controls.Add(this.PictureBoxDirection, 2, 0);
			this.TableLayoutPanelStatus.Controls.Add(this.CompareStatus, 1, 0);
			this.TableLayoutPanelStatus.Controls.Add(this.PictureBoxCompareStatus, 0, 0);
			this.TableLayoutPanelStatus.Location = new System.Drawing.Point(3, 110);
			this.TableLayoutPanelStatus.Name = "TableLayoutPanelStatus";
			this.TableLayoutPanelStatus.RowCount = 1;
			this.TableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanelStatus.Size = new System.Drawing.Size(632, 44);
			this.TableLayoutPanelStatus.TabIndex = 2;
			// 
			// BtnToggle
			// 
			this.BtnToggle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BtnToggle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BtnToggle.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnToggle.Image = ((System.Drawing.Image)(resources.GetObject("BtnToggle.Image")));
			this.BtnToggle.Location = new System.Drawing.Point(264, 2);
			this.BtnToggle.Margin = new System.Windows.Forms.Padding(2);
			this.BtnToggle.Name = "BtnToggle";
			this.BtnToggle.Padding = new System.Windows.Forms.Padding(3);
			this.BtnToggle.Size = new System.Drawing.Size(116, 40);
			this.BtnToggle.TabIndex = 16;
			this.BtnToggle.Text = "Toggle";
			this.BtnToggle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnToggle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnToggle.UseVisualStyleBackColor = true;
			this.BtnToggle.Click += new System.EventHandler(this.BtnToggle_Click);
			// 
			// PictureBoxDirection
			// 
			this.PictureBoxDirection.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxDirection.Image")));
			this.PictureBoxDirection.InitialImage = ((System.Drawing.Image)(resources.GetObject("PictureBoxDirection.InitialImage")));
			this.PictureBoxDirection.Location = new System.Drawing.Point(216, 3);
			this.PictureBoxDirection.Name = "PictureBoxDirection";
			this.PictureBoxDirection.Size = new System.Drawing.Size(42, 37);
			this.PictureBoxDirection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBoxDirection.TabIndex = 18;
			this.PictureBoxDirection.TabStop = false;
			// 
			// CompareStatus
			// 
			this.CompareStatus.AutoSize = true;
			this.CompareStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CompareStatus.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CompareStatus.Location = new System.Drawing.Point(52, 0);
			this.CompareStatus.Name = "CompareStatus";
			this.CompareStatus.Size = new System.Drawing.Size(158, 44);
			this.CompareStatus.TabIndex = 0;
			this.CompareStatus.Text = "Compare status";
			this.CompareStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PictureBoxCompareStatus
			// 
			this.PictureBoxCompareStatus.Location = new System.Drawing.Point(3, 3);
			this.PictureBoxCompareStatus.Name = "PictureBoxCompareStatus";
			this.PictureBoxCompareStatus.Size = new System.Drawing.Size(43, 37);
			this.PictureBoxCompareStatus.TabIndex = 23;
			this.PictureBoxCompareStatus.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rb_SourceAskAgain);
			this.groupBox1.Controls.Add(this.rb_SourceFile2);
			this.groupBox1.Controls.Add(this.rb_SourceFile1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(3, 267);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(632, 101);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "How to handle file content different";
			// 
			// rb_SourceAskAgain
			// 
			this.rb_SourceAskAgain.AutoSize = true;
			this.rb_SourceAskAgain.Checked = true;
			this.rb_SourceAskAgain.Location = new System.Drawing.Point(20, 78);
			this.rb_SourceAskAgain.Name = "rb_SourceAskAgain";
			this.rb_SourceAskAgain.Size = new System.Drawing.Size(439, 21);
			this.rb_SourceAskAgain.TabIndex = 2;
			this.rb_SourceAskAgain.TabStop = true;
			this.rb_SourceAskAgain.Text = "Sync as shown in compare status, but ask again for the next file";
			this.rb_SourceAskAgain.UseVisualStyleBackColor = true;
			// 
			// rb_SourceFile2
			// 
			this.rb_SourceFile2.AutoSize = true;
			this.rb_SourceFile2.Location = new System.Drawing.Point(20, 51);
			this.rb_SourceFile2.Name = "rb_SourceFile2";
			this.rb_SourceFile2.Size = new System.Drawing.Size(179, 21);
			this.rb_SourceFile2.TabIndex = 1;
			this.rb_SourceFile2.TabStop = true;
			this.rb_SourceFile2.Text = "Use file 2 as the source";
			this.rb_SourceFile2.UseVisualStyleBackColor = true;
			// 
			// rb_SourceFile1
			// 
			this.rb_SourceFile1.AutoSize = true;
			this.rb_SourceFile1.Location = new System.Drawing.Point(20, 24);
			this.rb_SourceFile1.Name = "rb_SourceFile1";
			this.rb_SourceFile1.Size = new System.Drawing.Size(179, 21);
			this.rb_SourceFile1.TabIndex = 0;
			this.rb_SourceFile1.TabStop = true;
			this.rb_SourceFile1.Text = "Use file 1 as the source";
			this.rb_SourceFile1.UseVisualStyleBackColor = true;
			// 
			// ImageListDirection
			// 
			this.ImageListDirection.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListDirection.ImageStream")));
			this.ImageListDirection.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListDirection.Images.SetKeyName(0, "ArrowDown.gif");
			this.ImageListDirection.Images.SetKeyName(1, "ArrowUp.gif");
			// 
			// ImageListToggleBtn
			// 
			this.ImageListToggleBtn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListToggleBtn.ImageStream")));
			this.ImageListToggleBtn.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListToggleBtn.Images.SetKeyName(0, "DirectionSmall4.gif");
			this.ImageListToggleBtn.Images.SetKeyName(1, "DirectionSmallInvers.gif");
			// 
			// ImageListSyncType
			// 
			this.ImageListSyncType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListSyncType.ImageStream")));
			this.ImageListSyncType.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListSyncType.Images.SetKeyName(0, "FileOnlyExistInDir2.gif");
			this.ImageListSyncType.Images.SetKeyName(1, "FileOnlyInDir1.gif");
			this.ImageListSyncType.Images.SetKeyName(2, "FileNewerInDir1_2.gif");
			this.ImageListSyncType.Images.SetKeyName(3, "FileNewerInDir2.gif");
			this.ImageListSyncType.Images.SetKeyName(4, "OKSmall.gif");
			this.ImageListSyncType.Images.SetKeyName(5, "Schloss.ICO");
			this.ImageListSyncType.Images.SetKeyName(6, "FileLargerInDir1.gif");
			this.ImageListSyncType.Images.SetKeyName(7, "FileLargerInDir2.gif");
			this.ImageListSyncType.Images.SetKeyName(8, "FileDifferent.gif");
			// 
			// ContentSyncFileDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ClientSize = new System.Drawing.Size(638, 451);
			this.Controls.Add(this.TableLayoutPanelMain);
			this.Controls.Add(this.TableLayoutPanelBtns);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ContentSyncFileDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Handle content different";
			this.TableLayoutPanelBtns.ResumeLayout(false);
			this.TableLayoutPanelMain.ResumeLayout(false);
			this.TableLayoutPanelMain.PerformLayout();
			this.TableLayoutPanelFile1.ResumeLayout(false);
			this.TableLayoutPanelFile1.PerformLayout();
			this.TableLayoutPanelDatSize1.ResumeLayout(false);
			this.TableLayoutPanelDatSize1.PerformLayout();
			this.TableLayoutPanelFile2.ResumeLayout(false);
			this.TableLayoutPanelFile2.PerformLayout();
			this.TableLayoutPanelDatSize2.ResumeLayout(false);
			this.TableLayoutPanelDatSize2.PerformLayout();
			this.TableLayoutPanelStatus.ResumeLayout(false);
			this.TableLayoutPanelStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxDirection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxCompareStatus)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;

		internal TableLayoutPanel TableLayoutPanelBtns;

		internal TableLayoutPanel TableLayoutPanelMain;

		internal TableLayoutPanel TableLayoutPanelFile2;

		internal Label Label2;

		internal TableLayoutPanel TableLayoutPanelFile1;

		internal Label Label1;

		internal TableLayoutPanel TableLayoutPanelStatus;

		internal Label CompareStatus;

		internal Label Extention1;

		internal Label Extention2;

		internal Label FileDate1;

		internal Label FileSize1;

		internal Button BtnOk;

		internal Button BtnCancel;

		internal Button BtnToggle;

		internal PictureBox PictureBoxDirection;

		internal ImageList ImageListDirection;

		internal ImageList ImageListToggleBtn;

		internal ImageList ImageListSyncType;

		internal PictureBox PictureBoxCompareStatus;

		internal TextBox Filepath1;

		internal TableLayoutPanel TableLayoutPanelDatSize1;

		internal TextBox Filepath2;

		internal TableLayoutPanel TableLayoutPanelDatSize2;

		internal Label FileSize2;

		internal Label FileDate2;

		internal TextBox Filename1;

		internal TextBox Filename2;

		private GroupBox groupBox1;

		private RadioButton rb_SourceAskAgain;

		private RadioButton rb_SourceFile2;

		private RadioButton rb_SourceFile1;

		private class NativeMethods
		{
			[DllImport("user32", EntryPoint = "SetForegroundWindow")]
			public static extern int SetForegroundWindow(IntPtr hwnd);
		}
	}
}
