/*
 * Builds, at runtime, the labels that show which product features are installed, on three
 * surfaces: infoContainer1, the ready-to-configure page and the start-configuration page. For each
 * of six features reported by VcacConfigurationProperties.ContainsFeatureKey, it adds one row to
 * each surface, plus a status label on the start page. Running y-offsets and tab indexes advance
 * after each present feature, so rows stack in a fixed order with no gaps for absent features. It
 * also picks the description text from the installed-feature count and ConfigMode, and shows or
 * hides the database recommendation controls. Last, it places the details label, the log link and
 * a rich text box below the final row, sizing the box to fill the rest of the start page.
 */
using System.Text;
using WellaNor.Setup.Wizard;
using System.Windows.Forms;
using System.Drawing;
using WellaNor.Setup.Helper;


namespace WellaNor.Setup.Wizard
{
    public partial class VCAConfigMainForm
    {
        /// <summary>
        /// Creates the labels for the installed features and positions them
        /// by the number of installed features so they are not overlapping.
        /// </summary>
        private void InitializeCustomComponents()
        {
            //
            // Configurable control offsets based on number of installed features.
            //
            int positionIndex = 85;
            // labelIndex is the y of the next row on the ready-to-configure page. Like
            // positionIndex above it, which is the y of the next row in infoContainer1, it is
            // bumped once before any feature row. The first info row therefore lands at 105 and
            // the first ready row at 140.
            int labelIndex = 110;
            // featureConfiguringPositionIndex is the y of the next configured-feature row on the
            // start-configuration page. It is not bumped by the header step, so the first row sits
            // at 100. Its final value also places the details label, the log link and the log box
            // at the end of the method.
            int featureConfiguringPositionIndex = 100;
            // Places the status labels at x 330 on the start-configuration page. It starts equal
            // to featureConfiguringPositionIndex and advances with it by 20 in every feature
            // block, so each status label stays level with its feature's configured label.
            int readyToDeployPositionIndex = featureConfiguringPositionIndex;
            int deploymentProgressPositionIndex = featureConfiguringPositionIndex;

            // One tab index is shared by a feature's info, ready and configured labels. They sit
            // in different parent containers, and tab order is kept per container, so the shared
            // number does not clash. It starts at 11, which the two header labels use, so the
            // first feature gets 12.
            int labelTabIndex = 11;
            // Tab index for the start-page status labels, counted separately from labelTabIndex.
            // The first feature's status label gets 10. The value left after all feature blocks
            // goes to the details label, and that value plus one goes to the log box.
            int labelStatusTabIndex = 10;

            // Configuration Tool Informer: Installation Description...
            featureConfigurationDescriptionLabel = new Label();
            // infoContainer1, the wizard pages, the recommendation label and check box, and
            // viewConfigLogLinkLabel are used here but never created. They must already exist when
            // this method runs, or the first member access on them throws.
            this.infoContainer1.Controls.Add(featureConfigurationDescriptionLabel);
            // Anchoring to both left and right makes the label widen with infoContainer1, so long
            // translated text has room when the container is resized.
            this.featureConfigurationDescriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.featureConfigurationDescriptionLabel.FlatStyle = FlatStyle.System;
            this.featureConfigurationDescriptionLabel.Location = new Point(172, 56);
            // Name, like Text, comes from a vCAConfigResource key rather than a literal. The
            // control's Name at runtime therefore depends on the resource file's contents.
            this.featureConfigurationDescriptionLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureDescriptionLabel");
            this.featureConfigurationDescriptionLabel.Size = new Size(488, 30);
            this.featureConfigurationDescriptionLabel.TabIndex = labelTabIndex;
            this.featureConfigurationDescriptionLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureInstalledText");

            readyToConfigureFeatureLabel = new Label();
            // This heading goes on the ready-to-configure page at (45, 90). The feature rows
            // follow it from y 140 onward, indented 20 pixels to the right.
            this.wizardPageReadyToConfigure.Controls.Add(this.readyToConfigureFeatureLabel);
            this.readyToConfigureFeatureLabel.AutoSize = true;
            this.readyToConfigureFeatureLabel.Location = new Point(45, 90);
            this.readyToConfigureFeatureLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReadyToConfigureLabel");
            this.readyToConfigureFeatureLabel.Size = new Size(488, 16);
            this.readyToConfigureFeatureLabel.TabIndex = labelTabIndex;
            this.readyToConfigureFeatureLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReadyToInstallText");

            // One-time step past the header labels, taken whether or not any feature is installed.
            // The info offset moves to 105, the ready offset to 140, and the tab index to 12.
            // Without it, the first feature row would overlap the headers.
            positionIndex += 20;
            labelIndex += 30;
            labelTabIndex++;

            // The zero-feature case wins over upgrade mode, because the ConfigMode check is only
            // reached in the else branch. With no features, none of the feature blocks below run
            // either. featureConfiguringPositionIndex then stays at 100, so the footer controls
            // start just below the top of the start page.
            if (VcacConfigurationProperties.InstalledFeatureCount() == 0)
            {
                featureConfigurationDescriptionLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConsoleNoFeaturedDetectedText");
            }
            else
            {
                if (ConfigMode == ConfigurationMode.Upgrade)
                {
                    featureConfigurationDescriptionLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConsoleUpgradeDetectedText");
                }
            }

            //
            // Recommendation for Database Configuration
            // if the Database has been installed without the Manager Service or Model Manager.
            //
            if ((VcacConfigurationProperties.InstalledFeatureCount() == 1
                && VcacConfigurationProperties.ContainsFeatureKey(FEATURE.Database))
                || (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.Database) &&
                !VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ManagerService) &&
                !VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ModelManagerData) &&
                !VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ModelManagerWeb)))
            {
                // The controls are shown when Database is installed and none of ManagerService,
                // ModelManagerData or ModelManagerWeb is, or when Database is the single installed
                // feature. Example: with Database plus Website, the second clause holds because
                // Website is not one of the three excluded features, so the controls appear. With
                // Database plus ManagerService, they are hidden.
                this.createMSSQLAzManStoreRecommendationLabel.Enabled = true;
                this.createMSSQLAzManStoreRecommendationLabel.Show();
                this.createMSSQLAzManStoreRecommendationCheckBox.Enabled = true;
                this.createMSSQLAzManStoreRecommendationCheckBox.Show();
            }
            else
            {
                // Enabled and visibility are both set in each branch. The two controls therefore
                // end up in a matching state whatever their earlier settings were.
                this.createMSSQLAzManStoreRecommendationLabel.Enabled = false;
                this.createMSSQLAzManStoreRecommendationLabel.Hide();
                this.createMSSQLAzManStoreRecommendationCheckBox.Enabled = false;
                this.createMSSQLAzManStoreRecommendationCheckBox.Hide();
            }

            // Each feature block follows the same pattern. It adds an info row, a
            // ready-to-configure row, a configured row and a status label, then advances the
            // offsets. The six blocks run in a fixed order, so a feature's row position depends on
            // which earlier features are present. Features that are absent get none of these
            // labels created or assigned by this method.
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.Database))
            {
                // Feature: Database...
                featureDatabaseLabel = new Label();
                // The row is placed at x 172, the same left edge as the description label, so the
                // feature names line up under it in infoContainer1.
                this.infoContainer1.Controls.Add(featureDatabaseLabel);
                this.featureDatabaseLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.featureDatabaseLabel.FlatStyle = FlatStyle.System;
                this.featureDatabaseLabel.Location = new Point(172, positionIndex);
                this.featureDatabaseLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureDatabaseLabel");
                // A height of 16 against the 20-pixel step leaves a 4-pixel gap between info rows.
                this.featureDatabaseLabel.Size = new Size(488, 16);
                this.featureDatabaseLabel.TabIndex = labelTabIndex;
                this.featureDatabaseLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureDatabase");

                readyToConfigureFeatureDatabaseLabel = new Label();
                // The ready-to-configure rows use a larger 30-pixel step than the other surfaces,
                // so this page's rows are more widely spaced.
                this.wizardPageReadyToConfigure.Controls.Add(this.readyToConfigureFeatureDatabaseLabel);
                this.readyToConfigureFeatureDatabaseLabel.AutoSize = true;
                this.readyToConfigureFeatureDatabaseLabel.Location = new Point(45, labelIndex);
                this.readyToConfigureFeatureDatabaseLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReadyToConfigureDatabaseLabel");
                this.readyToConfigureFeatureDatabaseLabel.Size = new Size(488, 16);
                this.readyToConfigureFeatureDatabaseLabel.TabIndex = labelTabIndex;
                this.readyToConfigureFeatureDatabaseLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureDatabase");
                // Location was set to x 45, the heading's left edge. This shift moves the row to x
                // 65, so each feature appears indented under the ready-to-configure heading.
                this.readyToConfigureFeatureDatabaseLabel.Left += 20;

                configuredFeatureDatabaseLabel = new Label();
                // The configured-feature row on the start-configuration page sits at x 50 and
                // pairs with the status label created just after it.
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureDatabaseLabel);
                this.configuredFeatureDatabaseLabel.AutoSize = true;
                this.configuredFeatureDatabaseLabel.Location = new Point(50, featureConfiguringPositionIndex);
                this.configuredFeatureDatabaseLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredDatabaseLabel");
                this.configuredFeatureDatabaseLabel.Size = new Size(488, 16);
                this.configuredFeatureDatabaseLabel.TabIndex = labelTabIndex;
                this.configuredFeatureDatabaseLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationDatabaseDeploymentText");

                configuredFeatureDatabaseStatusLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureDatabaseStatusLabel);
                this.configuredFeatureDatabaseStatusLabel.AutoSize = true;
                // The status label shares the configured label's y value. At x 330 it forms a
                // second column on the same line.
                this.configuredFeatureDatabaseStatusLabel.Location = new Point(330, readyToDeployPositionIndex);
                this.configuredFeatureDatabaseStatusLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredDatabaseStatusLabel");
                this.configuredFeatureDatabaseStatusLabel.Size = new Size(488, 16);
                this.configuredFeatureDatabaseStatusLabel.TabIndex = labelStatusTabIndex;
                // Every status label starts with the not-configured text, whichever feature it
                // belongs to.
                this.configuredFeatureDatabaseStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationNotConfiguredText");

                // Advancing the offsets makes room for the next present feature: 20 in
                // infoContainer1, 30 on the ready page, 20 on the start page. Both tab counters
                // also move on by one. Skipping any of these increments would stack the next
                // feature's labels on top of these.
                positionIndex += 20;
                labelIndex += 30;
                featureConfiguringPositionIndex += 20;
                readyToDeployPositionIndex += 20;
                deploymentProgressPositionIndex += 20;
                labelTabIndex++;
                labelStatusTabIndex++;
            }

            // ModelManagerWeb is second in order. If Database is absent, this block gets the first
            // positions: info at 105, ready at 140, and configured and status at 100.
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ModelManagerWeb))
            {
                // Feature: ModelManagerWeb...
                featureModelManagerWebLabel = new Label();
                this.infoContainer1.Controls.Add(featureModelManagerWebLabel);
                this.featureModelManagerWebLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.featureModelManagerWebLabel.FlatStyle = FlatStyle.System;
                // positionIndex already reflects any Database row above. For example, with
                // Database present it is 125 here.
                this.featureModelManagerWebLabel.Location = new Point(172, positionIndex);
                this.featureModelManagerWebLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureModelManagerWebLabel");
                this.featureModelManagerWebLabel.Size = new Size(488, 16);
                this.featureModelManagerWebLabel.TabIndex = labelTabIndex;
                this.featureModelManagerWebLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationModelManagerWebServiceText");

                readyToConfigureFeatureModelManagerWebLabel = new Label();
                this.wizardPageReadyToConfigure.Controls.Add(this.readyToConfigureFeatureModelManagerWebLabel);
                this.readyToConfigureFeatureModelManagerWebLabel.AutoSize = true;
                this.readyToConfigureFeatureModelManagerWebLabel.Location = new Point(45, labelIndex);
                this.readyToConfigureFeatureModelManagerWebLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReadyToConfigureModelManagerWebLabel");
                this.readyToConfigureFeatureModelManagerWebLabel.Size = new Size(488, 16);
                this.readyToConfigureFeatureModelManagerWebLabel.TabIndex = labelTabIndex;
                this.readyToConfigureFeatureModelManagerWebLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationModelManagerWebServiceText");
                // This applies the same 20-pixel indent as the other ready-to-configure rows.
                this.readyToConfigureFeatureModelManagerWebLabel.Left += 20;

                configuredFeatureModelManagerWebLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureModelManagerWebLabel);
                this.configuredFeatureModelManagerWebLabel.AutoSize = true;
                this.configuredFeatureModelManagerWebLabel.Location = new Point(50, featureConfiguringPositionIndex);
                this.configuredFeatureModelManagerWebLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredModelManagerWebLabel");
                this.configuredFeatureModelManagerWebLabel.Size = new Size(488, 16);
                this.configuredFeatureModelManagerWebLabel.TabIndex = labelTabIndex;
                this.configuredFeatureModelManagerWebLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationModelManagerWebConfigurationText");

                configuredFeatureModelManagerWebStatusLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureModelManagerWebStatusLabel);
                this.configuredFeatureModelManagerWebStatusLabel.AutoSize = true;
                // The status label stays level with the configured label, because both offsets
                // were advanced together by every earlier block.
                this.configuredFeatureModelManagerWebStatusLabel.Location = new Point(330, readyToDeployPositionIndex);
                this.configuredFeatureModelManagerWebStatusLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredModelManagerWebStatusLabel");
                this.configuredFeatureModelManagerWebStatusLabel.Size = new Size(488, 16);
                this.configuredFeatureModelManagerWebStatusLabel.TabIndex = labelStatusTabIndex;
                this.configuredFeatureModelManagerWebStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationNotConfiguredText");

                // The offsets move on by the same steps as the Database block, keeping the three
                // surfaces in step for the following features.
                positionIndex += 20;
                labelIndex += 30;
                featureConfiguringPositionIndex += 20;
                readyToDeployPositionIndex += 20;
                labelTabIndex++;
                labelStatusTabIndex++;
            }

            // ModelManagerData is third in order. Its rows come after any Database and
            // ModelManagerWeb rows.
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ModelManagerData))  // Model Manager Data
            {
                // Feature: ModelManagerData...
                featureModelManagerDataLabel = new Label();
                this.infoContainer1.Controls.Add(featureModelManagerDataLabel);
                this.featureModelManagerDataLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.featureModelManagerDataLabel.FlatStyle = FlatStyle.System;
                this.featureModelManagerDataLabel.Location = new Point(172, positionIndex);
                this.featureModelManagerDataLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureModelManagerDataLabel");
                this.featureModelManagerDataLabel.Size = new Size(488, 16);
                this.featureModelManagerDataLabel.TabIndex = labelTabIndex;
                this.featureModelManagerDataLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationModelManagerDataText");

                readyToConfigureFeatureModelManagerDataLabel = new Label();
                this.wizardPageReadyToConfigure.Controls.Add(this.readyToConfigureFeatureModelManagerDataLabel);
                this.readyToConfigureFeatureModelManagerDataLabel.AutoSize = true;
                this.readyToConfigureFeatureModelManagerDataLabel.Location = new Point(45, labelIndex);
                this.readyToConfigureFeatureModelManagerDataLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReadyToConfigureModelManagerDataLabel");
                this.readyToConfigureFeatureModelManagerDataLabel.Size = new Size(488, 16);
                this.readyToConfigureFeatureModelManagerDataLabel.TabIndex = labelTabIndex;
                this.readyToConfigureFeatureModelManagerDataLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationModelManagerDataText");
                // This applies the same 20-pixel indent as the other ready-to-configure rows.
                this.readyToConfigureFeatureModelManagerDataLabel.Left += 20;

                configuredFeatureModelManagerDataLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureModelManagerDataLabel);
                this.configuredFeatureModelManagerDataLabel.AutoSize = true;
                this.configuredFeatureModelManagerDataLabel.Location = new Point(50, featureConfiguringPositionIndex);
                this.configuredFeatureModelManagerDataLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredModelManagerDataLabel");
                this.configuredFeatureModelManagerDataLabel.Size = new Size(488, 16);
                this.configuredFeatureModelManagerDataLabel.TabIndex = labelTabIndex;
                this.configuredFeatureModelManagerDataLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationModelManagerDataDeploymentText");

                configuredFeatureModelManagerDataStatusLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureModelManagerDataStatusLabel);
                this.configuredFeatureModelManagerDataStatusLabel.AutoSize = true;
                this.configuredFeatureModelManagerDataStatusLabel.Location = new Point(330, readyToDeployPositionIndex);
                this.configuredFeatureModelManagerDataStatusLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredModelManagerDataStatusLabel");
                this.configuredFeatureModelManagerDataStatusLabel.Size = new Size(488, 16);
                this.configuredFeatureModelManagerDataStatusLabel.TabIndex = labelStatusTabIndex;
                this.configuredFeatureModelManagerDataStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationNotConfiguredText");

                // The offsets advance past this row for the following features.
                positionIndex += 20;
                labelIndex += 30;
                featureConfiguringPositionIndex += 20;
                readyToDeployPositionIndex += 20;
                labelTabIndex++;
                labelStatusTabIndex++;
            }

            // ManagerService is fourth in order. It is also one of the three features whose
            // presence hides the database recommendation controls above.
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ManagerService))
            {
                // Feature: Manager Service...
                featureManagerServiceLabel = new Label();
                this.infoContainer1.Controls.Add(featureManagerServiceLabel);
                this.featureManagerServiceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.featureManagerServiceLabel.FlatStyle = FlatStyle.System;
                this.featureManagerServiceLabel.Location = new Point(172, positionIndex);
                this.featureManagerServiceLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureManagerServiceLabel");
                this.featureManagerServiceLabel.Size = new Size(488, 16);
                this.featureManagerServiceLabel.TabIndex = labelTabIndex;
                this.featureManagerServiceLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationManagerServiceText");

                // Readytodeploy ManagerService...
                readyToConfigureFeatureManagerServiceLabel = new Label();
                this.wizardPageReadyToConfigure.Controls.Add(this.readyToConfigureFeatureManagerServiceLabel);
                this.readyToConfigureFeatureManagerServiceLabel.AutoSize = true;
                this.readyToConfigureFeatureManagerServiceLabel.Location = new Point(45, labelIndex);
                this.readyToConfigureFeatureManagerServiceLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReadyToConfigureManagerServiceLabel");
                this.readyToConfigureFeatureManagerServiceLabel.Size = new Size(488, 16);
                this.readyToConfigureFeatureManagerServiceLabel.TabIndex = labelTabIndex;
                this.readyToConfigureFeatureManagerServiceLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationManagerServiceText");
                // This applies the same 20-pixel indent as the other ready-to-configure rows.
                this.readyToConfigureFeatureManagerServiceLabel.Left += 20;

                configuredFeatureManagerServiceLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureManagerServiceLabel);
                this.configuredFeatureManagerServiceLabel.AutoSize = true;
                this.configuredFeatureManagerServiceLabel.Location = new Point(50, featureConfiguringPositionIndex);
                this.configuredFeatureManagerServiceLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredManagerServiceLabel");
                this.configuredFeatureManagerServiceLabel.Size = new Size(488, 16);
                this.configuredFeatureManagerServiceLabel.TabIndex = labelTabIndex;
                this.configuredFeatureManagerServiceLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationManagerServiceConfigurationText");

                configuredFeatureManagerServiceStatusLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureManagerServiceStatusLabel);
                this.configuredFeatureManagerServiceStatusLabel.AutoSize = true;
                this.configuredFeatureManagerServiceStatusLabel.Location = new Point(330, readyToDeployPositionIndex);
                this.configuredFeatureManagerServiceStatusLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredManagerServiceStatusLabel");
                this.configuredFeatureManagerServiceStatusLabel.Size = new Size(488, 16);
                this.configuredFeatureManagerServiceStatusLabel.TabIndex = labelStatusTabIndex;
                this.configuredFeatureManagerServiceStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationNotConfiguredText");

                // The offsets advance past this row for the following features.
                positionIndex += 20;
                labelIndex += 30;
                featureConfiguringPositionIndex += 20;
                readyToDeployPositionIndex += 20;
                labelTabIndex++;
                labelStatusTabIndex++;
            }

            // Website is fifth in order. It is not among the features checked by the
            // recommendation condition, so its presence alone does not hide those controls.
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.Website))
            {
                // Feature: Website...
                featureWebsiteLabel = new Label();
                this.infoContainer1.Controls.Add(featureWebsiteLabel);
                this.featureWebsiteLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.featureWebsiteLabel.FlatStyle = FlatStyle.System;
                this.featureWebsiteLabel.Location = new Point(172, positionIndex);
                this.featureWebsiteLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureWebsiteLabel");
                this.featureWebsiteLabel.Size = new Size(488, 16);
                this.featureWebsiteLabel.TabIndex = labelTabIndex;
                this.featureWebsiteLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWebsiteText");

                // Readytodeploy Website...
                readyToConfigureFeatureWebsiteLabel = new Label();
                this.wizardPageReadyToConfigure.Controls.Add(this.readyToConfigureFeatureWebsiteLabel);
                this.readyToConfigureFeatureWebsiteLabel.AutoSize = true;
                this.readyToConfigureFeatureWebsiteLabel.Location = new Point(45, labelIndex);
                this.readyToConfigureFeatureWebsiteLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReadyToConfigureWebsiteLabel");
                this.readyToConfigureFeatureWebsiteLabel.Size = new Size(488, 16);
                this.readyToConfigureFeatureWebsiteLabel.TabIndex = labelTabIndex;
                this.readyToConfigureFeatureWebsiteLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWebsiteText");
                // This applies the same 20-pixel indent as the other ready-to-configure rows.
                this.readyToConfigureFeatureWebsiteLabel.Left += 20;

                configuredFeatureWebsiteLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureWebsiteLabel);
                this.configuredFeatureWebsiteLabel.AutoSize = true;
                this.configuredFeatureWebsiteLabel.Location = new Point(50, featureConfiguringPositionIndex);
                this.configuredFeatureWebsiteLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredWebsiteLabel");
                this.configuredFeatureWebsiteLabel.Size = new Size(488, 16);
                this.configuredFeatureWebsiteLabel.TabIndex = labelTabIndex;
                this.configuredFeatureWebsiteLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWebsiteConfigurationText");

                configuredFeatureWebsiteStatusLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureWebsiteStatusLabel);
                this.configuredFeatureWebsiteStatusLabel.AutoSize = true;
                this.configuredFeatureWebsiteStatusLabel.Location = new Point(330, readyToDeployPositionIndex);
                this.configuredFeatureWebsiteStatusLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredWebsiteStatusLabel");
                this.configuredFeatureWebsiteStatusLabel.Size = new Size(488, 16);
                this.configuredFeatureWebsiteStatusLabel.TabIndex = labelStatusTabIndex;
                this.configuredFeatureWebsiteStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationNotConfiguredText");

                // The offsets advance past this row for the following features.
                positionIndex += 20;
                labelIndex += 30;
                featureConfiguringPositionIndex += 20;
                readyToDeployPositionIndex += 20;
                labelTabIndex++;
                labelStatusTabIndex++;
            }

            // ReportWebsite is the last block. With all six features present, info rows run from
            // 105 to 205 and ready rows from 140 to 290. Start-page rows run from 100 to 200,
            // leaving featureConfiguringPositionIndex at 220, labelTabIndex at 18 and
            // labelStatusTabIndex at 16.
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.ReportWebsite))
            {
                // Feature: ReportWebsite...
                featureReportWebsiteLabel = new Label();
                this.infoContainer1.Controls.Add(featureReportWebsiteLabel);
                this.featureReportWebsiteLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.featureReportWebsiteLabel.FlatStyle = FlatStyle.System;
                this.featureReportWebsiteLabel.Location = new Point(172, positionIndex);
                this.featureReportWebsiteLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureReportWebsiteLabel");
                this.featureReportWebsiteLabel.Size = new Size(488, 16);
                this.featureReportWebsiteLabel.TabIndex = labelTabIndex;
                this.featureReportWebsiteLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReportWebsiteText");

                // Readytodeploy ReportWebsite...
                readyToConfigureFeatureReportWebsiteLabel = new Label();
                this.wizardPageReadyToConfigure.Controls.Add(this.readyToConfigureFeatureReportWebsiteLabel);
                this.readyToConfigureFeatureReportWebsiteLabel.AutoSize = true;
                this.readyToConfigureFeatureReportWebsiteLabel.Location = new Point(45, labelIndex);
                this.readyToConfigureFeatureReportWebsiteLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReadyToConfigureReportWebsiteLabel");
                this.readyToConfigureFeatureReportWebsiteLabel.Size = new Size(488, 16);
                this.readyToConfigureFeatureReportWebsiteLabel.TabIndex = labelTabIndex;
                this.readyToConfigureFeatureReportWebsiteLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReportWebsiteText");
                // This applies the same 20-pixel indent as the other ready-to-configure rows.
                this.readyToConfigureFeatureReportWebsiteLabel.Left += 20;

                configuredFeatureReportWebsiteLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureReportWebsiteLabel);
                this.configuredFeatureReportWebsiteLabel.AutoSize = true;
                this.configuredFeatureReportWebsiteLabel.Location = new Point(50, featureConfiguringPositionIndex);
                this.configuredFeatureReportWebsiteLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredReportWebsiteLabel");
                this.configuredFeatureReportWebsiteLabel.Size = new Size(488, 16);
                this.configuredFeatureReportWebsiteLabel.TabIndex = labelTabIndex;
                this.configuredFeatureReportWebsiteLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReportWebsiteConfigurationText");

                configuredFeatureReportWebsiteStatusLabel = new Label();
                this.wizardPageStartConfiguration.Controls.Add(this.configuredFeatureReportWebsiteStatusLabel);
                this.configuredFeatureReportWebsiteStatusLabel.AutoSize = true;
                this.configuredFeatureReportWebsiteStatusLabel.Location = new Point(330, readyToDeployPositionIndex);
                this.configuredFeatureReportWebsiteStatusLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationConfiguredReportWebsiteStatusLabel");
                this.configuredFeatureReportWebsiteStatusLabel.Size = new Size(488, 16);
                this.configuredFeatureReportWebsiteStatusLabel.TabIndex = labelStatusTabIndex;
                this.configuredFeatureReportWebsiteStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationNotConfiguredText");

                // After the final block, featureConfiguringPositionIndex and labelStatusTabIndex
                // hold the values that the footer controls below are placed from.
                positionIndex += 20;
                labelIndex += 30;
                featureConfiguringPositionIndex += 20;
                readyToDeployPositionIndex += 20;
                labelTabIndex++;
                labelStatusTabIndex++;
            }

            featureConfiguredStatusLabel = new Label();
            // The footer controls go on the start-configuration page below the last feature row,
            // whichever features were present.
            this.wizardPageStartConfiguration.Controls.Add(this.featureConfiguredStatusLabel);
            this.featureConfiguredStatusLabel.AutoSize = true;
            // The label is placed 15 pixels below where a further row would have started. Example:
            // with Database and Website installed, featureConfiguringPositionIndex is 140, so the
            // label sits at y 155.
            this.featureConfiguredStatusLabel.Location = new Point(50, featureConfiguringPositionIndex + 15);
            this.featureConfiguredStatusLabel.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureConfiguredStatusLabel");
            this.featureConfiguredStatusLabel.Size = new Size(102, 13);
            // labelStatusTabIndex has already moved one past the last status label, so this label
            // takes the next free number on the page.
            this.featureConfiguredStatusLabel.TabIndex = labelStatusTabIndex;
            this.featureConfiguredStatusLabel.Text = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureConfigurationDetailsText");

            // The link is moved, not created, so it must exist beforehand. It is aligned with the
            // status column at x 330 and with the details label's y. With two features, that puts
            // it at (330, 155).
            viewConfigLogLinkLabel.Location = new Point(330, featureConfiguringPositionIndex + 15);

            //
            // SetupLogTextBox Control
            //
            featureConfiguredStatusLogRichTextBox = new RichTextBox();
            this.wizardPageStartConfiguration.Controls.Add(this.featureConfiguredStatusLogRichTextBox);
            // The box sits 40 below the last row offset, which is 25 below the details label. With
            // two features, that is y 180.
            this.featureConfiguredStatusLogRichTextBox.Location = new Point(50, featureConfiguringPositionIndex + 40);
            this.featureConfiguredStatusLogRichTextBox.Name = vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationFeatureConfigurationStatusLogTextBox");
            // The height fills the page from the box's top down to 10 pixels above the page
            // bottom. Example: with featureConfiguringPositionIndex at 140 and page height H, the
            // box starts at 180 and is H − 190 high. The page height is read once here, and no
            // Anchor is set on the box, so its height does not follow later page resizes.
            this.featureConfiguredStatusLogRichTextBox.Size = new Size(586, this.wizardPageStartConfiguration.Size.Height - (featureConfiguringPositionIndex + 50));
            // Its tab index is one past the details label, making it the last of the controls
            // created on this page.
            this.featureConfiguredStatusLogRichTextBox.TabIndex = labelStatusTabIndex + 1;
            this.featureConfiguredStatusLogRichTextBox.Text = string.Empty;
        }
    }
}
