/*
 * Windows Installer custom actions that detect an earlier installation of the manager service and
 * its three IIS virtual directories, copy the settings they find into installer properties and
 * temporary tables, and then prepare, configure or undo an upgrade. CheckInstalledVrmComponents
 * fills the ComboBox, AvailableWebSites, AvailableInstalledCert, InstalledVMService and
 * InstalledVMWebSite tables and the *_INSTALLED and *_SELECTED_UPG flags.
 * SetPropertyForSelectedVrmComponent and CopyVrmConfigurationFile later read these to pick
 * INSTALLLOCATION and back up config files. The IISBACKUPID generated during detection names the
 * IIS configuration backup that CopyVrmConfigurationFile writes and RollbackCopyConfigFile
 * restores. Each Setup* action copies properties into CustomActionData and schedules a deferred
 * action by name, because the deferred methods read only that data. Private helpers write table
 * rows, read IIS metabase entries and config files, and run the repository command-line tools.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Installer.Common.CustomAction;
using Microsoft.VisualBasic;
using Microsoft.Deployment.WindowsInstaller;
using View = Microsoft.Deployment.WindowsInstaller.View;
using Microsoft.Web.Administration;
using Microsoft.Win32;
namespace Vrm.Installer.CustomAction
{
    /// <summary>
    /// All members are static. The installer host calls each [CustomAction] method with the live
    /// Session, and the static lists below carry what detection finds from its scanning steps to
    /// the steps that write it into tables.
    /// </summary>
    public class VrmInstallerCA
    {
        #region Constants
        private const int RETRY_MAX = 120000;
        private const int RETRY_DELAY = 5000;
        #endregion

        #region Fields...

        // temporarily suppress messages from output log across all repo tool command lines.
        private const string search_pattern = @"^(=====================NON-LICENCED Repository============================.*========================================================================)";

        private const string MatchedVersion = "4.5.0";

        /// <summary>
        /// These are the three IIS application pool names that RemoveVirtualDirsAppPoolOnUninstall
        /// deletes one by one through CommonCA.ConfigAppPool.
        /// </summary>
        private static List<string> poolList = new List<string>
                                        {
                                            CoreInstallerCAResource.CoreWebsiteAppPoolName, 
                                            CoreInstallerCAResource.CoreReportAppPoolName, 
                                            CoreInstallerCAResource.CoreRepositoryAppPoolName
                                        }; 

        private static ServiceController[] _windowsServices;

        /// <summary>
        /// Holds the virtual directories found by CheckInstalledVrmComponents. It is recreated at
        /// the start of each call, and its entries are written to the InstalledVMWebSite table at
        /// the end.
        /// </summary>
        private static List<VrmWebSite> _vrmWebSiteObjs;

        /// <summary>
        /// Holds the currently valid LocalMachine certificates that have a friendly name, collected
        /// by CheckInstalledVrmComponents before their rows are written. It is recreated on each
        /// call so rows are not duplicated.
        /// </summary>
        private static List<Certificates> CertList;
        #endregion
        #region custom actions
        /// <summary>
        /// Immediate half of the license copy. The deferred CopyLicenseFile can read only
        /// CustomActionData, so the install root and the trimmed license path are packed under the
        /// keys it expects before CopyLicenseFileCA is scheduled. Any exception is logged and
        /// returns UserExit, which the installer treats as a user cancel.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupCopyLicenseFileAction(Session session)
        {
            try
            {
                var binData = new CustomActionData();
                binData["INSTALL_ROOT"] = session["INSTALLLOCATION"];
                binData["VRM_LIC_FILE"] = session["VRM_LIC_FILE"].Trim();
                session.DoAction("CopyLicenseFileCA", binData);
            } 
            catch (Exception ex)
            {
                session.Log(string.Format("Error: Exception thrown during license file copy action setup.  Message: {0}", ex.Message));
                return ActionResult.UserExit;
            }

            return ActionResult.Success;
        }



        [CustomAction]
        public static ActionResult CopyLicenseFile(Session session)
        {
            // Both values come from the CustomActionData set by SetupCopyLicenseFileAction. An
            // empty license path makes the FileInfo constructor throw inside the try below, which
            // ends in the error dialog.
            var vrmInstallLocation = session.CustomActionData["INSTALL_ROOT"];
            var licenseFile = session.CustomActionData["VRM_LIC_FILE"];

            try
            {
                var installDir = new DirectoryInfo(vrmInstallLocation);
                var licFile = new FileInfo(licenseFile);
                // The copy is always named lic.xml in the install root, whatever the source file
                // is called, and the true flag overwrites an existing lic.xml. A missing source or
                // an unwritable folder lands in the catch. The catch shows a ServiceNotification
                // dialog, which appears even when raised from the installer service, and returns
                // UserExit.
                licFile.CopyTo(Path.Combine(installDir.FullName, "lic.xml"), true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    string.Format("Error: Failed copying license file: {0}. Error:{1}",
                    licenseFile, ex.Message),
                    CoreInstallerCAResource.CoreSetupDialogTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);

                return ActionResult.UserExit;
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Detection pass. It first records the backup ID, user, FQDN and platform, and lists IIS
        /// sites and valid certificates for the UI. It stops there with VRM_INSTALLED=0 when the
        /// install-root registry key is missing. Otherwise it inspects the manager service and its
        /// config file, then the three virtual directories under the chosen site. Along the way it
        /// sets *_INSTALLED, *_SELECTED_UPG, UPGRADE_NOT_SUPPORTED and many connection properties.
        /// Any exception is logged and returns Failure.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckInstalledVrmComponents(Session session)
        {
            // These four flags are checked after both the service and site checks. They decide
            // which *_SELECTED_UPG properties are forced to 0 and whether VRM_INSTALLED becomes 1.
            var isManagerServiceInstalled = false;
            var isWebSiteInstalled = false;
            var isReportWebSiteInstalled = false;
            var isRepositoryWebSiteInstalled = false;
            var mgrServiceState = ServiceControllerStatus.Stopped;
            var imagePath = string.Empty;
            var managerRootPath = string.Empty;
            var account = string.Empty;

            // The path locals start empty and change only when the matching virtual directory has
            // an existing physical folder.
            var webRootPath = string.Empty;
            var webPath = string.Empty;
            var reportRootPath = string.Empty;
            var reportPath = string.Empty;
            var repositoryRootPath = string.Empty;
            var repositoryPath = string.Empty;

            // Both lists are reset on each call so that a repeated detection run does not carry
            // sites or certificates from an earlier run into the tables.
            _vrmWebSiteObjs = new List<VrmWebSite>();
            CertList = new List<Certificates>();

            // This ID names the IIS configuration backup made by CopyVrmConfigurationFile and
            // restored by RollbackCopyConfigFile, so it must be set before either of them runs. A
            // new ID is generated on each detection run.
            session["IISBACKUPID"] = CommonCA.GenerateUniqueString();
            session["LogonDomainUser"] = WindowsIdentity.GetCurrent().Name;

            try
            {
                var properties = IPGlobalProperties.GetIPGlobalProperties();
                var hostName = "localhost";

                // With HostName H and DomainName D the result is "H.D"; with no domain it is just
                // "H". FQDN is the fallback host for MANAGERSERVICE_HOSTNAME and
                // DCAC_WEBSITE_HOSTNAME below.
                if (String.IsNullOrEmpty(properties.DomainName)) { hostName = String.Format("{0}", properties.HostName); }
                else { hostName = String.Format("{0}.{1}", properties.HostName, properties.DomainName); }

                session["FQDN"] = hostName;

                if (CommonCA.Is32BitPlatform()) { session["PLATFORM_32BIT"] = "1";}
                else { session["PLATFORM_32BIT"] = "0";}

                // populate ComboBox and AvailableWebSites tables with installed website data
                var webSiteView = session.Database.OpenView("select * from ComboBox");
                // Both views must be executed before Modify can insert into them. Rows go in as
                // temporary rows, which exist only for this installer session and are not saved to
                // the package.
                var availableSiteView = session.Database.OpenView("select * from AvailableWebSites");
                webSiteView.Execute(null);
                availableSiteView.Execute(null);

                using (var myDirectory = new DirectoryEntry("IIS://localhost/W3SVC"))
                {
                    // This is the order value for the WEBSITE_NAME combo entries. It starts at 1
                    // and grows only for sites that pass the filter, so the orders stay
                    // consecutive.
                    var i = 1;
                    foreach (DirectoryEntry d in myDirectory.Children)
                    {
                        // Only web server entries are listed, and an entry named "administration
                        // web site" (in any case) is skipped. Each kept site gets a combo row, and
                        // it also gets an AvailableWebSites row when it has bindings.
                        if ( d.SchemaClassName.ToLower() == "iiswebserver" && (d.Name).ToLower() != "administration web site")
                        {
                            PopulateWebSiteComboBoxTable(d, i, webSiteView);
                            StoreWebSiteDataInAvailableWebSitesTable(d, availableSiteView);
                            i = i + 1;
                        }
                    }
                }

                // populate ComboBox and AvailableInstalledCert tables with installed certificates
                var certView = session.Database.OpenView("select * from ComboBox");
                var availableCertView = session.Database.OpenView("select * from AvailableInstalledCert");
                certView.Execute(null);
                availableCertView.Execute(null);
                var certOrder = 1;
                var certStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                // The LocalMachine personal store is opened read-write. OpenExistingOnly makes
                // Open throw instead of creating a store; that exception ends in the outer catch
                // and returns Failure.
                certStore.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);

                // FindByTimeValid with the current time keeps only certificates whose validity
                // period covers now. Passing false for validOnly means certificate chains are not
                // checked, so self-signed certificates still appear.
                var certs = certStore.Certificates.Find(X509FindType.FindByTimeValid,
                                                        DateTime.Now, false);
                foreach (var cert in certs)
                {
                    // Certificates without a friendly name are left out of both the combo and the
                    // AvailableInstalledCert table.
                    if (!String.IsNullOrEmpty(cert.FriendlyName))
                    {
                        CertList.Add(new Certificates(cert.FriendlyName, cert.Issuer, cert.GetNameInfo(X509NameType.SimpleName,true), cert.GetCertHashString(), cert.Thumbprint));
                    }
                }
                // Rows are numbered in store order starting at 1. The combo Value is the hash
                // string that ConfigureIISBinding later matches against the store.
                foreach (var c in CertList)
                {
                    PopulateInstalledCertComboBoxTable(c, certOrder, certView);
                    StoreCertDataInAvailableInstalledCertTable(c, availableCertView);
                    certOrder = certOrder + 1;
                }

                // check for installed VRM
                if (!CommonCA.CheckVrmRegKey(CoreInstallerCAResource.CoreInstallRootRegKey))
                {
                    // Without the install root key, detection ends here with Success. On this path
                    // the component flags and upgrade selections below are not touched.
                    session["VRM_INSTALLED"] = "0";
                    return ActionResult.Success;
                }

                // All flags start at 0, so each branch below only needs to raise the ones it
                // proves.
                session["VRM_INSTALLED"] = "0";
                session["VRM_MANAGER_SERVICE_INSTALLED"] = "0";
                session["VRM_WEBSITEIIS_INSTALLED"] = "0";
                session["VRM_REPORTSWEBSITE_INSTALLED"] = "0";
                session["VRM_REPO_WEBSITE_INSTALLED"] = "0";
                session["VRM_REPO_DATA_INSTALLED"] = "0";

                // check for Manager Service
                ServiceController managerService = null;

                // The service is looked up by its exact name. A null result means no such service
                // exists, not that the service is stopped.
                managerService = ServiceController.GetServices()
                                .SingleOrDefault(s => s.ServiceName == CoreInstallerCAResource.CoreManagerSvcString);

                // A missing service disables both the service upgrade and the repository data
                // upgrade, because both selections depend on it.
                if (managerService == null)
                {
                    session.Log("INFO: Manager Service is not currently installed on the system.");

                    // Disable windows installer upgrade for Manager Service, Website, Reports and Repositority since vrm is not installed
                    isManagerServiceInstalled = false;
                    session["MANAGER_SERVICE_SELECTED_UPG"] = "0";
                    session["REPO_DATA_SELECTED_UPG"] = "0";
                }
                else
                {
                    // The ImagePath registry value is quoted when it contains spaces, so the
                    // quotes are stripped before the file check. A quoted "C:\Program
                    // Files\X\svc.exe" becomes the bare path.
                    imagePath = (CommonCA.GetWinServiceRegKeyValue(managerService.ServiceName, "ImagePath")).Replace("\"", string.Empty);

                    // A registered service whose executable is gone is treated as not installed.
                    // Upgrade of the service and of repository data is disabled and the user sees
                    // a warning, but detection continues to the web sites.
                    if (!File.Exists(imagePath))
                    {
                        var errorMsg = string.Format("VMManager service name {0} exists but setup is unable to find the {1}", managerService.ServiceName, imagePath);
                        session.Log(errorMsg);
                        isManagerServiceInstalled = false;
                        session["MANAGER_SERVICE_SELECTED_UPG"] = "0";
                        session["REPO_DATA_SELECTED_UPG"] = "0";
                        MessageBox.Show(errorMsg, CoreInstallerCAResource.CoreSetupDialogTitle, MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.ServiceNotification);
                    }
                    else
                    {
                        // Upgrade support is judged from the version text of the service
                        // executable. A mismatch sets UPGRADE_NOT_SUPPORTED to 1, and nothing in
                        // this method sets it back to 0.
                        var root_version_info = CommonCA.GetVersionInfoFromFile(imagePath);
                        Match m = Regex.Match(root_version_info, MatchedVersion, RegexOptions.IgnoreCase);
                        if (!m.Success)
                            session["UPGRADE_NOT_SUPPORTED"] = "1";
                        isManagerServiceInstalled = true;
                        mgrServiceState = managerService.Status;
                        session["VRM_MANAGER_SERVICE_INSTALLED"] = "1";
                        session["MANAGER_SERVICE_SELECTED_UPG"] = "1";
                        // The service's install root is the folder that holds its executable.
                        // SetPropertyForSelectedVrmComponent later reads it back from the
                        // InstalledVMService row as INSTALLLOCATION.
                        managerRootPath = Path.GetDirectoryName(imagePath);
                        session.Log(string.Format("INFO: ManagerService install root path: {0}", managerRootPath));
                        // ObjectName is the service logon account. It becomes MANAGERSERVICE_USER,
                        // which the main website branch below may overwrite with its app pool
                        // identity.
                        account = CommonCA.GetWinServiceRegKeyValue(managerService.ServiceName, "ObjectName");
                        session["MANAGERSERVICE_USER"] = account;
                        // Repository data is reported as installed whenever a manager service with
                        // an existing executable is found; there is no separate check for it.
                        session["VRM_REPO_DATA_INSTALLED"] = "1";

                        // SetPropertyForSelectedVrmComponent fetches the row written here by
                        // service name to recover the install root. The row's fourth column holds
                        // "Running" or "Stopped".
                        var manager = new ManagerService(imagePath, managerRootPath, mgrServiceState, account);
                        var installedManagerSvcView = session.Database.OpenView("select * from InstalledVMService");
                        installedManagerSvcView.Execute(null);
                        StoreDataInAvailableInstalledManagerServiceTable(manager, installedManagerSvcView);


                        // Get websiteHostname, Port and information from Manager Service config file   
                        var mgrConfigFile = Path.Combine(managerRootPath, CoreInstallerCAResource.CoreManagerSvcExeConfName);

                        var connectionAttributeValue = string.Empty;
                        // These are the fallback ports used when the repository address carries no
                        // explicit port.
                        var port = "443";
                        var port80 = "80";
                        // The helper returns the appSettings value and writes a status message
                        // into its ref argument. An empty return means the key or file was not
                        // found, and the hostname and port properties stay as they were.
                        var repositoryAddressValue =
                             CommonCA.GetAppSettingValueFromConfigFile("repositoryAddress",
                                                                       mgrConfigFile,
                                                                       ref connectionAttributeValue);

                        if (!string.IsNullOrEmpty(repositoryAddressValue))
                        {
                            var seperator = new[] { ':', '/' };
                            var repoTokens = repositoryAddressValue.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                            var httpConnType = repoTokens.Length > 1 ? repoTokens[0] : string.Empty;

                            // string.Compare here is case-sensitive, so only a lowercase https
                            // scheme selects the Https branch. Any other scheme, including HTTPS,
                            // is treated as Http.
                            if (!string.IsNullOrEmpty(httpConnType) && 0 == string.Compare(httpConnType, "https"))
                            {
                                session["IIS_INSTALL_TYPE"] = "Https";
                                session["MANAGERSERVICE_HOSTNAME"] = session["FQDN"];
                                session["HTTPS_PORT"] = repoTokens.Length == 4 ? repoTokens[2].Trim() : port;
                            }
                            else
                            {
                                session["IIS_INSTALL_TYPE"] = "Http";
                                session["MANAGERSERVICE_HOSTNAME"] = session["FQDN"];
                                session["WEBSITE_PORT"] = repoTokens.Length == 4 ? repoTokens[2].Trim() : port80;
                            }

                            var repoHostValue = repoTokens.Length > 2 ? repoTokens[1] : string.Empty;
                            if (!string.IsNullOrEmpty(repoHostValue))
                            {
                                session["REPOSITORY_HOSTNAME"] = repoHostValue.Trim();
                            }
                        }
                        
                        var connectionValue = string.Empty;
                        // Reads the authorizationStore attribute of the serviceConfiguration node.
                        // connectionValue only receives the helper's status text.
                        var newValue =
                             CommonCA.GetNodeAttributeValueFromConfigFile("serviceConfiguration",
                                                                          "authorizationStore",
                                                                          mgrConfigFile,
                                                                          ref connectionValue);
                        if (!string.IsNullOrEmpty(newValue))
                        {
                            // The prefix checks ignore case. A value starting with msxml maps to
                            // XML and one starting with mssql maps to MSSQL. Any other non-empty
                            // value is taken as a directory store, and its full string is kept in
                            // AZMAN_AD_STRING. An empty value leaves both properties unchanged.
                            if (newValue.StartsWith("msxml", StringComparison.InvariantCultureIgnoreCase))
                            {
                                session["AZMAN_STORE_TYPE"] = "XML";
                            }
                            else if (newValue.StartsWith("mssql", StringComparison.InvariantCultureIgnoreCase))
                            {
                                session["AZMAN_STORE_TYPE"] = "MSSQL";
                            }
                            else
                            {
                                session["AZMAN_STORE_TYPE"] = "AD";
                                session["AZMAN_AD_STRING"] = newValue;
                            }
                        }

                        var webSiteHost = string.Empty;

                        // An empty or missing websiteUri falls back to the FQDN found earlier.
                        var websiteUri =CommonCA.GetNodeAttributeValueFromConfigFile("serviceConfiguration", "websiteUri", mgrConfigFile, ref webSiteHost);
                        session.Log(string.Format("DEBUG: Retrieving websiteUri value returned message: {0}", webSiteHost));
                        if (string.IsNullOrEmpty(websiteUri))
                        {
                            session.Log("DEBUG: websiteUri value is empty.  Set it to ManagerService host.");
                            session["DCAC_WEBSITE_HOSTNAME"] = session["FQDN"];
                        }
                        else
                        {
                            // ParseServerFromUrl returns host and port, so for an https URI
                            // without a port the property gets a value like HOST:443. If the parse
                            // returns empty, the FQDN is used. The parse runs twice, and a
                            // malformed URI throws from the Uri constructor into the outer catch.
                            session["DCAC_WEBSITE_HOSTNAME"] = string.IsNullOrEmpty(ParseServerFromUrl(websiteUri)) ? session["FQDN"] : ParseServerFromUrl(websiteUri);
                        }

                        var smtpServer = string.Empty;

                        // The SMTP server is copied only when present. An empty value is logged,
                        // and the property keeps any earlier value.
                        var smtpVal =
                             CommonCA.GetNodeAttributeValueFromConfigFile("serviceConfiguration", "smtpServer", mgrConfigFile, ref smtpServer);
                        session.Log(string.Format("DEBUG: Retrieving SMTP Server value returned message: {0}", smtpServer));
                        if (string.IsNullOrEmpty(smtpVal))
                        {
                            session.Log("Error: SMTP Server value is empty.");
                        }
                        else
                        {
                            session["EMAIL_SMTP_SERVER"] = smtpVal;
                        }

                        // smtpServer is reused here only to receive the helper's status message
                        // for the fromAddress lookup; the from-address follows the same
                        // empty-value rule as the server.
                        var fromAddressVal =
                             CommonCA.GetNodeAttributeValueFromConfigFile("serviceConfiguration", "fromAddress", mgrConfigFile, ref smtpServer);
                        session.Log(string.Format("DEBUG: Retrieving SMTP From Address value returned message: {0}", smtpServer));
                        if (string.IsNullOrEmpty(fromAddressVal))
                        {
                            session.Log("Error: SMTP fromAddress value is empty.");
                        }
                        else
                        {
                            session["EMAIL_FROM_ADDRESS"] = fromAddressVal;
                        }

                        // The last connectionString found under connectionStrings is split into
                        // database properties below. An empty result leaves all of them, and the
                        // authentication flags, unchanged.
                        var dbConnectionVal = GetDatabaseConnectionInfo(mgrConfigFile);
                        if (!string.IsNullOrEmpty(dbConnectionVal))
                        {
                            bool useWindowsAuth = false;
                            // For "Data Source=S;Initial Catalog=D;Integrated Security=True" the
                            // loop sets DATABASE_SERVER to S, DATABASE_NAME to D and both
                            // authentication flags to 1. Empty tokens from a trailing ';' are
                            // skipped.
                            foreach (string tok in dbConnectionVal.Split(';'))
                            {
                                if (!string.IsNullOrEmpty(tok))
                                {
                                    // The match is exact, including case and spacing, so
                                    // "Integrated Security=true" or "Integrated Security = True"
                                    // does not count as Windows authentication.
                                    if (tok.Equals("Integrated Security=True"))
                                    {
                                        session["USE_WINDOWS_AUTHENTICATION"] = "1";
                                        session["USE_WINDOWS_AUTHENTICATION_VRM"] = "1";
                                        useWindowsAuth = true;
                                    }
                                    // The key on the left of '=' is compared exactly, so for
                                    // example "User ID" with a capital D is not recognized as
                                    // "User Id".
                                    string[] pair = tok.Split('=');
                                    if (pair.Length > 1)
                                    {
                                        if (pair[0].Equals("Data Source")) session["DATABASE_SERVER"] = pair[1];
                                        if (pair[0].Equals("Initial Catalog")) session["DATABASE_NAME"] = pair[1];
                                        if (pair[0].Equals("User Id")) session["DATABASE_USER"] = pair[1];
                                        if (pair[0].Equals("Password")) session["DATABASE_PASSWORD"] = pair[1];
                                    }
                                }
                            }

                            // Both flags are written as 0 only when a connection string was found
                            // without the Windows authentication token.
                            if (!useWindowsAuth)
                            {
                                session["USE_WINDOWS_AUTHENTICATION"] = "0";
                                session["USE_WINDOWS_AUTHENTICATION_VRM"] = "0";
                            }
                        }
                    }

                    
                }

                // Check for VRM Portal Service, Website, Reports and Repository Website
                DirectoryEntry selectedSite = null;

                try
                {
                    // These defaults apply only to properties still empty after the config-file
                    // parsing above, so values read from the manager service config take
                    // precedence.
                    if (string.IsNullOrEmpty(session["REPOSITORY_HOSTNAME"]))
                    {
                        session["REPOSITORY_HOSTNAME"] = "localhost";
                    }
                    if (string.IsNullOrEmpty(session["WEBSITE_DESCRIPTION"]))
                    {
                        session["WEBSITE_DESCRIPTION"] = "Default Web Site";
                        // The port defaults to 80 only when no site description was supplied and
                        // no WEBSITE_PORT was read from the repository address above.
                        if (string.IsNullOrEmpty(session["WEBSITE_PORT"]))
                        {
                            session["WEBSITE_PORT"] = "80";
                        }
                    }
                    // The site is matched by its ServerComment (display name). If no site has that
                    // name, all three web components are reported as not installed and the virtual
                    // directory scan is skipped.
                    if (!CheckSelectedWebSite(ref selectedSite, session["WEBSITE_DESCRIPTION"]))
                    {
                        session["VRM_WEBSITEIIS_INSTALLED"] = "0";
                        session["VRM_REPORTSWEBSITE_INSTALLED"] = "0";
                        session["VRM_REPO_WEBSITE_INSTALLED"] = "0";
                        session.Log("DEBUG: CheckSelectedWebSite() method returns false");
                    }
                    else
                    {
                        // Only the ROOT virtual directory of the selected site is searched, and
                        // only its direct children are compared with the three virtual directory
                        // names; deeper levels are not searched.
                        foreach (DirectoryEntry childEntry in selectedSite.Children)
                        {
                            if (childEntry.SchemaClassName.ToLower() == "iiswebvirtualdir"
                                && (childEntry.Name).ToLower() == "root")
                            {
                                foreach (DirectoryEntry grandChild in childEntry.Children)
                                {
                                    if ((grandChild.Name).ToLower() == CoreInstallerCAResource.CoreReportVirtualDirName.ToLower())
                                    {
                                        // The Path property is the physical folder. The component
                                        // counts as installed only if that folder exists and
                                        // contains "Report.Website", because the install root is
                                        // cut just before that text.
                                        reportPath = grandChild.Properties["Path"].Value.ToString();
                                        if (CommonCA.DirectoryExists(reportPath) && (reportPath.IndexOf("Report.Website") != -1))
                                        {
                                            var identityStatus = string.Empty;
                                            // The app pool identity becomes REPORTPORTAL_USER, or
                                            // an empty string if the lookup fails. The failure
                                            // reason reaches only the log, through identityStatus.
                                            session["REPORTPORTAL_USER"] = GetAppPoolIdentity("DcacReportAppPool", out identityStatus);
                                            session.Log(string.Format("DEBUG: Retrieving identity for DcacReportAppPool status: {0}", identityStatus));
                                            session["VRM_REPORTSWEBSITE_INSTALLED"] = "1";
                                            // For D:\App\Report.Website the root becomes D:\App\
                                            // (with a trailing backslash). The repository and main
                                            // website branches below use the same rule.
                                            reportRootPath = reportPath.Substring(0, reportPath.IndexOf("Report.Website"));
                                            session.Log(string.Format("DEBUG: {0} root path: {1}", CoreInstallerCAResource.CoreReportVirtualDirName, reportRootPath));
                                            isReportWebSiteInstalled = true;
                                            // Each found site is stored with the state text
                                            // "Stopped", regardless of its real state. The list is
                                            // written to InstalledVMWebSite at the end.
                                            _vrmWebSiteObjs.Add(new VrmWebSite(CoreInstallerCAResource.CoreReportVirtualDirName, reportPath, reportRootPath, "Stopped"));
                                            // The report site's version comes from a library in
                                            // its bin folder. A mismatch with MatchedVersion marks
                                            // the upgrade as not supported.
                                            var rootVersionInfo = CommonCA.GetVersionInfoFromFile(Path.Combine(reportPath, @"bin\WellaNor.Repository.dll"));
                                            Match m = Regex.Match(rootVersionInfo, MatchedVersion, RegexOptions.IgnoreCase);
                                            if (!m.Success)
                                                session["UPGRADE_NOT_SUPPORTED"] = "1";
                                        }
                                        else
                                        {
                                            session["VRM_REPORTSWEBSITE_INSTALLED"] = "0";
                                            isReportWebSiteInstalled = false;
                                            session.Log(string.Format("{0} virtual directory exists but its physical path does not.", CoreInstallerCAResource.CoreReportVirtualDirName));
                                        }
                                    }
                                    else if ((grandChild.Name).ToLower() == CoreInstallerCAResource.CoreRepositoryVirtualDirName.ToLower())
                                    {
                                        repositoryPath = grandChild.Properties["Path"].Value.ToString();
                                        // Same rule as the report site: the folder must exist and
                                        // contain "Repository.Website", and the root is the text
                                        // before it.
                                        if (CommonCA.DirectoryExists(repositoryPath) && (repositoryPath.IndexOf("Repository.Website") != -1))
                                        {
                                            var identityStatus = string.Empty;
                                            // The repository app pool identity becomes
                                            // REPOSITORY_USER. It is empty when the pool or its
                                            // WAMUserName cannot be read.
                                            session["REPOSITORY_USER"] = GetAppPoolIdentity("DcacRepositoryAppPool", out identityStatus);
                                            session.Log(string.Format("DEBUG: Retrieving identity for DcacRepositoryAppPool status: {0}", identityStatus));
                                            session["VRM_REPO_WEBSITE_INSTALLED"] = "1";
                                            repositoryRootPath = repositoryPath.Substring(0, repositoryPath.IndexOf("Repository.Website"));
                                            session.Log(string.Format("DEBUG: {0} root path: {1}", CoreInstallerCAResource.CoreRepositoryVirtualDirName, repositoryRootPath));
                                            isRepositoryWebSiteInstalled = true;
                                            _vrmWebSiteObjs.Add(new VrmWebSite(CoreInstallerCAResource.CoreRepositoryVirtualDirName, repositoryPath, repositoryRootPath, "Stopped"));
                                            // Repository upgrade support is judged from the
                                            // runtime library in its bin folder.
                                            var rootVersionInfo = CommonCA.GetVersionInfoFromFile(Path.Combine(repositoryPath, @"bin\WellaNor.Repository.Runtime.dll"));
                                            Match m = Regex.Match(rootVersionInfo, MatchedVersion, RegexOptions.IgnoreCase);
                                            if (!m.Success)
                                                session["UPGRADE_NOT_SUPPORTED"] = "1";
                                        }
                                        else
                                        {
                                            session["VRM_REPO_WEBSITE_INSTALLED"] = "0";
                                            isRepositoryWebSiteInstalled = false;
                                            session.Log(string.Format("{0} virtual directory exists but its physical path does not.", CoreInstallerCAResource.CoreRepositoryVirtualDirName));
                                        }
                                    }
                                    else if ((grandChild.Name).ToLower() == CoreInstallerCAResource.CoreWebsiteVirtualDirName.ToLower())
                                    {
                                        webPath = grandChild.Properties["Path"].Value.ToString();
                                        // The main site needs only the text "Website" in its path,
                                        // and the root is cut at the first occurrence.
                                        // D:\App\Website gives D:\App\, and the config is then
                                        // looked for at D:\App\Website\Web.config.
                                        if (CommonCA.DirectoryExists(webPath) && (webPath.IndexOf(@"Website") != -1))
                                        {
                                            var identityStatus = string.Empty;
                                            // This overwrites MANAGERSERVICE_USER, which was set
                                            // from the service account earlier, with the website
                                            // app pool identity (empty if the lookup fails).
                                            session["MANAGERSERVICE_USER"] = GetAppPoolIdentity("DcacAppPool", out identityStatus);
                                            session.Log(string.Format("DEBUG: Retrieving identity for DcacAppPool status: {0}", identityStatus));
                                            session["VRM_WEBSITEIIS_INSTALLED"] = "1";
                                            webRootPath = webPath.Substring(0, webPath.IndexOf(@"Website"));
                                            session.Log(string.Format("DEBUG: {0} root path: {1}", CoreInstallerCAResource.CoreWebsiteVirtualDirName, webRootPath));
                                            isWebSiteInstalled = true;
                                            _vrmWebSiteObjs.Add(new VrmWebSite(CoreInstallerCAResource.CoreWebsiteVirtualDirName, webPath, webRootPath, "Stopped"));
                                            var websiteConfigFile = Path.Combine(webRootPath, @"Website\Web.config");
                                            var connectionAttribute = string.Empty;
                                            // A sessionState node in the site config is taken to
                                            // mean web-farm support. The SQL session connection
                                            // string is then parsed by position.
                                            if (CommonCA.IsValidConfigNode("/configuration/system.web/sessionState", websiteConfigFile, ref connectionAttribute))
                                            {
                                                session["WEBFARM_SUPPORT"] = "1";

                                                var sessionConnectionVal = string.Empty;
                                                var tagValue = CommonCA.GetSessionStateNodeValueFromConfigFile("sessionState",
                                                                    "sqlConnectionString", websiteConfigFile, ref sessionConnectionVal);
                                                if (!string.IsNullOrEmpty(tagValue))
                                                {
                                                    var seperator = new[] { ';' };
                                                    // Tokens are read by position, not by key. For
                                                    // "X;Data Source=S;Initial Catalog=C", token 1 gives
                                                    // DATABASE_SERVER=S and token 2 gives
                                                    // SESSION_STATE_DATABASE_NAME=C. An entry that does
                                                    // not split into exactly two parts falls back to
                                                    // localhost or ASPState.
                                                    var sqlTokens = tagValue.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                                                    var sessionValue = sqlTokens.Length > 1 ? sqlTokens[1] : string.Empty;
                                                    if (!string.IsNullOrEmpty(sessionValue))
                                                    {
                                                        var serverEntry = sessionValue.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                                                        // This may replace the DATABASE_SERVER value taken
                                                        // from the manager service connection string.
                                                        session["DATABASE_SERVER"] = serverEntry.Length == 2 ? serverEntry[1] : "localhost";
                                                    }
                                                    var catalogValue = sqlTokens.Length > 2 ? sqlTokens[2] : string.Empty;
                                                    if (!string.IsNullOrEmpty(catalogValue))
                                                    {
                                                        var catalogEntry = catalogValue.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                                                        session["SESSION_STATE_DATABASE_NAME"] = catalogEntry.Length == 2 ? catalogEntry[1] : "ASPState";
                                                    }
                                                }

                                            }
                                            var websiteVersionInfo = CommonCA.GetVersionInfoFromFile(Path.Combine(webPath, @"bin\WellaNor.Repository.dll"));
                                            Match m = Regex.Match(websiteVersionInfo, MatchedVersion, RegexOptions.IgnoreCase);
                                            if (!m.Success)
                                                session["UPGRADE_NOT_SUPPORTED"] = "1";
                                        }
                                        else
                                        {
                                            session["VRM_WEBSITEIIS_INSTALLED"] = "0";
                                            isWebSiteInstalled = false;
                                            session.Log(string.Format("{0} virtual directory exists but its physical path does not.", CoreInstallerCAResource.CoreWebsiteVirtualDirName));
                                        }
                                    }
                                }
                            }

                        }
                    }

                }
                catch (Exception ex)
                {
                    // Wrapping the exception keeps the full inner text in the message. The outer
                    // catch logs it and returns Failure, so none of the upgrade flags below are
                    // applied.
                    throw new Exception(ex.ToString());
                }

                // Disable re-installing an existing component that is already in the "Version Modify" maintenance mode
                if (!isReportWebSiteInstalled)
                {
                    // Components that were not found have their upgrade selection forced off, so
                    // the upgrade steps skip them.
                    session["REPORTS_SELECTED_UPG"] = "0";
                }
                if (!isWebSiteInstalled)
                {
                    session["WEBSITE_SELECTED_UPG"] = "0";
                }
                if (!isRepositoryWebSiteInstalled)
                {
                    session["REPO_SELECTED_UPG"] = "0";
                }
                // Detecting any one component is enough to switch the install type to an upgrade.
                if (isManagerServiceInstalled || isWebSiteInstalled || isReportWebSiteInstalled || isRepositoryWebSiteInstalled)
                {
                    session["VRM_INSTALLED"] = "1";
                    session["VRM_INSTALL_TYPE"] = "UpgradeVrm";
                }

                // Store installed website data in table
                var installedWebSiteView = session.Database.OpenView("select * from InstalledVMWebSite");
                // Rows for every detected site are inserted only now, after the scan, so
                // SetPropertyForSelectedVrmComponent can look each one up by virtual directory
                // name.
                installedWebSiteView.Execute(null);
                foreach (var vrmObj in _vrmWebSiteObjs)
                {
                    StoreDataInAvailableInstalledWebSiteTable(vrmObj, installedWebSiteView);
                }
            }
            catch (Exception ex)
            {
                // This Log overload takes format arguments, so the exception text fills {0}.
                session.Log("Custom action CheckInstalledVrmComponents() execution error: {0}", ex.ToString());
                return ActionResult.Failure;
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// For each component flagged for upgrade, this sets INSTALLLOCATION from the detection
        /// tables, and it stops the running manager service before files are replaced. Each
        /// selected block overwrites INSTALLLOCATION, so when several are selected the last one in
        /// the order service, website, reports, repository wins. Any failure, including a missing
        /// row, is logged and returns Failure.
        /// </summary>
        [CustomAction]
        public static ActionResult SetPropertyForSelectedVrmComponent(Session session)
        {
            try
            {
                // These values are previously set by CheckInstalledVrmComponents()
                var isServiceSelected = session["MANAGER_SERVICE_SELECTED_UPG"].Trim();  
                var isWebSiteSelected = session["WEBSITE_SELECTED_UPG"].Trim();      
                var isReportSelected = session["REPORTS_SELECTED_UPG"].Trim();       
                var isRepositorySelected = session["REPO_SELECTED_UPG"].Trim();     
                var isRepositoryWebSiteInstall = session["VRM_REPO_WEBSITE_INSTALLED"].Trim(); // Repository Portal is installed with Website/Report

                if (isServiceSelected.Equals("1"))
                {
                    // Install directory is not editable, so get it from installed service
                    const string serviceName = "VMManager";
                    // The ? marker is filled from the Record passed to Execute, so the service
                    // name is not pasted into the SQL text.
                    string query = "select * from InstalledVMService where ManagerSvcName = ?";
                    var installedManagerSvcView = session.Database.OpenView(query);
                    installedManagerSvcView.Execute(new Record(serviceName));
                    // Fetch returns null when no row matched; the indexer then throws and the
                    // catch returns Failure. Column 3 is the install root stored by
                    // StoreDataInAvailableInstalledManagerServiceTable.
                    var record = installedManagerSvcView.Fetch();
                    session["INSTALLLOCATION"] = ((string)record[3]).Trim();
                    // MANAGERSERVICE_START is set to 0 whenever the service is selected for
                    // upgrade.
                    session["MANAGERSERVICE_START"] = "0";
                    installedManagerSvcView.Close();
                    ServiceController installedService = null;
                    installedService = ServiceController.GetServices()
                                   .SingleOrDefault(s => s.ServiceName == CoreInstallerCAResource.CoreManagerSvcString);
                    // Stop the manager service prior to installing
                    if (installedService != null && (installedService.Status != ServiceControllerStatus.Stopped))
                    {
                        // The service is stopped only when it exists and is not already stopped.
                        // WaitForStatus is called without a timeout, so this blocks until the
                        // service reports Stopped.
                        installedService.Stop();
                        installedService.WaitForStatus(ServiceControllerStatus.Stopped);
                    }
                }

                if (isWebSiteSelected.Equals("1"))
                {
                    // Install directory is not editable, so get it from installed website
                    var webVDirName = CoreInstallerCAResource.CoreWebsiteVirtualDirName;
                    string query = "select * from InstalledVMWebSite where WebVirtualDirName = ?";
                    var webSiteView = session.Database.OpenView(query);
                    webSiteView.Execute(new Record(webVDirName));
                    var record = webSiteView.Fetch();
                    // Column 3 of InstalledVMWebSite is the root path cut before the site folder
                    // name, so INSTALLLOCATION becomes the shared root, such as D:\App\.
                    session["INSTALLLOCATION"] = ((string)record[3]).Trim();
                    session.Log(string.Format("DEBUG: installation location for website: {0}", (string)record[3]));
                    webSiteView.Close();
                }

                if (isReportSelected.Equals("1"))
                {
                    // Install directory is not editable, so get it from installed report website
                    var webVDirName = CoreInstallerCAResource.CoreReportVirtualDirName;
                    string query = "select * from InstalledVMWebSite where WebVirtualDirName = ?";
                    var webSiteView = session.Database.OpenView(query);
                    webSiteView.Execute(new Record(webVDirName));
                    var record = webSiteView.Fetch();
                    session["INSTALLLOCATION"] = (string)record[3];
                    session.Log(string.Format("DEBUG: installation location for reports website: {0}", (string)record[3]));
                    webSiteView.Close();
                }

                if (isRepositorySelected.Equals("1"))
                {
                    // Install directory is not editable, so get it from installed repository website
                    var webVDirName = CoreInstallerCAResource.CoreRepositoryVirtualDirName;
                    string query = "select * from InstalledVMWebSite where WebVirtualDirName = ?";
                    var repositoryView = session.Database.OpenView(query);
                    repositoryView.Execute(new Record(webVDirName));
                    var record = repositoryView.Fetch();
                    session["INSTALLLOCATION"] = (string)record[3];
                    session.Log(string.Format("DEBUG: installation location for repository website: {0}", (string)record[3]));
                    repositoryView.Close();
                }
            }
            catch (Exception ex)
            {
                session.Log(string.Format("Custom action SetPropertyForSelectedVrmComponent() execution error: {0}", ex.ToString()));
                return ActionResult.Failure;
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// For each component flagged for upgrade, this backs up the config file as a .bak beside
        /// it and records the config, backup and upgrade-settings paths in properties. It then
        /// backs up the IIS configuration under IISBACKUPID. It depends on the INSTALLLOCATION set
        /// by SetPropertyForSelectedVrmComponent; an empty value returns Failure before anything is
        /// copied.
        /// </summary>
        [CustomAction]
        public static ActionResult CopyVrmConfigurationFile(Session session)
        {
            // These file names are fixed. RollbackCopyConfigFile builds the same .bak paths in
            // order to delete them, so renaming one here needs the same change there.
            var repoConfigFile = "Web.config";
            var reportConfigFile = "Web.Config";
            var websiteConfigFile = "Web.Config";
            var managerSvcConfigFile = "ManagerService.exe.config";
            var repoBakConfigFile = "Web.config.bak";
            var reportBakConfigFile = "Web.Config.bak";
            var websiteBakConfigFile = "Web.Config.bak";
            var managerSvcBakConfigFile = "ManagerService.exe.config.bak";
            var upgradeSettingsFile = "agentdefaultupgradesettings.xml";

            // Each *_SELECTED_UPG value must be "1" to act; any other value, including empty,
            // skips that component.
            var bakId = session["IISBACKUPID"];
            var managerServiceSelected = session["MANAGER_SERVICE_SELECTED_UPG"];
            var websiteServiceSelected = session["WEBSITE_SELECTED_UPG"];
            var reportServiceSelected = session["REPORTS_SELECTED_UPG"];
            var repositoryServiceSelected = session["REPO_SELECTED_UPG"];
            var installPath = session["INSTALLLOCATION"];
            var isPortalInstalled = session["VRM_REPO_WEBSITE_INSTALLED"];

            var rootPath = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(installPath))
                {
                    session.Log("Custom action CopyVrmConfigurationFile() execution error: Install location is empty.");
                    return ActionResult.Failure;
                }

                // The manager service config sits directly in the install root, while the three
                // sites use subfolders named Website, Report.Website and Repository.Website.
                if (managerServiceSelected.Equals("1"))
                {
                    rootPath = installPath;
                    CommonCA.MakeBackupConfigFile(Path.Combine(installPath, managerSvcConfigFile), Path.Combine(installPath, managerSvcBakConfigFile));
                    session["MANAGER_SVC_CONFIG_FILE"] = Path.Combine(installPath, managerSvcConfigFile);
                    session["MANAGER_SVC_BAK_CONFIG_FILE"] = Path.Combine(rootPath, managerSvcBakConfigFile);
                    session["MANAGER_UPGRADE_SETTINGS_FILE"] = Path.Combine(installPath, upgradeSettingsFile);
                }

                if (websiteServiceSelected.Equals("1"))
                {
                    rootPath = Path.Combine(installPath, "Website");
                    CommonCA.MakeBackupConfigFile(Path.Combine(rootPath, websiteConfigFile), Path.Combine(rootPath, websiteBakConfigFile));
                    session["WEBSITE_CONFIG_FILE"] = Path.Combine(rootPath, websiteConfigFile);
                    session["WEBSITE_BAK_CONFIG_FILE"] = Path.Combine(rootPath, websiteBakConfigFile);
                    session["WEBSITE_UPGRADE_SETTINGS_FILE"] = Path.Combine(rootPath, upgradeSettingsFile);
                }

                if (reportServiceSelected.Equals("1"))
                {
                    rootPath = Path.Combine(installPath, "Report.Website");
                    CommonCA.MakeBackupConfigFile(Path.Combine(rootPath, reportConfigFile), Path.Combine(rootPath, reportBakConfigFile));
                    session["REPORT_CONFIG_FILE"] = Path.Combine(rootPath, reportConfigFile);
                    session["REPORT_BAK_CONFIG_FILE"] = Path.Combine(rootPath, reportBakConfigFile);
                    session["REPORT_UPGRADE_SETTINGS_FILE"] = Path.Combine(rootPath, upgradeSettingsFile);
                }

                if (repositoryServiceSelected.Equals("1"))
                {
                    // The repository config is backed up only when detection found an existing
                    // repository site. When VRM_REPO_WEBSITE_INSTALLED is "0", the skip is only
                    // logged.
                    if (!isPortalInstalled.Equals("0"))    // not a repository Web.Config file when installing repository feature
                    {
                        rootPath = Path.Combine(installPath, "Repository.Website");
                        CommonCA.MakeBackupConfigFile(Path.Combine(rootPath, repoConfigFile), Path.Combine(rootPath, repoBakConfigFile));
                        session["REPO_CONFIG_FILE"] = Path.Combine(rootPath, repoConfigFile);
                        session["REPO_BAK_CONFIG_FILE"] = Path.Combine(rootPath, repoBakConfigFile);
                        session["REPO_UPGRADE_SETTINGS_FILE"] = Path.Combine(rootPath, upgradeSettingsFile);
                    }
                    else
                    {
                        session.Log("Skipped copying Repository Web.config file since it is a Repository feature install.");
                    }
                }
                // Backup applicationHost.config
                session.Log( CommonCA.MakeIISConfigBackupRestore(bakId, CommonCA.IISCONFIGACTION.Backup));
            }
            catch (Exception ex)
            {
                session.Log(string.Format("Custom action CopyVrmConfigurationFile() execution error: {0}", ex.ToString()));
                return ActionResult.Failure;
            }
            return ActionResult.Success;
        }



        /// <summary>
        /// Immediate half of rollback setup: it passes the install root and backup ID to
        /// RollbackCopyConfigFileCA through CustomActionData. It has to run after INSTALLLOCATION
        /// and IISBACKUPID are final, because the deferred step sees only these copies.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupRollbackAction(Session session)
        {
            try
            {
                var binData = new CustomActionData();
                binData["INSTALLLOCATION"] = session["INSTALLLOCATION"];
                binData["IISBACKUPID"] = session["IISBACKUPID"];
                session.DoAction("RollbackCopyConfigFileCA", binData);
            }
            catch (Exception ex)
            {
                session.Log(string.Format("CustomAction (SetupRollbackAction) Exception: {0}", ex.ToString()));
                return ActionResult.UserExit;
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Deferred rollback step. It restores the IIS configuration backup, deletes the config
        /// backups beside each component, then tries to restart the manager service.
        /// </summary>
        [CustomAction]
        public static ActionResult RollbackCopyConfigFile(Session session)
        {
            // Outside rollback the method returns Success without touching anything.
            if (session.GetMode(InstallRunMode.Rollback))
            {
                var backupId = session.CustomActionData["IISBACKUPID"];
                var installPath = session.CustomActionData["INSTALLLOCATION"];
                // These are the same backup paths that CopyVrmConfigurationFile creates. Each one
                // is deleted only if it exists.
                var managerSvcConfigFile = Path.Combine(installPath, "ManagerService.exe.config.bak");
                var websiteConfigFile = Path.Combine(Path.Combine(installPath, "Website"), "Web.Config.bak");
                var reportConfigFile = Path.Combine(Path.Combine(installPath, "Report.Website"), "Web.Config.bak");
                var repositoryConfigFile = Path.Combine(Path.Combine(installPath, "Repository.Website"), "Web.Config.bak");
                var listBakFiles = new List<string>() { managerSvcConfigFile, websiteConfigFile, reportConfigFile, repositoryConfigFile };


                // The IIS configuration is restored from the backup named by IISBACKUPID before
                // the files are cleaned up.
                session.Log(CommonCA.MakeIISConfigBackupRestore(backupId, CommonCA.IISCONFIGACTION.Restore));

                // Delete the config file if it exists because vrmInstaller.msi fails to find file during rollback
                try
                {
                    foreach (var backupFile in listBakFiles)
                    {
                        var file = new FileInfo(backupFile);
                        if (file.Exists)
                        {
                            file.Delete();
                            session.Log(string.Format("Deleted file {0} during rollback.", backupFile));
                        }
                    }
                }

                catch (Exception ex )
                {
                    session.Log(string.Format("Error deleting config file during rollback. Message: {0}" , ex.ToString()));
                    // A delete failure still returns Success, and on that path the manager service
                    // restart below is not attempted.
                    return ActionResult.Success;
                }

                // The result text of the start call is written to the log.
                session.Log(string.Format("Re-starting Manager Service if stopped during rollback.  Status: {0}"
                                          , CommonCA.StartVrmService(CommonCA.vrmSvcName, CommonCA.timeOutInSeconds)));
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Immediate half of the HTTPS binding: it copies the selected certificate hash, the HTTPS
        /// port and the site name into CustomActionData and schedules ConfigureIISBindingCA.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupConfigureIISBinding(Session session)
        {
            try
            {
                var binData = new CustomActionData();
                binData["INSTALLED_CERT"] = session["INSTALLED_CERT"];
                binData["HTTPS_PORT"] = session["HTTPS_PORT"];
                binData["WEBSITE_DESCRIPTION"] = session["WEBSITE_DESCRIPTION"];
                session.DoAction("ConfigureIISBindingCA", binData);
            }
            catch (Exception ex)
            {
                session.Log(string.Format("CustomAction (SetupConfigureIISBinding) Exception: {0}", ex.Message));
                return ActionResult.UserExit;
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Adds an HTTPS binding on the named site, using the certificate chosen in the UI. The
        /// certificate is found by hash among the currently valid LocalMachine certificates. If the
        /// site or the certificate is not found, or IIS rejects the change, the user gets an error
        /// dialog and setup ends with UserExit.
        /// </summary>
        [CustomAction]
        public static ActionResult ConfigureIISBinding(Session session)
        {

            var websiteName = session.CustomActionData["WEBSITE_DESCRIPTION"];
            var installedCert = session.CustomActionData["INSTALLED_CERT"].Trim();
            var httpsPort = session.CustomActionData["HTTPS_PORT"].Trim();
            // Binding information has the form IP:port:host. With HTTPS_PORT 443 this gives
            // "*:443:", meaning all addresses, port 443 and no host header.
            var strHttps = string.Format("*:{0}:", httpsPort);



                try
                {
                    var iisManager = new ServerManager();
                    Site website = null;
                    Microsoft.Web.Administration.Binding httpsBinding = null;
                    X509Certificate2 cert = null;

                    var certStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                    certStore.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);
                    var certs = certStore.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false);

                    foreach (var c in certs)
                    {
                        // INSTALLED_CERT holds the combo Value written by
                        // PopulateInstalledCertComboBoxTable, which is the certificate hash
                        // string. The comparison ignores case, and the first match wins.
                        if (c.GetCertHashString().Equals(installedCert, StringComparison.InvariantCultureIgnoreCase))
                        {
                            cert = c;
                            break;
                        }
                    }

                    // The site is looked up in Sites by the name from WEBSITE_DESCRIPTION; an
                    // unknown name yields null.
                    website = iisManager.Sites[websiteName];
                    if (website != null && cert != null)
                    {
                        // The binding stores the certificate hash and the store name, so IIS can
                        // attach that certificate to the port. Protocol is then set from
                        // CommonCA.HttpsBindingProtocol.
                        httpsBinding = website.Bindings.Add(strHttps, cert.GetCertHash(), certStore.Name);
                        httpsBinding.Protocol = CommonCA.HttpsBindingProtocol;
                        certStore.Close();
                        // Nothing reaches IIS until CommitChanges writes the configuration.
                        iisManager.CommitChanges();
                    }
                    else
                    {
                        throw new Exception("site or certificate object is null");
                    }

                }
                catch (Exception ex)
                {
                    session.Log(string.Format("Site bindings failed. Error {0}", ex.Message));
                    MessageBox.Show(string.Format("Error: Site bindings failed."),
                            CoreInstallerCAResource.CoreSetupDialogTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    return ActionResult.UserExit;
                }

            return ActionResult.Success;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Writes one temporary InstalledVMWebSite row holding the virtual directory name, physical
        /// path, install root and state text. SetPropertyForSelectedVrmComponent reads column 3
        /// back by name.
        /// </summary>
        private static void StoreDataInAvailableInstalledWebSiteTable(VrmWebSite site, View installedWebSiteView)
        {
            var record = new Record(4);
            record[1] = site.GetVrmWebVDirName();
            record[2] = site.GetWebVDirPath();
            record[3] = site.GetWebVDirRootPath();
            record[4] = site.GetWebState();
            installedWebSiteView.Modify(ViewModifyMode.InsertTemporary, record);
        }

        private static void StoreDataInAvailableInstalledManagerServiceTable(ManagerService managerSvc, View installedManagerSvcView)
        {
            var record = new Record(4);
            record[1] = managerSvc.GetManagerSvcName();
            record[2] = managerSvc.GetManagerImgPath();
            record[3] = managerSvc.GetManagerRootPath();

            // Only Running is stored as "Running". Stopped and every other status, such as paused
            // or pending states, are stored as "Stopped".
            if (managerSvc.GetManagerSvcState() == ServiceControllerStatus.Stopped)
            {
                record[4] = "Stopped";             
            }
            else if (managerSvc.GetManagerSvcState() == ServiceControllerStatus.Running)
            {
                record[4] = "Running";              
            }
            else
            {
                record[4] = "Stopped"; 
            }
            installedManagerSvcView.Modify(ViewModifyMode.InsertTemporary, record);
        }

        /// <summary>
        /// Looks for a value named keyname under the install root key in HKLM. On a match it copies
        /// the value's text into keyval and returns true. A missing key or value returns false and
        /// leaves keyval as it was. The name comparison is case-sensitive, and the key is opened
        /// writable, so OpenSubKey needs write access to it.
        /// </summary>
        private static bool CheckVrmComponent(string keyname, ref string keyval)
        {
            var subKeyName = CoreInstallerCAResource.CoreInstallRootRegKey;
            var regKey = Registry.LocalMachine;

            regKey = regKey.OpenSubKey(subKeyName, true);

            if (regKey == null)
            {
                return false;
            }

            foreach (var vName in regKey.GetValueNames())
            {
                if (vName.Equals(keyname))
                {
                    keyval = regKey.GetValue(vName).ToString();
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Follows the same pattern for the manager service key. It returns the first value whose
        /// name equals svcKey exactly, or an empty string if the key or value is absent.
        /// </summary>
        private static string GetInstalledVrmManagerSvcValue(string svcKey)
        {
            var value = string.Empty;
            var subKeyName = CoreInstallerCAResource.CoreManagerSvcRegKey + "\\"
                                + CoreInstallerCAResource.CoreManagerSvcString;
            var regKey = Registry.LocalMachine;

            regKey = regKey.OpenSubKey(subKeyName, true);

            if (regKey == null)
            {
                return value;
            }

            foreach (var vName in regKey.GetValueNames())
            {
                if (vName.Equals(svcKey))
                {
                    value = regKey.GetValue(vName).ToString();
                    break;
                }
            }
            return value;

        }

        /// <summary>
        /// Searches the IIS metabase sites for one whose ServerComment matches siteName, ignoring
        /// case, and returns it through selectedSite; it returns false when none matches. Any
        /// metabase error is rethrown with a message, so callers must catch it.
        /// </summary>
        private static bool CheckSelectedWebSite(ref DirectoryEntry selectedSite, string siteName)
        {
            try
            {
                var myDirectory = new DirectoryEntry("IIS://localhost/W3SVC");
                foreach (DirectoryEntry d in myDirectory.Children)
                {
                    // Entries without a ServerComment are skipped rather than compared.
                    if ((d.SchemaClassName.ToLower() == "iiswebserver")
                        && d.Properties["ServerComment"] != null
                        && d.Properties["ServerComment"].Value != null
                        && string.Equals(siteName, d.Properties["ServerComment"].Value.ToString(),StringComparison.OrdinalIgnoreCase))
                    {
                        selectedSite = d;
                        return true;
                    }

                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error checking for default web site.  Exception: {0}", ex.Message));
            }

            return false;
        }

        /// <summary>
        /// Warns, but never blocks, when the drive of INSTALLLOCATION has less than 8 GiB free. A
        /// CHECK_DISKSPACE value of "no", in any case, skips the check. Every path, including
        /// errors, returns Success.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckAvailDiskSpace(Session session)
        {
            try
            {
                var checkDiskSpace = session["CHECK_DISKSPACE"];
                if (checkDiskSpace.ToLower().Equals("no") || string.IsNullOrEmpty(checkDiskSpace))
                {
                    return ActionResult.Success;
                }

                var installPath = session["INSTALLLOCATION"];
                if (string.IsNullOrEmpty(installPath))
                {
                    session.Log("DEBUG: Install path is empty.");
                    return ActionResult.Success;
                }

                // Only the first character is used as the drive, so C:\App gives drive C.
                var installDrive = installPath.Substring(0, 1);
                var di = new DriveInfo(installDrive);
                var availableSpace = di.AvailableFreeSpace;
                // 8589934592 bytes is 8 × 1024 × 1024 × 1024, that is 8 GiB.
                var requiredSpace = (long)(8589934592); // 8 Gigabytes is recommended for VRM
                if (availableSpace < requiredSpace)
                {
                    // Dividing by 1048576 (1024 × 1024) gives whole megabytes, truncated:
                    // 5368709120 bytes free shows as 5120.
                    var availMbSpace = availableSpace / 1048576;  // in Megabytes
                    var newLine = Environment.NewLine;
                    var strMessage = @"vCAC Application requires at least 8 Gigabytes of available disk space. " + newLine +
                                    @"Available disk space on " + installDrive + @" drive is " + Convert.ToString(availMbSpace) + @" Megabytes.";
                     // The dialog is informational only; setup continues after it is closed.
                     Interaction.MsgBox(strMessage, MsgBoxStyle.Exclamation, CoreInstallerCAResource.CoreSetupDialogTitle);
                }
            }
            catch (Exception ex)
            {
                session.Log(string.Format("Custom action CheckAvailDiskSpace() execution error: {0}", ex.ToString()));
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Fills MSBUILD_LOCATION only when an earlier search left it empty, trying the .NET 3.5
        /// MSBuild under the Windows folder. If that file is absent the user is warned and setup
        /// continues; the action always returns Success.
        /// </summary>
        [CustomAction]
        public static ActionResult LocateMSBuildExe(Session session)
        {
            var msBuildPath = session["MSBUILD_LOCATION"].Trim();

            if (!string.IsNullOrEmpty(msBuildPath))
            {
                return ActionResult.Success;
            }

            try
            {
                session.Log("WIX is unable to search for MSBuild.exe.  Using custom code to search instead.");

                // The first ten characters of the system directory are taken as the Windows
                // folder, so C:\Windows\System32 gives C:\Windows. Because the cut is by length,
                // it yields the Windows folder only when that path is ten characters long.
                var installPath = Environment.SystemDirectory.Substring(0, 10);
                var msBldPath = Path.Combine(installPath, "Microsoft.NET\\Framework\\v3.5\\MSBuild.exe");

                var msBldFile = new FileInfo(msBldPath);

                if (msBldFile.Exists)
                {
                    session["MSBUILD_LOCATION"] = msBldPath;
                }
                else
                {
                    var msg = string.Format("Warning: Unable to search for MSBuild.exe.  Database installation depends on MSBuild.exe to execute sql scripts.");

                    Interaction.MsgBox(msg, MsgBoxStyle.Exclamation, CoreInstallerCAResource.CoreSetupDialogTitle);
                }
            }
            catch (Exception ex)
            {
                session.Log(string.Format("Custom action LocateMSBuildExe() execution error: {0}", ex.ToString()));
            }

            return ActionResult.Success;
        }
        /// <summary>
        /// Uninstall cleanup. It finds the site named in the registry, removes the three product
        /// virtual directories from that site's ROOT, then deletes the three application pools. A
        /// missing registry value or site ends with Success and no changes. Errors in the IIS part
        /// are logged, and the pool deletion still runs.
        /// </summary>
        [CustomAction]
        public static ActionResult RemoveVirtualDirsAppPoolOnUninstall(Session session)
        {
            DirectoryEntry selectedSite = null;
            var vrmVirtualDirList = new List<DirectoryEntry>();

            // Registry.GetValue returns null when the key is absent, and the given default (empty)
            // when only the value is absent; the IsNullOrEmpty check covers both cases. The path
            // read is under the 32-bit registry view.
            var siteName = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\WellaNor\DCAC\Install",
                                                    "WebSiteDescription", string.Empty);
            if (string.IsNullOrEmpty(siteName))
            {
                session.Log("INFO: Registry.GetValue() return empty for selected web site.");
                return ActionResult.Success;
            }


            try
            {

                if (!CheckSelectedWebSite(ref selectedSite, siteName))
                {
                    session.Log("INFO: CheckSelectedWebSite() returns false for selected web site: " + siteName);
                    return ActionResult.Success;
                }

                // Matching virtual directories are gathered first and removed afterwards, so the
                // Children collection being enumerated is not changed during enumeration.
                foreach (DirectoryEntry childEntry in selectedSite.Children)
                {
                    if (childEntry.SchemaClassName.ToLower() == "iiswebvirtualdir"
                        && (childEntry.Name).ToLower() == "root")
                    {
                        // Get the list of virtual directories to delete
                        foreach (DirectoryEntry grandChild in childEntry.Children)
                        {
                            // The name comparison ignores case. Anything not among the three
                            // resource names is left in place.
                            session.Log(string.Format("DEBUG: Looping thru list of virtual directory: {0}", grandChild.Name));
                            if ((grandChild.Name).ToLower() == CoreInstallerCAResource.CoreReportVirtualDirName.ToLower())
                            {
                                vrmVirtualDirList.Add(grandChild);
                            }
                            else if ((grandChild.Name).ToLower() == CoreInstallerCAResource.CoreWebsiteVirtualDirName.ToLower())
                            {
                                vrmVirtualDirList.Add(grandChild);
                            }
                            else if ((grandChild.Name).ToLower() == CoreInstallerCAResource.CoreRepositoryVirtualDirName.ToLower())
                            {
                                vrmVirtualDirList.Add(grandChild);
                            }
                        }
                    }
                        
                    // Deleting the virtual directory application
                    foreach (DirectoryEntry vDir in vrmVirtualDirList)
                    {
                        // The physical path is read before removal. A virtual directory without a
                        // Path value throws here into the catch, which stops the remaining
                        // removals.
                        string phyPath = vDir.Properties["Path"].Value.ToString();
                        session.Log(string.Format("Removing virtual directory: {0}", vDir.Name));
                        // Each removal is committed on the parent at once, so directories already
                        // removed stay removed if a later one fails.
                        childEntry.Children.Remove(vDir);
                        childEntry.CommitChanges();
                    }
                    // close IIS directory object
                    childEntry.Close();
                    // The list is cleared after each child, so only the ROOT entry that filled it
                    // ever has items removed; for the other children the removal loop has nothing
                    // to do.
                    vrmVirtualDirList.Clear();
                }
            }
            catch (Exception ex)
            {
                session.Log(string.Format("Exception thrown during IIS Virtual directory removal: {0}", ex.ToString()));
            }
            // Destroy app pools
            foreach(var appPool in poolList)
            {
                // This runs whether or not the virtual directory removal succeeded, and each
                // pool's delete status is logged.
                session.Log(@"DEBUG: Deleted app pool - {0}. Status: {1}", appPool, CommonCA.ConfigAppPool(appPool, CommonCA.CONFIGTYPE.Delete));
            }
             // We don't reset disable file installer property VRM_INSTALLED, VRM_INSTALL_TYPE
            
            return ActionResult.Success;
        }

        /// <summary>
        /// Strips surrounding spaces from DATABASE_SERVER and always returns Success.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckDatabaseServer(Session session)
        {
            try
            {
                var dbserver = session["DATABASE_SERVER"];

                session["DATABASE_SERVER"] = dbserver.Trim();
            }
            catch (Exception ex)
            {
                session.Log(string.Format("Exception thrown in CheckDatabaseServer(): {0}", ex.ToString()));
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Runs Tools\Reporeg.exe under the given root to install the repository meta model into
        /// the database, naming the msxml authorization store path. It returns a log line with the
        /// password masked. It throws with the tool's filtered output when the exit code is not
        /// zero.
        /// </summary>
        private static string RepoRegister(string repoRegRootPath, string authorizationStore, string authenType, string db_server, string db_name, string db_user, string db_pwd)
		{
			try
			{
				var proc = new Process();
				proc.StartInfo.FileName = Path.Combine(repoRegRootPath, @"Tools\Reporeg.exe");
				proc.StartInfo.LoadUserProfile = true;
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.CreateNoWindow = true;
				proc.StartInfo.RedirectStandardOutput = true;
                // Only "1" selects Windows authentication, which leaves out the -u and -p
                // arguments; any other value passes the user and password.
                if (authenType.Equals("1")) // Use Windows Authentication
                {
                    proc.StartInfo.Arguments = string.Format(@"Install-MetaModel -s {0} -d ""{1}"" --store ""msxml://{2}"" -v",
                                                            db_server, db_name, authorizationStore);
                }
                else
                {
                    proc.StartInfo.Arguments = string.Format(@"Install-MetaModel -s {0} -d ""{1}"" -u ""{2}"" -p ""{3}"" --store ""msxml://{4}"" -v",
                                                            db_server, db_name, db_user, db_pwd, authorizationStore);
                }
				proc.Start();
				// Output is read fully before ExitCode is read. This drains the pipe so the child
				// cannot block on a full buffer, and a finished read means the process has closed
				// its output. ExitCode is read once the process has exited.
				var output = proc.StandardOutput.ReadToEnd();
                // Removes the repository tool's licensing banner from the captured output before
                // the output is logged or thrown. The pattern uses Singleline, so .* spans line
                // breaks, and without Multiline the ^ anchors it to the very start of the output.
                CommonCA.SearchAndReplace(search_pattern, ref output, string.Empty, RegexOptions.Singleline); // suppress NON-LICENCING messages from log
                proc.WaitForExit();
                int exitCode = proc.ExitCode;
                if (exitCode != 0)
                {
                    throw new Exception(output);  // with exit code of 1, we want to stop the installation since it encountered an exception
                }
                // Every occurrence of the password in the argument text is replaced with asterisks
                // before the line is returned for logging. With an empty password no replacement
                // is made.
                var loggedArguments = string.IsNullOrEmpty(db_pwd) ? proc.StartInfo.Arguments : proc.StartInfo.Arguments.Replace(db_pwd, "********");
                return string.Format("DEBUG: Running Reporeg: {0} .  Message: {1}", loggedArguments, output);
			}
			catch (Exception ex)
			{
			    // Rethrowing as a new Exception keeps the inner text, including the tool output,
			    // in the message for the caller to log.
			    throw new Exception(ex.ToString());
			}
		}

		/// <summary>
		/// Runs RepoUtil Assembly-SqlInstall to load one assembly file into the given server and
		/// database. No credential arguments are passed. It throws with the filtered tool output on
		/// a nonzero exit.
		/// </summary>
		private static string InstallRepoDLLs(string repoRootPath, string dllName, string server, string database)
		{
			try 
			{
				var proc = new Process();
				proc.StartInfo.FileName = Path.Combine(repoRootPath, @"Tools\RepoUtil.exe");
				proc.StartInfo.LoadUserProfile = true;
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.CreateNoWindow = true;
				proc.StartInfo.RedirectStandardOutput = true;
				proc.StartInfo.Arguments = string.Format(@"Assembly-SqlInstall -f ""{0}"" -s {1} -d {2} -v",
													dllName, server, database);
				proc.Start();
				var output = proc.StandardOutput.ReadToEnd();
                CommonCA.SearchAndReplace(search_pattern, ref output, string.Empty, RegexOptions.Singleline); // suppress NON-LICENCING messages from log
                proc.WaitForExit();
                int exitCode = proc.ExitCode;
                if (exitCode != 0)
                {
                    throw new Exception(output);  // with exit code of 1, we want to stop the installation since it encountered an exception
                }
                return string.Format("DEBUG: Installing Assembly File: {0} .  Message: {1}", dllName, output);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
		}

		/// <summary>
		/// Runs RepoUtil Events-Install with the given events config file, using the same output
		/// filtering and nonzero-exit handling as the other tool wrappers.
		/// </summary>
		private static string InstallEvents(string repoRootPath, string eventConfigPath)
		{
			try
			{
				var proc = new Process();
				proc.StartInfo.FileName = Path.Combine(repoRootPath, @"Tools\RepoUtil.exe");
				proc.StartInfo.LoadUserProfile = true;
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.CreateNoWindow = true;
				proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.Arguments = string.Format(@"Events-Install -c ""{0}"" -v", eventConfigPath);
				proc.Start();
				var output = proc.StandardOutput.ReadToEnd();
                CommonCA.SearchAndReplace(search_pattern, ref output, string.Empty, RegexOptions.Singleline); // suppress NON-LICENCING messages from log
                proc.WaitForExit();
                int exitCode = proc.ExitCode;
                if (exitCode != 0)
                {
                    throw new Exception(output);  // with exit code of 1, we want to stop the installation since it encountered an exception
                }
                return string.Format("DEBUG: Installing Events Config File: {0} .  Message: {1}", eventConfigPath, output);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
		}

		/// <summary>
		/// Runs RepoUtil Schedules-Install with the given schedules config file. The returned
		/// string is a debug line for the session log.
		/// </summary>
		private static string InstallSchedules(string repoRootPath, string schedulesConfigPath)
		{
			try
			{
				var proc = new Process();
				proc.StartInfo.FileName = Path.Combine(repoRootPath, @"Tools\RepoUtil.exe");
				proc.StartInfo.LoadUserProfile = true;
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.CreateNoWindow = true;
				proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.Arguments = string.Format(@"Schedules-Install -c ""{0}"" -v", schedulesConfigPath);
				proc.Start();
				var output = proc.StandardOutput.ReadToEnd();
                CommonCA.SearchAndReplace(search_pattern, ref output, string.Empty, RegexOptions.Singleline); // suppress NON-LICENCING messages from log
                proc.WaitForExit();
                int exitCode = proc.ExitCode;
                if (exitCode != 0)
                {
                    throw new Exception(output);  // with exit code of 1, we want to stop the installation since it encountered an exception
                }

                return string.Format("DEBUG: Installing Schedules Config File: {0} .  Message: {1}", schedulesConfigPath, output);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
		}

		/// <summary>
		/// Runs RepoUtil Workflow-Install for one workflow file and name. The path is quoted in the
		/// arguments, while the name is passed unquoted after -n.
		/// </summary>
		private static string InstallWorkflow(string repoRootPath, string workflowPath, string workflowName, string priority)
		{
			try
			{
				var proc = new Process();
				proc.StartInfo.FileName = Path.Combine(repoRootPath, @"Tools\RepoUtil.exe");
				proc.StartInfo.LoadUserProfile = true;
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.CreateNoWindow = true;
				proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.Arguments = string.Format(@"Workflow-Install -f ""{0}"" -n {1} -v", workflowPath, workflowName);
				proc.Start();
				var output = proc.StandardOutput.ReadToEnd();
                CommonCA.SearchAndReplace(search_pattern, ref output, string.Empty, RegexOptions.Singleline); // suppress NON-LICENCING messages from log
                proc.WaitForExit();
                int exitCode = proc.ExitCode;
                if (exitCode != 0)
                {
                    throw new Exception(output);  // with exit code of 1, we want to stop the installation since it encountered an exception
                }
                return string.Format("DEBUG: Installing Workflow File: {0} .  Message: {1}", workflowPath, output);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
		}

		/// <summary>
		/// Runs Repochk as a whole-model check when option is empty, and for the named item
		/// otherwise. Unlike the other wrappers it never throws: a nonzero exit or a launch failure
		/// returns the exception text, so callers receive either the tool output or an error
		/// description in the same string.
		/// </summary>
		private static string RepoCheck(string repoRootPath, string option)
		{
		    string output = string.Empty;

			try 
			{
				var proc = new Process();
				proc.StartInfo.FileName = Path.Combine(repoRootPath, @"Tools\Repochk.exe");
				proc.StartInfo.LoadUserProfile = true;
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.CreateNoWindow = true;
				proc.StartInfo.RedirectStandardOutput = true;
				if (string.IsNullOrEmpty(option))
				{
					proc.StartInfo.Arguments = string.Format(@"Model-Check");
				}
				else
				{
					proc.StartInfo.Arguments = string.Format(@"ModelCheck -n {0}",option);
				}
				proc.Start();
				output = proc.StandardOutput.ReadToEnd();
                CommonCA.SearchAndReplace(search_pattern, ref output, string.Empty, RegexOptions.Singleline); // suppress NON-LICENCING messages from log
                proc.WaitForExit();
                int exitCode = proc.ExitCode;
                if (exitCode != 0)
                {
                    throw new Exception(output);  // with exit code of 1, we want to stop the installation since it encountered an exception
                }

			}
			catch (Exception ex)
			{
				return ex.ToString();
			}

		    return output;
		}

        /// <summary>
        /// Copies the current MSI log into an "Installation Logs" folder above INSTALLLOCATION,
        /// naming the copy after the setup title plus a timestamp. Any failure, for example an
        /// INSTALLLOCATION with too few backslashes, is logged, and the action still returns
        /// Success.
        /// </summary>
        [CustomAction]
        public static ActionResult SettingLogFile(Session session)
        {

            try
            {
                var time = DateTime.Now;

                var vrmInstallPath = session["INSTALLLOCATION"];
                // With a trailing backslash, C:\P\A\B\ becomes C:\P\A\B here, and the log folder
                // is C:\P\A\Installation Logs. Without one, C:\P\A\B becomes C:\P\A, and the
                // folder moves up to C:\P\Installation Logs.
                vrmInstallPath = vrmInstallPath.Substring(0, vrmInstallPath.LastIndexOf(@"\"));

                // The stamp uses the format MMddyyyyhhmmss. hh is the 12-hour clock, so a morning
                // and an evening run at the same clock time produce the same name.
                var msiLogName = string.Format(@"{0}_{1}{2}", CoreInstallerCAResource.CoreSetupDialogTitle
                    , DateTime.Now.ToString("MMddyyyyhhmmss").Trim(), ".log");
                var logFileDir = new DirectoryInfo(Path.Combine(vrmInstallPath.Substring(0, vrmInstallPath.LastIndexOf(@"\")),
                                                 "Installation Logs"));
                if (!logFileDir.Exists)
                {
                    logFileDir.Create();
                }

                var msiLogPath = session["MsiLogFileLocation"];

                var msiLog = new FileInfo(msiLogPath);

                // CopyTo without overwrite throws if a log with the same name already exists; the
                // catch only logs it.
                msiLog.CopyTo(Path.Combine(logFileDir.FullName, msiLogName));
            }
            catch (Exception ex)
            {
                session.Log(ex.ToString());
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Sets INVALID_PATH to "1" when a custom manager service log folder is chosen and
        /// CommonCA.IsValidPath rejects it; otherwise INVALID_PATH stays "0". Every path returns
        /// Success.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckManagerServiceLogDirectory(Session session)
        {
            var isDefaultLogDirSelected = session["DEFAULT_MANAGERSERVICE_LOG_DIR"];
            var logDirPath = session["MANAGERSERVICE_LOG_DIR"];
            // The reset happens before the check, so a value from an earlier attempt does not
            // linger once the default folder is selected.
            session["INVALID_PATH"] = "0";
            try
            {
                // Remarks: Upgrading from Cloudpulse 3.6 to a later version has the manager service log dir path defaulted to an empty string.
                if (!isDefaultLogDirSelected.Equals("1")) //1 default
                {
                    // Validation happens only when DEFAULT_MANAGERSERVICE_LOG_DIR is not "1".
                    if (!CommonCA.IsValidPath(logDirPath))
                    {
                       session.Log("DEBUG: Invalid ManagerService log path entered");
                       session["INVALID_PATH"] = "1";                                
                    }
                    else
                    {
                        session.Log("DEBUG: Valid ManagerService log path entered");
                        session["INVALID_PATH"] = "0";
                    }
                }


            }
            catch (Exception ex)
            {
                session.Log(string.Format("Custom action SetManagerServiceLogDirectory() execution error: {0}", ex.ToString()));
            }

            return ActionResult.Success;
        }
        #endregion

        #region private helper functions

        /// <summary>
        /// Returns the connectionString attribute of the last add node under connectionStrings in
        /// the given config, or an empty string. A missing file or a parse error shows a dialog
        /// instead of throwing, so callers only ever see an empty or partial result.
        /// </summary>
        private static string GetDatabaseConnectionInfo(string fileName)
        {
            var connectionString = string.Empty;
            if (!CommonCA.FileExists(fileName))
            {
                MessageBox.Show(string.Format("Setup is unable to find : {0}", fileName)
                              , CoreInstallerCAResource.CoreSetupDialogTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                return connectionString;
            }

            try
            {
                const string expression = "/configuration/connectionStrings/add";
                // DTDs are ignored and no resolver is set, so external entities are not fetched
                // while the file is parsed.
                var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (var reader = XmlReader.Create(fileName, readerSettings))
                {
                    var xmlDoc = new XPathDocument(reader);
                    var xmlNav = xmlDoc.CreateNavigator();
                    var selectedNodes = xmlNav.Select(expression);
                    // Each match overwrites the previous one, so when there are several add
                    // entries the last one wins.
                    while (selectedNodes.MoveNext())
                        connectionString = selectedNodes.Current.GetAttribute("connectionString", @"");
                }
                return connectionString;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Setup is unable to find database connection string node from ManagerService.exe.config file. Error: {0}", ex.ToString()), CoreInstallerCAResource.CoreSetupDialogTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                return connectionString;
            }

        }

        /// <summary>
        /// Adds one WEBSITE_NAME entry to the ComboBox table, whose columns are Property, Order,
        /// Value and Text. The Value is the metabase entry name and the Text is the site's
        /// ServerComment.
        /// </summary>
        private static void PopulateWebSiteComboBoxTable(DirectoryEntry webSite, int siteOrder, View comboBoxWebSiteView)
        {
            using (var record = new Record(4))
            {
                record[1] = "WEBSITE_NAME";
                record[2] = siteOrder;
                record[3] = webSite.Name;
                record[4] = webSite.Properties["ServerComment"].Value;
                comboBoxWebSiteView.Modify(ViewModifyMode.InsertTemporary, record);
            }
        }

        /// <summary>
        /// Adds one INSTALLED_CERT combo entry whose Value is the certificate hash string and whose
        /// Text is CName. ConfigureIISBinding later looks that hash up again in the store.
        /// </summary>
        private static void PopulateInstalledCertComboBoxTable(Certificates cert, int order, View comBoBoxCertView)
        {
            using (var record = new Record(4))
            {
                record[1] = "INSTALLED_CERT";
                record[2] = order;
                record[3] = cert.CHashString;
                record[4] = cert.CName;
                comBoBoxCertView.Modify(ViewModifyMode.InsertTemporary, record);
            }
        }

        /// <summary>
        /// Writes one AvailableWebSites row from the site's first binding: name, ServerComment,
        /// port, the first binding field and the third binding field. Sites with neither a
        /// ServerBindings nor a SecureBindings property get no row.
        /// </summary>
        private static void StoreWebSiteDataInAvailableWebSitesTable(DirectoryEntry webSite, View availableSiteView)
        {
            PropertyValueCollection collection=null;
            var isExistServerBinding = false;
            var isExistSecureBinding = false;

            // Only property names are scanned here, so a property that is present with an empty
            // value still counts.
            foreach (string vName in webSite.Properties.PropertyNames)
            {                
                if (0 == string.Compare(vName, "ServerBindings"))
                {
                    isExistServerBinding = true;
                }
                else if (0 == string.Compare(vName, "SecureBindings"))
                {
                    isExistSecureBinding = true;
                }
            }

            // ServerBindings is used whenever it exists; SecureBindings is used only when it is
            // the sole binding property.
            if (isExistServerBinding && isExistSecureBinding != false)
            {
                collection = webSite.Properties["ServerBindings"];
            }
            else if (isExistServerBinding && isExistSecureBinding == false)
            {
                collection = webSite.Properties["ServerBindings"];
            }
            else if (isExistServerBinding == false && isExistSecureBinding)
            {
                collection = webSite.Properties["SecureBindings"];
            }
            
            if (collection != null)
            {
                // Only the first binding is read, split on ':'. For ":80:" the three fields are
                // "", "80" and "", giving an empty host column, port 80 and an empty last column.
                // A string with fewer than three fields makes the indexing throw into the caller's
                // catch.
                var serverValues = collection[0].ToString().Split(':');
                var host = serverValues[0];
                var port = serverValues[1];
                var certData = serverValues[2];
                using (var record = new Record(5))
                {
                    record[1] = webSite.Name;
                    record[2] = webSite.Properties["ServerComment"].Value;
                    record[3] = port;
                    record[4] = host;
                    record[5] = certData;
                    availableSiteView.Modify(ViewModifyMode.InsertTemporary, record);
                }
            }   
        }

        /// <summary>
        /// Writes the five certificate fields to AvailableInstalledCert, with the hash string in
        /// column 1, the same value used as the combo Value.
        /// </summary>
        private static void StoreCertDataInAvailableInstalledCertTable(Certificates cert, View installedCertView)
        {
            using (var record = new Record(5))
            {
                record[1] = cert.CHashString;
                record[2] = cert.CName;
                record[3] = cert.CIssuer;
                record[4] = cert.CIssuerName;
                record[5] = cert.CThumbPrint;
                installedCertView.Modify(ViewModifyMode.InsertTemporary, record);
            }
        }

        /// <summary>
        /// Reads the WAMUserName of an IIS application pool through the metabase. On success the
        /// out parameter gets a debug message and the identity is returned. On any failure it gets
        /// the exception message and the result is an empty string.
        /// </summary>
        private static string GetAppPoolIdentity(string poolName, out string getAppPoolIdentityError)
        {
            try
            {
                using (var objSite = new DirectoryEntry("IIS://localhost/W3SVC/AppPools"))
                {
                    // Find throws when no pool with that name and class exists, which lands in the
                    // catch.
                    var objVDir = objSite.Children.Find(poolName, "IIsApplicationPool");                
                    getAppPoolIdentityError = string.Format("DEBUG: Successfully retrieved identity {0} for app pool name {1}", objVDir.Properties["WAMUserName"][0], poolName);
                    return objVDir.Properties["WAMUserName"][0].ToString();    
                }                
            }
            catch (Exception ex)
            {
                getAppPoolIdentityError = ex.Message;
            }
            return string.Empty;  
        }

        /// <summary>
        /// Returns host and port joined by a colon, not just the host. Empty or null input is
        /// returned as is. A relative or malformed URL makes the Uri constructor throw to the
        /// caller.
        /// </summary>
        private static string ParseServerFromUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }

            // When the URL has no port, the scheme's default port is used, so an https URL for
            // host W gives W:443 and an http one gives W:80.
            var u = new Uri(url);
            return string.Format("{0}:{1}", u.Host, u.Port);
        }
        #endregion
    }
}
