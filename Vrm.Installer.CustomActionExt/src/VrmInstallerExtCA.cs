/*
 * Windows Installer custom actions that receive a Session from the installer. Dialog-time checks
 * read the values users enter and test them with CommonCA helpers, an HTTP probe, the license
 * library, AzMan or IIS configuration. They write result flags and message text back for the
 * dialogs to act on. Each deferred step builds paths under the install location, runs one or more
 * build targets through the executable named in MSBUILD_LOCATION, logs the filtered output, and
 * fails on a nonzero exit code. The upgrade path also copies SMTP settings into the database. The
 * AWSE step ends by deleting tool files, clearing a workflow cache and optionally starting the
 * service.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using System.Security.Principal;
using System.ComponentModel;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Net;
using WellaNor.LicensingModel;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using Microsoft.Web.Administration;
using Microsoft.Interop.Security.AzRoles;
using Installer.Common.CustomAction;

namespace Vrm.Installer.CustomActionExt
{
    /// <summary>
    /// Installer custom actions. Validation steps run in the UI sequence and report results through
    /// session properties such as "1" for invalid, always returning Success so the dialog can read
    /// the flag. The Setup* steps pack settings into CustomActionData for the matching deferred
    /// step, because deferred steps cannot read ordinary session properties.
    /// </summary>
    public class VrmInstallerExtCA
    {
        /// <summary>
        /// CheckModelManagerWebService fills this with the trimmed host name ({0}) and WEBSITE_PORT
        /// ({1}). The scheme is always http, whatever IIS_INSTALL_TYPE holds.
        /// </summary>
        private const string RepoMetadataHttpAddressTemplate = "http://{0}:{1}/repository/Data";
        /// <summary>
        /// Passed together with RETRY_DELAY to CommonCA.DeleteFile when the RepoUtil executable and
        /// its config are removed at the end of InstallRepoAWSEAction.
        /// </summary>
        private const int RETRY_MAX = 120000; // Informally, 2 minute(120000ms) delay.
        private const int RETRY_DELAY = 5000; // Informally, 5 second(5000ms) delay.
        /// <summary>
        /// The only static field that changes at run time. Each CheckVrmLicFile call sets it to
        /// "Major.Minor" of this assembly, so a version a.b.c.d yields "a.b", and that text goes to
        /// both license library calls.
        /// </summary>
        private static string lic_version;
        /// <summary>
        /// Each deferred step uses this pattern to cut a banner-delimited block out of the build
        /// output before logging it. The opening and closing banner lines are part of the match, so
        /// they disappear along with the text between them.
        /// </summary>
        private const string search_pattern = "(=====================NON-LICENCED Repository============================.*========================================================================)";
        /// <summary>
        /// The feature name a license file must enable for CheckVrmLicFile to accept it, in
        /// addition to being valid for the product.
        /// </summary>
        private const string managerServiceFeature = "ManagerService";
        /// <summary>
        /// Matches "-p " followed by either a quoted value, optionally with backslash-escaped
        /// quotes, or a run of characters that are neither whitespace nor a quote. For example "-p
        /// secret -d x" becomes "-p ******  -d x", because the replacement keeps its own trailing
        /// space. The match is case-sensitive, so "-P" is not masked.
        /// </summary>
        private const string searchPattern = @"-p (\\?"".*?\\?""|[^\s""]+)";
        private const string replacedString = "-p ****** ";
        /// <summary>
        /// Updates an existing row found by DisplayName and inserts nothing. If no row has that
        /// DisplayName, the update touches zero rows and raises no error. UpdateSmtpFromAddress
        /// behaves the same way.
        /// </summary>
        private const string UpdateSmtpServer = "UPDATE [WellaNor.Core].[GlobalPropertyItem] SET [Value] = @value WHERE [DisplayName] = 'SMTP Server'";
        private const string UpdateSmtpFromAddress = "UPDATE [WellaNor.Core].[GlobalPropertyItem] SET [Value] = @value WHERE [DisplayName] = 'From Address'";
        /// <summary>
        /// The upgrade migration in InitializeRepoAction runs only when this lookup yields no value
        /// or an empty one.
        /// </summary>
        private const string CheckSmtpServerQuery = "SELECT [Value] FROM [WellaNor.Core].[GlobalPropertyItem] WHERE [DisplayName] = 'SMTP Server'";
        

        /// <summary>
        /// Sends a single CommonData message to the installer UI through the session and never
        /// reports an error back to the installer.
        /// </summary>
        [CustomAction]
        public static ActionResult HideCancelProgressDlg(Session session)
        {
            try
            {
                // Field 1 value 2 with field 2 value 0 is the CommonData message that hides the
                // Cancel button. A failure here is only logged and the install goes on.
                Record record = new Record(2);
                record.SetInteger(1, 2);
                record.SetInteger(2, 0);
                session.Message(InstallMessage.CommonData, record);
            }
            catch (System.Exception ex)
            {
                session.Log(string.Format("Exception thrown trying to hide Cancel button of ProgressDlg: {0}", ex.ToString()));
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Sets INVALID_MMWEB_FQDN to "0" or "1" from the trimmed REPOSITORY_HOSTNAME. Empty and
        /// all-digit values are rejected outright, and anything else goes to
        /// CommonCA.IsValidFullyQualifiedDomainName. A value made of digits and dots is not caught
        /// by the digits test and is judged by the validator alone.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckModelManagerWebFQDN(Session session)
        {
            string mmWebFqdn = session["REPOSITORY_HOSTNAME"].Trim();
            
            // The trim happens before this test, so a value of only spaces counts as empty.
            if(string.IsNullOrEmpty(mmWebFqdn))
            {
                session["INVALID_MMWEB_FQDN"] = "1";
                return ActionResult.Success;
            }

            // A purely numeric entry is rejected before the FQDN check, so a value like "8080" can
            // never pass as a host name.
            Match m = Regex.Match(mmWebFqdn, "^(\\d+)$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                session["INVALID_MMWEB_FQDN"] = "1";
                return ActionResult.Success;
            }

            try
            {
                if (CommonCA.IsValidFullyQualifiedDomainName(mmWebFqdn))
                {
                    session["INVALID_MMWEB_FQDN"] = "0";
                }
                else
                {
                    session["INVALID_MMWEB_FQDN"] = "1";
                }
            }
            catch (Exception ex)
            {
                // An exception from the validator counts as an invalid name. Only the exception
                // message is logged, not the stack trace.
                session["INVALID_MMWEB_FQDN"] = "1";
                session.Log(string.Format("Called CheckModelManagerWebFQDN() threw exception {0}", ex.Message));
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Follows the same flag pattern as CheckModelManagerWebFQDN, reading
        /// MANAGERSERVICE_HOSTNAME and writing INVALID_MANAGERSERVICE_FQDN. There is no digits-only
        /// rejection here, so the validator alone decides whether a value such as 8080 passes.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckManagerServiceFQDN(Session session)
        {
            string mgmtSvcFqdn = session["MANAGERSERVICE_HOSTNAME"].Trim();

            try
            {
                // This method has no empty-value guard, so an empty name depends entirely on the
                // validator.
                if (CommonCA.IsValidFullyQualifiedDomainName(mgmtSvcFqdn))
                {
                    session["INVALID_MANAGERSERVICE_FQDN"] = "0";
                }
                else
                {
                    session["INVALID_MANAGERSERVICE_FQDN"] = "1";
                }
            }
            catch (Exception ex)
            {
                session["INVALID_MANAGERSERVICE_FQDN"] = "1";
                session.Log(string.Format("Called CheckManagerServiceFQDN() threw exception {0}", ex.Message));
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Probes the repository metadata URL with an HTTP HEAD request and reports through
        /// VALID_REPO_URL and MODEL_MANAGER_WEB_ERROR_MSG. The two empty-value returns happen
        /// before the flag is reset. On those paths only the message is set, and VALID_REPO_URL
        /// keeps whatever value it held before this call.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckModelManagerWebService(Session session)
        {
            // Unless checking is explicitly enabled with "1", the URL is treated as valid with no
            // request made.
            if (string.Compare(session["CHECK_REPOSITORY_HOSTNAME"], "1") != 0)
            {
                session["VALID_REPO_URL"] = "1";
                session.Log(string.Format("INFO: Skipped checking for Model Manager Web service host name"));
                return ActionResult.Success;
            }

            string mmWebHost = session["REPOSITORY_HOSTNAME"].Trim();
            string mmWebPort = session["WEBSITE_PORT"].Trim();
            string iisInstallType = session["IIS_INSTALL_TYPE"];

            if (string.IsNullOrEmpty(mmWebHost))
            {
                session["MODEL_MANAGER_WEB_ERROR_MSG"] = CoreInstallerExtCAResource.CoreRepoHostEmpty;
                return ActionResult.Success;
            }

            // An empty port is rejected only for Http installs. For any other IIS_INSTALL_TYPE an
            // empty port still goes into the URL, which leaves the port slot of the template
            // blank.
            if (string.IsNullOrEmpty(mmWebPort) && (string.Compare(iisInstallType, "Http") == 0))
            {
                session["MODEL_MANAGER_WEB_ERROR_MSG"] = CoreInstallerExtCAResource.CoreRepoPortEmpty;
                return ActionResult.Success;
            }

            // The flag is reset before probing so a stale "1" cannot survive a failed request.
            session["VALID_REPO_URL"] = "0";
            // The port is used exactly as typed after trimming. No numeric check is made on it
            // here.
            string checkUrl = string.Format(RepoMetadataHttpAddressTemplate, mmWebHost, mmWebPort);

            try
            {
                // WebRequest.Create throws UriFormatException for a URL it cannot parse. That
                // exception lands in the general catch below, which stores its message for the
                // dialog.
                HttpWebRequest request = WebRequest.Create(checkUrl) as HttpWebRequest;
                // HEAD only checks reachability without downloading the body. The current user's
                // credentials are sent for servers that require Windows authentication.
                request.Method = "HEAD";
                request.Credentials = CredentialCache.DefaultCredentials;
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;

                // Only status 200 sets the flag. Any other status that does not raise an exception
                // leaves VALID_REPO_URL at "0" and sets no error message.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    session["VALID_REPO_URL"] = "1";
                }
                
                session.Log(string.Format("INFO: Response header info: {0}", response.Headers));
            }
            catch (WebException we)
            {
                // ProtocolError means the server answered with an error status, so we.Response
                // carries that status. Other statuses, such as name-resolution failures or
                // timeouts, go to the else branch, and the exception text becomes the dialog
                // message.
                if(we.Status == WebExceptionStatus.ProtocolError)
                {
                    // 403 counts as reachable. The host answered, so it is accepted as valid even
                    // though access was denied.
                    if (((HttpWebResponse)we.Response).StatusCode == HttpStatusCode.Forbidden)
                    {
                        session["VALID_REPO_URL"] = "1";
                    }
                    else
                    {
                        session["VALID_REPO_URL"] = "0";
                        // For protocol errors other than 403, the dialog shows the resource
                        // message while the full exception text goes only to the log.
                        session["MODEL_MANAGER_WEB_ERROR_MSG"] = CoreInstallerExtCAResource.CoreInvalidRepoHostname;
                        session.Log(string.Format("Failed to validate {0}.  Error message: {1}", checkUrl, we.ToString()));
                    }
                }
                else
                {
                    session["VALID_REPO_URL"] = "0";
                    session["MODEL_MANAGER_WEB_ERROR_MSG"] = we.Message;
                    session.Log(string.Format("Failed to validate {0}.  Error message: {1}", checkUrl, we.Message));
                }

            }
            catch (Exception ex)
            {
                session["VALID_REPO_URL"] = "0";
                session["MODEL_MANAGER_WEB_ERROR_MSG"] = ex.Message;
                session.Log(string.Format("Failed to validate {0}.  Error message: {1}", checkUrl, ex.Message));
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Checks whether the AzMan store named by AZMAN_AD_STRING can be opened and writes the
        /// answer to AD_AZMAN_STORE_EXISTS. The flag is cleared first, so any exception, including
        /// one from reading or trimming the property, leaves it at "0".
        /// </summary>
        [CustomAction]
        public static ActionResult CheckADAuthorizationStore(Session session)
        {
            try
            {
                session["AD_AZMAN_STORE_EXISTS"] = "0";
                var azmanADName = session["AZMAN_AD_STRING"].Trim();
                // Initialization only succeeds if the store named by the string can be opened, so
                // reaching the next line proves the store exists.
                IAzAuthorizationStore authorizationsStore = new AzAuthorizationStoreClass();
                authorizationsStore.Initialize(0, azmanADName, null);
                session["AD_AZMAN_STORE_EXISTS"] = "1";
            }
            catch (Exception ex)
            {
                session.Log(string.Format("Error initializing AzMan AD authorization store.  Message: {0}", ex.ToString()));
                session["AD_AZMAN_STORE_EXISTS"] = "0";
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Validates VRM_LIC_FILE and writes INVALID_VRM_LIC_FILE. An empty path, a file that does
        /// not exist, a license that fails either library call, or any exception all give "1". Only
        /// a file that passes both calls gives "0". The static lic_version is refreshed first, so
        /// both calls use this assembly's version.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckVrmLicFile(Session session)
        {
            lic_version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major + "." +
                        System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor;

            session["INVALID_VRM_LIC_FILE"] = "0";
            string vrmLicFile = session["VRM_LIC_FILE"].Trim();

            if (string.IsNullOrEmpty(vrmLicFile))
            {
                session["INVALID_VRM_LIC_FILE"] = "1";
                return ActionResult.Success;
            }

            try
            {
                // File.Exists also returns false for a path that cannot be accessed. That case
                // produces the same does-not-exist log entry as an absent file.
                if (File.Exists(vrmLicFile))
                {
                    // The file must be valid for the product and must also license the
                    // ManagerService feature. Either failing marks it invalid.
                    if (LicenseHelpers.IsValid(vrmLicFile, CoreInstallerExtCAResource.CoreProductName, lic_version) && LicenseHelpers.IsLicensedFeature(managerServiceFeature, vrmLicFile, CoreInstallerExtCAResource.CoreProductName, lic_version))
                    {
                        session["INVALID_VRM_LIC_FILE"] = "0";
                    }
                    else
                    {
                        // Reached when either license call returns false. The && skips the feature
                        // test once IsValid fails, and the log does not say which check failed.
                        session.Log(string.Format("Error: Initializing license {0} failed.", vrmLicFile));
                        session["INVALID_VRM_LIC_FILE"] = "1";
                    }
                }
                else
                {
                    session.Log(string.Format("Error: License file {0} does not exist.", vrmLicFile));
                    session["INVALID_VRM_LIC_FILE"] = "1";
                }
            }
            catch (Exception ex)
            {
                session.Log(string.Format("Error: Exception thrown during license file check.  Message: {0}", ex.ToString()));
                session["INVALID_VRM_LIC_FILE"] = "1";
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Validates the manager service account. The password is compared with its retype, and
        /// then a logon is attempted through CommonCA. The result goes to INVALID_WIN_USER_ACCOUNT,
        /// and failures also set SERVICE_ACCOUNT_ERROR_MSG. The other two account checks write that
        /// same message property, so it reflects whichever check ran last.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckManagerServiceUser(Session session)
        {
            // Both helpers parse the same trimmed MANAGERSERVICE_USER string. The password
            // properties are used untrimmed, so leading or trailing spaces count as part of the
            // password.
            string svcUser = CommonCA.getDomainUser(session["MANAGERSERVICE_USER"].Trim());
            string svcDomain = CommonCA.getDomainName(session["MANAGERSERVICE_USER"].Trim());
            string svcPassword = session["MANAGERSERVICE_PASSWORD"];
            string svcRetypePassword = session["ServiceUserPasswordRetype"];

            // A password mismatch short-circuits before the logon check, keeping the mismatch
            // message instead of the generic invalid-account one.
            if (string.Compare(svcPassword, svcRetypePassword) != 0)
            {
                session["INVALID_WIN_USER_ACCOUNT"] = "1";
                session["SERVICE_ACCOUNT_ERROR_MSG"] = CoreInstallerExtCAResource.CoreMismatchedPasswordServiceAccountMessage;
                return ActionResult.Success;
            }

            try
            {
                if (CommonCA.IsValidLogonUser(svcUser, svcPassword, svcDomain))
                {
                    session["INVALID_WIN_USER_ACCOUNT"] = "0";
                }
                else
                {
                    session["INVALID_WIN_USER_ACCOUNT"] = "1";
                }
            }
            catch (Exception ex)
            {
                session["INVALID_WIN_USER_ACCOUNT"] = "1";
                session.Log(string.Format("Called CheckManagerServiceUser() threw exception {0}", ex.ToString()));
            }

            // Any failure path that reaches here, whether a false result or an exception, shows
            // the generic invalid-account message.
            if (string.Compare(session["INVALID_WIN_USER_ACCOUNT"], "1") == 0)
            {
                session["SERVICE_ACCOUNT_ERROR_MSG"] = CoreInstallerExtCAResource.CoreInvalidServiceAccountMessage;
            }

            //Set the ModelMgr service credentials to the Manager service account values by default
            session["REPOSITORY_USER"] = session["MANAGERSERVICE_USER"];
            // The copy runs even when the account failed the logon test, but not after a password
            // mismatch, because that path has already returned. The retype property is filled too,
            // so CheckModelManagerWebUser sees matching passwords unless the user edits one of
            // them.
            session["REPOSITORY_USER_PASSWORD"] = session["MANAGERSERVICE_PASSWORD"];
            session["RepositoryUserPasswordRetype"] = session["MANAGERSERVICE_PASSWORD"];

            return ActionResult.Success;
        }
        
        /// <summary>
        /// Runs the same steps as CheckManagerServiceUser for REPOSITORY_USER and writes
        /// INVALID_MMWEB_USER_ACCOUNT, but copies nothing afterwards. Its inputs may already hold
        /// the manager account values copied by CheckManagerServiceUser.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckModelManagerWebUser(Session session)
        {
            string mmWebUser = CommonCA.getDomainUser(session["REPOSITORY_USER"].Trim());
            string mmWebDomain = CommonCA.getDomainName(session["REPOSITORY_USER"].Trim());
            string mmWebPassword = session["REPOSITORY_USER_PASSWORD"];
            string mmWebRetypePassword = session["RepositoryUserPasswordRetype"];

            if (string.Compare(mmWebPassword, mmWebRetypePassword) != 0)
            {
                session["INVALID_MMWEB_USER_ACCOUNT"] = "1";
                session["SERVICE_ACCOUNT_ERROR_MSG"] = CoreInstallerExtCAResource.CoreMismatchedPasswordServiceAccountMessage;
                return ActionResult.Success;
            }

            try
            {
                if (CommonCA.IsValidLogonUser(mmWebUser, mmWebPassword, mmWebDomain))
                {
                    session["INVALID_MMWEB_USER_ACCOUNT"] = "0";
                }
                else
                {
                    session["INVALID_MMWEB_USER_ACCOUNT"] = "1";
                }
            }
            catch (Exception ex)
            {
                session["INVALID_MMWEB_USER_ACCOUNT"] = "1";
                session.Log(string.Format("Called CheckModelManagerWebUser() threw exception {0}", ex.ToString()));
            }

            if (string.Compare(session["INVALID_MMWEB_USER_ACCOUNT"], "1") == 0)
            {
                session["SERVICE_ACCOUNT_ERROR_MSG"] = CoreInstallerExtCAResource.CoreInvalidServiceAccountMessage;
            }

            return ActionResult.Success;
        }
        
        /// <summary>
        /// Runs the same steps for REPORTPORTAL_USER and writes INVALID_WEB_USER_ACCOUNT. The
        /// retyped password comes from ReportsUserPasswordRetype.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckWebReportUser(Session session)
        {
            string webUser = CommonCA.getDomainUser(session["REPORTPORTAL_USER"].Trim());
            string webDomain = CommonCA.getDomainName(session["REPORTPORTAL_USER"].Trim());
            string webPassword = session["REPORTPORTAL_PASSWORD"];
            string rptRetypePassword = session["ReportsUserPasswordRetype"];

            if (string.Compare(webPassword, rptRetypePassword) != 0)
            {
                session["INVALID_WEB_USER_ACCOUNT"] = "1";
                session["SERVICE_ACCOUNT_ERROR_MSG"] = CoreInstallerExtCAResource.CoreMismatchedPasswordServiceAccountMessage;
                return ActionResult.Success;
            }

            try
            {
                if (CommonCA.IsValidLogonUser(webUser, webPassword, webDomain))
                {
                    session["INVALID_WEB_USER_ACCOUNT"] = "0";
                }
                else
                {
                    session["INVALID_WEB_USER_ACCOUNT"] = "1";
                }
            }
            catch (Exception ex)
            {
                session["INVALID_WEB_USER_ACCOUNT"] = "1";
                session.Log(string.Format("Called CheckWebReportUser() threw exception {0}", ex.ToString()));
            }

            if (string.Compare(session["INVALID_WEB_USER_ACCOUNT"], "1") == 0)
            {
                session["SERVICE_ACCOUNT_ERROR_MSG"] = CoreInstallerExtCAResource.CoreInvalidServiceAccountMessage;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Immediate step that reads the session properties the deferred InitializeRepoAction
        /// needs: install location, database settings, build tool path, project file name, install
        /// type, AzMan store settings and SMTP values. MsiLogFileLocation is stored as
        /// VRM_LOGFILE_LOCATION, so the deferred step can name the log file in its error dialog.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupInitializeRepoAction(Session session)
        {
            try
            { 
                // Keys written here must match the reads in InitializeRepoAction. A missing key
                // would fail there rather than here.
                CustomActionData customActionData = new CustomActionData();

                customActionData["REPO_ROOT"] = session["INSTALLLOCATION"];
                customActionData["USE_WINDOWS_AUTHENTICATION"] = session["USE_WINDOWS_AUTHENTICATION"];
                customActionData["DATABASE_SERVER"] = session["DATABASE_SERVER"];
                customActionData["DATABASE_NAME"] = session["DATABASE_NAME"];
                customActionData["DATABASE_USER"] = session["DATABASE_USER"];
                customActionData["DATABASE_PASSWORD"] = session["DATABASE_PASSWORD"];
                customActionData["VRM_REPO_WEBSITE_INSTALLED"] = session["VRM_REPO_WEBSITE_INSTALLED"];
                customActionData["VRM_LOGFILE_LOCATION"] = session["MsiLogFileLocation"];
                customActionData["MANAGERSERVICE_START"] = session["MANAGERSERVICE_START"];
                customActionData["MSBUILD_LOCATION"] = session["MSBUILD_LOCATION"];
                customActionData["DEPLOY_REPO_FILE_NAME"] = session["DEPLOY_REPO_FILE_NAME"];
                customActionData["DATABASE_CONNECT_PARAM"] = session["DATABASE_CONNECT_PARAM"];
                customActionData["VRM_INSTALL_TYPE"] = session["VRM_INSTALL_TYPE"];
                customActionData["AZMAN_STORE_TYPE"] = session["AZMAN_STORE_TYPE"];
                customActionData["AZMAN_AD_STRING"] = session["AZMAN_AD_STRING"];
                customActionData["EMAIL_SMTP_SERVER"] = session["EMAIL_SMTP_SERVER"];
                customActionData["EMAIL_FROM_ADDRESS"] = session["EMAIL_FROM_ADDRESS"];

                // DoAction schedules the deferred step with this data. Any exception is logged and
                // turns into Failure.
                session.DoAction("InitializeRepoActionCA", customActionData);
            }
            catch(Exception ex)
            {
                // Only the exception message is logged here, without the stack trace.
                session.Log(string.Format("Custom action SetupInitializeRepoAction() execution error: {0}", ex.Message));
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Deferred step that prepares the repository database. It runs the InitializeRepo target,
        /// or UpdateRepo on upgrade, against REPO_ROOT\Tools\&lt;DEPLOY_REPO_FILE_NAME&gt;. It logs
        /// the masked arguments and the filtered output and turns a nonzero exit code into Failure.
        /// On upgrade only, after a successful build, it migrates SMTP values into the database and
        /// shows an IIS reset warning.
        /// </summary>
        [CustomAction]
        public static ActionResult InitializeRepoAction(Session session)
        {
            var repoDirLoc = session.CustomActionData["REPO_ROOT"];
            var windowsAuthen = session.CustomActionData["USE_WINDOWS_AUTHENTICATION"];
            var databaseServer = session.CustomActionData["DATABASE_SERVER"];
            var databaseName = session.CustomActionData["DATABASE_NAME"];
            var databaseUser = session.CustomActionData["DATABASE_USER"];
            var databasePassword = session.CustomActionData["DATABASE_PASSWORD"];
            var mmwebUserName = session.CustomActionData["MANAGERSERVICE_START"];
            var computePath = session.CustomActionData["MSBUILD_LOCATION"];
            var repoUtilSetup = session.CustomActionData["DEPLOY_REPO_FILE_NAME"];
            var param = session.CustomActionData["DATABASE_CONNECT_PARAM"];
            var logFileLoc = session.CustomActionData["VRM_LOGFILE_LOCATION"];
            var install_type = session.CustomActionData["VRM_INSTALL_TYPE"];
            var azStoreType = session.CustomActionData["AZMAN_STORE_TYPE"];
            // Only the AD string is trimmed. The other values reach the command line exactly as
            // stored.
            var azmanADString = session.CustomActionData["AZMAN_AD_STRING"].Trim();

            string emailSmtpServer = session.CustomActionData["EMAIL_SMTP_SERVER"];
            string emailFromAddress = session.CustomActionData["EMAIL_FROM_ADDRESS"];

            try
            {
                // For example, REPO_ROOT C:\App with DEPLOY_REPO_FILE_NAME Deploy.proj gives
                // C:\App\Tools\Deploy.proj, and RepoUtilDir and AssemblyDir both become
                // C:\App\Tools.
                string repoSetupDir = Path.Combine(repoDirLoc, string.Format("Tools\\{0}", repoUtilSetup));
                string RepoUtilBinDir = Path.Combine(repoDirLoc, "Tools");
                string AssemblyDir = RepoUtilBinDir;

                // The XML store file path, used only when AZMAN_STORE_TYPE is "XML".
                string xmlAzManStorePath = Path.Combine(repoDirLoc, @"Store\Security.xml");

                // The helper's result replaces param, and that converted text is what
                // DBConnectParam receives.
                param = CommonCA.ConvertDbParamToLowerCase(param);

                string createParam = string.Empty;

                // Any store type other than "XML" or "AD" leaves createParam empty, so
                // AuthStoreParam is passed as an empty string. Equals here is case-sensitive.
                if (azStoreType.Equals("XML"))
                {
                    createParam = string.Format(" --store \\\"msxml://{0}\\\"", xmlAzManStorePath);
                }
                else if (azStoreType.Equals("AD"))
                {
                    createParam = string.Format(" --store \\\"{0}\\\"", azmanADString);
                }

                // During upgrade, will call UpdateRepo target instead
                string repoUtilBuildTarget = "InitializeRepo";
                // Comparison ignores case, so "upgradevrm" also selects UpdateRepo.
                if (String.Compare(install_type, "UpgradeVrm", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    repoUtilBuildTarget = "UpdateRepo";
                }

                string args = string.Empty;
                Process process = new Process();
                // The executable path comes straight from MSBUILD_LOCATION. The argument string
                // uses MSBuild switch syntax: the quoted project path, /t: for the target, and /p:
                // for name=value properties, several of them joined by semicolons.
                process.StartInfo.FileName = computePath;
                process.StartInfo.LoadUserProfile = true;
                process.StartInfo.UseShellExecute = false; //Set true for debugging
                process.StartInfo.CreateNoWindow = true; //Set false for debugging
                // Redirecting standard output requires UseShellExecute to be false. Only standard
                // output is captured; standard error is not redirected.
                process.StartInfo.RedirectStandardOutput = true;

                // During upgrade, will call UpdateRepo target instead
                process.StartInfo.Arguments = String.Format("\"{0}\" /t:{1} /p:RepoUtilDir=\"{2}\";AssemblyDir=\"{3}\" /p:DBServer=\"{4}\";DBName=\"{5}\" /p:DBConnectParam=\"{6}\" /p:AuthStoreParam=\"{7}\" /p:InstallType=\"{8}\"",
                    repoSetupDir, repoUtilBuildTarget, RepoUtilBinDir, AssemblyDir, databaseServer, databaseName, param, createParam, install_type);

                args = process.StartInfo.Arguments;
                // Masks the value after "-p" (a quoted value, or everything up to the next space
                // or quote) in the logged copy only; the arguments actually passed to the process
                // are unchanged.
                CommonCA.SearchAndReplace(searchPattern, ref args, replacedString, RegexOptions.Multiline);
                session.Log(args);
                // The masked command line is logged before Start, so it appears in the log even if
                // Start throws. That exception reaches the outer catch and returns Failure.
                process.Start();

                var sb = new StringBuilder();
                // Standard output is read to the end before WaitForExit. Waiting first could block
                // forever once the child fills the redirected pipe buffer.
                while (!process.StandardOutput.EndOfStream)
                {
                    // ReadLine strips line endings, so each line is rejoined with "\n" whatever
                    // line breaks the child wrote.
                    sb.Append(process.StandardOutput.ReadLine() + "\n");
                }
                string output = sb.ToString();
                // Removes the block between the two banner lines from the logged output.
                // Singleline lets the pattern span line breaks, so everything from the first
                // banner to the last closing line is dropped.
                CommonCA.SearchAndReplace(search_pattern, ref output, string.Empty, RegexOptions.Singleline);
                session.Log(output);

                // ExitCode can only be read after the process has exited, so the wait must come
                // before it.
                process.WaitForExit();
                int exitcode = process.ExitCode;
                if (exitcode != 0)
                {
                    // ServiceNotification lets the box appear from the deferred step even without
                    // an interactive desktop owner. Failure aborts the install and points the user
                    // to the log file.
                    MessageBox.Show(string.Format(CoreInstallerExtCAResource.CoreSetupSupportMessage, logFileLoc), CoreInstallerExtCAResource.CoreSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    return ActionResult.Failure;
                }

                // Only for upgrade, check for email settings and migrate them into the database.
                if (String.Compare(install_type, "UpgradeVrm", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    String connectionString;
                    // Any value other than "1" (case-insensitive) uses SQL authentication with the
                    // supplied user and password.
                    if (string.Compare(windowsAuthen, "1", true) != 0)
                    {
                        // DATABASE_USER and DATABASE_PASSWORD are used only here, for the SQL
                        // authentication case.
                        connectionString = String.Format("server={0};database={1};User Id={2};Password={3}",
                            databaseServer, databaseName, databaseUser, databasePassword);
                    }
                    else
                    {
                        connectionString = String.Format("server={0};database={1};Integrated Security=true",
                            databaseServer, databaseName);
                    }

                    try
                    {
                        using (SqlConnection cn = new SqlConnection(connectionString))
                        {
                            // A connection failure raises SqlException, which the catch below logs
                            // without failing the action.
                            cn.Open();
                            String checkSmtpServer = String.Empty;
                            using (SqlCommand cmdCheckSmtpServer = new SqlCommand(CheckSmtpServerQuery, cn))
                            {
                                // ExecuteScalar returns the first column of the first row. It
                                // yields null when no row matches and DBNull when the column is
                                // NULL. ConvertFromDBVal turns the result into the string used for
                                // the emptiness test.
                                var result = cmdCheckSmtpServer.ExecuteScalar();
                                checkSmtpServer = result.ConvertFromDBVal<String>();
                            }

                            // If we find none existing values, proceed and migrate the email SMTP server
                            if (String.IsNullOrEmpty(checkSmtpServer))
                            {
                                // The two updates run one after the other on the same connection
                                // with no transaction. If the second one throws, the first stays
                                // applied.
                                using (SqlCommand cmdUpdateSmtpServer = new SqlCommand(UpdateSmtpServer, cn))
                                {
                                    // Coalescing keeps the parameter value non-null when the
                                    // property was not carried over.
                                    cmdUpdateSmtpServer.Parameters.AddWithValue("@value", emailSmtpServer ?? String.Empty);
                                    cmdUpdateSmtpServer.ExecuteNonQuery();
                                }

                                using (SqlCommand cmdUpdateSmtpFromAddress = new SqlCommand(UpdateSmtpFromAddress, cn))
                                {
                                    cmdUpdateSmtpFromAddress.Parameters.AddWithValue("@value", emailFromAddress ?? String.Empty);
                                    cmdUpdateSmtpFromAddress.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                session.Log(String.Format("DEBUG: Skipped migrating Smtp Server and From Address values since the table GlobalPropertyItem currently contains value {0} for [SMTP Server] field", checkSmtpServer));
                            }
                        }
                    }
                    catch (SqlException e)
                    {
                        // Only SqlException is absorbed here; any other exception reaches the
                        // outer catch and fails the action. In both cases the build target has
                        // already finished successfully.
                        session.Log(String.Format("DEBUG: Failed to migrate SMTP properties during upgrade.  Exception {0}", e.Message));

                    }

                    // Remember to notify user to run IISReset since repo.config could possibly be modified
                    MessageBox.Show(CoreInstallerExtCAResource.CoreUpgradeResetIisMessage, CoreInstallerExtCAResource.CoreSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, goes to the log. Unlike the
                // nonzero-exit path, this path shows no message box.
                session.Log(ex.ToString());
                return ActionResult.Failure;
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// Immediate step for InstallRepoModelActionCA. It packs the same first thirteen keys, in
        /// the same order, as SetupInitializeRepoAction, without the AzMan or SMTP values.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupInstallRepoModelAction(Session session)
        {
            try
            {
                // This carries a subset of the keys; InstallRepoModelAction reads only these.
                CustomActionData customActionData = new CustomActionData();

                customActionData["REPO_ROOT"] = session["INSTALLLOCATION"];
                customActionData["USE_WINDOWS_AUTHENTICATION"] = session["USE_WINDOWS_AUTHENTICATION"];
                customActionData["DATABASE_SERVER"] = session["DATABASE_SERVER"];
                customActionData["DATABASE_NAME"] = session["DATABASE_NAME"];
                customActionData["DATABASE_USER"] = session["DATABASE_USER"];
                customActionData["DATABASE_PASSWORD"] = session["DATABASE_PASSWORD"];
                customActionData["VRM_REPO_WEBSITE_INSTALLED"] = session["VRM_REPO_WEBSITE_INSTALLED"];
                customActionData["VRM_LOGFILE_LOCATION"] = session["MsiLogFileLocation"];
                customActionData["MANAGERSERVICE_START"] = session["MANAGERSERVICE_START"];
                customActionData["MSBUILD_LOCATION"] = session["MSBUILD_LOCATION"];
                customActionData["DEPLOY_REPO_FILE_NAME"] = session["DEPLOY_REPO_FILE_NAME"];
                customActionData["DATABASE_CONNECT_PARAM"] = session["DATABASE_CONNECT_PARAM"];
                customActionData["VRM_INSTALL_TYPE"] = session["VRM_INSTALL_TYPE"];

                session.DoAction("InstallRepoModelActionCA", customActionData);
            }
            catch (Exception ex)
            {
                // This step logs ex.ToString(), unlike the other two setup steps, which log only
                // the exception message.
                session.Log(string.Format("Custom action SetupInstallRepoModelAction() execution error: {0}", ex.ToString()));
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Deferred step that runs the fixed InstallRepoModel target. It uses the same paths and
        /// converted connection parameter as InitializeRepoAction but passes no AuthStoreParam and
        /// does not log the argument string. Output filtering and exit-code handling are the same.
        /// </summary>
        [CustomAction]
        public static ActionResult InstallRepoModelAction(Session session)
        {
            var repoDirLoc = session.CustomActionData["REPO_ROOT"];
            var windowsAuthen = session.CustomActionData["USE_WINDOWS_AUTHENTICATION"];
            var databaseServer = session.CustomActionData["DATABASE_SERVER"];
            var databaseName = session.CustomActionData["DATABASE_NAME"];
            var databaseUser = session.CustomActionData["DATABASE_USER"];
            var databasePassword = session.CustomActionData["DATABASE_PASSWORD"];
            var mmwebUserName = session.CustomActionData["MANAGERSERVICE_START"];
            var computePath = session.CustomActionData["MSBUILD_LOCATION"];
            var repoUtilSetup = session.CustomActionData["DEPLOY_REPO_FILE_NAME"];
            var param = session.CustomActionData["DATABASE_CONNECT_PARAM"];
            var logFileLoc = session.CustomActionData["VRM_LOGFILE_LOCATION"];
            var install_type = session.CustomActionData["VRM_INSTALL_TYPE"];

            try
            {
                string repoSetupDir = Path.Combine(repoDirLoc, string.Format("Tools\\{0}", repoUtilSetup));
                string RepoUtilBinDir = Path.Combine(repoDirLoc, "Tools");
                string AssemblyDir = RepoUtilBinDir;

                param = CommonCA.ConvertDbParamToLowerCase(param);

                //setup repo
                Process process = new Process();
                process.StartInfo.FileName = computePath;
                process.StartInfo.LoadUserProfile = true;
                process.StartInfo.UseShellExecute = false; //Set true for debugging
                process.StartInfo.CreateNoWindow = true; //Set false for debugging
                process.StartInfo.RedirectStandardOutput = true;

                process.StartInfo.Arguments = String.Format("\"{0}\" /t:InstallRepoModel /p:RepoUtilDir=\"{1}\";AssemblyDir=\"{2}\" /p:DBServer=\"{3}\";DBName=\"{4}\" /p:DBConnectParam=\"{5}\" /p:InstallType=\"{6}\"",
                    repoSetupDir, RepoUtilBinDir, AssemblyDir, databaseServer, databaseName, param, install_type);

                process.Start();

                var sb = new StringBuilder();
                while (!process.StandardOutput.EndOfStream)
                {
                    sb.Append(process.StandardOutput.ReadLine() + "\n");
                }
                string output = sb.ToString();
                CommonCA.SearchAndReplace(search_pattern, ref output, string.Empty, RegexOptions.Singleline);
                session.Log(output);

                process.WaitForExit();
                int exitcode = process.ExitCode;
                if (exitcode != 0)
                {
                    MessageBox.Show(string.Format(CoreInstallerExtCAResource.CoreSetupSupportMessage, logFileLoc), CoreInstallerExtCAResource.CoreSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    return ActionResult.Failure;
                }
            }
            catch (Exception ex)
            {
                session.Log(ex.ToString());
                return ActionResult.Failure;
            }
            return ActionResult.Success;
        }
        
        /// <summary>
        /// Immediate step for InstallRepoAWSEActionCA. Beyond the keys shared with the other setup
        /// steps, it adds the workflow rollback flag, ProductVersion, the SMTP server, sender, SSL,
        /// user, password and anonymous flag, the DCAC host name and IIS_INSTALL_TYPE.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupInstallRepoAWSEAction(Session session)
        {
            try
            { 
                // Keys must match the reads in InstallRepoAWSEAction.
                CustomActionData customActionData = new CustomActionData();

                customActionData["REPO_ROOT"] = session["INSTALLLOCATION"];
                customActionData["USE_WINDOWS_AUTHENTICATION"] = session["USE_WINDOWS_AUTHENTICATION"];
                customActionData["DATABASE_SERVER"] = session["DATABASE_SERVER"];
                customActionData["DATABASE_NAME"] = session["DATABASE_NAME"];
                customActionData["DATABASE_USER"] = session["DATABASE_USER"];
                customActionData["DATABASE_PASSWORD"] = session["DATABASE_PASSWORD"];
                customActionData["VRM_REPO_WEBSITE_INSTALLED"] = session["VRM_REPO_WEBSITE_INSTALLED"];
                customActionData["VRM_LOGFILE_LOCATION"] = session["MsiLogFileLocation"];
                customActionData["MANAGERSERVICE_START"] = session["MANAGERSERVICE_START"];
                customActionData["MSBUILD_LOCATION"] = session["MSBUILD_LOCATION"];
                customActionData["DEPLOY_REPO_FILE_NAME"] = session["DEPLOY_REPO_FILE_NAME"];
                customActionData["DATABASE_CONNECT_PARAM"] = session["DATABASE_CONNECT_PARAM"];
                customActionData["VRM_INSTALL_TYPE"] = session["VRM_INSTALL_TYPE"];
                customActionData["CDK_WORKFLOWS_ROLLBACK_UPG"] = session["CDK_WORKFLOWS_ROLLBACK_UPG"];
                customActionData["CDK_PRODUCT_VERSION"] = session["ProductVersion"];
                customActionData["EMAIL_SMTP_SERVER"] = session["EMAIL_SMTP_SERVER"];
                customActionData["EMAIL_FROM_ADDRESS"] = session["EMAIL_FROM_ADDRESS"];
                customActionData["ENABLE_SSL"] = session["ENABLE_SSL"];
                customActionData["EMAIL_SMTP_USER"] = session["EMAIL_SMTP_USER"];
                customActionData["EMAIL_SMTP_PASSWORD"] = session["EMAIL_SMTP_PASSWORD"];
                customActionData["DCAC_WEBSITE_HOSTNAME"] = session["DCAC_WEBSITE_HOSTNAME"];
                customActionData["IIS_INSTALL_TYPE"] = session["IIS_INSTALL_TYPE"];
                customActionData["EMAIL_SMTP_ANONYMOUS_AUTHEN"] = session["EMAIL_SMTP_ANONYMOUS_AUTHEN"];

                session.DoAction("InstallRepoAWSEActionCA", customActionData);
            }
            catch(Exception ex)
            {
                session.Log(string.Format("Custom action SetupInstallRepoAWSEAction() execution error: {0}", ex.Message));
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Deferred step that runs two build targets in order, InstallRepoAWSE and then
        /// CdkWorkflowRollback, each in its own process with the same properties. A nonzero exit
        /// from either shows the support message and returns Failure at once, so a failed first
        /// target skips the second and all cleanup. After both succeed, it deletes RepoUtil files,
        /// removes the workflow cache and may start the service.
        /// </summary>
        [CustomAction]
        public static ActionResult InstallRepoAWSEAction(Session session)
        {
            var repoDirLoc = session.CustomActionData["REPO_ROOT"];
            var windowsAuthen = session.CustomActionData["USE_WINDOWS_AUTHENTICATION"];
            var databaseServer = session.CustomActionData["DATABASE_SERVER"];
            var databaseName = session.CustomActionData["DATABASE_NAME"];
            var databaseUser = session.CustomActionData["DATABASE_USER"];
            var databasePassword = session.CustomActionData["DATABASE_PASSWORD"];
            var mmwebUserName = session.CustomActionData["MANAGERSERVICE_START"];
            var computePath = session.CustomActionData["MSBUILD_LOCATION"];
            var repoUtilSetup = session.CustomActionData["DEPLOY_REPO_FILE_NAME"];
            var dbConnectParam = session.CustomActionData["DATABASE_CONNECT_PARAM"];
            var sqlCmdConnectParam = session.CustomActionData["DATABASE_CONNECT_PARAM"];
            var logFileLoc = session.CustomActionData["VRM_LOGFILE_LOCATION"];
            var install_type = session.CustomActionData["VRM_INSTALL_TYPE"];
            // The cache folder sits under REPO_ROOT and is deleted recursively only after both
            // targets succeed.
            string workflowsCache = Path.Combine(repoDirLoc, @"ExternalWorkflows\__cache");
            string cdkWorkflowRollbackUpg = "No";

            // Only an exact "1" enables rollback of upgraded workflows; anything else passes "No".
            if (String.Compare(session.CustomActionData["CDK_WORKFLOWS_ROLLBACK_UPG"], "1") == 0)
            {
                cdkWorkflowRollbackUpg = "Yes";
            }

            // ProductVersion passes through CommonCA.GetFormattedBuildVersion and goes out as
            // CdkVersion.
            string cdkVersion = CommonCA.GetFormattedBuildVersion(session.CustomActionData["CDK_PRODUCT_VERSION"]);
            string emailSmtpAnonymousAuthen = "0";

            // Anonymous SMTP is passed as "1" only when no SMTP user and no password were given.
            // Both branches that have a user or password pass "0" regardless of this flag.
            if (String.Compare(session.CustomActionData["EMAIL_SMTP_ANONYMOUS_AUTHEN"], "1") == 0)
            {
                emailSmtpAnonymousAuthen = "1";
            }

            // ENABLE_SSL is passed unchanged as SmtpEnableSsl, and IIS_INSTALL_TYPE goes out as
            // TransportProtocol.
            string emailSmtpServer = session.CustomActionData["EMAIL_SMTP_SERVER"];
            string emailFromAddress = session.CustomActionData["EMAIL_FROM_ADDRESS"];
            string emailEnableSsl = session.CustomActionData["ENABLE_SSL"];
            string emailSmtpUser = session.CustomActionData["EMAIL_SMTP_USER"];
            string emailSmtpPassword = session.CustomActionData["EMAIL_SMTP_PASSWORD"];
            string dcacWebsiteHostName = session.CustomActionData["DCAC_WEBSITE_HOSTNAME"];
            string iisInstallType = session.CustomActionData["IIS_INSTALL_TYPE"];

            try
            {
                string repoSetupDir = Path.Combine(repoDirLoc, string.Format("Tools\\{0}", repoUtilSetup));
                string RepoUtilBinDir = Path.Combine(repoDirLoc, "Tools");
                string AssemblyDir = RepoUtilBinDir;

                // The same parameter value is passed twice: dbConnectParam as-is for DBConnectParam, and
                // lower-cased for SqlCmdConnectParam.
                sqlCmdConnectParam = CommonCA.ConvertDbParamToLowerCase(sqlCmdConnectParam);
                // The list fixes the target order. Each target gets a fresh Process inside a using
                // block, so one process object is disposed before the next is created.
                List<string> CdkWorkflowRollback = new List<string>();
                CdkWorkflowRollback.Add("InstallRepoAWSE");
                CdkWorkflowRollback.Add("CdkWorkflowRollback");

                foreach (string target in CdkWorkflowRollback)
                {
                    using (Process process = new Process())
                    {
                        process.StartInfo.FileName = computePath;
                        process.StartInfo.LoadUserProfile = true;
                        process.StartInfo.UseShellExecute = false; //Set true for debugging
                        process.StartInfo.CreateNoWindow = true; //Set false for debugging
                        process.StartInfo.RedirectStandardOutput = true;
                        
                        // The four branches differ only in whether the user and password values
                        // are passed or left as empty quotes.
                        if (String.IsNullOrEmpty(emailSmtpUser))
                        {
                            if (String.IsNullOrEmpty(emailSmtpPassword))
                            {
                                // With neither user nor password, slots 14 to 16 hold
                                // TransportProtocol, DCACWebsiteHostName and SmtpAnonymousAuthen.
                                // In the other branches the user and password take slots 14 and 15
                                // when present, so later indices shift. When editing, the
                                // arguments after emailEnableSsl must follow each branch's own
                                // numbering.
                                process.StartInfo.Arguments = String.Format("\"{0}\" /t:{1} /p:RepoUtilDir=\"{2}\";AssemblyDir=\"{3}\" /p:DBServer=\"{4}\";DBName=\"{5}\" /p:DBConnectParam=\"{6}\" /p:SqlCmdConnectParam=\"{7}\" /p:InstallType=\"{8}\" /p:CdkWfRollback=\"{9}\" /p:CdkVersion=\"{10}\" /p:SmtpServerName=\"{11}\" /p:SmtpFromAddress=\"{12}\" /p:SmtpEnableSsl=\"{13}\" /p:SmtpUserName=\"\" /p:SmtpPassword=\"\" /p:TransportProtocol=\"{14}\" /p:DCACWebsiteHostName=\"{15}\" /p:SmtpAnonymousAuthen=\"{16}\"",
                                    repoSetupDir, target, RepoUtilBinDir, AssemblyDir, databaseServer, databaseName, dbConnectParam, sqlCmdConnectParam, install_type, 
                                    cdkWorkflowRollbackUpg, cdkVersion, emailSmtpServer, emailFromAddress, emailEnableSsl, iisInstallType, dcacWebsiteHostName, emailSmtpAnonymousAuthen);
                            }
                            else
                            {
                                // Password without user: the user slot still receives
                                // emailSmtpUser. String.Format renders null as empty text, so
                                // SmtpUserName goes out as empty quotes either way.
                                process.StartInfo.Arguments = String.Format("\"{0}\" /t:{1} /p:RepoUtilDir=\"{2}\";AssemblyDir=\"{3}\" /p:DBServer=\"{4}\";DBName=\"{5}\" /p:DBConnectParam=\"{6}\" /p:SqlCmdConnectParam=\"{7}\" /p:InstallType=\"{8}\" /p:CdkWfRollback=\"{9}\" /p:CdkVersion=\"{10}\" /p:SmtpServerName=\"{11}\" /p:SmtpFromAddress=\"{12}\" /p:SmtpEnableSsl=\"{13}\" /p:SmtpUserName=\"{14}\" /p:SmtpPassword=\"{15}\" /p:TransportProtocol=\"{16}\" /p:DCACWebsiteHostName=\"{17}\" /p:SmtpAnonymousAuthen=\"0\"",
                                    repoSetupDir, target, RepoUtilBinDir, AssemblyDir, databaseServer, databaseName, dbConnectParam, sqlCmdConnectParam, install_type, 
                                    cdkWorkflowRollbackUpg, cdkVersion, emailSmtpServer, emailFromAddress, emailEnableSsl, emailSmtpUser, emailSmtpPassword, iisInstallType, dcacWebsiteHostName);
                            }
                        }
                        else
                        {
                            if (String.IsNullOrEmpty(emailSmtpPassword))
                            {
                                // User without password: the password is written as literal empty
                                // quotes, so only the user name, transport protocol and DCAC host
                                // name fill slots 14 to 16.
                                process.StartInfo.Arguments = String.Format("\"{0}\" /t:{1} /p:RepoUtilDir=\"{2}\";AssemblyDir=\"{3}\" /p:DBServer=\"{4}\";DBName=\"{5}\" /p:DBConnectParam=\"{6}\" /p:SqlCmdConnectParam=\"{7}\" /p:InstallType=\"{8}\" /p:CdkWfRollback=\"{9}\" /p:CdkVersion=\"{10}\" /p:SmtpServerName=\"{11}\" /p:SmtpFromAddress=\"{12}\" /p:SmtpEnableSsl=\"{13}\" /p:SmtpUserName=\"{14}\" /p:SmtpPassword=\"\" /p:TransportProtocol=\"{15}\" /p:DCACWebsiteHostName=\"{16}\" /p:SmtpAnonymousAuthen=\"0\"",
                                    repoSetupDir, target, RepoUtilBinDir, AssemblyDir, databaseServer, databaseName, dbConnectParam, sqlCmdConnectParam, install_type, 
                                    cdkWorkflowRollbackUpg, cdkVersion, emailSmtpServer, emailFromAddress, emailEnableSsl, emailSmtpUser, iisInstallType, dcacWebsiteHostName);
                            }
                            else
                            {
                                process.StartInfo.Arguments = String.Format("\"{0}\" /t:{1} /p:RepoUtilDir=\"{2}\";AssemblyDir=\"{3}\" /p:DBServer=\"{4}\";DBName=\"{5}\" /p:DBConnectParam=\"{6}\" /p:SqlCmdConnectParam=\"{7}\" /p:InstallType=\"{8}\" /p:CdkWfRollback=\"{9}\" /p:CdkVersion=\"{10}\" /p:SmtpServerName=\"{11}\" /p:SmtpFromAddress=\"{12}\" /p:SmtpEnableSsl=\"{13}\" /p:SmtpUserName=\"{14}\" /p:SmtpPassword=\"{15}\" /p:TransportProtocol=\"{16}\" /p:DCACWebsiteHostName=\"{17}\" /p:SmtpAnonymousAuthen=\"0\"",
                                    repoSetupDir, target, RepoUtilBinDir, AssemblyDir, databaseServer, databaseName, dbConnectParam, sqlCmdConnectParam, install_type, 
                                    cdkWorkflowRollbackUpg, cdkVersion, emailSmtpServer, emailFromAddress, emailEnableSsl, emailSmtpUser, emailSmtpPassword, iisInstallType, dcacWebsiteHostName);
                            }
                        }

                        // The argument string, which holds the SMTP password when one is set, is
                        // not written to the log in this method.
                        process.Start();

                        var sb = new StringBuilder();
                        while (!process.StandardOutput.EndOfStream)
                        {
                            sb.Append(process.StandardOutput.ReadLine() + "\n");
                        }
                        string output = sb.ToString();
                        CommonCA.SearchAndReplace(search_pattern, ref output, string.Empty, RegexOptions.Singleline);
                        session.Log(output);

                        process.WaitForExit();
                        int exitcode = process.ExitCode;
                        if (exitcode != 0)
                        {
                            MessageBox.Show(string.Format(CoreInstallerExtCAResource.CoreSetupSupportMessage, logFileLoc), CoreInstallerExtCAResource.CoreSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                            // Returning here leaves the using block, which disposes the process,
                            // and skips any remaining target and all cleanup below.
                            return ActionResult.Failure;
                        }
                    }
                }

                //remove RepoUtil.exe to avoid confusion
                string result = CommonCA.DeleteFile(Path.Combine(repoDirLoc, @"Tools\RepoUtil.exe"), RETRY_MAX, RETRY_DELAY);
                session.Log(string.Format("DEBUG: Called DeleteFile() to delete RepoUtil.exe. Status: {0}", result));
                result = CommonCA.DeleteFile(Path.Combine(repoDirLoc, @"Tools\RepoUtil.exe.config"), RETRY_MAX, RETRY_DELAY);
                session.Log(string.Format("DEBUG: Called DeleteFile() to delete RepoUtil.exe.config. Status: {0}", result));

                //cleanup stored cache
                try
                {
                    // The existence check skips deletion when no cache was created. Any error from
                    // the recursive delete is logged without failing the action.
                    if (Directory.Exists(workflowsCache))
                    {
                        Directory.Delete(workflowsCache, true);
                    }
                }
                catch (Exception e)
                {
                    session.Log(e.ToString());
                }

                // The service is started only when MANAGERSERVICE_START is exactly "1". Start
                // failures are logged, not returned.
                if (mmwebUserName.Equals("1"))
                {
                    // mmwebUserName holds MANAGERSERVICE_START here. The service name and timeout
                    // come from CommonCA, and the returned status text is only logged.
                    result = CommonCA.StartVrmService(CommonCA.vrmSvcName, CommonCA.timeOutInSeconds);
                    session.Log(string.Format("DEBUG: Called StartVrmService() to start {0} service.  Status: {1}", CommonCA.vrmSvcName, result));
                }
            }
            catch (Exception ex)
            {
                session.Log(ex.ToString());
                return ActionResult.Failure;
            }
            return ActionResult.Success;
        }
        
        /// <summary>
        /// Validates HTTPS_PORT for the IIS site named by WEBSITE_DESCRIPTION and looks for an
        /// existing https binding on that port. Unlike the other checks, it shows message boxes
        /// itself. It returns UserExit when reading IIS configuration throws, which ends the
        /// install instead of returning to the dialog.
        /// </summary>
        [CustomAction]
        public static ActionResult CheckIISSiteBinding(Session session)
        {
            try
            {
                // HTTPS_PORT_BOUND="1" blocks the dialog. An invalid port also sets it so the user
                // cannot continue.
                session["HTTPS_PORT_BOUND"] = "0";
                // Only the port is trimmed. WEBSITE_DESCRIPTION indexes the Sites collection
                // exactly as entered.
                string https_port = session["HTTPS_PORT"].Trim();
                string website_description = session["WEBSITE_DESCRIPTION"];

                if (!CommonCA.isValidPort(https_port))
                {
                    session["HTTPS_PORT_BOUND"] = "1";
                    MessageBox.Show(string.Format("Selected port {0} is not valid.", https_port), CoreInstallerExtCAResource.CoreSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    return ActionResult.Success;
                }

                // Matches only bindings on all IP addresses with no host header. For example, port
                // 443 gives "*:443:"; a binding to a specific IP is not detected.
                string binding_to_check = string.Format("*:{0}:", https_port);
                // ServerManager reads the local IIS configuration. Nothing is committed here, so
                // the check changes no settings.
                ServerManager iis_server = new ServerManager();
                Site iis_web_site = null;

                // A missing site name yields null, which throws and lands in the catch, returning
                // UserExit and ending the install.
                iis_web_site = iis_server.Sites[website_description];
                foreach (Microsoft.Web.Administration.Binding binding in iis_web_site.Bindings)
                {
                    // string.Equals is ordinal and case-sensitive, so the protocol must match
                    // CommonCA.HttpsBindingProtocol exactly and the binding text must match
                    // exactly. The loop stops at the first match.
                    if ((binding.Protocol.Equals(CommonCA.HttpsBindingProtocol)) && (binding.BindingInformation.Equals(binding_to_check)))
                    {
                        session["HTTPS_PORT_BOUND"] = "1";
                        break;
                    }
                }

                // A bound port is only reported for Https installs, but the flag is still set for
                // other types.
                if (session["IIS_INSTALL_TYPE"].Equals("Https") && session["HTTPS_PORT_BOUND"].Equals("1"))
                {
                    MessageBox.Show(string.Format("Site bindings (Protocol Https, Port {0}) already exists.  Please remove the existing bindings.", https_port), CoreInstallerExtCAResource.CoreSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged before UserExit is returned.
                session.Log(string.Format("CustomAction (CheckIISSiteBinding) Exception: {0}", ex.ToString()));
                return ActionResult.UserExit;
            }

            return ActionResult.Success;
        }
    }
}
