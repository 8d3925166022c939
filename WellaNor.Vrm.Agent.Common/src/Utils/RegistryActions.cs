using System;
using Microsoft.Win32;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Edits the registry of a Windows installation that is not running, through a hive loaded
    /// under HKLM.
    /// </summary>
    public static class RegistryActions
    {
        /// <summary>
        /// Loads the hive file under the key, e.g. (C:\Windows\system32\config\software,
        /// HKLM\WellaNor).
        /// </summary>
        public static bool MountRegistryHive(string hiveFile, string key)
        {
            string message;
            int exitCode;
            return SystemUtils.RunConsoleApp("reg", string.Format("load {0} \"{1}\"", key, hiveFile), null, TimeSpan.FromMinutes(1), out exitCode, out message) && exitCode == 0;
        }

        public static bool UnMountRegistryHive(string key)
        {
            string message;
            int exitCode;
            return SystemUtils.RunConsoleApp("reg", string.Format("unload {0}", key), null, TimeSpan.FromMinutes(1), out exitCode, out message) && exitCode == 0;
        }

        /// <summary>
        /// Sets the value under HKLM\subKey, creating the key. A DWord value is given as its
        /// decimal text. False when the value can't be set.
        /// </summary>
        public static bool SetRegistryKey(string subKey, string name, string value, RegistryValueKind kind)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(subKey))
                {
                    key.SetValue(name, kind == RegistryValueKind.DWord ? (object)int.Parse(value) : value, kind);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
