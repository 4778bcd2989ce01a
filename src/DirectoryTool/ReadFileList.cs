/*
 * Builds a list of ClsFile entries for a directory tree on a BackgroundWorker thread and reports
 * progress through two events. ScanDir stores the start path and options and starts the worker,
 * whose DoWork runs EnumFast: the FastDirectoryEnumerator first collects every entry and raises
 * running counts, then each entry is wrapped in a ClsFile and the list is sorted. The ContinueRun
 * flag is shared between the caller and the worker. SetBusy must set it before ScanDir, because
 * EnumFast stops once it reads false. Progress is forwarded only when it changes, and
 * ProgressFinished reports whether the run was stopped.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.VisualBasic;

namespace DirectoryTool
{
    public class ReadFileList
    {
        /// <summary>
        /// Receives either a raw entry count or a percentage; see MonitorProgress and EnumFast.
        /// </summary>
        public delegate void ProgressChangedEventHandler(int Progress);

        public delegate void ProgressFinishedEventHandler(bool Abborted);

        private string StartDir;
        private bool Folders;
        private bool SubFolders;
        private long TotalFiles;
        private long ActualFiles;
        public ArrayList Filelist { get; } = new ArrayList();
        /// <summary>
        /// Set only by SetBusy; cleared by Clear, CancelScan and Showlist, and read by the worker
        /// before and during item building.
        /// </summary>
        bool ContinueRun;

        private System.ComponentModel.BackgroundWorker _BackgroundWorker1;

        /// <summary>
        /// True only while FFE.GetFiles runs, so a listener can tell that progress values are entry
        /// counts rather than percentages.
        /// </summary>
        public bool ShowScanProgress;
        long ScannedFiles;

        private bool Encripted;

        private FileEnumeration.FastDirectoryEnumerator _FFE;

        public ReadFileList()
        {
            // Assigning through the property hooks the three worker handlers. CancelAsync and
            // ReportProgress throw InvalidOperationException unless the two flags below are
            // enabled.
            BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            FFE = new FileEnumeration.FastDirectoryEnumerator();
            BackgroundWorker1.WorkerSupportsCancellation = true;
            BackgroundWorker1.WorkerReportsProgress = true;
            // Clear calls FFE.Clear, so it must come after the enumerator is created.
            Clear();
        }

        private System.ComponentModel.BackgroundWorker BackgroundWorker1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _BackgroundWorker1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Old handlers are detached before new ones attach, so a replaced or nulled worker
                // no longer calls into this instance.
                if ((_BackgroundWorker1 != null))
                {
                    _BackgroundWorker1.DoWork -= BackgroundWorker1_DoWork;
                    _BackgroundWorker1.ProgressChanged -= BackgroundWorker1_ProgressChanged;
                    _BackgroundWorker1.RunWorkerCompleted -= BackgroundWorker1_RunWorkerCompleted;
                }

                _BackgroundWorker1 = value;
                if ((_BackgroundWorker1 != null))
                {
                    _BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
                    _BackgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
                    _BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
                }
            }
        }

        public event ProgressChangedEventHandler ProgressChanged;

        public event ProgressFinishedEventHandler ProgressFinished;

        public long FileCount
        {
            get { return Filelist.Count; }
        }

        /// <summary>
        /// ActualFiles is reset only here, not in DoWork, so a later scan's percentage starts from
        /// the previous count unless Clear runs first.
        /// </summary>
        public void Clear()
        {
            StartDir = "";
            Filelist.Clear();
            FFE.Clear();
            TotalFiles = 0L;
            ActualFiles = 0L;
            ContinueRun = false;
        }


        ~ReadFileList()
        {
            Filelist.Clear();
            BackgroundWorker1.CancelAsync();
            // Assigning null unhooks DoWork, ProgressChanged and RunWorkerCompleted.
            BackgroundWorker1 = null;
        }

        public void CancelScan()
        {
            // EnumFast sees the cleared flag at its next entry; the enumerator is also asked to
            // stop its own walk.
            ContinueRun = false;
            FFE?.CancelScanning();
        }

        public bool IsBusy()
        {
            return ContinueRun;
        }

        public string GetStartdir()
        {
            return StartDir;
        }

        public void SetBusy()
        {
            ContinueRun = true;
        }

        public void ScanDir(string aStartDir, bool aFolders = false, bool aSubFolders = true,
            bool aEncripted = false)
        {
            StartDir = aStartDir;
            // For example "C:\Data" becomes "C:\Data\"; a path already ending in a backslash is
            // kept.
            if (!StartDir.EndsWith("\\")) StartDir += "\\";

            Folders = aFolders;
            SubFolders = aSubFolders;
            Encripted = aEncripted;
            // ContinueRun is not set here. This throws InvalidOperationException if the worker is
            // still busy.
            BackgroundWorker1.RunWorkerAsync();
        }

        private FileEnumeration.FastDirectoryEnumerator FFE
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _FFE; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same detach-then-attach pattern, wiring FileFound to MonitorProgress.
                if ((_FFE != null))
                {
                    _FFE.FileFound -= MonitorProgress;
                }

                _FFE = value;
                if ((_FFE != null))
                {
                    _FFE.FileFound += MonitorProgress;
                }
            }
        }

        public void MonitorProgress(long Progress)
        {
            ScannedFiles = Progress;
            // Runs on the worker thread during GetFiles and passes the count as the progress
            // value. Convert.ToInt32 throws OverflowException above int.MaxValue.
            BackgroundWorker1.ReportProgress(Convert.ToInt32(Progress));
        }

        public long GetProgressNbr()
        {
            return ScannedFiles;
        }

        public int GetProgressPct()
        {
            if (TotalFiles > 0)
            {
                // Integer division truncates: 37 of 200 gives 3700 / 200 = 18. With no total,
                // including during enumeration after DoWork zeroes it, the result is 100.
                long n = ActualFiles * 100 / TotalFiles;
                return Convert.ToInt32(n);
            }
            else return 100;
        }

        /// <summary>
        /// Static, so change detection is shared by every instance.
        /// </summary>
        private static int OldProgress;

        /// <summary> Build filelist from directory tree using filesystem enumeration method.
        /// </summary>
        public void EnumFast(string dir, bool folders, bool subFolders)
        {
            var aFolders = System.IO.SearchOption.TopDirectoryOnly;
            if (subFolders) aFolders = System.IO.SearchOption.AllDirectories;
            var aPattern = "*.*";
            ShowScanProgress = true;
            var myFiles = FFE.GetFiles(dir, aPattern, aFolders, folders, Encripted);

            ShowScanProgress = false;

            TotalFiles = myFiles.Length;
            // Returning here leaves Filelist empty while TotalFiles keeps the count, for example
            // when SetBusy was never called or the scan was cancelled during enumeration.
            if (!ContinueRun) return;

            FileEnumeration.FileData ffd;
            for (int Index = 0, loopTo = myFiles.Length - 1; Index <= loopTo; Index++)
            {
                try
                {
                    // Checked before each entry, so cancellation takes effect within one item.
                    if (!ContinueRun) return;
                    ActualFiles++;
                    BackgroundWorker1.ReportProgress(GetProgressPct());

                    ffd = myFiles[Index];

                    // The directory attribute tells ClsFile whether the entry is a folder.
                    bool demichier = ffd.Attributes.HasFlag(ShellDll.FILE_ATTRIBUTES.FILE_ATTRIBUTE_DIRECTORY);
                    var onefile = new ClsFile(this, ffd, demichier);
                    Filelist.Add(onefile);
                }
                catch (InvalidfileException e1)
                {
                    // Only InvalidfileException is caught: that entry is skipped and the loop goes
                    // on. Other exceptions end DoWork and reach e.Error.
                    Debug.Print("Exception " + e1.Message + " File=" + e1.Fullfilename);
                }
            }
        }

        /// <summary>
        /// Sort alphabeticaly the list.
        /// </summary> 
        public void Showlist()
        {
            var ffi = new ClsfileListSorter();
            Filelist.Sort(ffi);
            // Clearing the flag makes IsBusy return false once sorting is done.
            ContinueRun = false;
        }

        private class ClsfileListSorter : IComparer
        {

            // Cette classe est nécessaire pour faire un tri correct
            // parce que ReadFileList.Filelist est une ArrayList qui contient
            // des objets de type ClsFile, pas des strings seulemnt
            public int Compare(object x, object y)
            {
                ClsFile px = null;
                if (x != null) px = (ClsFile)x;
                ClsFile py = null;
                if (y != null) py = (ClsFile)y;
                // Directories sort before files; with & both IsDirectory calls are always
                // evaluated.
                if ((px.IsDirectory()) & (!py.IsDirectory()))
                    return -1;
                else if ((!px.IsDirectory()) & (py.IsDirectory()))
                    return 1;

                // Uppercasing both paths before a binary compare makes the order case-insensitive,
                // e.g. "b.txt" against "A.txt" compares "B.TXT" with "A.TXT" and returns 1.
                return Strings.StrComp(Strings.UCase(px.FullReadablefilepathAndName()), Strings.UCase(py.FullReadablefilepathAndName()), CompareMethod.Binary);
            }
        }

        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Zeroed so GetProgressPct reports 100 until EnumFast stores the new total.
            TotalFiles = 0L;
            EnumFast(StartDir, Folders, SubFolders);
            if (ContinueRun)
            {
                if (Filelist.Count > 1)
                {
                    // The first ClsFile serves as the comparer, so the cast throws
                    // InvalidCastException, ending the work with an error, unless ClsFile
                    // implements IComparer. Showlist uses ClsfileListSorter instead.
                    IComparer ic = (IComparer)Filelist[0];
                    Filelist.Sort(ic);
                }
            }
        }

        private void BackgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Raised on the thread that started the worker when it has a synchronization context,
            // and only when the value differs from the previous one.
            if (!(e.ProgressPercentage == OldProgress)) ProgressChanged?.Invoke(e.ProgressPercentage);
            OldProgress = e.ProgressPercentage;
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork never clears ContinueRun, so this reports false unless CancelScan or Showlist
            // cleared it or DoWork threw. It is still raised when DoWork threw, because that error
            // goes to e.Error, and then it reports true.
            ProgressFinished?.Invoke(!ContinueRun || e.Error != null);
        }
    }
}
