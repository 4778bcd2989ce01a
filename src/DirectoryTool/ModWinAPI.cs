/*
 * Declares Win32 functions called through P/Invoke. GetDpiForWindow gives a window's DPI, and
 * MulDiv computes a*b/c with a 64-bit intermediate and rounding, e.g. MulDiv(16, 144, 96) = 24.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DirectoryTool
{
    static class ModWinAPI
    {
        public class NativeMethods
        {
            [DllImport("User32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "GetDpiForWindow")]
            public static extern int GetDpiForWindow(IntPtr Handle);

            [DllImport("Kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "MulDiv")]
            public static extern int MulDiv(int nNumber, int nNumerator, int nDenominator);

            /// <summary>
            /// The value written to ptr must be passed to Wow64RevertWow64FsRedirection on the same
            /// thread to restore file system redirection.
            /// </summary>
            [DllImport("kernel32.dll")]
            public static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

            [DllImport("kernel32.dll")]
            public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);



        }
    }
}
