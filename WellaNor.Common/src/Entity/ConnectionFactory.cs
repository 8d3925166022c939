using System;
using System.Data.EntityClient;

namespace WellaNor.Common.Entity
{
    /// <summary>
    /// Entity connection strings for the EF models that live in the repository's database.
    /// </summary>
    public static class ConnectionFactory
    {
        /// <summary>
        /// The entity connection string of the model whose ObjectContext is modelType, over the SQL
        /// Server connection string given; the model metadata comes from the context's assembly.
        /// </summary>
        public static string GetModelConnection(Type modelType, string connectionString)
        {
            return new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = connectionString,
                Metadata = "res://" + modelType.Assembly.FullName + "/"
            }.ConnectionString;
        }
    }
}
