/*
 * Configures the IIS-hosted report website, the model manager web service and the model manager
 * data, and removes website and service configurations. Each configure method runs a fixed chain
 * of helper calls. Each call returns a bool and fills deployMessage through an out parameter, so
 * the first failing step ends the method with false and leaves that step's message for the caller.
 * Install values are read from VcacConfigurationProperties for each call. After a full success,
 * the method records ConfiguredStatus and related settings in HKLM under a key built from the
 * VcacInstallRootKey app setting and the FEATURE enum name. The removal methods hand their work
 * directly to InternetInformationServiceHelpers, and ConfigureModelManagerWeb reuses one of them
 * in modify mode.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WellaNor.Setup.Exceptions;
using WellaNor.Setup.Helper;
using WellaNor.Setup.Logger;
using WellaNor.Setup.Security;
using WellaNor.Setup.Upgrade.FeatureDetection;
using WellaNor.Setup.Upgrade.FeatureRemoval;
using Microsoft.Win32;

namespace WellaNor.Setup.Wizard
{
    /// <summary>
    /// Summary description for VCACConfigMainForm.
    /// </summary>
    public partial class VCAConfigMainForm : Form
    {

        #region Private Functions

        /// <summary>
        /// Configures virtual application for the report website
        /// </summary>
        /// <param name="logger">VCA logger instance</param>
        /// <param name="configHelper">Configuration status helper instance</param>
        /// <param name="deployMessage">Message from grant access</param>
        /// <returns>
        /// True if Report Web site configuration is successful
        /// </returns>
        /// <seealso cref="ConfigurationStatusHelpers"/>
        private static bool ConfigurevCACReportWebsite(VcacLogger logger, ConfigurationStatusHelpers configHelper, out string deployMessage)
        {
            // Both names come from the resource table. The default aspx name is used as the file
            // argument of ConfigureVirtualApplication, and the web.config name is passed to
            // ConfigurevCACReportWebConfigFile below.
            string aspxFilename = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationDefaultAspxFileName");
            string webConfigFilename = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWebConfigurationFileName");

            // Granting the service user IIS access does not block the rest of the method. On
            // failure the message is only pushed to configHelper and the method goes on, and
            // deployMessage is then overwritten by the ConfigureApplicationPool call.
            if (!InternetInformationServiceHelpers.GrantServiceUserIisAccess(
                  VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCENTER_SSO_USERNAME),
                  out deployMessage,
                  logger,
                  configHelper))
            {
                // configHelper may be null, and the push is skipped in that case; the same
                // possibly null instance is still handed to every helper below.
                if (configHelper != null)
                {
                    configHelper.PushMessage(deployMessage);
                }
            }

            // The steps are nested, so each one runs only after the previous one returned true:
            // application pool first, then the virtual application in that pool, then the
            // web.config in the feature folder. Any false returns false with deployMessage from
            // that step, and no registry value is written.
            if (InternetInformationServiceHelpers.ConfigureApplicationPool(
               VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.REPORT_WEBSITE_APPPOOL_NAME),
               VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCENTER_SSO_USERNAME),
               VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCENTER_SSO_PASSWORD),
               out deployMessage,
               logger,
               configHelper))
            {
                // The virtual application is created under WEBSITE_NAME and named
                // REPORT_WEBSITE_APP_NAME. It is bound to the pool just configured, through the
                // same REPORT_WEBSITE_APPPOOL_NAME value, and its physical path is the installed
                // feature value for REPORT_WEBSITE.
                if (InternetInformationServiceHelpers.ConfigureVirtualApplication(
                   VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WEBSITE_NAME),
                   VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.REPORT_WEBSITE_APP_NAME),
                   VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.REPORT_WEBSITE_APPPOOL_NAME),
                   VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.REPORT_WEBSITE),
                   aspxFilename,
                   out deployMessage,
                   logger,
                   configHelper))
                {
                    // The report web.config in the same feature folder receives the HTTPS port,
                    // the administration utility port, the database server and the model manager
                    // database name.
                    if (InternetInformationServiceHelpers.ConfigurevCACReportWebConfigFile(
                       VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.REPORT_WEBSITE),
                       webConfigFilename,
                       VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SERVER_HTTPS_PORT),
                       VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ADMINISTRATION_UTILITY_PORT),
                       VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_SERVER),
                       VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE),
                       out deployMessage,
                       logger,
                       configHelper))
                    {
                        // This point is reached only after all three IIS steps succeed. The
                        // feature key is the VcacInstallRootKey app setting joined with the enum
                        // name; for example, a root of "<root>" gives "<root>\REPORT_WEBSITE".
                        // ConfiguredStatus is written there as DWORD 1.
                        CommonUtilities.SetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.REPORT_WEBSITE)), "ConfiguredStatus", 1, RegistryValueKind.DWord);
                        // The website name and HTTPS port are stored as strings under the
                        // feature's own key, next to ConfiguredStatus.
                        CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.REPORT_WEBSITE)), "WebsiteName", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WEBSITE_NAME), RegistryValueKind.String);
                        CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.REPORT_WEBSITE)), "HttpsPort", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SERVER_HTTPS_PORT), RegistryValueKind.String);

                        // The same two values are also written at the install root key itself.
                        // ConfigureModelManagerWeb writes the same names there, so whichever
                        // method runs later sets the shared values.
                        CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "WebsiteName", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WEBSITE_NAME), RegistryValueKind.String);
                        CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "HttpsPort", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SERVER_HTTPS_PORT), RegistryValueKind.String);                       
                        // When true is returned, deployMessage holds the message from the
                        // web.config step, the last helper that set it.
                        return true;
                    }
                    else
                    {
                        // Deploy message returned from ConfigurevCACReportWebConfigFile
                        return false;
                    }
                }
                else
                {
                    // Deploy message returned from ConfigureVirtualApplication
                    return false;
                }
            }
            else
            {
                // Deploy message returned from ConfigureApplicationPool
                return false;
            }
        }

        /// <summary>
        /// Configures virtual application for the Model Manager web service
        /// </summary>
        /// <param name="logger">VCA logger instance</param>
        /// <param name="configHelper">Configuration status helper instance</param>
        /// <param name="deployMessage">Message from grant access</param>
        /// <returns>
        /// True if Model Manager web site configuration is successful
        /// </returns>
        /// <seealso cref="ConfigurationStatusHelpers"/>
        private static bool ConfigureModelManagerWeb(VcacLogger logger, ConfigurationStatusHelpers configHelper, out string deployMessage)
        {
            // For the web service, the Global.asax name from the resources is what
            // ConfigureVirtualApplication receives as its file argument. The report website passes
            // the default aspx name in that position instead.
            string aspxFilename = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationGlobalAsaxFileName");
            string webConfigFilename = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWebConfigurationFileName");
            // The key tool name is combined with the encryption tool subdirectory under
            // ConfigToolRootPath in the EncryptKeys.Encrypt call further down.
            string encryptionKeyToolName = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardEncryptionKeyToolName");
            
            // Remove the IIS Model Manager Web Service during Repair or Upgrade action.
            if (ConfigMode == ConfigurationMode.modify && (!RemovevCACModelManagerWebService(out deployMessage, ConfigurationMode.modify)))
            {
                // The removal runs only in modify mode, and the && short-circuits in every other
                // mode, so in those modes deployMessage is first assigned by
                // GrantServiceUserIisAccess. If the removal fails, the method stops before any IIS
                // step runs.
                if (configHelper != null)
                {
                    configHelper.PushMessage(deployMessage);
                }

                // The error is logged through the class's vcacLogger and not through the logger
                // parameter, and it is logged even when configHelper is null.
                vcacLogger.LogConfigurationMessage(deployMessage, CONFIG_OUTPUT_TYPE.Error);
                return false;
            }

            // As in the report website method, a failed access grant is pushed to configHelper and
            // the method continues. The next call replaces deployMessage.
            if (!InternetInformationServiceHelpers.GrantServiceUserIisAccess(
                                    VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCENTER_SSO_USERNAME),
                                    out deployMessage,
                                    logger,
                                    configHelper))
            {
                if (configHelper != null)
                {
                    configHelper.PushMessage(deployMessage);
                }
            }

            // The same pool, then virtual application, then web.config chain used for the report
            // website runs here, with the MODEL_MANAGER_WEBSERVICE pool and application names. Two
            // more steps follow the web.config: encrypting the connection string and granting RSA
            // key container access.
            if (InternetInformationServiceHelpers.ConfigureApplicationPool(
                   VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODEL_MANAGER_WEBSERVICE_APPPOOL_NAME),
                   VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCENTER_SSO_USERNAME),
                   VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCENTER_SSO_PASSWORD),
                   out deployMessage,
                   logger,
                   configHelper))
            {
                // The virtual application's physical path is the installed folder of
                // MODEL_MANAGER_WEB_SERVICE. The web.config and the encryption step below both
                // work on a file in that same folder.
                if (InternetInformationServiceHelpers.ConfigureVirtualApplication(
                       VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WEBSITE_NAME),
                       VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODEL_MANAGER_WEBSERVICE_APP_NAME),
                       VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODEL_MANAGER_WEBSERVICE_APPPOOL_NAME),
                       VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.MODEL_MANAGER_WEB_SERVICE),
                       aspxFilename,
                       out deployMessage,
                       logger,
                       configHelper))
                {            
                    // The web.config receives the base URL, the database server and name, the
                    // AzMan store type and the ADAM connection string.
                    if (InternetInformationServiceHelpers.ConfigureModelManagerWebConfigFile(
                         VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.MODEL_MANAGER_WEB_SERVICE),
                         VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.BASE_URL),
                         webConfigFilename,
                         VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_SERVER),
                         VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE),
                         VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.AZMANSTORETYPE),
                         VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ADAMCONNECTIONSTRING),
                         out deployMessage,
                         logger,
                         configHelper))
                    {
                        // Create encryption string
                        string encryptionString;
                        // USE_INTEGRATED_SECURITY chooses the connection string form. With server
                        // "db1" and database "mm", the integrated form is "Data Source=db1;Initial
                        // Catalog=mm;Integrated Security=true;".
                        bool useIntegratedSecurity = CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.USE_INTEGRATED_SECURITY));
                        if (useIntegratedSecurity)
                        {
                             encryptionString = string.Format(
                                                CultureInfo.InvariantCulture,
                                                "Data Source={0};Initial Catalog={1};Integrated Security=true;",
                                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_SERVER),
                                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE));
                        } 
                        else 
                        {
                             // The SQL login form puts the DB role username and password into the
                             // string as User ID and Password, for example "Data
                             // Source=db1;Initial Catalog=mm;User ID=u;Password=p".
                             encryptionString = string.Format(
                                                CultureInfo.InvariantCulture,
                                                "Data Source={0};Initial Catalog={1};User ID={2};Password={3}",
                                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_SERVER),
                                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE),
                                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_ROLE_USERNAME),
                                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_ROLE_PASSWORD));
                        }

                        // Configure encrypted model manager configuration file
                        if (EncryptKeys.Encrypt(
                           Path.Combine(
                           ConfigToolRootPath,
                           vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardVcacEncryptionToolSubDirectoryName")),
                           encryptionKeyToolName,
                           VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCAC_SERVER),
                           VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE),
                           encryptionString,
                           Path.Combine(
                           VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.MODEL_MANAGER_WEB_SERVICE), 
                           webConfigFilename),
                           logger,
                           configHelper,
                           Verbosity))
                        {
                            // Encrypt takes no deployMessage out parameter. If it fails,
                            // deployMessage still holds the message from
                            // ConfigureModelManagerWebConfigFile. After encryption, the SSO
                            // service user is granted RSA key container access, and only that
                            // grant's success leads to the registry writes.
                            if (InternetInformationServiceHelpers.GrantServiceUserRsaKeyContainerAccess(
                                  VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCENTER_SSO_USERNAME),
                                  out deployMessage,
                                  logger,
                                  configHelper))
                            {
                                // The MODEL_MANAGER_WEB_SERVICE key gets ConfiguredStatus 1, along
                                // with the website name, the AzMan store type and the HTTPS port
                                // as strings.
                                CommonUtilities.SetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_WEB_SERVICE)), "ConfiguredStatus", 1, RegistryValueKind.DWord);
                                CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_WEB_SERVICE)), "WebsiteName", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WEBSITE_NAME), RegistryValueKind.String);
                                CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_WEB_SERVICE)), "AzManStoreType", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.AZMANSTORETYPE), RegistryValueKind.String);
                                CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_WEB_SERVICE)), "HttpsPort", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SERVER_HTTPS_PORT), RegistryValueKind.String);

                                // These are the same root-level WebsiteName and HttpsPort values
                                // that the report website method writes, taken from the same
                                // properties.
                                CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "WebsiteName", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WEBSITE_NAME), RegistryValueKind.String);
                                CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "HttpsPort", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SERVER_HTTPS_PORT), RegistryValueKind.String);
                                // True means the pool, virtual application, web.config, encryption
                                // and RSA access steps all succeeded. In modify mode it also means
                                // the earlier removal succeeded.
                                return true;
                            }
                            else
                            {
                                // Deploy message returned from GrantServiceUserRsaKeyContainerAccess
                                return false;
                            }
                        }
                        else
                        {
                            // Deploy message returned from Encrypt
                            return false;
                        }

                    }
                    else
                    {
                        // Deploy message returned from ConfigureModelManagerWebConfigFile
                        return false;
                    }
                } 
                else
                {
                    // Deploy message returned from ConfigureVirtualApplication
                    return false;
                }
            }
            else
            {
                // Deploy message returned from ConfigureApplicationPool
                return false;
            }
        }

        /// <summary>
        /// Configures Model Manager data
        /// </summary>
        /// <param name="logger">VCA logger instance</param>
        /// <param name="configHelper">Configuration status helper instance</param>
        /// <param name="deployMessage">Message from grant access</param>
        /// <returns>
        /// True if Model Manager data configuration is successful
        /// </returns>
        /// <seealso cref="ConfigurationStatusHelpers"/>
        private static bool ConfigureModelManagerData(VcacLogger logger, ConfigurationStatusHelpers configHelper, out string deployMessage)
        {
            // The RepoUtil configuration file name is passed to
            // ConfigureModelManagerDataRepoUtilConfigFile, which runs before any database work.
            string repoUtilConfigFile = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationRepoUtilConfigurationFileName");

            // The DB role credentials and the integrated security flag are read once. They are
            // passed unchanged to all three ModelManagerDeploymentHelpers calls, and each of those
            // calls also receives ConfigMode and Verbosity.
            string username = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_ROLE_USERNAME);
            string password = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_ROLE_PASSWORD);

            // Check if Use Integrated Security is requested
            bool useIntegratedSecurity = CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.USE_INTEGRATED_SECURITY));

            // The RepoUtil config file is written with the HTTPS and administration utility ports.
            // If this fails, ConfiguredStatus is set to 5550 and the method returns before any
            // model manager initialization.
            if (!InternetInformationServiceHelpers.ConfigureModelManagerDataRepoUtilConfigFile(
                VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.MODEL_MANAGER_DATA),
                 repoUtilConfigFile,
                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SERVER_HTTPS_PORT),
                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ADMINISTRATION_UTILITY_PORT),
                out deployMessage,
                logger,
                configHelper))
            {
                CommonUtilities.SetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_DATA)), "ConfiguredStatus", 5550, Microsoft.Win32.RegistryValueKind.DWord);
                return false;
            }
            else
            {
                // The raw VcacInstallRootKey app setting, not a path joined with a feature name,
                // is the first argument to InitializeModelManager.
                string vCacInstallRootFullPath = ConfigurationManager.AppSettings["VcacInstallRootKey"];
                // Initialization, model deployment and assembly workflow deployment run in that
                // order, each only after the previous one succeeded. Each failure writes its own
                // ConfiguredStatus value under MODEL_MANAGER_DATA (5550, 5552 or 5554) instead of
                // the 1 written on success.
                if (ModelManagerDeploymentHelpers.InitializeModelManager(vCacInstallRootFullPath, 
                    VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.MODEL_MANAGER_DATA), 
                    VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_SERVER),
                    VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE),
                    username,
                    password,
                    useIntegratedSecurity,
                    VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.AZMANSTORETYPE),
                    VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ADAMCONNECTIONSTRING),
                    ConfigMode,
                    out deployMessage,
                    logger,
                    configHelper,
                    Verbosity))
                {
                    // Models are deployed to the same server and database that were just
                    // initialized, using the same credentials and integrated security choice.
                    if (ModelManagerDeploymentHelpers.DeployModelManagerModels(
                     VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.MODEL_MANAGER_DATA),
                     VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_SERVER),
                     VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE),
                     username,
                     password,
                     useIntegratedSecurity,
                     ConfigMode,
                     out deployMessage,
                     logger,
                     configHelper,
                     Verbosity))
                    {
                        // The assembly workflow deployment is the last database step. Its success
                        // leads to the license step and to the success status.
                        if (ModelManagerDeploymentHelpers.DeployModelManagerAssemblyWorkflow(
                        VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.MODEL_MANAGER_DATA),
                        VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_SERVER),
                        VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE),
                        username,
                        password,
                        useIntegratedSecurity,
                        ConfigMode,
                        out deployMessage,
                        logger,
                        configHelper,
                        Verbosity))
                        {
                            // Add license
                            if (!LicensingHelpers.AddLicense(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VIATRUST_FILE),
                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SERVER_HTTPS_PORT),
                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ADMINISTRATION_UTILITY_PORT),
                                out deployMessage,
                                logger,
                                configHelper))
                            {
                                // A failed license add does not fail the method. The resource
                                // failure text and a newline are pushed to configHelper, and this
                                // call is made without a null check.
                                configHelper.PushMessage(vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFailureAddLicensing"));
                                configHelper.PushMessage(Environment.NewLine);
                                // In silent mode the failure text goes to
                                // CommonUtilities.WarnUser; otherwise it is logged as a warning
                                // through the logger parameter.
                                if (SilentMode)
                                {
                                    CommonUtilities.WarnUser(vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFailureAddLicensing"), logger);
                                }
                                else
                                {
                                    logger.LogConfigurationMessage(vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFailureAddLicensing"), CONFIG_OUTPUT_TYPE.Warning);
                                }
                            }

                            // This runs whether or not the license was added: ConfiguredStatus
                            // becomes DWORD 1 and the AzMan store type is saved under the
                            // MODEL_MANAGER_DATA key.
                            CommonUtilities.SetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_DATA)), "ConfiguredStatus", 1, Microsoft.Win32.RegistryValueKind.DWord);
                            CommonUtilities.SetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_DATA)), "AzManStoreType", VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.AZMANSTORETYPE), RegistryValueKind.String);

                            // On this path deployMessage holds the message from AddLicense, the
                            // last helper that set it.
                            return true;
                        }
                        else
                        {
                            // Deploy message returned from DeployModelManagerAssemblyWorkflow
                            CommonUtilities.SetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_DATA)), "ConfiguredStatus", 5554, Microsoft.Win32.RegistryValueKind.DWord);
                            // 5554 is recorded when the assembly workflow deployment fails, after
                            // initialization and model deployment have both succeeded.
                            return false;
                        }
                    }
                    else
                    {
                        // Deploy message returned from DeployModelManagerModels
                        CommonUtilities.SetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_DATA)), "ConfiguredStatus", 5552, Microsoft.Win32.RegistryValueKind.DWord);
                        // 5552 is recorded when model deployment fails after a successful
                        // initialization.
                        return false;
                    }
                }
                else
                {
                    // Deploy message returned from InitializeModelManager
                    CommonUtilities.SetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(ConfigurationManager.AppSettings["VcacInstallRootKey"], Enum.GetName(typeof(FEATURE), FEATURE.MODEL_MANAGER_DATA)), "ConfiguredStatus", 5550, Microsoft.Win32.RegistryValueKind.DWord);
                    // An initialization failure records 5550, the same value the RepoUtil config
                    // failure writes above.
                    return false;
                }
            }
        }

        #region Remove/Uninstall Functions
        /// <summary>
        /// Removes the website configuration
        /// </summary>
        /// <param name="deployMessage">Message from revoking access</param>
        /// <returns>
        /// True if removing the website was successful
        /// </returns>
        private static bool RemovevCACWebsite(out string deployMessage)
        {
            // The result and message come directly from
            // InternetInformationServiceHelpers.RemoveWebsiteConfiguration, with no logging or
            // registry change here.
            return InternetInformationServiceHelpers.RemoveWebsiteConfiguration(out deployMessage);
        }

        /// <summary>
        /// Removes the report website configuration
        /// </summary>
        /// <param name="deployMessage">Message from revoking access</param>
        /// <returns>
        /// True if removing the website was successful
        /// </returns>
        private static bool RemovevCACReportWebsite(out string deployMessage)
        {
            // The result and message are passed straight through from
            // RemoveReportWebsiteConfiguration.
            return InternetInformationServiceHelpers.RemoveReportWebsiteConfiguration(out deployMessage);
        }

        /// <summary>
        /// Removes the service configuration
        /// </summary>
        /// <param name="deployMessage">Message from removing the service</param>
        /// <param name="configMode">Identifies the config mode</param>
        /// <returns>
        /// True if removing the service was successful
        /// </returns>
        private static bool RemovevCACModelManagerWebService(out string deployMessage, ConfigurationMode configMode = ConfigurationMode.configure)
        {
            // configMode defaults to configure. ConfigureModelManagerWeb passes modify here to
            // remove the existing service before reconfiguring it, and the mode is forwarded
            // unchanged to the helper.
            return InternetInformationServiceHelpers.RemoveModelManagerWebServiceConfiguration(out deployMessage, configMode);
        }

        /// <summary>
        /// Removes the service configuration
        /// </summary>
        /// <param name="deployMessage">Message from removing the service</param>
        /// <returns>
        /// True if removing the service was successful
        /// </returns>
        private static bool RemovevCACManagerService(out string deployMessage)
        {
            // The removal is handed to RemoveManagerServiceConfiguration, whose bool and message
            // are returned as they are.
            return InternetInformationServiceHelpers.RemoveManagerServiceConfiguration(out deployMessage);
        }
        #endregion Remove/Uninstall Functions              

        #endregion Private Functions
    }
}
