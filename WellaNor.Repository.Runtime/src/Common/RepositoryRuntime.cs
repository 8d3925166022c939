using System;
using System.Data.SqlClient;
using System.Linq;
using AZROLESLib;

namespace WellaNor.Repository.Runtime.Common
{
    /// <summary>
    /// Checks what an installation of the repository database already holds.
    /// </summary>
    public static class RepositoryRuntime
    {
        private const string TableExists = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @name";

        private const string ModelRegistered = "SELECT COUNT(*) FROM [dbo].[Models] WHERE [Name] = @name";

        /// <summary>Gets a value indicating whether the repository model tables are there.</summary>
        public static bool RepositoryModelTablesExist(string connectionString)
        {
            return Count(connectionString, TableExists, "Models") > 0;
        }

        public static bool TrackingModelTablesExist(string connectionString)
        {
            return Count(connectionString, TableExists, "TrackingLogItems") > 0;
        }

        public static bool CoreModelTablesExist(string connectionString)
        {
            return Count(connectionString, TableExists, "GlobalPropertyItems") > 0;
        }

        /// <summary>Gets a value indicating whether the repository model (MetaModel) is registered.</summary>
        public static bool MetaModelRegistered(string connectionString)
        {
            return Count(connectionString, ModelRegistered, "MetaModel") > 0;
        }

        /// <summary>
        /// Gets a value indicating whether the AzMan store at the address opens and holds the MetaModel application.
        /// </summary>
        public static bool IsSecurityModelInitialized(string storeUrl)
        {
            try
            {
                IAzAuthorizationStore store = new AzAuthorizationStoreClass();
                store.Initialize(0, storeUrl, null);
                return store.Applications.OfType<IAzApplication>().Any(a => a.Name == "MetaModel");
            }
            catch (Exception ex) when (ex is System.IO.FileNotFoundException || ex is System.Runtime.InteropServices.COMException)
            {
                return false;
            }
        }

        private static int Count(string connectionString, string sql, string name)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@name", name);
                connection.Open();
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }
    }
}
