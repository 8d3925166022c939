namespace WellaNor.Setup.Helper
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using WellaNor.Setup.Logger;

    /// <summary>
    /// Model manager steps: the repository's meta-model (Reporeg, beside the model manager data), its model
    /// configurations and workflow assemblies (Repoutil), and checks of the model manager web host.
    /// </summary>
    public static class ModelManagerDeploymentHelpers
    {
        /// <summary>Installs the repository's meta-model in the database, or updates it when the setup modifies an installation.</summary>
        public static bool InitializeModelManager(string installRootKey, string installPath, string server, string database, string userName, string password, bool useIntegratedSecurity, string azmanStoreType, string azmanConnectionString, ConfigurationMode configMode, out string deployMessage, VcacLogger logger, ConfigurationStatusHelpers configHelper, bool verbose)
        {
            // A modify run updates the meta-model; every other mode installs it. For example, with
            // server db1, database MM and integrated security, this gives: Install-MetaModel -s
            // "db1" -d "MM".
            string arguments = string.Format(CultureInfo.InvariantCulture, "{0} -s \"{1}\" -d \"{2}\"{3}", configMode == ConfigurationMode.modify ? "Update-MetaModel" : "Install-MetaModel", server, database, Credentials(userName, password, useIntegratedSecurity));
            // The store connection is passed only on a fresh install, only when the store type is
            // not MSSQL (compared case-insensitively), and only when a connection string is given.
            if (configMode != ConfigurationMode.modify && !string.Equals(azmanStoreType, "MSSQL", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(azmanConnectionString))
            {
                arguments += " -t \"" + azmanConnectionString + "\"";
            }

            // The outcome and deployMessage come from the Reporeg run.
            return ProcessRunner.Run(Path.Combine(installPath, "Reporeg.exe"), arguments + (verbose ? " -v" : string.Empty), out deployMessage, logger, configHelper);
        }

        /// <summary>Imports each model configuration (Models\*.xml) into the repository.</summary>
        public static bool DeployModelManagerModels(string installPath, string server, string database, string userName, string password, bool useIntegratedSecurity, ConfigurationMode configMode, out string deployMessage, VcacLogger logger, ConfigurationStatusHelpers configHelper, bool verbose)
        {
            return RunForEach(installPath, "Models", "*.xml", "Model-Config-Import -c \"{0}\"", server, database, Credentials(userName, password, useIntegratedSecurity), out deployMessage, logger, configHelper);
        }

        /// <summary>Installs each workflow assembly (Workflows\*.dll) in the repository.</summary>
        public static bool DeployModelManagerAssemblyWorkflow(string installPath, string server, string database, string userName, string password, bool useIntegratedSecurity, ConfigurationMode configMode, out string deployMessage, VcacLogger logger, ConfigurationStatusHelpers configHelper, bool verbose)
        {
            return RunForEach(installPath, "Workflows", "*.dll", "Workflow-Install -f \"{0}\"", server, database, Credentials(userName, password, useIntegratedSecurity), out deployMessage, logger, configHelper);
        }

        /// <summary>Whether the model manager web (the repository) answers at https://host/repository/.</summary>
        public static bool ValidateModelManagerWebHost(string hostName, out string validationMessage)
        {
            string output;
            // HEAD fetches only the status and headers.
            bool answered = ValidateModelManagerWebHostDebug("https://" + hostName + "/repository/", "HEAD", out output);
            // GetResponse throws a WebException for error statuses, so a 404 or 500 is reported as
            // no answer.
            validationMessage = string.Format(CultureInfo.CurrentCulture, answered ? "The model manager web host {0} answered: {1}" : "The model manager web host {0} did not answer: {1}", hostName, output);
            return answered;
        }

        /// <summary>Sends a request and gives the answer's status and headers, or the error.</summary>
        public static bool ValidateModelManagerWebHostDebug(string requestUrl, string requestMethod, out string output)
        {
            try
            {
                var request = WebRequest.Create(requestUrl);
                request.Method = requestMethod;
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    // For example: "200 OK", a newline, then the response headers.
                    output = string.Format(CultureInfo.InvariantCulture, "{0} {1}{2}{3}", (int)response.StatusCode, response.StatusDescription, Environment.NewLine, response.Headers);
                    return true;
                }
            }
            catch (Exception e) when (e is WebException || e is UriFormatException || e is NotSupportedException)
            {
                output = e.Message;
                return false;
            }
        }

        private static string Credentials(string userName, string password, bool useIntegratedSecurity)
        {
            // The leading space lets this be appended straight after the other arguments. It is
            // empty with integrated security.
            return useIntegratedSecurity ? string.Empty : string.Format(CultureInfo.InvariantCulture, " -u \"{0}\" -p \"{1}\"", userName, password);
        }

        private static bool RunForEach(string installPath, string folder, string pattern, string command, string server, string database, string credentials, out string deployMessage, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            // If the folder holds no matching files, the result is true with an empty message.
            deployMessage = string.Empty;
            string tool = Path.Combine(installPath, "Repoutil.exe");
            string directory = Path.Combine(installPath, folder);
            if (!Directory.Exists(directory))
            {
                deployMessage = string.Format(CultureInfo.CurrentCulture, "{0} does not exist.", directory);
                return false;
            }

            // Files run in case-insensitive name order, so the order is the same on every run. The
            // first failure stops the loop, leaving earlier files applied, and deployMessage holds
            // that run's output.
            foreach (string file in Directory.GetFiles(directory, pattern).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                // For example, for Models\a.xml this gives: Model-Config-Import -c
                // "<path>\Models\a.xml" -s "db1" -d "MM", followed by the credentials.
                if (!ProcessRunner.Run(tool, string.Format(CultureInfo.InvariantCulture, command, file) + string.Format(CultureInfo.InvariantCulture, " -s \"{0}\" -d \"{1}\"", server, database) + credentials, out deployMessage, logger, configHelper))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
