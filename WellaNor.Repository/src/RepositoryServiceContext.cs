using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Linq;
using System.Linq.Expressions;
using System.Net;

namespace WellaNor.Repository
{
    /// <summary>
    /// The base of every generated repository client context: a data-service context on one model's
    /// service address, sent with the caller's credentials, with the lambda forms of the link and load
    /// calls that the callers use.
    /// </summary>
    public class RepositoryServiceContext : DataServiceContext
    {
        /// <summary>
        /// Header naming the user on whose behalf the request is made.
        /// </summary>
        public const string OnBehalfOfUserHeader = "x-repository-onbehalfof";

        /// <summary>
        /// Header listing the tasks the caller asks to be checked, separated by '|'.
        /// </summary>
        public const string TasksHeader = "x-repository-tasks";

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryServiceContext"/> class.
        /// </summary>
        /// <param name="serviceRoot">The address of the model's data service.</param>
        public RepositoryServiceContext(Uri serviceRoot)
            : base(serviceRoot)
        {
            this.Credentials = CredentialCache.DefaultCredentials;
            this.IgnoreMissingProperties = true;
            this.MergeOption = MergeOption.PreserveChanges;
            this.SendingRequest += this.OnSendingRequest;
        }

        /// <summary>
        /// Gets or sets the user the requests are made for; null for the process identity.
        /// </summary>
        public string OnBehalfOfUser { get; set; }

        /// <summary>
        /// Gets the tasks sent with every request.
        /// </summary>
        public IList<string> TaskNames { get; } = new List<string>();

        /// <summary>
        /// Creates a query on an entity set (or a service operation), whose Expand takes lambdas.
        /// </summary>
        public new RepositoryServiceQuery<T> CreateQuery<T>(string entitySetName)
        {
            return new RepositoryServiceQuery<T>(this, entitySetName);
        }

        /// <summary>
        /// Loads a navigation property named by a lambda, e.g. <c>LoadProperty(vm, v => v.Host)</c>.
        /// </summary>
        public QueryOperationResponse LoadProperty<TSource>(TSource entity, Expression<Func<TSource, object>> property)
        {
            return this.LoadProperty(entity, GetPropertyPath(property));
        }

        /// <summary>
        /// Sets a reference link named by a lambda.
        /// </summary>
        public void SetLink<TSource>(TSource source, Expression<Func<TSource, object>> property, object target)
        {
            this.SetLink(source, GetPropertyPath(property), target);
        }

        /// <summary>
        /// Adds a collection link named by a lambda.
        /// </summary>
        public void AddLink<TSource>(TSource source, Expression<Func<TSource, object>> property, object target)
        {
            this.AddLink(source, GetPropertyPath(property), target);
        }

        /// <summary>
        /// Deletes a collection link named by a lambda.
        /// </summary>
        public void DeleteLink<TSource>(TSource source, Expression<Func<TSource, object>> property, object target)
        {
            this.DeleteLink(source, GetPropertyPath(property), target);
        }

        /// <summary>
        /// Attaches the entity to the set unless the context already tracks it.
        /// </summary>
        /// <returns>True when the entity was attached here.</returns>
        public bool AttachIfNeeded(string entitySetName, object entity)
        {
            if (this.GetEntityDescriptor(entity) != null)
            {
                return false;
            }

            this.AttachTo(entitySetName, entity);
            return true;
        }

        /// <summary>
        /// Turns a property lambda into a data-service path: members are joined by '/', and a step
        /// through a collection (<c>x.Items.First().Owner</c> or <c>x.Items.Select(i => i.Owner)</c>)
        /// continues the path into the collection's elements ("Items/Owner").
        /// </summary>
        public static string GetPropertyPath(LambdaExpression property)
        {
            var segments = new List<string>();
            AddSegments(property.Body, segments);
            if (segments.Count == 0)
            {
                throw new ArgumentException("The expression names no property: " + property, "property");
            }

            return string.Join("/", segments);
        }

        private static void AddSegments(Expression expression, List<string> segments)
        {
            switch (expression.NodeType)
            {
                case ExpressionType.Parameter:
                    return;
                case ExpressionType.Convert:
                case ExpressionType.ConvertChecked:
                case ExpressionType.TypeAs:
                    AddSegments(((UnaryExpression)expression).Operand, segments);
                    return;
                case ExpressionType.MemberAccess:
                    var member = (MemberExpression)expression;
                    if (member.Expression != null)
                    {
                        AddSegments(member.Expression, segments);
                    }

                    segments.Add(member.Member.Name);
                    return;
                case ExpressionType.Call:
                    var call = (MethodCallExpression)expression;
                    var source = call.Object ?? call.Arguments.FirstOrDefault();
                    if (source != null)
                    {
                        AddSegments(source, segments);
                        var selector = call.Arguments.Skip(call.Object == null ? 1 : 0).OfType<LambdaExpression>().FirstOrDefault()
                            ?? call.Arguments.OfType<UnaryExpression>().Select(u => u.Operand).OfType<LambdaExpression>().FirstOrDefault();
                        if (call.Method.Name.StartsWith("Select", StringComparison.Ordinal) && selector != null)
                        {
                            AddSegments(selector.Body, segments);
                        }

                        return;
                    }

                    break;
            }

            throw new NotSupportedException("Cannot turn the expression into a property path: " + expression);
        }

        private void OnSendingRequest(object sender, SendingRequestEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.OnBehalfOfUser))
            {
                e.RequestHeaders[OnBehalfOfUserHeader] = this.OnBehalfOfUser;
            }

            if (this.TaskNames.Count > 0)
            {
                e.RequestHeaders[TasksHeader] = string.Join("|", this.TaskNames);
            }
        }
    }
}
