/*
 * Handles the wizard form's control events: enabling or clearing dependent controls when
 * checkboxes and radio buttons change, filling log folder boxes from folder pickers, and
 * validating web host names, license keys and passphrases. Several handlers write the shared
 * wizard.NextEnabled flag, so the Next button reflects whichever handler ran last. The
 * authorization store handler builds a SQL connection string either from the database page's
 * fields or from saved install properties. In the second case it logs on as the site application
 * pool account and impersonates it while checking for an existing store. Certificate handlers
 * reuse the certificate refresh handler to repopulate the certificate list. Configuration runs on
 * a background worker, and the button-state helper marshals back to the UI thread with Invoke.
 */
using WellaNor.Setup.Exceptions;
using WellaNor.Setup.Helper;
using WellaNor.Setup.Logger;
using WellaNor.Setup.Security;
using WellaNor.Setup.Upgrade.FeatureDetection;
using WellaNor.Setup.Upgrade.FeatureRemoval;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Windows.Forms;

namespace WellaNor.Setup.Wizard
{
    /// <summary>
    /// VCA Config Main Form Window
    /// </summary>
    public partial class VCAConfigMainForm : Form
    {
        /// <summary>
        /// event handler for AzmanMSSQLStoreRadioButton_CheckedChanged
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">event arguments</param>
        private void AzmanMSSQLStoreRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The status label is cleared on every toggle, including when the MSSQL radio button
            // is being unchecked, so a message from an earlier store check never stays next to a
            // different store choice.
            this.azmanStoreValidateStatusLabel.Text = string.Empty;
            // The checked branch sets up the SQL store choice: it disables the Active Directory
            // store inputs and then checks whether a store already exists. The unchecked branch
            // re-enables those inputs for the directory store.
            if (this.azmanMSSQLStoreRadioButton.Checked)
            {
                this.azmanADStoreConnectionLabel.Enabled = false;
                // The AD store text is cleared as well as disabled, so an old directory connection
                // value is not carried along once the SQL store is chosen.
                this.azmanADStoreTextBox.Clear();
                this.azmanADStoreTextBox.Enabled = false;
                this.azmanADStoreHelpLabel.Enabled = false;

                // only pop up the authorization manager store page for first time install
                string connectionString = string.Empty;
                string sqlInstance = string.Empty;
                string sqlDatabase = string.Empty;
                // Whether the database create page is among the wizard's pages picks the source of
                // the connection details. If it is, the values typed on that page are used. If
                // not, the admin console database server and name saved as install properties are
                // used, together with the application pool account's credentials.
                if (this.wizard.Pages.Contains(this.wizardPageDatabaseCreate))
                {
                    // The store is only looked up in two cases: when the user chose a pre-created
                    // database, or when exactly one feature is installed and it is the web
                    // configuration feature. In every other case with the create page present, the
                    // database is treated as new and store creation is forced on without a query.
                    if (this.createDatabaseUsePreCreatedDatabaseCheckBox.Checked
                        || (VcacConfigurationProperties.InstalledFeatureCount() == 1
                         && VcacConfigurationProperties.ContainsFeatureKey(FEATURE.WEBCONFIGURATION)))
                    {
                        // The instance combo box can hold either a picked list item or free text,
                        // so the selected item wins and the trimmed typed text is the fallback.
                        if (this.createDatabaseInstanceComboBox.SelectedItem != null)
                        {
                            sqlInstance = this.createDatabaseInstanceComboBox.SelectedItem.ToString();
                        }
                        else
                        {
                            sqlInstance = this.createDatabaseInstanceComboBox.Text.Trim();
                        }

                        sqlDatabase = this.createDatabaseNameTextBox.Text.Trim();
                        string sqlUserName;
                        string sqlUserPassword;
                        // The Windows authentication template takes two placeholders (instance and
                        // database), while the SQL authentication template takes four and adds the
                        // user name and password. The password is used as typed, without trimming.
                        if (this.createDatabaseUseWindowsAuthenticationCheckBox.Checked)
                        {
                            connectionString = string.Format(
                                CultureInfo.InvariantCulture,
                                vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWindowsAuthenticationDatabaseConnectionTemplate"),
                                sqlInstance,
                                sqlDatabase);
                        }
                        else
                        {
                            sqlUserName = this.createDatabaseSqlUserTextBox.Text.Trim();
                            sqlUserPassword = this.createDatabaseSqlUserPasswordMaskedTextBox.Text;
                            connectionString = string.Format(
                                          CultureInfo.InvariantCulture,
                                          vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationSqlAuthenticationDatabaseConnectionTemplate"),
                                          sqlInstance,
                                          sqlDatabase,
                                          sqlUserName,
                                          sqlUserPassword);
                        }

                        string outResult;
                        // The create checkbox is checked only when no store is found, and it is
                        // disabled in both outcomes, so on this path the user cannot override the
                        // result of the lookup.
                        if (SQLServerHelpers.IsSqlAzManStorePresent(connectionString, out outResult))
                        {
                            this.azmanStoreValidateStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationAlreadyCreatedAzManStoreText");
                            this.azmanMssqlStoreCreateCheckBox.Checked = false;
                            this.azmanMssqlStoreCreateCheckBox.Enabled = false;
                        }
                        else
                        {
                            this.azmanStoreValidateStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationCreateAzManStoreHelpTextOne");
                            this.azmanMssqlStoreCreateCheckBox.Checked = true;
                            this.azmanMssqlStoreCreateCheckBox.Enabled = false;
                        }
                    }
                    else
                    {
                        // With a database that will be created, creation of the store is forced on
                        // and locked.
                        this.azmanMssqlStoreCreateCheckBox.Checked = true;
                        this.azmanMssqlStoreCreateCheckBox.Enabled = false;
                        // The help message names the account that will need access to the store.
                        // When the IIS Windows authentication setting was saved as checked, that
                        // is the current logged-on user; otherwise it is the IIS application pool
                        // account name from the install properties.
                        if (CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.IISWINDOWSAUTHENTICATIONSETTINGCHECKEDSTATE)))
                        {
                            this.azmanStoreValidateStatusLabel.Text =
                                string.Format(
                                    CultureInfo.InvariantCulture,
                                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationCreateAzManStoreHelpTemplate"),
                                    CommonUtilities.GetCurrentLogOnUser());
                        }
                        else
                        {
                            this.azmanStoreValidateStatusLabel.Text = string.Format(
                                CultureInfo.InvariantCulture,
                                vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationCreateAzManStoreHelpTemplate"),
                                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.IISAPPPOOLACCOUNTNAME));
                        }
                    }
                }
                else
                {
                    // Without the create page, the existing admin console database is described
                    // only by saved install properties, and a Windows authentication connection
                    // string is built from them.
                    sqlInstance = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCACADMINCONSOLEDBSERVER);
                    sqlDatabase = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCACADMINCONSOLEDBNAME);

                    connectionString = string.Format(
                    CultureInfo.InvariantCulture,
                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWindowsAuthenticationDatabaseConnectionTemplate"),
                    sqlInstance,
                    sqlDatabase);
                    // The store check here has to run under the site application pool account. The
                    // code logs on with that account's saved user, domain and password,
                    // interactively with the default provider, and then impersonates the resulting
                    // token.
                    try
                    {
                        SafeTokenHandle safeTokenHandle;
                        string iisAppPoolUserNameDomainNameUserAccount = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCACSITEAPPPOOLACCOUNTNAME);
                        string iisAppPoolPassword = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.VCACSITEAPPPOOLPASSWORD);
                        bool returnValue = CommonUtilities.LogonUser(
                            CommonUtilities.GetDomainUser(iisAppPoolUserNameDomainNameUserAccount),
                            CommonUtilities.GetDomainName(iisAppPoolUserNameDomainNameUserAccount),
                            iisAppPoolPassword,
                            (int)LOGONTYPE.LOGON32_LOGON_INTERACTIVE,
                            (int)LOGONPROVIDER.LOGON32_PROVIDER_DEFAULT,
                            out safeTokenHandle);

                        // A failed logon does not throw. The Win32 error code read right after the
                        // call is shown through the failed-logon template, and no store check is
                        // made.
                        if (returnValue == false)
                        {
                            int ret = Marshal.GetLastWin32Error();
                            this.azmanStoreValidateStatusLabel.Text = string.Format(
                                CultureInfo.CurrentCulture,
                                vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFailedWindowsLogOnTemplate"),
                                ret);
                        }
                        else
                        {
                            // The nested using blocks release everything in reverse order. The
                            // impersonation context is disposed first, which ends impersonation,
                            // then the identity, then the token handle. Because of this, only the
                            // store query runs as the pool account and the form returns to its own
                            // identity afterwards.
                            using (safeTokenHandle)
                            {
                                using (WindowsIdentity newId = new WindowsIdentity(safeTokenHandle.DangerousGetHandle()))
                                {
                                    using (WindowsImpersonationContext impersonatedUser = newId.Impersonate())
                                    {
                                        string outResult;
                                        // The Windows authentication connection string makes SQL
                                        // Server see the impersonated pool account, so this
                                        // answers whether that account can find an existing store.
                                        if (SQLServerHelpers.IsSqlAzManStorePresent(connectionString, out outResult))
                                        {
                                            this.azmanStoreValidateStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationAlreadyCreatedAzManStoreText");
                                            this.azmanMssqlStoreCreateCheckBox.Checked = false;
                                            this.azmanMssqlStoreCreateCheckBox.Enabled = false;
                                        }
                                        else
                                        {
                                            this.azmanStoreValidateStatusLabel.Text = string.Format(
                                                CultureInfo.CurrentCulture,
                                                vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationCreateMssqlAzManStoreUsingWindowsAuthenticationTemplate"),
                                                iisAppPoolUserNameDomainNameUserAccount);
                                            // Unlike the create-page path, the checkbox is not
                                            // disabled here. The user can still untick it, and its
                                            // own handler then clears this message.
                                            this.azmanMssqlStoreCreateCheckBox.Checked = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Win32Exception exp)
                    {
                        this.azmanStoreValidateStatusLabel.Text = exp.Message;
                    }
                    catch (VcacConfigurationException exp)
                    {
                        this.azmanStoreValidateStatusLabel.Text = exp.Message;
                    }
                }
            }
            else
            {
                // The Active Directory store inputs are re-enabled with an empty text box, so the
                // user must enter the store connection again.
                this.azmanADStoreConnectionLabel.Enabled = true;
                this.azmanADStoreTextBox.Clear();
                this.azmanADStoreTextBox.Enabled = true;
                this.azmanADStoreHelpLabel.Enabled = true;
            }
        }

        /// <summary>
        /// event handler for azmanADStoreRadioButton_CheckedChanged
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">event arguments</param>
        private void AzmanADStoreRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The status label is cleared whenever the AD radio button toggles, whichever way it
            // goes.
            this.azmanStoreValidateStatusLabel.Text = string.Empty;
            if (this.azmanADStoreRadioButton.Checked)
            {
                // A directory store has no SQL store to create, so the create checkbox is unticked
                // and locked.
                this.azmanMssqlStoreCreateCheckBox.Checked = false;
                this.azmanMssqlStoreCreateCheckBox.Enabled = false;
            }
            else
            {
                // Leaving the AD option only re-enables the create checkbox. Its checked state is
                // left to the MSSQL radio button's handler.
                this.azmanMssqlStoreCreateCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// ManagerServiceLogLocationBrowseButton_Click click event handler
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">event arguments</param>
        private void ManagerServiceLogLocationBrowseButton_Click(object sender, EventArgs e)
        {
            // The folder picker is allowed to create new folders, so a log directory that does not
            // exist yet can still be chosen.
            this.managerServiceLogFolderBrowserDialog.ShowNewFolderButton = true;
            DialogResult result = this.managerServiceLogFolderBrowserDialog.ShowDialog();

            // if user pressed ok, set value to textbox
            if (result == DialogResult.OK)
            {
                this.managerServiceLogDirectoryTextBox.Text = this.managerServiceLogFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// event handler for manager serivce model manager web host name validate button click
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void ManagerServiceModelManagerWebHostnameValidateButton_Click(object sender, EventArgs e)
        {
            // This handler and the two after it differ only in which text box they read. The
            // trimmed host name goes to the same validator, and its message is shown with a
            // warning icon on failure or an information icon on success.
            string modelManagerWebHostName = this.managerServiceModelManagerWebHostnameTextBox.Text.Trim();
            string validationMessage;
            bool result = ModelManagerDeploymentHelpers.ValidateModelManagerWebHost(modelManagerWebHostName, out validationMessage);
            MessageBoxIcon messageBoxIcon;
            // The validator's message is shown in both outcomes; only the icon changes with the
            // result.
            if (result == false)
            {
                messageBoxIcon = MessageBoxIcon.Warning;
            }
            else
            {
                messageBoxIcon = MessageBoxIcon.Information;
            }

            CommonUtilities.ShowWindowsMessageBox(validationMessage, messageBoxIcon);
        }

        /// <summary>
        /// event handler for model manager web host name validate button click
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void ModelManagerWebHostNameValidateButton_Click(object sender, EventArgs e)
        {
            // This does the same validation as the manager service host check, but reads the model
            // manager web host text box.
            string modelManagerWebHostName = this.modelManagerWebHostNameTextBox.Text.Trim();
            string validationMessage;
            bool result = ModelManagerDeploymentHelpers.ValidateModelManagerWebHost(modelManagerWebHostName, out validationMessage);
            MessageBoxIcon messageBoxIcon;
            if (result == false)
            {
                messageBoxIcon = MessageBoxIcon.Warning;
            }
            else
            {
                messageBoxIcon = MessageBoxIcon.Information;
            }

            CommonUtilities.ShowWindowsMessageBox(validationMessage, messageBoxIcon);
        }

        /// <summary>
        /// event handler for web site and ras report model manager web validate button click
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void WebSiteAndReportModelManagerWebValidateButton_Click(object sender, EventArgs e)
        {
            // This does the same validation again, reading the host name typed on the web site and
            // report page.
            string modelManagerWebHostName = this.webSiteAndReportModelManagerWebHostNameTextBox.Text.Trim();
            string validationMessage;
            bool result = ModelManagerDeploymentHelpers.ValidateModelManagerWebHost(modelManagerWebHostName, out validationMessage);
            MessageBoxIcon messageBoxIcon;
            if (result == false)
            {
                messageBoxIcon = MessageBoxIcon.Warning;
            }
            else
            {
                messageBoxIcon = MessageBoxIcon.Information;
            }

            CommonUtilities.ShowWindowsMessageBox(validationMessage, messageBoxIcon);
        }

        /// <summary>
        /// event handler for model manager log directory browse button click
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void ModelManagerLogDirectoryBrowseButton_Click(object sender, EventArgs e)
        {
            // New folders may be created in the picker, and the chosen path replaces the model
            // manager log directory text only when the user confirms.
            this.modelManagerWebLogFolderBrowserDialog.ShowNewFolderButton = true;
            DialogResult result = this.modelManagerWebLogFolderBrowserDialog.ShowDialog();

            // if user pressed ok, update text box value
            if (result == DialogResult.OK)
            {
                this.modelManagerLogDirectoryTextBox.Text = this.modelManagerWebLogFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// webSiteAndReportLogDirectoryBrowseButton_Click click event handler
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">event arguments</param>
        private void WebSiteAndReportLogDirectoryBrowseButton_Click(object sender, EventArgs e)
        {
            // This picker fills the web site and report log directory box. Cancelling leaves the
            // existing path unchanged.
            this.vcacWebLogFolderBrowserDialog.ShowNewFolderButton = true;
            this.vcacWebLogFolderBrowserDialog.ShowNewFolderButton = true;
            DialogResult result = this.vcacWebLogFolderBrowserDialog.ShowDialog();

            // if user pressed ok, set value to textbox
            if (result == DialogResult.OK)
            {
                this.webSiteAndReportWebsiteLogDirectoryTextBox.Text = this.vcacWebLogFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// managerServiceDefaultLogLocationCheckBox_CheckedChanged click event handler
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">event arguments</param>
        private void ManagerServiceDefaultLogLocationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the default option puts the stored default manager service log path in the
            // box and locks both the box and the browse button. Unchecking empties the box and
            // unlocks both, so a custom path must then be entered.
            if (this.managerServiceDefaultLogLocationCheckBox.Checked)
            {
                // The text is cleared before the default path is assigned. Whichever way the box
                // toggles, any earlier custom or default path is discarded.
                this.managerServiceLogDirectoryTextBox.Clear();
                this.managerServiceLogDirectoryTextBox.Text = this.managerServiceDefaultLogPath;
                this.managerServiceLogDirectoryTextBox.Enabled = false;
                this.managerServiceLogLocationBrowseButton.Enabled = false;
            }
            else
            {
                this.managerServiceLogDirectoryTextBox.Clear();
                this.managerServiceLogDirectoryTextBox.Enabled = true;
                this.managerServiceLogLocationBrowseButton.Enabled = true;
            }
        }

        /// <summary>
        /// event handler for model mannager default log directory check box
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void ModelManagerDefaultLogDirectoryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This follows the same pattern as the manager service default log option, using the
            // model manager web default log path. Unchecking leaves an empty, editable box.
            if (this.modelManagerDefaultLogDirectoryCheckBox.Checked)
            {
                this.modelManagerLogDirectoryTextBox.Clear();
                this.modelManagerLogDirectoryTextBox.Text = this.modelManagerWebDefaultLogPath;
                this.modelManagerLogDirectoryTextBox.Enabled = false;
                this.modelManagerLogDirectoryBrowseButton.Enabled = false;
            }
            else
            {
                this.modelManagerLogDirectoryTextBox.Clear();
                this.modelManagerLogDirectoryTextBox.Enabled = true;
                this.modelManagerLogDirectoryBrowseButton.Enabled = true;
            }
        }

        /// <summary>
        /// event handler for model manager use annonymous SMTP authentication check box
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void ModelManagerSmtpUseAnonymousSmtpAuthenCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Anonymous SMTP needs no credentials, so user name, password and retyped password are
            // cleared and disabled with their labels. Unchecking only re-enables them; the cleared
            // values are not restored.
            if (this.modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Checked)
            {
                this.modelManagerSmtpUserNameLabel.Enabled = false;
                this.modelManagerSmtpUserNameTextBox.Clear();
                this.modelManagerSmtpUserNameTextBox.Enabled = false;
                this.modelManagerSmtpUserPasswordLabel.Enabled = false;
                this.modelManagerSmtpUserPasswordMaskedTextBox.Clear();
                this.modelManagerSmtpUserPasswordMaskedTextBox.Enabled = false;
                this.modelManagerSmtpUserRetypePasswordLabel.Enabled = false;
                this.modelManagerSmtpUserRetypePasswordMaskedTextBox.Clear();
                this.modelManagerSmtpUserRetypePasswordMaskedTextBox.Enabled = false;
            }
            else
            {
                this.modelManagerSmtpUserNameLabel.Enabled = true;
                this.modelManagerSmtpUserNameTextBox.Enabled = true;
                this.modelManagerSmtpUserPasswordLabel.Enabled = true;
                this.modelManagerSmtpUserPasswordMaskedTextBox.Enabled = true;
                this.modelManagerSmtpUserRetypePasswordLabel.Enabled = true;
                this.modelManagerSmtpUserRetypePasswordMaskedTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// event handler for web site and report default web log directory check box
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void WebSiteAndReportDefaultWebLogDirectoryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the option fills the box with the web site default log path and locks it
            // and the browse button. Unchecking empties the box and unlocks both.
            if (this.webSiteAndReportDefaultWebLogDirectoryCheckBox.Checked)
            {
                this.webSiteAndReportWebsiteLogDirectoryTextBox.Clear();
                this.webSiteAndReportWebsiteLogDirectoryTextBox.Text = this.webSiteDefaultLogPath;
                this.webSiteAndReportWebsiteLogDirectoryTextBox.Enabled = false;
                this.webSiteAndReportLogDirectoryBrowseButton.Enabled = false;
            }
            else
            {
                this.webSiteAndReportWebsiteLogDirectoryTextBox.Clear();
                this.webSiteAndReportWebsiteLogDirectoryTextBox.Enabled = true;
                this.webSiteAndReportLogDirectoryBrowseButton.Enabled = true;
            }
        }

        /// <summary>
        /// event handler for web site and report enable web farm check box
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void WebSiteAndReportEnableWebFarmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The session state database name is only editable while the web farm option is on.
            // The box is cleared on both transitions, so it always starts empty after a toggle.
            if (this.webSiteAndReportEnableWebFarmCheckBox.Checked)
            {
                this.webSiteAndReportSessionStateDatabaseNameLabel.Enabled = true;
                this.webSiteAndReportSessionStateDatabaseNameTextBox.Clear();
                this.webSiteAndReportSessionStateDatabaseNameTextBox.Enabled = true;
            }
            else
            {
                this.webSiteAndReportSessionStateDatabaseNameLabel.Enabled = false;
                this.webSiteAndReportSessionStateDatabaseNameTextBox.Clear();
                this.webSiteAndReportSessionStateDatabaseNameTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// render the user name based on the user
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void ServiceAccountDatabaseInformationAddUserButton_Click(object sender, EventArgs e)
        {
            // The domain user box is overwritten with the current logged-on user, in whatever form
            // CommonUtilities returns it.
            this.serviceAccountDomainUserTextBox.Clear();
            this.serviceAccountDomainUserTextBox.Text = CommonUtilities.GetCurrentLogOnUser();
        }

        /// <summary>
        /// event handle for azman mssql store create check box
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void AzmanMssqlStoreCreateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking store creation removes the status text, which only applies to creating the
            // store. Ticking it leaves the current text unchanged.
            if (this.azmanMssqlStoreCreateCheckBox.Checked == false)
            {
                this.azmanStoreValidateStatusLabel.Text = string.Empty;
            }
        }

        /// <summary>
        /// license key add button click event handler
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void LicenseKeyAddButton_Click(object sender, EventArgs e)
        {
            // The key is trimmed before it is validated, so surrounding spaces neither fail
            // validation nor create a separate list entry.
            string licenseKey = this.licenseKeyTextBox.Text.Trim();
            
            // validate license key
            if (false == LicensingHelpers.ValidateLicense(licenseKey))
            {
                CommonUtilities.ShowWindowsMessageBox(
                    string.Format(
                    CultureInfo.CurrentCulture,
                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardInvalidLicenseTemplate"),
                    licenseKey),
                    MessageBoxIcon.Error);
                return;
            }

            // Items.Contains compares with string equality, which is exact and case-sensitive. A
            // key that is already listed is refused, and the text box keeps it so the user can see
            // what was rejected.
            if (false == this.licenseKeyListBox.Items.Contains(licenseKey))
            {
                // The input box is cleared only after a successful add, ready for the next key.
                this.licenseKeyListBox.Items.Add(licenseKey);
                this.licenseKeyTextBox.Clear();
            }
            else
            {
                CommonUtilities.ShowWindowsMessageBox(
                    string.Format(
                        CultureInfo.CurrentCulture,
                        vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardExistingLicenseTemplate"),
                        licenseKey),
                    MessageBoxIcon.Error);
                return;
            }

            // Next and Remove are enabled only while the list holds at least one key. This lets
            // the license page move on once a valid key has been added.
            if (this.licenseKeyListBox.Items.Count > 0)
            {
                this.wizard.NextEnabled = true;
                this.licenseKeyRemoveButton.Enabled = true;
            }
            else
            {
                this.wizard.NextEnabled = false;
                this.licenseKeyRemoveButton.Enabled = false;
            }
        }

        /// <summary>
        /// if items in the list box, remove it.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void LicenseKeyRemoveButton_Click(object sender, EventArgs e)
        {
            // With an empty list there is nothing to remove, and the button states are left as
            // they are.
            if (this.licenseKeyListBox.Items.Count == 0)
            {
                return;
            }

            // The loop goes from the last selected index back to the first. Each removal then only
            // shifts items after it, so the lower positions still to be removed stay correct. For
            // example, with items 1 and 3 selected, item 3 is removed before item 1.
            for (int index = this.licenseKeyListBox.SelectedIndices.Count - 1; index >= 0; index--)
            {
                this.licenseKeyListBox.Items.RemoveAt(this.licenseKeyListBox.SelectedIndices[index]);
            }

            // Removing the last key disables both Next and Remove, so the page cannot continue
            // without a license.
            if (this.licenseKeyListBox.Items.Count > 0)
            {
                this.wizard.NextEnabled = true;
                this.licenseKeyRemoveButton.Enabled = true;
            }
            else
            {
                this.wizard.NextEnabled = false;
                this.licenseKeyRemoveButton.Enabled = false;
            }
        }

        /// <summary>
        /// event handler for internet information service available site combo box selected index changed
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void InternetInformationServiceAvailableSiteComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These three virtual application names are checked on the selected site. The out
            // thumbprint is filled by the helper but is not read by this handler.
            List<string> vCACVirtualApplications = new List<string>() { "vCAC", "vCACReports", "Repository" };
            string webSiteName = this.internetInformationServiceAvailableSiteComboBox.SelectedItem.ToString();
            string certThumbprint = string.Empty;
            foreach (string virtualApplication in vCACVirtualApplications)
            {
                // The HTTPS group is locked as soon as one of the applications is found on the
                // site, either in new mode or in modify mode with the HTTPS upgrade flag set.
                // certificateBindingFlag is cleared, and the early return skips the code below.
                if (true == InternetInformationServiceHelpers.IsVirtualApplicationPresent(
                              webSiteName,
                              virtualApplication,
                              out certThumbprint))
                {
                    if (ConfigurationMode.NEW == ConfigMode
                        || (ConfigurationMode.MODIFY == ConfigMode && isConfiguredHttpsUpgradeFlag == true))
                    {
                        this.internetInformationServiceHttpsProtocolGroupBox.Enabled = false;
                        this.certificateBindingFlag = false;
                        return;
                    }
                }
            }

            // This point is reached when none of the applications exists on the site, or when one
            // exists but the mode and flag rule above did not apply. Certificate binding is
            // offered only for new mode or for modify mode without the upgrade flag. For example,
            // in modify mode with the flag true and no applications present, the group is
            // disabled.
            if (ConfigurationMode.NEW == ConfigMode 
                || (ConfigurationMode.MODIFY == ConfigMode && isConfiguredHttpsUpgradeFlag == false))
            {
                this.internetInformationServiceHttpsProtocolGroupBox.Enabled = true;
                this.certificateBindingFlag = true;
            }
            else
            {
                this.internetInformationServiceHttpsProtocolGroupBox.Enabled = false;
                this.certificateBindingFlag = false;
            }
        }

        /// <summary>
        /// event handler for show passphrase
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void ShowPassphrase_CheckedChanged(object sender, EventArgs e)
        {
            // In WinForms a PasswordChar of '\0' shows the text as typed. Both passphrase boxes
            // switch together between plain text and '*' masking.
            this.securityPassphaseTextBox.PasswordChar = this.showPassphrase.Checked ? '\0' : '*';
            this.confirmSecurityPassphaseTextBox.PasswordChar = this.showPassphrase.Checked ? '\0' : '*';
        }

        /// <summary>
        /// validate passphrase and confirm passphrase
        /// </summary>
        private void ValidatePassphraseAndConfirmedPassphrase()
        {
            // Next is disabled first and is turned back on only when both boxes are non-empty and
            // exactly equal, case included. For example, "abc" and "abc" enable it, while "abc"
            // and "ABC" or two empty boxes leave it disabled.
            this.wizard.NextEnabled = false;
            if (this.securityPassphaseTextBox.Text.Length > 0
                && this.confirmSecurityPassphaseTextBox.Text.Length > 0
                && this.securityPassphaseTextBox.Text == this.confirmSecurityPassphaseTextBox.Text)
            {
                this.wizard.NextEnabled = true;
            }
        }

        /// <summary>
        /// event handler for confirm security passphase text box
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void ConfirmSecurityPassphaseTextBox_TextChanged(object sender, EventArgs e)
        {
            // Either box changing re-runs the same match check, so editing the confirmation can
            // turn Next on or off.
            this.ValidatePassphraseAndConfirmedPassphrase();
        }

        /// <summary>
        /// event handler for security passphase text box
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void SecurityPassphaseTextBox_TextChanged(object sender, EventArgs e)
        {
            // The match check runs before the strength label is updated, so the Next button
            // follows every keystroke in the main box too.
            this.ValidatePassphraseAndConfirmedPassphrase();

            // Strength depends only on length: 8 or more characters gives the blue strong text,
            // fewer gives the red weak text. For example, "abcdefg" (7 characters) is shown as
            // weak, and "abcdefgh" (8 characters) as strong.
            if (this.securityPassphaseTextBox.Text.Length >= 8)
            {
                this.securityStrengthPassphaseLabel.ForeColor = System.Drawing.Color.Blue;
                this.securityStrengthPassphaseLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardStrongPassPhaseText");
            }
            else
            {
                this.securityStrengthPassphaseLabel.ForeColor = System.Drawing.Color.Red;
                this.securityStrengthPassphaseLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardWeakPassPhaseText");
            }
        }

        /// <summary>
        /// internet information service generate certificate button click handler
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void InternetInformationServiceGenerateCertificateButton_Click(object sender, EventArgs e)
        {
            // DoEvents lets the wait cursor paint before the certificate generation, which runs on
            // the UI thread and blocks it.
            this.Cursor = Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();

            // The friendly name is the resource prefix and the current local time, formatted by a
            // resource template and joined with a hyphen. Each generated certificate therefore
            // gets a distinct name, as long as the format includes enough of the time.
            string certFriendlyName = string.Format(
                CultureInfo.CurrentCulture,
                "{0}-{1}",
                vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardCertificateFriendlyName"),
                System.DateTime.Now.ToString(
                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardDateTimeStringFormatTemplate"),
                    CultureInfo.CurrentCulture));

            // get the fqdn host name
            string fqdnHostName = CommonUtilities.GetFQDNHostName();

            // read the configuration file for cert bit length and cert validity in number of years
            int certificateKeyBitLength;
            string responseMessage = string.Empty;
            // If the configured key length cannot be converted to a number, 4096 bits is used.
            if (false == CommonUtilities.ConvertStringToNumber(ConfigurationManager.AppSettings["CertKeyBitLength"], out certificateKeyBitLength))
            {
                certificateKeyBitLength = 4096;
            }

            int numberOfYearsFromToday;
            // If the configured validity in years cannot be converted, the certificate is made
            // valid for 1 year from today.
            if (false == CommonUtilities.ConvertStringToNumber(ConfigurationManager.AppSettings["CertValidToInYear"], out numberOfYearsFromToday))
            {
                numberOfYearsFromToday = 1;
            }

            // A null certificate means generation failed, and the message returned through
            // responseMessage is shown as an error.
            X509Certificate2 generatedCertificate = GenerateCertificate.SelfSigned(
                certFriendlyName,
                fqdnHostName,
                certificateKeyBitLength,
                numberOfYearsFromToday,
                out responseMessage);

            if (generatedCertificate == null)
            {
                CommonUtilities.ShowWindowsMessageBox(responseMessage, MessageBoxIcon.Error);
            }
            else
            {
                // The refresh handler repopulates the certificate combo box, so the new
                // certificate's friendly name can then be selected in it.
                this.InternetInformationServiceCertificateRefreshButton_Click(sender, e);
                this.internetInformationServiceAvailableCertificateComboBox.SelectedItem = generatedCertificate.FriendlyName;
            }

            // The default cursor is restored on both the success and the failure path.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// internet information service view certificate link label link clicked event handler
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void InternetInformationServiceViewCertLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With nothing selected there is nothing to show, and the handler returns without a
            // dialog.
            if (this.internetInformationServiceAvailableCertificateComboBox.SelectedItem == null)
            {
                return;
            }

            string selectedCertificate = this.internetInformationServiceAvailableCertificateComboBox.SelectedItem.ToString();
            try
            {
                // The local machine Personal store is opened, and only certificates valid at the
                // current time are searched. OpenExistingOnly keeps the open from creating a store
                // that does not exist.
                X509Store certStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                certStore.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);
                X509Certificate2Collection certCollection = certStore.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
                X509Certificate2 certificateToView = null;
                string valueToMatch;
                foreach (X509Certificate2 certificate in certCollection)
                {
                    // The filter checkbox decides whether the selected combo text is matched
                    // against friendly names or thumbprints. This is the same mode the refresh
                    // handler uses to fill the list.
                    if (this.internetInformationServiceFilterByFriendlyNameCheckBox.Checked)
                    {
                        valueToMatch = certificate.FriendlyName;
                    }
                    else
                    {
                        valueToMatch = certificate.Thumbprint;
                    }

                    // The comparison is ordinal and ignores case, and the first certificate that
                    // matches is used.
                    if (0 == string.Compare(selectedCertificate, valueToMatch, StringComparison.OrdinalIgnoreCase))
                    {
                        certificateToView = certificate;
                        break;
                    }
                }

                // A selection that no longer matches any currently valid certificate ends the
                // handler without showing anything.
                if (null == certificateToView)
                {
                    return;
                }

                // The view form is filled from the certificate's name, thumbprint, subject, issuer
                // and validity range, shown modally, and disposed when it closes.
                using (ViewCertForm viewCertForm = new ViewCertForm())
                {
                    viewCertForm.internetInformationServiceViewCertFriendlyNameTextLabel.Text = certificateToView.FriendlyName;
                    viewCertForm.internetInformationServiceViewCertThumbprintTextLabel.Text = certificateToView.Thumbprint;
                    viewCertForm.internetInformationServiceViewCertIssuedToTextLabel.Text = certificateToView.SubjectName.Name;
                    viewCertForm.internetInformationServiceViewCertIssuedByTextLabel.Text = certificateToView.Issuer;
                    // The validity text combines the effective and expiration date strings through
                    // a two-value resource template.
                    viewCertForm.internetInformationServiceViewCertValidFromTextLabel.Text = string.Format(
                        CultureInfo.CurrentCulture,
                        vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationStringFormatWithTwoValuesTemplate"),
                        certificateToView.GetEffectiveDateString(),
                        certificateToView.GetExpirationDateString());
                    viewCertForm.ShowDialog();
                }
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (System.ArgumentException)
            {
            }
        }

        /// <summary>
        /// event handler for internet information service filter by friendly name check box
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void InternetInformationServiceFilterByFriendlyNameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox caption states the current search mode, and the certificate list is
            // then refreshed so its entries match that mode.
            if (this.internetInformationServiceFilterByFriendlyNameCheckBox.Checked)
            {
                this.internetInformationServiceFilterByFriendlyNameCheckBox.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardSearchCertificateUsingFriendlyNameText");
            }
            else
            {
                this.internetInformationServiceFilterByFriendlyNameCheckBox.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardSearchCertificateUsingThumbprintText");
            }

            this.InternetInformationServiceCertificateRefreshButton_Click(sender, e);
        }

        /// <summary>
        /// event handler for view config log link label link clicked
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void ViewConfigLogLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The configuration log file named by VcacLogPathFileName is opened in Notepad as a
            // separate process.
            Process.Start("notepad", VcacLogPathFileName);
        }

        /// <summary>
        /// vcac configuration background worker
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">On event parameter</param>
        private void BackgroundWorkerConfigure_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker is passed on so DoConfigureWork can use it; the cast yields null if the
            // sender is not a BackgroundWorker.
            BackgroundWorker workerThread = sender as BackgroundWorker;

            this.DoConfigureWork(workerThread, e);
        }

        /// <summary>
        /// set the back button, cancel button, and next button enabled properties
        /// </summary>
        /// <param name="backButtonEnabled">is back button enabled</param>
        /// <param name="cancelButtonEnabled">is cancel button enabled</param>
        /// <param name="nextButtonEnabled">is next button enabled</param>
        private void SetBackButtonCancelButtonNextButtonEnabled(bool backButtonEnabled, bool cancelButtonEnabled, bool nextButtonEnabled)
        {
            // Invoke runs the update on the thread that owns the form and waits for it to finish.
            // This lets a background worker thread change wizard buttons, which can only be
            // touched from their owning thread.
            this.Invoke(
                new Action(() => 
                {
                    this.wizard.BtnBack.Enabled = backButtonEnabled;
                    this.wizard.CancelEnabled = cancelButtonEnabled;
                    this.wizard.BtnNext.Enabled = nextButtonEnabled;
                }));
        }
    }
}
