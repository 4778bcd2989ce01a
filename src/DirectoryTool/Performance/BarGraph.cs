// PLACEHOLDER until issue 8 lands: only the members its callers name, so that the program compiles.
using System.Windows.Forms;
namespace DirectoryTool.Performance
{
    public class BarGraph : UserControl
    {
        public string Title { get; set; }
        public float Value { get; set; }
    }
}
