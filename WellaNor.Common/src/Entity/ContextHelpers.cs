using System;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace WellaNor.Common.Entity
{
    /// <summary>
    /// Finds the ObjectContext of a model assembly and creates it against a SQL Server database.
    /// </summary>
    public static class ContextHelpers
    {
        /// <summary>
        /// The context type named by model (simple or full name); with no model name, the only
        /// context of the assembly. Null when none, or several and no name.
        /// </summary>
        public static Type GetContextTypeFromAssembly(Assembly assembly, string model)
        {
            var contexts = assembly.GetExportedTypes()
                .Where(t => !t.IsAbstract && typeof(ObjectContext).IsAssignableFrom(t))
                .ToList();

            if (string.IsNullOrEmpty(model))
            {
                return contexts.Count == 1 ? contexts[0] : null;
            }

            return contexts.FirstOrDefault(t => t.Name == model || t.FullName == model);
        }

        /// <summary>
        /// The metadata of the context's model; reading it does not open the database.
        /// </summary>
        public static MetadataWorkspace GetMetadataWorkspace(Type contextType, string server, string database, string user, string password)
        {
            using (var context = CreateObjectContextFromType(contextType, server, database, user, password))
            {
                return context.MetadataWorkspace;
            }
        }

        /// <summary>
        /// Creates the context with an entity connection string to the given server and database,
        /// taking the model metadata from the context's assembly. Without a user name the
        /// connection uses Windows authentication.
        /// </summary>
        public static ObjectContext CreateObjectContextFromType(Type contextType, string server, string database, string user, string password)
        {
            var sql = new SqlConnectionStringBuilder();
            if (!string.IsNullOrEmpty(server))
            {
                sql.DataSource = server;
            }

            if (!string.IsNullOrEmpty(database))
            {
                sql.InitialCatalog = database;
            }

            if (string.IsNullOrEmpty(user))
            {
                sql.IntegratedSecurity = true;
            }
            else
            {
                sql.UserID = user;
                sql.Password = password ?? string.Empty;
            }

            return (ObjectContext)Activator.CreateInstance(contextType, ConnectionFactory.GetModelConnection(contextType, sql.ConnectionString));
        }
    }
}
