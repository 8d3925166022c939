namespace WellaNor.Setup.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml;
    using System.Xml.Linq;
    using Installer.Common.CustomAction;
    using Microsoft.Win32;
    using WellaNor.Setup.Logger;

    /// <summary>
    /// Administrative operations on IIS's configuration (appcmd).
    /// </summary>
    public enum IisOperation
    {
        Backup, Restore
    }

    /// <summary>
    /// IIS helpers of the setup. Sites, applications and application pools are read from and written to IIS 7's
    /// applicationHost.config (system32\inetsrv\config), which is not there where IIS is not installed. They also write the
    /// config files of the installed web applications and the manager service, and grant the service account its rights.
    /// </summary>
    public static class InternetInformationServiceHelpers
    {
        private static readonly string ApplicationHostConfig = Path.Combine(Environment.SystemDirectory, @"inetsrv\config\applicationHost.config");

        /// <summary>Checks whether IIS 7 or later is installed.</summary>
        /// <param name="iisRootKey">The IIS key under HKLM (SOFTWARE\Microsoft\InetStp).</param>
        /// <param name="iisKeyValue">Its DWORD value holding the major version (MajorVersion).</param>
        /// <returns>True for a major version of 7 or more.</returns>
        public static bool IsIis7Installed(string iisRootKey, string iisKeyValue)
        {
            int majorVersion;
            return CommonUtilities.GetRegistryValue(RegistryHive.LocalMachine, iisRootKey, iisKeyValue, RegistryValueKind.DWord, out majorVersion) && majorVersion >= 7;
        }

        /// <summary>Gets the names of the IIS sites.</summary>
        /// <param name="isIis7Installed">Whether IIS 7 or later is installed; the setup reads no IIS 6 metabase, so none are listed without it.</param>
        /// <returns>The site names.</returns>
        public static List<string> GetAvailableWebsites(bool isIis7Installed)
        {
            return isIis7Installed ? Load().Root.Element("system.applicationHost").Element("sites").Elements("site").Select(s => (string)s.Attribute("name")).ToList() : new List<string>();
        }

        /// <summary>Checks whether a site has a virtual application.</summary>
        /// <param name="website">The site name.</param>
        /// <param name="virtualApplication">The application name, e.g. DCAC for /DCAC.</param>
        /// <param name="statusMessage">Tells what was found.</param>
        /// <returns>True when the site has the application.</returns>
        public static bool IsVirtualApplicationPresent(string website, string virtualApplication, out string statusMessage)
        {
            bool present = Application(Load(), website, virtualApplication) != null;
            statusMessage = string.Format(CultureInfo.InvariantCulture, present ? "Application /{0} found in {1}" : "Application /{0} not found in {1}", virtualApplication, website);
            return present;
        }

        /// <summary>Gets the folder of a virtual application.</summary>
        /// <param name="website">The site name.</param>
        /// <param name="virtualApplication">The application name.</param>
        /// <returns>The physical path of its root directory, environment variables expanded; null without the application.</returns>
        public static string GetVirtualFolderPhysicalPath(string website, string virtualApplication)
        {
            XElement application = Application(Load(), website, virtualApplication);
            string path = application == null ? null : application.Elements("virtualDirectory").Where(v => (string)v.Attribute("path") == "/").Select(v => (string)v.Attribute("physicalPath")).FirstOrDefault();
            return path == null ? null : Environment.ExpandEnvironmentVariables(path);
        }

        /// <summary>Removes a virtual application from a site and its application pool.</summary>
        /// <param name="website">The site name.</param>
        /// <param name="appName">The application name.</param>
        /// <param name="appPoolName">The application pool name.</param>
        /// <param name="removeMessage">The error when the configuration can't be read or written.</param>
        /// <returns>True when the configuration was saved; what was not there is not an error.</returns>
        public static bool RemoveVirtualAppAndAppPool(string website, string appName, string appPoolName, out string removeMessage)
        {
            try
            {
                XDocument config = Load();
                XElement application = Application(config, website, appName);
                XElement appPool = config.Root.Element("system.applicationHost").Element("applicationPools").Elements("add").FirstOrDefault(p => (string)p.Attribute("name") == appPoolName);
                application?.Remove();
                appPool?.Remove();
                config.Save(ApplicationHostConfig);
                removeMessage = string.Empty;
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is XmlException)
            {
                removeMessage = e.Message;
                return false;
            }
        }

        /// <summary>Lets the service account run web applications (aspnet_regiis -ga).</summary>
        public static bool GrantServiceUserIisAccess(string userName, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper, bool verbose = false)
        {
            return ProcessRunner.Run(AspNetRegIis, "-ga \"" + userName + "\"", out message, logger, configHelper);
        }

        /// <summary>Lets the service account read the key that config files are encrypted with (aspnet_regiis -pa).</summary>
        public static bool GrantServiceUserRsaKeyContainerAccess(string userName, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper, bool verbose = false)
        {
            return ProcessRunner.Run(AspNetRegIis, "-pa \"NetFrameworkConfigurationKey\" \"" + userName + "\"", out message, logger, configHelper);
        }

        /// <summary>Creates (or replaces) an application pool running as the given account.</summary>
        public static bool ConfigureApplicationPool(string appPoolName, string userName, string password, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            return UpdateConfigFile(ApplicationHostConfig, string.Format(CultureInfo.CurrentCulture, "Application pool {0} runs as {1}.", appPoolName, userName), out message, logger, configHelper, config =>
            {
                XElement pools = config.Root.Element("system.applicationHost").Element("applicationPools");
                pools.Elements("add").Where(p => (string)p.Attribute("name") == appPoolName).Remove();
                pools.Add(new XElement("add", new XAttribute("name", appPoolName), new XAttribute("managedRuntimeVersion", "v4.0"),
                    new XElement("processModel", new XAttribute("identityType", "SpecificUser"), new XAttribute("userName", userName), new XAttribute("password", password))));
            });
        }

        /// <summary>Creates (or replaces) a site's virtual application over a folder that holds its default document.</summary>
        public static bool ConfigureVirtualApplication(string website, string appName, string appPoolName, string physicalPath, string defaultDocument, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            return UpdateConfigFile(ApplicationHostConfig, string.Format(CultureInfo.CurrentCulture, "Application /{0} of {1} created.", appName, website), out message, logger, configHelper, config =>
            {
                if (!File.Exists(Path.Combine(physicalPath, defaultDocument)))
                {
                    throw new FileNotFoundException(string.Format(CultureInfo.CurrentCulture, "{0} is not in {1}.", defaultDocument, physicalPath));
                }

                Application(config, website, appName)?.Remove();
                Site(config, website).Add(new XElement("application", new XAttribute("path", "/" + appName), new XAttribute("applicationPool", appPoolName),
                    new XElement("virtualDirectory", new XAttribute("path", "/"), new XAttribute("physicalPath", physicalPath))));
            });
        }

        /// <summary>Binds a site's HTTPS port and the certificate (applicationHost.config and http.sys, netsh).</summary>
        public static bool ConfigureIisBinding(string website, X509Certificate2 certificate, string httpsPort, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            return UpdateConfigFile(ApplicationHostConfig, string.Format(CultureInfo.CurrentCulture, "Port {0} of {1} bound.", httpsPort, website), out message, logger, configHelper, config =>
                {
                    RemoveBinding(config, website, httpsPort);
                    Site(config, website).Element("bindings").Add(new XElement("binding", new XAttribute("protocol", "https"), new XAttribute("bindingInformation", "*:" + httpsPort + ":")));
                })
                && ProcessRunner.Run("netsh", string.Format(CultureInfo.InvariantCulture, "http add sslcert ipport=0.0.0.0:{0} certhash={1} appid={{{2}}}", httpsPort, certificate.Thumbprint, Guid.NewGuid()), out message, logger, configHelper);
        }

        /// <summary>Removes a site's HTTPS binding of a port and its certificate binding.</summary>
        public static bool RemoveIisBinding(string website, string httpsPort, out string message)
        {
            return UpdateConfigFile(ApplicationHostConfig, string.Format(CultureInfo.CurrentCulture, "Port {0} of {1} unbound.", httpsPort, website), out message, null, null, config => RemoveBinding(config, website, httpsPort))
                && ProcessRunner.Run("netsh", "http delete sslcert ipport=0.0.0.0:" + httpsPort, out message);
        }

        /// <summary>Removes the HTTPS binding that the configuration recorded (WebsiteName, HttpsPort under the install root key).</summary>
        public static bool RemoveWebsiteHttpsPortBinding(out string message)
        {
            string port;
            CommonUtilities.GetRegistryValue(RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "HttpsPort", RegistryValueKind.String, out port);
            return RemoveIisBinding(ConfiguredWebsite(), port, out message);
        }

        public static bool RemoveWebsiteConfiguration(out string message)
        {
            return RemoveVirtualAppAndAppPool(ConfiguredWebsite(), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigurationToolApplicationWebsiteName), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigurationToolApplicationWebsiteApplicationPoolName), out message);
        }

        public static bool RemoveReportWebsiteConfiguration(out string message)
        {
            return RemoveVirtualAppAndAppPool(ConfiguredWebsite(), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigurationToolApplicationReportWebsiteName), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigurationToolApplicationReportWebsiteApplicationPoolName), out message);
        }

        public static bool RemoveModelManagerWebServiceConfiguration(out string message, ConfigurationMode configMode)
        {
            return RemoveVirtualAppAndAppPool(ConfiguredWebsite(), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigurationToolApplicationModelManagerWebName), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ConfigurationToolApplicationModelManagerWebApplicationPoolName), out message);
        }

        /// <summary>Stops and removes the manager's Windows service.</summary>
        public static bool RemoveManagerServiceConfiguration(out string message)
        {
            return WindowsServiceHelpers.UninstallService(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ApplicationManagerServiceWindowsServiceName), 60, out message);
        }

        /// <summary>Backs up or restores IIS's configuration under a name (appcmd).</summary>
        public static bool PerformIisAdministrativeOperation(IisOperation operation, VcacLogger logger, ConfigurationStatusHelpers configHelper, string backupName, bool verbose)
        {
            string message;
            bool succeeded = CommonCA.MakeIISConfigBackupRestore(backupName, operation == IisOperation.Backup ? CommonCA.IISCONFIGACTION.Backup : CommonCA.IISCONFIGACTION.Restore, out message);
            return ProcessRunner.Report(succeeded, message, logger, configHelper);
        }

        /// <summary>Whether something on this machine listens on the TCP port.</summary>
        public static bool IsPortBound(string port)
        {
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(e => e.Port.ToString(CultureInfo.InvariantCulture) == port);
        }

        /// <summary>The currently valid certificates with a private key in the machine's personal store, by friendly name or thumbprint.</summary>
        public static List<string> GetAvailableCertificates(bool byFriendlyName)
        {
            using (var store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadOnly);
                return store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false).Cast<X509Certificate2>().Where(c => c.HasPrivateKey)
                    .Select(c => byFriendlyName ? c.FriendlyName : c.Thumbprint).ToList();
            }
        }

        /// <summary>A certificate of the machine's personal store by thumbprint or serial number, null when there is none.</summary>
        public static X509Certificate2 GetCertificateFromStore(string thumbprintOrSerialNumber)
        {
            using (var store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
            {
                store.Open(OpenFlags.ReadOnly);
                return store.Certificates.Find(X509FindType.FindByThumbprint, thumbprintOrSerialNumber, false).Cast<X509Certificate2>()
                    .Concat(store.Certificates.Find(X509FindType.FindBySerialNumber, thumbprintOrSerialNumber, false).Cast<X509Certificate2>()).FirstOrDefault();
            }
        }

        /// <summary>Writes the manager service's config file: the repository address, the data-protection key and the authorization store.</summary>
        public static bool ConfigureManagerServiceConfigFile(string installPath, string encryptionKey, string configFile, string httpsPort, string hostName, string messagingCertificate, string databaseInstance, string database, string azmanSqlStore, string azmanDbWindowsAuthentication, string azmanDbUserName, string azmanDbPassword, string azmanAdStore, string azmanAdminUserName, string azmanAdminPassword, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            return UpdateConfigFile(Path.Combine(installPath, configFile), null, out message, logger, configHelper, config =>
            {
                SetAppSetting(config, "repositoryAddress", RepositoryAddress(hostName, httpsPort));
                SetAppSetting(config, "WellaNor.Common.EncryptionKey", encryptionKey);
                config.Root.Element("serviceConfiguration")?.SetAttributeValue("authorizationStore", string.IsNullOrEmpty(azmanAdStore) ? azmanSqlStore : azmanAdStore);
            });
        }

        /// <summary>Writes the web site's web.config: the repository address and the repository database.</summary>
        public static bool ConfigurevCACWebConfigFile(string installPath, string destinationPath, string webConfigFile, string httpsPort, string hostName, bool multiTenant, bool smsan, string databaseInstance, string repositoryDatabase, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            return UpdateWebConfig(Path.Combine(installPath, webConfigFile), RepositoryAddress(hostName, httpsPort), databaseInstance, repositoryDatabase, out message, logger, configHelper);
        }

        /// <summary>Writes the report web site's web.config: the repository address on this machine and the database.</summary>
        public static bool ConfigurevCACReportWebConfigFile(string installPath, string webConfigFile, string httpsPort, string administrationUtilityPort, string databaseServer, string database, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            return UpdateWebConfig(Path.Combine(installPath, webConfigFile), RepositoryAddress(CommonUtilities.GetFQDNHostName(), httpsPort), databaseServer, database, out message, logger, configHelper);
        }

        /// <summary>Writes the model manager web's web.config: its repository section (server, database, authorization store) and address.</summary>
        public static bool ConfigureModelManagerWebConfigFile(string installPath, string baseUrl, string webConfigFile, string databaseServer, string database, string azmanStoreType, string azmanConnectionString, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            return UpdateConfigFile(Path.Combine(installPath, webConfigFile), null, out message, logger, configHelper, config =>
            {
                SetAppSetting(config, "repositoryAddress", baseUrl);
                XElement repository = config.Root.Element("repository");
                if (repository == null)
                {
                    config.Root.Add(repository = new XElement("repository"));
                }

                repository.SetAttributeValue("server", databaseServer);
                repository.SetAttributeValue("database", database);
                repository.SetAttributeValue("store", string.IsNullOrEmpty(azmanConnectionString) ? null : azmanConnectionString);
            });
        }

        /// <summary>Writes the repository utility's config file: the repository address on this machine.</summary>
        public static bool ConfigureModelManagerDataRepoUtilConfigFile(string installPath, string configFile, string httpsPort, string administrationUtilityPort, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            return UpdateConfigFile(Path.Combine(installPath, configFile), null, out message, logger, configHelper, config =>
                SetAppSetting(config, "repositoryAddress", RepositoryAddress(CommonUtilities.GetFQDNHostName(), httpsPort)));
        }

        private static XDocument Load()
        {
            return XDocument.Load(ApplicationHostConfig);
        }

        private static string AspNetRegIis => Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "aspnet_regiis.exe");

        private static string RepositoryAddress(string hostName, string httpsPort)
        {
            return string.Format(CultureInfo.InvariantCulture, "https://{0}:{1}/repository/", hostName, httpsPort);
        }

        private static string ConfiguredWebsite()
        {
            string website;
            CommonUtilities.GetRegistryValue(RegistryHive.LocalMachine, ConfigurationManager.AppSettings["VcacInstallRootKey"], "WebsiteName", RegistryValueKind.String, out website);
            return website;
        }

        private static bool UpdateWebConfig(string file, string repositoryAddress, string databaseServer, string database, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper)
        {
            return UpdateConfigFile(file, null, out message, logger, configHelper, config =>
            {
                SetAppSetting(config, "repositoryAddress", repositoryAddress);
                XElement strings = Section(config, "connectionStrings");
                strings.Elements("add").Where(a => (string)a.Attribute("name") == "VMPS2").Remove();
                strings.Add(new XElement("add", new XAttribute("name", "VMPS2"), new XAttribute("providerName", "System.Data.SqlClient"),
                    new XAttribute("connectionString", string.Format(CultureInfo.InvariantCulture, "Data Source={0};Initial Catalog={1};Integrated Security=true;", databaseServer, database))));
            });
        }

        /// <summary>Loads a config file, changes it and saves it; false with the reason when it can't be read or written.</summary>
        private static bool UpdateConfigFile(string file, string doneMessage, out string message, VcacLogger logger, ConfigurationStatusHelpers configHelper, Action<XDocument> change)
        {
            try
            {
                XDocument config = XDocument.Load(file);
                change(config);
                config.Save(file);
                message = doneMessage ?? string.Format(CultureInfo.CurrentCulture, "{0} updated.", file);
                logger?.LogConfigurationMessage(message, CONFIG_OUTPUT_TYPE.SUCCESS);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is XmlException || e is InvalidOperationException)
            {
                message = e.Message;
                logger?.LogConfigurationMessage(message, CONFIG_OUTPUT_TYPE.ERROR);
                configHelper?.PushMessage(message);
                return false;
            }
        }

        private static XElement Section(XDocument config, string name)
        {
            XElement section = config.Root.Element(name);
            if (section == null)
            {
                config.Root.Add(section = new XElement(name));
            }

            return section;
        }

        private static void SetAppSetting(XDocument config, string key, string value)
        {
            XElement appSettings = Section(config, "appSettings");
            XElement setting = appSettings.Elements("add").FirstOrDefault(a => (string)a.Attribute("key") == key);
            if (setting == null)
            {
                appSettings.Add(setting = new XElement("add", new XAttribute("key", key)));
            }

            setting.SetAttributeValue("value", value);
        }

        private static XElement Site(XDocument config, string website)
        {
            XElement site = config.Root.Element("system.applicationHost").Element("sites").Elements("site").FirstOrDefault(s => (string)s.Attribute("name") == website);
            if (site == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "IIS has no site {0}.", website));
            }

            return site;
        }

        private static void RemoveBinding(XDocument config, string website, string httpsPort)
        {
            Site(config, website).Element("bindings").Elements("binding").Where(b => (string)b.Attribute("bindingInformation") == "*:" + httpsPort + ":").Remove();
        }

        private static XElement Application(XDocument config, string website, string virtualApplication)
        {
            return config.Root.Element("system.applicationHost").Element("sites").Elements("site").Where(s => (string)s.Attribute("name") == website)
                .Elements("application").FirstOrDefault(a => string.Equals((string)a.Attribute("path"), "/" + virtualApplication, StringComparison.OrdinalIgnoreCase));
        }
    }
}
