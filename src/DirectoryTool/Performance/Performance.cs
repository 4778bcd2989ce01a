/*
 * Runs the Windows WinSAT assessment and shows its saved results: BtnAnalyse_Click checks
 * administrator rights and starts a background worker that runs winsat.exe, while UpdateTimer
 * moves a progress bar it cannot measure. When the worker finishes, UpdateView rescans the WinSAT
 * data store for formal assessment XML files, lists them, and selects the newest. UpdateGraphs
 * loads the chosen file into the shared xNav navigator, which SetGraph and SetGraphTitle query to
 * fill the ten bar graphs and their titles. The same file is also opened in the embedded browser.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.VisualBasic;

using static DirectoryTool.ModWinAPI;

namespace DirectoryTool.Performance
{
    // This class provides access to the WinSAT tool

    public partial class Performance : UserControl, IBasicTab
    {
        /// <summary>
        /// Ensures the file scan runs only on the first OpenTab.
        /// </summary>
        private bool TabInitialised;
        /// <summary>
        /// Displayed percentage during a run, advanced by UpdateTimer_Tick and set to 100 on
        /// completion.
        /// </summary>
        private int Progress;
        /// <summary>
        /// Set by UpdateGraphs before any SetGraph or SetGraphTitle call and cleared afterwards, so
        /// those helpers work only within UpdateGraphs.
        /// </summary>
        private XPathNavigator xNav;

        public Performance()
        {
            InitializeComponent();
        }

        public void OpenTab()
        {
            // Loading is deferred to the first time the tab is opened, so a tab that is never
            // shown doesn't scan the data store.
            if (!TabInitialised)
            {
                TabInitialised = true;
                UpdateView();
            }
        }

        public void CloseTab()
        {
            if (TabInitialised)
            {
            }
        }

        private void BtnAnalyse_Click(object sender, EventArgs e)
        {
            // Three cases: not in the administrator group only informs; in the group but not
            // elevated offers a restart and does nothing on Cancel; elevated starts the run.
            if (!Elevation.IsUserInAdminGroup())
            {
                Interaction.MsgBox("The current user does not belong to the administrator group.\r\nSo this feature is not available", MsgBoxStyle.Information, "This feature needs to run with adminstrator rights");
            }
            else if (!Elevation.IsRunAsAdmin())
            {
                var res = Interaction.MsgBox("The process must run as adminstrator to be able to run this feature\r\nDo you want to restart this application with elevated rights now?", MsgBoxStyle.Question | MsgBoxStyle.OkCancel, "This feature needs to run with adminstrator rights");
                if (res == MsgBoxResult.Ok)
                {
                    // Returns at once so no analysis starts in this unelevated process.
                    Elevation.RunAsAdministrator();
                    return;
                }
            }
            else
            {
                // The button stays disabled until RunWorkerCompleted or BtnCancel_Click enables it
                // again.
                BtnAnalyse.Enabled = false;
                ModGlobal.MainForm.ShowMessage("Analysing...");
                // The worker reports no progress of its own, so the timer drives the progress bar
                // while winsat runs.
                UpdateTimer.Enabled = true;
                BackgroundWorkerAnalyse.RunWorkerAsync();
            }
        }

        void BtnCancel_Click(System.Object sender, System.EventArgs e)
        {
            // CancelAsync only sets CancellationPending on the worker; RunWorkerCompleted still
            // runs when DoWork returns.
            BackgroundWorkerAnalyse.CancelAsync();
            BtnAnalyse.Enabled = true;
        }

        void BtnInfo_Click(System.Object sender, System.EventArgs e)
        {

            var frm = new AboutPerformance();
            frm.ShowDialog();
        }

        void BackgroundWorkerAnalyse_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            using (var p = new Process())
            {
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                IntPtr ptrValue = default;
                try
                {
                    // Turning off WOW64 file system redirection lets a 32-bit process resolve
                    // winsat.exe in the real System32 folder; the matching revert comes after the
                    // process exits.
                    if (NativeMethods.Wow64DisableWow64FsRedirection(ref ptrValue))
                    {
                        var si = new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = "winsat.exe",
                            UseShellExecute = false,
                            CreateNoWindow = true,
                            Arguments = "-v formal"
                        };
                        p.StartInfo = si;
                        p.Start();
                        // Blocks the worker thread, not the UI, until the assessment ends; the new
                        // result file is picked up later by UpdateView.
                        p.WaitForExit();
                        if (NativeMethods.Wow64RevertWow64FsRedirection(ptrValue))
                        {
                        }
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not start process " + p.StartInfo.FileName + "\r\n" + ex.Message, "Error");
                }
            }
        }

        private void BackgroundWorkerAnalyse_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ModGlobal.MainForm.ShowProgress(e.ProgressPercentage);

        }

        private void BackgroundWorkerAnalyse_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Rescanning with no file name puts the new assessment in the list and selects it as
            // the newest.
            UpdateView();
            string msg = "Performance determined.";
            ModGlobal.MainForm.ShowMessage(msg);
            UpdateTimer.Enabled = false;
            Progress = 100;
            ModGlobal.MainForm.ShowProgress(Progress);
            BtnAnalyse.Enabled = true;
        }

        private void UpdateView(string Selectedfilename = "")
        {
            // An empty name means rebuild the list and pick the newest file; a given name skips
            // the scan and only redraws for that file.
            if (Selectedfilename.Equals(string.Empty))
            {
                using (var s = new ShowCursor(Cursors.WaitCursor))
                {
                    ListBoxFiles.Items.Clear();
                    string Windir = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                    var Files = Directory.EnumerateFiles(Windir + @"\Performance\WinSAT\DataStore", "*Formal.Assessment*.WinSAT.xml");
                    foreach (var s1 in Files)
                    {
                        int i = ListBoxFiles.Items.Add(new ListBoxItem(s1));
                        // Starting from an empty name, the first file always wins and each later
                        // file replaces it only when DateNewer finds it newer.
                        if (DateNewer(Selectedfilename, s1))
                        {
                            Selectedfilename = s1;
                            // Setting SelectedIndex raises SelectedIndexChanged, which calls
                            // UpdateView with that file, so the view may redraw for each newer
                            // file found before the final redraw below.
                            ListBoxFiles.SelectedIndex = i;
                            Console.WriteLine(s1);
                        }
                    }
                }
            }

            // With no files found the name stays empty, XPathDocument throws, and UpdateGraphs
            // swallows it, leaving the graphs as they were.
            UpdateGraphs(Selectedfilename);
            WebBrowser1.Navigate(Selectedfilename);
        }

        /// <summary>
        /// Keeps the full path for loading while the list shows a short label.
        /// </summary>
        class ListBoxItem
        {
            public string Filename { get; set; }

            public ListBoxItem(string aFilename)
            {
                Filename = aFilename;
            }

            public override string ToString()
            {
                // Shows only the first 19 characters of the file name, the leading timestamp part
                // of the name.
                return Path.GetFileName(Filename).Substring(0,19);
            }
        }

        /// <summary>
        /// An empty current always counts as older, so the first file found gets selected. The
        /// times are the first 23 characters of each file name ("yyyy-MM-dd HH.mm.ss.fff"),
        /// compared ordinally. The first 10 alone, the date, left a second run on the same day
        /// unselected.
        /// </summary>
        public bool DateNewer(string current, string test)
        {
            if (current == string.Empty) return true;
            else
            {
                var CurrentDate = Path.GetFileName(current).Substring(0, 23);
                var TestDate = Path.GetFileName(test).Substring(0, 23);
                return Strings.StrComp(CurrentDate, TestDate, CompareMethod.Binary) < 0;
            }
        }

        private void UpdateGraphs(string filename)
        {
            try
            {
                var xpathDoc = new XPathDocument(filename);
                xNav = xpathDoc.CreateNavigator();
                // Its own try keeps a failure reading the machine name from stopping the graph
                // updates below.
                try
                {
                    var xnode = xNav.Select("/WinSAT/SystemConfig/System/Machine/Manufacturer");
                    string Machine = string.Empty;
                    if (xnode.MoveNext())
                            Machine = xnode.Current.InnerXml;
                     xnode = xNav.Select("/WinSAT/SystemConfig/System/Machine/ProductName");
                    if (xnode.MoveNext())
                        Machine = Machine + " " + xnode.Current.InnerXml;
                    lblMachine.Text = "Machine: " + Machine;
                }
                catch
                {

                }
                // Any exception in these calls, such as a score that doesn't parse, is caught by
                // the outer catch and leaves the remaining graphs unchanged.
                SetGraph(BarGraphSystem, "SystemScore");
                SetGraphTitle(BarGraphSystem, "System", "OSVersion/ProductName");

                SetGraph(BarGraphMemory, "MemoryScore");
                SetGraphTitle(BarGraphMemory, "Memory", "Memory/TotalPhysical/Size");

                SetGraph(BarGraphCPU, "CpuScore");
                SetGraphTitle(BarGraphCPU, "CPU", "Processor/Instance/ProcessorName");

                SetGraph(BarGraphCPUSubAgg, "CPUSubAggScore");
                SetGraphTitle(BarGraphCPUSubAgg, "CPU Sub Aggregate", "");

                SetGraph(BarGraphVideoEncode, "VideoEncodeScore");
                SetGraphTitle(BarGraphVideoEncode, "Video Encoder", "");

                SetGraph(BarGraphGraphics, "GraphicsScore");
                SetGraphTitle(BarGraphGraphics, "Graphics", "Graphics/AdapterDescription");

                SetGraph(BarGraphDx9Sub, "Dx9SubScore");
                SetGraphTitle(BarGraphDx9Sub, "Dx9Sub", "");

                SetGraph(BarGraphDx10Sub, "Dx10SubScore");
                SetGraphTitle(BarGraphDx10Sub, "Dx10Sub", "");

                SetGraph(BarGraphGaming, "GamingScore");
                SetGraphTitle(BarGraphGaming, "Gaming", "");

                SetGraph(BarGraphDisk, "DiskScore");
                SetGraphTitle(BarGraphDisk, "Disk", "Disk/SystemDisk/Vendor" , "Disk/SystemDisk/Model");
                xNav = null;
                xpathDoc = null;
            }
            catch
            {

            }
        }


        private void SetGraph(BarGraph aBarGraph, string xPath)
        {
            float BarValue = 0f;
            var xnode = xNav.Select("/WinSAT/WinSPR/" + xPath);
            // A missing score node leaves the bar at 0.
            if (xnode.MoveNext())
                BarValue = Convert.ToSingle(xnode.Current.InnerXml, CultureInfo.InvariantCulture);
            // Scores are scaled by 10 for the bar, so a WinSPR value of 5.9 gives 59.
            aBarGraph.Value = BarValue * 10f;
        }

        private void SetGraphTitle(BarGraph aBarGraph, string BaseName, string xPath ,string xPath2 = "")
        {
            // An empty path gives a title of just the base name, with no colon.
            if (xPath == string.Empty)
            {
                aBarGraph.Title = BaseName;
            }
            else
            {
                string Title;
                var xnode = xNav.Select("/WinSAT/SystemConfig/" + xPath);
                Title = string.Empty;
                if (xnode.MoveNext())
                    Title = xnode.Current.InnerXml;
                if (xPath2 != string.Empty)
                {
                    xnode = xNav.Select("/WinSAT/SystemConfig/" + xPath2);
                    if (xnode.MoveNext())
                        Title = Title + " " + xnode.Current.InnerXml;
                }
                // A missing node still yields the base name followed by ": " and an empty value.
                aBarGraph.Title = BaseName + ": " + Title;
            }
        }

        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            // The value is shown before it is incremented, so the first tick shows the starting
            // value.
            ModGlobal.MainForm.ShowProgress(Progress);
            Progress += 1;
            // Cycles instead of reaching 100: from 0, after 99 ticks of 1500 ms (about 148
            // seconds) it drops back to 50 and then loops 50 to 98. A new run starts from the 100
            // left by the last completion, so its first tick shows 100 and then drops to 50.
            if (Progress >= 99)
                Progress = 50;
        }

        private void ListBoxFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, as after Items.Clear, so that case is
            // skipped.
            if (ListBoxFiles.SelectedIndex >= 0)
            {
                var s = (ListBoxItem)ListBoxFiles.Items[ListBoxFiles.SelectedIndex];
                UpdateView(s.Filename);
            }

        }

        private void ListBoxFiles_SelectedValueChanged(object sender, EventArgs e)
        {

        }
    }
}
