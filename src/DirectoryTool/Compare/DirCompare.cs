using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DirectoryTool.General;
using Microsoft.VisualBasic;

namespace DirectoryTool.Compare
{
    /// <summary>
    /// Compares folder 1 with folder 2 and lists every file that differs as a TwoComparedFiles.
    /// A pair is synchronised alone through SyncOneFile, or all of them by the rules chosen in
    /// SyncMoreFiles through DirSync.
    /// </summary>
    public partial class DirCompare : UserControl, IBasicTab
    {
        /// <summary>
        /// Static because ClsFile reads it while it is built; taken from cbCompareMode at each scan.
        /// </summary>
        public static TyDateCompareMode DateCompareMode = TyDateCompareMode.cm_localTime;
        /// <summary>
        /// The folders SyncFiles copies into; set to this tab's scanned folders before each sync,
        /// since both compare tabs share them.
        /// </summary>
        public static string BaseDir1;
        public static string BaseDir2;
        public AutoSyncBackGround DirSync;
        /// <summary>
        /// The rows of ListView1, one per pair that differs; synchronised pairs leave it.
        /// </summary>
        public readonly List<TwoComparedFiles> virtual_items = new List<TwoComparedFiles>();
        private readonly ReadFileList DirList1 = new ReadFileList();
        private readonly ReadFileList DirList2 = new ReadFileList();
        private readonly FileFilters FileFilter = new FileFilters("Filters", true);
        private readonly FileFilters DirFilter = new FileFilters("DirFilters", false);
        private bool TabInitialised = false;
        private bool Dir1Valid = false;
        private bool Dir2Valid = false;
        private string ScanDir1;
        private string ScanDir2;
        private int ScansRunning;
        private bool ScanAborted;
        private long DifferenceSize;

        public DirCompare()
        {
            InitializeComponent();
            DirSync = new AutoSyncBackGround(this);
            DirSync.ProgressChanged += SyncProgressChanged;
            DirSync.ProgressFinished += SyncProgressFinished;
            DirList1.ProgressFinished += DirListFinished;
            DirList2.ProgressFinished += DirListFinished;
            foreach (var Grid in new[] { DGV_FileFilter, DGV_DirFilter })
            {
                // A null NullValue and the blank cell keep rows without a picture from showing the
                // default image.
                Grid.Columns[1].DefaultCellStyle.NullValue = null;
                Grid.Columns[1].CellTemplate = new DataGridViewImageCellBlank(false);
            }
        }

        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                // Index 0 is cm_localTime.
                cbCompareMode.SelectedIndex = Convert.ToInt32(ClsRegistry.RegReadValue(Name, "CompareMode", 0));
                FileFilter.Load(Name);
                DirFilter.Load(Name);
                foreach (string Filter in FileFilter)
                    DGV_FileFilter.Rows.Add(Filter);
                foreach (string Filter in DirFilter)
                    DGV_DirFilter.Rows.Add(Filter);
                DirTreeView1.SelectFolder(Convert.ToString(ClsRegistry.RegReadValue(Name, "Dir1", "C:\\")));
                DirTreeView2.SelectFolder(Convert.ToString(ClsRegistry.RegReadValue(Name, "Dir2", "C:\\")));
            }
        }

        public void CloseTab()
        {
            if (TabInitialised)
            {
                ClsRegistry.RegWriteValue(Name, "Dir1", DirTreeView1.SelectedFolder);
                ClsRegistry.RegWriteValue(Name, "Dir2", DirTreeView2.SelectedFolder);
                ClsRegistry.RegWriteValue(Name, "CompareMode", cbCompareMode.SelectedIndex);
                ReadFilter(DGV_FileFilter, FileFilter);
                ReadFilter(DGV_DirFilter, DirFilter);
                FileFilter.Save(Name);
                DirFilter.Save(Name);
            }
        }

        /// <summary>
        /// Takes the patterns typed in the grid; the empty new row is left out.
        /// </summary>
        private static void ReadFilter(DataGridView Grid, FileFilters Filter)
        {
            Filter.Clear();
            foreach (DataGridViewRow Row in Grid.Rows)
            {
                string Pattern = Convert.ToString(Row.Cells[0].Value);
                if (!Row.IsNewRow && Pattern != "")
                    Filter.Add(Pattern);
            }
        }

        private void DGV_Filter_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var Grid = (DataGridView)sender;
            // Column 1 is the delete column; the new row cannot be removed.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0 && !Grid.Rows[e.RowIndex].IsNewRow)
                Grid.Rows.RemoveAt(e.RowIndex);
        }

        private void DirTreeView_DirTreeViewNodeSelected(string SelPath, CShItem Item)
        {
            CheckBtns();
        }

        private void DirTreeView1_DirTreeViewSourceValidChanged(bool State)
        {
            Dir1Valid = State;
            CheckBtns();
        }

        private void DirTreeView2_DirTreeViewSourceValidChanged(bool State)
        {
            Dir2Valid = State;
            CheckBtns();
        }

        private void CheckBtns()
        {
            BtnScan.Enabled = Dir1Valid & Dir2Valid;
            // A changed folder invalidates the last scan, so Sync waits for a new one.
            BtnSync.Enabled = false;
        }

        private void BtnScan_Click(object sender, EventArgs e)
        {
            BtnScan.Enabled = false;
            BtnSync.Enabled = false;
            BtnCancel.Enabled = true;
            virtual_items.Clear();
            ListView1.VirtualListSize = 0;
            DateCompareMode = (TyDateCompareMode)(cbCompareMode.SelectedIndex + 1);
            ReadFilter(DGV_FileFilter, FileFilter);
            ReadFilter(DGV_DirFilter, DirFilter);
            ScanDir1 = DirTreeView1.SelectedFolder;
            ScanDir2 = DirTreeView2.SelectedFolder;
            BaseDir1 = ScanDir1;
            BaseDir2 = ScanDir2;
            ModGlobal.MainForm.ShowProgress(0);
            ModGlobal.MainForm.ShowMessage("Scanning files");
            ScansRunning = 2;
            ScanAborted = false;
            DirList1.Clear();
            DirList1.SetBusy();
            DirList1.ScanDir(ScanDir1, false, true, false);
            DirList2.Clear();
            DirList2.SetBusy();
            DirList2.ScanDir(ScanDir2, false, true, DirTreeView2.Encripted);
        }

        /// <summary>
        /// Runs once for each folder; the second one starts the comparison.
        /// </summary>
        private void DirListFinished(bool Abborted)
        {
            ScanAborted |= Abborted;
            ScansRunning -= 1;
            if (ScansRunning > 0)
                return;
            DirList1.Showlist();
            DirList2.Showlist();
            DirTreeView1.SetFilesFound(DirList1.FileCount);
            DirTreeView2.SetFilesFound(DirList2.FileCount);
            if (ScanAborted)
            {
                ModGlobal.MainForm.ShowMessage("Scanning files aborted");
                BtnCancel.Enabled = false;
                BtnScan.Enabled = true;
            }
            else
            {
                ModGlobal.MainForm.ShowMessage("Checking files");
                TwoComparedFiles.InitClass();
                BackgroundWorkerCompare.RunWorkerAsync(DirTreeView2.Encripted);
            }
        }

        /// <summary>
        /// Walks both sorted lists side by side: a name found on one side only is missing on the
        /// other, a name on both sides is compared by date (and content, as the mode says).
        /// </summary>
        private void BackgroundWorkerCompare_DoWork(object sender, DoWorkEventArgs e)
        {
            bool Encripted = (bool)e.Argument;
            var List1 = DirList1.Filelist;
            var List2 = DirList2.Filelist;
            int i = 0, j = 0;
            int Total = Math.Max(1, List1.Count + List2.Count);
            while ((i < List1.Count | j < List2.Count) & !BackgroundWorkerCompare.CancellationPending)
            {
                var File1 = i < List1.Count ? (ClsFile)List1[i] : null;
                var File2 = j < List2.Count ? (ClsFile)List2[j] : null;
                int Order = File1 is null ? 1 : File2 is null ? -1 : File1.CompareFilename(File2);
                if (Order < 0)
                    AddDiff(new TwoComparedFiles(File1, null, TyCompared.File2Missing, Encripted));
                else if (Order > 0)
                    AddDiff(new TwoComparedFiles(null, File2, TyCompared.File1Missing, Encripted));
                else
                    AddDiff(new TwoComparedFiles(File1, File2, File1.CompareDateValue(File2), Encripted));
                if (Order <= 0) i += 1;
                if (Order >= 0) j += 1;
                BackgroundWorkerCompare.ReportProgress((i + j) * 100 / Total);
            }
            e.Cancel = BackgroundWorkerCompare.CancellationPending;
        }

        private void AddDiff(TwoComparedFiles Pair)
        {
            if (Pair.GetCompareStatus() == TyCompared.Equal || !FileFilter.CheckFile(Pair) || !DirFilter.CheckDir(Pair))
                return;
            virtual_items.Add(Pair);
            Pair.ShowDifference();
        }

        private void BackgroundWorkerCompare_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ModGlobal.MainForm.ShowProgress(Math.Min(100, e.ProgressPercentage));
        }

        private void BackgroundWorkerCompare_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ListView1.VirtualListSize = virtual_items.Count;
            DifferenceSize = TwoComparedFiles.GetDeltaBytes;
            if (e.Cancelled)
                ModGlobal.MainForm.ShowMessage("Checking aborted");
            else
                ShowDifferences();
            BtnSync.Enabled = virtual_items.Count > 0;
            BtnCancel.Enabled = false;
            BtnScan.Enabled = true;
        }

        private void ShowDifferences()
        {
            ModGlobal.MainForm.ShowMessage(virtual_items.Count.ToString() + " file(s) found. " + ModGlobal.FormatDiskSize(DifferenceSize) + " (" + Strings.Format(DifferenceSize, "#,###,###,###,###,##0") + " Bytes)");
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DirList1.CancelScan();
            DirList2.CancelScan();
            BackgroundWorkerCompare.CancelAsync();
            CancelSync();
        }

        public void CancelSync()
        {
            DirSync.CancelSync();
        }

        private void BtnSync_Click(object sender, EventArgs e)
        {
            ShowSyncMoreFiles(true);
        }

        private void CmdSyncSelected_Click(object sender, EventArgs e)
        {
            ShowSyncMoreFiles(false);
        }

        /// <summary>
        /// Marks the selected rows for a selected-only run and lets SyncMoreFiles start it.
        /// </summary>
        private void ShowSyncMoreFiles(bool AllFiles)
        {
            foreach (var Pair in virtual_items)
                Pair.ListSelected = false;
            foreach (int Index in ListView1.SelectedIndices)
                virtual_items[Index].ListSelected = true;
            using var Dlg = new SyncMoreFiles();
            Dlg.LoadSettings(this, Name);
            Dlg.SetTitle(AllFiles);
            Dlg.ShowDialog(this);
        }

        public void ProcessSyncMoreFiles(FileUpdateSelection SyncFileSelect)
        {
            BaseDir1 = ScanDir1;
            BaseDir2 = ScanDir2;
            BtnScan.Enabled = false;
            BtnSync.Enabled = false;
            BtnCancel.Enabled = true;
            ModGlobal.MainForm.ShowProgress(0);
            DirSync.Start(SyncFileSelect);
        }

        public void SyncProgressChanged(int Progress)
        {
            ModGlobal.MainForm.ShowProgress(Progress);
        }

        public void SyncProgressFinished(bool Abborted)
        {
            if (!SyncFiles.EraseDirectories.ListEmpty())
                SyncFiles.EraseDirectories.EraseDirs();
            ModGlobal.MainForm.ShowProgress(100);
            ModGlobal.MainForm.ShowMessage("Synchronisation " + (Abborted ? "aborted, " : "finished, ") + DirSync.GetTotalSyncCount().ToString() + " file(s) processed");
            BtnCancel.Enabled = false;
            BtnScan.Enabled = true;
            BtnSync.Enabled = virtual_items.Count > 0;
        }

        /// <summary>
        /// Runs on the UI thread, also for DirSync. A pair synchronised without error leaves the
        /// list; an error stays in its Result column (SyncFiles stored it in SyncResult).
        /// </summary>
        public void ShowSyncResult(ref TwoComparedFiles pair, ref int listIndex, TySyncmode mode, ref string errorMessage)
        {
            if (errorMessage == "")
            {
                // Cleared first: clearing reads the selected rows, which must still exist.
                ListView1.SelectedIndices.Clear();
                virtual_items.RemoveAt(listIndex);
                DifferenceSize -= pair.GetSizeDifference();
            }
            ListView1.VirtualListSize = virtual_items.Count;
            ListView1.Invalidate();
            ShowDifferences();
        }

        private void ListView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowSyncOneFile();
        }

        private void CmdSyncFile_Click(object sender, EventArgs e)
        {
            ShowSyncOneFile();
        }

        private void ShowSyncOneFile()
        {
            if (ListView1.SelectedIndices.Count != 1)
                return;
            int Index = ListView1.SelectedIndices[0];
            var Pair = virtual_items[Index];
            BaseDir1 = ScanDir1;
            BaseDir2 = ScanDir2;
            using (var Dlg = new SyncOneFile())
                Dlg.ShowFile(this, Index, ref Pair);
            if (!SyncFiles.EraseDirectories.ListEmpty())
                SyncFiles.EraseDirectories.EraseDirs();
        }

        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            bool Selected = ListView1.SelectedIndices.Count == 1;
            CmdSyncFile.Enabled = Selected;
            cmdExcecute.Enabled = Selected;
            CmdExplorer.Enabled = Selected;
            CmdSyncSelected.Enabled = ListView1.SelectedIndices.Count > 0;
        }

        private void CmdExcecute_Click(object sender, EventArgs e)
        {
            var Info = new ProcessStartInfo(SelectedFile());
            ModGlobal.OpenWithDefaultProgram(Info);
            StartProcess(Info.FileName, Info.Arguments, "Error starting application");
        }

        private void CmdExplorer_Click(object sender, EventArgs e)
        {
            StartProcess("explorer.exe", " /select,\"" + SelectedFile() + "\"", "Error starting Explorer");
        }

        /// <summary>
        /// The file of the selected row in folder 1, or in folder 2 when it exists there only.
        /// </summary>
        private string SelectedFile()
        {
            var Pair = virtual_items[ListView1.SelectedIndices[0]];
            return (Pair.GetFile(1) ?? Pair.GetFile(2)).FullfilepathAndName();
        }

        private static void StartProcess(string FileName, string Arguments, string ErrorTitle)
        {
            using var myProcess = new Process();
            try
            {
                myProcess.StartInfo.FileName = FileName;
                myProcess.StartInfo.Arguments = Arguments;
                myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                myProcess.Start();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, ErrorTitle);
            }
        }

        private void ListView1_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            e.Item = virtual_items[e.ItemIndex].GetListItem();
            // The status in green, a sync error in red. Set here, since a colour set while drawing
            // repaints the row again and again.
            e.Item.UseItemStyleForSubItems = false;
            e.Item.SubItems[6].ForeColor = Color.DarkGreen;
            e.Item.SubItems[7].ForeColor = Color.Red;
        }

        private void ListView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void ListView1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;
        }

        private void ListView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }
    }
}
