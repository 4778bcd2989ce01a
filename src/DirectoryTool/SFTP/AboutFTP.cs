using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool.SFTP
{
    public sealed partial class AboutFTP
    {
        public AboutFTP()
        {
            InitializeComponent();
        }
        private void AboutFTP_Load(object sender, EventArgs e)
        {
            // Set the title of the form.
            string ApplicationTitle = ModGlobal.AssemblyData.Title != "" ? ModGlobal.AssemblyData.Title : Path.GetFileNameWithoutExtension(ModGlobal.AssemblyData.Name);
            Text = string.Format("Info {0}", ApplicationTitle);
            // Initialize all of the text displayed on the About Box.
            LabelProductName.Text = Application.ProductName;
            LabelVersion.Text = string.Format("Version {0}", ModGlobal.AssemblyData.Version.Major.ToString() + "." + ModGlobal.AssemblyData.Version.Minor.ToString());
            LabelCopyright.Text = ModGlobal.AssemblyData.Copyright;

            //Web-Seite und Email
            string LinkURL1 = "www.vendor.example";
            // Clearing drops the designer's default whole-text link, which carries no LinkData;
            // the click handlers call LinkData.ToString() and rely on every link having data.
            LinkLabel1.Links.Clear();
            // The range comes from the URL string, so the URL must stay equal to the label text
            // for the whole text to be clickable.
            LinkLabel1.Links.Add(0, LinkURL1.Length, LinkURL1);

            // The mailto scheme makes the shell start the default mail program.
            string LinkURL2 = "mailto:info@vendor.example";
            LinkLabelEmail.Links.Clear();
            LinkLabelEmail.Links.Add(0, LinkURL2.Length, LinkURL2);

            TextBoxDescription.Lines = [
                ModGlobal.AssemblyData.Description,
                "",
                // Custom description text
                "This tool moves files between this computer and a server over sFTP (SSH file transfer).",
                "Enter the server's address (host, host:port or sftp://host:port/folder), your username and password and press the log in button beside the LED. The LED turns green and the right list shows the server's folder: double-click a folder to enter it, \"..\" to go up.",
                "",
                "Select a drive or directory using the treeview on the left; its files are listed below it. Select files there and press <Upload> to copy them into the server's folder, or select files on the right and press <Download> to copy them into the local folder.",
                "Right-click the local list to delete, view or explore a file.",
                "",
                "With <Save> ticked, address, username and password are stored encripted when the program closes.",
                "",
                "This tool is distributed as shareware. Feel free to use and copy this program without paying any fees. There's no guarantee this tool will work on your computer and no waranty is granted. This program may only be distributed in it's original state.",
                 "",
                 "If you have any suggestions how to improve this tool please let us know.",
                 "",
                 "VeltaRio GmbH",
                 "Sample Street 1",
                 "D-00000 Sample City, Germany",
                 "+49 00 00 00 00 00",
                 "www.vendor.example"
                ];
        }
        /// <summary>
        /// DialogResult Cancel already closes a modal dialog; Close also covers a non-modal Show.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void TableLayoutPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// On .NET Framework Process.Start(string) goes through the shell, so the plain web address
        /// opens in the default browser.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Determine which link was clicked within the LinkLabel.
            Process.Start(e.Link.LinkData.ToString());
        }

        private void LinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Determine which link was clicked within the LinkLabel.
            Process.Start(e.Link.LinkData.ToString());
        }
    }
}
