namespace WellaNor.Tools.PrereqChecker
{
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceProcess;
    using System.Text;
    using WellaNor.Repository;
    using Microsoft.Win32;

    /// <summary>
    /// This class has all the common used utility methods.
    /// </summary>
    public static class CommonUtilityHelper
    {
        /// <summary>
        /// Reads a registry value of the given kind.
        /// </summary>
        /// <typeparam name="T">Parameter data type.</typeparam>
        /// <param name="hive">Passing a registry hive.</param>
        /// <param name="key">Passing a registry key.</param>
        /// <param name="value">Passing a registry value.</param>
        /// <param name="kind">Passing a registry value kind.</param>
        /// <param name="data">Passing a reg value to check.</param>
        /// <returns>Boolean if present or not.</returns>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters")]
        public static bool GetRegistryValue<T>(RegistryHive hive, string key, string value, RegistryValueKind kind, out T data)
        {
            // Returns false whenever the value is missing, of a different kind or null; data then
            // keeps default(T).
            bool ret = false;

            // data is assigned before anything can fail, as an out parameter requires, so callers
            // always get default(T) on failure.
            data = default(T);
            // An empty machine name opens the hive on the local computer through the
            // remote-registry API.
            using (RegistryKey reg = RegistryKey.OpenRemoteBaseKey(hive, string.Empty))
            {
                if (reg != null)
                {
                    // ReadSubTree opens the key read-only; a missing subkey gives null, which is
                    // handled below.
                    using (RegistryKey regKey = reg.OpenSubKey(key, RegistryKeyPermissionCheck.ReadSubTree))
                    {
                        if (regKey != null)
                        {
                            try
                            {
                                // GetValueKind throws IOException when the value name does not
                                // exist; the catch below turns that into a false result.
                                RegistryValueKind rt = regKey.GetValueKind(value);
                                // A kind mismatch returns false without converting, for example a
                                // DWORD read when String was asked for.
                                if (rt == kind)
                                {
                                    object regData = regKey.GetValue(value, null);
                                    if (regData != null)
                                    {
                                        // ChangeType with the invariant culture converts the
                                        // stored value to T; an unconvertible value throws an
                                        // exception that is not caught.
                                        data = (T)Convert.ChangeType(regData, typeof(T), CultureInfo.InvariantCulture);
                                        ret = true;
                                    }
                                }
                            }
                            catch (IOException)
                            {
                                /* ignore non-existent key */
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Determines whether the Windows service is running
        /// </summary>
        /// <param name="svcName">Service name to find.</param>
        /// <returns>Boolean indicating if running.</returns>
        public static bool IsWindowsServiceRunning(string svcName)
        {
            // ServiceController throws when it reads Status for a service that does not exist;
            // this method does not catch that.
            using (ServiceController sc = new ServiceController(svcName))
            {
                // Only Running counts; states such as StartPending or Paused return false.
                if (sc.Status == ServiceControllerStatus.Running)
                {
                   return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Starts a Windows service
        /// </summary>
        /// <param name="svcName">Service name to find.</param>
        /// <param name="timeoutSeconds">Just posssitble timeout seconds.</param>
        /// <returns>Windows Service current status.</returns>
        public static string StartWindowsService(string svcName, double timeoutSeconds)
        {
            // The returned string is the status enum's name, for example "Running" or "Stopped".
            using (ServiceController sc = new ServiceController(svcName))
            {
                TimeSpan timeout = TimeSpan.FromSeconds(timeoutSeconds);
                if (sc.Status != ServiceControllerStatus.Running)
                {
                    // Start is called only when the service is not running; an already running
                    // service is left alone.
                    sc.Start();
                    // WaitForStatus throws System.ServiceProcess.TimeoutException if the service
                    // does not reach Running in time; it is not caught here.
                    sc.WaitForStatus(ServiceControllerStatus.Running, timeout);
                }

                // sc.Status may be cached from the first read; Refresh is not called before this
                // line.
                return sc.Status.ToString();
            }
        }

        /// <summary>
        /// Execute PowerShell command.
        /// </summary>
        /// <param name="featureName">feature name to check.</param>
        /// <returns>Execution execution result.</returns>
        public static string ExecutePowerShell(string featureName)
        {
            // Only a registry version string of exactly "2.0" lets the runspace be created; any
            // other value or a missing key returns the resource message.
            bool powerShellCurrentVersion = false;

            // Before loading the PowerShell runspace, check whether the current version is 2.0, else it will throw error while loading the modules.
            string powerShellVersion = string.Empty;
            if (GetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, PrereqCheckerAppResource.ResourcePowerShellRootKey, PrereqCheckerAppResource.ResourcePowerShellVersion, Microsoft.Win32.RegistryValueKind.String, out powerShellVersion))
            {
                if (powerShellVersion == "2.0")
                {
                    powerShellCurrentVersion = true;
                }
            }

            if (!powerShellCurrentVersion)
            {
                return PrereqCheckerAppResource.ResourcePowerShellRequiredMessage;
            }

            InitialSessionState initialSessionState = InitialSessionState.CreateDefault();
            // Setting ThrowOnRunspaceOpenError makes a failed servermanager import throw at Open
            // rather than giving a runspace without the module.
            initialSessionState.ThrowOnRunspaceOpenError = true;

            // Load the ServerManager module
            initialSessionState.ImportPSModule(new[] { "servermanager" });
            using (Runspace runspace = RunspaceFactory.CreateRunspace(initialSessionState))
            {
                StringBuilder results = new StringBuilder();
                runspace.Open();
                using (PowerShell powerShell = PowerShell.Create())
                {
                    powerShell.Runspace = runspace;

                    // This is the cmdlet we need to check to be sure. It just returns nothing if there isn't anything to do.
                    // Return result from cmdlet is WindowsFeature object, so show its Name property.
                    powerShell.AddCommand("Add-WindowsFeature");
                    // The feature name is the only argument to Add-WindowsFeature, so this call
                    // asks for that feature to be added, not just checked.
                    powerShell.AddArgument(featureName);
                    Collection<System.Management.Automation.PSObject> result = powerShell.Invoke();
                    // One line is added per returned object; an empty result gives an empty
                    // string.
                    foreach (System.Management.Automation.PSObject obj in result)
                    {
                        // Name is read with obj.Properties["Name"], so the format argument is the
                        // PSPropertyInfo object itself rather than its value.
                        results.AppendLine(string.Format(CultureInfo.CurrentCulture, PrereqCheckerAppResource.ResourcePowerShellFixMe, obj.Properties["Name"]));
                    }
                }

                return results.ToString();
            }
        }

        /// <summary>
        /// Validates a server certificate; it is accepted only when there are no policy errors.
        /// </summary>
        /// <param name="sender">Sender parameter.</param>
        /// <param name="certification">Certification parameter.</param>
        /// <param name="chain">Chain details.</param>
        /// <param name="sslPolicyErrors">PolicyError parameter.</param>
        /// <returns>Boolean if certified or not.</returns>
        public static bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Despite the method name, any policy error, such as a name mismatch or an untrusted
            // chain, rejects the certificate.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
