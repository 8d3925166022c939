namespace WellaNor.Setup.Helper
{
    using Installer.Common.CustomAction;
    using WellaNor.Setup.Logger;

    /// <summary>
    /// Runs the Windows and product tools that configuration steps call (appcmd, aspnet_regiis, netsh, sc, Reporeg ...) through
    /// the installers' CommonCA, and logs the outcome.
    /// </summary>
    internal static class ProcessRunner
    {
        /// <summary>Runs a tool and waits for it; true on exit code 0. The message holds its output or why it could not start.</summary>
        internal static bool Run(string fileName, string arguments, out string message, VcacLogger logger = null, ConfigurationStatusHelpers configHelper = null)
        {
            return Report(CommonCA.RunTool(fileName, arguments, out message), message, logger, configHelper);
        }

        /// <summary>Logs a step's outcome; a failure's message is also pushed to the status helper.</summary>
        internal static bool Report(bool succeeded, string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            logger?.LogConfigurationMessage(message, succeeded ? CONFIG_OUTPUT_TYPE.SUCCESS : CONFIG_OUTPUT_TYPE.ERROR);
            if (!succeeded)
            {
                configHelper?.PushMessage(message);
            }

            return succeeded;
        }
    }
}
