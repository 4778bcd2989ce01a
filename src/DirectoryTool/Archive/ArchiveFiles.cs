/*
 * Wraps one file as a candidate for moving to an archive and turns it into a list-view row whose
 * Tag points back to the wrapper. A static byte counter is shared by all instances: InitClass
 * clears it and each ShowDifference call adds the wrapped file's size. Call InitClass before a
 * batch so that GetDeltaBytes covers only that batch. Most members read straight through to the
 * wrapped ClsFile.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using DirectoryTool;
using DirectoryTool.General;

namespace DirectoryTool.Archive
{
    public class ArchiveFiles
    {
        /// <summary>
        /// Running total in bytes across every instance. It only grows through ShowDifference and
        /// is reset only by InitClass.
        /// </summary>
        private static long DeltaBytes;
        public string SyncResult { get; set; }



        public static long GetDeltaBytes { get => DeltaBytes; }
        public static void InitClass()
        {
            DeltaBytes = 0;
        }
        public bool ListSelected = false;

        readonly ClsFile File1 = null;


        public ArchiveFiles(ClsFile aFile1)
        {
            File1 = aFile1;
        }


        public String FullfilepathAndName()
        {
            if (File1 != null)
                return File1.FullfilepathAndName();
            return null;
        }

        public string RetrieveName()
        {
            return File1.GetSubPathFileName();
        }

        public string RetrieveExtention()
        {
            return File1.GetFileExtention();
        }
        public DateTime RetrieveFileDate1()
        {
            if (File1 != null)
                return File1.GetFiledate();
            return DateTime.Parse("1.1.0");
        }

        /// <summary>
        /// Returns -1 when no file is wrapped, so a missing file is not mistaken for a file of size
        /// 0.
        /// </summary>
        public long RetrieveFileSize1()
        {
            if (File1 != null)
                return File1.GetFilesize();
            return -1;
        }


        public void ShowDifference()
        {
            DeltaBytes += GetSizeDifference();
            SyncResult = "";
        }
        /// <summary>
        /// Columns in order are name, extension, date text, size text, the status from
        /// ToString(true), and SyncResult. SyncResult is reused as the tooltip, and Tag = this lets
        /// a selected row be mapped back to its wrapper.
        /// </summary>
        public ListViewItem GetListItem()
        {
            ListViewItem NewItem1 = new ListViewItem(RetrieveName())
            {
                Tag = this
            };
            NewItem1.SubItems.Add(RetrieveExtention());
            NewItem1.SubItems.Add(File1.GetFiledateStr());
            NewItem1.SubItems.Add(File1.GetFilesizeStr());
            NewItem1.StateImageIndex = 0;
            String Compare = this.ToString(true);
            NewItem1.SubItems.Add(Compare);
            NewItem1.SubItems.Add(SyncResult);
            NewItem1.ToolTipText = SyncResult;
            return NewItem1;
        }


        public long GetSizeDifference()
        {
                return File1.GetFilesize();
        }



        /// <summary>
        /// With OnlyStatus true, only the fixed status text is returned. Otherwise a non-empty
        /// folder path gets a trailing backslash before the file's own text, so a folder C:\a
        /// yields "… : C:\a\" followed by that text.
        /// </summary>
        public String ToString(bool OnlyStatus)
        {
            string sr = "File could be moved to archive";
            if (!OnlyStatus)
            {
                string s1 = File1.Fullfilepath();
                if (s1.Length > 0)
                    s1 = $@"{s1}\";
                String sf1 = File1.ToString();
                sr += " : " + $@"{s1}{sf1}";


            }
            return sr;
        }


    }
}
