using System;
using Microsoft.Win32;

namespace DirectoryTool
{
    /// <summary>
    /// Settings of the program, kept under HKEY_CURRENT_USER\Software\DirToolNet\section. A
    /// section may hold "\" to name a sub key.
    /// </summary>
    public static class ClsRegistry
    {
        private const string BaseKey = @"Software\DirToolNet";

        /// <summary>
        /// Returns aDefault when the key or the value is absent. An Int32 comes back as a boxed
        /// Int32; bool and enum values are written as their text.
        /// </summary>
        public static object RegReadValue(string section, string valueName, object aDefault)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(BaseKey + @"\" + section))
            {
                if (key == null)
                    return aDefault;
                return key.GetValue(valueName, aDefault);
            }
        }

        public static void RegWriteValue(string section, string valueName, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BaseKey + @"\" + section))
            {
                if (value is int || value is string)
                    key.SetValue(valueName, value);
                else
                    key.SetValue(valueName, Convert.ToString(value));
            }
        }

        public static void RegDeleteValue(string section, string valueName)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BaseKey + @"\" + section))
                key.DeleteValue(valueName, false);
        }

        public static bool KeyExists(string section, string key)
        {
            using (RegistryKey subKey = Registry.CurrentUser.OpenSubKey(BaseKey + @"\" + section + @"\" + key))
                return subKey != null;
        }

        /// <summary>
        /// Removes the sub key "key" of the section with all its values.
        /// </summary>
        public static void RemoveValues(string section, string key)
        {
            Registry.CurrentUser.DeleteSubKeyTree(BaseKey + @"\" + section + @"\" + key, false);
        }
    }
}
