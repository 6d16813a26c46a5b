// Stands in for SQL Server's type system: the SQL Server type of a column, variable or parameter
// (parsed from a declaration), and the conversions between client values, SQLite storage and TDS.
using System;
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    public class SqlType
    {
        public string Name;      // lower case SQL Server name: int, nvarchar, decimal ...
        public int Length;       // declared length (characters or bytes), -1 = max
        public byte Precision, Scale;

        public SqlType(string name, int length = 0, byte precision = 0, byte scale = 0)
        {
            Name = name; Length = length; Precision = precision; Scale = scale;
            if (name == "integer") Name = "int";
            if (name == "sysname") { Name = "nvarchar"; Length = 128; }
            if ((name == "decimal" || name == "numeric") && precision == 0) Precision = 18;
            // xml, ntext and text all become nvarchar(max) here. SQL Server keeps xml, ntext and
            // text as their own types, and its text holds non-Unicode data.
            if (name == "ntext" || name == "xml") { Name = "nvarchar"; Length = -1; }
            if (name == "text") { Name = "nvarchar"; Length = -1; }  // also what SQLite's own catalogue declares
            if (name == "image") { Name = "varbinary"; Length = -1; }
            if (name == "timestamp" || name == "rowversion") { Name = "binary"; Length = 8; }
            // An unrecognised name is mapped by substring (int, real/float/double, blob) or else
            // falls back to nvarchar(max). SQL Server instead keeps sql_variant and user-defined
            // types as declared, and rejects a name it cannot find as a data type.
            if (Array.IndexOf(Known, Name) < 0)   // a type SQL Server's TDS side has no own form for (sql_variant, a user type ...)
            {
                if (Name.Contains("int")) Name = "bigint";
                else if (Name.Contains("real") || Name.Contains("floa") || Name.Contains("doub")) Name = "float";
                else if (Name.Contains("blob")) { Name = "varbinary"; Length = -1; }
                else { Name = "nvarchar"; Length = -1; }
            }
            if (IsString && Length == 0) Length = 1;
        }

        static readonly string[] Known = { "int", "bigint", "smallint", "tinyint", "bit", "decimal", "numeric", "money", "smallmoney", "float", "real",
            "uniqueidentifier", "datetime", "smalldatetime", "date", "time", "datetime2", "datetimeoffset", "nvarchar", "varchar", "nchar", "char", "varbinary", "binary" };

        public static readonly SqlType Int = new SqlType("int"), BigInt = new SqlType("bigint"), Bit = new SqlType("bit"),
            Float = new SqlType("float"), NVarChar = new SqlType("nvarchar", 4000), VarBinary = new SqlType("varbinary", 8000),
            Guid = new SqlType("uniqueidentifier"), DateTime = new SqlType("datetime"), Identity = new SqlType("numeric", 0, 38);

        public bool IsString => Name.EndsWith("char");
        public bool IsUnicode => Name[0] == 'n';
        public bool IsBinary => Name.EndsWith("binary");
        public bool IsExact => Name.EndsWith("int") || Name == "bit";

        /// <summary>Parses a declared type as SQLite reports it: "NVARCHAR(200)", "DECIMAL(18, 2)", "INTEGER".</summary>
        public static SqlType Parse(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            decl = decl.Trim().ToLowerInvariant();
            int p = decl.IndexOf('(');
            string name = (p < 0 ? decl : decl.Substring(0, p)).Trim();
            if (name.Length == 0 || !char.IsLetter(name[0])) return null;
            int a = 0, b = 0;
            if (p >= 0)
            {
                var args = decl.Substring(p + 1).TrimEnd(')').Split(',');
                a = args[0].Trim() == "max" ? -1 : int.Parse(args[0].Trim(), CultureInfo.InvariantCulture);
                if (args.Length > 1) b = int.Parse(args[1].Trim(), CultureInfo.InvariantCulture);
            }
            if (name == "decimal" || name == "numeric") return new SqlType(name, 0, (byte)a, (byte)b);
            if (name == "datetime2" || name == "time" || name == "datetimeoffset") return new SqlType(name, 0, 0, (byte)(p < 0 ? 7 : a));
            return new SqlType(name, a);
        }

        public static SqlType From(DataTypeReference t)
        {
            if (t is XmlDataTypeReference) return new SqlType("xml");
            var pt = t as ParameterizedDataTypeReference;
            var sb = new StringBuilder(pt.Name.BaseIdentifier.Value);
            if (pt.Parameters.Count > 0)
            {
                sb.Append('(');
                for (int i = 0; i < pt.Parameters.Count; i++)
                    sb.Append(i > 0 ? "," : "").Append(pt.Parameters[i] is MaxLiteral ? "max" : pt.Parameters[i].Value);
                sb.Append(')');
            }
            return Parse(sb.ToString());
        }

        /// <summary>CAST(x AS nvarchar) without a length has 30 characters.</summary>
        public SqlType WithDefaultLength(DataTypeReference dt)
        {
            if (IsString && dt is ParameterizedDataTypeReference p && p.Parameters.Count == 0) Length = 30;
            return this;
        }

        /// <summary>The declaration written into SQLite's schema (its affinity follows from the name; MAX is -1).</summary>
        public override string ToString()
        {
            string n = Name.ToUpperInvariant();
            if (Name == "decimal" || Name == "numeric") return n + "(" + Precision + "," + Scale + ")";
            if (Name == "datetime2" || Name == "time" || Name == "datetimeoffset") return n + "(" + Scale + ")";
            if (IsString || IsBinary) return n + "(" + (Length < 0 ? "-1" : Length.ToString(CultureInfo.InvariantCulture)) + ")";
            return n;
        }

        /// <summary>The SQL Server type of a value SQLite returned for a column without a declared type.</summary>
        public static SqlType OfValue(object v)
        {
            switch (v)
            {
                case long l: return l >= int.MinValue && l <= int.MaxValue ? Int : BigInt;
                case int _: return Int;
                case double _: return Float;
                case decimal _: return new SqlType("decimal", 0, 38, 10);
                case bool _: return Bit;
                case byte[] _: return VarBinary;
                case System.Guid _: return Guid;
                case System.DateTime _: return new SqlType("datetime2", 0, 0, 7);
                default: return NVarChar;
            }
        }

        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

        /// <summary>A client value as SQLite stores it: integers, doubles, text, blobs.</summary>
        public static object ToStorage(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return v;
                case bool b: return b ? 1L : 0L;
                case System.Guid g: return g.ToString("D").ToUpperInvariant();
                case System.DateTime d: return d.ToString(DateFormat, CultureInfo.InvariantCulture);
                case DateTimeOffset o: return o.ToString("yyyy-MM-dd HH:mm:ss.fffffff zzz", CultureInfo.InvariantCulture);
                case TimeSpan t: return t.ToString("hh\\:mm\\:ss\\.fffffff", CultureInfo.InvariantCulture);
                case decimal m: return m == decimal.Truncate(m) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
                case float f: return (double)f;
                case byte[] _: case string _: case double _: case long _: return v;
                default: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A value read from SQLite as the CLR value of this type (what TDS writes), null for NULL.</summary>
        public object ToClr(object v)
        {
            if (v == null || v is DBNull) return null;
            var inv = CultureInfo.InvariantCulture;
            try
            {
                switch (Name)
                {
                    case "int": case "bigint": case "smallint": case "tinyint":
                        return v is string s0 ? long.Parse(s0, inv) : Convert.ToInt64(v is double d0 ? Math.Truncate(d0) : v, inv);
                    case "bit":
                        // A string gives true only for "1" or "true" in any case, so "2" or "abc"
                        // gives false. SQL Server turns a nonzero numeric string into 1 and fails
                        // on text that is neither a number nor true/false.
                        return v is string s1 ? (s1 == "1" || s1.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToDouble(v, inv) != 0;
                    case "decimal": case "numeric": case "money": case "smallmoney":
                        return v is double d1 ? (decimal)d1 : Convert.ToDecimal(v, inv);
                    case "float": case "real": return Convert.ToDouble(v, inv);
                    case "uniqueidentifier":
                        return v is System.Guid ? v : v is byte[] g ? new System.Guid(g) : System.Guid.Parse((string)v);
                    case "datetime": case "smalldatetime": case "datetime2": case "date":
                        return v is System.DateTime ? v : System.DateTime.Parse(Convert.ToString(v, inv), inv, DateTimeStyles.AllowWhiteSpaces);
                    case "time": return v is TimeSpan ? v : TimeSpan.Parse(Convert.ToString(v, inv), inv);
                    case "datetimeoffset": return DateTimeOffset.Parse(Convert.ToString(v, inv), inv);
                    case "varbinary": case "binary":
                        return v is byte[] ? v : v is System.Guid g1 ? g1.ToByteArray() : Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
                    default:
                        if (v is System.Guid g2) return g2.ToString("D").ToUpperInvariant();
                        if (v is System.DateTime dt) return dt.ToString(DateFormat, inv);
                        if (v is bool b) return b ? "1" : "0";
                        if (v is byte[] bytes) return Encoding.UTF8.GetString(bytes);
                        return Convert.ToString(v, inv);
                }
            }
            catch (FormatException)
            {
                // Only FormatException is mapped here, and always to number 245. SQL Server
                // reports a failed date or time conversion as 241, and an overflow or invalid cast
                // here escapes as a CLR exception rather than a SqlError.
                throw new SqlError(245, "Conversion failed when converting the value '" + v + "' to data type " + Name + ".");
            }
        }
    }

    /// <summary>An error reported to the client with SQL Server's number.</summary>
    public class SqlError : Exception
    {
        public int Number; public byte Class;
        public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }
}
