using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DirectoryTool.General;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace DirectoryTool.Compare
{
    [DesignerGenerated()]
    public partial class SyncMoreFiles : Form
    {
        // overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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
        internal Label Label1;
        internal TableLayoutPanel TableLayoutPanelMain;
        internal TableLayoutPanel TableLayoutPanelOkButtons;
        internal PictureBox PictureBox1;
        internal Button BtnStart;
        internal Button BtnCancel;
        internal Button BtnSaveSettings;
        internal TableLayoutPanel TableLayoutPanelSelectionGrid;
        internal Label Label7;
        internal Label Label2;
        internal Label Label6;
        internal Label Label5;
        internal TableLayoutPanel TableLayoutPanelSelectionOnlyInDir1;
        internal RadioButton RB1O_C;
        internal RadioButton RB1O_E;
        internal RadioButton RB1O_I;
        internal TableLayoutPanel TableLayoutPanelSelectionHeaders;
        internal Label Label3;
        internal Label Label4;
        internal Label Label8;
        internal Label Label9;
        internal TableLayoutPanel TableLayoutPanelSelectionOnlyInDir2;
        internal RadioButton RB2O_E;
        internal RadioButton RB2O_C;
        internal RadioButton RB2O_I;
        internal TableLayoutPanel TableLayoutPanelSelectionNewerInDir1;
        internal RadioButton RB1N_I;
        internal RadioButton RB1N_O;
        internal RadioButton RB1N_C;
        internal TableLayoutPanel TableLayoutPanelSelectionNewerInDir2;
        internal RadioButton RB2N_O;
        internal RadioButton RB2N_I;
        internal RadioButton RB2N_C;
        private Label lblContentDifferent;
        internal Label Label10;
        private ComboBox cbContentDifferent;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncMoreFiles));
            Label1 = new Label();
            TableLayoutPanelMain = new TableLayoutPanel();
            TableLayoutPanelSelectionGrid = new TableLayoutPanel();
            Label7 = new Label();
            Label2 = new Label();
            Label6 = new Label();
            Label5 = new Label();
            TableLayoutPanelSelectionOnlyInDir1 = new TableLayoutPanel();
            RB1O_C = new RadioButton();
            RB1O_E = new RadioButton();
            RB1O_I = new RadioButton();
            TableLayoutPanelSelectionHeaders = new TableLayoutPanel();
            Label3 = new Label();
            Label4 = new Label();
            Label8 = new Label();
            Label9 = new Label();
            TableLayoutPanelSelectionOnlyInDir2 = new TableLayoutPanel();
            RB2O_E = new RadioButton();
            RB2O_C = new RadioButton();
            RB2O_I = new RadioButton();
            TableLayoutPanelSelectionNewerInDir1 = new TableLayoutPanel();
            RB1N_I = new RadioButton();
            RB1N_O = new RadioButton();
            RB1N_C = new RadioButton();
            TableLayoutPanelSelectionNewerInDir2 = new TableLayoutPanel();
            RB2N_O = new RadioButton();
            RB2N_I = new RadioButton();
            RB2N_C = new RadioButton();
            TableLayoutPanelOkButtons = new TableLayoutPanel();
            PictureBox1 = new PictureBox();
            BtnSaveSettings = new Button();
            BtnCancel = new Button();
            BtnStart = new Button();
            lblContentDifferent = new Label();
            Label10 = new Label();
            cbContentDifferent = new ComboBox();
            TableLayoutPanelMain.SuspendLayout();
            TableLayoutPanelSelectionGrid.SuspendLayout();
            TableLayoutPanelSelectionOnlyInDir1.SuspendLayout();
            TableLayoutPanelSelectionHeaders.SuspendLayout();
            TableLayoutPanelSelectionOnlyInDir2.SuspendLayout();
            TableLayoutPanelSelectionNewerInDir1.SuspendLayout();
            TableLayoutPanelSelectionNewerInDir2.SuspendLayout();
            TableLayoutPanelOkButtons.SuspendLayout();
            (((System.ComponentModel.ISupportInitialize)PictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Arial", 11.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Label1.Location = new Point(17, 15);
            Label1.Margin = new Padding(2, 0, 2, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(162, 18);
            Label1.TabIndex = 0;
            Label1.Text = "Synchronization rules";
            // 
            // TableLayoutPanelMain
            // 
            TableLayoutPanelMain.BackColor = Color.FromArgb(240, 240, 240);
            TableLayoutPanelMain.ColumnCount = 1;
            TableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanelMain.Controls.Add(Label1, 0, 0);
            TableLayoutPanelMain.Controls.Add(TableLayoutPanelSelectionGrid, 0, 1);
            TableLayoutPanelMain.Controls.Add(TableLayoutPanelOkButtons, 0, 3);
            TableLayoutPanelMain.Dock = DockStyle.Fill;
            TableLayoutPanelMain.Location = new Point(0, 0);
            TableLayoutPanelMain.Margin = new Padding(0);
            TableLayoutPanelMain.Name = "TableLayoutPanelMain";
            TableLayoutPanelMain.Padding = new Padding(15);
            TableLayoutPanelMain.RowCount = 4;
            TableLayoutPanelMain.RowStyles.Add(new RowStyle());
            TableLayoutPanelMain.RowStyles.Add(new RowStyle());
            TableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50.0f));
            TableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            TableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            TableLayoutPanelMain.Size = new Size(679, 345);
            TableLayoutPanelMain.TabIndex = 15;
            // 
            // TableLayoutPanelSelectionGrid
            // 
            TableLayoutPanelSelectionGrid.ColumnCount = 3;
            TableLayoutPanelSelectionGrid.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanelSelectionGrid.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanelSelectionGrid.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanelSelectionGrid.Controls.Add(Label7, 0, 2);
            TableLayoutPanelSelectionGrid.Controls.Add(Label2, 0, 1);
            TableLayoutPanelSelectionGrid.Controls.Add(Label6, 0, 3);
            TableLayoutPanelSelectionGrid.Controls.Add(Label10, 0, 7);
            TableLayoutPanelSelectionGrid.Controls.Add(Label5, 0, 4);
            TableLayoutPanelSelectionGrid.Controls.Add(TableLayoutPanelSelectionOnlyInDir1, 1, 1);
            TableLayoutPanelSelectionGrid.Controls.Add(TableLayoutPanelSelectionHeaders, 1, 0);
            TableLayoutPanelSelectionGrid.Controls.Add(TableLayoutPanelSelectionOnlyInDir2, 1, 2);
            TableLayoutPanelSelectionGrid.Controls.Add(TableLayoutPanelSelectionNewerInDir1, 1, 3);
            TableLayoutPanelSelectionGrid.Controls.Add(TableLayoutPanelSelectionNewerInDir2, 1, 4);
            TableLayoutPanelSelectionGrid.Controls.Add(lblContentDifferent, 0, 5);
            TableLayoutPanelSelectionGrid.Controls.Add(cbContentDifferent, 1, 5);
            TableLayoutPanelSelectionGrid.Dock = DockStyle.Fill;
            TableLayoutPanelSelectionGrid.Location = new Point(17, 35);
            TableLayoutPanelSelectionGrid.Margin = new Padding(2);
            TableLayoutPanelSelectionGrid.Name = "TableLayoutPanelSelectionGrid";
            TableLayoutPanelSelectionGrid.RowCount = 8;
            TableLayoutPanelSelectionGrid.RowStyles.Add(new RowStyle());
            TableLayoutPanelSelectionGrid.RowStyles.Add(new RowStyle());
            TableLayoutPanelSelectionGrid.RowStyles.Add(new RowStyle());
            TableLayoutPanelSelectionGrid.RowStyles.Add(new RowStyle());
            TableLayoutPanelSelectionGrid.RowStyles.Add(new RowStyle());
            TableLayoutPanelSelectionGrid.RowStyles.Add(new RowStyle());
            TableLayoutPanelSelectionGrid.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanelSelectionGrid.RowStyles.Add(new RowStyle());
            TableLayoutPanelSelectionGrid.Size = new Size(645, 215);
            TableLayoutPanelSelectionGrid.TabIndex = 13;
            // 
            // Label7
            // 
            Label7.Anchor = AnchorStyles.Left;
            Label7.AutoSize = true;
            Label7.BackColor = Color.Transparent;
            Label7.ForeColor = Color.Firebrick;
            Label7.Location = new Point(2, 57);
            Label7.Margin = new Padding(2, 0, 2, 0);
            Label7.MinimumSize = new Size(0, 30);
            Label7.Name = "Label7";
            Label7.Size = new Size(211, 30);
            Label7.TabIndex = 6;
            Label7.Text = "if a file only exists in Directory 2";
            Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            Label2.Anchor = AnchorStyles.Left;
            Label2.AutoSize = true;
            Label2.BackColor = Color.Transparent;
            Label2.ForeColor = Color.DarkGreen;
            Label2.Location = new Point(2, 25);
            Label2.Margin = new Padding(2, 0, 2, 0);
            Label2.MinimumSize = new Size(0, 30);
            Label2.Name = "Label2";
            Label2.Size = new Size(211, 30);
            Label2.TabIndex = 1;
            Label2.Text = "if a file only exists in Directory 1";
            Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            Label6.Anchor = AnchorStyles.Left;
            Label6.AutoSize = true;
            Label6.BackColor = Color.Transparent;
            Label6.ForeColor = Color.DarkGreen;
            Label6.Location = new Point(2, 89);
            Label6.Margin = new Padding(2, 0, 2, 0);
            Label6.MinimumSize = new Size(0, 30);
            Label6.Name = "Label6";
            Label6.Size = new Size(198, 30);
            Label6.TabIndex = 5;
            Label6.Text = "if a file is newer in Directory 1";
            Label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            Label5.Anchor = AnchorStyles.Left;
            Label5.AutoSize = true;
            Label5.BackColor = Color.Transparent;
            Label5.ForeColor = Color.Firebrick;
            Label5.Location = new Point(2, 121);
            Label5.Margin = new Padding(2, 0, 2, 0);
            Label5.MinimumSize = new Size(0, 30);
            Label5.Name = "Label5";
            Label5.Size = new Size(198, 30);
            Label5.TabIndex = 4;
            Label5.Text = "if a file is newer in Directory 2";
            Label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TableLayoutPanelSelectionOnlyInDir1
            // 
            TableLayoutPanelSelectionOnlyInDir1.BackColor = Color.FromArgb(230, 230, 230);
            TableLayoutPanelSelectionOnlyInDir1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            TableLayoutPanelSelectionOnlyInDir1.ColumnCount = 4;
            TableLayoutPanelSelectionOnlyInDir1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionOnlyInDir1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionOnlyInDir1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionOnlyInDir1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionOnlyInDir1.Controls.Add(RB1O_C, 1, 0);
            TableLayoutPanelSelectionOnlyInDir1.Controls.Add(RB1O_E, 2, 0);
            TableLayoutPanelSelectionOnlyInDir1.Controls.Add(RB1O_I, 0, 0);
            TableLayoutPanelSelectionOnlyInDir1.Dock = DockStyle.Fill;
            TableLayoutPanelSelectionOnlyInDir1.Location = new Point(260, 25);
            TableLayoutPanelSelectionOnlyInDir1.Margin = new Padding(1);
            TableLayoutPanelSelectionOnlyInDir1.Name = "TableLayoutPanelSelectionOnlyInDir1";
            TableLayoutPanelSelectionOnlyInDir1.RowCount = 1;
            TableLayoutPanelSelectionOnlyInDir1.RowStyles.Add(new RowStyle());
            TableLayoutPanelSelectionOnlyInDir1.Size = new Size(314, 30);
            TableLayoutPanelSelectionOnlyInDir1.TabIndex = 9;
            // 
            // RB1O_C
            // 
            RB1O_C.CheckAlign = ContentAlignment.MiddleCenter;
            RB1O_C.Dock = DockStyle.Fill;
            RB1O_C.Location = new Point(82, 4);
            RB1O_C.Margin = new Padding(2);
            RB1O_C.Name = "RB1O_C";
            RB1O_C.Size = new Size(72, 22);
            RB1O_C.TabIndex = 1;
            RB1O_C.UseVisualStyleBackColor = true;
            // 
            // RB1O_E
            // 
            RB1O_E.AutoSize = true;
            RB1O_E.CheckAlign = ContentAlignment.MiddleCenter;
            RB1O_E.Dock = DockStyle.Fill;
            RB1O_E.Location = new Point(160, 4);
            RB1O_E.Margin = new Padding(2);
            RB1O_E.Name = "RB1O_E";
            RB1O_E.Size = new Size(72, 22);
            RB1O_E.TabIndex = 2;
            RB1O_E.UseVisualStyleBackColor = true;
            // 
            // RB1O_I
            // 
            RB1O_I.CheckAlign = ContentAlignment.MiddleCenter;
            RB1O_I.Checked = true;
            RB1O_I.Dock = DockStyle.Fill;
            RB1O_I.Location = new Point(4, 4);
            RB1O_I.Margin = new Padding(2);
            RB1O_I.Name = "RB1O_I";
            RB1O_I.Size = new Size(72, 22);
            RB1O_I.TabIndex = 0;
            RB1O_I.TabStop = true;
            RB1O_I.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelSelectionHeaders
            // 
            TableLayoutPanelSelectionHeaders.ColumnCount = 4;
            TableLayoutPanelSelectionHeaders.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionHeaders.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionHeaders.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionHeaders.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionHeaders.Controls.Add(Label3, 1, 0);
            TableLayoutPanelSelectionHeaders.Controls.Add(Label4, 0, 0);
            TableLayoutPanelSelectionHeaders.Controls.Add(Label8, 2, 0);
            TableLayoutPanelSelectionHeaders.Controls.Add(Label9, 3, 0);
            TableLayoutPanelSelectionHeaders.Dock = DockStyle.Fill;
            TableLayoutPanelSelectionHeaders.Location = new Point(261, 2);
            TableLayoutPanelSelectionHeaders.Margin = new Padding(2);
            TableLayoutPanelSelectionHeaders.Name = "TableLayoutPanelSelectionHeaders";
            TableLayoutPanelSelectionHeaders.RowCount = 1;
            TableLayoutPanelSelectionHeaders.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanelSelectionHeaders.Size = new Size(312, 20);
            TableLayoutPanelSelectionHeaders.TabIndex = 10;
            // 
            // Label3
            // 
            Label3.Anchor = AnchorStyles.None;
            Label3.AutoSize = true;
            Label3.Font = new Font("Arial", 11.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Label3.Location = new Point(95, 1);
            Label3.Margin = new Padding(2, 0, 2, 0);
            Label3.Name = "Label3";
            Label3.Size = new Size(44, 18);
            Label3.TabIndex = 2;
            Label3.Text = "Copy";
            Label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label4
            // 
            Label4.Anchor = AnchorStyles.None;
            Label4.AutoSize = true;
            Label4.Font = new Font("Arial", 11.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Label4.Location = new Point(12, 1);
            Label4.Margin = new Padding(2, 0, 2, 0);
            Label4.Name = "Label4";
            Label4.Size = new Size(54, 18);
            Label4.TabIndex = 3;
            Label4.Text = "Ignore";
            Label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label8
            // 
            Label8.Anchor = AnchorStyles.None;
            Label8.AutoSize = true;
            Label8.Font = new Font("Arial", 11.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Label8.Location = new Point(170, 1);
            Label8.Margin = new Padding(2, 0, 2, 0);
            Label8.Name = "Label8";
            Label8.Size = new Size(49, 18);
            Label8.TabIndex = 7;
            Label8.Text = "Erase";
            Label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Font = new Font("Arial", 11.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Label9.Location = new Point(236, 0);
            Label9.Margin = new Padding(2, 0, 2, 0);
            Label9.Name = "Label9";
            Label9.Size = new Size(72, 18);
            Label9.TabIndex = 8;
            Label9.Text = "Overrule";
            Label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TableLayoutPanelSelectionOnlyInDir2
            // 
            TableLayoutPanelSelectionOnlyInDir2.BackColor = Color.FromArgb(230, 230, 230);
            TableLayoutPanelSelectionOnlyInDir2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            TableLayoutPanelSelectionOnlyInDir2.ColumnCount = 4;
            TableLayoutPanelSelectionOnlyInDir2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionOnlyInDir2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionOnlyInDir2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionOnlyInDir2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionOnlyInDir2.Controls.Add(RB2O_E, 2, 0);
            TableLayoutPanelSelectionOnlyInDir2.Controls.Add(RB2O_C, 1, 0);
            TableLayoutPanelSelectionOnlyInDir2.Controls.Add(RB2O_I, 0, 0);
            TableLayoutPanelSelectionOnlyInDir2.Dock = DockStyle.Fill;
            TableLayoutPanelSelectionOnlyInDir2.Location = new Point(260, 57);
            TableLayoutPanelSelectionOnlyInDir2.Margin = new Padding(1);
            TableLayoutPanelSelectionOnlyInDir2.Name = "TableLayoutPanelSelectionOnlyInDir2";
            TableLayoutPanelSelectionOnlyInDir2.RowCount = 1;
            TableLayoutPanelSelectionOnlyInDir2.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanelSelectionOnlyInDir2.Size = new Size(314, 30);
            TableLayoutPanelSelectionOnlyInDir2.TabIndex = 11;
            // 
            // RB2O_E
            // 
            RB2O_E.AutoSize = true;
            RB2O_E.CheckAlign = ContentAlignment.MiddleCenter;
            RB2O_E.Dock = DockStyle.Fill;
            RB2O_E.Location = new Point(160, 4);
            RB2O_E.Margin = new Padding(2);
            RB2O_E.Name = "RB2O_E";
            RB2O_E.Size = new Size(72, 22);
            RB2O_E.TabIndex = 3;
            RB2O_E.UseVisualStyleBackColor = true;
            // 
            // RB2O_C
            // 
            RB2O_C.AutoSize = true;
            RB2O_C.CheckAlign = ContentAlignment.MiddleCenter;
            RB2O_C.Dock = DockStyle.Fill;
            RB2O_C.Location = new Point(82, 4);
            RB2O_C.Margin = new Padding(2);
            RB2O_C.Name = "RB2O_C";
            RB2O_C.Size = new Size(72, 22);
            RB2O_C.TabIndex = 2;
            RB2O_C.UseVisualStyleBackColor = true;
            // 
            // RB2O_I
            // 
            RB2O_I.AutoSize = true;
            RB2O_I.CheckAlign = ContentAlignment.MiddleCenter;
            RB2O_I.Checked = true;
            RB2O_I.Dock = DockStyle.Fill;
            RB2O_I.Location = new Point(4, 4);
            RB2O_I.Margin = new Padding(2);
            RB2O_I.Name = "RB2O_I";
            RB2O_I.Size = new Size(72, 22);
            RB2O_I.TabIndex = 1;
            RB2O_I.TabStop = true;
            RB2O_I.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelSelectionNewerInDir1
            // 
            TableLayoutPanelSelectionNewerInDir1.BackColor = Color.FromArgb(230, 230, 230);
            TableLayoutPanelSelectionNewerInDir1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            TableLayoutPanelSelectionNewerInDir1.ColumnCount = 4;
            TableLayoutPanelSelectionNewerInDir1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionNewerInDir1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionNewerInDir1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionNewerInDir1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionNewerInDir1.Controls.Add(RB1N_I, 0, 0);
            TableLayoutPanelSelectionNewerInDir1.Controls.Add(RB1N_O, 3, 0);
            TableLayoutPanelSelectionNewerInDir1.Controls.Add(RB1N_C, 1, 0);
            TableLayoutPanelSelectionNewerInDir1.Dock = DockStyle.Fill;
            TableLayoutPanelSelectionNewerInDir1.Location = new Point(260, 89);
            TableLayoutPanelSelectionNewerInDir1.Margin = new Padding(1);
            TableLayoutPanelSelectionNewerInDir1.Name = "TableLayoutPanelSelectionNewerInDir1";
            TableLayoutPanelSelectionNewerInDir1.RowCount = 1;
            TableLayoutPanelSelectionNewerInDir1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanelSelectionNewerInDir1.Size = new Size(314, 30);
            TableLayoutPanelSelectionNewerInDir1.TabIndex = 12;
            // 
            // RB1N_I
            // 
            RB1N_I.AutoSize = true;
            RB1N_I.CheckAlign = ContentAlignment.MiddleCenter;
            RB1N_I.Dock = DockStyle.Fill;
            RB1N_I.Location = new Point(4, 4);
            RB1N_I.Margin = new Padding(2);
            RB1N_I.Name = "RB1N_I";
            RB1N_I.Size = new Size(72, 22);
            RB1N_I.TabIndex = 1;
            RB1N_I.UseVisualStyleBackColor = true;
            // 
            // RB1N_O
            // 
            RB1N_O.AutoSize = true;
            RB1N_O.CheckAlign = ContentAlignment.MiddleCenter;
            RB1N_O.Dock = DockStyle.Fill;
            RB1N_O.Location = new Point(238, 4);
            RB1N_O.Margin = new Padding(2);
            RB1N_O.Name = "RB1N_O";
            RB1N_O.Size = new Size(72, 22);
            RB1N_O.TabIndex = 3;
            RB1N_O.UseVisualStyleBackColor = true;
            // 
            // RB1N_C
            // 
            RB1N_C.AutoSize = true;
            RB1N_C.CheckAlign = ContentAlignment.MiddleCenter;
            RB1N_C.Checked = true;
            RB1N_C.Dock = DockStyle.Fill;
            RB1N_C.Location = new Point(82, 4);
            RB1N_C.Margin = new Padding(2);
            RB1N_C.Name = "RB1N_C";
            RB1N_C.Size = new Size(72, 22);
            RB1N_C.TabIndex = 2;
            RB1N_C.TabStop = true;
            RB1N_C.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelSelectionNewerInDir2
            // 
            TableLayoutPanelSelectionNewerInDir2.BackColor = Color.FromArgb(230, 230, 230);
            TableLayoutPanelSelectionNewerInDir2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            TableLayoutPanelSelectionNewerInDir2.ColumnCount = 4;
            TableLayoutPanelSelectionNewerInDir2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionNewerInDir2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionNewerInDir2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionNewerInDir2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.0f));
            TableLayoutPanelSelectionNewerInDir2.Controls.Add(RB2N_O, 3, 0);
            TableLayoutPanelSelectionNewerInDir2.Controls.Add(RB2N_I, 0, 0);
            TableLayoutPanelSelectionNewerInDir2.Controls.Add(RB2N_C, 1, 0);
            TableLayoutPanelSelectionNewerInDir2.Dock = DockStyle.Fill;
            TableLayoutPanelSelectionNewerInDir2.Location = new Point(260, 121);
            TableLayoutPanelSelectionNewerInDir2.Margin = new Padding(1);
            TableLayoutPanelSelectionNewerInDir2.Name = "TableLayoutPanelSelectionNewerInDir2";
            TableLayoutPanelSelectionNewerInDir2.RowCount = 1;
            TableLayoutPanelSelectionNewerInDir2.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            TableLayoutPanelSelectionNewerInDir2.Size = new Size(314, 30);
            TableLayoutPanelSelectionNewerInDir2.TabIndex = 13;
            // 
            // RB2N_O
            // 
            RB2N_O.AutoSize = true;
            RB2N_O.CheckAlign = ContentAlignment.MiddleCenter;
            RB2N_O.Dock = DockStyle.Fill;
            RB2N_O.Location = new Point(238, 4);
            RB2N_O.Margin = new Padding(2);
            RB2N_O.Name = "RB2N_O";
            RB2N_O.Size = new Size(72, 22);
            RB2N_O.TabIndex = 3;
            RB2N_O.UseVisualStyleBackColor = true;
            // 
            // RB2N_I
            // 
            RB2N_I.AutoSize = true;
            RB2N_I.CheckAlign = ContentAlignment.MiddleCenter;
            RB2N_I.Dock = DockStyle.Fill;
            RB2N_I.Location = new Point(4, 4);
            RB2N_I.Margin = new Padding(2);
            RB2N_I.Name = "RB2N_I";
            RB2N_I.Size = new Size(72, 22);
            RB2N_I.TabIndex = 1;
            RB2N_I.UseVisualStyleBackColor = true;
            // 
            // RB2N_C
            // 
            RB2N_C.AutoSize = true;
            RB2N_C.CheckAlign = ContentAlignment.MiddleCenter;
            RB2N_C.Checked = true;
            RB2N_C.Dock = DockStyle.Fill;
            RB2N_C.Location = new Point(82, 4);
            RB2N_C.Margin = new Padding(2);
            RB2N_C.Name = "RB2N_C";
            RB2N_C.Size = new Size(72, 22);
            RB2N_C.TabIndex = 2;
            RB2N_C.TabStop = true;
            RB2N_C.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelOkButtons
            // 
            TableLayoutPanelOkButtons.ColumnCount = 5;
            TableLayoutPanelOkButtons.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanelOkButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanelOkButtons.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanelOkButtons.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanelOkButtons.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanelOkButtons.Controls.Add(PictureBox1, 0, 0);
            TableLayoutPanelOkButtons.Controls.Add(BtnSaveSettings, 2, 0);
            TableLayoutPanelOkButtons.Controls.Add(BtnCancel, 3, 0);
            TableLayoutPanelOkButtons.Controls.Add(BtnStart, 4, 0);
            TableLayoutPanelOkButtons.Dock = DockStyle.Fill;
            TableLayoutPanelOkButtons.Location = new Point(15, 280);
            TableLayoutPanelOkButtons.Margin = new Padding(0);
            TableLayoutPanelOkButtons.Name = "TableLayoutPanelOkButtons";
            TableLayoutPanelOkButtons.RowCount = 1;
            TableLayoutPanelOkButtons.RowStyles.Add(new RowStyle());
            TableLayoutPanelOkButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            TableLayoutPanelOkButtons.Size = new Size(649, 50);
            TableLayoutPanelOkButtons.TabIndex = 15;
            // 
            // PictureBox1
            // 
            PictureBox1.BackColor = Color.Transparent;
            PictureBox1.Dock = DockStyle.Fill;
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new Point(0, 0);
            PictureBox1.Margin = new Padding(0);
            PictureBox1.MinimumSize = new Size(25, 25);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(50, 50);
            PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox1.TabIndex = 13;
            PictureBox1.TabStop = false;
            // 
            // BtnSaveSettings
            // 
            BtnSaveSettings.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtnSaveSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BtnSaveSettings.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            BtnSaveSettings.Image = (Image)resources.GetObject("BtnSaveSettings.Image");
            BtnSaveSettings.Location = new Point(303, 3);
            BtnSaveSettings.Margin = new Padding(2);
            BtnSaveSettings.MinimumSize = new Size(150, 45);
            BtnSaveSettings.Name = "BtnSaveSettings";
            BtnSaveSettings.Padding = new Padding(2);
            BtnSaveSettings.Size = new Size(150, 45);
            BtnSaveSettings.TabIndex = 24;
            BtnSaveSettings.Text = "Save settings";
            BtnSaveSettings.TextAlign = ContentAlignment.MiddleRight;
            BtnSaveSettings.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnSaveSettings.UseVisualStyleBackColor = true;
            BtnSaveSettings.Click += BtnSaveSettings_Click;
            // 
            // BtnCancel
            // 
            BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BtnCancel.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            BtnCancel.Image = (Image)resources.GetObject("BtnCancel.Image");
            BtnCancel.Location = new Point(457, 3);
            BtnCancel.Margin = new Padding(2);
            BtnCancel.MinimumSize = new Size(100, 35);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Padding = new Padding(2);
            BtnCancel.Size = new Size(100, 45);
            BtnCancel.TabIndex = 23;
            BtnCancel.Text = "Cancel";
            BtnCancel.TextAlign = ContentAlignment.MiddleRight;
            BtnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnCancel.UseVisualStyleBackColor = true;
            BtnCancel.Click += BtnCancel_Click;
            // 
            // BtnStart
            // 
            BtnStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtnStart.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BtnStart.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            BtnStart.Image = (Image)resources.GetObject("BtnStart.Image");
            BtnStart.Location = new Point(561, 3);
            BtnStart.Margin = new Padding(2);
            BtnStart.MinimumSize = new Size(0, 35);
            BtnStart.Name = "BtnStart";
            BtnStart.Padding = new Padding(2);
            BtnStart.Size = new Size(86, 45);
            BtnStart.TabIndex = 22;
            BtnStart.Text = "Start";
            BtnStart.TextAlign = ContentAlignment.MiddleRight;
            BtnStart.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnStart.UseVisualStyleBackColor = true;
            BtnStart.Click += BtnStart_Click;
            // 
            // lblContentDifferent
            // 
            lblContentDifferent.Anchor = AnchorStyles.Left;
            lblContentDifferent.AutoSize = true;
            lblContentDifferent.BackColor = Color.Transparent;
            lblContentDifferent.ForeColor = Color.Blue;
            lblContentDifferent.Location = new Point(2, 159);
            lblContentDifferent.Margin = new Padding(2, 0, 2, 0);
            lblContentDifferent.Name = "lblContentDifferent";
            lblContentDifferent.Size = new Size(188, 17);
            lblContentDifferent.TabIndex = 14;
            lblContentDifferent.Text = "if files have different content";
            // 
            // Label10
            // 
            Label10.Anchor = AnchorStyles.Left;
            Label10.AutoSize = true;
            Label10.BackColor = Color.Transparent;
            Label10.ForeColor = Color.Gray;
            Label10.Location = new Point(2, 188);
            Label10.Margin = new Padding(2, 0, 2, 0);
            Label10.MinimumSize = new Size(0, 20);
            Label10.Name = "Label10";
            Label10.Padding = new Padding(0, 10, 0, 0);
            Label10.Size = new Size(255, 27);
            Label10.TabIndex = 3;
            Label10.Text = "Rules are processed in order as listed";
            // 
            // cbContentDifferent
            // 
            cbContentDifferent.Dock = DockStyle.Fill;
            cbContentDifferent.FormattingEnabled = true;
            cbContentDifferent.Items.AddRange(new object[] { "Ask", "Always use source 1", "Always use source 2", "Ignore" });
            cbContentDifferent.Location = new Point(261, 157);
            cbContentDifferent.Margin = new Padding(2, 5, 2, 2);
            cbContentDifferent.Name = "cbContentDifferent";
            cbContentDifferent.Size = new Size(312, 25);
            cbContentDifferent.TabIndex = 15;
            // 
            // SyncMoreFiles
            // 
            AutoScaleDimensions = new SizeF(96.0f, 96.0f);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            BackColor = Color.FromArgb(224, 224, 224);
            ClientSize = new Size(679, 345);
            Controls.Add(TableLayoutPanelMain);
            Font = new Font("Arial", 11.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SyncMoreFiles";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "SyncMoreFiles";
            Load += SyncMoreFiles_Load;
            TableLayoutPanelMain.ResumeLayout(false);
            TableLayoutPanelMain.PerformLayout();
            TableLayoutPanelSelectionGrid.ResumeLayout(false);
            TableLayoutPanelSelectionGrid.PerformLayout();
            TableLayoutPanelSelectionOnlyInDir1.ResumeLayout(false);
            TableLayoutPanelSelectionOnlyInDir1.PerformLayout();
            TableLayoutPanelSelectionHeaders.ResumeLayout(false);
            TableLayoutPanelSelectionHeaders.PerformLayout();
            TableLayoutPanelSelectionOnlyInDir2.ResumeLayout(false);
            TableLayoutPanelSelectionOnlyInDir2.PerformLayout();
            TableLayoutPanelSelectionNewerInDir1.ResumeLayout(false);
            TableLayoutPanelSelectionNewerInDir1.PerformLayout();
            TableLayoutPanelSelectionNewerInDir2.ResumeLayout(false);
            TableLayoutPanelSelectionNewerInDir2.PerformLayout();
            TableLayoutPanelOkButtons.ResumeLayout(false);
            (((System.ComponentModel.ISupportInitialize)PictureBox1)).EndInit();
            ResumeLayout(false);
        }
    }
}
