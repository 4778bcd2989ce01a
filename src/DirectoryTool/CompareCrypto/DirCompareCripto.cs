// PLACEHOLDER until issue 4 lands: only the members its callers name, so that the program compiles.
using DirectoryTool.Compare;
namespace DirectoryTool.CompareCrypto
{
    public class DirCompareCripto : DirCompare
    {
    }
}
