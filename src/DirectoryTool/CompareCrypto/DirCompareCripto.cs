using DirectoryTool.Compare;

namespace DirectoryTool.CompareCrypto
{
    /// <summary>
    /// A DirCompare whose folder 2 is encrypted: it is scanned with decoded names, and the pairs
    /// encrypt names and contents when copied 1 to 2 and decrypt them when copied 2 to 1.
    /// </summary>
    public class DirCompareCripto : DirCompare
    {
        public DirCompareCripto()
        {
            DirTreeView2.Encripted = true;
            DirTreeView2.BtnKey.Visible = true;
        }
    }
}
