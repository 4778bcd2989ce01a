using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.Compare
{
    [DesignerGenerated()]
    public partial class SyncOneFile : System.Windows.Forms.Form
    {
        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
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

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        // Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncOneFile));
            TableLayoutPanelBtns = new System.Windows.Forms.TableLayoutPanel();
            BtnOverwrite = new System.Windows.Forms.Button();
            BtnOverwrite.Click += new System.EventHandler(BtnOverwrite_Click);
            BtnCopy = new System.Windows.Forms.Button();
            BtnCopy.Click += new System.EventHandler(BtnCopy_Click);
            BtnErase = new System.Windows.Forms.Button();
            BtnErase.Click += new System.EventHandler(BtnErase_Click);
            BtnExplorer = new System.Windows.Forms.Button();
            BtnExplorer.Click += new System.EventHandler(BtnExplorer_Click);
            BtnCancel = new System.Windows.Forms.Button();
            BtnCancel.Click += new System.EventHandler(Cancel_Button_Click);
            TableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            TableLayoutPanelFile1 = new System.Windows.Forms.TableLayoutPanel();
            Label1 = new System.Windows.Forms.Label();
            Extention1 = new System.Windows.Forms.Label();
            Filepath1 = new System.Windows.Forms.TextBox();
            TableLayoutPanelDatSize1 = new System.Windows.Forms.TableLayoutPanel();
            FileDate1 = new System.Windows.Forms.Label();
            FileSize1 = new System.Windows.Forms.Label();
            Filename1 = new System.Windows.Forms.TextBox();
            TableLayoutPanelFile2 = new System.Windows.Forms.TableLayoutPanel();
            Filename2 = new System.Windows.Forms.TextBox();
            Label2 = new System.Windows.Forms.Label();
            Extention2 = new System.Windows.Forms.Label();
            Filepath2 = new System.Windows.Forms.TextBox();
            TableLayoutPanelDatSize2 = new System.Windows.Forms.TableLayoutPanel();
            FileSize2 = new System.Windows.Forms.Label();
            FileDate2 = new System.Windows.Forms.Label();
            TableLayoutPanelStatus = new System.Windows.Forms.TableLayoutPanel();
            BtnView = new System.Windows.Forms.Button();
            BtnView.Click += new System.EventHandler(BtnView_Click);
            BtnToggle = new System.Windows.Forms.Button();
            BtnToggle.Click += new System.EventHandler(BtnToggle_Click);
            PictureBoxDirection = new System.Windows.Forms.PictureBox();
            CompareStatus = new System.Windows.Forms.Label();
            BtnCompareFile = new System.Windows.Forms.Button();
            BtnCompareFile.Click += new System.EventHandler(BtnCompareFile_Click);
            PictureBoxCompareStatus = new System.Windows.Forms.PictureBox();
            ImageListDirection = new System.Windows.Forms.ImageList(components);
            ImageListToggleBtn = new System.Windows.Forms.ImageList(components);
            ImageListSyncType = new System.Windows.Forms.ImageList(components);
            TableLayoutPanelBtns.SuspendLayout();
            TableLayoutPanelMain.SuspendLayout();
            TableLayoutPanelFile1.SuspendLayout();
            TableLayoutPanelDatSize1.SuspendLayout();
            TableLayoutPanelFile2.SuspendLayout();
            TableLayoutPanelDatSize2.SuspendLayout();
            TableLayoutPanelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBoxDirection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBoxCompareStatus).BeginInit();
            SuspendLayout();
            // 
            // TableLayoutPanelBtns
            // 
            TableLayoutPanelBtns.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            TableLayoutPanelBtns.ColumnCount = 7;
            TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128f));
            TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52f));
            TableLayoutPanelBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            TableLayoutPanelBtns.Controls.Add(BtnOverwrite, 4, 0);
            TableLayoutPanelBtns.Controls.Add(BtnCopy, 3, 0);
            TableLayoutPanelBtns.Controls.Add(BtnErase, 2, 0);
            TableLayoutPanelBtns.Controls.Add(BtnExplorer, 1, 0);
            TableLayoutPanelBtns.Controls.Add(BtnCancel, 0, 0);
            TableLayoutPanelBtns.Location = new System.Drawing.Point(27, 281);
            TableLayoutPanelBtns.Name = "TableLayoutPanelBtns";
            TableLayoutPanelBtns.RowCount = 1;
            TableLayoutPanelBtns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanelBtns.Size = new System.Drawing.Size(611, 45);
            TableLayoutPanelBtns.TabIndex = 0;
            // 
            // BtnOverwrite
            // 
            BtnOverwrite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BtnOverwrite.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnOverwrite.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            BtnOverwrite.Image = (System.Drawing.Image)resources.GetObject("BtnOverwrite.Image");
            BtnOverwrite.Location = new System.Drawing.Point(483, 3);
            BtnOverwrite.Name = "BtnOverwrite";
            BtnOverwrite.Padding = new System.Windows.Forms.Padding(3);
            BtnOverwrite.Size = new System.Drawing.Size(122, 39);
            BtnOverwrite.TabIndex = 18;
            BtnOverwrite.Text = "Overwrite";
            BtnOverwrite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnOverwrite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnOverwrite.UseVisualStyleBackColor = true;
            // 
            // BtnCopy
            // 
            BtnCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BtnCopy.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnCopy.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            BtnCopy.Image = (System.Drawing.Image)resources.GetObject("BtnCopy.Image");
            BtnCopy.Location = new System.Drawing.Point(363, 3);
            BtnCopy.Name = "BtnCopy";
            BtnCopy.Padding = new System.Windows.Forms.Padding(3);
            BtnCopy.Size = new System.Drawing.Size(114, 39);
            BtnCopy.TabIndex = 19;
            BtnCopy.Text = "Copy";
            BtnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnCopy.UseVisualStyleBackColor = true;
            // 
            // BtnErase
            // 
            BtnErase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BtnErase.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnErase.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            BtnErase.Image = (System.Drawing.Image)resources.GetObject("BtnErase.Image");
            BtnErase.Location = new System.Drawing.Point(243, 3);
            BtnErase.Name = "BtnErase";
            BtnErase.Padding = new System.Windows.Forms.Padding(3);
            BtnErase.Size = new System.Drawing.Size(114, 39);
            BtnErase.TabIndex = 16;
            BtnErase.Text = "Erase";
            BtnErase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnErase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnErase.UseVisualStyleBackColor = true;
            // 
            // BtnExplorer
            // 
            BtnExplorer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BtnExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnExplorer.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            BtnExplorer.Image = (System.Drawing.Image)resources.GetObject("BtnExplorer.Image");
            BtnExplorer.Location = new System.Drawing.Point(123, 3);
            BtnExplorer.Name = "BtnExplorer";
            BtnExplorer.Padding = new System.Windows.Forms.Padding(3);
            BtnExplorer.Size = new System.Drawing.Size(114, 39);
            BtnExplorer.TabIndex = 20;
            BtnExplorer.Text = "Explorer";
            BtnExplorer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnExplorer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnExplorer.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            BtnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnCancel.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            BtnCancel.Image = (System.Drawing.Image)resources.GetObject("BtnCancel.Image");
            BtnCancel.Location = new System.Drawing.Point(3, 3);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Padding = new System.Windows.Forms.Padding(3);
            BtnCancel.Size = new System.Drawing.Size(114, 39);
            BtnCancel.TabIndex = 17;
            BtnCancel.Text = "Cancel";
            BtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnCancel.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelMain
            // 
            TableLayoutPanelMain.ColumnCount = 1;
            TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanelMain.Controls.Add(TableLayoutPanelFile1, 0, 0);
            TableLayoutPanelMain.Controls.Add(TableLayoutPanelFile2, 0, 2);
            TableLayoutPanelMain.Controls.Add(TableLayoutPanelStatus, 0, 1);
            TableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            TableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            TableLayoutPanelMain.Name = "TableLayoutPanelMain";
            TableLayoutPanelMain.RowCount = 3;
            TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50f));
            TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            TableLayoutPanelMain.Size = new System.Drawing.Size(638, 267);
            TableLayoutPanelMain.TabIndex = 1;
            // 
            // TableLayoutPanelFile1
            // 
            TableLayoutPanelFile1.AutoSize = true;
            TableLayoutPanelFile1.ColumnCount = 3;
            TableLayoutPanelFile1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38f));
            TableLayoutPanelFile1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanelFile1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160f));
            TableLayoutPanelFile1.Controls.Add(Label1, 0, 0);
            TableLayoutPanelFile1.Controls.Add(Extention1, 2, 1);
            TableLayoutPanelFile1.Controls.Add(Filepath1, 1, 0);
            TableLayoutPanelFile1.Controls.Add(TableLayoutPanelDatSize1, 2, 0);
            TableLayoutPanelFile1.Controls.Add(Filename1, 1, 1);
            TableLayoutPanelFile1.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelFile1.Location = new System.Drawing.Point(3, 3);
            TableLayoutPanelFile1.Name = "TableLayoutPanelFile1";
            TableLayoutPanelFile1.RowCount = 2;
            TableLayoutPanelFile1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66f));
            TableLayoutPanelFile1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34f));
            TableLayoutPanelFile1.Size = new System.Drawing.Size(632, 102);
            TableLayoutPanelFile1.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            Label1.Font = new System.Drawing.Font("Arial Black", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            Label1.ForeColor = System.Drawing.Color.DarkGreen;
            Label1.Location = new System.Drawing.Point(3, 0);
            Label1.Name = "Label1";
            TableLayoutPanelFile1.SetRowSpan(Label1, 2);
            Label1.Size = new System.Drawing.Size(32, 102);
            Label1.TabIndex = 0;
            Label1.Text = "1";
            // 
            // Extention1
            // 
            Extention1.AutoSize = true;
            Extention1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Extention1.Dock = System.Windows.Forms.DockStyle.Fill;
            Extention1.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            Extention1.Location = new System.Drawing.Point(475, 70);
            Extention1.Margin = new System.Windows.Forms.Padding(3);
            Extention1.Name = "Extention1";
            Extention1.Size = new System.Drawing.Size(154, 29);
            Extention1.TabIndex = 3;
            Extention1.Text = "Extention1";
            Extention1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Filepath1
            // 
            Filepath1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Filepath1.Dock = System.Windows.Forms.DockStyle.Fill;
            Filepath1.Font = new System.Drawing.Font("Arial", 11.25f);
            Filepath1.Location = new System.Drawing.Point(38, 0);
            Filepath1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            Filepath1.Multiline = true;
            Filepath1.Name = "Filepath1";
            Filepath1.ReadOnly = true;
            Filepath1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Filepath1.Size = new System.Drawing.Size(434, 67);
            Filepath1.TabIndex = 6;
            Filepath1.Text = "Filepath1";
            // 
            // TableLayoutPanelDatSize1
            // 
            TableLayoutPanelDatSize1.ColumnCount = 1;
            TableLayoutPanelDatSize1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            TableLayoutPanelDatSize1.Controls.Add(FileDate1, 0, 0);
            TableLayoutPanelDatSize1.Controls.Add(FileSize1, 0, 1);
            TableLayoutPanelDatSize1.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelDatSize1.Location = new System.Drawing.Point(472, 0);
            TableLayoutPanelDatSize1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            TableLayoutPanelDatSize1.Name = "TableLayoutPanelDatSize1";
            TableLayoutPanelDatSize1.RowCount = 2;
            TableLayoutPanelDatSize1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            TableLayoutPanelDatSize1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            TableLayoutPanelDatSize1.Size = new System.Drawing.Size(160, 67);
            TableLayoutPanelDatSize1.TabIndex = 7;
            // 
            // FileDate1
            // 
            FileDate1.AutoSize = true;
            FileDate1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            FileDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            FileDate1.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            FileDate1.Location = new System.Drawing.Point(3, 3);
            FileDate1.Margin = new System.Windows.Forms.Padding(3);
            FileDate1.Name = "FileDate1";
            FileDate1.Size = new System.Drawing.Size(154, 27);
            FileDate1.TabIndex = 4;
            FileDate1.Text = "FileDate1";
            FileDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FileSize1
            // 
            FileSize1.AutoSize = true;
            FileSize1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            FileSize1.Dock = System.Windows.Forms.DockStyle.Fill;
            FileSize1.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            FileSize1.Location = new System.Drawing.Point(3, 36);
            FileSize1.Margin = new System.Windows.Forms.Padding(3);
            FileSize1.Name = "FileSize1";
            FileSize1.Size = new System.Drawing.Size(154, 28);
            FileSize1.TabIndex = 5;
            FileSize1.Text = "FileSize1";
            FileSize1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Filename1
            // 
            Filename1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Filename1.Dock = System.Windows.Forms.DockStyle.Fill;
            Filename1.Font = new System.Drawing.Font("Arial", 11.25f);
            Filename1.Location = new System.Drawing.Point(41, 70);
            Filename1.Name = "Filename1";
            Filename1.ReadOnly = true;
            Filename1.Size = new System.Drawing.Size(428, 25);
            Filename1.TabIndex = 8;
            Filename1.Text = "Filename1";
            Filename1.WordWrap = false;
            // 
            // TableLayoutPanelFile2
            // 
            TableLayoutPanelFile2.ColumnCount = 3;
            TableLayoutPanelFile2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41f));
            TableLayoutPanelFile2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanelFile2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160f));
            TableLayoutPanelFile2.Controls.Add(Filename2, 0, 1);
            TableLayoutPanelFile2.Controls.Add(Label2, 0, 0);
            TableLayoutPanelFile2.Controls.Add(Extention2, 2, 1);
            TableLayoutPanelFile2.Controls.Add(Filepath2, 1, 0);
            TableLayoutPanelFile2.Controls.Add(TableLayoutPanelDatSize2, 2, 0);
            TableLayoutPanelFile2.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelFile2.Location = new System.Drawing.Point(3, 161);
            TableLayoutPanelFile2.Name = "TableLayoutPanelFile2";
            TableLayoutPanelFile2.RowCount = 2;
            TableLayoutPanelFile2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66f));
            TableLayoutPanelFile2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34f));
            TableLayoutPanelFile2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            TableLayoutPanelFile2.Size = new System.Drawing.Size(632, 103);
            TableLayoutPanelFile2.TabIndex = 1;
            // 
            // Filename2
            // 
            Filename2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Filename2.Dock = System.Windows.Forms.DockStyle.Fill;
            Filename2.Font = new System.Drawing.Font("Arial", 11.25f);
            Filename2.Location = new System.Drawing.Point(44, 70);
            Filename2.Name = "Filename2";
            Filename2.ReadOnly = true;
            Filename2.Size = new System.Drawing.Size(425, 25);
            Filename2.TabIndex = 9;
            Filename2.Text = "Filename2";
            Filename2.WordWrap = false;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Dock = System.Windows.Forms.DockStyle.Fill;
            Label2.Font = new System.Drawing.Font("Arial Black", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            Label2.ForeColor = System.Drawing.Color.Firebrick;
            Label2.Location = new System.Drawing.Point(3, 0);
            Label2.Name = "Label2";
            TableLayoutPanelFile2.SetRowSpan(Label2, 2);
            Label2.Size = new System.Drawing.Size(35, 103);
            Label2.TabIndex = 0;
            Label2.Text = "2";
            // 
            // Extention2
            // 
            Extention2.AutoSize = true;
            Extention2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Extention2.Dock = System.Windows.Forms.DockStyle.Fill;
            Extention2.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            Extention2.Location = new System.Drawing.Point(475, 70);
            Extention2.Margin = new System.Windows.Forms.Padding(3);
            Extention2.Name = "Extention2";
            Extention2.Size = new System.Drawing.Size(154, 30);
            Extention2.TabIndex = 3;
            Extention2.Text = "Extention2";
            Extention2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Filepath2
            // 
            Filepath2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Filepath2.Dock = System.Windows.Forms.DockStyle.Fill;
            Filepath2.Font = new System.Drawing.Font("Arial", 11.25f);
            Filepath2.Location = new System.Drawing.Point(41, 0);
            Filepath2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            Filepath2.Multiline = true;
            Filepath2.Name = "Filepath2";
            Filepath2.ReadOnly = true;
            Filepath2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Filepath2.Size = new System.Drawing.Size(431, 67);
            Filepath2.TabIndex = 6;
            Filepath2.Text = "Filepath2";
            // 
            // TableLayoutPanelDatSize2
            // 
            TableLayoutPanelDatSize2.ColumnCount = 1;
            TableLayoutPanelDatSize2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            TableLayoutPanelDatSize2.Controls.Add(FileSize2, 0, 1);
            TableLayoutPanelDatSize2.Controls.Add(FileDate2, 0, 0);
            TableLayoutPanelDatSize2.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelDatSize2.Location = new System.Drawing.Point(472, 0);
            TableLayoutPanelDatSize2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            TableLayoutPanelDatSize2.Name = "TableLayoutPanelDatSize2";
            TableLayoutPanelDatSize2.RowCount = 2;
            TableLayoutPanelDatSize2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            TableLayoutPanelDatSize2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            TableLayoutPanelDatSize2.Size = new System.Drawing.Size(160, 67);
            TableLayoutPanelDatSize2.TabIndex = 7;
            // 
            // FileSize2
            // 
            FileSize2.AutoSize = true;
            FileSize2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            FileSize2.Dock = System.Windows.Forms.DockStyle.Fill;
            FileSize2.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            FileSize2.Location = new System.Drawing.Point(3, 36);
            FileSize2.Margin = new System.Windows.Forms.Padding(3);
            FileSize2.Name = "FileSize2";
            FileSize2.Size = new System.Drawing.Size(154, 28);
            FileSize2.TabIndex = 6;
            FileSize2.Text = "FileSize2";
            FileSize2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FileDate2
            // 
            FileDate2.AutoSize = true;
            FileDate2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            FileDate2.Dock = System.Windows.Forms.DockStyle.Fill;
            FileDate2.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            FileDate2.Location = new System.Drawing.Point(3, 3);
            FileDate2.Margin = new System.Windows.Forms.Padding(3);
            FileDate2.Name = "FileDate2";
            FileDate2.Size = new System.Drawing.Size(154, 27);
            FileDate2.TabIndex = 5;
            FileDate2.Text = "FileDate2";
            FileDate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TableLayoutPanelStatus
            // 
            TableLayoutPanelStatus.ColumnCount = 8;
            TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 164f));
            TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49f));
            TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5f));
            TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5f));
            TableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutPanelStatus.Controls.Add(BtnView, 5, 0);
            TableLayoutPanelStatus.Controls.Add(BtnToggle, 3, 0);
            TableLayoutPanelStatus.Controls.Add(PictureBoxDirection, 2, 0);
            TableLayoutPanelStatus.Controls.Add(CompareStatus, 1, 0);
            TableLayoutPanelStatus.Controls.Add(BtnCompareFile, 7, 0);
            TableLayoutPanelStatus.Controls.Add(PictureBoxCompareStatus, 0, 0);
            TableLayoutPanelStatus.Location = new System.Drawing.Point(3, 111);
            TableLayoutPanelStatus.Name = "TableLayoutPanelStatus";
            TableLayoutPanelStatus.RowCount = 1;
            TableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanelStatus.Size = new System.Drawing.Size(632, 44);
            TableLayoutPanelStatus.TabIndex = 2;
            // 
            // BtnView
            // 
            BtnView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BtnView.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            BtnView.Image = (System.Drawing.Image)resources.GetObject("BtnView.Image");
            BtnView.Location = new System.Drawing.Point(390, 3);
            BtnView.Name = "BtnView";
            BtnView.Padding = new System.Windows.Forms.Padding(3);
            BtnView.Size = new System.Drawing.Size(114, 37);
            BtnView.TabIndex = 21;
            BtnView.Text = "View";
            BtnView.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnView.UseVisualStyleBackColor = true;
            // 
            // BtnToggle
            // 
            BtnToggle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BtnToggle.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            BtnToggle.Image = (System.Drawing.Image)resources.GetObject("BtnToggle.Image");
            BtnToggle.Location = new System.Drawing.Point(265, 3);
            BtnToggle.Name = "BtnToggle";
            BtnToggle.Padding = new System.Windows.Forms.Padding(3);
            BtnToggle.Size = new System.Drawing.Size(114, 37);
            BtnToggle.TabIndex = 16;
            BtnToggle.Text = "Toggle";
            BtnToggle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnToggle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnToggle.UseVisualStyleBackColor = true;
            // 
            // PictureBoxDirection
            // 
            PictureBoxDirection.Image = (System.Drawing.Image)resources.GetObject("PictureBoxDirection.Image");
            PictureBoxDirection.InitialImage = (System.Drawing.Image)resources.GetObject("PictureBoxDirection.InitialImage");
            PictureBoxDirection.Location = new System.Drawing.Point(216, 3);
            PictureBoxDirection.Name = "PictureBoxDirection";
            PictureBoxDirection.Size = new System.Drawing.Size(42, 37);
            PictureBoxDirection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            PictureBoxDirection.TabIndex = 18;
            PictureBoxDirection.TabStop = false;
            // 
            // CompareStatus
            // 
            CompareStatus.AutoSize = true;
            CompareStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            CompareStatus.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            CompareStatus.Location = new System.Drawing.Point(52, 0);
            CompareStatus.Name = "CompareStatus";
            CompareStatus.Size = new System.Drawing.Size(158, 44);
            CompareStatus.TabIndex = 0;
            CompareStatus.Text = "CompareStatus";
            CompareStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnCompareFile
            // 
            BtnCompareFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BtnCompareFile.Font = new System.Drawing.Font("Arial", 11.25f);
            BtnCompareFile.Image = (System.Drawing.Image)resources.GetObject("BtnCompareFile.Image");
            BtnCompareFile.Location = new System.Drawing.Point(515, 3);
            BtnCompareFile.Name = "BtnCompareFile";
            BtnCompareFile.Padding = new System.Windows.Forms.Padding(3);
            BtnCompareFile.Size = new System.Drawing.Size(114, 37);
            BtnCompareFile.TabIndex = 22;
            BtnCompareFile.Text = "Compare";
            BtnCompareFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnCompareFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnCompareFile.UseVisualStyleBackColor = true;
            // 
            // PictureBoxCompareStatus
            // 
            PictureBoxCompareStatus.Location = new System.Drawing.Point(3, 3);
            PictureBoxCompareStatus.Name = "PictureBoxCompareStatus";
            PictureBoxCompareStatus.Size = new System.Drawing.Size(43, 37);
            PictureBoxCompareStatus.TabIndex = 23;
            PictureBoxCompareStatus.TabStop = false;
            // 
            // ImageListDirection
            // 
            ImageListDirection.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageListDirection.ImageStream");
            ImageListDirection.TransparentColor = System.Drawing.Color.Transparent;
            ImageListDirection.Images.SetKeyName(0, "ArrowDown.gif");
            ImageListDirection.Images.SetKeyName(1, "ArrowUp.gif");
            // 
            // ImageListToggleBtn
            // 
            ImageListToggleBtn.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageListToggleBtn.ImageStream");
            ImageListToggleBtn.TransparentColor = System.Drawing.Color.Transparent;
            ImageListToggleBtn.Images.SetKeyName(0, "DirectionSmall4.gif");
            ImageListToggleBtn.Images.SetKeyName(1, "DirectionSmallInvers.gif");
            // 
            // ImageListSyncType
            // 
            ImageListSyncType.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageListSyncType.ImageStream");
            ImageListSyncType.TransparentColor = System.Drawing.Color.Transparent;
            ImageListSyncType.Images.SetKeyName(0, "FileOnlyExistInDir2.gif");
            ImageListSyncType.Images.SetKeyName(1, "FileOnlyInDir1.gif");
            ImageListSyncType.Images.SetKeyName(2, "FileNewerInDir1_2.gif");
            ImageListSyncType.Images.SetKeyName(3, "FileNewerInDir2.gif");
            ImageListSyncType.Images.SetKeyName(4, "OKSmall.gif");
            ImageListSyncType.Images.SetKeyName(5, "Schloss.ICO");
            ImageListSyncType.Images.SetKeyName(6, "FileLargerInDir1.gif");
            ImageListSyncType.Images.SetKeyName(7, "FileLargerInDir2.gif");
            ImageListSyncType.Images.SetKeyName(8, "FileDifferent.gif");
            // 
            // SyncOneFile
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ClientSize = new System.Drawing.Size(638, 338);
            Controls.Add(TableLayoutPanelMain);
            Controls.Add(TableLayoutPanelBtns);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SyncOneFile";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SyncOneFile";
            TableLayoutPanelBtns.ResumeLayout(false);
            TableLayoutPanelMain.ResumeLayout(false);
            TableLayoutPanelMain.PerformLayout();
            TableLayoutPanelFile1.ResumeLayout(false);
            TableLayoutPanelFile1.PerformLayout();
            TableLayoutPanelDatSize1.ResumeLayout(false);
            TableLayoutPanelDatSize1.PerformLayout();
            TableLayoutPanelFile2.ResumeLayout(false);
            TableLayoutPanelFile2.PerformLayout();
            TableLayoutPanelDatSize2.ResumeLayout(false);
            TableLayoutPanelDatSize2.PerformLayout();
            TableLayoutPanelStatus.ResumeLayout(false);
            TableLayoutPanelStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBoxDirection).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBoxCompareStatus).EndInit();
            ResumeLayout(false);
        }

        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelBtns;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelMain;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelFile2;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelFile1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelStatus;
        internal System.Windows.Forms.Label CompareStatus;
        internal System.Windows.Forms.Label Extention1;
        internal System.Windows.Forms.Label Extention2;
        internal System.Windows.Forms.Label FileDate1;
        internal System.Windows.Forms.Label FileSize1;
        internal System.Windows.Forms.Button BtnCopy;
        internal System.Windows.Forms.Button BtnOverwrite;
        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.Button BtnErase;
        internal System.Windows.Forms.Button BtnToggle;
        internal System.Windows.Forms.PictureBox PictureBoxDirection;
        internal System.Windows.Forms.ImageList ImageListDirection;
        internal System.Windows.Forms.Button BtnView;
        internal System.Windows.Forms.ImageList ImageListToggleBtn;
        internal System.Windows.Forms.ImageList ImageListSyncType;
        internal System.Windows.Forms.Button BtnCompareFile;
        internal System.Windows.Forms.PictureBox PictureBoxCompareStatus;
        internal System.Windows.Forms.Button BtnExplorer;
        internal System.Windows.Forms.TextBox Filepath1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelDatSize1;
        internal System.Windows.Forms.TextBox Filepath2;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanelDatSize2;
        internal System.Windows.Forms.Label FileSize2;
        internal System.Windows.Forms.Label FileDate2;
        internal System.Windows.Forms.TextBox Filename1;
        internal System.Windows.Forms.TextBox Filename2;
    }
}
