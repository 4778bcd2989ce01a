// PLACEHOLDER until issue 3 lands: only the members its callers name, so that the program compiles.
using System.Collections.Generic;
using System.Windows.Forms;
namespace DirectoryTool
{
    public class LabelEnhanced : UserControl
    {
        public class EnhancedObjectCollection : List<string> { }
        public delegate void ValueChangedEventHandler(string newValue);
        public delegate void EditModeChangedEventHandler(bool newValue);
        public event ValueChangedEventHandler ValueChanged;
        public event EditModeChangedEventHandler EditModeChanged;
        public bool EditMode { get; set; }
        public EnhancedObjectCollection History { get; } = new EnhancedObjectCollection();
        public void SetText(string text) { }
    }
}
