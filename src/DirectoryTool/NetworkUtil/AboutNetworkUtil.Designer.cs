using System.Windows.Forms;
using System;
using System.Drawing;

namespace DirectoryTool.NetworkUtil
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public sealed partial class AboutNetworkUtil : Form
    {
        private System.ComponentModel.IContainer components;
        internal TableLayoutPanel TableLayoutPanel;
        internal PictureBox LogoPictureBox;
        internal Label LabelProductName;
        internal Label LabelVersion;
        internal TextBox TextBoxDescription;
        internal Label LabelCopyright;
        internal PictureBox PictureBox1;
        internal Panel Panel1;
        internal Button OKButton;
        internal LinkLabel LinkLabel1;
        internal LinkLabel LinkLabelEmail;

        public AboutNetworkUtil()
        {
            InitializeComponent();
        }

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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutNetworkUtil));
            TableLayoutPanel = new TableLayoutPanel();
            LogoPictureBox = new PictureBox();
            LabelProductName = new Label();
            LabelVersion = new Label();
            TextBoxDescription = new TextBox();
            Panel1 = new Panel();
            OKButton = new Button();
            PictureBox1 = new PictureBox();
            LabelCopyright = new Label();
            LinkLabel1 = new LinkLabel();
            LinkLabelEmail = new LinkLabel();
            TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            // 
            // TableLayoutPanel
            // 
            TableLayoutPanel.BackColor = Color.White;
            TableLayoutPanel.ColumnCount = 3;
            TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.76453f));
            TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.23547f));
            TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 388f));
            TableLayoutPanel.Controls.Add(LogoPictureBox, 0, 0);
            TableLayoutPanel.Controls.Add(LabelProductName, 1, 0);
            TableLayoutPanel.Controls.Add(LabelVersion, 1, 1);
            TableLayoutPanel.Controls.Add(TextBoxDescription, 1, 5);
            TableLayoutPanel.Controls.Add(Panel1, 1, 6);
            TableLayoutPanel.Controls.Add(PictureBox1, 2, 0);
            TableLayoutPanel.Controls.Add(LabelCopyright, 1, 2);
            TableLayoutPanel.Controls.Add(LinkLabel1, 1, 3);
            TableLayoutPanel.Controls.Add(LinkLabelEmail, 1, 4);
            TableLayoutPanel.Dock = DockStyle.Fill;
            TableLayoutPanel.Location = new Point(14, 14);
            TableLayoutPanel.Margin = new Padding(4, 5, 4, 5);
            TableLayoutPanel.Name = "TableLayoutPanel";
            TableLayoutPanel.RowCount = 7;
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 43f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 31f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 31f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 31f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 31f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 62f));
            TableLayoutPanel.Size = new Size(976, 618);
            TableLayoutPanel.TabIndex = 0;
            // 
            // LogoPictureBox
            // 
            LogoPictureBox.Dock = DockStyle.Fill;
            LogoPictureBox.Image = (Image)resources.GetObject("LogoPictureBox.Image");
            LogoPictureBox.Location = new Point(4, 5);
            LogoPictureBox.Margin = new Padding(4, 5, 4, 5);
            LogoPictureBox.Name = "LogoPictureBox";
            TableLayoutPanel.SetRowSpan(LogoPictureBox, 7);
            LogoPictureBox.Size = new Size(290, 608);
            LogoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            LogoPictureBox.TabIndex = 0;
            LogoPictureBox.TabStop = false;
            // 
            // LabelProductName
            // 
            LabelProductName.Dock = DockStyle.Fill;
            LabelProductName.Font = new Font("Arial", 12f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelProductName.ForeColor = Color.MediumBlue;
            LabelProductName.Location = new Point(307, 0);
            LabelProductName.Margin = new Padding(9, 0, 4, 0);
            LabelProductName.MaximumSize = new Size(0, 26);
            LabelProductName.Name = "LabelProductName";
            LabelProductName.Size = new Size(276, 26);
            LabelProductName.TabIndex = 0;
            LabelProductName.Text = "Produktname";
            LabelProductName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabelVersion
            // 
            LabelVersion.Dock = DockStyle.Left;
            LabelVersion.Font = new Font("Arial", 10f);
            LabelVersion.Location = new Point(307, 43);
            LabelVersion.Margin = new Padding(9, 0, 4, 0);
            LabelVersion.Name = "LabelVersion";
            LabelVersion.Size = new Size(225, 31);
            LabelVersion.TabIndex = 0;
            LabelVersion.Text = "Version";
            LabelVersion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TextBoxDescription
            // 
            TextBoxDescription.BackColor = Color.FromArgb(224, 224, 224);
            TableLayoutPanel.SetColumnSpan(TextBoxDescription, 2);
            TextBoxDescription.Dock = DockStyle.Fill;
            TextBoxDescription.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBoxDescription.Location = new Point(307, 172);
            TextBoxDescription.Margin = new Padding(9, 5, 4, 5);
            TextBoxDescription.Multiline = true;
            TextBoxDescription.Name = "TextBoxDescription";
            TextBoxDescription.ReadOnly = true;
            TextBoxDescription.ScrollBars = ScrollBars.Both;
            TextBoxDescription.Size = new Size(665, 379);
            TextBoxDescription.TabIndex = 0;
            TextBoxDescription.TabStop = false;
            TextBoxDescription.Text = resources.GetString("TextBoxDescription.Text");
            // 
            // Panel1
            // 
            Panel1.BackColor = Color.WhiteSmoke;
            TableLayoutPanel.SetColumnSpan(Panel1, 2);
            Panel1.Controls.Add(OKButton);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(302, 561);
            Panel1.Margin = new Padding(4, 5, 4, 5);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(670, 52);
            Panel1.TabIndex = 2;
            // 
            // OKButton
            // 
            OKButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            OKButton.DialogResult = DialogResult.Cancel;
            OKButton.FlatStyle = FlatStyle.System;
            OKButton.Location = new Point(308, 5);
            OKButton.Margin = new Padding(4, 5, 4, 5);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(112, 43);
            OKButton.TabIndex = 1;
            OKButton.Text = "&OK";
            OKButton.Click += OKButton_Click;
            // 
            // PictureBox1
            // 
            PictureBox1.Dock = DockStyle.Fill;
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.ImageLocation = "";
            PictureBox1.InitialImage = null;
            PictureBox1.Location = new Point(591, 5);
            PictureBox1.Margin = new Padding(4, 5, 4, 5);
            PictureBox1.Name = "PictureBox1";
            TableLayoutPanel.SetRowSpan(PictureBox1, 5);
            PictureBox1.Size = new Size(381, 157);
            PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox1.TabIndex = 1;
            PictureBox1.TabStop = false;
            // 
            // LabelCopyright
            // 
            LabelCopyright.AutoSize = true;
            LabelCopyright.Dock = DockStyle.Left;
            LabelCopyright.Font = new Font("Arial", 10f);
            LabelCopyright.Location = new Point(307, 74);
            LabelCopyright.Margin = new Padding(9, 0, 4, 0);
            LabelCopyright.MaximumSize = new Size(0, 26);
            LabelCopyright.Name = "LabelCopyright";
            LabelCopyright.Size = new Size(0, 26);
            LabelCopyright.TabIndex = 0;
            LabelCopyright.Text = "Copyright";
            LabelCopyright.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LinkLabel1
            // 
            LinkLabel1.AutoSize = true;
            LinkLabel1.Dock = DockStyle.Left;
            LinkLabel1.Font = new Font("Arial", 10f);
            LinkLabel1.Location = new Point(302, 105);
            LinkLabel1.Margin = new Padding(4, 0, 4, 0);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new Size(166, 31);
            LinkLabel1.TabIndex = 3;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "www.vendor.example";
            LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
            // 
            // LinkLabelEmail
            // 
            LinkLabelEmail.AutoSize = true;
            LinkLabelEmail.Dock = DockStyle.Left;
            LinkLabelEmail.Font = new Font("Arial", 10f);
            LinkLabelEmail.Location = new Point(302, 136);
            LinkLabelEmail.Margin = new Padding(4, 0, 4, 0);
            LinkLabelEmail.Name = "LinkLabelEmail";
            LinkLabelEmail.Size = new Size(196, 31);
            LinkLabelEmail.TabIndex = 3;
            LinkLabelEmail.TabStop = true;
            LinkLabelEmail.Text = "contact@vendor.example";
            LinkLabelEmail.LinkClicked += LinkLabelEmail_LinkClicked;
            // 
            // AboutNetworkUtil
            // 
            AutoScaleDimensions = new SizeF(9f, 20f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.Zoom;
            ClientSize = new Size(1004, 646);
            Controls.Add(TableLayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutNetworkUtil";
            Padding = new Padding(14);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "AboutNetworkUtil";
            Load += AboutNetworkUtil_Load;
            TableLayoutPanel.ResumeLayout(false);
            TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).EndInit();
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
