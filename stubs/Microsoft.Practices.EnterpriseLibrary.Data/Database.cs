// Stand-in for the Enterprise Library data block (Microsoft.Practices.EnterpriseLibrary.Data), which no registry
// serves: the default database named by the <dataConfiguration defaultDatabase=".."/> section of the program's
// config file, and stored-procedure commands over System.Data.SqlClient. With no SQL Server they fail at the
// connection (SqlException).
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        /// <summary>
        /// The database that the dataConfiguration section names as default, over its connection string.
        /// </summary>
        public static Database CreateDatabase()
        {
            DatabaseSettings settings = ConfigurationManager.GetSection(DatabaseSettings.SectionName) as DatabaseSettings;
            if (settings == null || string.IsNullOrEmpty(settings.DefaultDatabase))
                throw new ConfigurationErrorsException("The configuration has no dataConfiguration section naming a default database.");
            ConnectionStringSettings connection = ConfigurationManager.ConnectionStrings[settings.DefaultDatabase];
            if (connection == null)
                throw new ConfigurationErrorsException("The connection string '" + settings.DefaultDatabase + "' is not configured.");
            return new Database(connection.ConnectionString);
        }
    }

    public class Database
    {
        public Database(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        /// <summary>
        /// A stored-procedure command whose parameters are read from the server and given the values in order.
        /// </summary>
        public DbCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
        {
            SqlCommand command = new SqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
            if (parameterValues == null || parameterValues.Length == 0)
                return command;

            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                command.Connection = connection;
                SqlCommandBuilder.DeriveParameters(command);
                command.Connection = null;
            }
            int index = 0;
            foreach (SqlParameter parameter in command.Parameters)
            {
                if (parameter.Direction == ParameterDirection.ReturnValue) continue;
                if (index == parameterValues.Length)
                    throw new System.InvalidOperationException("The number of values does not match the parameters of " + storedProcedureName + ".");
                parameter.Value = parameterValues[index++] ?? System.DBNull.Value;
            }
            return command;
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration
{
    /// <summary>
    /// The dataConfiguration section: the name of the connection string used by default.
    /// </summary>
    public class DatabaseSettings : ConfigurationSection
    {
        public const string SectionName = "dataConfiguration";

        [ConfigurationProperty("defaultDatabase")]
        public string DefaultDatabase
        {
            get { return (string)this["defaultDatabase"]; }
            set { this["defaultDatabase"] = value; }
        }
    }
}
