/*
 * Handles the wizard's page events for model manager, manager service, website and report,
 * database, IIS certificate and authorization store settings. Each CloseFromNext handler reads
 * trimmed text from the form's controls and validates it in a fixed order. On the first failure it
 * shows a localized warning and sets e.Page back to its own page; otherwise it writes install
 * properties into VcacConfigurationProperties. Which checks run and which properties get written
 * depends on the features already recorded there (server, IIS, agent service, manager service), so
 * the feature selection must be stored before these pages close. The ShowFromNext handlers prefill
 * the model manager host name from an earlier page, and the remaining handlers enable, disable and
 * clear dependent controls.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using WellaNor.Setup.Gui.Wizard;
using WellaNor.Setup.Helper;
using WellaNor.Setup.Upgrade.FeatureDetection;
using WellaNor.Setup.Upgrade.FeatureRemoval;

namespace WellaNor.Setup.Wizard
{
    public partial class VCAConfigMainForm : Form
    {
        #region :: Model Manager Page Default Control Event ::

        /// <summary>
        /// Raises the CloseFromNext event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PageEventArgs"/> instance containing the event data.</param>
        void WizardPageModelManager_CloseFromNext(object sender, PageEventArgs e)
        {
            // Every failing branch assigns this before control reaches the Error label. The
            // success path returns at the end of the else block, so the label is reached only with
            // a message set.
            string errorText;

            // Read model manager web variables from text fields and combo boxes, and 
            // then trim leading and trailing spaces.
            string modelManagerWebHostName = modelManagerWebHostNameTextBox.Text.Trim();
            // The log path is validated and stored only when the SERVER_INSTALL feature is
            // selected; otherwise it is read but unused.
            string modelManagerWebLogPath = modelManagerLogDirectoryTextBox.Text.Trim();

            // Read SMTP variables.
            string modelManagerSmtpWebsiteHostName = modelManagerSmtpWebsiteHostNameTextBox.Text.Trim();
            string modelManagerSmtpServer = modelManagerSmtpServerTextBox.Text.Trim();
            string modelManagerSmtpFromAddress = modelManagerSmtpFromAddressTextBox.Text.Trim();
            string modelManagerSmtpUserName = modelManagerSmtpUserNameTextBox.Text.Trim();
            // The password is trimmed, and the retype box is trimmed the same way at the
            // comparison below, so surrounding spaces never cause a mismatch.
            string modelManagerSmtpUserPassword = modelManagerSmtpUserPasswordMaskedTextBox.Text.Trim();


            // Check the necessary values were entered.
            if (String.IsNullOrEmpty(modelManagerWebHostName))
            {
                // An empty host name is checked first, so it takes precedence over every other
                // message on this page. All message text comes from the localized resource
                // manager.
                errorText = vCAConfigResource.ResourceManager.GetString(
                "ConfigurationToolApplicationInvalidModelManagerWebHostNameText");
            }

            else if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.SERVER_INSTALL) &&
                !(CommonUtilities.IsValidPath(modelManagerWebLogPath) && CommonUtilities.IsValidSystemDrive(modelManagerWebLogPath)))
            {
                // Reached only when SERVER_INSTALL is selected and the log path fails IsValidPath
                // or IsValidSystemDrive. Without the server feature the path is neither checked
                // here nor stored below.
                errorText = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidModelManagerWebLogPathText");
            }
            else
            {
                // SMTP input is validated only when the IIS feature is selected. The website host
                // name and from address are required only when an SMTP server was entered; an
                // empty server name skips both checks.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.INTERNET_INFORMATION_SERVICE_INSTALL))
                {
                    // IIS feature selected.
                    if (!String.IsNullOrEmpty(modelManagerSmtpServer))
                    {
                        if (String.IsNullOrEmpty(modelManagerSmtpWebsiteHostName))
                        {
                            errorText = vCAConfigResource.ResourceManager.GetString(
                                "ConfigurationToolApplicationInvalidWebsiteHostNameText");
                            // The goto leaves the nested ifs for the shared Error label and skips
                            // every AddInstallProperties call below, so a page that fails
                            // validation stores nothing.
                            goto Error;
                        }

                        // Check for a valid SMTP server email address.
                        if (!CommonUtilities.IsValidEmailAddress(modelManagerSmtpFromAddress))
                        {
                            errorText = vCAConfigResource.ResourceManager.GetString(
                                "ConfigurationToolApplicationInvalidSmtpFromAddressText");
                            goto Error;
                        }
                    }

                    // The credential checks depend only on the anonymous box, not on whether an
                    // SMTP server was entered. An empty server with the box unchecked still needs
                    // a user name and matching passwords.
                    if (!modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Checked)
                    {
                        // SMTP server authentication enabled.
                        if (String.IsNullOrEmpty(modelManagerSmtpUserName))
                        {
                            errorText = vCAConfigResource.ResourceManager.GetString(
                                "ConfigurationToolApplicationInvalidSmtpUserText");
                            goto Error;
                        }

                        // The checks run in order: user name, then password, then retype match.
                        // Only the first failure is reported.
                        if (String.IsNullOrEmpty(modelManagerSmtpUserPassword))
                        {
                            errorText = vCAConfigResource.ResourceManager.GetString(
                                "ConfigurationToolApplicationInvalidSmtpUserPasswordText");
                            goto Error;
                        }

                        // Ordinal comparison is exact, case-sensitive and culture-independent. For
                        // example, "Secret" and "secret" count as a mismatch, but "Secret " and
                        // "Secret" do not, because both sides are trimmed.
                        if (String.Compare(modelManagerSmtpUserPassword,
                            modelManagerSmtpUserRetypePasswordMaskedTextBox.Text.Trim(),
                            StringComparison.Ordinal) != 0)
                        {
                            errorText = vCAConfigResource.ResourceManager.GetString(
                                "ConfigurationToolApplicationMismatchSmtpUserPasswordText");
                            goto Error;
                        }
                    }
                }

                // Without the server feature, ParseHostString splits the entered text into the two
                // ref variables. Both start empty, so the port variable stays empty unless the
                // parser fills it.
                if (!VcacConfigurationProperties.ContainsFeatureKey(FEATURE.SERVER_INSTALL))
                {
                    string modelManagerName = string.Empty;
                    string modelManagerPort = string.Empty;

                    CommonUtilities.ParseHostString(modelManagerWebHostName, ref modelManagerName, ref modelManagerPort);

                    // Set ModelManagerWebHostName properties.
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGERWEB_HOST_NAME, modelManagerName);

                    // A parsed port such as 8443 is stored as the HTTPS port. Otherwise the
                    // HttpsDefaultPort app setting from the configuration file is stored, which is
                    // null if that key is absent.
                    if (!string.IsNullOrEmpty(modelManagerPort))
                    {
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGER_HTTPS_PORT, modelManagerPort);
                    }
                    else
                    {
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGER_HTTPS_PORT,
                            ConfigurationManager.AppSettings["HttpsDefaultPort"]);
                    }
                }
                else
                {
                    // With the server feature, the entered text is stored unparsed as the host
                    // name and no HTTPS port property is written from this page.
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGERWEB_HOST_NAME, modelManagerWebHostName);
                }

                // Stored only under the same feature condition that validated the path above, so
                // an unchecked path is never saved.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.SERVER_INSTALL))
                {
                    // Server feature selected.
                    // Set ModelManagerWebLogPath property.
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGERWEB_LOGS_PATH,
                        modelManagerWebLogPath);
                }

                // Booleans are stored as text with the invariant culture, giving "True" or "False"
                // whatever the user's locale is.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.INTERNET_INFORMATION_SERVICE_INSTALL))
                {
                    // IIS feature selected.
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.SMTP_ENABLE_SSL,
                        Convert.ToString(modelManagerSmtpEnableSslCheckBox.Checked,
                        CultureInfo.InvariantCulture));
                    // These values are written whenever IIS is selected, even when the SMTP server
                    // box was left empty, in which case empty strings are stored.
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.SMTP_WEBSITE_HOST_NAME,
                        modelManagerSmtpWebsiteHostName);
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.SMTP_SERVER, modelManagerSmtpServer);
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.SMTP_FROM_ADDRESS, modelManagerSmtpFromAddress);

                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.SMTP_USE_ANONYMOUS,
                        Convert.ToString(modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Checked,
                        CultureInfo.InvariantCulture));

                    // The credentials written here are exactly the values that passed the
                    // authentication checks above.
                    if (!modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Checked)
                    {
                        // SMTP server authentication enabled.
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.SMTP_USERNAME, modelManagerSmtpUserName);
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.SMTP_PASSWORD, modelManagerSmtpUserPassword);
                    }
                    else
                    {
                        // No SMTP server authentication required.
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.SMTP_USERNAME, null);
                        // Anonymous mode writes null for both credential keys instead of the typed
                        // text, so anything typed before ticking the anonymous box is not stored.
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.SMTP_PASSWORD, null);
                    }
                }

                // Success leaves e.Page untouched, so the wizard's own next page remains the
                // target.
                return;
            }

        // Shared failure path: shows the message with a warning icon and points e.Page at this
        // page, so navigation comes back to it for correction.
        Error:
            CommonUtilities.ShowWindowsMessageBox(errorText, MessageBoxIcon.Exclamation);
            e.Page = wizardPageModelManager;
        }

        #endregion


        #region :: Manager Service Page Default Control Event ::

        /// <summary>
        /// Raises the CloseFromNext event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PageEventArgs"/> instance containing the event data.</param>
        void WizardPageManagerService_CloseFromNext(object sender, PageEventArgs e)
        {
            // Set by exactly one failing branch before the message box at the end; the success
            // branch returns first.
            string errorText;

            // Manager service values.
            string managerServiceWebHostName = managerServiceModelManagerWebHostnameTextBox.Text.Trim();
            // Unlike the model manager page, the log path is validated here whatever features are
            // selected.
            string managerServiceWebLogPath = managerServiceLogDirectoryTextBox.Text.Trim();

            // Check the necessary values were entered.
            if (String.IsNullOrEmpty(managerServiceWebHostName))
            {
                // This reuses the model manager page's resource strings for the host name and log
                // path messages.
                errorText = vCAConfigResource.ResourceManager.GetString(
                "ConfigurationToolApplicationInvalidModelManagerWebHostNameText");
            }

            else if (!(CommonUtilities.IsValidPath(managerServiceWebLogPath) && CommonUtilities.IsValidSystemDrive(managerServiceWebLogPath)))
            {
                errorText = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidModelManagerWebLogPathText");
            }
            else if (WindowsServiceHelpers.WindowsServiceExists(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MANAGERSERVICE_SERVICE_NAME)))
            {
                // Fails when a Windows service already exists under the name stored in
                // MANAGERSERVICE_SERVICE_NAME. This check runs only after the host name and log
                // path have passed.
                errorText = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationManagerServiceWindowsServiceExistsText");
            }
            else
            {
                // Model Manager Host Name.
                if (!VcacConfigurationProperties.ContainsFeatureKey(FEATURE.SERVER_INSTALL))
                {
                    // The host name is parsed the same way as on the model manager page. This page
                    // writes the same MODELMANAGERWEB_HOST_NAME and port keys, so it supplies them
                    // when that page did not run.
                    string modelManagerName = string.Empty;
                    string modelManagerPort = string.Empty;

                    CommonUtilities.ParseHostString(managerServiceWebHostName, ref modelManagerName, ref modelManagerPort);
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGERWEB_HOST_NAME, modelManagerName);

                    if (!string.IsNullOrEmpty(modelManagerPort))
                    {
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGER_HTTPS_PORT, modelManagerPort);
                    }
                    else
                    {
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGER_HTTPS_PORT,
                            ConfigurationManager.AppSettings["HttpsDefaultPort"]);
                    }
                }
                else
                {
                    // With the server feature, the raw text is stored and no port property is
                    // written here.
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGERWEB_HOST_NAME, managerServiceWebHostName);
                }

                // The log path is stored unconditionally, since it was validated unconditionally
                // above.
                VcacConfigurationProperties.AddInstallProperties(PROPERTY.MANAGERSERVICE_LOGS_PATH, managerServiceWebLogPath);
                // Both flags are written with the false flag value first. The radio buttons below
                // then write the true value for whichever options are checked.
                VcacConfigurationProperties.AddInstallProperties(PROPERTY.MANAGERSERVICE_STARTUP,
                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFalseFlagValue"));
                VcacConfigurationProperties.AddInstallProperties(PROPERTY.MANAGERSERVICE_SANDBOX,
                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFalseFlagValue"));

                // The two radio button checks are independent ifs, so each flag reflects only its
                // own button.
                if (managerServiceStartupRadioButton.Checked)
                {
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.MANAGERSERVICE_STARTUP,
                        vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationTrueFlagValue"));
                }

                if (managerServiceStandbyModeRadioButton.Checked)
                {
                    VcacConfigurationProperties.AddInstallProperties(PROPERTY.MANAGERSERVICE_SANDBOX,
                        vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationTrueFlagValue"));
                }

                return;
            }

            CommonUtilities.ShowWindowsMessageBox(errorText, MessageBoxIcon.Exclamation);
            // Sends navigation back to this page after the warning; the success branch returned
            // before this point.
            e.Page = wizardPageManagerService;
        }

        #endregion


        #region :: Manager Service Page Default Control Event ::

        /// <summary>
        /// Raises the ShowFromNext event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void WizardPageManagerService_ShowFromNext(object sender, EventArgs e)
        {
            // With server or IIS selected, the host name comes from the model manager page's text
            // box and its validate button here is disabled. Otherwise the box is cleared and the
            // button enabled, so the user enters the host name on this page.
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.SERVER_INSTALL) ||
                VcacConfigurationProperties.ContainsFeatureKey(FEATURE.INTERNET_INFORMATION_SERVICE_INSTALL))
            {
                // Server / iis feature selected.
                managerServiceModelManagerWebHostnameTextBox.Text = modelManagerWebHostNameTextBox.Text;
                managerServiceModelManagerWebHostnameValidateButton.Enabled = false;
            }
            else
            {
                managerServiceModelManagerWebHostnameTextBox.Text = string.Empty;
                managerServiceModelManagerWebHostnameValidateButton.Enabled = true;
            }
        }

        #endregion


        #region :: Website and Reports Page Default Control Events ::

        /// <summary>
        /// Raises the ShowFromNext event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void WizardPageWebsiteAndReport_ShowFromNext(object sender, EventArgs e)
        {
            // Web farm setup not selected.
            if (!VcacConfigurationProperties.ContainsFeatureKey(FEATURE.AGENT_SERVICE_INSTALL))
            {
                // Without the agent service feature, the web farm group and the log directory
                // controls are disabled, and the log directory is unchecked and emptied. The close
                // handler validates that path only when AGENT_SERVICE_INSTALL is selected. Nothing
                // in this handler re-enables these controls.
                webSiteAndReportWebFarmSetupGroupBox.Enabled = false;
                webSiteAndReportDefaultWebLogDirectoryCheckBox.Checked = false;
                webSiteAndReportDefaultWebLogDirectoryCheckBox.Enabled = false;
                webSiteAndReportLogDirectoryLabel.Enabled = false;
                webSiteAndReportWebsiteLogDirectoryTextBox.Text = string.Empty;
                webSiteAndReportWebsiteLogDirectoryTextBox.Enabled = false;
                webSiteAndReportLogDirectoryBrowseButton.Enabled = false;
            }

            // Server feature or IIS feature selected.
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.SERVER_INSTALL) ||
                VcacConfigurationProperties.ContainsFeatureKey(FEATURE.INTERNET_INFORMATION_SERVICE_INSTALL))
            {
                // Precedence: a server or IIS selection copies the host name from the model
                // manager page, a manager service selection copies it from the manager service
                // page, and otherwise the box is cleared for manual entry.
                webSiteAndReportModelManagerWebHostNameTextBox.Text = modelManagerWebHostNameTextBox.Text;
                webSiteAndReportModelManagerWebValidateButton.Enabled = false;
            }

            // Neither Server feature nor IIS feature selected.
            else
            {
                // Manager Service feature selected.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MANAGER_SERVICE_INSTALL))
                {
                    // Takes the manager service page's value, which that page either copied from
                    // the model manager page or had typed in.
                    webSiteAndReportModelManagerWebHostNameTextBox.Text = managerServiceModelManagerWebHostnameTextBox.Text;
                    webSiteAndReportModelManagerWebValidateButton.Enabled = false;
                }

                // No Server / IIS / Manager Service feature selected.
                else
                {
                    // No earlier page supplied a host name, so the box starts empty and the
                    // validate button is enabled.
                    webSiteAndReportModelManagerWebHostNameTextBox.Text = string.Empty;
                    webSiteAndReportModelManagerWebValidateButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Raises the CloseFromNext event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PageEventArgs"/> instance containing the event data.</param>
        void WizardPageWebsiteAndReport_CloseFromNext(object sender, PageEventArgs e)
        {
            // Web and report values.
            string webAndReportModelManagerWebHostName = webSiteAndReportModelManagerWebHostNameTextBox.Text.Trim();
            // Declared at method scope because the name is read inside the web farm checks and
            // stored again near the end.
            string webAndReportSessionStateDatabaseName = string.Empty;
            // Every goto Error path assigns this first, either directly or through an out argument
            // of the SQL helpers.
            string errorText;

            // Check the necessary values were entered.
            if (String.IsNullOrEmpty(webAndReportModelManagerWebHostName))
            {
                // Model manager web host name not found.
                errorText = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidModelManagerWebHostNameText");
            }
            else
            {
                // Check web website log path.
                string webAndReportWebsiteLogPath = webSiteAndReportWebsiteLogDirectoryTextBox.Text.Trim();

                // First check the validity of the log file path.
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.AGENT_SERVICE_INSTALL) &&
                        !(CommonUtilities.IsValidPath(webAndReportWebsiteLogPath) && CommonUtilities.IsValidSystemDrive(webAndReportWebsiteLogPath)))
                {
                    // Invalid web website log path.
                    errorText = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidWebsiteLogPathText");
                }

                else
                {
                    // Next check the session store database server information.
                    if (webSiteAndReportEnableWebFarmCheckBox.Checked)
                    {
                        // Session state enabled.

                        // Get session service database.
                        webAndReportSessionStateDatabaseName = webSiteAndReportSessionStateDatabaseNameTextBox.Text.Trim();

                        // The database name is required only when web farm is checked; an
                        // unchecked box skips all the SQL checks below.
                        if (String.IsNullOrEmpty(webAndReportSessionStateDatabaseName))
                        {
                            // Invalid session state database name.
                            errorText = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidSessionStateDatabaseNameText");
                            goto Error;
                        }


                        // Build the Windows authentication connection string to the master database.
                        string webAndReportDatabaseServer = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DATABASE_SERVER_NAME);
                        // The connection string targets the master database on the server stored
                        // in DATABASE_SERVER_NAME. It is built from a resource template with the
                        // invariant culture, so the server name is inserted without locale
                        // formatting.
                        string webAndReportDatabaseConnectionString = string.Format(
                            CultureInfo.InvariantCulture, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWindowsAuthenticationDatabaseConnectionTemplate"),
                            webAndReportDatabaseServer, vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationMasterDatabaseName"));

                        // Impersonate the logged in user.
                        var logonUserToken = IntPtr.Zero;
                        // The logon token comes from the Windows user name and password held in
                        // the install properties. That identity is the one the SQL checks run
                        // under.
                        logonUserToken = CommonUtilities.GetLogonUserToken(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WINDOWS_USERNAME), VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WINDOWS_PASSWORD));

                        // The using block ends impersonation whenever control leaves it, including
                        // through the goto statements. The warning is therefore shown under the
                        // process's own identity.
                        using (var impersonationContext = WindowsIdentity.Impersonate(logonUserToken))
                        {
                            // The checks run in order: connect, then database presence, then
                            // ownership. A failed connection keeps the helper's own out message,
                            // while the two later checks replace their out message with a
                            // formatted resource template.
                            if (!SQLServerHelpers.TestSqlConnection(webAndReportDatabaseConnectionString, out errorText))
                            {
                                // Error connecting to Microsoft SQL Server with Windows authentication.
                                goto Error;
                            }

                            // A missing database is reported with the database name inserted into
                            // the select-database template.
                            if (!SQLServerHelpers.IsDatabasePresent(webAndReportDatabaseConnectionString,
                                webAndReportSessionStateDatabaseName, out errorText))
                            {
                                // The database does not exist.
                                errorText = string.Format(CultureInfo.CurrentCulture,
                                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationSelectDatabaseTemplate"), webAndReportSessionStateDatabaseName);
                                goto Error;
                            }

                            // The ownership failure names both the Windows user from the install
                            // properties and the database in its message.
                            if (!SQLServerHelpers.IsDatabaseOwner(webAndReportDatabaseConnectionString,
                                webAndReportSessionStateDatabaseName, out errorText))
                            {
                                // User is not owner of database.
                                errorText = string.Format(CultureInfo.CurrentCulture,
                                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWindowsUserNotDatabaseOwnerTemplate"),
                                    VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WINDOWS_USERNAME), webAndReportSessionStateDatabaseName);
                                goto Error;
                            }
                        }
                    }

                    // Model Manager Host Name.
                    if (!VcacConfigurationProperties.ContainsFeatureKey(FEATURE.SERVER_INSTALL))
                    {
                        // The same host name parsing and default-port fallback as on the model
                        // manager and manager service pages, applied to this page's host name box.
                        string modelManagerHostname = string.Empty;
                        string modelManagerPort = string.Empty;

                        CommonUtilities.ParseHostString(webAndReportModelManagerWebHostName, ref modelManagerHostname, ref modelManagerPort);
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGERWEB_HOST_NAME, modelManagerHostname);

                        if (!string.IsNullOrEmpty(modelManagerPort))
                        {
                            VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGER_HTTPS_PORT, modelManagerPort);
                        }
                        else
                        {
                            VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGER_HTTPS_PORT,
                                ConfigurationManager.AppSettings["HttpsDefaultPort"]);
                        }
                    }
                    else
                    {
                        // With the server feature, the host text is stored unparsed and no port is
                        // written here.
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.MODELMANAGERWEB_HOST_NAME, webAndReportModelManagerWebHostName);
                    }

                    // Save the database and website properties.
                    if (webSiteAndReportEnableWebFarmCheckBox.Checked)
                    {
                        // The session state database name is stored only with web farm enabled.
                        // Unchecked, only the false flag is written and
                        // SESSION_STATE_DATABASE_NAME is not touched.
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.IS_WEBFARM_ENABLED,
                            vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationTrueFlagValue"));

                        // Set the session state database name.
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.SESSION_STATE_DATABASE_NAME, webAndReportSessionStateDatabaseName);
                    }
                    else
                    {
                        VcacConfigurationProperties.AddInstallProperties(PROPERTY.IS_WEBFARM_ENABLED,
                            vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFalseFlagValue"));
                    }

                    // Success returns before the Error label, leaving e.Page as the wizard set it.
                    return;
                }
            }

        // The failure path shows the message and sends navigation back to this page. It is reached
        // both by falling through the empty host name and log path branches and by the gotos.
        Error:
            CommonUtilities.ShowWindowsMessageBox(errorText, MessageBoxIcon.Exclamation);
            e.Page = wizardPageWebsiteAndReport;
        }

        #endregion


        #region :: Create Database Page Default Control Events ::

        /// <summary>
        /// Handles the DoubleClick event of the CreateDatabaseInstanceLabel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CreateDatabaseInstanceLabel_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the label fills the instance box with this machine's fully qualified
            // host name as a shortcut.
            createDatabaseInstanceComboBox.Text = CommonUtilities.GetFQDNHostName();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the CreateDatabaseUseWindowsAuthenticationCheckBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CreateDatabaseUseWindowsAuthenticationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches clear the three SQL credential boxes, so toggling Windows
            // authentication always discards typed SQL credentials. Only the enabled state differs
            // between the branches.
            if (createDatabaseUseWindowsAuthenticationCheckBox.Checked)
            {
                createDatabaseSqlUserLabel.Enabled = false;
                createDatabaseSqlUserTextBox.Clear();
                createDatabaseSqlUserTextBox.Enabled = false;

                createDatabaseSqlUserPasswordLabel.Enabled = false;
                createDatabaseSqlUserPasswordMaskedTextBox.Clear();
                createDatabaseSqlUserPasswordMaskedTextBox.Enabled = false;

                createDatabaseSqlUserRetypePasswordLabel.Enabled = false;
                createDatabaseSqlUserPasswordRetypeMaskedTextBox.Clear();
                createDatabaseSqlUserPasswordRetypeMaskedTextBox.Enabled = false;
            }
            else
            {
                createDatabaseSqlUserLabel.Enabled = true;
                createDatabaseSqlUserTextBox.Clear();
                createDatabaseSqlUserTextBox.Enabled = true;

                createDatabaseSqlUserPasswordLabel.Enabled = true;
                createDatabaseSqlUserPasswordMaskedTextBox.Clear();
                createDatabaseSqlUserPasswordMaskedTextBox.Enabled = true;

                createDatabaseSqlUserRetypePasswordLabel.Enabled = true;
                createDatabaseSqlUserPasswordRetypeMaskedTextBox.Clear();
                createDatabaseSqlUserPasswordRetypeMaskedTextBox.Enabled = true;
            }
        }

        #endregion


        #region :: Database Information Page Default Control Events ::

        /// <summary>
        /// Handles the CheckedChanged event of the DatabaseInformationUseWindowsAuthenticationCheckBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void DatabaseInformationUseWindowsAuthenticationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors the create database page's handler: both branches clear the SQL user
            // and password boxes, and the checkbox decides only whether they are enabled.
            if (databaseInformationUseWindowsAuthenticationCheckBox.Checked)
            {
                databaseInformationSqlUserLabel.Enabled = false;
                databaseInformationSqlUserTextBox.Clear();
                databaseInformationSqlUserTextBox.Enabled = false;

                databaseInformationSqlUserPasswordLabel.Enabled = false;
                databaseInformationSqlUserPasswordMaskedTextBox.Clear();
                databaseInformationSqlUserPasswordMaskedTextBox.Enabled = false;

                databaseInformationSqlUserPasswordRetypeLabel.Enabled = false;
                databaseInformationSqlUserPasswordRetypeMaskedTextBox.Clear();
                databaseInformationSqlUserPasswordRetypeMaskedTextBox.Enabled = false;
            }
            else
            {
                databaseInformationSqlUserLabel.Enabled = true;
                databaseInformationSqlUserTextBox.Clear();
                databaseInformationSqlUserTextBox.Enabled = true;

                databaseInformationSqlUserPasswordLabel.Enabled = true;
                databaseInformationSqlUserPasswordMaskedTextBox.Clear();
                databaseInformationSqlUserPasswordMaskedTextBox.Enabled = true;

                databaseInformationSqlUserPasswordRetypeLabel.Enabled = true;
                databaseInformationSqlUserPasswordRetypeMaskedTextBox.Clear();
                databaseInformationSqlUserPasswordRetypeMaskedTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the CreateDatabaseInstanceSearchButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CreateDatabaseInstanceSearchButton_Click(object sender, EventArgs e)
        {
            // DoEvents lets the wait cursor paint before the instance query runs on the UI thread
            // and blocks it.
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // The query result replaces the combo box's items through DataSource rather than being
            // appended.
            createDatabaseInstanceComboBox.DataSource = SQLServerHelpers.QuerySqlServerInstances();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the CreateDatabaseUseDefaultDataLogDirCheckBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CreateDatabaseUseDefaultDataLogDirCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the default directories box clears and disables both custom directory boxes
            // and empties the help text. Unchecking clears the boxes too, then enables them and
            // shows the custom directory warning.
            if (createDatabaseUseDefaultDataLogDirCheckBox.Checked)
            {
                createDatabaseCustomDataDirLabel.Enabled = false;
                createDatabaseCustomDataDirTextBox.Clear();
                createDatabaseCustomDataDirTextBox.Enabled = false;

                createDatabaseCustomLogDirLabel.Enabled = false;
                createDatabaseCustomLogDirTextBox.Clear();
                createDatabaseCustomLogDirTextBox.Enabled = false;

                createDatabaseUseCustomDataLogDirHelpLabel.Text = string.Empty;
            }
            else
            {
                createDatabaseCustomDataDirLabel.Enabled = true;
                createDatabaseCustomDataDirTextBox.Clear();
                createDatabaseCustomDataDirTextBox.Enabled = true;

                createDatabaseCustomLogDirLabel.Enabled = true;
                createDatabaseCustomLogDirTextBox.Clear();
                createDatabaseCustomLogDirTextBox.Enabled = true;

                createDatabaseUseCustomDataLogDirHelpLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationCustomDataLogDirectoryWarningText");
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the CreateDatabaseUsePreCreatedDatabaseCheckBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CreateDatabaseUsePreCreatedDatabaseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches force the default directories box on. Setting Checked raises that
            // box's CheckedChanged event when the value changes, so its attached handler runs as
            // part of this one.
            if (createDatabaseUsePreCreatedDatabaseCheckBox.Checked)
            {
                // Pre-created database.
                createDatabaseUseDefaultDataLogDirCheckBox.Checked = true;
                // With a pre-created database the default directories option is locked on, because
                // custom data and log directories cannot be chosen.
                createDatabaseUseDefaultDataLogDirCheckBox.Enabled = false;

                // The help and note labels describe schema creation on an existing database under
                // the owner role. The unchecked branch describes full database creation under the
                // sysadmin role.
                createDatabaseUseWindowsAuthenticationHelpLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationUseWindowsIdentityToCreateDatabaseSchemaText");
                createDatabaseUseWindowsAuthenticationNoteLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationMssqlDatabaseOwnerRoleIsRequiredText");
            }
            else
            {
                // Use Windows authentication to create the database.
                createDatabaseUseDefaultDataLogDirCheckBox.Checked = true;
                createDatabaseUseDefaultDataLogDirCheckBox.Enabled = true;

                createDatabaseUseWindowsAuthenticationHelpLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationUseWindowsIdentityToCreateDatabaseText");
                createDatabaseUseWindowsAuthenticationNoteLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationMssqlDatabaseSysadminRoleIsRequiredText");
            }
        }

        #endregion


        #region :: IIS and Certificate Page Default Control Events ::

        /// <summary>
        /// Handles the Click event of the InternetInformationServiceCertificateRefreshButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void InternetInformationServiceCertificateRefreshButton_Click(object sender, EventArgs e)
        {
            // DataSource must be cleared before Items.Clear, because Windows Forms does not allow
            // the item list to be changed while a data source is bound.
            internetInformationServiceAvailableCertificateComboBox.DataSource = null;
            internetInformationServiceAvailableCertificateComboBox.Items.Clear();

            // The checkbox value is passed straight through as the friendly-name filter flag of
            // GetAvailableCertificates.
            if (internetInformationServiceFilterByFriendlyNameCheckBox.Checked)
            {
                internetInformationServiceAvailableCertificateComboBox.DataSource = InternetInformationServiceHelpers.GetAvailableCertificates(true);
            }
            else
            {
                internetInformationServiceAvailableCertificateComboBox.DataSource = InternetInformationServiceHelpers.GetAvailableCertificates(false);
            }


            // Next is enabled only when both the certificate list and the site list have entries.
            // The site list is not reloaded here, so its current contents decide.
            if (internetInformationServiceAvailableCertificateComboBox.Items.Count == 0 || internetInformationServiceAvailableSiteComboBox.Items.Count == 0)
            {
                wizard.BtnNext.Enabled = false;
            }
            else
            {
                wizard.BtnNext.Enabled = true;
            }

            // Viewing a certificate needs at least one loaded certificate, so the link follows the
            // certificate count alone.
            if (internetInformationServiceAvailableCertificateComboBox.Items.Count == 0)
            {
                internetInformationServiceViewCertLinkLabel.Enabled = false;
            }
            else
            {
                internetInformationServiceViewCertLinkLabel.Enabled = true;
            }
        }


        /// <summary>
        /// Handles the Click event of the InternetInformationServiceCertificateTestBindingButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void InternetInformationServiceCertificateTestBindingButton_Click(object sender, EventArgs e)
        {
            string httpsPort = internetInformationServiceHttpsPortTextBox.Text;

            // An invalid port is reported with the port text inserted into the message, and the
            // handler stops before any binding lookup.
            if (!CommonUtilities.IsValidPort(httpsPort))
            {
                CommonUtilities.ShowWindowsMessageBox(string.Format(CultureInfo.CurrentCulture,
                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidSelectedPortTemplate"), httpsPort),
                    MessageBoxIcon.Exclamation);
                return;
            }

            // A bound port is reported as a warning and a free port as information. Either way the
            // handler only reports and changes nothing.
            var isPortInUse = InternetInformationServiceHelpers.IsPortBound(httpsPort);

            if (isPortInUse)
            {
                CommonUtilities.ShowWindowsMessageBox(string.Format(CultureInfo.CurrentCulture,
                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationBoundSelectedPortTemplate"), httpsPort),
                    MessageBoxIcon.Exclamation);

            }
            else
            {
                CommonUtilities.ShowWindowsMessageBox(string.Format(CultureInfo.CurrentCulture,
                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationSelectedPortAvailableForUseTemplate"),
                    httpsPort), MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Handles the Click event of the InternetInformationServiceCertificateDeleteBindingButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void InternetInformationServiceCertificateDeleteBindingButton_Click(object sender, EventArgs e)
        {
            // The site comes from the combo box's selected item and the port from the trimmed port
            // box.
            string siteName = internetInformationServiceAvailableSiteComboBox.SelectedItem.ToString();
            string httpsPort = internetInformationServiceHttpsPortTextBox.Text.Trim();

            if (!CommonUtilities.IsValidPort(httpsPort))
            {
                CommonUtilities.ShowWindowsMessageBox(string.Format(CultureInfo.CurrentCulture,
                    vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationInvalidHttpsPortTemplate"), httpsPort),
                    MessageBoxIcon.Exclamation);
                return;
            }

            var messageText = string.Empty;

            // RemoveIisBinding reports both its result and its message text. The result picks only
            // the icon, and the helper's message is shown either way.
            if (InternetInformationServiceHelpers.RemoveIisBinding(siteName, httpsPort, out messageText))
            {
                CommonUtilities.ShowWindowsMessageBox(messageText, MessageBoxIcon.Asterisk);
            }
            else
            {
                CommonUtilities.ShowWindowsMessageBox(messageText, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Event handler called when the azmanXMLStoreRadioButton_CheckedChanged event has fired.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void AzmanXMLStoreRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of store type clears the previous validation status, so a result for one
            // store type is not shown for another.
            azmanStoreValidateStatusLabel.Text = string.Empty;

            // Choosing the XML store empties the AD store box and unchecks the MSSQL create box,
            // then disables both. Switching away re-enables them but does not restore the earlier
            // checked state or text.
            if (azmanXMLStoreRadioButton.Checked)
            {
                azmanADStoreTextBox.Clear();
                azmanMssqlStoreCreateCheckBox.Checked = false;
                azmanMssqlStoreCreateCheckBox.Enabled = false;

                azmanADStoreTextBox.Enabled = false;
            }
            else
            {
                azmanMssqlStoreCreateCheckBox.Enabled = true;

                azmanADStoreTextBox.Enabled = true;
            }
        }

        #endregion
    }
}
