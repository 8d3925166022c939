namespace WellaNor.Setup.Helper
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.ServiceProcess;
    using Installer.Common.CustomAction;

    /// <summary>
    /// Windows service helpers of the setup.
    /// </summary>
    public static class WindowsServiceHelpers
    {
        /// <summary>Stops a Windows service and removes it from the service control manager (the installers' CommonCA).</summary>
        /// <param name="serviceName">The service name.</param>
        /// <param name="timeoutInSeconds">How long to wait for it to stop.</param>
        /// <param name="message">What happened: the error when it is missing, does not stop in time or can't be removed.</param>
        /// <returns>True when the service was removed.</returns>
        public static bool UninstallService(string serviceName, double timeoutInSeconds, out string message)
        {
            return CommonCA.RemoveWindowsService(serviceName, timeoutInSeconds, out message);
        }

        /// <summary>Whether a Windows service of that name is installed.</summary>
        public static bool WindowsServiceExists(string serviceName)
        {
            return ServiceController.GetServices().Any(s => string.Equals(s.ServiceName, serviceName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Installs the manager's Windows service (name, display name and description from the install properties) for an
        /// executable, running as the given account (a managed service account has no password; LocalSystem takes none),
        /// and starts it.
        /// </summary>
        public static bool InstallService(string executablePath, string fqdn, string fqdnUserName, string fqdnPassword, string account, string password, bool managedServiceAccount, bool localSystem, double startTimeoutInSeconds, out string message, ConfigurationStatusHelpers configHelper, bool verbose)
        {
            string serviceName = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ApplicationManagerServiceWindowsServiceName);
            string logOn = localSystem ? "obj= LocalSystem" : string.Format(CultureInfo.InvariantCulture, "obj= \"{0}\" password= \"{1}\"", account, managedServiceAccount ? string.Empty : password);
            if (!ProcessRunner.Run("sc.exe", string.Format(CultureInfo.InvariantCulture, "create \"{0}\" binPath= \"{1}\" start= auto DisplayName= \"{2}\" {3}", serviceName, executablePath, VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ApplicationManagerServiceWindowsServiceDisplayName), logOn), out message, null, configHelper)
                || !ProcessRunner.Run("sc.exe", string.Format(CultureInfo.InvariantCulture, "description \"{0}\" \"{1}\"", serviceName, VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ApplicationManagerServiceWindowsServiceDescription)), out message, null, configHelper))
            {
                return false;
            }

            try
            {
                using (var service = new ServiceController(serviceName))
                {
                    service.Start();
                    service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(startTimeoutInSeconds));
                }

                return true;
            }
            catch (Exception e) when (e is InvalidOperationException || e is System.ServiceProcess.TimeoutException || e is Win32Exception)
            {
                message = e.Message;
                configHelper?.PushMessage(message);
                return false;
            }
        }
    }
}
