using System.Windows.Forms;

namespace DirectoryTool.ASCII
{
    /// <summary>
    /// A read-only table of the ASCII codes 0 to 127: decimal, hex, the character and the name of
    /// each control code.
    /// </summary>
    public partial class ASCII : UserControl, IBasicTab
    {
        private bool TabInitialised = false;

        // The names of the control codes 0 to 31; 127 is DEL.
        private static readonly string[] ControlNames = { "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "HT", "LF", "VT", "FF", "CR", "SO", "SI",
            "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US" };

        public ASCII()
        {
            InitializeComponent();
        }

        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                for (int Code = 0; Code <= 127; Code++)
                {
                    bool Control = Code < 32 || Code == 127;
                    var lvItem = ListView1.Items.Add(Code.ToString());
                    lvItem.SubItems.Add(Code.ToString("X2"));
                    lvItem.SubItems.Add(Control ? "" : ((char)Code).ToString());
                    lvItem.SubItems.Add(Code == 127 ? "DEL" : Control ? ControlNames[Code] : "");
                }
            }
        }

        public void CloseTab()
        {
        }
    }
}
