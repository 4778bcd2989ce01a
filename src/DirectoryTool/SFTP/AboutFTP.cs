// PLACEHOLDER until issue 9 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
namespace DirectoryTool.SFTP
{
    public class AboutFTP : Form
    {
    }
}
