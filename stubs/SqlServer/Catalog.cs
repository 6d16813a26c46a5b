// Stands in for SQL Server's catalogue and built-in functions: sys.databases, sys.tables, sys.objects,
// sys.columns, INFORMATION_SCHEMA.TABLES/COLUMNS, logins/users (empty), OBJECT_ID, DB_ID,
// SERVERPROPERTY, and the T-SQL functions SQLite lacks, registered as SQLite functions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Catalog
    {
        static string Str(string v) => v == null ? "NULL" : "'" + v.Replace("'", "''") + "'";
        static string Local(string col) => "CASE WHEN instr(" + col + ", '.') > 0 THEN substr(" + col + ", instr(" + col + ", '.') + 1) ELSE " + col + " END";
        static string SchemaOf(string col) => "CASE WHEN instr(" + col + ", '.') > 0 THEN substr(" + col + ", 1, instr(" + col + ", '.') - 1) ELSE 'dbo' END";
        const string UserObjects = "m.type IN ('table', 'view') AND m.name NOT LIKE 'sqlite%'";
        static readonly string[] SystemDatabases = { "master", "tempdb", "model", "msdb" };
        // Logins, users, permissions and constraints the stand-in accepts but keeps no record of.
        static readonly string[] Empty = { "sysusers", "syslogins", "database_principals", "server_principals", "sql_logins",
            "database_role_members", "server_role_members", "database_permissions", "foreign_keys", "default_constraints",
            "check_constraints", "key_constraints", "extended_properties", "triggers", "procedures" };

        /// <summary>SQLite SQL for a catalogue view, or null when the name is an ordinary table.</summary>
        public static string View(Session s, string schema, string name, string db)
        {
            string sc = schema?.ToLowerInvariant(), n = name.ToLowerInvariant();
            bool legacy = n.StartsWith("sys") && (sc == null || sc == "dbo" || sc == "sys");
            if (sc != "sys" && sc != "information_schema" && !legacy) return null;
            string dbName = db ?? s.Database, schemaName = s.SchemaName(dbName), m = Gen.Quote(schemaName) + ".sqlite_master m";
            if (sc == "information_schema")
            {
                if (n == "tables" || n == "views")
                    return "SELECT " + Str(dbName) + " AS TABLE_CATALOG, " + SchemaOf("m.name") + " AS TABLE_SCHEMA, " + Local("m.name") + " AS TABLE_NAME, " +
                           "CASE m.type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM " + m + " WHERE " + UserObjects +
                           (n == "views" ? " AND m.type = 'view'" : "");
                // The length is read from after the first parenthesis, so decimal(10) reports 10
                // and nvarchar(max) reports 0, where SQL Server gives NULL for non-character types
                // and -1 for max.
                if (n == "columns")
                    return "SELECT " + Str(dbName) + " AS TABLE_CATALOG, " + SchemaOf("m.name") + " AS TABLE_SCHEMA, " + Local("m.name") + " AS TABLE_NAME, " +
                           "p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, " +
                           "CASE WHEN p.`notnull` THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, " +
                           "replace(lower(CASE WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) ELSE p.type END), 'integer', 'int') AS DATA_TYPE, " +
                           "CASE WHEN instr(p.type, '(') > 0 AND p.type NOT LIKE '%,%' THEN CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) END AS CHARACTER_MAXIMUM_LENGTH " +
                           "FROM " + m + " JOIN pragma_table_info(m.name, " + Str(schemaName) + ") p WHERE " + UserObjects;
                return null;
            }
            switch (n)
            {
                case "databases": case "sysdatabases":
                    var names = SystemDatabases.Concat(Server.Databases()).ToList();
                    return string.Join(" UNION ALL ", names.Select((d, i) => "SELECT " + Str(d) + " AS name, " + (i + 1) + " AS database_id, " + (i + 1) +
                        " AS dbid, 0 AS state, 'ONLINE' AS state_desc, 110 AS compatibility_level, 'SQL_Latin1_General_CP1_CI_AS' AS collation_name"));
                case "tables": case "views": case "objects": case "all_objects": case "sysobjects":
                    return "SELECT " + Local("m.name") + " AS name, m.rowid AS object_id, m.rowid AS id, CASE WHEN instr(m.name, '.') > 0 THEN 5 ELSE 1 END AS schema_id, " +
                           "0 AS parent_object_id, CASE m.type WHEN 'view' THEN 'V' ELSE 'U' END AS type, CASE m.type WHEN 'view' THEN 'V' ELSE 'U' END AS xtype, " +
                           "CASE m.type WHEN 'view' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc, 0 AS is_ms_shipped FROM " + m + " WHERE " + UserObjects +
                           (n == "tables" ? " AND m.type = 'table'" : n == "views" ? " AND m.type = 'view'" : "");
                case "columns": case "syscolumns": case "all_columns":
                    // is_identity is always 0, even for an IDENTITY column, which SQL Server
                    // reports as 1.
                    return "SELECT m.rowid AS object_id, m.rowid AS id, p.name AS name, p.cid + 1 AS column_id, p.cid + 1 AS colid, " +
                           "CASE WHEN p.`notnull` THEN 0 ELSE 1 END AS is_nullable, 0 AS is_identity FROM " + m +
                           " JOIN pragma_table_info(m.name, " + Str(schemaName) + ") p WHERE " + UserObjects;
                // All non-dbo schemas share schema_id 5 (as in the objects view), where SQL Server
                // gives each schema its own id.
                case "schemas":
                    return "SELECT 1 AS schema_id, 'dbo' AS name UNION ALL SELECT DISTINCT 5, " + SchemaOf("m.name") + " FROM " + m + " WHERE instr(m.name, '.') > 0 AND " + UserObjects;
            }
            // Only CREATE INDEX indexes appear and is_primary_key is always 0, so indexes behind
            // primary keys and unique constraints, which SQL Server lists, do not.
            if (n == "indexes" || n == "sysindexes")
                return "SELECT substr(m.name, length(m.tbl_name) + 2) AS name, (SELECT t.rowid FROM " + Gen.Quote(schemaName) + ".sqlite_master t WHERE t.name = m.tbl_name) AS object_id, " +
                       "m.rowid AS index_id, 0 AS is_primary_key FROM " + m + " WHERE m.type = 'index' AND m.sql IS NOT NULL";
            // These give no rows, though SQL Server always lists its built-in logins in
            // sys.server_principals and each declared foreign key in sys.foreign_keys.
            if (Empty.Contains(n))
                return "SELECT NULL AS name, NULL AS object_id, NULL AS parent_object_id, NULL AS loginname, NULL AS principal_id, NULL AS uid, NULL AS sid, " +
                       "NULL AS type, NULL AS role_principal_id, NULL AS member_principal_id, NULL AS major_id, NULL AS value WHERE 0";
            return null;
        }

        public static long? DbId(string name)
        {
            var names = SystemDatabases.Concat(Server.Databases()).ToList();
            int i = names.FindIndex(d => string.Equals(d, name, StringComparison.OrdinalIgnoreCase));
            return i < 0 ? null : i + 1;
        }

        public static string ServerProperty(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "productversion": return Str(Tds.Version);
                case "productlevel": return "'SP4'";
                case "edition": return "'Express Edition (64-bit)'";
                case "engineedition": return "4";
                case "machinename": case "servername": return Str(Tds.ServerName);
                case "islocaldb": return "1";
                case "collation": return "'SQL_Latin1_General_CP1_CI_AS'";
                case "isintegratedsecurityonly": case "isclustered": case "isfulltextinstalled": case "isfulltextenabled": return "0";
                default: return "NULL";
            }
        }

        static SchemaObjectName Name(string text)
        {
            var n = new TSql150Parser(true).ParseSchemaObjectName(new StringReader(text), out IList<ParseError> errors);
            return errors.Count == 0 ? n : null;
        }

        public static string ObjectId(Session s, string text)
        {
            var n = Name(text);
            // Any name starting with # gives NULL, even an existing temporary table, whose id SQL
            // Server's OBJECT_ID('tempdb..#t') returns.
            if (n == null || n.BaseIdentifier.Value.StartsWith("#")) return "NULL";
            return "(SELECT rowid FROM " + s.Schema(n.DatabaseIdentifier?.Value ?? s.Database) + ".sqlite_master WHERE name = " + Str(Gen.LocalName(n)) +
                   " COLLATE NOCASE AND type IN ('table', 'view'))";
        }

        public static string ColLength(Session s, string table, string column)
        {
            var n = Name(table);
            if (n == null) return "NULL";
            // Gives 1 for any existing column, where SQL Server's COL_LENGTH returns its defined
            // length in bytes.
            return "(SELECT 1 FROM pragma_table_info(" + Str(Gen.LocalName(n)) + ", " + Str(s.SchemaName(n.DatabaseIdentifier?.Value ?? s.Database)) +
                   ") WHERE name = " + Str(column) + " COLLATE NOCASE)";
        }

        static bool registered;
        public static void RegisterFunctions()
        {
            if (registered) return;
            registered = true;
            foreach (var t in typeof(Catalog).GetNestedTypes().Where(t => t.IsSubclassOf(typeof(SqliteFunction)))) SqliteFunction.RegisterFunction(t);
        }

        static DateTime Date(object v) => v is DateTime d ? d : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        static object Text(DateTime d) => d.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture);

        [SqliteFunction(Name = "newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class NewId : SqliteFunction { public override object Invoke(object[] a) => SqlType.ToStorage(Guid.NewGuid()); }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class GetDate : SqliteFunction { public override object Invoke(object[] a) => Text(DateTime.Now); }

        [SqliteFunction(Name = "getutcdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class GetUtcDate : SqliteFunction { public override object Invoke(object[] a) => Text(DateTime.UtcNow); }

        [SqliteFunction(Name = "db_id", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class DbIdFunction : SqliteFunction { public override object Invoke(object[] a) => (object)DbId(Convert.ToString(a[0])) ?? DBNull.Value; }

        /// <summary>T-SQL's +: concatenation when either side is text, else addition.</summary>
        [SqliteFunction(Name = "tsql_add", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Add : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[0] is DBNull || a[1] is DBNull) return DBNull.Value;
                // Either side being a string means concatenation, so '1' + 1 gives '11', where SQL
                // Server converts the string to int and gives 2.
                if (a[0] is string || a[1] is string) return Convert.ToString(a[0], CultureInfo.InvariantCulture) + Convert.ToString(a[1], CultureInfo.InvariantCulture);
                if (a[0] is long x && a[1] is long y) return x + y;
                return Convert.ToDouble(a[0], CultureInfo.InvariantCulture) + Convert.ToDouble(a[1], CultureInfo.InvariantCulture);
            }
        }

        static string Part(object p)
        {
            switch (Convert.ToString(p).ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "dd": case "d": case "day": return "day";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
                default: throw new SqlError(155, "'" + p + "' is not a recognized datepart option.", 15);
            }
        }

        [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[1] is DBNull || a[2] is DBNull) return DBNull.Value;
                var d = Date(a[2]); double n = Convert.ToDouble(a[1], CultureInfo.InvariantCulture); int i = (int)n;
                switch (Part(a[0]))
                {
                    case "year": return Text(d.AddYears(i));
                    case "quarter": return Text(d.AddMonths(3 * i));
                    case "month": return Text(d.AddMonths(i));
                    case "week": return Text(d.AddDays(7 * i));
                    case "hour": return Text(d.AddHours(i));
                    case "minute": return Text(d.AddMinutes(i));
                    case "second": return Text(d.AddSeconds(i));
                    case "millisecond": return Text(d.AddMilliseconds(i));
                    default: return Text(d.AddDays(i));
                }
            }
        }

        /// <summary>DATEDIFF counts the boundaries of the date part crossed between the two dates.</summary>
        [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[1] is DBNull || a[2] is DBNull) return DBNull.Value;
                DateTime x = Date(a[1]), y = Date(a[2]);
                switch (Part(a[0]))
                {
                    case "year": return (long)(y.Year - x.Year);
                    case "quarter": return (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3);
                    case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                    case "week": return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7);
                    case "hour": return (Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                    case "minute": return (Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                    case "second": return (Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                    // Results are 64-bit, where SQL Server's DATEDIFF returns int and raises an
                    // overflow error, e.g. for milliseconds across more than about 24.8 days.
                    case "millisecond": return (Trunc(y, TimeSpan.TicksPerMillisecond) - Trunc(x, TimeSpan.TicksPerMillisecond)) / TimeSpan.TicksPerMillisecond;
                    default: return (long)(y.Date - x.Date).TotalDays;
                }
            }
            static long Trunc(DateTime d, long unit) => d.Ticks / unit * unit;
        }

        [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class DatePart : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (a[1] is DBNull) return DBNull.Value;
                var d = Date(a[1]);
                switch (Part(a[0]))
                {
                    case "year": return (long)d.Year;
                    case "quarter": return (long)(d.Month - 1) / 3 + 1;
                    case "month": return (long)d.Month;
                    case "dayofyear": return (long)d.DayOfYear;
                    case "week": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    // Sunday is always 1, where SQL Server counts from the SET DATEFIRST setting
                    // (Sunday is 1 only under the default of 7).
                    case "weekday": return (long)d.DayOfWeek + 1;
                    case "hour": return (long)d.Hour;
                    case "minute": return (long)d.Minute;
                    case "second": return (long)d.Second;
                    case "millisecond": return (long)d.Millisecond;
                    default: return (long)d.Day;
                }
            }
        }
    }
}
