using System;
using System.Activities;
using System.Linq;

namespace WellaNor.Repository.Activities
{
    /// <summary>
    /// An activity that changes the entities of a repository context; the changes are sent by <see cref="SaveChanges"/>.
    /// </summary>
    [CdkVisible(false)]
    public abstract class DataServiceActivity : CodeActivity
    {
        [RequiredArgument]
        public InArgument<RepositoryServiceContext> DataServiceContext { get; set; }

        /// <summary>
        /// Gets the entity set of the context that holds entities of the type (the set's query property).
        /// </summary>
        protected static string GetEntitySetName(RepositoryServiceContext context, Type entityType)
        {
            var property = context.GetType().GetProperties()
                .FirstOrDefault(p => p.PropertyType == typeof(RepositoryServiceQuery<>).MakeGenericType(entityType));
            if (property == null)
            {
                throw new InvalidOperationException(context.GetType().Name + " has no entity set of " + entityType.Name + ".");
            }

            return property.Name;
        }
    }

    /// <summary>
    /// Sends the changes of the context to the repository.
    /// </summary>
    public sealed class SaveChanges : DataServiceActivity
    {
        protected override void Execute(CodeActivityContext context)
        {
            this.DataServiceContext.Get(context).SaveChanges();
        }
    }

    /// <summary>
    /// Adds a new entity to its entity set.
    /// </summary>
    public sealed class AddObject : DataServiceActivity
    {
        [RequiredArgument]
        public InArgument<object> Instance { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var dataContext = this.DataServiceContext.Get(context);
            var instance = this.Instance.Get(context);
            dataContext.AddObject(GetEntitySetName(dataContext, instance.GetType()), instance);
        }
    }

    /// <summary>
    /// Starts tracking an entity that exists in the repository.
    /// </summary>
    public sealed class AttachTo : DataServiceActivity
    {
        [RequiredArgument]
        public InArgument<object> Instance { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var dataContext = this.DataServiceContext.Get(context);
            var instance = this.Instance.Get(context);
            dataContext.AttachTo(GetEntitySetName(dataContext, instance.GetType()), instance);
        }
    }

    /// <summary>
    /// Adds the target to a collection navigation property of the source.
    /// </summary>
    public sealed class AddLink : DataServiceActivity
    {
        [RequiredArgument]
        public InArgument<object> Source { get; set; }

        public string SourceProperty { get; set; }

        [RequiredArgument]
        public InArgument<object> Target { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            this.DataServiceContext.Get(context).AddLink(this.Source.Get(context), this.SourceProperty, this.Target.Get(context));
        }
    }

    /// <summary>
    /// Sets a reference navigation property of the source to the target.
    /// </summary>
    public sealed class SetLink : DataServiceActivity
    {
        [RequiredArgument]
        public InArgument<object> Source { get; set; }

        public string SourceProperty { get; set; }

        public InArgument<object> Target { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            this.DataServiceContext.Get(context).SetLink(this.Source.Get(context), this.SourceProperty, this.Target.Get(context));
        }
    }
}
