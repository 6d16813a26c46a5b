// Stands in for SQL Server's CROSS APPLY / OUTER APPLY, which SQLite lacks: a derived table that
// only filters its rows by the outer row (correlated conditions in its WHERE) is the same as a
// JOIN / LEFT JOIN of that table without those conditions, ON them. The inner columns the
// conditions read become extra columns of the derived table (per UNION ALL member, with the
// member's number beside them when there are several).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    public partial class Gen
    {
        int applied;
        /// <summary>The ON condition of each APPLY already rewritten (null: every row joins), for a statement run again.</summary>
        static readonly ConditionalWeakTable<UnqualifiedJoin, StrongBox<BooleanExpression>> rewritten = new ConditionalWeakTable<UnqualifiedJoin, StrongBox<BooleanExpression>>();

        /// <summary>Writes "first [LEFT] JOIN (the derived table without its correlation) ON the correlation".</summary>
        void Apply(UnqualifiedJoin u)
        {
            if (!(u.SecondTableReference is QueryDerivedTable d) || d.Alias == null || d.Columns.Count > 0) throw Unsupported(u);
            var condition = rewritten.GetValue(u, _ => new StrongBox<BooleanExpression>(Decorrelate(u, d)));
            TableRef(u.FirstTableReference);
            A(u.UnqualifiedJoinType == UnqualifiedJoinType.CrossApply ? " JOIN " : " LEFT JOIN ");
            TableRef(d);
            A(" ON ");
            if (condition.Value == null) A("1"); else Bool(condition.Value);
        }

        /// <summary>Takes the correlated conditions out of the derived table's members; gives the ON condition.</summary>
        BooleanExpression Decorrelate(UnqualifiedJoin u, QueryDerivedTable d)
        {
            var members = new List<QuerySpecification>();
            Members(d.QueryExpression, members, u);
            var on = new List<BooleanExpression>();
            var hidden = new List<string>();          // names of the extra columns, over all members
            var filled = new List<Dictionary<string, ScalarExpression>>();
            string alias = d.Alias.Value, branch = "__apply" + applied++;
            for (int m = 0; m < members.Count; m++)
            {
                var q = members[m];
                var own = Aliases(q.FromClause?.TableReferences);
                var kept = new List<BooleanExpression>();
                var mine = new Dictionary<string, ScalarExpression>();
                var pulled = new List<BooleanExpression>();
                foreach (var c in Conjuncts(q.WhereClause?.SearchCondition))
                {
                    var refs = new Refs(); c.Accept(refs);
                    if (refs.Columns.All(r => Qualifier(r) == null || own.Contains(Qualifier(r)) || refs.Local.Contains(Qualifier(r)))) { kept.Add(c); continue; }
                    foreach (var r in refs.Columns.Where(r => Qualifier(r) != null && own.Contains(Qualifier(r))))
                    {
                        string name = branch + "_" + hidden.Count;
                        hidden.Add(name);
                        mine[name] = ColRef(r.MultiPartIdentifier.Identifiers.Select(i => i.Value));
                        r.MultiPartIdentifier = Multi(alias, name);
                    }
                    pulled.Add(c);
                }
                if (pulled.Count > 0 && (q.GroupByClause != null || q.HavingClause != null || q.TopRowFilter != null || q.OffsetClause != null ||
                    q.UniqueRowFilter == UniqueRowFilter.Distinct)) throw Unsupported(u);
                q.WhereClause = kept.Count == 0 ? null : new WhereClause { SearchCondition = kept.Aggregate(And) };
                if (members.Count > 1)
                    pulled.Insert(0, new BooleanComparisonExpression
                    {
                        FirstExpression = ColRef(new[] { alias, branch }), ComparisonType = BooleanComparisonType.Equals,
                        SecondExpression = new IntegerLiteral { Value = m.ToString() }
                    });
                if (pulled.Count > 0) on.Add(new BooleanParenthesisExpression { Expression = pulled.Aggregate(And) });
                else on.Add(null);          // a member the outer row does not filter: all its rows join
                filled.Add(mine);
            }
            // Every member gets every extra column, in one order; those of other members are NULL.
            for (int m = 0; m < members.Count; m++)
            {
                if (members.Count > 1) members[m].SelectElements.Add(Named(new IntegerLiteral { Value = m.ToString() }, branch));
                foreach (var name in hidden)
                    members[m].SelectElements.Add(Named(filled[m].TryGetValue(name, out var e) ? e : new NullLiteral(), name));
            }
            return on.Contains(null) ? null
                : on.Aggregate((a, b) => new BooleanBinaryExpression { FirstExpression = a, SecondExpression = b, BinaryExpressionType = BooleanBinaryExpressionType.Or });
        }

        static void Members(QueryExpression q, List<QuerySpecification> into, TSqlFragment at)
        {
            while (q is QueryParenthesisExpression p && p.OrderByClause == null && p.OffsetClause == null) q = p.QueryExpression;
            if (q is QuerySpecification s) into.Add(s);
            else if (q is BinaryQueryExpression b && b.BinaryQueryExpressionType == BinaryQueryExpressionType.Union && b.All && b.OrderByClause == null)
            {
                Members(b.FirstQueryExpression, into, at);
                Members(b.SecondQueryExpression, into, at);
            }
            else throw Unsupported(at);
        }

        static IEnumerable<BooleanExpression> Conjuncts(BooleanExpression b)
        {
            while (b is BooleanParenthesisExpression p) b = p.Expression;
            if (b == null) return Enumerable.Empty<BooleanExpression>();
            if (b is BooleanBinaryExpression bb && bb.BinaryExpressionType == BooleanBinaryExpressionType.And)
                return Conjuncts(bb.FirstExpression).Concat(Conjuncts(bb.SecondExpression));
            return new[] { b };
        }

        static BooleanExpression And(BooleanExpression a, BooleanExpression b) =>
            new BooleanBinaryExpression { FirstExpression = a, SecondExpression = b, BinaryExpressionType = BooleanBinaryExpressionType.And };

        /// <summary>The names the tables of a FROM clause are known by in its SELECT.</summary>
        static HashSet<string> Aliases(IEnumerable<TableReference> from)
        {
            var names = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
            void Add(TableReference t)
            {
                switch (t)
                {
                    case NamedTableReference n: names.Add(n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value); break;
                    case TableReferenceWithAlias a when a.Alias != null: names.Add(a.Alias.Value); break;
                    case JoinTableReference j: Add(j.FirstTableReference); Add(j.SecondTableReference); break;
                    case JoinParenthesisTableReference p: Add(p.Join); break;
                }
            }
            foreach (var t in from ?? Enumerable.Empty<TableReference>()) Add(t);
            return names;
        }

        static string Qualifier(ColumnReferenceExpression c)
        {
            var ids = c.MultiPartIdentifier?.Identifiers;
            return ids != null && ids.Count >= 2 ? ids[ids.Count - 2].Value : null;
        }

        static MultiPartIdentifier Multi(params string[] parts)
        {
            var m = new MultiPartIdentifier();
            foreach (var p in parts) m.Identifiers.Add(new Identifier { Value = p });
            return m;
        }

        static ColumnReferenceExpression ColRef(IEnumerable<string> parts) =>
            new ColumnReferenceExpression { ColumnType = ColumnType.Regular, MultiPartIdentifier = Multi(parts.ToArray()) };

        static SelectScalarExpression Named(ScalarExpression e, string name) =>
            new SelectScalarExpression { Expression = e, ColumnName = new IdentifierOrValueExpression { Identifier = new Identifier { Value = name } } };

        /// <summary>The column references of a condition, and the tables it names in subqueries of its own.</summary>
        class Refs : TSqlFragmentVisitor
        {
            public readonly List<ColumnReferenceExpression> Columns = new List<ColumnReferenceExpression>();
            public readonly HashSet<string> Local = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
            public override void Visit(ColumnReferenceExpression node) => Columns.Add(node);
            public override void Visit(NamedTableReference node) => Local.Add(node.Alias?.Value ?? node.SchemaObject.BaseIdentifier.Value);
            public override void Visit(QueryDerivedTable node) { if (node.Alias != null) Local.Add(node.Alias.Value); }
        }
    }
}
