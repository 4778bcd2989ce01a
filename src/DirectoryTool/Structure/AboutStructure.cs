/*
 * Shows an about dialog. The constructor lays out fixed labels, pictures, link labels and a
 * read-only text box, and the Load handler then fills them from ModGlobal.AssemblyData and
 * Application.ProductName. The link targets are attached at load time, and clicking a link passes
 * its stored target to Process.Start. The OK button closes the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.Structure
{
    [DesignerGenerated()]
    public sealed class AboutStructure : Form
    {
        private IContainer components;

        public AboutStructure()
        {
            InitializeComponent();
        }

        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the components throws, so
            // the form and its child controls are still released.
            try
            {
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Für den Windows Form-Designer ist die folgende Prozedur erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutStructure));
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
            TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 264f));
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
            TableLayoutPanel.Location = new Point(9, 9);
            TableLayoutPanel.Name = "TableLayoutPanel";
            TableLayoutPanel.RowCount = 7;
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            TableLayoutPanel.Size = new Size(651, 402);
            TableLayoutPanel.TabIndex = 0;
            // 
            // LogoPictureBox
            // 
            LogoPictureBox.Dock = DockStyle.Fill;
            LogoPictureBox.Image = (Image)resources.GetObject("LogoPictureBox.Image");
            LogoPictureBox.Location = new Point(3, 3);
            LogoPictureBox.Name = "LogoPictureBox";
            TableLayoutPanel.SetRowSpan(LogoPictureBox, 7);
            LogoPictureBox.Size = new Size(190, 396);
            LogoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            LogoPictureBox.TabIndex = 0;
            LogoPictureBox.TabStop = false;
            // 
            // LabelProductName
            // 
            LabelProductName.Dock = DockStyle.Fill;
            LabelProductName.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelProductName.ForeColor = Color.MediumBlue;
            LabelProductName.Location = new Point(202, 0);
            LabelProductName.Margin = new Padding(6, 0, 3, 0);
            LabelProductName.MaximumSize = new Size(0, 17);
            LabelProductName.Name = "LabelProductName";
            LabelProductName.Size = new Size(181, 17);
            LabelProductName.TabIndex = 0;
            LabelProductName.Text = "Produktname";
            LabelProductName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabelVersion
            // 
            LabelVersion.Dock = DockStyle.Left;
            LabelVersion.Font = new Font("Arial", 10f);
            LabelVersion.Location = new Point(202, 28);
            LabelVersion.Margin = new Padding(6, 0, 3, 0);
            LabelVersion.Name = "LabelVersion";
            LabelVersion.Size = new Size(150, 20);
            LabelVersion.TabIndex = 0;
            LabelVersion.Text = "Version";
            LabelVersion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TextBoxDescription
            // 
            TextBoxDescription.BackColor = Color.FromArgb(224, 224, 224);
            TableLayoutPanel.SetColumnSpan(TextBoxDescription, 2);
            TextBoxDescription.Dock = DockStyle.Fill;
            TextBoxDescription.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBoxDescription.Location = new Point(202, 111);
            TextBoxDescription.Margin = new Padding(6, 3, 3, 3);
            TextBoxDescription.Multiline = true;
            TextBoxDescription.Name = "TextBoxDescription";
            TextBoxDescription.ReadOnly = true;
            TextBoxDescription.ScrollBars = ScrollBars.Both;
            TextBoxDescription.Size = new Size(446, 248);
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
            Panel1.Location = new Point(199, 365);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(449, 34);
            Panel1.TabIndex = 2;
            // 
            // OKButton
            // 
            OKButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            OKButton.DialogResult = DialogResult.Cancel;
            OKButton.FlatStyle = FlatStyle.System;
            OKButton.Location = new Point(209, 3);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(75, 28);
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
            PictureBox1.Location = new Point(389, 3);
            PictureBox1.Name = "PictureBox1";
            TableLayoutPanel.SetRowSpan(PictureBox1, 5);
            PictureBox1.Size = new Size(259, 102);
            PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox1.TabIndex = 1;
            PictureBox1.TabStop = false;
            // 
            // LabelCopyright
            // 
            LabelCopyright.AutoSize = true;
            LabelCopyright.Dock = DockStyle.Left;
            LabelCopyright.Font = new Font("Arial", 10f);
            LabelCopyright.Location = new Point(202, 48);
            LabelCopyright.Margin = new Padding(6, 0, 3, 0);
            LabelCopyright.MaximumSize = new Size(0, 17);
            LabelCopyright.Name = "LabelCopyright";
            LabelCopyright.Size = new Size(0, 17);
            LabelCopyright.TabIndex = 0;
            LabelCopyright.Text = "Copyright";
            LabelCopyright.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LinkLabel1
            // 
            LinkLabel1.AutoSize = true;
            LinkLabel1.Dock = DockStyle.Left;
            LinkLabel1.Font = new Font("Arial", 10f);
            LinkLabel1.Location = new Point(199, 68);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new Size(114, 20);
            LinkLabel1.TabIndex = 3;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "www.northwind.example";
            LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
            // 
            // LinkLabelEmail
            // 
            LinkLabelEmail.AutoSize = true;
            LinkLabelEmail.Dock = DockStyle.Left;
            LinkLabelEmail.Font = new Font("Arial", 10f);
            LinkLabelEmail.Location = new Point(199, 88);
            LinkLabelEmail.Name = "LinkLabelEmail";
            LinkLabelEmail.Size = new Size(141, 20);
            LinkLabelEmail.TabIndex = 3;
            LinkLabelEmail.TabStop = true;
            LinkLabelEmail.Text = "contact@northwind.example";
            LinkLabelEmail.LinkClicked += LinkLabelEmail_LinkClicked;
            // 
            // AboutStructure
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.Zoom;
            ClientSize = new Size(669, 420);
            Controls.Add(TableLayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutStructure";
            Padding = new Padding(9, 9, 9, 9);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "AboutStructure";
            Load += AboutStructure_Load;
            TableLayoutPanel.ResumeLayout(false);
            TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)LogoPictureBox).EndInit();
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// These control fields are internal, so other code in the assembly can read or change the
        /// controls once the constructor has run.
        /// </summary>
        internal TableLayoutPanel TableLayoutPanel;
        internal PictureBox LogoPictureBox;
        internal Label LabelProductName;
        internal Label LabelVersion;
        internal TextBox TextBoxDescription;
        internal Label LabelCopyright;
        internal PictureBox PictureBox1;
        internal Panel Panel1;
        internal Button OKButton;

        private void AboutStructure_Load(object sender, EventArgs e)
        {
            // Initialisieren Sie den Text für die Info (Über dieses Programm)-Dialogseite mit den Daten aus der
            // Assembly.

            // Der Titel der Assembly wird standardmäßig im Titel des Dialogfelds angezeigt.
            string AppTitle;
            // The fallback runs only for an empty Title. Then the assembly Name minus its
            // extension is used, so "Tool.exe" gives "Tool".
            if (ModGlobal.AssemblyData.Title != "")
                AppTitle = ModGlobal.AssemblyData.Title;
            else
                AppTitle = Path.GetFileNameWithoutExtension(ModGlobal.AssemblyData.Name);
            Text = string.Format("Info {0}", AppTitle);

            // Für Produktname wird standardmäßig die AssemblyProduct übernommen.
            LabelProductName.Text = Application.ProductName;

            // Versionsinformationen für die Anwendung
            LabelVersion.Text = string.Format("Version {0}", ModGlobal.AssemblyData.Version.Major.ToString() + "." + ModGlobal.AssemblyData.Version.Minor.ToString());

            // Für Copyright wird die AssemblyCopyright übernommen.
            LabelCopyright.Text = ModGlobal.AssemblyData.Copyright;
            string lURL = "www.northwind.example";
            // Clearing first removes the default link that covers the label's designer text, so
            // the label carries only the link added next.
            LinkLabel1.Links.Clear();
            // The link spans from character 0 over the length of lURL, and LinkData holds lURL,
            // which the click handler later reads.
            LinkLabel1.Links.Add(0, lURL.Length, lURL);

            // The mailto: prefix lets Process.Start hand this target to the default mail handler
            // rather than a browser.
            string lmail = "mailto:contact@northwind.example";
            LinkLabelEmail.Links.Clear();
            LinkLabelEmail.Links.Add(0, lmail.Length, lmail);

            // Assigning Lines replaces the resource text loaded in InitializeComponent. The
            // assembly description comes first, followed by a blank line.
            TextBoxDescription.Lines = new[]
            {
                ModGlobal.AssemblyData.Description,
                "",
                "This tool can be used to scan & analyse folders structures.",
                "Select a Drive or directory using the treeview, or by clicking on the folderpath to edit manualy then press the <SCAN> button. The structure is scanned and shown in a treeview sorted decending according the size it consumes.",
                "",
                "Right-click will open a contexmenu with the following features",
                "• Deleting file oder folder.",
                "• Execute file",
                "• Explore directory.",
                "This tool is distributed as shareware. Feel free to use and copy this program without paying any fees. There's no guarantee this tool will work on your computer and no waranty is granted. This program may only be distributed in it's original state.",
                "",
                "If you have any suggestions how to improve this tool please let us know.",
                "",
                "Northwind Tools GmbH",
                "Musterstraße 1",
                "D-00000 Musterstadt, Germany",
                "+49 00 00 00 00 00",
                "www.Northwind.example"
            };
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The button's DialogResult already ends a dialog shown with ShowDialog; Close also
            // covers the form when it is shown modelessly.
            Close();
        }

        internal LinkLabel LinkLabel1;
        internal LinkLabel LinkLabelEmail;

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData is stored as an object, so ToString turns it back into the address string
            // attached during Load.
            Process.Start(e.Link.LinkData.ToString());
        }

        private void LinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the mailto: target attached during Load, which opens a new message in the
            // default mail program.
            Process.Start(e.Link.LinkData.ToString());
        }
    }
}
