/*
 * Shows one compared file pair in a modal dialog and lets the user sync, delete, open, diff or
 * locate its files. The owner calls ShowFile, which fills the two file panels based on the pair's
 * compare status, picks which action buttons are visible or enabled, and then blocks in
 * ShowDialog. The pair, its list index, the owning DirCompare and the Toggle flag are kept in
 * fields so the button handlers can use them later. The copy, overwrite and erase handlers turn
 * the status and Toggle into a TySyncmode, run SyncFiles.Synconizefiles, report back through the
 * owner's ShowSyncResult and close the dialog. The toggle button flips the sync direction, and
 * ShowDirectionImage redraws the arrow to match.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DirectoryTool.General;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.IO;

namespace DirectoryTool.Compare
{

    public partial class SyncOneFile : Form
    {

        /// <summary>
        /// Set from ShowFile's owner argument. The sync handlers report their results through it,
        /// so they depend on ShowFile having run first.
        /// </summary>
        private DirCompare MyOwner;

        public SyncOneFile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Closing here returns ShowDialog in ShowFile with Cancel, and nothing is synchronized.
        /// </summary>
        private void Cancel_Button_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The pair on display. It is passed by ref to both the sync call and ShowSyncResult, so
        /// either of them may replace it.
        /// </summary>
        private DirectoryTool.General.TwoComparedFiles MyTwocomparedFiles;
        /// <summary>
        /// Position of the pair in the owner's list, handed by ref to ShowSyncResult so the owner
        /// can update that entry.
        /// </summary>
        private int MyListIndex;
        /// <summary>
        /// When true, the default direction for differing files is reversed: BtnCopy_Click picks
        /// the opposite overwrite mode and ShowDirectionImage flips the arrow. ShowFile resets it
        /// each time the dialog opens.
        /// </summary>
        private bool Toggle = false;
        public void ShowFile(IWin32Window aOwner, int ListIndex, ref DirectoryTool.General.TwoComparedFiles aTwocomparedFiles)
        {
            // The cast throws InvalidCastException unless the owner is a DirCompare.
            MyOwner = (DirCompare)aOwner;
            MyTwocomparedFiles = aTwocomparedFiles;
            MyListIndex = ListIndex;
            ClsFile File1 = aTwocomparedFiles.GetFile(1);
            ClsFile File2 = aTwocomparedFiles.GetFile(2);

            BtnCompareFile.Enabled = false;
            Toggle = false;

            // The two missing cases blank one panel and offer copy and erase. Every other status
            // fills both panels and offers overwrite instead of copy.
            switch (aTwocomparedFiles.GetCompareStatus())
            {
                // Only file 2 exists, so only its details are shown, and Explorer is allowed only
                // when its path is compatible.
                case TyCompared.File1Missing:
                    Filepath1.Text = "";
                    Filename1.Text = "";
                    Extention1.Text = "";
                    FileDate1.Text = "";
                    FileSize1.Text = "";
                    Filepath2.Text = File2.FullReadablefilepath();
                    Filename2.Text = File2.GetReadableName();
                    Extention2.Text = File2.GetFileExtention();
                    FileDate2.Text = File2.GetFiledateStr();
                    FileSize2.Text = File2.GetFilesizeStr() + " Byte";
                    BtnErase.Enabled = true;
                    BtnOverwrite.Visible = false;
                    BtnCopy.Visible = true;
                    BtnCompareFile.Enabled = false;
                    BtnExplorer.Enabled = File2.IsPathCompatible();
                    break;

                case TyCompared.File2Missing:
                    Filepath1.Text = File1.FullReadablefilepath();
                    Filename1.Text = File1.GetReadableName();
                    Extention1.Text = File1.GetFileExtention();
                    FileDate1.Text = File1.GetFiledateStr();
                    FileSize1.Text = File1.GetFilesizeStr() + " Byte";
                    Filepath2.Text = "";
                    Filename2.Text = "";
                    Extention2.Text = "";
                    FileDate2.Text = "";
                    FileSize2.Text = "";
                    BtnErase.Enabled = true;
                    BtnOverwrite.Visible = false;
                    BtnCopy.Visible = true;
                    BtnCompareFile.Enabled = false;
                    BtnExplorer.Enabled = File1.IsPathCompatible();
                    break;

                // The compare button needs file 1 to be a comparable type, and both paths must
                // also be compatible; the &= further down combines these checks.
                default:
                    BtnCompareFile.Enabled = Mod_FileTypes.FileTypeComparable(File1);
                    Filepath1.Text = File1.FullReadablefilepath();
                    Filename1.Text = File1.GetReadableName();
                    Extention1.Text = File1.GetFileExtention();
                    Filepath2.Text = File2.FullReadablefilepath();
                    Filename2.Text = File1.GetReadableName();
                    Extention2.Text = File2.GetFileExtention();
                    FileDate1.Text = File1.GetFiledateStr();
                    FileSize1.Text = File1.GetFilesizeStr() + " Byte";
                    FileDate2.Text = File2.GetFiledateStr();
                    FileSize2.Text = File2.GetFilesizeStr() + " Byte";
                    BtnErase.Enabled = false;
                    BtnOverwrite.Visible = true;
                    BtnCopy.Visible = false;
                    // &= keeps a false result from the type check. Example: a comparable type with
                    // one incompatible path gives false.
                    BtnCompareFile.Enabled &= File1.IsPathCompatible() && File2.IsPathCompatible();
                    BtnExplorer.Enabled = File1.IsPathCompatible() && File2.IsPathCompatible();
                    break;
            }
            // The image index is the numeric value of the TyCompared status, so the order of the
            // image list must follow the order of the enum.
            PictureBoxCompareStatus.Image = this.ImageListSyncType.Images[(int)aTwocomparedFiles.GetCompareStatus()];
            CompareStatus.Text = aTwocomparedFiles.ToString(true);
            ShowDirectionImage();
            // The dialog is modal to the owner and this call returns only after a handler closes
            // the form.
            this.ShowDialog(MyOwner);
        }

        /// <summary>
        /// Maps the status and Toggle to a sync mode. Example: File1Newer with Toggle false gives
        /// OverWriteFile2, so file 1 replaces file 2; with Toggle true it gives OverWriteFile1. Any
        /// status not listed keeps IgnoreFile.
        /// </summary>
        private void BtnCopy_Click(System.Object sender, System.EventArgs e)
        {
            string ErrorMessage;
            TySyncmode Syncmode = TySyncmode.IgnoreFile;
            switch (MyTwocomparedFiles.GetCompareStatus())
            {
                case TyCompared.File1Newer:
                case TyCompared.File1Larger:
                // ContentDifferent defaults to the same direction as File1Newer: file 1 written
                // over file 2.
                case TyCompared.ContentDifferent:
                    if (Toggle)
                    {
                        Syncmode = TySyncmode.OverWriteFile1;
                    }
                    else
                    {
                        Syncmode = TySyncmode.OverWriteFile2;
                    }
                    break;
                case TyCompared.File1Missing:
                    Syncmode = TySyncmode.CopyFile2;
                    break;
                case TyCompared.File2Newer:
                case TyCompared.File2Larger:
                    if (Toggle)
                    {
                        Syncmode = TySyncmode.OverWriteFile2;
                    }
                    else
                    {
                        Syncmode = TySyncmode.OverWriteFile1;
                    }
                    break;
                case TyCompared.File2Missing:
                    Syncmode = TySyncmode.CopyFile1;
                    break;
            }
            // Synconizefiles returns an error message string, which is passed with the mode to the
            // owner for display.
            ErrorMessage = DirectoryTool.General.SyncFiles.Synconizefiles(ref MyTwocomparedFiles, Syncmode);
            MyOwner.ShowSyncResult(ref MyTwocomparedFiles, ref MyListIndex, Syncmode, ref ErrorMessage);
            // Close ends ShowDialog as Hide does on Windows; under Mono a hidden modal dialog
            // left the main window disabled.
            this.Close();
        }

        /// <summary>
        /// Removes the one existing file of a pair whose other side is missing. For any other
        /// status the mode stays IgnoreFile; ShowFile enables this button only in the two missing
        /// cases.
        /// </summary>
        private void BtnErase_Click(System.Object sender, System.EventArgs e)
        {
            string ErrorMessage;
            TySyncmode Syncmode = TySyncmode.IgnoreFile;
            switch (MyTwocomparedFiles.GetCompareStatus())
            {
                case TyCompared.File1Missing:
                    Syncmode = TySyncmode.RemoveFile2;
                    break;
                case TyCompared.File2Missing:
                    Syncmode = TySyncmode.RemoveFile1;
                    break;
            }
            ErrorMessage = DirectoryTool.General.SyncFiles.Synconizefiles(ref MyTwocomparedFiles, Syncmode);
            MyOwner.ShowSyncResult(ref MyTwocomparedFiles, ref MyListIndex, Syncmode, ref ErrorMessage);
            // Close ends ShowDialog as Hide does on Windows; under Mono a hidden modal dialog
            // left the main window disabled.
            this.Close();
        }

        private void BtnOverwrite_Click(System.Object sender, System.EventArgs e)
        {
            // Overwrite shares the copy mapping. The status alone decides which of the two buttons
            // ShowFile makes visible.
            BtnCopy_Click(sender, e);
        }

        private void BtnToggle_Click(System.Object sender, System.EventArgs e)
        {
            Toggle = !Toggle;
            ShowDirectionImage();
        }
        private enum TyDirection
        {
            Up,
            down
        }
        /// <summary>
        /// Image 0 means down (file 1 toward file 2) and image 1 means up. ContentDifferent and any
        /// unlisted status default to down. Example: File2Larger with Toggle true starts as Up,
        /// flips to down and shows image 0, which matches the OverWriteFile2 that BtnCopy_Click
        /// picks for that case.
        /// </summary>
        private void ShowDirectionImage()
        {
            TyDirection Direction = TyDirection.down;
            int ToggleBtnIdx;
            if (Toggle)
            {
                ToggleBtnIdx = 1;
            }
            else
            {
                ToggleBtnIdx = 0;
            }
            // Toggle button image 1 marks the reversed direction and image 0 the default.
            BtnToggle.Image = this.ImageListToggleBtn.Images[ToggleBtnIdx];
            switch (MyTwocomparedFiles.GetCompareStatus())
            {
                case TyCompared.File2Missing:
                case TyCompared.File1Newer:
                case TyCompared.File1Larger:
                    Direction = TyDirection.down;
                    break;
                case TyCompared.File1Missing:
                case TyCompared.File2Newer:
                case TyCompared.File2Larger:
                    Direction = TyDirection.Up;
                    break;
            }
            if (Toggle)
            {
                if (Direction == TyDirection.down)
                {
                    Direction = TyDirection.Up;
                }
                else
                {
                    Direction = TyDirection.down;
                }
            }
            if (Direction == TyDirection.down)
            {
                PictureBoxDirection.Image = this.ImageListDirection.Images[0];
            }
            else
            {
                PictureBoxDirection.Image = this.ImageListDirection.Images[1];
            }
        }
        /// <summary>
        /// Opens file 1 only for File1Newer or File2Missing. Every other status, including
        /// File1Larger and ContentDifferent, opens file 2.
        /// </summary>
        private void BtnView_Click(System.Object sender, System.EventArgs e)
        {
            string MyFilePath;
            ClsFile File;
            if (MyTwocomparedFiles.GetCompareStatus() == TyCompared.File1Newer || MyTwocomparedFiles.GetCompareStatus() == TyCompared.File2Missing)
            {
                File = MyTwocomparedFiles.GetFile(1);
                MyFilePath = File.FullfilepathAndName();
            }
            else
            {
                File = MyTwocomparedFiles.GetFile(2);
                MyFilePath = File.FullfilepathAndName();
            }
            try
            {
                using (var myProcess = new Process()) // http://msdn.microsoft.com/en-us/library/z3z1tewb.aspx
                {
                    myProcess.StartInfo.FileName = MyFilePath;
                    myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // The helper receives StartInfo before Start, so whatever it sets there is
                    // used for the launch. An exception from either call is shown in a message
                    // box.
                    ModGlobal.OpenWithDefaultProgram(myProcess.StartInfo);
                    myProcess.Start();
                } // wird benötigt um das übergebene File zu öffnen
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, Constants.vbExclamation, "Error starting application");
            }
        }

        #region NativeMethods

        /// <summary>
        /// Holds the user32 import used to bring the editor's window to the front.
        /// </summary>
        private class NativeMethods
        {

            [DllImport("user32", EntryPoint = "SetForegroundWindow")]
            public static extern int SetForegroundWindow(IntPtr hwnd);
        }
        #endregion

        /// <summary>
        /// Looks for the editor's executable in three places: first the DisplayIcon value under its
        /// uninstall registry key, in the registry view matching the OS bitness. Any exception
        /// there, such as the key being absent, falls through to file checks in the 32-bit program
        /// files folder and then the fixed 64-bit path. If neither file exists, it shows a message
        /// box and returns null.
        /// </summary>
        private string GetNotepadDir()
        {
            try
            {
                using (var localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32))
                using (var key = localKey.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\Notepad++\"))
                {
                    System.Console.WriteLine(key);
                    var value = (string)key.GetValue("DisplayIcon");
                    return value;
                }
            }
            catch { }
            string dir86 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86);
            string dir64 = @"C:\Program Files";
            string dir = Path.Combine(dir86, @"Notepad++\Notepad++.exe");
            if (System.IO.File.Exists(dir))
                return dir;
            dir = Path.Combine(dir64, @"Notepad++\Notepad++.exe");
            if (System.IO.File.Exists(dir))
                return dir;
            MessageBox.Show("Notepad++ not found", "Cannot compare files");
            return null;
        }

        /// <summary>
        /// Starts the editor once for each file, quoting each path so spaces stay within one
        /// argument. It then reads the first process's main window handle, brings that window to
        /// the front and sends keystrokes to it.
        /// </summary>
        private void BtnCompareFile_Click(System.Object sender, System.EventArgs e)
        {
            var notepadDir = GetNotepadDir();
            if (notepadDir == null)
                return;
            try
            {
                // open the two files and immediately switch to (focus) the first one
                var file1 = "\"" + MyTwocomparedFiles.GetFile(1).FullfilepathAndName() + "\"";
                var file2 = "\"" + MyTwocomparedFiles.GetFile(2).FullfilepathAndName() + "\"";

                IntPtr procHandle;
                using (var first = Process.Start(notepadDir, file1))
                using (Process.Start(notepadDir, file2))
                {
                    // It takes some time to open the new files and bring that notepad++ system window to the foreground
                    var waitUntil = DateTime.Now.AddMilliseconds(100);
                    // DoEvents keeps this form processing messages during the 100 ms wait instead
                    // of freezing it.
                    while (DateTime.Now < waitUntil)
                        System.Windows.Forms.Application.DoEvents();

                    // The handle is read inside the using block, while the Process object has not
                    // yet been disposed.
                    procHandle = first.MainWindowHandle;
                }

                // SendKeys types into whichever window has focus, so this call must come before
                // the keystrokes.
                NativeMethods.SetForegroundWindow(procHandle); // brings form to the foreground
                // In SendKeys syntax "%" is Alt and "^" is Ctrl. The two strings are sent in order
                // to the foreground window.
                System.Windows.Forms.SendKeys.Send("%d");
                System.Windows.Forms.SendKeys.Send("^%c");
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("exception: " + ex.Message, MsgBoxStyle.Critical, "Error Starting Notepad++");
            }
        }

        /// <summary>
        /// Opens one Explorer window for each file that exists, so two windows open when both files
        /// exist. Each launch has its own try block, so a failure on the first still tries the
        /// second.
        /// </summary>
        private void BtnExplorer_Click(System.Object sender, System.EventArgs e)
        {
            ClsFile File;
            if (MyTwocomparedFiles.GetCompareStatus() != TyCompared.File1Missing)
            {
                File = MyTwocomparedFiles.GetFile(1);
                try
                {
                    using (var myProcess = new Process())
                    {
                        var ToBePassed = File.FullfilepathAndName();
                        myProcess.StartInfo.FileName = "explorer.exe";
                        // The /select switch with the quoted path makes Explorer open the
                        // containing folder with the file highlighted.
                        myProcess.StartInfo.Arguments = " /select,\"" + ToBePassed + "\"";
                        myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        myProcess.Start();
                    } // wird benötigt um das übergebene File zu öffnen
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(ex.Message, Constants.vbExclamation, "Error starting Explorer");
                }
            }
            if (MyTwocomparedFiles.GetCompareStatus() != TyCompared.File2Missing)
            {
                File = MyTwocomparedFiles.GetFile(2);
                try
                {
                    using (var myProcess = new Process())
                    {
                        var ToBePassed = File.FullfilepathAndName();
                        myProcess.StartInfo.FileName = "explorer.exe";
                        myProcess.StartInfo.Arguments = " /select,\"" + ToBePassed + "\"";
                        myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        myProcess.Start();
                    } // wird benötigt um das übergebene File zu öffnen
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(ex.Message, Constants.vbExclamation, "Error starting Explorer");
                }
            }
        }
    }
}
