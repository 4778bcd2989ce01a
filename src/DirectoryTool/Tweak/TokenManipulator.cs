using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DirectoryTool.Tweak
{
    /// <summary>
    /// Turns a privilege of this process's token on or off, e.g. "SeTakeOwnershipPrivilege".
    /// Both return false when a step fails.
    /// </summary>
    public static class TokenManipulator
    {
        private const int SE_PRIVILEGE_DISABLED = 0;
        private const int SE_PRIVILEGE_ENABLED = 2;
        private const int TOKEN_QUERY = 8;
        private const int TOKEN_ADJUST_PRIVILEGES = 0x20;

        /// <summary>
        /// TOKEN_PRIVILEGES holding one LUID_AND_ATTRIBUTES.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct TokPriv1Luid
        {
            public int Count;
            public long Luid;
            public int Attr;
        }

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr ProcessHandle, int DesiredAccess, ref IntPtr TokenHandle);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool LookupPrivilegeValue(string lpSystemName, string lpName, ref long lpLuid);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool AdjustTokenPrivileges(IntPtr TokenHandle, bool DisableAllPrivileges, ref TokPriv1Luid NewState, int BufferLength, IntPtr PreviousState, IntPtr ReturnLength);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);

        public static bool AddPrivilege(string privilege)
        {
            return SetPrivilege(privilege, SE_PRIVILEGE_ENABLED);
        }

        public static bool RemovePrivilege(string privilege)
        {
            return SetPrivilege(privilege, SE_PRIVILEGE_DISABLED);
        }

        private static bool SetPrivilege(string privilege, int attr)
        {
            IntPtr token = IntPtr.Zero;
            if (!OpenProcessToken(Process.GetCurrentProcess().Handle, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref token))
                return false;
            try
            {
                var tp = new TokPriv1Luid { Count = 1, Attr = attr };
                return LookupPrivilegeValue(null, privilege, ref tp.Luid)
                    && AdjustTokenPrivileges(token, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
            }
            finally
            {
                CloseHandle(token);
            }
        }
    }
}
