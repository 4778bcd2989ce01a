using System.Diagnostics;

namespace DirectoryTool.Tweak
{
    /// <summary>
    /// Ends the running Explorer processes and starts Explorer again, so that it reads the
    /// changed shell folder settings.
    /// </summary>
    public static class RestartExplorerProcess
    {
        public static void Restart()
        {
            foreach (var p in Process.GetProcessesByName("explorer"))
            {
                p.Kill();
                p.WaitForExit();
            }
            Process.Start("explorer.exe");
        }
    }
}
