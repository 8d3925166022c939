/*
 * Static setup steps run by the configuration wizard: deploy the configuration database and grant
 * owner rights, create the SQL-backed authorization store, set up and install the manager service,
 * publish the web application in IIS, carry an XML authorization file over from an earlier
 * install, and re-encrypt stored properties. Every step reads its inputs from
 * VcacConfigurationProperties and returns a bool. Most steps also return a message through an out
 * parameter, filled by whichever helper call ran last. After a step succeeds it records a
 * ConfiguredStatus of 1, and sometimes site name and port, under the registry key named by the
 * VcacInstallRootKey app setting. These steps share static form members such as vcacLogger,
 * Verbosity, ConfigToolRootPath and coreFeaturesDetected, so those must be set before any step is
 * called.
 */
namespace WellaNor.Setup.Wizard
{
    using WellaNor.Setup.Exceptions;
    using WellaNor.Setup.Helper;
    using WellaNor.Setup.Logger;
    using WellaNor.Setup.Security;
    using WellaNor.Setup.Upgrade.FeatureDetection;
    using WellaNor.Setup.Upgrade.FeatureRemoval;
    using Microsoft.Win32;
    using System;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Cryptography;
    using System.ServiceProcess;
    using System.Text;
    using System.Windows.Forms;

    public partial class VCAConfigMainForm : Form
    {
        /// <summary>
        /// Returns false if DeployDatabase fails, and deployMessage then holds that call's text.
        /// The deploy call gets the ConfigurationService install folder, the config database
        /// connection values, the Windows-authentication and config-modified flags parsed from
        /// strings, the config account credentials and an empty string. After a successful deploy,
        /// the step either grants the owner role or skips it, then marks ConfigurationService as
        /// configured in both cases.
        /// </summary>
        private static bool ConfigureDatabase(VcacLogger logger, ConfigurationStatusHelpers configHelper, out string deployMessage)
        {
            if (SQLServerHelpers.DeployDatabase(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.ConfigurationService), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbInstance), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbDatabase), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbUsername), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbPassword), CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbWindowsAuthentication)), CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbConfigModified)), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigUsername), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigPassword), string.Empty, out deployMessage, logger, configHelper, Verbosity))
            {
                // The owner role is granted only when at least one of ManagerService, Database,
                // VCAConfiguration or BusinessLogicService is among the feature keys. If none are
                // present, the grant is skipped and the lower branch runs.
                if ((VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ManagerService) || VcacConfigurationProperties.ContainsFeatureKey(FEATURE.Database)) || (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.VCAConfiguration) || VcacConfigurationProperties.ContainsFeatureKey(FEATURE.BusinessLogicService)))
                {
                    // Grants the database owner role to the machine identity using the same
                    // instance, database and credentials as the deploy. This call overwrites
                    // deployMessage, so after a failed grant the caller sees the grant's text
                    // instead of the deploy's.
                    if (!SQLServerHelpers.GrantDatabaseOwnerRole(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbInstance), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbDatabase), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbUsername), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbPassword), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigMachineIdentity), CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbWindowsAuthentication)), out deployMessage, logger, configHelper, Verbosity))
                    {
                        return false;
                    }
                    // Path.Combine adds the enum member's name as a subkey. For example, with a
                    // root setting of Root the value is written to Root\ConfigurationService. It
                    // is written only after the grant has succeeded.
                    CommonUtilities.SetRegistryValue<int>(RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.ConfigurationService)), "ConfiguredStatus", 1, RegistryValueKind.DWord);
                    return true;
                }
                // This path runs when none of the four features is present. No owner role is
                // granted here, but the service is still recorded as configured.
                CommonUtilities.SetRegistryValue<int>(RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.ConfigurationService)), "ConfiguredStatus", 1, RegistryValueKind.DWord);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the folder of SQL scripts for the authorization store, then hands it to
        /// CreateMssqlAzManStore along with the config database connection values. The installed
        /// ConfigurationService folder wins. Otherwise the ConfigToolInstallRootPath registry value
        /// is used. The same resource subdirectory name is added to whichever base is found.
        /// </summary>
        private static bool CreateMSSQLAzManStore(VcacLogger logger, ConfigurationStatusHelpers configHelper, out string deployMessage)
        {
            string path = string.Empty;
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ConfigurationService))
            {
                path = Path.Combine(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.ConfigurationService), vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationAzmanSqlStoreSubDirectory"));
            }
            else
            {
                string folder = string.Empty;
                // GetRegistryValue reports through its return value whether the value was read. If
                // it returns false, path stays empty and the guard below fails the step.
                if (CommonUtilities.GetRegistryValue<string>(RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "ConfigToolInstallRootPath", RegistryValueKind.String, out folder))
                {
                    path = Path.Combine(folder, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationAzmanSqlStoreSubDirectory"));
                }
            }
            // This check is reached when neither source gave a base folder. The message is set
            // before returning, so callers always receive text on this failure. configHelper may
            // be null, in which case the message is only returned.
            if (string.IsNullOrEmpty(path))
            {
                deployMessage = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidAzmanScriptPathText");
                if (configHelper != null)
                {
                    configHelper.PushMessage(deployMessage);
                }
                return false;
            }
            // The result and deployMessage come directly from the store-creation helper.
            return SQLServerHelpers.CreateMssqlAzManStore(path, VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbInstance), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbDatabase), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbUsername), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbPassword), CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbWindowsAuthentication)), out deployMessage, vcacLogger, configHelper, Verbosity);
        }

        /// <summary>
        /// Runs four steps in order and stops at the first failure. First it writes the manager
        /// service config file. Next it encrypts the database connection string into that file and
        /// grants the machine identity access to the RSA key container. Then it installs the
        /// Windows service. Only after all of these succeed does it write the ConfiguredStatus,
        /// store type, site name and HTTPS port to the registry.
        /// </summary>
        private static bool ConfigureManagerService(VcacLogger logger, ConfigurationStatusHelpers configHelper, out string deployMessage)
        {
            string managerServiceExe = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationManagerServiceExecutableFileName");
            string managerServiceConfigFile = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationManagerServiceConfigurationFileName");
            string key = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardEncryptionKeyToolName");
            // Fills the manager service config file in its install folder. The values include the
            // encryption key, HTTPS port and host name, messaging certificate, config database,
            // and the SQL or AD authorization-store settings and credentials.
            if (InternetInformationServiceHelpers.ConfigureManagerServiceConfigFile(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.ManagerService), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigDBDbEncryptionKey), managerServiceConfigFile, VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcHttpsPort), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcHostName), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcMessagingCert), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbInstance), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbDatabase), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcAzmanSqlStore), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcAzmanDbWindowsAuthentication), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcAzmanDbUsername), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcAzmanDbPassword), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcAzmanAdStore), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcAzmanAdminUsername), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcAzmanAdminPassword), out deployMessage, vcacLogger, configHelper))
            {
                string connectionString;
                // The Windows-authentication flag of the config database decides which form of
                // connection string is built.
                bool askForWindowsAuthentication = CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbWindowsAuthentication));
                if (askForWindowsAuthentication)
                {
                    // With instance db1 and database cfg, this produces "Data Source=db1;Initial
                    // Catalog=cfg;Integrated Security=true;". No user name or password is
                    // included.
                    connectionString = string.Format(CultureInfo.InvariantCulture, "Data Source={0};Initial Catalog={1};Integrated Security=true;", new object[] { VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbInstance), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbDatabase) });
                }
                else
                {
                    // Builds SQL login form with the config database user name and password put in
                    // as given. For example, instance db1, database cfg, user u and password p
                    // give "Data Source=db1;Initial Catalog=cfg;User ID=u;Password=p".
                    connectionString = string.Format(CultureInfo.InvariantCulture, "Data Source={0};Initial Catalog={1};User ID={2};Password={3}", new object[] { VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbInstance), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbDatabase), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbUsername), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbPassword) });
                }
                // Runs the encryption tool from its subfolder under ConfigToolRootPath. It passes
                // the key tool name, the encryption password, the database name, the connection
                // string and the full path of the manager service config file. If this returns
                // false, the method falls through to return false, and deployMessage still holds
                // the text from the config-file step.
                if (EncryptKeys.Encrypt(Path.Combine(ConfigToolRootPath, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardVcacEncryptionToolSubDirectoryName")), key, VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigEncryptionPassword), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbDatabase), connectionString, Path.Combine(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.ManagerService), managerServiceConfigFile), logger, configHelper, Verbosity))
                {
                    // The key container grant must succeed before the service is installed. On
                    // failure its message is returned.
                    if (!InternetInformationServiceHelpers.GrantServiceUserRsaKeyContainerAccess(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigMachineIdentity), out deployMessage, logger, configHelper, false))
                    {
                        return false;
                    }
                    if (!WindowsServiceHelpers.InstallService(Path.Combine(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.ManagerService), managerServiceExe), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigFqdn), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigFqdnUsername), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigFqdnPassword), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigMachineIdentity), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigMachinePassword), CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigMachineIdentityGmsa)), CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigMachineIdentityLocalSystem)), Convert.ToDouble(ConfigurationManager.AppSettings["ManagerServiceStartTimeoutSeconds"], CultureInfo.InvariantCulture), out deployMessage, configHelper, Verbosity))
                    {
                        return false;
                    }
                    // These registry values go under the ManagerService subkey of the install
                    // root.
                    CommonUtilities.SetRegistryValue<int>(RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.ManagerService)), "ConfiguredStatus", 1, RegistryValueKind.DWord);
                    CommonUtilities.SetRegistryValue<string>(RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.ManagerService)), "AzManStoreType", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcAzmanStoreType), RegistryValueKind.String);
                    CommonUtilities.SetRegistryValue<string>(RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.ManagerService)), "WebsiteName", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcWebsiteDns), RegistryValueKind.String);
                    CommonUtilities.SetRegistryValue<string>(RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.ManagerService)), "HttpsPort", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcHttpsPort), RegistryValueKind.String);

                    // The site name and HTTPS port are also written directly under the install
                    // root. ConfigurevCACWebsite writes the same two root values, so whichever
                    // step runs last decides them.
                    CommonUtilities.SetRegistryValue<string>(RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "WebsiteName", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcWebsiteDns), RegistryValueKind.String);
                    CommonUtilities.SetRegistryValue<string>(RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "HttpsPort", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcHttpsPort), RegistryValueKind.String);

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets up the web application in IIS in this order: IIS access for the machine identity,
        /// then the application pool, then the virtual application, then web.config. Registry
        /// values are written only after the last three all succeed.
        /// </summary>
        private static bool ConfigurevCACWebsite(VcacLogger logger, ConfigurationStatusHelpers configHelper, out string deployMessage)
        {
            string vcacDefaultAspx = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationDefaultAspxFileName");
            string webConfigFile = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWebConfigurationFileName");
            // A failed IIS access grant does not stop the step. Its message is pushed when a
            // helper is present, then overwritten by the next call's deployMessage.
            if (!InternetInformationServiceHelpers.GrantServiceUserIisAccess(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigMachineIdentity), out deployMessage, logger, configHelper, false) && (configHelper != null))
            {
                configHelper.PushMessage(deployMessage);
            }
            // Sets the pool named by the Vcac_AppPool property to run as the machine identity and
            // its password.
            if (!InternetInformationServiceHelpers.ConfigureApplicationPool(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.Vcac_AppPool), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigMachineIdentity), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigMachinePassword), out deployMessage, logger, configHelper))
            {
                return false;
            }
            // Adds the virtual directory path under the site named by MgrSvcWebsiteDns. It points
            // at the BusinessLogicService install folder, uses the new pool and sets the default
            // aspx page.
            if (!InternetInformationServiceHelpers.ConfigureVirtualApplication(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcWebsiteDns), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigVirtualDirectoryPath), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.Vcac_AppPool), VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.BusinessLogicService), vcacDefaultAspx, out deployMessage, logger, configHelper))
            {
                return false;
            }
            // Writes web.config in the BusinessLogicService folder. It includes the installer
            // destination path, the manager service port and host, the multi-tenant and SMSAN
            // flags parsed from strings, and the repository database on the config instance.
            if (!InternetInformationServiceHelpers.ConfigurevCACWebConfigFile(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.BusinessLogicService), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.InstallerDestinationPath), webConfigFile, VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcHttpsPort), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcHostName), CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MultiTenant)), CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigSMSAN)), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbInstance), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigRepositoryDatabase), out deployMessage, logger, configHelper))
            {
                return false;
            }
            // Same registry layout as the manager service step, but under the BusinessLogicService
            // subkey, followed by the shared root values.
            CommonUtilities.SetRegistryValue<int>(RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.BusinessLogicService)), "ConfiguredStatus", 1, RegistryValueKind.DWord);
            CommonUtilities.SetRegistryValue<string>(RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.BusinessLogicService)), "WebsiteName", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcWebsiteDns), RegistryValueKind.String);
            CommonUtilities.SetRegistryValue<string>(RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.BusinessLogicService)), "HttpsPort", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcHttpsPort), RegistryValueKind.String);

            CommonUtilities.SetRegistryValue<string>(RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "WebsiteName", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcWebsiteDns), RegistryValueKind.String);
            CommonUtilities.SetRegistryValue<string>(RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "HttpsPort", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcHttpsPort), RegistryValueKind.String);

            return true;
        }

        /// <summary>
        /// Copies source over destination and returns true, leaving deployStatusMessage null. Only
        /// UnauthorizedAccessException and IOException are caught. For those, it formats a message
        /// from source, destination and the exception text, logs it as an error and returns false.
        /// Any other exception from File.Copy reaches the caller.
        /// </summary>
        private static bool MigrateFile(VcacLogger logger, string source, string destination, out string deployStatusMessage)
        {
            deployStatusMessage = null;
            string error = string.Empty;
            try
            {
                File.Copy(source, destination, true);
                return true;
            }
            catch (UnauthorizedAccessException exp)
            {
                error = exp.Message;
            }
            catch (IOException ex)
            {
                error = ex.Message;
            }
            deployStatusMessage = string.Format(CultureInfo.CurrentCulture, vCAConfigResource.ConfigurationToolCannotMigrateFile, new object[] { source, destination, error });
            logger.LogConfigurationMessage(deployStatusMessage, new CONFIG_OUTPUT_TYPE?(CONFIG_OUTPUT_TYPE.ERROR));
            return false;
        }

        /// <summary>
        /// Returns true and does nothing when the store type is not exactly "XML" (the comparison
        /// is case-sensitive) or when no vCAC feature was detected. A missing source file is logged
        /// and returns false with deployStatusMessage still null. Otherwise the result comes from
        /// MigrateFile.
        /// </summary>
        private static bool MigrateAzman(VcacLogger logger, out string deployStatusMessage)
        {
            deployStatusMessage = null;
            string azManType = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MgrSvcAzmanStoreType);

            // Check if xml azman store; then migrate the files.
            string vCACInstallPath = null;
            // Takes the first detected feature of type vCAC. Its Folder is the earlier install
            // whose store file is copied.
            FeatureDetected feature = coreFeaturesDetected.Find(f => f.FeatureType == FeatureType.vCAC);
            if (feature != null)
                vCACInstallPath = feature.Folder;

            if (azManType == "XML" && vCACInstallPath != null)
            {
                // The store file is looked for at store\security.xml relative to the earlier
                // install folder. The same relative path is used for the destination.
                string oldXmlAzmanFilePath = Path.Combine(vCACInstallPath, "store\\security.xml");

                // check if file exists.
                if (!File.Exists(oldXmlAzmanFilePath))
                {
                    logger.LogConfigurationMessage(string.Format(CultureInfo.CurrentCulture, vCAConfigResource.ConfigurationToolCannotFindXmlAzmanFile, new object[] { oldXmlAzmanFilePath }), new CONFIG_OUTPUT_TYPE?(CONFIG_OUTPUT_TYPE.ERROR));
                    return false;
                }

                // The destination is under the installed ManagerService folder, so that feature's
                // value must be set before migrating.
                string configToolInstallationPath = VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.ManagerService);
                string newXmlAzmanFilePath = Path.Combine(configToolInstallationPath, "store\\security.xml");

                // This is to make sure, we replace the xml azman file (even if it read only).
                FileInfo azmanFileInfo = new FileInfo(newXmlAzmanFilePath);
                // File.Copy with overwrite fails on a read-only target, so the flag is cleared
                // first. A target that does not exist yet is not touched, so a fresh target is
                // fine.
                if (azmanFileInfo.Exists && azmanFileInfo.IsReadOnly == true) 
                    azmanFileInfo.IsReadOnly = false;

                // Sends the source and destination paths to the troubleshooter before copying, so
                // the attempt is recorded even if the copy fails.
                CommonUtilities.NotifyTroubleshooter(string.Format(CultureInfo.CurrentCulture, vCAConfigResource.ConfigurationToolMigratingXmlAzmanFile, new object[] { oldXmlAzmanFilePath, newXmlAzmanFilePath }), logger);

                // Migrate xml azman file
                return MigrateFile(logger, oldXmlAzmanFilePath, newXmlAzmanFilePath, out deployStatusMessage);
            }

            return true;
        }

        /// <summary>
        /// Re-encrypts stored encrypted properties using the config database connection values and
        /// the ManagerService install folder. Success is logged as information. Failure is logged
        /// as an error and the same text is also passed to WarnUserForError. There is no out
        /// message, so the returned bool is the caller's only signal.
        /// </summary>
        private static bool ExecuteReEncryptionTools(VcacLogger logger)
        {
            // get new installation path.
            string dbInstance = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbInstance);
            string dbName = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbDatabase);
            string configToolInstallationPath = VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.ManagerService);
            string username = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbUsername);
            string password = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigConfigDbPassword);

            // The tool is given the folder first, then the database name before the instance, then
            // the SQL user name and password.
            bool success = EncryptKeys.ReEncryptEncryptedProperties(configToolInstallationPath, dbName, dbInstance, username, password, logger);
            if (success)
            {
                string message = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReencryptionOfEncryptedPropertiesSucceeded");
                logger.LogConfigurationMessage(message, new CONFIG_OUTPUT_TYPE?(CONFIG_OUTPUT_TYPE.INFORM));
            }
            else
            {
                string warningReencryptionText = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReencryptionOfEncryptedPropertiesFailed");
                logger.LogConfigurationMessage(warningReencryptionText, new CONFIG_OUTPUT_TYPE?(CONFIG_OUTPUT_TYPE.ERROR));
                // The warning call gets a null logger cast to VcacLogger, because the error has
                // already been logged on the line above.
                CommonUtilities.WarnUserForError(warningReencryptionText, (VcacLogger)null);
            }
            return success;
        }
    }
}
