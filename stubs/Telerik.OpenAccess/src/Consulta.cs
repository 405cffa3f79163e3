// Part of the Telerik OpenAccess replacement: the IQueryable that GetAll<T>() returns. Rows are read when
// the query runs; LINQ then runs over the objects, with member access on null giving null/false as in SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Telerik.OpenAccess
{
    internal sealed class Consulta<T> : IOrderedQueryable<T>
    {
        private readonly Expression expressao;
        public Consulta(Expression expressao) { this.expressao = expressao; }
        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return expressao; } }
        public IQueryProvider Provider { get { return ProvedorConsulta.Instancia; } }
        public IEnumerator<T> GetEnumerator() { return Provider.Execute<IEnumerable<T>>(expressao).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Reads the table each time the query runs (deferred, as a database query is).</summary>
    internal sealed class Fonte<T> : IEnumerable<T>
    {
        private readonly OpenAccessContextBase contexto;
        public Fonte(OpenAccessContextBase contexto) { this.contexto = contexto; }
        public IEnumerator<T> GetEnumerator() { return contexto.Listar<T>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    internal sealed class ProvedorConsulta : IQueryProvider
    {
        public static readonly ProvedorConsulta Instancia = new ProvedorConsulta();
        private static readonly IQueryProvider objetos = new EnumerableQuery<int>(new int[0]);

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) { return new Consulta<TElement>(expression); }

        public IQueryable CreateQuery(Expression expression)
        {
            Type t = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IQueryable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(Consulta<>).MakeGenericType(t), expression);
        }

        public TResult Execute<TResult>(Expression expression) { return objetos.Execute<TResult>(new Reescritor().Visit(expression)); }

        public object Execute(Expression expression) { return objetos.Execute(new Reescritor().Visit(expression)); }
    }

    /// <summary>
    /// Member access and instance calls on a null object give the default value (SQL's NULL semantics);
    /// a query over another set used inside a lambda (db.X.Any(...)) is read once, not once per row.
    /// </summary>
    internal sealed class Reescritor : ExpressionVisitor
    {
        protected override Expression VisitMember(MemberExpression node)
        {
            if (typeof(IQueryable).IsAssignableFrom(node.Type) && !TemParametro.Em(node))
                return Lida(node);
            Expression inst = Visit(node.Expression);
            Expression novo = node.Update(inst);
            if (inst == null || inst is ConstantExpression) return novo;
            if (Nullable.GetUnderlyingType(inst.Type) != null)
                return node.Member.Name == "Value" ? Expression.Condition(Expression.Property(inst, "HasValue"), novo, Expression.Default(node.Type)) : novo;
            return SeNulo(inst, novo);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            Expression inst = Visit(node.Object);
            Expression novo = node.Update(inst, Visit(node.Arguments));
            if (inst == null || inst is ConstantExpression || node.Type == typeof(void)) return novo;
            return SeNulo(inst, novo);
        }

        private static Expression SeNulo(Expression inst, Expression novo)
        {
            if (inst.Type.IsValueType) return novo;
            return Expression.Condition(Expression.ReferenceEqual(inst, Expression.Constant(null, inst.Type)), Expression.Default(novo.Type), novo);
        }

        private static Expression Lida(Expression node)
        {
            object valor = Expression.Lambda(node).Compile().DynamicInvoke();
            if (valor == null) return node;
            Type t = node.Type.IsGenericType ? node.Type.GetGenericArguments()[0] : typeof(object);
            IList lista = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t));
            foreach (object o in (IEnumerable)valor) lista.Add(o);
            return Expression.Constant(Queryable.AsQueryable(lista), node.Type);
        }

        private sealed class TemParametro : ExpressionVisitor
        {
            private bool achou;
            public static bool Em(Expression e) { var v = new TemParametro(); v.Visit(e); return v.achou; }
            protected override Expression VisitParameter(ParameterExpression node) { achou = true; return node; }
        }
    }
}
