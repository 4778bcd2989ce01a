/*
 * Wraps one ClsFile together with its splitting status so the pair can be shown as a row in a
 * WinForms ListView, passing path, name, date and size queries on to the wrapped file. A static
 * byte total is shared by every instance: InitClass resets it and each ShowDifference call adds
 * one file's size to it. The delegating getters return null, -1 or a parsed fallback date when no
 * file is linked.
 */
using System;
using System.Windows.Forms;

namespace DirectoryTool.Splitter
{
  public class ClsSplitObject
  {
    public bool ListSelected = false;

    private readonly ClsFile File1 = null;              //Link to ClsFile CdsList item
    private readonly TySpliting SplitingStatus;         //Link to ClsFile status
    public string SplitResult { get; set; }             //Result of split action

    /// <summary>
    /// Shared across all instances and only set back to zero by InitClass, so it keeps growing
    /// between calls to InitClass.
    /// </summary>
    private static Int64 SplitBytes;                     //Statistics, file-size cleaning bytes count
    public static Int64 GetCleanBytes { get => SplitBytes; }
    public static void InitClass() => SplitBytes = 0;   //Initialize class statistics

    public ClsSplitObject(ClsFile aFile1, TySpliting Status)
    {
      this.File1 = aFile1;
      this.SplitingStatus = Status;
    }

    public TySpliting GetSplitStatus()
    {
      return SplitingStatus;
    }

    public ClsFile GetFile()
    {  //retrieve ClsFile link
      return File1;
    }

    public string Fullfilepath()
    {
      if (File1 != null)
      {
        string s = File1.Fullfilepath();
        // Guarantees exactly one trailing separator, e.g. "C:\data" becomes "C:\data\" while "C:\"
        // is returned unchanged.
        if (!s.EndsWith("\\")) s += "\\";
        return s;
      }
      else return null;
    }

    public string GetFileName() //Give filename only 
    {
      if (File1 != null) return File1.GetFileName();
      else return null;
    }

    public string GetFileExtention()
    {
      if (File1 != null) return File1.GetFileExtention();
      else return null;
    }

    public string FullfilepathAndName()
    {
      if (File1 != null) return File1.FullfilepathAndName();
      else return null;
    }

    public string RetrieveName()      //Give subdir+filename, cut the original path + 1
    {
      if (File1 != null) return File1.GetSubPathFileName();
      else return null;
    }

    public string RetrieveExtention()      //Give file extention
    {
      if (File1 != null) return File1.GetFileExtention();
      else return null;
    }

    public DateTime RetrieveFileDate()  //File modified date
    {
      if (File1 != null) return File1.GetFiledate();
      else return DateTime.Parse("1.1.0");
    }

    public long RetrieveFileSize()      //File file-size
    {
      if (File1 != null) return File1.GetFilesize();
      else return -1;
    }

    public void ShowDifference()
    {
      // Adds the file's whole size to the shared total, then clears SplitResult so the list row
      // shows no result text.
      SplitBytes += GetSizeDifference();
      SplitResult = "";
    }

    public ListViewItem GetListItem()
    {
      // Create an item for ListView
      ListViewItem listedem = new ListViewItem(RetrieveName()) { Tag = this };      // 0) Fullfilename in subdir
      listedem.SubItems.Add(RetrieveExtention());    // 1) File-Extention
      listedem.SubItems.Add(File1.GetFiledateStr());        // 2) Datetime
      listedem.SubItems.Add(File1.GetFilesizeStr()); // 3) Filesize
      // The enum value is used directly as the state image index, so the order of TySpliting must
      // match the ListView's state image list.
      listedem.StateImageIndex = (int)SplitingStatus;
      string txt = ToString(true);
      listedem.SubItems.Add(txt);                         // 4) State cleartext
      listedem.SubItems.Add(SplitResult);  // 5) Result info
      listedem.ToolTipText = SplitResult;
      return listedem;
    }

    public long GetSizeDifference()
    {
      // Despite the name, no comparison is made; the full file size is returned.
      long difference = File1.GetFilesize();
      return difference;
    }

    public string ToString(bool OnlyStatus)    //Status cleartext
    {
      string s;
      switch (SplitingStatus)
      {
        case TySpliting.DirectoryEmpty:
          s = "Directory is empty ";
          break;
        case TySpliting.FileSplit:
          s = "File dectected as splitable";
          break;
        default:
          s = "Error invalid status";
          break;
      }
      // For full text the path gets a backslash only when it is non-empty, e.g. "File dectected as
      // splitable : C:\a\" followed by the file's own text.
      if (OnlyStatus == false)
      {
        string s1 = File1.Fullfilepath();
        if (s1.Length > 0) s1 += @"\";
        string s2 = File1.ToString();
        s += " : " + s1 + s2;
      }
      return s;
    }
  }
}
