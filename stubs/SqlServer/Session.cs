// Stands in for a SQL Server session: runs the statements of a batch or RPC on the session's SQLite
// connection (master.db, other databases ATTACHed under their names), keeps variables, SET NOCOUNT,
// @@ROWCOUNT and the transaction count, and writes result sets, row counts and errors.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Session : IDisposable
    {
        public class Variable { public SqlType Type; public object Value; }
        class ReturnSignal : Exception { }
        class BreakSignal : Exception { }

        readonly TokenWriter w;
        SqliteConnection db;
        public string Database = "master", LoginDatabase, User = "sa", AppName;
        public readonly int Spid;
        public long RowCount;
        public int TranCount;
        public bool NoCount;
        public long Options => 5496 | (NoCount ? 512 : 0);
        Dictionary<string, Variable> vars = NewScope();
        readonly Dictionary<string, int> attached = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> savepoints = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        byte done = TokenWriter.DONE;
        long tranId;

        public Session(TokenWriter writer, int spid) { w = writer; Spid = spid; }
        public void Dispose() => db?.Dispose();
        static Dictionary<string, Variable> NewScope() => new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        static bool Is(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        public Variable Get(string name) =>
            vars.TryGetValue(name, out var v) ? v : throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);

        // ---- SQLite ----

        SqliteCommand Cmd(string sql, IEnumerable<object> args)
        {
            var c = db.CreateCommand();
            c.CommandText = sql;
            foreach (var a in args) c.Parameters.Add(new SqliteParameter { Value = a });
            return c;
        }

        int NonQuery(string sql, params object[] args) { using (var c = Cmd(sql, args)) return c.ExecuteNonQuery(); }
        object Scalar(string sql, IEnumerable<object> args) { using (var c = Cmd(sql, args)) return c.ExecuteScalar(); }

        /// <summary>The SQLite schema of a database: main for master, else its file ATTACHed under its name.</summary>
        public string SchemaName(string database)
        {
            var name = Server.Find(database) ?? throw new SqlError(911, "Database '" + database + "' does not exist. Make sure that the name is entered correctly.");
            if (name == "master") return "main";
            int gen = Server.Generation(name);
            if (attached.TryGetValue(name, out int had) && had != gen) { NonQuery("DETACH DATABASE " + Gen.Quote(name)); attached.Remove(name); }
            if (!attached.ContainsKey(name))
            {
                // SQLite attaches at most ten databases to a connection: a long-lived (pooled) session outside a
                // transaction lets go of another it attached before
                if (attached.Count >= 9 && TranCount == 0 && attached.Keys.FirstOrDefault(k => !Is(k, Database)) is string old)
                { NonQuery("DETACH DATABASE " + Gen.Quote(old)); attached.Remove(old); }
                NonQuery("ATTACH DATABASE ? AS " + Gen.Quote(name), Server.PathOf(name)); attached[name] = gen;
            }
            return name;
        }

        public string Schema(string database) => Gen.Quote(SchemaName(database));

        /// <summary>The columns an INSERT without column list fills: none named when the table has no identity or computed column.</summary>
        public List<string> InsertableColumns(string schema, string table)
        {
            var cols = new List<string>(); bool skipped = false;
            bool identity = Convert.ToString(Scalar("SELECT sql FROM " + Gen.Quote(schema) + ".sqlite_master WHERE type = 'table' AND name = ? COLLATE NOCASE", new object[] { table }))
                .Contains("AUTOINCREMENT");
            using (var c = Cmd("SELECT name, pk, hidden FROM pragma_table_xinfo(?, ?)", new object[] { table, schema }))
            using (var r = c.ExecuteReader())
                while (r.Read())
                {
                    if (r.GetInt64(2) != 0 || identity && r.GetInt64(1) == 1) skipped = true;
                    else cols.Add(r.GetString(0));
                }
            return skipped ? cols : new List<string>();
        }

        /// <summary>Declared types of a table's columns by name.</summary>
        public Dictionary<string, string> ColumnTypes(string schema, string table)
        {
            var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var names = new List<string>();
            using (var c = Cmd("SELECT name, type FROM pragma_table_info(?, ?)", new object[] { table, schema }))
            using (var r = c.ExecuteReader())
                while (r.Read()) { cols[r.GetString(0)] = r.GetString(1); names.Add(r.GetString(0)); }
            // SQLite declares no type for a view's computed columns: take the ones CreateView wrote into the view's text.
            if (cols.Values.Any(t => t.Length == 0) &&
                Scalar("SELECT sql FROM " + Gen.Quote(schema) + ".sqlite_master WHERE type = 'view' AND name = ? COLLATE NOCASE", new object[] { table }) is string sql &&
                sql.IndexOf("/*types:", StringComparison.Ordinal) is int at && at >= 0)
            {
                var types = sql.Substring(at + 8, sql.IndexOf("*/", at, StringComparison.Ordinal) - at - 8).Split('|');
                for (int i = 0; i < names.Count && i < types.Length; i++)
                    if (cols[names[i]].Length == 0) cols[names[i]] = types[i];
            }
            return cols;
        }

        // ---- requests ----

        public void Login(Login l)
        {
            User = l.User; AppName = l.AppName;
            db = new SqliteConnection("Data Source=" + Server.PathOf("master") + ";Version=3");
            db.Open();
            NonQuery("PRAGMA foreign_keys = ON");
            // The stub gives up on a locked SQLite database after ten seconds, and Map turns that
            // into error 1222. SQL Server's default LOCK_TIMEOUT of -1 waits with no limit.
            NonQuery("PRAGMA busy_timeout = 10000");
            string name = string.IsNullOrEmpty(l.Database) ? "master" : l.Database;
            if (Server.Find(name) == null) throw new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.", 11);
            SchemaName(name);
            Database = LoginDatabase = Server.Find(name);
            w.EnvChange(1, Database, "master");
            w.EnvChange(2, "us_english", "");
            w.EnvChange(7, Tds.Collation, new byte[0]);
            w.LoginAck();
            w.EnvChange(4, "4096", "4096");
            w.EndResponse(TokenWriter.DONE, 0);
        }

        /// <summary>sp_reset_connection: a pooled connection is handed out again.</summary>
        public void Reset(bool keepTransaction)
        {
            if (!keepTransaction && TranCount > 0) { TranCount = 0; savepoints.Clear(); NonQuery("ROLLBACK"); }
            NoCount = false; vars = NewScope();
            if (!Is(Database, LoginDatabase)) { w.EnvChange(1, LoginDatabase, Database); Database = LoginDatabase; }
        }

        public void Batch(string sql)
        {
            vars = NewScope();
            Guard(TokenWriter.DONE, () => Run(sql));
        }

        public void Rpc(string name, List<RpcParam> ps)
        {
            Guard(TokenWriter.DONEPROC, () =>
            {
                if (name != "sp_executesql") { ExecProc(name, ps.Select(p => new KeyValuePair<string, object>(p.Name, SqlType.ToStorage(p.Value))).ToList()); return; }
                var saved = vars;
                vars = NewScope();
                try
                {
                    foreach (var p in ps.Skip(2)) vars[p.Name] = new Variable { Type = p.Type, Value = SqlType.ToStorage(p.Value) };
                    Run((string)ps[0].Value);
                }
                finally { vars = saved; }
            });
        }

        /// <summary>A transaction-manager request: SqlConnection.BeginTransaction, Commit, Rollback, Save.</summary>
        public void Transaction(byte[] payload)
        {
            var r = new TdsReader(payload);
            r.SkipAllHeaders();
            ushort type = r.ReadUInt16();
            Guard(TokenWriter.DONE, () =>
            {
                switch (type)
                {
                    case 5: BeginTran(); break;
                    case 7: Commit(); break;
                    case 8: string name = r.TransactionName(); Rollback(name.Length == 0 ? null : name); break;
                    case 9: Save(r.TransactionName()); break;
                    default: throw new SqlError(8501, "The SQL Server stand-in takes no distributed transactions.");
                }
            });
        }

        void Guard(byte final, Action run)
        {
            done = final == TokenWriter.DONE ? TokenWriter.DONE : TokenWriter.DONEINPROC;
            int status = 0;
            try { run(); }
            catch (Exception e)
            {
                var err = Map(e);
                w.Error(err.Number, err.Class, err.Message);
                status = 2;
            }
            // The stub always sends a return status of 0. SQL Server sends the value that the
            // procedure returns.
            if (final == TokenWriter.DONEPROC) w.ReturnStatus(0);
            w.EndResponse(final, status);
        }

        SqlError Map(Exception e)
        {
            if (e is SqlError se) return se;
            if (!(e is SqliteException)) { Console.Error.WriteLine(e); return new SqlError(50000, e.GetType().Name + ": " + e.Message); }
            string m = e.Message.Split('\n').Last().Trim();
            string after = m.Contains(": ") ? m.Substring(m.IndexOf(": ", StringComparison.Ordinal) + 2) : "";
            string table = after.Split('.')[0], column = after.Contains('.') ? after.Substring(after.IndexOf('.') + 1) : after;
            if (m.StartsWith("UNIQUE constraint failed") && UniqueIndex(table, after) is string index)
                return new SqlError(2601, "Cannot insert duplicate key row in object 'dbo." + table + "' with unique index '" + index + "'.", 14);
            if (m.StartsWith("UNIQUE constraint failed"))
                return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo." + table + "'. The duplicate key is in " + column + ".", 14);
            if (m.StartsWith("NOT NULL constraint failed"))
                return new SqlError(515, "Cannot insert the value NULL into column '" + column + "', table '" + table + "'; column does not allow nulls.");
            // Error 547 for a foreign key names no constraint, database, table or column here. SQL
            // Server's text for it names the constraint and the referenced table and column.
            if (m.StartsWith("FOREIGN KEY constraint failed")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
            if (m.StartsWith("CHECK constraint failed")) return new SqlError(547, "The statement conflicted with the CHECK constraint '" + after + "'.");
            if (m.StartsWith("no such table")) return new SqlError(208, "Invalid object name '" + after + "'.");
            if (m.StartsWith("no such column")) return new SqlError(207, "Invalid column name '" + after + "'.");
            if (m.Contains("already exists")) return new SqlError(2714, "There is already an object named '" + m.Split(' ').Skip(1).FirstOrDefault() + "' in the database.");
            if (m.Contains("locked") || m.Contains("busy")) return new SqlError(1222, "Lock request time out period exceeded.");
            return new SqlError(50000, m);
        }

        /// <summary>The CREATE UNIQUE INDEX (not constraint) over exactly these "T.a, T.b" columns, if one.</summary>
        string UniqueIndex(string table, string columns)
        {
            var wanted = columns.Split(',').Select(c => c.Trim().Substring(table.Length + 1)).OrderBy(c => c, StringComparer.OrdinalIgnoreCase);
            try
            {
                string schema = SchemaName(Database);
                using (var c = Cmd("SELECT name FROM pragma_index_list(?, ?) WHERE `unique` AND origin = 'c'", new object[] { table, schema }))
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
                        string name = r.GetString(0);
                        using (var ci = Cmd("SELECT name FROM pragma_index_info(?, ?)", new object[] { name, schema }))
                        using (var ri = ci.ExecuteReader())
                        {
                            var cols = new List<string>();
                            while (ri.Read()) cols.Add(ri.GetString(0));
                            if (cols.OrderBy(x => x, StringComparer.OrdinalIgnoreCase).SequenceEqual(wanted, StringComparer.OrdinalIgnoreCase))
                                return name.Substring(name.IndexOf('.') + 1);
                        }
                    }
            }
            catch (Exception) { }
            return null;
        }

        void Run(string sql)
        {
            var script = (TSqlScript)new TSql150Parser(true).Parse(new StringReader(sql), out IList<ParseError> errors);
            if (errors.Count > 0) throw new SqlError(102, errors[0].Message + " (line " + errors[0].Line + ")", 15);
            try
            {
                foreach (var b in script.Batches)
                    foreach (var st in b.Statements) Exec(st);
            }
            catch (ReturnSignal) { }
        }

        void Done(ushort curCmd, long count) => w.Done(done, NoCount ? 0 : 0x10, curCmd, count);

        // ---- statements ----

        static readonly Type[] Accepted = {
            typeof(CreateLoginStatement), typeof(AlterLoginStatement), typeof(DropLoginStatement), typeof(CreateUserStatement), typeof(AlterUserStatement),
            typeof(DropUserStatement), typeof(GrantStatement), typeof(DenyStatement), typeof(RevokeStatement), typeof(CreateRoleStatement),
            typeof(AlterRoleStatement), typeof(AlterAuthorizationStatement), typeof(CreateSchemaStatement), typeof(SetIdentityInsertStatement),
            typeof(SetTransactionIsolationLevelStatement), typeof(SetCommandStatement), typeof(SetRowCountStatement), typeof(CheckpointStatement),
            typeof(AlterTableConstraintModificationStatement), typeof(SetStatisticsStatement),
            typeof(AlterDatabaseStatement), typeof(DbccStatement), typeof(SetOffsetsStatement) };

        void Exec(TSqlStatement st)
        {
            var g = new Gen(this);
            switch (st)
            {
                case SelectStatement sel: Select(sel); break;
                case InsertStatement ins: g.Insert(ins.InsertSpecification); Dml(g, 0xC3); break;
                case UpdateStatement upd: g.Update(upd.UpdateSpecification); Dml(g, 0xC5); break;
                case DeleteStatement del: g.Delete(del.DeleteSpecification); Dml(g, 0xC4); break;
                // Of the options in a SET ON/OFF statement, the stub keeps only NOCOUNT and
                // ignores the rest, such as XACT_ABORT or ANSI_NULLS. In SQL Server those options
                // change how the session behaves.
                case PredicateSetStatement ps: if ((ps.Options & SetOptions.NoCount) != 0) NoCount = ps.IsOn; break;
                case DeclareVariableStatement d:
                    foreach (var v in d.Declarations)
                    {
                        vars[v.VariableName.Value] = new Variable { Type = SqlType.From(v.DataType), Value = DBNull.Value };
                        if (v.Value != null) Assign(v.VariableName.Value, Eval(v.Value));
                    }
                    break;
                case SetVariableStatement sv:
                    if (sv.Expression == null || sv.AssignmentKind != AssignmentKind.Equals) throw new SqlError(40000, "The stand-in supports SET @variable = expression only.");
                    Assign(sv.Variable.Name, Eval(sv.Expression));
                    break;
                case IfStatement i:
                    if (Test(i.Predicate)) Exec(i.ThenStatement);
                    else if (i.ElseStatement != null) Exec(i.ElseStatement);
                    break;
                case BeginEndBlockStatement b: foreach (var s in b.StatementList.Statements) Exec(s); break;
                case WhileStatement wh:
                    try { while (Test(wh.Predicate)) Exec(wh.Statement); } catch (BreakSignal) { }
                    break;
                case BreakStatement _: throw new BreakSignal();
                // RETURN only ends the batch here, and any value given with it is dropped. In SQL
                // Server that value becomes the return status.
                case ReturnStatement _: throw new ReturnSignal();
                case TryCatchStatement tc:
                    try { foreach (var s in tc.TryStatements.Statements) Exec(s); }
                    catch (Exception e) when (e is SqlError || e is SqliteException) { foreach (var s in tc.CatchStatements.Statements) Exec(s); }
                    break;
                case PrintStatement p: w.Error(0, 0, Convert.ToString(Eval(p.Expression), CultureInfo.InvariantCulture), 1, 0xAB); break;
                case BeginTransactionStatement _: BeginTran(); break;
                case CommitTransactionStatement _: Commit(); break;
                case RollbackTransactionStatement rb: Rollback(rb.Name?.Value); break;
                case SaveTransactionStatement sp: Save(sp.Name.Value); break;
                case UseStatement u: Use(u.DatabaseName.Value); break;
                case CreateDatabaseStatement cd: CreateDatabase(cd.DatabaseName.Value); break;
                case DropDatabaseStatement dd: foreach (var n in dd.Databases) DropDatabase(n.Value, dd.IsIfExists); break;
                case ExecuteStatement ex: Execute(ex.ExecuteSpecification); break;
                case CreateTableStatement ct: foreach (var sql in g.CreateTable(ct)) NonQuery(sql); break;
                case CreateIndexStatement ci: NonQuery(g.CreateIndex(ci.Name.Value, ci.OnName, ci.Unique, ci.Columns, ci.FilterPredicate)); break;
                case CreateViewStatement cv: CreateView(cv, false); break;
                case AlterViewStatement av: CreateView(av, true); break;
                case CreateOrAlterViewStatement cav: CreateView(cav, true); break;
                case DropTableStatement dt: foreach (var o in dt.Objects) NonQuery("DROP TABLE " + (dt.IsIfExists ? "IF EXISTS " : "") + g.TableName(o)); break;
                case DropViewStatement dv: foreach (var o in dv.Objects) NonQuery("DROP VIEW " + (dv.IsIfExists ? "IF EXISTS " : "") + g.TableName(o)); break;
                case DropIndexStatement di:
                    foreach (var c in di.DropIndexClauses)
                        if (c is DropIndexClause dc) NonQuery(g.DropIndex(dc.Index.Value, dc.Object));
                    break;
                // TRUNCATE TABLE runs as a plain DELETE in this stub. SQL Server's TRUNCATE TABLE
                // also resets the identity seed and refuses a table that a foreign key references;
                // this does neither.
                case TruncateTableStatement tt: NonQuery("DELETE FROM " + g.TableName(tt.TableName)); break;
                case AlterTableAddTableElementStatement at: AlterAdd(at, g); break;
                case AlterTableAlterColumnStatement ac:
                    if (ac.DataType != null) EditTable(ac.SchemaObjectName, sql => ChangeType(sql, ac.ColumnIdentifier.Value, SqlType.From(ac.DataType).ToString()));
                    break;
                case AlterTableDropTableElementStatement ad:
                    foreach (var e in ad.AlterTableDropTableElements)
                        if (e.TableElementType == TableElementType.Column) NonQuery("ALTER TABLE " + g.TableName(ad.SchemaObjectName) + " DROP COLUMN " + Gen.Quote(e.Name.Value));
                    break;
                default:
                    // Statements listed in Accepted succeed here without doing anything: logins,
                    // users, roles, GRANT/DENY/REVOKE, SET ROWCOUNT, SET IDENTITY_INSERT,
                    // isolation levels, CHECKPOINT, ALTER DATABASE and DBCC. SQL Server carries
                    // them out. For example, SET ROWCOUNT caps how many rows later statements
                    // return or change.
                    if (!Accepted.Any(t => t.IsInstanceOfType(st)))
                        throw new SqlError(40000, "The SQL Server stand-in does not support " + st.GetType().Name + " (line " + st.StartLine + ").");
                    break;
            }
        }

        object Eval(ScalarExpression e)
        {
            var g = new Gen(this).Append("SELECT ");
            g.Expr(e);
            return Scalar(g.Text, g.Args);
        }

        bool Test(BooleanExpression b)
        {
            var g = new Gen(this).Append("SELECT CASE WHEN ");
            g.Bool(b);
            g.Append(" THEN 1 ELSE 0 END");
            return Convert.ToInt64(Scalar(g.Text, g.Args)) == 1;
        }

        void Assign(string name, object value)
        {
            var v = Get(name);
            v.Value = SqlType.ToStorage(v.Type.ToClr(value));
        }

        void Dml(Gen g, ushort curCmd)
        {
            int n = NonQuery(g.Text, g.Args.ToArray());
            RowCount = n;
            Done(curCmd, n);
        }

        void Select(SelectStatement st)
        {
            var g = new Gen(this);
            g.Select(st);
            var setVars = (st.QueryExpression as QuerySpecification)?.SelectElements.OfType<SelectSetVariable>().ToList();
            using (var cmd = Cmd(g.Text, g.Args))
            using (var r = cmd.ExecuteReader())
            {
                var rows = new List<object[]>();
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        try { row[i] = r.GetValue(i); }
                        catch (FormatException) { row[i] = r.GetString(i); }
                    }
                    rows.Add(row);
                }
                RowCount = rows.Count;
                if (setVars != null && setVars.Count > 0)
                {
                    foreach (var row in rows)
                        for (int i = 0; i < setVars.Count; i++) Assign(setVars[i].Variable.Name, SqlType.ToStorage(row[i]));
                    return;
                }
                var cols = new List<Column>();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    var t = SqlType.Parse(r.GetDataTypeName(i)) ?? (g.Types != null && i < g.Types.Count ? g.Types[i] : null) ?? Infer(rows, i);
                    string name = g.Names != null && i < g.Names.Count && g.Names[i] != null ? g.Names[i] : r.GetName(i);
                    cols.Add(new Column { Name = name, Type = t });
                }
                w.ColMetadata(cols);
                foreach (var row in rows) w.Row(cols, row.Select((v, i) => cols[i].Type.ToClr(v)).ToArray());
                Done(0xC1, rows.Count);
            }
        }

        /// <summary>The type of a column SQLite declares nothing for, from its values.</summary>
        static SqlType Infer(List<object[]> rows, int i)
        {
            var values = rows.Select(r => r[i]).Where(v => v != null && !(v is DBNull)).ToList();
            if (values.Count == 0) return SqlType.NVarChar;
            if (values.All(v => v is long)) return values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? SqlType.Int : SqlType.BigInt;
            return values.All(v => v is long || v is double) ? SqlType.Float : SqlType.OfValue(values[0]);
        }

        // ---- transactions ----

        void BeginTran()
        {
            if (TranCount++ > 0) return;
            NonQuery("BEGIN");
            w.EnvChange(8, BitConverter.GetBytes(++tranId), new byte[0]);
        }

        void Commit()
        {
            if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--TranCount > 0) return;
            savepoints.Clear();
            NonQuery("COMMIT");
            w.EnvChange(9, new byte[0], BitConverter.GetBytes(tranId));
        }

        void Rollback(string savepoint)
        {
            if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            // In this stub, a name that matches no savepoint rolls back the whole transaction. SQL
            // Server rolls back fully only for the outermost transaction's name and raises an
            // error for any other unknown name.
            if (savepoint != null && savepoints.Contains(savepoint)) { NonQuery("ROLLBACK TO " + Gen.Quote(savepoint)); return; }
            TranCount = 0; savepoints.Clear();
            NonQuery("ROLLBACK");
            w.EnvChange(10, new byte[0], BitConverter.GetBytes(tranId));
        }

        void Save(string name)
        {
            if (TranCount == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
            NonQuery("SAVEPOINT " + Gen.Quote(name));
            savepoints.Add(name);
        }

        // ---- databases ----

        void Use(string name)
        {
            var found = Server.Find(name) ?? throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            SchemaName(found);
            if (!Is(found, Database)) { w.EnvChange(1, found, Database); Database = found; }
        }

        void CreateDatabase(string name)
        {
            if (Server.Find(name) != null) throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
            Server.Create(name);
        }

        void DropDatabase(string name, bool ifExists)
        {
            var found = Server.Find(name);
            if (found == null || found == "master")
            {
                if (ifExists && found == null) return;
                throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            }
            if (Is(found, Database)) throw new SqlError(3702, "Cannot drop database \"" + found + "\" because it is currently in use.");
            if (attached.Remove(found)) NonQuery("DETACH DATABASE " + Gen.Quote(found));
            Server.Remove(found, false);
        }

        void DetachDatabase(string name)
        {
            var found = Server.Find(name);
            if (found == null || found == "master") throw new SqlError(15010, "The database '" + name + "' does not exist. Supply a valid database name.");
            if (Is(found, Database)) throw new SqlError(3703, "Cannot detach the database '" + found + "' because it is currently in use.");
            if (attached.Remove(found)) NonQuery("DETACH DATABASE " + Gen.Quote(found));
            Server.Remove(found, true);
        }

        // ---- EXEC ----

        static readonly HashSet<string> AcceptedProcs = new HashSet<string> {
            "sp_grantlogin", "sp_addsrvrolemember", "sp_addrolemember", "sp_grantdbaccess", "sp_addlogin", "sp_adduser", "sp_droplogin",
            "sp_dropuser", "sp_revokelogin", "sp_defaultdb", "sp_changedbowner", "sp_configure", "sp_dboption", "xp_instance_regwrite",
            "sp_droprolemember", "sp_dropsrvrolemember", "sp_password", "sp_revokedbaccess", "sp_change_users_login",
            "sp_addextendedproperty", "sp_updateextendedproperty", "sp_dropextendedproperty", "sp_dbcmptlevel", "sp_fulltext_database" };

        void Execute(ExecuteSpecification spec)
        {
            switch (spec.ExecutableEntity)
            {
                case ExecutableStringList l:
                    Run(string.Concat(l.Strings.Select(x => Convert.ToString(Eval(x), CultureInfo.InvariantCulture))));
                    break;
                case ExecutableProcedureReference p when p.ProcedureReference.ProcedureReference != null:
                    var args = p.Parameters.Select(a => new KeyValuePair<string, object>(a.Variable?.Name,
                        a.ParameterValue is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers.Last().Value :
                        a.ParameterValue is IdentifierLiteral id ? id.Value : Eval(a.ParameterValue))).ToList();
                    ExecProc(p.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value, args);
                    break;
                default: throw new SqlError(40000, "The SQL Server stand-in does not support this EXEC.");
            }
        }

        /// <summary>
        /// Procedures in AcceptedProcs, such as sp_addlogin, sp_configure or sp_addrolemember,
        /// return here without doing anything, whereas SQL Server runs them. Any other name besides
        /// sp_executesql, sp_detach_db and sp_rename gets error 2812.
        /// </summary>
        void ExecProc(string name, List<KeyValuePair<string, object>> args)
        {
            string n = name.Split('.').Last().Trim('[', ']').ToLowerInvariant();
            if (n == "sp_executesql")
            {
                var saved = vars;
                vars = NewScope();
                try
                {
                    var declared = new List<string>();
                    if (args.Count > 1 && args[1].Value is string decl && decl.Trim().Length > 0)
                    {
                        var script = (TSqlScript)new TSql150Parser(true).Parse(new StringReader("DECLARE " + decl), out IList<ParseError> errors);
                        foreach (var d in ((DeclareVariableStatement)script.Batches[0].Statements[0]).Declarations)
                        {
                            vars[d.VariableName.Value] = new Variable { Type = SqlType.From(d.DataType), Value = DBNull.Value };
                            declared.Add(d.VariableName.Value);
                        }
                    }
                    for (int i = 2; i < args.Count; i++) Assign(args[i].Key ?? declared[i - 2], args[i].Value);
                    Run(Convert.ToString(args[0].Value, CultureInfo.InvariantCulture));
                }
                finally { vars = saved; }
            }
            else if (n == "sp_detach_db") DetachDatabase(Convert.ToString(args[0].Value, CultureInfo.InvariantCulture));
            else if (n == "sp_rename")
            {
                // sp_rename 'T.old', 'new', 'COLUMN' | sp_rename 'T', 'new'
                var from = Convert.ToString(args[0].Value).Split('.').Select(x => x.Trim('[', ']')).ToList();
                string to = Convert.ToString(args[1].Value), kind = args.Count > 2 ? Convert.ToString(args[2].Value).ToUpperInvariant() : "OBJECT";
                string table = Schema(Database) + "." + Gen.Quote(kind == "COLUMN" ? from[from.Count - 2] : from.Last());
                // SQL Server's sp_rename also sends an informational caution that changing part of
                // an object name can break scripts. This stub sends no message.
                NonQuery("ALTER TABLE " + table + (kind == "COLUMN" ? " RENAME COLUMN " + Gen.Quote(from.Last()) + " TO " : " RENAME TO ") + Gen.Quote(to));
            }
            else if (!AcceptedProcs.Contains(n)) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
        }

        // ---- DDL SQLite has no statement for ----

        void CreateView(ViewStatementBody v, bool replace)
        {
            var g = new Gen(this) { InView = true };
            g.Select(v.SelectStatement);
            if (g.Args.Count > 0) throw new SqlError(40000, "Variables are not allowed in views.");
            string name = new Gen(this).TableName(v.SchemaObjectName);
            if (replace) NonQuery("DROP VIEW IF EXISTS " + name);
            string cols = v.Columns.Count > 0 ? " (" + string.Join(", ", v.Columns.Select(c => Gen.Quote(c.Value))) + ")" : "";
            // The SQL Server types of the select list, kept in the view's text for ColumnTypes.
            string types = g.Types != null ? " /*types:" + string.Join("|", g.Types.Select(t => t?.ToString() ?? "")) + "*/" : "";
            NonQuery("CREATE VIEW " + name + types + cols + " AS " + g.Text);
        }

        void AlterAdd(AlterTableAddTableElementStatement a, Gen g)
        {
            var table = a.SchemaObjectName;
            foreach (var c in a.Definition.ColumnDefinitions) NonQuery("ALTER TABLE " + g.TableName(table) + " ADD COLUMN " + g.ColumnDef(c, false, a.Definition));
            foreach (var k in a.Definition.TableConstraints)
            {
                if (k is UniqueConstraintDefinition u)
                    NonQuery(g.CreateIndex(u.ConstraintIdentifier?.Value ?? "UQ_" + string.Join("_", u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value)),
                        table, true, u.Columns, null));
                else if (k is DefaultConstraintDefinition d)
                    EditTable(table, sql => AddDefault(sql, d.Column.Value, g.Default(d.Expression)));
                else
                    EditTable(table, sql => sql.Substring(0, sql.LastIndexOf(')')) + ", " + g.Constraint(k) + ")");
            }
        }

        /// <summary>Where the column's type starts and ends in the CREATE TABLE text the stand-in wrote.</summary>
        static void TypeSpan(string sql, string column, out int start, out int end)
        {
            string q = Gen.Quote(column) + " ";
            int at = sql.IndexOf("(" + q, StringComparison.OrdinalIgnoreCase);
            if (at < 0) at = sql.IndexOf(", " + q, StringComparison.OrdinalIgnoreCase) + 1;
            if (at <= 0) throw new SqlError(4924, "ALTER TABLE failed because column '" + column + "' does not exist.");
            start = end = at + 1 + q.Length;
            for (int depth = 0; end < sql.Length; end++)
            {
                char ch = sql[end];
                if (ch == '(') depth++;
                else if (ch == ')' && depth-- == 0) break;
                else if ((ch == ' ' || ch == ',') && depth == 0) break;
            }
        }

        static string AddDefault(string sql, string column, string clause)
        {
            TypeSpan(sql, column, out _, out int end);
            return sql.Substring(0, end) + " " + clause + sql.Substring(end);
        }

        static string ChangeType(string sql, string column, string type)
        {
            TypeSpan(sql, column, out int start, out int end);
            return sql.Substring(0, start) + type + sql.Substring(end);
        }

        /// <summary>Changes a table's stored CREATE TABLE text (SQLite's documented writable_schema procedure).</summary>
        void EditTable(SchemaObjectName table, Func<string, string> edit)
        {
            string schema = Schema(table.DatabaseIdentifier?.Value ?? Database), local = Gen.LocalName(table);
            var sql = Scalar("SELECT sql FROM " + schema + ".sqlite_master WHERE type = 'table' AND name = ? COLLATE NOCASE", new object[] { local }) as string
                ?? throw new SqlError(4902, "Cannot find the object \"" + local + "\" because it does not exist or you do not have permissions.");
            long version = Convert.ToInt64(Scalar("PRAGMA " + schema + ".schema_version", new object[0]));
            NonQuery("PRAGMA writable_schema = ON");
            try
            {
                NonQuery("UPDATE " + schema + ".sqlite_master SET sql = ? WHERE type = 'table' AND name = ? COLLATE NOCASE", edit(sql), local);
                NonQuery("PRAGMA " + schema + ".schema_version = " + (version + 1));
            }
            finally { NonQuery("PRAGMA writable_schema = OFF"); }
        }
    }
}
