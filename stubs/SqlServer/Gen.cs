// Stands in for SQL Server's query compiler: writes SQLite SQL for the T-SQL syntax tree that
// Microsoft.SqlServer.TransactSql.ScriptDom parsed. Variables become bound parameters, [dbo].[T]
// becomes "<database>"."T" (another schema S: "S.T"), catalogue views become derived tables.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    public partial class Gen
    {
        readonly Session s;
        readonly StringBuilder sb = new StringBuilder();
        public readonly List<object> Args = new List<object>();
        /// <summary>Inside CREATE VIEW: table names stay unqualified (SQLite views see their own database).</summary>
        public bool InView;
        /// <summary>Per column of the outermost SELECT: the name and type T-SQL gives it where SQLite declares none.</summary>
        public List<string> Names; public List<SqlType> Types;

        public Gen(Session session) { s = session; }

        /// <summary>The tables a SELECT reads (alias and how to find a column's type), to type its expressions.</summary>
        class Scope { public Scope Parent; public readonly List<KeyValuePair<string, Func<string, SqlType>>> Tables = new List<KeyValuePair<string, Func<string, SqlType>>>(); }
        Scope current;
        readonly Dictionary<string, Dictionary<string, string>> columnTypes = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        public string Text => sb.ToString();
        public Gen Append(string t) { sb.Append(t); return this; }
        // Backquotes: unlike "x", SQLite never reads `x` as a string when no such column exists.
        public static string Quote(string id) => "`" + id.Replace("`", "``") + "`";
        static string Str(string v) => "'" + v.Replace("'", "''") + "'";
        void Param(object v) { Append("?"); Args.Add(v ?? DBNull.Value); }
        static SqlError Unsupported(TSqlFragment f) =>
            new SqlError(40000, "The SQL Server stand-in does not support " + f.GetType().Name + " (line " + f.StartLine + ").");
        static bool Is(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        // ---- queries ----

        public void Select(SelectStatement st)
        {
            if (st.Into != null) throw Unsupported(st.Into);
            if (st.WithCtesAndXmlNamespaces != null)
            {
                Append("WITH ");
                var ctes = st.WithCtesAndXmlNamespaces.CommonTableExpressions;
                for (int i = 0; i < ctes.Count; i++)
                {
                    Append(i > 0 ? ", " : "").Append(Quote(ctes[i].ExpressionName.Value));
                    if (ctes[i].Columns.Count > 0) Append("(").Append(string.Join(", ", ctes[i].Columns.Select(c => Quote(c.Value)))).Append(")");
                    Append(" AS ("); Query(ctes[i].QueryExpression); Append(") ");
                }
            }
            var first = st.QueryExpression;
            while (first is BinaryQueryExpression b) first = b.FirstQueryExpression;
            while (first is QueryParenthesisExpression p) first = p.QueryExpression;
            if (first is QuerySpecification qs && !qs.SelectElements.Any(e => e is SelectStarExpression))
            {
                Names = qs.SelectElements.Select(e => e is SelectScalarExpression se ?
                    (se.ColumnName != null ? se.ColumnName.Value : se.Expression is ColumnReferenceExpression ? null : "") : null).ToList();
                current = ScopeOf(qs);
                Types = qs.SelectElements.Select(e => e is SelectScalarExpression se ? TypeOf(se.Expression) : null).ToList();
                current = null;
            }
            Query(st.QueryExpression);
        }

        public void Query(QueryExpression q)
        {
            switch (q)
            {
                case QuerySpecification qs: Spec(qs); break;
                case QueryParenthesisExpression p:
                    if (p.OrderByClause == null && p.OffsetClause == null) { Query(p.QueryExpression); break; }
                    Append("SELECT * FROM ("); Query(p.QueryExpression); Append(")"); OrderAndLimit(p, null);
                    break;
                case BinaryQueryExpression b:
                    Part(b.FirstQueryExpression);
                    Append(b.BinaryQueryExpressionType == BinaryQueryExpressionType.Union ? (b.All ? " UNION ALL " : " UNION ")
                        : b.BinaryQueryExpressionType == BinaryQueryExpressionType.Except ? " EXCEPT " : " INTERSECT ");
                    Part(b.SecondQueryExpression);
                    OrderAndLimit(b, null);
                    break;
                default: throw Unsupported(q);
            }
        }

        // A member of a compound SELECT takes no ORDER BY or LIMIT of its own in SQLite.
        void Part(QueryExpression q)
        {
            if (q is BinaryQueryExpression || q is QuerySpecification qs && qs.OrderByClause == null && qs.OffsetClause == null && qs.TopRowFilter == null) Query(q);
            else { Append("SELECT * FROM ("); Query(q); Append(")"); }
        }

        void Spec(QuerySpecification q)
        {
            var outer = current;
            current = ScopeOf(q);
            try { SpecText(q); }
            finally { current = outer; }
        }

        Scope ScopeOf(QuerySpecification q)
        {
            var sc = new Scope { Parent = current };
            if (q.FromClause != null) foreach (var t in q.FromClause.TableReferences) AddTables(sc, t);
            return sc;
        }

        void AddTables(Scope sc, TableReference t)
        {
            switch (t)
            {
                case NamedTableReference n:
                    sc.Tables.Add(new KeyValuePair<string, Func<string, SqlType>>(n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value, col => TableColumnType(n.SchemaObject, col)));
                    break;
                case QueryDerivedTable d:
                    var inner = d.QueryExpression;
                    while (inner is BinaryQueryExpression b) inner = b.FirstQueryExpression;
                    while (inner is QueryParenthesisExpression p) inner = p.QueryExpression;
                    if (inner is QuerySpecification spec && d.Alias != null)
                        sc.Tables.Add(new KeyValuePair<string, Func<string, SqlType>>(d.Alias.Value, col => ElementType(spec, col)));
                    break;
                case JoinTableReference j: AddTables(sc, j.FirstTableReference); AddTables(sc, j.SecondTableReference); break;
                case JoinParenthesisTableReference jp: AddTables(sc, jp.Join); break;
            }
        }

        /// <summary>The type of a derived table's column: its expression's type in the inner SELECT.</summary>
        SqlType ElementType(QuerySpecification inner, string col)
        {
            var saved = current;
            current = ScopeOf(inner);
            try
            {
                foreach (var e in inner.SelectElements)
                    if (e is SelectScalarExpression se && Is(se.ColumnName?.Value ?? (se.Expression as ColumnReferenceExpression)?.MultiPartIdentifier.Identifiers.Last().Value, col))
                        return TypeOf(se.Expression);
                return inner.SelectElements.Any(e => e is SelectStarExpression) ? Lookup(null, col) : null;
            }
            finally { current = saved; }
        }

        SqlType TableColumnType(SchemaObjectName n, string col)
        {
            if (Catalog.View(s, n.SchemaIdentifier?.Value, n.BaseIdentifier.Value, n.DatabaseIdentifier?.Value) != null) return null;
            string schema = s.SchemaName(n.DatabaseIdentifier?.Value ?? s.Database), key = schema + "." + LocalName(n);
            if (!columnTypes.TryGetValue(key, out var cols)) columnTypes[key] = cols = s.ColumnTypes(schema, LocalName(n));
            return cols.TryGetValue(col, out string decl) ? SqlType.Parse(decl) : null;
        }

        SqlType Lookup(string qualifier, string col)
        {
            for (var sc = current; sc != null; sc = sc.Parent)
                foreach (var t in sc.Tables)
                    if (qualifier == null || Is(t.Key, qualifier))
                    {
                        var r = t.Value(col);
                        if (r != null || qualifier != null) return r;
                    }
            return null;
        }

        void SpecText(QuerySpecification q)
        {
            Append("SELECT ");
            if (q.UniqueRowFilter == UniqueRowFilter.Distinct) Append("DISTINCT ");
            for (int i = 0; i < q.SelectElements.Count; i++)
            {
                if (i > 0) Append(", ");
                switch (q.SelectElements[i])
                {
                    case SelectStarExpression st:
                        if (st.Qualifier != null) Append(Quote(st.Qualifier.Identifiers.Last().Value)).Append(".");
                        Append("*");
                        break;
                    case SelectScalarExpression se:
                        Expr(se.Expression);
                        if (se.ColumnName != null) Append(" AS ").Append(Quote(se.ColumnName.Value));
                        break;
                    case SelectSetVariable sv: Expr(sv.Expression); break;
                }
            }
            if (q.FromClause != null)
            {
                Append(" FROM ");
                for (int i = 0; i < q.FromClause.TableReferences.Count; i++) { if (i > 0) Append(", "); TableRef(q.FromClause.TableReferences[i]); }
            }
            Where(q.WhereClause);
            if (q.GroupByClause != null)
            {
                Append(" GROUP BY ");
                var g = q.GroupByClause.GroupingSpecifications;
                for (int i = 0; i < g.Count; i++)
                {
                    if (!(g[i] is ExpressionGroupingSpecification eg)) throw Unsupported(g[i]);
                    if (i > 0) Append(", ");
                    Expr(eg.Expression);
                }
            }
            if (q.HavingClause != null) { Append(" HAVING "); Bool(q.HavingClause.SearchCondition); }
            OrderAndLimit(q, q.TopRowFilter);
        }

        /// <summary>
        /// TOP n PERCENT and WITH TIES are written as a plain LIMIT n, where SQL Server returns
        /// that share of the rows or also every row tied with the last.
        /// </summary>
        void OrderAndLimit(QueryExpression q, TopRowFilter top)
        {
            if (q.OrderByClause != null)
            {
                Append(" ORDER BY ");
                var o = q.OrderByClause.OrderByElements;
                for (int i = 0; i < o.Count; i++)
                {
                    if (i > 0) Append(", ");
                    Expr(o[i].Expression);
                    if (o[i].SortOrder == SortOrder.Descending) Append(" DESC");
                }
            }
            if (q.OffsetClause != null)
            {
                Append(" LIMIT ");
                if (q.OffsetClause.FetchExpression != null) Expr(q.OffsetClause.FetchExpression); else Append("-1");
                Append(" OFFSET "); Expr(q.OffsetClause.OffsetExpression);
            }
            else if (top != null) { Append(" LIMIT "); Expr(top.Expression); }
        }

        public void Where(WhereClause w)
        {
            if (w == null) return;
            if (w.SearchCondition == null) throw Unsupported(w);
            Append(" WHERE "); Bool(w.SearchCondition);
        }

        public void TableRef(TableReference t)
        {
            switch (t)
            {
                // Table hints such as WITH (NOLOCK) are dropped, where SQL Server applies them.
                case NamedTableReference n: Append(Table(n.SchemaObject, n.Alias?.Value)); break;
                case QualifiedJoin j:
                    TableRef(j.FirstTableReference);
                    Append(j.QualifiedJoinType == QualifiedJoinType.Inner ? " JOIN " : j.QualifiedJoinType == QualifiedJoinType.LeftOuter ? " LEFT JOIN "
                        : j.QualifiedJoinType == QualifiedJoinType.RightOuter ? " RIGHT JOIN " : " FULL JOIN ");
                    TableRef(j.SecondTableReference);
                    Append(" ON "); Bool(j.SearchCondition);
                    break;
                case UnqualifiedJoin u when u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                    TableRef(u.FirstTableReference); Append(" CROSS JOIN "); TableRef(u.SecondTableReference);
                    break;
                case UnqualifiedJoin u: Apply(u); break;
                case QueryDerivedTable d when d.Columns.Count == 0:
                    Append("("); Query(d.QueryExpression); Append(")");
                    if (d.Alias != null) Append(" AS ").Append(Quote(d.Alias.Value));
                    break;
                case JoinParenthesisTableReference p: Append("("); TableRef(p.Join); Append(")"); break;
                default: throw Unsupported(t);
            }
        }

        /// <summary>A table, view or catalogue view, with the alias T-SQL lets it be named by.</summary>
        public string Table(SchemaObjectName n, string alias)
        {
            string schema = n.SchemaIdentifier?.Value, name = n.BaseIdentifier.Value, db = n.DatabaseIdentifier?.Value;
            string cat = Catalog.View(s, schema, name, db);
            if (cat != null) return "(" + cat + ") AS " + Quote(alias ?? name);
            string r = TableName(n);
            if (alias != null) r += " AS " + Quote(alias);
            else if (schema != null && !Is(schema, "dbo")) r += " AS " + Quote(name);
            return r;
        }

        /// <summary>"db"."T" for [db].[dbo].[T]; a table of schema S is named "S.T".</summary>
        public string TableName(SchemaObjectName n)
        {
            string schema = n.SchemaIdentifier?.Value, name = n.BaseIdentifier.Value;
            string local = schema == null || Is(schema, "dbo") ? name : schema + "." + name;
            return (InView ? "" : s.Schema(n.DatabaseIdentifier?.Value ?? s.Database) + ".") + Quote(local);
        }

        public static string LocalName(SchemaObjectName n) =>
            n.SchemaIdentifier == null || Is(n.SchemaIdentifier.Value, "dbo") ? n.BaseIdentifier.Value : n.SchemaIdentifier.Value + "." + n.BaseIdentifier.Value;

        // ---- data modification ----

        public void Insert(InsertSpecification i)
        {
            if (i.OutputClause != null || i.OutputIntoClause != null || i.TopRowFilter != null || !(i.Target is NamedTableReference t)) throw Unsupported(i);
            Append("INSERT INTO ").Append(TableName(t.SchemaObject));
            var cols = i.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList();
            // Without a column list SQL Server fills all but the identity and computed columns.
            if (cols.Count == 0 && !(i.InsertSource is ValuesInsertSource dv && dv.IsDefaultValues))
                cols = s.InsertableColumns(s.SchemaName(t.SchemaObject.DatabaseIdentifier?.Value ?? s.Database), LocalName(t.SchemaObject));
            if (cols.Count > 0) Append(" (").Append(string.Join(", ", cols.Select(Quote))).Append(")");
            switch (i.InsertSource)
            {
                case ValuesInsertSource v when v.IsDefaultValues: Append(" DEFAULT VALUES"); break;
                case ValuesInsertSource v:
                    Append(" VALUES ");
                    for (int r = 0; r < v.RowValues.Count; r++) { Append(r > 0 ? ", (" : "("); Exprs(v.RowValues[r].ColumnValues); Append(")"); }
                    break;
                case SelectInsertSource sel: Append(" "); Query(sel.Select); break;
                default: throw Unsupported(i.InsertSource);
            }
        }

        /// <summary>The target of UPDATE/DELETE; "UPDATE a ... FROM [T] a" names it through its FROM clause.</summary>
        NamedTableReference Target(TableReference target, FromClause from)
        {
            if (!(target is NamedTableReference t)) throw Unsupported(target);
            if (from == null) return t;
            if (from.TableReferences.Count == 1 && from.TableReferences[0] is NamedTableReference f &&
                (Is(f.Alias?.Value, t.SchemaObject.BaseIdentifier.Value) || Is(LocalName(f.SchemaObject), LocalName(t.SchemaObject)))) return f;
            throw Unsupported(from);
        }

        public void Update(UpdateSpecification u)
        {
            if (u.OutputClause != null || u.TopRowFilter != null) throw Unsupported(u);
            var t = Target(u.Target, u.FromClause);
            Append("UPDATE ").Append(Table(t.SchemaObject, t.Alias?.Value)).Append(" SET ");
            for (int i = 0; i < u.SetClauses.Count; i++)
            {
                if (!(u.SetClauses[i] is AssignmentSetClause a) || a.Column == null || a.AssignmentKind != AssignmentKind.Equals) throw Unsupported(u.SetClauses[i]);
                Append(i > 0 ? ", " : "").Append(Quote(a.Column.MultiPartIdentifier.Identifiers.Last().Value)).Append(" = ");
                Expr(a.NewValue);
            }
            Where(u.WhereClause);
        }

        public void Delete(DeleteSpecification d)
        {
            if (d.OutputClause != null || d.TopRowFilter != null) throw Unsupported(d);
            var t = Target(d.Target, d.FromClause);
            Append("DELETE FROM ").Append(Table(t.SchemaObject, t.Alias?.Value));
            Where(d.WhereClause);
        }

        // ---- expressions ----

        public void Exprs(IEnumerable<ScalarExpression> es)
        {
            bool first = true;
            foreach (var e in es) { if (!first) Append(", "); first = false; Expr(e); }
        }

        public void Expr(ScalarExpression e)
        {
            switch (e)
            {
                case ColumnReferenceExpression c:
                    if (c.ColumnType == ColumnType.Wildcard) { Append("*"); break; }
                    if (c.MultiPartIdentifier == null) throw Unsupported(c);
                    var ids = c.MultiPartIdentifier.Identifiers;
                    if (ids.Count >= 2) Append(Quote(ids[ids.Count - 2].Value)).Append(".");
                    Append(Quote(ids[ids.Count - 1].Value));
                    break;
                case IntegerLiteral i: Append(i.Value); break;
                case NumericLiteral nl: Append(nl.Value); break;
                case RealLiteral r: Append(r.Value); break;
                case MoneyLiteral m: Append(m.Value.TrimStart('$', '£', '€', '¥')); break;
                case StringLiteral sl: Append(Str(sl.Value)); break;
                case NullLiteral _: Append("NULL"); break;
                case BinaryLiteral b: Append("X'").Append(b.Value.Substring(2)).Append("'"); break;
                case VariableReference v: Param(s.Get(v.Name).Value); break;
                case GlobalVariableExpression g: Global(g); break;
                case ParenthesisExpression p: Append("("); Expr(p.Expression); Append(")"); break;
                case ScalarSubquery sq: Append("("); Query(sq.QueryExpression); Append(")"); break;
                case UnaryExpression u:
                    Append(u.UnaryExpressionType == UnaryExpressionType.Negative ? "-" : u.UnaryExpressionType == UnaryExpressionType.BitwiseNot ? "~" : "+");
                    Expr(u.Expression);
                    break;
                case BinaryExpression b: Binary(b); break;
                case FunctionCall f: Function(f); break;
                case CastCall c: Cast(c.Parameter, c.DataType); break;
                // CONVERT's style argument is not read, so CONVERT(varchar, d, 103) gives the
                // stored text form rather than SQL Server's dd/mm/yyyy.
                case ConvertCall c: Cast(c.Parameter, c.DataType); break;
                // TRY_CAST and TRY_CONVERT are written as CAST, and SQLite's CAST yields a value
                // instead of failing, so TRY_CAST('abc' AS int) gives 0 here, where SQL Server
                // gives NULL.
                case TryCastCall c: Cast(c.Parameter, c.DataType); break;
                case TryConvertCall c: Cast(c.Parameter, c.DataType); break;
                case SearchedCaseExpression sc:
                    Append("CASE");
                    foreach (var w in sc.WhenClauses) { Append(" WHEN "); Bool(w.WhenExpression); Append(" THEN "); Expr(w.ThenExpression); }
                    if (sc.ElseExpression != null) { Append(" ELSE "); Expr(sc.ElseExpression); }
                    Append(" END");
                    break;
                case SimpleCaseExpression sc:
                    Append("CASE "); Expr(sc.InputExpression);
                    foreach (var w in sc.WhenClauses) { Append(" WHEN "); Expr(w.WhenExpression); Append(" THEN "); Expr(w.ThenExpression); }
                    if (sc.ElseExpression != null) { Append(" ELSE "); Expr(sc.ElseExpression); }
                    Append(" END");
                    break;
                case CoalesceExpression co: Append("coalesce("); Exprs(co.Expressions); Append(")"); break;
                case NullIfExpression ni: Append("nullif("); Expr(ni.FirstExpression); Append(", "); Expr(ni.SecondExpression); Append(")"); break;
                case IIfCall ii:
                    Append("CASE WHEN "); Bool(ii.Predicate); Append(" THEN "); Expr(ii.ThenExpression); Append(" ELSE "); Expr(ii.ElseExpression); Append(" END");
                    break;
                case LeftFunctionCall l: Append("substr("); Expr(l.Parameters[0]); Append(", 1, "); Expr(l.Parameters[1]); Append(")"); break;
                case RightFunctionCall rf: Append("substr("); Expr(rf.Parameters[0]); Append(", -("); Expr(rf.Parameters[1]); Append("))"); break;
                case ParameterlessCall pc:
                    if (pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) Append("getdate()"); else Append(Str(s.User));
                    break;
                default: throw Unsupported(e);
            }
        }

        void Global(GlobalVariableExpression g)
        {
            switch (g.Name.ToUpperInvariant())
            {
                case "@@IDENTITY": Append("last_insert_rowid()"); break;
                case "@@ROWCOUNT": Param(s.RowCount); break;
                case "@@OPTIONS": Param(s.Options); break;
                case "@@TRANCOUNT": Param((long)s.TranCount); break;
                // @@ERROR is always 0, where SQL Server gives the number of the error raised by
                // the previous statement.
                case "@@ERROR": Append("0"); break;
                case "@@SPID": Param((long)s.Spid); break;
                case "@@VERSION": Append(Str("Microsoft SQL Server " + Tds.Version + " (SQLite stand-in)")); break;
                case "@@SERVERNAME": Append(Str(Tds.ServerName)); break;
                case "@@LANGUAGE": Append("'us_english'"); break;
                default: throw Unsupported(g);
            }
        }

        void Binary(BinaryExpression b)
        {
            var f = b.FirstExpression; var t = b.SecondExpression;
            switch (b.BinaryExpressionType)
            {
                case BinaryExpressionType.Add:
                    SqlType t1 = TypeOf(f), t2 = TypeOf(t);
                    // Same rule as tsql_add: '1' + 1 is written as concatenation and gives '11',
                    // where SQL Server converts to int and gives 2.
                    if (t1?.IsString == true || t2?.IsString == true) { Append("("); Expr(f); Append(" || "); Expr(t); Append(")"); }
                    else if (t1 != null && t2 != null) { Append("("); Expr(f); Append(" + "); Expr(t); Append(")"); }
                    else { Append("tsql_add("); Expr(f); Append(", "); Expr(t); Append(")"); }
                    return;
                case BinaryExpressionType.BitwiseXor:
                    Append("(("); Expr(f); Append(" | "); Expr(t); Append(") - ("); Expr(f); Append(" & "); Expr(t); Append("))");
                    return;
            }
            string op = b.BinaryExpressionType == BinaryExpressionType.Subtract ? " - " : b.BinaryExpressionType == BinaryExpressionType.Multiply ? " * "
                : b.BinaryExpressionType == BinaryExpressionType.Divide ? " / " : b.BinaryExpressionType == BinaryExpressionType.Modulo ? " % "
                : b.BinaryExpressionType == BinaryExpressionType.BitwiseAnd ? " & " : " | ";
            Append("("); Expr(f); Append(op); Expr(t); Append(")");
        }

        void Cast(ScalarExpression x, DataTypeReference dt)
        {
            var t = SqlType.From(dt);
            if (t.IsString)
            {
                // A string type with no length leaves the text untouched, where SQL Server's CAST
                // to varchar without a length truncates to 30 characters.
                bool len = ((ParameterizedDataTypeReference)dt).Parameters.Count > 0 && t.Length > 0;
                Append(len ? "substr(CAST(" : "CAST("); Expr(x); Append(len ? " AS TEXT), 1, " + t.Length + ")" : " AS TEXT)");
            }
            else if (t.Name == "bit") { Append("(CAST("); Expr(x); Append(" AS INTEGER) <> 0)"); }
            else if (t.IsExact) { Append("CAST("); Expr(x); Append(" AS INTEGER)"); }
            else if (t.Name == "float" || t.Name == "real") { Append("CAST("); Expr(x); Append(" AS REAL)"); }
            else if (t.Name == "decimal" || t.Name == "numeric" || t.Name.EndsWith("money")) { Append("CAST("); Expr(x); Append(" AS NUMERIC)"); }
            else if (t.IsBinary) { Append("CAST("); Expr(x); Append(" AS BLOB)"); }
            else if (t.Name == "uniqueidentifier") { Append("upper(CAST("); Expr(x); Append(" AS TEXT))"); }
            else if (t.Name == "date") { Append("substr(CAST("); Expr(x); Append(" AS TEXT), 1, 10)"); }
            else Expr(x);
        }

        static readonly Dictionary<string, string> Same = new[] {
            "count", "sum", "min", "max", "avg", "upper", "lower", "ltrim", "rtrim", "replace", "abs", "round", "coalesce", "nullif",
            "row_number", "rank", "dense_rank", "dateadd", "datediff", "datepart", "db_id", "newid", "getdate", "getutcdate", "char", "unicode", "floor", "ceiling", "power", "sqrt" }
            .ToDictionary(n => n, n => n);

        void Function(FunctionCall f)
        {
            if (f.CallTarget != null) throw Unsupported(f);
            string n = f.FunctionName.Value.ToLowerInvariant();
            var ps = f.Parameters;
            switch (n)
            {
                case "isnull": Append("ifnull("); Exprs(ps); Append(")"); return;
                case "len": Append("length(rtrim("); Expr(ps[0]); Append("))"); return;
                // With SQLite's default UTF-8 encoding this counts UTF-8 bytes, 'é' giving 2 and
                // 'a' 1, where SQL Server's DATALENGTH of an nvarchar counts 2 bytes per
                // character.
                case "datalength": Append("length(CAST("); Expr(ps[0]); Append(" AS BLOB))"); return;
                case "substring": Append("substr("); Exprs(ps); Append(")"); return;
                case "concat": // NULL arguments count as empty strings
                    Append("(");
                    for (int i = 0; i < ps.Count; i++) { if (i > 0) Append(" || "); Append("ifnull(CAST("); Expr(ps[i]); Append(" AS TEXT), '')"); }
                    Append(")"); return;
                // A third, start-position argument is dropped, where SQL Server's CHARINDEX begins
                // its search there.
                case "charindex": Append("instr("); Expr(ps[1]); Append(", "); Expr(ps[0]); Append(")"); return;
                case "year": case "month": case "day":
                    Append("CAST(strftime('" + (n == "year" ? "%Y" : n == "month" ? "%m" : "%d") + "', "); Expr(ps[0]); Append(") AS INTEGER)"); return;
                // Both give the rowid of this connection's last insert into any table;
                // IDENT_CURRENT's table argument is ignored, unlike SQL Server, which returns the
                // last identity value of that table from any session.
                case "scope_identity": case "ident_current": Append("last_insert_rowid()"); return;
                case "count_big": n = "count"; break;
                case "sysdatetime": case "current_timestamp": n = "getdate"; break;
                case "sysutcdatetime": n = "getutcdate"; break;
                case "newsequentialid": n = "newid"; break;
                // DB_NAME with an argument falls through to the built-in check below and fails
                // with error 195, where SQL Server returns the name of that database id.
                case "db_name": if (ps.Count == 0) { Append(Str(s.Database)); return; } break;
                case "user_name": case "suser_name": case "suser_sname": case "current_user": case "system_user": case "original_login":
                    Append(Str(s.User)); return;
                // The name of the machine running this code, where SQL Server's HOST_NAME gives
                // the client workstation's name.
                case "host_name": Append(Str(Environment.MachineName)); return;
                case "app_name": Append(Str(s.AppName ?? "")); return;
                case "serverproperty": Append(Catalog.ServerProperty(Literal(ps[0]))); return;
                // These always give 0, where SQL Server returns the actual value, e.g. 'ONLINE'
                // for DATABASEPROPERTYEX(name, 'Status').
                case "fulltextserviceproperty": case "databasepropertyex": case "is_srvrolemember": case "is_member": Append("0"); return;
                case "object_id": Append(Catalog.ObjectId(s, Literal(ps[0]))); return;
                case "col_length": Append(Catalog.ColLength(s, Literal(ps[0]), Literal(ps[1]))); return;
                case "db_id":
                    if (ps.Count == 0) { Append(Convert.ToString(Catalog.DbId(s.Database), CultureInfo.InvariantCulture)); return; }
                    break;
            }
            if (!Same.ContainsKey(n)) throw new SqlError(195, "'" + f.FunctionName.Value + "' is not a recognized built-in function name.", 15);
            Append(n).Append("(");
            if (f.UniqueRowFilter == UniqueRowFilter.Distinct) Append("DISTINCT ");
            for (int i = 0; i < ps.Count; i++)
            {
                if (i > 0) Append(", ");
                // DATEADD(day, ...) names its date part as a bare word
                if (i == 0 && (n == "dateadd" || n == "datediff" || n == "datepart") && ps[0] is ColumnReferenceExpression cr)
                    Append(Str(cr.MultiPartIdentifier.Identifiers[0].Value.ToLowerInvariant()));
                else if (ps[i] is IdentifierLiteral il) Append(Str(il.Value.ToLowerInvariant()));
                else Expr(ps[i]);
            }
            Append(")");
            // A window frame such as ROWS BETWEEN is not written, so SQLite's default frame
            // applies instead of the one given.
            if (f.OverClause != null)
            {
                Append(" OVER (");
                if (f.OverClause.Partitions.Count > 0) { Append("PARTITION BY "); Exprs(f.OverClause.Partitions); }
                if (f.OverClause.OrderByClause != null)
                {
                    Append(" ORDER BY ");
                    var o = f.OverClause.OrderByClause.OrderByElements;
                    for (int i = 0; i < o.Count; i++) { if (i > 0) Append(", "); Expr(o[i].Expression); if (o[i].SortOrder == SortOrder.Descending) Append(" DESC"); }
                }
                Append(")");
            }
        }

        string Literal(ScalarExpression e)
        {
            if (e is StringLiteral l) return l.Value;
            if (e is VariableReference v) return Convert.ToString(s.Get(v.Name).Value, CultureInfo.InvariantCulture);
            throw Unsupported(e);
        }

        // ---- predicates ----

        public void Bool(BooleanExpression b)
        {
            switch (b)
            {
                case BooleanComparisonExpression c:
                    Compared(c.FirstExpression, c.SecondExpression);
                    switch (c.ComparisonType)
                    {
                        case BooleanComparisonType.Equals: Append(" = "); break;
                        case BooleanComparisonType.GreaterThan: Append(" > "); break;
                        case BooleanComparisonType.LessThan: Append(" < "); break;
                        case BooleanComparisonType.GreaterThanOrEqualTo: case BooleanComparisonType.NotLessThan: Append(" >= "); break;
                        case BooleanComparisonType.LessThanOrEqualTo: case BooleanComparisonType.NotGreaterThan: Append(" <= "); break;
                        case BooleanComparisonType.NotEqualToBrackets: case BooleanComparisonType.NotEqualToExclamation: Append(" <> "); break;
                        default: throw Unsupported(c);
                    }
                    Compared(c.SecondExpression, c.FirstExpression);
                    break;
                case BooleanBinaryExpression bb:
                    Bool(bb.FirstExpression); Append(bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR "); Bool(bb.SecondExpression);
                    break;
                case BooleanNotExpression n: Append("NOT ("); Bool(n.Expression); Append(")"); break;
                case BooleanParenthesisExpression p: Append("("); Bool(p.Expression); Append(")"); break;
                case BooleanIsNullExpression isn: Expr(isn.Expression); Append(isn.IsNot ? " IS NOT NULL" : " IS NULL"); break;
                case InPredicate i:
                    Expr(i.Expression); Append(i.NotDefined ? " NOT IN (" : " IN (");
                    if (i.Subquery != null) Query(i.Subquery.QueryExpression); else Exprs(i.Values);
                    Append(")");
                    break;
                // SQLite's LIKE has no [a-z] or [^x] character sets, which SQL Server's LIKE
                // supports, so such patterns match the brackets literally.
                case LikePredicate l:
                    Expr(l.FirstExpression); Append(l.NotDefined ? " NOT LIKE " : " LIKE "); Expr(l.SecondExpression);
                    if (l.EscapeExpression != null) { Append(" ESCAPE "); Expr(l.EscapeExpression); }
                    break;
                case ExistsPredicate ex: Append("EXISTS ("); Query(ex.Subquery.QueryExpression); Append(")"); break;
                case BooleanTernaryExpression t:
                    Expr(t.FirstExpression); Append(t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ");
                    Expr(t.SecondExpression); Append(" AND "); Expr(t.ThirdExpression);
                    break;
                default: throw Unsupported(b);
            }
        }

        /// <summary>
        /// One side of a comparison: a string compared with a date column is converted to a date, as SQL Server does,
        /// so it takes the stored text form ('2026-12-13T22:06:04.026' against '2026-12-13 22:06:04.0269640').
        /// </summary>
        void Compared(ScalarExpression e, ScalarExpression other)
        {
            if (e is StringLiteral l && TypeOf(other) is SqlType t && t.Name.Contains("date") && t.Name != "datetimeoffset" &&
                DateTime.TryParse(l.Value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d))
                Append(Str(d.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture)));
            else Expr(e);
        }

        // ---- static types (for result metadata and for + on strings) ----

        static readonly string[] NumericOrder = { "bit", "tinyint", "smallint", "int", "bigint", "smallmoney", "money", "decimal", "numeric", "real", "float" };

        public SqlType TypeOf(ScalarExpression e)
        {
            switch (e)
            {
                case ColumnReferenceExpression c when c.MultiPartIdentifier != null:
                    var ids = c.MultiPartIdentifier.Identifiers;
                    return Lookup(ids.Count >= 2 ? ids[ids.Count - 2].Value : null, ids[ids.Count - 1].Value);
                case StringLiteral l: return new SqlType(l.IsNational ? "nvarchar" : "varchar", Math.Max(l.Value.Length, 1));
                // Literals above int range are typed bigint here, where SQL Server types them as
                // decimal, e.g. numeric(10,0) for 3000000000.
                case IntegerLiteral i: return long.TryParse(i.Value, out long iv) && iv > int.MaxValue ? SqlType.BigInt : SqlType.Int;
                case NumericLiteral n:
                    var digits = n.Value.Replace("-", "").Replace("+", ""); int dot = digits.IndexOf('.');
                    int sc = dot < 0 ? 0 : digits.Length - dot - 1;
                    return new SqlType("numeric", 0, (byte)Math.Min(38, Math.Max(digits.Replace(".", "").Length, sc + 1)), (byte)sc);
                case RealLiteral _: return SqlType.Float;
                case MoneyLiteral _: return new SqlType("money");
                case CastCall c: return SqlType.From(c.DataType).WithDefaultLength(c.DataType);
                case ConvertCall c: return SqlType.From(c.DataType).WithDefaultLength(c.DataType);
                case TryCastCall c: return SqlType.From(c.DataType).WithDefaultLength(c.DataType);
                case TryConvertCall c: return SqlType.From(c.DataType).WithDefaultLength(c.DataType);
                case VariableReference v: return s.Get(v.Name).Type;
                case GlobalVariableExpression g:
                    var gn = g.Name.ToUpperInvariant();
                    return gn == "@@IDENTITY" ? SqlType.Identity : gn == "@@VERSION" || gn == "@@SERVERNAME" || gn == "@@LANGUAGE" ? SqlType.NVarChar : SqlType.Int;
                case ParenthesisExpression p: return TypeOf(p.Expression);
                case UnaryExpression u: return TypeOf(u.Expression);
                case SearchedCaseExpression sc2: return sc2.WhenClauses.Select(w => TypeOf(w.ThenExpression)).FirstOrDefault(t => t != null) ?? (sc2.ElseExpression == null ? null : TypeOf(sc2.ElseExpression));
                case SimpleCaseExpression sc3: return sc3.WhenClauses.Select(w => TypeOf(w.ThenExpression)).FirstOrDefault(t => t != null) ?? (sc3.ElseExpression == null ? null : TypeOf(sc3.ElseExpression));
                case IIfCall ii: return TypeOf(ii.ThenExpression) ?? TypeOf(ii.ElseExpression);
                case CoalesceExpression co: return co.Expressions.Select(TypeOf).FirstOrDefault(t => t != null);
                case NullIfExpression ni: return TypeOf(ni.FirstExpression);
                case LeftFunctionCall l: return TypeOf(l.Parameters[0]) ?? SqlType.NVarChar;
                case RightFunctionCall r: return TypeOf(r.Parameters[0]) ?? SqlType.NVarChar;
                case ParameterlessCall pc: return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? SqlType.DateTime : SqlType.NVarChar;
                case ScalarSubquery sq:
                    return sq.QueryExpression is QuerySpecification q && q.SelectElements.Count == 1 && q.SelectElements[0] is SelectScalarExpression se ? TypeOf(se.Expression) : null;
                case BinaryExpression b:
                    SqlType t1 = TypeOf(b.FirstExpression), t2 = TypeOf(b.SecondExpression);
                    if (b.BinaryExpressionType == BinaryExpressionType.Add && (t1?.IsString == true || t2?.IsString == true)) return SqlType.NVarChar;
                    if (t1 == null || t2 == null) return null;
                    int i1 = Array.IndexOf(NumericOrder, t1.Name), i2 = Array.IndexOf(NumericOrder, t2.Name);
                    if (i1 < 0 || i2 < 0) return null;
                    var hi = i1 >= i2 ? t1 : t2;
                    // Any decimal result gets precision 38 with the larger scale, so decimal(5,2)
                    // + decimal(5,2) is reported as decimal(38,2), where SQL Server derives
                    // decimal(6,2).
                    return hi.Name == "bit" || hi.Name.EndsWith("tinyint") || hi.Name == "smallint" ? SqlType.Int
                        : hi.Name == "decimal" || hi.Name == "numeric" ? new SqlType("decimal", 0, 38, Math.Max(t1.Scale, t2.Scale)) : hi;
                case FunctionCall f:
                    var ps = f.Parameters;
                    switch (f.FunctionName.Value.ToLowerInvariant())
                    {
                        case "count": case "len": case "charindex": case "datediff": case "datepart": case "year": case "month": case "day":
                        case "db_id": case "object_id": case "col_length": case "datalength": case "rank": case "dense_rank": case "unicode":
                            return SqlType.Int;
                        case "count_big": case "row_number": return SqlType.BigInt;
                        case "newid": case "newsequentialid": return SqlType.Guid;
                        case "getdate": case "getutcdate": case "current_timestamp": return SqlType.DateTime;
                        case "sysdatetime": case "sysutcdatetime": return new SqlType("datetime2", 0, 0, 7);
                        case "scope_identity": case "ident_current": return SqlType.Identity;
                        case "db_name": case "user_name": case "suser_name": case "suser_sname": case "host_name": case "app_name":
                        case "serverproperty": case "original_login": return new SqlType("nvarchar", 128);
                        case "isnull": case "max": case "min": case "sum": case "avg": case "abs": case "round": case "upper": case "lower":
                        case "ltrim": case "rtrim": case "substring": case "replace": case "floor": case "ceiling":
                            return ps.Count > 0 ? TypeOf(ps[0]) : null;
                        case "dateadd": return ps.Count > 2 && TypeOf(ps[2]) is SqlType d && d.Name.Contains("date") ? d : SqlType.DateTime;
                    }
                    return null;
            }
            return null;
        }
    }
}
