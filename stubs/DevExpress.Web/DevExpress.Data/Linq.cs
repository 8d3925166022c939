// Stand-in for DevExpress.Data.Linq.CriteriaToExpressionConverter and DevExpress.Data.Linq.Helpers (DevExpress.Data): turns
// a filter criteria tree into a LINQ expression over the row parameter, so a query provider (or LINQ to objects) runs the
// grid's filter, and appends it to a query as a Where clause.
using System;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;

namespace DevExpress.Data.Linq
{
    public class CriteriaToExpressionConverter
    {
        public Expression Convert(ParameterExpression thisExpression, CriteriaOperator op)
        {
            switch (op)
            {
                case OperandProperty property:
                    return property.PropertyName.Split('.').Aggregate((Expression)thisExpression, Expression.Property);
                case OperandValue value:
                    return Expression.Constant(value.Value);
                case GroupOperator group:
                    return group.Operands.Select(o => Convert(thisExpression, o))
                        .Aggregate(group.OperatorType == GroupOperatorType.And ? (Func<Expression, Expression, Expression>)Expression.AndAlso : Expression.OrElse);
                case BetweenOperator between:
                    var test = Convert(thisExpression, between.TestExpression);
                    return Expression.AndAlso(
                        Compare(BinaryOperatorType.GreaterOrEqual, test, Convert(thisExpression, between.BeginExpression)),
                        Compare(BinaryOperatorType.LessOrEqual, test, Convert(thisExpression, between.EndExpression)));
                case BinaryOperator binary when binary.OperatorType == BinaryOperatorType.Like:
                    return Like(Convert(thisExpression, binary.LeftOperand), (string)((OperandValue)binary.RightOperand).Value);
                case BinaryOperator binary:
                    return Compare(binary.OperatorType, Convert(thisExpression, binary.LeftOperand), Convert(thisExpression, binary.RightOperand));
                case UnaryOperator unary when unary.OperatorType == UnaryOperatorType.Not:
                    return Expression.Not(Convert(thisExpression, unary.Operand));
                case UnaryOperator unary:
                    return Compare(BinaryOperatorType.Equal, Convert(thisExpression, unary.Operand), Expression.Constant(null));
                case InOperator inOperator:
                    var left = Convert(thisExpression, inOperator.LeftOperand);
                    return inOperator.Operands.Select(o => Compare(BinaryOperatorType.Equal, left, Convert(thisExpression, o)))
                        .Aggregate<Expression, Expression>(Expression.Constant(false), Expression.OrElse);
                // Every function except IsNullOrEmpty is turned into a string method with one
                // constant argument. Any operator type not handled here throws. The DevExpress
                // converter also converts arithmetic and many other functions.
                case FunctionOperator function:
                    var text = Convert(thisExpression, function.Operands[0]);
                    if (function.OperatorType == FunctionOperatorType.IsNullOrEmpty)
                        return Expression.Call(typeof(string).GetMethod("IsNullOrEmpty"), text);
                    return StringCall(function.OperatorType.ToString(), text, (string)((OperandValue)function.Operands[1]).Value);
            }
            throw new NotSupportedException("Criteria operator " + op.GetType().Name + " can't be converted.");
        }

        /// <summary>A Like pattern: % at either end makes it StartsWith, EndsWith or Contains; no % makes it equality.</summary>
        private static Expression Like(Expression text, string pattern)
        {
            // Only a % at either end acts as a wildcard here, and _ or an inner % is matched
            // literally. The DevExpress converter follows SQL Like, where % and _ match anywhere
            // in the pattern.
            var starts = pattern.EndsWith("%");
            var ends = pattern.StartsWith("%");
            var inner = pattern.Trim('%');
            if (!starts && !ends)
                return Compare(BinaryOperatorType.Equal, text, Expression.Constant(inner));
            return StringCall(starts && ends ? "Contains" : starts ? "StartsWith" : "EndsWith", text, inner);
        }

        /// <summary>A null text matches nothing.</summary>
        private static Expression StringCall(string method, Expression text, string value)
        {
            return Expression.AndAlso(Expression.NotEqual(text, Expression.Constant(null)),
                Expression.Call(text, typeof(string).GetMethod(method, new[] { typeof(string) }), Expression.Constant(value)));
        }

        private static Expression Compare(BinaryOperatorType type, Expression left, Expression right)
        {
            // A value takes the type of the property it is compared with (an int with an int? or long column).
            if (right is ConstantExpression rightValue)
                right = Typed(rightValue, left.Type);
            else if (left is ConstantExpression leftValue)
                left = Typed(leftValue, right.Type);
            // A non-nullable side is lifted when the other is nullable (a null value becomes a nullable one).
            if (left.Type != right.Type && left.Type.IsValueType)
                left = Expression.Convert(left, right.Type);
            else if (left.Type != right.Type && right.Type.IsValueType)
                right = Expression.Convert(right, left.Type);

            // Strings are ordered through String.Compare, which query providers translate.
            if (left.Type == typeof(string) && type != BinaryOperatorType.Equal && type != BinaryOperatorType.NotEqual)
            {
                left = Expression.Call(typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string) }), left, right);
                right = Expression.Constant(0);
            }

            switch (type)
            {
                case BinaryOperatorType.Equal: return Expression.Equal(left, right);
                case BinaryOperatorType.NotEqual: return Expression.NotEqual(left, right);
                case BinaryOperatorType.Greater: return Expression.GreaterThan(left, right);
                case BinaryOperatorType.GreaterOrEqual: return Expression.GreaterThanOrEqual(left, right);
                case BinaryOperatorType.Less: return Expression.LessThan(left, right);
                default: return Expression.LessThanOrEqual(left, right);
            }
        }

        private static Expression Typed(ConstantExpression value, Type type)
        {
            if (value.Value == null)
                return Expression.Constant(null, type.IsValueType && Nullable.GetUnderlyingType(type) == null ? typeof(Nullable<>).MakeGenericType(type) : type);
            if (value.Type == type)
                return value;
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            var typed = underlying.IsEnum ? Enum.ToObject(underlying, value.Value is string name ? Enum.Parse(underlying, name) : value.Value)
                : underlying == typeof(Guid) ? new Guid(value.Value.ToString())
                : System.Convert.ChangeType(value.Value, underlying, System.Globalization.CultureInfo.InvariantCulture);
            return Expression.Constant(typed, type);
        }
    }
}

namespace DevExpress.Data.Linq.Helpers
{
    public static class CriteriaToQueryableExtender
    {
        /// <summary>The query with the criteria as a further Where clause.</summary>
        public static IQueryable AppendWhere(this IQueryable query, CriteriaToExpressionConverter converter, CriteriaOperator criteria)
        {
            var row = Expression.Parameter(query.ElementType, "row");
            var predicate = Expression.Lambda(converter.Convert(row, criteria), row);
            return query.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { query.ElementType }, query.Expression, Expression.Quote(predicate)));
        }
    }
}
