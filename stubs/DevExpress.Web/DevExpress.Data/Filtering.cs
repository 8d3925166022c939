// Stand-in for DevExpress.Data.Filtering (DevExpress.Data): the filter criteria tree that the grid hands to its data
// source. Operators are plain objects; CriteriaToExpressionConverter (Linq.cs) turns them into LINQ expressions.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        /// <summary>A deep copy, so a caller may change the copy's values without touching the original.</summary>
        public static CriteriaOperator Clone(CriteriaOperator op)
        {
            return ReferenceEquals(op, null) ? null : op.CloneCommon();
        }

        protected abstract CriteriaOperator CloneCommon();
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
    }

    public enum GroupOperatorType { And, Or }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands.AddRange(operands);
        }

        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        protected override CriteriaOperator CloneCommon()
        {
            return new GroupOperator(OperatorType, Operands.Select(Clone).ToArray());
        }
    }

    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        protected override CriteriaOperator CloneCommon()
        {
            return new BinaryOperator(Clone(LeftOperand), Clone(RightOperand), OperatorType);
        }
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }

        protected override CriteriaOperator CloneCommon()
        {
            return new BetweenOperator(Clone(TestExpression), Clone(BeginExpression), Clone(EndExpression));
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        /// <summary>A property of the row, or a dotted path through its properties.</summary>
        public string PropertyName { get; set; }

        protected override CriteriaOperator CloneCommon()
        {
            return new OperandProperty(PropertyName);
        }

        public override string ToString()
        {
            return "[" + PropertyName + "]";
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        protected override CriteriaOperator CloneCommon()
        {
            return new OperandValue(Value);
        }
    }

    public class ConstantValue : OperandValue
    {
        public ConstantValue(object value)
            : base(value)
        {
        }

        protected override CriteriaOperator CloneCommon()
        {
            return new ConstantValue(Value);
        }
    }
}
