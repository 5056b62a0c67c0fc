// Stand-in for DevExpress criteria (DevExpress.Data.Filtering), written from the program's calls:
// the criteria tree, its text form (ToString) and Parse.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        /// <summary>Parses criteria text; each ? takes the next of the parameters. Empty text gives null.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters) =>
            new Helpers.CriteriaParser(criteria, parameters).Parse();

        public static CriteriaOperator And(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.And, operands);

        public static CriteriaOperator Or(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);

        public static string ToString(CriteriaOperator criteria) => criteria?.ToString() ?? string.Empty;

        public override string ToString() => Helpers.CriteriaWriter.Write(this);

        /// <summary>The criteria text; the stand-in writes one format only.</summary>
        public string LegacyToString() => ToString();

        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right) => And(left, right);

        public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right) => Or(left, right);

        public static CriteriaOperator operator !(CriteriaOperator operand) => new UnaryOperator(UnaryOperatorType.Not, operand);
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty()
        {
        }

        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        public static BinaryOperator operator <(OperandProperty left, object right) => new BinaryOperator(left, Value(right), BinaryOperatorType.Less);

        public static BinaryOperator operator >(OperandProperty left, object right) => new BinaryOperator(left, Value(right), BinaryOperatorType.Greater);

        static CriteriaOperator Value(object v) => v as CriteriaOperator ?? new OperandValue(v);
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue()
        {
        }

        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    public class ConstantValue : OperandValue
    {
        public ConstantValue(object value) : base(value)
        {
        }
    }

    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        Less,
        LessOrEqual,
        GreaterOrEqual,
        Like,
        BitwiseAnd,
        BitwiseOr,
        BitwiseXor,
        Divide,
        Modulo,
        Multiply,
        Plus,
        Minus,
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), new OperandValue(value), type)
        {
        }

        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal)
        {
        }

        public CriteriaOperator LeftOperand { get; set; }

        public CriteriaOperator RightOperand { get; set; }

        public BinaryOperatorType OperatorType { get; set; }
    }

    public enum UnaryOperatorType
    {
        BitwiseNot,
        Plus,
        Minus,
        Not,
        IsNull,
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }

        public UnaryOperator(UnaryOperatorType operatorType, string propertyName) : this(operatorType, new OperandProperty(propertyName))
        {
        }

        public UnaryOperatorType OperatorType { get; set; }

        public CriteriaOperator Operand { get; set; }
    }

    public enum GroupOperatorType
    {
        And,
        Or,
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands)
        {
        }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands)
        {
        }

        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands.AddRange(operands);
        }

        public GroupOperatorType OperatorType { get; set; }

        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        /// <summary>Joins the operands that are not null; one operand is returned as it is, none gives null.</summary>
        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            var list = operands.Where(o => !ReferenceEquals(o, null)).ToList();
            return list.Count == 0 ? null : list.Count == 1 ? list[0] : new GroupOperator(type, list);
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands)
        {
            LeftOperand = leftOperand;
            Operands.AddRange(operands);
        }

        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands) : this(leftOperand, (IEnumerable<CriteriaOperator>)operands)
        {
        }

        public InOperator(string propertyName, IEnumerable values)
            : this(new OperandProperty(propertyName), values.Cast<object>().Select(v => (CriteriaOperator)new OperandValue(v)))
        {
        }

        public CriteriaOperator LeftOperand { get; set; }

        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();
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
    }

    public enum FunctionOperatorType
    {
        Custom,
        IsNull,
        IsNullOrEmpty,
        Iif,
        Trim,
        Len,
        Substring,
        Upper,
        Lower,
        Concat,
        Contains,
        StartsWith,
        EndsWith,
        ToStr,
        Today,
        Now,
        LocalDateTimeToday,
        LocalDateTimeNow,
        GetDate,
        GetYear,
        GetMonth,
        GetDay,
        Abs,
        Round,
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType operatorType, params CriteriaOperator[] operands)
        {
            OperatorType = operatorType;
            Operands.AddRange(operands);
        }

        public FunctionOperatorType OperatorType { get; set; }

        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();
    }
}
