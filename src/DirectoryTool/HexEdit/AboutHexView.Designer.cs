#pragma warning disable CS0108
using System;
using System.Windows.Forms;

namespace DirectoryTool.HexEdit {
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public sealed partial class AboutHexView : System.Windows.Forms.Form {
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel;
		internal System.Windows.Forms.PictureBox LogoPictureBox;
		internal System.Windows.Forms.Label LabelProductName;
		internal System.Windows.Forms.Label LabelVersion;
		internal System.Windows.Forms.TextBox TextBoxDescription;
		internal System.Windows.Forms.Label LabelCopyright;
		internal System.Windows.Forms.PictureBox PictureBox1;
		//Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.

		//Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Sie kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutHexView));
			TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			Panel2 = new System.Windows.Forms.Panel();
			cb_ExplorerExtention = new System.Windows.Forms.CheckBox();
			LogoPictureBox = new System.Windows.Forms.PictureBox();
			LabelProductName = new System.Windows.Forms.Label();
			LabelVersion = new System.Windows.Forms.Label();
			TextBoxDescription = new System.Windows.Forms.TextBox();
			PictureBox1 = new System.Windows.Forms.PictureBox();
			LabelCopyright = new System.Windows.Forms.Label();
			LinkLabel1 = new System.Windows.Forms.LinkLabel();
			LinkLabelEmail = new System.Windows.Forms.LinkLabel();
			Panel1 = new System.Windows.Forms.Panel();
			OKButton = new System.Windows.Forms.Button();
			TableLayoutPanel.SuspendLayout();
			Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)LogoPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
			Panel1.SuspendLayout();
			SuspendLayout();
			//
			//TableLayoutPanel
			//
			TableLayoutPanel.BackColor = System.Drawing.Color.White;
			TableLayoutPanel.ColumnCount = 3;
			TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.76453f));
			TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.23547f));
			TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 394f));
			TableLayoutPanel.Controls.Add(Panel2, 1, 6);
			TableLayoutPanel.Controls.Add(LogoPictureBox, 0, 0);
			TableLayoutPanel.Controls.Add(LabelProductName, 1, 0);
			TableLayoutPanel.Controls.Add(LabelVersion, 1, 1);
			TableLayoutPanel.Controls.Add(TextBoxDescription, 1, 5);
			TableLayoutPanel.Controls.Add(PictureBox1, 2, 0);
			TableLayoutPanel.Controls.Add(LabelCopyright, 1, 2);
			TableLayoutPanel.Controls.Add(LinkLabel1, 1, 3);
			TableLayoutPanel.Controls.Add(LinkLabelEmail, 1, 4);
			TableLayoutPanel.Controls.Add(Panel1, 1, 7);
			TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			TableLayoutPanel.Location = new System.Drawing.Point(14, 14);
			TableLayoutPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			TableLayoutPanel.Name = "TableLayoutPanel";
			TableLayoutPanel.RowCount = 8;
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43f));
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31f));
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31f));
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31f));
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31f));
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62f));
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62f));
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31f));
			TableLayoutPanel.Size = new System.Drawing.Size(976, 618);
			TableLayoutPanel.TabIndex = 0;
			//
			//Panel2
			//
			TableLayoutPanel.SetColumnSpan(Panel2, 2);
			Panel2.Controls.Add(cb_ExplorerExtention);
			Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			Panel2.Location = new System.Drawing.Point(299, 499);
			Panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			Panel2.Name = "Panel2";
			Panel2.Size = new System.Drawing.Size(673, 52);
			Panel2.TabIndex = 5;
			//
			//cb_ExplorerExtention
			//
			cb_ExplorerExtention.AutoSize = true;
			cb_ExplorerExtention.Location = new System.Drawing.Point(9, 5);
			cb_ExplorerExtention.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			cb_ExplorerExtention.Name = "cb_ExplorerExtention";
			cb_ExplorerExtention.Size = new System.Drawing.Size(335, 24);
			cb_ExplorerExtention.TabIndex = 0;
			cb_ExplorerExtention.Text = "Add the hexfile editor as explorer-extention";
			cb_ExplorerExtention.UseVisualStyleBackColor = true;
			cb_ExplorerExtention.Click += new EventHandler(Cb_ExplorerExtention_Click);
			//
			//LogoPictureBox
			//
			LogoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			LogoPictureBox.Image = (System.Drawing.Image)resources.GetObject("LogoPictureBox.Image");
			LogoPictureBox.Location = new System.Drawing.Point(4, 5);
			LogoPictureBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			LogoPictureBox.Name = "LogoPictureBox";
			TableLayoutPanel.SetRowSpan(LogoPictureBox, 8);
			LogoPictureBox.Size = new System.Drawing.Size(287, 608);
			LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			LogoPictureBox.TabIndex = 0;
			LogoPictureBox.TabStop = false;
			//
			//LabelProductName
			//
			LabelProductName.Dock = System.Windows.Forms.DockStyle.Fill;
			LabelProductName.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			LabelProductName.ForeColor = System.Drawing.Color.MediumBlue;
			LabelProductName.Location = new System.Drawing.Point(304, 0);
			LabelProductName.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
			LabelProductName.MaximumSize = new System.Drawing.Size(0, 26);
			LabelProductName.Name = "LabelProductName";
			LabelProductName.Size = new System.Drawing.Size(273, 26);
			LabelProductName.TabIndex = 0;
			LabelProductName.Text = "Produktname";
			LabelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//LabelVersion
			//
			LabelVersion.Dock = System.Windows.Forms.DockStyle.Left;
			LabelVersion.Font = new System.Drawing.Font("Arial", 10f);
			LabelVersion.Location = new System.Drawing.Point(304, 43);
			LabelVersion.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
			LabelVersion.Name = "LabelVersion";
			LabelVersion.Size = new System.Drawing.Size(225, 31);
			LabelVersion.TabIndex = 0;
			LabelVersion.Text = "Version";
			LabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//TextBoxDescription
			//
			TextBoxDescription.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			TableLayoutPanel.SetColumnSpan(TextBoxDescription, 2);
			TextBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			TextBoxDescription.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TextBoxDescription.Location = new System.Drawing.Point(304, 172);
			TextBoxDescription.Margin = new System.Windows.Forms.Padding(9, 5, 4, 5);
			TextBoxDescription.Multiline = true;
			TextBoxDescription.Name = "TextBoxDescription";
			TextBoxDescription.ReadOnly = true;
			TextBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			TextBoxDescription.Size = new System.Drawing.Size(668, 317);
			TextBoxDescription.TabIndex = 0;
			TextBoxDescription.TabStop = false;
			TextBoxDescription.Text = resources.GetString("TextBoxDescription.Text");
			//
			//PictureBox1
			//
			PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
			PictureBox1.ImageLocation = "";
			PictureBox1.InitialImage = null;
			PictureBox1.Location = new System.Drawing.Point(585, 5);
			PictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			PictureBox1.Name = "PictureBox1";
			TableLayoutPanel.SetRowSpan(PictureBox1, 5);
			PictureBox1.Size = new System.Drawing.Size(387, 157);
			PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			PictureBox1.TabIndex = 1;
			PictureBox1.TabStop = false;
			//
			//LabelCopyright
			//
			LabelCopyright.AutoSize = true;
			LabelCopyright.Dock = System.Windows.Forms.DockStyle.Left;
			LabelCopyright.Font = new System.Drawing.Font("Arial", 10f);
			LabelCopyright.Location = new System.Drawing.Point(304, 74);
			LabelCopyright.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
			LabelCopyright.MaximumSize = new System.Drawing.Size(0, 26);
			LabelCopyright.Name = "LabelCopyright";
			LabelCopyright.Size = new System.Drawing.Size(0, 26);
			LabelCopyright.TabIndex = 0;
			LabelCopyright.Text = "Copyright";
			LabelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//LinkLabel1
			//
			LinkLabel1.AutoSize = true;
			LinkLabel1.Dock = System.Windows.Forms.DockStyle.Left;
			LinkLabel1.Font = new System.Drawing.Font("Arial", 10f);
			LinkLabel1.Location = new System.Drawing.Point(299, 105);
			LinkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			LinkLabel1.Name = "LinkLabel1";
			LinkLabel1.Size = new System.Drawing.Size(166, 31);
			LinkLabel1.TabIndex = 3;
			LinkLabel1.TabStop = true;
			LinkLabel1.Text = "www.vendor.example";
			LinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
			//
			//LinkLabelEmail
			//
			LinkLabelEmail.AutoSize = true;
			LinkLabelEmail.Dock = System.Windows.Forms.DockStyle.Left;
			LinkLabelEmail.Font = new System.Drawing.Font("Arial", 10f);
			LinkLabelEmail.Location = new System.Drawing.Point(299, 136);
			LinkLabelEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			LinkLabelEmail.Name = "LinkLabelEmail";
			LinkLabelEmail.Size = new System.Drawing.Size(196, 31);
			LinkLabelEmail.TabIndex = 3;
			LinkLabelEmail.TabStop = true;
			LinkLabelEmail.Text = "info@vendor.example";
			LinkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkLabelEmail_LinkClicked);
			//
			//Panel1
			//
			Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			TableLayoutPanel.SetColumnSpan(Panel1, 2);
			Panel1.Controls.Add(OKButton);
			Panel1.Location = new System.Drawing.Point(299, 561);
			Panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			Panel1.Name = "Panel1";
			Panel1.Size = new System.Drawing.Size(669, 52);
			Panel1.TabIndex = 2;
			//
			//OKButton
			//
			OKButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			OKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			OKButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			OKButton.Location = new System.Drawing.Point(308, 5);
			OKButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			OKButton.Name = "OKButton";
			OKButton.Size = new System.Drawing.Size(112, 43);
			OKButton.TabIndex = 1;
			OKButton.Text = "&OK";
			OKButton.Click += new EventHandler(OKButton_Click);
			//
			//AboutHexView
			//
			AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			ClientSize = new System.Drawing.Size(1004, 646);
			Controls.Add(TableLayoutPanel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AboutHexView";
			Padding = new System.Windows.Forms.Padding(14);
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "AboutHexView";
			Load += new EventHandler(AboutHexview_Load);
			TableLayoutPanel.ResumeLayout(false);
			TableLayoutPanel.PerformLayout();
			Panel2.ResumeLayout(false);
			Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)LogoPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
			Panel1.ResumeLayout(false);
			ResumeLayout(false);
		}
		internal Panel Panel1;
		internal Button OKButton;
		internal LinkLabel LinkLabel1;
		internal LinkLabel LinkLabelEmail;
		internal Panel Panel2;
		internal CheckBox cb_ExplorerExtention;
	}
}
