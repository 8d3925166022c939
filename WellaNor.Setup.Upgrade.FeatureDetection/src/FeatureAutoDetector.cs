/*
 * Finds installed product parts on the local machine (a manager Windows service, IIS-hosted web
 * apps, agent, DEM and orchestrator services, the SMTP settings and the database) and records each
 * as a FeatureDetected. Each Detect method builds a fresh FeatureDetected whose FeatureType stays
 * Undefined unless its service or virtual app is found and, for most, its executable and config
 * file exist. Service details come from ServiceController and the service's ImagePath registry
 * value through the base class, web apps are located by IIS virtual folder name, and settings are
 * read by XPath from each feature's config file. The order of calls in DetectAll matters, because
 * SMTP and database detection look up features already collected and read their ConfigFile.
 */
namespace WellaNor.Setup.Upgrade.FeatureDetection
{
    #region NameSpaceUsed

    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.ServiceProcess;
    using System.Xml;
    using WellaNor.Setup.Helper;

    #endregion

    /// <summary>
    ///     Feature detecter class.
    /// </summary>
    public class FeatureAutodetector : FeatureAutoDetectorBaseClass
    {
        #region Public Methods

        /// <summary> Detect all features. </summary>
        /// <param name="skipRepositoryDetection">skip repository detection</param>
        /// <returns> The list of features. </returns>
        public FeaturesDetected DetectAll(bool skipRepositoryDetection = false)
        {
            // initializing with the manager service detection
            var features = new FeaturesDetected();

            // The manager service goes first because DetectSMTP and DetectDatabase below search
            // the list for a ManagerService entry; with no manager, SMTP detection returns
            // Undefined and the database can come only from the repository.
            var detectedService = this.DetectManagerService();
            if (detectedService.FeatureType != FeatureType.Undefined)
            {
                // Undefined results are dropped here and at each similar check, so the returned
                // list holds only features that were actually found.
                features.Add(detectedService);
            }
            
            // DetectSMTP reads the manager's config file, so it is called with the list that
            // already holds the manager service.
            var featureDetected = this.DetectSMTP(features);
            if (featureDetected.FeatureType != FeatureType.Undefined)
            {
                features.Add(featureDetected);
            }

            // detection of repository
            if (!skipRepositoryDetection)
            {
                // When skipRepositoryDetection is true no Repository entry is added, so
                // DetectDatabase can then only succeed through the manager service.
                FeatureDetected detectedRepository = this.DetectRepositoryService();
                if (detectedRepository.FeatureType != FeatureType.Undefined)
                {
                    features.Add(detectedRepository);
                }
            }

            // detection of Administration web site
            FeatureDetected detectedAdmWebApp = this.DetectAdministrationWebApp();
            if (detectedAdmWebApp.FeatureType != FeatureType.Undefined)
            {
                features.Add(detectedAdmWebApp);
            }

            // detection of Report web sites
            FeatureDetected detectedReportWebApp = this.DetectReportWebApp();
            if (detectedReportWebApp.FeatureType != FeatureType.Undefined)
            {
                features.Add(detectedReportWebApp);
            }

            // detecting of database
            FeatureDetected detectedDatabase = this.DetectDatabase(features);
            // DetectDatabase runs last so that both the manager and the repository, if found, are
            // already in the list it searches.
            if (detectedDatabase.FeatureType != FeatureType.Undefined)
            {
                features.Add(detectedDatabase);
            }

            // May be empty when nothing is installed; callers get a list, never null.
            return features;
        }

        /// <summary>
        /// Detects the manager service.
        /// </summary>
        /// <returns>feature detected</returns>
        public FeatureDetected DetectManagerService()
        {
            // FeatureType starts at its default, Undefined, so a missing service yields a feature
            // that DetectAll skips.
            var feature = new FeatureDetected();

            // Matched exactly against the service name, not the display name.
            ServiceController ctrl = this.DetectNTService("VMManager");

            if (ctrl != null)
            {
                // creating the feature detected object from the manager service controller
                feature.DisplayName = ctrl.DisplayName;
                feature.Name = ctrl.ServiceName;
                feature.FeatureType = FeatureType.ManagerService;
                feature.Status = ctrl.Status.ToString();

                // retrieving the image path from the registry key
                feature.ImagePath =
                    feature.Executable = this.GetWinServiceRegKeyValue(ctrl.ServiceName, "ImagePath");
                // The config file sits beside the executable, for example C:\Svc\Mgr.exe gives
                // C:\Svc\Mgr.exe.config; if the registry read gave null, this becomes ".config"
                // and the existence check below rejects it.
                feature.ConfigFile = "{0}.config".Format(feature.Executable);

                // Both files must exist before any XML is read, since ReadFromXmlFile loads the
                // file and would throw on a missing one.
                if (!File.Exists(feature.Executable) || !File.Exists(feature.ConfigFile))
                {
                    feature.FeatureType = FeatureType.Undefined;
                    return feature;
                }

                // update data with the configuration
                XmlNode node = ReadFromXmlFile(feature.ConfigFile, "//configuration/appSettings/add[@key='repositoryAddress']");
                var repositoryAddress = string.Empty;
                if (node != null)
                {
                    // A matching add element is expected to carry a value attribute; when the
                    // element is absent the address stays empty.
                    repositoryAddress = node.Attributes["value"].Value;
                }

                XmlNode serviceConfigurationNode = ReadFromXmlFile(feature.ConfigFile, "//configuration/serviceConfiguration");
                var authorizationStore = string.Empty;
                if (serviceConfigurationNode != null)
                {
                    // <serviceConfiguration authorizationStore="local" authorizationEnabled="true"/>
                    authorizationStore = serviceConfigurationNode.Attributes["authorizationStore"].Value;
                }

                // update the feature detected
                feature.RepositoryAddress = repositoryAddress;
                feature.AzmanStore = authorizationStore;
                // Fills Folder, Version, Validated and ProductVersion from Executable and
                // ConfigFile, so it must run after both paths are set.
                feature.UpdateComputedProperties();
            }

            return feature;
        }
        
        /// <summary>
        /// Finds the database through the manager service's VMPS2 connection string, or, only when
        /// no manager service is in the list, through the repository's repository element; the
        /// manager takes priority even if its config lacks that connection string, in which case
        /// Undefined is returned without trying the repository.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public FeatureDetected DetectDatabase(FeaturesDetected featuresDetected)
        {
            var feature = new FeatureDetected();

            // try to detect from the manager service installed
            FeatureDetected mgr = featuresDetected.Where(f => f.FeatureType == FeatureType.ManagerService).FirstOrDefault();
            if (mgr != null)
            {
                // verify db settings
                XmlNode nodeDb = ReadFromXmlFile(mgr.ConfigFile, "//configuration/connectionStrings/add[@name='VMPS2']");
                
                if (nodeDb == null)
                {
                    // Returning here leaves FeatureType Undefined, so DetectAll does not add a
                    // database.
                    return feature;
                }

                string connectionString = nodeDb.Attributes["connectionString"].Value;

                // Throws if the connection string cannot be parsed, since
                // SqlConnectionStringBuilder rejects malformed strings.
                UpdateDatabaseInformationBasedOnConnectionString(feature, connectionString);

                feature.FeatureType = FeatureType.Database;
            }
            else
            {
                var repo = featuresDetected.Where(f => f.FeatureType == FeatureType.Repository).FirstOrDefault();
                if (repo != null)
                {
                    // verify db settings
                    XmlNode nodeDb = ReadFromXmlFile(repo.ConfigFile, "//configuration/repository");
                    if (nodeDb == null)
                    {
                        return feature;
                    }

                    // Validated is not set on this path and keeps its initial value of true from
                    // FeatureDetected.
                    UpdateDatabaseInformationBasedFromRepositoryXmlConfigNode(feature, nodeDb);
                    feature.FeatureType = FeatureType.Database;
                }
            }

            return feature;
        }

        /// <summary>
        /// Detects the agents.
        /// </summary>
        /// <returns>feature detected</returns>
        public FeaturesDetected DetectAgents()
        {
            var features = new FeaturesDetected();

            // Holds services whose names start with either agent prefix, compared
            // case-insensitively.
            List<ServiceController> wServiceDetected = this.DetectAgentsNTService();
            
            // Detecting the installed agents instance
            var agentInstanceIdKeys = this.GetInstalledVrmAgentInstanceKeys();

            // Each service becomes one Agents feature; the registry keys read once above are
            // reused for every service.
            foreach (ServiceController ctrl in wServiceDetected)
            {
                var feature = new FeatureDetected();
                // creating the feature detected object from the service controller
                feature.DisplayName = ctrl.DisplayName;

                // initialize values
                feature.Name = ctrl.ServiceName;
                // Keeps the text after the first hyphen: "WellaNor Cloud Automation Center Agent -
                // vSphere1" gives "vSphere1". With no hyphen, IndexOf gives -1 and the whole name
                // is kept.
                feature.Name = feature.Name.Substring(feature.Name.IndexOf('-') + 1).Trim();

                // attempt to retrieve the agent type from the registry
                string instanceId = null;
                // Compares the trimmed agent name with each registry instance's Name value; on a
                // match it returns that instance's Type and sets instanceId, otherwise it returns
                // an empty string and instanceId stays null.
                feature.Type = this.GetInstalledVrmAgentType(agentInstanceIdKeys, feature.Name, ref instanceId);
                feature.InstanceId = instanceId;
                feature.FeatureType = FeatureType.Agents;
                feature.Status = ctrl.Status.ToString();

                // retrieving the image path from the registry key
                feature.ImagePath =
                    feature.Executable = this.GetWinServiceRegKeyValue(ctrl.ServiceName, "ImagePath");
                // No ConfigFile is set for agents, so Validated depends only on the executable
                // existing.
                feature.UpdateComputedProperties();

                features.Add(feature);
            }

            return features;
        }

        /// <summary>
        /// Detects the orchestrator and the dem agent.
        /// </summary>
        /// <returns>features detected</returns>
        public FeaturesDetected DetectDemOrDeo()
        {
            var features = new FeaturesDetected();
            // Holds services whose names start with the WellaNor or EvteTo DEM-Worker or
            // DEM-Orchestrator prefix.
            List<ServiceController> lServiceDetected = this.DetectDemAndDeoNTService();

            foreach (ServiceController ctrl in lServiceDetected)
            {
                var feature = new FeatureDetected();
                // creating the feature detected object from the service controller
                feature.DisplayName = ctrl.DisplayName;

                // initialize values
                feature.Name = ctrl.ServiceName;
                feature.Status = ctrl.Status.ToString();
                // The first hyphen follows "DEM", so "WellaNor DEM-Worker - DEM1" gives "Worker -
                // DEM1".
                feature.Name = feature.Name.Substring(feature.Name.IndexOf('-') + 1).Trim();
                // The check is on the display name and is case-sensitive, including the trailing
                // space; anything without "Orchestrator " is classed as a DEM.
                feature.FeatureType = feature.DisplayName.Contains("Orchestrator ")
                                          ? FeatureType.Deo
                                          : FeatureType.Dem;

                // retrieving the image path from the registry key
                feature.ImagePath =
                    feature.Executable = this.GetWinServiceRegKeyValue(ctrl.ServiceName, "ImagePath");
                // As for agents, no config file is set, so only the executable decides Validated.
                feature.UpdateComputedProperties();

                features.Add(feature);
            }

            return features;
        }

        /// <summary>
        /// Detects the repository service.
        /// </summary>
        /// <returns>service detected</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Console.WriteLine(System.String)")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "DetectRepositoryService")]
        public FeatureDetected DetectRepositoryService()
        {
            // The IIS virtual application name that identifies the repository.
            const string RepositoryVirtualFolderName = "Repository";

            var feature = new FeatureDetected();

            // Null when no IIS site hosts this virtual application; the feature then stays
            // Undefined.
            string website = GetWebSite(RepositoryVirtualFolderName);

            if (website != null)
            {
                // Repostory is at [Website]\bin\WellaNor.Common.dll
                feature.ImagePath =
                    feature.Executable = Path.Combine(website, @"bin\WellaNor.Common.dll");
                // Repository, administration and report apps share this layout:
                // WellaNor.Common.dll under bin supplies the version and Web.config the settings.
                feature.ConfigFile = Path.Combine(website, @"Web.config");

                if (!File.Exists(feature.Executable) || !File.Exists(feature.ConfigFile))
                {
                    feature.FeatureType = FeatureType.Undefined;
                    return feature;
                }
                
                feature.FeatureType = FeatureType.Repository;
                // Name and DisplayName both become the enum text, here "Repository".
                feature.Name = feature.DisplayName = feature.FeatureType.ToString();

                feature.UpdateComputedProperties();
            }

            return feature;
        }

        /// <summary>
        /// Detects the administration web app.
        /// </summary>
        /// <returns>web app detected</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public FeatureDetected DetectAdministrationWebApp()
        {
            const string WebAppVirtualFolderName = "DCAC";

            var feature = new FeatureDetected();

            // Same lookup as the repository, only with the DCAC virtual folder.
            string website = GetWebSite(WebAppVirtualFolderName);

            if (website != null)
            {
                // Website is at [Website]\bin\WellaNor.Common.dll
                feature.ImagePath =
                    feature.Executable = Path.Combine(website, @"bin\WellaNor.Common.dll");
                feature.ConfigFile = Path.Combine(website, @"Web.config");

                if (!File.Exists(feature.Executable) || !File.Exists(feature.ConfigFile))
                {
                    feature.FeatureType = FeatureType.Undefined;
                    return feature;
                }

                feature.FeatureType = FeatureType.AdministrationWebApp;
                feature.Name = feature.DisplayName = feature.FeatureType.ToString();
                
                // Reads the repository address the web app points at; empty when the setting is
                // absent.
                XmlNode node = ReadFromXmlFile(feature.ConfigFile, "//configuration/appSettings/add[@key='repositoryAddress']");
                var repositoryAddress = string.Empty;
                if (node != null)
                {
                    repositoryAddress = node.Attributes["value"].Value;
                }

                feature.RepositoryAddress = repositoryAddress;
                feature.UpdateComputedProperties();
            }

            return feature;
        }

        /// <summary>
        /// Detects the report web app.
        /// </summary>
        /// <returns>website detected</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public FeatureDetected DetectReportWebApp()
        {
            // Same flow as the administration web app, with the DCACReports virtual folder.
            const string WebAppVirtualFolderName = "DCACReports";

            var feature = new FeatureDetected();

            string website = GetWebSite(WebAppVirtualFolderName);

            if (website != null)
            {
                // Website is at [Website]\bin\WellaNor.Common.dll
                feature.ImagePath =
                    feature.Executable = Path.Combine(website, @"bin\WellaNor.Common.dll");
                feature.ConfigFile = Path.Combine(website, @"Web.config");

                if (!File.Exists(feature.Executable) || !File.Exists(feature.ConfigFile))
                {
                    feature.FeatureType = FeatureType.Undefined;
                    return feature;
                }

                feature.FeatureType = FeatureType.ReportWebApp;
                feature.Name = feature.DisplayName = feature.FeatureType.ToString();

                XmlNode node = ReadFromXmlFile(feature.ConfigFile, "//configuration/appSettings/add[@key='repositoryAddress']");
                var repositoryAddress = string.Empty;
                if (node != null)
                {
                    repositoryAddress = node.Attributes["value"].Value;
                }

                feature.RepositoryAddress = repositoryAddress;
                feature.UpdateComputedProperties();
            }

            return feature;
        }

        /// <summary>
        /// Detects the self service portal web app.
        /// </summary>
        /// <returns>website detected</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public FeatureDetected DetectSelfServicePortalWebApp()
        {
            // DetectAll does not call this method; it is only reached by a direct call.
            const string WebAppVirtualFolderName = "DCACSelfService";

            var feature = new FeatureDetected();

            string website = GetWebSite(WebAppVirtualFolderName);

            if (website != null)
            {
                // Website is at [Website]\bin\WellaNor.Common.dll
                feature.ImagePath =
                    feature.Executable = Path.Combine(website, @"bin\WellaNor.Common.dll");
                feature.ConfigFile = Path.Combine(website, @"Web.config");

                // Unlike the other web apps, the type is set without checking that the files
                // exist; a missing file shows up only as Validated false after
                // UpdateComputedProperties.
                feature.FeatureType = FeatureType.SelfServicePortalWebApp;
                feature.Name = feature.DisplayName = feature.FeatureType.ToString();

                feature.UpdateComputedProperties();
            }

            return feature;
        }

        #endregion

        #region Methods

        /// <summary> Update database information based on repository xml config node. </summary>
        /// <param name="fd"> The feature detected. </param>
        /// <param name="node"> The xml node. </param>
        private static void UpdateDatabaseInformationBasedFromRepositoryXmlConfigNode(FeatureDetected fd, XmlNode node)
        {
            // server attribute
            fd.Server = node.Attributes["server"].Value;

            // database attribute
            fd.DisplayName = fd.Name = fd.Database = node.Attributes["database"].Value;

            // user attribute
            if (node.Attributes["user"] == null)
            {
                // A node without a user attribute is taken to use Windows authentication and
                // leaves Username and Password unset.
                fd.IntegratedSecurity = true;
            }
            else
            {
                // When user is present, a password attribute is expected alongside it.
                fd.Username = node.Attributes["user"].Value;
                fd.Password = node.Attributes["password"].Value;
                fd.IntegratedSecurity = false;
            }

            // store attribute
            if (node.Attributes["store"] == null)
            {
                // A missing store attribute gives an empty AzmanStore rather than null.
                fd.AzmanStore = string.Empty;
                return;
            }

            fd.AzmanStore = node.Attributes["store"].Value;

        }
        
        /// <summary> Gets the website folder. </summary>
        /// <param name="virtualFolderName"> Name of the virtual folder. </param>
        /// <returns> The web site </returns>
        private static string GetWebSite(string virtualFolderName)
        {
            // Asks the IIS helpers whether IIS 7 is installed, using the IisInstallRootKey app
            // setting and the MajorVersion value name, and passes that result to
            // GetAvailableWebsites.
            List<string> webSites = InternetInformationServiceHelpers.GetAvailableWebsites(
                InternetInformationServiceHelpers.IsIis7Installed(ConfigurationManager.AppSettings["IisInstallRootKey"], "MajorVersion"));

            // No sites means no virtual application to find, so callers get null.
            if (webSites.Count == 0)
            {
                return null;
            }

            // Sites are tried in list order and the first one hosting the virtual application
            // wins; appID is not used further.
            foreach (var website in webSites)
            {
                string appID;
                bool isVirtualApplicationPresent = InternetInformationServiceHelpers.IsVirtualApplicationPresent(
                    website, virtualFolderName, out appID);
                if (isVirtualApplicationPresent)
                {
                    // The physical folder of the virtual application is what the callers combine
                    // with bin and Web.config.
                    return InternetInformationServiceHelpers.GetVirtualFolderPhysicalPath(website, virtualFolderName);
                }
            }

            // Reached when no site hosts the virtual application.
            return null;
        }

        /// <summary> Update database information based on connection string. </summary>
        /// <param name="fd"> The feature detected. </param>
        /// <param name="connectionString"> The connection string. </param>
        private static void UpdateDatabaseInformationBasedOnConnectionString(FeatureDetected fd, string connectionString)
        {
            // Parses standard SQL Server keywords, for example "Data Source=db1;Initial
            // Catalog=Main;Integrated Security=True".
            var csb = new SqlConnectionStringBuilder(connectionString);

            // Unlike the repository path, Validated is set explicitly here.
            fd.Validated = true;
            // The Server setter replaces "localhost" in any letter case with the machine's fully
            // qualified name, so db1 stays db1 but localhost does not.
            fd.Server = csb.DataSource;
            // With the example above, Database, Name and DisplayName all become Main.
            fd.DisplayName = fd.Name = fd.Database = csb.InitialCatalog;
            fd.IntegratedSecurity = csb.IntegratedSecurity;

            // Credentials are copied only for SQL authentication; with Integrated Security=True,
            // Username and Password stay unset.
            if (!fd.IntegratedSecurity)
            {
                fd.Username = csb.UserID;
                fd.Password = csb.Password;
            }
        }
        #endregion
        
        #region Detection

        /// <summary> Read an element from an xml file. </summary>
        /// <param name="xmlFile"> The xml file. </param>
        /// <param name="xmlPath"> The xml path. </param>
        /// <returns> The Xml Element from the path  </returns>
        private static XmlNode ReadFromXmlFile(string xmlFile, string xmlPath)
        {
            // The file is loaded again on every call, so each lookup sees the file's current
            // content.
            var xDoc = new XmlDocument();
            // Throws if the file is missing or is not well-formed XML.
            xDoc.Load(xmlFile);
            // Returns the first matching node, or null when the path matches nothing; callers
            // treat null as setting absent.
            return xDoc.SelectSingleNode(xmlPath);
        }

        /// <summary>
        /// Detects the SMTP setting in the manager service config file.
        /// </summary>
        /// <param name="featuresDetected">list of features detected</param>
        /// <returns>Feature with SMTP setting if found</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private FeatureDetected DetectSMTP(FeaturesDetected featuresDetected)
        {
            var feature = new FeatureDetected();
            // Stays Undefined when no manager service has been detected, so DetectAll adds
            // nothing.
            feature.FeatureType = FeatureType.Undefined;
            
            // try to detect from the manager service installed
            FeatureDetected mgr = featuresDetected.Where(f => f.FeatureType == FeatureType.ManagerService).FirstOrDefault();

            if (mgr != null)
            {
                // verify db settings
                XmlNode rootNode = ReadFromXmlFile(mgr.ConfigFile, "//configuration/serviceConfiguration");

                // Defaults of empty strings mean any attribute missing below reads as empty rather
                // than null.
                feature.SmtpServer = string.Empty;
                feature.SmtpFromAddress = string.Empty;
                feature.Website = string.Empty;
                // The serviceConfiguration element alone makes this a ManagerServiceSmtp feature,
                // even when none of the three attributes is present.
                if (rootNode != null)
                {
                    feature.FeatureType = FeatureType.ManagerServiceSmtp;

                    if (rootNode.Attributes["smtpServer"] != null)
                    {
                        feature.SmtpServer = rootNode.Attributes["smtpServer"].Value;
                    }

                    if (rootNode.Attributes["fromAddress"] != null)
                    {
                        feature.SmtpFromAddress = rootNode.Attributes["fromAddress"].Value;
                    }

                    if (rootNode.Attributes["websiteUri"] != null)
                    {
                        feature.Website = rootNode.Attributes["websiteUri"].Value;
                    }
                }
            }

            // Only the SMTP fields and FeatureType are filled; name, paths and version remain
            // unset.
            return feature;
        }
        #endregion
    }
}
