// Stand-in for DevExpress criteria (DevExpress.Data.Filtering.Helpers), written from the
// program's calls: reading and writing the criteria language that the program's strings use
// ([Name] = 'x' And [B] Is Not Null, Like, In (...), IsNull(...), Contains(...), ?, 1L, #date#).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering.Helpers
{
    internal sealed class CriteriaParser
    {
        readonly string text;
        readonly object[] parameters;
        int pos;
        int nextParameter;

        public CriteriaParser(string text, object[] parameters)
        {
            this.text = text ?? string.Empty;
            this.parameters = parameters ?? new object[0];
        }

        public CriteriaOperator Parse()
        {
            Skip();
            if (pos >= text.Length)
                return null;
            var result = Or();
            Skip();
            if (pos < text.Length)
                throw Error("unexpected text");
            return result;
        }

        Exception Error(string what) => new FormatException($"Criteria \"{text}\": {what} at position {pos}");

        void Skip()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        /// <summary>Takes the symbol or keyword if it comes next (keywords only as whole words, any case).</summary>
        bool Take(string token)
        {
            Skip();
            if (string.Compare(text, pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            int end = pos + token.Length;
            if (char.IsLetter(token[0]) && end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
                return false;
            pos = end;
            return true;
        }

        void Expect(string token)
        {
            if (!Take(token))
                throw Error("expected " + token);
        }

        CriteriaOperator Or()
        {
            var left = And();
            var operands = new List<CriteriaOperator> { left };
            while (Take("||") || Take("Or"))
                operands.Add(And());
            return operands.Count == 1 ? left : new GroupOperator(GroupOperatorType.Or, operands);
        }

        CriteriaOperator And()
        {
            var left = Not();
            var operands = new List<CriteriaOperator> { left };
            while (Take("&&") || Take("And"))
                operands.Add(Not());
            return operands.Count == 1 ? left : new GroupOperator(GroupOperatorType.And, operands);
        }

        CriteriaOperator Not()
        {
            if (Take("Not") || (Peek('!') && !PeekAt(1, '=') && Take("!")))
                return new UnaryOperator(UnaryOperatorType.Not, Not());
            return Comparison();
        }

        bool Peek(char c)
        {
            Skip();
            return pos < text.Length && text[pos] == c;
        }

        bool PeekAt(int offset, char c) => pos + offset < text.Length && text[pos + offset] == c;

        CriteriaOperator Comparison()
        {
            var left = Additive();
            if (Take("Is"))
            {
                bool not = Take("Not");
                Expect("Null");
                var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            int save = pos;
            bool negate = Take("Not");
            if (Take("Like"))
                return Negate(negate, new BinaryOperator(left, Additive(), BinaryOperatorType.Like));
            if (Take("In"))
            {
                Expect("(");
                var items = new List<CriteriaOperator>();
                if (!Take(")"))
                {
                    do
                        items.Add(Or());
                    while (Take(","));
                    Expect(")");
                }
                return Negate(negate, new InOperator(left, items));
            }
            if (negate)
            {
                pos = save;
                return left;
            }
            if (Take("Between"))
            {
                Expect("(");
                var begin = Or();
                Expect(",");
                var end = Or();
                Expect(")");
                return new BetweenOperator(left, begin, end);
            }
            foreach (var op in new[] { ("==", BinaryOperatorType.Equal), ("<>", BinaryOperatorType.NotEqual), ("!=", BinaryOperatorType.NotEqual),
                ("<=", BinaryOperatorType.LessOrEqual), (">=", BinaryOperatorType.GreaterOrEqual), ("=", BinaryOperatorType.Equal),
                ("<", BinaryOperatorType.Less), (">", BinaryOperatorType.Greater) })
                if (Take(op.Item1))
                    return new BinaryOperator(left, Additive(), op.Item2);
            return left;
        }

        static CriteriaOperator Negate(bool negate, CriteriaOperator c) => negate ? new UnaryOperator(UnaryOperatorType.Not, c) : c;

        /// <summary>
        /// No level here reads the bitwise &amp;, | and ^, although the DevExpress criteria
        /// language has them and CriteriaWriter writes them. In [A] &amp; 1 = 1 the parse stops
        /// before &amp; (Take("&amp;&amp;") does not match "&amp; "), so Parse throws for the text
        /// left.
        /// </summary>
        CriteriaOperator Additive()
        {
            var left = Multiplicative();
            while (true)
            {
                if (Take("+"))
                    left = new BinaryOperator(left, Multiplicative(), BinaryOperatorType.Plus);
                else if (Take("-"))
                    left = new BinaryOperator(left, Multiplicative(), BinaryOperatorType.Minus);
                else
                    return left;
            }
        }

        CriteriaOperator Multiplicative()
        {
            var left = Unary();
            while (true)
            {
                if (Take("*"))
                    left = new BinaryOperator(left, Unary(), BinaryOperatorType.Multiply);
                else if (Take("/"))
                    left = new BinaryOperator(left, Unary(), BinaryOperatorType.Divide);
                else if (Take("%"))
                    left = new BinaryOperator(left, Unary(), BinaryOperatorType.Modulo);
                else
                    return left;
            }
        }

        CriteriaOperator Unary()
        {
            if (Take("-"))
                return new UnaryOperator(UnaryOperatorType.Minus, Unary());
            if (Take("+"))
                return new UnaryOperator(UnaryOperatorType.Plus, Unary());
            if (Take("~"))
                return new UnaryOperator(UnaryOperatorType.BitwiseNot, Unary());
            return Primary();
        }

        CriteriaOperator Primary()
        {
            Skip();
            if (pos >= text.Length)
                throw Error("unexpected end");
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                var inner = Or();
                Expect(")");
                return inner;
            }
            if (c == '?')
            {
                pos++;
                if (nextParameter >= parameters.Length)
                    throw Error("more ? than parameters");
                return new OperandValue(parameters[nextParameter++]);
            }
            // Only a plain name is read between the brackets. The DevExpress language also lets a
            // bracketed collection take a condition in brackets and an aggregate, as in
            // [Orders][[Price] > 10].Count(). Here the parse stops after [Orders], and Parse
            // throws for the text left.
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                if (end < 0)
                    throw Error("missing ]");
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return new OperandProperty(name);
            }
            if (c == '\'')
                return new OperandValue(ReadString());
            if (c == '#')
            {
                int end = text.IndexOf('#', pos + 1);
                if (end < 0)
                    throw Error("missing #");
                var date = DateTime.Parse(text.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture);
                pos = end + 1;
                return new OperandValue(date);
            }
            if (c == '{')
            {
                int end = text.IndexOf('}', pos);
                if (end < 0)
                    throw Error("missing }");
                var guid = Guid.Parse(text.Substring(pos + 1, end - pos - 1));
                pos = end + 1;
                return new OperandValue(guid);
            }
            if (char.IsDigit(c) || (c == '.' && pos + 1 < text.Length && char.IsDigit(text[pos + 1])))
                return new OperandValue(ReadNumber());
            if (char.IsLetter(c) || c == '_' || c == '^')
            {
                int start = pos;
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.' || text[pos] == '^'))
                    pos++;
                string name = text.Substring(start, pos - start);
                if (name.Equals("True", StringComparison.OrdinalIgnoreCase))
                    return new OperandValue(true);
                if (name.Equals("False", StringComparison.OrdinalIgnoreCase))
                    return new OperandValue(false);
                if (name.Equals("Null", StringComparison.OrdinalIgnoreCase))
                    return new OperandValue(null);
                if (Peek('('))
                    return Function(name);
                return new OperandProperty(name);
            }
            throw Error("unexpected '" + c + "'");
        }

        CriteriaOperator Function(string name)
        {
            Expect("(");
            var args = new List<CriteriaOperator>();
            if (!Take(")"))
            {
                do
                    args.Add(Or());
                while (Take(","));
                Expect(")");
            }
            if (name.Equals("IsNull", StringComparison.OrdinalIgnoreCase) && args.Count == 1)
                return new UnaryOperator(UnaryOperatorType.IsNull, args[0]);
            if (Enum.TryParse(name, true, out FunctionOperatorType type) && type != FunctionOperatorType.Custom)
                return new FunctionOperator(type, args.ToArray());
            args.Insert(0, new OperandValue(name));
            return new FunctionOperator(FunctionOperatorType.Custom, args.ToArray());
        }

        string ReadString()
        {
            var sb = new StringBuilder();
            pos++;
            while (true)
            {
                if (pos >= text.Length)
                    throw Error("missing '");
                if (text[pos] == '\'')
                {
                    if (pos + 1 < text.Length && text[pos + 1] == '\'')
                    {
                        sb.Append('\'');
                        pos += 2;
                        continue;
                    }
                    pos++;
                    return sb.ToString();
                }
                sb.Append(text[pos++]);
            }
        }

        object ReadNumber()
        {
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                pos++;
            string digits = text.Substring(start, pos - start);
            char suffix = pos < text.Length && char.IsLetter(text[pos]) ? char.ToLowerInvariant(text[pos++]) : ' ';
            var inv = CultureInfo.InvariantCulture;
            switch (suffix)
            {
                case 'l': return long.Parse(digits, inv);
                case 'm': return decimal.Parse(digits, inv);
                case 'f': return float.Parse(digits, inv);
                case 'd': return double.Parse(digits, inv);
                case 's': return short.Parse(digits, inv);
                case 'b': return byte.Parse(digits, inv);
                case 'u': return uint.Parse(digits, inv);
                case ' ':
                    if (digits.Contains('.'))
                        return double.Parse(digits, inv);
                    return int.TryParse(digits, NumberStyles.None, inv, out var i) ? (object)i : long.Parse(digits, inv);
                default:
                    throw Error("unknown number suffix " + suffix);
            }
        }
    }

    /// <summary>Writes criteria in the text form that CriteriaParser reads.</summary>
    internal static class CriteriaWriter
    {
        public static string Write(CriteriaOperator c)
        {
            switch (c)
            {
                case null:
                    return string.Empty;
                case OperandProperty p:
                    return "[" + p.PropertyName + "]";
                case OperandValue v:
                    return Value(v.Value);
                case BinaryOperator b:
                    return Operand(b.LeftOperand) + " " + Symbol(b.OperatorType) + " " + Operand(b.RightOperand);
                case UnaryOperator n when n.OperatorType == UnaryOperatorType.Not && n.Operand is UnaryOperator i && i.OperatorType == UnaryOperatorType.IsNull:
                    return Operand(i.Operand) + " Is Not Null";
                case UnaryOperator u:
                    switch (u.OperatorType)
                    {
                        case UnaryOperatorType.IsNull: return Operand(u.Operand) + " Is Null";
                        case UnaryOperatorType.Not: return "Not " + Operand(u.Operand);
                        case UnaryOperatorType.Minus: return "-" + Operand(u.Operand);
                        case UnaryOperatorType.Plus: return "+" + Operand(u.Operand);
                        default: return "~" + Operand(u.Operand);
                    }
                case GroupOperator g:
                    return string.Join(g.OperatorType == GroupOperatorType.And ? " And " : " Or ", g.Operands.Select(Operand));
                case InOperator i:
                    return Operand(i.LeftOperand) + " In (" + string.Join(", ", i.Operands.Select(Write)) + ")";
                case BetweenOperator bt:
                    return Operand(bt.TestExpression) + " Between(" + Write(bt.BeginExpression) + ", " + Write(bt.EndExpression) + ")";
                case FunctionOperator f:
                    if (f.OperatorType == FunctionOperatorType.Custom)
                        return (f.Operands[0] as OperandValue)?.Value + "(" + string.Join(", ", f.Operands.Skip(1).Select(Write)) + ")";
                    return f.OperatorType + "(" + string.Join(", ", f.Operands.Select(Write)) + ")";
                default:
                    throw new NotSupportedException(c.GetType().Name);
            }
        }

        /// <summary>An operand, in parentheses where it binds looser than what it stands in.</summary>
        static string Operand(CriteriaOperator c) =>
            c is GroupOperator || c is BinaryOperator || c is InOperator || c is BetweenOperator || (c is UnaryOperator u && u.OperatorType != UnaryOperatorType.Minus)
                ? "(" + Write(c) + ")" : Write(c);

        static string Symbol(BinaryOperatorType t)
        {
            switch (t)
            {
                case BinaryOperatorType.Equal: return "=";
                case BinaryOperatorType.NotEqual: return "<>";
                case BinaryOperatorType.Greater: return ">";
                case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.LessOrEqual: return "<=";
                case BinaryOperatorType.GreaterOrEqual: return ">=";
                case BinaryOperatorType.Like: return "Like";
                case BinaryOperatorType.BitwiseAnd: return "&";
                case BinaryOperatorType.BitwiseOr: return "|";
                case BinaryOperatorType.BitwiseXor: return "^";
                case BinaryOperatorType.Divide: return "/";
                case BinaryOperatorType.Modulo: return "%";
                case BinaryOperatorType.Multiply: return "*";
                case BinaryOperatorType.Plus: return "+";
                default: return "-";
            }
        }

        static string Value(object v)
        {
            var inv = CultureInfo.InvariantCulture;
            switch (v)
            {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "True" : "False";
                case DateTime d: return "#" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fffffff", inv) + "#";
                case Guid g: return "{" + g + "}";
                case long l: return l.ToString(inv) + "L";
                case decimal m: return m.ToString(inv) + "m";
                case float f: return f.ToString("R", inv) + "f";
                case double d:
                    string text = d.ToString("R", inv);
                    return text.IndexOfAny(new[] { '.', 'E', 'N', 'I' }) < 0 ? text + ".0" : text;
                case Enum e: return Convert.ToInt64(e).ToString(inv);
                case Xpo.PersistentBase p: return Value(Xpo.ClassMeta.KeyOf(p));
                case IFormattable f: return f.ToString(null, inv);
                default: return Value(v.ToString());
            }
        }
    }
}
