// Stands in for SQL Server's CROSS APPLY / OUTER APPLY, which SQLite lacks: a derived table that
// only filters its rows by the outer row (correlated conditions in its WHERE, or in derived tables it
// reads) is the same as a JOIN / LEFT JOIN of that table without those conditions, ON them. The inner
// columns the conditions read become extra columns of the derived table (per UNION ALL member, with the
// member's number beside them when the members' conditions differ).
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
            Append(u.UnqualifiedJoinType == UnqualifiedJoinType.CrossApply ? " JOIN " : " LEFT JOIN ");
            TableRef(d);
            Append(" ON ");
            if (condition.Value == null) Append("1"); else Bool(condition.Value);
        }

        /// <summary>Takes the correlated conditions out of the derived table's members; gives the ON condition.</summary>
        BooleanExpression Decorrelate(UnqualifiedJoin u, QueryDerivedTable d) =>
            Lift(d.QueryExpression, d.Alias.Value, "__apply" + applied++, u, new List<string>());

        /// <summary>
        /// Takes the correlated conditions out of a query's members and out of the derived tables they read
        /// (whose extra columns each member passes on under the same names); gives the condition on the
        /// extra columns of the applied table (null: every row joins) and adds their names to names.
        /// Members whose conditions read alike share their extra columns; else each member has its own,
        /// and its number beside them. A DISTINCT keeps its rows when the conditions are equalities.
        /// </summary>
        BooleanExpression Lift(QueryExpression query, string alias, string prefix, UnqualifiedJoin u, List<string> names)
        {
            var members = new List<QuerySpecification>();
            Members(query, members, u);
            var on = new List<BooleanExpression>();
            var hidden = new List<List<string>>();
            var filled = new List<Dictionary<string, ScalarExpression>>();
            for (int m = 0; m < members.Count; m++)
            {
                var q = members[m];
                var own = Aliases(q.FromClause?.TableReferences);
                var kept = new List<BooleanExpression>();
                var mine = new Dictionary<string, ScalarExpression>();
                var pulled = new List<BooleanExpression>();
                var equalities = true;
                foreach (var t in Derived(q.FromClause?.TableReferences).Where(Correlated))
                {
                    var inner = new List<string>();
                    var c = Lift(t.QueryExpression, alias, prefix + "i" + mine.Count, u, inner);
                    var renamed = new Dictionary<string, string>();
                    foreach (var name in inner)
                    {
                        renamed[name] = prefix + "_" + mine.Count;
                        mine[renamed[name]] = ColRef(new[] { t.Alias.Value, name });
                    }
                    equalities &= !inner.Any(n => n.EndsWith("_member"));
                    if (c != null) { c.Accept(new Rename(alias, renamed)); pulled.Add(c); }
                }
                foreach (var c in Conjuncts(q.WhereClause?.SearchCondition))
                {
                    var refs = new Refs(); c.Accept(refs);
                    if (refs.Columns.All(r => Qualifier(r) == null || own.Contains(Qualifier(r)) || refs.Local.Contains(Qualifier(r)))) { kept.Add(c); continue; }
                    foreach (var r in refs.Columns.Where(r => Qualifier(r) != null && own.Contains(Qualifier(r))))
                    {
                        string name = prefix + "_" + mine.Count;
                        mine[name] = ColRef(r.MultiPartIdentifier.Identifiers.Select(i => i.Value));
                        r.MultiPartIdentifier = Multi(alias, name);
                    }
                    equalities &= c is BooleanComparisonExpression e && e.ComparisonType == BooleanComparisonType.Equals;
                    pulled.Add(c);
                }
                if (pulled.Count > 0 && (q.GroupByClause != null || q.HavingClause != null || q.TopRowFilter != null || q.OffsetClause != null ||
                    (q.UniqueRowFilter == UniqueRowFilter.Distinct && !equalities))) throw Unsupported(u);
                q.WhereClause = kept.Count == 0 ? null : new WhereClause { SearchCondition = kept.Aggregate(And) };
                on.Add(pulled.Count == 0 ? null : pulled.Count == 1 ? pulled[0] : new BooleanParenthesisExpression { Expression = pulled.Aggregate(And) });
                hidden.Add(mine.Keys.ToList());
                filled.Add(mine);
            }
            var text = on.Select(Script).ToList();
            if (members.Count == 1 || (text.Distinct().Count() == 1 && hidden.All(h => h.SequenceEqual(hidden[0]))))
            {
                foreach (var m in Enumerable.Range(0, members.Count))
                    foreach (var name in hidden[m]) members[m].SelectElements.Add(Named(filled[m][name], name));
                names.AddRange(hidden[0]);
                return on[0];
            }
            // Members that read otherwise: each gets its own extra columns (those of other members NULL)
            // and its number, which the condition takes.
            string branch = prefix + "_member";
            var all = new List<string>();
            for (int m = 0; m < members.Count; m++)
            {
                var renamed = hidden[m].ToDictionary(h => h, h => h + "_" + m);
                if (on[m] != null) on[m].Accept(new Rename(alias, renamed));
                filled[m] = hidden[m].ToDictionary(h => renamed[h], h => filled[m][h]);
                all.AddRange(renamed.Values);
                var branchIs = new BooleanComparisonExpression
                {
                    FirstExpression = ColRef(new[] { alias, branch }), ComparisonType = BooleanComparisonType.Equals,
                    SecondExpression = new IntegerLiteral { Value = m.ToString() }
                };
                on[m] = on[m] == null ? branchIs : new BooleanParenthesisExpression { Expression = And(branchIs, on[m]) };
            }
            for (int m = 0; m < members.Count; m++)
            {
                members[m].SelectElements.Add(Named(new IntegerLiteral { Value = m.ToString() }, branch));
                foreach (var name in all)
                    members[m].SelectElements.Add(Named(filled[m].TryGetValue(name, out var e) ? e : new NullLiteral(), name));
            }
            names.Add(branch);
            names.AddRange(all);
            return on.Aggregate((a, b) => new BooleanBinaryExpression { FirstExpression = a, SecondExpression = b, BinaryExpressionType = BooleanBinaryExpressionType.Or });
        }

        static string Script(TSqlFragment f)
        {
            if (f == null) return "";
            new Sql160ScriptGenerator().GenerateScript(f, out string text);
            return text;
        }

        /// <summary>The derived tables of a FROM clause, through its joins.</summary>
        static IEnumerable<QueryDerivedTable> Derived(IEnumerable<TableReference> from)
        {
            foreach (var t in from ?? Enumerable.Empty<TableReference>())
                switch (t)
                {
                    case QueryDerivedTable d when d.Alias != null && d.Columns.Count == 0: yield return d; break;
                    case JoinTableReference j: foreach (var d in Derived(new[] { j.FirstTableReference, j.SecondTableReference })) yield return d; break;
                    case JoinParenthesisTableReference p: foreach (var d in Derived(new[] { p.Join })) yield return d; break;
                }
        }

        /// <summary>Whether a derived table reads a column of a table named outside it.</summary>
        static bool Correlated(QueryDerivedTable d)
        {
            var refs = new Refs(); d.QueryExpression.Accept(refs);
            return refs.Columns.Any(r => Qualifier(r) != null && !refs.Local.Contains(Qualifier(r)));
        }

        /// <summary>Points the condition's extra columns of the applied table at their new names.</summary>
        class Rename : TSqlFragmentVisitor
        {
            readonly string alias; readonly Dictionary<string, string> names;
            public Rename(string alias, Dictionary<string, string> names) { this.alias = alias; this.names = names; }
            public override void Visit(ColumnReferenceExpression node)
            {
                var ids = node.MultiPartIdentifier.Identifiers;
                if (ids.Count == 2 && string.Equals(ids[0].Value, alias, System.StringComparison.OrdinalIgnoreCase) && names.TryGetValue(ids[1].Value, out var to))
                    ids[1].Value = to;
            }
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
