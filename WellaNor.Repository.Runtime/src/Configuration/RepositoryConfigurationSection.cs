using System.Configuration;
using System.Data.EntityClient;
using System.Data.SqlClient;

namespace WellaNor.Repository.Runtime.Configuration
{
    /// <summary>
    /// The repository database of the program's config file (&lt;repository server="..." database="..."
    /// [user="..." password="..."] /&gt;, declared as a section of this type), and the connection strings
    /// of the repository models built from it. Without a user the connections use Windows authentication.
    /// </summary>
    public class RepositoryConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// The name of the section in the config file.
        /// </summary>
        public const string SectionName = "repository";

        [ConfigurationProperty("server", IsRequired = true)]
        public string Server
        {
            get { return (string)this["server"]; }
        }

        [ConfigurationProperty("database", IsRequired = true)]
        public string Database
        {
            get { return (string)this["database"]; }
        }

        [ConfigurationProperty("user")]
        public string User
        {
            get { return (string)this["user"]; }
        }

        [ConfigurationProperty("password")]
        public string Password
        {
            get { return (string)this["password"]; }
        }

        /// <summary>
        /// Gets the section of the program's config file.
        /// </summary>
        /// <exception cref="ConfigurationErrorsException">The config file has no repository section.</exception>
        public static RepositoryConfigurationSection Current
        {
            get
            {
                var section = ConfigurationManager.GetSection(SectionName) as RepositoryConfigurationSection;
                if (section == null)
                {
                    throw new ConfigurationErrorsException("The config file has no <" + SectionName + "> section naming the repository database.");
                }

                return section;
            }
        }

        public static string GetRepositoryConnectionString()
        {
            var section = Current;
            return GetRepositoryConnectionString(section.Server, section.Database, section.User, section.Password);
        }

        public static string GetCoreConnectionString()
        {
            var section = Current;
            return GetCoreConnectionString(section.Server, section.Database, section.User, section.Password);
        }

        public static string GetRepositoryConnectionString(string server, string catalog, string userName, string password)
        {
            return GetEntityConnectionString("RepositoryModelEntities", GetAdoConnectionString(server, catalog, userName, password));
        }

        public static string GetTrackingConnectionString(string server, string catalog, string userName, string password)
        {
            return GetEntityConnectionString("TrackingModelEntities", GetAdoConnectionString(server, catalog, userName, password));
        }

        public static string GetCoreConnectionString(string server, string catalog, string userName, string password)
        {
            return GetEntityConnectionString("CoreModelEntities", GetAdoConnectionString(server, catalog, userName, password));
        }

        /// <summary>
        /// Gets the SQL Server connection string of the catalog.
        /// </summary>
        public static string GetAdoConnectionString(string server, string catalog, string userName, string password)
        {
            var builder = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = catalog, MultipleActiveResultSets = true };
            if (string.IsNullOrEmpty(userName))
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = userName;
                builder.Password = password ?? string.Empty;
            }

            return builder.ConnectionString;
        }

        /// <summary>
        /// Gets the address of the AzMan policy store kept in the catalog.
        /// </summary>
        public static string GetAzManSqlConnectionString(string server, string catalog, string userName, string password)
        {
            var credentials = string.IsNullOrEmpty(userName) ? "Trusted_Connection=Yes" : "Uid=" + userName + ";Pwd=" + password;
            return "mssql://Driver={SQL Server};Server=" + server + ";" + credentials + ";/" + catalog + "/AzManStore";
        }

        /// <summary>
        /// Gets the entity connection string of a model whose metadata (name.csdl, .ssdl, .msl) this
        /// assembly embeds.
        /// </summary>
        private static string GetEntityConnectionString(string modelName, string providerConnectionString)
        {
            return new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = providerConnectionString,
                Metadata = string.Format("res://*/{0}.csdl|res://*/{0}.ssdl|res://*/{0}.msl", modelName)
            }.ConnectionString;
        }
    }
}
