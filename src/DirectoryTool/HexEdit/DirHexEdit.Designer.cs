using Microsoft.VisualBasic.CompilerServices;
namespace DirectoryTool.HexEdit
{
    [DesignerGenerated()]
    public partial class DirHexEdit : System.Windows.Forms.UserControl
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (mystream is object)
                        mystream.Dispose();
                    if (Searchstream is object)
                        Searchstream.Dispose();
                }
            }

            disposedValue = true;
        }

        // Required by UserControl Designer

        private System.ComponentModel.IContainer components;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DirHexEdit));
            TableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            TableLayoutHeader = new System.Windows.Forms.TableLayoutPanel();
            PanelSearch = new System.Windows.Forms.Panel();
            Label1 = new System.Windows.Forms.Label();
            tb_Search = new System.Windows.Forms.TextBox();
            TableLayoutSearchBtns = new System.Windows.Forms.TableLayoutPanel();
            BtnContinue = new System.Windows.Forms.Button();
            BtnStart = new System.Windows.Forms.Button();
            BtnCancel = new System.Windows.Forms.Button();
            PanelLogo = new System.Windows.Forms.Panel();
            TableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            BtnFind = new System.Windows.Forms.Button();
            BtnInfo = new System.Windows.Forms.Button();
            BtnSave = new System.Windows.Forms.Button();
            BtnLoad = new System.Windows.Forms.Button();
            LblPath = new TextBoxEx();
            TableLayoutGrids = new System.Windows.Forms.TableLayoutPanel();
            GridViewHex = new GridView();
            GridViewAsc = new GridView();
            BackgroundWorkerSearch = new System.ComponentModel.BackgroundWorker();
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            BtnSaveAs = new System.Windows.Forms.Button();
            TableLayoutMain.SuspendLayout();
            TableLayoutHeader.SuspendLayout();
            PanelSearch.SuspendLayout();
            TableLayoutSearchBtns.SuspendLayout();
            TableLayoutButtons.SuspendLayout();
            TableLayoutGrids.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutMain
            // 
            TableLayoutMain.ColumnCount = 1;
            TableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            TableLayoutMain.Controls.Add(TableLayoutHeader, 0, 0);
            TableLayoutMain.Controls.Add(TableLayoutGrids, 0, 1);
            TableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutMain.Location = new System.Drawing.Point(0, 0);
            TableLayoutMain.Name = "TableLayoutMain";
            TableLayoutMain.RowCount = 2;
            TableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90f));
            TableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            TableLayoutMain.Size = new System.Drawing.Size(1124, 1079);
            TableLayoutMain.TabIndex = 0;
            // 
            // TableLayoutHeader
            // 
            TableLayoutHeader.ColumnCount = 3;
            TableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            TableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230f));
            TableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270f));
            TableLayoutHeader.Controls.Add(PanelSearch, 1, 0);
            TableLayoutHeader.Controls.Add(PanelLogo, 2, 0);
            TableLayoutHeader.Controls.Add(TableLayoutButtons, 0, 1);
            TableLayoutHeader.Controls.Add(LblPath, 0, 0);
            TableLayoutHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutHeader.Location = new System.Drawing.Point(0, 0);
            TableLayoutHeader.Margin = new System.Windows.Forms.Padding(0);
            TableLayoutHeader.Name = "TableLayoutHeader";
            TableLayoutHeader.RowCount = 2;
            TableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
            TableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            TableLayoutHeader.Size = new System.Drawing.Size(1124, 90);
            TableLayoutHeader.TabIndex = 4;
            // 
            // PanelSearch
            // 
            PanelSearch.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            PanelSearch.Controls.Add(Label1);
            PanelSearch.Controls.Add(tb_Search);
            PanelSearch.Controls.Add(TableLayoutSearchBtns);
            PanelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelSearch.Location = new System.Drawing.Point(624, 0);
            PanelSearch.Margin = new System.Windows.Forms.Padding(0);
            PanelSearch.Name = "PanelSearch";
            TableLayoutHeader.SetRowSpan(PanelSearch, 2);
            PanelSearch.Size = new System.Drawing.Size(230, 90);
            PanelSearch.TabIndex = 23;
            PanelSearch.Visible = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label1.ForeColor = System.Drawing.Color.DimGray;
            Label1.Location = new System.Drawing.Point(6, 4);
            Label1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(74, 17);
            Label1.TabIndex = 0;
            Label1.Text = "search for";
            // 
            // tb_Search
            // 
            tb_Search.Location = new System.Drawing.Point(6, 28);
            tb_Search.Name = "tb_Search";
            tb_Search.Size = new System.Drawing.Size(213, 20);
            tb_Search.TabIndex = 3;
            tb_Search.TextChanged += new System.EventHandler(Tb_Search_TextChanged);
            // 
            // TableLayoutSearchBtns
            // 
            TableLayoutSearchBtns.ColumnCount = 3;
            TableLayoutSearchBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            TableLayoutSearchBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            TableLayoutSearchBtns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            // The cells of the buttons' Locations: Mono puts two controls given the same cell on
            // top of each other, which hid <Start> behind <Cont.>.
            TableLayoutSearchBtns.Controls.Add(BtnContinue, 1, 0);
            TableLayoutSearchBtns.Controls.Add(BtnStart, 0, 0);
            TableLayoutSearchBtns.Controls.Add(BtnCancel, 2, 0);
            TableLayoutSearchBtns.Location = new System.Drawing.Point(6, 51);
            TableLayoutSearchBtns.Name = "TableLayoutSearchBtns";
            TableLayoutSearchBtns.RowCount = 1;
            TableLayoutSearchBtns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            TableLayoutSearchBtns.Size = new System.Drawing.Size(213, 37);
            TableLayoutSearchBtns.TabIndex = 4;
            // 
            // BtnContinue
            // 
            BtnContinue.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnContinue.Enabled = false;
            BtnContinue.Image = (System.Drawing.Image)resources.GetObject("BtnContinue.Image");
            BtnContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtnContinue.Location = new System.Drawing.Point(74, 3);
            BtnContinue.Name = "BtnContinue";
            BtnContinue.Size = new System.Drawing.Size(65, 31);
            BtnContinue.TabIndex = 2;
            BtnContinue.Text = "Cont.";
            BtnContinue.Click += new System.EventHandler(BtnContinue_Click);
            // 
            // BtnStart
            // 
            BtnStart.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnStart.Enabled = false;
            BtnStart.Image = (System.Drawing.Image)resources.GetObject("BtnStart.Image");
            BtnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtnStart.Location = new System.Drawing.Point(3, 3);
            BtnStart.Name = "BtnStart";
            BtnStart.Size = new System.Drawing.Size(65, 31);
            BtnStart.TabIndex = 0;
            BtnStart.Text = "Start";
            BtnStart.Click += new System.EventHandler(BtnStart_Click);
            // 
            // BtnCancel
            // 
            BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnCancel.Image = (System.Drawing.Image)resources.GetObject("BtnCancel.Image");
            BtnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtnCancel.Location = new System.Drawing.Point(145, 3);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(65, 31);
            BtnCancel.TabIndex = 1;
            BtnCancel.Text = "Cancel";
            BtnCancel.Click += new System.EventHandler(BtnCancel_Click);
            // 
            // PanelLogo
            // 
            PanelLogo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            PanelLogo.BackColor = System.Drawing.Color.Transparent;
            PanelLogo.BackgroundImage = (System.Drawing.Image)resources.GetObject("PanelLogo.BackgroundImage");
            PanelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            PanelLogo.Location = new System.Drawing.Point(854, 0);
            PanelLogo.Margin = new System.Windows.Forms.Padding(0);
            PanelLogo.Name = "PanelLogo";
            TableLayoutHeader.SetRowSpan(PanelLogo, 2);
            PanelLogo.Size = new System.Drawing.Size(270, 90);
            PanelLogo.TabIndex = 18;
            // 
            // TableLayoutButtons
            // 
            TableLayoutButtons.ColumnCount = 5;
            TableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120f));
            TableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            TableLayoutButtons.Controls.Add(BtnFind, 2, 0);
            TableLayoutButtons.Controls.Add(BtnInfo, 3, 0);
            TableLayoutButtons.Controls.Add(BtnSave, 1, 0);
            TableLayoutButtons.Controls.Add(BtnLoad, 0, 0);
            TableLayoutButtons.Controls.Add(BtnSaveAs, 4, 0);
            TableLayoutButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutButtons.Location = new System.Drawing.Point(0, 40);
            TableLayoutButtons.Margin = new System.Windows.Forms.Padding(0);
            TableLayoutButtons.Name = "TableLayoutButtons";
            TableLayoutButtons.RowCount = 1;
            TableLayoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79f));
            TableLayoutButtons.Size = new System.Drawing.Size(624, 50);
            TableLayoutButtons.TabIndex = 19;
            // 
            // BtnFind
            // 
            BtnFind.Enabled = false;
            BtnFind.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnFind.Image = (System.Drawing.Image)resources.GetObject("BtnFind.Image");
            BtnFind.Location = new System.Drawing.Point(243, 3);
            BtnFind.MinimumSize = new System.Drawing.Size(100, 0);
            BtnFind.Name = "BtnFind";
            BtnFind.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            BtnFind.Size = new System.Drawing.Size(100, 45);
            BtnFind.TabIndex = 21;
            BtnFind.Text = "Find";
            BtnFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnFind.UseVisualStyleBackColor = true;
            BtnFind.Click += new System.EventHandler(BtnFind_Click);
            // 
            // BtnInfo
            // 
            BtnInfo.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnInfo.Image = (System.Drawing.Image)resources.GetObject("BtnInfo.Image");
            BtnInfo.Location = new System.Drawing.Point(363, 3);
            BtnInfo.MinimumSize = new System.Drawing.Size(100, 0);
            BtnInfo.Name = "BtnInfo";
            BtnInfo.Size = new System.Drawing.Size(100, 45);
            BtnInfo.TabIndex = 22;
            BtnInfo.Text = "Info";
            BtnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnInfo.UseVisualStyleBackColor = true;
            BtnInfo.Click += new System.EventHandler(BtnInfo_Click);
            // 
            // BtnSave
            // 
            BtnSave.Enabled = false;
            BtnSave.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnSave.Image = (System.Drawing.Image)resources.GetObject("BtnSave.Image");
            BtnSave.Location = new System.Drawing.Point(123, 3);
            BtnSave.MinimumSize = new System.Drawing.Size(100, 0);
            BtnSave.Name = "BtnSave";
            BtnSave.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            BtnSave.Size = new System.Drawing.Size(100, 45);
            BtnSave.TabIndex = 20;
            BtnSave.Text = "Save";
            BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnSave.UseVisualStyleBackColor = true;
            BtnSave.Click += new System.EventHandler(BtnSave_Click);
            // 
            // BtnLoad
            // 
            BtnLoad.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnLoad.Image = (System.Drawing.Image)resources.GetObject("BtnLoad.Image");
            BtnLoad.Location = new System.Drawing.Point(3, 3);
            BtnLoad.MinimumSize = new System.Drawing.Size(100, 0);
            BtnLoad.Name = "BtnLoad";
            BtnLoad.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            BtnLoad.Size = new System.Drawing.Size(100, 45);
            BtnLoad.TabIndex = 19;
            BtnLoad.Text = "Load";
            BtnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnLoad.UseVisualStyleBackColor = true;
            BtnLoad.Click += new System.EventHandler(BtnLoad_Click);
            // 
            // LblPath
            // 
            LblPath.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            LblPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LblPath.Dock = System.Windows.Forms.DockStyle.Fill;
            LblPath.Enabled = false;
            LblPath.Location = new System.Drawing.Point(0, 0);
            LblPath.Margin = new System.Windows.Forms.Padding(0);
            LblPath.Name = "LblPath";
            LblPath.ReadOnly = true;
            LblPath.Size = new System.Drawing.Size(624, 40);
            LblPath.TabIndex = 24;
            LblPath.Text = "LblPath";
            LblPath.VerticalAlign = TextBoxEx.VerticalAlignment.Center;
            // 
            // TableLayoutGrids
            // 
            TableLayoutGrids.ColumnCount = 2;
            TableLayoutGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66f));
            TableLayoutGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
            TableLayoutGrids.Controls.Add(GridViewHex, 0, 0);
            TableLayoutGrids.Controls.Add(GridViewAsc, 1, 0);
            TableLayoutGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutGrids.Location = new System.Drawing.Point(3, 93);
            TableLayoutGrids.Name = "TableLayoutGrids";
            TableLayoutGrids.RowCount = 1;
            TableLayoutGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            TableLayoutGrids.Size = new System.Drawing.Size(1118, 983);
            TableLayoutGrids.TabIndex = 3;
            // 
            // GridViewHex
            // 
            GridViewHex.AdressRowWidth = 100;
            GridViewHex.Colums = 32;
            GridViewHex.Displaymode = GridView.TyDisplaymode.Hex;
            GridViewHex.Dock = System.Windows.Forms.DockStyle.Fill;
            GridViewHex.Location = new System.Drawing.Point(0, 0);
            GridViewHex.Margin = new System.Windows.Forms.Padding(0);
            GridViewHex.Name = "GridViewHex";
            GridViewHex.Rows = 0;
            GridViewHex.Size = new System.Drawing.Size(737, 983);
            GridViewHex.TabIndex = 2;
            GridViewHex.Grid_Scroll += new GridView.Grid_ScrollEventHandler(GridViewHex_Grid_Scroll);
            GridViewHex.Grid_SelChanged += new GridView.Grid_SelChangedEventHandler(GridViewHex_Grid_SelChanged);
            // 
            // GridViewAsc
            // 
            GridViewAsc.AdressRowWidth = 0;
            GridViewAsc.Colums = 32;
            GridViewAsc.Displaymode = GridView.TyDisplaymode.Asc;
            GridViewAsc.Dock = System.Windows.Forms.DockStyle.Fill;
            GridViewAsc.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            GridViewAsc.Location = new System.Drawing.Point(737, 0);
            GridViewAsc.Margin = new System.Windows.Forms.Padding(0);
            GridViewAsc.MinimumSize = new System.Drawing.Size(100, 0);
            GridViewAsc.Name = "GridViewAsc";
            GridViewAsc.Rows = 0;
            GridViewAsc.Size = new System.Drawing.Size(381, 983);
            GridViewAsc.TabIndex = 1;
            GridViewAsc.Grid_SelChanged += new GridView.Grid_SelChangedEventHandler(GridViewAsc_Grid_SelChanged);
            // 
            // BackgroundWorkerSearch
            // 
            BackgroundWorkerSearch.WorkerSupportsCancellation = true;
            BackgroundWorkerSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorkerSearch_DoWork);
            BackgroundWorkerSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorkerSearch_RunWorkerCompleted);
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "OpenFileDialog1";
            OpenFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(OpenFileDialog1_FileOk);
            // 
            // BtnSaveAs
            // 
            BtnSaveAs.Enabled = false;
            BtnSaveAs.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnSaveAs.Image = (System.Drawing.Image)resources.GetObject("BtnSaveAs.Image");
            BtnSaveAs.Location = new System.Drawing.Point(483, 3);
            BtnSaveAs.MinimumSize = new System.Drawing.Size(100, 0);
            BtnSaveAs.Name = "BtnSaveAs";
            BtnSaveAs.Padding = new System.Windows.Forms.Padding(3);
            BtnSaveAs.Size = new System.Drawing.Size(100, 45);
            BtnSaveAs.TabIndex = 23;
            BtnSaveAs.Text = "Save As";
            BtnSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnSaveAs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnSaveAs.UseVisualStyleBackColor = true;
            BtnSaveAs.Click += new System.EventHandler(BtnSaveAs_Click);
            // 
            // DirHexEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(TableLayoutMain);
            Name = "DirHexEdit";
            Size = new System.Drawing.Size(1124, 1079);
            TableLayoutMain.ResumeLayout(false);
            TableLayoutHeader.ResumeLayout(false);
            PanelSearch.ResumeLayout(false);
            PanelSearch.PerformLayout();
            TableLayoutSearchBtns.ResumeLayout(false);
            TableLayoutButtons.ResumeLayout(false);
            TableLayoutGrids.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal System.Windows.Forms.TableLayoutPanel TableLayoutMain;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Panel PanelLogo;
        internal GridView GridViewAsc;
        internal GridView GridViewHex;
        internal System.ComponentModel.BackgroundWorker BackgroundWorkerSearch;
        internal System.Windows.Forms.Panel PanelSearch;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox tb_Search;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutSearchBtns;
        internal System.Windows.Forms.Button BtnContinue;
        internal System.Windows.Forms.Button BtnStart;
        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutHeader;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutGrids;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutButtons;
        internal System.Windows.Forms.Button BtnFind;
        internal System.Windows.Forms.Button BtnInfo;
        internal System.Windows.Forms.Button BtnSave;
        internal System.Windows.Forms.Button BtnLoad;
        internal TextBoxEx LblPath;
        internal System.Windows.Forms.Button BtnSaveAs;
    }
}
