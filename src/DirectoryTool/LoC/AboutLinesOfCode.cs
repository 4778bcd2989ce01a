using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.LoC
{
    [DesignerGenerated()]
    public sealed partial class AboutLinesOfCode : Form
    {
        /// <summary>
        /// The designer's Dispose override disposes this container only when it is not null.
        /// </summary>
        private IContainer components;

        public AboutLinesOfCode()
        {
            InitializeComponent();
        }

        private void AboutLinesOfCode_Load(object sender, EventArgs e)
        {
            // An empty Title falls back to the assembly name without its extension, so a name
            // "Tool.exe" gives the title "Tool".
            string title;

            // Titel als "Info <Titel>" formatieren
            if (ModGlobal.AssemblyData.Title != "")
                title = ModGlobal.AssemblyData.Title;
            else
                title = System.IO.Path.GetFileNameWithoutExtension(ModGlobal.AssemblyData.Name);

            Text = string.Format("Info {0}", title);

            // Alle Beschriftungen entsprechend den Assemblyinformationen einrichten
            //      Anwendung:  Titel
            LabelProductName.Text = Application.ProductName;
            //      Anwendung:  Version
            LabelVersion.Text = string.Format("Version {0}", ModGlobal.AssemblyData.Version.Major.ToString() + "." + ModGlobal.AssemblyData.Version.Minor.ToString());
            //      Anwendung:  Copyright
            LabelCopyright.Text = ModGlobal.AssemblyData.Copyright;

            // Webseite
            const string url = "www.example-tools.example";
            // Clearing first drops the label's default link, so the one added next is the only
            // link.
            LinkLabel1.Links.Clear();
            // The third argument becomes LinkData, which LinkLabel1_LinkClicked reads back as the
            // target to start.
            LinkLabel1.Links.Add(0, url.Length, url);

            // E-Mail
            string email = "mailto:info@example-tools.example";
            LinkLabelEmail.Links.Clear();
            // LinkData here includes the "mailto:" prefix, so starting it is meant to open the
            // mail program, not a browser.
            LinkLabelEmail.Links.Add(0, email.Length, email);

            //      Anwendung:  Beschreibung
            TextBoxDescription.Lines = new[]
            {
                ModGlobal.AssemblyData.Description,
                "",
                "This tool scans all source code files (*.frm, *.ctl, *.vb, *.c, *.h, *.c#) in the selected directory, and counts the Lines of Code (LoC) in these files).",
                "",
                "This helps identifying the size and the complexity of programs",
                "",
                "This tool is distributed as shareware. Feel free to use and copy this program without paying any fees. There's no guarantee this tool will work on your computer and no waranty is granted. This program may only be distributed in it's original state.",
                "",
                "If you have any suggestions how to improve this tool please let us know.",
                "",
                "Example Tools GmbH",
                "Musterstrasse 1",
                "D-12345 Musterstadt, Germany",
                "+49 00 00 00 00 00",
                "www.Example-Tools.example"
            };
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // OKButton also has DialogResult Cancel, so a modal display closes through that result
            // as well.
            Close();
        }

        /// <summary>
        /// The Process object that Process.Start returns is discarded, so the started program is
        /// not tracked.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // startet den Browser
            _ = Process.Start(e.Link.LinkData.ToString());
        }

        private void LinkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // startet das E-Mail-Programm
            _ = Process.Start(e.Link.LinkData.ToString());
        }
    }
}
