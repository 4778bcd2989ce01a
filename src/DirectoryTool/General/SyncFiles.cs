/*
 * Carries out one synchronization action on a compared file pair: it copies a file into the other
 * folder, overwrites the other copy, or deletes one side. Before a copy, IsOpenFile holds back
 * files that look in use, and EnsureFolderExists creates the target folder for copies that are new
 * to a folder. A delete records the file's folder in EraseDirectories, whose EraseDirs can later
 * remove folders left empty. The outcome text, empty on success, is returned and also written into
 * the pair's SyncResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.IO;

using DirectoryTool.Compare;

namespace DirectoryTool.General
{

    internal static class SyncFiles
    {

        /// <summary>
        /// Decides from the extension, and for .PST from a companion file, whether a file looks in
        /// use; on true it sets Msg and the caller skips the copy. For C:\Mail\box.pst it looks for
        /// C:\Mail\~box.pst.tmp.
        /// </summary>
        private static bool IsOpenFile(string filename, ref string Msg)
        {
            var strext = Path.GetExtension(filename).ToUpper();
            if (strext == ".PST")
            {
                var filename2 = Path.GetDirectoryName(filename) + "\\~" + Path.GetFileName(filename) + ".tmp";
                var oexi = File.Exists(filename2);
                if (oexi == true)
                    Msg = "Outlook file is open";

                return oexi;
            }
            else if (strext == ".TMP")
            {
                var tmpfilenm = Path.GetFileName(filename).ToUpper();
                // The single & evaluates both tests; any file named ~*.PST.TMP counts as open, so
                // such temp files are never copied.
                if (tmpfilenm.StartsWith("~") & tmpfilenm.EndsWith(".PST.TMP")) // remove *.pst file from synch list
                {
                    Msg = "Outlook is open";
                    return true;
                }
                else
                    return false;

            }
            else if (strext == ".LDB")
            {
                // .LDB and .LACCDB files are reported as open by extension alone, so they are
                // never copied.
                Msg = "Access database is open"; // lock file
                return true;
            }

            else if (strext == ".LACCDB")
            {
                Msg = "Access database is open"; // lock file
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// create the target directory if it's not already exists.
        /// </summary>
        /// <param name="TargetFile"></param>
        /// <returns></returns>
        public static string EnsureFolderExists(string TargetFile)
        {
            // An empty return means the folder exists or was created; any exception turns into a
            // fixed message instead of propagating.
            var retval = "";
            try
            {
                string tpath;
                // The folder is everything before the last backslash: "D:\B\sub\f.txt" gives
                // "D:\B\sub". With no backslash, the whole argument is treated as the folder.
                int pos = TargetFile.LastIndexOf("\\");

                if (pos != -1)
                    tpath = TargetFile.Substring(0, pos);
                else
                    tpath = TargetFile;

                if (Directory.Exists(tpath) == false)
                    Directory.CreateDirectory(tpath);
            }

            catch
            {
                retval = "Couldn't create the target directory";
            }

            return retval;
        }

        /// <summary>
        /// Performs the action chosen by SyncMode and returns "" on success, otherwise a message.
        /// When IsOpenFile reports the source as open, its message is the result and nothing is
        /// copied.
        /// </summary>
        public static string Synconizefiles(ref TwoComparedFiles atwoFiles, TySyncmode SyncMode)
        {
            string Result = "";

            switch (SyncMode)
            {
                case TySyncmode.CopyFile1: // copy file 1 to file 2

                    try
                    {
                        var file1 = atwoFiles.GetFile(1).FullfilepathAndName();
                        // The relative name of file 1 is passed through CShItem.EncodePath with
                        // the pair's Encripted flag before being joined to DirCompare.BaseDir2.
                        var file2 = ModFileOperations.ConCatPath(DirCompare.BaseDir2, CShItem.EncodePath(atwoFiles.GetFile(1).ToString(), atwoFiles.Encripted));
                        if (IsOpenFile(file1, ref Result) == false)
                        {
                            // The folder result replaces Result, and the copy is attempted even
                            // when folder creation failed. An exception from the copy then
                            // replaces Result with its own message.
                            Result = EnsureFolderExists(file2);
                            // In all four copy cases the last argument is false when the source is
                            // file 1 and true when it is file 2.
                            ModFileOperations.ShellFileCopy(file1, file2, false, atwoFiles.Encripted, false);
                        }
                    }

                    catch (Exception ex)
                    {
                        Result = ex.Message;
                    }

                    break;

                case TySyncmode.CopyFile2: // copy file2 to file1

                    try
                    {
                        var file1 = atwoFiles.GetFile(2).FullfilepathAndName();
                        // ToString is already the readable (decoded) name; decoding it again
                        // gave the copy in folder 1 a scrambled name.
                        var file2 = ModFileOperations.ConCatPath(DirCompare.BaseDir1, atwoFiles.GetFile(2).ToString());
                        if (IsOpenFile(file1, ref Result) == false)
                        {
                            Result = EnsureFolderExists(file2);
                            ModFileOperations.ShellFileCopy(file1, file2, false, atwoFiles.Encripted, true);
                        }
                    }

                    catch (Exception ex)
                    {
                        Result = ex.Message;
                    }

                    break;

                case TySyncmode.OverWriteFile1: // overwrite file 2 to file 1

                    try
                    {
                        // Both paths come from files already held by the pair, so no target folder
                        // is created here.
                        var file1 = atwoFiles.GetFile(2).FullfilepathAndName();
                        var file2 = atwoFiles.GetFile(1).FullfilepathAndName();
                        if (IsOpenFile(file1, ref Result) == false)
                            ModFileOperations.ShellFileCopy(file1, file2, false, atwoFiles.Encripted, true);
                    }

                    catch (Exception ex)
                    {
                        Result = ex.Message;
                    }

                    break;

                case TySyncmode.OverWriteFile2: // overwrite file 1 to file 2

                    try
                    {
                        var file1 = atwoFiles.GetFile(1).FullfilepathAndName();
                        var file2 = atwoFiles.GetFile(2).FullfilepathAndName();
                        if (IsOpenFile(file1, ref Result) == false)
                            ModFileOperations.ShellFileCopy(file1, file2, false, atwoFiles.Encripted, false);
                    }

                    catch (Exception ex)
                    {
                        Result = ex.Message;
                    }

                    break;

                case TySyncmode.RemoveFile1: // remove file 1
                    {
                        try
                        {
                            string file = atwoFiles.GetFile(1).FullfilepathAndName();
                            // The folder is recorded before the delete so EraseDirs can later try
                            // to prune it even if it is now empty.
                            EraseDirectories.AddDir(file);
                            ModFileOperations.ShellDeletefile(file);
                        }

                        catch (Exception ex)
                        {
                            Result = ex.Message;
                        }

                        break;
                    }
                case TySyncmode.RemoveFile2: // remove file 2
                    {
                        try
                        {
                            string file = atwoFiles.GetFile(2).FullfilepathAndName();
                            EraseDirectories.AddDir(file);
                            ModFileOperations.ShellDeletefile(file);
                        }

                        catch (Exception ex)
                        {
                            Result = ex.Message;
                        }

                        break;
                    }
                default:
                    {
                        // An unknown mode shows a message box and leaves Result empty.
                        Interaction.MsgBox("Error invalid SyncMode " + SyncMode.ToString(), MsgBoxStyle.Critical, "Syncfiles.Syncfiles");
                        break;
                    }
            }


            // Stored even when empty, so a successful retry clears an older error message.
            atwoFiles.SyncResult = Result; // store result in listitem
            return Result;
        }

        /// <summary>
        /// Remembers each distinct folder of deleted files and later removes those that have become
        /// empty, climbing up through parent folders, but not up to a given root folder.
        /// </summary>
        public class EraseDirectories
        {
            /// <summary>
            /// Static, so one list is shared across every sync call until EraseDirs empties it.
            /// Match carries the value for StringExists, because List.Exists only passes one
            /// argument to its predicate.
            /// </summary>
            private readonly static List<string> Dirs = new List<string>();
            private static string Match = string.Empty;
            public static bool ListEmpty()
            {
                return Dirs.Count == 0;
            }
            private static bool StringExists(string s)
            {
                // string.Compare here is case-sensitive, so "C:\A" and "c:\a" are stored as two
                // entries.
                return string.Compare(s, Match) == 0;
            }

            public static void AddDir(string aDir)
            {
                int pos;
                pos = aDir.LastIndexOf("\\");
                // Only a backslash after the first character cuts the path: "C:\Data\x.txt" is
                // stored as "C:\Data".
                if (pos > 0)    // Only folder has to be stored
                    aDir = aDir.Substring(0, pos);

                Match = aDir;
                if (Dirs.Exists(StringExists) == false)
                    Dirs.Add(aDir);
            }

            /// <summary>
            /// Walks the list from the last added folder to the first and removes each entry, so
            /// the list is empty afterwards whatever the deletes did.
            /// </summary>
            public static void EraseDirs(string Root = "")
            {
                var ADirs = Dirs.ToArray();
                for (int i = ADirs.Length - 1, loopTo = 0, step = -1; i >= loopTo; i += step)
                {
                    string ADir = ADirs[i];
                    TryEraseDir( ref ADir, Root);
                    Dirs.RemoveAt(i);
                }
            }

            /// <summary>
            /// Deletes the folder and then each parent in turn, stopping silently at the first one
            /// that fails, for example because it still holds files, or at the root folder.
            /// </summary>
            private static void TryEraseDir(ref string Target, string Root)
            {
                string aDir = Target;
                int Pos;
                var Finished = false;
                try
                {
                    do
                    {
                        // Stops once the path is no longer than Root, so Root itself and its
                        // parents stay. With Root "D:\Backup", the folder "D:\Backup" is never
                        // deleted. With the default "", this never stops the loop.
                        if (aDir.Length <= Root.Length)
                            break;
                        // The false argument deletes only empty folders; a non-empty one throws,
                        // the catch swallows it and the climb ends.
                        Directory.Delete(aDir, false);
                        Pos = aDir.LastIndexOf("\\");
                        // Example: "D:\B\x\y" is deleted, then the loop continues with "D:\B\x". A
                        // path whose last backslash is at index 0 or missing ends the loop.
                        if (Pos > 0)
                            aDir = Target.Substring(0, Pos);
                        else
                            Finished = true;
                    }
                    while (!Finished);
                }

                catch
                {
                }
            }
        }
    }
}
