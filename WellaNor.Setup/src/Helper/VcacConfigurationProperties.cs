namespace WellaNor.Setup.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using Microsoft.Win32;

    /// <summary>
    /// The install properties the setup collects. A property file names them by these member names.
    /// </summary>
    public enum PROPERTY
    {
        /// <summary>The IIS site hosting the product's web applications.</summary>
        VCAC_WEBSITE_NAME,

        // Defaults of the configuration tool and the manager service
        EncPassword, ClearPassword, ServerName, HttpsEnabled, HttpsPort, HttpsPortEncrypted, ControllerInitiatesSSLAuth, VcacServerAddress,
        ConfigurationToolApplicationWebsiteName, ConfigurationToolApplicationWebsiteApplicationPoolName,
        ConfigurationToolApplicationReportWebsiteName, ConfigurationToolApplicationReportWebsiteApplicationPoolName,
        ConfigurationToolApplicationModelManagerWebName, ConfigurationToolApplicationModelManagerWebApplicationPoolName,
        ConfigurationToolApplicationPoolIsNotReused, SessionStateDefaultDatabaseName,
        ApplicationManagerServiceWindowsServiceName, ApplicationManagerServiceWindowsServiceDisplayName, ApplicationManagerServiceWindowsServiceDescription,
        ManagerServiceServer, ManagerServiceVMPSPort, ManagerServiceVMPS2Port, ManagerServiceVMPS2MexPort, ManagerServiceApprovalServicePort,
        ManagerServiceLogPath, ModelManagerLogPath, ModelManagerPluginsPath, ModelManagerExternalWorkflowsPath, SpLogsPath,
        IguanaAdminUserName, IguanaAdminPassword, SqlServerUserName, SqlServerPassword, UseIntegratedSecurity,
        ValidationSuccessfulDataSource, ValidationSuccessfulCatalog, AzManStoreType, AzManStorePath,
        SmtpServer, SmtpFromAddress, SmtpWebsiteHostName, SmtpEnableSSL, SmtpUserName, SmtpAuthenticationType, WebHost,

        // Configuration database, manager service and web site
        ConfigConfigDbInstance, ConfigConfigDbDatabase, ConfigConfigDbUsername, ConfigConfigDbPassword, ConfigConfigDbWindowsAuthentication,
        ConfigConfigDbConfigModified, ConfigConfigMachineIdentity, ConfigConfigMachinePassword, ConfigConfigMachineIdentityGmsa,
        ConfigConfigMachineIdentityLocalSystem, ConfigConfigFqdn, ConfigConfigFqdnUsername, ConfigConfigFqdnPassword, ConfigConfigEncryptionPassword,
        ConfigConfigRepositoryDatabase, ConfigConfigSMSAN, ConfigConfigVirtualDirectoryPath, ConfigDBDbEncryptionKey, ConfigUsername, ConfigPassword,
        MgrSvcHttpsPort, MgrSvcHostName, MgrSvcMessagingCert, MgrSvcWebsiteDns, MgrSvcAzmanStoreType, MgrSvcAzmanSqlStore,
        MgrSvcAzmanDbWindowsAuthentication, MgrSvcAzmanDbUsername, MgrSvcAzmanDbPassword, MgrSvcAzmanAdStore, MgrSvcAzmanAdminUsername,
        MgrSvcAzmanAdminPassword, Vcac_AppPool, InstallerDestinationPath, MultiTenant,

        // Web sites, model manager, database and authorization store
        WEBSITE_NAME, WEBSITENAME, SITENAME, SERVER_HTTPS_PORT, ADMINISTRATION_UTILITY_PORT, DB_SERVER, MODELMANAGER_DATABASE,
        DB_ROLE_USERNAME, DB_ROLE_PASSWORD, USE_INTEGRATED_SECURITY, VCENTER_SSO_USERNAME, VCENTER_SSO_PASSWORD, VCAC_SERVER, BASE_URL,
        REPORT_WEBSITE_APP_NAME, REPORT_WEBSITE_APPPOOL_NAME, MODEL_MANAGER_WEBSERVICE_APP_NAME, MODEL_MANAGER_WEBSERVICE_APPPOOL_NAME,
        AZMANSTORETYPE, AZMANSTORECREATE, CREATEAZMANSTORE, ADAMCONNECTIONSTRING, VIATRUST_FILE, XENSOURCE_CERT_SERIAL_NUMBER, CERTHASH,
        HOSTNAME, IISDEFAULTWEBSITE, IISDEFAULTPORT, IISAPPPOOLACCOUNTNAME, IISWINDOWSAUTHENTICATIONSETTINGCHECKEDSTATE,
        VCACADMINCONSOLEDBSERVER, VCACADMINCONSOLEDBNAME, VCACSITEAPPPOOLACCOUNTNAME, VCACSITEAPPPOOLPASSWORD,
        DATABASE_SERVER_NAME, DATABASE_SERVER_NEW_DATABASE_NAME, WINDOWS_USERNAME, WINDOWS_PASSWORD,
        MODELMANAGERWEB_HOST_NAME, MODELMANAGER_HTTPS_PORT, MODELMANAGERWEB_LOGS_PATH, MANAGERSERVICE_LOGS_PATH, MANAGERSERVICE_STARTUP,
        MANAGERSERVICE_SANDBOX, MANAGERSERVICE_SERVICE_NAME, MANAGER_SERVICE_LOG_DIRECTORY, CAFE_LOG_DIRECTORY, WEBLOGDIRECTORY,
        IS_WEBFARM_ENABLED, SESSION_STATE_DATABASE_NAME, SMTP_SERVER, SMTP_FROM_ADDRESS, SMTP_WEBSITE_HOST_NAME, SMTP_ENABLE_SSL,
        SMTP_USE_ANONYMOUS, SMTP_USERNAME, SMTP_PASSWORD
    }

    /// <summary>
    /// The features the setup configures. A feature's registry key under the install root is its member name.
    /// </summary>
    public enum FEATURE
    {
        // Registered by the installers under the install root key
        ProductLoginWeb, AdminWeb, ReportWeb, ManagerService, ModelManagerWeb, Database, ModelManagerData, Website, ReportWebsite,
        ConfigurationService, BusinessLogicService, VCAConfiguration,

        // Wizard pages and configuration steps
        DATABASE, MANAGER_SERVICE, MODEL_MANAGER_WEB, MODEL_MANAGER_WEB_SERVICE, MODEL_MANAGER_DATA, WEBSITE, REPORT_WEBSITE, WEBCONFIGURATION,
        SERVER_INSTALL, INTERNET_INFORMATION_SERVICE_INSTALL, AGENT_SERVICE_INSTALL, MANAGER_SERVICE_INSTALL,
        DynamicOperationsCloudAutomationCenterWebsite, DynamicOperationsCloudAutomationCenterReports,
        DynamicOperationsCloudAutomationCenterModelManager, DynamicOperationsCloudAutomationCenterModelManagerData,

        // Console (property file) configuration
        ADMINDB, MANAGERSERVICE, MODELMANAGERWEB, MODELMANAGERDATA, WEBSERVICE, REPORTSERVICE
    }

    /// <summary>
    /// How the setup runs: a new installation, or one that joins (upgrades) the installation found on the machine.
    /// </summary>
    public enum ConfigurationMode
    {
        NewInstallation, AttachToCurrentInstallation, InstallOrUpgrade, ConsoleMode_RemovevCAC,
        ModeNewInstall = NewInstallation, NEW = NewInstallation, Install = NewInstallation, configure = NewInstallation,
        ModeUpgrade = AttachToCurrentInstallation, Upgrade = AttachToCurrentInstallation, MODIFY = AttachToCurrentInstallation, modify = AttachToCurrentInstallation
    }

    /// <summary>
    /// Holds the setup's install properties and the installed features (each with its install folder).
    /// </summary>
    public static class VcacConfigurationProperties
    {
        private static readonly Dictionary<PROPERTY, string> InstallProperties = new Dictionary<PROPERTY, string>();

        private static readonly Dictionary<FEATURE, string> InstalledFeatures = new Dictionary<FEATURE, string>();

        /// <summary>The properties a property file must give for each feature configured from the console.</summary>
        private static readonly Dictionary<FEATURE, PROPERTY[]> RequiredProperties = new Dictionary<FEATURE, PROPERTY[]>
        {
            { FEATURE.ADMINDB, new[] { PROPERTY.ConfigConfigDbInstance, PROPERTY.ConfigConfigDbDatabase } },
            { FEATURE.MANAGERSERVICE, new[] { PROPERTY.ConfigConfigDbInstance, PROPERTY.ConfigConfigDbDatabase, PROPERTY.MgrSvcHostName, PROPERTY.MgrSvcHttpsPort } },
            { FEATURE.WEBSERVICE, new[] { PROPERTY.MgrSvcWebsiteDns, PROPERTY.Vcac_AppPool, PROPERTY.ConfigConfigVirtualDirectoryPath, PROPERTY.MgrSvcHttpsPort } },
            { FEATURE.REPORTSERVICE, new[] { PROPERTY.WEBSITE_NAME, PROPERTY.REPORT_WEBSITE_APP_NAME, PROPERTY.REPORT_WEBSITE_APPPOOL_NAME, PROPERTY.DB_SERVER, PROPERTY.MODELMANAGER_DATABASE, PROPERTY.SERVER_HTTPS_PORT } },
            { FEATURE.MODELMANAGERWEB, new[] { PROPERTY.WEBSITE_NAME, PROPERTY.MODEL_MANAGER_WEBSERVICE_APP_NAME, PROPERTY.MODEL_MANAGER_WEBSERVICE_APPPOOL_NAME, PROPERTY.DB_SERVER, PROPERTY.MODELMANAGER_DATABASE, PROPERTY.SERVER_HTTPS_PORT } },
            { FEATURE.MODELMANAGERDATA, new[] { PROPERTY.DB_SERVER, PROPERTY.MODELMANAGER_DATABASE, PROPERTY.SERVER_HTTPS_PORT, PROPERTY.ADMINISTRATION_UTILITY_PORT } }
        };

        /// <summary>Gets an install property.</summary>
        /// <param name="key">The property.</param>
        /// <returns>Its value, empty when it was not set.</returns>
        public static string GetInstallPropertyValue(PROPERTY key)
        {
            string value;
            return InstallProperties.TryGetValue(key, out value) ? value : string.Empty;
        }

        /// <summary>Sets an install property, replacing its value.</summary>
        public static void AddInstallProperties(PROPERTY key, string value)
        {
            InstallProperties[key] = value;
        }

        public static bool ContainsPropertyKey(PROPERTY key)
        {
            return InstallProperties.ContainsKey(key);
        }

        /// <summary>Records an installed feature with its install folder.</summary>
        public static void AddInstalledFeature(FEATURE feature, string installRootPath)
        {
            InstalledFeatures[feature] = installRootPath;
        }

        public static bool ContainsFeatureKey(FEATURE feature)
        {
            return InstalledFeatures.ContainsKey(feature);
        }

        public static void RemoveFeatureKey(FEATURE feature)
        {
            InstalledFeatures.Remove(feature);
        }

        /// <summary>Gets an installed feature's install folder, empty when it is not installed.</summary>
        public static string GetInstalledFeatureValue(FEATURE feature)
        {
            string value;
            return InstalledFeatures.TryGetValue(feature, out value) ? value : string.Empty;
        }

        public static int InstalledFeatureCount()
        {
            return InstalledFeatures.Count;
        }

        public static List<FEATURE> GetInstalledFeatureList()
        {
            return InstalledFeatures.Keys.ToList();
        }

        /// <summary>Forgets the installed features before they are searched again.</summary>
        public static void LoadConfigurationFeatures()
        {
            InstalledFeatures.Clear();
        }

        /// <summary>Takes each appSettings entry named after a property as that property's value, where it is not set yet.</summary>
        public static void LoadConfigurationProperties()
        {
            PROPERTY key;
            foreach (string name in ConfigurationManager.AppSettings.AllKeys.Where(n => Enum.TryParse(n, out key) && !InstallProperties.ContainsKey(key)))
            {
                AddInstallProperties((PROPERTY)Enum.Parse(typeof(PROPERTY), name), ConfigurationManager.AppSettings[name]);
            }
        }

        /// <summary>The install properties as "NAME=value" lines.</summary>
        public static List<string> GetInstallPropertyStringList()
        {
            return InstallProperties.Select(p => p.Key + "=" + p.Value).ToList();
        }

        /// <summary>The names of every feature the setup knows.</summary>
        public static List<string> GetInstallFeatureStringList()
        {
            return Enum.GetNames(typeof(FEATURE)).ToList();
        }

        public static List<string> GetInstalledFeatureStringList()
        {
            return InstalledFeatures.Keys.Select(f => f.ToString()).ToList();
        }

        /// <summary>The features whose registry key under the install root holds ConfiguredStatus 1.</summary>
        public static List<string> GetConfiguredFeatureStringList()
        {
            string root = ConfigurationManager.AppSettings["VcacInstallRootKey"];
            int status;
            return GetInstallFeatureStringList().Where(f => CommonUtilities.GetRegistryValue(RegistryHive.LocalMachine, Path.Combine(root, f), "ConfiguredStatus", RegistryValueKind.DWord, out status) && status == 1).ToList();
        }

        /// <summary>Splits a list of installed features ("MANAGERSERVICE,WEBSERVICE").</summary>
        /// <exception cref="InvalidOperationException">A name is no feature or the feature is not installed.</exception>
        public static List<string> GetFeatureList(string features, char delimiter)
        {
            return SplitFeatures(features, delimiter, f => ContainsFeatureKey(f), "Feature {0} is not installed.");
        }

        /// <summary>Splits a list of feature names.</summary>
        /// <exception cref="InvalidOperationException">A name is no feature.</exception>
        public static List<string> GetAllFeatureListFromString(string features, char delimiter)
        {
            return SplitFeatures(features, delimiter, f => true, null);
        }

        /// <summary>
        /// Reads the properties a property file gives: every element named after a property, in whatever section.
        /// </summary>
        /// <returns>False with the reason when the file can't be read.</returns>
        public static bool InitializeConfigProperties(string propertyFile, FEATURE feature, out string statusMessage)
        {
            try
            {
                PROPERTY key;
                int count = 0;
                foreach (XElement element in XDocument.Load(propertyFile).Descendants().Where(e => !e.HasElements && Enum.TryParse(e.Name.LocalName, out key)))
                {
                    AddInstallProperties((PROPERTY)Enum.Parse(typeof(PROPERTY), element.Name.LocalName), element.Value.Trim());
                    count++;
                }

                statusMessage = string.Format(CultureInfo.CurrentCulture, "{0}: {1} properties read from {2}.", feature, count, propertyFile);
                return true;
            }
            catch (Exception e) when (e is IOException || e is XmlException || e is UnauthorizedAccessException)
            {
                statusMessage = string.Format(CultureInfo.CurrentCulture, "{0}: the property file {1} can't be read: {2}", feature, propertyFile, e.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks that the properties a feature needs are given, and that ports among them are valid.
        /// </summary>
        public static bool ValidatedConfigPropertyValues(FEATURE feature, out string statusMessage)
        {
            PROPERTY[] required;
            foreach (PROPERTY key in RequiredProperties.TryGetValue(feature, out required) ? required : new PROPERTY[0])
            {
                string value = GetInstallPropertyValue(key);
                if (string.IsNullOrEmpty(value) || (key.ToString().EndsWith("PORT", StringComparison.OrdinalIgnoreCase) && !CommonUtilities.IsValidPort(value)))
                {
                    statusMessage = string.Format(CultureInfo.CurrentCulture, "{0}: property {1} is missing or invalid ('{2}').", feature, key, value);
                    return false;
                }
            }

            statusMessage = string.Format(CultureInfo.CurrentCulture, "{0}: properties validated.", feature);
            return true;
        }

        /// <summary>
        /// Sets ADAMCONNECTIONSTRING from AZMANSTORETYPE: the SQL store in the model manager database (MSSQL), the XML store
        /// in the model manager web's folder (XML), or the given Active Directory store (AD), which must then be set.
        /// </summary>
        public static bool InitializeAzmanConnectionStringProperty(out string statusMessage)
        {
            string storeType = GetInstallPropertyValue(PROPERTY.AZMANSTORETYPE);
            if (string.Equals(storeType, "MSSQL", StringComparison.OrdinalIgnoreCase))
            {
                string credentials = CommonUtilities.ConvertStringToBoolean(GetInstallPropertyValue(PROPERTY.USE_INTEGRATED_SECURITY))
                    ? "Trusted_Connection=Yes" : "Uid=" + GetInstallPropertyValue(PROPERTY.DB_ROLE_USERNAME) + ";Pwd=" + GetInstallPropertyValue(PROPERTY.DB_ROLE_PASSWORD);
                AddInstallProperties(PROPERTY.ADAMCONNECTIONSTRING, "mssql://Driver={SQL Server};Server=" + GetInstallPropertyValue(PROPERTY.DB_SERVER) + ";" + credentials + ";/" + GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE) + "/AzManStore");
            }
            else if (string.Equals(storeType, "XML", StringComparison.OrdinalIgnoreCase))
            {
                AddInstallProperties(PROPERTY.ADAMCONNECTIONSTRING, "msxml://" + Path.Combine(GetInstalledFeatureValue(FEATURE.MODELMANAGERWEB), @"store\security.xml"));
            }
            else if (!string.Equals(storeType, "AD", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(GetInstallPropertyValue(PROPERTY.ADAMCONNECTIONSTRING)))
            {
                statusMessage = string.Format(CultureInfo.CurrentCulture, "The authorization store type '{0}' needs MSSQL, XML, or AD with ADAMCONNECTIONSTRING.", storeType);
                return false;
            }

            statusMessage = GetInstallPropertyValue(PROPERTY.ADAMCONNECTIONSTRING);
            return true;
        }

        private static List<string> SplitFeatures(string features, char delimiter, Func<FEATURE, bool> allowed, string refusedTemplate)
        {
            var list = new List<string>();
            foreach (string name in features.Split(delimiter).Select(n => n.Trim()))
            {
                FEATURE feature;
                if (!Enum.TryParse(name, true, out feature) || !allowed(feature))
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, refusedTemplate ?? "{0} is no feature.", name));
                }

                list.Add(feature.ToString());
            }

            return list;
        }
    }
}
