/*
 * Holds wildcard patterns saved in the registry under tabName\filtername as numbered
 * Compare_Filters values, and tests compared files against them. Load reads values until the first
 * empty one. When the file-name list comes back empty, Load adds common temporary-file patterns.
 * Save clears the key and rewrites the list from index zero. CheckFile matches the file name and
 * extension, and CheckDir matches each folder name; both return false on the first match, meaning
 * the item is filtered out.
 */
using DirectoryTool.General;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool.Compare;

public class FileFilters: IEnumerable
{
    private readonly string _filtername;
    private readonly bool _fileFilter;
    private string _fullFilename;
    private List<string> FilterList { get; set; } = new List<string>();
    public FileFilters(string filtername, bool fileFilter)
    {
        _filtername = filtername; 
        _fileFilter = fileFilter;
    }

    public void Load(string tabName) 
    {
        int readCounter = 0;
        string s;
        do
        {
            // A missing value reads as "", which ends the loop, so entries after a gap in the
            // numbering are never loaded.
            s = Convert.ToString(ClsRegistry.RegReadValue(tabName + @"\" + _filtername, "Compare_Filters" + Convert.ToString(readCounter), ""));
            if (s != "")
                FilterList.Add(s);
            readCounter++;
        }
        while (s != string.Empty);

        // Defaults are added only for the file list, and only when the registry held none.
        if (!_fileFilter || FilterList.Count != 0) return;
        FilterList.Add("*.bak");
        FilterList.Add("~*.*");
        FilterList.Add("*.tmp");
        FilterList.Add("*.old");
        FilterList.Add("Thumbs.db");
    }

    public void Save(string tabName)
    {
        // The values live under tabName\_filtername, so that key is the one to clear; a fixed
        // "Filters" left a deleted pattern of the other list to come back and wiped this one.
        if (ClsRegistry.KeyExists(tabName, _filtername))
        {
            ClsRegistry.RemoveValues(tabName, _filtername);
        }
        // Numbering restarts at zero so that Load, which stops at the first gap, reads back every
        // saved entry.
        int filterCounter = 0;
        using (new ShowCursor(Cursors.WaitCursor))
        {
            foreach (string filter in FilterList)
            {
                ClsRegistry.RegWriteValue(tabName + @"\" +  _filtername, "Compare_Filters" + Convert.ToString(filterCounter), filter);
                filterCounter++;
            }
        }
    }
    
    public IEnumerator GetEnumerator()
    {
        return ((IEnumerable)FilterList).GetEnumerator();
    }

    public void Clear()
    {
        FilterList.Clear();
    }

    public void Add(string filterspec)
    {
        FilterList.Add(filterspec);
    }

    public bool CheckFile(TwoComparedFiles twoFiles)
    {
        _fullFilename = Path.GetFileName(twoFiles.RetrieveName());
        string extention = twoFiles.RetrieveExtention();
        // If there is an extension, it is appended after a dot: "report" with "txt" becomes
        // "report.txt".
        if (extention != null)
            _fullFilename = _fullFilename + "." + extention;
        bool containsFilter = false;
        using (new ShowCursor(Cursors.WaitCursor))
        {
            foreach (string filter in FilterList)
            {
                containsFilter |= _fullFilename.EqualsWildcard(filter, true);
                if (containsFilter)
                    return false;
            }
        }
        return !containsFilter;
    }
        
    public bool CheckDir(TwoComparedFiles twoFiles)
    {
        _fullFilename = Path.GetDirectoryName(twoFiles.RetrieveName())!;
        bool containsFilter = false;
        // A directory of src\obj splits into "src" and "obj", so the pattern obj excludes it, but
        // it does not exclude src\objects.
        string[] dirNames = _fullFilename.Split('\\', '/');
        using (new ShowCursor(Cursors.WaitCursor))
        {
            foreach (string dirName in dirNames)
            {
                foreach (string filter in FilterList)
                {
                    containsFilter |= dirName.EqualsWildcard(filter, true);
                    if (containsFilter)
                        return false;
                }
            }
        }
        return !containsFilter;
    }
}
