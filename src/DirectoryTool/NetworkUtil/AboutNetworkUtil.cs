/*
 * Fills the About dialog with assembly and product data when the form loads, attaches link targets
 * to the two link labels, and handles the button and link clicks. The Load, Click and LinkClicked
 * handlers are wired up in InitializeComponent, so they only run after the constructor has built
 * the controls. The link click handlers start whatever string the Load handler stored as each
 * link's data.
 */
using System.IO;
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace DirectoryTool.NetworkUtil
{
    public sealed partial class AboutNetworkUtil
    {
        private void AboutNetworkUtil_Load(object sender, EventArgs e)
        {
            {
                string TextToAssign;
                // When the assembly title is empty, the file name without extension is used
                // instead. For example, a name of "Tool.exe" gives the caption "Info Tool".
                if (ModGlobal.AssemblyData.Title != "")
                {
                    TextToAssign = ModGlobal.AssemblyData.Title;
                }
                else
                {
                    TextToAssign = Path.GetFileNameWithoutExtension(ModGlobal.AssemblyData.Name);
                }
                this.Text = string.Format("Info {0}", TextToAssign);
            }

            LabelProductName.Text = Application.ProductName;
            LabelVersion.Text = string.Format("Version {0}", ModGlobal.AssemblyData.Version.Major.ToString() + "." + ModGlobal.AssemblyData.Version.Minor.ToString());
            LabelCopyright.Text = ModGlobal.AssemblyData.Copyright;
            const string URLString = "www.vendor.example";
            // The existing links are cleared first, so the label carries exactly one link. That
            // link spans the whole URL and carries the URL string as its LinkData.
            LinkLabel1.Links.Clear();
            LinkLabel1.Links.Add(0, URLString.Length, URLString);

            // The link data carries the mailto: prefix, so the click handler starts a mail URI
            // rather than the bare address shown as the label text.
            const string URLString2 = "mailto:contact@vendor.example";
            LinkLabelEmail.Links.Clear();
            LinkLabelEmail.Links.Add(0, URLString2.Length, URLString2);
            // Setting Lines replaces the resource text that InitializeComponent assigned. The
            // first line is the assembly description.
            TextBoxDescription.Lines = new[] {
                ModGlobal.AssemblyData.Description,
                "",
                "This tool can be used to manage your network.",
                "",
                "Enter an IP-Range to scan and press <Scan> to scan the network. All devices that respond to a ping are listet in a Treeview. On expanding the nodes more information about these devices will be gathered and listed.",
                "After scanning is finished or aborted the found devices can be named, this information will be stored, and next time assigned again using the unique MAC-id.",
                "",
                "",
                "This tool is distributed as shareware. Feel free to use and copy this program without paying any fees. There's no guarantee this tool will work on your computer and no waranty is granted. This program may only be distributed in it's original state.",
                "",
                "If you have any suggestions how to improve this tool please let us know.",
                "",
                "Example Vendor GmbH",
                "Sample Street 1",
                "D-00000 Sample City, Germany",
                "+49 00 00 00 00 00",
                "www.vendor.example"
            };
        }

        /// <summary>
        /// OKButton also has DialogResult set to Cancel, which ends a modal ShowDialog. Close also
        /// closes the form when it is shown modeless.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TableLayoutPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The cast relies on the LinkData being a string, which the Load handler guarantees
            // for this label.
            Process.Start((string)e.Link.LinkData);
        }

        private void LinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start((string)e.Link.LinkData);
        }
    }
}
