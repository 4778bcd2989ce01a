using System;
using Microsoft.Win32;

namespace DirectoryTool.Tweak
{
    /// <summary>
    /// Opens a registry key for writing, creating it when absent, after taking the privileges
    /// that writing protected keys needs (restore, backup, take ownership). The caller drops the
    /// privileges again with TokenManipulator.RemovePrivilege; Dispose closes the key.
    /// </summary>
    public class GetRegistryRights : IDisposable
    {
        public RegistryKey RegKey;
        private readonly RegistryKey BaseKey;

        public GetRegistryRights(RegistryHive hive, string subKey, RegistryView view)
        {
            TokenManipulator.AddPrivilege("SeRestorePrivilege");
            TokenManipulator.AddPrivilege("SeBackupPrivilege");
            TokenManipulator.AddPrivilege("SeTakeOwnershipPrivilege");
            BaseKey = RegistryKey.OpenBaseKey(hive, view);
            RegKey = BaseKey.CreateSubKey(subKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
        }

        public void Dispose()
        {
            RegKey?.Close();
            BaseKey.Close();
        }
    }
}
