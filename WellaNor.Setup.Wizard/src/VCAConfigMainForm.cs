/*
 * Hosts the configuration wizard window and holds process-wide settings that other code reads and
 * writes through static properties. The constructor builds the controls and runs further
 * initialization. It then rebuilds the wizard's page list from the features that
 * VcacConfigurationProperties reports as installed. The list always starts with the start page
 * and, when any feature is installed, ends with the ready, start-configuration and finish pages.
 * The log path, verbosity, configuration mode and feature-detection flags are static fields, so
 * every part of the program shares one value for each. Log messages go through WriteToLogFile,
 * which passes them to the shared logger when one is set and otherwise drops them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Principal;
using WellaNor.Setup.Helper;
using WellaNor.Setup.Exceptions;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WellaNor.Setup.Logger;
using WellaNor.Setup.Upgrade.FeatureDetection;

namespace WellaNor.Setup.Wizard
{
    /// <summary>
    /// The main configuration GUI class.
    /// </summary>
    public partial class VCAConfigMainForm : Form
    {
        #region Private Constants
        /// <summary>
        /// Named values kept next to the native SendMessage declaration further down; going by
        /// their names, one is a scroll message and the other a scroll-to-bottom argument.
        /// </summary>
        private const int SendMessageScroll = 277;
        private const int SendMessageBottom = 7;
        #endregion

        #region Private Static Members
        /// <summary>
        /// These static fields are shared by every instance and every caller in the process. The
        /// public static properties further down read and write them directly, with no validation
        /// and no change notification.
        /// </summary>
        private static string vcacLogPathFileName;
        /// <summary>
        /// In the code shown, only WriteToLogFile uses this logger; while it is null, every log
        /// message is dropped.
        /// </summary>
        private static VcacLogger vcacLogger;
        private static bool verbose;
        private static ConfigurationMode configMode;
        private static string configToolRootPath;
        private static FeatureAutodetector featureDetector;
        private static FeaturesDetected coreFeaturesDetected;
        /// <summary>
        /// Per-feature detection flags. Each is exposed through a matching static property and
        /// stays false until a caller sets it.
        /// </summary>
        private static bool featureManagerServiceDetected;
        private static bool featureAdminWebDetected;
        private static bool featureReportWebDetected;
        private static bool featureModelManagerWebDetected;
        private static bool skipModelManagerWebDetection;
        private static string iisBackupName;
        private static bool silentMode;
        #endregion

        #region Private Members
        /// <summary>
        /// Root wizard control. The constructor clears its Pages collection and refills it, so the
        /// page order the user sees comes from that code rather than from the designer.
        /// </summary>
        private Gui.Wizard.Wizard wizard;
        private Gui.Wizard.WizardPage wizardPageStart;
        private Gui.Wizard.WizardPage wizardPageFinish;
        private Gui.Wizard.InfoPage infoFinishPage;
        private Gui.Wizard.Header readyToConfigureHeader;
        private Gui.Wizard.WizardPage wizardPageReadyToConfigure;
        private Gui.Wizard.InfoContainer infoContainer1;
        private Gui.Wizard.WizardPage wizardPageDatabaseCreate;
        private ComboBox createDatabaseInstanceComboBox;
        private Label createDatabaseInstanceLabel;
        private Gui.Wizard.Header databaseCreateHeader;
        private Label createDatabaseNameLabel;
        private Button createDatabaseInstanceSearchButton;
        private MaskedTextBox createDatabaseSqlUserPasswordMaskedTextBox;
        private Label createDatabaseSqlUserPasswordLabel;
        private TextBox createDatabaseSqlUserTextBox;
        private Label createDatabaseSqlUserLabel;
        private CheckBox createDatabaseUseWindowsAuthenticationCheckBox;
        private TextBox createDatabaseNameTextBox;
        private Label createDatabaseUseWindowsAuthenticationNoteLabel;
        private CheckBox createDatabaseUsePreCreatedDatabaseCheckBox;
        private MaskedTextBox createDatabaseSqlUserPasswordRetypeMaskedTextBox;
        private Label createDatabaseSqlUserRetypePasswordLabel;
        /// <summary>
        /// Container for designer-created components; Dispose releases it when the form is
        /// disposed.
        /// </summary>
        private IContainer components;
        private TextBox createDatabaseCustomLogDirTextBox;
        private Label createDatabaseCustomLogDirLabel;
        private TextBox createDatabaseCustomDataDirTextBox;
        private Label createDatabaseCustomDataDirLabel;
        private CheckBox createDatabaseUseDefaultDataLogDirCheckBox;
        private Label createDatabaseUseCustomDataLogDirHelpLabel;
        private Label createDatabaseUseWindowsAuthenticationHelpLabel;
        private Gui.Wizard.WizardPage wizardPageInternetInformationService;
        private Gui.Wizard.Header internetInformationServiceHeader;
        private Gui.Wizard.WizardPage wizardPageServiceAccountDatabaseInformation;
        private Gui.Wizard.WizardPage wizardPageAzManStoreSelection;
        private Gui.Wizard.Header azmanStoreSelectionHeader;
        private Gui.Wizard.Header serviceAccountDatabaseInfoHeader;
        private TextBox internetInformationServiceHttpsPortTextBox;
        private Label internetInformationServiceHttpsPortLabel;
        private ComboBox internetInformationServiceAvailableSiteComboBox;
        private Label internetInformationServiceAvailableSiteLabel;
        private GroupBox internetInformationServiceWebAppGroupBox;
        private TextBox internetInformationServiceModelManagerWebPoolNameTextBox;
        private Label internetInformationServiceModelManagerWebPoolName;
        private TextBox internetInformationServiceModelManagerWebAppNameTextBox;
        private Label internetInformationServiceModelManagerWebAppName;
        private TextBox internetInformationServiceReportPoolNameTextBox;
        private Label internetInformationServiceReportPoolNameLabel;
        private TextBox internetInformationServiceReportAppNameTextBox;
        private Label internetInformationServiceReportAppName;
        private TextBox internetInformationServicevCACPoolNameTextBox;
        private Label internetInformationServicevCACPoolNameLabel;
        private TextBox internetInformationServicevCACAppNameTextBox;
        private Label internetInformationServicevCACAppNameLabel;
        private Button internetInformationServiceCertificateTestBindingButton;
        private GroupBox internetInformationServiceHttpsProtocolGroupBox;
        private GroupBox serviceAccountDBInfoGroupBox;
        private MaskedTextBox serviceAccountPasswordRetypeMaskedTextBox;
        private MaskedTextBox serviceAccountPasswordMaskedTextBox;
        private TextBox serviceAccountDomainUserTextBox;
        private Label serviceAccountPasswordRetypeLabel;
        private Label serviceAccountPasswordLabel;
        private Label serviceAccountDomainUserLabel;
        private Label serviceAccountHelpLabel;
        private GroupBox azmanStoreTypeGroupBox;
        private RadioButton azmanADStoreRadioButton;
        private RadioButton azmanMSSQLStoreRadioButton;
        private RadioButton azmanXMLStoreRadioButton;
        private Label label6;
        private Label azmanStoreValidateStatusLabel;
        private Gui.Wizard.WizardPage wizardPageWebsiteAndReport;
        private Gui.Wizard.WizardPage wizardPageManagerService;
        private Gui.Wizard.Header managerServiceHeader;
        private Button managerServiceLogLocationBrowseButton;
        private TextBox managerServiceLogDirectoryTextBox;
        private CheckBox managerServiceDefaultLogLocationCheckBox;
        private Label managerServiceColdStandbyNodeLabel;
        private Label managerServiceStartupLabel;
        private Gui.Wizard.Header webSiteAndReportHeader;
        private Gui.Wizard.WizardPage wizardPageModelManager;
        private Gui.Wizard.Header modelManagerHeader;
        private GroupBox managerServiceGroupBox;
        private GroupBox createDatabaseUserSelectionGroupBox;
        private GroupBox createDatabaseSelectionGroupBox;
        private Label managerServiceLogDirectoryLabel;
        private GroupBox modelManagerHostNameGroupBox;
        private Button modelManagerLogDirectoryBrowseButton;
        private TextBox modelManagerLogDirectoryTextBox;
        private Label modelManagerUseDefaultLogLocationLabel;
        private CheckBox modelManagerDefaultLogDirectoryCheckBox;
        private TextBox modelManagerWebHostNameTextBox;
        private Label modelManagerWebHostNameLabel;
        private GroupBox modelManagerSmtpConfigurationGroupBox;
        private TextBox modelManagerSmtpFromAddressTextBox;
        private Label modelManagerSmtpFromAddressLabel;
        private TextBox modelManagerSmtpServerTextBox;
        private Label modelManagerSmtpServerLabel;
        private TextBox modelManagerSmtpWebsiteHostNameTextBox;
        private Label modelManagerSmtpWebsiteHostNameLabel;
        private GroupBox groupBox3;
        private MaskedTextBox modelManagerSmtpUserRetypePasswordMaskedTextBox;
        private Label modelManagerSmtpUserRetypePasswordLabel;
        private MaskedTextBox modelManagerSmtpUserPasswordMaskedTextBox;
        private Label modelManagerSmtpUserPasswordLabel;
        private TextBox modelManagerSmtpUserNameTextBox;
        private Label modelManagerSmtpUserNameLabel;
        private CheckBox modelManagerSmtpUseAnonymousSmtpAuthenCheckBox;
        private CheckBox modelManagerSmtpEnableSslCheckBox;
        private Button modelManagerWebHostNameValidateButton;
        private GroupBox webSiteAndReportModelManagerWebConfigurationGroupBox;
        private Label webSiteAndReportLogDirectoryLabel;
        private Button webSiteAndReportLogDirectoryBrowseButton;
        private TextBox webSiteAndReportWebsiteLogDirectoryTextBox;
        private CheckBox webSiteAndReportDefaultWebLogDirectoryCheckBox;
        private TextBox webSiteAndReportModelManagerWebHostNameTextBox;
        private Label webSiteAndReportModelManagerWebHostNameLabel;
        private GroupBox webSiteAndReportWebFarmSetupGroupBox;
        private TextBox webSiteAndReportSessionStateDatabaseNameTextBox;
        private Label webSiteAndReportSessionStateDatabaseNameLabel;
        private CheckBox webSiteAndReportEnableWebFarmCheckBox;
        private Button webSiteAndReportModelManagerWebValidateButton;
        private FolderBrowserDialog vcacWebLogFolderBrowserDialog;
        private FolderBrowserDialog managerServiceLogFolderBrowserDialog;
        private FolderBrowserDialog modelManagerWebLogFolderBrowserDialog;
        private Button serviceAccountDatabaseInformationAddUserButton;
        private BackgroundWorker backgroundWorkerConfigure;
        private Gui.Wizard.WizardPage wizardPageStartConfiguration;
        private Gui.Wizard.Header startConfigurationHeader;
        private Label configurationStatusLabel;
        private BackgroundWorker backgroundWorkerProgress;
        private Label featureConfigurationDescriptionLabel;
        private Label featureDatabaseLabel;
        private Label featureManagerServiceLabel;
        private Label featureWebsiteLabel;
        private Label featureReportWebsiteLabel;
        private Label featureModelManagerWebLabel;
        private Label featureModelManagerDataLabel;
        private Label readyToConfigureFeatureLabel;
        private Label readyToConfigureFeatureDatabaseLabel;
        private Label readyToConfigureFeatureManagerServiceLabel;
        private Label readyToConfigureFeatureWebsiteLabel;
        private Label readyToConfigureFeatureReportWebsiteLabel;
        private Label readyToConfigureFeatureModelManagerWebLabel;
        private Label readyToConfigureFeatureModelManagerDataLabel;
        private Label configuredFeatureDatabaseLabel;
        private Label configuredFeatureManagerServiceLabel;
        private Label configuredFeatureWebsiteLabel;
        private Label configuredFeatureReportWebsiteLabel;
        private Label configuredFeatureModelManagerWebLabel;
        private Label configuredFeatureModelManagerDataLabel;
        private Label configuredFeatureDatabaseStatusLabel;
        private Label configuredFeatureManagerServiceStatusLabel;
        private Label configuredFeatureWebsiteStatusLabel;
        private Label configuredFeatureReportWebsiteStatusLabel;
        private Label configuredFeatureModelManagerWebStatusLabel;
        private Label configuredFeatureModelManagerDataStatusLabel;
        private Label featureConfiguredStatusLabel;
        private RichTextBox featureConfiguredStatusLogRichTextBox;
        private Label createMSSQLAzManStoreRecommendationLabel;
        private CheckBox createMSSQLAzManStoreRecommendationCheckBox;
        private Label managerServiceModelManagerWebHostnameLabel;
        private TextBox managerServiceModelManagerWebHostnameTextBox;
        private GroupBox managerServiceModelManagerWebHostNameGroupBox;
        private Button managerServiceModelManagerWebHostnameValidateButton;
        /// <summary>
        /// Default log paths kept as plain strings; like any string field they start as null until
        /// assigned.
        /// </summary>
        private string managerServiceDefaultLogPath;
        private string modelManagerWebDefaultLogPath;
        private Label azmanXmlFileBasedStoreDisableLabel;
        private string webSiteDefaultLogPath;
        private RadioButton managerServiceStandbyModeRadioButton;
        private RadioButton managerServiceStartupRadioButton;
        private Gui.Wizard.WizardPage wizardPageLicense;
        private Gui.Wizard.Header licenseConfigurationHeader;
        private GroupBox managerServiceLogConfigurationGroupBox;
        private GroupBox websiteAndReportLogLocationGroupBox;
        private GroupBox modelManagerLogConfigurationGroupBox;
        private Gui.Wizard.WizardPage wizardPageDatabaseInformation;
        private Gui.Wizard.Header databaseInformationHeader;
        private GroupBox databaseServerInstanceAndNameInformationGroupBox;
        private TextBox databaseInformationDatabaseNameTextBox;
        private Label databaseInformationDatabaseNameLabel;
        private TextBox databaseInformationInstanceNameTextBox;
        private Label databaseInformationInstanceNameLabel;
        private GroupBox databaseInformationAuthenticationTypeGroupBox;
        private CheckBox databaseInformationUseWindowsAuthenticationCheckBox;
        private Label label1;
        private Label label2;
        private MaskedTextBox databaseInformationSqlUserPasswordRetypeMaskedTextBox;
        private Label databaseInformationSqlUserLabel;
        private Label databaseInformationSqlUserPasswordRetypeLabel;
        private TextBox databaseInformationSqlUserTextBox;
        private Label databaseInformationSqlUserPasswordLabel;
        private MaskedTextBox databaseInformationSqlUserPasswordMaskedTextBox;
        private Label databaseInformationSqlUserNameLabel;
        private Label databaseInformationUseWindowsAuthenticationNoteLabel;
        private Label databaseInformationUseWindowsAuthenticationHelpLabel;
        private Label azmanMssqlSqlAuthenStoreDisableLabel;
        private ToolTip modelManagerSmtpServerToolTip;
        private GroupBox groupBox1;
        private Label licenseKeysRemoveLabel;
        private Label licenseKeyEnterLabel;
        private Button licenseKeyRemoveButton;
        private ListBox licenseKeyListBox;
        private Button licenseKeyAddButton;
        private TextBox licenseKeyTextBox;
        private GroupBox groupBox2;
        private Label azmanADStoreHelpLabel;
        private Label azmanADStoreConnectionLabel;
        private TextBox azmanADStoreTextBox;
        private CheckBox azmanMssqlStoreCreateCheckBox;
        private Gui.Wizard.WizardPage wizardPageSecurity;
        private Gui.Wizard.Header securityHeader;
        private GroupBox securityPassphaseGroupBox;
        private Label securityStrengthPassphaseLabel;
        private Label label4;
        private TextBox securityPassphaseTextBox;
        private Label securityPassphraseDescriptionLabel;
        private ProgressBar progressBarInstallation;
        private LinkLabel internetInformationServiceViewCertLinkLabel;
        private Button internetInformationServiceCertificateRefreshButton;
        private ComboBox internetInformationServiceAvailableCertificateComboBox;
        private Label internetInformationServiceAvailableCertificateLabel;
        private Button internetInformationServiceGenerateCertificateButton;
        private Label label3;
        private CheckBox internetInformationServiceFilterByFriendlyNameCheckBox;
        private CheckBox internetInformationServiceSuppressMismatchCertCheckingCheckBox;
        private Label label5;
        private TextBox confirmSecurityPassphaseTextBox;
        private CheckBox showPassphrase;
        private LinkLabel viewConfigLogLinkLabel;
        private bool certificateBindingFlag;
        /// <summary>
        /// Starts as true, so the installation counts as successful until something sets this to
        /// false.
        /// </summary>
        private bool installationSucceeded = true;
        /// <summary>
        /// Computed once per form instance by a field initializer. C# runs field initializers
        /// before the constructor body, so the host name is already available to every
        /// initialization method the constructor calls.
        /// </summary>
        private string fqdnHostName = CommonUtilities.GetFQDNHostName();
        /// <summary>
        /// Each form instance gets its own status helper, also created before the constructor body
        /// runs.
        /// </summary>
        private ConfigurationStatusHelpers configHelper = new ConfigurationStatusHelpers();
        #endregion

        #region Native Methods
        /// <summary>
        /// Declares the Win32 SendMessage function from user32.dll. The handle, wparam and lparam
        /// are passed as pointer-sized values, and the result is marshalled as a pointer-sized
        /// unsigned integer.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.SysUInt)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam);
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the form and selects the wizard pages required by the installed features.
        /// </summary>
        public VCAConfigMainForm()
        {
            // The designer-generated InitializeComponent runs first, so the control fields are
            // filled before the three custom initialization steps run in this order.
            InitializeComponent();
            InitializeCustomComponents();
            InitializeControls();
            InitializeUIData();

            // Removes whatever pages the initialization steps left in the wizard, so the list is
            // rebuilt only from the pages chosen below. The start page always goes first.
            wizard.Pages.Clear();
            wizard.Pages.Add(wizardPageStart);

            // The installed-feature count and the presence of the model manager data key decide
            // which of the three branches below builds the page list.
            int installedFeatures = VcacConfigurationProperties.InstalledFeatureCount();
            bool modelManagerDataInstalled = VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODEL_MANAGER_DATA);

            // With six installed features every feature page is added directly. The order is the
            // same one the general branch would produce if every feature key were present:
            // license, database creation, security, IIS, service account, authorization store,
            // model manager, manager service, then website and report.
            if (installedFeatures == 6)
            {
                // All features are installed
                wizard.Pages.Add(wizardPageLicense);
                wizard.Pages.Add(wizardPageDatabaseCreate);
                wizard.Pages.Add(wizardPageSecurity);
                wizard.Pages.Add(wizardPageInternetInformationService);
                wizard.Pages.Add(wizardPageServiceAccountDatabaseInformation);
                wizard.Pages.Add(wizardPageAzManStoreSelection);
                wizard.Pages.Add(wizardPageModelManager);
                wizard.Pages.Add(wizardPageManagerService);
                wizard.Pages.Add(wizardPageWebsiteAndReport);
            }
            else if (installedFeatures == 1 && modelManagerDataInstalled)
            {
                // Only the model manager data is installed
                wizard.Pages.Add(wizardPageLicense);
                // When model manager data is the only feature, this branch uses the database
                // creation page and skips the IIS and service account pages. With only that key
                // present, the general branch would instead add the database information page plus
                // the IIS and service account pages.
                wizard.Pages.Add(wizardPageDatabaseCreate);
                wizard.Pages.Add(wizardPageAzManStoreSelection);
                wizard.Pages.Add(wizardPageModelManager);
            }
            else
            {
                // In the general branch the license page is added only when model manager data is
                // installed, and it then sits directly after the start page.
                if (modelManagerDataInstalled)
                {
                    wizard.Pages.Add(wizardPageLicense);
                }

                // Exactly one database page is added: the creation page when the database feature
                // key is present, otherwise the database information page.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DATABASE))
                {
                    wizard.Pages.Add(wizardPageDatabaseCreate);
                }
                else
                {
                    wizard.Pages.Add(wizardPageDatabaseInformation);
                }

                // From here on each feature adds the pages it needs through AddPageIfMissing, so a
                // page shared by several features appears once, at the position of the first
                // feature that asked for it. Example: with only the manager service and website
                // keys, the list becomes start, database information, security, IIS, service
                // account, authorization store, manager service, website and report, then the
                // three closing pages.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODEL_MANAGER_WEB))
                {
                    AddPageIfMissing(wizardPageSecurity);
                    AddPageIfMissing(wizardPageInternetInformationService);
                    AddPageIfMissing(wizardPageServiceAccountDatabaseInformation);
                    AddPageIfMissing(wizardPageAzManStoreSelection);
                    AddPageIfMissing(wizardPageModelManager);
                }

                // Model manager data asks for the same pages as the model manager web except
                // security. When both keys are present, these calls add nothing new.
                if (modelManagerDataInstalled)
                {
                    AddPageIfMissing(wizardPageInternetInformationService);
                    AddPageIfMissing(wizardPageServiceAccountDatabaseInformation);
                    AddPageIfMissing(wizardPageAzManStoreSelection);
                    AddPageIfMissing(wizardPageModelManager);
                }

                // The manager service shares the security, IIS, service account and store pages
                // with the model manager features and adds its own manager service page. It is
                // therefore placed after the model manager page whenever both are present.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MANAGER_SERVICE))
                {
                    AddPageIfMissing(wizardPageSecurity);
                    AddPageIfMissing(wizardPageInternetInformationService);
                    AddPageIfMissing(wizardPageServiceAccountDatabaseInformation);
                    AddPageIfMissing(wizardPageAzManStoreSelection);
                    AddPageIfMissing(wizardPageManagerService);
                }

                // The website and the report website both need the IIS, service account and
                // combined website-and-report pages. When both keys are present, the second block
                // adds nothing.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.WEBSITE))
                {
                    AddPageIfMissing(wizardPageInternetInformationService);
                    AddPageIfMissing(wizardPageServiceAccountDatabaseInformation);
                    AddPageIfMissing(wizardPageWebsiteAndReport);
                }

                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.REPORT_WEBSITE))
                {
                    AddPageIfMissing(wizardPageInternetInformationService);
                    AddPageIfMissing(wizardPageServiceAccountDatabaseInformation);
                    AddPageIfMissing(wizardPageWebsiteAndReport);
                }
            }

            // The three closing pages are appended after all feature pages, whichever branch ran
            // above.
            wizard.Pages.Add(wizardPageReadyToConfigure);
            wizard.Pages.Add(wizardPageStartConfiguration);
            wizard.Pages.Add(wizardPageFinish);

            // Nothing is installed, so only the start page is shown
            if (installedFeatures == 0)
            {
                // With no installed features, the list built above is discarded, including the
                // database information page the general branch added. Only the start page remains,
                // so the wizard cannot move on to any configuration page.
                wizard.Pages.Clear();
                wizard.Pages.Add(wizardPageStart);
            }
        }
        #endregion

        #region Public Static Members
        /// <summary>
        /// This string is where all program debug information is sent.
        /// Each time the program executes this path and file name are read from the application configuration file.
        /// 
        /// Every run of the program will be appended to this file.
        /// 
        /// This path can be modified while the program is running.
        /// </summary>
        public static string VcacLogPathFileName
        {
            // Plain pass-through to the static field. The setter only stores the string, with no
            // check that the path exists, and does not touch vcacLogger.
            get { return vcacLogPathFileName; }
            set { vcacLogPathFileName = value; }
        }

        /// <summary>
        /// Indicates what configuration to perform, etiher ModelManagerWeb, ManagerService or VcacWeb
        /// </summary>
        public static ConfigurationMode ConfigMode
        {
            // Shared across the process; the setter stores the value without checking it.
            get { return configMode; }
            set { configMode = value; }
        }

        /// <summary>
        /// Indicates how detailed the debugging log should be
        /// </summary>
        public static bool Verbosity
        {
            // The setter only stores the flag; vcacLogger is not touched here.
            get { return verbose; }
            set { verbose = value; }
        }

        /// <summary>
        /// Stores the backup name of the IIS backup created by Upgrade wizard
        /// </summary>
        public static string IisBackupName
        {
            // Returns null until a caller assigns a backup name.
            get { return iisBackupName; }
            set { iisBackupName = value; }
        }

        /// <summary>
        /// Stores the flag to skip detection of features that are not required to be upgraded
        /// </summary>
        public static bool SkipModelManagerWebDetection
        {
            // Defaults to false, so detection is not skipped unless a caller sets this.
            get { return skipModelManagerWebDetection; }
            set { skipModelManagerWebDetection = value; }
        }

        /// <summary>
        /// Flag that specifies whether the feature manager service was detected on the machine.
        /// Used during incremental installations to detect feature state.
        /// </summary>
        public static bool FeatureManagerServiceDetected
        {
            // The detection-flag properties name their fields through the class name. Because the
            // fields are static, this reads and writes the same storage as the bare field name
            // would.
            get { return VCAConfigMainForm.featureManagerServiceDetected; }
            set { VCAConfigMainForm.featureManagerServiceDetected = value; }
        }

        /// <summary>
        /// Flag that specifies whether the feature admin web was detected on the machine.
        /// Used during incremental installations to detect feature state.
        /// </summary>
        public static bool FeatureAdminWebDetected
        {
            get { return VCAConfigMainForm.featureAdminWebDetected; }
            set { VCAConfigMainForm.featureAdminWebDetected = value; }
        }

        /// <summary>
        /// Flag that specifies whether the feature report web was detected on the machine.
        /// Used during incremental installations to detect feature state.
        /// </summary>
        public static bool FeatureReportWebDetected
        {
            get { return VCAConfigMainForm.featureReportWebDetected; }
            set { VCAConfigMainForm.featureReportWebDetected = value; }
        }

        /// <summary>
        /// Flag that specifies whether the feature model manager web was detected on the machine.
        /// Used during incremental installations to detect feature state.
        /// </summary>
        public static bool FeatureModelManagerWebDetected
        {
            get { return VCAConfigMainForm.featureModelManagerWebDetected; }
            set { VCAConfigMainForm.featureModelManagerWebDetected = value; }
        }

        /// <summary>
        /// ConfigToolRootPath specifies root path for the configuration tool
        /// Used to setup the path after user specifies an alternate path for the log file,
        /// so the program will write both to the log file on the command shell.
        /// </summary>
        public static string ConfigToolRootPath
        {
            // Stored as given, with no normalization of separators and no existence check.
            get { return VCAConfigMainForm.configToolRootPath; }
            set { VCAConfigMainForm.configToolRootPath = value; }
        }

         /// <summary>
        /// Silent Install mode of operation
        /// </summary>
        public static bool SilentMode
        {
            // Defaults to false until a caller sets it.
            get { return silentMode; }
            set { silentMode = value; }
        }

        /// <summary>
        /// This method provides a way to write the debug differently based on the logger class being used
        /// </summary>
        /// <param name="message">The message to write to the log file</param>
        public static void WriteToLogFile(string message)
        {
            // Passing null as the output type leaves the choice of output to the logger's handling
            // of a missing type.
            WriteToLogFile(message, null);
        }
        /// <summary>
        /// This method provides a way to write the debug differently based on the logger class being used
        /// </summary>
        /// <param name="message">The message to write to the log file</param>
        /// <param name="outputType">The message output type</param>
        public static void WriteToLogFile(string message, CONFIG_OUTPUT_TYPE? outputType)
        {
            // A VcacConfigurationException raised while logging is swallowed here, so the message
            // is lost but the caller keeps running. Exceptions of any other type still propagate
            // to the caller.
            try {
                // Calls made before the logger is set, or after it is set to null, write nothing
                // and raise no error.
                if (vcacLogger != null) {
                    vcacLogger.LogConfigurationMessage(message, outputType);
                }
            }
            catch (VcacConfigurationException) { }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Calls dispose method on components
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the component container is released only on an explicit
            // Dispose, not on a finalizer pass, and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed whichever branch ran above, so its window handle and child
            // controls are released either way.
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Adds a page to the wizard unless it is already part of it
        /// </summary>
        /// <param name="page">The page to add</param>
        private void AddPageIfMissing(Gui.Wizard.WizardPage page)
        {
            // Contains checks membership, so each page object appears at most once. A page keeps
            // the position of its first addition; asking for it again later does not move it
            // further down the list.
            if (!wizard.Pages.Contains(page))
            {
                wizard.Pages.Add(page);
            }
        }
        #endregion
    }
}
