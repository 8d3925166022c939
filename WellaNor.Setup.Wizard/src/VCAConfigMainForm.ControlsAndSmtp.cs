using System;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using System.Data;

using WellaNor.Setup.Logger;
using WellaNor.Setup.Exceptions;

using WellaNor.Setup.Helper;
using WellaNor.Setup.Security;

using WellaNor.Setup.Upgrade.FeatureDetection;
using WellaNor.Setup.Upgrade.FeatureRemoval;



namespace WellaNor.Setup.Wizard
{
   /// <summary>
   /// Represents the Main Form for the Configuration Tool.
   /// </summary>
   public partial class VCAConfigMainForm : Form
   {
      #region Class Methods

      /// <summary>
      /// Initialize controls value that are on the each pages of the Main Form.
      /// </summary>
      private void InitializeControls()
      {
         #region WebSite HTTPS Controls

         // Set the default value for the filter the HTTPS certificates by Friendly Name
         internetInformationServiceFilterByFriendlyNameCheckBox.Checked = true;

         #endregion

         #region Database Controls

         // Set the default value if relocate the database using default data path
         createDatabaseUseDefaultDataLogDirCheckBox.Checked = true;

         // Set the default value if VCAC support windows identity authentication
         createDatabaseUseWindowsAuthenticationCheckBox.Checked = true;

         // Set the text when use windows identity authentication
         createDatabaseUseWindowsAuthenticationHelpLabel.Text =
            vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWindowsIdentityDatabaseHelpText");
         createDatabaseUseWindowsAuthenticationNoteLabel.Text =
            vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWindowsIdentityDatabaseNoteText");

         databaseInformationUseWindowsAuthenticationCheckBox.Checked = true;
         databaseInformationUseWindowsAuthenticationHelpLabel.Text =
            vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWindowsIdentityDatabaseInformationHelpText");
         databaseInformationUseWindowsAuthenticationNoteLabel.Text =
            vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWindowsIdentityDatabaseInformationNoteText");

         #endregion

         #region Internet Information Service (IIS) Controls

         // Set the data source to the available websites combo box
         internetInformationServiceAvailableSiteComboBox.DataSource =
            InternetInformationServiceHelpers.GetAvailableWebsites(InternetInformationServiceHelpers.IsIis7Installed(System.Configuration.ConfigurationManager.AppSettings["IisInstallRootKey"], "MajorVersion"));

         // Check if the HttpsPort property is present
         if (!VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.HttpsPort))
         {
            // Set the Https TextBox default value
            internetInformationServiceHttpsPortTextBox.Text =
               System.Configuration.ConfigurationManager.AppSettings["HttpsDefaultPort"];
         }
         else
         {
            // Set the page value for the HttpsTextBox
            internetInformationServiceHttpsPortTextBox.Text =
               VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.HttpsPort);
         }

         // Set the datasource to avilable certifcate combo box
         internetInformationServiceAvailableCertificateComboBox.DataSource =
             InternetInformationServiceHelpers.GetAvailableCertificates(true);

         // Check if specified is either vCAC, Report Site or Model Manager web
         if (!VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DynamicOperationsCloudAutomationCenterWebsite) &&
             !VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DynamicOperationsCloudAutomationCenterReports) &&
             !VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DynamicOperationsCloudAutomationCenterModelManager))
         {
            // None of the web applications is selected
            internetInformationServiceWebAppGroupBox.Enabled = false;
         }
         else
         {
            //Set Sites application and pool name options as non-editable
            internetInformationServicevCACAppNameTextBox.ReadOnly = true;
            // Names come from resources, so the app and pool name boxes are read only for every
            // web feature, including ones that are not selected and stay empty.
            internetInformationServicevCACPoolNameTextBox.ReadOnly = true;
            internetInformationServiceReportAppNameTextBox.ReadOnly = true;
            internetInformationServiceReportPoolNameTextBox.ReadOnly = true;
            internetInformationServiceModelManagerWebAppNameTextBox.ReadOnly = true;
            internetInformationServiceModelManagerWebPoolNameTextBox.ReadOnly = true;

            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DynamicOperationsCloudAutomationCenterWebsite))
            {
               //Set default value for vCAC web
               internetInformationServicevCACAppNameTextBox.Text =
                  vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWebsiteName");
               internetInformationServicevCACPoolNameTextBox.Text =
                  vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWebsiteApplicationPoolName");
            }
            
            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DynamicOperationsCloudAutomationCenterReports))
            {
               //Set default value for Report web
                  internetInformationServiceReportAppNameTextBox.Text = 
                  vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReportWebsiteName");
                  internetInformationServiceReportPoolNameTextBox.Text = 
                  vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationReportWebsiteApplicationPoolName");
            }

            if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DynamicOperationsCloudAutomationCenterModelManager))
            {
               // Set default value for Mode Manager web
               internetInformationServiceModelManagerWebAppNameTextBox.Text =
                  vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationModelManagerWebName");
               internetInformationServiceModelManagerWebPoolNameTextBox.Text =
                  vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationModelManagerWebApplicationPoolName");
            }
             
         }

         #endregion
                  
         #region vCAC Controls

         // Services
         // Make sure default startup is manual
         managerServiceStartupRadioButton.Checked = true;
         // Make sure default log files location is invariant
         managerServiceDefaultLogLocationCheckBox.Checked = true;

         #endregion

         #region Model Manager Data Controls

         // Services
         // Make sure default log files location is invariant
         modelManagerDefaultLogDirectoryCheckBox.Checked = true;

         // SMTP
         // Make sure setting for anonymous SMTP authentication is selected
         modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Checked = true;

         #endregion

         #region Web Site and Report Data Controls

         // Default value for configuring a web farm
         webSiteAndReportEnableWebFarmCheckBox.Checked = false;

         // Disable controlling SQL Server Session State service name access
         webSiteAndReportSessionStateDatabaseNameLabel.Enabled =
            webSiteAndReportSessionStateDatabaseNameTextBox.Enabled = false;

         // Make sure default web log files location is invariant
         webSiteAndReportDefaultWebLogDirectoryCheckBox.Checked = true;         

         #endregion
      }

      /// <summary>
      /// Displayes a tool tip with validation info on mouse hover for the Model Manager SMTP Server
      /// </summary>
      private void ModelManagerSmtpServerTextBox_MouseHover(object sender, EventArgs e)
      {
         // Shown 55 pixels above the text box for 3000 milliseconds.
         this.modelManagerSmtpServerToolTip.Show(vCAConfigResource.ResourceManager.GetString("ConfigurationToolApplicationWizardSmtpServerToolTipText"),
            this.modelManagerSmtpServerTextBox, 0, -55, 3000);
      }

       /// <summary>
      /// Search and Autopopulate the SMTP Server: (in that order)
      /// 1) Previous VCM install
      /// 2) Default parameters
      /// </summary>
      private void SmtServerConfiguration(bool existsGlobalProperty, FeatureDetected smtp)
      {
          //Retrieve SmtpServer from INI file
          if (VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.SmtpServer))
          {
              // An empty property value leaves the box empty, so the global property lookup below
              // still runs.
              modelManagerSmtpServerTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SmtpServer);
          }

          //If not present try retrieveing from Email defaults
          if (String.IsNullOrEmpty(modelManagerSmtpServerTextBox.Text))
          {
              // Global properties are read only when the install properties left the field empty;
              // a null result leaves the field unchanged.
              if (existsGlobalProperty)
              {
                  // Get email server
                  string smptServer = SQLServerHelpers.ReadGlobalProperty("EmailDefault.SmtpServer");
                  if (smptServer != null)
                  {
                      modelManagerSmtpServerTextBox.Text = smptServer;
                  }
              }
          }

          //If not found in Email defaults, try finding an instance of vCM and get value from that
          if (String.IsNullOrEmpty(modelManagerSmtpServerTextBox.Text) && (smtp != null))
          {
              modelManagerSmtpServerTextBox.Text = smtp.SmtpServer;
          }
      }

       /// <summary>
      /// Search and Autopopulate the SMTP FromAddress: (in that order)
      /// 1) Previous VCM install
      /// 2) Default parameters
      /// </summary>
      private void SmtpFromAddressConfiguration(bool existsGlobalProperty, FeatureDetected smtp)
      {
          //Retrieve SmtpFromAddress from INI file
          if (VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.SmtpFromAddress))
          {
              modelManagerSmtpFromAddressTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SmtpFromAddress);
          }    

          //If not present try retrieveing from Email defaults
          if (String.IsNullOrEmpty(modelManagerSmtpFromAddressTextBox.Text))
          {
              if (existsGlobalProperty)
              {
                  // Get from address
                  string fromAddress = SQLServerHelpers.ReadGlobalProperty("EmailDefault.FromAddress");
                  if (fromAddress != null)
                  {
                      modelManagerSmtpFromAddressTextBox.Text = fromAddress;
                  }
              }
          }

          //If not found in Email defaults, try finding an instance of vCM and get value from that
          if (String.IsNullOrEmpty(modelManagerSmtpFromAddressTextBox.Text) && (smtp != null))
          {
              modelManagerSmtpFromAddressTextBox.Text = smtp.SmtpFromAddress;
          }
      }

      /// <summary>
      /// Search and Autpopulate the Smtp WebsiteHostName: (in that order)
      /// 1) Global properties
      /// 2) Default parameters
      /// </summary>
      private void SmtpWebSiteHostNameConfiguration(bool existsGlobalProperty, FeatureDetected smtp)
      {
          //Retrieve SmtpWebsiteHostName from INI file
          if (VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.SmtpWebsiteHostName))
          {
              modelManagerSmtpWebsiteHostNameTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SmtpWebsiteHostName);
          } 

          //If not present try retrieveing from Email defaults
          if (String.IsNullOrEmpty(modelManagerSmtpWebsiteHostNameTextBox.Text))
          {
              if (existsGlobalProperty)
              {
                  // Get website URI
                  string siteURI = SQLServerHelpers.ReadGlobalProperty("Installation.DcacWebsiteURI");
                  if (siteURI != null)
                  {
                      // The stored value must be an absolute URI; a relative or malformed string
                      // makes the Uri constructor throw, which is not caught here.
                      Uri siteURI_address = new Uri(siteURI);
                      string host = siteURI_address.Host;
                      if (host.ToUpperInvariant() == "LOCALHOST")
                      {
                          host = CommonUtilities.GetFQDNHostName();
                      }
                      modelManagerSmtpWebsiteHostNameTextBox.Text = host;
                  }
              }
          }

          //If not found in Email defaults, try finding an instance of vCM and get value from that
          if (String.IsNullOrEmpty(modelManagerSmtpWebsiteHostNameTextBox.Text) && (smtp != null))
          {
              modelManagerSmtpWebsiteHostNameTextBox.Text = smtp.Website;
          }
      }

      /// <summary>
      /// Search and Autopopulate the SMTP SSL option: (in that order)
      /// 1) Global properties
      /// 2) Default parameters
      /// </summary>
      private void SmtpEnableSSLConfiguration(bool existsGlobalProperty)
      {
           string SMTPEnableSSL = null;
           if (VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.SmtpEnableSSL))
           {
               SMTPEnableSSL = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SmtpEnableSSL);
               bool installEnableSSL;
               if (Boolean.TryParse(SMTPEnableSSL, out installEnableSSL))
               {
                   modelManagerSmtpEnableSslCheckBox.Checked = installEnableSSL;
               }
           } 

           // A non-empty install-property value skips the global lookup; when it reads as a
           // boolean it is applied to the check box above.
           if (String.IsNullOrEmpty(SMTPEnableSSL))
           {
               if (existsGlobalProperty)
               {
                   string enableSSL = SQLServerHelpers.ReadGlobalProperty("EmailDefault.EnableSSL");
                   if (enableSSL != null)
                   {
                       // Only "True" or "False" in any case, with optional surrounding spaces, are
                       // accepted; any other stored text throws FormatException.
                       if (Convert.ToBoolean(enableSSL, System.Globalization.CultureInfo.InvariantCulture))
                       {
                           modelManagerSmtpEnableSslCheckBox.Checked = true;
                       }
                       else
                       {
                           modelManagerSmtpEnableSslCheckBox.Checked = false;
                       }
                   }
               }
           }
      }

      /// <summary>
      /// Search and Autopopulate the SMTP UserName: (in that order)
      /// 1) Global properties
      /// 2) Default parameters
      /// </summary>
      private string SmtpUserNameConfiguration(bool existsGlobalProperty)
      {
          //Retrieve SmtpUserName from INI file
          if (VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.SmtpUserName))
          {
              modelManagerSmtpUserNameTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SmtpUserName);
          } 

          string userName = null;
          // Read whenever global properties exist, even if the install properties already supplied
          // a name, because the caller uses the value for the anonymous choice.
          if (existsGlobalProperty)
          {
              // Get username
              userName = SQLServerHelpers.ReadGlobalProperty("EmailDefault.UserName");
          }

          if (String.IsNullOrEmpty(modelManagerSmtpUserNameTextBox.Text))
          {
              if (userName != null)
              {
                  modelManagerSmtpUserNameTextBox.Text = userName;
                  // A stored user name means authenticated SMTP, so anonymous authentication is
                  // turned off together with filling in the name.
                  modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Checked = false;
              }
          }

          // Returns null when global properties are absent or hold no user name.
          return userName;
      }

       /// <summary>
      /// Search and Autopopulate the SMTP Anonymous Authentication: (in that order)
      /// 1) Previous VCM install and Global properties
      /// 2) Default parameters
      /// Therefore we check based off the current fields
      /// </summary>
      private void SmtpAnonymousAuthentication(string smtpUserName)
      {
           string SMTPAuthenticationType = null;

           //Retrieve SmtpAuthenticationType from INI file
           if (VcacConfigurationProperties.ContainsPropertyKey(PROPERTY.SmtpAuthenticationType))
           {
               SMTPAuthenticationType = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.SmtpAuthenticationType);
           } 

           //Disable anonymous authentication when a user name was found in Global properties
           if (string.IsNullOrEmpty(SMTPAuthenticationType))
           {
               // An empty string still counts as a found name here, since only null is tested.
               if (smtpUserName != null)
               {
                   modelManagerSmtpUseAnonymousSmtpAuthenCheckBox.Checked = false;
               }
           }
      }

      /// <summary>
      /// Automatically populate the Smtp fields values from the install properties, Global properties or a previous install
      /// </summary>
      private void SmtpConfiguration()
      {
          // Pre-fills mail settings only when the Model Manager Data feature is selected and the
          // wizard is in Install mode; in every other mode the SMTP fields keep whatever
          // InitializeControls set.
          if (VcacConfigurationProperties.ContainsFeatureKey(FEATURE.DynamicOperationsCloudAutomationCenterModelManagerData) && (ConfigMode == ConfigurationMode.Install)) 
          {
              // Checked once here and passed to every helper, so all fields agree on whether the
              // database global properties are a source.
              bool existsGlobalProperty = SQLServerHelpers.ExistsGlobalProperty();

              //Populate WebHost retrieved from INI file
              modelManagerWebHostNameTextBox.Text = VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.WebHost);

             //Retrieve an instance of VCM if present
              FeatureAutodetector detector = new FeatureAutodetector();
              // Runs detection of installed features; only the first VirtualCloudManagerSmtp entry
              // is used, and smtp is null when none is found.
              FeaturesDetected result = detector.DetectAll(true);
              FeatureDetected smtp = result.Where(f => f.FeatureType == FeatureType.VirtualCloudManagerSmtp).FirstOrDefault();

              //Populate fields
              SmtServerConfiguration(existsGlobalProperty, smtp);
              SmtpFromAddressConfiguration(existsGlobalProperty, smtp);
              SmtpWebSiteHostNameConfiguration(existsGlobalProperty, smtp);
              SmtpEnableSSLConfiguration(existsGlobalProperty);
              // The user name returned here is the global property value, not the text box value,
              // and it drives the anonymous authentication choice that follows.
              string userName = SmtpUserNameConfiguration(existsGlobalProperty);
              // Must run after SmtpUserNameConfiguration, because it relies on the user name read
              // from global properties.
              SmtpAnonymousAuthentication(userName);           
          }       
      }

        /// <summary>
        /// This class is used to hold the configuration properties label controls and the
        /// configuration message.
        /// </summary>
        private class ConfigurationLabel
        {
            private Label configLabel;
            public Label ConfigLabel
            {                
                get 
                {
                    return this.configLabel;
                }
                set
                {
                    this.configLabel = value;
                }
            }

            private String configMessage;

            public String ConfigMessage
            {
                get
                {
                    return this.configMessage;
                }
                set
                {
                    this.configMessage = value;
                }
            }
        }

      #endregion

      #region Class Members

      private static bool isConfiguredHttpsUpgradeFlag = false;

      #endregion
   }
}
