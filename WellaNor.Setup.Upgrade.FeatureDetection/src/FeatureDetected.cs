namespace WellaNor.Setup.Upgrade.FeatureDetection
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Text;
    using WellaNor.Setup.Helper;

    /// <summary>
    ///     Type of feature detected
    /// </summary>
    public enum FeatureType 
    { 
        /// <summary> Undefined </summary>
        Undefined = 0, 
        
        /// <summary> Sql Database </summary>
        Database, 
        
        /// <summary> Manager Service </summary>
        ManagerService, 
        
        /// <summary> Repository </summary>
        Repository, 
        
        /// <summary> The DEM instance </summary>
        Dem, 
        
        /// <summary> The DEO instance </summary>
        Deo, 
        
        /// <summary>Agents</summary>
        Agents, 
        
        /// <summary>Administration Web Application</summary>
        AdministrationWebApp, 
        
        /// <summary> Report Web Application </summary>
        ReportWebApp, 
        
        /// <summary> Self Service Portal Web Application </summary>
        SelfServicePortalWebApp,

        /// <summary>Detecting the SMTP Configuration</summary>
        ManagerServiceSmtp,

        /// <summary>The product's web site (admin application)</summary>
        VcacHostWebsite,

        /// <summary>The reports web site</summary>
        ReportsWebsite,

        /// <summary>The product login web application</summary>
        ProductLoginWeb,

        /// <summary>The report web application</summary>
        ReportWeb,

        /// <summary>The model manager web application</summary>
        ModelManagerWeb,

        /// <summary>The earlier product's installation (its folder holds the XML authorization store)</summary>
        vCAC,

        /// <summary>The SMTP configuration of an earlier virtual cloud manager</summary>
        VirtualCloudManagerSmtp
    }

    /// <summary> 
    /// Represents the VCAC product.
    /// </summary>
    public enum VCACProductVersion
    {
        /// <summary>Represents the DCAC 4.5 - Brazil product</summary>
        DCAC_4_5_Brazil,

        /// <summary>Represents the DCAC 5.1.1 - Mesopotamia - Babylon MP product</summary>
        vCAC_5_1_1_Mesopotamia_Babylon,

        /// <summary>Represents the DCAC 5.1.2 - Mesopotamia - Samarra MP product</summary>
        vCAC_5_1_2_Mesopotamia_Samarra,

        /// <summary> Represents the undefined product </summary>
        Undefined
    }


    /// <summary>
    ///     Class implementing a feature detected
    /// </summary>
    public class FeatureDetected
    {
        #region Private Members

        /// <summary>
        /// The feature type
        /// </summary>
        private FeatureType featureType;

        /// <summary>
        /// Name of the product
        /// </summary>
        private VCACProductVersion productVersion = VCACProductVersion.Undefined;
        
        /// <summary> Whether the feature is validated. </summary>      
        private bool validated = true;

        /// <summary>
        /// name
        /// </summary>
        private string name;

        /// <summary>
        /// display name
        /// </summary>
        private string displayName;
        
        /// <summary>
        /// status
        /// </summary>
        private string status;

        /// <summary>
        /// image path
        /// </summary>
        private string imagePath;

        /// <summary>
        /// executable
        /// </summary>
        private string executable;

        /// <summary>
        /// config file
        /// </summary>
        private string configFile;

        /// <summary>
        /// folder
        /// </summary>
        private string folder;

        /// <summary>
        /// version
        /// </summary>
        private string version;

        /// <summary>
        /// type
        /// </summary>
        private string type;

        /// <summary>
        /// instance id
        /// </summary>
        private string instanceId;

        /// <summary> Server Variable. </summary>
        private string server;

        /// <summary>
        /// database
        /// </summary>
        private string database;

        /// <summary>integrated security</summary>
        private bool integratedSecurity;

        /// <summary>
        /// user name
        /// </summary>
        private string userName;

        /// <summary>
        /// password
        /// </summary>
        private string password;

        /// <summary> Azman store </summary>
        private string azmanStore;

        /// <summary>
        /// repository address
        /// </summary>
        private string repositoryAddress;
        #endregion

        #region Properties

        /// <summary>Gets or sets the smtp server.</summary>
        public string SmtpServer { get; set; }

        /// <summary>Gets or sets the smtp from address.</summary>
        public string SmtpFromAddress { get; set; }

        /// <summary>Gets or sets the website.</summary>
        public string Website { get; set; }

        /// <summary>Gets or sets the type of the feature.</summary>
        public FeatureType FeatureType
        {
            get
            {
                return this.featureType;
            }

            set
            {
                this.featureType = value;
            }
        }

        /// <summary>Gets or sets the name <example>VMManager</example></summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>Gets or sets the display name of the feature</summary>
        public string DisplayName
        {
            get
            {
                return this.displayName;
            }

            set
            {
                this.displayName = value;
            }
        }

        /// <summary>
        /// Gets or sets the product version.
        /// </summary>
        public VCACProductVersion ProductVersion
        {
            get
            {
                return this.productVersion;
            }

            set
            {
                this.productVersion = value;
            }
        }

        /// <summary>Gets or sets the status of the feature</summary>
        public string Status
        {
            get
            {
                return this.status;
            }

            set
            {
                this.status = value;
            }
        }

        /// <summary>Gets or sets the image path.</summary>
        public string ImagePath
        {
            get
            {
                return this.imagePath;
            }

            set
            {
                this.imagePath = value;
            }
        }

        /// <summary>Gets or sets the executable path.</summary>
        public string Executable
        {
            get
            {
                return this.executable;
            }

            set
            {
                this.executable = value;
            }
        }

        /// <summary>Gets or sets the folder.</summary>
        public string Folder
        {
            get
            {
                return this.folder;
            }

            set
            {
                this.folder = value;
            }
        }

        /// <summary>Gets or sets the version.</summary>
        public string Version
        {
            get
            {
                return this.version;
            }

            set
            {
                this.version = value;
            }
        }

        /// <summary>Gets or sets the type of the agent (used by DEO).</summary>
        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = value;
            }
        }

        /// <summary>Gets or sets the instance id.</summary>
        public string InstanceId
        {
            get
            {
                return this.instanceId;
            }

            set
            {
                this.instanceId = value;
            }
        }

        /// <summary>Gets or sets the server.</summary>
        public string Server
        {
            get
            {
                return this.server;
            }

            set
            {
                this.server = value;
                // The value must not be null. "localhost" in any letter case becomes this
                // machine's FQDN; other local aliases are kept as given.
                if (this.server.ToUpperInvariant() == "LOCALHOST")
                {
                    this.server = CommonUtilities.GetFQDNHostName();
                }
            }
        }

        /// <summary>Gets or sets the database.</summary>
        public string Database
        {
            get
            {
                return this.database;
                }

            set
            {
                this.database = value;
                }
        }

        /// <summary>Gets or sets a value indicating whether integrated security.</summary>
        public bool IntegratedSecurity
        {
            get
            {
                return this.integratedSecurity;
            }

            set
            {
                this.integratedSecurity = value;
            }
        }

        /// <summary>Gets or sets the username.</summary>
        public string Username
        {
            get
            {
                return this.userName;
            }

            set
            {
                this.userName = value;
            }
        }

        /// <summary>Gets or sets the password.</summary>
        public string Password
        {
            get
            {
                return this.password;
            }

            set
            {
                this.password = value;
            }
        }

        /// <summary>Gets or sets the config file path.</summary>
        public string ConfigFile
        {
            get
            {
                return this.configFile;
                }

            set
            {
                this.configFile = value;
                }
        }

        /// <summary>
        /// Gets or sets the azman store.
        /// </summary>
        public string AzmanStore
        {
            get
            {
                return this.azmanStore;
            }

            set
            {
                this.azmanStore = value;
            }
        }

        /// <summary>
        /// Gets or sets the repository address.
        /// </summary>
        public string RepositoryAddress
        {
            get
            {
                return this.repositoryAddress;
                }

            set
            {
                this.repositoryAddress = value;
                }
        }

        /// <summary>
        /// Gets or sets a value indicating whether validated.
        /// </summary>
        public bool Validated
        {
            get
            {
                return this.validated;
            }

            set
            {
                this.validated = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>Display the feature in a short mode.</summary>
        /// <returns> feature name, DisplayName and status in a string </returns>
        public override string ToString()
        {
            // These are the members printed, in this order; "\n" entries are line breaks. Every
            // other entry must be a public property or field, or the lookup below throws
            // KeyNotFoundException.
            var propertiesToSkip = new List<string>
                                       {
                                           "FeatureType",
                                           "Name",
                                           "DisplayName",
                                           "\n",
                                           "ProductVersion",
                                           "Version",
                                           "Status",
                                           "\n",
                                           "Executable",
                                           "\n",
                                           "ConfigFile",
                                           "\n",
                                           "Folder",
                                           "\n",
                                           "Type",
                                           "InstanceId",
                                           "\n",
                                           "Server",
                                           "Database",
                                           "IntegratedSecurity",
                                           "Username",
                                           "Password"
                                       };


            // This holds every public property and field, null values included.
            Dictionary<string, object> dict = Extensions.GetDictionary(this);

            var sb = new StringBuilder(1000);
            foreach (var propertyName in propertiesToSkip)
            {
                // Members whose value is null are left out entirely.
                if (propertyName == "\n")
                {
                    sb.AppendLine();
                }
                else if (dict[propertyName] != null)
                {
                    // IntegratedSecurity appears only when true. A bool prints as "True", hence
                    // the case-insensitive compare.
                    if (propertyName != "IntegratedSecurity" || (propertyName == "IntegratedSecurity" && string.Equals(dict[propertyName].ToString(), "true", StringComparison.OrdinalIgnoreCase)))
                    {
                        // Each member prints as "Name:value, ", e.g. "Server:db01, Database:vcac,
                        // ".
                        sb.AppendFormat("{0}:{1}, ", propertyName, propertyName == "Password" ? "********" : dict[propertyName]);
                    }
                }
            }

            var output = sb.ToString();

            // A group whose members are all null leaves back-to-back line breaks. Repeated
            // replacement collapses runs of any length, so three in a row become one.
            while (output.Contains(Environment.NewLine + Environment.NewLine))
            {
                output = output.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
            }

            return output;
        }

        /// <summary>
        /// update the computed properties
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId = "System.String.StartsWith(System.String)")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void UpdateComputedProperties()
        {
            // Executable must be set first; everything here is derived from it and ConfigFile.
            this.Folder = Path.GetDirectoryName(this.Executable);
            // A null version becomes empty, so the StartsWith checks below cannot throw.
            this.Version = CommonUtilities.GetVersionInfoFromFile(this.Executable) == null ? string.Empty : CommonUtilities.GetVersionInfoFromFile(this.Executable);
            // This overwrites the initial true. ConfigFile is checked only when set.
            this.Validated = File.Exists(this.Executable);
            if (!string.IsNullOrEmpty(this.ConfigFile))
            {
                this.Validated &= File.Exists(this.ConfigFile);
            }

            // determining the legacy version
            if (this.Version.StartsWith("5.1.1"))
            {
                this.ProductVersion = VCACProductVersion.vCAC_5_1_1_Mesopotamia_Babylon;
            }
            else if (this.Version.StartsWith("5.1.2"))
            {
                this.ProductVersion = VCACProductVersion.vCAC_5_1_2_Mesopotamia_Samarra;
            }
            else if (this.Version.StartsWith("4.5"))
            {
                this.ProductVersion = VCACProductVersion.DCAC_4_5_Brazil;
            }
        }
        #endregion
    }

}
