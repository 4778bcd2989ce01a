/*
 * Scans a chosen folder, lists the media files it finds and then renames them in place ("Split")
 * or moves them up into the scanned folder under a name built from their subfolders ("Merge"). The
 * flow is chained by events: BtnScan_Click starts the DirList scan, DirList1Finished calls
 * ProcessData, which runs BackgroundWorkerDetectSplit to fill the static virtual_items list, and
 * the split and merge workers then walk that list. All three workers share the ContinueRun flag,
 * which BtnCancel_Click clears to stop them. ListView1 runs in virtual mode over virtual_items,
 * through a ListViewItem cache that must be cleared whenever the list is reordered or shrunk.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DirectoryTool.General;


namespace DirectoryTool.Splitter
{
    public partial class DirSplitter : global::System.Windows.Forms.UserControl, IBasicTab
    {

        /// <summary>
        /// Sort state for ListView1; its SortColumn and SortOrder also drive the arrow drawn in
        /// ListView1_DrawColumnHeader.
        /// </summary>
        private readonly ListViewSplit splitFileListViewComparer = new ListViewSplit();
        /// <summary>
        /// Running count of selected rows, kept by the two selection handlers and never taken below
        /// zero.
        /// </summary>
        private long TotalSelected = 0L;
        /// <summary>
        /// Backing list for the virtual ListView1, filled by detection and trimmed by split, merge
        /// and delete; being static, it is one list for every DirSplitter instance.
        /// </summary>
        public static List<ClsSplitObject> virtual_items = new List<ClsSplitObject>();
        /// <summary>
        /// Cached rows; entry n belongs to the virtual index stored at position n of
        /// ListViewCacheRange, so both lists must be added to and cleared together.
        /// </summary>
        private readonly List<ListViewItem> ListViewCache = new List<ListViewItem>();
        private readonly List<int> ListViewCacheRange = new List<int>();
        /// <summary>
        /// Root folder of the last scan; MergeFile strips it from each file's folder and moves
        /// files into it.
        /// </summary>
        private string SplitDir;
        private ReadFileList _DirList;
        /// <summary>
        /// Number of files detected for work; AddDiff raises it and each successful rename or move
        /// lowers it.
        /// </summary>
        private int Splitings;
        private bool TabInitialised;
        /// <summary>
        /// Shared stop flag: each worker sets it true at start and checks it once per file, and
        /// BtnCancel_Click clears it.
        /// </summary>
        private bool ContinueRun;
        private int TotalCount;
        /// <summary>
        /// Position in the snapshot array of the split or merge worker, counted down from the last
        /// item to 0.
        /// </summary>
        private int ListIndex;
        public DirSplitter()
        {
            // DirList is set before InitializeComponent so the setter hooks its progress events
            // from the start.
            DirList = new ReadFileList();
            InitializeComponent();
        }
        /// <summary>
        /// Synchronized property whose setter moves the ProgressChanged and ProgressFinished
        /// handlers from the old list to the new one, so a replaced list stops calling into this
        /// control.
        /// </summary>
        private ReadFileList DirList
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DirList;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_DirList is not null)
                {
                    _DirList.ProgressChanged -= DirList1Progress;
                    _DirList.ProgressFinished -= DirList1Finished;
                }

                _DirList = value;
                if (_DirList is not null)
                {
                    _DirList.ProgressChanged += DirList1Progress;
                    _DirList.ProgressFinished += DirList1Finished;
                }
            }
        }
        /// <summary>
        /// Restores the last used folder from the registry only on the first open, defaulting to
        /// C:\ when nothing is stored.
        /// </summary>
        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                DirTreeView1.SelectedFolder = Convert.ToString(ClsRegistry.RegReadValue(Name, "SplitDir", "C:\\"));
            }
        }
        /// <summary>
        /// Writes only if OpenTab ran, so a tab that was never shown does not replace the stored
        /// folder.
        /// </summary>
        public void CloseTab()
        {
            if (TabInitialised)
                ClsRegistry.RegWriteValue(Name, "SplitDir", DirTreeView1.SelectedFolder);
        }

        private void BtnScan_Click(object sender, EventArgs e)
        {
            SplitDir = DirTreeView1.SelectedFolder;
            // The selected tree node is read here but not used further in this method.
            var aParentNode = DirTreeView1.DirTreeSelectedNode;
            BtnScan.Enabled = false;
            BtnSplit.Enabled = false;
            BtnMerge.Enabled = false;
            BtnCancel.Enabled = true;
            BtnCancel.Focus();
            // Cache and list are emptied before the view size is set to 0, so the view asks for no
            // stale rows while the scan runs.
            DeleteListViewCache();
            virtual_items.Clear();
            ListView1.VirtualListSize = 0;
            ModGlobal.MainForm.ShowProgress(0);
            // Unsubscribing before subscribing keeps exactly one copy of each handler, whatever
            // the setter already attached.
            DirList.ProgressChanged -= DirList1Progress;
            DirList.ProgressChanged += DirList1Progress;
            DirList.ProgressFinished -= DirList1Finished;
            DirList.ProgressFinished += DirList1Finished;
            DirList.Clear();
            DirList.SetBusy();
            // The scan reports through DirList1Progress and ends in DirList1Finished, which starts
            // detection when it was not aborted.
            DirList.ScanDir(SplitDir, true, true, false);


            ModGlobal.MainForm.ShowMessage("Scanning files");
        }

        private void BtnInfo_Click(object sender, EventArgs e)
        {
            var aboutInfoForm = new AboutSplit();
            aboutInfoForm.ShowDialog();
        }

        /// <summary>
        /// This cancels the scan and every worker: their loops stop once ContinueRun is cleared.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Split and Merge are offered again only when detection left entries to work on.
            DirList.CancelScan();
            ContinueRun = false;
            BtnSplit.Enabled = virtual_items.Count > 0;
            BtnMerge.Enabled = virtual_items.Count > 0;
            // Only the detection worker gets CancelAsync; the split and merge loops stop through
            // ContinueRun alone.
            BackgroundWorkerDetectSplit?.CancelAsync();
            BtnScan.Enabled = true;
        }
        private void BtnSplit_Click(object sender, EventArgs e)
        {

            BtnScan.Enabled = false;
            BtnSplit.Enabled = false;
            BtnMerge.Enabled = false;
            BtnCancel.Enabled = true;
            // The view is emptied because the worker removes entries from virtual_items while it
            // runs; Splitter_RunWorkerCompleted sets the size back.
            ListView1.VirtualListSize = 0;
            ModGlobal.MainForm.ShowProgress(0);
            BackgroundWorkerSplitter.RunWorkerAsync();
        }

        /// <summary>
        /// DirList decides whether its progress is a file count or a percentage; the Progress
        /// argument itself is not read.
        /// </summary>
        public void DirList1Progress(int Progress)
        {
            if (DirList.ShowScanProgress)
                ShowScanProgressNbr();
            else
                ShowScanProgressPct();
        }
        private void ShowScanProgressNbr()
        {
            long FoundFiles;
            FoundFiles = DirList.GetProgressNbr();
            ModGlobal.MainForm.ShowMessage("Scanning files, progress (" + Strings.Format(FoundFiles, "#") + "  files");
        }
        private void ShowScanProgressPct()
        {
            // The bar is capped at 100 while the message keeps the raw value, so 104 shows a full
            // bar and "104%".
            long cpt = DirList.GetProgressPct();
            long aCpt = cpt;
            if (aCpt > 100L)
                aCpt = 100L;

            ModGlobal.MainForm.ShowProgress(Conversions.ToInteger(aCpt));
            ModGlobal.MainForm.ShowMessage("Scanning files, progress (" + Strings.Format(cpt, "#") + "%)");
        }

        /// <summary>
        /// Lists the scan result and passes the file count to the tree before detection starts, or
        /// reports the abort and stops.
        /// </summary>
        public void DirList1Finished(bool Abborted)
        {
            DirList.Showlist();
            DirTreeView1.SetFilesFound(DirList.FileCount);
            if (Abborted)
                ModGlobal.MainForm.ShowMessage("Scanning files aborted");
            else
                ProcessData();
        }

        public event SplitObjectFoundEventHandler SplitObjectFound;

        public delegate void SplitObjectFoundEventHandler(int Progress);
        public event ProgressSplitDectFinishedEventHandler ProgressSplitDectFinished;

        public delegate void ProgressSplitDectFinishedEventHandler(bool Abborted);
        /// <summary>
        /// Resets ClsSplitObject through InitClass and re-subscribes the detection handlers once
        /// each before starting the worker.
        /// </summary>
        private void ProcessData()
        {
            ModGlobal.MainForm.ShowMessage("Detect spliting files");
            ContinueRun = true;
            ClsSplitObject.InitClass();
            SplitObjectFound -= DetectSplitProgress;
            SplitObjectFound += DetectSplitProgress;
            ProgressSplitDectFinished -= DetectSplitFinished;
            ProgressSplitDectFinished += DetectSplitFinished;
            BackgroundWorkerDetectSplit.RunWorkerAsync();
        }
        public void DetectSplitProgress(int Progress)
        {
            // Values above 100 are capped for both the bar and the message.
            int aCpt=Progress;
            if (aCpt>100)
                aCpt = 100;

            ModGlobal.MainForm.ShowProgress(aCpt);
            ModGlobal.MainForm.ShowMessage("Detection split files, progress (" + Strings.Format(aCpt, "#") + "%)");
        }
        /// <summary>
        /// In both outcomes Cancel is turned off, Scan turned on, and the view resized to whatever
        /// detection already added.
        /// </summary>
        public void DetectSplitFinished(bool Abborted)
        {
            if (!Abborted)
            {
                ModGlobal.MainForm.ShowProgress(100);
                ShowDifferences();
                BtnSplit.Enabled = virtual_items.Count > 0;
                BtnMerge.Enabled = virtual_items.Count > 0;
            }
            else
                ModGlobal.MainForm.ShowMessage("Spliting detection aborted");

            BtnCancel.Enabled = false;
            BtnScan.Enabled = true;
            ListView1.VirtualListSize = virtual_items.Count;
        }
        /// <summary>
        /// Last percentage forwarded by BackgroundWorkerDetectSplit_ProgressChanged; static, so
        /// shared across instances.
        /// </summary>
        private static int OldProgressPercentage;
        /// <summary>
        /// Runs on the worker thread: every non-directory entry whose upper-cased extension matches
        /// one of the six listed suffixes is marked FileSplit and added through AddDiff;
        /// directories and other files stay Unknown and are skipped. The closing report of 100
        /// carries Splitings as its user state.
        /// </summary>
        private void BackgroundWorkerDetectSplit_DoWork(object sender, DoWorkEventArgs e)
        {
            int aIndex = 0;
            var SplitingSuffixes = new List<string>() { "MP3", "WAV", "M4U", "MP4", "MPG", "FLV" };
            Splitings = 0;

            ContinueRun = true;
            using (new ShowCursor(Cursors.WaitCursor))
            {
                foreach (ClsFile file1 in DirList.Filelist)
                {
                    // Counts every entry, directories included, so AddDiff's percentage follows
                    // the position in the whole file list.
                    aIndex++;
                    var aStatus = TySpliting.Unknown;
                    if (!ContinueRun)
                    {
                        break;
                    }

                    string Filename2 = Strings.UCase(file1.GetFileName());
                    string Extention2 = Strings.UCase(file1.GetFileExtention());
                    if (!file1.IsDirectory())
                    {
                        foreach (string Suffix in SplitingSuffixes)
                        {
                            if (Extention2 == Suffix)
                            {
                                aStatus = TySpliting.FileSplit;
                                break;
                            }
                        }
                    }

                    if (aStatus != TySpliting.Unknown)
                        AddDiff(aIndex, file1,aStatus);
                }

                BackgroundWorkerDetectSplit.ReportProgress(100, Splitings);
            }
        }
       
        /// <summary>
        /// Reports a folder as empty when it has no subfolders and no files: UBound of an empty
        /// array is -1. A folder that cannot be read also yields -1 for both and so counts as
        /// empty.
        /// </summary>
        private bool IsDirectoryEmpty(string adir)
        {
            int StatusBefore, StatusAfter;
            try
            {
                StatusBefore = Information.UBound(Directory.GetDirectories(adir), 1);
                StatusAfter = Information.UBound(Directory.GetFiles(adir), 1);
            }
            catch 
            {
                StatusBefore = -1;
                StatusAfter = -1;
            }
            // Non-short-circuit And; both calls have already run, so nothing is skipped either
            // way.
            return (StatusBefore == -1)& (StatusAfter == -1);
        }
        /// <summary>
        /// Reports progress before adding the entry; with 199 files in the list, the 50th entry
        /// gives 50 * 100 / 200 = 25. The +1 keeps the value below 100 until the final report.
        /// </summary>
        private void AddDiff(int Index1, ClsFile aFile1, TySpliting Status)
        {
            var ClsIndex1 = new ClsSplitObject(aFile1, Status);
            Splitings++;
            int aProgress = Index1 * 100 / (DirList.Filelist.Count + 1);
            BackgroundWorkerDetectSplit.ReportProgress(aProgress);
            virtual_items.Add(ClsIndex1);
            ClsIndex1.ShowDifference();
        }
        /// <summary>
        /// Forwards a percentage only when it differs from the last one and only while ContinueRun
        /// is set, so a cancelled run stops updating the status bar.
        /// </summary>
        private void BackgroundWorkerDetectSplit_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (ContinueRun)
            {
                if (e.ProgressPercentage != OldProgressPercentage)                
                    SplitObjectFound?.Invoke(e.ProgressPercentage);

                OldProgressPercentage = e.ProgressPercentage;
            }
        }


        // this event handler deals with the results of the
        // background operation.
        private void BackgroundWorkerDetectSplit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Aborted is true when BtnCancel cleared ContinueRun.
            ProgressSplitDectFinished?.Invoke(!ContinueRun);
        }
        public event ProgressSplitChangedEventHandler ProgressSplitChanged;

        public delegate void ProgressSplitChangedEventHandler(int Progress);
        public event ProgressSplitFinishedEventHandler ProgressSplitFinished;

        public delegate void ProgressSplitFinishedEventHandler(bool Abborted);
        /// <summary>
        /// Runs on the worker thread: walks a snapshot array of virtual_items from the last entry
        /// to the first, renames each FileSplit entry with RenameFile, and passes the outcome to
        /// ShowSyncResult.
        /// </summary>
        private void BackgroundWorkerSplitter_DoWork(object sender, DoWorkEventArgs e)
        {
            ProgressSplitChanged -= Splitter_ProgressChanged;
            ProgressSplitChanged += Splitter_ProgressChanged;
            ProgressSplitFinished -= Splitter_RunWorkerCompleted;
            ProgressSplitFinished += Splitter_RunWorkerCompleted;
            ContinueRun = true;
            TotalCount = virtual_items.Count;
            // The snapshot keeps every index valid while ShowSyncResult removes entries from
            // virtual_items itself.
            var aList = virtual_items.ToArray();
            ListIndex = aList.Length - 1;
            int OldProgress = -1;
            while (ListIndex >= 0L)
            {
                var aSplitObject = aList[ListIndex];
                string aResult = "";

                if (aSplitObject.GetSplitStatus() == TySpliting.FileSplit)
                {
                    try
                    {
                        RenameFile(aSplitObject.Fullfilepath(), aSplitObject.GetFileName(), aSplitObject.GetFileExtention());
                    }
                    catch (Exception exception_result)
                    {
                        aResult = exception_result.Message;
                    }
                }

                ShowSyncResult(ref aSplitObject, ref ListIndex, ref aResult);
                // Reported only when the value changes, so the window is not flooded with a
                // report per file.
                int Progress = 100 * ListIndex / TotalCount;
                if (Progress != OldProgress)
                    BackgroundWorkerSplitter.ReportProgress(Progress);
                OldProgress = Progress;
                // BtnCancel clears ContinueRun to end the loop early.
                if (!ContinueRun)
                {
                    return;
                }

                ListIndex--;
            }
        }
        /// <summary>
        /// Rebuilds the name from the cleaned text: "01 - My_Song (Remix)" loses "(Remix)" and gets
        /// "_" as a space in Cleanstr, then the numeric first token "01" and every "-" are removed,
        /// the double space is collapsed and leading spaces dropped, giving "My Song".
        /// </summary>
        private void RenameFile(string Fullfilepath, string Filename, string Extention)
        {

            string CleanFilename = Cleanstr(Filename);
            // split lead nr
            string[] TokensFilename = Strings.Split(Filename, " ", -1, CompareMethod.Binary);
            // Only the first space-separated token of the raw name is tested; every copy of that
            // token anywhere in the name is removed, not just the leading one.
            if (Information.IsNumeric(TokensFilename[0]))
            {
                CleanFilename = CleanFilename.Replace(TokensFilename[0], "");
                CleanFilename = CleanFilename.Replace("-", "");
            }

            CleanFilename = CleanFilename.Replace("  ", " ");
            while (CleanFilename.StartsWith(" "))
            {
                CleanFilename = CleanFilename.Substring(1);
            }

            // Folder path and name are joined without adding a separator, so Fullfilepath must
            // already end with one.
            string FullSrcFilename = Fullfilepath + Filename + "." + Extention;
            string FullNewFilename = Fullfilepath + CleanFilename + "." + Extention;

            // An unchanged name gives an identical path, and no move is made.
            if (!FullNewFilename.Equals(FullSrcFilename))
                ModFileOperations.ShellFileMove(FullSrcFilename, FullNewFilename);

        }
        /// <summary>
        /// Maps quotes to an acute accent and square brackets to parentheses, then drops a fixed
        /// set of tags and turns underscores into spaces. The bracket mapping runs first, so
        /// "[LIVE]" has already become "(LIVE)" and is removed by that rule instead.
        /// </summary>
        private string Cleanstr(string SrcStr)
        {
            string CleanFilename = SrcStr;

            CleanFilename = CleanFilename.Replace("\"", "´");
            CleanFilename = CleanFilename.Replace("'", "´");
            CleanFilename = CleanFilename.Replace("[", "(");
            CleanFilename = CleanFilename.Replace("]", ")");
            CleanFilename = CleanFilename.Replace("(Single Remix)", "");
            CleanFilename = CleanFilename.Replace("(Remix)", "");
            CleanFilename = CleanFilename.Replace("(Remastered)", "");
            CleanFilename = CleanFilename.Replace("(Live)", "");
            CleanFilename = CleanFilename.Replace("(LIVE)", "");
            CleanFilename = CleanFilename.Replace("[LIVE]", "");
            CleanFilename = CleanFilename.Replace("(BONUS TRACK)", "");
            CleanFilename = CleanFilename.Replace("_", " ");
            CleanFilename = CleanFilename.Replace("(Disc 1)", "");
            CleanFilename = CleanFilename.Replace("(Disc 2)", "");
            CleanFilename = CleanFilename.Replace("(Disc 3)", "");
            return Strings.Trim(CleanFilename);
        }

        /// <summary>
        /// Deletes the path, then climbs: each parent that IsDirectoryEmpty reports as empty is
        /// removed the same way. Climbing stops once the last backslash is at position 5 or lower;
        /// "C:\a" has it at 2, so a top-level folder is never climbed past.
        /// </summary>
        private void RemoveDirectory(string Path)
        {
            ModFileOperations.ShellDeletefile(Path);
            int LastSlach = Path.LastIndexOf("\\");
            if (LastSlach > 5)
            {
                string aPath = Path.Substring(0, LastSlach);
                if (IsDirectoryEmpty(aPath))
                    RemoveDirectory(aPath);
            }
        }




        /// <summary>
        /// An empty Result means the work succeeded, so the entry leaves virtual_items; otherwise
        /// the message is kept on the entry for the Result column. Removing at Index is safe only
        /// because callers go from the last entry down: with 3 entries, removing index 2 leaves
        /// indices 0 and 1 unchanged.
        /// </summary>
        public void ShowSyncResult(ref ClsSplitObject aSplitFile, ref int Index, ref string Result)
        {
            if (Result == "")
            {
                virtual_items.RemoveAt(Index);
                Splitings -= 1;
            }
            else
                aSplitFile.SplitResult = Result;
        }

        private void BackgroundWorkerSplitter_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Taken when reported; it counts down, because the worker walks from the end of the
            // list. The Merger reports here too.
            int aProgress = e.ProgressPercentage;
            ProgressSplitChanged?.Invoke(aProgress);
        }
        /// <summary>
        /// Shows progress for both split and merge, capping values above 100.
        /// </summary>
        private void Splitter_ProgressChanged(int Progress)
        {
            int aCpt = Progress;
            if (aCpt > 100)
                aCpt = 100;

            ModGlobal.MainForm.ShowProgress(aCpt);
            ModGlobal.MainForm.ShowMessage("Splitting detection files, progress (" + Strings.Format(aCpt, "#") + "%)");
        }
        private void BackgroundWorkerSplitter_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reports aborted when Cancel cleared ContinueRun (the Merger completes here too).
            ProgressSplitFinished?.Invoke(!ContinueRun);
        }

        /// <summary>
        /// On success the buttons follow the entries that remain, which are those that failed or
        /// were not FileSplit. The cache is cleared because the removed entries shifted every later
        /// index.
        /// </summary>
        private void Splitter_RunWorkerCompleted(bool aborted)
        {
            if (!aborted)
            {
                ModGlobal.MainForm.ShowProgress(100);
                BtnSplit.Enabled = virtual_items.Count > 0;
                BtnMerge.Enabled = virtual_items.Count > 0;
            }
            else
                ModGlobal.MainForm.ShowMessage("Cleaning aborted");

            BtnCancel.Enabled = false;
            BtnScan.Enabled = true;
            DeleteListViewCache();
            ListView1.VirtualListSize = virtual_items.Count;
        }

        // Implements the manual sorting of items by columns.
        private void ListView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A click on the current sort column flips the order; the comparer starts with None,
            // so the first click on File gives Ascending. Any other column starts Ascending.
            if (e.Column == (int)splitFileListViewComparer.SortColumn)
            {
                if (splitFileListViewComparer.SortOrder == SortOrder.Ascending)
                    splitFileListViewComparer.SortOrder = SortOrder.Descending;
                else
                    splitFileListViewComparer.SortOrder = SortOrder.Ascending;
            }
            else
                splitFileListViewComparer.SortOrder = SortOrder.Ascending;

            splitFileListViewComparer.SortColumn = (Columns)e.Column;
            // The cache holds rows by index, so after reordering it must be emptied before Refresh
            // asks for rows again.
            virtual_items.Sort(splitFileListViewComparer);
            DeleteListViewCache();
            ListView1.Refresh();
        }
        private void DeleteListViewCache()
        {
            ListViewCache.Clear();
            ListViewCacheRange.Clear();
        }
        private void AddCache(int Index)
        {
            ListViewCache.Add(virtual_items[Index].GetListItem());
            ListViewCacheRange.Add(Index);
        }
        /// <summary>
        /// Fills the range the view is about to show, skipping indices already cached; Contains is
        /// a linear scan over the cached indices.
        /// </summary>
        private void ListView1_CacheVirtualItems(object sender, CacheVirtualItemsEventArgs e)
        {
            for (int i = e.StartIndex, loopTo = e.EndIndex; i <= loopTo; i++)
            {
                if (!ListViewCacheRange.Contains(i))
                    AddCache(i);
            }
        }


        /// <summary>
        /// Adds a missing row on demand, so a request outside the prefetched range still gets an
        /// item.
        /// </summary>
        private void ListView1_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            if (!ListViewCacheRange.Contains(e.ItemIndex))
                AddCache(e.ItemIndex);
            ListViewItem aItem;
            int Posn = ListViewCacheRange.IndexOf(e.ItemIndex) ;
            aItem = ListViewCache[Posn];
            e.Item = aItem;
        }
        /// <summary>
        /// Marks every entry in the changed range and adjusts TotalSelected once per index; the
        /// count does not go below zero.
        /// </summary>
        private void ListView1_VirtualItemsSelectionRangeChanged(object sender, ListViewVirtualItemsSelectionRangeChangedEventArgs e)
        {
            var ListItemArr = virtual_items.ToArray();
            for (int i = e.StartIndex, loopTo = e.EndIndex; i <= loopTo; i++)
            {
                var virtualItem = ListItemArr[i];
                virtualItem.ListSelected = e.IsSelected;
                if (e.IsSelected)
                    TotalSelected += 1L;
                else if (TotalSelected > 0L)
                    TotalSelected -= 1L;
            }
        }
        /// <summary>
        /// Each call copies virtual_items to an array only to reach one entry by index.
        /// </summary>
        private void ListView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            var ListItemArr = virtual_items.ToArray();
            var virtualItem = ListItemArr[e.ItemIndex];
            virtualItem.ListSelected = e.IsSelected;
            if (e.IsSelected)
                TotalSelected += 1L;
            else if (TotalSelected > 0L)
                TotalSelected -= 1L;
        }

        /// <summary>
        /// Splits the width into 15 units: File 8, Ext, Size and Date 1 each, Status 3, and Result
        /// takes the rest. At 713 pixels a unit is 47, giving 376, 47, 47, 47, 141 and 713 - 658 =
        /// 55.
        /// </summary>
        private void DirSplitter_Resize(object sender, EventArgs e)
        {
            int Total_Width = ListView1.Width / 15;
            ListView1.Columns[(int)Columns.Filename].Width = Total_Width * 8;
            ListView1.Columns[(int)Columns.Extention].Width = Total_Width;
            ListView1.Columns[(int)Columns.SizeFile1].Width = Total_Width;
            ListView1.Columns[(int)Columns.DateFile1].Width = Total_Width;
            ListView1.Columns[(int)Columns.Message].Width = Total_Width * 3;
            ListView1.Columns[(int)Columns.CopyResult].Width = ListView1.Width - 14 * Total_Width;

        }
        /// <summary>
        /// Same layout as DirSplitter_Resize; the designer wires this one to Click.
        /// </summary>
        private void DirSplit_Resize(object sender, EventArgs e)
        {
            int Total_Width = ListView1.Width / 15;
            ListView1.Columns[(int)Columns.Filename].Width = Total_Width * 8;
            ListView1.Columns[(int)Columns.Extention].Width = Total_Width;
            ListView1.Columns[(int)Columns.SizeFile1].Width = Total_Width;
            ListView1.Columns[(int)Columns.DateFile1].Width = Total_Width;
            ListView1.Columns[(int)Columns.Message].Width = Total_Width * 3;
            ListView1.Columns[(int)Columns.CopyResult].Width = ListView1.Width - 14 * Total_Width;
        }

        /// <summary>
        /// Paints each header by hand: a light grey fill, a dark grey border one pixel shorter than
        /// the bounds, and the text inset by one pixel on each side with the column's own
        /// alignment.
        /// </summary>
        private void ListView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = false;
            var aHeaderFormat = new StringFormat();
            if (e.Header.TextAlign == HorizontalAlignment.Center)
                aHeaderFormat.Alignment = StringAlignment.Center;
            else if (e.Header.TextAlign == HorizontalAlignment.Right)
                aHeaderFormat.Alignment = StringAlignment.Far;
            var aHeaderBrush = new SolidBrush(Color.FromArgb(224, 224, 224));
            var aBounds = e.Bounds;
            aBounds.Height = aBounds.Height - 1;
            e.Graphics.FillRectangle(aHeaderBrush, e.Bounds);
            e.Graphics.DrawRectangle(Pens.DarkGray, aBounds);
            var aFont = new Font("Arial", 11, FontStyle.Regular);
            var aHeaderRect = e.Bounds;
            aHeaderRect.X = aHeaderRect.X + 1;
            aHeaderRect.Y = aHeaderRect.Y + 1;
            aHeaderRect.Width = aHeaderRect.Width - 2;
            aHeaderRect.Height = aHeaderRect.Height - 2;
            e.Graphics.DrawString(e.Header.Text, aFont, Brushes.Black, aHeaderRect, aHeaderFormat);
            // The text width places the sort arrow just right of the text; right-aligned headers
            // set it to 1, so their arrow sits at the left edge instead.
            var aSize = e.Graphics.MeasureString(e.Header.Text, aFont, new PointF(0.0F, 0.0F), aHeaderFormat);
            if (aHeaderFormat.Alignment == StringAlignment.Far)
                aSize.Width = 1.0F;
            if (e.ColumnIndex == (int)splitFileListViewComparer.SortColumn)
            {
                // Draw a triangle indicating the sort order.
                PointF[] aTriangle;
                // Ascending puts the apex at y 7 (pointing up), Descending at y 12 (pointing
                // down); each point array repeats its first point so DrawLines closes the outline.
                // With no sort order only a degenerate two-point shape is drawn.
                if (splitFileListViewComparer.SortOrder == SortOrder.Ascending)
                    aTriangle = new[] { new PointF(e.Bounds.X + aSize.Width + 10.0F, 7.0F), new PointF(e.Bounds.X + aSize.Width + 15.0F, 12.0F), new PointF(e.Bounds.X + aSize.Width + 5.0F, 12.0F), new PointF(e.Bounds.X + aSize.Width + 10.0F, 7.0F) };
                else if (splitFileListViewComparer.SortOrder == SortOrder.Descending)
                    aTriangle = new[] { new PointF(e.Bounds.X + aSize.Width + 10.0F, 12.0F), new PointF(e.Bounds.X + aSize.Width + 15.0F, 7.0F), new PointF(e.Bounds.X + aSize.Width + 5.0F, 7.0F), new PointF(e.Bounds.X + aSize.Width + 10.0F, 12.0F) };
                else
                    aTriangle = new[] { new PointF(0f, 0f), new PointF(0F, 0.0F) };
                e.Graphics.FillPolygon(Brushes.DarkGray, aTriangle);
                e.Graphics.DrawLines(Pens.DimGray, aTriangle);
            }
        }

        /// <summary>
        /// Rows are drawn per cell by ListView1_DrawSubItem, so the whole-item drawing is left off.
        /// </summary>
        private void ListView1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;
        }


        /// <summary>
        /// Every cell keeps default drawing; only the Status column has its text colour changed
        /// first.
        /// </summary>
        private void ListView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            if (e.ColumnIndex == (int)Columns.Message)
            {

                // The state image index is read as a TyCompared value to pick the colour of the
                // message column, set only when it differs (Mono repaints the item on every set).
                var aAction = (TyCompared)(e.Item.StateImageIndex);
                switch (aAction)
                {
                    case TyCompared.File2Missing:
                    case TyCompared.File1Newer:
                    case TyCompared.File1Larger:
                        {
                            if (e.SubItem.ForeColor != Color.DarkGreen)
                                e.SubItem.ForeColor = Color.DarkGreen;
                            break;
                        }

                    case TyCompared.File1Missing:
                    case TyCompared.File2Newer:
                    case TyCompared.File2Larger:
                        {
                            if (e.SubItem.ForeColor != Color.Firebrick)
                                e.SubItem.ForeColor = Color.Firebrick;
                            break;
                        }

                    default:
                        {
                            if (e.SubItem.ForeColor != Color.DarkGray)
                                e.SubItem.ForeColor = Color.DarkGray;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Acts on a single selected row. The view is emptied during the change and restored on
        /// each exit, including the failure exit.
        /// </summary>
        private void CmdDelete_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedIndices.Count == 1)
            {
                var Allitems = virtual_items.ToArray();
                int Pointer = ListView1.SelectedIndices[0];
                var aItem = Allitems[Pointer];
                if (aItem is not null)
                {
                    ListView1.VirtualListSize = 0;
                    var Action = aItem.GetSplitStatus();
                    string FilepathAndName = aItem.FullfilepathAndName();
                    // Only FileSplit entries are deleted here; other entries get a trailing
                    // backslash as a folder path before being queued.
                    if (Action == TySpliting.FileSplit)
                    {
                        try
                        {
                            FileSystem.Kill(FilepathAndName);
                        }
                        catch (Exception exc)
                        {
                            // A file that is locked or already gone keeps its row.
                            Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error deleting file");
                            ListView1.VirtualListSize = virtual_items.Count;
                            return;
                        }
                    }
                    else
                        FilepathAndName += "\\";
                    // The path is queued with AddDir, and EraseDirs is run with the scan root
                    // while the queue is not empty.
                    SyncFiles.EraseDirectories.AddDir(FilepathAndName);

                    if (!SyncFiles.EraseDirectories.ListEmpty())
                        SyncFiles.EraseDirectories.EraseDirs(SplitDir);
                    // The same index is removed from the list, and the cache cleared because later
                    // rows moved up one place.
                    virtual_items.RemoveAt(Pointer);
                    DeleteListViewCache();
                    ListView1.VirtualListSize = virtual_items.Count;
                }
            }
        }
        /// <summary>
        /// Opens the single selected entry: its path is the process file name, and StartInfo goes
        /// through ModGlobal.OpenWithDefaultProgram before Start. Any failure is shown in a message
        /// box.
        /// </summary>
        private void CmdExcecute_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedIndices.Count == 1)
            {
                var Allitems = virtual_items.ToArray();
                int Pointer = ListView1.SelectedIndices[0];
                var aItem = Allitems[Pointer];
                if (aItem is not null)
                {
                    string FilepathAndName = aItem.FullfilepathAndName();
                    try
                    {
                        using (var Proc = new Process())
                        {
                            Proc.StartInfo.FileName = FilepathAndName;
                            Proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            ModGlobal.OpenWithDefaultProgram(Proc.StartInfo);
                            Proc.Start();
                        }
                    }
                    catch (Exception exc)
                    {
                        Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error starting application");
                    }
                }
            }
        }

        /// <summary>
        /// Starts explorer.exe with the entry's full path as its argument, for a single selected
        /// row.
        /// </summary>
        private void CmdExplorer_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedIndices.Count == 1)
            {
                var Allitems = virtual_items.ToArray();
                int Pointer = ListView1.SelectedIndices[0];
                var aItem = Allitems[Pointer];
                if (aItem is not null)
                {
                    try
                    {
                        using (var Proc = new Process())
                        {
                            string FilepathAndName = aItem.FullfilepathAndName();
                            Proc.StartInfo.FileName = "explorer.exe";
                            // Quoted, as Mono splits arguments by shell rules and dropped the
                            // backslashes of an unquoted path.
                            Proc.StartInfo.Arguments = "\"" + FilepathAndName + "\"";
                            Proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            Proc.Start();
                        }
                    }
                    catch (Exception exc)
                    {
                        Interaction.MsgBox(exc.Message, MsgBoxStyle.Exclamation, "Error starting Explorer");
                    }
                }
            }
        }
        private void ShowDifferences()
        {
            ModGlobal.MainForm.ShowMessage(Convert.ToString(Splitings) + " file(s) need to be splitted.");
        }

        /// <summary>
        /// Same start-up as BtnSplit_Click; progress and completion come back through the same
        /// ProgressSplitChanged and ProgressSplitFinished events.
        /// </summary>
        private void BtnMerge_Click(object sender, EventArgs e)
        {
            BtnScan.Enabled = false;
            BtnSplit.Enabled = false;
            BtnMerge.Enabled = false;
            BtnCancel.Enabled = true;
            ListView1.VirtualListSize = 0;
            ModGlobal.MainForm.ShowProgress(0);
            BackgroundWorkerMerger.RunWorkerAsync();
        }

        private void Merger_ProgressChanged(int Progress)
        {
            int aCpt = Progress;
            if (aCpt > 100)
                aCpt = 100;

            ModGlobal.MainForm.ShowProgress(aCpt);
            ModGlobal.MainForm.ShowMessage("Splitting detection files, progress (" + Strings.Format(aCpt, "#") + "%)");
        }

        /// <summary>
        /// Same ending as Splitter_RunWorkerCompleted except for the abort message.
        /// </summary>
        private void Merger_RunWorkerCompleted(bool aborted)
        {
            if (!aborted)
            {
                ModGlobal.MainForm.ShowProgress(100);
                BtnSplit.Enabled = virtual_items.Count > 0;
                BtnMerge.Enabled = virtual_items.Count > 0;
            }
            else
                ModGlobal.MainForm.ShowMessage("Merging aborted");
            BtnCancel.Enabled = false;
            BtnScan.Enabled = true;
            DeleteListViewCache();
            ListView1.VirtualListSize = virtual_items.Count;
        }

        /// <summary>
        /// Mirrors BackgroundWorkerSplitter_DoWork but calls MergeFile, and hooks the merge
        /// handlers to the shared ProgressSplitChanged and ProgressSplitFinished events.
        /// </summary>
        private void BackgroundWorkerMerger_DoWork(object sender, DoWorkEventArgs e)
        {
            ProgressSplitChanged -= Merger_ProgressChanged;
            ProgressSplitChanged += Merger_ProgressChanged;
            ProgressSplitFinished -= Merger_RunWorkerCompleted;
            ProgressSplitFinished += Merger_RunWorkerCompleted;
            ContinueRun = true;
            TotalCount = virtual_items.Count;
            var aList = virtual_items.ToArray();
            ListIndex = aList.Length - 1;
            int OldProgress = -1;
            while (ListIndex >= 0L)
            {
                var aSplitObject = aList[ListIndex];
                string aResult = "";

                if (aSplitObject.GetSplitStatus() == TySpliting.FileSplit)
                {
                    try
                    {
                        MergeFile(aSplitObject.Fullfilepath(), aSplitObject.GetFileName(), aSplitObject.GetFileExtention());
                    }
                    catch (Exception exception_result)
                    {
                        aResult = exception_result.Message;
                    }
                }

                ShowSyncResult(ref aSplitObject, ref ListIndex, ref aResult);
                // Reported only when the value changes, so the window is not flooded with a
                // report per file.
                int Progress = 100 * ListIndex / TotalCount;
                if (Progress != OldProgress)
                    BackgroundWorkerMerger.ReportProgress(Progress);
                OldProgress = Progress;
                if (!ContinueRun)
                {
                    return;
                }

                ListIndex--;
            }
        }
        /// <summary>
        /// Builds the new name from the folders between SplitDir and the file: with SplitDir
        /// "D:\Music" and folder "D:\Music\Album\", file "Track.mp3" moves to
        /// "D:\Music\Album-Track.mp3". Nested folders are run together, so "A\B\" gives
        /// "AB-Track.mp3".
        /// </summary>
        private void MergeFile(string Fullfilepath, string Filename, string Extention)
        {

            string CleanFilename= Cleanstr(Fullfilepath.Replace(SplitDir,string.Empty));
            // Cleanstr only trims the ends, so the remaining backslashes are taken out here.
            CleanFilename=CleanFilename.Replace("\\", string.Empty);
            while (CleanFilename.StartsWith(" "))
            {
                CleanFilename = CleanFilename.Substring(1);
            }

            string FullSrcFilename = Fullfilepath + Filename + "." + Extention;
            string FullNewFilename = SplitDir+"\\" + CleanFilename +"-" + Filename + "." + Extention;

            if (!FullNewFilename.Equals(FullSrcFilename))
                ModFileOperations.ShellFileMove(FullSrcFilename, FullNewFilename);

        }

        /// <summary>
        /// Orders ClsSplitObject entries by the column in SortColumn. With SortOrder None every
        /// pair compares equal, so sorting then leaves no defined order.
        /// </summary>
        public class ListViewSplit : IComparer<ClsSplitObject>
        {
            private readonly CaseInsensitiveComparer cicComparer = new CaseInsensitiveComparer();
            public ListViewSplit()
            {
                SortColumn = Columns.Filename;
                SortOrder = SortOrder.None;
            }

            public SortOrder SortOrder { get; set; }

            public Columns SortColumn { get; set; }

            /// <summary>
            /// Three-way compare of sizes, used so long values are never narrowed by subtraction.
            /// </summary>
            public int SizeComparer(long x, long y)
            {
                if (x < y)
                    return -1;
                else if (x > y)
                    return 1;
                else
                    return 0;
            }

            public int DateComparer(DateTime x, DateTime y)
            {
                if (x < y)
                    return -1;
                else if (x > y)
                    return 1;
                else
                    return 0;
            }
            public int Compare(ClsSplitObject ItemX, ClsSplitObject ItemY)
            {
                int compareResult = 0;
                switch (SortColumn)
                {
                    case Columns.Filename:
                        {
                            compareResult = cicComparer.Compare(ItemX.RetrieveName(), ItemY.RetrieveName());
                            break;
                        }

                    case Columns.Extention:
                        {
                            compareResult = cicComparer.Compare(ItemX.RetrieveExtention(), ItemY.RetrieveExtention());
                            break;
                        }

                    case Columns.DateFile1:
                        {
                            compareResult = DateComparer(ItemX.RetrieveFileDate(), ItemY.RetrieveFileDate());
                            break;
                        }

                    case Columns.SizeFile1:
                        {
                            compareResult = SizeComparer(ItemX.RetrieveFileSize(), ItemY.RetrieveFileSize());
                            break;
                        }

                    case Columns.Message:
                        {
                            // The split status and the result text go through the case-insensitive
                            // comparer; a missing result text is handled by that comparer.
                            compareResult = cicComparer.Compare(ItemX.GetSplitStatus(), ItemY.GetSplitStatus());
                            break;
                        }

                    case Columns.CopyResult:
                        {
                            compareResult = cicComparer.Compare(ItemX.SplitResult , ItemY.SplitResult);
                            break;
                        }
                }

                // Descending negates the column result; Ascending returns it unchanged.
                if (SortOrder == SortOrder.Ascending)
                    return compareResult;
                else if (SortOrder == SortOrder.Descending)
                    return compareResult * -1;
                else
                    return 0;
            }
        }
        /// <summary>
        /// Values match the order in which the designer adds the headers to ListView1, so a value
        /// is also a column index.
        /// </summary>
        public enum Columns : int
        {
            Filename = 0,
            Extention = 1,
            DateFile1 = 2,
            SizeFile1 = 3,
            Message = 4,
            CopyResult = 5
        }
    }
}
