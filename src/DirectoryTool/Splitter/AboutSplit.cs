using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool.Splitter
{
    public sealed partial class AboutSplit
    {
        public AboutSplit()
        {
            InitializeComponent();
        }
        private void AboutSplit_Load(object sender, EventArgs e)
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
            // The designer's default link carries no LinkData, which the click handlers read.
            LinkLabel1.Links.Clear();
            LinkLabel1.Links.Add(0, LinkURL1.Length, LinkURL1);

            string LinkURL2 = "mailto:info@vendor.example";
            LinkLabelEmail.Links.Clear();
            LinkLabelEmail.Links.Add(0, LinkURL2.Length, LinkURL2);

            TextBoxDescription.Lines = [
                ModGlobal.AssemblyData.Description,
                "",
                // Custom description text
                "This splitter tool tidies up collections of media files.",
                "Select a drive or directory using the treeview, or by clicking on the folderpath to edit manualy then press the <SCAN> button. The structure is scanned and all media files (MP3, WAV, M4U, MP4, MPG, FLV) in it and in its subfolders will be listed in the view below.",
                "",
                "<Split> tidies the names of the listed files in their own folder: a leading track number and its dashes are removed, underscores become spaces, quotes and square brackets are replaced and tags such as (Live), (Remix), (Remastered), (Bonus Track) or (Disc 1) are dropped.",
                "<Merge> moves all listed files into the selected folder; each file name gets the path of the subfolder it came from in front of it, e.g. Pop\\Old\\Song.mp3 becomes PopOld-Song.mp3.",
                "Files that could not be renamed or moved stay in the list with the reason in the result column. A right click on a file lets you delete it, start it or show it in the explorer.",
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
