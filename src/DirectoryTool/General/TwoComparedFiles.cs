/*
 * Holds one pair of files from the two compared folders together with their compare status; file 1
 * or file 2 may be absent. It answers display queries, builds the ListView row shown in the
 * dialog, and produces status text. It adds the pair's byte count to a static total that InitClass
 * resets. SyncResult is written by the synchronization step and shown in the row and its tooltip.
 */
using System;
using System.Windows.Forms;
using DirectoryTool.Compare;
using Microsoft.VisualBasic;

namespace DirectoryTool.General
{

    public class TwoComparedFiles
    {
        public string SyncResult { get; set; }

        /// <summary>
        /// Shared by all pairs: InitClass sets it to zero and every ShowDifference call adds to it.
        /// </summary>
        public static long GetDeltaBytes { get; private set; }
        public static void InitClass()
        {
            GetDeltaBytes = 0L;
        }

        private TyCompared CompareStatus;

        public bool ListSelected = false;
        readonly ClsFile File1 = null;
        readonly ClsFile File2 = null;

        /// <summary>
        /// Encripted is kept for the copy and path-encoding calls that synchronization makes on
        /// this pair.
        /// </summary>
        public TwoComparedFiles(ClsFile aFile1, ClsFile aFile2, TyCompared Status, bool Encripted)
        {
            File1 = aFile1;
            File2 = aFile2;
            CompareStatus = Status;
            this.Encripted = Encripted;
        }

        /// <summary>
        /// are file names encripted or not
        /// </summary>
        public bool Encripted { get; }

        public TyCompared GetCompareStatus()
        {
            return CompareStatus;
        }

        public void SetCompareStatus(TyCompared status)
        {
            CompareStatus = status;
        }

        /// <summary>
        /// Only 1 and 2 are valid. Any other number shows a message box and returns null.
        /// </summary>
        public ClsFile GetFile(int Filenumber)
        {
            switch (Filenumber)
            {
                case 1:
                    {
                        return File1;
                    }
                case 2:
                    {
                        return File2;
                    }
                default:
                    {
                        Interaction.MsgBox("Error invalid Filenumber " + Filenumber.ToString(), MsgBoxStyle.Critical, "TwoComparedFiles.GetFile");
                        break;
                    }
            }

            return default;
        }

        /// <summary>
        /// retrieve filename as String
        /// </summary>
        public string RetrieveName()
        {
            // Falls back to file 2 when file 1 is absent. If both were null, the second call would
            // throw NullReferenceException.
            if (File1 != null)
                return File1.GetSubPathFileName();
            else
                return File2.GetSubPathFileName();
        }

        /// <summary>
        /// retrieve readable filename as String
        /// </summary>
        public string RetrieveReadableName()
        {
            if (File1 != null)
                return File1.GetReadableSubPathFileName();
            else
                return File2.GetReadableSubPathFileName();
        }

        /// <summary>
        /// retrieve file extention
        /// </summary>
        public string RetrieveExtention()
        {
            if (File1 != null)
                return File1.GetFileExtention();
            else
                return File2.GetFileExtention();
        }

        /// <summary>
        /// retrieve the date of file 1
        /// </summary>
        public DateTime RetrieveFileDate1()
        {
            if (File1 != null)
                return File1.GetFiledate();
            else
                return DateTime.Parse("1.1.0");
        }

        /// <summary>
        /// retrieve the date of file 2
        /// </summary>
        public DateTime RetrieveFileDate2()
        {

            if (File2 != null)
                return File2.GetFiledate();
            else
                return DateTime.Parse("1.1.0");
        }

        /// <summary>
        /// retrieve the size of file 1
        /// </summary>
        public long RetrieveFileSize1()
        {
            if (File1 != null)
                return File1.GetFilesize();
            else
                return -1L;
        }

        /// <summary>
        /// retrieve the size of file 2
        /// </summary>
        public long RetrieveFileSize2()
        {
            if (File2 != null)
                return File2.GetFilesize();
            else
                return -1L;
        }

        /// <summary>
        /// the larger size of both files
        /// </summary>
        long GetDifferenceSize()
        {
            // Returns the larger of the two sizes, not their difference, and needs both files
            // present: sizes 300 and 500 give 500.
            var asize1 = File1.GetFilesize();
            var asize2 = File2.GetFilesize();

            if (asize1 < asize2)
                return asize2;
            else
                return asize1;
        }

        /// <summary>
        /// add the size difference of both files to the delta bytes
        /// </summary>
        public void ShowDifference()
        {
            // Each call adds again, so calling it twice for one pair counts the pair twice. It
            // also clears any earlier sync message.
            GetDeltaBytes += GetSizeDifference();
            SyncResult = string.Empty;
        }

        /// <summary>
        /// retrieve a listitem to show on the dialog 
        /// </summary>
        /// <returns></returns>
        public ListViewItem GetListItem()
        {
            // Tag = this lets selection handlers map a row back to its pair.
            ListViewItem aListitem = new ListViewItem(RetrieveReadableName()) { Tag = this };
            aListitem.SubItems.Add(RetrieveExtention());

            // DateTime of File 1
            aListitem.SubItems.Add(CompareStatus == TyCompared.File1Missing ? "": File1.GetFiledateStr());

            // DateTime of File 2
            aListitem.SubItems.Add(CompareStatus == TyCompared.File2Missing ? "" : File2.GetFiledateStr());

            // Size of File 1
            aListitem.SubItems.Add(CompareStatus == TyCompared.File1Missing ? "" : File1.GetFilesizeStr());

            // Size of File 2
            aListitem.SubItems.Add(CompareStatus == TyCompared.File2Missing ? "" : File2.GetFilesizeStr());

            // The status enum value is used directly as the state image index, so the image list
            // order must follow the enum order.
            aListitem.StateImageIndex = (int)CompareStatus;

            // Only the status text goes in this column, without paths.
            aListitem.SubItems.Add(ToString(true));

            // Detailed Sync Result
            aListitem.SubItems.Add(SyncResult);

            aListitem.ToolTipText = SyncResult;

            return aListitem;
        }

        /// <summary>
        /// retrieve the size difference in bytes
        /// </summary>
        /// <returns></returns>
        public long GetSizeDifference()
        {
            // A missing side counts the whole size of the present file, so File1Missing with file
            // 2 at 2048 bytes gives 2048. Newer files count the larger of both sizes. Larger,
            // content-different, no-access and other states count 0.
            long sizeDifference;
            switch (CompareStatus)
            {
                case TyCompared.File1Missing:
                    {
                        sizeDifference = File2.GetFilesize();
                        break;
                    }
                case TyCompared.File2Missing:
                    {
                        sizeDifference = File1.GetFilesize();
                        break;
                    }
                case TyCompared.File1Newer:
                    {
                        sizeDifference = GetDifferenceSize();
                        break;
                    }
                case TyCompared.File2Newer:
                    {
                        sizeDifference = GetDifferenceSize();
                        break;
                    }
                default:
                    {
                        sizeDifference = 0L; break;
                    }
            }

            return sizeDifference;
        }

        /// <summary>
        /// get the status in text format
        /// </summary>
        /// <param name="OnlyStatus"></param>
        /// <returns></returns>
        public string ToString(bool OnlyStatus)
        {
            string aResult, aFilestr, bFilestr;
            string A, B;
            // Start empty so that a missing side adds no path to the text.
            A = "";
            B = "";

            switch (CompareStatus)
            {
                case TyCompared.File1Missing:
                    {
                        aResult = "File exists only in directory 2 ";
                        break;
                    }
                case TyCompared.File2Missing:
                    {
                        aResult = "File exists only in directory 1";
                        break;
                    }
                case TyCompared.File1Newer:
                    {
                        aResult = "File in directory 1 is newer";
                        break;
                    }
                case TyCompared.File2Newer:
                    {
                        aResult = "File in directory 2 is newer";
                        break;
                    }
                case TyCompared.NoAccess:
                    {
                        aResult = "At least one File is not accessable";
                        break;
                    }
                case TyCompared.File1Larger:
                    {
                        aResult = "File 1 is larger";
                        break;
                    }
                case TyCompared.File2Larger:
                    {
                        aResult = "File 2 is larger";
                        break;
                    }
                case TyCompared.ContentDifferent:
                    {
                        aResult = "File content differs";
                        break;
                    }
                default:
                    {
                        aResult = "Error invalid status";
                        break;
                    }
            }

            if (OnlyStatus == false)
            {
                switch (CompareStatus)
                {
                    case TyCompared.File1Missing:
                        {
                            aFilestr = "not available";
                            break;
                        }
                    default:
                        {
                            A = File1.Fullfilepath();
                            // The backslash is added only for a non-empty path. Path "D:\Docs"
                            // with name "a.txt" gives "D:\Docs\a.txt"; an empty path gives just
                            // "a.txt".
                            if (A.Length > 0)
                                A += "\\";
                            aFilestr = File1.ToString();
                            break;
                        }
                }

                switch (CompareStatus)
                {
                    case TyCompared.File2Missing:
                        {
                            bFilestr = "not available";
                            break;
                        }
                    default:
                        {
                            B = File2.Fullfilepath();
                            if (B.Length > 0)
                                B += "\\";
                            bFilestr = File2.ToString();
                            break;
                        }
                }

                // The layout is "status : side1 ; side2", with "not available" standing in for a
                // missing side.
                aResult = aResult + " : " + A + aFilestr + " ; " + B + bFilestr;
            }

            return aResult;
        }
    }
}
