/*
 * Runs Archive.ArchiveFile over the items of the shared Archive.virtual_items list on a
 * BackgroundWorker thread. Start stores the mode and selection and launches the worker. DoWork
 * then walks a snapshot of the list from last to first, skipping unselected items when
 * SelectedFilesOnly is set. Progress is reported in whole percents, and the ProgressChanged event
 * passes on only values that differ from the previous one. CancelSync clears ContinueRun, which
 * the loop checks after each item, and ProgressFinished then reports the run as aborted.
 */
using System;
using System.ComponentModel;



namespace DirectoryTool.Archive
{
    public class AutoArchiveBackGround
    {
        private BackgroundWorker _BackgroundWorker2;
        private long ItemCount;
        private long TotalCount;
        private DirectoryTool.General.FileUpdateSelection fus;
        private long SyncCount;
        private Archive.ArchiveMode Mode;
        /// <summary>
        /// Static, so the last forwarded percentage is shared by every instance, not kept per run.
        /// </summary>
        static int OldProgressPercentage;


        public delegate void ProgressChangedEventHandler(int Progress);
        public delegate void ProgressFinishedEventHandler(bool Abborted);

        public event ProgressChangedEventHandler ProgressChanged;
        public event ProgressFinishedEventHandler ProgressFinished;

        /// <summary>
        /// The setter detaches the three handlers from the old worker before attaching them to the
        /// new one, so replacing or nulling the worker never leaves duplicate subscriptions.
        /// </summary>
        private BackgroundWorker BackgroundWorker2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _BackgroundWorker2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_BackgroundWorker2 != null)
                {
                    _BackgroundWorker2.DoWork -= BackgroundWorker2_DoWork;
                    _BackgroundWorker2.ProgressChanged -= BackgroundWorker2_ProgressChanged;
                    _BackgroundWorker2.RunWorkerCompleted -= BackgroundWorker2_RunWorkerCompleted;
                }

                _BackgroundWorker2 = value;
                if (_BackgroundWorker2 != null)
                {
                    _BackgroundWorker2.DoWork += BackgroundWorker2_DoWork;
                    _BackgroundWorker2.ProgressChanged += BackgroundWorker2_ProgressChanged;
                    _BackgroundWorker2.RunWorkerCompleted += BackgroundWorker2_RunWorkerCompleted;
                }
            }
        }
        ~AutoArchiveBackGround()
        {
            BackgroundWorker2.CancelAsync();
            BackgroundWorker2 = null;
        }

        public AutoArchiveBackGround()
        {
            BackgroundWorker2 = new BackgroundWorker()
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
        }
        bool ContinueRun = true;
        int PercentOld = 0;
        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if the worker is still busy, so Start
        /// must not be called again until ProgressFinished has fired.
        /// </summary>
        public void Start(DirectoryTool.General.FileUpdateSelection afus, Archive.ArchiveMode aMode)
        {
            Mode = aMode;
            SyncCount = 0;
            fus = afus;
            BackgroundWorker2.RunWorkerAsync();
        }


        public long GetTotalSyncCount()
        {
            return SyncCount;
        }

        public long GetTotalCount()
        {
            return TotalCount;
        }

        private void BackgroundWorker2_DoWork(
            System.Object sender,
            DoWorkEventArgs e)
        {
            // Reset at the start of each run, so a run that follows a cancellation is not stopped
            // at once.
            ContinueRun = true;
            ProcessArchiveMoreFiles(fus);
        }


        private void BackgroundWorker2_ProgressChanged(System.Object sender, ProgressChangedEventArgs e)
        {
            if (ContinueRun )
            { 
            if (e.ProgressPercentage != OldProgressPercentage)
                ProgressChanged?.Invoke(e.ProgressPercentage);

            OldProgressPercentage = e.ProgressPercentage;
            }
        }

        private void BackgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The argument is true when the run was stopped by CancelSync or ended with an error.
            ProgressFinished?.Invoke(!ContinueRun || e.Error != null);

        }



        public void ProcessArchiveMoreFiles(General.FileUpdateSelection fus)
        {
            ItemCount = 0;
            TotalCount = Archive.virtual_items.Count;

            // The snapshot keeps the loop's length and indexes fixed even if the shared list
            // changes while items are being archived.
            ArchiveFiles[] tmpvirtual_items = Archive.virtual_items.ToArray();
            for (int I = tmpvirtual_items.Length - 1; I >= 0; I += -1)
            {
                ArchiveFiles aItem = tmpvirtual_items[I];
                // An item is processed when SelectedFilesOnly is false or the item is
                // ListSelected; the non-short-circuit | gives the same result as ||.
                if (!fus.SelectedFilesOnly | aItem.ListSelected)
                    this.ProcessFiles(ref aItem, I);
                if (!ContinueRun)
                    return;
            }

        }
        /// <summary>
        /// ItemCount counts only processed items while TotalCount counts all of them, so with
        /// SelectedFilesOnly the percentage can stay below 100. Progress is reported before the
        /// item is archived. For example, the 3rd of 200 items gives 300/200 = 1.5, which
        /// Convert.ToInt32 rounds to 2.
        /// </summary>
        private void ProcessFiles(ref ArchiveFiles ArchiveFile, int Index)
        {
            ItemCount += 1;
            int pr = System.Convert.ToInt32((double)((ItemCount) * 100) / TotalCount);
            if (pr != PercentOld)
                BackgroundWorker2.ReportProgress(pr);
            PercentOld = pr;
            Archive.ArchiveFile(ref ArchiveFile, Index, Mode);
            SyncCount += 1;
        }
        /// <summary>
        /// The loop stops only after the current item finishes. RunWorkerCompleted then passes true
        /// to ProgressFinished.
        /// </summary>
        public void CancelSync()
        {
            ContinueRun = false;
            BackgroundWorker2.CancelAsync();
        }


    }
}
