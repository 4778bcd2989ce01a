using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DirectoryTool.Clean;
using DirectoryTool.General;
using static DirectoryTool.General.SyncFiles;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.FileSystem;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.Strings;

namespace DirectoryTool.Clean
{

    public partial class DirClean : UserControl, IBasicTab
    {
        public static List<ClsCleanObject> virtual_items = new();
        /// <summary>
        /// Sorts the clean results for the virtual list view by the selected column and direction;
        /// text columns compare without regard to case.
        /// </summary>
        public class ListViewclean : System.Collections.Generic.IComparer<ClsCleanObject>
        {
            /// <summary>
            /// Case insensitive comparer object
            /// </summary>
            private readonly CaseInsensitiveComparer cicComparer = new();

            /// <summary>
            /// Initializes a new instance of the <see cref="ListViewclean"/> class
            /// </summary>
            public ListViewclean()
            {
                SortColumn = Columns.Filename;
                SortOrder = SortOrder.None;
            }

            /// <summary>
            /// Gets or sets the order of sorting to use when comparing strings
            /// </summary>
            public SortOrder SortOrder { get; set; }

            /// <summary>
            /// Gets or sets the column to use when comparing
            /// </summary>
            public Columns SortColumn { get; set; }

            /// <summary>
            /// Compare the two assigned values
            /// </summary>
            /// <param name="x">First  </param>
            /// <param name="y">Second  </param>
            /// <returns>
            /// Less than zero  -  <paramref name="x"/>  is less than  <paramref name="y"  />
            /// Zero  -  <paramref name="x"/>  equals  <paramref name="y"  />
            /// Greater than zero  -  <paramref name="x"/>  is greater than  <paramref name="y"  />
            /// </returns>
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

            /// <summary>
            /// Both arguments are read through their accessors without checks, so neither may be
            /// null.
            /// </summary>
            public int Compare(ClsCleanObject ItemX, ClsCleanObject ItemY)
            {
                int compareResult = 0;
                switch (SortColumn)
                {

                    // Compare by name
                    case Columns.Filename:
                        {
                            compareResult = cicComparer.Compare(ItemX.RetrieveName(), ItemY.RetrieveName());
                            break;
                        }

                    // Compare by Extention
                    case Columns.Extention:
                        {
                            compareResult = cicComparer.Compare(ItemX.RetrieveExtention(), ItemY.RetrieveExtention());
                            break;
                        }

                    // Compare by date
                    case Columns.DateFile1:
                        {
                            compareResult = DateComparer(ItemX.RetrieveFileDate(), ItemY.RetrieveFileDate());
                            break;
                        }

                    // Compare by size
                    case Columns.SizeFile1:
                        {
                            compareResult = SizeComparer(ItemX.RetrieveFileSize(), ItemY.RetrieveFileSize());
                            break;
                        }

                    // Compare by Message
                    case Columns.Message:
                        {
                            compareResult = cicComparer.Compare(ItemX.GetCleanStatus(), ItemY.GetCleanStatus());
                            break;
                        }

                    case Columns.CopyResult:
                        {
                            compareResult = cicComparer.Compare(ItemX.CleanResult, ItemY.CleanResult);
                            break;
                        }
                        // otherwise should not appear
                }

                // With SortOrder.None every pair compares equal, so no order is imposed.
                if (SortOrder == SortOrder.Ascending)
                    return compareResult;
                else if (SortOrder == SortOrder.Descending)
                    return compareResult * -1;
                else
                    return 0;
            }
        }

        public delegate void CleanObjectFoundEventHandler(int Progress);
        public delegate void ProgressCleanChangedEventHandler(int Progress);
        public delegate void ProgressCleanDectFinishedEventHandler(bool Abborted);
        public delegate void ProgressCleanFinishedEventHandler(bool Abborted);
        /// <summary>
        /// The numeric values must equal the list view column indices; ColumnClick casts e.Column
        /// directly to this enum.
        /// </summary>
        public enum Columns // number the order of the columns as used here
        {
            Filename,
            Extention,
            DateFile1,
            SizeFile1,
            Message,
            CopyResult
        }

        private bool TabInitialised = false;
        private ReadFileList _DirList;
        private const int dgv_ImageCol = 2;
        private bool ContinueRun;
        private int TotalCount;
        private int ListIndex;

        private ReadFileList DirList
        {
            // Synchronized locks the whole instance so that swapping the list and re-wiring its
            // events happen as one step.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DirList;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaches the handlers from the previous list before replacing it, so events from
                // an old scan do not reach this tab.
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

        public DirClean() : base()
        {
            {
                DirList = new ReadFileList();

                this.InitializeComponent();
                // Column 2 is the delete image column; a null NullValue keeps empty rows from
                // showing a default image.
                DGV_Clean.Columns[dgv_ImageCol].DefaultCellStyle.NullValue = null; // Image untill set
                DGV_Clean.Columns[dgv_ImageCol].CellTemplate = new DirectoryTool.Compare.DataGridViewImageCellBlank(false); // and set autosize off
            }
        }

        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                // Falls back to C:\ when no folder has been stored yet.
                DirTreeView1.SelectFolder(Convert.ToString(ClsRegistry.RegReadValue(Name, "CleanDir", @"C:\")));
                CreateDataTable();
                int j = 0;
                string Selector;
                // Reads numbered entries CleanDir_Selector0, 1, 2 and so on until the first empty
                // or missing one, so the stored numbering must have no gaps.
                do
                {
                    Selector = Convert.ToString(ClsRegistry.RegReadValue(Name + @"\Selectors", "CleanDir_Selector" + Convert.ToString(j), ""));
                    if (Selector != "")
                    {
                        var thissel = SelectordataSet.Tables[0].NewRow();
                        thissel["Selector"] = Selector;
                        SelectordataSet.Tables[0].Rows.Add(thissel);
                    }
                    j += 1;
                }
                while (Selector != string.Empty);
                // Seeds the default patterns only when nothing was stored.
                if (SelectordataSet.Tables[0].Rows.Count == 0)
                {
                    AddSelector("*.bak");
                    AddSelector("~*.*");
                    AddSelector("*.tmp");
                    AddSelector("*.old");
                    AddSelector("Thumbs.db");
                }

                // Filled row by row, not bound: under Mono a grid bound to a DataTable dies when
                // a row is added. ReadSelectors takes the grid's patterns back into the table.
                foreach (System.Data.DataRow thissel in SelectordataSet.Tables[0].Rows)
                    DGV_Clean.Rows.Add(null, thissel["Selector"]);
            }
        }

        private void AddSelector(string Selector)
        {
            // add selctors if list is empth
            var thissel = SelectordataSet.Tables[0].NewRow();
            thissel["Selector"] = Selector;
            SelectordataSet.Tables[0].Rows.Add(thissel);
        }

        /// <summary>
        /// Takes the patterns typed in the grid into the table; the empty new row is left out.
        /// </summary>
        private void ReadSelectors()
        {
            SelectordataSet.Tables[0].Rows.Clear();
            foreach (DataGridViewRow Row in DGV_Clean.Rows)
            {
                string Selector = Convert.ToString(Row.Cells[1].Value);
                if (!Row.IsNewRow && Selector != "")
                    AddSelector(Selector);
            }
        }

        public void CloseTab()
        {
            if (TabInitialised)
            {
                ReadSelectors();
                ClsRegistry.RegWriteValue(Name, "CleanDir", DirTreeView1.SelectedFolder);
                // Clears the old selector values before rewriting them, so deleted selectors do
                // not remain and the numbering starts again at 0.
                ClsRegistry.RemoveValues(Name, "Selectors");
                int j = 0;
                using (var _ = new ShowCursor(Cursors.WaitCursor))
                {
                    foreach (System.Data.DataRow thissel in SelectordataSet.Tables[0].Rows)
                    {
                        // Column 1 is "Selector"; column 0 is the auto-incremented ID.
                        string Selector = thissel[1].ToString();
                        ClsRegistry.RegWriteValue(Name + @"\Selectors", "CleanDir_Selector" + Convert.ToString(j), Selector);
                        j += 1;
                    }
                }
            }
        }

        private void BtnScan_Click(object sender, EventArgs e)
        {
            CleanDir = DirTreeView1.SelectedFolder;
            ReadSelectors();
            BtnScan.Enabled = false;
            BtnClean.Enabled = false;
            BtnCancel.Enabled = true;
            BtnCancel.Focus();
            {
                DeleteListViewCache();
                // The list is static and shared by all instances of this control.
                virtual_items.Clear();
                ListView1.VirtualListSize = 0;
                // Show
                ModGlobal.MainForm.ShowProgress(0);

                // Start with a new list
                DirList.Clear();
                DirList.SetBusy();
                DirList.ScanDir(CleanDir, true, true, false);
                ModGlobal.MainForm.ShowMessage("Scanning files");
            }
        }

        // Show info screen
        private void BtnInfo_Click(object sender, EventArgs e)
        {
            var frm = new AboutClean();
            frm.Show(this);
        }

        // Cancel button
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DirList.CancelScan();
            ContinueRun = false;
            BtnClean.Enabled = !(virtual_items.Count == 0);
            BackgroundWorkerDetectClean?.CancelAsync();
            BackgroundWorkerCleaner?.CancelAsync();
            BtnScan.Enabled = true;
        }

        private void BtnClean_Click(object sender, EventArgs e)
        {
            BtnScan.Enabled = false;
            BtnClean.Enabled = false;
            BtnCancel.Enabled = true;
            ListView1.VirtualListSize = 0;
            // Show progress
            ModGlobal.MainForm.ShowProgress(0);

            // start deleting
            BackgroundWorkerCleaner.RunWorkerAsync();
        }

        private void ListView1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void ListView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }


        // Creation of a data table. 
        private void CreateDataTable()
        {
            var myDataTable = new System.Data.DataTable("SelectorTable");

            // Create new DataColumn, set DataType
            var myDataColumn = new System.Data.DataColumn() { DataType = Type.GetType("System.Int32"), ColumnName = "ID", ReadOnly = true, Unique = true, AutoIncrement = true };

            // Add the Column to the DataColumnCollection.
            myDataTable.Columns.Add(myDataColumn);

            // Create second column.
            myDataColumn = new System.Data.DataColumn() { DataType = Type.GetType("System.String"), ColumnName = "Selector", AutoIncrement = false, Caption = "Selectors", ReadOnly = false, Unique = false };

            // Add the Column to the DataColumnCollection.
            myDataTable.Columns.Add(myDataColumn);

            // Make the ID column the primary key column.
            var PrimaryKeyColumn = new System.Data.DataColumn[1];
            // DataColumnCollection lookup by name is case-insensitive, so "id" finds the "ID"
            // column.
            PrimaryKeyColumn[0] = myDataTable.Columns["id"];
            myDataTable.PrimaryKey = PrimaryKeyColumn;
            SelectordataSet = new System.Data.DataSet();
            SelectordataSet.Tables.Add(myDataTable);
        }

        private System.Data.DataSet SelectordataSet;

        private void DGV_Clean_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The delete images sit in column 2 (column 0 is the hidden ID), so a click on them
            // was never seen here when this tested column 0.
            if (e.ColumnIndex == dgv_ImageCol)
            {
                // The last grid row is the new-row placeholder and cannot be removed, so it is
                // skipped.
                if (e.RowIndex < DGV_Clean.Rows.Count - 1)
                    DGV_Clean.Rows.RemoveAt(e.RowIndex);
            }
        }

        #region Scan Files
        public void DirList1Progress(int Progress)
        {
            if (DirList.ShowScanProgress)
                ShowScanProgressNbr();
            else
                ShowScanProgressPct();
        }

        private void ShowScanProgressNbr()
        {
            long Progress = DirList.GetProgressNbr();
            ModGlobal.MainForm.ShowMessage("Scanning files, progress (" + Format(Progress, "#") + "  files");
        }

        private void ShowScanProgressPct()
        {
            long Progress = DirList.GetProgressPct();
            long PercProgress = Progress;
            // Limits the bar to 100 while the message still shows the raw value.
            if (PercProgress > 100L)
                PercProgress = 100L;
            ModGlobal.MainForm.ShowProgress(Convert.ToInt32(PercProgress));
            ModGlobal.MainForm.ShowMessage("Scanning files, progress (" + Format(Progress, "#") + "%)");
        }

        public void DirList1Finished(bool Abborted)
        {
            DirList.Showlist();
            DirTreeView1.SetFilesFound(DirList.FileCount);
            if (Abborted)
                ModGlobal.MainForm.ShowMessage("Scanning files aborted");
            else
                ProcessData();
        }

        #endregion

        #region Clean Files

        public event CleanObjectFoundEventHandler CleanObjectFound;

        public event ProgressCleanDectFinishedEventHandler ProgressCleanDectFinished;

        private void ShowDifferences()
        {
            ModGlobal.MainForm.ShowMessage(Cleanings.ToString() + " file(s) different. (" + Format(CleaningSize, "#,###,###,###,###,##0") + " Bytes)");
        }

        private void ProcessData()
        {
            ModGlobal.MainForm.ShowMessage("Detect Cleaning files");
            ContinueRun = true;

            ClsCleanObject.InitClass();
            RemoveEmptyDirs = cb_EmptyDirs.Checked;
            CleanObjectFound -= DetectCleanProgress;
            CleanObjectFound += DetectCleanProgress;
            // setup background process and run
            BackgroundWorkerDetectClean.RunWorkerAsync();
        }

        public void DetectCleanProgress(int Progress)
        {
            int PercProgress = Progress;
            if (PercProgress > 100)
                PercProgress = 100;
            ModGlobal.MainForm.ShowProgress(PercProgress);
            ModGlobal.MainForm.ShowMessage("Detection clean files, progress (" + Format(PercProgress, "#") + "%)");
        }

        public void DetectCleanFinished(bool Abborted)
        {
            if (!Abborted)
            {
                ModGlobal.MainForm.ShowProgress(100);
                CleaningSize = ClsCleanObject.GetCleanBytes;
                ShowDifferences();
                BtnClean.Enabled = !(virtual_items.Count == 0);
            }
            else
                ModGlobal.MainForm.ShowMessage("Cleaning detection aborted");

            BtnCancel.Enabled = false;
            BtnScan.Enabled = true;
            ListView1.VirtualListSize = virtual_items.Count;
            ResizeColumns();
        }

        private long Cleanings;
        private long CleaningSize;
        private bool RemoveEmptyDirs;

        private void BackgroundWorkerDetectClean_DoWork(object sender, DoWorkEventArgs e)
        {
            int i = 0;
            var Selectors = new System.Collections.Generic.List<string>();
            Cleanings = 0L;
            ContinueRun = true;
            Selectors.Clear();
            using (var _ = new ShowCursor(Cursors.WaitCursor))
            {
                foreach (System.Data.DataRow thissel in SelectordataSet.Tables[0].Rows)
                {
                    string Selector = thissel["Selector"].ToString();
                    // Selectors are upper-cased once here, and file names and extensions are
                    // upper-cased below, so matching ignores case.
                    Selectors.Add(UCase(Selector));
                }
            }

            using (var _ = new ShowCursor(Cursors.WaitCursor))
            {
                foreach (ClsFile aClsFile in DirList.Filelist)
                {
                    i += 1;
                    var Status = TyCleaning.Unknown;
                    if (!ContinueRun)
                    {
                        break;
                    }

                    string FileName = UCase(aClsFile.GetFileName());
                    string FileExt = UCase(aClsFile.GetFileExtention());
                    bool Found = false;
                    bool FilesCompare = false;
                    bool FExtCompare = false;
                    if (aClsFile.IsDirectory())
                    {
                        // Directories are never matched against the selectors; they are listed
                        // only when empty and the checkbox was ticked at scan time.
                        if (IsDirectoryEmpty(aClsFile.FullfilepathAndName()) & RemoveEmptyDirs)
                            Status = TyCleaning.DirectoryEmpty;
                    }
                    else
                    {
                        foreach (string ExtSelect in Selectors)
                        {
                            // A selector must split into exactly two parts on "." (name and
                            // extension). "Thumbs.db" gives "THUMBS" and "DB", while a selector
                            // with no dot or with two dots (such as "a.b.c") is skipped.
                            string[] aSelectors = Split(ExtSelect, ".", -1, CompareMethod.Binary);
                            // GetUpperBound(0) == 1 means the split produced exactly two elements.
                            if (aSelectors.GetUpperBound(0) == 1)
                            {
                                FilesCompare = StrMatch(ref FileName, ref aSelectors[0]);
                                FExtCompare = StrMatch(ref FileExt, ref aSelectors[1]);
                                Found = FilesCompare && FExtCompare;
                                if (Found)
                                {
                                    Status = TyCleaning.FileWaste;
                                    break;
                                }
                            }
                            else // the selections are false, drop
                            {
                                continue;
                            }
                        }
                    }

                    // add if found
                    if (Status != TyCleaning.Unknown)
                        AddDiff(i, aClsFile, Status);
                }
            }
            // alway trigger LAST to allow the last data to be showen
            BackgroundWorkerDetectClean.ReportProgress(100, Cleanings);
        }

        private bool IsDirectoryEmpty(string adir)
        {
            int d, f;
            try
            {
                d = System.IO.Directory.GetDirectories(adir).GetUpperBound(0);
                f = Directory.GetFiles(adir).GetUpperBound(0);
            }
            catch
            {
                // A folder that cannot be read is treated as not empty, so it is never offered for
                // removal.
                return false;
            }

            // GetUpperBound(0) is -1 for an empty array, so this is true only when the folder has
            // neither subfolders nor files.
            return d == -1 & f == -1;
        }

        /// <summary>
        /// Wildcards are honoured only at the start or end of a part: "*", "*X*" (contains), "*X"
        /// (ends with), "X*" (starts with), otherwise an exact, case-sensitive compare. A "*" in
        /// the middle of a part is matched literally. Both arguments are expected upper-cased by
        /// the caller so the match is case-insensitive in practice.
        /// </summary>
        private bool StrMatch(ref string FileName, ref string FilterStr)
        {
            if (FilterStr == "*")
                return true;
            else if (FilterStr.StartsWith("*") & FilterStr.EndsWith("*"))
            {
                // Trim('*') strips every leading and trailing star, so "*TMP*" tests for "TMP"
                // anywhere in the name.
                if (FileName.Contains(FilterStr.Trim('*'))) return true;
            }
            else if (FilterStr.StartsWith("*")) // increases speed
            {
                string cstr = FilterStr.Substring(1);
                if (FileName.EndsWith(cstr)) return true;
            }
            else if (FilterStr.EndsWith("*")) // increases speed
            {
                // Takes the text before the first "*", so "~*" becomes "~" and any file name
                // starting with "~" matches.
                string cstr = FilterStr.Substring(0, FilterStr.IndexOf("*"));
                if (FileName.StartsWith(cstr)) return true;
            }
            else if (StrComp(FileName, FilterStr, CompareMethod.Binary) == 0) return true;
            return false;
        }

        /// <summary>
        /// Insert clean object into cache list
        /// </summary>
        /// <param name="Index1"></param>
        /// <param name="aFile1"></param>
        /// <param name="Status"></param>
        /// <remarks>Allow calculations to be done in the background while the build is not yet ready</remarks>
        private void AddDiff(int Index1, ClsFile aFile1, TyCleaning Status)
        {
            var aClsDiffint = new ClsCleanObject(aFile1, Status);
            Cleanings += 1L;
            // Adds 1 to the divisor so the result stays below 100 even for the last file: with 99
            // files, index 99 gives 99 * 100 / 100 = 99.
            double TotProgress = Index1 * 100d / (DirList.Filelist.Count + 1d);
            BackgroundWorkerDetectClean.ReportProgress((int)TotProgress);
            // build a list to allow listview virtual mode, no remove should be possible now
            virtual_items.Add(aClsDiffint);
            aClsDiffint.ShowDifference();
        }

        private void BackgroundWorkerDetectClean_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (ContinueRun)
            {
                // Only raises CleanObjectFound when the percentage actually changes, to cut down
                // UI updates.
                if (e.ProgressPercentage != OldProgressPercentage)
                    CleanObjectFound?.Invoke(e.ProgressPercentage);
                OldProgressPercentage = e.ProgressPercentage;
            }
        }

        private static int OldProgressPercentage = 0;

        private void BackgroundWorkerDetectClean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The handler is attached only for this single call and detached right after, so it is
            // never left registered twice.
            ProgressCleanDectFinished += DetectCleanFinished;
            ProgressCleanDectFinished?.Invoke(!ContinueRun); // if cancelled it will be false
            ProgressCleanDectFinished -= DetectCleanFinished;
        }

        #endregion

        #region Cleaning files


        public event ProgressCleanChangedEventHandler ProgressCleanChanged;

        public event ProgressCleanFinishedEventHandler ProgressCleanFinished;

        private void BackgroundWorkerCleaner_DoWork(object sender, DoWorkEventArgs e)
        {
            ProgressCleanChanged -= Cleaner_ProgressChanged;
            ProgressCleanChanged += Cleaner_ProgressChanged;
            // Let loop work from bottom to top
            ContinueRun = true;
            TotalCount = virtual_items.Count;
            // Works on a snapshot array because virtual_items shrinks while the loop runs.
            var cleanfileArr = virtual_items.ToArray();
            int OldProgress = -1;
            // Walks from the last entry to the first so that RemoveAt in ShowSyncResult only
            // shifts entries that have already been handled, keeping ListIndex valid for the ones
            // still to come.
            for (ListIndex = cleanfileArr.GetUpperBound(0); ListIndex >= 0; ListIndex += -1)
            {
                var cleanfile = cleanfileArr[ListIndex]; // from end to begin
                string Result = "";
                if (cleanfile.GetCleanStatus() == TyCleaning.FileWaste)
                {
                    // we now handle a file
                    try
                    {
                        // Trim this file now
                        ModFileOperations.ShellDeletefile(cleanfile.FullfilepathAndName());
                    }
                    catch (Exception ex)
                    {
                        Result = ex.Message;
                    }
                }
                else if (cleanfile.GetCleanStatus() == TyCleaning.DirectoryEmpty)
                {
                    // we now handle a directory
                    try
                    {
                        // Trim this directory now
                        RemoveDirectory(cleanfile.FullfilepathAndName());
                    }
                    catch (Exception ex)
                    {
                        Result = ex.Message;
                    }

                }

                // if found remove from list
                ShowSyncResult(ref cleanfile, ref ListIndex, ref Result);
                // Integer arithmetic. With 200 items and ListIndex 50 this gives 25, and it counts
                // down as the loop runs backwards. Reported only when it changes, so that a click on
                // Cancel is not queued behind a report per file.
                int Progress = 100 * ListIndex / TotalCount;
                if (Progress != OldProgress)
                    BackgroundWorkerCleaner.ReportProgress(Progress);
                OldProgress = Progress;

                if (!ContinueRun)
                    return;
            }
        }

        private void RemoveDirectory(string Path)
        {
            // Trim directory now
            ModFileOperations.ShellDeletefile(Path);
            // Also check the parent
            int X = Path.LastIndexOf(@"\");
            // Stops climbing when the last backslash is at index 5 or lower, so short paths near
            // the drive root are never passed on, and at the scanned folder, which is never
            // removed. For example, scanning "C:\Data", in "C:\Data\x\y" the backslash at index
            // 9 gives the parent "C:\Data\x", which is then checked, while that parent's own
            // backslash is at index 7, the length of "C:\Data", so the climb stops there.
            if (X > 5 & X > CleanDir.Length)
            {
                string ParPath = Path.Substring(0, X);
                // Removing a folder can leave its parent empty; the parent is then removed as
                // well, recursively upward within the scanned folder.
                if (IsDirectoryEmpty(ParPath))
                    RemoveDirectory(ParPath);
            }
        }

        public void ShowSyncResult(ref ClsCleanObject aCleanedFile, ref int Index, ref string Result)
        {
            if (Result == "")
            {
                // Only entries whose deletion raised no exception are removed from the list;
                // failed ones stay and show the error text in their result column.
                virtual_items.RemoveAt(Index);
                Cleanings -= 1L;
                CleaningSize -= aCleanedFile.GetSizeDifference();
            }
            else
                aCleanedFile.CleanResult = Result;
        }

        private void BackgroundWorkerCleaner_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Taken when reported: by now the loop may have moved ListIndex on, past 0 at its end.
            int Progr = e.ProgressPercentage;
            ProgressCleanChanged?.Invoke(Progr);
        }

        private void Cleaner_ProgressChanged(int Progress)
        {
            int PercProgress = Progress;
            if (PercProgress > 100)
                PercProgress = 100;
            ModGlobal.MainForm.ShowProgress(PercProgress);
            ModGlobal.MainForm.ShowMessage("Cleanig detection files, progress (" + Format(PercProgress, "#") + "%)");
        }

        private void BackgroundWorkerCleaner_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressCleanFinished += Cleaner_RunWorkerCompleted;
            // Reports aborted when Cancel cleared ContinueRun: the worker clears CancellationPending
            // before it raises RunWorkerCompleted.
            ProgressCleanFinished?.Invoke(!ContinueRun);
            ProgressCleanFinished -= Cleaner_RunWorkerCompleted;
        }

        private void Cleaner_RunWorkerCompleted(bool aborted)
        {
            if (!aborted)
            {
                // Finished
                ModGlobal.MainForm.ShowProgress(100);
                BtnClean.Enabled = !(virtual_items.Count == 0);
            }
            else
                ModGlobal.MainForm.ShowMessage("Cleaning aborted");

            BtnCancel.Enabled = false;
            BtnScan.Enabled = true;
            DeleteListViewCache();
            ListView1.VirtualListSize = virtual_items.Count;
        }


        #endregion

        #region  ListviewClean

        private readonly ListViewclean cleanFileListViewComparer = new();

        private void ListView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Change the settings of the cleanFileListViewComparer instance so
            // it knows how to compare the data if the user wants
            // it sorted a certain way.

            // If the user clicked on the currently sorted column...
            if (e.Column == (int)cleanFileListViewComparer.SortColumn)
            {
                // If the sorting order is ascending, make it descending
                if (cleanFileListViewComparer.SortOrder == SortOrder.Ascending)
                {
                    cleanFileListViewComparer.SortOrder = SortOrder.Descending;
                }
                else // Otherwise, ascending order
                {
                    cleanFileListViewComparer.SortOrder = SortOrder.Ascending;
                }
            }
            else
            {
                // Sorting column changed, turn to ascending order
                cleanFileListViewComparer.SortOrder = SortOrder.Ascending;
            }

            // Set the column to sort on
            cleanFileListViewComparer.SortColumn = (Columns)e.Column;

            // Sort the items with the new settings
            virtual_items.Sort(cleanFileListViewComparer);
            // Sorting reorders virtual_items, so cached rows keyed by index are no longer valid.
            DeleteListViewCache();
            ListView1.Refresh();
        }

        private readonly List<ListViewItem> ListViewCache = new();
        private readonly List<int> ListViewCacheRange = new();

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
        /// When user scrolls the window, if the item does not exist in cache this event is fired to update the window with requested items.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void ListView1_CacheVirtualItems(object sender, CacheVirtualItemsEventArgs e)
        {
            int Index;
            int loopTo = e.EndIndex;
            for (Index = e.StartIndex; Index <= loopTo; Index++)
            {
                // The cache holds ListViewItems in parallel with their indices in
                // ListViewCacheRange. Entries must be cleared whenever virtual_items is reordered
                // or shrunk, or stale rows are shown.
                if (!ListViewCacheRange.Contains(Index))
                    AddCache(Index);
            }
        }

        private void ListView1_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            if (!ListViewCacheRange.Contains(e.ItemIndex))
                AddCache(e.ItemIndex);
            ListViewItem lvi;
            // AddCache above guarantees the index is present, so IndexOf never returns -1 here.
            int i = ListViewCacheRange.IndexOf(e.ItemIndex);
            lvi = ListViewCache[i];
            // Add the item to the e item
            e.Item = lvi;
        }


        private void ListView1_VirtualItemsSelectionRangeChanged(object sender, ListViewVirtualItemsSelectionRangeChangedEventArgs e)
        {
            var CleaningArr = virtual_items.ToArray();
            // Workaround for bug in EndIndex event with .net > 3.5
            int last = e.EndIndex;
            // Extends the range by one entry (bounded by the list end) to cover the last selected
            // item.
            if (last < virtual_items.Count - 1)
                last += 1;
            int loopTo = last;
            for (int i = e.StartIndex; i <= loopTo; i++)
            {
                // Uses a snapshot of the list; the index must stay below virtual_items.Count or
                // this throws.
                var cleanfile = CleaningArr[i];
                cleanfile.ListSelected = e.IsSelected;
                if (e.IsSelected)
                    TotalSelected += 1L;
                else if (TotalSelected > 0L)
                    TotalSelected -= 1L;
            }
        }

        private void ListView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            var CleaningArr = virtual_items.ToArray();
            var cleanfile = CleaningArr[e.ItemIndex];
            cleanfile.ListSelected = e.IsSelected;
            if (e.IsSelected)
                TotalSelected += 1L;
            else if (TotalSelected > 0L)
                TotalSelected -= 1L;
        }

        // the total of files selected
        private long TotalSelected = 0L;

        private void DirClean_Resize(object sender, EventArgs e)
        {
            ResizeColumns();
        }

        private void ResizeColumns()
        {
            bool itemScroll;

            // Determine whether the list has more items than can be shown.
            if (ListView1.Items.Count > 0 && ListView1.ClientSize.Height < (ListView1.Items.Count + 1) * ListView1.Items[0].Bounds.Height)
                itemScroll = true;
            else
                itemScroll = false;

            // Set the column widths
            int ColWidth = ListView1.Width / 15;
            // The width is split into 15 units: 8 for the name, 1 each for ext, date and size, and
            // 3 for status. Result gets whatever remains after those 14 units, less 26 pixels when
            // a vertical scrollbar is shown. For example, at width 910 one unit is 60, so Result
            // is 910 - 840 = 70, or 44 with a scrollbar.
            ListView1.Columns[0].Width = ColWidth * 8;
            ListView1.Columns[1].Width = ColWidth;
            ListView1.Columns[3].Width = ColWidth;
            ListView1.Columns[2].Width = ColWidth;
            ListView1.Columns[4].Width = ColWidth * 3;

            // Size the message column based on whether the scrollbar is visible.
            ListView1.Columns[5].Width = itemScroll ? ListView1.Width - 26 - 14 * ColWidth : ListView1.Width - 14 * ColWidth;
        }

        private void ListView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = false;

            // Set the string alignment for the header text.
            var sf = new StringFormat();
            if (e.Header.TextAlign == HorizontalAlignment.Center)
                sf.Alignment = StringAlignment.Center;
            else if (e.Header.TextAlign == HorizontalAlignment.Right)
                sf.Alignment = StringAlignment.Far;

            // Create colors
            var ButtonColor = Color.FromArgb(224, 224, 224);
            var brush = new SolidBrush(ButtonColor);

            // Keep the borders in all views.
            var adjustedRect = e.Bounds;
            adjustedRect.Height -= 1;
            e.Graphics.FillRectangle(brush, e.Bounds);
            e.Graphics.DrawRectangle(Pens.DarkGray, adjustedRect);

            // Draw Column name
            var Colfnt = new Font("Arial", 11F, FontStyle.Regular);
            var R = e.Bounds;
            R.X += 1;
            R.Y += 1;
            R.Width -= 2;
            R.Height -= 2;
            e.Graphics.DrawString(e.Header.Text, Colfnt, Brushes.Black, R, sf);

            // Determine x-coordinate of the drawn header text.
            var fntsize = e.Graphics.MeasureString(e.Header.Text, Colfnt, new PointF(0.0f, 0.0f), sf);
            // For right-aligned headers the mark is placed from the left edge as if the text were
            // 1 pixel wide.
            if (sf.Alignment == StringAlignment.Far)
                fntsize.Width = 1.0f;

            // Draw a sort direction marks
            if (e.ColumnIndex == (int)cleanFileListViewComparer.SortColumn)
            {
                PointF[] SortMark;
                if (cleanFileListViewComparer.SortOrder == SortOrder.Ascending)
                {
                    SortMark = new PointF[]{
                            new PointF(e.Bounds.X + fntsize.Width + 10, 7),
                            new PointF(e.Bounds.X + fntsize.Width + 15, 12),
                            new PointF(e.Bounds.X + fntsize.Width + 5, 12),
                            new PointF(e.Bounds.X + fntsize.Width + 10, 7)
                        };
                }
                else if (cleanFileListViewComparer.SortOrder == SortOrder.Descending)
                {
                    SortMark = new PointF[]{
                            new PointF(e.Bounds.X + fntsize.Width + 10, 12),
                            new PointF(e.Bounds.X + fntsize.Width + 15, 7),
                            new PointF(e.Bounds.X + fntsize.Width + 5, 7),
                            new PointF(e.Bounds.X + fntsize.Width + 10, 12)
                        };
                }
                else
                {
                    SortMark = new PointF[] { new PointF(0, 0), new PointF(0, 0) };
                }

                e.Graphics.FillPolygon(Brushes.DarkGray, SortMark);
                e.Graphics.DrawLines(Pens.DimGray, SortMark);
            }
        }


        private void ListView1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;
        }

        private void ListView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Draw the standard header background.
            e.DrawDefault = true;  // otherwise it will draw no backcolor
            // Column 4 is the status column; its colour comes from the item's StateImageIndex read
            // as a TyCompared value. It is set only when it differs: Mono repaints the item on
            // every set, which kept the list repainting without end and the row menu unpainted.
            if (e.ColumnIndex == (int)Columns.Message)
            {
                var Action = (TyCompared)e.Item.StateImageIndex;
                switch (Action)
                {
                    case TyCompared.Same:
                        {
                            if (e.SubItem.ForeColor != Color.DarkGreen)
                                e.SubItem.ForeColor = Color.DarkGreen;
                            break;
                        }

                    case TyCompared.Added:
                    case TyCompared.Deleted:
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
        /// Delete selected item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdDelete_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedIndices.Count == 1)
            {
                {
                    var CleaningArr = virtual_items.ToArray();
                    int SelIndex = ListView1.SelectedIndices[0];
                    var aCleanFile = CleaningArr[SelIndex];
                    if (aCleanFile is not null)
                    {
                        // Setting the list size to zero stops the virtual list from asking for
                        // rows while the list and cache change.
                        ListView1.VirtualListSize = 0; // disable updates while updating
                        TyCleaning Status = aCleanFile.GetCleanStatus();
                        string FSrc = aCleanFile.FullfilepathAndName();
                        if (Status == TyCleaning.FileWaste)
                        {
                            try
                            {
                                Kill(FSrc);
                            }
                            catch (Exception ee)
                            {
                                // A file that is locked or already gone keeps its row.
                                MsgBox(ee.Message, MsgBoxStyle.Exclamation, "Error deleting file");
                                ListView1.VirtualListSize = virtual_items.Count;
                                return;
                            }
                        }
                        else
                            FSrc += @"\";
                        // For a directory a trailing backslash is appended before it is handed to
                        // EraseDirectories.
                        EraseDirectories.AddDir(FSrc);
                        if (!EraseDirectories.ListEmpty())
                            EraseDirectories.EraseDirs(CleanDir);
                        // SelIndex indexes virtual_items directly, which holds only while the list
                        // shows the same order as the list.
                        virtual_items.RemoveAt(SelIndex);
                        DeleteListViewCache();
                        ListView1.VirtualListSize = virtual_items.Count;
                    }
                }
            }
        }

        /// <summary>
        /// Start the exe that opens the selected item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void CmdExcecute_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedIndices.Count == 1)
            {
                {
                    var CleaningArr = virtual_items.ToArray();
                    int SelIndex = ListView1.SelectedIndices[0];
                    var aCleanFile = CleaningArr[SelIndex];
                    if (aCleanFile is not null)
                    {
                        string FSrc = aCleanFile.FullfilepathAndName();
                        using (var OpenWith = new Process())
                        {
                            try
                            {
                                // Starting a document path opens it with its associated
                                // application through the shell.
                                OpenWith.StartInfo.FileName = FSrc;
                                OpenWith.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                                ModGlobal.OpenWithDefaultProgram(OpenWith.StartInfo);
                                OpenWith.Start();
                            }
                            catch (Exception ee)
                            {
                                MsgBox(ee.Message, MsgBoxStyle.Exclamation, "Error starting application");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Run windows explorer for this file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdExplorer_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedIndices.Count == 1)
            {
                {
                    var CleaningArr = virtual_items.ToArray();
                    int SelIndex = ListView1.SelectedIndices[0];
                    var aCleanFile = CleaningArr[SelIndex];
                    if (aCleanFile is not null)
                    {
                        using (var OpenWith = new Process())
                        {
                            try
                            {
                                string FSrc = aCleanFile.FullfilepathAndName();
                                OpenWith.StartInfo.FileName = "explorer.exe";
                                // The /select switch opens Explorer on the file's folder with the
                                // file highlighted; quotes keep paths with spaces intact.
                                OpenWith.StartInfo.Arguments = " /select,\"" + FSrc + "\"";
                                OpenWith.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                                OpenWith.Start();
                            }
                            catch (Exception ee)
                            {
                                MsgBox(ee.Message, MsgBoxStyle.Exclamation, "Error starting Explorer");
                            }
                        }
                    }
                }
            }
        }

        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }
        #endregion
    }
}
