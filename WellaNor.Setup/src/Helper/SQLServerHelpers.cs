namespace WellaNor.Setup.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using WellaNor.Setup.Logger;

    /// <summary>
    /// SQL Server steps of the setup: the configuration database, its owner, the SQL authorization store, and the
    /// checks and reads the wizard's pages make. Scripts are the *.sql files of a folder, run in name order, split at GO.
    /// </summary>
    public static class SQLServerHelpers
    {
        /// <summary>Creates the database (unless it is pre-created) and runs the scripts of the install folder's Database subfolder on it.</summary>
        public static bool DeployDatabase(string installPath, string instance, string database, string userName, string password, bool windowsAuthentication, bool preCreatedDatabase, string serviceUserName, string servicePassword, string dataDirectory, out string deployMessage, VcacLogger logger, ConfigurationStatusHelpers configHelper, bool verbose)
        {
            return Step(string.Format(CultureInfo.CurrentCulture, "Database {0} deployed on {1}.", database, instance), out deployMessage, logger, configHelper, () =>
            {
                if (!preCreatedDatabase)
                {
                    // This connects to master because the target may not exist yet. DB_ID makes a
                    // repeat run skip creation. CREATE DATABASE takes no parameters, so the name
                    // is QUOTENAME'd into dynamic SQL.
                    Execute(ConnectionString(instance, "master", userName, password, windowsAuthentication), "IF DB_ID(@name) IS NULL EXEC('CREATE DATABASE ' + QUOTENAME(@name))", new SqlParameter("@name", database));
                }

                // The scripts run even on a pre-created database. A missing Database folder raises
                // an IOException, which Step turns into false.
                RunScripts(Path.Combine(installPath, "Database"), ConnectionString(instance, database, userName, password, windowsAuthentication));
            });
        }

        /// <summary>Gives a Windows account (the service identity) a login, a user and the db_owner role in the database.</summary>
        public static bool GrantDatabaseOwnerRole(string instance, string database, string userName, string password, string account, bool windowsAuthentication, out string deployMessage, VcacLogger logger, ConfigurationStatusHelpers configHelper, bool verbose)
        {
            // This runs in the target database because CREATE USER and sp_addrolemember act on the
            // current database. The login and user are created only when absent, so a repeat run
            // does not fail on them.
            return Step(string.Format(CultureInfo.CurrentCulture, "{0} is owner of database {1}.", account, database), out deployMessage, logger, configHelper, () =>
                Execute(
                    ConnectionString(instance, database, userName, password, windowsAuthentication),
                    "IF SUSER_ID(@login) IS NULL EXEC('CREATE LOGIN ' + QUOTENAME(@login) + ' FROM WINDOWS'); IF USER_ID(@login) IS NULL EXEC('CREATE USER ' + QUOTENAME(@login) + ' FOR LOGIN ' + QUOTENAME(@login)); EXEC sp_addrolemember 'db_owner', @login",
                    new SqlParameter("@login", account)));
        }

        /// <summary>Creates the SQL authorization store in the database with the scripts of a folder.</summary>
        public static bool CreateMssqlAzManStore(string scriptPath, string instance, string database, string userName, string password, bool windowsAuthentication, out string deployMessage, VcacLogger logger, ConfigurationStatusHelpers configHelper, bool verbose)
        {
            return Step(string.Format(CultureInfo.CurrentCulture, "Authorization store created in database {0}.", database), out deployMessage, logger, configHelper, () =>
                RunScripts(scriptPath, ConnectionString(instance, database, userName, password, windowsAuthentication)));
        }

        public static bool TestSqlConnection(string connectionString, out string message)
        {
            return Check(connectionString, "SELECT 1", null, out message);
        }

        public static bool IsDatabasePresent(string connectionString, string database, out string message)
        {
            // DB_ID gives NULL for an unknown name, which becomes false.
            return Check(connectionString, "SELECT DB_ID(@name)", database, out message);
        }

        /// <summary>Whether the connecting account owns the database.</summary>
        public static bool IsDatabaseOwner(string connectionString, string database, out string message)
        {
            // No matching row means ExecuteScalar returns null, so the result is false.
            return Check(connectionString, "SELECT 1 FROM sys.databases WHERE name = @name AND owner_sid = SUSER_SID()", database, out message);
        }

        /// <summary>Whether the database holds the authorization store's tables.</summary>
        public static bool IsSqlAzManStorePresent(string connectionString, out string message)
        {
            // This matches any object whose name starts with AzMan, under the database collation's
            // case rules.
            return Check(connectionString, "SELECT TOP 1 1 FROM sys.objects WHERE name LIKE @name", "AzMan%", out message);
        }

        /// <summary>The SQL Server instances the network announces (server or server\instance).</summary>
        public static List<string> QuerySqlServerInstances()
        {
            // This blocks while it waits for network answers. An empty or NULL InstanceName gives
            // the server name alone. For example, SQL1 with instance DEV gives SQL1\DEV.
            return SqlDataSourceEnumerator.Instance.GetDataSources().Rows.Cast<DataRow>()
                .Select(r => r["InstanceName"] is string && ((string)r["InstanceName"]).Length > 0 ? r["ServerName"] + "\\" + r["InstanceName"] : (string)r["ServerName"]).ToList();
        }

        /// <summary>Whether the model manager database (DB_SERVER, MODELMANAGER_DATABASE) holds the global properties; false when it can't be reached.</summary>
        public static bool ExistsGlobalProperty()
        {
            try
            {
                // OBJECT_ID is NULL when the table is absent. Only SqlException becomes false;
                // other errors propagate.
                return Scalar(ModelManagerConnectionString(), "SELECT OBJECT_ID('[WellaNor.Core].[GlobalPropertyItem]')", null) != null;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>A global property of the model manager database, null when it has none of that name.</summary>
        public static string ReadGlobalProperty(string name)
        {
            // SQL NULL, a missing row or a non-string value all give null. Connection errors
            // propagate.
            return Scalar(ModelManagerConnectionString(), "SELECT [Value] FROM [WellaNor.Core].[GlobalPropertyItem] WHERE [Name] = @name", name) as string;
        }

        private static string ConnectionString(string instance, string database, string userName, string password, bool windowsAuthentication)
        {
            // With Windows authentication, no user or password goes into the string.
            var builder = new SqlConnectionStringBuilder { DataSource = instance, InitialCatalog = database, IntegratedSecurity = windowsAuthentication };
            if (!windowsAuthentication)
            {
                builder.UserID = userName;
                builder.Password = password;
            }

            return builder.ConnectionString;
        }

        private static string ModelManagerConnectionString()
        {
            return ConnectionString(
                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_SERVER),
                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.MODELMANAGER_DATABASE),
                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_ROLE_USERNAME),
                VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.DB_ROLE_PASSWORD),
                CommonUtilities.ConvertStringToBoolean(VcacConfigurationProperties.GetInstallPropertyValue(PROPERTY.USE_INTEGRATED_SECURITY)));
        }

        /// <summary>
        /// Success and failure both go to the logger and configHelper. Only the listed exception
        /// types become false; anything else propagates.
        /// </summary>
        private static bool Step(string doneMessage, out string deployMessage, VcacLogger logger, ConfigurationStatusHelpers configHelper, Action step)
        {
            try
            {
                step();
                deployMessage = doneMessage;
            }
            catch (Exception e) when (e is SqlException || e is IOException || e is InvalidOperationException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                deployMessage = e.Message;
                logger?.LogConfigurationMessage(deployMessage, CONFIG_OUTPUT_TYPE.ERROR);
                configHelper?.PushMessage(deployMessage);
                return false;
            }

            logger?.LogConfigurationMessage(deployMessage, CONFIG_OUTPUT_TYPE.SUCCESS);
            configHelper?.PushMessage(deployMessage);
            return true;
        }

        private static bool Check(string connectionString, string query, string name, out string message)
        {
            try
            {
                object result = Scalar(connectionString, query, name);
                message = string.Empty;
                // True means the first column of the first row is non-NULL. On false, an empty
                // message means nothing was found, while a non-empty one means an error.
                return result != null;
            }
            catch (Exception e) when (e is SqlException || e is InvalidOperationException || e is ArgumentException)
            {
                message = e.Message;
                return false;
            }
        }

        private static object Scalar(string connectionString, string query, string name)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(query, connection))
            {
                // @name is always added, and queries that don't use it ignore it. Null becomes
                // DBNull because a parameter with a null Value is not sent.
                command.Parameters.AddWithValue("@name", (object)name ?? DBNull.Value);
                connection.Open();
                object result = command.ExecuteScalar();
                // SQL NULL is mapped to null, so callers test a single value.
                return result == DBNull.Value ? null : result;
            }
        }

        private static void Execute(string connectionString, string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(sql, connection) { CommandTimeout = 0 })
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        private static void RunScripts(string folder, string connectionString)
        {
            // Ordinal name order means numbered scripts need padded numbers. For example, "10.sql"
            // runs before "2.sql".
            foreach (string script in Directory.GetFiles(folder, "*.sql").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                // GO separates client batches and is not T-SQL, so each batch is sent alone. Only
                // a line holding nothing but GO (with optional whitespace) splits, so "GO 5" does
                // not. Blank batches are skipped.
                foreach (string batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(b => b.Trim().Length > 0))
                {
                    // Each batch opens its own connection, so SET options and temp tables do not
                    // carry over to the next batch.
                    Execute(connectionString, batch);
                }
            }
        }
    }
}
