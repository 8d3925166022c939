/*
 * Handles the setup wizard's page events. Each Show handler fills defaults or sets which buttons
 * are enabled. Each CloseFromNext handler checks the page's entries and, when they pass, writes
 * them into the shared install-property store held by VcacConfigurationProperties, often under
 * several keys at once. A failed check goes through StayOnPage, which shows the message and points
 * the event back at the current page so the wizard does not advance. Both database pages share
 * CloseDatabasePage, differing only in whether the database must already exist. The last pages
 * disable navigation, start two background workers for the configuration and its progress, then
 * show success or failure text.
 */
namespace WellaNor.Setup.Wizard
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using WellaNor.Setup.Gui.Wizard;
    using WellaNor.Setup.Helper;

    /// <summary>
    /// The wizard's page events that the designer wires and the other parts of the form lack: each page's entries are
    /// checked when it is left and stored as the install properties that the configuration steps read.
    /// </summary>
    public partial class VCAConfigMainForm : Form
    {
        /// <summary>
        /// When the answer is anything other than Yes, e.Cancel is set and the wizard stays open.
        /// </summary>
        private void Wizard_CloseFromCancel(object sender, CancelEventArgs e)
        {
            e.Cancel = MessageBox.Show(vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardCancelText"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        private void WizardPageStart_ShowFromNext(object sender, EventArgs e)
        {
            // Next is enabled on entry only when at least one feature is installed; a count of
            // zero leaves it disabled.
            this.wizard.NextEnabled = VcacConfigurationProperties.InstalledFeatureCount() > 0;
        }

        private void WizardPageStart_CloseFromNext(object sender, PageEventArgs e)
        {
            // The recommendation is stored only while its check box is shown, as "True" or
            // "False". The AzMan page later writes CREATEAZMANSTORE again from its own check box.
            if (this.createMSSQLAzManStoreRecommendationCheckBox.Visible)
            {
                VcacConfigurationProperties.AddInstallProperties(PROPERTY.CREATEAZMANSTORE, Convert.ToString(this.createMSSQLAzManStoreRecommendationCheckBox.Checked, CultureInfo.InvariantCulture));
            }
        }

        private void WizardPageLicense_ShowFromNext(object sender, EventArgs e)
        {
            // Next is enabled on entry only when at least one key is listed.
            this.wizard.NextEnabled = this.licenseKeyListBox.Items.Count > 0;
        }

        private void WizardPageLicense_CloseFromNext(object sender, PageEventArgs e)
        {
            // Only validated keys are listed, and the page is not left without one.
            if (this.licenseKeyListBox.Items.Count == 0)
            {
                // Setting e.Page to the current page keeps the wizard here instead of moving on.
                e.Page = this.wizardPageLicense;
            }
        }

        private void WizardPageDatabaseCreate_ShowFromNext(object sender, EventArgs e)
        {
            // The default is applied only when the box is empty, so a value typed before going
            // Back and returning is kept. The default is the data source of the last successful
            // validation.
            if (string.IsNullOrEmpty(this.createDatabaseInstanceComboBox.Text))
            {
                this.createDatabaseInstanceComboBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ValidationSuccessfulDataSource);
            }
        }

        private void WizardPageDatabaseCreate_CloseFromNext(object sender, PageEventArgs e)
        {
            // Names are trimmed but passwords are passed as typed, so spaces count. The last
            // argument says whether the pre-created database must already exist.
            this.CloseDatabasePage(e, this.wizardPageDatabaseCreate, this.createDatabaseInstanceComboBox.Text.Trim(), this.createDatabaseNameTextBox.Text.Trim(), this.createDatabaseUseWindowsAuthenticationCheckBox.Checked, this.createDatabaseSqlUserTextBox.Text.Trim(), this.createDatabaseSqlUserPasswordMaskedTextBox.Text, this.createDatabaseSqlUserPasswordRetypeMaskedTextBox.Text, this.createDatabaseUsePreCreatedDatabaseCheckBox.Checked);
        }

        private void WizardPageDatabaseInformation_ShowFromNext(object sender, EventArgs e)
        {
            // Unlike the create page, both boxes are overwritten on every visit with the last
            // validated data source and catalog.
            this.databaseInformationInstanceNameTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ValidationSuccessfulDataSource);
            this.databaseInformationDatabaseNameTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.ValidationSuccessfulCatalog);
        }

        private void WizardPageDatabaseInformation_CloseFromNext(object sender, PageEventArgs e)
        {
            // The final true requires the named database to exist on the server.
            this.CloseDatabasePage(e, this.wizardPageDatabaseInformation, this.databaseInformationInstanceNameTextBox.Text.Trim(), this.databaseInformationDatabaseNameTextBox.Text.Trim(), this.databaseInformationUseWindowsAuthenticationCheckBox.Checked, this.databaseInformationSqlUserTextBox.Text.Trim(), this.databaseInformationSqlUserPasswordMaskedTextBox.Text, this.databaseInformationSqlUserPasswordRetypeMaskedTextBox.Text, true);
        }

        private void WizardPageSecurity_ShowFromNext(object sender, EventArgs e)
        {
            // The passphrase and confirmation check runs on every entry to the page, including
            // returns after Back.
            this.ValidatePassphraseAndConfirmedPassphrase();
        }

        private void WizardPageSecurity_CloseFromNext(object sender, PageEventArgs e)
        {
            // The same passphrase is stored as the configuration password, the database encryption
            // key and ClearPassword.
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigConfigEncryptionPassword, this.securityPassphaseTextBox.Text);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigDBDbEncryptionKey, this.securityPassphaseTextBox.Text);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ClearPassword, this.securityPassphaseTextBox.Text);
        }

        private void WizardPageInternetInformationService_ShowFromNext(object sender, EventArgs e)
        {
            // The refresh button's handler is reused to reload the certificate list each time the
            // page is shown. Sender and e are passed through unchanged.
            this.InternetInformationServiceCertificateRefreshButton_Click(sender, e);
        }

        private void WizardPageInternetInformationService_CloseFromNext(object sender, PageEventArgs e)
        {
            string port = this.internetInformationServiceHttpsPortTextBox.Text.Trim();
            // The port is checked first. When it is invalid, the message shows the trimmed text
            // and nothing on the page is stored.
            if (!CommonUtilities.IsValidPort(port))
            {
                this.StayOnPage(e, this.wizardPageInternetInformationService, string.Format(CultureInfo.CurrentCulture, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidHttpsPortTemplate"), port));
                return;
            }

            // The certificate is stored by thumbprint, which the friendly-name list holds at the same index.
            int certificate = this.internetInformationServiceAvailableCertificateComboBox.SelectedIndex;
            // A SelectedIndex of -1 means no certificate is chosen; the certificate property is
            // then left as it was.
            if (certificate >= 0)
            {
                VcacConfigurationProperties.AddInstallProperties(PROPERTY.XENSOURCE_CERT_SERIAL_NUMBER, InternetInformationServiceHelpers.GetAvailableCertificates(false)[certificate]);
            }

            // Convert.ToString turns a null SelectedItem into an empty string, so with no site
            // chosen every site key receives an empty value.
            string site = Convert.ToString(this.internetInformationServiceAvailableSiteComboBox.SelectedItem, CultureInfo.InvariantCulture);
            foreach (PROPERTY key in new[] { PROPERTY.WEBSITE_NAME, PROPERTY.WEBSITENAME, PROPERTY.VCAC_WEBSITE_NAME, PROPERTY.MgrSvcWebsiteDns, PROPERTY.IISDEFAULTWEBSITE })
            {
                VcacConfigurationProperties.AddInstallProperties(key, site);
            }

            foreach (PROPERTY key in new[] { PROPERTY.HttpsPort, PROPERTY.SERVER_HTTPS_PORT, PROPERTY.MgrSvcHttpsPort, PROPERTY.IISDEFAULTPORT, PROPERTY.SITENAME })
            {
                VcacConfigurationProperties.AddInstallProperties(key, port);
            }

            // The application and pool names are stored as typed, without trimming and without
            // checks on this page.
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigConfigVirtualDirectoryPath, this.internetInformationServicevCACAppNameTextBox.Text);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.Vcac_AppPool, this.internetInformationServicevCACPoolNameTextBox.Text);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.REPORT_WEBSITE_APP_NAME, this.internetInformationServiceReportAppNameTextBox.Text);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.REPORT_WEBSITE_APPPOOL_NAME, this.internetInformationServiceReportPoolNameTextBox.Text);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODEL_MANAGER_WEBSERVICE_APP_NAME, this.internetInformationServiceModelManagerWebAppNameTextBox.Text);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODEL_MANAGER_WEBSERVICE_APPPOOL_NAME, this.internetInformationServiceModelManagerWebPoolNameTextBox.Text);
        }

        private void WizardPageServiceAccountDatabaseInformation_CloseFromNext(object sender, PageEventArgs e)
        {
            // The account is trimmed but the passwords are compared as typed. An empty account, an
            // empty password or a retyped password that differs keeps the user on the page and
            // stores nothing.
            string account = this.serviceAccountDomainUserTextBox.Text.Trim();
            string password = this.serviceAccountPasswordMaskedTextBox.Text;
            if (account.Length == 0 || password.Length == 0 || password != this.serviceAccountPasswordRetypeMaskedTextBox.Text)
            {
                this.StayOnPage(e, this.wizardPageServiceAccountDatabaseInformation, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidServiceAccountText"));
                return;
            }

            // The account is written under every key in the first list and the password under
            // every key in the second.
            foreach (PROPERTY key in new[] { PROPERTY.ConfigConfigMachineIdentity, PROPERTY.VCENTER_SSO_USERNAME, PROPERTY.WINDOWS_USERNAME, PROPERTY.IISAPPPOOLACCOUNTNAME, PROPERTY.VCACSITEAPPPOOLACCOUNTNAME })
            {
                VcacConfigurationProperties.AddInstallProperties(key, account);
            }

            foreach (PROPERTY key in new[] { PROPERTY.ConfigConfigMachinePassword, PROPERTY.VCENTER_SSO_PASSWORD, PROPERTY.WINDOWS_PASSWORD, PROPERTY.VCACSITEAPPPOOLPASSWORD })
            {
                VcacConfigurationProperties.AddInstallProperties(key, password);
            }
        }

        private void WizardPageAzManStoreSelection_ShowFromNext(object sender, EventArgs e)
        {
            // MSSQL is chosen only when none of the three is checked, so an earlier choice
            // survives going Back and returning.
            if (!this.azmanMSSQLStoreRadioButton.Checked && !this.azmanXMLStoreRadioButton.Checked && !this.azmanADStoreRadioButton.Checked)
            {
                this.azmanMSSQLStoreRadioButton.Checked = true;
            }
        }

        private void WizardPageAzManStoreSelection_CloseFromBack(object sender, PageEventArgs e)
        {
            // Going Back clears the validation status so an old result is not shown on return.
            this.azmanStoreValidateStatusLabel.Text = string.Empty;
        }

        private void WizardPageAzManStoreSelection_CloseFromNext(object sender, PageEventArgs e)
        {
            // AD is tested first, then XML, and MSSQL is used when neither is checked. For
            // example, AD checked gives "AD" even if another button were also checked.
            string storeType = this.azmanADStoreRadioButton.Checked ? "AD" : this.azmanXMLStoreRadioButton.Checked ? "XML" : "MSSQL";
            // The AD text and the store type are stored before initialization runs, so they remain
            // in the property store even when initialization fails and the user stays on the page.
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ADAMCONNECTIONSTRING, this.azmanADStoreTextBox.Text.Trim());
            foreach (PROPERTY key in new[] { PROPERTY.AZMANSTORETYPE, PROPERTY.AzManStoreType, PROPERTY.MgrSvcAzmanStoreType })
            {
                VcacConfigurationProperties.AddInstallProperties(key, storeType);
            }

            string statusMessage;
            // On failure statusMessage is shown and the user stays. On success the same out string
            // is stored as the store value below.
            if (!VcacConfigurationProperties.InitializeAzmanConnectionStringProperty(out statusMessage))
            {
                this.StayOnPage(e, this.wizardPageAzManStoreSelection, statusMessage);
                return;
            }

            // An XML store also goes under MgrSvcAzmanSqlStore, since only "AD" selects the AD
            // key.
            VcacConfigurationProperties.AddInstallProperties(storeType == "AD" ? PROPERTY.MgrSvcAzmanAdStore : PROPERTY.MgrSvcAzmanSqlStore, statusMessage);
            // The create choice is written under two keys as "True" or "False". It replaces any
            // value written from the start page's recommendation check box.
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.CREATEAZMANSTORE, Convert.ToString(this.azmanMssqlStoreCreateCheckBox.Checked, CultureInfo.InvariantCulture));
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.AZMANSTORECREATE, Convert.ToString(this.azmanMssqlStoreCreateCheckBox.Checked, CultureInfo.InvariantCulture));
        }

        private void WizardPageModelManager_ShowFromNext(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.modelManagerWebHostNameTextBox.Text))
            {
                // fqdnHostName is used only when the box is empty, so a typed host name is kept.
                this.modelManagerWebHostNameTextBox.Text = this.fqdnHostName;
            }

            // The SMTP setup runs on every entry, after the host name default is in place.
            this.SmtpConfiguration();
        }

        private void WizardPageReadyToConfigure_ShowFromNext(object sender, EventArgs e)
        {
            // The ampersand marks C as the button's keyboard access key.
            this.wizard.BtnNext.Text = "&Configure";
        }

        private void WizardPageReadyToConfigure_Click(object sender, PageEventArgs e)
        {
            // The installed features are written to the log as one string, joined with the
            // resource's comma separator.
            WriteToLogFile(string.Join(vCAConfigResource.ConfigurationToolApplicationCommaString, VcacConfigurationProperties.GetInstalledFeatureStringList().ToArray()));
        }

        private void WizardPageStartConfiguration_ShowFromNext(object sender, EventArgs e)
        {
            // Back, Next and Cancel are all switched off through the chained assignment before any
            // worker starts.
            this.wizard.BtnBack.Enabled = this.wizard.NextEnabled = this.wizard.CancelEnabled = false;
            // New workers are created on each entry. The configuration worker reports progress and
            // both support cancellation. Handlers are attached before RunWorkerAsync so no event
            // is missed.
            this.backgroundWorkerConfigure = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            this.backgroundWorkerConfigure.DoWork += this.BackgroundWorkerConfigure_DoWork;
            this.backgroundWorkerConfigure.ProgressChanged += this.BackgroundWorkerConfigure_ProgressChanged;
            this.backgroundWorkerConfigure.RunWorkerCompleted += this.BackgroundWorkerConfigure_RunWorkerCompleted;
            this.backgroundWorkerProgress = new BackgroundWorker { WorkerSupportsCancellation = true };
            this.backgroundWorkerProgress.DoWork += this.BackgroundWorkerProgess_DoWork;
            // The progress worker is started first, then the configuration worker; both run off
            // the UI thread at the same time.
            this.backgroundWorkerProgress.RunWorkerAsync();
            this.backgroundWorkerConfigure.RunWorkerAsync();
        }

        private void WizardPageFinish_ShowFromNext(object sender, EventArgs e)
        {
            // Back and Cancel stay off. When installationSucceeded is false the page text is
            // replaced with the failure text; otherwise it is left unchanged.
            this.wizard.BtnBack.Enabled = this.wizard.CancelEnabled = false;
            if (!this.installationSucceeded)
            {
                this.infoFinishPage.PageText = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardFailedFinishText");
            }
        }

        /// <summary>
        /// Checks a database page (instance, name, SQL user with a matching password unless Windows authentication is used,
        /// a reachable server and, for an existing database, the database) and stores it for every step that reads it.
        /// </summary>
        private void CloseDatabasePage(PageEventArgs e, WizardPage page, string instance, string database, bool windowsAuthentication, string user, string password, string retypedPassword, bool existingDatabase)
        {
            // Instance and database must be non-empty. The user and the password match are checked
            // only for SQL authentication, and an empty password passes when the retyped one is
            // also empty.
            if (instance.Length == 0 || database.Length == 0 || (!windowsAuthentication && (user.Length == 0 || password != retypedPassword)))
            {
                this.StayOnPage(e, page, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidDatabaseText"));
                return;
            }

            // Both templates connect to the master database, so the server can be tested before
            // the target database exists. The SQL form also takes the user and password.
            string connectionString = windowsAuthentication
                ? string.Format(CultureInfo.InvariantCulture, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWindowsAuthenticationDatabaseConnectionTemplate"), instance, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationMasterDatabaseName"))
                : string.Format(CultureInfo.InvariantCulture, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationSqlAuthenticationDatabaseConnectionTemplate"), instance, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationMasterDatabaseName"), user, password);
            string message;
            // On a failed connection the helper's own message is shown.
            if (!SQLServerHelpers.TestSqlConnection(connectionString, out message))
            {
                this.StayOnPage(e, page, message);
                return;
            }

            // The existence check runs only for an existing database, and its message is replaced
            // by a template naming the database.
            if (existingDatabase && !SQLServerHelpers.IsDatabasePresent(connectionString, database, out message))
            {
                this.StayOnPage(e, page, string.Format(CultureInfo.CurrentCulture, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationSelectDatabaseTemplate"), database));
                return;
            }

            // Windows authentication is stored as "True" or "False" under both authentication keys
            // below.
            string integrated = Convert.ToString(windowsAuthentication, CultureInfo.InvariantCulture);
            foreach (PROPERTY key in new[] { PROPERTY.ConfigConfigDbInstance, PROPERTY.DB_SERVER, PROPERTY.DATABASE_SERVER_NAME, PROPERTY.VCACADMINCONSOLEDBSERVER })
            {
                VcacConfigurationProperties.AddInstallProperties(key, instance);
            }

            foreach (PROPERTY key in new[] { PROPERTY.ConfigConfigDbDatabase, PROPERTY.MODELMANAGER_DATABASE, PROPERTY.DATABASE_SERVER_NEW_DATABASE_NAME, PROPERTY.VCACADMINCONSOLEDBNAME, PROPERTY.ConfigConfigRepositoryDatabase })
            {
                VcacConfigurationProperties.AddInstallProperties(key, database);
            }

            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigConfigDbWindowsAuthentication, integrated);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.USE_INTEGRATED_SECURITY, integrated);
            // The existing-database flag is stored as "True" or "False" under
            // ConfigConfigDbConfigModified.
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigConfigDbConfigModified, Convert.ToString(existingDatabase, CultureInfo.InvariantCulture));
            // The user and password are stored even with Windows authentication, holding whatever
            // the boxes contain.
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigConfigDbUsername, user);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.DB_ROLE_USERNAME, user);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.ConfigConfigDbPassword, password);
            VcacConfigurationProperties.AddInstallProperties(PROPERTY.DB_ROLE_PASSWORD, password);
        }

        /// <summary>
        /// Shows the message with a warning icon, then sets e.Page to the given page so the wizard
        /// stays on it. Callers return right after, so nothing from the page is stored.
        /// </summary>
        private void StayOnPage(PageEventArgs e, WizardPage page, string message)
        {
            CommonUtilities.ShowWindowsMessageBox(message, MessageBoxIcon.Exclamation);
            e.Page = page;
        }
    }
}
