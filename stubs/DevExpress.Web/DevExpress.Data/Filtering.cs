// Stand-in for DevExpress.Data.Filtering (DevExpress.Data): the filter criteria tree that the grid hands to its data
// source. Operators are plain objects with visitors; CriteriaToExpressionConverter (Linq.cs) turns them into LINQ
// expressions, CriteriaParser (Parser.cs) reads them from and writes them to the criteria language ("[Name] = 'x' And ...").
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Data.Filtering
{
    public interface ICriteriaVisitor
    {
        object Visit(BetweenOperator theOperator);
        object Visit(BinaryOperator theOperator);
        object Visit(UnaryOperator theOperator);
        object Visit(InOperator theOperator);
        object Visit(GroupOperator theOperator);
        object Visit(OperandValue theOperand);
        object Visit(FunctionOperator theOperator);
    }

    /// <summary>A visitor that also takes the operands naming the row's properties and collections.</summary>
    public interface IClientCriteriaVisitor : ICriteriaVisitor
    {
        object Visit(OperandProperty theOperand);
        object Visit(AggregateOperand theOperand);
        object Visit(JoinOperand theOperand);
    }

    public abstract class CriteriaOperator
    {
        /// <summary>A deep copy, so a caller may change the copy's values without touching the original.</summary>
        public static CriteriaOperator Clone(CriteriaOperator op)
        {
            return ReferenceEquals(op, null) ? null : op.CloneCommon();
        }

        /// <summary>The criteria that the text states; null for empty text. Throws on text it can't read.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return CriteriaParser.Parse(criteria, parameters);
        }

        /// <summary>As Parse, but null for text it can't read.</summary>
        public static CriteriaOperator TryParse(string criteria, params object[] parameters)
        {
            try
            {
                return Parse(criteria, parameters);
            }
            catch (CriteriaParserException)
            {
                return null;
            }
        }

        public abstract object Accept(ICriteriaVisitor visitor);

        protected abstract CriteriaOperator CloneCommon();

        /// <summary>The criteria in the criteria language, which Parse reads back.</summary>
        public override string ToString()
        {
            return CriteriaParser.ToString(this);
        }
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

        /// <summary>The operands joined by the type; null operands are left out, and one operand stands alone.</summary>
        public static CriteriaOperator Combine(GroupOperatorType opType, params CriteriaOperator[] operands)
        {
            var given = operands.Where(o => !ReferenceEquals(o, null)).ToArray();
            return given.Length == 0 ? null : given.Length == 1 ? given[0] : new GroupOperator(opType, given);
        }

        public override object Accept(ICriteriaVisitor visitor) => visitor.Visit(this);

        protected override CriteriaOperator CloneCommon()
        {
            return new GroupOperator(OperatorType, Operands.Select(Clone).ToArray());
        }
    }

    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        /// <summary>The property equals the value.</summary>
        public BinaryOperator(string propertyName, object value)
            : this(new OperandProperty(propertyName), new OperandValue(value), BinaryOperatorType.Equal)
        {
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        public override object Accept(ICriteriaVisitor visitor) => visitor.Visit(this);

        protected override CriteriaOperator CloneCommon()
        {
            return new BinaryOperator(Clone(LeftOperand), Clone(RightOperand), OperatorType);
        }
    }

    public enum UnaryOperatorType { Not, IsNull }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }

        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }

        public override object Accept(ICriteriaVisitor visitor) => visitor.Visit(this);

        protected override CriteriaOperator CloneCommon()
        {
            return new UnaryOperator(OperatorType, Clone(Operand));
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands)
        {
            LeftOperand = leftOperand;
            Operands.AddRange(operands);
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        public override object Accept(ICriteriaVisitor visitor) => visitor.Visit(this);

        protected override CriteriaOperator CloneCommon()
        {
            return new InOperator(Clone(LeftOperand), Operands.Select(Clone));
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

        public override object Accept(ICriteriaVisitor visitor) => visitor.Visit(this);

        protected override CriteriaOperator CloneCommon()
        {
            return new BetweenOperator(Clone(TestExpression), Clone(BeginExpression), Clone(EndExpression));
        }
    }

    /// <summary>The string functions of the criteria language (the first operand holds the text searched).</summary>
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith, IsNullOrEmpty }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands.AddRange(operands);
        }

        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        public override object Accept(ICriteriaVisitor visitor) => visitor.Visit(this);

        protected override CriteriaOperator CloneCommon()
        {
            return new FunctionOperator(OperatorType, Operands.Select(Clone).ToArray());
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

        public override object Accept(ICriteriaVisitor visitor) => ((IClientCriteriaVisitor)visitor).Visit(this);

        protected override CriteriaOperator CloneCommon()
        {
            return new OperandProperty(PropertyName);
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override object Accept(ICriteriaVisitor visitor) => visitor.Visit(this);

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

    /// <summary>An aggregate over a collection property of the row (the parser never makes one).</summary>
    public class AggregateOperand : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor) => ((IClientCriteriaVisitor)visitor).Visit(this);

        protected override CriteriaOperator CloneCommon()
        {
            return new AggregateOperand();
        }
    }

    /// <summary>A join with another set of rows (the parser never makes one).</summary>
    public class JoinOperand : CriteriaOperator
    {
        public override object Accept(ICriteriaVisitor visitor) => ((IClientCriteriaVisitor)visitor).Visit(this);

        protected override CriteriaOperator CloneCommon()
        {
            return new JoinOperand();
        }
    }
}
