// Stand-in for DevExpress.Data.Linq.CriteriaToExpressionConverter (DevExpress.Data): turns a filter criteria tree
// into a LINQ expression over the row parameter, so a query provider can run the grid's filter.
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
                case BinaryOperator binary:
                    return Compare(binary.OperatorType, Convert(thisExpression, binary.LeftOperand), Convert(thisExpression, binary.RightOperand));
            }
            throw new NotSupportedException("Criteria operator " + op.GetType().Name + " can't be converted.");
        }

        private static Expression Compare(BinaryOperatorType type, Expression left, Expression right)
        {
            // A value takes the type of the property it is compared with (an int with an int? or long column).
            if (right is ConstantExpression rightValue)
                right = Typed(rightValue, left.Type);
            else if (left is ConstantExpression leftValue)
                left = Typed(leftValue, right.Type);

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
            if (value.Value == null || value.Type == type)
                return Expression.Constant(value.Value, type);
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            return Expression.Constant(underlying.IsEnum ? Enum.ToObject(underlying, value.Value) : System.Convert.ChangeType(value.Value, underlying), type);
        }
    }
}
