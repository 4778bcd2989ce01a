// PLACEHOLDER until issue 8 lands: only the members its callers name, so that the program compiles.
using System;
using Microsoft.Win32;
namespace DirectoryTool.Tweak
{
    public class GetRegistryRights : IDisposable
    {
        public RegistryKey RegKey;
        public GetRegistryRights(RegistryHive hive, string subKey, RegistryView view) { }
        public void Dispose() { }
    }
    public static class TokenManipulator
    {
        public static bool RemovePrivilege(string privilege) { return true; }
    }
    public static class RestartExplorerProcess
    {
        public static void Restart() { }
    }
}
