namespace WellaNor.Setup.Helper
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using WellaNor.Setup.Logger;

    /// <summary>
    /// Runs the Windows and product tools that configuration steps call (appcmd, aspnet_regiis, netsh, sc, Reporeg ...).
    /// </summary>
    internal static class ProcessRunner
    {
        /// <summary>Runs a tool and waits for it; true on exit code 0. The message holds its output or why it could not start.</summary>
        internal static bool Run(string fileName, string arguments, out string message, VcacLogger logger = null, ConfigurationStatusHelpers configHelper = null)
        {
            bool succeeded = false;
            try
            {
                var startInfo = new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true };
                using (Process process = Process.Start(startInfo))
                {
                    string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    succeeded = process.ExitCode == 0;
                    message = string.Format(CultureInfo.CurrentCulture, "{0}: exit code {1}. {2}", fileName, process.ExitCode, output.Trim());
                }
            }
            catch (Exception e) when (e is Win32Exception || e is InvalidOperationException)
            {
                message = string.Format(CultureInfo.CurrentCulture, "{0} could not be run: {1}", fileName, e.Message);
            }

            logger?.LogConfigurationMessage(message, succeeded ? CONFIG_OUTPUT_TYPE.SUCCESS : CONFIG_OUTPUT_TYPE.ERROR);
            if (!succeeded)
            {
                configHelper?.PushMessage(message);
            }

            return succeeded;
        }
    }
}
