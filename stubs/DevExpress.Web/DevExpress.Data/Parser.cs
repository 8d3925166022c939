// Stand-in for DevExpress.Data.Filtering.Helpers.CriteriaParser (DevExpress.Data): reads the criteria language into a
// criteria tree and writes a tree back as text. The language: [Property] (or a bare name), 'text' ('' for a quote),
// numbers (m suffix for decimal), True/False, null, #date#, {guid}, ? (the next parameter); = == <> != < <= > >= Like,
// Is [Not] Null, Between(a, b), In (a, b, ...), Not / !, And / &&, Or / ||, Contains/StartsWith/EndsWith/IsNullOrEmpty(...)
// and parentheses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering.Helpers
{
    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message)
            : base(message)
        {
        }
    }

    public class CriteriaParser
    {
        private readonly List<string> _tokens = new List<string>();
        private readonly object[] _parameters;
        private int _position;
        private int _parameter;

        private CriteriaParser(string text, object[] parameters)
        {
            _parameters = parameters ?? new object[0];
            for (var i = 0; i < text.Length;)
            {
                var c = text[i];
                var start = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                if (c == '\'' || c == '#' || c == '[' || c == '{')
                {
                    var close = c == '[' ? ']' : c == '{' ? '}' : c;
                    for (i++; ; i++)
                    {
                        if (i >= text.Length)
                            throw new CriteriaParserException("Unterminated " + c + " in criteria: " + text);
                        if (text[i] == close && !(c == '\'' && i + 1 < text.Length && text[i + 1] == '\'' && i++ > 0))
                            break;
                    }
                    i++;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1]))
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.'))
                        i++;
                else if (i + 1 < text.Length && new[] { "<=", ">=", "<>", "!=", "==", "&&", "||" }.Contains(text.Substring(i, 2)))
                    i += 2;
                else
                    i++;
                _tokens.Add(text.Substring(start, i - start));
            }
        }

        public static CriteriaOperator Parse(string text, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            var parser = new CriteriaParser(text, parameters);
            var result = parser.ParseOr();
            // Arithmetic such as [A] + 1 stops at the + and fails here with an unexpected-token
            // error. The DevExpress criteria language accepts arithmetic operators.
            if (parser._position < parser._tokens.Count)
                throw new CriteriaParserException("Unexpected '" + parser._tokens[parser._position] + "' in criteria: " + text);
            return result;
        }

        private string Peek => _position < _tokens.Count ? _tokens[_position] : null;

        private bool Take(params string[] words)
        {
            if (Peek == null || !words.Any(w => string.Equals(w, Peek, StringComparison.OrdinalIgnoreCase)))
                return false;
            _position++;
            return true;
        }

        private void Expect(string word)
        {
            if (!Take(word))
                throw new CriteriaParserException("Expected '" + word + "' but found '" + (Peek ?? "end") + "'.");
        }

        private CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (Take("Or", "||"))
                left = Join(GroupOperatorType.Or, left, ParseAnd());
            return left;
        }

        private CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (Take("And", "&&"))
                left = Join(GroupOperatorType.And, left, ParseNot());
            return left;
        }

        private static CriteriaOperator Join(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right)
        {
            if (left is GroupOperator group && group.OperatorType == type)
            {
                group.Operands.Add(right);
                return group;
            }
            return new GroupOperator(type, left, right);
        }

        private CriteriaOperator ParseNot()
        {
            return Take("Not", "!") ? new UnaryOperator(UnaryOperatorType.Not, ParseNot()) : ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            var left = ParsePrimary();
            var op = Peek;
            if (Take("=", "=="))
                return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Equal);
            if (Take("<>", "!="))
                return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.NotEqual);
            if (Take("<", "<=", ">", ">=", "Like"))
            {
                var type = op == "<" ? BinaryOperatorType.Less : op == "<=" ? BinaryOperatorType.LessOrEqual : op == ">" ? BinaryOperatorType.Greater
                    : op == ">=" ? BinaryOperatorType.GreaterOrEqual : BinaryOperatorType.Like;
                return new BinaryOperator(left, ParsePrimary(), type);
            }
            if (Take("Is"))
            {
                var not = Take("Not");
                Expect("Null");
                var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : (CriteriaOperator)isNull;
            }
            if (Take("Between"))
            {
                var values = ParseList();
                if (values.Count != 2)
                    throw new CriteriaParserException("Between takes two values.");
                return new BetweenOperator(left, values[0], values[1]);
            }
            if (Take("In"))
                return new InOperator(left, ParseList());
            return left;
        }

        private List<CriteriaOperator> ParseList()
        {
            Expect("(");
            var list = new List<CriteriaOperator>();
            if (!Take(")"))
            {
                do
                    list.Add(ParseOr());
                while (Take(","));
                Expect(")");
            }
            return list;
        }

        private CriteriaOperator ParsePrimary()
        {
            var token = Peek ?? throw new CriteriaParserException("Unexpected end of criteria.");
            _position++;
            if (token == "(")
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (token == "?")
                return new OperandValue(_parameters[_parameter++]);
            var c = token[0];
            var body = token.Length > 1 ? token.Substring(1, token.Length - 2) : string.Empty;
            if (c == '[')
                return new OperandProperty(body);
            if (c == '\'')
                return new OperandValue(body.Replace("''", "'"));
            if (c == '#')
                return new OperandValue(DateTime.Parse(body, CultureInfo.InvariantCulture));
            if (c == '{')
                return new OperandValue(new Guid(body));
            if (char.IsDigit(c) || c == '.' || c == '-' && Peek != null && char.IsDigit(Peek[0]))
                return new OperandValue(ParseNumber(c == '-' ? "-" + _tokens[_position++] : token));
            if (string.Equals(token, "null", StringComparison.OrdinalIgnoreCase))
                return new OperandValue(null);
            if (bool.TryParse(token, out var flag))
                return new OperandValue(flag);
            if (Enum.TryParse(token, true, out FunctionOperatorType function) && Peek == "(")
                return new FunctionOperator(function, ParseList().ToArray());
            if (char.IsLetter(c) || c == '_')
                return new OperandProperty(token);
            throw new CriteriaParserException("Unexpected '" + token + "' in criteria.");
        }

        private static object ParseNumber(string token)
        {
            var invariant = CultureInfo.InvariantCulture;
            if (token.EndsWith("m", StringComparison.OrdinalIgnoreCase))
                return decimal.Parse(token.Substring(0, token.Length - 1), invariant);
            if (token.Contains('.'))
                return double.Parse(token, invariant);
            return int.TryParse(token, NumberStyles.Integer, invariant, out var number) ? (object)number : long.Parse(token, invariant);
        }

        public static string ToString(CriteriaOperator criteria)
        {
            var text = new StringBuilder();
            Write(text, criteria);
            return text.ToString();
        }

        private static void Write(StringBuilder text, CriteriaOperator op)
        {
            switch (op)
            {
                case null:
                    text.Append("null");
                    break;
                case OperandProperty property:
                    text.Append('[').Append(property.PropertyName).Append(']');
                    break;
                case OperandValue value:
                    WriteValue(text, value.Value);
                    break;
                case GroupOperator group:
                    text.Append('(');
                    for (var i = 0; i < group.Operands.Count; i++)
                    {
                        if (i > 0)
                            text.Append(group.OperatorType == GroupOperatorType.And ? " And " : " Or ");
                        Write(text, group.Operands[i]);
                    }
                    text.Append(')');
                    break;
                case BinaryOperator binary:
                    Write(text, binary.LeftOperand);
                    text.Append(new[] { " = ", " <> ", " > ", " < ", " <= ", " >= ", " Like " }[(int)binary.OperatorType]);
                    Write(text, binary.RightOperand);
                    break;
                case UnaryOperator unary when unary.OperatorType == UnaryOperatorType.IsNull:
                    Write(text, unary.Operand);
                    text.Append(" Is Null");
                    break;
                case UnaryOperator unary:
                    text.Append("Not (");
                    Write(text, unary.Operand);
                    text.Append(')');
                    break;
                case BetweenOperator between:
                    Write(text, between.TestExpression);
                    WriteList(text, " Between(", new[] { between.BeginExpression, between.EndExpression });
                    break;
                case InOperator inOperator:
                    Write(text, inOperator.LeftOperand);
                    WriteList(text, " In (", inOperator.Operands);
                    break;
                case FunctionOperator function:
                    WriteList(text, function.OperatorType + "(", function.Operands);
                    break;
                default:
                    throw new NotSupportedException("Criteria operator " + op.GetType().Name + " has no text form.");
            }
        }

        private static void WriteList(StringBuilder text, string opening, IList<CriteriaOperator> operands)
        {
            text.Append(opening);
            for (var i = 0; i < operands.Count; i++)
            {
                if (i > 0)
                    text.Append(", ");
                Write(text, operands[i]);
            }
            text.Append(')');
        }

        private static void WriteValue(StringBuilder text, object value)
        {
            var invariant = CultureInfo.InvariantCulture;
            switch (value)
            {
                case null:
                    text.Append("null");
                    break;
                case string s:
                    text.Append('\'').Append(s.Replace("'", "''")).Append('\'');
                    break;
                case bool b:
                    text.Append(b ? "True" : "False");
                    break;
                case DateTime date:
                    text.Append('#').Append(date.ToString("yyyy-MM-dd HH:mm:ss.fffffff", invariant)).Append('#');
                    break;
                case Guid guid:
                    text.Append('{').Append(guid).Append('}');
                    break;
                case decimal number:
                    text.Append(number.ToString(invariant)).Append('m');
                    break;
                case Enum member:
                    text.Append(Convert.ToInt64(member, invariant).ToString(invariant));
                    break;
                case IConvertible number when !(value is char):
                    text.Append(number.ToString(invariant));
                    break;
                default:
                    WriteValue(text, Convert.ToString(value, invariant));
                    break;
            }
        }
    }
}
