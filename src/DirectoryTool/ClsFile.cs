/*
 * Holds one enumerated file or directory relative to the start directory of its ReadFileList. The
 * constructor splits both the real full path and the readable path into a sub-path below the start
 * directory, a base name and an extension, then stores size, date and flags. The path methods
 * rebuild full or relative strings from those parts, reading the start directory from the list on
 * each call. The date is taken as UTC or local time according to the static
 * DirCompare.DateCompareMode at construction, and the same mode later decides whether
 * CompareDateValue goes on to CompareContent. As an IComparer it orders entries by upper-cased
 * relative path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic;
using DirectoryTool.General;
using DirectoryTool.Compare;

namespace DirectoryTool
{
    /// <summary>
    /// Compare uses only its two arguments, so any instance can serve as the comparer when sorting
    /// a list of entries.
    /// </summary>
    public class ClsFile : IComparer, IComparer<ClsFile>
    {
        private readonly ReadFileList MyReadFileList;
        /// <summary>
        /// Length of the start directory at construction; cutting this many characters off a
        /// directory path leaves the part below it.
        /// </summary>
        private readonly int StartDirLength;
        private readonly string FilePath = "";
        private readonly string ReadablePath = "";
        /// <summary>
        /// Base name taken from the real name, whereas Extention comes from the readable name, so
        /// FullfilepathAndName rebuilds an encrypted entry's real name without an extension.
        /// </summary>
        private readonly string Filename = "";
        private readonly string ReadablePart = "";
        private readonly string Extention = "";
        private readonly long FileSize;
        private readonly DateTime Filedate;
        private readonly bool Directory = false;
        public readonly bool Encripted;
        public string FullName { get; }
        public event InvalidFileEventHandler InvalidFile;
        public delegate void InvalidFileEventHandler(object sender, string FullFilename);

        public ClsFile(ReadFileList aReadFileList, FileEnumeration.FileData onefile, bool aDirectory)
        {
            MyReadFileList = aReadFileList;
            StartDirLength = aReadFileList.GetStartdir().Length;

            try
            {
                FullName = onefile.FullPath;
                int mypos;
                string mystr = onefile.FullPath;
                // Cuts the file name off the full path and keeps the rest below the start
                // directory. Example: start dir "C:\Data\" (length 8) and path "C:\Data\sub\a.txt"
                // give "C:\Data\sub" and FilePath "sub"; a file directly in the start dir gives
                // "C:\Data", not longer than 8, so FilePath stays empty.
                mypos = mystr.LastIndexOf("\\");
                if (mypos > 0)
                {
                    mystr = mystr.Substring(0, mypos);
                    FilePath = mystr.Length > StartDirLength ? mystr.Substring(StartDirLength) : "";
                }

                // Only a dot after the first character splits the name, so ".profile" keeps its
                // whole name as Filename.
                mypos = onefile.Name.LastIndexOf(".");
                if (mypos > 0)
                {
                    Filename = onefile.Name.Substring(0, mypos);
                }
                else
                {
                    Filename = onefile.Name;
                }
                
                mystr = onefile.ReadablePath;
                mypos = mystr.LastIndexOf("\\");
                if (mypos > 0)
                {
                    mystr = mystr.Substring(0, mypos);
                    ReadablePath = mystr.Length > StartDirLength ? mystr.Substring(StartDirLength) : "";
                }
                // Extention is everything after the last dot of the readable name, so "a.tar.gz"
                // gives ReadablePart "a.tar" and Extention "gz".
                mypos = onefile.ReadableName.LastIndexOf(".");
                if (mypos > 0)
                {
                    ReadablePart = onefile.ReadableName.Substring(0, mypos);
                    Extention = onefile.ReadableName.Substring(mypos + 1);
                }
                else
                {
                    ReadablePart = onefile.ReadableName;
                    Extention = string.Empty;
                }

                // The time kept depends on the global compare mode at this moment; changing the
                // mode later does not convert dates already stored.
                Filedate = DirCompare.DateCompareMode == TyDateCompareMode.cm_UtcTime ? onefile.LastWriteTimeUtc : onefile.LastWriteTime;
                FileSize = onefile.Size;
                Directory = aDirectory;
                Encripted = onefile.Encripted;
            }
            catch
            {
                // Any failure while splitting, such as a null path or name, is replaced by
                // InvalidfileException carrying the full path, and the original exception is not
                // passed on.
                throw new InvalidfileException(onefile.FullPath);
            }
        }

        public bool IsPathCompatible()
        {
            // Checks the Win32 limits of 260 characters for a full file name and 248 for a
            // directory, both on the real path rather than the readable one.
            return FullfilepathAndName().Length < 260 & Fullfilepath().Length < 248;
        }

        public bool IsDirectory()
        {
            return Directory;
        }

        /// <summary>
        /// Start directory plus the relative directory, with a backslash added between them only
        /// when the start directory lacks one.
        /// </summary>
        public string Fullfilepath()
        {
            string path;
            path = ConcatPath(MyReadFileList.GetStartdir(), FilePath);
            return path;
        }

        public string FullReadablefilepath()
        {
            string path;
            path = ConcatPath(MyReadFileList.GetStartdir(), ReadablePath);
            return path;
        }

        /// <summary>
        /// Puts exactly one backslash after Path unless it already ends in one: "C:\" and "x" give
        /// "C:\x", "C:\Data" and "x" give "C:\Data\x", and an empty Path gives "\x".
        /// </summary>
        public static string ConcatPath(string Path, string Filename)
        {
            string path = Path;
            if (!path.EndsWith("\\"))
                path += "\\";
            path += Filename;
            return path;
        }

        /// <summary>
        /// Unlike ConcatPath, an empty start directory gets no separator, so the result stays
        /// relative. The extension is appended only for unencrypted entries, because Extention
        /// belongs to the readable name.
        /// </summary>
        public string FullfilepathAndName()
        {
            string path;
            path = MyReadFileList.GetStartdir();
            if (path.Length > 0)
            {
                if (!path.EndsWith("\\"))
                    path += "\\";
            }

            if (FilePath.Length > 0)
                path = path + FilePath + "\\";
            path += Filename;
            if(!Encripted)
                if (Extention.Length > 0)
                    path = path + "." + Extention;

            return path;
        }

        /// <summary>
        /// Readable counterpart of FullfilepathAndName; here the extension is appended whenever one
        /// exists.
        /// </summary>
        public string FullReadablefilepathAndName()
        {
            string mypath;
            mypath = MyReadFileList.GetStartdir();
            if (mypath.Length > 0)
            {
                if (!mypath.EndsWith("\\"))
                    mypath += "\\";
            }

            if (ReadablePath.Length > 0)
                mypath = mypath + ReadablePath + "\\";
            mypath += ReadablePart;
            if(Extention.Length > 0)
                mypath = mypath + "." + Extention;

            return mypath;
        }

        /// <summary>
        /// Sort key: the real sub-path and base name joined with the readable extension, all
        /// upper-cased so letter case does not affect order.
        /// </summary>
        private string CompareMakeStr(ClsFile fo)
        {
            string mystr = "";
            if (fo.FilePath != "")
                mystr = mystr + fo.FilePath + "\\";
            mystr += fo.Filename;
            if (fo.Extention != "")
                mystr = mystr + "." + fo.Extention;
            return Strings.UCase(mystr);
        }

        public int Compare(object x, object y)
        {
            return Compare((ClsFile) x, (ClsFile) y);
        }

        /// <summary>
        /// Ordinal comparison of the two keys, giving negative, zero or positive. Because the
        /// backslash sorts after the capital letters, "AB" comes before "A\B".
        /// </summary>
        public int Compare(ClsFile x, ClsFile y)
        {
            int result;
            string mystr1 = CompareMakeStr(x);
            string mystr2 = CompareMakeStr(y);
            result = Strings.StrComp(mystr1, mystr2, CompareMethod.Binary);
            return result;
        }

        /// <summary>
        /// Relative readable path with extension, also used by CompareFilename.
        /// </summary>
        public override string ToString()
        {
            string path = "";
            if (ReadablePath.Length > 0)
                path = path + ReadablePath + "\\";
            path += ReadablePart;
            if (Extention.Length > 0)
                path = path + "." + Extention;
            return path;
        }

        /// <summary>
        /// Relative real path without the extension.
        /// </summary>
        public string GetSubPathFileName()
        {
            string path = "";
            if (FilePath.Length > 0)
                path = path + FilePath + "\\";
            path += Filename;
            return path;
        }

        public string GetReadableSubPathFileName()
        {
            string path = "";
            if (ReadablePath.Length > 0)
                path = path + ReadablePath + "\\";
            path += ReadablePart;
            return path;
        }

        public string GetFileName()
        {
            return Filename;
        }

        public string GetReadableName()
        {
            return ReadablePart;
        }

        public long GetFilesize()
        {
            return FileSize;
        }

        public string GetFilesizeStr()
        {
            return FormatFileSize(FileSize);
        }

        /// <summary>
        /// Digit grouping with at least one digit, so 0 gives "0" and 1234567 gives "1,234,567"
        /// with the current culture's separator.
        /// </summary>
        public static string FormatFileSize(long size)
        {
            return Strings.Format(size, "#,###,###,###,###,##0");
        }

        public DateTime GetFiledate()
        {
            return Filedate;
        }

        public string GetFiledateStr()
        {
            return Filedate.ToString();
        }

        public string GetFileExtention()
        {
            return Extention;
        }

        /// <summary>
        /// Folds a date into a count of seconds, treating every month as 31 days. Dates stay in
        /// order, and two times on the same day differ by their real number of seconds.
        /// Milliseconds are dropped.
        /// </summary>
        private decimal DateToLong(DateTime aDate)
        {
            decimal factor = new decimal(aDate.Year);
            factor = factor * 12 + aDate.Month;
            factor = factor * 31 + aDate.Day;
            factor = factor * 24 + aDate.Hour;
            factor = factor * 60 + aDate.Minute;
            factor = factor * 60 + aDate.Second;
            return factor;
        }

        public TyCompared CompareDateValue(ClsFile OtherFile)
        {
            TyCompared result;

            decimal myDate1 = DateToLong(Filedate);
            decimal myDate2 = DateToLong(OtherFile.Filedate);

            // Values differing by at most 2 seconds, or by 3600 plus or minus 2, count as Equal.
            // Example: 10:00:00 against 11:00:02 gives -3602, inside the third band, so Equal;
            // 10:00:00 against 10:00:05 gives -5, outside every band, so File2Newer.
            if ((myDate1 < myDate2 + 3) & (myDate1 > myDate2 - 3))
                result = TyCompared.Equal;
            else if (myDate1 < myDate2 + 3600 + 3 & myDate1 > myDate2 + 3600 - 3)
                result = TyCompared.Equal;
            else if (myDate1 < myDate2 - 3600 + 3 & myDate1 > myDate2 - 3600 - 3)
                result = TyCompared.Equal;
            else if (myDate1 > myDate2)
                result = TyCompared.File1Newer;
            else if (myDate1 < myDate2)
                result = TyCompared.File2Newer;
            else
                result = TyCompared.Unknown;

            // & binds tighter than |, so content is compared after an Equal or Unknown date result
            // in cm_Content mode, and after every date result in cm_ContentOnly mode.
            if ((result == TyCompared.Equal | result == TyCompared.Unknown) & DirCompare.DateCompareMode == TyDateCompareMode.cm_Content | DirCompare.DateCompareMode == TyDateCompareMode.cm_ContentOnly)
                return CompareContent(OtherFile);
            return result;

        }

        /// <summary>
        /// Different sizes settle the result without opening either file: Oth1Bigger when this file
        /// is smaller, Oth2Bigger when it is larger. Equal sizes lead to a byte comparison of the
        /// real paths, and any exception while opening or reading gives NoAccess.
        /// </summary>
        public TyCompared CompareContent(ClsFile otherFile)
        {

            if (otherFile is null)
                return TyCompared.Unknown;

            if (FileSize != otherFile.FileSize)
                return FileSize < otherFile.FileSize ? TyCompared.Oth1Bigger : TyCompared.Oth2Bigger;

            bool FilesAreEqual;
            var fileInfo1 = new FileInfo(FullName);
            var fileInfo2 = new FileInfo(otherFile.FullName);
            try
            {
                using (var fs1 = fileInfo1.OpenRead())
                using (var fs2 = fileInfo2.OpenRead())
                {
                    FilesAreEqual = StreamsContentsAreEqual(fs1, fs2);
                }

                return FilesAreEqual ? TyCompared.FilesEqual : TyCompared.FilesDifferent;
            }
            catch
            {
                return TyCompared.NoAccess;
            }
        }

        /// <summary>
        /// Reads both streams in blocks of up to 8192 bytes and compares them eight bytes at a
        /// time; a block of 20 bytes is checked as 3 words, 2.5 rounded up. Blocks of different
        /// length end with false, and both streams reaching their end together ends with true.
        /// </summary>
        private static bool StreamsContentsAreEqual(Stream stream1, Stream stream2)
        {
            const int bufferSize = 8192;
            const int wordSize = 8;
            byte[] buffer1 = new byte[bufferSize];
            byte[] buffer2 = new byte[bufferSize];

            while (true)
            {
                int count1 = stream1.Read(buffer1, 0, bufferSize);
                int count2 = stream2.Read(buffer2, 0, bufferSize);

                if (count1 != count2)
                    return false;

                if (count1 == 0)
                    return true;

                int lontwords = (int)(Math.Ceiling(count1 / (double)wordSize));
                for (int i = 0; i < lontwords; i++)
                {
                    if(BitConverter.ToInt64(buffer1, i * wordSize) !=
                            BitConverter.ToInt64(buffer2, i * wordSize))
                        return false;

                }
            }
        }

        /// <summary>
        /// Compares readable relative names ignoring letter case, by upper-casing both and
        /// comparing ordinally.
        /// </summary>
        public int CompareFilename(ClsFile OtherFile)
        {
            return Strings.StrComp(Strings.UCase(ToString()), Strings.UCase(OtherFile.ToString()), CompareMethod.Binary);
        }




    }
}
