using System;
using System.Collections;
using System.Collections.Generic;

namespace WellaNor.VMPS.Model.Criteria
{
    /// <summary>
    /// A node of a filter over entity properties; SqlCriteriaBuilder turns a graph of them into a
    /// WHERE clause.
    /// </summary>
    [Serializable]
    public abstract class Criterion
    {
    }

    /// <summary>
    /// Criteria joined by one logical operator.
    /// </summary>
    [Serializable]
    public abstract class ConnectionCriterion : Criterion
    {
        private readonly List<Criterion> criteria = new List<Criterion>();

        public IList<Criterion> Criteria
        {
            get { return criteria; }
        }

        public void Add(Criterion criterion)
        {
            criteria.Add(criterion);
        }
    }

    /// <summary>
    /// All of the criteria hold (AND).
    /// </summary>
    [Serializable]
    public class IntersectionCriterion : ConnectionCriterion
    {
    }

    /// <summary>
    /// Any of the criteria holds (OR).
    /// </summary>
    [Serializable]
    public class UnionCriterion : ConnectionCriterion
    {
    }

    /// <summary>
    /// The criterion does not hold (NOT).
    /// </summary>
    [Serializable]
    public class NegationCriterion : Criterion
    {
        public NegationCriterion(Criterion criterion)
        {
            Criterion = criterion;
        }

        public Criterion Criterion { get; private set; }
    }

    /// <summary>
    /// A property compared with a value.
    /// </summary>
    [Serializable]
    public class PropertyComparisonCriterion : Criterion
    {
        public PropertyComparisonCriterion(string propertyName, ComparisonCondition condition, IComparable value)
        {
            PropertyName = propertyName;
            Condition = condition;
            Value = value;
        }

        public string PropertyName { get; private set; }
        public ComparisonCondition Condition { get; private set; }
        public IComparable Value { get; private set; }
    }

    /// <summary>
    /// A property whose value is one of a set.
    /// </summary>
    [Serializable]
    public class PropertyInSetCriterion : Criterion
    {
        public PropertyInSetCriterion(string propertyName)
        {
            PropertyName = propertyName;
            ComparisonValues = new List<IComparable>();
        }

        public PropertyInSetCriterion(string propertyName, IEnumerable values)
            : this(propertyName)
        {
            foreach (object value in values)
                ComparisonValues.Add((IComparable)value);
        }

        public string PropertyName { get; private set; }
        public List<IComparable> ComparisonValues { get; private set; }
    }

    /// <summary>
    /// How a property is compared with a value.
    /// </summary>
    public enum ComparisonCondition
    {
        EqualTo,
        NotEqualTo,
        LessThan,
        LessThanOrEqualTo,
        GreaterThan,
        GreaterThanOrEqualTo,

        /// <summary>
        /// The property holds the value as a substring.
        /// </summary>
        Contains,

        /// <summary>
        /// The property has no value; the compared value is ignored.
        /// </summary>
        Null,

        /// <summary>
        /// The older name of EqualTo.
        /// </summary>
        Equals = EqualTo
    }
}
