/*
 * Runs the configuration tool without its window. One method applies a property file to every
 * installed feature, one removes named features, and one removes the web site's HTTPS port
 * binding. Each returns a process exit code: 0 for success, and 1 or the specific codes 5500, 5502
 * or 5560 for failure. Progress goes to the console and, when the static vcacLogger is set, to the
 * log. Configuration works through stages that share state held in VcacConfigurationProperties:
 * loading and per-feature initialization, cross-feature checks, validation, connection string,
 * database, authorization store, certificate and binding, and finally the web components.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

using WellaNor.Setup.Exceptions;
using WellaNor.Setup.Helper;
using WellaNor.Setup.Logger;
using WellaNor.Setup.Security;
using WellaNor.Setup.Upgrade.FeatureDetection;
using WellaNor.Setup.Upgrade.FeatureRemoval;

namespace WellaNor.Setup.Wizard
{
    public partial class VCAConfigMainForm : Form
    {
        #region Console Mode Configuration and Removal
        /// <summary>
        /// Method to configure in console (quiet) mode from the command line
        /// </summary>
        /// <param name="configPropertyFile">Parameter property file path and name</param>
        /// <returns>Value representing Success(0) or Not Success(1)</returns>
        private static int ConfigurevCACInConsoleMode(string configPropertyFile)
        {
            // The header carries the current time, formatted by a resource template, so each run's
            // entries in the log begin with a timestamp.
            string loggingHeader = string.Format(CultureInfo.CurrentCulture,
                vCAConfigResource.ConfigurationToolApplicationLoggingHeaderTemplate,
                DateTime.Now.ToString(vCAConfigResource.ConfigurationToolApplicationWizardVcacLogEntryTemplate, CultureInfo.CurrentCulture));
            // The logger may be null, so every log call is guarded and console output is still
            // produced without it.
            if (null != VCAConfigMainForm.vcacLogger)
            {
                // The header and product version are logged before any check, so runs that stop
                // early still start with them in the log.
                VCAConfigMainForm.vcacLogger.LogConfigurationMessage(loggingHeader);
                VCAConfigMainForm.vcacLogger.LogConfigurationMessage(string.Format(CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationWizardProductVersionTemplate, CommonUtilities.GetFullAssemblyFileVersion()));
            }

            Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationRunInConsoleModeText);
            
            // A missing property file ends the run with code 1 before features are examined or
            // anything is written to the system.
            if (!File.Exists(configPropertyFile))
            {
                Console.WriteLine(string.Format(CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationConsoleNotExistPropertyFileTemplate, configPropertyFile));
                return 1;
            }

            // This path is passed unchanged to each installed feature's initialization in the loop
            // below.
            string configPropertyFilePath = configPropertyFile;

            // With no installed features there is nothing to configure, and this counts as success
            // rather than failure.
            if (VcacConfigurationProperties.InstalledFeatureCount() == 0)
            {
                Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleNoFeaturedDetectedText);
                return 0;
            }
            else
            {
                // The installed features are listed on the console, joined by the resource's comma
                // string, before any property is read.
                Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationFeatureInstalledText);
                Console.WriteLine(string.Join(vCAConfigResource.ConfigurationToolApplicationCommaString,
                    VcacConfigurationProperties.GetInstalledFeatureStringList().ToArray()));
            }

            // Passing NewLine to WriteLine produces a blank line, which separates the feature list
            // from the messages that follow.
            Console.WriteLine(Environment.NewLine);

            string statusMessage;
            try
            {
                // This load comes before the feature loop, which initializes values in the same
                // shared store and then reads them back.
                VcacConfigurationProperties.LoadConfigurationProperties();
                // isIisAuthenticationModeSelectori7x receives the AZMANSTORECREATE value read for
                // ADMINDB, and isIisAuthenticationModeSelectori6 receives the value read for the
                // other features. Both start as false.
                bool isIisAuthenticationModeSelectori7x = false;
                bool isIisAuthenticationModeSelectori6 = false;
                bool isIisDefaultWebsitePresent = false;

                // Every installed feature's properties are loaded before any validation or
                // configuration. A failure on any one feature ends the run with code 1, so nothing
                // is changed.
                foreach (FEATURE currentFeature in VcacConfigurationProperties.GetInstalledFeatureList())
                {
                    // Initialize properties
                    bool isPropertyInitialized = VcacConfigurationProperties.InitializeConfigProperties(configPropertyFilePath, currentFeature, out statusMessage);
                    // A failed initialization prints its status message and logs it as an error. A
                    // successful one is only logged, so the console stays quiet for features that
                    // load cleanly.
                    if (!(isPropertyInitialized))
                    {
                        Console.WriteLine(statusMessage);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(statusMessage, CONFIG_OUTPUT_TYPE.ERROR);
                        }

                        return 1;
                    }
                    else
                    {
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(statusMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
                        }
                    }

                    // ADMINDB's AZMANSTORECREATE value goes into one flag and every other
                    // feature's value into a second flag, so the two can be compared after the
                    // loop. A feature whose properties lack the key leaves its flag at false.
                    if (FEATURE.ADMINDB == currentFeature)
                    {
                        if (VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.AZMANSTORECREATE))
                        {
                            isIisAuthenticationModeSelectori7x = CommonUtilities.ConvertStringToBoolean(
                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.AZMANSTORECREATE));
                        }
                    }
                    else
                    {
                        if (VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.AZMANSTORECREATE))
                        {
                            // Each non-ADMINDB feature that has the key overwrites this flag. With
                            // two such features, the later one's value is the one compared after
                            // the loop.
                            isIisAuthenticationModeSelectori6 = CommonUtilities.ConvertStringToBoolean(
                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.AZMANSTORECREATE));
                        }

                        // The website check runs at most once per run. After the first non-ADMINDB
                        // feature confirms that the site exists, the flag skips the IIS lookup for
                        // later features.
                        if (((VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.IISDEFAULTWEBSITE))) && (!(isIisDefaultWebsitePresent)))
                        {
                            // The IIS version test takes the IisInstallRootKey app setting and the
                            // value name "MajorVersion", and its result is passed on to
                            // GetAvailableWebsites.
                            List<string> webSiteList = InternetInformationServiceHelpers.GetAvailableWebsites(
                                InternetInformationServiceHelpers.IsIis7Installed(ConfigurationManager.AppSettings["IisInstallRootKey"], "MajorVersion"));

                            // The site name from the property file is compared without regard to
                            // case. If no existing IIS site matches, the run stops before anything
                            // is configured.
                            if (!(webSiteList.Exists(delegate(string element)
                            { return element.Equals(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.IISDEFAULTWEBSITE), StringComparison.OrdinalIgnoreCase); })))
                            {
                                string message = string.Format(CultureInfo.CurrentCulture,
                                    vCAConfigResource.ConfigurationToolApplicationNotExistWebsiteTemplate, VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.IISDEFAULTWEBSITE));
                                // The missing site is both printed and logged as an error. The run
                                // returns before any feature is validated.
                                Console.WriteLine(message);
                                if (null != VCAConfigMainForm.vcacLogger)
                                {
                                    VCAConfigMainForm.vcacLogger.LogConfigurationMessage(message, CONFIG_OUTPUT_TYPE.ERROR);
                                }

                                return 1;
                            }

                            // This line is reached only after a match, because a failed match has
                            // already returned.
                            isIisDefaultWebsitePresent = true;
                        }
                    }

                    // This runs on every pass of the loop while MODELMANAGERWEB is not among the
                    // features. HOSTNAME is split into host and port, and the bare host is written
                    // back. For example, a value with host "srv" and port "8443" stores HOSTNAME
                    // "srv" and IISDEFAULTPORT "8443".
                    if (!(VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODELMANAGERWEB)))
                    {
                        // host and strPort start empty and are filled through ref. If
                        // ParseHostString leaves strPort empty, the else branch below supplies the
                        // default port.
                        string host = string.Empty;
                        string strPort = string.Empty;
                        CommonUtilities.ParseHostString(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.HOSTNAME), ref host, ref strPort);

                        // The binding step reads HOSTNAME and IISDEFAULTPORT back from the shared
                        // store, so these writes feed the certificate and binding work later in
                        // this method.
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.HOSTNAME, host);

                        if (!string.IsNullOrEmpty(strPort))
                        {
                            VcacConfigurationProperties.AddInstallProperties(PROPERTY.IISDEFAULTPORT, strPort);
                        }
                        else
                        {
                            // When HOSTNAME carries no port, the HTTPS port falls back to the
                            // HttpsDefaultPort app setting.
                            VcacConfigurationProperties.AddInstallProperties(PROPERTY.IISDEFAULTPORT, ConfigurationManager.AppSettings["HttpsDefaultPort"]);
                        }
                    }
                }

                // The AZMANSTORECREATE value read for ADMINDB must match the last value read for
                // the other features. A mismatch is rejected before any database or web change is
                // made. The check applies only when ADMINDB is installed alongside at least one
                // other feature.
                if ((VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ADMINDB)) &&
                    (VcacConfigurationProperties.InstalledFeatureCount() > 1) && (isIisAuthenticationModeSelectori7x != isIisAuthenticationModeSelectori6))
                {
                    // For example, ADMINDB with AZMANSTORECREATE true together with WEBSERVICE
                    // with AZMANSTORECREATE false reaches this point. ADMINDB on its own never
                    // does, because the feature count must exceed one.
                    Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationMismatchAzManCreateMSSQLFlagText);
                    if (null != VCAConfigMainForm.vcacLogger)
                    {
                        VCAConfigMainForm.vcacLogger.LogConfigurationMessage(vCAConfigResource.ConfigurationToolApplicationMismatchAzManCreateMSSQLFlagText,
                            CONFIG_OUTPUT_TYPE.ERROR);
                    }

                    return 1;
                }

                // Validate parameters loaded from property file
                foreach (FEATURE currentFeature in VcacConfigurationProperties.GetInstalledFeatureList())
				{
					// Validation is a separate pass that runs after every feature is initialized
					// and the HOSTNAME and port values are written. The first feature that fails
					// validation ends the run with code 1.
					bool isValidated = VcacConfigurationProperties.ValidatedConfigPropertyValues(currentFeature, out statusMessage);
                    if (!(isValidated))
                    {
                        Console.WriteLine(statusMessage);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(statusMessage, CONFIG_OUTPUT_TYPE.ERROR);
                        }

                        return 1;
                    }
                }

                // Update the connection string from various properties
                if (!VcacConfigurationProperties.InitializeAzmanConnectionStringProperty(out statusMessage))
                {
                    // A failure to build the authorization connection string stops the run with
                    // code 1 before the database or the store is touched.
                    Console.WriteLine(statusMessage);
                    if (null != VCAConfigMainForm.vcacLogger)
                    {
                        VCAConfigMainForm.vcacLogger.LogConfigurationMessage(statusMessage, CONFIG_OUTPUT_TYPE.ERROR);
                    }

                    return 1;
                }

                // The database is set up before the authorization store and the web components,
                // and a failure returns the distinct code 5500.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ADMINDB))
                {
                    string databaseConfigMessage = string.Empty;
                    // ConfigureDatabase reports through its out message in both outcomes. On
                    // success the message is only logged; on failure it is also printed after a
                    // fixed failure text.
                    if (ConfigureDatabase(VCAConfigMainForm.vcacLogger, null, out databaseConfigMessage))
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleCompleteDatabaseConfigurationText);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(databaseConfigMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
                        }
                    }
                    else
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleFailedDatabaseConfigurationText);
                        Console.WriteLine(databaseConfigMessage);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(databaseConfigMessage, CONFIG_OUTPUT_TYPE.ERROR);
                        }

                        return 5500;
                    }
                }

                // The store is created only when AZMANSTORECREATE converts to true. A failure
                // returns the distinct code 5502.
                if (CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.AZMANSTORECREATE)))
                {
                    // The flag is read again from the shared store, not taken from the loop's
                    // flags, so the store's current AZMANSTORECREATE value decides whether the
                    // store is created.
                    string mssqlAzManStoreConfigMessage = string.Empty;
                    if (CreateMSSQLAzManStore(VCAConfigMainForm.vcacLogger, null, out mssqlAzManStoreConfigMessage))
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleCompleteMssqlAzManConfigurationText);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(mssqlAzManStoreConfigMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
                        }
                    }
                    else
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleFailedMssqlAzManConfigurationText);
                        Console.WriteLine(mssqlAzManStoreConfigMessage);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(mssqlAzManStoreConfigMessage, CONFIG_OUTPUT_TYPE.ERROR);
                        }

                        return 5502;
                    }
                }

                // Create ssl binding before other sites
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.WEBSERVICE) ||
                     VcacConfigurationProperties.ContainsFeatureKey(FEATURE.REPORTSERVICE) ||
                     VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODELMANAGERWEB) ||
                     VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MANAGERSERVICE))
                {
                    // This block runs once for all four web-facing features together, because they
                    // share the single site named by IISDEFAULTWEBSITE and its one HTTPS binding.
                    bool createIisWebSiteCert = true;
                    // Skip certificate creation and binding if any of the virtual applications already exists
                    List<string> virtualApps = new List<string> { "vCAC", "vCACReports", "Repository" };
                    // The IISDEFAULTWEBSITE value serves as hostHeader both for the virtual
                    // application lookup and for the binding. The port is the value settled during
                    // the feature loop.
                    string hostHeader = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.IISDEFAULTWEBSITE);
                    string httpsPort = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.IISDEFAULTPORT);

                    foreach (string virtualApp in virtualApps)
					{
						// Only the boolean result of the lookup matters here, and the loop stops
						// at the first application it finds. The lookup's status message is not
						// examined.
						if (InternetInformationServiceHelpers.IsVirtualApplicationPresent(hostHeader, virtualApp, out statusMessage))
						{
							createIisWebSiteCert = false;
							break;
						}
					}

                    // An empty CERTHASH means that no certificate was supplied, so a self-signed
                    // one is generated. Otherwise the certificate is looked up in the store by
                    // this hash.
                    string certHash = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.CERTHASH).Trim();
                    bool createInternalCertificate = false;
                    // Because of the Trim above, a CERTHASH made only of spaces also leads to a
                    // generated certificate.
                    if (string.IsNullOrEmpty(certHash))
                    {
                        createInternalCertificate = true;
                    }

                    if (createIisWebSiteCert)
                    {
                        string sslMessage = string.Empty;
                        // The friendly name ends with the current date and time, so that
                        // certificates generated on separate runs have different names.
                        string certFriendlyName = string.Format(CultureInfo.CurrentCulture,
                            "{0}-{1}",
                            vCAConfigResource.ConfigurationToolApplicationWizardCertificateFriendlyName,
                            DateTime.Now.ToString(vCAConfigResource.ConfigurationToolApplicationWizardDateTimeStringFormatTemplate, CultureInfo.CurrentCulture));

                        // The fully qualified host name of this machine is passed as the host name
                        // of the generated certificate. It is not used when a certificate is taken
                        // from the store.
                        string certHostname = CommonUtilities.GetFQDNHostName();
                        // Try to get the cert
                        X509Certificate2 websitecert = null;
                        if (createInternalCertificate)
                        {
                            int certKeyBitLength;
                            // An absent or non-numeric CertKeyBitLength setting falls back to 4096
                            // bits.
                            if (!CommonUtilities.ConvertStringToNumber(ConfigurationManager.AppSettings["CertKeyBitLength"], out certKeyBitLength))
                            {
                                certKeyBitLength = 4096;
                            }

                            int certValidToInYear;
                            // An absent or non-numeric CertValidToInYear setting falls back to 1
                            // year of validity.
                            if (!CommonUtilities.ConvertStringToNumber(ConfigurationManager.AppSettings["CertValidToInYear"], out certValidToInYear))
                            {
                                certValidToInYear = 1;
                            }

                            // With neither app setting present, the certificate is generated with
                            // a 4096-bit key that is valid for 1 year. A null result ends the run.
                            websitecert = GenerateCertificate.SelfSigned(
                                certFriendlyName,
                                certHostname,
                                certKeyBitLength,
                                certValidToInYear,
                                out sslMessage);
                            if (null == websitecert)
                            {
                                if (null != VCAConfigMainForm.vcacLogger)
                                {
                                    VCAConfigMainForm.vcacLogger.LogConfigurationMessage(sslMessage, CONFIG_OUTPUT_TYPE.ERROR);
                                }

                                // A generation failure returns the generic code 1 rather than
                                // 5560, and prints nothing to the console. The failure appears
                                // only in the log.
                                return 1;
                            }
                        }
                        else
                        {
                            // A supplied hash must match a certificate already in the store. When
                            // nothing matches, the run returns 1 without any console output.
                            websitecert = InternetInformationServiceHelpers.GetCertificateFromStore(certHash.ToString());
                            if (websitecert == null)
                            {
                                if (null != VCAConfigMainForm.vcacLogger)
                                {
                                    VCAConfigMainForm.vcacLogger.LogConfigurationMessage(sslMessage, CONFIG_OUTPUT_TYPE.ERROR);
                                }

                                return 1;
                            }
                        }

                        // A binding failure returns the distinct code 5560, and the web components
                        // below are not configured.
                        if (!InternetInformationServiceHelpers.ConfigureIisBinding(
                            hostHeader, 
                            websitecert, 
                            httpsPort,
                            out sslMessage, 
                            VCAConfigMainForm.vcacLogger, 
                            null))
                        {
                            Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleFailedIisBindingText);
                            Console.WriteLine(sslMessage);
                            if (null != VCAConfigMainForm.vcacLogger)
                            {
                                VCAConfigMainForm.vcacLogger.LogConfigurationMessage(sslMessage, CONFIG_OUTPUT_TYPE.ERROR);
                            }

                            return 5560;
                        }

                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(sslMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
                        }
                    }
                    else if (null != VCAConfigMainForm.vcacLogger)
                    {
                        // When an application already exists, nothing is printed to the console
                        // and the skip is only logged. No certificate or binding work is
                        // attempted, even if CERTHASH names a certificate.
                        VCAConfigMainForm.vcacLogger.LogConfigurationMessage(vCAConfigResource.ConfigurationToolApplicationConsoleSkippedGenerationCertificateAndBindingText,
                            CONFIG_OUTPUT_TYPE.SUCCESS);
                    }
                }

                // The components below run in a fixed order. The first one to fail ends the run
                // with code 1, and components already configured are not undone.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODELMANAGERWEB))
                {
                    // The components are configured in this order: model manager web, model
                    // manager data, manager service, web site, then report web site. Each runs
                    // only if its feature is installed.
                    string webPageConfigMessage = string.Empty;
                    if (ConfigureModelManagerWeb(VCAConfigMainForm.vcacLogger, null, out webPageConfigMessage))
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleCompleteModelManagerWebConfigurationText);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(webPageConfigMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
                        }
                    }
                    else
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleFailedModelManagerWebConfigurationText);
                        Console.WriteLine(webPageConfigMessage);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(webPageConfigMessage, CONFIG_OUTPUT_TYPE.ERROR);
                        }

                        return 1;
                    }
                }

                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODELMANAGERDATA))
                {
                    string webModelManagerConfigMessage = string.Empty;
                    if (ConfigureModelManagerData(VCAConfigMainForm.vcacLogger, null, out webModelManagerConfigMessage))
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleCompleteModelManagerDataConfigurationText);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(webModelManagerConfigMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
                        }
                    }
                    else
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleFailedModelManagerDataConfigurationText);
                        Console.WriteLine(webModelManagerConfigMessage);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(webModelManagerConfigMessage, CONFIG_OUTPUT_TYPE.ERROR);
                        }

                        return 1;
                    }
                }

                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MANAGERSERVICE))
                {
                    string webManagerConfigMessage = string.Empty;
                    if (ConfigureManagerService(VCAConfigMainForm.vcacLogger, null, out webManagerConfigMessage))
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleCompleteManagerServiceConfigurationText);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(webManagerConfigMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
                        }
                    }
                    else
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleFailedManagerServiceConfigurationText);
                        Console.WriteLine(webManagerConfigMessage);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(webManagerConfigMessage, CONFIG_OUTPUT_TYPE.ERROR);
                        }

                        return 1;
                    }
                }

                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.WEBSERVICE))
                {
                    string webSiteConfigMessage = string.Empty;
                    if (ConfigurevCACWebsite(VCAConfigMainForm.vcacLogger, null, out webSiteConfigMessage))
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleCompleteWebsiteConfigurationText);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(webSiteConfigMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
                        }
                    }
                    else
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleFailedWebsiteConfigurationText);
                        Console.WriteLine(webSiteConfigMessage);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(webSiteConfigMessage, CONFIG_OUTPUT_TYPE.ERROR);
                        }

                        return 1;
                    }
                }

                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.REPORTSERVICE))
                {
                    string reportWebConfigMessage = string.Empty;
                    if (ConfigurevCACReportWebsite(VCAConfigMainForm.vcacLogger, null, out reportWebConfigMessage))
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleCompleteReportWebsiteConfigurationText);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(reportWebConfigMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
                        }
                    }
                    else
                    {
                        Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationConsoleFailedReportWebsiteConfigurationText);
                        Console.WriteLine(reportWebConfigMessage);
                        if (null != VCAConfigMainForm.vcacLogger)
                        {
                            VCAConfigMainForm.vcacLogger.LogConfigurationMessage(reportWebConfigMessage, CONFIG_OUTPUT_TYPE.ERROR);
                        }

                        return 1;
                    }
                }
            }
            catch (ArgumentNullException error)
            {
                // Only ArgumentNullException and VcacConfigurationException are caught. Both print
                // the general failure text with the exception message and return 1, and any other
                // exception propagates to the caller.
                Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationFailedConfigurationText);
                Console.WriteLine(string.Format(CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationExceptionConfigurationTemplate, error.Message));
                if (null != VCAConfigMainForm.vcacLogger)
                {
                    VCAConfigMainForm.vcacLogger.LogConfigurationMessage(error.Message, CONFIG_OUTPUT_TYPE.ERROR);
                }
                return 1;
            }
            catch (VcacConfigurationException cex)
            {
                Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationFailedConfigurationText);
                Console.WriteLine(string.Format(CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationExceptionConfigurationTemplate, cex.Message));
                if (null != VCAConfigMainForm.vcacLogger)
                {
                    VCAConfigMainForm.vcacLogger.LogConfigurationMessage(cex.Message, CONFIG_OUTPUT_TYPE.ERROR);
                }
                return 1;
            }

            // On success the console shows a blank separator and the completion text. With a
            // logger, the log receives a footer with the current time, followed by the completion
            // message as a success entry.
            Console.WriteLine(Environment.NewLine);
            Console.WriteLine(vCAConfigResource.ConfigurationToolApplicationCompleteConfigurationText);
            if (null != VCAConfigMainForm.vcacLogger)
            {
                string loggingFooter = string.Format(CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationLoggingFooterTemplate,
                    DateTime.Now.ToString(vCAConfigResource.ConfigurationToolApplicationWizardVcacLogEntryTemplate, CultureInfo.CurrentCulture));
                VCAConfigMainForm.vcacLogger.LogConfigurationMessage(loggingFooter);
                VCAConfigMainForm.vcacLogger.LogConfigurationMessage(
                    vCAConfigResource.ConfigurationToolApplicationCompleteConfigurationText, CONFIG_OUTPUT_TYPE.SUCCESS);
            }
            // Configuration success if this point is reached
            return 0;
        }

		/// <summary>
        /// Method to remove vCAC completely in console(quiet) mode from the command line.
        /// </summary>
        /// <param name="stringFeatures">vCAC Features</param>
        /// <returns>Value representing Success(0) or Not Success(1)</returns>
        private static int RemoveCACInConsoleMode(string stringFeatures)
        {
            // This method writes only to the console. Unlike configuration, it logs no header or
            // footer itself.
            string statusMessage;
            List<string> featuresList = new List<string>();
            char delimitChar;
            try
            {
                delimitChar = ',';
                // The features are given as one comma-separated string. If the list cannot be
                // parsed, the run returns 1 before anything is removed.
                featuresList = VcacConfigurationProperties.GetFeatureList(stringFeatures, delimitChar);
            }
            catch (InvalidOperationException ex)
            {
                // The parser's message is printed as it is, and nothing has been removed yet.
                Console.WriteLine(ex.Message);
                return 1;
            }

            // Features are removed in the order given on the command line. The first failure
            // returns 1, and features already removed stay removed.
            foreach (string feature in featuresList)
            {
                // The FEATURE value returned for each name decides which case below runs, if any.
                FEATURE featureEnum = CommonUtilities.ConvertStringToFeatureEnum(feature);
                statusMessage = string.Empty;
                // Feature names outside these four cases fall through without any removal. Their
                // status message stays empty and an empty line is printed.
                switch (featureEnum)
                {
                    case FEATURE.WEBSERVICE:
                        if (!RemovevCACWebsite(out statusMessage))
                        {
                            Console.WriteLine(statusMessage);
                            return 1;
                        }
                        break;
                    case FEATURE.REPORTSERVICE:
                        if (!RemovevCACReportWebsite(out statusMessage))
                        {
                            Console.WriteLine(statusMessage);
                            return 1;
                        }
                        break;
                    case FEATURE.MODELMANAGERWEB:
                        // Only model manager web removal takes a mode argument, and here it
                        // receives ConsoleMode_RemovevCAC.
                        if (!RemovevCACModelManagerWebService(out statusMessage,
                            ConfigurationMode.ConsoleMode_RemovevCAC))
                        {
                            Console.WriteLine(statusMessage);
                            return 1;
                        }
                        break;
                    case FEATURE.MANAGERSERVICE:
                        if (!RemovevCACManagerService(out statusMessage))
                        {
                            Console.WriteLine(statusMessage);
                            return 1;
                        }
                        break;
                }

                // On success the removal's status message is printed. For example, "-R -F
                // WEBSERVICE,REPORTSERVICE" prints two messages and returns 0.
                Console.WriteLine(statusMessage);
            }

            // Reaching this point means every listed feature was either removed or matched no
            // case.
            return 0;
        }

		/// <summary>
        /// Method to remove Website IIS Bindings
        /// </summary>
        /// <returns>Value representing Success(0) or Not Success(1)</returns>
        private static int RemoveWebsiteIisBindingInConsoleMode()
        {
            string statusMessage = string.Empty;
            // RemoveWebsiteHttpsPortBinding receives no site name or port from here, so which
            // binding it removes is decided inside that call.
            if (!(InternetInformationServiceHelpers.RemoveWebsiteHttpsPortBinding(out statusMessage)))
            {
                Console.WriteLine(statusMessage);
                return 1;
            }

            // The status message is printed on success as well, so the console shows the result
            // either way.
            Console.WriteLine(statusMessage);
            return 0;
        }
        #endregion
    }
}
