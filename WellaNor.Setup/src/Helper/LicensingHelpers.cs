namespace WellaNor.Setup.Helper
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using WellaNor.Core.Licensing;
    using WellaNor.Core.Licensing.Exceptions;
    using WellaNor.LicensingModel;
    using WellaNor.Setup.Logger;

    /// <summary>
    /// Licence keys and the licence file of the model manager.
    /// </summary>
    public static class LicensingHelpers
    {
        /// <summary>Whether the licence library knows the key (serial number).</summary>
        public static bool ValidateLicense(string licenseKey)
        {
            // Any LicenseApiException counts as an unknown key. Other exceptions propagate.
            try
            {
                new UnmanagedCLicenseApi().LookupSerialNumber(licenseKey);
                return true;
            }
            catch (LicenseApiException)
            {
                return false;
            }
        }

        /// <summary>Checks the licence file and hands it to the model manager's administration utility (https://localhost:port/License).</summary>
        public static bool AddLicense(string licenseFile, string httpsPort, string administrationUtilityPort, out string deployMessage, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            // The file is checked against product "vCAC" and this assembly's full file version
            // before anything is sent.
            if (!LicenseHelpers.IsValid(licenseFile, "vCAC", CommonUtilities.GetFullAssemblyFileVersion()))
            {
                deployMessage = string.Format(CultureInfo.CurrentCulture, "The licence file {0} was refused.", licenseFile);
                logger?.LogConfigurationMessage(deployMessage, CONFIG_OUTPUT_TYPE.ERROR);
                return false;
            }

            try
            {
                using (var client = new WebClient())
                {
                    // The raw bytes of the file are the body of a PUT. The port goes into the URL
                    // as given.
                    client.UploadData("https://localhost:" + administrationUtilityPort + "/License", "PUT", File.ReadAllBytes(licenseFile));
                }

                // Success is not logged here; only refusals and failures reach the logger.
                deployMessage = string.Format(CultureInfo.CurrentCulture, "The licence file {0} was added.", licenseFile);
                return true;
            }
            catch (Exception e) when (e is WebException || e is IOException)
            {
                deployMessage = e.Message;
                logger?.LogConfigurationMessage(deployMessage, CONFIG_OUTPUT_TYPE.ERROR);
                return false;
            }
        }
    }
}
