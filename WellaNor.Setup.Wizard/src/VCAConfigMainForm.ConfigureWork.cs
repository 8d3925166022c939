/*
 * Runs the wizard's configuration job on a background worker and feeds its log text to the form.
 * The configure worker writes a header. In upgrade mode it logs the detected feature versions and
 * backs up IIS and the authorization store. It then configures each selected feature in a fixed
 * order, sending "configuring", "completed" or "failed" label states through ReportProgress. Log
 * lines go into configHelper's queue, and a second worker pops them every 100 ms into the rich
 * text box. Any failed step throws VcacConfigurationException, which the catch blocks turn into a
 * footer and a failure message. On success the property file is generated and upgraded features
 * are removed, then the method waits for the queue to empty before stopping the progress worker.
 */
namespace WellaNor.Setup.Wizard
{
    using System;
    using System.Windows.Forms;
    using System.Globalization;
    using System.ComponentModel;
    using System.Threading;
    using System.Security.Cryptography.X509Certificates;
    using System.Diagnostics.CodeAnalysis;
    using WellaNor.Setup.Exceptions;
    using WellaNor.Setup.Gui.Wizard;
    using WellaNor.Setup.Helper;
    using WellaNor.Setup.Logger;
    using WellaNor.Setup.Security;
    using WellaNor.Setup.Upgrade.FeatureDetection;
    using WellaNor.Setup.Upgrade.FeatureRemoval;

    /// <summary>
    /// ConfigurationMainForm is used to process the parameters that are supplied through the 
    /// user interface for configuring various components of VCAC
    /// </summary>
    public partial class VCAConfigMainForm : Form
    {
        /// <summary>
        /// Performs the work for the Configurator tool.
        /// </summary>
        /// <param name="worker">The background worker being performed on</param>
        /// <param name="e">Miscellaneous event arguments for the background worker.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void DoConfigureWork(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Check to see if the previous pass had a cancellation
            if (worker.CancellationPending)
            {
                // Setting e.Cancel makes RunWorkerCompleted see Cancelled and return early,
                // without touching the Next button.
                e.Cancel = true;
                return;
            }

            // Initialize the label that is used to report any exception
            ConfigurationLabel configLabelException = null;

            // Declared outside the try because both catch blocks and the success path after the
            // finally each build a footer into it.
            string logEntry = string.Empty;

            // Try to perform the work indicated by the page in the initializer
            try
            {
                // The current time is formatted by the entry template and placed into the header
                // template. The line goes both to the queue, for the text box, and to the log
                // file, so both logs open with the same line.
                string configurationToolApplicationLoggingHeader = string.Format(
                    CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationLoggingHeaderTemplate,
                    DateTime.Now.ToString(vCAConfigResource.ConfigurationToolApplicationWizardVcacLogEntryTemplate, CultureInfo.CurrentCulture));

                // Push the wizard's header message on the queue
                configHelper.PushMessage(configurationToolApplicationLoggingHeader);

                // Write header to log file
                WriteToLogFile(configurationToolApplicationLoggingHeader);

                // Write the product version to the log file
                WriteToLogFile(
                    string.Format(
                    CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationWizardProductVersionTemplate,
                    CommonUtilities.GetFullAssemblyFileVersion()));

                // Upgrade-only preparation. It runs before any feature block, so the IIS and
                // authorization-store backups exist before anything is changed.
                if (ConfigMode == ConfigurationMode.ModeUpgrade)
                {
                    configHelper.PushMessage(vCAConfigResource.ConfigurationToolApplicationWizardConfigurationModeText);
                    WriteToLogFile(vCAConfigResource.ConfigurationToolApplicationWizardConfigurationModeText, CONFIG_OUTPUT_TYPE.DIAGNOSTIC);
                    // Logs each detected core feature's enum name and version, recording what the
                    // upgrade started from. The same coreFeaturesDetected list is passed to
                    // RemoveFeature.RemoveAll after configuration succeeds.
                    foreach (FeatureDetected detectedFeature in coreFeaturesDetected)
                    {
                        string featureType = Enum.GetName(typeof(FeatureType), detectedFeature.FeatureType);
                        string detectedVersion = detectedFeature.Version;
                        WriteToLogFile(
                            string.Format(
                            CultureInfo.CurrentCulture,
                            vCAConfigResource.ConfigurationToolApplicationWizardUpgradeFeatureVersionTemplate,
                            featureType,
                            detectedVersion));
                    }

                    // Backup iis if one of the features in configuration is found
                    if (FeatureModelManagerWebDetected || FeatureAdminWebDetected || FeatureReportWebDetected)
                    {
                        string iisMessage = string.Empty;

                        // The name is the resource prefix followed by the current time in the
                        // log-file-name format, so each run gets its own backup name. It is kept
                        // in IisBackupName because the model manager web failure path later
                        // restores from it.
                        IisBackupName =
                            string.Format(
                                CultureInfo.CurrentCulture,
                                "{0}{1}",
                                vCAConfigResource.ConfigurationToolApplicationWizardIisBackupFileName,
                                DateTime.Now.ToString(vCAConfigResource.ConfigurationToolApplicationWizardVcacLogFileNameTemplate, CultureInfo.CurrentCulture));
                        // A failed backup stops the whole run. The message is queued and logged,
                        // Cancel is left as the only enabled button, both workers are cancelled,
                        // and the throw lands in the VcacConfigurationException catch below.
                        if (InternetInformationServiceHelpers.PerformIisAdministrativeOperation(
                            IisOperation.Backup,
                            vcacLogger,
                            configHelper,
                            IisBackupName,
                            Verbosity))
                        {
                            iisMessage = string.Format(
                                CultureInfo.CurrentCulture,
                                vCAConfigResource.ConfigurationToolApplicationCompletedBackupIisTemplate,
                                IisBackupName);
                            configHelper.PushMessage(iisMessage);
                            WriteToLogFile(iisMessage);
                        }
                        else
                        {
                            iisMessage = vCAConfigResource.ConfigurationToolApplicationFailedBackupIisText;
                            configHelper.PushMessage(iisMessage);

                            WriteToLogFile(iisMessage);
                            // The three flags follow the order in the method name: Back off,
                            // Cancel on, Next off. The same call precedes every throw in this
                            // method, so the user can only cancel after a failure.
                            SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                            backgroundWorkerConfigure.CancelAsync();
                            backgroundWorkerProgress.CancelAsync();
                            throw new VcacConfigurationException(iisMessage);
                        }
                    }

                    // Backup azman policy store if Manager Service feature is found
                    if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MANAGER_SERVICE))
                    {
                        string strAzMessage = string.Empty;

                        // MigrateAzman returns its failure reason through the out parameter. That
                        // text becomes the exception message, which the catch block shows in the
                        // text box and writes to the log.
                        if (!MigrateAzman(vcacLogger, out strAzMessage))
                        {
                            SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                            backgroundWorkerConfigure.CancelAsync();
                            backgroundWorkerProgress.CancelAsync();
                            throw new VcacConfigurationException(strAzMessage);
                        }
                    }
                }

                // Configure a Database
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DATABASE))
                {
                    string strDBMessage = string.Empty;
                    // Assigned before the database work starts, so the catch blocks can still mark
                    // this label failed if ConfigureDatabase throws instead of returning false.
                    // Each later feature block reassigns it, so it always points to the label of
                    // the most recently started feature.
                    configLabelException = new ConfigurationLabel
                    {
                        ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardFailedText,
                        ConfigLabel = this.configuredFeatureDatabaseStatusLabel
                    };

                    // A "configuring" report makes ProgressChanged set the label text and move the
                    // progress bar next to this label.
                    worker.ReportProgress(
                        0,
                        new ConfigurationLabel
                        {
                            ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardConfiguringText,
                            ConfigLabel = this.configuredFeatureDatabaseStatusLabel
                        });

                    // On success the label is set to the completed text. ProgressChanged leaves
                    // the bar where it is until the next "configuring" report moves it.
                    if (ConfigureDatabase(vcacLogger, configHelper, out strDBMessage))
                    {
                        worker.ReportProgress(
                            0,
                            new ConfigurationLabel
                            {
                                ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardCompletedText,
                                ConfigLabel = this.configuredFeatureDatabaseStatusLabel
                            });
                    }
                    else
                    {
                        // The label is marked failed here and again in the catch block, because
                        // configLabelException still points to it. The second report writes the
                        // same text.
                        worker.ReportProgress(0, configLabelException);
                        SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                        backgroundWorkerConfigure.CancelAsync();
                        backgroundWorkerProgress.CancelAsync();
                        throw new VcacConfigurationException(strDBMessage);
                    }
                }

                // This step depends only on the CREATEAZMANSTORE install property converted to a
                // boolean, not on any selected feature. It has no status label of its own, so
                // configLabelException keeps whatever it held before: the database label, or null.
                if (CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.CREATEAZMANSTORE)))
                {
                    string strMSSQLAzManMessage = string.Empty;

                    if (!CreateMSSQLAzManStore(vcacLogger, configHelper, out strMSSQLAzManMessage))
                    {
                        SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                        backgroundWorkerConfigure.CancelAsync();
                        backgroundWorkerProgress.CancelAsync();
                        throw new VcacConfigurationException(strMSSQLAzManMessage);
                    }
                }

                // bind certificate if one of the features is found
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODEL_MANAGER_WEB) ||
                    VcacConfigurationProperties.ContainsFeatureKey(FEATURE.WEBSITE) ||
                    VcacConfigurationProperties.ContainsFeatureKey(FEATURE.REPORT_WEBSITE) ||
                    VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MANAGER_SERVICE))
                {
                    // When certificateBindingFlag is false, the web and service features are
                    // configured without changing any certificate binding.
                    if (certificateBindingFlag)
                    {
                        string strMessage = string.Empty;
                        // The certificate is looked up by the serial number stored in the install
                        // properties. A null result stops configuration, and the message includes
                        // that serial number.
                        string certSerialNumber = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.XENSOURCE_CERT_SERIAL_NUMBER);
                        X509Certificate2 vcacCertificate = InternetInformationServiceHelpers.GetCertificateFromStore(certSerialNumber);
                        if (vcacCertificate == null)
                        {
                            strMessage = string.Format(
                                CultureInfo.CurrentCulture,
                                vCAConfigResource.ConfigurationToolApplicationWizardCertificateIsNullTemplate,
                                certSerialNumber);
                            // The queue push is skipped when configHelper is null, but the log
                            // file write still happens.
                            if (configHelper != null)
                            {
                                configHelper.PushMessage(strMessage);
                            }

                            WriteToLogFile(strMessage);
                            SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                            backgroundWorkerConfigure.CancelAsync();
                            backgroundWorkerProgress.CancelAsync();
                            throw new VcacConfigurationException(strMessage);
                        }

                        // website name
                        string websiteName = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WEBSITENAME);
                        // The binding uses the WEBSITENAME and SITENAME install properties
                        // together with the certificate. On failure, ConfigureIisBinding returns
                        // its reason in strMessage, overwriting the earlier value.
                        string vCloudDefaultWebsite = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SITENAME);
                        if (!InternetInformationServiceHelpers.ConfigureIisBinding(
                            websiteName,
                            vcacCertificate,
                            vCloudDefaultWebsite,
                            out strMessage,
                            vcacLogger,
                            configHelper))
                        {
                            if (configHelper != null)
                            {
                                configHelper.PushMessage(strMessage);
                            }

                            WriteToLogFile(strMessage);
                            SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                            backgroundWorkerConfigure.CancelAsync();
                            backgroundWorkerProgress.CancelAsync();
                            throw new VcacConfigurationException(strMessage);
                        }
                    }
                }

                // configure the vcac-admin
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODEL_MANAGER_WEB))
                {
                    // The model manager web block follows the same configuring, completed or
                    // failed pattern as the database block. It also has an IIS restore step on
                    // failure.
                    string strVCACAdminMessage = string.Empty;
                    configLabelException = new ConfigurationLabel
                    {
                        ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardFailedText,
                        ConfigLabel = configuredFeatureModelManagerWebStatusLabel
                    };

                    worker.ReportProgress(
                        0,
                        new ConfigurationLabel
                        {
                            ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardConfiguringText,
                            ConfigLabel = configuredFeatureModelManagerWebStatusLabel
                        });

                    // ConfigureModelManagerWeb returns false on failure and reports its reason in
                    // strVCACAdminMessage, which becomes the exception text.
                    if (ConfigureModelManagerWeb(vcacLogger, configHelper, out strVCACAdminMessage))
                    {
                        worker.ReportProgress(
                            0,
                            new ConfigurationLabel
                            {
                                ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardCompletedText,
                                ConfigLabel = configuredFeatureModelManagerWebStatusLabel
                            });
                    }
                    else
                    {
                        // restore iis if one of the features found is already installed
                        if (ConfigMode == ConfigurationMode.ModeUpgrade && FeatureModelManagerWebDetected)
                        {
                            // The restore runs only in upgrade mode, when this feature was
                            // detected, and when a backup name was recorded earlier. It returns
                            // IIS to the state saved before the run. Its success or failure
                            // message is queued and logged, but the exception below is thrown
                            // either way.
                            string restoreMessage = string.Empty;
                            if (!string.IsNullOrEmpty(IisBackupName))
                            {
                                if (InternetInformationServiceHelpers.PerformIisAdministrativeOperation(
                                    IisOperation.Restore,
                                    vcacLogger,
                                    configHelper,
                                    IisBackupName,
                                    Verbosity))
                                {
                                    restoreMessage = string.Format(
                                        CultureInfo.CurrentCulture,
                                        vCAConfigResource.ConfigurationToolApplicationCompletedRestoreIisTemplate,
                                        IisBackupName);
                                }
                                else
                                {
                                    restoreMessage = string.Format(
                                        CultureInfo.CurrentCulture,
                                        vCAConfigResource.ConfigurationToolApplicationFailedRestoreIisTemplate,
                                        IisBackupName);
                                }

                                // The restore outcome is reported before the failure is raised, so
                                // the text box shows it ahead of the failure footer.
                                configHelper.PushMessage(restoreMessage);
                                WriteToLogFile(restoreMessage);
                            }
                        }

                        // Marks the model manager web label failed before the exception carries
                        // strVCACAdminMessage to the catch block.
                        worker.ReportProgress(0, configLabelException);

                        SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                        backgroundWorkerConfigure.CancelAsync();
                        backgroundWorkerProgress.CancelAsync();
                        throw new VcacConfigurationException(strVCACAdminMessage);
                    }
                }

                // Configure Model manager data
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODEL_MANAGER_DATA))
                {
                    // The model manager data block follows the same label pattern. A failure here
                    // does not trigger an IIS restore.
                    string strVCACDataMessage = string.Empty;
                    configLabelException = new ConfigurationLabel
                    {
                        ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardFailedText,
                        ConfigLabel = configuredFeatureModelManagerDataStatusLabel
                    };

                    worker.ReportProgress(
                        0,
                        new ConfigurationLabel
                        {
                            ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardConfiguringText,
                            ConfigLabel = configuredFeatureModelManagerDataStatusLabel
                        });

                    if (ConfigureModelManagerData(vcacLogger, configHelper, out strVCACDataMessage))
                    {
                        worker.ReportProgress(
                            0,
                            new ConfigurationLabel
                            {
                                ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardCompletedText,
                                ConfigLabel = configuredFeatureModelManagerDataStatusLabel
                            });
                    }
                    else
                    {
                        worker.ReportProgress(0, configLabelException);
                        SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                        backgroundWorkerConfigure.CancelAsync();
                        backgroundWorkerProgress.CancelAsync();
                        throw new VcacConfigurationException(strVCACDataMessage);
                    }
                }

                // Configuring manager service
                // Do this before rest of the configuration started
                // needs to write the new manager service name to web.config only
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MANAGER_SERVICE))
                {
                    // Same label and failure pattern as the feature blocks above, with
                    // configLabelException now pointing to the manager service label.
                    string strManagerServiceMessage = string.Empty;
                    configLabelException = new ConfigurationLabel
                    {
                        ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardFailedText,
                        ConfigLabel = configuredFeatureManagerServiceStatusLabel
                    };

                    worker.ReportProgress(
                        0,
                        new ConfigurationLabel
                        {
                            ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardConfiguringText,
                            ConfigLabel = configuredFeatureManagerServiceStatusLabel
                        });

                    // On failure, ConfigureManagerService's out message becomes the exception text
                    // shown in the catch block.
                    if (ConfigureManagerService(vcacLogger, configHelper, out strManagerServiceMessage))
                    {
                        worker.ReportProgress(
                            0,
                            new ConfigurationLabel
                            {
                                ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardCompletedText,
                                ConfigLabel = configuredFeatureManagerServiceStatusLabel
                            });
                    }
                    else
                    {
                        worker.ReportProgress(0, configLabelException);
                        SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                        backgroundWorkerConfigure.CancelAsync();
                        backgroundWorkerProgress.CancelAsync();
                        throw new VcacConfigurationException(strManagerServiceMessage);
                    }
                }

                // Configure the vCloud Automation Center web site
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.WEBSITE))
                {
                    // The website block uses the same label pattern, with its own status label as
                    // the failure target.
                    string strWebSiteMessage = string.Empty;
                    configLabelException = new ConfigurationLabel
                    {
                        ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardFailedText,
                        ConfigLabel = this.configuredFeatureWebsiteStatusLabel
                    };

                    worker.ReportProgress(
                        0,
                        new ConfigurationLabel
                        {
                            ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardConfiguringText,
                            ConfigLabel = this.configuredFeatureWebsiteStatusLabel
                        });

                    // On failure, the out message strWebSiteMessage becomes the exception text.
                    if (ConfigurevCACWebsite(vcacLogger, configHelper, out strWebSiteMessage))
                    {
                        worker.ReportProgress(
                            0,
                            new ConfigurationLabel
                            {
                                ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardCompletedText,
                                ConfigLabel = this.configuredFeatureWebsiteStatusLabel
                            });
                    }
                    else
                    {
                        worker.ReportProgress(0, configLabelException);
                        SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                        backgroundWorkerConfigure.CancelAsync();
                        backgroundWorkerProgress.CancelAsync();
                        throw new VcacConfigurationException(strWebSiteMessage);
                    }
                }

                // Configure the vCloud Automation Center report web site
                if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.REPORT_WEBSITE))
                {
                    // The report website block is the last feature block and uses the same label
                    // pattern.
                    string strCafeMessage = string.Empty;
                    configLabelException = new ConfigurationLabel
                    {
                        ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardFailedText,
                        ConfigLabel = this.configuredFeatureReportWebsiteStatusLabel
                    };

                    worker.ReportProgress(
                        0,
                        new ConfigurationLabel
                        {
                            ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardConfiguringText,
                            ConfigLabel = this.configuredFeatureReportWebsiteStatusLabel
                        });

                    // On failure, the out message strCafeMessage becomes the exception text.
                    if (ConfigurevCACReportWebsite(vcacLogger, configHelper, out strCafeMessage))
                    {
                        worker.ReportProgress(
                            0,
                            new ConfigurationLabel
                            {
                                ConfigMessage = vCAConfigResource.ConfigurationToolApplicationWizardCompletedText,
                                ConfigLabel = this.configuredFeatureReportWebsiteStatusLabel
                            });
                    }
                    else
                    {
                        worker.ReportProgress(0, configLabelException);
                        SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                        backgroundWorkerConfigure.CancelAsync();
                        backgroundWorkerProgress.CancelAsync();
                        throw new VcacConfigurationException(strCafeMessage);
                    }
                }

                // ReEncryption tool for Manager service
                if (ConfigMode == ConfigurationMode.ModeUpgrade && VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MANAGER_SERVICE))
                {
                    // Runs only after every selected feature block has succeeded, and only in
                    // upgrade mode with the manager service selected. An exception from it goes to
                    // the general catch below.
                    ExecuteReEncryptionTools(vcacLogger);
                }
            }
            catch (VcacConfigurationException e1)
            {
                // The footer uses the same timestamp format as the header, so the log shows where
                // this run began and ended. This catch reports only e1.Message.
                logEntry = string.Format(
                    CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationLoggingFooterTemplate,
                    DateTime.Now.ToString(vCAConfigResource.ConfigurationToolApplicationWizardVcacLogEntryTemplate, CultureInfo.CurrentCulture));

                // Push the message on the queue
                configHelper.PushMessage(logEntry);

                configHelper.PushMessage(
                    string.Format(
                    CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationFailedConfigurationTemplate,
                    e1.Message));
                // A blank line separates this run's output from later text in the box.
                configHelper.PushMessage(Environment.NewLine);

                // Write the last log message
                WriteToLogFile(logEntry);

                // Write exception to log file
                WriteToLogFile(
                    string.Format(
                    CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationFailedConfigurationTemplate,
                    e1.Message));

                // Null only when no labelled feature block had started yet, for example when the
                // IIS backup failed. Otherwise this marks the most recently started feature's
                // label as failed.
                if (configLabelException != null)
                {
                    worker.ReportProgress(0, configLabelException);
                }

                SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                backgroundWorkerConfigure.CancelAsync();
                backgroundWorkerProgress.CancelAsync();
                // Records the failure in the form-level installationSucceeded field.
                installationSucceeded = false;
                // Returning skips the property file, the feature removal and the success footer.
                // The finally block still runs first and hides the progress bar.
                return;
            }
            catch (Exception e1)
            {
                // Unexpected exceptions get the same footer and label handling, but e1.ToString()
                // is used, so the stack trace and any inner exceptions appear in both the text box
                // and the log file.
                logEntry = string.Format(
                    CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationLoggingFooterTemplate,
                    DateTime.Now.ToString(vCAConfigResource.ConfigurationToolApplicationWizardVcacLogEntryTemplate, CultureInfo.CurrentCulture));

                // Push the message on the queue
                configHelper.PushMessage(logEntry);

                configHelper.PushMessage(
                    string.Format(
                    CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationFailedConfigurationTemplate,
                    e1.ToString()));
                configHelper.PushMessage(Environment.NewLine);

                // Write the last log message
                WriteToLogFile(logEntry);

                // Write exception to log file
                WriteToLogFile(
                    string.Format(
                    CultureInfo.CurrentCulture,
                    vCAConfigResource.ConfigurationToolApplicationFailedConfigurationTemplate,
                    e1.ToString()));

                if (configLabelException != null)
                {
                    worker.ReportProgress(0, configLabelException);
                }

                SetBackButtonCancelButtonNextButtonEnabled(false, true, false);
                backgroundWorkerConfigure.CancelAsync();
                backgroundWorkerProgress.CancelAsync();
                // Returning here also skips every step after the finally block.
                return;
            }
            finally
            {
                // Make sure the progress bar gets turned off
                this.Invoke(
                    (Action)delegate()
                    {
                        // The worker thread cannot change controls directly, so the change is
                        // marshalled through Invoke. It runs after success and after either catch.
                        progressBarInstallation.Visible = false;
                    });
            }

            // Generate the vCloud Automation Center configuration file
            try
            {
                // Builds the configuration file from the installed feature list. A
                // VcacConfigurationException here is only logged, so the run still goes on to
                // report completion.
                ConfigurationPropertyFile.GeneratePropertyFile.GenerateVcacConfigurationFile(VcacConfigurationProperties.GetInstalledFeatureList());
            }
            catch (VcacConfigurationException ex)
            {
                WriteToLogFile(ex.Message);
            }

            // Remove after properties file has been created.
            if (ConfigMode == ConfigurationMode.ModeUpgrade)
            {
                string message = string.Empty;
                // Old features are removed only after the property file step. RemoveAll reports
                // its outcome through message, which is logged whatever it says.
                RemoveFeature.RemoveAll(coreFeaturesDetected, out message);
                WriteToLogFile(message);
            }

            // Success footer, formatted the same way as the failure footers.
            logEntry = string.Format(
                CultureInfo.CurrentCulture,
                vCAConfigResource.ConfigurationToolApplicationLoggingFooterTemplate,
                DateTime.Now.ToString(vCAConfigResource.ConfigurationToolApplicationWizardVcacLogEntryTemplate, CultureInfo.CurrentCulture));

            // Push the message on the queue
            configHelper.PushMessage(logEntry);
            // The completion text and a blank line follow the footer in the text box.
            configHelper.PushMessage(vCAConfigResource.ConfigurationToolApplicationCompleteConfigurationText);
            configHelper.PushMessage(Environment.NewLine);

            // Write the last log message
            WriteToLogFile(logEntry);

            // Write succeeded message to log file
            WriteToLogFile(vCAConfigResource.ConfigurationToolApplicationCompleteConfigurationText);

            // Wait for queue to be empty
            while (!configHelper.IsQueueEmpty())
            {
            }

            // Cancelling the progress worker ends the loop in ShowProgessText. The empty wait loop
            // before this lets the progress worker pop every queued message first, so the
            // completion text reaches the text box.
            backgroundWorkerProgress.CancelAsync();
        }

        /// <summary>
        ///  Performs the work for the progress text
        /// </summary>
        /// <param name="sender">The sender parameter</param>
        /// <param name="e">DoWorkEventArgs e parameter</param>
        private void BackgroundWorkerProgess_DoWork(object sender, DoWorkEventArgs e)
        {
            // The sender is the progress worker. It is passed on, although ShowProgessText checks
            // the two worker fields directly.
            BackgroundWorker worker = sender as BackgroundWorker;
            ShowProgessText(worker, e);
        }

        /// <summary>
        /// Performs the work to show the progress text
        /// </summary>
        /// <param name="worker">The BackgroundWorker</param>
        /// <param name="e">DoWorkEventArgs e</param>
        private void ShowProgessText(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // The loop ends as soon as either worker has a cancellation request. It takes at most
            // one message per 100 ms pass, so a backlog of 20 messages takes about 2 seconds to
            // show.
            while (!this.backgroundWorkerProgress.CancellationPending && !this.backgroundWorkerConfigure.CancellationPending)
            {
                // A null or empty result means nothing was queued, and nothing is written for that
                // pass.
                string logString = configHelper.PopMessage();
                if (!string.IsNullOrEmpty(logString))
                {
                    // WriteToTextBox marshals to the UI thread, because this loop runs on the
                    // progress worker's thread.
                    this.WriteToTextBox(logString);
                }

                // Sleep to allow the UI to update
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Display errors if there are an
        /// </summary>
        /// <param name="sender">The Configure button Object.</param>
        /// <param name="e">This parameters has the RunWorkerCompletedEventArgs.</param>
        private void BackgroundWorkerConfigure_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // First, handle the case where an exception was thrown.
            if (e.Error != null)
            {
                // e.Error is set only when an exception escapes the worker's handler. The main
                // block catches its own exceptions, so this covers the steps after the finally
                // block, such as feature removal. Cancel is enabled so the user can leave the
                // wizard.
                this.WriteToTextBox(e.Error.Message);
                this.wizard.CancelEnabled = true;
                return;
            }

            // Next, handle the case where the user canceled
            // the operation.
            // Note that due to a race condition in
            // the DoWork event handler, the Cancelled
            // flag may not have been set, even though
            // CancelAsync was called.
            if (e.Cancelled)
            {
                // Next button is already set
                return;
            }

            // Reached when the run neither threw nor set e.Cancel.
            this.wizard.BtnNext.Enabled = true;
        }

        /// <summary>
        /// Displays the configuration message status
        /// </summary>
        /// <param name="sender">The Configure button Object</param>
        /// <param name="e">This parameters has the ProgressChangedEventArgs</param>
        private void BackgroundWorkerConfigure_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The label and message come from the ConfigurationLabel objects passed to
            // ReportProgress in DoConfigureWork.
            ConfigurationLabel userState = e.UserState as ConfigurationLabel;
            userState.ConfigLabel.Text = userState.ConfigMessage;

            // Processes pending window messages so the new label text repaints right away.
            Application.DoEvents();

            // The branch is chosen by comparing the message string with the resource texts. For
            // "configuring", the bar sits 2 px below the label's top and 10 px past its right
            // edge. For example, a label at Left 20, Width 150 and Top 100 puts the bar at Left
            // 180 and Top 102. The completed text matches neither branch, so the bar stays where
            // it is.
            if (userState.ConfigMessage == vCAConfigResource.ConfigurationToolApplicationWizardConfiguringText)
            {
                this.progressBarInstallation.Visible = true;
                this.progressBarInstallation.Top = userState.ConfigLabel.Top + 2;
                this.progressBarInstallation.Left = userState.ConfigLabel.Left + userState.ConfigLabel.Width + 10;
            }
            else if (userState.ConfigMessage == vCAConfigResource.ConfigurationToolApplicationWizardFailedText)
            {
                // A failed feature hides the bar, so no progress is shown next to a failed label.
                this.progressBarInstallation.Visible = false;
            }

            // Processes window messages again so the bar's new position or visibility is drawn
            // before the handler returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Writes to text box
        /// </summary>
        /// <param name="message">The message that has to be written</param>
        private void WriteToTextBox(string message)
        {
            // Invoke runs the delegate on the UI thread and waits for it, so messages appear in
            // the order they were popped.
            this.Invoke(
                (Action)delegate()
                {
                    this.featureConfiguredStatusLogRichTextBox.AppendText(message + Environment.NewLine);
                    // After appending, the SendMessageScroll message with SendMessageBottom is
                    // sent to the box's window handle, so the newest line stays in view.
                    SendMessage(this.featureConfiguredStatusLogRichTextBox.Handle, SendMessageScroll, (IntPtr)SendMessageBottom, IntPtr.Zero);
                });
        }

        /// <summary>
        /// Performs the work to initialize UI data
        /// </summary>
        private void InitializeUIData()
        {
            // Fills the input boxes with starting values for the selected features only. The log
            // paths are also kept in separate default-path fields.
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.WEBSITE))
            {
                // The website and report website share this one log-directory box, and it is
                // filled only when WEBSITE is selected.
                this.webSiteAndReportWebsiteLogDirectoryTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WEBLOGDIRECTORY);
                webSiteDefaultLogPath = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WEBLOGDIRECTORY);
            }

            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MANAGER_SERVICE))
            {
                this.managerServiceLogDirectoryTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MANAGER_SERVICE_LOG_DIRECTORY);
                managerServiceDefaultLogPath = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MANAGER_SERVICE_LOG_DIRECTORY);
            }

            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.MODEL_MANAGER_WEB))
            {
                // The model manager log directory comes from the CAFE_LOG_DIRECTORY property.
                this.modelManagerLogDirectoryTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.CAFE_LOG_DIRECTORY);
                modelManagerWebDefaultLogPath = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.CAFE_LOG_DIRECTORY);
            }

            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DATABASE))
            {
                // A new install takes the name from the DatabaseDefaultName app setting. Other
                // modes take it from the install properties.
                if (ConfigMode == ConfigurationMode.ModeNewInstall)
                {
                    this.createDatabaseNameTextBox.Text = System.Configuration.ConfigurationManager.AppSettings["DatabaseDefaultName"];
                }
                else
                {
                    this.createDatabaseNameTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DATABASE_SERVER_NEW_DATABASE_NAME);
                }
            }
        }
    }
}
