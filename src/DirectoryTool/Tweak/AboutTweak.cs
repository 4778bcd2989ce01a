// PLACEHOLDER until issue 8 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
namespace DirectoryTool.Tweak
{
    public class AboutTweak : Form
    {
    }
}
