// PLACEHOLDER until issue 7 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
namespace DirectoryTool.Crypto
{
    public class AboutCrypto : Form
    {
    }
}
