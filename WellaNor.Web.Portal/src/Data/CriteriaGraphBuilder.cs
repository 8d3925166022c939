/*
 * Converts a DevExpress filter into a Criterion graph by walking it as a visitor, either from a
 * filter string parsed by CriteriaOperator.Parse or from an operator tree that is already built.
 * The constructor does all the translation once and stores the root result, and ToCriteraGraph
 * only returns it. Each Visit handles one operator kind and recurses through Accept for nested
 * operators. Leaf comparisons need a property on the left and a value on the right. A comparison
 * against a null value yields null instead of a criterion, and parent visits drop or pass on those
 * nulls, while unsupported operators throw ArgumentException.
 */
using DevExpress.Data.Filtering;
using WellaNor.VMPS.Model.Criteria;
using System;

namespace WellaNor.Web.Data
{
    /// <summary>
    /// Criteria graph builder.
    /// </summary>
    public class CriteriaGraphBuilder : ICriteriaVisitor
    {
        /// <summary>
        /// Internal criterion.
        /// </summary>
        private readonly Criterion _criterion;

        /// <summary>
        /// Constructor
        /// </summary>
        public CriteriaGraphBuilder(string filterExpression)
            : this(CriteriaOperator.Parse(filterExpression))
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CriteriaGraphBuilder(CriteriaOperator root)
        {
            // A null root gives a null graph; otherwise Accept dispatches to the matching Visit
            // below and the result is cast to Criterion.
            _criterion = Equals(root, null) ? null : (Criterion)root.Accept(this);
        }

        /// <summary>
        /// Converts the criteria into a criteria object.
        /// </summary>
        public Criterion ToCriteraGraph()
        {
            return _criterion;
        }

        /// <summary>
        /// Visits the Between operator.
        /// </summary>
        object ICriteriaVisitor.Visit(BetweenOperator op)
        {
            string name = ExtractPropertyName(op.TestExpression);
            PropertyComparisonCriterion startCriterion =
                CreatePropertyComparisonCriterion(name, ComparisonCondition.GreaterThanOrEqualTo, ExtractComparisonValue(op.BeginExpression));
            PropertyComparisonCriterion endCriterion =
                CreatePropertyComparisonCriterion(name, ComparisonCondition.LessThanOrEqualTo, ExtractComparisonValue(op.EndExpression));

            // A null bound makes CreatePropertyComparisonCriterion return null, so only the other
            // bound is kept; for example Between([Price], null, 10) becomes just Price <= 10, and
            // if both bounds are null the result is null.
            if (startCriterion == null)
                return endCriterion;

            if (endCriterion == null)
                return startCriterion;

            // With both bounds present, the range becomes an AND of the two comparisons.
            IntersectionCriterion intersectionCriterion = new IntersectionCriterion();
            intersectionCriterion.Add(startCriterion);
            intersectionCriterion.Add(endCriterion);
            return intersectionCriterion;
        }

        /// <summary>
        /// Visits the Binary operator.
        /// </summary>
        object ICriteriaVisitor.Visit(BinaryOperator op)
        {
            // The property must be the left operand and the value the right one, so a reversed
            // comparison such as 5 < [Age] throws in ExtractPropertyName; a null right value, as
            // in [Name] = null, yields null.
            return CreatePropertyComparisonCriterion(ExtractPropertyName(op.LeftOperand), GetComparisonCondition(op.OperatorType), ExtractComparisonValue(op.RightOperand));
        }

        /// <summary>
        /// Visits the Unary operator.
        /// </summary>
        object ICriteriaVisitor.Visit(UnaryOperator op)
        {
            switch (op.OperatorType)
            {
                case UnaryOperatorType.Not:
                    // A negated operand that translates to null yields null rather than a negation
                    // wrapping nothing; every other unary operator type throws.
                    return op.Operand.Accept(this) != null ?
                            new NegationCriterion((Criterion)op.Operand.Accept(this)) :
                            null;

                default:
                    throw new ArgumentException(String.Format("Unsupported UnaryOperatorType:  {0}", op.OperatorType));
            }
        }

        /// <summary>
        /// Visits the In operator.
        /// </summary>
        object ICriteriaVisitor.Visit(InOperator inOp)
        {
            // Unlike single comparisons, null values are added to the set as they are rather than
            // dropped, and an empty operand list yields an empty set criterion.
            PropertyInSetCriterion result = new PropertyInSetCriterion(ExtractPropertyName(inOp.LeftOperand));

            foreach (CriteriaOperator op in inOp.Operands)
            {
                result.ComparisonValues.Add(ExtractComparisonValue(op));
            }

            return result;
        }

        /// <summary>
        /// Visits the Group operator.
        /// </summary>
        object ICriteriaVisitor.Visit(GroupOperator groupOp)
        {
            ConnectionCriterion connectionCriterion;

            // And maps to an intersection and Or to a union; any other group type throws.
            switch (groupOp.OperatorType)
            {
                case GroupOperatorType.And:
                    connectionCriterion = new IntersectionCriterion();
                    break;
                case GroupOperatorType.Or:
                    connectionCriterion = new UnionCriterion();
                    break;

                default:
                    throw new ArgumentException(string.Format("Unknown group operator {0} on GroupOperator '{1}'", groupOp.OperatorType, groupOp));
            }

            foreach (CriteriaOperator op in groupOp.Operands)
            {
                // Children that translate to null are skipped, so a group whose children all
                // translate to null still returns an empty connection criterion rather than null.
                Criterion criterion = (Criterion)op.Accept(this);

                if (criterion != null)
                    connectionCriterion.Add(criterion);
            }

            return connectionCriterion;
        }

        /// <summary>
        /// Visits an operand value.
        /// </summary>
        object ICriteriaVisitor.Visit(OperandValue theOperand)
        {
            // Values are read only by parent visits through ExtractComparisonValue, so reaching
            // this method means a value stands alone in the tree.
            throw new ArgumentException(String.Format("Value operand '{0}' must be contained within a BetweenOperator, BinaryOperator, or InOperator", theOperand));
        }

        /// <summary>
        /// Visits the function operator.
        /// </summary>
        object ICriteriaVisitor.Visit(FunctionOperator op)
        {
            throw new ArgumentException(String.Format("Invalid operator '{0}':  translation not supported", op));
        }

        /// <summary>
        /// Extracts the property name from a criteria operator.
        /// </summary>
        protected static string ExtractPropertyName(CriteriaOperator op)
        {
            if (!(op is OperandProperty))
                throw new ArgumentException(String.Format("Invalid operator '{0}':  expected OperandProperty, got {1}", op, op.GetType().Name));

            return ((OperandProperty) op).PropertyName;
        }

        /// <summary>
        /// Extracts a value from a criteria operator.
        /// </summary>
        protected static IComparable ExtractComparisonValue(CriteriaOperator op)
        {
            if (!(op is OperandValue))
                throw new ArgumentException(String.Format("Invalid operator '{0}':  expected OperandValue, got {1}", op, op.GetType().Name));

            object value = ((OperandValue) op).Value;

            // A null value returns null, which CreatePropertyComparisonCriterion turns into a
            // dropped comparison.
            if (value == null)
                return null;

            // Comparison values must implement IComparable, as numbers, strings and DateTime do.
            if (!(value is IComparable))
                throw new ArgumentException(String.Format("OperandValue '{0}' for operator '{1}' does not implement IComparable", value, op));

            return (IComparable) value;
        }

        /// <summary>
        /// Translates the binary operator type into a comparison condition.
        /// </summary>
        private static ComparisonCondition GetComparisonCondition(BinaryOperatorType operatorType)
        {
            switch (operatorType)
            {
                case BinaryOperatorType.Equal:
                    return ComparisonCondition.EqualTo;
                case BinaryOperatorType.NotEqual:
                    return ComparisonCondition.NotEqualTo;
                case BinaryOperatorType.Less:
                    return ComparisonCondition.LessThan;
                case BinaryOperatorType.LessOrEqual:
                    return ComparisonCondition.LessThanOrEqualTo;
                case BinaryOperatorType.Greater:
                    return ComparisonCondition.GreaterThan;
                case BinaryOperatorType.GreaterOrEqual:
                    return ComparisonCondition.GreaterThanOrEqualTo;
                // Like is mapped to Contains; any operator type not listed falls through to the
                // throw below.
                case BinaryOperatorType.Like:
                    return ComparisonCondition.Contains;
            }

            throw new ArgumentException(String.Format("Unsupported BinaryOperatorType:  {0}", operatorType));
        }

        /// <summary>
        /// Creates a property comparison criterion.
        /// </summary>
        protected static PropertyComparisonCriterion CreatePropertyComparisonCriterion(string propertyName, ComparisonCondition comparisonCondition, IComparable value)
        {
            // Every null comparison is dropped at this point, and the null checks in the Between,
            // Unary and Group visits depend on it.
            return value != null ? new PropertyComparisonCriterion(propertyName, comparisonCondition, value) : null;
        }
    }
}
