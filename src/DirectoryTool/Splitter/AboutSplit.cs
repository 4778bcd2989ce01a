// PLACEHOLDER until issue 6 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
namespace DirectoryTool.Splitter
{
    public class AboutSplit : Form
    {
    }
}
