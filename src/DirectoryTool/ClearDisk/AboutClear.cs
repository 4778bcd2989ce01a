/*
 * Fills the about dialog when it loads, using assembly metadata from ModGlobal.AssemblyData and
 * Application.ProductName, sets link targets on the two link labels and writes a fixed
 * description. Clicking a link passes that link's stored LinkData string to Process.Start, and OK
 * closes the form. The designer code hooks up these handlers, so they run only after
 * InitializeComponent has created the controls.
 */
using System;
using System.Windows.Forms;

namespace DirectoryTool.ClearDisk
{
    public sealed partial class AboutClear
    {
        private void AboutClear_Load(object sender, EventArgs e)
        {
            // Titel auf dem Formular eintragen
            string sTitle;
            // When Title is empty, the assembly name without its extension is used, so
            // "ClearDisk.exe" gives the title "Info ClearDisk".
            if ((ModGlobal.AssemblyData.Title != ""))
            {
                sTitle = ModGlobal.AssemblyData.Title;
            }
            else
            {
                sTitle = System.IO.Path.GetFileNameWithoutExtension(ModGlobal.AssemblyData.Name);
            }
            Text = string.Format("Info {0}", sTitle);
            LabelProductName.Text = Application.ProductName;
            LabelVersion.Text = string.Format("Version {0}", ModGlobal.AssemblyData.Version.Major.ToString() + "." + ModGlobal.AssemblyData.Version.Minor.ToString());
            LabelCopyright.Text = ModGlobal.AssemblyData.Copyright;

            const string sURLHomepage = "www.northwind-tools.example";
            // A LinkLabel starts with one link over its whole text, so adding another without
            // clearing would overlap it and throw. The new link stores the target as LinkData,
            // which the click handlers read back.
            LinkLabel1.Links.Clear();
            LinkLabel1.Links.Add(0, sURLHomepage.Length, sURLHomepage);
            const string sURLEMail = "mailto:contact@northwind-tools.example";
            LinkLabelEmail.Links.Clear();
            // Here LinkData carries a mailto: prefix that the displayed label text lacks.
            LinkLabelEmail.Links.Add(0, sURLEMail.Length, sURLEMail);

            // The size of 18 matches indices 0 to 17, and each empty entry becomes a blank line in
            // the read-only box.
            var sDescr = new string[18];
            sDescr[0] = ModGlobal.AssemblyData.Description;
            sDescr[1] = "";
            sDescr[2] = "This clearing tool can be used to clear data from disks.";
            sDescr[3] = "Select a drive or directory using the treeview, or by clicking on the folderpath to edit manualy then press the <CLEAR> button. Then all data will be erased. ";
            sDescr[4] = "";
            sDescr[5] = "Thereafter the disk will be filled with random data, so no data can be recovered aftewards.";
            sDescr[6] = "";
            sDescr[7] = "";
            sDescr[8] = "";
            sDescr[9] = "This tool is distributed as shareware. Feel free to use and copy this program without paying any fees. There\'s no guarantee this tool will work on your computer and no waranty is granted. This program may only be distributed in it\'s original state.";
            sDescr[10] = "";
            sDescr[11] = "If you have any suggestions how to improve this tool please let us know.";
            sDescr[12] = "";
            sDescr[13] = "Northwind Tools GmbH";
            sDescr[14] = "Samplestreet 1";
            sDescr[15] = "D-00000 Sampletown, Germany";
            sDescr[16] = "+49 00 00 00 00 00";
            sDescr[17] = "www.Northwind-Tools.example";
            TextBoxDescription.Lines = sDescr;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TableLayoutPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        private void LinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }
    }
}
