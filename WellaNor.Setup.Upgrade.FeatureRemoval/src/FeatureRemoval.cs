namespace WellaNor.Setup.Upgrade.FeatureRemoval
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Security;
    using System.Text.RegularExpressions;
    using WellaNor.Setup.Upgrade.FeatureDetection;
    using Microsoft.Win32;

    /// <summary>
    /// A class that provides methods for Removal Activities.
    /// </summary>
    public static class RemoveFeature
    {
        /// <summary>
        /// Remove all features detected by the Platform Config Tool.
        /// </summary>
        /// <param name="featuresDetected">A list of features that were detected on previous installs that are supported fo removal.</param>
        /// <param name="removeMessage">Optional message to describe failure.</param>
        public static void RemoveAll(FeaturesDetected featuresDetected, out string removeMessage)
        {
            bool registryKeysCleanupNeeded = false;
            removeMessage = string.Empty;
            string stepMessage;

            // Each detected feature has its Windows service or IIS application removed before its
            // folder is deleted, so that the folder's files are no longer in use when the delete
            // runs. Feature types not listed in the switch are skipped.
            foreach (FeatureDetected feature in featuresDetected)
            {
                switch (feature.FeatureType)
                {
                    case FeatureType.ManagerService:
                        registryKeysCleanupNeeded = true;
                        // Each call's message is appended to removeMessage, so the caller receives
                        // the messages set by all calls made.
                        RemoveManagerService(out stepMessage);
                        AppendMessage(ref removeMessage, stepMessage);
                        RemoveApplicationFiles(feature, out stepMessage);
                        AppendMessage(ref removeMessage, stepMessage);
                        break;
                        
                    case FeatureType.VcacHostWebsite:
                        registryKeysCleanupNeeded = true;
                        RemoveAdminWebsiteApplication(out stepMessage);
                        AppendMessage(ref removeMessage, stepMessage);
                        RemoveApplicationFiles(feature, out stepMessage);
                        AppendMessage(ref removeMessage, stepMessage);
                        break;

                    case FeatureType.ReportsWebsite:
                        registryKeysCleanupNeeded = true;
                        RemoveReportWebsiteApplication(out stepMessage);
                        AppendMessage(ref removeMessage, stepMessage);
                        RemoveApplicationFiles(feature, out stepMessage);
                        AppendMessage(ref removeMessage, stepMessage);
                        break;
                }
            }

            // Registry cleanup runs once, after every feature has been handled, and only if at
            // least one supported feature was found. With an empty or unsupported list,
            // removeMessage stays empty.
            if (registryKeysCleanupNeeded)
            {
                // Remove product registry keys.
                RemoveFeatureHelper.RemoveInstalledProductRegistryKeys(out stepMessage);
                AppendMessage(ref removeMessage, stepMessage);
            }
        }

        /// <summary>
        /// Appends a non-empty step message to the accumulated message.
        /// </summary>
        /// <param name="removeMessage">The accumulated message.</param>
        /// <param name="stepMessage">The message from a single step.</param>
        private static void AppendMessage(ref string removeMessage, string stepMessage)
        {
            if (!string.IsNullOrEmpty(stepMessage))
            {
                removeMessage = string.IsNullOrEmpty(removeMessage) ? stepMessage : removeMessage + Environment.NewLine + stepMessage;
            }
        }

        /// <summary>
        /// Removes the manager service.
        /// </summary>
        /// <param name="removeMessage">Optional message to describe failure.</param>
        private static void RemoveManagerService(out string removeMessage)
        {
            RemoveFeatureHelper.RemoveInstalledProductWindowsService(
                FeatureRemovalResource.ResourceManager.GetString("ConfigurationToolApplicationRemovePreviousManagerServiceWindowsServiceName"),
                out removeMessage);
        }

        /// <summary>
        /// Removes the admin website and application pool.
        /// </summary>
        /// <param name="removeMessage">Optional message to describe failure.</param>
        private static void RemoveAdminWebsiteApplication(out string removeMessage)
        {
            // The admin and report applications both live under the same website, whose name is
            // read from the install properties.
            var vCACWebsiteName = WellaNor.Setup.Helper.VcacConfigurationProperties.GetInstallPropertyValue(WellaNor.Setup.Helper.PROPERTY.VCAC_WEBSITE_NAME);
            var adminWebsiteVirtualAppName = FeatureRemovalResource.ResourceManager.GetString("ConfigurationToolApplicationRemovePreviousAdminWebsiteVirtualAppName");
            var adminWebsiteAppPoolName = FeatureRemovalResource.ResourceManager.GetString("ConfigurationToolApplicationRemovePreviousAdminWebsiteAppPoolName");
            RemoveFeatureHelper.RemoveInstalledWebsiteApplication(vCACWebsiteName, adminWebsiteVirtualAppName, adminWebsiteAppPoolName, out removeMessage);
        }

        /// <summary>
        /// Removes the report website and application pool.
        /// </summary>
        /// <param name="removeMessage">Optional message to describe failure.</param>
        private static void RemoveReportWebsiteApplication(out string removeMessage)
        {
                var vCACWebsiteName = WellaNor.Setup.Helper.VcacConfigurationProperties.GetInstallPropertyValue(WellaNor.Setup.Helper.PROPERTY.VCAC_WEBSITE_NAME);
                var reportWebsiteVirtualAppName = FeatureRemovalResource.ResourceManager.GetString("ConfigurationToolApplicationRemovePreviousReportWebsiteVirtualAppName");
                var reportWebsiteAppPoolName = FeatureRemovalResource.ResourceManager.GetString("ConfigurationToolApplicationRemovePreviousReportWebsiteAppPoolName");
            RemoveFeatureHelper.RemoveInstalledWebsiteApplication(vCACWebsiteName, reportWebsiteVirtualAppName, reportWebsiteAppPoolName, out removeMessage);
        }

        /// <summary>
        /// Remove application files for a given feature.
        /// </summary>
        /// <param name="feature">The feature for which files need to be removed.</param>
        /// <param name="removeMessage">Optional message to describe failure.</param>
        private static void RemoveApplicationFiles(FeatureDetected feature, out string removeMessage)
        {
            removeMessage = string.Empty;

            // Webapp and Manager Service have the path of the specific file.
            // Website do not have a path for specific file.
            string imagePath = feature.ImagePath;

            // Website features have no image path, so they end here with a message instead of
            // deleting a folder. A null path is treated the same as an empty one.
            if (string.IsNullOrEmpty(imagePath))
            {
                removeMessage = string.Format(CultureInfo.CurrentCulture,
                    FeatureRemovalResource.ResourceManager.GetString("ConfigurationToolApplicationRemovePreviousProductEmptyPath"));
                return;
            }

            // Only IOException is turned into a message. Other exceptions from GetParent or Delete
            // reach the caller.
            try
            {
                // One folder level up from an executable path contains the product files.
                var parentFolder = Directory.GetParent(imagePath);

                // True specifies recursive removal of files in subfolders.
                parentFolder.Delete(true);
            }
            catch (IOException e)
            {
                removeMessage = e.ToString();
            }
        }
    }

    /// <summary>
    /// A class that provides methods for Removal Activities.
    /// </summary>
    public static class RemoveFeatureHelper
    {
        /// <summary>
        /// This method removes the product registry keys.
        /// </summary>
        /// <param name="removeMessage">Optional message to describe failure.</param>
        /// <returns>Indicates whether the removing of installed product registry keys was successful.</returns>
        public static bool RemoveInstalledProductRegistryKeys(out string removeMessage)
        {
            removeMessage = string.Empty;
            
            try
            {
                // The pattern is anchored and matched ignoring case, so a DisplayName or
                // ProductName is accepted only if it is exactly one of the two names.
                string productRegularExpression = @"^(WellaNor Cloud Automation Center|EvteTo vCloud® Automation Center™)$";
                // The path names the Wow6432Node branch directly, which is where the 32-bit view
                // of the key is kept on 64-bit Windows.
                string registryPathToDcacKey = @"SOFTWARE\Wow6432Node\WellaNor\DCAC";

                string uninstallRegistryPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                string installerProductRegistryPath = @"Installer\Products";
                string classesInstallerProductRegistryPath = @"SOFTWARE\Classes\Installer\Products";

                RegistryKey uninstallRegistry = Microsoft.Win32.Registry.LocalMachine;
                // All three keys are opened writable, because their subkeys are deleted below.
                // OpenSubKey returns null for a missing key. All three keys are opened before
                // anything is deleted, so if one is missing the method returns false and nothing
                // is removed.
                uninstallRegistry = uninstallRegistry.OpenSubKey(uninstallRegistryPath, true);
                if (uninstallRegistry == null)
                {
                    removeMessage = string.Format(CultureInfo.CurrentCulture, "Unable to open key {0}", uninstallRegistryPath);
                    return false;
                }

                RegistryKey installerProductRegistry = Microsoft.Win32.Registry.ClassesRoot;
                installerProductRegistry = installerProductRegistry.OpenSubKey(installerProductRegistryPath, true);
                if (installerProductRegistry == null)
                {
                    removeMessage = string.Format(CultureInfo.CurrentCulture, "Unable to open key {0}", installerProductRegistryPath);
                    return false;
                }

                RegistryKey classesInstallerProductRegistry = Microsoft.Win32.Registry.LocalMachine;
                classesInstallerProductRegistry = classesInstallerProductRegistry.OpenSubKey(classesInstallerProductRegistryPath, true);
                if (classesInstallerProductRegistry == null)
                {
                    removeMessage = string.Format(CultureInfo.CurrentCulture, "Unable to open key {0}", classesInstallerProductRegistryPath);
                    return false;
                }

                // Clean registry under LHN:-SW:-M:-W:-CV:-C:-Uninstall

                foreach (string subkeyName in uninstallRegistry.GetSubKeyNames())
                {
                    string productName = string.Empty;

                    RegistryHive defaultRegistryHiveMachine = RegistryHive.LocalMachine;
                    // GetRegistryValue reports whether a string value was read. Subkeys without a
                    // DisplayName string are skipped.
                    if (WellaNor.Setup.Helper.CommonUtilities.GetRegistryValue<string>(
                        defaultRegistryHiveMachine, 
                        string.Format(CultureInfo.InvariantCulture, @"{0}\{1}", uninstallRegistryPath, subkeyName), 
                        "DisplayName", 
                        RegistryValueKind.String, 
                        out productName))
                    {
                        Match productMatch = Regex.Match(productName, productRegularExpression, RegexOptions.IgnoreCase);
                        if (productMatch.Success)
                        {
                            uninstallRegistry.DeleteSubKey(subkeyName);

                            // Clean DCAC registry key.
                            RegistryKey dcacRegistry = Microsoft.Win32.Registry.LocalMachine;
                            if (dcacRegistry != null)
                            {
                                dcacRegistry = dcacRegistry.OpenSubKey(registryPathToDcacKey, true);
                                if (dcacRegistry != null)
                                {
                                    // Passing false means a missing Install subkey is not an
                                    // error. The loop stops only once the DCAC key has been found
                                    // and cleaned. If that key is absent, the loop goes on and can
                                    // delete further matching uninstall entries.
                                    dcacRegistry.DeleteSubKeyTree("Install", false);
                                    dcacRegistry.Close();
                                    break;
                                }
                            }
                        }
                    }
                }

                // Clean registry under CR:-Installer:-Products

                foreach (string subkeyName in installerProductRegistry.GetSubKeyNames())
                {
                    string productName = string.Empty;
                    RegistryHive defaultRegistryHiveClassesRoot = RegistryHive.ClassesRoot;
                    // Entries under the Installer products key are matched on ProductName, not on
                    // DisplayName.
                    if (WellaNor.Setup.Helper.CommonUtilities.GetRegistryValue<string>(
                        defaultRegistryHiveClassesRoot, 
                        string.Format(CultureInfo.InvariantCulture, @"{0}\{1}", installerProductRegistryPath, subkeyName),
                        "ProductName", 
                        RegistryValueKind.String, 
                        out productName))
                    {
                        Match productMatch = Regex.Match(productName, productRegularExpression, RegexOptions.IgnoreCase);
                        if (productMatch.Success)
                        {
                            // Only the first matching product entry under this key is removed. Its
                            // whole subtree is deleted, and a missing subtree raises no error.
                            installerProductRegistry.DeleteSubKeyTree(subkeyName, false);
                            break;
                        }
                    }
                }

                // Clean registry under LHN:-SW:-C:-I:-P

                foreach (string subkeyName in classesInstallerProductRegistry.GetSubKeyNames())
                {
                    string productName = string.Empty;
                    RegistryHive defaultRegistryHiveMachine = RegistryHive.LocalMachine;
                    if (WellaNor.Setup.Helper.CommonUtilities.GetRegistryValue<string>(
                        defaultRegistryHiveMachine, 
                        string.Format(CultureInfo.InvariantCulture, @"{0}\{1}", classesInstallerProductRegistryPath, subkeyName), 
                        "ProductName", 
                        RegistryValueKind.String, 
                        out productName))
                    {
                        Match productMatch = Regex.Match(productName, productRegularExpression, RegexOptions.IgnoreCase);
                        if (productMatch.Success)
                        {
                            // This is the same rule as above, applied to the HKLM Classes copy of
                            // the installer products.
                            classesInstallerProductRegistry.DeleteSubKeyTree(subkeyName, false);
                            break;
                        }
                    }
                }

                uninstallRegistry.Close();
                installerProductRegistry.Close();
                classesInstallerProductRegistry.Close();

                return true;
            }
            catch (UnauthorizedAccessException unauthorizedAccessException)
            {
                removeMessage = unauthorizedAccessException.ToString();
                return false;
            }
            catch (SecurityException securityException)
            {
                removeMessage = securityException.ToString();
                return false;
            }
        }

        /// <summary>
        /// RemoveProductWindowsService helper to remove the services that were installed.
        /// </summary>
        /// <param name="serviceName">Service Name.</param>
        /// <param name="removeMessage">This message describes the error.</param>
        /// <returns>This command returns true if finished successfully.</returns>
        public static bool RemoveInstalledProductWindowsService(string serviceName, out string removeMessage)
        {
            // This 60-second timeout is passed to the uninstall helper unchanged.
            double timeoutToStartInSeconds = 60.0;

            return WellaNor.Setup.Helper.WindowsServiceHelpers.UninstallService(serviceName, timeoutToStartInSeconds, out removeMessage);
        }

        /// <summary>
        /// Removes installed product website from IIS.
        /// </summary>
        /// <param name="selectedWebsite">Selected website site.</param>
        /// <param name="appName">Virtual App name.</param>
        /// <param name="appPoolName">App pool name.</param>
        /// <param name="removeMessage">This is the Error Message detail.</param>
        /// <returns>This function returns true indicating successfully remove website.</returns>
        public static bool RemoveInstalledWebsiteApplication(string selectedWebsite, string appName, string appPoolName, out string removeMessage)
        {
            return WellaNor.Setup.Helper.InternetInformationServiceHelpers.RemoveVirtualAppAndAppPool(selectedWebsite, appName, appPoolName, out removeMessage);
        }
    }
}
