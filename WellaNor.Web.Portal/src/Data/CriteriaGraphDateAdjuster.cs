using DevExpress.Data.Filtering;
using System;

namespace WellaNor.Web.Data
{
    /// <summary>
    /// Criteria graph date adjuster.
    /// </summary>
    internal class CriteriaGraphDateAdjuster : IClientCriteriaVisitor
    {
        /// <summary>
        /// Number of days to adjust.
        /// </summary>
        private readonly int _diffInDays;
        /// <summary>
        /// The time span of the adjustment.
        /// </summary>
        private readonly TimeSpan _diffInSpan;

        /// <summary>
        /// Constructor
        /// </summary>
        public CriteriaGraphDateAdjuster(TimeSpan diff)
        {
            // Only the span is set here; the day count is never assigned and stays at zero.
            _diffInSpan = diff;
        }

        /// <summary>
        /// Visits the Between operator.
        /// </summary>
        object ICriteriaVisitor.Visit(BetweenOperator op)
        {
            op.BeginExpression.Accept(this);
            op.EndExpression.Accept(this);
            return null;
        }

        /// <summary>
        /// Visits the Binary operator.
        /// </summary>
        object ICriteriaVisitor.Visit(BinaryOperator op)
        {
            op.LeftOperand.Accept(this);
            op.RightOperand.Accept(this);
            return null;
        }

        /// <summary>
        /// Visits the Unary operator.
        /// </summary>
        object ICriteriaVisitor.Visit(UnaryOperator op)
        {
            op.Operand.Accept(this);
            return null;
        }

        /// <summary>
        /// Visits the In operator.
        /// </summary>
        object ICriteriaVisitor.Visit(InOperator op)
        {
            op.LeftOperand.Accept(this);

            foreach (CriteriaOperator subOp in op.Operands)
            {
                subOp.Accept(this);
            }

            return null;
        }

        /// <summary>
        /// Visits the Group operator.
        /// </summary>
        object ICriteriaVisitor.Visit(GroupOperator op)
        {
            foreach (CriteriaOperator subOp in op.Operands)
            {
                subOp.Accept(this);
            }

            return null;
        }

        /// <summary>
        /// Visits an operand value.
        /// </summary>
        object ICriteriaVisitor.Visit(OperandValue op)
        {
            // Only DateTime values are changed, and they are changed in place. The tree passed in
            // is therefore modified, and running it through twice shifts the dates twice.
            if (op.Value as DateTime? != null)
            {
                // The shift is applied as whole seconds of the span. For example, a span of -2
                // hours moves 10:00 to 08:00.
                op.Value = ((DateTime) op.Value).AddSeconds(_diffInSpan.TotalSeconds);
            }
            return null;
        }

        /// <summary>
        /// Visits the function operator.
        /// </summary>
        object ICriteriaVisitor.Visit(FunctionOperator op)
        {
            foreach (CriteriaOperator subOp in op.Operands)
            {
                subOp.Accept(this);
            }

            return null;
        }

        /// <summary>
        /// Visits the Aggregate operator.
        /// </summary>
        object IClientCriteriaVisitor.Visit(AggregateOperand op)
        {
            // Aggregate, join and property operands are not walked, so dates nested inside them
            // stay unshifted.
            return null;
        }

        /// <summary>
        /// Visits the join operator.
        /// </summary>
        object IClientCriteriaVisitor.Visit(JoinOperand theOperand)
        {
            return null;
        }

        /// <summary>
        /// Visits the operator property.
        /// </summary>
        object IClientCriteriaVisitor.Visit(OperandProperty op)
        {
            return null;
        }
    }
}
