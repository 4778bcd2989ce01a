/*
 * Runs the main window at runtime. The constructor builds the controls, registers each tab page
 * name with the usage statistic, hides the tab control and restores the saved window placement.
 * Load then picks the start tab and opens it. That is the hex editor when a command-line argument
 * other than /ForceUpdate is given, otherwise the last saved tab. It then shows the tabs and
 * starts the update check with the statistic. Each later tab selection counts the page and calls
 * OpenTab on its child controls. Closing saves placement and last tab, then calls CloseTab on
 * every page's children.
 */
using System;
using System.Windows.Forms;
using DirectoryTool.HexEdit;
using DirectoryTool.Update;
using Microsoft.VisualBasic;

namespace DirectoryTool
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The value must lie within the progress bar's Minimum to Maximum, which default to 0 and
        /// 100; ToolStripProgressBar rejects anything outside that range.
        /// </summary>
        public void ShowProgress(int Value)
        {
            ToolStripProgressBar1.Value = Value;
        }

        public void ShowMessage(string Message)
        {
            ToolStripStatusMsg.Text = Message;
        }

        private void TabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            OpenTab();
        }

        private void OpenTab()
        {
            using (ShowCursor cur = new ShowCursor(Cursors.WaitCursor))
            {
                // The using block still disposes the cursor object on this early return.
                if (TabControl1.SelectedIndex == -1)
                    return;
                // Controls holds the pages in the order the designer added them, so the selected
                // index maps straight to its page.
                TabPage tabPage1 = (TabPage)TabControl1.Controls[TabControl1.SelectedIndex];

                string name = tabPage1.Name;

                Statistic.Increase(name);

                // Each child of the page is cast to IBasicTab, so every control placed on a tab
                // page is treated as a tab implementation.
                foreach (IBasicTab control in tabPage1.Controls)
                {
                    control.OpenTab();
                }
            }
        }

        private readonly ClsStatistic Statistic = new ClsStatistic();
        public MainForm()
        {
            using (ShowCursor cur = new ShowCursor(Cursors.WaitCursor))
            {
                // Assigned before InitializeComponent, so it is already set while the child tab
                // controls are being constructed.
                ModGlobal.MainForm = this;
                InitializeComponent();

                if (Elevation.IsRunAsAdmin())
                    Text += " - [Admin]";

                //Auslesen und initialisieren
                foreach (TabPage Page in TabControl1.Controls)
                    Statistic.Initialiase(Page.Name);

                //Fenster so lange ausblenden, Tabs werden erst im Loadh initialisert
                TabControl1.Visible = false;

                ShowMessage("Ready");

                // The saved value is the int written in MainForm_FormClosing; Normal is the
                // default when nothing is stored yet.
                WindowState = (System.Windows.Forms.FormWindowState)ClsRegistry.RegReadValue("Main", "WindowState", System.Windows.Forms.FormWindowState.Normal);
                // Bounds are restored only for a normal window, matching the closing code, which
                // saves them only in that state.
                if ((WindowState == System.Windows.Forms.FormWindowState.Normal))
                {
                    Left = Convert.ToInt32(ClsRegistry.RegReadValue("Main", "X", 1));
                    Top = Convert.ToInt32(ClsRegistry.RegReadValue("Main", "Y", 1));
                    Width = Convert.ToInt32(ClsRegistry.RegReadValue("Main", "Width", 1000));
                    Height = Convert.ToInt32(ClsRegistry.RegReadValue("Main", "Height", 800));
                }
            }
        }

        private ClsUpdate UpdateService;

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            using (ShowCursor cur = new ShowCursor(Cursors.WaitCursor))
            {
                bool OpenAsHex = false;
                bool ForceUpdate = false;
                // StartParameter
                if (Interaction.Command() != null)
                {
                    if (Interaction.Command() == "/ForceUpdate")
                        ForceUpdate = true;
                    else if (Interaction.Command() != "")
                    {
                        // Index 5 is TabPageHexEdit, the sixth page added in the designer. OpenTab
                        // runs before LoadFile so the tab is opened before it receives the file.
                        TabControl1.SelectedIndex = 5;
                        OpenTab();
                        DirHexEdit.LoadFile(Interaction.Command());
                        OpenAsHex = true;
                    }
                }
                if (!OpenAsHex)
                {
                    //Letzten Tab öffnen
                    object LastTab = ClsRegistry.RegReadValue("Main", "LastTab", 0);
                    if (LastTab != null)
                    {
                        if (Convert.ToInt32(LastTab) != TabControl1.SelectedIndex)
                        {
                            // Only set when it differs from the current index, which is 0 after
                            // InitializeComponent.
                            TabControl1.SelectedIndex = Convert.ToInt32(LastTab);
                        }

                        // While the tab control is hidden no Selecting is raised, so the restored
                        // tab is opened here.
                        OpenTab();
                    }
                }
                TabControl1.Visible = true;

                // Auto Update
                UpdateService = new ClsUpdate();
                // ForceUpdate is true only when the whole command line is exactly /ForceUpdate.
                UpdateService.Check("DirToolNet", Statistic.ToString(), ForceUpdate);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unhooked first, so no selection change during shutdown calls OpenTab or counts a
            // statistic.
            TabControl1.Selecting -= TabControl1_Selecting;
            using (ShowCursor cur = new ShowCursor(Cursors.WaitCursor))
            {
                int value = (int)WindowState;
                ClsRegistry.RegWriteValue("Main", "WindowState", value);
                if (WindowState == System.Windows.Forms.FormWindowState.Normal)
                {
                    ClsRegistry.RegWriteValue("Main", "X", Left);
                    ClsRegistry.RegWriteValue("Main", "Y", Top);
                    ClsRegistry.RegWriteValue("Main", "Width", Width);
                    ClsRegistry.RegWriteValue("Main", "Height", Height);
                }
                // Read back in MainForm_Load to reopen this tab on the next start.
                ClsRegistry.RegWriteValue("Main", "LastTab", TabControl1.SelectedIndex);

                foreach (TabPage Page in TabControl1.Controls)
                {
                    foreach (IBasicTab c in Page.Controls)
                        c.CloseTab();
                }
            }
        }
    }
}
