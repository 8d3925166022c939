namespace WellaNor.Setup.Helper
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Net.Mail;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using Installer.Common.CustomAction;
    using Microsoft.Win32;
    using WellaNor.Setup.Logger;
    using WellaNor.Setup.Security;

    /// <summary>
    /// Common helpers of the setup. Registry and file version reads are those of the installers' custom actions (CommonCA).
    /// </summary>
    public static class CommonUtilities
    {
        private static Mutex singleInstance;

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

        /// <summary>Writes a registry value, creating the key where missing.</summary>
        public static void SetRegistryValue<T>(RegistryHive hive, string key, string value, T data, RegistryValueKind kind)
        {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            using (RegistryKey subKey = baseKey.CreateSubKey(key))
            {
                subKey.SetValue(value, data, kind);
            }
        }

        /// <summary>"True"/"False" in any case; anything else is false.</summary>
        public static bool ConvertStringToBoolean(string value)
        {
            bool result;
            return bool.TryParse(value, out result) && result;
        }

        public static bool ConvertStringToNumber(string value, out int number)
        {
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
        }

        /// <exception cref="ArgumentException">The name is no feature.</exception>
        public static FEATURE ConvertStringToFeatureEnum(string feature)
        {
            return (FEATURE)Enum.Parse(typeof(FEATURE), feature, true);
        }

        /// <summary>Splits "host:port" into its parts; a bare host leaves the port empty.</summary>
        public static void ParseHostString(string hostString, ref string host, ref string port)
        {
            int colon = hostString.LastIndexOf(':');
            host = colon < 0 ? hostString : hostString.Substring(0, colon);
            port = colon < 0 ? string.Empty : hostString.Substring(colon + 1);
        }

        /// <summary>Splits an address such as "https://host:8443/repository/" into protocol, server and port; other text leaves them as they are.</summary>
        public static void ParseUrlInformation(string url, ref string protocol, ref string server, ref string port)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                protocol = uri.Scheme;
                server = uri.Host;
                port = uri.Port.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A Windows directory path: a drive ("C:\Logs") or a share.</summary>
        public static bool IsValidPath(string path)
        {
            return CommonCA.IsValidPath(path);
        }

        /// <summary>Whether the drive (root) of a path exists on this machine.</summary>
        public static bool IsValidSystemDrive(string path)
        {
            string root = Path.GetPathRoot(path);
            return !string.IsNullOrEmpty(root) && Directory.Exists(root);
        }

        public static bool IsValidPort(string port)
        {
            return CommonCA.isValidPort(port);
        }

        public static bool IsValidEmailAddress(string address)
        {
            try
            {
                return new MailAddress(address).Address == address;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>The user running the setup, as DOMAIN\user.</summary>
        public static string GetCurrentLogOnUser()
        {
            return Environment.UserDomainName + "\\" + Environment.UserName;
        }

        public static string GetDomainName(string account)
        {
            return CommonCA.getDomainName(account);
        }

        public static string GetDomainUser(string account)
        {
            return CommonCA.getDomainUser(account);
        }

        /// <summary>The file version of the running program.</summary>
        public static string GetFullAssemblyFileVersion()
        {
            return FileVersionInfo.GetVersionInfo((Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location).FileVersion;
        }

        /// <summary>False when another copy of the program runs (a mutex named after it is held).</summary>
        public static bool EnsureSingleInstance()
        {
            bool createdNew;
            singleInstance = new Mutex(true, (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name, out createdNew);
            return createdNew;
        }

        /// <summary>Logs a user on (DOMAIN\user or user@domain) for impersonation.</summary>
        /// <exception cref="Win32Exception">Windows refused the logon.</exception>
        public static IntPtr GetLogonUserToken(string account, string password)
        {
            SafeTokenHandle token;
            if (!LogonUser(GetDomainUser(account), GetDomainName(account), password, (int)LOGONTYPE.LOGON32_LOGON_INTERACTIVE, (int)LOGONPROVIDER.LOGON32_PROVIDER_DEFAULT, out token))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }

            // The caller owns the raw token from here on; the safe handle must not close it when collected.
            IntPtr handle = token.DangerousGetHandle();
            token.SetHandleAsInvalid();
            return handle;
        }

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern bool LogonUser(string userName, string domain, string password, int logonType, int logonProvider, out SafeTokenHandle token);

        public static void ShowWindowsMessageBox(string message, MessageBoxIcon icon)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, icon);
        }

        /// <summary>Writes a step's detail to the log for troubleshooting.</summary>
        public static void NotifyTroubleshooter(string message, VcacLogger logger)
        {
            logger?.LogConfigurationMessage(message, CONFIG_OUTPUT_TYPE.DIAGNOSTIC);
        }

        /// <summary>Logs a warning and shows it.</summary>
        public static void WarnUser(string message, VcacLogger logger)
        {
            logger?.LogConfigurationMessage(message, CONFIG_OUTPUT_TYPE.Warning);
            ShowWindowsMessageBox(message, MessageBoxIcon.Warning);
        }

        /// <summary>Logs an error and shows it.</summary>
        public static void WarnUserForError(string message, VcacLogger logger)
        {
            logger?.LogConfigurationMessage(message, CONFIG_OUTPUT_TYPE.ERROR);
            ShowWindowsMessageBox(message, MessageBoxIcon.Error);
        }
    }
}
