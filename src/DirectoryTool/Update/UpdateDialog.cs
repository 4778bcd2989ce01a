/*
 * Modal dialog that shows the running and the newer version and asks whether to update now. The
 * caller sets Header, YourVersion and NewVersion before showing it, and the Load handler copies
 * them into the labels and title.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DirectoryTool.Update
{

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class UpdateDialog : Form
    {
        private IContainer components;
        internal TableLayoutPanel TableLayoutPanel1;
        internal Button BtnYes;
        internal Button BtnNO;
        internal Label Label1;
        internal Label Label2;
        internal Label lblYourVersion;
        internal Label lblNewVersion;
        internal Label Label3;
        internal PictureBox PictureBox1;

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

        /// <summary>
        /// Lays out a five-row, three-column table: the picture spans four rows on the left, with
        /// the version labels, the question and the two buttons on the right.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UpdateDialog));
            TableLayoutPanel1 = new TableLayoutPanel();
            BtnYes = new Button();
            BtnNO = new Button();
            PictureBox1 = new PictureBox();
            Label1 = new Label();
            lblYourVersion = new Label();
            Label2 = new Label();
            lblNewVersion = new Label();
            Label3 = new Label();
            TableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.ColumnCount = 3;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 175f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.Controls.Add(BtnYes, 1, 4);
            TableLayoutPanel1.Controls.Add(BtnNO, 2, 4);
            TableLayoutPanel1.Controls.Add(PictureBox1, 0, 0);
            TableLayoutPanel1.Controls.Add(Label1, 1, 0);
            TableLayoutPanel1.Controls.Add(lblYourVersion, 2, 0);
            TableLayoutPanel1.Controls.Add(Label2, 1, 1);
            TableLayoutPanel1.Controls.Add(lblNewVersion, 2, 1);
            TableLayoutPanel1.Controls.Add(Label3, 1, 2);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new Point(0, 0);
            TableLayoutPanel1.Margin = new Padding(4);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.Padding = new Padding(27, 26, 27, 26);
            TableLayoutPanel1.RowCount = 5;
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.Size = new Size(871, 318);
            TableLayoutPanel1.TabIndex = 0;
            // 
            // BtnYes
            // 
            BtnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtnYes.Image = (Image)resources.GetObject("BtnYes.Image");
            BtnYes.Location = new Point(206, 218);
            BtnYes.Margin = new Padding(4);
            BtnYes.Name = "BtnYes";
            BtnYes.Size = new Size(213, 70);
            BtnYes.TabIndex = 0;
            BtnYes.Text = "Yes";
            BtnYes.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnYes.UseVisualStyleBackColor = true;
            BtnYes.Click += new EventHandler(BtnYes_Click);
            // 
            // BtnNO
            // 
            BtnNO.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnNO.DialogResult = DialogResult.Cancel;
            BtnNO.Image = (Image)resources.GetObject("BtnNO.Image");
            BtnNO.Location = new Point(627, 218);
            BtnNO.Margin = new Padding(4);
            BtnNO.Name = "BtnNO";
            BtnNO.Size = new Size(213, 70);
            BtnNO.TabIndex = 1;
            BtnNO.Text = "Not now";
            BtnNO.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnNO.UseVisualStyleBackColor = true;
            BtnNO.Click += new EventHandler(BtnNO_Click);
            // 
            // PictureBox1
            // 
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new Point(31, 30);
            PictureBox1.Margin = new Padding(4);
            PictureBox1.Name = "PictureBox1";
            TableLayoutPanel1.SetRowSpan(PictureBox1, 4);
            PictureBox1.Size = new Size(166, 160);
            PictureBox1.TabIndex = 7;
            PictureBox1.TabStop = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(206, 30);
            Label1.Margin = new Padding(4);
            Label1.Name = "Label1";
            Label1.Size = new Size(230, 24);
            Label1.TabIndex = 2;
            Label1.Text = "You are running version";
            // 
            // lblYourVersion
            // 
            lblYourVersion.Anchor = AnchorStyles.Left;
            lblYourVersion.AutoSize = true;
            lblYourVersion.Font = new Font("Arial", 10.125f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblYourVersion.Location = new Point(449, 30);
            lblYourVersion.Margin = new Padding(4, 0, 4, 0);
            lblYourVersion.Name = "lblYourVersion";
            lblYourVersion.Size = new Size(153, 24);
            lblYourVersion.TabIndex = 4;
            lblYourVersion.Text = "lblYourVersion";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(206, 62);
            Label2.Margin = new Padding(4);
            Label2.Name = "Label2";
            Label2.Size = new Size(235, 24);
            Label2.TabIndex = 3;
            Label2.Text = "There's a newer version";
            // 
            // lblNewVersion
            // 
            lblNewVersion.Anchor = AnchorStyles.Left;
            lblNewVersion.AutoSize = true;
            lblNewVersion.Font = new Font("Arial", 10.125f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNewVersion.Location = new Point(449, 62);
            lblNewVersion.Margin = new Padding(4, 0, 4, 0);
            lblNewVersion.Name = "lblNewVersion";
            lblNewVersion.Size = new Size(149, 24);
            lblNewVersion.TabIndex = 5;
            lblNewVersion.Text = "lblNewVersion";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            TableLayoutPanel1.SetColumnSpan(Label3, 2);
            Label3.Location = new Point(206, 102);
            Label3.Margin = new Padding(4, 12, 4, 4);
            Label3.Name = "Label3";
            Label3.Size = new Size(276, 24);
            Label3.TabIndex = 6;
            Label3.Text = "Do you want to update now?";
            // 
            // UpdateDialog
            // 
            AutoScaleDimensions = new SizeF(11f, 23f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnNO;
            ClientSize = new Size(871, 318);
            Controls.Add(TableLayoutPanel1);
            Font = new Font("Arial", 10.125f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "UpdateDialog";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "UpdateDialog";
            TopMost = true;
            Load += new EventHandler(UpdateDialog_Load);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Yes is the only result that signals consent.
        /// </summary>
        private void BtnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }
        /// <summary>
        /// Runs after the button's own Cancel result, so clicking it or pressing Esc ends with No.
        /// Closing through the title bar leaves Cancel.
        /// </summary>
        private void BtnNO_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        public UpdateDialog()
        {
            InitializeComponent();
        }
        public string Header { get; set; } = string.Empty;
        public string YourVersion { get; set; } = string.Empty;
        public string NewVersion { get; set; } = string.Empty;
        /// <summary>
        /// The values are read only here, so changes made after the form loads are not shown.
        /// </summary>
        private void UpdateDialog_Load(object sender, EventArgs e)
        {
            lblYourVersion.Text = YourVersion;
            lblNewVersion.Text = NewVersion;
            Text = Header;
        }
    }
}
