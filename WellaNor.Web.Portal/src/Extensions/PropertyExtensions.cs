using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Common.Shim;

namespace WellaNor.Web
{
    /// <summary>
    /// The property-list helpers of the client model in the forms the portal calls them.
    /// </summary>
    public static class PropertyExtensions
    {
        public static void AddProperty(this List<CustomProperty> properties, string name, string value = null, bool isHidden = false, bool isRuntime = false, bool isEncrypted = false, bool overwrite = false)
        {
            PropertyHelpers.AddProperty(properties, name, value, isHidden, isRuntime, isEncrypted, overwrite);
        }

        public static List<NameValue> ToNameValueList(this IEnumerable<CustomProperty> properties)
        {
            return properties.Select(p => new NameValue { Name = p.PropertyName, Value = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsHidden = p.IsHidden, IsRuntime = p.IsRuntime }).ToList();
        }

        public static string GetProperty(this IEnumerable<VirtualMachineProperty> properties, string name)
        {
            return PropertyHelper.GetProperty(properties, name);
        }

        public static string GetProperty(this IEnumerable<ManagementEndpointProperty> properties, string name)
        {
            return properties.Where(p => p.Name == name).Select(p => p.Value).FirstOrDefault();
        }

        /// <summary>
        /// The vCloud organization an endpoint logs in to.
        /// </summary>
        public static string GetEndpointOrganization(this ManagementEndpoint endpoint)
        {
            return endpoint.ManagementEndpointProperties.GetProperty("__vcloud.director.organization.name");
        }

        /// <summary>
        /// Both conditions, as one expression over the left one's parameter (so a data-service query can send it).
        /// </summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            var body = new ParameterReplacer(right.Parameters[0], left.Parameters[0]).Visit(right.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(left.Body, body), left.Parameters);
        }

        private class ParameterReplacer : ExpressionVisitor
        {
            private readonly ParameterExpression from;
            private readonly ParameterExpression to;

            public ParameterReplacer(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == from ? to : base.VisitParameter(node);
            }
        }
    }

    /// <summary>
    /// Copies an entity into a new instance of a class derived from it (a view over the entity): every public
    /// property that both reads and writes is copied, shallowly. The property list is worked out once per pair.
    /// </summary>
    public static class CachedInheritanceCloner<TBase, TDerived> where TDerived : TBase, new()
    {
        private static readonly System.Reflection.PropertyInfo[] properties = typeof(TBase).GetProperties()
            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0).ToArray();

        public static TDerived Clone(TBase source)
        {
            var clone = new TDerived();
            foreach (var property in properties)
            {
                property.SetValue(clone, property.GetValue(source, null), null);
            }

            return clone;
        }

        public static IEnumerable<TDerived> Clone(IEnumerable<TBase> sources)
        {
            return sources.Select(Clone);
        }
    }
}
