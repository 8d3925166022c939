using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace WellaNor.Repository
{
    /// <summary>
    /// Creates the client context of a repository model. The model's service lives at
    /// "{repositoryAddress}/Data/{application name}.svc", where repositoryAddress is the appSettings
    /// value of the program's config file and the application name is the generated context's
    /// "...ApplicationName" constant.
    /// </summary>
    public static class ModelContextFactory
    {
        /// <summary>
        /// The appSettings key holding the repository address.
        /// </summary>
        public const string RepositoryAddressKey = "repositoryAddress";

        /// <summary>
        /// Gets the service address of the repository (meta) model on the configured repository.
        /// </summary>
        public static Uri MetaModelUri
        {
            get { return GetServiceRoot(typeof(RepositoryModel.RepositoryModelEntities)); }
        }

        /// <summary>
        /// Gets the service address of the security model on the configured repository.
        /// </summary>
        public static Uri SecurityModelUri
        {
            get { return GetServiceRoot(typeof(SecurityModel.SecurityModelContext)); }
        }

        /// <summary>
        /// Creates a context on the configured repository, sent with the process identity.
        /// </summary>
        public static T CreateModelContext<T>() where T : RepositoryServiceContext
        {
            return (T)CreateModelContextFromType(typeof(T));
        }

        /// <summary>
        /// Creates a context on the given service address.
        /// </summary>
        public static T CreateModelContext<T>(Uri serviceRoot) where T : RepositoryServiceContext
        {
            return (T)Activator.CreateInstance(typeof(T), serviceRoot);
        }

        /// <summary>
        /// Creates a context on the configured repository that acts for the user and asks the service
        /// to check the tasks named.
        /// </summary>
        public static T CreateModelContext<T>(string userName, params string[] taskNames) where T : RepositoryServiceContext
        {
            var context = CreateModelContext<T>();
            context.OnBehalfOfUser = userName;
            foreach (var task in taskNames)
            {
                context.TaskNames.Add(task);
            }

            return context;
        }

        /// <summary>
        /// Creates a context of a generated context type on the configured repository.
        /// </summary>
        public static RepositoryServiceContext CreateModelContextFromType(Type contextType)
        {
            return (RepositoryServiceContext)Activator.CreateInstance(contextType, GetServiceRoot(contextType));
        }

        /// <summary>
        /// Gets the service address of a generated context type from the configured repository address.
        /// </summary>
        /// <exception cref="ConfigurationErrorsException">The address is missing or not an absolute address.</exception>
        public static Uri GetServiceRoot(Type contextType)
        {
            var address = ConfigurationManager.AppSettings[RepositoryAddressKey];
            Uri root;
            if (string.IsNullOrWhiteSpace(address) || !Uri.TryCreate(address.Trim(), UriKind.Absolute, out root))
            {
                throw new ConfigurationErrorsException(string.Format(
                    CultureInfo.InvariantCulture,
                    "The repository address '{0}' in appSettings key '{1}' is missing or not an absolute address.",
                    address,
                    RepositoryAddressKey));
            }

            return new Uri(root.AbsoluteUri.TrimEnd('/') + "/Data/" + GetApplicationName(contextType) + ".svc");
        }

        /// <summary>
        /// Gets the application (model) name a generated context declares; the type name without
        /// "Entities" when it declares none.
        /// </summary>
        public static string GetApplicationName(Type contextType)
        {
            var field = contextType
                .GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                .FirstOrDefault(f => f.IsLiteral && f.Name == contextType.Name + "ApplicationName");
            return field != null ? (string)field.GetRawConstantValue() : contextType.Name.Replace("Entities", string.Empty);
        }
    }
}
