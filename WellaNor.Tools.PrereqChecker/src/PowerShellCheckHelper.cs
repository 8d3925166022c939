namespace WellaNor.Tools.PrereqChecker
{
    using System;
    using Microsoft.Win32;

    /// <summary>
    /// This class used to use existing API to check whether powershell modules are installed
    /// </summary>
    public static class PowerShellCheckHelper
    {
        /// <summary>
        /// Check whether the current version of Powershell is installed on local machine.
        /// </summary>
        /// <param name="powerShellRootKey">path to the PowerShell node in the Windows registry</param>
        /// <param name="powerShellKeyValue">the name of the registry value to check</param>
        /// <param name="powerShellVersion">the current version of PowerShell checked</param>
        /// <returns>
        /// If powershell is installed, return true; or else return false.
        /// </returns>
        public static bool IsPowerShellInstalled(string powerShellRootKey, string powerShellKeyValue, string powerShellVersion)
        {
            bool bResult = false;

            string version = string.Empty;
            // A missing key, a missing value or a read failure all give false.
            if (CommonUtilityHelper.GetRegistryValue<string>(RegistryHive.LocalMachine, powerShellRootKey, powerShellKeyValue, RegistryValueKind.String, out version))
            {
                // The version has to equal the expected string exactly, ignoring case, so a newer
                // version string is treated as not installed.
                if (string.Compare(version, powerShellVersion, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    bResult = true;
                }
            }

            return bResult;
        }
    }
}
