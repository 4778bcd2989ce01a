using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool
{
    /// <summary>
    /// The About dialog of a tab: the tool's name, version and copyright, and the tab's own
    /// description between the program's description and the shareware notice.
    /// </summary>
    public partial class AboutBox
    {
        private readonly string[] TabDescription;

        protected AboutBox(params string[] aTabDescription)
        {
            InitializeComponent();
            // The dialog is named after the tab's own About class.
            Name = GetType().Name;
            TabDescription = aTabDescription;
        }

        private void AboutBox_Load(object sender, EventArgs e)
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
                .. TabDescription,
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
