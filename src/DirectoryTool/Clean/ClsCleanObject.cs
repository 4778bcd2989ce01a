/*
 * Wraps one file found by a clean scan together with its cleaning status and turns it into a
 * list-view row. A static byte counter is shared by every instance: InitClass resets it, each
 * ShowDifference call adds one file's size, and GetCleanBytes reports the running total. The
 * Retrieve methods pass through to the wrapped file and return a fallback value when none is set.
 */
using System;
using System.Windows.Forms;

namespace DirectoryTool.Clean
{
    /// <summary>
    /// This object holds attributes and operators manipulating 
    /// the result buffer or results of clean operations
    /// </summary>
    public class ClsCleanObject
    {
        public string CleanResult { get; set; }

        /// <summary>
        /// Fixed at construction; it picks both the row's state image and its status text.
        /// </summary>
        private readonly TyCleaning CleaningStatus = 0;

        /// <summary>
        /// Static, so totals add up across all objects until InitClass is called again before a new
        /// run.
        /// </summary>
        private static long CleanBytes = 0;
        public static long GetCleanBytes { get => CleanBytes; }

        public static void InitClass()
        {
            CleanBytes = 0;
        }



        public bool ListSelected = false;

        private readonly ClsFile File1 = null;

        public ClsCleanObject(ClsFile aFile1, TyCleaning Status)
        {
            File1 = aFile1;
            CleaningStatus = Status;
        }

        public TyCleaning GetCleanStatus() {
            return CleaningStatus;
        }

        public ClsFile GetFile()
        {
            return File1;
        }

        public string FullfilepathAndName()
        {
            if (File1!=null)
                return File1.FullfilepathAndName();
            return null;
        }

        public string RetrieveName() {
            if (File1 != null)
                return File1.GetSubPathFileName();
            return null;
        }

	    public string RetrieveExtention()
	    {
            if (File1 != null)
                return File1.GetFileExtention();
            return null;
        }

        public DateTime RetrieveFileDate()
        {
            if (File1 != null)
                return File1.GetFiledate();
            return DateTime.Parse("1.1.0");
        }

        public long RetrieveFileSize()
        {
            if (File1 != null)
                return File1.GetFilesize();
            // -1 marks the missing file, which keeps it apart from a real zero-byte file.
            return -1;
        }

        /// <summary>
        /// Clears the result text as well, so the next GetListItem shows an empty result column and
        /// tooltip.
        /// </summary>
        public void ShowDifference()
        {
            CleanBytes += GetSizeDifference();
            CleanResult = "";
        }

        /// <summary>
        /// Columns in order are name, extension, date, size, status text and clean result; Tag
        /// holds this object so a selected row leads back to it.
        /// </summary>
        public ListViewItem GetListItem()
        {
            ListViewItem lvItem = new ListViewItem(RetrieveName()) { Tag = this };
            lvItem.SubItems.Add(RetrieveExtention());
            lvItem.SubItems.Add(File1.GetFiledateStr());
            lvItem.SubItems.Add(File1.GetFilesizeStr());
            // The enum's numeric value is used directly as the index into the state image list.
            lvItem.StateImageIndex = (int)CleaningStatus;
            string ThisString = ToString(true);
            lvItem.SubItems.Add(ThisString);

            lvItem.SubItems.Add(CleanResult);
            lvItem.ToolTipText = CleanResult;
            return lvItem;
        }


        /// <summary>
        /// The whole file size counts as the difference.
        /// </summary>
        public long GetSizeDifference()
        {
            long DeletedFileSize = File1.GetFilesize();            
            return DeletedFileSize;
        }

        public string ToString(bool OnlyStatus)
        {
            string ThisString;

            switch (CleaningStatus)
            {
                case TyCleaning.DirectoryEmpty:
                    ThisString = "Directory is empty ";
                    break;
                case TyCleaning.FileWaste:
                    ThisString = "File dectected as disposable";
                    break;
                default:
                    ThisString = "Error invalid status";
                    break;
            }


            // The path gets a trailing backslash only when it is not empty, so an empty path gives
            // " : " followed by the file's text alone.
            if (OnlyStatus == false)
            {
                string path = File1.Fullfilepath();
                if (path.Length > 0)
                    path += @"\";
                string FileString = File1.ToString();
                ThisString += " : " + path + FileString;
            }
            return ThisString;
        }
	}
}
