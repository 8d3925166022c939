namespace WellaNor.Setup.Helper
{
    using System.Net;
    using Installer.Common.CustomAction;
    using Microsoft.Win32;

    /// <summary>
    /// Common helpers of the setup. Registry and file version reads are those of the installers' custom actions (CommonCA).
    /// </summary>
    public static class CommonUtilities
    {
        /// <summary>Gets this machine's fully qualified host name, e.g. "web01.corp.local".</summary>
        /// <returns>The host name as DNS resolves it.</returns>
        public static string GetFQDNHostName()
        {
            return Dns.GetHostEntry(Dns.GetHostName()).HostName;
        }

        /// <summary>Gets the file version of a binary.</summary>
        /// <param name="fileName">The binary's path.</param>
        /// <returns>The version, empty when the file is missing.</returns>
        public static string GetVersionInfoFromFile(string fileName)
        {
            return CommonCA.GetVersionInfoFromFile(fileName);
        }

        /// <summary>Reads a registry value of the given kind.</summary>
        /// <typeparam name="T">The value's type.</typeparam>
        /// <param name="hive">The registry hive.</param>
        /// <param name="key">The key's path under the hive.</param>
        /// <param name="value">The value's name.</param>
        /// <param name="kind">The kind the value must have.</param>
        /// <param name="data">The value read, default(T) when none.</param>
        /// <returns>False when the key or value is missing or of another kind.</returns>
        public static bool GetRegistryValue<T>(RegistryHive hive, string key, string value, RegistryValueKind kind, out T data)
        {
            data = default(T);
            return CommonCA.GetRegistryValue(hive, key, value, kind, ref data);
        }
    }
}
