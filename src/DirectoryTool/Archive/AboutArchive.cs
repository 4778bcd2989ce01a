using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool.Archive
{
    public sealed partial class AboutArchive
    {
        public AboutArchive()
        {
            InitializeComponent();
        }
        private void AboutArchive_Load(object sender, EventArgs e)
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
            LinkLabel1.Links.Clear();
            LinkLabel1.Links.Add(0, LinkURL1.Length, LinkURL1);
            string LinkURL2 = "mailto:info@vendor.example";
            LinkLabelEmail.Links.Clear();
            LinkLabelEmail.Links.Add(0, LinkURL2.Length, LinkURL2);

            TextBoxDescription.Lines = [
                ModGlobal.AssemblyData.Description,
                "",
                // Custom description text
                "This archive tool moves files that have not been changed for a while into an archive folder.",
                "Select the folder to clean up in the left treeview (1) and the archive folder in the right treeview (2), choose the age in the <Date> box (1 month up to 5 years) then press the <SCAN> button. All files in the folder and its subfolders that are older than the chosen age will be listed in the view below. Click on a column header to sort the list.",
                "",
                "The <Archive> button moves all listed files into the archive folder, keeping their subfolders.",
                "With the right mouse button on the list the selected files can be archived or deleted, a single file can be opened with its program (Execute) or shown in the explorer (Explore).",
                "Both folders, their histories and the chosen age are kept for the next start.",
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

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        private void LinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }
    }
}
