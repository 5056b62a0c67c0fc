// Stand-in for DevExpress criteria (DevExpress.Data.Filtering.Helpers), written from the
// program's calls: evaluates criteria against objects (persistent objects, plain objects, or
// data rows through their property descriptors). Text compares ignore case, as the MySQL store's do.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering.Helpers
{
    public class ExpressionEvaluator
    {
        readonly CriteriaOperator criteria;
        readonly PropertyDescriptorCollection properties;

        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria)
        {
            this.properties = properties;
            this.criteria = criteria;
        }

        public ExpressionEvaluator(CriteriaOperator criteria) : this(null, criteria)
        {
        }

        /// <summary>True when the criteria hold for the object; no criteria fit every object.</summary>
        public bool Fit(object obj) => ReferenceEquals(criteria, null) || Evaluate(criteria, obj) is bool b && b;

        public object Evaluate(object obj) => Evaluate(criteria, obj);

        object Evaluate(CriteriaOperator c, object obj)
        {
            switch (c)
            {
                case null:
                    return null;
                case OperandProperty p:
                    return Property(obj, p.PropertyName);
                case OperandValue v:
                    return v.Value;
                case GroupOperator g:
                    return g.OperatorType == GroupOperatorType.And
                        ? g.Operands.All(o => Evaluate(o, obj) is bool b && b)
                        : g.Operands.Any(o => Evaluate(o, obj) is bool b && b);
                case UnaryOperator u:
                    var x = Evaluate(u.Operand, obj);
                    switch (u.OperatorType)
                    {
                        case UnaryOperatorType.IsNull: return x == null;
                        case UnaryOperatorType.Not: return !(x is bool nb && nb);
                        case UnaryOperatorType.Minus: return x == null ? null : Arithmetic(BinaryOperatorType.Minus, 0, x);
                        case UnaryOperatorType.Plus: return x;
                        default: return x == null ? null : ~Convert.ToInt64(x);
                    }
                case BinaryOperator b:
                    return Binary(b.OperatorType, Evaluate(b.LeftOperand, obj), Evaluate(b.RightOperand, obj));
                case InOperator i:
                    var left = Evaluate(i.LeftOperand, obj);
                    return i.Operands.Any(o => Same(left, Evaluate(o, obj)));
                case BetweenOperator bt:
                    var t = Evaluate(bt.TestExpression, obj);
                    return Order(t, Evaluate(bt.BeginExpression, obj)) >= 0 && Order(t, Evaluate(bt.EndExpression, obj)) <= 0;
                case FunctionOperator f:
                    return Function(f, f.Operands.Select(o => Evaluate(o, obj)).ToArray());
                // Criteria kinds not handled above, such as aggregates over a collection, throw
                // here; the DevExpress evaluator computes them.
                default:
                    throw new NotSupportedException("Criteria " + c.GetType().Name + " are not evaluated");
            }
        }

        object Property(object obj, string path)
        {
            object current = obj;
            bool first = true;
            foreach (var part in path.Split('.'))
            {
                if (current == null)
                    return null;
                if (part == "This")
                    continue;
                var props = first && properties != null ? properties : TypeDescriptor.GetProperties(current);
                var pd = props.Find(part, false) ?? props.Find(part, true)
                    ?? throw new InvalidOperationException($"The criteria name the property '{part}', which {current.GetType().Name} lacks");
                current = pd.GetValue(current);
                first = false;
            }
            return current is DBNull ? null : current;
        }

        static bool IsNumber(object v) => v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong
            || v is float || v is double || v is decimal || v is Enum;

        /// <summary>Brings two values to one comparable form: persistent objects to their keys, enums and bools beside numbers to numbers.</summary>
        static void Align(ref object a, ref object b)
        {
            if (a is PersistentBase pa && !(b is PersistentBase))
                a = ClassMeta.KeyOf(pa);
            if (b is PersistentBase pb && !(a is PersistentBase))
                b = ClassMeta.KeyOf(pb);
            if (a is bool && IsNumber(b))
                a = (bool)a ? 1 : 0;
            if (b is bool && IsNumber(a))
                b = (bool)b ? 1 : 0;
            if (IsNumber(a) && IsNumber(b))
            {
                a = ToNumber(a);
                b = ToNumber(b);
            }
            else if (a != null && b != null && a.GetType() != b.GetType())
            {
                try
                {
                    if (b is string)
                        b = ClassMeta.Convert(b, a.GetType());
                    else
                        a = ClassMeta.Convert(a, b.GetType());
                }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
                {
                }
            }
        }

        static object ToNumber(object v)
        {
            if (v is double d)
                return d;
            if (v is float f)
                return (double)f;
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        static bool Same(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            Align(ref a, ref b);
            if (a is double || b is double)
                return Convert.ToDouble(a) == Convert.ToDouble(b);
            if (a is string sa && b is string sb)
                return string.Equals(sa, sb, StringComparison.OrdinalIgnoreCase);
            return Equals(a, b);
        }

        /// <summary>The order of two values; null when either is null or they do not compare.</summary>
        static int? Order(object a, object b)
        {
            if (a == null || b == null)
                return null;
            Align(ref a, ref b);
            if (a is double || b is double)
                return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            if (a is string sa && b is string sb)
                return string.Compare(sa, sb, StringComparison.OrdinalIgnoreCase);
            if (a is IComparable ca && a.GetType() == b.GetType())
                return ca.CompareTo(b);
            return null;
        }

        static object Binary(BinaryOperatorType type, object l, object r)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return Same(l, r);
                case BinaryOperatorType.NotEqual: return !Same(l, r);
                case BinaryOperatorType.Greater: return Order(l, r) > 0;
                case BinaryOperatorType.Less: return Order(l, r) < 0;
                case BinaryOperatorType.GreaterOrEqual: return Order(l, r) >= 0;
                case BinaryOperatorType.LessOrEqual: return Order(l, r) <= 0;
                case BinaryOperatorType.Like: return l != null && r != null && Like(Convert.ToString(ClassMeta.KeyOf(l), CultureInfo.InvariantCulture), r.ToString());
                default: return l == null || r == null ? null : Arithmetic(type, l, r);
            }
        }

        static bool Like(string value, string pattern)
        {
            var regex = "^" + string.Concat(pattern.Select(ch => ch == '%' ? ".*" : ch == '_' ? "." : Regex.Escape(ch.ToString()))) + "$";
            return Regex.IsMatch(value, regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        static object Arithmetic(BinaryOperatorType type, object l, object r)
        {
            if (type == BinaryOperatorType.Plus && (l is string || r is string))
                return Convert.ToString(l, CultureInfo.InvariantCulture) + Convert.ToString(r, CultureInfo.InvariantCulture);
            if (l is DateTime dl && r is TimeSpan tr)
                return type == BinaryOperatorType.Minus ? dl - tr : dl + tr;
            if (l is DateTime d1 && r is DateTime d2 && type == BinaryOperatorType.Minus)
                return d1 - d2;
            if (type == BinaryOperatorType.BitwiseAnd || type == BinaryOperatorType.BitwiseOr || type == BinaryOperatorType.BitwiseXor)
            {
                long a = Convert.ToInt64(l), b = Convert.ToInt64(r);
                return type == BinaryOperatorType.BitwiseAnd ? a & b : type == BinaryOperatorType.BitwiseOr ? a | b : a ^ b;
            }
            Align(ref l, ref r);
            if (l is double || r is double)
            {
                double a = Convert.ToDouble(l), b = Convert.ToDouble(r);
                switch (type)
                {
                    case BinaryOperatorType.Plus: return a + b;
                    case BinaryOperatorType.Minus: return a - b;
                    case BinaryOperatorType.Multiply: return a * b;
                    case BinaryOperatorType.Divide: return a / b;
                    default: return a % b;
                }
            }
            decimal x = Convert.ToDecimal(l), y = Convert.ToDecimal(r);
            switch (type)
            {
                case BinaryOperatorType.Plus: return x + y;
                case BinaryOperatorType.Minus: return x - y;
                case BinaryOperatorType.Multiply: return x * y;
                case BinaryOperatorType.Divide: return x / y;
                default: return x % y;
            }
        }

        static string Text(object v) => v == null ? null : Convert.ToString(v, CultureInfo.InvariantCulture);

        static object Function(FunctionOperator f, object[] a)
        {
            switch (f.OperatorType)
            {
                case FunctionOperatorType.IsNull: return a.Length == 1 ? a[0] == null : a[0] ?? a[1];
                case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(Text(a[0]));
                case FunctionOperatorType.Iif:
                    for (int i = 0; i + 1 < a.Length; i += 2)
                        if (a[i] is bool b && b)
                            return a[i + 1];
                    return a.Length % 2 == 1 ? a[a.Length - 1] : null;
                case FunctionOperatorType.Trim: return Text(a[0])?.Trim();
                case FunctionOperatorType.Len: return Text(a[0])?.Length;
                case FunctionOperatorType.Substring:
                    var s = Text(a[0]);
                    int start = Convert.ToInt32(a[1]);
                    return s == null ? null : a.Length > 2 ? s.Substring(start, Convert.ToInt32(a[2])) : s.Substring(start);
                case FunctionOperatorType.Upper: return Text(a[0])?.ToUpperInvariant();
                case FunctionOperatorType.Lower: return Text(a[0])?.ToLowerInvariant();
                case FunctionOperatorType.Concat: return string.Concat(a.Select(Text));
                case FunctionOperatorType.Contains: return a[0] != null && a[1] != null && Text(a[0]).IndexOf(Text(a[1]), StringComparison.OrdinalIgnoreCase) >= 0;
                case FunctionOperatorType.StartsWith: return a[0] != null && a[1] != null && Text(a[0]).StartsWith(Text(a[1]), StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.EndsWith: return a[0] != null && a[1] != null && Text(a[0]).EndsWith(Text(a[1]), StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.ToStr: return Text(a[0]);
                case FunctionOperatorType.Today:
                case FunctionOperatorType.LocalDateTimeToday: return DateTime.Today;
                case FunctionOperatorType.Now:
                case FunctionOperatorType.LocalDateTimeNow: return DateTime.Now;
                case FunctionOperatorType.GetDate: return (a[0] as DateTime?)?.Date;
                case FunctionOperatorType.GetYear: return (a[0] as DateTime?)?.Year;
                case FunctionOperatorType.GetMonth: return (a[0] as DateTime?)?.Month;
                case FunctionOperatorType.GetDay: return (a[0] as DateTime?)?.Day;
                case FunctionOperatorType.Abs: return a[0] == null ? null : Math.Abs(Convert.ToDecimal(a[0]));
                case FunctionOperatorType.Round: return a[0] == null ? null : Math.Round(Convert.ToDecimal(a[0]), a.Length > 1 ? Convert.ToInt32(a[1]) : 0);
                // Only the functions listed above are computed. Others that the DevExpress
                // evaluator computes, such as AddDays, GetHour or DateDiffDay, throw here. Custom
                // functions throw too, and the message names them by their first operand.
                default:
                    throw new NotSupportedException("The criteria function " + ((f.Operands.FirstOrDefault() as OperandValue)?.Value ?? f.OperatorType) + " is not evaluated");
            }
        }
    }
}
