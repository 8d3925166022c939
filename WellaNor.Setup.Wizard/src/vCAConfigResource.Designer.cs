namespace WellaNor.Setup.Wizard {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class vCAConfigResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal vCAConfigResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WellaNor.Setup.Wizard.vCAConfigResource", typeof(vCAConfigResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to , .
        /// </summary>
        internal static string ConfigurationToolApplicationCommaString {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationCommaString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The configuration completed successfully..
        /// </summary>
        internal static string ConfigurationToolApplicationCompleteConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationCompleteConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The IIS configuration was backed up as {0}..
        /// </summary>
        internal static string ConfigurationToolApplicationCompletedBackupIisTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationCompletedBackupIisTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The IIS configuration was restored from {0}..
        /// </summary>
        internal static string ConfigurationToolApplicationCompletedRestoreIisTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationCompletedRestoreIisTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database is configured..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleCompleteDatabaseConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleCompleteDatabaseConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The manager service is configured..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleCompleteManagerServiceConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleCompleteManagerServiceConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model manager data is configured..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleCompleteModelManagerDataConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleCompleteModelManagerDataConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model manager web is configured..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleCompleteModelManagerWebConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleCompleteModelManagerWebConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The SQL authorization store is created..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleCompleteMssqlAzManConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleCompleteMssqlAzManConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report web site is configured..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleCompleteReportWebsiteConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleCompleteReportWebsiteConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The web site is configured..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleCompleteWebsiteConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleCompleteWebsiteConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database configuration failed..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleFailedDatabaseConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleFailedDatabaseConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The HTTPS binding of the web site failed..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleFailedIisBindingText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleFailedIisBindingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The manager service configuration failed..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleFailedManagerServiceConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleFailedManagerServiceConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model manager data configuration failed..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleFailedModelManagerDataConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleFailedModelManagerDataConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model manager web configuration failed..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleFailedModelManagerWebConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleFailedModelManagerWebConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The SQL authorization store could not be created..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleFailedMssqlAzManConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleFailedMssqlAzManConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report web site configuration failed..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleFailedReportWebsiteConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleFailedReportWebsiteConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The web site configuration failed..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleFailedWebsiteConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleFailedWebsiteConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No installed feature to configure was found on this machine..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleNoFeaturedDetectedText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleNoFeaturedDetectedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property file {0} does not exist..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleNotExistPropertyFileTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleNotExistPropertyFileTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The web applications exist already; no certificate was made or bound..
        /// </summary>
        internal static string ConfigurationToolApplicationConsoleSkippedGenerationCertificateAndBindingText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationConsoleSkippedGenerationCertificateAndBindingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error: {0}.
        /// </summary>
        internal static string ConfigurationToolApplicationExceptionConfigurationTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationExceptionConfigurationTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The IIS configuration could not be backed up..
        /// </summary>
        internal static string ConfigurationToolApplicationFailedBackupIisText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationFailedBackupIisText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The configuration failed: {0}.
        /// </summary>
        internal static string ConfigurationToolApplicationFailedConfigurationTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationFailedConfigurationTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The configuration failed..
        /// </summary>
        internal static string ConfigurationToolApplicationFailedConfigurationText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationFailedConfigurationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The IIS configuration could not be restored from {0}..
        /// </summary>
        internal static string ConfigurationToolApplicationFailedRestoreIisTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationFailedRestoreIisTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These installed features will be configured:.
        /// </summary>
        internal static string ConfigurationToolApplicationFeatureInstalledText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationFeatureInstalledText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ===== Configuration ended {0} =====.
        /// </summary>
        internal static string ConfigurationToolApplicationLoggingFooterTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationLoggingFooterTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ===== Configuration started {0} =====.
        /// </summary>
        internal static string ConfigurationToolApplicationLoggingHeaderTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationLoggingHeaderTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AZMANSTORECREATE differs between the database and the other features..
        /// </summary>
        internal static string ConfigurationToolApplicationMismatchAzManCreateMSSQLFlagText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationMismatchAzManCreateMSSQLFlagText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IIS has no web site {0}..
        /// </summary>
        internal static string ConfigurationToolApplicationNotExistWebsiteTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationNotExistWebsiteTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuring in console mode..
        /// </summary>
        internal static string ConfigurationToolApplicationRunInConsoleModeText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationRunInConsoleModeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vCAC Certificate.
        /// </summary>
        internal static string ConfigurationToolApplicationWizardCertificateFriendlyName {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardCertificateFriendlyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The certificate {0} is not in the certificate store..
        /// </summary>
        internal static string ConfigurationToolApplicationWizardCertificateIsNullTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardCertificateIsNullTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed.
        /// </summary>
        internal static string ConfigurationToolApplicationWizardCompletedText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardCompletedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrading the installation found on this machine..
        /// </summary>
        internal static string ConfigurationToolApplicationWizardConfigurationModeText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardConfigurationModeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuring....
        /// </summary>
        internal static string ConfigurationToolApplicationWizardConfiguringText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardConfiguringText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyyyMMddHHmmss.
        /// </summary>
        internal static string ConfigurationToolApplicationWizardDateTimeStringFormatTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardDateTimeStringFormatTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string ConfigurationToolApplicationWizardFailedText {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardFailedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vCACConfigBackup-.
        /// </summary>
        internal static string ConfigurationToolApplicationWizardIisBackupFileName {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardIisBackupFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product version: {0}.
        /// </summary>
        internal static string ConfigurationToolApplicationWizardProductVersionTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardProductVersionTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Found {0}, version {1}..
        /// </summary>
        internal static string ConfigurationToolApplicationWizardUpgradeFeatureVersionTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardUpgradeFeatureVersionTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyyy-MM-dd HH:mm:ss.
        /// </summary>
        internal static string ConfigurationToolApplicationWizardVcacLogEntryTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardVcacLogEntryTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyyyMMdd-HHmmss.
        /// </summary>
        internal static string ConfigurationToolApplicationWizardVcacLogFileNameTemplate {
            get {
                return ResourceManager.GetString("ConfigurationToolApplicationWizardVcacLogFileNameTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The XML authorization store {0} was not found..
        /// </summary>
        internal static string ConfigurationToolCannotFindXmlAzmanFile {
            get {
                return ResourceManager.GetString("ConfigurationToolCannotFindXmlAzmanFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} could not be copied to {1}: {2}.
        /// </summary>
        internal static string ConfigurationToolCannotMigrateFile {
            get {
                return ResourceManager.GetString("ConfigurationToolCannotMigrateFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copying the XML authorization store {0} to {1}..
        /// </summary>
        internal static string ConfigurationToolMigratingXmlAzmanFile {
            get {
                return ResourceManager.GetString("ConfigurationToolMigratingXmlAzmanFile", resourceCulture);
            }
        }
    }
}
