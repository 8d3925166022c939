using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.XPath;
using Microsoft.Win32;

namespace Installer.Common.CustomAction
{
    /// <summary>
    /// Helpers shared by the installers' custom actions. Those that report on a step (services, IIS, files) return a
    /// status text for the installer log rather than throwing.
    /// </summary>
    public static class CommonCA
    {
        public enum CONFIGTYPE { Delete }

        public enum IISCONFIGACTION { Backup, Restore }

        /// <summary>The manager's Windows service (WellaNor.VMPS.ManagerService).</summary>
        public const string vrmSvcName = "VMManager";

        public const int timeOutInSeconds = 60;

        public const string HttpsBindingProtocol = "https";

        private const string ServicesRegKey = @"SYSTEM\CurrentControlSet\Services";

        private const int LOGON32_LOGON_NETWORK = 3;

        private const int LOGON32_PROVIDER_DEFAULT = 0;

        /// <summary>
        /// Reads a value of the given kind; false when the key or value is missing or of another kind.
        /// </summary>
        public static bool GetRegistryValue<T>(RegistryHive hive, string subKey, string valueName, RegistryValueKind valueKind, ref T value)
        {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            using (RegistryKey key = baseKey.OpenSubKey(subKey))
            {
                if (key == null || key.GetValue(valueName) == null || key.GetValueKind(valueName) != valueKind)
                {
                    return false;
                }

                value = (T)key.GetValue(valueName);
                return true;
            }
        }

        public static bool CheckVrmRegKey(string subKey)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(subKey))
            {
                return key != null;
            }
        }

        /// <summary>A value of the service's registry key (ImagePath, ObjectName ...), empty when missing.</summary>
        public static string GetWinServiceRegKeyValue(string serviceName, string valueName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesRegKey + "\\" + serviceName))
            {
                return key == null ? string.Empty : Convert.ToString(key.GetValue(valueName, string.Empty));
            }
        }

        public static bool Is32BitPlatform()
        {
            return !Environment.Is64BitOperatingSystem;
        }

        public static string GenerateUniqueString()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>The file version of a binary, empty when the file is missing.</summary>
        public static string GetVersionInfoFromFile(string fileName)
        {
            return File.Exists(fileName) ? FileVersionInfo.GetVersionInfo(fileName).FileVersion ?? string.Empty : string.Empty;
        }

        /// <summary>"6.2.0.1234" gives "6.2.0"; text that is no version is returned as it is.</summary>
        public static string GetFormattedBuildVersion(string productVersion)
        {
            Version version;
            return Version.TryParse(productVersion, out version) ? string.Format("{0}.{1}.{2}", version.Major, version.Minor, Math.Max(version.Build, 0)) : productVersion;
        }

        public static bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }

        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void MakeBackupConfigFile(string configFile, string backupFile)
        {
            File.Copy(configFile, backupFile, true);
        }

        /// <summary>
        /// Deletes a file, trying again every retryDelay milliseconds while it is held, for up to retryMax milliseconds.
        /// </summary>
        public static string DeleteFile(string fileName, int retryMax, int retryDelay)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    if (!File.Exists(fileName))
                    {
                        return string.Format("{0} does not exist.", fileName);
                    }

                    File.Delete(fileName);
                    return string.Format("Deleted {0}.", fileName);
                }
                catch (Exception) when (watch.ElapsedMilliseconds < retryMax)
                {
                    Thread.Sleep(retryDelay);
                }
                catch (Exception ex)
                {
                    return string.Format("Unable to delete {0}: {1}", fileName, ex.Message);
                }
            }
        }

        /// <summary>The value of appSettings' key in a config file, empty when missing; message tells what was found.</summary>
        public static string GetAppSettingValueFromConfigFile(string key, string configFile, ref string message)
        {
            return SelectConfigValue(string.Format("/configuration/appSettings/add[@key='{0}']/@value", key), configFile, ref message);
        }

        /// <summary>An attribute of the first element of that name in a config file, empty when missing.</summary>
        public static string GetNodeAttributeValueFromConfigFile(string nodeName, string attributeName, string configFile, ref string message)
        {
            return SelectConfigValue(string.Format("//{0}/@{1}", nodeName, attributeName), configFile, ref message);
        }

        /// <summary>An attribute of a system.web element (sessionState) in a web.config, empty when missing.</summary>
        public static string GetSessionStateNodeValueFromConfigFile(string nodeName, string attributeName, string configFile, ref string message)
        {
            return SelectConfigValue(string.Format("/configuration/system.web/{0}/@{1}", nodeName, attributeName), configFile, ref message);
        }

        public static bool IsValidConfigNode(string xpath, string configFile, ref string message)
        {
            return SelectConfigNode(xpath, configFile, ref message) != null;
        }

        private static string SelectConfigValue(string xpath, string configFile, ref string message)
        {
            XPathNavigator node = SelectConfigNode(xpath, configFile, ref message);
            return node == null ? string.Empty : node.Value;
        }

        private static XPathNavigator SelectConfigNode(string xpath, string configFile, ref string message)
        {
            try
            {
                using (XmlReader reader = XmlReader.Create(configFile, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    XPathNavigator node = new XPathDocument(reader).CreateNavigator().SelectSingleNode(xpath);
                    message = string.Format(node == null ? "{0} not found in {1}" : "{0} found in {1}", xpath, configFile);
                    return node;
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return null;
            }
        }

        public static void SearchAndReplace(string pattern, ref string input, string replacement, RegexOptions options)
        {
            input = Regex.Replace(input, pattern, replacement, options);
        }

        /// <summary>Lower-cases the switches of database connect parameters: "-U sa -P Pwd" gives "-u sa -p Pwd".</summary>
        public static string ConvertDbParamToLowerCase(string param)
        {
            return string.IsNullOrEmpty(param) ? param : Regex.Replace(param, @"(^|\s)-([A-Za-z])(?=\s|$)", m => m.Groups[1].Value + "-" + m.Groups[2].Value.ToLowerInvariant());
        }

        /// <summary>The account of "DOMAIN\user" or "user@domain".</summary>
        public static string getDomainUser(string account)
        {
            int slash = account.IndexOf('\\');
            int at = account.IndexOf('@');
            return slash >= 0 ? account.Substring(slash + 1) : at >= 0 ? account.Substring(0, at) : account;
        }

        /// <summary>The domain of "DOMAIN\user" or "user@domain"; "." (this machine) for a bare user.</summary>
        public static string getDomainName(string account)
        {
            int slash = account.IndexOf('\\');
            int at = account.IndexOf('@');
            return slash >= 0 ? account.Substring(0, slash) : at >= 0 ? account.Substring(at + 1) : ".";
        }

        /// <summary>Whether Windows accepts the account's logon (LogonUser, network logon).</summary>
        public static bool IsValidLogonUser(string user, string password, string domain)
        {
            IntPtr token;
            if (!NativeMethods.LogonUser(user, domain, password, LOGON32_LOGON_NETWORK, LOGON32_PROVIDER_DEFAULT, out token))
            {
                return false;
            }

            NativeMethods.CloseHandle(token);
            return true;
        }

        /// <summary>Host names with dot-separated labels of letters, digits and hyphens, and an optional ":port".</summary>
        public static bool IsValidFullyQualifiedDomainName(string name)
        {
            return name.Length <= 253 && Regex.IsMatch(name, @"^[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?(\.[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?)*(:\d{1,5})?$");
        }

        /// <summary>A Windows directory path: a drive ("C:\Logs") or a share ("\\server\share\Logs"), no invalid characters.</summary>
        public static bool IsValidPath(string path)
        {
            return !string.IsNullOrEmpty(path) && Regex.IsMatch(path, @"^([A-Za-z]:|\\\\[^\\/:*?""<>|]+)(\\[^\\/:*?""<>|]+)*\\?$");
        }

        public static bool isValidPort(string port)
        {
            int value;
            return int.TryParse(port, out value) && value > 0 && value <= 65535;
        }

        public static SecureString StringToSecureString(string value)
        {
            var secure = new SecureString();
            foreach (char c in value ?? string.Empty)
            {
                secure.AppendChar(c);
            }

            secure.MakeReadOnly();
            return secure;
        }

        /// <summary>Starts a service and waits for it to run; returns its status or the error.</summary>
        public static string StartVrmService(string serviceName, int timeOut)
        {
            try
            {
                using (var service = new ServiceController(serviceName))
                {
                    if (service.Status != ServiceControllerStatus.Running)
                    {
                        service.Start();
                        service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(timeOut));
                    }

                    return service.Status.ToString();
                }
            }
            catch (Exception ex)
            {
                return string.Format("Unable to start service {0}: {1}", serviceName, ex.Message);
            }
        }

        /// <summary>Stops a service and deletes it (sc.exe delete); returns what happened.</summary>
        public static string RemoveWindowsService(string serviceName)
        {
            string message;
            RemoveWindowsService(serviceName, timeOutInSeconds, out message);
            return message;
        }

        /// <summary>Stops a service and deletes it (sc.exe delete); true when sc deleted it. The message tells what happened.</summary>
        public static bool RemoveWindowsService(string serviceName, double timeoutInSeconds, out string message)
        {
            try
            {
                using (var service = new ServiceController(serviceName))
                {
                    if (service.Status != ServiceControllerStatus.Stopped)
                    {
                        service.Stop();
                        service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(timeoutInSeconds));
                    }
                }
            }
            catch (Exception ex)
            {
                message = string.Format("Unable to remove service {0}: {1}", serviceName, ex.Message);
                return false;
            }

            return RunTool("sc.exe", string.Format("delete \"{0}\"", serviceName), out message);
        }

        /// <summary>Backs up or restores IIS's configuration under the name backupId (appcmd); returns what happened.</summary>
        public static string MakeIISConfigBackupRestore(string backupId, IISCONFIGACTION action)
        {
            string message;
            MakeIISConfigBackupRestore(backupId, action, out message);
            return message;
        }

        /// <summary>Backs up or restores IIS's configuration under the name backupId (appcmd); true when appcmd succeeded.</summary>
        public static bool MakeIISConfigBackupRestore(string backupId, IISCONFIGACTION action, out string message)
        {
            return RunTool(AppCmd, string.Format(action == IISCONFIGACTION.Backup ? "add backup \"{0}\"" : "restore backup \"{0}\"", backupId), out message);
        }

        public static string ConfigAppPool(string poolName, CONFIGTYPE configType)
        {
            string message;
            RunTool(AppCmd, string.Format("delete apppool /apppool.name:\"{0}\"", poolName), out message);
            return message;
        }

        public static T ConvertFromDBVal<T>(this object obj)
        {
            return obj == null || obj == DBNull.Value ? default(T) : (T)obj;
        }

        private static string AppCmd => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"inetsrv\appcmd.exe");

        /// <summary>
        /// Runs a tool and waits for it; true on exit code 0. The message holds its output or why it could not start (not the
        /// arguments, which may hold passwords).
        /// </summary>
        public static bool RunTool(string fileName, string arguments, out string message)
        {
            try
            {
                var startInfo = new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true };
                using (Process process = Process.Start(startInfo))
                {
                    string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    message = string.Format("{0}: exit code {1}. {2}", fileName, process.ExitCode, output.Trim());
                    return process.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                message = string.Format("{0} could not be run: {1}", fileName, ex.Message);
                return false;
            }
        }

        private static class NativeMethods
        {
            [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            public static extern bool LogonUser(string userName, string domain, string password, int logonType, int logonProvider, out IntPtr token);

            [DllImport("kernel32.dll")]
            public static extern bool CloseHandle(IntPtr handle);
        }
    }
}
