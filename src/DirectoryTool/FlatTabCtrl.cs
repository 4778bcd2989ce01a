// PLACEHOLDER until issue 11 lands: only the members its callers name, so that the program compiles.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DirectoryTool.FlatTabControl
{
    public class FlatTabCtrl : TabControl
    {
        public FlatTabCtrl(IContainer container) { container.Add(this); }
        public Color MyBackColor { get; set; }
    }
}
