using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Linq;
using System.Linq.Expressions;

namespace WellaNor.Repository
{
    /// <summary>
    /// A query on one entity set of a repository context. LINQ operators run through the data-service
    /// query underneath; <see cref="Expand(Expression{Func{T, object}})"/> takes the navigation path as
    /// a lambda.
    /// </summary>
    /// <typeparam name="T">The entity type of the set.</typeparam>
    public class RepositoryServiceQuery<T> : IOrderedQueryable<T>
    {
        private readonly DataServiceQuery<T> query;

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryServiceQuery{T}"/> class on an entity set.
        /// </summary>
        public RepositoryServiceQuery(DataServiceContext context, string entitySetName)
            : this(context.CreateQuery<T>(entitySetName))
        {
        }

        private RepositoryServiceQuery(DataServiceQuery<T> query)
        {
            this.query = query;
        }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public Expression Expression
        {
            get { return this.query.Expression; }
        }

        public IQueryProvider Provider
        {
            get { return this.query.Provider; }
        }

        /// <summary>
        /// Asks the service to return the related entities of the path with each result.
        /// </summary>
        public RepositoryServiceQuery<T> Expand(string path)
        {
            return new RepositoryServiceQuery<T>(this.query.Expand(path));
        }

        /// <summary>
        /// Asks the service to return the related entities named by the lambda, e.g.
        /// <c>Expand(v => v.Host.Agent)</c> or <c>Expand(v => v.Disks.First().Storage)</c>.
        /// </summary>
        public RepositoryServiceQuery<T> Expand(Expression<Func<T, object>> property)
        {
            return this.Expand(RepositoryServiceContext.GetPropertyPath(property));
        }

        /// <summary>
        /// Adds a query option to the request address.
        /// </summary>
        public RepositoryServiceQuery<T> AddQueryOption(string name, object value)
        {
            return new RepositoryServiceQuery<T>(this.query.AddQueryOption(name, value));
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.query.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public override string ToString()
        {
            return this.query.ToString();
        }
    }
}
