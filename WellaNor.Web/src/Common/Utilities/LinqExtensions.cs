/*
 * Builds LINQ expression trees from property names given as strings, so callers can filter and
 * sort IQueryable sources on a property chosen at run time. Each builder splits a dotted path such
 * as "Subnet.Name" and walks it one property at a time, starting from T. The selector from
 * ToPropertyExpression goes through ApplyOrder to the matching Queryable ordering method.
 * ToWhereContainsExpression and WhereContains build a lower-cased substring test.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace WellaNor.Web.Common.Utilities
{
    public static class LinqExtensions
    {
        // Builds a property selector such as x => x.SubnetId from a (possibly dotted) property name,
        // so that a property can be selected or ordered on by its string name.
        public static LambdaExpression ToPropertyExpression<T>(this string property)
        {
            // A null path gives a null selector, not an exception.
            if (property != null)
            {
                var parameterExpression = Expression.Parameter(typeof(T), "x");
                var propertyPieces = property.Split('.');
                Expression p = parameterExpression;
                Type currType = typeof(T);
                // Select is lazy and its lambda reads currType as each piece is enumerated, so
                // each piece is looked up on the type reached by the piece before it. For
                // "Subnet.Name", the second lookup runs on the Subnet property's type. A name not
                // found as a public property makes GetProperty return null, and
                // Expression.Property then throws.
                foreach (PropertyInfo pi in propertyPieces.Select(propertyPiece => currType.GetProperty(propertyPiece)))
                {
                    p = Expression.Property(p, pi);
                    currType = pi.PropertyType;
                }
                // The result type is the last property's type, so "Subnet.Name" gives a Func<T,
                // string>; ApplyOrder reads this as ReturnType.
                var delegateType = typeof(Func<,>).MakeGenericType(typeof(T), currType);
                return Expression.Lambda(delegateType, p, parameterExpression);
            } 
            return null;
        }

        /// <summary>
        /// Produces x =&gt; x.Path.ToLower().Contains(filterValue), or null when either argument is
        /// null.
        /// </summary>
        public static Expression<Func<T, bool>> ToWhereContainsExpression<T>(this string property, string filterValue)
        {
            if (property != null && filterValue != null)
            {
                var type = typeof (T);
                var propertyPieces = property.Split('.');

                var parameter = Expression.Parameter(type, "x");
                Expression propertyAccess = parameter;
                foreach (PropertyInfo pi in propertyPieces.Select(propertyPiece => type.GetProperty(propertyPiece)))
                {
                    propertyAccess = Expression.Property(propertyAccess, pi);
                    type = pi.PropertyType;
                }
                // The last property must be a string, since ToLower and Contains are string
                // methods; any other type makes Expression.Call throw. Only the property side is
                // lower-cased, and filterValue is compared as given.
                MethodInfo toLowerMethod = typeof(string).GetMethod("ToLower", new Type[0]);
                MethodCallExpression methodCallExp = Expression.Call(propertyAccess, toLowerMethod);
                MethodInfo method = typeof (string).GetMethod("Contains", new[] {typeof (string)});
                ConstantExpression filter = Expression.Constant(filterValue, typeof (string));

                var containsMethodExp = Expression.Call(methodCallExp, method, filter);

                return Expression.Lambda<Func<T, bool>>(containsMethodExp, parameter);
            } 
            return null;
        }
        /// <summary>
        /// Applies the same predicate as ToWhereContainsExpression through Queryable.Where. Any
        /// null argument gives null, not the unfiltered query.
        /// </summary>
        public static IQueryable<T> WhereContains<T>(this IQueryable<T> query, string property, string filterValue)
        {
            if (query != null && property != null && filterValue != null)
            {
                var type = typeof(T);
                var propertyPieces = property.Split('.');

                var parameter = Expression.Parameter(type, "x");
                Expression propertyAccess = parameter;
                foreach (PropertyInfo pi in propertyPieces.Select(propertyPiece => type.GetProperty(propertyPiece)))
                {
                    propertyAccess = Expression.Property(propertyAccess, pi);
                    type = pi.PropertyType;
                }
                MethodInfo toLowerMethod = typeof(string).GetMethod("ToLower", new Type[0]);
                MethodCallExpression methodCallExp = Expression.Call(propertyAccess, toLowerMethod);
                MethodInfo method = typeof(string).GetMethod("Contains", new[] { typeof(string) });
                ConstantExpression filter = Expression.Constant(filterValue, typeof(string));

                var containsMethodExp = Expression.Call(methodCallExp, method, filter);

                var filterLambda = Expression.Lambda<Func<T, bool>>(containsMethodExp, parameter);

                return query.Where(filterLambda);
            }
            return null;
        }

        /// <summary>
        /// Takes a non-generic LambdaExpression, so the key type need not be known at compile time.
        /// </summary>
        public static IOrderedQueryable<T> OrderBy<T>(this IQueryable<T> source, LambdaExpression propertyExpression)
        {
            return ApplyOrder(source, propertyExpression, "OrderBy");
        }

        public static IOrderedQueryable<T> OrderByDescending<T>(this IQueryable<T> source, LambdaExpression propertyExpression)
        {
            return ApplyOrder(source, propertyExpression, "OrderByDescending");
        }

        public static IOrderedQueryable<T> ThenBy<T>(this IOrderedQueryable<T> source, LambdaExpression propertyExpression)
        {
            return ApplyOrder(source, propertyExpression, "ThenBy");
        }

        public static IOrderedQueryable<T> ThenByDescending<T>(this IOrderedQueryable<T> source, LambdaExpression propertyExpression)
        {
            return ApplyOrder(source, propertyExpression, "ThenByDescending");
        }

        private static IOrderedQueryable<T> ApplyOrder<T>(IQueryable<T> source,LambdaExpression propertyExpression, string methodName)
        {
            // Picks the Queryable overload with two generic arguments and two parameters, which
            // leaves out the one taking an IComparer; Single throws unless exactly one matches.
            // The key type comes from the lambda's ReturnType, and the lambda's parameter must be
            // of type T.
            var orderExpression = typeof(Queryable).GetMethods().Single(
                    method => method.Name == methodName
                            && method.IsGenericMethodDefinition
                            && method.GetGenericArguments().Length == 2
                            && method.GetParameters().Length == 2)
                    .MakeGenericMethod(typeof(T), propertyExpression.ReturnType);

            // The Queryable methods are static, hence the null target.
            object result = orderExpression.Invoke(null, new object[] { source, propertyExpression });
            return (IOrderedQueryable<T>)result;
        }
    }
}
