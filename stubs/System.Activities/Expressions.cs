// Stand-in for System.Activities (WF4), which Mono lacks: the expression activities behind arguments. Lambdas are
// compiled and run; text expressions from XAML ([...], VisualBasicValue) are plain ones only: a
// literal, or the name of a variable or argument in scope followed by property names.
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Markup;

namespace System.Activities.Expressions
{
    public static class ExpressionServices
    {
        /// <summary>
        /// This stub compiles the lambda into a single activity; WF4 translates it into a tree of
        /// expression activities and throws for expressions it cannot translate.
        /// </summary>
        public static Activity<TResult> Convert<TResult>(Expression<Func<ActivityContext, TResult>> expression)
        {
            return new LambdaValue<TResult>(expression);
        }
    }

    /// <summary>
    /// Internal in this stub; WF4's Literal&lt;T&gt; is public.
    /// </summary>
    internal sealed class Literal<T> : CodeActivity<T>
    {
        readonly T value;

        public Literal(T value) { this.value = value; }

        protected override T Execute(CodeActivityContext context) { return value; }
    }

    internal sealed class LambdaValue<T> : CodeActivity<T>
    {
        readonly Func<ActivityContext, T> compiled;

        public LambdaValue(Expression<Func<ActivityContext, T>> expression) { compiled = expression.Compile(); }

        protected override T Execute(CodeActivityContext context) { return compiled(context); }
    }

    // c => x.Get(c) names the location of variable or argument x; c => o.Member names a field or property.
    internal sealed class LambdaReference<T> : CodeActivity<Location<T>>
    {
        readonly Expression<Func<ActivityContext, T>> expression;

        public LambdaReference(Expression<Func<ActivityContext, T>> expression) { this.expression = expression; }

        protected override Location<T> Execute(CodeActivityContext context)
        {
            var call = expression.Body as MethodCallExpression;
            if (call != null && call.Method.Name == "Get" && call.Object != null) return (Location<T>)context.Scope.Find(Evaluate(call.Object, context));
            var member = expression.Body as MemberExpression;
            if (member != null) return new MemberLocation<T>(member.Expression == null ? null : Evaluate(member.Expression, context), member.Member);
            throw new NotSupportedException("The expression '" + expression + "' cannot be used as a reference: it names no variable, argument, field or property.");
        }

        object Evaluate(Expression e, ActivityContext context)
        {
            return Expression.Lambda<Func<ActivityContext, object>>(Expression.Convert(e, typeof(object)), expression.Parameters).Compile()(context);
        }
    }

    internal sealed class MemberLocation<T> : Location<T>
    {
        readonly object target;
        readonly MemberInfo member;

        public MemberLocation(object target, MemberInfo member)
        {
            this.target = target;
            this.member = member;
        }

        public override T Value
        {
            get { return (T)(member is FieldInfo ? ((FieldInfo)member).GetValue(target) : ((PropertyInfo)member).GetValue(target)); }
            set
            {
                if (member is FieldInfo) ((FieldInfo)member).SetValue(target, value);
                else ((PropertyInfo)member).SetValue(target, value);
            }
        }
    }

    internal sealed class VariableReference<T> : CodeActivity<Location<T>>
    {
        readonly Variable variable;

        public VariableReference(Variable variable) { this.variable = variable; }

        protected override Location<T> Execute(CodeActivityContext context) { return (Location<T>)context.Scope.Find(variable); }
    }
}

namespace Microsoft.VisualBasic.Activities
{
    using System;
    using System.Activities;

    /// <summary>
    /// Internal in this stub; WF4's VisualBasicValue&lt;T&gt; is public.
    /// </summary>
    [ContentProperty("ExpressionText")]
    internal sealed class VisualBasicValue<T> : CodeActivity<T>
    {
        public VisualBasicValue() { }

        public VisualBasicValue(string expressionText) { ExpressionText = expressionText; }

        public string ExpressionText { get; set; }

        protected override T Execute(CodeActivityContext context)
        {
            var value = Evaluate(ExpressionText.Trim(), context);
            return value == null || value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        static object Evaluate(string text, CodeActivityContext context)
        {
            bool flag;
            long whole;
            double number;
            if (text.Length > 1 && text[0] == '"' && text[text.Length - 1] == '"') return text.Substring(1, text.Length - 2).Replace("\"\"", "\"");
            if (text == "Nothing" || text == "null") return null;
            if (bool.TryParse(text, out flag)) return flag;
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out whole)) return whole;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
            var path = text.Split('.');
            var value = context.Scope.Parent.Find(path[0].Trim()).Boxed;
            foreach (var name in path.Skip(1).Select(n => n.Trim()))
            {
                var property = value.GetType().GetProperty(name);
                value = property != null ? property.GetValue(value) : value.GetType().GetField(name).GetValue(value);
            }
            return value;
        }
    }

    [ContentProperty("ExpressionText")]
    internal sealed class VisualBasicReference<T> : CodeActivity<Location<T>>
    {
        public VisualBasicReference() { }

        public VisualBasicReference(string expressionText) { ExpressionText = expressionText; }

        public string ExpressionText { get; set; }

        protected override Location<T> Execute(CodeActivityContext context) { return (Location<T>)context.Scope.Parent.Find(ExpressionText.Trim()); }
    }
}
