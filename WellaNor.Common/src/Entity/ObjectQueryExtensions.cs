using System;
using System.IO;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Runtime.Serialization;

namespace WellaNor.Common.Entity
{
    /// <summary>
    /// Eager loading by lambda, and detached copies of entity graphs.
    /// </summary>
    public static class ObjectQueryExtensions
    {
        /// <summary>
        /// Include by a property path written as a lambda: hr => hr.Host.HostExt gives "Host.HostExt"; a step
        /// through a collection is written with First() or FirstOrDefault(): vm => vm.Disks.FirstOrDefault().Storage.
        /// </summary>
        public static ObjectQuery<T> Include<T>(this ObjectQuery<T> query, Expression<Func<T, object>> path)
        {
            return query.Include(PathOf(path.Body));
        }

        /// <summary>
        /// A copy of the object and of everything it references (loaded navigation properties included),
        /// made through its data contract; entities in the copy are tracked by no context.
        /// </summary>
        public static T Clone<T>(this object source)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, source);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        private static string PathOf(Expression expression)
        {
            switch (expression.NodeType)
            {
                case ExpressionType.Convert:
                    return PathOf(((UnaryExpression)expression).Operand);
                case ExpressionType.MemberAccess:
                    var member = (MemberExpression)expression;
                    var parent = PathOf(member.Expression);
                    return parent.Length == 0 ? member.Member.Name : parent + "." + member.Member.Name;
                case ExpressionType.Call:
                    return PathOf(((MethodCallExpression)expression).Arguments[0]);
                case ExpressionType.Parameter:
                    return string.Empty;
                default:
                    throw new ArgumentException("Not a property path: " + expression, "path");
            }
        }
    }
}
