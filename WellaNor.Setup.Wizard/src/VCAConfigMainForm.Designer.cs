namespace WellaNor.Setup.Wizard
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class VCAConfigMainForm : Form
    {
        #region Methods

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VCAConfigMainForm));
            this.vcacWebLogFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.managerServiceLogFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.modelManagerWebLogFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.databaseInformationSqlUserNameLabel = new System.Windows.Forms.Label();
            this.modelManagerSmtpServerToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.wizard = new Gui.Wizard.Wizard();
            this.wizardPageStartConfiguration = new Gui.Wizard.WizardPage();
            this.viewConfigLogLinkLabel = new System.Windows.Forms.LinkLabel();
            this.progressBarInstallation = new System.Windows.Forms.ProgressBar();
            this.configurationStatusLabel = new System.Windows.Forms.Label();
            this.startConfigurationHeader = new Gui.Wizard.Header();
            this.wizardPageReadyToConfigure = new Gui.Wizard.WizardPage();
            this.readyToConfigureHeader = new Gui.Wizard.Header();
            this.wizardPageWebsiteAndReport = new Gui.Wizard.WizardPage();
            this.websiteAndReportLogLocationGroupBox = new System.Windows.Forms.GroupBox();
            this.webSiteAndReportWebsiteLogDirectoryTextBox = new System.Windows.Forms.TextBox();
            this.webSiteAndReportLogDirectoryBrowseButton = new System.Windows.Forms.Button();
            this.webSiteAndReportLogDirectoryLabel = new System.Windows.Forms.Label();
            this.webSiteAndReportDefaultWebLogDirectoryCheckBox = new System.Windows.Forms.CheckBox();
            this.webSiteAndReportModelManagerWebConfigurationGroupBox = new System.Windows.Forms.GroupBox();
            this.webSiteAndReportModelManagerWebValidateButton = new System.Windows.Forms.Button();
            this.webSiteAndReportModelManagerWebHostNameTextBox = new System.Windows.Forms.TextBox();
            this.webSiteAndReportModelManagerWebHostNameLabel = new System.Windows.Forms.Label();
            this.webSiteAndReportWebFarmSetupGroupBox = new System.Windows.Forms.GroupBox();
            this.webSiteAndReportSessionStateDatabaseNameTextBox = new System.Windows.Forms.TextBox();
            this.webSiteAndReportSessionStateDatabaseNameLabel = new System.Windows.Forms.Label();
            this.webSiteAndReportEnableWebFarmCheckBox = new System.Windows.Forms.CheckBox();
            this.webSiteAndReportHeader = new Gui.Wizard.Header();
            this.wizardPageModelManager = new Gui.Wizard.WizardPage();
            this.modelManagerLogConfigurationGroupBox = new System.Windows.Forms.GroupBox();
            this.modelManagerLogDirectoryBrowseButton = new System.Windows.Forms.Button();
            this.modelManagerLogDirectoryTextBox = new System.Windows.Forms.TextBox();
            this.modelManagerDefaultLogDirectoryCheckBox = new System.Windows.Forms.CheckBox();
            this.modelManagerUseDefaultLogLocationLabel = new System.Windows.Forms.Label();
            this.modelManagerSmtpConfigurationGroupBox = new System.Windows.Forms.GroupBox();
            this.modelManagerSmtpFromAddressTextBox = new System.Windows.Forms.TextBox();
            this.modelManagerSmtpFromAddressLabel = new System.Windows.Forms.Label();
            this.modelManagerSmtpServerTextBox = new System.Windows.Forms.TextBox();
            this.modelManagerSmtpServerLabel = new System.Windows.Forms.Label();
            this.modelManagerSmtpWebsiteHostNameTextBox = new System.Windows.Forms.TextBox();
            this.modelManagerSmtpWebsiteHostNameLabel = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.modelManagerSmtpUserRetypePasswordMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.modelManagerSmtpUserRetypePasswordLabel = new System.Windows.Forms.Label();
            this.modelManagerSmtpUserPasswordMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.modelManagerSmtpUserPasswordLabel = new System.Windows.Forms.Label();
            this.modelManagerSmtpUserNameTextBox = new System.Windows.Forms.TextBox();
            this.modelManagerSmtpUserNameLabel = new System.Windows.Forms.Label();
            this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox = new System.Windows.Forms.CheckBox();
            this.modelManagerSmtpEnableSslCheckBox = new System.Windows.Forms.CheckBox();
            this.modelManagerHostNameGroupBox = new System.Windows.Forms.GroupBox();
            this.modelManagerWebHostNameValidateButton = new System.Windows.Forms.Button();
            this.modelManagerWebHostNameTextBox = new System.Windows.Forms.TextBox();
            this.modelManagerWebHostNameLabel = new System.Windows.Forms.Label();
            this.modelManagerHeader = new Gui.Wizard.Header();
            this.wizardPageManagerService = new Gui.Wizard.WizardPage();
            this.managerServiceLogConfigurationGroupBox = new System.Windows.Forms.GroupBox();
            this.managerServiceDefaultLogLocationCheckBox = new System.Windows.Forms.CheckBox();
            this.managerServiceLogLocationBrowseButton = new System.Windows.Forms.Button();
            this.managerServiceLogDirectoryLabel = new System.Windows.Forms.Label();
            this.managerServiceLogDirectoryTextBox = new System.Windows.Forms.TextBox();
            this.managerServiceModelManagerWebHostNameGroupBox = new System.Windows.Forms.GroupBox();
            this.managerServiceModelManagerWebHostnameValidateButton = new System.Windows.Forms.Button();
            this.managerServiceModelManagerWebHostnameLabel = new System.Windows.Forms.Label();
            this.managerServiceModelManagerWebHostnameTextBox = new System.Windows.Forms.TextBox();
            this.managerServiceGroupBox = new System.Windows.Forms.GroupBox();
            this.managerServiceStandbyModeRadioButton = new System.Windows.Forms.RadioButton();
            this.managerServiceStartupRadioButton = new System.Windows.Forms.RadioButton();
            this.managerServiceStartupLabel = new System.Windows.Forms.Label();
            this.managerServiceColdStandbyNodeLabel = new System.Windows.Forms.Label();
            this.managerServiceHeader = new Gui.Wizard.Header();
            this.wizardPageAzManStoreSelection = new Gui.Wizard.WizardPage();
            this.azmanStoreValidateStatusLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.azmanADStoreHelpLabel = new System.Windows.Forms.Label();
            this.azmanADStoreConnectionLabel = new System.Windows.Forms.Label();
            this.azmanADStoreTextBox = new System.Windows.Forms.TextBox();
            this.azmanMssqlStoreCreateCheckBox = new System.Windows.Forms.CheckBox();
            this.azmanStoreTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.azmanMssqlSqlAuthenStoreDisableLabel = new System.Windows.Forms.Label();
            this.azmanXmlFileBasedStoreDisableLabel = new System.Windows.Forms.Label();
            this.azmanADStoreRadioButton = new System.Windows.Forms.RadioButton();
            this.azmanMSSQLStoreRadioButton = new System.Windows.Forms.RadioButton();
            this.azmanXMLStoreRadioButton = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.azmanStoreSelectionHeader = new Gui.Wizard.Header();
            this.wizardPageServiceAccountDatabaseInformation = new Gui.Wizard.WizardPage();
            this.serviceAccountDBInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.serviceAccountDatabaseInformationAddUserButton = new System.Windows.Forms.Button();
            this.serviceAccountHelpLabel = new System.Windows.Forms.Label();
            this.serviceAccountPasswordRetypeMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.serviceAccountPasswordMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.serviceAccountDomainUserTextBox = new System.Windows.Forms.TextBox();
            this.serviceAccountPasswordRetypeLabel = new System.Windows.Forms.Label();
            this.serviceAccountPasswordLabel = new System.Windows.Forms.Label();
            this.serviceAccountDomainUserLabel = new System.Windows.Forms.Label();
            this.serviceAccountDatabaseInfoHeader = new Gui.Wizard.Header();
            this.wizardPageInternetInformationService = new Gui.Wizard.WizardPage();
            this.internetInformationServiceHttpsProtocolGroupBox = new System.Windows.Forms.GroupBox();
            this.internetInformationServiceSuppressMismatchCertCheckingCheckBox = new System.Windows.Forms.CheckBox();
            this.internetInformationServiceFilterByFriendlyNameCheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.internetInformationServiceGenerateCertificateButton = new System.Windows.Forms.Button();
            this.internetInformationServiceViewCertLinkLabel = new System.Windows.Forms.LinkLabel();
            this.internetInformationServiceCertificateRefreshButton = new System.Windows.Forms.Button();
            this.internetInformationServiceAvailableCertificateComboBox = new System.Windows.Forms.ComboBox();
            this.internetInformationServiceAvailableCertificateLabel = new System.Windows.Forms.Label();
            this.internetInformationServiceCertificateTestBindingButton = new System.Windows.Forms.Button();
            this.internetInformationServiceHttpsPortTextBox = new System.Windows.Forms.TextBox();
            this.internetInformationServiceHttpsPortLabel = new System.Windows.Forms.Label();
            this.internetInformationServiceWebAppGroupBox = new System.Windows.Forms.GroupBox();
            this.internetInformationServiceModelManagerWebPoolNameTextBox = new System.Windows.Forms.TextBox();
            this.internetInformationServiceModelManagerWebPoolName = new System.Windows.Forms.Label();
            this.internetInformationServiceModelManagerWebAppNameTextBox = new System.Windows.Forms.TextBox();
            this.internetInformationServiceModelManagerWebAppName = new System.Windows.Forms.Label();
            this.internetInformationServiceReportPoolNameTextBox = new System.Windows.Forms.TextBox();
            this.internetInformationServiceReportPoolNameLabel = new System.Windows.Forms.Label();
            this.internetInformationServiceReportAppNameTextBox = new System.Windows.Forms.TextBox();
            this.internetInformationServiceReportAppName = new System.Windows.Forms.Label();
            this.internetInformationServicevCACPoolNameTextBox = new System.Windows.Forms.TextBox();
            this.internetInformationServicevCACPoolNameLabel = new System.Windows.Forms.Label();
            this.internetInformationServicevCACAppNameTextBox = new System.Windows.Forms.TextBox();
            this.internetInformationServicevCACAppNameLabel = new System.Windows.Forms.Label();
            this.internetInformationServiceAvailableSiteComboBox = new System.Windows.Forms.ComboBox();
            this.internetInformationServiceAvailableSiteLabel = new System.Windows.Forms.Label();
            this.internetInformationServiceHeader = new Gui.Wizard.Header();
            this.wizardPageDatabaseInformation = new Gui.Wizard.WizardPage();
            this.databaseInformationAuthenticationTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.databaseInformationUseWindowsAuthenticationNoteLabel = new System.Windows.Forms.Label();
            this.databaseInformationUseWindowsAuthenticationHelpLabel = new System.Windows.Forms.Label();
            this.databaseInformationUseWindowsAuthenticationCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.databaseInformationSqlUserPasswordRetypeMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.databaseInformationSqlUserLabel = new System.Windows.Forms.Label();
            this.databaseInformationSqlUserPasswordRetypeLabel = new System.Windows.Forms.Label();
            this.databaseInformationSqlUserTextBox = new System.Windows.Forms.TextBox();
            this.databaseInformationSqlUserPasswordLabel = new System.Windows.Forms.Label();
            this.databaseInformationSqlUserPasswordMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.databaseServerInstanceAndNameInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.databaseInformationDatabaseNameTextBox = new System.Windows.Forms.TextBox();
            this.databaseInformationDatabaseNameLabel = new System.Windows.Forms.Label();
            this.databaseInformationInstanceNameTextBox = new System.Windows.Forms.TextBox();
            this.databaseInformationInstanceNameLabel = new System.Windows.Forms.Label();
            this.databaseInformationHeader = new Gui.Wizard.Header();
            this.wizardPageDatabaseCreate = new Gui.Wizard.WizardPage();
            this.createDatabaseUserSelectionGroupBox = new System.Windows.Forms.GroupBox();
            this.createDatabaseUseWindowsAuthenticationCheckBox = new System.Windows.Forms.CheckBox();
            this.createDatabaseUseWindowsAuthenticationHelpLabel = new System.Windows.Forms.Label();
            this.createDatabaseUseWindowsAuthenticationNoteLabel = new System.Windows.Forms.Label();
            this.createDatabaseSqlUserPasswordRetypeMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.createDatabaseSqlUserLabel = new System.Windows.Forms.Label();
            this.createDatabaseSqlUserRetypePasswordLabel = new System.Windows.Forms.Label();
            this.createDatabaseSqlUserTextBox = new System.Windows.Forms.TextBox();
            this.createDatabaseSqlUserPasswordLabel = new System.Windows.Forms.Label();
            this.createDatabaseSqlUserPasswordMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.createDatabaseSelectionGroupBox = new System.Windows.Forms.GroupBox();
            this.createDatabaseUsePreCreatedDatabaseCheckBox = new System.Windows.Forms.CheckBox();
            this.createDatabaseNameLabel = new System.Windows.Forms.Label();
            this.createDatabaseUseCustomDataLogDirHelpLabel = new System.Windows.Forms.Label();
            this.createDatabaseNameTextBox = new System.Windows.Forms.TextBox();
            this.createDatabaseCustomLogDirTextBox = new System.Windows.Forms.TextBox();
            this.createDatabaseUseDefaultDataLogDirCheckBox = new System.Windows.Forms.CheckBox();
            this.createDatabaseCustomLogDirLabel = new System.Windows.Forms.Label();
            this.createDatabaseCustomDataDirLabel = new System.Windows.Forms.Label();
            this.createDatabaseCustomDataDirTextBox = new System.Windows.Forms.TextBox();
            this.createDatabaseInstanceSearchButton = new System.Windows.Forms.Button();
            this.databaseCreateHeader = new Gui.Wizard.Header();
            this.createDatabaseInstanceComboBox = new System.Windows.Forms.ComboBox();
            this.createDatabaseInstanceLabel = new System.Windows.Forms.Label();
            this.wizardPageLicense = new Gui.Wizard.WizardPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.licenseKeysRemoveLabel = new System.Windows.Forms.Label();
            this.licenseKeyEnterLabel = new System.Windows.Forms.Label();
            this.licenseKeyRemoveButton = new System.Windows.Forms.Button();
            this.licenseKeyListBox = new System.Windows.Forms.ListBox();
            this.licenseKeyAddButton = new System.Windows.Forms.Button();
            this.licenseKeyTextBox = new System.Windows.Forms.TextBox();
            this.licenseConfigurationHeader = new Gui.Wizard.Header();
            this.wizardPageSecurity = new Gui.Wizard.WizardPage();
            this.securityPassphaseGroupBox = new System.Windows.Forms.GroupBox();
            this.showPassphrase = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.confirmSecurityPassphaseTextBox = new System.Windows.Forms.TextBox();
            this.securityPassphraseDescriptionLabel = new System.Windows.Forms.Label();
            this.securityStrengthPassphaseLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.securityPassphaseTextBox = new System.Windows.Forms.TextBox();
            this.securityHeader = new Gui.Wizard.Header();
            this.wizardPageStart = new Gui.Wizard.WizardPage();
            this.infoContainer1 = new Gui.Wizard.InfoContainer();
            this.createMSSQLAzManStoreRecommendationLabel = new System.Windows.Forms.Label();
            this.createMSSQLAzManStoreRecommendationCheckBox = new System.Windows.Forms.CheckBox();
            this.wizardPageFinish = new Gui.Wizard.WizardPage();
            this.infoFinishPage = new Gui.Wizard.InfoPage();
            this.wizard.SuspendLayout();
            this.wizardPageStartConfiguration.SuspendLayout();
            this.wizardPageReadyToConfigure.SuspendLayout();
            this.wizardPageWebsiteAndReport.SuspendLayout();
            this.websiteAndReportLogLocationGroupBox.SuspendLayout();
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.SuspendLayout();
            this.webSiteAndReportWebFarmSetupGroupBox.SuspendLayout();
            this.wizardPageModelManager.SuspendLayout();
            this.modelManagerLogConfigurationGroupBox.SuspendLayout();
            this.modelManagerSmtpConfigurationGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.modelManagerHostNameGroupBox.SuspendLayout();
            this.wizardPageManagerService.SuspendLayout();
            this.managerServiceLogConfigurationGroupBox.SuspendLayout();
            this.managerServiceModelManagerWebHostNameGroupBox.SuspendLayout();
            this.managerServiceGroupBox.SuspendLayout();
            this.wizardPageAzManStoreSelection.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.azmanStoreTypeGroupBox.SuspendLayout();
            this.wizardPageServiceAccountDatabaseInformation.SuspendLayout();
            this.serviceAccountDBInfoGroupBox.SuspendLayout();
            this.wizardPageInternetInformationService.SuspendLayout();
            this.internetInformationServiceHttpsProtocolGroupBox.SuspendLayout();
            this.internetInformationServiceWebAppGroupBox.SuspendLayout();
            this.wizardPageDatabaseInformation.SuspendLayout();
            this.databaseInformationAuthenticationTypeGroupBox.SuspendLayout();
            this.databaseServerInstanceAndNameInformationGroupBox.SuspendLayout();
            this.wizardPageDatabaseCreate.SuspendLayout();
            this.createDatabaseUserSelectionGroupBox.SuspendLayout();
            this.createDatabaseSelectionGroupBox.SuspendLayout();
            this.wizardPageLicense.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.wizardPageSecurity.SuspendLayout();
            this.securityPassphaseGroupBox.SuspendLayout();
            this.wizardPageStart.SuspendLayout();
            this.infoContainer1.SuspendLayout();
            this.wizardPageFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // databaseInformationSqlUserNameLabel
            // 
            this.databaseInformationSqlUserNameLabel.AutoSize = true;
            this.databaseInformationSqlUserNameLabel.Location = new System.Drawing.Point(11, 66);
            this.databaseInformationSqlUserNameLabel.Name = "databaseInformationSqlUserNameLabel";
            this.databaseInformationSqlUserNameLabel.Size = new System.Drawing.Size(75, 13);
            this.databaseInformationSqlUserNameLabel.TabIndex = 7;
            this.databaseInformationSqlUserNameLabel.Text = "SQL user name:";
            // 
            // modelManagerSmtpServerToolTip
            // 
            this.modelManagerSmtpServerToolTip.ToolTipTitle = "SMTP server warning";
            // 
            // wizard
            // 
            this.wizard.Controls.Add(this.wizardPageFinish);
            this.wizard.Controls.Add(this.wizardPageStartConfiguration);
            this.wizard.Controls.Add(this.wizardPageReadyToConfigure);
            this.wizard.Controls.Add(this.wizardPageWebsiteAndReport);
            this.wizard.Controls.Add(this.wizardPageModelManager);
            this.wizard.Controls.Add(this.wizardPageManagerService);
            this.wizard.Controls.Add(this.wizardPageAzManStoreSelection);
            this.wizard.Controls.Add(this.wizardPageServiceAccountDatabaseInformation);
            this.wizard.Controls.Add(this.wizardPageInternetInformationService);
            this.wizard.Controls.Add(this.wizardPageDatabaseInformation);
            this.wizard.Controls.Add(this.wizardPageDatabaseCreate);
            this.wizard.Controls.Add(this.wizardPageLicense);
            this.wizard.Controls.Add(this.wizardPageSecurity);
            this.wizard.Controls.Add(this.wizardPageStart);
            this.wizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard.Location = new System.Drawing.Point(0, 0);
            this.wizard.Name = "wizard";
            this.wizard.Pages.AddRange(new Gui.Wizard.WizardPage[] {
            this.wizardPageStart,
            this.wizardPageSecurity,
            this.wizardPageLicense,
            this.wizardPageDatabaseCreate,
            this.wizardPageDatabaseInformation,
            this.wizardPageInternetInformationService,
            this.wizardPageServiceAccountDatabaseInformation,
            this.wizardPageAzManStoreSelection,
            this.wizardPageManagerService,
            this.wizardPageModelManager,
            this.wizardPageWebsiteAndReport,
            this.wizardPageReadyToConfigure,
            this.wizardPageStartConfiguration,
            this.wizardPageFinish});
            this.wizard.Size = new System.Drawing.Size(692, 473);
            this.wizard.TabIndex = 0;
            this.wizard.CloseFromCancel += new System.ComponentModel.CancelEventHandler(this.Wizard_CloseFromCancel);
            // 
            // wizardPageStartConfiguration
            // 
            this.wizardPageStartConfiguration.Controls.Add(this.viewConfigLogLinkLabel);
            this.wizardPageStartConfiguration.Controls.Add(this.progressBarInstallation);
            this.wizardPageStartConfiguration.Controls.Add(this.configurationStatusLabel);
            this.wizardPageStartConfiguration.Controls.Add(this.startConfigurationHeader);
            this.wizardPageStartConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageStartConfiguration.IsFinishPage = false;
            this.wizardPageStartConfiguration.Location = new System.Drawing.Point(0, 0);
            this.wizardPageStartConfiguration.Name = "wizardPageStartConfiguration";
            this.wizardPageStartConfiguration.Size = new System.Drawing.Size(692, 425);
            this.wizardPageStartConfiguration.TabIndex = 17;
            this.wizardPageStartConfiguration.ShowFromNext += new System.EventHandler(this.WizardPageStartConfiguration_ShowFromNext);
            // 
            // viewConfigLogLinkLabel
            // 
            this.viewConfigLogLinkLabel.AutoSize = true;
            this.viewConfigLogLinkLabel.Location = new System.Drawing.Point(175, 227);
            this.viewConfigLogLinkLabel.Name = "viewConfigLogLinkLabel";
            this.viewConfigLogLinkLabel.Size = new System.Drawing.Size(129, 13);
            this.viewConfigLogLinkLabel.TabIndex = 20;
            this.viewConfigLogLinkLabel.TabStop = true;
            this.viewConfigLogLinkLabel.Text = "View configuration log file";
            this.viewConfigLogLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ViewConfigLogLinkLabel_LinkClicked);
            // 
            // progressBarInstallation
            // 
            this.progressBarInstallation.Location = new System.Drawing.Point(474, 100);
            this.progressBarInstallation.MarqueeAnimationSpeed = 200;
            this.progressBarInstallation.Name = "progressBarInstallation";
            this.progressBarInstallation.Size = new System.Drawing.Size(158, 10);
            this.progressBarInstallation.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarInstallation.TabIndex = 19;
            this.progressBarInstallation.Value = 5;
            // 
            // configurationStatusLabel
            // 
            this.configurationStatusLabel.AutoSize = true;
            this.configurationStatusLabel.Location = new System.Drawing.Point(50, 90);
            this.configurationStatusLabel.Name = "configurationStatusLabel";
            this.configurationStatusLabel.Size = new System.Drawing.Size(0, 13);
            this.configurationStatusLabel.TabIndex = 18;
            // 
            // startConfigurationHeader
            // 
            this.startConfigurationHeader.BackColor = System.Drawing.SystemColors.Control;
            this.startConfigurationHeader.CausesValidation = false;
            this.startConfigurationHeader.Description = "Start configuring the system.";
            this.startConfigurationHeader.Image = ((System.Drawing.Image)(resources.GetObject("startConfigurationHeader.Image")));
            this.startConfigurationHeader.Location = new System.Drawing.Point(0, 0);
            this.startConfigurationHeader.Name = "startConfigurationHeader";
            this.startConfigurationHeader.Size = new System.Drawing.Size(692, 64);
            this.startConfigurationHeader.TabIndex = 0;
            this.startConfigurationHeader.Title = "Configuration";
            // 
            // wizardPageReadyToConfigure
            // 
            this.wizardPageReadyToConfigure.Controls.Add(this.readyToConfigureHeader);
            this.wizardPageReadyToConfigure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageReadyToConfigure.IsFinishPage = false;
            this.wizardPageReadyToConfigure.Location = new System.Drawing.Point(0, 0);
            this.wizardPageReadyToConfigure.Name = "wizardPageReadyToConfigure";
            this.wizardPageReadyToConfigure.Size = new System.Drawing.Size(692, 425);
            this.wizardPageReadyToConfigure.TabIndex = 4;
            this.wizardPageReadyToConfigure.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageReadyToConfigure_Click);
            this.wizardPageReadyToConfigure.ShowFromNext += new System.EventHandler(this.WizardPageReadyToConfigure_ShowFromNext);
            // 
            // readyToConfigureHeader
            // 
            this.readyToConfigureHeader.BackColor = System.Drawing.SystemColors.Control;
            this.readyToConfigureHeader.CausesValidation = false;
            this.readyToConfigureHeader.Description = "Click Configure to start configuring vCAC components.";
            this.readyToConfigureHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.readyToConfigureHeader.Image = ((System.Drawing.Image)(resources.GetObject("readyToConfigureHeader.Image")));
            this.readyToConfigureHeader.Location = new System.Drawing.Point(0, 0);
            this.readyToConfigureHeader.Name = "readyToConfigureHeader";
            this.readyToConfigureHeader.Size = new System.Drawing.Size(692, 64);
            this.readyToConfigureHeader.TabIndex = 6;
            this.readyToConfigureHeader.Title = "Ready to Configure";
            // 
            // wizardPageWebsiteAndReport
            // 
            this.wizardPageWebsiteAndReport.Controls.Add(this.websiteAndReportLogLocationGroupBox);
            this.wizardPageWebsiteAndReport.Controls.Add(this.webSiteAndReportModelManagerWebConfigurationGroupBox);
            this.wizardPageWebsiteAndReport.Controls.Add(this.webSiteAndReportWebFarmSetupGroupBox);
            this.wizardPageWebsiteAndReport.Controls.Add(this.webSiteAndReportHeader);
            this.wizardPageWebsiteAndReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageWebsiteAndReport.IsFinishPage = false;
            this.wizardPageWebsiteAndReport.Location = new System.Drawing.Point(0, 0);
            this.wizardPageWebsiteAndReport.Name = "wizardPageWebsiteAndReport";
            this.wizardPageWebsiteAndReport.Size = new System.Drawing.Size(692, 425);
            this.wizardPageWebsiteAndReport.TabIndex = 15;
            this.wizardPageWebsiteAndReport.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageWebsiteAndReport_CloseFromNext);
            this.wizardPageWebsiteAndReport.ShowFromNext += new System.EventHandler(this.WizardPageWebsiteAndReport_ShowFromNext);
            // 
            // websiteAndReportLogLocationGroupBox
            // 
            this.websiteAndReportLogLocationGroupBox.Controls.Add(this.webSiteAndReportWebsiteLogDirectoryTextBox);
            this.websiteAndReportLogLocationGroupBox.Controls.Add(this.webSiteAndReportLogDirectoryBrowseButton);
            this.websiteAndReportLogLocationGroupBox.Controls.Add(this.webSiteAndReportLogDirectoryLabel);
            this.websiteAndReportLogLocationGroupBox.Controls.Add(this.webSiteAndReportDefaultWebLogDirectoryCheckBox);
            this.websiteAndReportLogLocationGroupBox.Location = new System.Drawing.Point(32, 259);
            this.websiteAndReportLogLocationGroupBox.Name = "websiteAndReportLogLocationGroupBox";
            this.websiteAndReportLogLocationGroupBox.Size = new System.Drawing.Size(617, 89);
            this.websiteAndReportLogLocationGroupBox.TabIndex = 5;
            this.websiteAndReportLogLocationGroupBox.TabStop = false;
            this.websiteAndReportLogLocationGroupBox.Text = "vCAC Web Site Log Configuration";
            // 
            // webSiteAndReportWebsiteLogDirectoryTextBox
            // 
            this.webSiteAndReportWebsiteLogDirectoryTextBox.Location = new System.Drawing.Point(170, 44);
            this.webSiteAndReportWebsiteLogDirectoryTextBox.Name = "webSiteAndReportWebsiteLogDirectoryTextBox";
            this.webSiteAndReportWebsiteLogDirectoryTextBox.Size = new System.Drawing.Size(348, 21);
            this.webSiteAndReportWebsiteLogDirectoryTextBox.TabIndex = 8;
            // 
            // webSiteAndReportLogDirectoryBrowseButton
            // 
            this.webSiteAndReportLogDirectoryBrowseButton.Location = new System.Drawing.Point(524, 43);
            this.webSiteAndReportLogDirectoryBrowseButton.Name = "webSiteAndReportLogDirectoryBrowseButton";
            this.webSiteAndReportLogDirectoryBrowseButton.Size = new System.Drawing.Size(69, 23);
            this.webSiteAndReportLogDirectoryBrowseButton.TabIndex = 9;
            this.webSiteAndReportLogDirectoryBrowseButton.Text = "&Browse...";
            this.webSiteAndReportLogDirectoryBrowseButton.UseVisualStyleBackColor = true;
            this.webSiteAndReportLogDirectoryBrowseButton.Click += new System.EventHandler(this.WebSiteAndReportLogDirectoryBrowseButton_Click);
            // 
            // webSiteAndReportLogDirectoryLabel
            // 
            this.webSiteAndReportLogDirectoryLabel.AutoSize = true;
            this.webSiteAndReportLogDirectoryLabel.Location = new System.Drawing.Point(13, 47);
            this.webSiteAndReportLogDirectoryLabel.Name = "webSiteAndReportLogDirectoryLabel";
            this.webSiteAndReportLogDirectoryLabel.Size = new System.Drawing.Size(146, 13);
            this.webSiteAndReportLogDirectoryLabel.TabIndex = 5;
            this.webSiteAndReportLogDirectoryLabel.Text = "vCAC Web Site log directory:";
            // 
            // webSiteAndReportDefaultWebLogDirectoryCheckBox
            // 
            this.webSiteAndReportDefaultWebLogDirectoryCheckBox.AutoSize = true;
            this.webSiteAndReportDefaultWebLogDirectoryCheckBox.Location = new System.Drawing.Point(10, 24);
            this.webSiteAndReportDefaultWebLogDirectoryCheckBox.Name = "webSiteAndReportDefaultWebLogDirectoryCheckBox";
            this.webSiteAndReportDefaultWebLogDirectoryCheckBox.Size = new System.Drawing.Size(138, 17);
            this.webSiteAndReportDefaultWebLogDirectoryCheckBox.TabIndex = 7;
            this.webSiteAndReportDefaultWebLogDirectoryCheckBox.Text = "Use default log location";
            this.webSiteAndReportDefaultWebLogDirectoryCheckBox.UseVisualStyleBackColor = true;
            this.webSiteAndReportDefaultWebLogDirectoryCheckBox.CheckedChanged += new System.EventHandler(this.WebSiteAndReportDefaultWebLogDirectoryCheckBox_CheckedChanged);
            // 
            // webSiteAndReportModelManagerWebConfigurationGroupBox
            // 
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.Controls.Add(this.webSiteAndReportModelManagerWebValidateButton);
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.Controls.Add(this.webSiteAndReportModelManagerWebHostNameTextBox);
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.Controls.Add(this.webSiteAndReportModelManagerWebHostNameLabel);
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.Location = new System.Drawing.Point(32, 114);
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.Name = "webSiteAndReportModelManagerWebConfigurationGroupBox";
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.Size = new System.Drawing.Size(617, 56);
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.TabIndex = 4;
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.TabStop = false;
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.Text = "Model Manager Configuration";
            // 
            // webSiteAndReportModelManagerWebValidateButton
            // 
            this.webSiteAndReportModelManagerWebValidateButton.Location = new System.Drawing.Point(526, 22);
            this.webSiteAndReportModelManagerWebValidateButton.Name = "webSiteAndReportModelManagerWebValidateButton";
            this.webSiteAndReportModelManagerWebValidateButton.Size = new System.Drawing.Size(67, 23);
            this.webSiteAndReportModelManagerWebValidateButton.TabIndex = 6;
            this.webSiteAndReportModelManagerWebValidateButton.Text = "&Test";
            this.webSiteAndReportModelManagerWebValidateButton.UseVisualStyleBackColor = true;
            this.webSiteAndReportModelManagerWebValidateButton.Click += new System.EventHandler(this.WebSiteAndReportModelManagerWebValidateButton_Click);
            // 
            // webSiteAndReportModelManagerWebHostNameTextBox
            // 
            this.webSiteAndReportModelManagerWebHostNameTextBox.Location = new System.Drawing.Point(140, 23);
            this.webSiteAndReportModelManagerWebHostNameTextBox.Name = "webSiteAndReportModelManagerWebHostNameTextBox";
            this.webSiteAndReportModelManagerWebHostNameTextBox.Size = new System.Drawing.Size(372, 21);
            this.webSiteAndReportModelManagerWebHostNameTextBox.TabIndex = 5;
            // 
            // webSiteAndReportModelManagerWebHostNameLabel
            // 
            this.webSiteAndReportModelManagerWebHostNameLabel.AutoSize = true;
            this.webSiteAndReportModelManagerWebHostNameLabel.Location = new System.Drawing.Point(18, 25);
            this.webSiteAndReportModelManagerWebHostNameLabel.Name = "webSiteAndReportModelManagerWebHostNameLabel";
            this.webSiteAndReportModelManagerWebHostNameLabel.Size = new System.Drawing.Size(101, 13);
            this.webSiteAndReportModelManagerWebHostNameLabel.TabIndex = 0;
            this.webSiteAndReportModelManagerWebHostNameLabel.Text = "Host name (FQDN):";
            // 
            // webSiteAndReportWebFarmSetupGroupBox
            // 
            this.webSiteAndReportWebFarmSetupGroupBox.Controls.Add(this.webSiteAndReportSessionStateDatabaseNameTextBox);
            this.webSiteAndReportWebFarmSetupGroupBox.Controls.Add(this.webSiteAndReportSessionStateDatabaseNameLabel);
            this.webSiteAndReportWebFarmSetupGroupBox.Controls.Add(this.webSiteAndReportEnableWebFarmCheckBox);
            this.webSiteAndReportWebFarmSetupGroupBox.Location = new System.Drawing.Point(32, 176);
            this.webSiteAndReportWebFarmSetupGroupBox.Name = "webSiteAndReportWebFarmSetupGroupBox";
            this.webSiteAndReportWebFarmSetupGroupBox.Size = new System.Drawing.Size(617, 77);
            this.webSiteAndReportWebFarmSetupGroupBox.TabIndex = 1;
            this.webSiteAndReportWebFarmSetupGroupBox.TabStop = false;
            this.webSiteAndReportWebFarmSetupGroupBox.Text = "Web Farm Setup";
            // 
            // webSiteAndReportSessionStateDatabaseNameTextBox
            // 
            this.webSiteAndReportSessionStateDatabaseNameTextBox.Location = new System.Drawing.Point(170, 40);
            this.webSiteAndReportSessionStateDatabaseNameTextBox.Name = "webSiteAndReportSessionStateDatabaseNameTextBox";
            this.webSiteAndReportSessionStateDatabaseNameTextBox.Size = new System.Drawing.Size(423, 21);
            this.webSiteAndReportSessionStateDatabaseNameTextBox.TabIndex = 3;
            // 
            // webSiteAndReportSessionStateDatabaseNameLabel
            // 
            this.webSiteAndReportSessionStateDatabaseNameLabel.AutoSize = true;
            this.webSiteAndReportSessionStateDatabaseNameLabel.Location = new System.Drawing.Point(12, 43);
            this.webSiteAndReportSessionStateDatabaseNameLabel.Name = "webSiteAndReportSessionStateDatabaseNameLabel";
            this.webSiteAndReportSessionStateDatabaseNameLabel.Size = new System.Drawing.Size(152, 13);
            this.webSiteAndReportSessionStateDatabaseNameLabel.TabIndex = 1;
            this.webSiteAndReportSessionStateDatabaseNameLabel.Text = "Session state database name:";
            // 
            // webSiteAndReportEnableWebFarmCheckBox
            // 
            this.webSiteAndReportEnableWebFarmCheckBox.AutoSize = true;
            this.webSiteAndReportEnableWebFarmCheckBox.Location = new System.Drawing.Point(10, 23);
            this.webSiteAndReportEnableWebFarmCheckBox.Name = "webSiteAndReportEnableWebFarmCheckBox";
            this.webSiteAndReportEnableWebFarmCheckBox.Size = new System.Drawing.Size(148, 17);
            this.webSiteAndReportEnableWebFarmCheckBox.TabIndex = 2;
            this.webSiteAndReportEnableWebFarmCheckBox.Text = "Enable Web farm support";
            this.webSiteAndReportEnableWebFarmCheckBox.UseVisualStyleBackColor = true;
            this.webSiteAndReportEnableWebFarmCheckBox.CheckedChanged += new System.EventHandler(this.WebSiteAndReportEnableWebFarmCheckBox_CheckedChanged);
            // 
            // webSiteAndReportHeader
            // 
            this.webSiteAndReportHeader.BackColor = System.Drawing.SystemColors.Control;
            this.webSiteAndReportHeader.CausesValidation = false;
            this.webSiteAndReportHeader.Description = "Configure vCAC Web site.";
            this.webSiteAndReportHeader.Image = ((System.Drawing.Image)(resources.GetObject("webSiteAndReportHeader.Image")));
            this.webSiteAndReportHeader.Location = new System.Drawing.Point(0, 0);
            this.webSiteAndReportHeader.Name = "webSiteAndReportHeader";
            this.webSiteAndReportHeader.Size = new System.Drawing.Size(692, 64);
            this.webSiteAndReportHeader.TabIndex = 0;
            this.webSiteAndReportHeader.Title = "vCAC Web Site Configuration";
            // 
            // wizardPageModelManager
            // 
            this.wizardPageModelManager.Controls.Add(this.modelManagerLogConfigurationGroupBox);
            this.wizardPageModelManager.Controls.Add(this.modelManagerSmtpConfigurationGroupBox);
            this.wizardPageModelManager.Controls.Add(this.modelManagerHostNameGroupBox);
            this.wizardPageModelManager.Controls.Add(this.modelManagerHeader);
            this.wizardPageModelManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageModelManager.IsFinishPage = false;
            this.wizardPageModelManager.Location = new System.Drawing.Point(0, 0);
            this.wizardPageModelManager.Name = "wizardPageModelManager";
            this.wizardPageModelManager.Size = new System.Drawing.Size(692, 425);
            this.wizardPageModelManager.TabIndex = 16;
            this.wizardPageModelManager.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageModelManager_CloseFromNext);
            this.wizardPageModelManager.ShowFromNext += new System.EventHandler(this.WizardPageModelManager_ShowFromNext);
            // 
            // modelManagerLogConfigurationGroupBox
            // 
            this.modelManagerLogConfigurationGroupBox.Controls.Add(this.modelManagerLogDirectoryBrowseButton);
            this.modelManagerLogConfigurationGroupBox.Controls.Add(this.modelManagerLogDirectoryTextBox);
            this.modelManagerLogConfigurationGroupBox.Controls.Add(this.modelManagerDefaultLogDirectoryCheckBox);
            this.modelManagerLogConfigurationGroupBox.Controls.Add(this.modelManagerUseDefaultLogLocationLabel);
            this.modelManagerLogConfigurationGroupBox.Location = new System.Drawing.Point(32, 171);
            this.modelManagerLogConfigurationGroupBox.Name = "modelManagerLogConfigurationGroupBox";
            this.modelManagerLogConfigurationGroupBox.Size = new System.Drawing.Size(617, 75);
            this.modelManagerLogConfigurationGroupBox.TabIndex = 8;
            this.modelManagerLogConfigurationGroupBox.TabStop = false;
            this.modelManagerLogConfigurationGroupBox.Text = "Model Manager Web Service Log Configuration";
            // 
            // modelManagerLogDirectoryBrowseButton
            // 
            this.modelManagerLogDirectoryBrowseButton.Location = new System.Drawing.Point(533, 41);
            this.modelManagerLogDirectoryBrowseButton.Name = "modelManagerLogDirectoryBrowseButton";
            this.modelManagerLogDirectoryBrowseButton.Size = new System.Drawing.Size(66, 23);
            this.modelManagerLogDirectoryBrowseButton.TabIndex = 6;
            this.modelManagerLogDirectoryBrowseButton.Text = "&Browse...";
            this.modelManagerLogDirectoryBrowseButton.UseVisualStyleBackColor = true;
            this.modelManagerLogDirectoryBrowseButton.Click += new System.EventHandler(this.ModelManagerLogDirectoryBrowseButton_Click);
            // 
            // modelManagerLogDirectoryTextBox
            // 
            this.modelManagerLogDirectoryTextBox.Location = new System.Drawing.Point(129, 42);
            this.modelManagerLogDirectoryTextBox.Name = "modelManagerLogDirectoryTextBox";
            this.modelManagerLogDirectoryTextBox.Size = new System.Drawing.Size(393, 21);
            this.modelManagerLogDirectoryTextBox.TabIndex = 5;
            // 
            // modelManagerDefaultLogDirectoryCheckBox
            // 
            this.modelManagerDefaultLogDirectoryCheckBox.AutoSize = true;
            this.modelManagerDefaultLogDirectoryCheckBox.Location = new System.Drawing.Point(22, 19);
            this.modelManagerDefaultLogDirectoryCheckBox.Name = "modelManagerDefaultLogDirectoryCheckBox";
            this.modelManagerDefaultLogDirectoryCheckBox.Size = new System.Drawing.Size(138, 17);
            this.modelManagerDefaultLogDirectoryCheckBox.TabIndex = 4;
            this.modelManagerDefaultLogDirectoryCheckBox.Text = "Use default log location";
            this.modelManagerDefaultLogDirectoryCheckBox.UseVisualStyleBackColor = true;
            this.modelManagerDefaultLogDirectoryCheckBox.CheckedChanged += new System.EventHandler(this.ModelManagerDefaultLogDirectoryCheckBox_CheckedChanged);
            // 
            // modelManagerUseDefaultLogLocationLabel
            // 
            this.modelManagerUseDefaultLogLocationLabel.AutoSize = true;
            this.modelManagerUseDefaultLogLocationLabel.Location = new System.Drawing.Point(20, 45);
            this.modelManagerUseDefaultLogLocationLabel.Name = "modelManagerUseDefaultLogLocationLabel";
            this.modelManagerUseDefaultLogLocationLabel.Size = new System.Drawing.Size(74, 13);
            this.modelManagerUseDefaultLogLocationLabel.TabIndex = 4;
            this.modelManagerUseDefaultLogLocationLabel.Text = "Log directory:";
            // 
            // modelManagerSmtpConfigurationGroupBox
            // 
            this.modelManagerSmtpConfigurationGroupBox.Controls.Add(this.modelManagerSmtpFromAddressTextBox);
            this.modelManagerSmtpConfigurationGroupBox.Controls.Add(this.modelManagerSmtpFromAddressLabel);
            this.modelManagerSmtpConfigurationGroupBox.Controls.Add(this.modelManagerSmtpServerTextBox);
            this.modelManagerSmtpConfigurationGroupBox.Controls.Add(this.modelManagerSmtpServerLabel);
            this.modelManagerSmtpConfigurationGroupBox.Controls.Add(this.modelManagerSmtpWebsiteHostNameTextBox);
            this.modelManagerSmtpConfigurationGroupBox.Controls.Add(this.modelManagerSmtpWebsiteHostNameLabel);
            this.modelManagerSmtpConfigurationGroupBox.Controls.Add(this.groupBox3);
            this.modelManagerSmtpConfigurationGroupBox.Controls.Add(this.modelManagerSmtpEnableSslCheckBox);
            this.modelManagerSmtpConfigurationGroupBox.Location = new System.Drawing.Point(32, 252);
            this.modelManagerSmtpConfigurationGroupBox.Name = "modelManagerSmtpConfigurationGroupBox";
            this.modelManagerSmtpConfigurationGroupBox.Size = new System.Drawing.Size(617, 150);
            this.modelManagerSmtpConfigurationGroupBox.TabIndex = 7;
            this.modelManagerSmtpConfigurationGroupBox.TabStop = false;
            this.modelManagerSmtpConfigurationGroupBox.Text = "SMTP Configuration";
            // 
            // modelManagerSmtpFromAddressTextBox
            // 
            this.modelManagerSmtpFromAddressTextBox.Location = new System.Drawing.Point(161, 110);
            this.modelManagerSmtpFromAddressTextBox.Name = "modelManagerSmtpFromAddressTextBox";
            this.modelManagerSmtpFromAddressTextBox.Size = new System.Drawing.Size(160, 21);
            this.modelManagerSmtpFromAddressTextBox.TabIndex = 11;
            // 
            // modelManagerSmtpFromAddressLabel
            // 
            this.modelManagerSmtpFromAddressLabel.AutoSize = true;
            this.modelManagerSmtpFromAddressLabel.Location = new System.Drawing.Point(4, 112);
            this.modelManagerSmtpFromAddressLabel.Name = "modelManagerSmtpFromAddressLabel";
            this.modelManagerSmtpFromAddressLabel.Size = new System.Drawing.Size(76, 13);
            this.modelManagerSmtpFromAddressLabel.TabIndex = 7;
            this.modelManagerSmtpFromAddressLabel.Text = "From address:";
            // 
            // modelManagerSmtpServerTextBox
            // 
            this.modelManagerSmtpServerTextBox.Location = new System.Drawing.Point(161, 75);
            this.modelManagerSmtpServerTextBox.Name = "modelManagerSmtpServerTextBox";
            this.modelManagerSmtpServerTextBox.Size = new System.Drawing.Size(160, 21);
            this.modelManagerSmtpServerTextBox.TabIndex = 10;
            this.modelManagerSmtpServerTextBox.MouseHover += new System.EventHandler(this.ModelManagerSmtpServerTextBox_MouseHover);
            // 
            // modelManagerSmtpServerLabel
            // 
            this.modelManagerSmtpServerLabel.AutoSize = true;
            this.modelManagerSmtpServerLabel.Location = new System.Drawing.Point(4, 77);
            this.modelManagerSmtpServerLabel.Name = "modelManagerSmtpServerLabel";
            this.modelManagerSmtpServerLabel.Size = new System.Drawing.Size(71, 13);
            this.modelManagerSmtpServerLabel.TabIndex = 5;
            this.modelManagerSmtpServerLabel.Text = "SMTP server:";
            // 
            // modelManagerSmtpWebsiteHostNameTextBox
            // 
            this.modelManagerSmtpWebsiteHostNameTextBox.Location = new System.Drawing.Point(161, 43);
            this.modelManagerSmtpWebsiteHostNameTextBox.Name = "modelManagerSmtpWebsiteHostNameTextBox";
            this.modelManagerSmtpWebsiteHostNameTextBox.Size = new System.Drawing.Size(160, 21);
            this.modelManagerSmtpWebsiteHostNameTextBox.TabIndex = 9;
            // 
            // modelManagerSmtpWebsiteHostNameLabel
            // 
            this.modelManagerSmtpWebsiteHostNameLabel.AutoSize = true;
            this.modelManagerSmtpWebsiteHostNameLabel.Location = new System.Drawing.Point(4, 43);
            this.modelManagerSmtpWebsiteHostNameLabel.Name = "modelManagerSmtpWebsiteHostNameLabel";
            this.modelManagerSmtpWebsiteHostNameLabel.Size = new System.Drawing.Size(149, 26);
            this.modelManagerSmtpWebsiteHostNameLabel.TabIndex = 3;
            this.modelManagerSmtpWebsiteHostNameLabel.Text = "vCAC administration Web site\r\nhost name:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.modelManagerSmtpUserRetypePasswordMaskedTextBox);
            this.groupBox3.Controls.Add(this.modelManagerSmtpUserRetypePasswordLabel);
            this.groupBox3.Controls.Add(this.modelManagerSmtpUserPasswordMaskedTextBox);
            this.groupBox3.Controls.Add(this.modelManagerSmtpUserPasswordLabel);
            this.groupBox3.Controls.Add(this.modelManagerSmtpUserNameTextBox);
            this.groupBox3.Controls.Add(this.modelManagerSmtpUserNameLabel);
            this.groupBox3.Controls.Add(this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(327, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 150);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // modelManagerSmtpUserRetypePasswordMaskedTextBox
            // 
            this.modelManagerSmtpUserRetypePasswordMaskedTextBox.Location = new System.Drawing.Point(118, 110);
            this.modelManagerSmtpUserRetypePasswordMaskedTextBox.Name = "modelManagerSmtpUserRetypePasswordMaskedTextBox";
            this.modelManagerSmtpUserRetypePasswordMaskedTextBox.PasswordChar = '*';
            this.modelManagerSmtpUserRetypePasswordMaskedTextBox.Size = new System.Drawing.Size(160, 21);
            this.modelManagerSmtpUserRetypePasswordMaskedTextBox.TabIndex = 15;
            // 
            // modelManagerSmtpUserRetypePasswordLabel
            // 
            this.modelManagerSmtpUserRetypePasswordLabel.AutoSize = true;
            this.modelManagerSmtpUserRetypePasswordLabel.Location = new System.Drawing.Point(4, 112);
            this.modelManagerSmtpUserRetypePasswordLabel.Name = "modelManagerSmtpUserRetypePasswordLabel";
            this.modelManagerSmtpUserRetypePasswordLabel.Size = new System.Drawing.Size(95, 13);
            this.modelManagerSmtpUserRetypePasswordLabel.TabIndex = 6;
            this.modelManagerSmtpUserRetypePasswordLabel.Text = "Retype password:";
            // 
            // modelManagerSmtpUserPasswordMaskedTextBox
            // 
            this.modelManagerSmtpUserPasswordMaskedTextBox.Location = new System.Drawing.Point(118, 75);
            this.modelManagerSmtpUserPasswordMaskedTextBox.Name = "modelManagerSmtpUserPasswordMaskedTextBox";
            this.modelManagerSmtpUserPasswordMaskedTextBox.PasswordChar = '*';
            this.modelManagerSmtpUserPasswordMaskedTextBox.Size = new System.Drawing.Size(160, 21);
            this.modelManagerSmtpUserPasswordMaskedTextBox.TabIndex = 14;
            // 
            // modelManagerSmtpUserPasswordLabel
            // 
            this.modelManagerSmtpUserPasswordLabel.AutoSize = true;
            this.modelManagerSmtpUserPasswordLabel.Location = new System.Drawing.Point(4, 76);
            this.modelManagerSmtpUserPasswordLabel.Name = "modelManagerSmtpUserPasswordLabel";
            this.modelManagerSmtpUserPasswordLabel.Size = new System.Drawing.Size(57, 13);
            this.modelManagerSmtpUserPasswordLabel.TabIndex = 4;
            this.modelManagerSmtpUserPasswordLabel.Text = "Password:";
            // 
            // modelManagerSmtpUserNameTextBox
            // 
            this.modelManagerSmtpUserNameTextBox.Location = new System.Drawing.Point(118, 43);
            this.modelManagerSmtpUserNameTextBox.Name = "modelManagerSmtpUserNameTextBox";
            this.modelManagerSmtpUserNameTextBox.Size = new System.Drawing.Size(160, 21);
            this.modelManagerSmtpUserNameTextBox.TabIndex = 13;
            // 
            // modelManagerSmtpUserNameLabel
            // 
            this.modelManagerSmtpUserNameLabel.AutoSize = true;
            this.modelManagerSmtpUserNameLabel.Location = new System.Drawing.Point(4, 39);
            this.modelManagerSmtpUserNameLabel.Name = "modelManagerSmtpUserNameLabel";
            this.modelManagerSmtpUserNameLabel.Size = new System.Drawing.Size(107, 26);
            this.modelManagerSmtpUserNameLabel.TabIndex = 2;
            this.modelManagerSmtpUserNameLabel.Text = "User name in \r\nDomain\\User format:";
            // 
            // modelManagerSmtpUseAnonymousSmtpAuthenCheckBox
            // 
            this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.AutoSize = true;
            this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Location = new System.Drawing.Point(13, 16);
            this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Name = "modelManagerSmtpUseAnonymousSmtpAuthenCheckBox";
            this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Size = new System.Drawing.Size(203, 17);
            this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.TabIndex = 12;
            this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Text = "Use anonymous SMTP authentication";
            this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.UseVisualStyleBackColor = true;
            this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.CheckedChanged += new System.EventHandler(this.ModelManagerSmtpUseAnonymousSmtpAuthenCheckBox_CheckedChanged);
            // 
            // modelManagerSmtpEnableSslCheckBox
            // 
            this.modelManagerSmtpEnableSslCheckBox.AutoSize = true;
            this.modelManagerSmtpEnableSslCheckBox.Location = new System.Drawing.Point(22, 18);
            this.modelManagerSmtpEnableSslCheckBox.Name = "modelManagerSmtpEnableSslCheckBox";
            this.modelManagerSmtpEnableSslCheckBox.Size = new System.Drawing.Size(78, 17);
            this.modelManagerSmtpEnableSslCheckBox.TabIndex = 8;
            this.modelManagerSmtpEnableSslCheckBox.Text = "Enable SSL";
            this.modelManagerSmtpEnableSslCheckBox.UseVisualStyleBackColor = true;
            // 
            // modelManagerHostNameGroupBox
            // 
            this.modelManagerHostNameGroupBox.Controls.Add(this.modelManagerWebHostNameValidateButton);
            this.modelManagerHostNameGroupBox.Controls.Add(this.modelManagerWebHostNameTextBox);
            this.modelManagerHostNameGroupBox.Controls.Add(this.modelManagerWebHostNameLabel);
            this.modelManagerHostNameGroupBox.Location = new System.Drawing.Point(32, 114);
            this.modelManagerHostNameGroupBox.Name = "modelManagerHostNameGroupBox";
            this.modelManagerHostNameGroupBox.Size = new System.Drawing.Size(617, 51);
            this.modelManagerHostNameGroupBox.TabIndex = 1;
            this.modelManagerHostNameGroupBox.TabStop = false;
            this.modelManagerHostNameGroupBox.Text = "Model Manager Configuration";
            // 
            // modelManagerWebHostNameValidateButton
            // 
            this.modelManagerWebHostNameValidateButton.Location = new System.Drawing.Point(533, 19);
            this.modelManagerWebHostNameValidateButton.Name = "modelManagerWebHostNameValidateButton";
            this.modelManagerWebHostNameValidateButton.Size = new System.Drawing.Size(66, 23);
            this.modelManagerWebHostNameValidateButton.TabIndex = 3;
            this.modelManagerWebHostNameValidateButton.Text = "&Test";
            this.modelManagerWebHostNameValidateButton.UseVisualStyleBackColor = true;
            this.modelManagerWebHostNameValidateButton.Click += new System.EventHandler(this.ModelManagerWebHostNameValidateButton_Click);
            // 
            // modelManagerWebHostNameTextBox
            // 
            this.modelManagerWebHostNameTextBox.Location = new System.Drawing.Point(129, 20);
            this.modelManagerWebHostNameTextBox.Name = "modelManagerWebHostNameTextBox";
            this.modelManagerWebHostNameTextBox.Size = new System.Drawing.Size(393, 21);
            this.modelManagerWebHostNameTextBox.TabIndex = 2;
            // 
            // modelManagerWebHostNameLabel
            // 
            this.modelManagerWebHostNameLabel.AutoSize = true;
            this.modelManagerWebHostNameLabel.Location = new System.Drawing.Point(22, 22);
            this.modelManagerWebHostNameLabel.Name = "modelManagerWebHostNameLabel";
            this.modelManagerWebHostNameLabel.Size = new System.Drawing.Size(101, 13);
            this.modelManagerWebHostNameLabel.TabIndex = 0;
            this.modelManagerWebHostNameLabel.Text = "Host name (FQDN):";
            // 
            // modelManagerHeader
            // 
            this.modelManagerHeader.BackColor = System.Drawing.SystemColors.Control;
            this.modelManagerHeader.CausesValidation = false;
            this.modelManagerHeader.Description = "Configuring vCAC Model Manager.";
            this.modelManagerHeader.Image = ((System.Drawing.Image)(resources.GetObject("modelManagerHeader.Image")));
            this.modelManagerHeader.Location = new System.Drawing.Point(0, 0);
            this.modelManagerHeader.Name = "modelManagerHeader";
            this.modelManagerHeader.Size = new System.Drawing.Size(692, 64);
            this.modelManagerHeader.TabIndex = 0;
            this.modelManagerHeader.Title = "vCAC Model Manager Configuration";
            // 
            // wizardPageManagerService
            // 
            this.wizardPageManagerService.Controls.Add(this.managerServiceLogConfigurationGroupBox);
            this.wizardPageManagerService.Controls.Add(this.managerServiceModelManagerWebHostNameGroupBox);
            this.wizardPageManagerService.Controls.Add(this.managerServiceGroupBox);
            this.wizardPageManagerService.Controls.Add(this.managerServiceHeader);
            this.wizardPageManagerService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageManagerService.IsFinishPage = false;
            this.wizardPageManagerService.Location = new System.Drawing.Point(0, 0);
            this.wizardPageManagerService.Name = "wizardPageManagerService";
            this.wizardPageManagerService.Size = new System.Drawing.Size(692, 425);
            this.wizardPageManagerService.TabIndex = 14;
            this.wizardPageManagerService.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageManagerService_CloseFromNext);
            this.wizardPageManagerService.ShowFromNext += new System.EventHandler(this.WizardPageManagerService_ShowFromNext);
            // 
            // managerServiceLogConfigurationGroupBox
            // 
            this.managerServiceLogConfigurationGroupBox.Controls.Add(this.managerServiceDefaultLogLocationCheckBox);
            this.managerServiceLogConfigurationGroupBox.Controls.Add(this.managerServiceLogLocationBrowseButton);
            this.managerServiceLogConfigurationGroupBox.Controls.Add(this.managerServiceLogDirectoryLabel);
            this.managerServiceLogConfigurationGroupBox.Controls.Add(this.managerServiceLogDirectoryTextBox);
            this.managerServiceLogConfigurationGroupBox.Location = new System.Drawing.Point(32, 327);
            this.managerServiceLogConfigurationGroupBox.Name = "managerServiceLogConfigurationGroupBox";
            this.managerServiceLogConfigurationGroupBox.Size = new System.Drawing.Size(617, 75);
            this.managerServiceLogConfigurationGroupBox.TabIndex = 4;
            this.managerServiceLogConfigurationGroupBox.TabStop = false;
            this.managerServiceLogConfigurationGroupBox.Text = "Manager Service Log Configuration";
            // 
            // managerServiceDefaultLogLocationCheckBox
            // 
            this.managerServiceDefaultLogLocationCheckBox.AutoSize = true;
            this.managerServiceDefaultLogLocationCheckBox.Location = new System.Drawing.Point(15, 22);
            this.managerServiceDefaultLogLocationCheckBox.Name = "managerServiceDefaultLogLocationCheckBox";
            this.managerServiceDefaultLogLocationCheckBox.Size = new System.Drawing.Size(138, 17);
            this.managerServiceDefaultLogLocationCheckBox.TabIndex = 6;
            this.managerServiceDefaultLogLocationCheckBox.Text = "Use default log location";
            this.managerServiceDefaultLogLocationCheckBox.UseVisualStyleBackColor = true;
            this.managerServiceDefaultLogLocationCheckBox.CheckedChanged += new System.EventHandler(this.ManagerServiceDefaultLogLocationCheckBox_CheckedChanged);
            // 
            // managerServiceLogLocationBrowseButton
            // 
            this.managerServiceLogLocationBrowseButton.Location = new System.Drawing.Point(543, 39);
            this.managerServiceLogLocationBrowseButton.Name = "managerServiceLogLocationBrowseButton";
            this.managerServiceLogLocationBrowseButton.Size = new System.Drawing.Size(62, 23);
            this.managerServiceLogLocationBrowseButton.TabIndex = 8;
            this.managerServiceLogLocationBrowseButton.Text = "Browse...";
            this.managerServiceLogLocationBrowseButton.UseVisualStyleBackColor = true;
            this.managerServiceLogLocationBrowseButton.Click += new System.EventHandler(this.ManagerServiceLogLocationBrowseButton_Click);
            // 
            // managerServiceLogDirectoryLabel
            // 
            this.managerServiceLogDirectoryLabel.AutoSize = true;
            this.managerServiceLogDirectoryLabel.Location = new System.Drawing.Point(14, 43);
            this.managerServiceLogDirectoryLabel.Name = "managerServiceLogDirectoryLabel";
            this.managerServiceLogDirectoryLabel.Size = new System.Drawing.Size(154, 13);
            this.managerServiceLogDirectoryLabel.TabIndex = 9;
            this.managerServiceLogDirectoryLabel.Text = "Manager Service log directory:";
            // 
            // managerServiceLogDirectoryTextBox
            // 
            this.managerServiceLogDirectoryTextBox.Location = new System.Drawing.Point(174, 40);
            this.managerServiceLogDirectoryTextBox.Name = "managerServiceLogDirectoryTextBox";
            this.managerServiceLogDirectoryTextBox.Size = new System.Drawing.Size(359, 21);
            this.managerServiceLogDirectoryTextBox.TabIndex = 7;
            // 
            // managerServiceModelManagerWebHostNameGroupBox
            // 
            this.managerServiceModelManagerWebHostNameGroupBox.Controls.Add(this.managerServiceModelManagerWebHostnameValidateButton);
            this.managerServiceModelManagerWebHostNameGroupBox.Controls.Add(this.managerServiceModelManagerWebHostnameLabel);
            this.managerServiceModelManagerWebHostNameGroupBox.Controls.Add(this.managerServiceModelManagerWebHostnameTextBox);
            this.managerServiceModelManagerWebHostNameGroupBox.Location = new System.Drawing.Point(32, 114);
            this.managerServiceModelManagerWebHostNameGroupBox.Name = "managerServiceModelManagerWebHostNameGroupBox";
            this.managerServiceModelManagerWebHostNameGroupBox.Size = new System.Drawing.Size(617, 59);
            this.managerServiceModelManagerWebHostNameGroupBox.TabIndex = 0;
            this.managerServiceModelManagerWebHostNameGroupBox.TabStop = false;
            this.managerServiceModelManagerWebHostNameGroupBox.Text = "Model Manager Configuration";
            // 
            // managerServiceModelManagerWebHostnameValidateButton
            // 
            this.managerServiceModelManagerWebHostnameValidateButton.Location = new System.Drawing.Point(539, 23);
            this.managerServiceModelManagerWebHostnameValidateButton.Name = "managerServiceModelManagerWebHostnameValidateButton";
            this.managerServiceModelManagerWebHostnameValidateButton.Size = new System.Drawing.Size(66, 23);
            this.managerServiceModelManagerWebHostnameValidateButton.TabIndex = 2;
            this.managerServiceModelManagerWebHostnameValidateButton.Text = "&Test";
            this.managerServiceModelManagerWebHostnameValidateButton.UseVisualStyleBackColor = true;
            this.managerServiceModelManagerWebHostnameValidateButton.Click += new System.EventHandler(this.ManagerServiceModelManagerWebHostnameValidateButton_Click);
            // 
            // managerServiceModelManagerWebHostnameLabel
            // 
            this.managerServiceModelManagerWebHostnameLabel.AutoSize = true;
            this.managerServiceModelManagerWebHostnameLabel.Location = new System.Drawing.Point(19, 25);
            this.managerServiceModelManagerWebHostnameLabel.Name = "managerServiceModelManagerWebHostnameLabel";
            this.managerServiceModelManagerWebHostnameLabel.Size = new System.Drawing.Size(101, 13);
            this.managerServiceModelManagerWebHostnameLabel.TabIndex = 11;
            this.managerServiceModelManagerWebHostnameLabel.Text = "Host name (FQDN):";
            // 
            // managerServiceModelManagerWebHostnameTextBox
            // 
            this.managerServiceModelManagerWebHostnameTextBox.Location = new System.Drawing.Point(137, 24);
            this.managerServiceModelManagerWebHostnameTextBox.Name = "managerServiceModelManagerWebHostnameTextBox";
            this.managerServiceModelManagerWebHostnameTextBox.Size = new System.Drawing.Size(396, 21);
            this.managerServiceModelManagerWebHostnameTextBox.TabIndex = 1;
            // 
            // managerServiceGroupBox
            // 
            this.managerServiceGroupBox.Controls.Add(this.managerServiceStandbyModeRadioButton);
            this.managerServiceGroupBox.Controls.Add(this.managerServiceStartupRadioButton);
            this.managerServiceGroupBox.Controls.Add(this.managerServiceStartupLabel);
            this.managerServiceGroupBox.Controls.Add(this.managerServiceColdStandbyNodeLabel);
            this.managerServiceGroupBox.Location = new System.Drawing.Point(32, 179);
            this.managerServiceGroupBox.Name = "managerServiceGroupBox";
            this.managerServiceGroupBox.Size = new System.Drawing.Size(617, 142);
            this.managerServiceGroupBox.TabIndex = 3;
            this.managerServiceGroupBox.TabStop = false;
            this.managerServiceGroupBox.Text = "Manager Service Startup Type";
            // 
            // managerServiceStandbyModeRadioButton
            // 
            this.managerServiceStandbyModeRadioButton.AutoSize = true;
            this.managerServiceStandbyModeRadioButton.Location = new System.Drawing.Point(15, 79);
            this.managerServiceStandbyModeRadioButton.Name = "managerServiceStandbyModeRadioButton";
            this.managerServiceStandbyModeRadioButton.Size = new System.Drawing.Size(201, 17);
            this.managerServiceStandbyModeRadioButton.TabIndex = 5;
            this.managerServiceStandbyModeRadioButton.Text = "Disaster recovery cold standby node";
            this.managerServiceStandbyModeRadioButton.UseVisualStyleBackColor = true;
            // 
            // managerServiceStartupRadioButton
            // 
            this.managerServiceStartupRadioButton.AutoSize = true;
            this.managerServiceStartupRadioButton.Checked = true;
            this.managerServiceStartupRadioButton.Location = new System.Drawing.Point(15, 22);
            this.managerServiceStartupRadioButton.Name = "managerServiceStartupRadioButton";
            this.managerServiceStartupRadioButton.Size = new System.Drawing.Size(249, 17);
            this.managerServiceStartupRadioButton.TabIndex = 4;
            this.managerServiceStartupRadioButton.TabStop = true;
            this.managerServiceStartupRadioButton.Text = "Active node with startup type set to automatic";
            this.managerServiceStartupRadioButton.UseVisualStyleBackColor = true;
            // 
            // managerServiceStartupLabel
            // 
            this.managerServiceStartupLabel.AutoSize = true;
            this.managerServiceStartupLabel.Location = new System.Drawing.Point(12, 44);
            this.managerServiceStartupLabel.Name = "managerServiceStartupLabel";
            this.managerServiceStartupLabel.Size = new System.Drawing.Size(328, 26);
            this.managerServiceStartupLabel.TabIndex = 3;
            this.managerServiceStartupLabel.Text = "Manager Service Windows service startup type is set to automatic.\r\nThe service is" +
    " started after the configuration is complete.";
            // 
            // managerServiceColdStandbyNodeLabel
            // 
            this.managerServiceColdStandbyNodeLabel.Location = new System.Drawing.Point(12, 101);
            this.managerServiceColdStandbyNodeLabel.Name = "managerServiceColdStandbyNodeLabel";
            this.managerServiceColdStandbyNodeLabel.Size = new System.Drawing.Size(586, 26);
            this.managerServiceColdStandbyNodeLabel.TabIndex = 5;
            this.managerServiceColdStandbyNodeLabel.Text = "Manager Service Windows service startup type is set to manual. Select this option" +
    " when configuring this Manager Service as a standby node under HA setup.\r\n";
            // 
            // managerServiceHeader
            // 
            this.managerServiceHeader.BackColor = System.Drawing.SystemColors.Control;
            this.managerServiceHeader.CausesValidation = false;
            this.managerServiceHeader.Description = "Manager Service Windows service configuration.";
            this.managerServiceHeader.Image = ((System.Drawing.Image)(resources.GetObject("managerServiceHeader.Image")));
            this.managerServiceHeader.Location = new System.Drawing.Point(0, 0);
            this.managerServiceHeader.Name = "managerServiceHeader";
            this.managerServiceHeader.Size = new System.Drawing.Size(692, 64);
            this.managerServiceHeader.TabIndex = 0;
            this.managerServiceHeader.Title = "vCAC Manager Service Configuration";
            // 
            // wizardPageAzManStoreSelection
            // 
            this.wizardPageAzManStoreSelection.Controls.Add(this.azmanStoreValidateStatusLabel);
            this.wizardPageAzManStoreSelection.Controls.Add(this.groupBox2);
            this.wizardPageAzManStoreSelection.Controls.Add(this.azmanStoreTypeGroupBox);
            this.wizardPageAzManStoreSelection.Controls.Add(this.label6);
            this.wizardPageAzManStoreSelection.Controls.Add(this.azmanStoreSelectionHeader);
            this.wizardPageAzManStoreSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageAzManStoreSelection.IsFinishPage = false;
            this.wizardPageAzManStoreSelection.Location = new System.Drawing.Point(0, 0);
            this.wizardPageAzManStoreSelection.Name = "wizardPageAzManStoreSelection";
            this.wizardPageAzManStoreSelection.Size = new System.Drawing.Size(692, 425);
            this.wizardPageAzManStoreSelection.TabIndex = 13;
            this.wizardPageAzManStoreSelection.CloseFromBack += new Gui.Wizard.PageEventHandler(this.WizardPageAzManStoreSelection_CloseFromBack);
            this.wizardPageAzManStoreSelection.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageAzManStoreSelection_CloseFromNext);
            this.wizardPageAzManStoreSelection.ShowFromNext += new System.EventHandler(this.WizardPageAzManStoreSelection_ShowFromNext);
            // 
            // azmanStoreValidateStatusLabel
            // 
            this.azmanStoreValidateStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  | System.Windows.Forms.AnchorStyles.Right)));
            this.azmanStoreValidateStatusLabel.Location = new System.Drawing.Point(448, 230);
            this.azmanStoreValidateStatusLabel.Name = "azmanStoreValidateStatusLabel";
            this.azmanStoreValidateStatusLabel.Size = new System.Drawing.Size(201, 187);
            this.azmanStoreValidateStatusLabel.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.azmanADStoreHelpLabel);
            this.groupBox2.Controls.Add(this.azmanADStoreConnectionLabel);
            this.groupBox2.Controls.Add(this.azmanADStoreTextBox);
            this.groupBox2.Controls.Add(this.azmanMssqlStoreCreateCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(32, 225);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(412, 192);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            // 
            // azmanADStoreHelpLabel
            // 
            this.azmanADStoreHelpLabel.Location = new System.Drawing.Point(2, 125);
            this.azmanADStoreHelpLabel.Name = "azmanADStoreHelpLabel";
            this.azmanADStoreHelpLabel.Size = new System.Drawing.Size(408, 65);
            this.azmanADStoreHelpLabel.TabIndex = 10;
            this.azmanADStoreHelpLabel.Text = "Typical connection string:\r\n\r\nAD DS: msldap://cn=AzStore,cn=AuthPolicy,dc=MyOrg,d" +
    "c=com\r\nAD LDS: msldap://AzServer:port/cn=AzStore,cn=AuthPolicy,dc=MyOrg,dc=com ";
            // 
            // azmanADStoreConnectionLabel
            // 
            this.azmanADStoreConnectionLabel.AutoSize = true;
            this.azmanADStoreConnectionLabel.Location = new System.Drawing.Point(10, 65);
            this.azmanADStoreConnectionLabel.Name = "azmanADStoreConnectionLabel";
            this.azmanADStoreConnectionLabel.Size = new System.Drawing.Size(145, 13);
            this.azmanADStoreConnectionLabel.TabIndex = 8;
            this.azmanADStoreConnectionLabel.Text = "AzMan AD connection string:";
            // 
            // azmanADStoreTextBox
            // 
            this.azmanADStoreTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  | System.Windows.Forms.AnchorStyles.Right)));
            this.azmanADStoreTextBox.Location = new System.Drawing.Point(12, 82);
            this.azmanADStoreTextBox.Name = "azmanADStoreTextBox";
            this.azmanADStoreTextBox.Size = new System.Drawing.Size(387, 21);
            this.azmanADStoreTextBox.TabIndex = 9;
            // 
            // azmanMssqlStoreCreateCheckBox
            // 
            this.azmanMssqlStoreCreateCheckBox.AutoSize = true;
            this.azmanMssqlStoreCreateCheckBox.Location = new System.Drawing.Point(12, 23);
            this.azmanMssqlStoreCreateCheckBox.Name = "azmanMssqlStoreCreateCheckBox";
            this.azmanMssqlStoreCreateCheckBox.Size = new System.Drawing.Size(224, 17);
            this.azmanMssqlStoreCreateCheckBox.TabIndex = 7;
            this.azmanMssqlStoreCreateCheckBox.Text = "Create MSSQL AzMan authorization store";
            this.azmanMssqlStoreCreateCheckBox.UseVisualStyleBackColor = true;
            // 
            // azmanStoreTypeGroupBox
            // 
            this.azmanStoreTypeGroupBox.Controls.Add(this.azmanMssqlSqlAuthenStoreDisableLabel);
            this.azmanStoreTypeGroupBox.Controls.Add(this.azmanXmlFileBasedStoreDisableLabel);
            this.azmanStoreTypeGroupBox.Controls.Add(this.azmanADStoreRadioButton);
            this.azmanStoreTypeGroupBox.Controls.Add(this.azmanMSSQLStoreRadioButton);
            this.azmanStoreTypeGroupBox.Controls.Add(this.azmanXMLStoreRadioButton);
            this.azmanStoreTypeGroupBox.Location = new System.Drawing.Point(32, 114);
            this.azmanStoreTypeGroupBox.Name = "azmanStoreTypeGroupBox";
            this.azmanStoreTypeGroupBox.Size = new System.Drawing.Size(617, 110);
            this.azmanStoreTypeGroupBox.TabIndex = 0;
            this.azmanStoreTypeGroupBox.TabStop = false;
            this.azmanStoreTypeGroupBox.Text = "AzMan Authorization Store";
            // 
            // azmanMssqlSqlAuthenStoreDisableLabel
            // 
            this.azmanMssqlSqlAuthenStoreDisableLabel.Location = new System.Drawing.Point(167, 61);
            this.azmanMssqlSqlAuthenStoreDisableLabel.Name = "azmanMssqlSqlAuthenStoreDisableLabel";
            this.azmanMssqlSqlAuthenStoreDisableLabel.Size = new System.Drawing.Size(426, 37);
            this.azmanMssqlSqlAuthenStoreDisableLabel.TabIndex = 5;
            this.azmanMssqlSqlAuthenStoreDisableLabel.Text = "SQL server based authorization store is not supported in this setup configuration" +
    " where SQL authentication is used to deploy Model Manager Data.";
            // 
            // azmanXmlFileBasedStoreDisableLabel
            // 
            this.azmanXmlFileBasedStoreDisableLabel.Location = new System.Drawing.Point(167, 16);
            this.azmanXmlFileBasedStoreDisableLabel.Name = "azmanXmlFileBasedStoreDisableLabel";
            this.azmanXmlFileBasedStoreDisableLabel.Size = new System.Drawing.Size(426, 45);
            this.azmanXmlFileBasedStoreDisableLabel.TabIndex = 4;
            this.azmanXmlFileBasedStoreDisableLabel.Text = "File-based authorization is not supported in this configuration. The Manager Servi" +
    "ce and Model Manager Web Service must reside on the same host, and Web farm supp" +
    "ort must not be enabled.\r\n";
            // 
            // azmanADStoreRadioButton
            // 
            this.azmanADStoreRadioButton.AutoSize = true;
            this.azmanADStoreRadioButton.Location = new System.Drawing.Point(12, 80);
            this.azmanADStoreRadioButton.Name = "azmanADStoreRadioButton";
            this.azmanADStoreRadioButton.Size = new System.Drawing.Size(102, 17);
            this.azmanADStoreRadioButton.TabIndex = 3;
            this.azmanADStoreRadioButton.TabStop = true;
            this.azmanADStoreRadioButton.Text = "Active Directory";
            this.azmanADStoreRadioButton.UseVisualStyleBackColor = true;
            this.azmanADStoreRadioButton.CheckedChanged += new System.EventHandler(this.AzmanADStoreRadioButton_CheckedChanged);
            // 
            // azmanMSSQLStoreRadioButton
            // 
            this.azmanMSSQLStoreRadioButton.AutoSize = true;
            this.azmanMSSQLStoreRadioButton.Location = new System.Drawing.Point(12, 51);
            this.azmanMSSQLStoreRadioButton.Name = "azmanMSSQLStoreRadioButton";
            this.azmanMSSQLStoreRadioButton.Size = new System.Drawing.Size(92, 17);
            this.azmanMSSQLStoreRadioButton.TabIndex = 2;
            this.azmanMSSQLStoreRadioButton.TabStop = true;
            this.azmanMSSQLStoreRadioButton.Text = "MSSQL server";
            this.azmanMSSQLStoreRadioButton.UseVisualStyleBackColor = true;
            this.azmanMSSQLStoreRadioButton.CheckedChanged += new System.EventHandler(this.AzmanMSSQLStoreRadioButton_CheckedChanged);
            // 
            // azmanXMLStoreRadioButton
            // 
            this.azmanXMLStoreRadioButton.AutoSize = true;
            this.azmanXMLStoreRadioButton.Location = new System.Drawing.Point(12, 20);
            this.azmanXMLStoreRadioButton.Name = "azmanXMLStoreRadioButton";
            this.azmanXMLStoreRadioButton.Size = new System.Drawing.Size(96, 17);
            this.azmanXMLStoreRadioButton.TabIndex = 1;
            this.azmanXMLStoreRadioButton.TabStop = true;
            this.azmanXMLStoreRadioButton.Text = "File-based XML";
            this.azmanXMLStoreRadioButton.UseVisualStyleBackColor = true;
            this.azmanXMLStoreRadioButton.CheckedChanged += new System.EventHandler(this.AzmanXMLStoreRadioButton_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(32, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(617, 26);
            this.label6.TabIndex = 1;
            this.label6.Text = "AzMan is a role-based access control (RBAC) framework used to manage the authoriz" +
    "ation policy and provides a runtime that allows applications to perform access c" +
    "hecks against that policy.";
            // 
            // azmanStoreSelectionHeader
            // 
            this.azmanStoreSelectionHeader.BackColor = System.Drawing.SystemColors.Control;
            this.azmanStoreSelectionHeader.CausesValidation = false;
            this.azmanStoreSelectionHeader.Description = "Select the AzMan authorization store type.";
            this.azmanStoreSelectionHeader.Image = ((System.Drawing.Image)(resources.GetObject("azmanStoreSelectionHeader.Image")));
            this.azmanStoreSelectionHeader.Location = new System.Drawing.Point(0, 0);
            this.azmanStoreSelectionHeader.Name = "azmanStoreSelectionHeader";
            this.azmanStoreSelectionHeader.Size = new System.Drawing.Size(692, 64);
            this.azmanStoreSelectionHeader.TabIndex = 0;
            this.azmanStoreSelectionHeader.Title = "vCAC AzMan Authorization Store Type";
            // 
            // wizardPageServiceAccountDatabaseInformation
            // 
            this.wizardPageServiceAccountDatabaseInformation.Controls.Add(this.serviceAccountDBInfoGroupBox);
            this.wizardPageServiceAccountDatabaseInformation.Controls.Add(this.serviceAccountDatabaseInfoHeader);
            this.wizardPageServiceAccountDatabaseInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageServiceAccountDatabaseInformation.IsFinishPage = false;
            this.wizardPageServiceAccountDatabaseInformation.Location = new System.Drawing.Point(0, 0);
            this.wizardPageServiceAccountDatabaseInformation.Name = "wizardPageServiceAccountDatabaseInformation";
            this.wizardPageServiceAccountDatabaseInformation.Size = new System.Drawing.Size(692, 425);
            this.wizardPageServiceAccountDatabaseInformation.TabIndex = 12;
            this.wizardPageServiceAccountDatabaseInformation.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageServiceAccountDatabaseInformation_CloseFromNext);
            // 
            // serviceAccountDBInfoGroupBox
            // 
            this.serviceAccountDBInfoGroupBox.Controls.Add(this.serviceAccountDatabaseInformationAddUserButton);
            this.serviceAccountDBInfoGroupBox.Controls.Add(this.serviceAccountHelpLabel);
            this.serviceAccountDBInfoGroupBox.Controls.Add(this.serviceAccountPasswordRetypeMaskedTextBox);
            this.serviceAccountDBInfoGroupBox.Controls.Add(this.serviceAccountPasswordMaskedTextBox);
            this.serviceAccountDBInfoGroupBox.Controls.Add(this.serviceAccountDomainUserTextBox);
            this.serviceAccountDBInfoGroupBox.Controls.Add(this.serviceAccountPasswordRetypeLabel);
            this.serviceAccountDBInfoGroupBox.Controls.Add(this.serviceAccountPasswordLabel);
            this.serviceAccountDBInfoGroupBox.Controls.Add(this.serviceAccountDomainUserLabel);
            this.serviceAccountDBInfoGroupBox.Location = new System.Drawing.Point(32, 114);
            this.serviceAccountDBInfoGroupBox.Name = "serviceAccountDBInfoGroupBox";
            this.serviceAccountDBInfoGroupBox.Size = new System.Drawing.Size(617, 160);
            this.serviceAccountDBInfoGroupBox.TabIndex = 1;
            this.serviceAccountDBInfoGroupBox.TabStop = false;
            this.serviceAccountDBInfoGroupBox.Text = "Service User Account";
            // 
            // serviceAccountDatabaseInformationAddUserButton
            // 
            this.serviceAccountDatabaseInformationAddUserButton.Location = new System.Drawing.Point(456, 20);
            this.serviceAccountDatabaseInformationAddUserButton.Name = "serviceAccountDatabaseInformationAddUserButton";
            this.serviceAccountDatabaseInformationAddUserButton.Size = new System.Drawing.Size(105, 23);
            this.serviceAccountDatabaseInformationAddUserButton.TabIndex = 3;
            this.serviceAccountDatabaseInformationAddUserButton.Text = "Add Current User";
            this.serviceAccountDatabaseInformationAddUserButton.UseVisualStyleBackColor = true;
            this.serviceAccountDatabaseInformationAddUserButton.Click += new System.EventHandler(this.ServiceAccountDatabaseInformationAddUserButton_Click);
            // 
            // serviceAccountHelpLabel
            // 
            this.serviceAccountHelpLabel.Location = new System.Drawing.Point(10, 120);
            this.serviceAccountHelpLabel.Name = "serviceAccountHelpLabel";
            this.serviceAccountHelpLabel.Size = new System.Drawing.Size(585, 26);
            this.serviceAccountHelpLabel.TabIndex = 6;
            this.serviceAccountHelpLabel.Text = "The service account must have access to the database instance as well as being the" +
    " owner of the selected database.";
            // 
            // serviceAccountPasswordRetypeMaskedTextBox
            // 
            this.serviceAccountPasswordRetypeMaskedTextBox.Location = new System.Drawing.Point(207, 81);
            this.serviceAccountPasswordRetypeMaskedTextBox.Name = "serviceAccountPasswordRetypeMaskedTextBox";
            this.serviceAccountPasswordRetypeMaskedTextBox.PasswordChar = '*';
            this.serviceAccountPasswordRetypeMaskedTextBox.Size = new System.Drawing.Size(234, 21);
            this.serviceAccountPasswordRetypeMaskedTextBox.TabIndex = 5;
            // 
            // serviceAccountPasswordMaskedTextBox
            // 
            this.serviceAccountPasswordMaskedTextBox.Location = new System.Drawing.Point(207, 52);
            this.serviceAccountPasswordMaskedTextBox.Name = "serviceAccountPasswordMaskedTextBox";
            this.serviceAccountPasswordMaskedTextBox.PasswordChar = '*';
            this.serviceAccountPasswordMaskedTextBox.Size = new System.Drawing.Size(234, 21);
            this.serviceAccountPasswordMaskedTextBox.TabIndex = 4;
            // 
            // serviceAccountDomainUserTextBox
            // 
            this.serviceAccountDomainUserTextBox.Location = new System.Drawing.Point(207, 22);
            this.serviceAccountDomainUserTextBox.Name = "serviceAccountDomainUserTextBox";
            this.serviceAccountDomainUserTextBox.Size = new System.Drawing.Size(234, 21);
            this.serviceAccountDomainUserTextBox.TabIndex = 0;
            // 
            // serviceAccountPasswordRetypeLabel
            // 
            this.serviceAccountPasswordRetypeLabel.AutoSize = true;
            this.serviceAccountPasswordRetypeLabel.Location = new System.Drawing.Point(15, 85);
            this.serviceAccountPasswordRetypeLabel.Name = "serviceAccountPasswordRetypeLabel";
            this.serviceAccountPasswordRetypeLabel.Size = new System.Drawing.Size(95, 13);
            this.serviceAccountPasswordRetypeLabel.TabIndex = 2;
            this.serviceAccountPasswordRetypeLabel.Text = "Retype password:";
            // 
            // serviceAccountPasswordLabel
            // 
            this.serviceAccountPasswordLabel.AutoSize = true;
            this.serviceAccountPasswordLabel.Location = new System.Drawing.Point(15, 55);
            this.serviceAccountPasswordLabel.Name = "serviceAccountPasswordLabel";
            this.serviceAccountPasswordLabel.Size = new System.Drawing.Size(57, 13);
            this.serviceAccountPasswordLabel.TabIndex = 1;
            this.serviceAccountPasswordLabel.Text = "Password:";
            // 
            // serviceAccountDomainUserLabel
            // 
            this.serviceAccountDomainUserLabel.AutoSize = true;
            this.serviceAccountDomainUserLabel.Location = new System.Drawing.Point(15, 28);
            this.serviceAccountDomainUserLabel.Name = "serviceAccountDomainUserLabel";
            this.serviceAccountDomainUserLabel.Size = new System.Drawing.Size(182, 13);
            this.serviceAccountDomainUserLabel.TabIndex = 0;
            this.serviceAccountDomainUserLabel.Text = "User name in DOMAIN\\USER format:";
            // 
            // serviceAccountDatabaseInfoHeader
            // 
            this.serviceAccountDatabaseInfoHeader.BackColor = System.Drawing.SystemColors.Control;
            this.serviceAccountDatabaseInfoHeader.CausesValidation = false;
            this.serviceAccountDatabaseInfoHeader.Description = "Service account for Manager Service and vCAC IIS application pools.";
            this.serviceAccountDatabaseInfoHeader.Image = ((System.Drawing.Image)(resources.GetObject("serviceAccountDatabaseInfoHeader.Image")));
            this.serviceAccountDatabaseInfoHeader.Location = new System.Drawing.Point(0, 0);
            this.serviceAccountDatabaseInfoHeader.Name = "serviceAccountDatabaseInfoHeader";
            this.serviceAccountDatabaseInfoHeader.Size = new System.Drawing.Size(692, 64);
            this.serviceAccountDatabaseInfoHeader.TabIndex = 0;
            this.serviceAccountDatabaseInfoHeader.Title = "vCAC Service Account Configuration";
            // 
            // wizardPageInternetInformationService
            // 
            this.wizardPageInternetInformationService.Controls.Add(this.internetInformationServiceHttpsProtocolGroupBox);
            this.wizardPageInternetInformationService.Controls.Add(this.internetInformationServiceWebAppGroupBox);
            this.wizardPageInternetInformationService.Controls.Add(this.internetInformationServiceAvailableSiteComboBox);
            this.wizardPageInternetInformationService.Controls.Add(this.internetInformationServiceAvailableSiteLabel);
            this.wizardPageInternetInformationService.Controls.Add(this.internetInformationServiceHeader);
            this.wizardPageInternetInformationService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageInternetInformationService.IsFinishPage = false;
            this.wizardPageInternetInformationService.Location = new System.Drawing.Point(0, 0);
            this.wizardPageInternetInformationService.Name = "wizardPageInternetInformationService";
            this.wizardPageInternetInformationService.Size = new System.Drawing.Size(692, 425);
            this.wizardPageInternetInformationService.TabIndex = 11;
            this.wizardPageInternetInformationService.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageInternetInformationService_CloseFromNext);
            this.wizardPageInternetInformationService.ShowFromNext += new System.EventHandler(this.WizardPageInternetInformationService_ShowFromNext);
            // 
            // internetInformationServiceHttpsProtocolGroupBox
            // 
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceSuppressMismatchCertCheckingCheckBox);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceFilterByFriendlyNameCheckBox);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.label3);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceGenerateCertificateButton);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceViewCertLinkLabel);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceCertificateRefreshButton);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceAvailableCertificateComboBox);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceAvailableCertificateLabel);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceCertificateTestBindingButton);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceHttpsPortTextBox);
            this.internetInformationServiceHttpsProtocolGroupBox.Controls.Add(this.internetInformationServiceHttpsPortLabel);
            this.internetInformationServiceHttpsProtocolGroupBox.Location = new System.Drawing.Point(32, 104);
            this.internetInformationServiceHttpsProtocolGroupBox.Name = "internetInformationServiceHttpsProtocolGroupBox";
            this.internetInformationServiceHttpsProtocolGroupBox.Size = new System.Drawing.Size(617, 173);
            this.internetInformationServiceHttpsProtocolGroupBox.TabIndex = 2;
            this.internetInformationServiceHttpsProtocolGroupBox.TabStop = false;
            this.internetInformationServiceHttpsProtocolGroupBox.Text = "HTTPS Port and Certificate Selection";
            // 
            // internetInformationServiceSuppressMismatchCertCheckingCheckBox
            // 
            this.internetInformationServiceSuppressMismatchCertCheckingCheckBox.AutoSize = true;
            this.internetInformationServiceSuppressMismatchCertCheckingCheckBox.Location = new System.Drawing.Point(14, 147);
            this.internetInformationServiceSuppressMismatchCertCheckingCheckBox.Name = "internetInformationServiceSuppressMismatchCertCheckingCheckBox";
            this.internetInformationServiceSuppressMismatchCertCheckingCheckBox.Size = new System.Drawing.Size(216, 17);
            this.internetInformationServiceSuppressMismatchCertCheckingCheckBox.TabIndex = 18;
            this.internetInformationServiceSuppressMismatchCertCheckingCheckBox.Text = "Suppress certificate mismatch checking.";
            this.internetInformationServiceSuppressMismatchCertCheckingCheckBox.UseVisualStyleBackColor = true;
            // 
            // internetInformationServiceFilterByFriendlyNameCheckBox
            // 
            this.internetInformationServiceFilterByFriendlyNameCheckBox.AutoSize = true;
            this.internetInformationServiceFilterByFriendlyNameCheckBox.Location = new System.Drawing.Point(142, 126);
            this.internetInformationServiceFilterByFriendlyNameCheckBox.Name = "internetInformationServiceFilterByFriendlyNameCheckBox";
            this.internetInformationServiceFilterByFriendlyNameCheckBox.Size = new System.Drawing.Size(272, 17);
            this.internetInformationServiceFilterByFriendlyNameCheckBox.TabIndex = 17;
            this.internetInformationServiceFilterByFriendlyNameCheckBox.Text = "Display certificates using certificate friendly names.";
            this.internetInformationServiceFilterByFriendlyNameCheckBox.UseVisualStyleBackColor = true;
            this.internetInformationServiceFilterByFriendlyNameCheckBox.CheckedChanged += new System.EventHandler(this.InternetInformationServiceFilterByFriendlyNameCheckBox_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(139, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(449, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "EvteTo recommends a domain certificate in a distributed requirement.";
            // 
            // internetInformationServiceGenerateCertificateButton
            // 
            this.internetInformationServiceGenerateCertificateButton.Location = new System.Drawing.Point(142, 51);
            this.internetInformationServiceGenerateCertificateButton.Name = "internetInformationServiceGenerateCertificateButton";
            this.internetInformationServiceGenerateCertificateButton.Size = new System.Drawing.Size(200, 22);
            this.internetInformationServiceGenerateCertificateButton.TabIndex = 15;
            this.internetInformationServiceGenerateCertificateButton.Text = "Generate Self-Signed Certificate";
            this.internetInformationServiceGenerateCertificateButton.UseVisualStyleBackColor = true;
            this.internetInformationServiceGenerateCertificateButton.Click += new System.EventHandler(this.InternetInformationServiceGenerateCertificateButton_Click);
            // 
            // internetInformationServiceViewCertLinkLabel
            // 
            this.internetInformationServiceViewCertLinkLabel.AutoSize = true;
            this.internetInformationServiceViewCertLinkLabel.Location = new System.Drawing.Point(11, 126);
            this.internetInformationServiceViewCertLinkLabel.Name = "internetInformationServiceViewCertLinkLabel";
            this.internetInformationServiceViewCertLinkLabel.Size = new System.Drawing.Size(123, 13);
            this.internetInformationServiceViewCertLinkLabel.TabIndex = 14;
            this.internetInformationServiceViewCertLinkLabel.TabStop = true;
            this.internetInformationServiceViewCertLinkLabel.Text = "View selected certificate";
            this.internetInformationServiceViewCertLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InternetInformationServiceViewCertLinkLabel_LinkClicked);
            // 
            // internetInformationServiceCertificateRefreshButton
            // 
            this.internetInformationServiceCertificateRefreshButton.Location = new System.Drawing.Point(437, 98);
            this.internetInformationServiceCertificateRefreshButton.Name = "internetInformationServiceCertificateRefreshButton";
            this.internetInformationServiceCertificateRefreshButton.Size = new System.Drawing.Size(75, 23);
            this.internetInformationServiceCertificateRefreshButton.TabIndex = 9;
            this.internetInformationServiceCertificateRefreshButton.Text = "&Refresh";
            this.internetInformationServiceCertificateRefreshButton.UseVisualStyleBackColor = true;
            this.internetInformationServiceCertificateRefreshButton.Click += new System.EventHandler(this.InternetInformationServiceCertificateRefreshButton_Click);
            // 
            // internetInformationServiceAvailableCertificateComboBox
            // 
            this.internetInformationServiceAvailableCertificateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.internetInformationServiceAvailableCertificateComboBox.FormattingEnabled = true;
            this.internetInformationServiceAvailableCertificateComboBox.Location = new System.Drawing.Point(142, 99);
            this.internetInformationServiceAvailableCertificateComboBox.Name = "internetInformationServiceAvailableCertificateComboBox";
            this.internetInformationServiceAvailableCertificateComboBox.Size = new System.Drawing.Size(284, 21);
            this.internetInformationServiceAvailableCertificateComboBox.TabIndex = 8;
            // 
            // internetInformationServiceAvailableCertificateLabel
            // 
            this.internetInformationServiceAvailableCertificateLabel.AutoSize = true;
            this.internetInformationServiceAvailableCertificateLabel.Location = new System.Drawing.Point(11, 103);
            this.internetInformationServiceAvailableCertificateLabel.Name = "internetInformationServiceAvailableCertificateLabel";
            this.internetInformationServiceAvailableCertificateLabel.Size = new System.Drawing.Size(110, 13);
            this.internetInformationServiceAvailableCertificateLabel.TabIndex = 7;
            this.internetInformationServiceAvailableCertificateLabel.Text = "Available certificates:";
            // 
            // internetInformationServiceCertificateTestBindingButton
            // 
            this.internetInformationServiceCertificateTestBindingButton.Location = new System.Drawing.Point(353, 19);
            this.internetInformationServiceCertificateTestBindingButton.Name = "internetInformationServiceCertificateTestBindingButton";
            this.internetInformationServiceCertificateTestBindingButton.Size = new System.Drawing.Size(75, 23);
            this.internetInformationServiceCertificateTestBindingButton.TabIndex = 5;
            this.internetInformationServiceCertificateTestBindingButton.Text = "Test Binding";
            this.internetInformationServiceCertificateTestBindingButton.UseVisualStyleBackColor = true;
            this.internetInformationServiceCertificateTestBindingButton.Click += new System.EventHandler(this.InternetInformationServiceCertificateTestBindingButton_Click);
            // 
            // internetInformationServiceHttpsPortTextBox
            // 
            this.internetInformationServiceHttpsPortTextBox.Location = new System.Drawing.Point(143, 20);
            this.internetInformationServiceHttpsPortTextBox.Name = "internetInformationServiceHttpsPortTextBox";
            this.internetInformationServiceHttpsPortTextBox.Size = new System.Drawing.Size(200, 21);
            this.internetInformationServiceHttpsPortTextBox.TabIndex = 4;
            // 
            // internetInformationServiceHttpsPortLabel
            // 
            this.internetInformationServiceHttpsPortLabel.AutoSize = true;
            this.internetInformationServiceHttpsPortLabel.Location = new System.Drawing.Point(13, 25);
            this.internetInformationServiceHttpsPortLabel.Name = "internetInformationServiceHttpsPortLabel";
            this.internetInformationServiceHttpsPortLabel.Size = new System.Drawing.Size(70, 13);
            this.internetInformationServiceHttpsPortLabel.TabIndex = 4;
            this.internetInformationServiceHttpsPortLabel.Text = "Port number:";
            // 
            // internetInformationServiceWebAppGroupBox
            // 
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServiceModelManagerWebPoolNameTextBox);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServiceModelManagerWebPoolName);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServiceModelManagerWebAppNameTextBox);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServiceModelManagerWebAppName);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServiceReportPoolNameTextBox);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServiceReportPoolNameLabel);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServiceReportAppNameTextBox);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServiceReportAppName);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServicevCACPoolNameTextBox);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServicevCACPoolNameLabel);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServicevCACAppNameTextBox);
            this.internetInformationServiceWebAppGroupBox.Controls.Add(this.internetInformationServicevCACAppNameLabel);
            this.internetInformationServiceWebAppGroupBox.Location = new System.Drawing.Point(32, 283);
            this.internetInformationServiceWebAppGroupBox.Name = "internetInformationServiceWebAppGroupBox";
            this.internetInformationServiceWebAppGroupBox.Size = new System.Drawing.Size(617, 124);
            this.internetInformationServiceWebAppGroupBox.TabIndex = 9;
            this.internetInformationServiceWebAppGroupBox.TabStop = false;
            this.internetInformationServiceWebAppGroupBox.Text = "vCAC IIS Virtual Applications and Application Pools";
            // 
            // internetInformationServiceModelManagerWebPoolNameTextBox
            // 
            this.internetInformationServiceModelManagerWebPoolNameTextBox.Location = new System.Drawing.Point(447, 82);
            this.internetInformationServiceModelManagerWebPoolNameTextBox.Name = "internetInformationServiceModelManagerWebPoolNameTextBox";
            this.internetInformationServiceModelManagerWebPoolNameTextBox.Size = new System.Drawing.Size(141, 21);
            this.internetInformationServiceModelManagerWebPoolNameTextBox.TabIndex = 15;
            // 
            // internetInformationServiceModelManagerWebPoolName
            // 
            this.internetInformationServiceModelManagerWebPoolName.AutoSize = true;
            this.internetInformationServiceModelManagerWebPoolName.Location = new System.Drawing.Point(309, 85);
            this.internetInformationServiceModelManagerWebPoolName.Name = "internetInformationServiceModelManagerWebPoolName";
            this.internetInformationServiceModelManagerWebPoolName.Size = new System.Drawing.Size(115, 13);
            this.internetInformationServiceModelManagerWebPoolName.TabIndex = 10;
            this.internetInformationServiceModelManagerWebPoolName.Text = "Application pool name:";
            // 
            // internetInformationServiceModelManagerWebAppNameTextBox
            // 
            this.internetInformationServiceModelManagerWebAppNameTextBox.Location = new System.Drawing.Point(133, 83);
            this.internetInformationServiceModelManagerWebAppNameTextBox.Name = "internetInformationServiceModelManagerWebAppNameTextBox";
            this.internetInformationServiceModelManagerWebAppNameTextBox.Size = new System.Drawing.Size(141, 21);
            this.internetInformationServiceModelManagerWebAppNameTextBox.TabIndex = 14;
            // 
            // internetInformationServiceModelManagerWebAppName
            // 
            this.internetInformationServiceModelManagerWebAppName.AutoSize = true;
            this.internetInformationServiceModelManagerWebAppName.Location = new System.Drawing.Point(12, 85);
            this.internetInformationServiceModelManagerWebAppName.Name = "internetInformationServiceModelManagerWebAppName";
            this.internetInformationServiceModelManagerWebAppName.Size = new System.Drawing.Size(113, 13);
            this.internetInformationServiceModelManagerWebAppName.TabIndex = 8;
            this.internetInformationServiceModelManagerWebAppName.Text = "Model Manager name:";
            // 
            // internetInformationServiceReportPoolNameTextBox
            // 
            this.internetInformationServiceReportPoolNameTextBox.Location = new System.Drawing.Point(447, 54);
            this.internetInformationServiceReportPoolNameTextBox.Name = "internetInformationServiceReportPoolNameTextBox";
            this.internetInformationServiceReportPoolNameTextBox.Size = new System.Drawing.Size(141, 21);
            this.internetInformationServiceReportPoolNameTextBox.TabIndex = 13;
            // 
            // internetInformationServiceReportPoolNameLabel
            // 
            this.internetInformationServiceReportPoolNameLabel.AutoSize = true;
            this.internetInformationServiceReportPoolNameLabel.Location = new System.Drawing.Point(309, 57);
            this.internetInformationServiceReportPoolNameLabel.Name = "internetInformationServiceReportPoolNameLabel";
            this.internetInformationServiceReportPoolNameLabel.Size = new System.Drawing.Size(115, 13);
            this.internetInformationServiceReportPoolNameLabel.TabIndex = 6;
            this.internetInformationServiceReportPoolNameLabel.Text = "Application pool name:";
            // 
            // internetInformationServiceReportAppNameTextBox
            // 
            this.internetInformationServiceReportAppNameTextBox.Location = new System.Drawing.Point(133, 54);
            this.internetInformationServiceReportAppNameTextBox.Name = "internetInformationServiceReportAppNameTextBox";
            this.internetInformationServiceReportAppNameTextBox.Size = new System.Drawing.Size(141, 21);
            this.internetInformationServiceReportAppNameTextBox.TabIndex = 12;
            // 
            // internetInformationServiceReportAppName
            // 
            this.internetInformationServiceReportAppName.AutoSize = true;
            this.internetInformationServiceReportAppName.Location = new System.Drawing.Point(12, 57);
            this.internetInformationServiceReportAppName.Name = "internetInformationServiceReportAppName";
            this.internetInformationServiceReportAppName.Size = new System.Drawing.Size(73, 13);
            this.internetInformationServiceReportAppName.TabIndex = 4;
            this.internetInformationServiceReportAppName.Text = "Report name:";
            // 
            // internetInformationServicevCACPoolNameTextBox
            // 
            this.internetInformationServicevCACPoolNameTextBox.Location = new System.Drawing.Point(447, 25);
            this.internetInformationServicevCACPoolNameTextBox.Name = "internetInformationServicevCACPoolNameTextBox";
            this.internetInformationServicevCACPoolNameTextBox.Size = new System.Drawing.Size(141, 21);
            this.internetInformationServicevCACPoolNameTextBox.TabIndex = 11;
            // 
            // internetInformationServicevCACPoolNameLabel
            // 
            this.internetInformationServicevCACPoolNameLabel.AutoSize = true;
            this.internetInformationServicevCACPoolNameLabel.Location = new System.Drawing.Point(309, 28);
            this.internetInformationServicevCACPoolNameLabel.Name = "internetInformationServicevCACPoolNameLabel";
            this.internetInformationServicevCACPoolNameLabel.Size = new System.Drawing.Size(115, 13);
            this.internetInformationServicevCACPoolNameLabel.TabIndex = 2;
            this.internetInformationServicevCACPoolNameLabel.Text = "Application pool name:";
            // 
            // internetInformationServicevCACAppNameTextBox
            // 
            this.internetInformationServicevCACAppNameTextBox.Location = new System.Drawing.Point(133, 25);
            this.internetInformationServicevCACAppNameTextBox.Name = "internetInformationServicevCACAppNameTextBox";
            this.internetInformationServicevCACAppNameTextBox.Size = new System.Drawing.Size(141, 21);
            this.internetInformationServicevCACAppNameTextBox.TabIndex = 10;
            // 
            // internetInformationServicevCACAppNameLabel
            // 
            this.internetInformationServicevCACAppNameLabel.AutoSize = true;
            this.internetInformationServicevCACAppNameLabel.Location = new System.Drawing.Point(12, 28);
            this.internetInformationServicevCACAppNameLabel.Name = "internetInformationServicevCACAppNameLabel";
            this.internetInformationServicevCACAppNameLabel.Size = new System.Drawing.Size(67, 13);
            this.internetInformationServicevCACAppNameLabel.TabIndex = 0;
            this.internetInformationServicevCACAppNameLabel.Text = "vCAC name:";
            // 
            // internetInformationServiceAvailableSiteComboBox
            // 
            this.internetInformationServiceAvailableSiteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.internetInformationServiceAvailableSiteComboBox.FormattingEnabled = true;
            this.internetInformationServiceAvailableSiteComboBox.Location = new System.Drawing.Point(174, 73);
            this.internetInformationServiceAvailableSiteComboBox.Name = "internetInformationServiceAvailableSiteComboBox";
            this.internetInformationServiceAvailableSiteComboBox.Size = new System.Drawing.Size(200, 21);
            this.internetInformationServiceAvailableSiteComboBox.TabIndex = 1;
            this.internetInformationServiceAvailableSiteComboBox.SelectedIndexChanged += new System.EventHandler(this.InternetInformationServiceAvailableSiteComboBox_SelectedIndexChanged);
            // 
            // internetInformationServiceAvailableSiteLabel
            // 
            this.internetInformationServiceAvailableSiteLabel.AutoSize = true;
            this.internetInformationServiceAvailableSiteLabel.Location = new System.Drawing.Point(32, 76);
            this.internetInformationServiceAvailableSiteLabel.Name = "internetInformationServiceAvailableSiteLabel";
            this.internetInformationServiceAvailableSiteLabel.Size = new System.Drawing.Size(104, 13);
            this.internetInformationServiceAvailableSiteLabel.TabIndex = 1;
            this.internetInformationServiceAvailableSiteLabel.Text = "Available Web sites:";
            // 
            // internetInformationServiceHeader
            // 
            this.internetInformationServiceHeader.BackColor = System.Drawing.SystemColors.Control;
            this.internetInformationServiceHeader.CausesValidation = false;
            this.internetInformationServiceHeader.Description = "Create vCAC virtual applications under selected Web site.";
            this.internetInformationServiceHeader.Image = ((System.Drawing.Image)(resources.GetObject("internetInformationServiceHeader.Image")));
            this.internetInformationServiceHeader.Location = new System.Drawing.Point(0, 0);
            this.internetInformationServiceHeader.Name = "internetInformationServiceHeader";
            this.internetInformationServiceHeader.Size = new System.Drawing.Size(692, 64);
            this.internetInformationServiceHeader.TabIndex = 0;
            this.internetInformationServiceHeader.Title = "vCAC Web Site Configuration";
            // 
            // wizardPageDatabaseInformation
            // 
            this.wizardPageDatabaseInformation.Controls.Add(this.databaseInformationAuthenticationTypeGroupBox);
            this.wizardPageDatabaseInformation.Controls.Add(this.databaseServerInstanceAndNameInformationGroupBox);
            this.wizardPageDatabaseInformation.Controls.Add(this.databaseInformationHeader);
            this.wizardPageDatabaseInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageDatabaseInformation.IsFinishPage = false;
            this.wizardPageDatabaseInformation.Location = new System.Drawing.Point(0, 0);
            this.wizardPageDatabaseInformation.Name = "wizardPageDatabaseInformation";
            this.wizardPageDatabaseInformation.Size = new System.Drawing.Size(692, 425);
            this.wizardPageDatabaseInformation.TabIndex = 19;
            this.wizardPageDatabaseInformation.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageDatabaseInformation_CloseFromNext);
            this.wizardPageDatabaseInformation.ShowFromNext += new System.EventHandler(this.WizardPageDatabaseInformation_ShowFromNext);
            // 
            // databaseInformationAuthenticationTypeGroupBox
            // 
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.databaseInformationUseWindowsAuthenticationNoteLabel);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.databaseInformationUseWindowsAuthenticationHelpLabel);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.databaseInformationUseWindowsAuthenticationCheckBox);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.label1);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.label2);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.databaseInformationSqlUserPasswordRetypeMaskedTextBox);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.databaseInformationSqlUserLabel);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.databaseInformationSqlUserPasswordRetypeLabel);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.databaseInformationSqlUserTextBox);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.databaseInformationSqlUserPasswordLabel);
            this.databaseInformationAuthenticationTypeGroupBox.Controls.Add(this.databaseInformationSqlUserPasswordMaskedTextBox);
            this.databaseInformationAuthenticationTypeGroupBox.Location = new System.Drawing.Point(34, 220);
            this.databaseInformationAuthenticationTypeGroupBox.Name = "databaseInformationAuthenticationTypeGroupBox";
            this.databaseInformationAuthenticationTypeGroupBox.Size = new System.Drawing.Size(617, 143);
            this.databaseInformationAuthenticationTypeGroupBox.TabIndex = 10;
            this.databaseInformationAuthenticationTypeGroupBox.TabStop = false;
            this.databaseInformationAuthenticationTypeGroupBox.Text = "Database Authentication Type:";
            // 
            // databaseInformationUseWindowsAuthenticationNoteLabel
            // 
            this.databaseInformationUseWindowsAuthenticationNoteLabel.AutoSize = true;
            this.databaseInformationUseWindowsAuthenticationNoteLabel.Location = new System.Drawing.Point(10, 38);
            this.databaseInformationUseWindowsAuthenticationNoteLabel.Name = "databaseInformationUseWindowsAuthenticationNoteLabel";
            this.databaseInformationUseWindowsAuthenticationNoteLabel.Size = new System.Drawing.Size(30, 13);
            this.databaseInformationUseWindowsAuthenticationNoteLabel.TabIndex = 24;
            this.databaseInformationUseWindowsAuthenticationNoteLabel.Text = "Note";
            // 
            // databaseInformationUseWindowsAuthenticationHelpLabel
            // 
            this.databaseInformationUseWindowsAuthenticationHelpLabel.AutoSize = true;
            this.databaseInformationUseWindowsAuthenticationHelpLabel.Location = new System.Drawing.Point(33, 19);
            this.databaseInformationUseWindowsAuthenticationHelpLabel.Name = "databaseInformationUseWindowsAuthenticationHelpLabel";
            this.databaseInformationUseWindowsAuthenticationHelpLabel.Size = new System.Drawing.Size(28, 13);
            this.databaseInformationUseWindowsAuthenticationHelpLabel.TabIndex = 23;
            this.databaseInformationUseWindowsAuthenticationHelpLabel.Text = "Help";
            // 
            // databaseInformationUseWindowsAuthenticationCheckBox
            // 
            this.databaseInformationUseWindowsAuthenticationCheckBox.AutoSize = true;
            this.databaseInformationUseWindowsAuthenticationCheckBox.Location = new System.Drawing.Point(12, 19);
            this.databaseInformationUseWindowsAuthenticationCheckBox.Name = "databaseInformationUseWindowsAuthenticationCheckBox";
            this.databaseInformationUseWindowsAuthenticationCheckBox.Size = new System.Drawing.Size(15, 14);
            this.databaseInformationUseWindowsAuthenticationCheckBox.TabIndex = 10;
            this.databaseInformationUseWindowsAuthenticationCheckBox.UseVisualStyleBackColor = true;
            this.databaseInformationUseWindowsAuthenticationCheckBox.CheckedChanged += new System.EventHandler(this.DatabaseInformationUseWindowsAuthenticationCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 12;
            // 
            // databaseInformationSqlUserPasswordRetypeMaskedTextBox
            // 
            this.databaseInformationSqlUserPasswordRetypeMaskedTextBox.Location = new System.Drawing.Point(171, 116);
            this.databaseInformationSqlUserPasswordRetypeMaskedTextBox.Name = "databaseInformationSqlUserPasswordRetypeMaskedTextBox";
            this.databaseInformationSqlUserPasswordRetypeMaskedTextBox.PasswordChar = '*';
            this.databaseInformationSqlUserPasswordRetypeMaskedTextBox.Size = new System.Drawing.Size(235, 21);
            this.databaseInformationSqlUserPasswordRetypeMaskedTextBox.TabIndex = 13;
            // 
            // databaseInformationSqlUserLabel
            // 
            this.databaseInformationSqlUserLabel.AutoSize = true;
            this.databaseInformationSqlUserLabel.Location = new System.Drawing.Point(11, 66);
            this.databaseInformationSqlUserLabel.Name = "databaseInformationSqlUserLabel";
            this.databaseInformationSqlUserLabel.Size = new System.Drawing.Size(83, 13);
            this.databaseInformationSqlUserLabel.TabIndex = 7;
            this.databaseInformationSqlUserLabel.Text = "SQL user name:";
            // 
            // databaseInformationSqlUserPasswordRetypeLabel
            // 
            this.databaseInformationSqlUserPasswordRetypeLabel.AutoSize = true;
            this.databaseInformationSqlUserPasswordRetypeLabel.Location = new System.Drawing.Point(10, 120);
            this.databaseInformationSqlUserPasswordRetypeLabel.Name = "databaseInformationSqlUserPasswordRetypeLabel";
            this.databaseInformationSqlUserPasswordRetypeLabel.Size = new System.Drawing.Size(141, 13);
            this.databaseInformationSqlUserPasswordRetypeLabel.TabIndex = 14;
            this.databaseInformationSqlUserPasswordRetypeLabel.Text = "Retype SQL user password:";
            // 
            // databaseInformationSqlUserTextBox
            // 
            this.databaseInformationSqlUserTextBox.Location = new System.Drawing.Point(171, 61);
            this.databaseInformationSqlUserTextBox.Name = "databaseInformationSqlUserTextBox";
            this.databaseInformationSqlUserTextBox.Size = new System.Drawing.Size(235, 21);
            this.databaseInformationSqlUserTextBox.TabIndex = 11;
            // 
            // databaseInformationSqlUserPasswordLabel
            // 
            this.databaseInformationSqlUserPasswordLabel.AutoSize = true;
            this.databaseInformationSqlUserPasswordLabel.Location = new System.Drawing.Point(11, 93);
            this.databaseInformationSqlUserPasswordLabel.Name = "databaseInformationSqlUserPasswordLabel";
            this.databaseInformationSqlUserPasswordLabel.Size = new System.Drawing.Size(103, 13);
            this.databaseInformationSqlUserPasswordLabel.TabIndex = 9;
            this.databaseInformationSqlUserPasswordLabel.Text = "SQL user password:";
            // 
            // databaseInformationSqlUserPasswordMaskedTextBox
            // 
            this.databaseInformationSqlUserPasswordMaskedTextBox.Location = new System.Drawing.Point(171, 88);
            this.databaseInformationSqlUserPasswordMaskedTextBox.Name = "databaseInformationSqlUserPasswordMaskedTextBox";
            this.databaseInformationSqlUserPasswordMaskedTextBox.PasswordChar = '*';
            this.databaseInformationSqlUserPasswordMaskedTextBox.Size = new System.Drawing.Size(235, 21);
            this.databaseInformationSqlUserPasswordMaskedTextBox.TabIndex = 12;
            // 
            // databaseServerInstanceAndNameInformationGroupBox
            // 
            this.databaseServerInstanceAndNameInformationGroupBox.Controls.Add(this.databaseInformationDatabaseNameTextBox);
            this.databaseServerInstanceAndNameInformationGroupBox.Controls.Add(this.databaseInformationDatabaseNameLabel);
            this.databaseServerInstanceAndNameInformationGroupBox.Controls.Add(this.databaseInformationInstanceNameTextBox);
            this.databaseServerInstanceAndNameInformationGroupBox.Controls.Add(this.databaseInformationInstanceNameLabel);
            this.databaseServerInstanceAndNameInformationGroupBox.Location = new System.Drawing.Point(35, 111);
            this.databaseServerInstanceAndNameInformationGroupBox.Name = "databaseServerInstanceAndNameInformationGroupBox";
            this.databaseServerInstanceAndNameInformationGroupBox.Size = new System.Drawing.Size(617, 80);
            this.databaseServerInstanceAndNameInformationGroupBox.TabIndex = 7;
            this.databaseServerInstanceAndNameInformationGroupBox.TabStop = false;
            this.databaseServerInstanceAndNameInformationGroupBox.Text = "Database Information:";
            // 
            // databaseInformationDatabaseNameTextBox
            // 
            this.databaseInformationDatabaseNameTextBox.Location = new System.Drawing.Point(171, 49);
            this.databaseInformationDatabaseNameTextBox.Name = "databaseInformationDatabaseNameTextBox";
            this.databaseInformationDatabaseNameTextBox.Size = new System.Drawing.Size(234, 21);
            this.databaseInformationDatabaseNameTextBox.TabIndex = 8;
            // 
            // databaseInformationDatabaseNameLabel
            // 
            this.databaseInformationDatabaseNameLabel.AutoSize = true;
            this.databaseInformationDatabaseNameLabel.Location = new System.Drawing.Point(18, 52);
            this.databaseInformationDatabaseNameLabel.Name = "databaseInformationDatabaseNameLabel";
            this.databaseInformationDatabaseNameLabel.Size = new System.Drawing.Size(86, 13);
            this.databaseInformationDatabaseNameLabel.TabIndex = 2;
            this.databaseInformationDatabaseNameLabel.Text = "Database name:";
            // 
            // databaseInformationInstanceNameTextBox
            // 
            this.databaseInformationInstanceNameTextBox.Location = new System.Drawing.Point(171, 18);
            this.databaseInformationInstanceNameTextBox.Name = "databaseInformationInstanceNameTextBox";
            this.databaseInformationInstanceNameTextBox.Size = new System.Drawing.Size(234, 21);
            this.databaseInformationInstanceNameTextBox.TabIndex = 7;
            // 
            // databaseInformationInstanceNameLabel
            // 
            this.databaseInformationInstanceNameLabel.AutoSize = true;
            this.databaseInformationInstanceNameLabel.Location = new System.Drawing.Point(18, 26);
            this.databaseInformationInstanceNameLabel.Name = "databaseInformationInstanceNameLabel";
            this.databaseInformationInstanceNameLabel.Size = new System.Drawing.Size(100, 13);
            this.databaseInformationInstanceNameLabel.TabIndex = 0;
            this.databaseInformationInstanceNameLabel.Text = "Database instance:";
            // 
            // databaseInformationHeader
            // 
            this.databaseInformationHeader.BackColor = System.Drawing.SystemColors.Control;
            this.databaseInformationHeader.CausesValidation = false;
            this.databaseInformationHeader.Description = "Enter database information";
            this.databaseInformationHeader.Image = ((System.Drawing.Image)(resources.GetObject("databaseInformationHeader.Image")));
            this.databaseInformationHeader.Location = new System.Drawing.Point(0, 1);
            this.databaseInformationHeader.Name = "databaseInformationHeader";
            this.databaseInformationHeader.Size = new System.Drawing.Size(692, 64);
            this.databaseInformationHeader.TabIndex = 2;
            this.databaseInformationHeader.Title = "vCAC Database Information";
            // 
            // wizardPageDatabaseCreate
            // 
            this.wizardPageDatabaseCreate.Controls.Add(this.createDatabaseUserSelectionGroupBox);
            this.wizardPageDatabaseCreate.Controls.Add(this.createDatabaseSelectionGroupBox);
            this.wizardPageDatabaseCreate.Controls.Add(this.createDatabaseInstanceSearchButton);
            this.wizardPageDatabaseCreate.Controls.Add(this.databaseCreateHeader);
            this.wizardPageDatabaseCreate.Controls.Add(this.createDatabaseInstanceComboBox);
            this.wizardPageDatabaseCreate.Controls.Add(this.createDatabaseInstanceLabel);
            this.wizardPageDatabaseCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageDatabaseCreate.IsFinishPage = false;
            this.wizardPageDatabaseCreate.Location = new System.Drawing.Point(0, 0);
            this.wizardPageDatabaseCreate.Name = "wizardPageDatabaseCreate";
            this.wizardPageDatabaseCreate.Size = new System.Drawing.Size(692, 425);
            this.wizardPageDatabaseCreate.TabIndex = 10;
            this.wizardPageDatabaseCreate.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageDatabaseCreate_CloseFromNext);
            this.wizardPageDatabaseCreate.ShowFromNext += new System.EventHandler(this.WizardPageDatabaseCreate_ShowFromNext);
            // 
            // createDatabaseUserSelectionGroupBox
            // 
            this.createDatabaseUserSelectionGroupBox.Controls.Add(this.createDatabaseUseWindowsAuthenticationCheckBox);
            this.createDatabaseUserSelectionGroupBox.Controls.Add(this.createDatabaseUseWindowsAuthenticationHelpLabel);
            this.createDatabaseUserSelectionGroupBox.Controls.Add(this.createDatabaseUseWindowsAuthenticationNoteLabel);
            this.createDatabaseUserSelectionGroupBox.Controls.Add(this.createDatabaseSqlUserPasswordRetypeMaskedTextBox);
            this.createDatabaseUserSelectionGroupBox.Controls.Add(this.createDatabaseSqlUserLabel);
            this.createDatabaseUserSelectionGroupBox.Controls.Add(this.createDatabaseSqlUserRetypePasswordLabel);
            this.createDatabaseUserSelectionGroupBox.Controls.Add(this.createDatabaseSqlUserTextBox);
            this.createDatabaseUserSelectionGroupBox.Controls.Add(this.createDatabaseSqlUserPasswordLabel);
            this.createDatabaseUserSelectionGroupBox.Controls.Add(this.createDatabaseSqlUserPasswordMaskedTextBox);
            this.createDatabaseUserSelectionGroupBox.Location = new System.Drawing.Point(32, 263);
            this.createDatabaseUserSelectionGroupBox.Name = "createDatabaseUserSelectionGroupBox";
            this.createDatabaseUserSelectionGroupBox.Size = new System.Drawing.Size(617, 150);
            this.createDatabaseUserSelectionGroupBox.TabIndex = 9;
            this.createDatabaseUserSelectionGroupBox.TabStop = false;
            this.createDatabaseUserSelectionGroupBox.Text = "Authentication";
            // 
            // createDatabaseUseWindowsAuthenticationCheckBox
            // 
            this.createDatabaseUseWindowsAuthenticationCheckBox.AutoSize = true;
            this.createDatabaseUseWindowsAuthenticationCheckBox.Location = new System.Drawing.Point(12, 19);
            this.createDatabaseUseWindowsAuthenticationCheckBox.Name = "createDatabaseUseWindowsAuthenticationCheckBox";
            this.createDatabaseUseWindowsAuthenticationCheckBox.Size = new System.Drawing.Size(15, 14);
            this.createDatabaseUseWindowsAuthenticationCheckBox.TabIndex = 10;
            this.createDatabaseUseWindowsAuthenticationCheckBox.UseVisualStyleBackColor = true;
            this.createDatabaseUseWindowsAuthenticationCheckBox.CheckedChanged += new System.EventHandler(this.CreateDatabaseUseWindowsAuthenticationCheckBox_CheckedChanged);
            // 
            // createDatabaseUseWindowsAuthenticationHelpLabel
            // 
            this.createDatabaseUseWindowsAuthenticationHelpLabel.AutoSize = true;
            this.createDatabaseUseWindowsAuthenticationHelpLabel.Location = new System.Drawing.Point(33, 19);
            this.createDatabaseUseWindowsAuthenticationHelpLabel.Name = "createDatabaseUseWindowsAuthenticationHelpLabel";
            this.createDatabaseUseWindowsAuthenticationHelpLabel.Size = new System.Drawing.Size(0, 13);
            this.createDatabaseUseWindowsAuthenticationHelpLabel.TabIndex = 22;
            // 
            // createDatabaseUseWindowsAuthenticationNoteLabel
            // 
            this.createDatabaseUseWindowsAuthenticationNoteLabel.AutoSize = true;
            this.createDatabaseUseWindowsAuthenticationNoteLabel.Location = new System.Drawing.Point(11, 38);
            this.createDatabaseUseWindowsAuthenticationNoteLabel.Name = "createDatabaseUseWindowsAuthenticationNoteLabel";
            this.createDatabaseUseWindowsAuthenticationNoteLabel.Size = new System.Drawing.Size(0, 13);
            this.createDatabaseUseWindowsAuthenticationNoteLabel.TabIndex = 12;
            // 
            // createDatabaseSqlUserPasswordRetypeMaskedTextBox
            // 
            this.createDatabaseSqlUserPasswordRetypeMaskedTextBox.Location = new System.Drawing.Point(170, 116);
            this.createDatabaseSqlUserPasswordRetypeMaskedTextBox.Name = "createDatabaseSqlUserPasswordRetypeMaskedTextBox";
            this.createDatabaseSqlUserPasswordRetypeMaskedTextBox.PasswordChar = '*';
            this.createDatabaseSqlUserPasswordRetypeMaskedTextBox.Size = new System.Drawing.Size(190, 21);
            this.createDatabaseSqlUserPasswordRetypeMaskedTextBox.TabIndex = 13;
            // 
            // createDatabaseSqlUserLabel
            // 
            this.createDatabaseSqlUserLabel.AutoSize = true;
            this.createDatabaseSqlUserLabel.Location = new System.Drawing.Point(11, 66);
            this.createDatabaseSqlUserLabel.Name = "createDatabaseSqlUserLabel";
            this.createDatabaseSqlUserLabel.Size = new System.Drawing.Size(83, 13);
            this.createDatabaseSqlUserLabel.TabIndex = 7;
            this.createDatabaseSqlUserLabel.Text = "SQL user name:";
            // 
            // createDatabaseSqlUserRetypePasswordLabel
            // 
            this.createDatabaseSqlUserRetypePasswordLabel.AutoSize = true;
            this.createDatabaseSqlUserRetypePasswordLabel.Location = new System.Drawing.Point(10, 120);
            this.createDatabaseSqlUserRetypePasswordLabel.Name = "createDatabaseSqlUserRetypePasswordLabel";
            this.createDatabaseSqlUserRetypePasswordLabel.Size = new System.Drawing.Size(141, 13);
            this.createDatabaseSqlUserRetypePasswordLabel.TabIndex = 14;
            this.createDatabaseSqlUserRetypePasswordLabel.Text = "Retype SQL user password:";
            // 
            // createDatabaseSqlUserTextBox
            // 
            this.createDatabaseSqlUserTextBox.Location = new System.Drawing.Point(170, 61);
            this.createDatabaseSqlUserTextBox.Name = "createDatabaseSqlUserTextBox";
            this.createDatabaseSqlUserTextBox.Size = new System.Drawing.Size(190, 21);
            this.createDatabaseSqlUserTextBox.TabIndex = 11;
            // 
            // createDatabaseSqlUserPasswordLabel
            // 
            this.createDatabaseSqlUserPasswordLabel.AutoSize = true;
            this.createDatabaseSqlUserPasswordLabel.Location = new System.Drawing.Point(11, 93);
            this.createDatabaseSqlUserPasswordLabel.Name = "createDatabaseSqlUserPasswordLabel";
            this.createDatabaseSqlUserPasswordLabel.Size = new System.Drawing.Size(103, 13);
            this.createDatabaseSqlUserPasswordLabel.TabIndex = 9;
            this.createDatabaseSqlUserPasswordLabel.Text = "SQL user password:";
            // 
            // createDatabaseSqlUserPasswordMaskedTextBox
            // 
            this.createDatabaseSqlUserPasswordMaskedTextBox.Location = new System.Drawing.Point(170, 88);
            this.createDatabaseSqlUserPasswordMaskedTextBox.Name = "createDatabaseSqlUserPasswordMaskedTextBox";
            this.createDatabaseSqlUserPasswordMaskedTextBox.PasswordChar = '*';
            this.createDatabaseSqlUserPasswordMaskedTextBox.Size = new System.Drawing.Size(190, 21);
            this.createDatabaseSqlUserPasswordMaskedTextBox.TabIndex = 12;
            // 
            // createDatabaseSelectionGroupBox
            // 
            this.createDatabaseSelectionGroupBox.Controls.Add(this.createDatabaseUsePreCreatedDatabaseCheckBox);
            this.createDatabaseSelectionGroupBox.Controls.Add(this.createDatabaseNameLabel);
            this.createDatabaseSelectionGroupBox.Controls.Add(this.createDatabaseUseCustomDataLogDirHelpLabel);
            this.createDatabaseSelectionGroupBox.Controls.Add(this.createDatabaseNameTextBox);
            this.createDatabaseSelectionGroupBox.Controls.Add(this.createDatabaseCustomLogDirTextBox);
            this.createDatabaseSelectionGroupBox.Controls.Add(this.createDatabaseUseDefaultDataLogDirCheckBox);
            this.createDatabaseSelectionGroupBox.Controls.Add(this.createDatabaseCustomLogDirLabel);
            this.createDatabaseSelectionGroupBox.Controls.Add(this.createDatabaseCustomDataDirLabel);
            this.createDatabaseSelectionGroupBox.Controls.Add(this.createDatabaseCustomDataDirTextBox);
            this.createDatabaseSelectionGroupBox.Location = new System.Drawing.Point(32, 114);
            this.createDatabaseSelectionGroupBox.Name = "createDatabaseSelectionGroupBox";
            this.createDatabaseSelectionGroupBox.Size = new System.Drawing.Size(617, 142);
            this.createDatabaseSelectionGroupBox.TabIndex = 3;
            this.createDatabaseSelectionGroupBox.TabStop = false;
            this.createDatabaseSelectionGroupBox.Text = "Database Name";
            // 
            // createDatabaseUsePreCreatedDatabaseCheckBox
            // 
            this.createDatabaseUsePreCreatedDatabaseCheckBox.AutoSize = true;
            this.createDatabaseUsePreCreatedDatabaseCheckBox.Location = new System.Drawing.Point(12, 20);
            this.createDatabaseUsePreCreatedDatabaseCheckBox.Name = "createDatabaseUsePreCreatedDatabaseCheckBox";
            this.createDatabaseUsePreCreatedDatabaseCheckBox.Size = new System.Drawing.Size(165, 17);
            this.createDatabaseUsePreCreatedDatabaseCheckBox.TabIndex = 4;
            this.createDatabaseUsePreCreatedDatabaseCheckBox.Text = "Use existing empty database";
            this.createDatabaseUsePreCreatedDatabaseCheckBox.UseVisualStyleBackColor = true;
            this.createDatabaseUsePreCreatedDatabaseCheckBox.CheckedChanged += new System.EventHandler(this.CreateDatabaseUsePreCreatedDatabaseCheckBox_CheckedChanged);
            // 
            // createDatabaseNameLabel
            // 
            this.createDatabaseNameLabel.AutoSize = true;
            this.createDatabaseNameLabel.Location = new System.Drawing.Point(10, 45);
            this.createDatabaseNameLabel.Name = "createDatabaseNameLabel";
            this.createDatabaseNameLabel.Size = new System.Drawing.Size(86, 13);
            this.createDatabaseNameLabel.TabIndex = 4;
            this.createDatabaseNameLabel.Text = "Database name:";
            // 
            // createDatabaseUseCustomDataLogDirHelpLabel
            // 
            this.createDatabaseUseCustomDataLogDirHelpLabel.AutoSize = true;
            this.createDatabaseUseCustomDataLogDirHelpLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.createDatabaseUseCustomDataLogDirHelpLabel.Location = new System.Drawing.Point(11, 121);
            this.createDatabaseUseCustomDataLogDirHelpLabel.Name = "createDatabaseUseCustomDataLogDirHelpLabel";
            this.createDatabaseUseCustomDataLogDirHelpLabel.Size = new System.Drawing.Size(0, 13);
            this.createDatabaseUseCustomDataLogDirHelpLabel.TabIndex = 21;
            // 
            // createDatabaseNameTextBox
            // 
            this.createDatabaseNameTextBox.Location = new System.Drawing.Point(171, 41);
            this.createDatabaseNameTextBox.Name = "createDatabaseNameTextBox";
            this.createDatabaseNameTextBox.Size = new System.Drawing.Size(190, 21);
            this.createDatabaseNameTextBox.TabIndex = 5;
            // 
            // createDatabaseCustomLogDirTextBox
            // 
            this.createDatabaseCustomLogDirTextBox.Location = new System.Drawing.Point(171, 100);
            this.createDatabaseCustomLogDirTextBox.Name = "createDatabaseCustomLogDirTextBox";
            this.createDatabaseCustomLogDirTextBox.Size = new System.Drawing.Size(353, 21);
            this.createDatabaseCustomLogDirTextBox.TabIndex = 8;
            // 
            // createDatabaseUseDefaultDataLogDirCheckBox
            // 
            this.createDatabaseUseDefaultDataLogDirCheckBox.AutoSize = true;
            this.createDatabaseUseDefaultDataLogDirCheckBox.Location = new System.Drawing.Point(384, 43);
            this.createDatabaseUseDefaultDataLogDirCheckBox.Name = "createDatabaseUseDefaultDataLogDirCheckBox";
            this.createDatabaseUseDefaultDataLogDirCheckBox.Size = new System.Drawing.Size(197, 17);
            this.createDatabaseUseDefaultDataLogDirCheckBox.TabIndex = 6;
            this.createDatabaseUseDefaultDataLogDirCheckBox.Text = "Use default data and log directories";
            this.createDatabaseUseDefaultDataLogDirCheckBox.UseVisualStyleBackColor = true;
            this.createDatabaseUseDefaultDataLogDirCheckBox.CheckedChanged += new System.EventHandler(this.CreateDatabaseUseDefaultDataLogDirCheckBox_CheckedChanged);
            // 
            // createDatabaseCustomLogDirLabel
            // 
            this.createDatabaseCustomLogDirLabel.AutoSize = true;
            this.createDatabaseCustomLogDirLabel.Location = new System.Drawing.Point(11, 103);
            this.createDatabaseCustomLogDirLabel.Name = "createDatabaseCustomLogDirLabel";
            this.createDatabaseCustomLogDirLabel.Size = new System.Drawing.Size(120, 13);
            this.createDatabaseCustomLogDirLabel.TabIndex = 18;
            this.createDatabaseCustomLogDirLabel.Text = "Database log directory:";
            // 
            // createDatabaseCustomDataDirLabel
            // 
            this.createDatabaseCustomDataDirLabel.AutoSize = true;
            this.createDatabaseCustomDataDirLabel.Location = new System.Drawing.Point(10, 76);
            this.createDatabaseCustomDataDirLabel.Name = "createDatabaseCustomDataDirLabel";
            this.createDatabaseCustomDataDirLabel.Size = new System.Drawing.Size(128, 13);
            this.createDatabaseCustomDataDirLabel.TabIndex = 16;
            this.createDatabaseCustomDataDirLabel.Text = "Database data directory:";
            // 
            // createDatabaseCustomDataDirTextBox
            // 
            this.createDatabaseCustomDataDirTextBox.Location = new System.Drawing.Point(171, 71);
            this.createDatabaseCustomDataDirTextBox.Name = "createDatabaseCustomDataDirTextBox";
            this.createDatabaseCustomDataDirTextBox.Size = new System.Drawing.Size(353, 21);
            this.createDatabaseCustomDataDirTextBox.TabIndex = 7;
            // 
            // createDatabaseInstanceSearchButton
            // 
            this.createDatabaseInstanceSearchButton.Location = new System.Drawing.Point(380, 86);
            this.createDatabaseInstanceSearchButton.Name = "createDatabaseInstanceSearchButton";
            this.createDatabaseInstanceSearchButton.Size = new System.Drawing.Size(75, 23);
            this.createDatabaseInstanceSearchButton.TabIndex = 2;
            this.createDatabaseInstanceSearchButton.Text = "&Scan";
            this.createDatabaseInstanceSearchButton.UseVisualStyleBackColor = true;
            this.createDatabaseInstanceSearchButton.Click += new System.EventHandler(this.CreateDatabaseInstanceSearchButton_Click);
            // 
            // databaseCreateHeader
            // 
            this.databaseCreateHeader.BackColor = System.Drawing.SystemColors.Control;
            this.databaseCreateHeader.CausesValidation = false;
            this.databaseCreateHeader.Description = "Create vCAC database or use existing empty database.";
            this.databaseCreateHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.databaseCreateHeader.Image = ((System.Drawing.Image)(resources.GetObject("databaseCreateHeader.Image")));
            this.databaseCreateHeader.Location = new System.Drawing.Point(0, 0);
            this.databaseCreateHeader.Name = "databaseCreateHeader";
            this.databaseCreateHeader.Size = new System.Drawing.Size(692, 64);
            this.databaseCreateHeader.TabIndex = 2;
            this.databaseCreateHeader.Title = "vCAC Database Configuration";
            // 
            // createDatabaseInstanceComboBox
            // 
            this.createDatabaseInstanceComboBox.FormattingEnabled = true;
            this.createDatabaseInstanceComboBox.Location = new System.Drawing.Point(164, 87);
            this.createDatabaseInstanceComboBox.Name = "createDatabaseInstanceComboBox";
            this.createDatabaseInstanceComboBox.Size = new System.Drawing.Size(190, 21);
            this.createDatabaseInstanceComboBox.TabIndex = 1;
            // 
            // createDatabaseInstanceLabel
            // 
            this.createDatabaseInstanceLabel.AutoSize = true;
            this.createDatabaseInstanceLabel.Location = new System.Drawing.Point(41, 87);
            this.createDatabaseInstanceLabel.Name = "createDatabaseInstanceLabel";
            this.createDatabaseInstanceLabel.Size = new System.Drawing.Size(100, 13);
            this.createDatabaseInstanceLabel.TabIndex = 0;
            this.createDatabaseInstanceLabel.Text = "Database instance:";
            this.createDatabaseInstanceLabel.DoubleClick += new System.EventHandler(this.CreateDatabaseInstanceLabel_DoubleClick);
            // 
            // wizardPageLicense
            // 
            this.wizardPageLicense.Controls.Add(this.groupBox1);
            this.wizardPageLicense.Controls.Add(this.licenseConfigurationHeader);
            this.wizardPageLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageLicense.IsFinishPage = false;
            this.wizardPageLicense.Location = new System.Drawing.Point(0, 0);
            this.wizardPageLicense.Name = "wizardPageLicense";
            this.wizardPageLicense.Size = new System.Drawing.Size(692, 425);
            this.wizardPageLicense.TabIndex = 18;
            this.wizardPageLicense.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageLicense_CloseFromNext);
            this.wizardPageLicense.ShowFromNext += new System.EventHandler(this.WizardPageLicense_ShowFromNext);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.licenseKeysRemoveLabel);
            this.groupBox1.Controls.Add(this.licenseKeyEnterLabel);
            this.groupBox1.Controls.Add(this.licenseKeyRemoveButton);
            this.groupBox1.Controls.Add(this.licenseKeyListBox);
            this.groupBox1.Controls.Add(this.licenseKeyAddButton);
            this.groupBox1.Controls.Add(this.licenseKeyTextBox);
            this.groupBox1.Location = new System.Drawing.Point(32, 114);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(617, 250);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "License Keys";
            // 
            // licenseKeysRemoveLabel
            // 
            this.licenseKeysRemoveLabel.AutoSize = true;
            this.licenseKeysRemoveLabel.Location = new System.Drawing.Point(15, 113);
            this.licenseKeysRemoveLabel.Name = "licenseKeysRemoveLabel";
            this.licenseKeysRemoveLabel.Size = new System.Drawing.Size(371, 13);
            this.licenseKeysRemoveLabel.TabIndex = 13;
            this.licenseKeysRemoveLabel.Text = "Remove a license key by selecting the license key and click Remove License.";
            // 
            // licenseKeyEnterLabel
            // 
            this.licenseKeyEnterLabel.AutoSize = true;
            this.licenseKeyEnterLabel.Location = new System.Drawing.Point(14, 27);
            this.licenseKeyEnterLabel.Name = "licenseKeyEnterLabel";
            this.licenseKeyEnterLabel.Size = new System.Drawing.Size(225, 13);
            this.licenseKeyEnterLabel.TabIndex = 12;
            this.licenseKeyEnterLabel.Text = "Enter a valid license key and click Add License";
            // 
            // licenseKeyRemoveButton
            // 
            this.licenseKeyRemoveButton.Location = new System.Drawing.Point(510, 138);
            this.licenseKeyRemoveButton.Name = "licenseKeyRemoveButton";
            this.licenseKeyRemoveButton.Size = new System.Drawing.Size(93, 23);
            this.licenseKeyRemoveButton.TabIndex = 11;
            this.licenseKeyRemoveButton.Text = "Remove License";
            this.licenseKeyRemoveButton.UseVisualStyleBackColor = true;
            this.licenseKeyRemoveButton.Click += new System.EventHandler(this.LicenseKeyRemoveButton_Click);
            // 
            // licenseKeyListBox
            // 
            this.licenseKeyListBox.FormattingEnabled = true;
            this.licenseKeyListBox.Location = new System.Drawing.Point(17, 138);
            this.licenseKeyListBox.Name = "licenseKeyListBox";
            this.licenseKeyListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.licenseKeyListBox.Size = new System.Drawing.Size(483, 95);
            this.licenseKeyListBox.TabIndex = 10;
            // 
            // licenseKeyAddButton
            // 
            this.licenseKeyAddButton.Location = new System.Drawing.Point(510, 56);
            this.licenseKeyAddButton.Name = "licenseKeyAddButton";
            this.licenseKeyAddButton.Size = new System.Drawing.Size(93, 23);
            this.licenseKeyAddButton.TabIndex = 1;
            this.licenseKeyAddButton.Text = "Add License";
            this.licenseKeyAddButton.UseVisualStyleBackColor = true;
            this.licenseKeyAddButton.Click += new System.EventHandler(this.LicenseKeyAddButton_Click);
            // 
            // licenseKeyTextBox
            // 
            this.licenseKeyTextBox.Location = new System.Drawing.Point(17, 58);
            this.licenseKeyTextBox.Name = "licenseKeyTextBox";
            this.licenseKeyTextBox.Size = new System.Drawing.Size(483, 21);
            this.licenseKeyTextBox.TabIndex = 0;
            // 
            // licenseConfigurationHeader
            // 
            this.licenseConfigurationHeader.BackColor = System.Drawing.SystemColors.Control;
            this.licenseConfigurationHeader.CausesValidation = false;
            this.licenseConfigurationHeader.Description = "Enter valid license keys.";
            this.licenseConfigurationHeader.Image = ((System.Drawing.Image)(resources.GetObject("licenseConfigurationHeader.Image")));
            this.licenseConfigurationHeader.Location = new System.Drawing.Point(0, 2);
            this.licenseConfigurationHeader.Name = "licenseConfigurationHeader";
            this.licenseConfigurationHeader.Size = new System.Drawing.Size(692, 64);
            this.licenseConfigurationHeader.TabIndex = 1;
            this.licenseConfigurationHeader.Title = "vCAC License Configuration";
            // 
            // wizardPageSecurity
            // 
            this.wizardPageSecurity.Controls.Add(this.securityPassphaseGroupBox);
            this.wizardPageSecurity.Controls.Add(this.securityHeader);
            this.wizardPageSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageSecurity.IsFinishPage = false;
            this.wizardPageSecurity.Location = new System.Drawing.Point(0, 0);
            this.wizardPageSecurity.Name = "wizardPageSecurity";
            this.wizardPageSecurity.Size = new System.Drawing.Size(692, 425);
            this.wizardPageSecurity.TabIndex = 20;
            this.wizardPageSecurity.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageSecurity_CloseFromNext);
            this.wizardPageSecurity.ShowFromNext += new System.EventHandler(this.WizardPageSecurity_ShowFromNext);
            // 
            // securityPassphaseGroupBox
            // 
            this.securityPassphaseGroupBox.Controls.Add(this.showPassphrase);
            this.securityPassphaseGroupBox.Controls.Add(this.label5);
            this.securityPassphaseGroupBox.Controls.Add(this.confirmSecurityPassphaseTextBox);
            this.securityPassphaseGroupBox.Controls.Add(this.securityPassphraseDescriptionLabel);
            this.securityPassphaseGroupBox.Controls.Add(this.securityStrengthPassphaseLabel);
            this.securityPassphaseGroupBox.Controls.Add(this.label4);
            this.securityPassphaseGroupBox.Controls.Add(this.securityPassphaseTextBox);
            this.securityPassphaseGroupBox.Location = new System.Drawing.Point(32, 114);
            this.securityPassphaseGroupBox.Name = "securityPassphaseGroupBox";
            this.securityPassphaseGroupBox.Size = new System.Drawing.Size(617, 297);
            this.securityPassphaseGroupBox.TabIndex = 9;
            this.securityPassphaseGroupBox.TabStop = false;
            this.securityPassphaseGroupBox.Text = "Security Passphrase";
            // 
            // showPassphrase
            // 
            this.showPassphrase.AutoSize = true;
            this.showPassphrase.Location = new System.Drawing.Point(389, 88);
            this.showPassphrase.Name = "showPassphrase";
            this.showPassphrase.Size = new System.Drawing.Size(110, 17);
            this.showPassphrase.TabIndex = 17;
            this.showPassphrase.Text = "Show passphrase";
            this.showPassphrase.UseVisualStyleBackColor = true;
            this.showPassphrase.CheckedChanged += new System.EventHandler(this.ShowPassphrase_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(147, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Confirm security passphrase:";
            // 
            // confirmSecurityPassphaseTextBox
            // 
            this.confirmSecurityPassphaseTextBox.Location = new System.Drawing.Point(17, 85);
            this.confirmSecurityPassphaseTextBox.Name = "confirmSecurityPassphaseTextBox";
            this.confirmSecurityPassphaseTextBox.PasswordChar = '*';
            this.confirmSecurityPassphaseTextBox.Size = new System.Drawing.Size(342, 21);
            this.confirmSecurityPassphaseTextBox.TabIndex = 15;
            this.confirmSecurityPassphaseTextBox.TextChanged += new System.EventHandler(this.ConfirmSecurityPassphaseTextBox_TextChanged);
            // 
            // securityPassphraseDescriptionLabel
            // 
            this.securityPassphraseDescriptionLabel.AutoSize = true;
            this.securityPassphraseDescriptionLabel.Location = new System.Drawing.Point(13, 115);
            this.securityPassphraseDescriptionLabel.Name = "securityPassphraseDescriptionLabel";
            this.securityPassphraseDescriptionLabel.Size = new System.Drawing.Size(566, 169);
            this.securityPassphraseDescriptionLabel.TabIndex = 14;
            this.securityPassphraseDescriptionLabel.Text = resources.GetString("securityPassphraseDescriptionLabel.Text");
            // 
            // securityStrengthPassphaseLabel
            // 
            this.securityStrengthPassphaseLabel.Location = new System.Drawing.Point(386, 38);
            this.securityStrengthPassphaseLabel.Name = "securityStrengthPassphaseLabel";
            this.securityStrengthPassphaseLabel.Size = new System.Drawing.Size(212, 23);
            this.securityStrengthPassphaseLabel.TabIndex = 13;
            this.securityStrengthPassphaseLabel.Text = "Passphrase strength";
            this.securityStrengthPassphaseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Enter security passphrase:";
            // 
            // securityPassphaseTextBox
            // 
            this.securityPassphaseTextBox.Location = new System.Drawing.Point(16, 38);
            this.securityPassphaseTextBox.Name = "securityPassphaseTextBox";
            this.securityPassphaseTextBox.PasswordChar = '*';
            this.securityPassphaseTextBox.Size = new System.Drawing.Size(342, 21);
            this.securityPassphaseTextBox.TabIndex = 0;
            this.securityPassphaseTextBox.TextChanged += new System.EventHandler(this.SecurityPassphaseTextBox_TextChanged);
            // 
            // securityHeader
            // 
            this.securityHeader.BackColor = System.Drawing.SystemColors.Control;
            this.securityHeader.CausesValidation = false;
            this.securityHeader.Description = "Enter security passphrase.";
            this.securityHeader.Image = ((System.Drawing.Image)(resources.GetObject("securityHeader.Image")));
            this.securityHeader.Location = new System.Drawing.Point(0, 2);
            this.securityHeader.Name = "securityHeader";
            this.securityHeader.Size = new System.Drawing.Size(692, 64);
            this.securityHeader.TabIndex = 2;
            this.securityHeader.Title = "vCAC Security Information";
            // 
            // wizardPageStart
            // 
            this.wizardPageStart.Controls.Add(this.infoContainer1);
            this.wizardPageStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageStart.IsFinishPage = false;
            this.wizardPageStart.Location = new System.Drawing.Point(0, 0);
            this.wizardPageStart.Name = "wizardPageStart";
            this.wizardPageStart.Size = new System.Drawing.Size(692, 425);
            this.wizardPageStart.TabIndex = 1;
            this.wizardPageStart.CloseFromNext += new Gui.Wizard.PageEventHandler(this.WizardPageStart_CloseFromNext);
            this.wizardPageStart.ShowFromNext += new System.EventHandler(this.WizardPageStart_ShowFromNext);
            // 
            // infoContainer1
            // 
            this.infoContainer1.BackColor = System.Drawing.Color.White;
            this.infoContainer1.Controls.Add(this.createMSSQLAzManStoreRecommendationLabel);
            this.infoContainer1.Controls.Add(this.createMSSQLAzManStoreRecommendationCheckBox);
            this.infoContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoContainer1.Image = ((System.Drawing.Image)(resources.GetObject("infoContainer1.Image")));
            this.infoContainer1.Location = new System.Drawing.Point(0, 0);
            this.infoContainer1.Name = "infoContainer1";
            this.infoContainer1.PageTitle = "Welcome to the vCAC Configuration Wizard";
            this.infoContainer1.Size = new System.Drawing.Size(692, 425);
            this.infoContainer1.TabIndex = 0;
            // 
            // createMSSQLAzManStoreRecommendationLabel
            // 
            this.createMSSQLAzManStoreRecommendationLabel.AutoSize = true;
            this.createMSSQLAzManStoreRecommendationLabel.Location = new System.Drawing.Point(172, 167);
            this.createMSSQLAzManStoreRecommendationLabel.Name = "createMSSQLAzManStoreRecommendationLabel";
            this.createMSSQLAzManStoreRecommendationLabel.Size = new System.Drawing.Size(441, 39);
            this.createMSSQLAzManStoreRecommendationLabel.TabIndex = 8;
            this.createMSSQLAzManStoreRecommendationLabel.Text = resources.GetString("createMSSQLAzManStoreRecommendationLabel.Text");
            // 
            // createMSSQLAzManStoreRecommendationCheckBox
            // 
            this.createMSSQLAzManStoreRecommendationCheckBox.AutoSize = true;
            this.createMSSQLAzManStoreRecommendationCheckBox.Location = new System.Drawing.Point(172, 224);
            this.createMSSQLAzManStoreRecommendationCheckBox.Name = "createMSSQLAzManStoreRecommendationCheckBox";
            this.createMSSQLAzManStoreRecommendationCheckBox.Size = new System.Drawing.Size(224, 17);
            this.createMSSQLAzManStoreRecommendationCheckBox.TabIndex = 1;
            this.createMSSQLAzManStoreRecommendationCheckBox.Text = "Create MSSQL AzMan authorization store";
            this.createMSSQLAzManStoreRecommendationCheckBox.UseVisualStyleBackColor = true;
            // 
            // wizardPageFinish
            // 
            this.wizardPageFinish.Controls.Add(this.infoFinishPage);
            this.wizardPageFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageFinish.IsFinishPage = false;
            this.wizardPageFinish.Location = new System.Drawing.Point(0, 0);
            this.wizardPageFinish.Name = "wizardPageFinish";
            this.wizardPageFinish.Size = new System.Drawing.Size(692, 425);
            this.wizardPageFinish.TabIndex = 3;
            this.wizardPageFinish.ShowFromNext += new System.EventHandler(this.WizardPageFinish_ShowFromNext);
            // 
            // infoFinishPage
            // 
            this.infoFinishPage.BackColor = System.Drawing.Color.White;
            this.infoFinishPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoFinishPage.Image = ((System.Drawing.Image)(resources.GetObject("infoFinishPage.Image")));
            this.infoFinishPage.Location = new System.Drawing.Point(0, 0);
            this.infoFinishPage.Name = "infoFinishPage";
            this.infoFinishPage.PageText = "The wizard has successfully configured the installed EvteTo vCloud Automation Cen" +
    "ter Server components.  Click Finish to exit.";
            this.infoFinishPage.PageTitle = "Wizard Completed.";
            this.infoFinishPage.Size = new System.Drawing.Size(692, 425);
            this.infoFinishPage.TabIndex = 3;
            // 
            // VCAConfigMainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(692, 473);
            this.Controls.Add(this.wizard);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "VCAConfigMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "vCAC Configuration Wizard";
            this.wizard.ResumeLayout(false);
            this.wizardPageStartConfiguration.ResumeLayout(false);
            this.wizardPageStartConfiguration.PerformLayout();
            this.wizardPageReadyToConfigure.ResumeLayout(false);
            this.wizardPageWebsiteAndReport.ResumeLayout(false);
            this.websiteAndReportLogLocationGroupBox.ResumeLayout(false);
            this.websiteAndReportLogLocationGroupBox.PerformLayout();
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.ResumeLayout(false);
            this.webSiteAndReportModelManagerWebConfigurationGroupBox.PerformLayout();
            this.webSiteAndReportWebFarmSetupGroupBox.ResumeLayout(false);
            this.webSiteAndReportWebFarmSetupGroupBox.PerformLayout();
            this.wizardPageModelManager.ResumeLayout(false);
            this.modelManagerLogConfigurationGroupBox.ResumeLayout(false);
            this.modelManagerLogConfigurationGroupBox.PerformLayout();
            this.modelManagerSmtpConfigurationGroupBox.ResumeLayout(false);
            this.modelManagerSmtpConfigurationGroupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.modelManagerHostNameGroupBox.ResumeLayout(false);
            this.modelManagerHostNameGroupBox.PerformLayout();
            this.wizardPageManagerService.ResumeLayout(false);
            this.managerServiceLogConfigurationGroupBox.ResumeLayout(false);
            this.managerServiceLogConfigurationGroupBox.PerformLayout();
            this.managerServiceModelManagerWebHostNameGroupBox.ResumeLayout(false);
            this.managerServiceModelManagerWebHostNameGroupBox.PerformLayout();
            this.managerServiceGroupBox.ResumeLayout(false);
            this.managerServiceGroupBox.PerformLayout();
            this.wizardPageAzManStoreSelection.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.azmanStoreTypeGroupBox.ResumeLayout(false);
            this.azmanStoreTypeGroupBox.PerformLayout();
            this.wizardPageServiceAccountDatabaseInformation.ResumeLayout(false);
            this.serviceAccountDBInfoGroupBox.ResumeLayout(false);
            this.serviceAccountDBInfoGroupBox.PerformLayout();
            this.wizardPageInternetInformationService.ResumeLayout(false);
            this.wizardPageInternetInformationService.PerformLayout();
            this.internetInformationServiceHttpsProtocolGroupBox.ResumeLayout(false);
            this.internetInformationServiceHttpsProtocolGroupBox.PerformLayout();
            this.internetInformationServiceWebAppGroupBox.ResumeLayout(false);
            this.internetInformationServiceWebAppGroupBox.PerformLayout();
            this.wizardPageDatabaseInformation.ResumeLayout(false);
            this.databaseInformationAuthenticationTypeGroupBox.ResumeLayout(false);
            this.databaseInformationAuthenticationTypeGroupBox.PerformLayout();
            this.databaseServerInstanceAndNameInformationGroupBox.ResumeLayout(false);
            this.databaseServerInstanceAndNameInformationGroupBox.PerformLayout();
            this.wizardPageDatabaseCreate.ResumeLayout(false);
            this.wizardPageDatabaseCreate.PerformLayout();
            this.createDatabaseUserSelectionGroupBox.ResumeLayout(false);
            this.createDatabaseUserSelectionGroupBox.PerformLayout();
            this.createDatabaseSelectionGroupBox.ResumeLayout(false);
            this.createDatabaseSelectionGroupBox.PerformLayout();
            this.wizardPageLicense.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.wizardPageSecurity.ResumeLayout(false);
            this.securityPassphaseGroupBox.ResumeLayout(false);
            this.securityPassphaseGroupBox.PerformLayout();
            this.wizardPageStart.ResumeLayout(false);
            this.infoContainer1.ResumeLayout(false);
            this.infoContainer1.PerformLayout();
            this.wizardPageFinish.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
