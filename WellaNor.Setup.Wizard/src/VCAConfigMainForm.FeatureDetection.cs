/*
 * Sets up the wizard's starting state from the registry, a back-end feature autodetector, app
 * settings and resources, and opens the log file. SearchInstalledFeatures reads per-feature
 * subkeys under the HKLM root named by the "VcacInstallRootKey" app setting. It records installed
 * but unconfigured features with their install paths in VcacConfigurationProperties and collects
 * HTTPS ports of configured ones, then switches ConfigMode to AttachToCurrentInstallation when the
 * detector finds anything. InitializeCommonData fills the shared property store with defaults and
 * derived paths, and in attach mode with values parsed from detected features, so it relies on
 * ConfigMode, coreFeaturesDetected and any HttpsPort left by SearchInstalledFeatures.
 * InitializeLogging sets Verbosity and creates the log directory, file name and logger.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Text;
using WellaNor.Setup.Helper;
using WellaNor.Setup.Upgrade.FeatureDetection;
using WellaNor.Setup.Logger;
using System.Reflection;
using System.Globalization;

namespace WellaNor.Setup.Wizard 
{
	/// <summary>
	/// Main Form class of the ConfigTool application, created by custom code
	/// for the sake of putting together only those steps needed for 
	/// the current mode of the configutaion.
	/// </summary>
	public partial class VCAConfigMainForm : System.Windows.Forms.Form
	{
		#region Autodetect features using back-end methods

		/// <summary>
		/// Search for existing features to determine initial wizard mode.
		/// </summary>
		private static void SearchInstalledFeatures()
		{
			// Starts every scan from new-installation defaults; mode and the skip flag change
			// below only if the registry or the detector finds something.
			ConfigMode = ConfigurationMode.NewInstallation;
			SkipModelManagerWebDetection = false;
			// Root key under HKLM; each feature's subkey is this path joined with the FEATURE enum
			// name, e.g. the root plus "AdminWeb", since Path.Combine's backslash matches the
			// registry separator.
			string currentReg = System.Configuration.ConfigurationManager.AppSettings["VcacInstallRootKey"];

			// Runs before any feature or property is added below.
			VcacConfigurationProperties.LoadConfigurationFeatures();

			string value = String.Empty;
			// If the value can't be read, ConfigToolRootPath keeps whatever it already held.
			if (CommonUtilities.GetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, currentReg, "ConfigToolInstallRootPath", Microsoft.Win32.RegistryValueKind.String, out value))
				ConfigToolRootPath = value;

			// check product login Web for install, configured and ssl flags.
			int configured;
			// A feature counts only when both InstallRootPath and a ConfiguredStatus DWORD can be
			// read; any status other than 1 adds it with its install path, and a missing status
			// adds nothing. ProductLoginWeb, unlike the next four, never contributes an HTTPS
			// port.
			if (CommonUtilities.GetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ProductLoginWeb)), "InstallRootPath", Microsoft.Win32.RegistryValueKind.String, out value))
			{
				if (CommonUtilities.GetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ProductLoginWeb)), "ConfiguredStatus", Microsoft.Win32.RegistryValueKind.DWord, out configured))
				{
					// Skip the feature, if it is already configured
					if (configured != 1)
						VcacConfigurationProperties.AddInstalledFeature(FEATURE.ProductLoginWeb, value);
				}
			}

			// check admin web for install, configured and ssl flags.            
			string tempSSLPort;
			// AdminWeb follows the same rule, but when its status is 1 it is left out of the
			// features to configure and only its HttpsPort string is passed on.
			if (CommonUtilities.GetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.AdminWeb)), "InstallRootPath", Microsoft.Win32.RegistryValueKind.String, out value))
			{
				int tempAdminConfigured;
				// ReportWeb, ManagerService and ModelManagerWeb below pass their ports to the same
				// HttpsPort key, so several configured features each hand in a value in this
				// order.
				if (CommonUtilities.GetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.AdminWeb)), "ConfiguredStatus", Microsoft.Win32.RegistryValueKind.DWord, out tempAdminConfigured))
				{
					// Skip the feature, if it is already configured
					if (tempAdminConfigured != 1)
						VcacConfigurationProperties.AddInstalledFeature(FEATURE.AdminWeb, value);

					// SSL Port Geting only
					else if (CommonUtilities.GetRegistryValue<string>(
						Microsoft.Win32.RegistryHive.LocalMachine,
						Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.AdminWeb)),
						"HttpsPort",
						Microsoft.Win32.RegistryValueKind.String,
						out tempSSLPort)
					   )
						VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsPort, tempSSLPort);
				}
			}

			// check report web for install, configured and ssl flags.
			if (CommonUtilities.GetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ReportWeb)), "InstallRootPath", Microsoft.Win32.RegistryValueKind.String, out value))
			{
				int tempReportConfigured;
				// Same install, status and port handling as AdminWeb, for ReportWeb.
				if (CommonUtilities.GetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ReportWeb)), "ConfiguredStatus", Microsoft.Win32.RegistryValueKind.DWord, out tempReportConfigured))
				{
					// Skip the feature, if it is already configured
					if (tempReportConfigured != 1)
						VcacConfigurationProperties.AddInstalledFeature(FEATURE.ReportWeb, value);
                    // SSL Port Geting only
					else if (CommonUtilities.GetRegistryValue<string>(
						Microsoft.Win32.RegistryHive.LocalMachine,
						Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ReportWeb)),
						"HttpsPort",
						Microsoft.Win32.RegistryValueKind.String,
						out tempSSLPort)
					   )
						VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsPort, tempSSLPort);
				}
			}

			// check manager service for install, configured and ssl flags.
			if (CommonUtilities.GetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ManagerService)), "InstallRootPath", Microsoft.Win32.RegistryValueKind.String, out value))
			{
				int tempManagerServiceConfigured;
				// Same install, status and port handling as AdminWeb, for ManagerService.
				if (CommonUtilities.GetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ManagerService)), "ConfiguredStatus", Microsoft.Win32.RegistryValueKind.DWord, out tempManagerServiceConfigured))
				{
					// Skip the feature, if it is already configured
					if (tempManagerServiceConfigured != 1)
						VcacConfigurationProperties.AddInstalledFeature(FEATURE.ManagerService, value);
					// SSL Port Geting only
					else if (CommonUtilities.GetRegistryValue<string>(
						Microsoft.Win32.RegistryHive.LocalMachine,
						Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ManagerService)),
						"HttpsPort",
						Microsoft.Win32.RegistryValueKind.String,
						out tempSSLPort)
					   )
						VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsPort, tempSSLPort);
				}
			}

			// check model manager web for install, configured and ssl flags.
			string tempModelManagerSSLPort;
			// ModelManagerWeb differs only in that a configured instance also sets
			// SkipModelManagerWebDetection, which is later passed to DetectAll.
			if (CommonUtilities.GetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ModelManagerWeb)), "InstallRootPath", Microsoft.Win32.RegistryValueKind.String, out value))
			{
				int tempModelManagerConfiguredStatus;
				if (CommonUtilities.GetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ModelManagerWeb)), "ConfiguredStatus", Microsoft.Win32.RegistryValueKind.DWord, out tempModelManagerConfiguredStatus))
				{
					// Skip the feature, if it is already configured
					if (tempModelManagerConfiguredStatus != 1)
						VcacConfigurationProperties.AddInstalledFeature(FEATURE.ModelManagerWeb, value);
					else
					{
						// Set before the port read, so the skip holds even when no HttpsPort value
						// exists.
						SkipModelManagerWebDetection = true;

						// SSL Port Geting only
						if (CommonUtilities.GetRegistryValue<string>(
							Microsoft.Win32.RegistryHive.LocalMachine,
							Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.ModelManagerWeb)),
							"HttpsPort",
							Microsoft.Win32.RegistryValueKind.String,
							out tempModelManagerSSLPort)
						   )
							VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsPort, tempModelManagerSSLPort);
					}
				}
			}

			// check database for install and configured flags.
			int tempDatabaseConfigured;
			// Both reads must succeed (the && short-circuits), and the database is added only when
			// its status is exactly 0; no HTTPS port is read for it.
			if (CommonUtilities.GetRegistryValue<string>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.Database)), "InstallRootPath", Microsoft.Win32.RegistryValueKind.String, out value)
				&& CommonUtilities.GetRegistryValue<int>(Microsoft.Win32.RegistryHive.LocalMachine, Path.Combine(currentReg, Enum.GetName(typeof(FEATURE), FEATURE.Database)), "ConfiguredStatus", Microsoft.Win32.RegistryValueKind.DWord, out tempDatabaseConfigured)
				)
			{
				// Skip the feature, if it is already configured
				if (tempDatabaseConfigured == 0)
					VcacConfigurationProperties.AddInstalledFeature(FEATURE.Database, value);
			}

			// Runs only after the registry scan, because the skip flag it receives is decided
			// there.
			featureDetector = new FeatureAutodetector();
			coreFeaturesDetected = new FeaturesDetected();
			// DetectAll's result replaces the empty collection created on the line above.
			coreFeaturesDetected = featureDetector.DetectAll(SkipModelManagerWebDetection);

			// Any detected feature switches to attach mode and drops ProductLoginWeb from the
			// features to configure, even if the registry scan added it.
			if (coreFeaturesDetected.Count > 0)
			{
				ConfigMode = ConfigurationMode.AttachToCurrentInstallation;

				// Remove product login from the features to configure.
				if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ProductLoginWeb))
					VcacConfigurationProperties.RemoveFeatureKey(FEATURE.ProductLoginWeb);
			}

		}

		#endregion

		#region Initialize Common Data & Configuration Mode

		/// <summary>
		/// Populate common data.
		/// </summary>
		private static void InitializeCommonData()
		{
			// fill some of dictionary items from package config file.
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.EncPassword, String.Empty);
			// ResourceManager.GetString returns null for a missing resource name, so a missing
			// entry stores null rather than failing here.
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ClearPassword, String.Empty);
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigurationToolApplicationWebsiteName, vCAConfigResource.ResourceManager.GetString(PROPERTY.ConfigurationToolApplicationWebsiteName.ToString()));
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigurationToolApplicationWebsiteApplicationPoolName, vCAConfigResource.ResourceManager.GetString(PROPERTY.ConfigurationToolApplicationWebsiteApplicationPoolName.ToString()));
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigurationToolApplicationReportWebsiteName, vCAConfigResource.ResourceManager.GetString(PROPERTY.ConfigurationToolApplicationReportWebsiteName.ToString()));
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigurationToolApplicationReportWebsiteApplicationPoolName, vCAConfigResource.ResourceManager.GetString(PROPERTY.ConfigurationToolApplicationReportWebsiteApplicationPoolName.ToString()));
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigurationToolApplicationModelManagerWebName, vCAConfigResource.ResourceManager.GetString(PROPERTY.ConfigurationToolApplicationModelManagerWebName.ToString()));
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigurationToolApplicationModelManagerWebApplicationPoolName, vCAConfigResource.ResourceManager.GetString(PROPERTY.ConfigurationToolApplicationModelManagerWebApplicationPoolName.ToString()));
			// PoolIsNotReused, HttpsEnabled and ControllerInitiatesSSLAuth all start from the same
			// false-flag resource string.
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigurationToolApplicationPoolIsNotReused, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFalseFlagValue"));
			// The AppSettings indexer returns null for a missing key, as with the port settings
			// further down.
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.SessionStateDefaultDatabaseName, System.Configuration.ConfigurationManager.AppSettings[PROPERTY.SessionStateDefaultDatabaseName.ToString()]);
			// ServerName and ManagerServiceServer both default to the local FQDN; in attach mode
			// ManagerServiceServer is later replaced by a host parsed from a detected feature's
			// address.
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ServerName, CommonUtilities.GetFQDNHostName());
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ApplicationManagerServiceWindowsServiceName, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationManagerServiceWindowsServiceName"));
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ApplicationManagerServiceWindowsServiceDisplayName, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationManagerServiceWindowsServiceDisplayName"));
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ApplicationManagerServiceWindowsServiceDescription, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationManagerServiceWindowsServiceDescription"));
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsEnabled, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFalseFlagValue"));

			// Keeps a port that SearchInstalledFeatures read from a configured feature and falls
			// back to the "HttpsDefaultPort" app setting only when none was found.
			if (!VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.HttpsPort))
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsPort, System.Configuration.ConfigurationManager.AppSettings["HttpsDefaultPort"]);

			VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsPortEncrypted, String.Empty);
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ControllerInitiatesSSLAuth, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFalseFlagValue"));
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.VcacServerAddress, String.Empty);
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ManagerServiceServer, CommonUtilities.GetFQDNHostName());
			// These port settings are looked up in app settings under the property's own name.
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ManagerServiceVMPSPort, System.Configuration.ConfigurationManager.AppSettings[PROPERTY.ManagerServiceVMPSPort.ToString()]);
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ManagerServiceVMPS2Port, System.Configuration.ConfigurationManager.AppSettings[PROPERTY.ManagerServiceVMPS2Port.ToString()]);
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ManagerServiceVMPS2MexPort, System.Configuration.ConfigurationManager.AppSettings[PROPERTY.ManagerServiceVMPS2MexPort.ToString()]);
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.ManagerServiceApprovalServicePort, System.Configuration.ConfigurationManager.AppSettings[PROPERTY.ManagerServiceApprovalServicePort.ToString()]);
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.IguanaAdminUserName, String.Empty);
			VcacConfigurationProperties.AddInstallProperties(PROPERTY.IguanaAdminPassword, String.Empty);

			// SQL defaults with integrated security on apply only when ProductLoginWeb is not a
			// feature to configure; attach mode removed it, so there these defaults are set first
			// and the Database case below may replace them.
			if (!VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ProductLoginWeb))
			{
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.SqlServerUserName, String.Empty);
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.SqlServerPassword, String.Empty);
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.UseIntegratedSecurity, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationTrueFlagValue"));
			}

			// configure for report web.
			if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ReportWeb))
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.SpLogsPath, Path.Combine(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.ReportWeb), vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationLogsSubDirectory")));

			// configure for model manager.
			if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.AdminWeb))
			{
				// Log, plugin and external-workflow paths all hang off AdminWeb's install path;
				// with an install path C:\Web and a logs subdirectory resource of Logs, the log
				// path becomes C:\Web\Logs.
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.ModelManagerLogPath, Path.Combine(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.AdminWeb), vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationLogsSubDirectory")));
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.ModelManagerPluginsPath, Path.Combine(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.AdminWeb), vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationPluginsSubDirectory")));
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.ModelManagerExternalWorkflowsPath, Path.Combine(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.AdminWeb), vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationExternalWorkflowsSubDirectory")));
			}

			// configure for model manager web.
			if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ModelManagerWeb))
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.ManagerServiceLogPath, Path.Combine(VcacConfigurationProperties.GetInstalledFeatureValue(FEATURE.ModelManagerWeb), vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationLogsSubDirectory")));

			// Sets VcacServerAddress to empty again when either web feature is to be configured.
			if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.AdminWeb) || VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ModelManagerWeb))
				VcacConfigurationProperties.AddInstallProperties(PROPERTY.VcacServerAddress, String.Empty);

			// common properties for the remove functionality
			if (ConfigMode == ConfigurationMode.AttachToCurrentInstallation)
			{
				// Attach mode only: the loop below pulls server, protocol and port out of each
				// detected feature's repository address.
				string tempServer = String.Empty;
				string tempProtocol = String.Empty;
				string tempPort = String.Empty;

				// Cleared first so only features found in this detection pass are marked.
				FeatureManagerServiceDetected = false;
				FeatureAdminWebDetected = false;
				FeatureReportWebDetected = false;
				FeatureModelManagerWebDetected = false;

				// ManagerServiceServer and HttpsPort can be set by several cases, so each later
				// feature in list order passes in its own value.
				foreach (FeatureDetected featureDetected in coreFeaturesDetected)
				{
					switch (featureDetected.FeatureType)
					{
						// A detected ProductLoginWeb marks FeatureAdminWebDetected; there is no
						// separate flag for it.
						case FeatureType.ProductLoginWeb:
							tempServer = String.Empty;
							tempProtocol = String.Empty;
							tempPort = String.Empty;
							// The three ref strings are emptied before each parse so a field the
							// parser leaves untouched can't carry a value over from an earlier
							// feature.
							CommonUtilities.ParseUrlInformation(featureDetected.RepositoryAddress, ref tempProtocol, ref tempServer, ref tempPort);
							VcacConfigurationProperties.AddInstallProperties(PROPERTY.ManagerServiceServer, tempServer);

							// The scheme test ignores case; for an address with an https scheme
							// the parsed port becomes HttpsPort and isConfiguredHttpsUpgradeFlag
							// is set, while http addresses leave both alone.
							if (String.Compare(tempProtocol, Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase) == 0)
							{
								VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsPort, tempPort);
								isConfiguredHttpsUpgradeFlag = true;
							}

							FeatureAdminWebDetected = true;
							break;
						case FeatureType.ReportWeb:
							tempServer = String.Empty;
							tempProtocol = String.Empty;
							tempPort = String.Empty;
							// Same parse and HTTPS handling as ProductLoginWeb, for ReportWeb.
							CommonUtilities.ParseUrlInformation(featureDetected.RepositoryAddress, ref tempProtocol, ref tempServer, ref tempPort);
							VcacConfigurationProperties.AddInstallProperties(PROPERTY.ManagerServiceServer, tempServer);

							if (String.Compare(tempProtocol, Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase) == 0)
							{
								VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsPort, tempPort);
								isConfiguredHttpsUpgradeFlag = true;
							}

							FeatureReportWebDetected = true;
							break;
						case FeatureType.ModelManagerWeb:
							// ModelManagerWeb is only flagged as detected; its address is not
							// parsed.
							FeatureModelManagerWebDetected = true;
							break;
						case FeatureType.ManagerService:
							tempServer = String.Empty;
							tempProtocol = String.Empty;
							tempPort = String.Empty;
							// Same parse and HTTPS handling as ProductLoginWeb, for
							// ManagerService.
							CommonUtilities.ParseUrlInformation(featureDetected.RepositoryAddress, ref tempProtocol, ref tempServer, ref tempPort);
							VcacConfigurationProperties.AddInstallProperties(PROPERTY.ManagerServiceServer, tempServer);

							if (String.Compare(tempProtocol, Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase) == 0)
							{
								VcacConfigurationProperties.AddInstallProperties(PROPERTY.HttpsPort, tempPort);
								isConfiguredHttpsUpgradeFlag = true;
							}

							// The AzMan store kind comes from the store string's prefix, ignoring
							// case: "mssql" gives MSSQL, "msxml" gives XML, and anything else is
							// treated as AD, with the whole string kept as the store path.
							if (featureDetected.AzmanStore.StartsWith("mssql", StringComparison.OrdinalIgnoreCase))
                                VcacConfigurationProperties.AddInstallProperties(PROPERTY.AzManStoreType, "MSSQL");
							else if (featureDetected.AzmanStore.StartsWith("msxml", StringComparison.OrdinalIgnoreCase))
                                VcacConfigurationProperties.AddInstallProperties(PROPERTY.AzManStoreType, "XML");
							else
							{
								VcacConfigurationProperties.AddInstallProperties(PROPERTY.AzManStoreType, "AD");
								VcacConfigurationProperties.AddInstallProperties(PROPERTY.AzManStorePath, featureDetected.AzmanStore);
							}

							FeatureManagerServiceDetected = true;
							break;
						case FeatureType.Database:
                            // Data source and catalog come straight from the detected database
                            // connection.
                            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ValidationSuccessfulDataSource, featureDetected.Server);
							VcacConfigurationProperties.AddInstallProperties(PROPERTY.ValidationSuccessfulCatalog, featureDetected.Database);
							
							// Both branches store the flag as "True" or "False" via the invariant
							// culture; only the false branch also copies the SQL user name and
							// password over the empty defaults.
							if (featureDetected.IntegratedSecurity)
							{
								VcacConfigurationProperties.AddInstallProperties(PROPERTY.UseIntegratedSecurity, Convert.ToString(featureDetected.IntegratedSecurity, CultureInfo.InvariantCulture));
							}
							else
							{
								VcacConfigurationProperties.AddInstallProperties(PROPERTY.UseIntegratedSecurity, Convert.ToString(featureDetected.IntegratedSecurity, CultureInfo.InvariantCulture));
								VcacConfigurationProperties.AddInstallProperties(PROPERTY.SqlServerUserName, featureDetected.Username);
								VcacConfigurationProperties.AddInstallProperties(PROPERTY.SqlServerPassword, featureDetected.Password);
							}

							// This checks the whole collection rather than only the items already
							// visited, so it works whichever of Database and ManagerService comes
							// first. With no ManagerService entry, Find yields nothing that
							// Contains can match, so the test fails and the database's own store
							// decides the AzMan type. An empty store then means MSSQL, "msxml"
							// means XML and anything else means AD with the string as path.
							if (!coreFeaturesDetected.Contains(coreFeaturesDetected.Find(f => f.FeatureType == FeatureType.ManagerService)))
							{
								if (String.IsNullOrEmpty(featureDetected.AzmanStore))
									VcacConfigurationProperties.AddInstallProperties(PROPERTY.AzManStoreType, "MSSQL");
								else if (featureDetected.AzmanStore.StartsWith("msxml", StringComparison.OrdinalIgnoreCase))
									VcacConfigurationProperties.AddInstallProperties(PROPERTY.AzManStoreType, "XML");
								else
								{
									VcacConfigurationProperties.AddInstallProperties(PROPERTY.AzManStoreType, "AD");
									VcacConfigurationProperties.AddInstallProperties(PROPERTY.AzManStorePath, featureDetected.AzmanStore);
								}
							}

							break;
					}
				}
			}
		}

		#endregion



        #region Initialize Logging

        /// <summary>
        /// Create the directory of the log file if it doesn't exist yet.
        /// Create an instance of the Logger.
        /// </summary>
        private static void InitializeLogging()
        {
            // Determine the value for Verbosity from the app setting - this will determine whether 'Debug' or 'Info'
            // messages will hit the logs
            Verbosity = Convert.ToBoolean(ConfigurationManager.AppSettings["Verbosity"], CultureInfo.InvariantCulture);

            // Determine the directory to store the logs.
            string logDir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardVcacLogSubDirectoryName"));

            // Ensure that the log directory exists; if not, create it.
            DirectoryInfo logDirInfo = new DirectoryInfo(logDir);
            // Only IOException is caught; on that failure the user sees a message box and the
            // method returns before VcacLogPathFileName and vcacLogger are assigned, so both keep
            // whatever they held.
            try
            {
                if (!logDirInfo.Exists)
                {
                    logDirInfo.Create();
                }
            }
            catch (IOException fileEx)
            {
                CommonUtilities.ShowWindowsMessageBox(fileEx.Message, MessageBoxIcon.Error);
                return;
            }

            // Construct the log filename based on the vCAC-Config logfile template
            string logFileName = string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}",
                vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardVcacLogFileName"),
                DateTime.Now.ToString(vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardVcacLogFileNameTemplate"), CultureInfo.CurrentCulture).Trim(),
                ".log");

            // The name is the resource prefix, the current time formatted by the resource template
            // and trimmed, then ".log"; a prefix "Cfg" with template "HHmmss" at 09:05:07 gives
            // "Cfg090507.log". The full path is kept for other code, while the logger receives the
            // directory and name separately.
            VcacLogPathFileName = Path.Combine(logDir, logFileName);

            // Create the log file in the log directory.
            vcacLogger = new VcacLogger(logDir, logFileName);
        }

        #endregion
    }
}
