/*
 * Fills an about dialog at load time with the assembly metadata in ModGlobal.AssemblyData and
 * Application.ProductName, puts link targets on the two link labels, and writes a fixed
 * description. Load relies on the controls that InitializeComponent creates, so the constructor
 * must call it first. Clicking either link passes that link's stored data to Process.Start, and
 * the OK button closes the form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool.Clean
{
    public sealed partial class AboutClean
    {
        public AboutClean()
        {
            InitializeComponent();
        }
        private void AboutClean_Load(object sender, EventArgs e)
        {
            // Set the title of the form.
            string ApplicationTitle = ModGlobal.AssemblyData.Title != "" ? ModGlobal.AssemblyData.Title : Path.GetFileNameWithoutExtension(ModGlobal.AssemblyData.Name);
            // If Title is empty, the assembly name without its extension is used instead, so a
            // Name of "Tool.exe" gives the caption "Info Tool".
            Text = string.Format("Info {0}", ApplicationTitle);
            // Initialize all of the text displayed on the About Box.
            LabelProductName.Text = Application.ProductName;
            LabelVersion.Text = string.Format("Version {0}", ModGlobal.AssemblyData.Version.Major.ToString() + "." + ModGlobal.AssemblyData.Version.Minor.ToString());
            LabelCopyright.Text = ModGlobal.AssemblyData.Copyright;

            //Web-Seite und Email
            string LinkURL1 = "www.vendor.example";
            // Clearing first drops any existing links, so the added link is the only one and its
            // LinkData is what the click handler receives.
            LinkLabel1.Links.Clear();
            // The link starts at character 0 and spans the URL's length, and the URL string is
            // stored as its LinkData.
            LinkLabel1.Links.Add(0, LinkURL1.Length, LinkURL1);

            // The link data carries the mailto: scheme, while the label text shows only the
            // address.
            string LinkURL2 = "mailto:info@vendor.example";
            LinkLabelEmail.Links.Clear();
            LinkLabelEmail.Links.Add(0, LinkURL2.Length, LinkURL2);

            // Assigning Lines replaces the resource text set by the designer: the assembly
            // description comes first, then a blank line, then the fixed text.
            TextBoxDescription.Lines = [
                ModGlobal.AssemblyData.Description,
                "",
                // Custom description text
                "This cleaning tool can be used to clean folders structures.",
                 "Select a drive or directory using the treeview, or by clicking on the folderpath to edit manualy then press the <SCAN> button. The structure is scanned and all files that match one of the selectors as well as all empty directories if the checkbox is enabled will be listed in the view below.",
                "",
                 "From there you can select the <Clean> Button to remove all these directories/files",
                "Whether empty directories are also detected and erased or not can be selected by the checkbox above the listview.",
                "This option should not be used on systempartitions, were it would e.g. erase printhood folder if no documents are pending and after that the printer queue would not be accessible anymore",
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


        private void TableLayoutPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The string passed to Process.Start is the LinkData that was attached in AboutClean_Load.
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
