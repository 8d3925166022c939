namespace WellaNor.Setup.Helper
{
    using System;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.ServiceProcess;

    /// <summary>
    /// Windows service helpers of the setup.
    /// </summary>
    public static class WindowsServiceHelpers
    {
        /// <summary>Stops a Windows service and removes it from the service control manager.</summary>
        /// <param name="serviceName">The service name.</param>
        /// <param name="timeoutInSeconds">How long to wait for it to stop.</param>
        /// <param name="message">The error when it is missing, does not stop in time or can't be removed.</param>
        /// <returns>True when the service was removed.</returns>
        public static bool UninstallService(string serviceName, double timeoutInSeconds, out string message)
        {
            message = string.Empty;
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

                using (var installer = new ServiceInstaller { Context = new InstallContext(), ServiceName = serviceName })
                {
                    installer.Uninstall(null);
                }

                return true;
            }
            catch (Exception e) when (e is InvalidOperationException || e is System.ServiceProcess.TimeoutException || e is Win32Exception)
            {
                message = e.Message;
                return false;
            }
        }
    }
}
