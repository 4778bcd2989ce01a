using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;

namespace DirectoryTool
{
    /// <summary>
    /// Tells whether the program runs with administrator rights, and restarts it with them.
    /// </summary>
    public static class Elevation
    {
        /// <summary>
        /// True when the process itself holds the administrator role.
        /// </summary>
        public static bool IsRunAsAdmin()
        {
            using (WindowsIdentity id = WindowsIdentity.GetCurrent())
                return new WindowsPrincipal(id).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// True when the user may run as an administrator, elevated now or not.
        /// </summary>
        public static bool IsUserInAdminGroup()
        {
            using (WindowsIdentity id = WindowsIdentity.GetCurrent())
            {
                var principal = new WindowsPrincipal(id);
                return principal.IsInRole(WindowsBuiltInRole.Administrator) || principal.IsInRole("sudo") || principal.IsInRole("wheel");
            }
        }

        /// <summary>
        /// Starts this program again with the verb runas and ends this instance.
        /// </summary>
        public static void RunAsAdministrator()
        {
            var proc = new ProcessStartInfo(Application.ExecutablePath) { UseShellExecute = true, Verb = "runas" };
            Process.Start(proc);
            Application.Exit();
        }
    }
}
