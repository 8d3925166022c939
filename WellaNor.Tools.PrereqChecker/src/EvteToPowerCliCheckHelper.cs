namespace WellaNor.Tools.PrereqChecker
{
    using System.Globalization;
    using System.Text.RegularExpressions;
    using Microsoft.Win32;

    /// <summary>
    /// This class used to use existing API to check whether EvteTo PowerCli is installed.
    /// </summary>
    public static class EvteToPowerCliCheckHelper
    {
        /// <summary>
        /// Check whether the current version of EvteTo PowerCLI is installed.
        /// </summary>
        /// <param name="powerCliRootKey">
        /// path to the PowerCLI node in the registry
        /// </param>
        /// <param name="powerCliKeyValue">
        /// the name of the registry value
        /// </param>
        /// <param name="majorMinorVersion">
        /// the latest version of PowerCLI checked
        /// </param>
        /// <returns>
        /// If evteto powercli is installed, return true; or else return false.
        /// </returns>
        public static bool IsEvteToPowerCliInstalled(string powerCliRootKey, string powerCliKeyValue, string majorMinorVersion)
        {
            bool bResult = false;

            string version = string.Empty;
            if (CommonUtilityHelper.GetRegistryValue<string>(RegistryHive.LocalMachine, powerCliRootKey, powerCliKeyValue, RegistryValueKind.String, out version))
            {
                // The version is matched only at the start, so "5.0" matches "5.0.1" and also
                // "5.01". The dot is a regex wildcard, so "5x0" would match as well, and any regex
                // metacharacters in majorMinorVersion are not escaped.
                string majorMinorRegEx = string.Format(CultureInfo.CurrentCulture, "^{0}", majorMinorVersion);
                Match match = Regex.Match(version, majorMinorRegEx, RegexOptions.IgnoreCase);
                if (match.Success)
                {
                    bResult = true;
                }
            }

            return bResult;
        }
    }
}
