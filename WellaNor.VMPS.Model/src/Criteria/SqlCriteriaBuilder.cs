using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace WellaNor.VMPS.Model.Criteria
{
    /// <summary>
    /// Turns a criteria graph into a WHERE clause (" WHERE ...", empty for no criterion) whose
    /// values are all passed as parameters. Property names are mapped to columns through the
    /// given mappings; a name without a mapping is used as it stands, quoted as a column name.
    /// </summary>
    public class SqlCriteriaBuilder
    {
        private readonly Dictionary<string, string> columnMappings;
        private readonly List<SqlParameter> parameters = new List<SqlParameter>();

        public SqlCriteriaBuilder(Criterion criterion)
            : this(criterion, null)
        {
        }

        public SqlCriteriaBuilder(Criterion criterion, Dictionary<string, string> columnMappings)
        {
            this.columnMappings = columnMappings;
            string condition = Build(criterion);
            SqlWhereClause = condition == null ? string.Empty : " WHERE " + condition;
        }

        public string SqlWhereClause { get; private set; }

        public IEnumerable<SqlParameter> SqlParameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// The condition of a criterion, or null when it sets none (no criterion, or an empty group).
        /// </summary>
        private string Build(Criterion criterion)
        {
            if (criterion == null)
                return null;

            if (criterion is ConnectionCriterion connection)
            {
                List<string> parts = connection.Criteria.Select(Build).Where(p => p != null).ToList();
                if (parts.Count == 0)
                    return null;
                return "(" + string.Join(connection is UnionCriterion ? " OR " : " AND ", parts) + ")";
            }

            if (criterion is NegationCriterion negation)
            {
                string inner = Build(negation.Criterion);
                return inner == null ? null : "NOT (" + inner + ")";
            }

            if (criterion is PropertyInSetCriterion inSet)
            {
                // An empty set matches nothing.
                if (inSet.ComparisonValues.Count == 0)
                    return "1 = 0";
                return Column(inSet.PropertyName) + " IN (" + string.Join(", ", inSet.ComparisonValues.Select(v => Parameter(v))) + ")";
            }

            PropertyComparisonCriterion comparison = (PropertyComparisonCriterion)criterion;
            string column = Column(comparison.PropertyName);
            switch (comparison.Condition)
            {
                case ComparisonCondition.Null:
                    return column + " IS NULL";
                case ComparisonCondition.Contains:
                    return column + " LIKE " + Parameter("%" + EscapeLike(Convert.ToString(comparison.Value)) + "%");
                case ComparisonCondition.EqualTo:
                    return column + " = " + Parameter(comparison.Value);
                case ComparisonCondition.NotEqualTo:
                    return column + " <> " + Parameter(comparison.Value);
                case ComparisonCondition.LessThan:
                    return column + " < " + Parameter(comparison.Value);
                case ComparisonCondition.LessThanOrEqualTo:
                    return column + " <= " + Parameter(comparison.Value);
                case ComparisonCondition.GreaterThan:
                    return column + " > " + Parameter(comparison.Value);
                case ComparisonCondition.GreaterThanOrEqualTo:
                    return column + " >= " + Parameter(comparison.Value);
                default:
                    throw new ArgumentException(string.Format("Unsupported ComparisonCondition: {0}", comparison.Condition));
            }
        }

        private string Column(string propertyName)
        {
            string column;
            if (columnMappings == null || !columnMappings.TryGetValue(propertyName, out column) || column == null)
                column = propertyName;
            return "[" + column.Replace("]", "]]") + "]";
        }

        private string Parameter(object value)
        {
            string name = "@p" + parameters.Count;
            parameters.Add(new SqlParameter(name, value ?? DBNull.Value));
            return name;
        }

        /// <summary>
        /// Makes LIKE treat the wildcard characters of a value as plain text.
        /// </summary>
        private static string EscapeLike(string value)
        {
            return value.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
        }
    }
}
