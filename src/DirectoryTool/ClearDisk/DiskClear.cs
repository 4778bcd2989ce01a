using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool.ClearDisk
{
    /// <summary>
    /// Erases all data under the chosen drive or folder, then fills the disk with random data and
    /// deletes that again, so the erased data cannot be recovered.
    /// </summary>
    public partial class DiskClear : UserControl, IBasicTab
    {
        private bool TabInitialised = false;
        private bool Dir1Valid;
        private string ClearDir;
        private long Written;
        private const int BufSize = 65536;

        public DiskClear()
        {
            InitializeComponent();
        }

        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                // Falls back to C:\ when no folder has been stored yet.
                DirTreeView1.SelectFolder(Convert.ToString(ClsRegistry.RegReadValue(Name, "ClearDir", @"C:\")));
            }
        }

        public void CloseTab()
        {
            if (TabInitialised)
                ClsRegistry.RegWriteValue(Name, "ClearDir", DirTreeView1.SelectedFolder);
        }

        private void DirTreeView1_DirTreeViewSourceValidChanged(bool State)
        {
            Dir1Valid = State;
            BtnClear.Enabled = State && !BackgroundWorkerClear.IsBusy;
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            ClearDir = DirTreeView1.SelectedFolder;
            var answer = Interaction.MsgBox("Are you sure to erase all data in " + ClearDir + " including all subfolders and all of it's files, and to fill the disk with random data thereafter?",
                MsgBoxStyle.OkCancel | MsgBoxStyle.Critical | MsgBoxStyle.Question, "Confirmation required");
            if (answer != MsgBoxResult.Ok)
                return;
            BtnClear.Enabled = false;
            BtnCancel.Enabled = true;
            BtnCancel.Focus();
            ModGlobal.MainForm.ShowProgress(0);
            ModGlobal.MainForm.ShowMessage("Erasing data in " + ClearDir);
            BackgroundWorkerClear.RunWorkerAsync();
        }

        // Show info screen
        private void BtnInfo_Click(object sender, EventArgs e)
        {
            var frm = new AboutClear();
            frm.Show(this);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            BackgroundWorkerClear.CancelAsync();
        }

        /// <summary>
        /// Deletes the folder's files and subfolders, then writes random data into one file until
        /// the disk is full and deletes that file again.
        /// </summary>
        private void BackgroundWorkerClear_DoWork(object sender, DoWorkEventArgs e)
        {
            Written = 0L;
            foreach (string File in Directory.GetFiles(ClearDir))
            {
                if (BackgroundWorkerClear.CancellationPending)
                    break;
                ModFileOperations.ShellDeletefile(File);
            }

            foreach (string Dir in Directory.GetDirectories(ClearDir))
            {
                if (BackgroundWorkerClear.CancellationPending)
                    break;
                Directory.Delete(Dir, true);
            }

            ModGlobal.NativeMethods.GetDiskFreeSpaceEx(ClearDir, out ulong FreeBytesAvailable, out long TotalNumberOfBytes, out ulong TotalNumberOfFreeBytes);
            string FillFile = ClearDir + @"\ClearDisk.tmp";
            var Buffer = new byte[BufSize];
            var Rnd = new Random();
            int OldProgress = -1;
            try
            {
                using var Fill = new FileStream(FillFile, FileMode.Create, FileAccess.Write, FileShare.None, BufSize);
                while (!BackgroundWorkerClear.CancellationPending)
                {
                    Rnd.NextBytes(Buffer);
                    Fill.Write(Buffer, 0, BufSize);
                    Fill.Flush();
                    Written += BufSize;
                    // Adds 1 to the divisor, so a disk without free space does not divide by 0.
                    int Progress = (int)(Written * 100 / ((long)TotalNumberOfFreeBytes + 1));
                    if (Progress != OldProgress)
                        BackgroundWorkerClear.ReportProgress(Progress);
                    OldProgress = Progress;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ArgumentException)
            {
                // The disk is full; under Mono the last, partial write throws ArgumentException.
            }
            finally
            {
                if (System.IO.File.Exists(FillFile))
                    ModFileOperations.ShellDeletefile(FillFile);
            }

            e.Cancel = BackgroundWorkerClear.CancellationPending;
        }

        private void BackgroundWorkerClear_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int PercProgress = e.ProgressPercentage;
            if (PercProgress > 100)
                PercProgress = 100;
            ModGlobal.MainForm.ShowProgress(PercProgress);
            ModGlobal.MainForm.ShowMessage("Filling the disk with random data, progress (" + Strings.Format(PercProgress, "#") + "%)");
        }

        private void BackgroundWorkerClear_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error is not null)
                Interaction.MsgBox(ClearDir + "\r\n" + e.Error.Message, MsgBoxStyle.Exclamation, "Error clearing disk");
            else if (e.Cancelled)
                ModGlobal.MainForm.ShowMessage("Clearing aborted");
            else
            {
                ModGlobal.MainForm.ShowProgress(100);
                ModGlobal.MainForm.ShowMessage("All data in " + ClearDir + " erased, the disk filled with " + Strings.Format(Written, "#,###,###,###,###,##0") + " Bytes of random data and freed again");
            }

            BtnCancel.Enabled = false;
            BtnClear.Enabled = Dir1Valid;
            DirTreeView1.RefreshCurrentNode();
        }
    }
}
