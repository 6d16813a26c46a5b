// Stands in for SQL Server's DDL: CREATE TABLE (types kept as declared, so SQLite reports them back;
// an IDENTITY primary key becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT; text and uniqueidentifier
// columns compare case-insensitively as under SQL Server's default collation), indexes and ALTER TABLE.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    public partial class Gen
    {
        /// <summary>SQL text of an expression written into the schema (a default, a check).</summary>
        string Inline(Action<Gen> write)
        {
            var g = new Gen(s) { InView = true };
            write(g);
            if (g.Args.Count > 0) throw new SqlError(40000, "Variables are not allowed in schema definitions.");
            return g.Text;
        }

        static string ColName(ColumnReferenceExpression c) => c.MultiPartIdentifier.Identifiers.Last().Value;
        static string Named(ConstraintDefinition c) => c.ConstraintIdentifier != null ? "CONSTRAINT " + Quote(c.ConstraintIdentifier.Value) + " " : "";
        static string Columns(IEnumerable<Identifier> ids) => string.Join(", ", ids.Select(i => Quote(i.Value)));
        static string Columns(IEnumerable<ColumnWithSortOrder> cs) =>
            string.Join(", ", cs.Select(c => Quote(ColName(c.Column)) + (c.SortOrder == SortOrder.Descending ? " DESC" : "")));

        static string Action(DeleteUpdateAction a) =>
            a == DeleteUpdateAction.Cascade ? "CASCADE" : a == DeleteUpdateAction.SetNull ? "SET NULL" : a == DeleteUpdateAction.SetDefault ? "SET DEFAULT" : null;

        static string References(ForeignKeyConstraintDefinition fk)
        {
            var r = " REFERENCES " + Quote(LocalName(fk.ReferenceTableName));
            if (fk.ReferencedTableColumns.Count > 0) r += " (" + Columns(fk.ReferencedTableColumns) + ")";
            if (Action(fk.DeleteAction) != null) r += " ON DELETE " + Action(fk.DeleteAction);
            if (Action(fk.UpdateAction) != null) r += " ON UPDATE " + Action(fk.UpdateAction);
            return r;
        }

        /// <summary>A table-level constraint, or null for those SQLite keeps elsewhere (defaults).</summary>
        public string Constraint(ConstraintDefinition c)
        {
            switch (c)
            {
                case UniqueConstraintDefinition u: return Named(u) + (u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + Columns(u.Columns) + ")";
                case ForeignKeyConstraintDefinition fk: return Named(fk) + "FOREIGN KEY (" + Columns(fk.Columns) + ")" + References(fk);
                case CheckConstraintDefinition ck: return Named(ck) + "CHECK (" + Inline(g => g.Bool(ck.CheckCondition)) + ")";
                default: return null;
            }
        }

        public string Default(ScalarExpression e) => "DEFAULT (" + Inline(g => g.Expr(e)) + ")";

        public string ColumnDef(ColumnDefinition c, bool rowid, TableDefinition table)
        {
            var r = Quote(c.ColumnIdentifier.Value) + " ";
            if (c.ComputedColumnExpression != null) return r + "GENERATED ALWAYS AS (" + Inline(g => g.Expr(c.ComputedColumnExpression)) + ") VIRTUAL";
            if (rowid) return r + "INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL";
            // An IDENTITY column that is not the primary key reaches here and is written as a
            // plain column that gets no automatic values, where SQL Server fills it on every
            // insert.
            var t = SqlType.From(c.DataType);
            r += t;
            foreach (var k in c.Constraints)
            {
                switch (k)
                {
                    case NullableConstraintDefinition n: if (!n.Nullable) r += " NOT NULL"; break;
                    case UniqueConstraintDefinition u: r += " " + Named(u) + (u.IsPrimaryKey ? "PRIMARY KEY" : "UNIQUE"); break;
                    case ForeignKeyConstraintDefinition fk: r += " " + Named(fk).TrimEnd() + References(fk); break;
                    case CheckConstraintDefinition ck: r += " " + Constraint(ck); break;
                }
            }
            var def = c.DefaultConstraint?.Expression ?? table?.TableConstraints.OfType<DefaultConstraintDefinition>()
                .FirstOrDefault(d => d.Column != null && Is(d.Column.Value, c.ColumnIdentifier.Value))?.Expression;
            if (def != null) r += " " + Default(def);
            // SQLite's NOCASE folds only ASCII letters, so 'É' and 'é' still differ here, where
            // SQL Server's case-insensitive collations treat them as equal.
            if ((t.IsString || t.Name == "uniqueidentifier") && !(c.Collation?.Value.IndexOf("_CS", StringComparison.OrdinalIgnoreCase) >= 0)) r += " COLLATE NOCASE";
            return r;
        }

        public List<string> CreateTable(CreateTableStatement ct)
        {
            var def = ct.Definition;
            var pk = def.TableConstraints.OfType<UniqueConstraintDefinition>().FirstOrDefault(u => u.IsPrimaryKey);
            var identity = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
            bool rowid = identity != null && (identity.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey) ||
                         pk != null && pk.Columns.Count == 1 && Is(ColName(pk.Columns[0].Column), identity.ColumnIdentifier.Value));
            var parts = def.ColumnDefinitions.Select(c => ColumnDef(c, rowid && c == identity, def)).ToList();
            foreach (var tc in def.TableConstraints)
                if (!(rowid && tc == pk) && Constraint(tc) is string text) parts.Add(text);
            var n = ct.SchemaObjectName;
            var stmts = new List<string> { "CREATE TABLE " + TableName(n) + " (" + string.Join(", ", parts) + ")" };
            // Only the seed is carried over; the IDENTITY increment is ignored and values always
            // step by 1, unlike SQL Server's IDENTITY(seed, increment).
            if (rowid && identity.IdentityOptions.IdentitySeed is IntegerLiteral seed && seed.Value != "1")
                stmts.Add("INSERT INTO " + s.Schema(n.DatabaseIdentifier?.Value ?? s.Database) + ".sqlite_sequence (name, seq) VALUES (" +
                          Str(LocalName(n)) + ", " + (long.Parse(seed.Value) - 1) + ")");
            foreach (var ix in def.Indexes) stmts.Add(CreateIndex(ix.Name.Value, n, ix.Unique, ix.Columns, ix.FilterPredicate));
            return stmts;
        }

        /// <summary>SQLite names indexes per database, SQL Server per table: the index is named "T.IX".</summary>
        public string CreateIndex(string name, SchemaObjectName table, bool unique, IEnumerable<ColumnWithSortOrder> cols, BooleanExpression filter)
        {
            return "CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + s.Schema(table.DatabaseIdentifier?.Value ?? s.Database) + "." +
                   Quote(LocalName(table) + "." + name) + " ON " + Quote(LocalName(table)) + " (" + Columns(cols) + ")" +
                   (filter != null ? " WHERE " + Inline(g => g.Bool(filter)) : "");
        }

        public string DropIndex(string name, SchemaObjectName table) =>
            "DROP INDEX IF EXISTS " + s.Schema(table.DatabaseIdentifier?.Value ?? s.Database) + "." + Quote(LocalName(table) + "." + name);
    }
}
