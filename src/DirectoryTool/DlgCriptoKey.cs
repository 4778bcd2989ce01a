// PLACEHOLDER until issue 3 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
namespace DirectoryTool
{
    public class DlgCriptoKey : Form
    {
        public string Key { get; set; }
    }
}
