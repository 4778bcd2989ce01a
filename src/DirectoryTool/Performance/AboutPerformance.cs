/*
 * Shows a fixed-size About dialog: InitializeComponent builds a table of a logo, product labels, a
 * read-only description box, two link labels and an OK button. The Load handler then fills these
 * from ModGlobal.AssemblyData, replacing the placeholder texts. Clicking a link passes the data
 * stored with that link to Process.Start, and OK closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace DirectoryTool.Performance
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public sealed class AboutPerformance : System.Windows.Forms.Form
    {

        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                // The container may never have been created, so a null check guards the call.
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
        /// Für Designerunterstützung erforderlich
        /// </summary>
        private System.ComponentModel.IContainer components;

        public AboutPerformance() : base()
        {
            // Creates the controls and wires their handlers; the Load handler depends on these
            // fields being set.
            InitializeComponent();
        }

        // Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutPerformance));
            TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            LogoPictureBox = new System.Windows.Forms.PictureBox();
            LabelProductName = new System.Windows.Forms.Label();
            LabelVersion = new System.Windows.Forms.Label();
            TextBoxDescription = new System.Windows.Forms.TextBox();
            Panel1 = new System.Windows.Forms.Panel();
            OKButton = new System.Windows.Forms.Button();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            LabelCopyright = new System.Windows.Forms.Label();
            LinkLabel1 = new System.Windows.Forms.LinkLabel();
            LinkLabelEmail = new System.Windows.Forms.LinkLabel();
            TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            // 
            // TableLayoutPanel
            // 
            TableLayoutPanel.BackColor = System.Drawing.Color.White;
            TableLayoutPanel.ColumnCount = 3;
            TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.76453f));
            TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.23547f));
            TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 390f));
            TableLayoutPanel.Controls.Add(LogoPictureBox, 0, 0);
            TableLayoutPanel.Controls.Add(LabelProductName, 1, 0);
            TableLayoutPanel.Controls.Add(LabelVersion, 1, 1);
            TableLayoutPanel.Controls.Add(TextBoxDescription, 1, 5);
            TableLayoutPanel.Controls.Add(Panel1, 1, 6);
            TableLayoutPanel.Controls.Add(PictureBox1, 2, 0);
            TableLayoutPanel.Controls.Add(LabelCopyright, 1, 2);
            TableLayoutPanel.Controls.Add(LinkLabel1, 1, 3);
            TableLayoutPanel.Controls.Add(LinkLabelEmail, 1, 4);
            TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel.Location = new System.Drawing.Point(14, 14);
            TableLayoutPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TableLayoutPanel.Name = "TableLayoutPanel";
            TableLayoutPanel.RowCount = 7;
            TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43.0f));
            TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31.0f));
            TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31.0f));
            TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31.0f));
            TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31.0f));
            TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62.0f));
            TableLayoutPanel.Size = new System.Drawing.Size(976, 618);
            TableLayoutPanel.TabIndex = 0;
            // 
            // LogoPictureBox
            // 
            LogoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            LogoPictureBox.Image = (Image)resources.GetObject("LogoPictureBox.Image");
            LogoPictureBox.Location = new System.Drawing.Point(4, 5);
            LogoPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            LogoPictureBox.Name = "LogoPictureBox";
            TableLayoutPanel.SetRowSpan(LogoPictureBox, 7);
            LogoPictureBox.Size = new System.Drawing.Size(289, 608);
            LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            LogoPictureBox.TabIndex = 0;
            LogoPictureBox.TabStop = false;
            // 
            // LabelProductName
            // 
            LabelProductName.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelProductName.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LabelProductName.ForeColor = System.Drawing.Color.MediumBlue;
            LabelProductName.Location = new System.Drawing.Point(306, 0);
            LabelProductName.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
            LabelProductName.MaximumSize = new System.Drawing.Size(0, 26);
            LabelProductName.Name = "LabelProductName";
            LabelProductName.Size = new System.Drawing.Size(275, 26);
            LabelProductName.TabIndex = 0;
            LabelProductName.Text = "Produktname";
            LabelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelVersion
            // 
            LabelVersion.Dock = System.Windows.Forms.DockStyle.Left;
            LabelVersion.Font = new System.Drawing.Font("Arial", 10f);
            LabelVersion.Location = new System.Drawing.Point(306, 43);
            LabelVersion.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
            LabelVersion.Name = "LabelVersion";
            LabelVersion.Size = new System.Drawing.Size(225, 31);
            LabelVersion.TabIndex = 0;
            LabelVersion.Text = "Version";
            LabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxDescription
            // 
            TextBoxDescription.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            TableLayoutPanel.SetColumnSpan(TextBoxDescription, 2);
            TextBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            TextBoxDescription.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            TextBoxDescription.Location = new System.Drawing.Point(306, 172);
            TextBoxDescription.Margin = new System.Windows.Forms.Padding(9, 5, 4, 5);
            TextBoxDescription.Multiline = true;
            TextBoxDescription.Name = "TextBoxDescription";
            TextBoxDescription.ReadOnly = true;
            TextBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            TextBoxDescription.Size = new System.Drawing.Size(666, 379);
            TextBoxDescription.TabIndex = 0;
            TextBoxDescription.TabStop = false;
            TextBoxDescription.Text = resources.GetString("TextBoxDescription.Text");
            // 
            // Panel1
            // 
            Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            TableLayoutPanel.SetColumnSpan(Panel1, 2);
            Panel1.Controls.Add(OKButton);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(301, 561);
            Panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(671, 52);
            Panel1.TabIndex = 2;
            // 
            // OKButton
            // 
            OKButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            OKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            OKButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            OKButton.Location = new System.Drawing.Point(309, 5);
            OKButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(112, 43);
            OKButton.TabIndex = 1;
            OKButton.Text = "&OK";
            OKButton.Click += OKButton_Click;
            // 
            // PictureBox1
            // 
            PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.ImageLocation = "";
            PictureBox1.InitialImage = null;
            PictureBox1.Location = new System.Drawing.Point(589, 5);
            PictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            PictureBox1.Name = "PictureBox1";
            TableLayoutPanel.SetRowSpan(PictureBox1, 5);
            PictureBox1.Size = new System.Drawing.Size(383, 157);
            PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            PictureBox1.TabIndex = 1;
            PictureBox1.TabStop = false;
            // 
            // LabelCopyright
            // 
            LabelCopyright.AutoSize = true;
            LabelCopyright.Dock = System.Windows.Forms.DockStyle.Left;
            LabelCopyright.Font = new System.Drawing.Font("Arial", 10f);
            LabelCopyright.Location = new System.Drawing.Point(306, 74);
            LabelCopyright.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
            LabelCopyright.MaximumSize = new System.Drawing.Size(0, 26);
            LabelCopyright.Name = "LabelCopyright";
            LabelCopyright.Size = new System.Drawing.Size(0, 26);
            LabelCopyright.TabIndex = 0;
            LabelCopyright.Text = "Copyright";
            LabelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LinkLabel1
            // 
            LinkLabel1.AutoSize = true;
            LinkLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            LinkLabel1.Font = new System.Drawing.Font("Arial", 10f);
            LinkLabel1.Location = new System.Drawing.Point(301, 105);
            LinkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new System.Drawing.Size(166, 31);
            LinkLabel1.TabIndex = 3;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "www.vendor.example";
            LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
            // 
            // LinkLabelEmail
            // 
            LinkLabelEmail.AutoSize = true;
            LinkLabelEmail.Dock = System.Windows.Forms.DockStyle.Left;
            LinkLabelEmail.Font = new System.Drawing.Font("Arial", 10f);
            LinkLabelEmail.Location = new System.Drawing.Point(301, 136);
            LinkLabelEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LinkLabelEmail.Name = "LinkLabelEmail";
            LinkLabelEmail.Size = new System.Drawing.Size(196, 31);
            LinkLabelEmail.TabIndex = 3;
            LinkLabelEmail.TabStop = true;
            LinkLabelEmail.Text = "contact@vendor.example";
            LinkLabelEmail.LinkClicked += LinkLabelEmail_LinkClicked;
            // 
            // AboutPerformance
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9.0f, 20.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            ClientSize = new System.Drawing.Size(1004, 646);
            Controls.Add(TableLayoutPanel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutPerformance";
            Padding = new System.Windows.Forms.Padding(14);
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "AboutLineOfCode";
            Load += AboutPerformance_Load;
            TableLayoutPanel.ResumeLayout(false);
            TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).EndInit();
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// These controls are assigned only in InitializeComponent and laid out by their row and
        /// column in the table.
        /// </summary>
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel;
        internal System.Windows.Forms.PictureBox LogoPictureBox;
        internal System.Windows.Forms.Label LabelProductName;
        internal System.Windows.Forms.Label LabelVersion;
        internal System.Windows.Forms.TextBox TextBoxDescription;
        internal System.Windows.Forms.Label LabelCopyright;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Button OKButton;
        internal System.Windows.Forms.LinkLabel LinkLabel1;
        internal System.Windows.Forms.LinkLabel LinkLabelEmail;
        private void AboutPerformance_Load(object sender, EventArgs e)
        {
            // Titel einstellen auf Titel und wenn dieser wesen sollte dann auf Datei.
            string AssemblyTitle;
            // If Title is empty, the file name without its extension is used instead, so a Name of
            // "C:\Apps\Tool.exe" gives "Tool".
            if (ModGlobal.AssemblyData.Title != "")
            {
                AssemblyTitle = ModGlobal.AssemblyData.Title;
            }
            else
            {
                AssemblyTitle = Path.GetFileNameWithoutExtension(ModGlobal.AssemblyData.Name);
            }
            Text = string.Format("Info {0}", AssemblyTitle);                            
            LabelProductName.Text = System.Windows.Forms.Application.ProductName;
            LabelVersion.Text = string.Format("Version {0}", ModGlobal.AssemblyData.Version.Major.ToString() + "." + ModGlobal.AssemblyData.Version.Minor.ToString());
            LabelCopyright.Text = ModGlobal.AssemblyData.Copyright;
            string Link = "www.vendor.example";
            // Clearing removes the label's default link first, so exactly one link remains; its
            // LinkData is what the click handler later starts.
            LinkLabel1.Links.Clear();
            LinkLabel1.Links.Add(0, Link.Length, Link);
            // The mailto: prefix lets the shell open a mail program rather than a browser.
            string Email = "mailto:contact@vendor.example";
            LinkLabelEmail.Links.Clear();
            LinkLabelEmail.Links.Add(0, Email.Length, Email);
            // Replaces the description text loaded from resources; each empty string becomes a
            // blank line.
            TextBoxDescription.Lines = new[] { ModGlobal.AssemblyData.Description, "", "This tool brings back the performance index known from Windows versions before 10.", "", "This show the performance of devices ", "", "This tool is distributed as shareware. Feel free to use and copy this program without paying any fees. There's no guarantee this tool will work on your computer and no waranty is granted. This program may only be distributed in it's original state.", "", "If you have any suggestions how to improve this tool please let us know.", "", "Example Vendor GmbH", "Sample Street 1", "D-00000 Sample City, Germany", "+49 00 000 000 00", "www.vendor.example" };
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so a modal caller sees Cancel after the form
            // closes.
            Close();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        private void LinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }
    }
}
