using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Deployment.WindowsInstaller;
using View = Microsoft.Deployment.WindowsInstaller.View;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using System.Net;
using System.Windows.Forms;
using WellaNor.Repository;
using Installer.Common.CustomAction;
using WellaNor.Repository.RepositoryModel;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;



namespace Vrm.Wem.CustomAction
{
	/// <summary>
	/// WEM Installer Custom Action
	/// </summary>
	public class WemInstallerCA
	{
		// Repo files for validating Repository address in GUI
		private const string repoMetaModelTemplate = "{0}/Data/MetaModel.svc";
		private const string repoMetadataHttpAddressTemplate = "http://{0}/repository/Data/MetaModel.svc/$metadata";
		private const string repoMetadataHttpsAddressTemplate = "https://{0}/repository/Data/MetaModel.svc/$metadata";

		// Delete Repo Util file retry values
		private const int RETRY_MAX = 120000;
		private const int RETRY_DELAY = 5000;

		// Regular Expressions for get error message from RepoUtil
		private const string search_pattern = "^(=====================NON-LICENCED Repository============================.*========================================================================)";

		// Windows Service Name for Upgrade. Service Name format types: EvteTo DEM-<role> - <dem-instance-name>
		private const string DemInstanceSvcNameTemplate = "EvteTo DEM-{0} - {1}";
		// temporaly take this client side and removed from the repo utility
		private static List<string> SecurityConfigFileNames = new List<string> { "DEMSecurityConfig.xml" , 
																				 "DEMMetaModelSecurityConfig.xml",
																				 "UcsModelSecurityConfig.xml" };
		// Regex pattern to match the windows service name.
		private const string DemAgentSvcName = @"^(WellaNor DEM-(Worker|Orchestrator) -)";

		// List of installed DEM agents.
		private static List<InstalledDemAgent> InstalledDemAgentList = null;
		// Key: Instance Id; Value: Product Code List
		private static Dictionary<string, string> InstanceIdProductCodeTable = null;
		// Key: DEM name; Value: Dem Service Name
		private static Dictionary<string, string> InstalledDemAgentSvcNameTable = null;
		// Key: DEM name; Value: Dem Service State
		private static Dictionary<string, ServiceControllerStatus> InstalledDemAgentSvcStateTable = null;

		#region Custom Action to be called from UI

		/// <summary>
		/// Verify DEM name entered does not exist
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult CheckExistingDemInstanceName(Session session)
		{
			// Reset first, so a value left from an earlier check does not carry over.
			session["DUP_DEM_NAME"] = "0";	// 0 = DEM Name is unique, 1 = not unique.

			// The trimmed name is written back, so later steps and the service name all use the
			// same value.
			string demName = session["DEM_NAME"].Trim();
			session["DEM_NAME"] = demName;

			string demRole = session["DEM_ROLE"];

			if(String.IsNullOrEmpty(demName))
			{
				session["DUP_DEM_NAME"] = "1";
				session["INVALID_DEM_NAME_MSG"] = "DEM instance name is empty.  Please re-type it.";
				return ActionResult.Success;
			}

			string demInstanceServiceName = string.Format(DemInstanceSvcNameTemplate, demRole, demName);
			ServiceController windowsService = null;
			// SingleOrDefault throws if two services share the name. Windows service names are
			// unique, so at most one matches.
			windowsService = ServiceController.GetServices().SingleOrDefault(s => s.ServiceName == demInstanceServiceName);

			// no service exists with same name.
			if (windowsService == null)
			{
				session["DUP_DEM_NAME"] = "0";
				session.Log("INFO: DEM instance service is not currently installed on the system. CheckExistingDemInstanceName() returns NULL object for DEM service.");
				return ActionResult.Success;
			}

			session["DUP_DEM_NAME"] = "1";
			session["INVALID_DEM_NAME_MSG"] = "An instance of the DEM with the same name is already installed on this system.  Please use a different instance name.";
			return ActionResult.Success;
		} // end CheckExistingDemInstanceName()


		/// <summary>
		/// Checks all WellaNor-Dem* services one by one and create list of installed DEM 
		/// instances that is NOT the latest/current version.
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult CheckInstalledDemAgent(Session session)
		{
			string productVersion = session["ProductVersion"];
			InstalledDemAgentList = new List<InstalledDemAgent>();
			InstalledDemAgentSvcNameTable = new Dictionary<string, string>();
			InstalledDemAgentSvcStateTable = new Dictionary<string, ServiceControllerStatus>();
			// Loaded before the services are scanned. Detection counts both sources, so a DEM with
			// only a registry entry or only a service still sets DEM_INSTALLED.
			ArrayList installedDemInstanceIdList = GetInstalledDemAgentInstanceKeys(); // registry sub-keys

			// Get all installed Windows Services(for DEM) and store the ones that match DEM naming convention to be used later
			foreach (ServiceController windowsService in ServiceController.GetServices())
			{
				Match match = Regex.Match(windowsService.ServiceName, DemAgentSvcName, RegexOptions.IgnoreCase);
				if (match.Success)
				{
					// The matched prefix ends in "-", and the extra 1 skips the space after it.
					// Example: "WellaNor DEM-Worker - Agent1" leaves "Agent1". The match ignores
					// case, so any service named this way is taken as a DEM.
					string demName = windowsService.ServiceName.Substring(match.Value.Length + 1).Trim();
					if (!string.IsNullOrEmpty(demName)) // null or empty demName
					{
						// Dictionary.Add throws on a duplicate key. Two services whose names
						// differ only in role but share the same DEM name would therefore abort
						// this action.
						InstalledDemAgentSvcNameTable.Add(demName, windowsService.ServiceName);
						InstalledDemAgentSvcStateTable.Add(demName, windowsService.Status);
					}
				}
			} // end for ServiceController
			// DEM_INSTALLED is "0" only when there are neither DEM services nor instance registry
			// keys. With either one present it is "1", even if no instance survives the checks
			// below.
			if (InstalledDemAgentSvcNameTable.Count == 0 && installedDemInstanceIdList.Count == 0)
			{
				if (installedDemInstanceIdList.Count == 0)
				{
					session.Log("DEBUG: Dem Instance Id Keys count is zero.  No DEM is installed on this system.");
				}
				if (InstalledDemAgentSvcNameTable.Count == 0)
				{
					session.Log("DEBUG: Dem agent service count is zero.  No DEM is installed on this system.");
				}
				session["DEM_INSTALLED"] = "0";
				return ActionResult.Success;
			}
			session["DEM_INSTALLED"] = "1";
			// Collect installed DEM info from registry for service md handling
			foreach (string instanceIdKey in installedDemInstanceIdList)
			{
				string demName = String.Empty;
				string demSvcName = String.Empty;
				string demSvcUser = String.Empty;
				string demConfigImagePath = String.Empty;
				string demRole = String.Empty;
				string demManagerServiceHost = String.Empty;
				string demRepoAddress = String.Empty;
				string demInstalledVersion = String.Empty;
				string demProtocol = String.Empty;

				if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
						Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey),
						"Name",
						RegistryValueKind.String,
						ref demName))
				{
					session.Log(string.Format("ERROR: Unable to retrieve DEM instance name from instance registry key: {0}.",
						Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey)));
					continue;
				}
				// A registry instance is only kept if a Windows service with the same DEM name was
				// found above. Entries without a service are logged and skipped.
				if (InstalledDemAgentSvcNameTable.ContainsKey(demName))
				{
					demSvcName = InstalledDemAgentSvcNameTable[demName];
				}
				else
				{
					session.Log(string.Format("ERROR: DEM instance name {0} retrieved from instance registry key: {1} does not exist as Windows service.",
						demName,
						Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey)));
					continue;
				}
				if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
					Path.Combine(DemInstallerCAResource.DemSvcRegKey, demSvcName),
					"ImagePath",
					RegistryValueKind.ExpandString,
					ref demConfigImagePath))
				{
					session.Log(string.Format("ERROR: Failed to retrieve ImagePath for DEM instance service key {0}",
						Path.Combine(DemInstallerCAResource.DemSvcRegKey, demSvcName)));
					continue;
				}
				demConfigImagePath = demConfigImagePath.Replace("\"", string.Empty);
				if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
					Path.Combine(DemInstallerCAResource.DemSvcRegKey, demSvcName),
					"ObjectName",
					RegistryValueKind.String,
					ref demSvcUser))
				{
					session.Log(string.Format("ERROR: Failed to retrieve ObjectName (service user) for DEM instance service key {0}",
						Path.Combine(DemInstallerCAResource.DemSvcRegKey, demSvcName)));
					continue;
				}
				if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
					Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey),
					"Role",
					RegistryValueKind.String,
					ref demRole))
				{
					session.Log(string.Format("ERROR: Failed to retrieve Role for DEM instance registry key {0}",
						Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey)));
					continue;
				}
				if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
					Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey),
					"ManagerServiceHost",
					RegistryValueKind.String,
					ref demManagerServiceHost))
				{
					session.Log(string.Format("ERROR: Failed to retrieve ManagerServiceHost for DEM instance registry key {0}",
						Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey)));
					continue;
				}
				if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
					Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey),
					"Protocol",
					RegistryValueKind.String,
					ref demProtocol))
				{
					session.Log(string.Format("ERROR: Failed to retrieve transport Protocol used for DEM instance registry key {0}",
						Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey)));
					continue;
				}
				if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
					Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey),
					"RepositoryAddress",
					RegistryValueKind.String,
					ref demRepoAddress))
				{
					session.Log(string.Format("ERROR: Failed to retrieve RepositoryAddress for DEM instance registry key {0}",
						Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey)));
					continue;
				}
				if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
					Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey),
					"InstalledVersion",
					RegistryValueKind.String,
					ref demInstalledVersion))
				{
					session.Log(string.Format("ERROR: Failed to retrieve InstalledVersion for DEM instance registry key {0}",
						Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, instanceIdKey)));
					continue;
				}
				session.Log(string.Format("DEBUG: Installed DEM version = {0}", demInstalledVersion));
				session.Log(string.Format("DEBUG: Current Product version = {0}", productVersion));
				// Record Dem into InstalledDemAgentList only if installed version does not match current product version
				if (String.Compare(demInstalledVersion, productVersion, true) == 0)
				{
					session.Log(string.Format("DEBUG: DEM name {0} is already upgraded with latest version: {1}",
						demName, productVersion));
					continue;
				}
				// The install root is the part of the service executable's directory before the
				// first occurrence of the DEM name, minus the separator before it. Example:
				// C:\Dem\Agent1\bin gives C:\Dem. If the name does not appear in the path, IndexOf
				// returns -1, the length becomes -2 and Substring throws, which is not caught
				// here.
				string demInstallRootDirectory = Path.GetDirectoryName(demConfigImagePath).Substring(0,
						Path.GetDirectoryName(demConfigImagePath).IndexOf(demName) - 1);
				InstalledDemAgent installedDemAgent = new InstalledDemAgent(
						demName,
						demSvcName,
						(InstalledDemAgentSvcStateTable.ContainsKey(demName)) ?
								InstalledDemAgentSvcStateTable[demName] : ServiceControllerStatus.Stopped,
						demConfigImagePath,
						demInstallRootDirectory,
						demInstalledVersion,
						instanceIdKey,
						demSvcUser,
						demRole,
						demRepoAddress,
						(string.IsNullOrEmpty(demProtocol) ? "0" : "1"),
						demManagerServiceHost);
				InstalledDemAgentList.Add(installedDemAgent);
			} // end foreach instanceIdKey

			session["DEM_INSTALLED_LATEST"] = "0";
			// If all detected DEM installation are the latest, no need to proceed with the upgrade.  
			// InstalledDemAgentList is never been used to store DEM which are already installed latest Dem version
			if (InstalledDemAgentList.Count == 0)
			{
				session["DEM_INSTALLED"] = "0";
				session["DEM_INSTALLED_LATEST"] = "1";
				return ActionResult.Success;
			}

			// Update ComboBox and AvailableInstalledDem tables
			using (View comboBoxView = session.Database.OpenView("select * from ComboBox"),
						installedAgentView = session.Database.OpenView("select * from AvailableInstalledDem"))
			{
				comboBoxView.Execute(null);
				installedAgentView.Execute(null);
				int comboBoxOrder = 1;
				foreach (InstalledDemAgent agent in InstalledDemAgentList)
				{
					PopulateInstalledDemComboBoxTable(agent, comboBoxOrder, comboBoxView);
					StoreDataInAvailableInstalledDemTable(agent, installedAgentView);
					comboBoxOrder++;
				}
			}

			return ActionResult.Success;
		} // end CheckInstalledDemAgent()

		/// <summary>
		/// Sets As values of some InstallShield UI variables to the selected installed version of DEM.
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult SetPropertyForSelectedDem(Session session)
		{
			try
			{
				//
				// INSTALLED_DEM is a combobox name.  It holds the name of the Dem that the user selected from the combobox
				//
				string selectedDemName = session["INSTALLED_DEM"];
				if (string.IsNullOrEmpty(selectedDemName))
				{
					session.Log("DEBUG: None of installed DEMs is selected for upgrade.");
					session["SELECTED_INSTALLED_DEM"] = "None";
					return ActionResult.Success;
				}
				session["SELECTED_INSTALLED_DEM"] = selectedDemName;

				PopulateInstanceIdProdCodeTable();  // Instance ID and Version value pair

				using (View view = session.Database.OpenView(
					"select * from AvailableInstalledDem where DemName = ?"))
				{
					using (Record queryParams = new Record(selectedDemName))
					{
						view.Execute(queryParams);
					}
					Record record = view.Fetch();
					// Record fields are 1-based and follow the column order written by
					// StoreDataInAvailableInstalledDemTable. If no row matched, Fetch returns null
					// and this line throws; the outer catch then returns Failure.
					if (record[1].ToString() == selectedDemName)
					{
						// Once the DEM is selected, all these values will be carried forward to next screens
						session["DEM_SVC_NAME"] = (string)record[2];
						session["DEM_SVC_STATE"] = (string)record[3];
						session["INSTALLLOCATION"] = (string)record[5];
						session["DEM_NAME"] = selectedDemName;
						session["INSTALL_SERVICE"] = "1"; // Install/Reinstall Windows service if DEM instance was for Upgrade.
						session["START_SERVICE"] = "0"; // false
						// Variables for upgrade, The ServiceName is of the format EvteTo DEM-<Role> - <demName>
						string iIdKey = (string)record[7];
						session["SELECTED_INSTANCE_ID_KEY"] = iIdKey;
						// Product code of installed DEM.
						session["UPGRADEFOUND"] = InstanceIdProductCodeTable[iIdKey];
						session["SERVICE_USER_NAME"] = (string)record[8];
						session["DEM_ROLE"] = (string)record[9];
						session["REPO_SERVER_URL"] = (string)record[10];
						session["HTTPS_SUPPORT"] = (string)record[11];
						session["MANAGERSERVICE_HOSTNAME"] = (string)record[12];

						// SMTP settings are read only for the Worker role, with the role compared
						// without regard to case. A failed read is logged, and the property is set
						// to an empty string instead.
						if (String.Compare(session["DEM_ROLE"], "Worker", true) == 0)
						{
							string demSmtpServer = string.Empty;
							string demSmtpSslEnable = string.Empty;
							string demSmtpUserEmail = string.Empty;
							if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
									Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, iIdKey),
									"SmtpServer",
									RegistryValueKind.String,
									ref demSmtpServer))
							{
								session.Log(string.Format("ERROR: Failed to retrieve SmtpServer for DEM instance registry key {0}",
									Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, iIdKey)));
							}
							session["EMAIL_SMTP_SERVER"] = demSmtpServer;
							if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
									Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, iIdKey),
									"SmtpSslEnable",
									RegistryValueKind.String,
									ref demSmtpSslEnable))
							{
								session.Log(string.Format("ERROR: Failed to retrieve SmtpSslEnable for DEM instance registry key {0}",
									Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, iIdKey)));
							}
							session["ENABLE_SSL"] = demSmtpSslEnable;
							if (!CommonCA.GetRegistryValue<string>(RegistryHive.LocalMachine,
									Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, iIdKey),
									"SmtpUserEmail",
									RegistryValueKind.String,
									ref demSmtpUserEmail))
							{
								session.Log(string.Format("ERROR: Failed to retrieve SmtpUserEmail for DEM instance registry key {0}",
									Path.Combine(DemInstallerCAResource.DemInstallRootRegKey, iIdKey)));
							}
							session["EMAIL_FROM_ADDRESS"] = demSmtpUserEmail;
						}
					}
					else
					{
						session.Log("Unknown DEM name Or none of installed DEMs is selected for upgrade.");
						session["SELECTED_INSTALLED_DEM"] = "None";
						return ActionResult.Success;
					}
				}

				// Stop the selected DEM service if it is running.
				string serviceName = session["DEM_SVC_NAME"];
				ServiceController[] services = ServiceController.GetServices();
				foreach (ServiceController service in services)
				{
					if (service.ServiceName.Equals(serviceName))
					{
						if (service.Status != ServiceControllerStatus.Stopped)
						{
							service.Stop();
							service.WaitForStatus(ServiceControllerStatus.Stopped);
							session.Log(string.Format("Windows service = {0}", service.ServiceName));
						}
						break;
					}
				}
			}
			catch (Exception ex)
			{
				session.Log(string.Format("CustomAction SetPropertyForSelectedDem() throws exception: {0}", ex.Message));
				return ActionResult.Failure;
			}
			return ActionResult.Success;
		} // end SetPropertyForSelectedDem()


		/// <summary>
		/// Validate password entered
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult CheckDemServiceUser(Session session)
		{
			string serviceUserName = CommonCA.getDomainUser(session["SERVICE_USER_NAME"].Trim());
			string serviceUserDomain = CommonCA.getDomainName(session["SERVICE_USER_NAME"].Trim());
			string demSvcPassword = session["SERVICE_USER_PASSWORD"];
			string retypedPasswd = session["ServiceUserPasswordRetype"];

			// The password and its retype are compared ordinally and case-sensitively. On a
			// mismatch the logon check is not attempted.
			if (String.Compare(demSvcPassword, retypedPasswd) != 0)
			{
				session["INVALID_DEM_USER_ACCOUNT"] = "1";
				session["SERVICE_ACCOUNT_ERROR_MSG"] = DemInstallerCAResource.DemPasswordMismatch;
				return ActionResult.Success;
			}

			try
			{
				if (CommonCA.IsValidLogonUser(serviceUserName, demSvcPassword, serviceUserDomain))
				{
					session["INVALID_DEM_USER_ACCOUNT"] = "0";
				}
				else
				{
					session["INVALID_DEM_USER_ACCOUNT"] = "1";
				}
			}
			catch (Exception e)
			{
				session["INVALID_DEM_USER_ACCOUNT"] = "1";
				session.Log(string.Format("Called CheckDemServiceUser() threw exception {0}", e.Message));
			}

			// The error message is set whether the failure came from a rejected logon or from an
			// exception.
			if (String.Compare(session["INVALID_DEM_USER_ACCOUNT"], "1") == 0) // 1: error
			{
				session["SERVICE_ACCOUNT_ERROR_MSG"] = DemInstallerCAResource.DemInvalidServiceAccountMessage;
			}
			return ActionResult.Success;

		} // end CheckDemServiceUser()

		/// <summary>
		/// Validate repository web service url.
		/// For a new web UI(2015) checks to make sure that DEM name does not already exist in the repository.
		/// </summary>
		/// <param name="session"></param>
		[CustomAction]
		public static ActionResult CheckRepositoryAddress(Session session)
		{
			string repoHostname = session["REPO_HOSTNAME"].Trim();
			string userName = session["REPOSITORY_USER"].Trim();
			// Passwords are trimmed before they are compared and used, so leading and trailing
			// spaces are dropped from the credential.
			string password = session["REPOSITORY_USER_PASSWORD"].Trim();
			string rePassword = session["UserPasswordRetype"].Trim();

			session["VALID_REPO_URL"] = "0";
			session["VALID_DEM_NAME"] = "0";

			string httpOrHttpsProtocol = session["HTTPS_SUPPORT"];

			// comparison is case sensitive
			if (!password.Equals(rePassword))
			{
				DialogResult result = MessageBox.Show(string.Format("{0} Error message: \n {1}", DemInstallerCAResource.DemRepoAddressError,
								DemInstallerCAResource.DemPasswordMismatch), DemInstallerCAResource.DemSetupDialogTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
								MessageBoxOptions.ServiceNotification);
				return ActionResult.Success;
			}
			// If the host name is empty return/quit
			if (string.IsNullOrEmpty(repoHostname))
			{
				DialogResult result = MessageBox.Show(string.Format("{0} Error message: \n {1}", DemInstallerCAResource.DemRepoAddressError,
								DemInstallerCAResource.DemRepoHostEmpty), DemInstallerCAResource.DemSetupDialogTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
								MessageBoxOptions.ServiceNotification);
				return ActionResult.Success;
			}


			string validateRepoServerMetaDataURL = string.Format(repoMetadataHttpAddressTemplate, repoHostname);
			// HTTPS is used only when HTTPS_SUPPORT is exactly "1". Any other value falls back to
			// HTTP. If the property is missing, session returns an empty string, so Equals does
			// not throw.
			if (httpOrHttpsProtocol.Equals("1"))
			{
				validateRepoServerMetaDataURL = string.Format(repoMetadataHttpsAddressTemplate, repoHostname);
			}

			try
			{
				// Certificate validation
				ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptAllCertifications);
				HttpWebRequest req = WebRequest.Create(validateRepoServerMetaDataURL) as HttpWebRequest;
				req.Method = "GET";

				var credentialCache = new CredentialCache();
				// Credentials are registered only for this exact URI under the Negotiate scheme.
				// The user string is split into user and domain parts.
				credentialCache.Add(new Uri(validateRepoServerMetaDataURL), "Negotiate",
						new NetworkCredential(CommonCA.getDomainUser(userName), password,
						CommonCA.getDomainName(userName)));
				req.Credentials = credentialCache;
				// GetResponse throws WebException for non-success statuses such as 401 or 404.
				// Those are handled by the outer catch, which maps the text to a user message.
				HttpWebResponse response = req.GetResponse() as HttpWebResponse;

				if (response.StatusCode == HttpStatusCode.OK)
				{

					// This logic set the valid repo name variable after validating that the name repo address passed is accessible
					// Now validate/check that the Dem name does not already exist within the repo. This validation logic will
					// prevent duplicate dem instance name issue
					// call a service that get the provider for Dems, then perform a query
					string repoDemName = null;

					// Append /repository if base was valid
					session["VALID_REPO_URL"] = "1";
					session["REPO_SERVER_URL"] = string.Format("http://{0}/repository/", repoHostname);
					if (httpOrHttpsProtocol.Equals("1"))
					{
						session["REPO_SERVER_URL"] = string.Format("https://{0}/repository/", repoHostname);
					}
					string repositoryServerMetaModelURL = string.Format(repoMetaModelTemplate, session["REPO_SERVER_URL"]);
					repoDemName = session["DEM_NAME"].Trim();
					// Proceed with dem_name validation
					try
					{
						ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptAllCertifications);
						var modelContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>(new Uri(repositoryServerMetaModelURL));
						DEM repoDem = null;
						var credentialCache2 = new CredentialCache();
						credentialCache2.Add(new Uri(repositoryServerMetaModelURL), "Negotiate",
								   new NetworkCredential(CommonCA.getDomainUser(userName), password, CommonCA.getDomainName(userName)));
						modelContext.Credentials = credentialCache2;

						// The lookup asks the repository for the first DEM whose FriendlyName
						// equals the entered name, and runs when FirstOrDefault is called. A null
						// result means the name is free.
						repoDem = modelContext.DEMs.Expand(a => a.Skills)
								.Expand(a => a.WorkflowInstances)
								.Where(a => a.FriendlyName == repoDemName && true)
								.FirstOrDefault();

						if (repoDem != null)
						{
							session.Log(string.Format("INFO: DEM name {0} already exists.", repoDem.FriendlyName));
							session["VALID_DEM_NAME"] = "0";
							session["INVALID_DEM_NAME_MSG"] = DemInstallerCAResource.DemNameExists;
							DialogResult result = MessageBox.Show(DemInstallerCAResource.DemNameExists,
										DemInstallerCAResource.DemSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error,
										MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
							return ActionResult.Success;
						}
						else
						{
							session.Log("INFO: DEM name does not exist yet.  Setting VALID_DEM_NAME MSI property to 1");
							session["VALID_DEM_NAME"] = "1";
						}
					}
					catch (Exception e)
					{
						session.Log(string.Format("DEBUG: Error validating DEM Name :{0}. Exception: {1}", repoDemName, e));
						session["INVALID_DEM_NAME_MSG"] = DemInstallerCAResource.DemUnableToValidateDemName;
						session["VALID_DEM_NAME"] = "0";	// invalid residing in the repo!
						DialogResult result = MessageBox.Show(DemInstallerCAResource.DemUnableToValidateDemName,
										DemInstallerCAResource.DemSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error,
										MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
					}
				}
			}
			catch (WebException webException)
			{
				session["VALID_REPO_URL"] = "0";
				session.Log(string.Format("DEBUG: Error validating repository url {0}.  Message: {1}",
					session["REPO_SERVER_URL"], webException));

				DialogResult result = MessageBox.Show(BuildErrorDlgMessage(webException.ToString()),
								DemInstallerCAResource.DemSetupDialogTitle, MessageBoxButtons.OK,
								MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
			}

			return ActionResult.Success;
		} // end CheckRepositoryAddress()


		/// <summary>
		///  This CA validate repo name to check that the Dem name does not already exist within the repo. 
		///  This validation logic will prevent duplicate dem instance name issue even if user clicks next
		///  from the repo user/pass blank prompt
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult CheckValidWemName(Session session)
		{
			string repoDemName = null;
			session["VALID_DEM_NAME"] = "0";

			// if we are in an upgrade scenario, don't validate the demname
			if (String.Compare(session["DEM_INSTALLED"], "1") == 0 &&
				String.Compare(session["DEM_INSTALL_TYPE"], "UpgradeDem") == 0)
			{
				session["VALID_DEM_NAME"] = "1";  
				return ActionResult.Success;
			}
			repoDemName = session["DEM_NAME"].Trim();
			if (string.IsNullOrEmpty(repoDemName))
			{
				session["INVALID_DEM_NAME_MSG"] = DemInstallerCAResource.DemNameEmptyString;
				MessageBox.Show(DemInstallerCAResource.DemNameEmptyString,
							DemInstallerCAResource.DemSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error,
							MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
				return ActionResult.Success;
			}
			// REPO_SERVER_URL must already be set, normally by a successful
			// CheckRepositoryAddress; otherwise the URI built below is relative and the lookup
			// fails into the catch.
			string repoServerURL = session["REPO_SERVER_URL"].Trim();
			string repoUsername = session["REPOSITORY_USER"].Trim();
			string repoPassword = session["REPOSITORY_USER_PASSWORD"].Trim();
			string repoServerMetaModelURL = string.Format(repoMetaModelTemplate, repoServerURL);

			try
			{
				ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptAllCertifications);

				var modelContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>(new Uri(repoServerMetaModelURL));
				DEM repoDem = null;
				   // Setup DataServiceContext Credentials
					var credentialCache = new CredentialCache();
					credentialCache.Add(new Uri(repoServerMetaModelURL), "Negotiate",
							  new NetworkCredential(CommonCA.getDomainUser(repoUsername), repoPassword, CommonCA.getDomainName(repoUsername)));
					modelContext.Credentials = credentialCache;
					repoDem = modelContext.DEMs.Expand(a => a.Skills)
														.Expand(a => a.WorkflowInstances)
														.Where(a => a.FriendlyName == repoDemName && true)
														.FirstOrDefault();
					if (repoDem != null)
					{
						session.Log(string.Format("INFO: DEM name {0} already exists.", repoDem.FriendlyName));
						session["VALID_DEM_NAME"] = "0";
						session["INVALID_DEM_NAME_MSG"] = DemInstallerCAResource.DemNameExists;
						MessageBox.Show(DemInstallerCAResource.DemNameExists,
									 DemInstallerCAResource.DemSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error,
									 MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
						return ActionResult.Success;
					}
					else
					{
						session.Log("INFO: DEM name does not exist yet.  Setting VALID_DEM_NAME MSI property to 1");
						session["VALID_DEM_NAME"] = "1";
					}
			}
			catch (Exception e)
			{
				session.Log(string.Format("DEBUG: Error validating DEM Name :{0}. Exception: {1}", repoDemName, e));
				session["INVALID_DEM_NAME_MSG"] = DemInstallerCAResource.DemUnableToValidateDemName;
				MessageBox.Show(DemInstallerCAResource.DemUnableToValidateDemName,
							DemInstallerCAResource.DemSetupDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error,
							MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
				session["VALID_DEM_NAME"] = "0";
			}
			return ActionResult.Success;
		} // end CheckValidWemName()

		#endregion

		#region Custom Action to be called by InstallExecuteAndRollback

		/// <summary>
		/// This CA is a scheduled CA in Installexecute Sequence.
		/// This CA schedules the RunRepoUtilCommandCA deferred custom action.
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult SetupVrmRepoUtilInstallAction(Session session)
		{
			try
			{
				session.Log("Preparing to run RepoUtilCommand");
				// Deferred custom actions cannot read session properties, so the needed values are
				// passed through CustomActionData. The password is included in that data.
				var model_config_data = new CustomActionData();
				model_config_data["REPO_ROOT"] = session["DemInstallDirectory"];
				model_config_data["REPOSITORY_USER"] = session["REPOSITORY_USER"];
				model_config_data["REPOSITORY_USER_PASSWORD"] = session["REPOSITORY_USER_PASSWORD"];
				model_config_data["DEM_INSTALLED"] = session["DEM_INSTALLED"];
				model_config_data["DEM_INSTALL_TYPE"] = session["DEM_INSTALL_TYPE"];
				session.DoAction("RunRepoUtilCommandCA", model_config_data);
			}
			catch (Exception e)
			{
				session.Log(string.Format("CustomAction (SetupVrmRepoUtilInstallAction) Exception: {0}", e.Message));
			}
			return ActionResult.Success;
		} // end SetupVrmRepoUtilInstallAction()

		/// <summary>
		/// Imports the security config files into the repository with the repository utility.
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult RunRepoUtilCommand(Session session)
		{
			try
			{

				// Skip the model config importing when upgrading existing DEM
				string demInstallType = session.CustomActionData["DEM_INSTALL_TYPE"];
				string isDemInstalled = session.CustomActionData["DEM_INSTALLED"];
				// Import is skipped only when both an installed DEM was found and the install type
				// is UpgradeDem. Either condition alone still imports.
				if(String.Compare(isDemInstalled, "1") == 0 &&
					String.Compare(demInstallType, "UpgradeDem") == 0)
				{
					session.Log("INFO: Skipped model config importing during upgrade.  DEM is installed and selected for upgrade.");
					return ActionResult.Success;
				}
				string repoToolRootDirectory = session.CustomActionData["REPO_ROOT"];
				string repoUser = session.CustomActionData["REPOSITORY_USER"];
				string repoUserPassword = session.CustomActionData["REPOSITORY_USER_PASSWORD"];

				Process p = null;

				// One RepoUtil run per security config file, in list order. The first non-zero
				// exit code stops the loop, and later files are not imported.
				foreach (var securityConfigFileName in SecurityConfigFileNames)
				{
					p = new Process();
					p.StartInfo.FileName = Path.Combine(repoToolRootDirectory, "RepoUtil.exe");
					p.StartInfo.LoadUserProfile = true;
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.Domain = CommonCA.getDomainName(repoUser);
					p.StartInfo.UserName = CommonCA.getDomainUser(repoUser);
					// RepoUtil runs as the repository user. Setting UserName requires
					// UseShellExecute false, which also makes output redirection possible.
					p.StartInfo.Password = CommonCA.StringToSecureString(repoUserPassword);
					p.StartInfo.Arguments = String.Format("Model-Config-Import -c \"{0}\" -v", Path.Combine(repoToolRootDirectory, securityConfigFileName));

					// start the process
					session.Log(String.Format("Executing: {0} {1}", p.StartInfo.FileName, p.StartInfo.Arguments));
					p.Start();

					// gather output
					var outputBuffer = new StringBuilder();
					// Stdout is read to the end before ExitCode is read. Reading it drains the
					// pipe so the child cannot block on a full buffer. ExitCode is read only after
					// end of stream and after the process has exited.
					while (!p.StandardOutput.EndOfStream)
					{
						outputBuffer.Append(p.StandardOutput.ReadLine());
					}
					p.WaitForExit();
					int exitCode = p.ExitCode;

					if (exitCode != 0)
					{
						session.Log(String.Format("Error executing: {0} {1}", p.StartInfo.FileName, p.StartInfo.Arguments));
						MessageBox.Show(DemInstallerCAResource.DemSetupSupportMessage, DemInstallerCAResource.DemSetupDialogTitle, MessageBoxButtons.OK,
							MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
						// get the output error
						// get the error message match case insensitive
						string search_result = outputBuffer.ToString();
						// The licensing banner block is removed from the captured output before
						// logging, so only the tool's own error text remains.
						CommonCA.SearchAndReplace(search_pattern, ref search_result, String.Empty, RegexOptions.Singleline);
						session.Log(String.Format("Error importing security config file {0}. Exception: {1}", securityConfigFileName, search_result));
						// UserExit instead of Failure, so the installer treats the stop as a
						// cancellation and runs rollback.
						return ActionResult.UserExit;
					}
				}
			}
			catch (Exception e)
			{
				session.Log(string.Format("CustomAction (RunRepoUtilCommand) Exception: {0}", e.ToString()));
				return ActionResult.UserExit;
			}
			return ActionResult.Success;
		} // end RunRepoUtilCommand()

		/// <summary>
		/// This method is step one of setting up the repo utility used to install a dem's name
		/// in the vs repository
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult SetupInstallWemNameAction(Session session)
		{
			// Unfortunately Need to Call Uninstall, because installer does not call 
			// the rollback custom action in uninstall mode
			try
			{
				session.Log("Preparing to run InstallWemName custom action.");
				var wemInstallData = new CustomActionData();
				wemInstallData["REPO_ROOT"] = session["DemInstallDirectory"];
				wemInstallData["REPOSITORY_USER"] = session["REPOSITORY_USER"];
				wemInstallData["REPOSITORY_USER_PASSWORD"] = session["REPOSITORY_USER_PASSWORD"];
				wemInstallData["DEM_NAME"] = session["DEM_NAME"].Trim();
				wemInstallData["DEM_NAME_DESCRIPTION"] = session["DEM_NAME_DESCRIPTION"].Trim();
				wemInstallData["DEM_INSTALLED"] = session["DEM_INSTALLED"];
				wemInstallData["DEM_INSTALL_TYPE"] = session["DEM_INSTALL_TYPE"];
				// Removing the name runs before installing it, so a name left from an earlier
				// attempt does not make Agent-Install fail. A failed removal is logged only and
				// does not stop the install.
				if (!(String.Compare(session["DEM_INSTALLED"], "1") == 0 &&
					String.Compare(session["DEM_INSTALL_TYPE"], "UpgradeDem") == 0))
				{
					session.DoAction("UnInstallWemNameCA", wemInstallData);
				}
				session.DoAction("InstallWemNameCA", wemInstallData);
			}
			catch (Exception e)
			{
				session.Log(string.Format("CustomAction (SetupInstallWemNameAction) Exception: {0}", e.Message));
				return ActionResult.UserExit;
			}
			return ActionResult.Success;
		} // end SetupInstallWemNameAction()

		/// <summary>
		/// This method is install the DEMs name by shelling out to the repository utility.
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult InstallWemName(Session session)
		{
			try
			{

				// Skip installing the DEM name when upgrading existing DEM
				string demInstallType = session.CustomActionData["DEM_INSTALL_TYPE"];
				string isDemInstalled = session.CustomActionData["DEM_INSTALLED"];
				if (String.Compare(isDemInstalled, "1") == 0 &&
					String.Compare(demInstallType, "UpgradeDem") == 0)
				{
					session.Log("INFO: Skipped installing DEM name during upgrade.  DEM is installed and selected for upgrade.");
					return ActionResult.Success;
				}
				// An empty DEM name stops the install, since RepoUtil would be called with no
				// agent name.
				if (string.IsNullOrEmpty(session.CustomActionData["DEM_NAME"]))
				{
					session.Log(DemInstallerCAResource.DemNameErrorString);
					return ActionResult.UserExit;
				}
				string repoToolRootDirectory = session.CustomActionData["REPO_ROOT"];
				string repoUser = session.CustomActionData["REPOSITORY_USER"];
				string repoUserPassword = session.CustomActionData["REPOSITORY_USER_PASSWORD"];
				string demName = session.CustomActionData["DEM_NAME"];
				string demDescription = session.CustomActionData["DEM_NAME_DESCRIPTION"];

				Process p = new Process();
				p.StartInfo.FileName = Path.Combine(repoToolRootDirectory, "RepoUtil.exe");
				p.StartInfo.LoadUserProfile = true;
				p.StartInfo.UseShellExecute = false;
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.RedirectStandardOutput = true;
				p.StartInfo.Domain = CommonCA.getDomainName(repoUser);
				p.StartInfo.UserName = CommonCA.getDomainUser(repoUser);
				p.StartInfo.Password = CommonCA.StringToSecureString(repoUserPassword);
				// The name and description are escaped so they stay single quoted arguments even
				// when they contain quotes or trailing backslashes.
				p.StartInfo.Arguments = String.Format("Agent-Install -n \"{0}\" -d \"{1}\"", EscapeArgument(demName), EscapeArgument(demDescription));

				// start the process
				session.Log(String.Format("Executing: {0} {1}", p.StartInfo.FileName, p.StartInfo.Arguments));
				p.Start();


				// gather output
				var outputBuffer = new StringBuilder();
				while (!p.StandardOutput.EndOfStream)
				{
					outputBuffer.Append(p.StandardOutput.ReadLine());
				}
				p.WaitForExit();
				int exitCode = p.ExitCode;

				if (exitCode != 0)
				{
					session.Log(String.Format("Error executing: {0} {1}", p.StartInfo.FileName, p.StartInfo.Arguments));
					MessageBox.Show(DemInstallerCAResource.DemSetupSupportMessage, DemInstallerCAResource.DemSetupDialogTitle, MessageBoxButtons.OK,
						MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
					// get the output error
					// get the error message match case insensitive
					string search_result = outputBuffer.ToString();
					CommonCA.SearchAndReplace(search_pattern, ref search_result, String.Empty, RegexOptions.Singleline);
					session.Log(String.Format("Error install DEM name {0}: {1}", demName, search_result));
					return ActionResult.UserExit;
				}
			}
			catch (Exception e)
			{
				session.Log(string.Format("CustomAction (InstallWemName) Exception: {0}", e.Message));
				return ActionResult.UserExit;
			}
			return ActionResult.Success;
		} // end InstallWemName()

		/// <summary>
		/// uninstalls deletes DEM name entry from database if install fails and needs to roolback or is being upgraded
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult UnInstallWemName(Session session)
		{
			try
			{
				string repoToolRootDirectory = session.CustomActionData["REPO_ROOT"];
				string repoUser = session.CustomActionData["REPOSITORY_USER"];
				string repoUserPassword = session.CustomActionData["REPOSITORY_USER_PASSWORD"];
				string demName = session.CustomActionData["DEM_NAME"];

				Process p = new Process();
				p.StartInfo.FileName = Path.Combine(repoToolRootDirectory, "RepoUtil.exe");
				p.StartInfo.LoadUserProfile = true;
				p.StartInfo.UseShellExecute = false;
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.RedirectStandardOutput = true;
				p.StartInfo.Domain = CommonCA.getDomainName(repoUser);
				p.StartInfo.UserName = CommonCA.getDomainUser(repoUser);
				p.StartInfo.Password = CommonCA.StringToSecureString(repoUserPassword);
				p.StartInfo.Arguments = String.Format("Agent-Uninstall -n \"{0}\"", EscapeArgument(demName));


				// start the process
				session.Log(String.Format("Rollback: Executing {0} {1} to uninstall DEM {2} during rollback.", p.StartInfo.FileName, 
					p.StartInfo.Arguments, demName));
				p.Start();

				// gather output
				var outputBuffer = new StringBuilder();
				while (!p.StandardOutput.EndOfStream)
				{
					outputBuffer.Append(p.StandardOutput.ReadLine());
				}
				p.WaitForExit();
				int exitCode = p.ExitCode;
				// A failed removal is logged only, and the action still returns Success, because
				// this also runs before every install, when the name may not exist.
				if (exitCode != 0)
				{
					// get the error message match case insensitive
					string search_result = outputBuffer.ToString();
					CommonCA.SearchAndReplace(search_pattern, ref search_result, String.Empty, RegexOptions.Singleline);
					session.Log(String.Format("Rollback: Error uninstalling DEM name {0}: {1}", demName, search_result));
				}
			}
			catch (Exception e)
			{
				session.Log(string.Format("Rollback: CustomAction (UnInstallWemName) Exception: {0}", e.Message));

				// It is not critical error, do not return ActionResult.Failure
			}
			return ActionResult.Success;
		} // end UnInstallWemName()

		/// <summary>
		/// Sets up deleting the repo util exe
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult SetupDeleteRepoUtilExeAction(Session session)
		{
			try
			{
				var delete_repo_util_exe_data = new CustomActionData();
				delete_repo_util_exe_data["REPO_ROOT"] = session["DemInstallDirectory"];
				session.DoAction("DeleteRepoUtilExeCA", delete_repo_util_exe_data);
			}
			catch (Exception e)
			{
				session.Log(String.Format("CustomAction (SetupDeleteRepoUtilExeAction) Exception: {0}", e.Message));
			}
			return ActionResult.Success;
		} // end SetupDeleteRepoUtilExeAction()

		/// <summary>
		/// Deletes the OTO installers repo utility.
		/// This should be its last action
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult DeleteRepoUtilExe(Session session)
		{
			try
			{
				string repoToolRootDirectory = session.CustomActionData["REPO_ROOT"];
				string repoAssemblyCacheDirectory = Path.Combine(repoToolRootDirectory, "AssemblyCache");
				// DeleteFile is given RETRY_MAX and RETRY_DELAY, 120000 and 5000, so the file can
				// still be held by a RepoUtil process that is just ending. The meaning of each
				// value depends on CommonCA.DeleteFile.
				string status = CommonCA.DeleteFile(Path.Combine(repoToolRootDirectory, "RepoUtil.exe"), RETRY_MAX, RETRY_DELAY);
				session.Log(string.Format("DEBUG: Called DeleteFile() to delete RepoUtil.exe. Status: {0}", status));
				status = CommonCA.DeleteFile(Path.Combine(repoToolRootDirectory, "RepoUtil.exe.config"), RETRY_MAX, RETRY_DELAY);
				session.Log(string.Format("DEBUG: Called DeleteFile() to delete RepoUtil.exe.config. Status: {0}", status));
				if (Directory.Exists(repoAssemblyCacheDirectory))
				{
					Directory.Delete(repoAssemblyCacheDirectory, true);
				}
			}
			catch (Exception e)
			{
				session.Log(String.Format("CustomAction (DeleteRepoUtilExe) Exception: {0}", e.Message));

				// It is not critical error, do not return ActionResult.Failure
			}
			return ActionResult.Success;
		} // end DeleteRepoUtilExe()
		
		/// <summary>
		/// This custom action will make a back up copy of the demconfig file and its variables and save
		/// in the db for use in the rollback.
		/// This CA requires Installlocation and Demname for the path to ther demconfig file. 
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult BackupDemConfigurationFile(Session session)
		{
			string installLocation = session["INSTALLLOCATION"];
			string demName = session["DEM_NAME"];

			// The DEM Name variable is stored in the ini file
			// If the DEM name is empty it will try to access the the demConfig.xml file
			// where dem name starts with a backslash.  The config file will be accessed at install/DemInstanceName
			// so there should always be a valid dem name.
			//
			string backupPath = Path.Combine(installLocation, demName);

			try
			{
				// Path.Combine never returns an empty string unless both parts are empty, so this
				// check only catches an empty location together with an empty name. A null part
				// makes Combine throw first.
				if (string.IsNullOrEmpty(backupPath))
				{
					session.Log("Error executed BackupDemConfigurationFile(): Install location is empty.");
					return ActionResult.Failure;
				}
				// Backup file for rollback
				CommonCA.MakeBackupConfigFile(Path.Combine(backupPath, DemInstallerCAResource.DemConfigFileName), Path.Combine(backupPath, DemInstallerCAResource.DemBackupConfigFileName));
				// save the paths in the db to use for rollback
				session["DEM_CONFIG_FILE"] = Path.Combine(backupPath, DemInstallerCAResource.DemConfigFileName);
				session["DEM_BAK_CONFIG_FILE"] = Path.Combine(backupPath, DemInstallerCAResource.DemBackupConfigFileName);
				
				session["DEM_UPGRADE_SETTINGS_FILE"] = Path.Combine(backupPath, "agentdefaultupgradesettings.xml");
			}
			catch (Exception e)
			{
				session.Log(string.Format("Error executed BackupDemConfigurationFile(): {0}", e.Message));
				return ActionResult.Failure;
			}

			return ActionResult.Success;
		} // end BackupDemConfigurationFile()



		/// <summary>
		/// This custom action will set up the scheduling the rollback CA which will rollback the Dem changes in the event of installation failure.
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult SetupRollbackAction(Session session)
		{
			try
			{
				var rollbackData = new CustomActionData();
				rollbackData["INSTALLLOCATION"] = session["INSTALLLOCATION"];
				rollbackData["DEM_NAME"] = session["DEM_NAME"];
				rollbackData["DEM_SVC_NAME"] = session["DEM_SVC_NAME"];
				// The rollback action gets its own copy of the location, name and service name,
				// because deferred and rollback actions cannot read session properties.
				session.DoAction("RollbackBackupConfigFileCA", rollbackData);
			}
			catch (Exception e)
			{
				session.Log(string.Format("Error executed SetupRollbackAction(): {0}", e.Message));
				return ActionResult.UserExit;
			}

			return ActionResult.Success;
		} // end SetupRollbackAction()

		/// <summary>
		/// This custom action rolls back the install and restores the DEM config files.
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		[CustomAction]
		public static ActionResult RollbackBackupConfigFile(Session session)
		{
			// ROLLBACK - Code to undo the act of the installer when its built into the uninstall operation.
			if (session.GetMode(InstallRunMode.Rollback) == true)
			{
				// Delete the backup config file in the DEM installation directory.
				string dem_svc_name = session.CustomActionData["DEM_SVC_NAME"];
				string installLocation = session.CustomActionData["INSTALLLOCATION"];
				string demName = session.CustomActionData["DEM_NAME"];
				string rollbackBackupPath = Path.Combine(installLocation, demName);
				string rollbackConfigPath = Path.Combine(rollbackBackupPath, DemInstallerCAResource.DemBackupConfigFileName);
				FileInfo bakfile;

				try
				{
					bakfile = new FileInfo(rollbackConfigPath);
					session.Log(string.Format("DEBUG: File to roll back {0}", rollbackConfigPath));
					if (bakfile.Exists)
					{
						// Only the backup copy is deleted here; the main config file is not
						// restored or changed in this method.
						bakfile.Delete();
						session.Log(string.Format("Deleted file {0} during rollback.", rollbackConfigPath));
					}
					else
					{
						session.Log(string.Format("DEBUG: File to roll back {0} does not exist.", rollbackConfigPath));
					}
				}
				catch (Exception e)
				{
					session.Log(string.Format("Error deleting config file during rollback. Message: {0}", e.Message));
					// A failed delete returns early and the service restart below is skipped. The
					// action still returns Success so rollback continues.
					return ActionResult.Success;
				}
				// Need to re-start the DEM service during rollback.  
				session.Log(string.Format("Re-starting Distributed Execution Manager if stopped during rollback.  Status: {0}",
					CommonCA.StartVrmService(dem_svc_name, CommonCA.timeOutInSeconds)));
			} // end if GetMode() == Rollback

			return ActionResult.Success;
		} // end RollbackBackupConfigFile()		
		
		#endregion

		#region Helper Methods

		/// <summary>
		/// Build string for user to view as error msg because it is not obvious for user
		/// Remote handles this string as error msg, because it was not match regex msg.
		/// we need to parse error message from web response
		/// </summary>
		/// <param name="searchedStr"></param>
		/// <returns></returns>
		private static string BuildErrorDlgMessage(string searchedStr)
		{
			if (string.IsNullOrEmpty(searchedStr))
			{
				return DemInstallerCAResource.DemInvalidRepoHostUserAccountMessage;
			}
			try
			{
				// Patterns are tried in order against the full exception text, and the first match
				// chooses the message. Both the not-found and the internal server error patterns
				// map to the not-found message. A bad pattern lands in the catch, which gives the
				// generic message.
				var pattern = new Regex(DemInstallerCAResource.DemInvalidHostPattern, RegexOptions.Singleline);
				if (pattern.IsMatch(searchedStr))
				{
					return DemInstallerCAResource.DemInvalidRepoHostnameMessage;
				}
				pattern = new Regex(DemInstallerCAResource.DemUnauthorizedPattern, RegexOptions.Singleline);
				if (pattern.IsMatch(searchedStr))
				{
					return DemInstallerCAResource.DemInvalidRepoAccessDeniedMessage;
				}
				pattern = new Regex(DemInstallerCAResource.DemRepoNotFoundPattern, RegexOptions.Singleline);
				if (pattern.IsMatch(searchedStr))
				{
					return DemInstallerCAResource.DemRepositoryNotFoundMessage;
				}

				pattern = new Regex(DemInstallerCAResource.DemRepoInternalServerErrorPattern, RegexOptions.Singleline);
				if (pattern.IsMatch(searchedStr))
				{
					return DemInstallerCAResource.DemRepositoryNotFoundMessage;
				}
			}
			catch
			{
				// Return default message
			}
			return DemInstallerCAResource.DemInvalidRepoHostUserAccountMessage;
		} // end BuildErrorDlgMessage()

		/// <summary>
		/// Escapes a value so that it stays a single quoted command line argument.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeArgument(string value)
		{
			// Null and empty values are returned unchanged; the caller's quotes still yield an
			// empty argument.
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}
			// Backslashes that precede a double quote are doubled and the quote itself is escaped,
			// so the value cannot close the surrounding quotes. Example: a\"b becomes a\\\"b,
			// which the command-line parser reads back as a\"b.
			string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
			// Trailing backslashes are doubled because the caller appends a closing quote; a
			// single trailing backslash would otherwise escape that quote. Example: dir\ becomes
			// dir\\, which is parsed back as dir\.
			return Regex.Replace(escaped, @"(\\+)$", @"$1$1");
		} // end EscapeArgument()

		/// <summary>
		/// Adds the installed DEM to the INSTALLED_DEM combo box in memory
		/// </summary>
		/// <param name="dem"></param>
		/// <param name="order"></param>
		/// <param name="comboBoxView"></param>
		private static void PopulateInstalledDemComboBoxTable(InstalledDemAgent dem, int order, View comboBoxView)
		{
			using (var comboBoxRecord = new Record(4))
			{
				comboBoxRecord[1] = "INSTALLED_DEM";
				comboBoxRecord[2] = order;
				comboBoxRecord[3] = dem.DemName;   // Controls DEM Name in the Combo Box (VISIBLE)
				comboBoxRecord[4] = dem.DemName;   // Controls Dem Name on screen

				// Create or modify the first row of the ComboBox table with the
				// first item values.
				comboBoxView.Modify(ViewModifyMode.InsertTemporary, comboBoxRecord);
			}
		} // end PopulateInstalledDemComboBoxTable()

		/// <summary>
		/// Fill Available Installed DEM table in memory
		/// </summary>
		/// <param name="dem"></param>
		/// <param name="installedAgentView"></param>
		private static void StoreDataInAvailableInstalledDemTable(InstalledDemAgent dem, View installedAgentView)
		{
			// Twelve fields in the column order of AvailableInstalledDem.
			// SetPropertyForSelectedDem reads them back by the same 1-based index.
			using (var demRecord = new Record(12))
			{
				demRecord[1] = dem.DemName;
				demRecord[2] = dem.DemSvcName;
				// Any state other than Stopped, including StartPending or Paused, is stored as
				// "Running". SetPropertyForSelectedDem reads this field as DEM_SVC_STATE.
				demRecord[3] = (ServiceControllerStatus.Stopped == dem.DemSvcState) ? "Stopped" : "Running";
				demRecord[4] = dem.DemImagePath;
				demRecord[5] = dem.DemInstallRootPath;
				demRecord[6] = dem.DemInstalledVersion;
				demRecord[7] = dem.DemInstanceId;
				demRecord[8] = dem.DemSvcUser;
				demRecord[9] = dem.DemRole;
				demRecord[10] = dem.DemRepoAddress;
				demRecord[11] = dem.DemProtocol;
				demRecord[12] = dem.DemManagerServiceHost;

				// Insert Installed DEM to Available Installed DEM Table
				installedAgentView.Modify(ViewModifyMode.InsertTemporary, demRecord);
			}
		} // end StoreDataInAvailableInstalledDemTable()

		/// <summary>
		/// This will return the Installed Dem Instance ID's.
		/// </summary>
		/// <returns></returns>
		private static ArrayList GetInstalledDemAgentInstanceKeys()
		{
			ArrayList registryKeys = new ArrayList();
			RegistryKey hklm = Registry.LocalMachine;
			// The key is opened read-only, since it is only read. A missing key yields an empty list.
			hklm = hklm.OpenSubKey(DemInstallerCAResource.DemInstallRootRegKey, false);
			if (hklm != null)
			{
				foreach (string subKey in hklm.GetSubKeyNames())
				{
					registryKeys.Add(subKey);
				}
				hklm.Close();
			}
			return registryKeys;
		} // end GetInstalledDemAgentInstanceKeys()

		/// <summary>
		/// Fills the table of DEM instance IDs and their product codes.
		/// </summary>
		private static void PopulateInstanceIdProdCodeTable()
		{
			// The table is rebuilt on each call. Instance ids are fixed keys mapped to product
			// codes, so only instances with one of these ids can be upgraded.
			InstanceIdProductCodeTable = new Dictionary<string, string>();
			//
			// Cheat sheet ProductCodes.  
			//
			InstanceIdProductCodeTable.Add("DemInstanceId01", "e49f613f-d0fd-4413-a98c-a91e7a5aa898"); // 5.5.0.0
			InstanceIdProductCodeTable.Add("DemInstanceId02", "364f621e-a6ec-405b-85a9-6271312d868f"); // 5.5.0.1
			InstanceIdProductCodeTable.Add("DemInstanceId03", "6a99a8c6-34f3-436a-a7da-e121057e2ea8"); // 5.5.0.2
			InstanceIdProductCodeTable.Add("DemInstanceId04", "f0db2851-6dbf-4e55-9a82-af92faa7a51c"); // 5.5.0.3
			InstanceIdProductCodeTable.Add("DemInstanceId05", "cdc1edf0-36d8-4c19-b454-eb6509cfdff1"); // 5.5.0.4
			InstanceIdProductCodeTable.Add("DemInstanceId06", "b6343372-2bbd-456a-ab9f-2c9c20454569"); // 5.5.0.10
			InstanceIdProductCodeTable.Add("DemInstanceId07", "57c53806-61b6-41b9-8f6c-c57f60049729"); // 5.6.0.0
			InstanceIdProductCodeTable.Add("DemInstanceId08", "f2ae7915-6237-4309-8c86-06b0538858e1"); // 5.6.0.1
			InstanceIdProductCodeTable.Add("DemInstanceId09", "d52f3d0c-3d2a-441a-b595-30fc7f64360d"); // 5.6.0.2
			InstanceIdProductCodeTable.Add("DemInstanceId10", "2124bd3c-07ac-4e5d-a067-cfbe28838bf9"); // 5.6.0.3
			InstanceIdProductCodeTable.Add("DemInstanceId11", "18aab0a3-7310-4adb-bcc7-3b5999b88de9"); // 5.6.1.0
			InstanceIdProductCodeTable.Add("DemInstanceId12", "fb89d51e-72fd-4db6-ae83-b69f92cbd32d"); // 5.7.0.0
			InstanceIdProductCodeTable.Add("DemInstanceId13", "bde53c98-157c-4b8e-8bba-9548158019ac"); // 5.7.0.1
			InstanceIdProductCodeTable.Add("DemInstanceId14", "7f5eb1ab-4c82-4760-97c5-dc3b7166c0c1"); // 5.7.1.0
			InstanceIdProductCodeTable.Add("DemInstanceId15", "139c50aa-5c76-416e-8f35-40b0a73bbf4b"); // 5.7.2.0
			InstanceIdProductCodeTable.Add("DemInstanceId16", "25833652-3626-43f4-8f58-a2853a289e43"); // 5.8.0.0
			InstanceIdProductCodeTable.Add("DemInstanceId17", "fe1fb3ed-4626-4e83-af90-b4b848095f16"); // 6.0.0.0
			InstanceIdProductCodeTable.Add("DemInstanceId18", "490c859a-ab4a-46dc-bac1-94ede1af9c48"); // 6.0.0.1
			InstanceIdProductCodeTable.Add("DemInstanceId19", "7aecc08c-484a-443f-b399-e3e41605defd"); // 6.1.0.0
			InstanceIdProductCodeTable.Add("DemInstanceId20", "221d5627-823d-486c-81ed-9aa9ba467429"); // 6.1.1.0
			InstanceIdProductCodeTable.Add("DemInstanceId21", "5b7eeeae-6f44-4528-8f55-791a857d09ed"); // 6.1.1.1
			InstanceIdProductCodeTable.Add("DemInstanceId22", "068f1b77-8bd1-4d46-bce3-2f963d01a87d"); // 6.1.2.0
			InstanceIdProductCodeTable.Add("DemInstanceId23", "3c6ab4a3-a635-4131-9d79-3dd2da531dbd");
			InstanceIdProductCodeTable.Add("DemInstanceId24", "775b809e-e072-4ef8-82c5-205c3cc2f858");
			InstanceIdProductCodeTable.Add("DemInstanceId25", "354f2aca-ee94-4c4a-bda5-22d4f9bce0db");
		} // end PopulateInstanceIdProdCodeTable()

		#endregion
		/// <summary>
		/// Certificate validation callback set on ServicePointManager before repository requests.
		/// It returns true only when the TLS handshake reported no policy errors, so despite the
		/// name a name mismatch, untrusted chain or missing certificate still fails the request
		/// with a WebException.
		/// </summary>
		public static Boolean AcceptAllCertifications(
		Object sender, X509Certificate certification, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
		{
			return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
		} // end AcceptAllCertifications()
	} // end Class
} // end namespace
