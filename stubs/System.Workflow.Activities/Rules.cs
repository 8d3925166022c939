// Stand-in for System.Workflow.Activities.Rules (WF3): declarative conditions read from the workflow designer's
// RuleDefinitions markup, embedded as "<Namespace>.<Type>.rules" (or any resource ending in ".<Type>.rules") of
// the activity that declares them, with a plain evaluator for the expressions those files hold: this.Member
// paths, static members and enum values of named types, constants, comparisons, and/or; "!x" is "x == false".
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Xml.Linq;

namespace System.Workflow.Activities.Rules
{
    public class RuleConditionReference : ActivityCondition
    {
        static readonly Dictionary<Type, Dictionary<string, XElement>> rules = new Dictionary<Type, Dictionary<string, XElement>>();

        public string ConditionName { get; set; }

        // The condition belongs to the nearest enclosing activity whose type (or a base type) declares it.
        public override bool Evaluate(Activity activity, IServiceProvider provider)
        {
            for (Activity a = activity; a != null; a = a.Parent)
                for (Type t = a.GetType(); t != typeof(Activity) && t != null; t = t.BaseType)
                {
                    XElement expression;
                    if (Rules(t).TryGetValue(ConditionName, out expression)) return Convert.ToBoolean(Eval(expression, a));
                }
            throw new InvalidOperationException(string.Format("The rule condition '{0}' used by '{1}' was not found in any .rules resource.", ConditionName, activity.Name));
        }

        static Dictionary<string, XElement> Rules(Type type)
        {
            lock (rules)
            {
                Dictionary<string, XElement> found;
                if (rules.TryGetValue(type, out found)) return found;
                found = new Dictionary<string, XElement>();
                string name = type.Name + ".rules";
                string resource = type.Assembly.GetManifestResourceNames().OrderBy(n => n == type.Namespace + "." + name ? 0 : n == name ? 1 : 2)
                    .FirstOrDefault(n => n == name || n.EndsWith("." + name));
                using (Stream stream = resource == null ? null : type.Assembly.GetManifestResourceStream(resource))
                    if (stream != null)
                        foreach (XElement condition in XDocument.Load(stream).Descendants().Where(e => e.Name.LocalName == "RuleExpressionCondition"))
                            found[(string)condition.Attribute("Name")] = Part(condition, "Expression");
                return rules[type] = found;
            }
        }

        // The child expression held by <Owner.part> of a CodeDom element.
        static XElement Part(XElement e, string part)
        {
            XElement holder = e.Elements().FirstOrDefault(x => x.Name.LocalName == e.Name.LocalName + "." + part);
            return holder == null ? null : holder.Elements().FirstOrDefault();
        }

        static object Eval(XElement e, object self)
        {
            switch (e.Name.LocalName)
            {
                case "CodeThisReferenceExpression":
                    return self;
                case "CodePrimitiveExpression":
                    XElement value = Part(e, "Value");
                    return value == null ? null : Convert.ChangeType(value.Value, Type.GetType("System." + value.Name.LocalName, true), CultureInfo.InvariantCulture);
                case "CodeTypeReferenceExpression":
                    return FindType((string)e.Attribute("Type"));
                case "CodePropertyReferenceExpression":
                    return Members.Get(Eval(Part(e, "TargetObject"), self), (string)e.Attribute("PropertyName"));
                case "CodeFieldReferenceExpression":
                    return Members.Get(Eval(Part(e, "TargetObject"), self), (string)e.Attribute("FieldName"));
                case "CodeBinaryOperatorExpression":
                    string op = (string)e.Attribute("Operator");
                    object left = Eval(Part(e, "Left"), self);
                    if (op == "BooleanAnd") return (bool)left && (bool)Eval(Part(e, "Right"), self);
                    if (op == "BooleanOr") return (bool)left || (bool)Eval(Part(e, "Right"), self);
                    object right = Eval(Part(e, "Right"), self);
                    switch (op)
                    {
                        case "ValueEquality":
                        case "IdentityEquality": return Same(left, right);
                        case "IdentityInequality": return !Same(left, right);
                        case "LessThan": return Compare(left, right) < 0;
                        case "LessThanOrEqual": return Compare(left, right) <= 0;
                        case "GreaterThan": return Compare(left, right) > 0;
                        case "GreaterThanOrEqual": return Compare(left, right) >= 0;
                    }
                    break;
            }
            // Other expression kinds and operators, such as method calls and arithmetic, throw in
            // this stub; WF rules evaluate them.
            throw new NotSupportedException(string.Format("Rule expression {0} {1} is not supported.", e.Name.LocalName, (string)e.Attribute("Operator")));
        }

        static Type FindType(string name)
        {
            Type type = Type.GetType(name);
            if (type != null) return type;
            string fullName = name.Split(',')[0].Trim();
            type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
            if (type == null) throw new TypeLoadException(string.Format("Type '{0}' named in a rule was not found.", name));
            return type;
        }

        static bool Numeric(object value)
        {
            return value is Enum || value is IConvertible && Type.GetTypeCode(value.GetType()) >= TypeCode.SByte && Type.GetTypeCode(value.GetType()) <= TypeCode.Decimal;
        }

        static bool Same(object left, object right)
        {
            if (left == null || right == null) return left == right;
            if (left.GetType() != right.GetType() && Numeric(left) && Numeric(right)) return Compare(left, right) == 0;
            return left.Equals(right);
        }

        static int Compare(object left, object right)
        {
            if (Numeric(left) && Numeric(right)) return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            return ((IComparable)left).CompareTo(right);
        }
    }
}
