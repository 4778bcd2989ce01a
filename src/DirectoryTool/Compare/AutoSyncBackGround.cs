using System.ComponentModel;
using System.Windows.Forms;
using DirectoryTool.General;

namespace DirectoryTool.Compare
{
    /// <summary>
    /// Synchronises the pairs of its DirCompare on a BackgroundWorker by the rules of a
    /// FileUpdateSelection and reports percentage and completion through its own events.
    /// </summary>
    public class AutoSyncBackGround
    {
        public enum ContentDifferentProcessing
        {
            AskAgainSource1,
            AskAgainSource2,
            AlwaysUseSource1,
            AlwaysUseSource2,
            Ignore
        }

        /// <summary>
        /// How pairs of different content are synchronised; the two Ask values show
        /// ContentSyncFileDlg for each such pair.
        /// </summary>
        public ContentDifferentProcessing HandleContentDifferent { get; set; }

        private readonly DirCompare Owner;
        private readonly BackgroundWorker BackgroundWorker2 = new BackgroundWorker() { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
        private FileUpdateSelection fus;
        private long SyncCount;
        private bool ContinueRun = true;

        public delegate void ProgressChangedEventHandler(int Progress);
        public delegate void ProgressFinishedEventHandler(bool Abborted);

        public event ProgressChangedEventHandler ProgressChanged;
        public event ProgressFinishedEventHandler ProgressFinished;

        public AutoSyncBackGround(DirCompare aOwner)
        {
            Owner = aOwner;
            BackgroundWorker2.DoWork += BackgroundWorker2_DoWork;
            BackgroundWorker2.ProgressChanged += (sender, e) => { if (ContinueRun) ProgressChanged?.Invoke(e.ProgressPercentage); };
            // The argument is true when the run was stopped by CancelSync or ended with an error.
            BackgroundWorker2.RunWorkerCompleted += (sender, e) => ProgressFinished?.Invoke(!ContinueRun || e.Error != null);
        }

        public void Start(FileUpdateSelection afus)
        {
            fus = afus;
            SyncCount = 0;
            ContinueRun = true;
            BackgroundWorker2.RunWorkerAsync();
        }

        public long GetTotalSyncCount()
        {
            return SyncCount;
        }

        /// <summary>
        /// The run stops after the current pair.
        /// </summary>
        public void CancelSync()
        {
            ContinueRun = false;
            BackgroundWorker2.CancelAsync();
        }

        /// <summary>
        /// Walks from the last pair to the first, so a pair that leaves the owner's list does not
        /// move the ones still to come. The owner shows each result on its own thread.
        /// </summary>
        private void BackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            var Items = Owner.virtual_items.ToArray();
            for (int Index = Items.Length - 1; Index >= 0 && ContinueRun; Index--)
            {
                var Pair = Items[Index];
                int ListIndex = Index;
                var Mode = fus.SelectedFilesOnly && !Pair.ListSelected ? TySyncmode.IgnoreFile : GetSyncmode(Pair);
                if (Mode != TySyncmode.IgnoreFile)
                {
                    string Result = SyncFiles.Synconizefiles(ref Pair, Mode);
                    Owner.Invoke(new MethodInvoker(() => Owner.ShowSyncResult(ref Pair, ref ListIndex, Mode, ref Result)));
                    SyncCount += 1;
                }
                BackgroundWorker2.ReportProgress((Items.Length - Index) * 100 / Items.Length);
            }
        }

        /// <summary>
        /// The rule for the pair's status: only in 1 / only in 2 copy or erase, newer in 1 / newer
        /// in 2 copy the newer file or overrule it with the older one.
        /// </summary>
        private TySyncmode GetSyncmode(TwoComparedFiles Pair)
        {
            switch (Pair.GetCompareStatus())
            {
                case TyCompared.File2Missing:
                    return fus.F1O == UpdateSelection.us_Copy ? TySyncmode.CopyFile1 : fus.F1O == UpdateSelection.us_Erase ? TySyncmode.RemoveFile1 : TySyncmode.IgnoreFile;
                case TyCompared.File1Missing:
                    return fus.F2O == UpdateSelection.us_Copy ? TySyncmode.CopyFile2 : fus.F2O == UpdateSelection.us_Erase ? TySyncmode.RemoveFile2 : TySyncmode.IgnoreFile;
                case TyCompared.File1Newer:
                    return fus.F1N == UpdateSelection.us_Copy ? TySyncmode.OverWriteFile2 : fus.F1N == UpdateSelection.us_Overrule ? TySyncmode.OverWriteFile1 : TySyncmode.IgnoreFile;
                case TyCompared.File2Newer:
                    return fus.F2N == UpdateSelection.us_Copy ? TySyncmode.OverWriteFile1 : fus.F2N == UpdateSelection.us_Overrule ? TySyncmode.OverWriteFile2 : TySyncmode.IgnoreFile;
                case TyCompared.ContentDifferent:
                case TyCompared.File1Larger:
                case TyCompared.File2Larger:
                    return GetContentDifferentSyncmode(Pair);
                default:
                    return TySyncmode.IgnoreFile;
            }
        }

        /// <summary>
        /// Asks through ContentSyncFileDlg on the owner's thread when HandleContentDifferent says
        /// so; an "always" answer holds for the rest of the run, Cancel skips the pair.
        /// </summary>
        private TySyncmode GetContentDifferentSyncmode(TwoComparedFiles Pair)
        {
            var Handling = HandleContentDifferent;
            if (Handling == ContentDifferentProcessing.AskAgainSource1 || Handling == ContentDifferentProcessing.AskAgainSource2)
            {
                Owner.Invoke(new MethodInvoker(() =>
                {
                    using var Dlg = new ContentSyncFileDlg();
                    Dlg.ShowFile(ref Pair);
                    Handling = Dlg.ShowDialog(Owner) == DialogResult.OK ? Dlg.DialogAnswer : ContentDifferentProcessing.Ignore;
                }));
                if (Handling == ContentDifferentProcessing.AlwaysUseSource1 || Handling == ContentDifferentProcessing.AlwaysUseSource2)
                    HandleContentDifferent = Handling;
            }
            switch (Handling)
            {
                case ContentDifferentProcessing.AskAgainSource1:
                case ContentDifferentProcessing.AlwaysUseSource1:
                    return TySyncmode.OverWriteFile2;
                case ContentDifferentProcessing.AskAgainSource2:
                case ContentDifferentProcessing.AlwaysUseSource2:
                    return TySyncmode.OverWriteFile1;
                default:
                    return TySyncmode.IgnoreFile;
            }
        }
    }
}
