using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Services;
using System.Data.Services.Common;
using System.Linq;
using WellaNor.Common.Entity;
using WellaNor.Repository.Runtime.Configuration;
using WellaNor.Repository.Runtime.RepositoryModel;

namespace WellaNor.Repository.Runtime.ServiceModel.Data
{
    /// <summary>
    /// The data service of a repository model: serves the ObjectContext TContext of the model that is
    /// registered in the repository (Models) under the context type TModel, against the model's own
    /// database or, when the registration names none, the repository database.
    /// </summary>
    /// <typeparam name="TContext">The ObjectContext served.</typeparam>
    /// <typeparam name="TModel">The context type the model is registered with.</typeparam>
    public class RepositoryDataService<TContext, TModel> : DataService<TContext>
        where TContext : ObjectContext
    {
        /// <summary>
        /// The request header naming the user a client acts for.
        /// </summary>
        public const string OnBehalfOfUserHeader = "x-repository-onbehalfof";

        /// <summary>
        /// The request header listing ('|') the tasks a client asks to be checked.
        /// </summary>
        public const string TasksHeader = "x-repository-tasks";

        private static Model model;

        /// <summary>
        /// Gets the registration of the model.
        /// </summary>
        /// <exception cref="InvalidOperationException">The model is not registered in the repository.</exception>
        public static Model Model
        {
            get
            {
                if (model == null)
                {
                    var typeName = typeof(TModel).AssemblyQualifiedName;
                    using (var context = new RepositoryModelEntities(RepositoryConfigurationSection.GetRepositoryConnectionString()))
                    {
                        model = context.Models.Include("ClrType").FirstOrDefault(m => m.ClrType.TypeName == typeName);
                    }

                    if (model == null)
                    {
                        throw new InvalidOperationException("The model " + typeName + " is not registered in the repository.");
                    }
                }

                return model;
            }
        }

        /// <summary>
        /// Gets the user the current request acts for; null when it acts for its own identity.
        /// </summary>
        protected string OnBehalfOfUser { get; private set; }

        /// <summary>
        /// Gets the tasks the current request asks to be checked.
        /// </summary>
        protected string[] TaskNames { get; private set; }

        /// <summary>
        /// Opens every entity set and service operation of the model.
        /// </summary>
        public static void InitializeService(DataServiceConfiguration config)
        {
            config.SetEntitySetAccessRule("*", EntitySetRights.All);
            config.SetServiceOperationAccessRule("*", ServiceOperationRights.All);
            config.DataServiceBehavior.MaxProtocolVersion = DataServiceProtocolVersion.V2;
        }

        protected override TContext CreateDataSource()
        {
            var providerConnectionString = Model.ConnectionString ?? new EntityConnectionStringBuilder(RepositoryConfigurationSection.GetRepositoryConnectionString()).ProviderConnectionString;
            return (TContext)Activator.CreateInstance(typeof(TContext), ConnectionFactory.GetModelConnection(typeof(TContext), providerConnectionString));
        }

        protected override void OnStartProcessingRequest(ProcessRequestArgs args)
        {
            var headers = args.OperationContext.RequestHeaders;
            this.OnBehalfOfUser = headers[OnBehalfOfUserHeader];
            this.TaskNames = (headers[TasksHeader] ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            base.OnStartProcessingRequest(args);
        }
    }
}
