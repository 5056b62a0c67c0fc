// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: LINQ over a
// session's stored objects of a class (deleted ones left out), run as LINQ to objects. Member
// chains through references that are null give the default value, as a database join would,
// instead of throwing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DevExpress.Xpo
{
    public sealed class XPQuery<T> : IOrderedQueryable<T>
    {
        readonly XPQueryProvider provider;

        public XPQuery(Session session)
        {
            provider = new XPQueryProvider(session);
            Expression = System.Linq.Expressions.Expression.Constant(this);
        }

        internal XPQuery(XPQueryProvider provider, Expression expression)
        {
            this.provider = provider;
            Expression = expression;
        }

        public Session Session => provider.Session;

        public Type ElementType => typeof(T);

        public Expression Expression { get; }

        public IQueryProvider Provider => provider;

        public IEnumerator<T> GetEnumerator() => provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal sealed class XPQueryProvider : IQueryProvider
    {
        public XPQueryProvider(Session session)
        {
            Session = session ?? XpoDefault.Session;
        }

        public Session Session { get; }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new XPQuery<TElement>(this, expression);

        public IQueryable CreateQuery(Expression expression) =>
            (IQueryable)Activator.CreateInstance(typeof(XPQuery<>).MakeGenericType(expression.Type.GetGenericArguments().Last()),
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { this, expression }, null);

        public TResult Execute<TResult>(Expression expression)
        {
            var body = new Rewriter(this).Visit(expression);
            if (body is ConstantExpression c && c.Value is TResult value)
                return value;
            return (TResult)Expression.Lambda<Func<object>>(Expression.Convert(body, typeof(object))).Compile()();
        }

        public object Execute(Expression expression) => Execute<object>(expression);

        /// <summary>Puts the session's objects in place of each query root, turns Queryable calls into
        /// Enumerable ones and guards member access through references.</summary>
        sealed class Rewriter : ExpressionVisitor
        {
            readonly XPQueryProvider provider;

            public Rewriter(XPQueryProvider provider)
            {
                this.provider = provider;
            }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (node.Value is IQueryable q && node.Type.IsGenericType && node.Type.GetGenericTypeDefinition() == typeof(XPQuery<>))
                {
                    var type = q.ElementType;
                    var session = ((XPQueryProvider)q.Provider).Session;
                    // Each run copies all of the session's objects of the class into a list and
                    // runs the query over it in memory with LINQ to objects. DevExpress XPO
                    // instead turns the query into criteria and runs them in the data store, so
                    // only matching rows are loaded.
                    var objects = typeof(Enumerable).GetMethod(nameof(Enumerable.Cast)).MakeGenericMethod(type)
                        .Invoke(null, new object[] { session.Objects(type) });
                    var list = typeof(Enumerable).GetMethod(nameof(Enumerable.ToList)).MakeGenericMethod(type).Invoke(null, new[] { objects });
                    return Expression.Constant(list, typeof(IEnumerable<>).MakeGenericType(type));
                }
                return node;
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                if (node.Method.DeclaringType == typeof(Queryable))
                {
                    var args = node.Arguments.Select(a => Visit(StripQuote(a))).ToArray();
                    // Sorting on a reference sorts on the referenced object's key, as the database does.
                    if ((node.Method.Name.StartsWith("OrderBy") || node.Method.Name.StartsWith("ThenBy")) && args.Length == 2 && typeof(PersistentBase).IsAssignableFrom(node.Method.GetGenericArguments().Last()))
                        args = args.Concat(new[] { Expression.Constant(Activator.CreateInstance(typeof(KeyComparer<>).MakeGenericType(node.Method.GetGenericArguments().Last()))) }).ToArray();
                    // Only Queryable methods that have an Enumerable overload with the same name
                    // and arity can run here, and anything else throws NotSupportedException.
                    // DevExpress XPO's set of supported queries is set by its criteria
                    // translation, not by this match.
                    var method = typeof(Enumerable).GetMethods().Where(m => m.Name == node.Method.Name && m.GetParameters().Length == args.Length)
                        .Select(m => m.IsGenericMethodDefinition ? TryMake(m, node.Method.GetGenericArguments()) : m)
                        .FirstOrDefault(m => m != null && m.GetParameters().Select(p => p.ParameterType).Zip(args, (p, a) => p.IsAssignableFrom(a.Type)).All(ok => ok));
                    if (method == null)
                        throw new NotSupportedException("XPQuery cannot run " + node.Method.Name);
                    return Expression.Call(method, args);
                }
                var call = (MethodCallExpression)base.VisitMethodCall(node);
                if (call.Object != null && !call.Object.Type.IsValueType && !(call.Object is ParameterExpression) && !(call.Object is ConstantExpression) && call.Type != typeof(void))
                    return Guard(call.Object, call);
                return call;
            }

            static System.Reflection.MethodInfo TryMake(System.Reflection.MethodInfo m, Type[] args)
            {
                try
                {
                    return m.GetGenericArguments().Length == args.Length ? m.MakeGenericMethod(args) : null;
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }

            static Expression StripQuote(Expression e) => e.NodeType == ExpressionType.Quote ? ((UnaryExpression)e).Operand : e;

            protected override Expression VisitMember(MemberExpression node)
            {
                var m = (MemberExpression)base.VisitMember(node);
                var inner = m.Expression;
                if (inner == null || inner.Type.IsValueType || inner is ParameterExpression || inner is ConstantExpression)
                    return m;
                if (inner is MemberExpression im && im.Expression is ConstantExpression)
                    return m;
                return Guard(inner, m);
            }

            sealed class KeyComparer<TKey> : IComparer<TKey>
            {
                public int Compare(TKey x, TKey y) => Comparer.Default.Compare(ClassMeta.KeyOf(x), ClassMeta.KeyOf(y));
            }

            static Expression Guard(Expression target, Expression access) =>
                Expression.Condition(Expression.Equal(target, Expression.Constant(null, target.Type)), Expression.Default(access.Type), access);
        }
    }
}
