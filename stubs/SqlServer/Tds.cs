// Stands in for SQL Server's network side: TDS 7.4 packets, pre-login, login, RPC parameters and
// the tokens of a response, as System.Data.SqlClient reads and writes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Messages over one connection: packets of at most PacketSize bytes, 8-byte big-endian headers.</summary>
    public class TdsChannel
    {
        readonly Stream s;
        public int PacketSize = 4096;
        public TdsChannel(Stream stream) { s = stream; }

        void ReadExactly(byte[] b, int n)
        {
            for (int got = 0; got < n;)
            {
                int r = s.Read(b, got, n - got);
                if (r <= 0) throw new EndOfStreamException();
                got += r;
            }
        }

        /// <summary>One whole message; status is the first packet's status (reset-connection bits).</summary>
        public byte[] Read(out byte type, out byte status)
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            type = 0; status = 0;
            for (bool first = true; ; first = false)
            {
                ReadExactly(h, 8);
                if (first) { type = h[0]; status = h[1]; }
                int len = (h[2] << 8 | h[3]) - 8;
                var body = new byte[len];
                ReadExactly(body, len);
                ms.Write(body, 0, len);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        public void Send(byte type, byte[] data)
        {
            int max = PacketSize - 8, id = 1, off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                // Header bytes 4–5 (SPID) and 7 (window) stay zero, while SQL Server puts the
                // session's SPID in bytes 4–5 of every packet it sends.
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = (byte)id++;
                Buffer.BlockCopy(data, off, p, 8, n);
                s.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            s.Flush();
        }
    }

    /// <summary>The LOGIN7 fields the stand-in uses.</summary>
    public class Login
    {
        public string User, Database, AppName, AttachFile;
        public int PacketSize;

        public static Login Parse(byte[] b)
        {
            string Field(int at)
            {
                int off = BitConverter.ToUInt16(b, at), len = BitConverter.ToUInt16(b, at + 2);
                return Encoding.Unicode.GetString(b, off, len * 2);
            }
            // The password, client TDS version, host name and option flags are not read, so
            // nothing here checks credentials the way SQL Server's login does.
            return new Login { PacketSize = BitConverter.ToInt32(b, 8), User = Field(40), AppName = Field(48), Database = Field(68), AttachFile = Field(82) };
        }
    }

    /// <summary>A parameter of an RPC request.</summary>
    public class RpcParam { public string Name; public SqlType Type; public object Value; }

    public class TdsReader : BinaryReader
    {
        public TdsReader(byte[] b) : base(new MemoryStream(b)) { }
        public bool AtEnd => BaseStream.Position >= BaseStream.Length;
        public string BVarChar() => Encoding.Unicode.GetString(ReadBytes(ReadByte() * 2));
        public string UsVarChar() => Encoding.Unicode.GetString(ReadBytes(ReadUInt16() * 2));
        /// <summary>A transaction name; SqlClient writes its length in bytes where TDS says characters, so both are read.</summary>
        public string TransactionName()
        {
            int n = ReadByte();
            long rest = BaseStream.Length - BaseStream.Position;
            return Encoding.Unicode.GetString(ReadBytes(rest >= 2 * n ? 2 * n : n));
        }

        public void SkipAllHeaders() { uint n = ReadUInt32(); BaseStream.Position += n - 4; }

        /// <summary>An RPC request: procedure name ("sp_executesql" for ProcID 10) and its parameters.</summary>
        public string ReadRpc(List<RpcParam> ps)
        {
            SkipAllHeaders();
            ushort nl = ReadUInt16();
            // Only ProcID 10 gets a name. Every other well-known procedure id, such as the
            // sp_prepare/sp_execute family that SQL Server accepts, becomes "unsupported".
            string name = nl == 0xFFFF ? (ReadUInt16() == 10 ? "sp_executesql" : "unsupported") : Encoding.Unicode.GetString(ReadBytes(nl * 2));
            ReadUInt16();
            while (!AtEnd)
            {
                var p = new RpcParam { Name = BVarChar() };
                // Each parameter's status flags are skipped, so an output parameter is read as a
                // plain input and no value is sent back for it as SQL Server would.
                ReadByte();
                p.Value = ReadTyped(out p.Type);
                ps.Add(p);
            }
            return name;
        }

        object ReadTyped(out SqlType t)
        {
            byte type = ReadByte();
            int len;
            switch (type)
            {
                case 0x26: len = ReadByte(); t = len == 8 ? SqlType.BigInt : len == 2 ? new SqlType("smallint") : len == 1 ? new SqlType("tinyint") : SqlType.Int; break;
                case 0x68: ReadByte(); t = SqlType.Bit; break;
                case 0x6A: case 0x6C: ReadByte(); t = new SqlType("decimal", 0, ReadByte(), ReadByte()); break;
                case 0x6D: len = ReadByte(); t = len == 4 ? new SqlType("real") : SqlType.Float; break;
                case 0x6E: len = ReadByte(); t = new SqlType(len == 4 ? "smallmoney" : "money"); break;
                case 0x24: ReadByte(); t = SqlType.Guid; break;
                case 0x6F: len = ReadByte(); t = new SqlType(len == 4 ? "smalldatetime" : "datetime"); break;
                case 0x28: t = new SqlType("date"); break;
                case 0x29: t = new SqlType("time", 0, 0, ReadByte()); break;
                case 0x2A: t = new SqlType("datetime2", 0, 0, ReadByte()); break;
                case 0x2B: t = new SqlType("datetimeoffset", 0, 0, ReadByte()); break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    len = ReadUInt16(); ReadBytes(5);
                    bool uni = type == 0xE7 || type == 0xEF;
                    t = new SqlType((type == 0xAF ? "char" : type == 0xEF ? "nchar" : uni ? "nvarchar" : "varchar"), len == 0xFFFF ? -1 : uni ? len / 2 : len);
                    break;
                case 0xA5: case 0xAD:
                    len = ReadUInt16(); t = new SqlType(type == 0xAD ? "binary" : "varbinary", len == 0xFFFF ? -1 : len); break;
                case 0x63: case 0x23:
                    // ntext / text (SqlClient sends a statement over 8000 bytes so): max length, collation, 4-byte length, data.
                    ReadUInt32(); ReadBytes(5);
                    t = new SqlType(type == 0x63 ? "nvarchar" : "varchar", -1);
                    len = ReadInt32();
                    return len < 0 ? null : (type == 0x63 ? Encoding.Unicode : Tds.Ansi).GetString(ReadBytes(len));
                // Types such as xml, sql_variant, user-defined types and table-valued parameters
                // end here with error 8016, although SQL Server accepts all of them.
                default: throw new SqlError(8016, "The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
            return ReadValue(t);
        }

        byte[] ReadPlp()
        {
            ulong total = ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (uint n; (n = ReadUInt32()) != 0;) ms.Write(ReadBytes((int)n), 0, (int)n);
            return ms.ToArray();
        }

        object ReadValue(SqlType t)
        {
            if (t.IsString || t.IsBinary)
            {
                byte[] raw;
                if (t.Length < 0) raw = ReadPlp();
                else { int n = ReadUInt16(); raw = n == 0xFFFF ? null : ReadBytes(n); }
                if (raw == null || t.IsBinary) return raw;
                return (t.IsUnicode ? Encoding.Unicode : Tds.Ansi).GetString(raw);
            }
            int len = ReadByte();
            if (len == 0) return null;
            switch (t.Name)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    return len == 8 ? ReadInt64() : len == 4 ? ReadInt32() : len == 2 ? ReadInt16() : (long)ReadByte();
                case "bit": return ReadByte() != 0;
                case "decimal":
                    bool pos = ReadByte() == 1;
                    var m = new int[4];
                    for (int i = 0; i < (len - 1) / 4; i++) m[i] = ReadInt32();
                    return new decimal(m[0], m[1], m[2], !pos, t.Scale);
                case "float": case "real": return len == 4 ? ReadSingle() : ReadDouble();
                case "money": return len == 4 ? ReadInt32() / 10000m : (((long)ReadInt32() << 32) | ReadUInt32()) / 10000m;
                case "smallmoney": return ReadInt32() / 10000m;
                case "uniqueidentifier": return new Guid(ReadBytes(16));
                case "datetime": int days = ReadInt32(); uint ticks = ReadUInt32(); return Tds.Epoch1900.AddDays(days).AddMilliseconds(ticks / 0.3);
                case "smalldatetime": int sd = ReadUInt16(); int mins = ReadUInt16(); return Tds.Epoch1900.AddDays(sd).AddMinutes(mins);
                case "date": return DateTime.MinValue.AddDays(Read3());
                case "time": return ReadTime(len, t.Scale);
                case "datetime2": var tm = ReadTime(len - 3, t.Scale); return DateTime.MinValue.AddDays(Read3()).Add(tm);
                case "datetimeoffset":
                    var to = ReadTime(len - 5, t.Scale); var dd = DateTime.MinValue.AddDays(Read3()).Add(to); short off = ReadInt16();
                    return new DateTimeOffset(dd.AddMinutes(off), TimeSpan.FromMinutes(off));
            }
            throw new SqlError(8016, "Unsupported parameter type " + t.Name + ".");
        }

        int Read3() { var b = ReadBytes(3); return b[0] | b[1] << 8 | b[2] << 16; }
        TimeSpan ReadTime(int n, byte scale)
        {
            long v = 0; var b = ReadBytes(n);
            for (int i = n - 1; i >= 0; i--) v = v << 8 | b[i];
            for (int i = scale; i < 7; i++) v *= 10;
            return new TimeSpan(v);
        }
    }

    /// <summary>Writes the tokens of a response.</summary>
    public class TokenWriter : BinaryWriter
    {
        public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        long lastDone = -1;
        public TokenWriter() : base(new MemoryStream()) { }

        public byte[] Take()
        {
            var ms = (MemoryStream)BaseStream;
            var b = ms.ToArray(); ms.SetLength(0); lastDone = -1;
            return b;
        }

        public void BVarChar(string s) { Write((byte)s.Length); Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { Write((ushort)s.Length); Write(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Write((byte)0xE3); Write((ushort)(3 + 2 * (newValue.Length + oldValue.Length)));
            Write(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Write((byte)0xE3); Write((ushort)(3 + newValue.Length + oldValue.Length));
            Write(type); Write((byte)newValue.Length); Write(newValue); Write((byte)oldValue.Length); Write(oldValue);
        }

        public void LoginAck()
        {
            const string prog = "Microsoft SQL Server";
            Write((byte)0xAD); Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
            Write((byte)1); Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(prog);
            Write(new byte[] { Tds.Major, 0, Tds.Build >> 8, Tds.Build & 0xFF });
        }

        /// <summary>A DONE token; the last one of a response must not say "more", see EndResponse.</summary>
        public void Done(byte token, int status, ushort curCmd, long count)
        {
            Write(token); lastDone = BaseStream.Position; Write((ushort)(status | 1)); Write(curCmd); Write(count);
        }

        public void EndResponse(byte token, int status)
        {
            if (lastDone < 0 || status != 0 || BaseStream.Position != lastDone + 12) Done(token, status, 0, 0);
            long at = BaseStream.Position;
            BaseStream.Position = lastDone;
            var st = new byte[2]; BaseStream.Read(st, 0, 2);
            BaseStream.Position = lastDone; Write((ushort)(BitConverter.ToUInt16(st, 0) & ~1));
            BaseStream.Position = at;
        }

        public void Error(int number, byte cls, string message, int line = 1, byte token = 0xAA)
        {
            string server = Tds.ServerName;
            Write(token); Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            // State is always 1 and the procedure name is empty, while SQL Server sends the
            // error's own state and the procedure it was raised in.
            Write(number); Write((byte)1); Write(cls); UsVarChar(message); BVarChar(server); BVarChar(""); Write(line);
        }

        public void ReturnStatus(int value) { Write((byte)0x79); Write(value); }

        public void ColMetadata(IList<Column> cols)
        {
            Write((byte)0x81); Write((ushort)cols.Count);
            foreach (var c in cols)
            {
                // UserType is 0 and the flags always set the nullable bit (identity adds 0x10), so
                // every column is reported nullable. SQL Server reports each column's real
                // nullability.
                Write(0); Write((ushort)(c.Identity ? 0x11 : 0x09));
                TypeInfo(c.Type);
                BVarChar(c.Name);
            }
        }

        public static bool IsPlp(SqlType t) => (t.IsString || t.IsBinary) && (t.Length < 0 || t.Length * (t.IsUnicode ? 2 : 1) > 8000);

        void TypeInfo(SqlType t)
        {
            switch (t.Name)
            {
                case "int": Write((byte)0x26); Write((byte)4); return;
                case "bigint": Write((byte)0x26); Write((byte)8); return;
                case "smallint": Write((byte)0x26); Write((byte)2); return;
                case "tinyint": Write((byte)0x26); Write((byte)1); return;
                case "bit": Write((byte)0x68); Write((byte)1); return;
                // decimal and numeric are both sent as type 0x6A with length 17 whatever the
                // precision. SQL Server uses 0x6C for numeric and a length of 5, 9, 13 or 17 that
                // grows with the precision.
                case "decimal": case "numeric": Write((byte)0x6A); Write((byte)17); Write(t.Precision); Write(t.Scale); return;
                case "money": Write((byte)0x6E); Write((byte)8); return;
                case "smallmoney": Write((byte)0x6E); Write((byte)4); return;
                case "float": Write((byte)0x6D); Write((byte)8); return;
                case "real": Write((byte)0x6D); Write((byte)4); return;
                case "uniqueidentifier": Write((byte)0x24); Write((byte)16); return;
                case "datetime": Write((byte)0x6F); Write((byte)8); return;
                case "smalldatetime": Write((byte)0x6F); Write((byte)4); return;
                case "date": Write((byte)0x28); return;
                case "time": Write((byte)0x29); Write(t.Scale); return;
                case "datetime2": Write((byte)0x2A); Write(t.Scale); return;
                case "datetimeoffset": Write((byte)0x2B); Write(t.Scale); return;
            }
            bool plp = IsPlp(t);
            if (t.IsBinary) { Write((byte)(t.Name == "binary" && !plp ? 0xAD : 0xA5)); Write((ushort)(plp ? 0xFFFF : t.Length)); return; }
            bool fixedLen = t.Name.EndsWith("nchar") || t.Name == "char";
            Write((byte)(t.IsUnicode ? (fixedLen && !plp ? 0xEF : 0xE7) : (fixedLen && !plp ? 0xAF : 0xA7)));
            Write((ushort)(plp ? 0xFFFF : t.Length * (t.IsUnicode ? 2 : 1)));
            // Every character column carries this one collation, where SQL Server sends the
            // collation of the column or expression.
            Write(Tds.Collation);
        }

        public void Row(IList<Column> cols, object[] values)
        {
            Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, values[i]);
        }

        void Value(SqlType t, object v)
        {
            if (t.IsString || t.IsBinary)
            {
                byte[] b = v == null ? null : t.IsBinary ? (byte[])v : (t.IsUnicode ? Encoding.Unicode : Tds.Ansi).GetBytes((string)v);
                if (IsPlp(t))
                {
                    if (b == null) { Write(ulong.MaxValue); return; }
                    Write((ulong)b.Length);
                    if (b.Length > 0) { Write(b.Length); Write(b); }
                    Write(0);
                }
                else if (b == null) Write((ushort)0xFFFF);
                else { Write((ushort)b.Length); Write(b); }
                return;
            }
            if (v == null) { Write((byte)0); return; }
            switch (t.Name)
            {
                case "int": Write((byte)4); Write((int)(long)v); return;
                case "bigint": Write((byte)8); Write((long)v); return;
                case "smallint": Write((byte)2); Write((short)(long)v); return;
                case "tinyint": Write((byte)1); Write((byte)(long)v); return;
                case "bit": Write((byte)1); Write((byte)((bool)v ? 1 : 0)); return;
                case "decimal": case "numeric":
                    var m = decimal.Round((decimal)v, Math.Min((int)t.Scale, 28));
                    for (int i = 0; i < t.Scale; i++) m *= 10;
                    var bits = decimal.GetBits(decimal.Truncate(m));
                    Write((byte)17); Write((byte)(m < 0 ? 0 : 1)); Write(bits[0]); Write(bits[1]); Write(bits[2]); Write(0);
                    return;
                case "money": long mv = (long)decimal.Round((decimal)v * 10000m); Write((byte)8); Write((int)(mv >> 32)); Write((int)mv); return;
                case "smallmoney": Write((byte)4); Write((int)decimal.Round((decimal)v * 10000m)); return;
                case "float": Write((byte)8); Write((double)v); return;
                case "real": Write((byte)4); Write((float)(double)v); return;
                case "uniqueidentifier": Write((byte)16); Write(((Guid)v).ToByteArray()); return;
                case "datetime":
                    var d = (DateTime)v;
                    Write((byte)8); Write((int)(d.Date - Tds.Epoch1900).TotalDays); Write((int)Math.Round(d.TimeOfDay.Ticks * 3 / 100000.0));
                    return;
                case "smalldatetime":
                    var sd = (DateTime)v;
                    Write((byte)4); Write((ushort)(sd.Date - Tds.Epoch1900).TotalDays); Write((ushort)sd.TimeOfDay.TotalMinutes);
                    return;
                case "date": Write((byte)3); Write3(((DateTime)v).Date.Ticks / TimeSpan.TicksPerDay); return;
                case "time": Write((byte)TimeLen(t.Scale)); WriteTime(((TimeSpan)v).Ticks, t.Scale); return;
                case "datetime2":
                    var d2 = (DateTime)v;
                    Write((byte)(TimeLen(t.Scale) + 3)); WriteTime(d2.TimeOfDay.Ticks, t.Scale); Write3(d2.Date.Ticks / TimeSpan.TicksPerDay);
                    return;
                case "datetimeoffset":
                    var o = (DateTimeOffset)v; var u = o.UtcDateTime;
                    Write((byte)(TimeLen(t.Scale) + 5)); WriteTime(u.TimeOfDay.Ticks, t.Scale); Write3(u.Date.Ticks / TimeSpan.TicksPerDay);
                    Write((short)o.Offset.TotalMinutes);
                    return;
            }
        }

        static int TimeLen(byte scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
        void Write3(long v) { Write((byte)v); Write((byte)(v >> 8)); Write((byte)(v >> 16)); }
        void WriteTime(long ticks, byte scale)
        {
            for (int i = scale; i < 7; i++) ticks /= 10;
            for (int i = 0; i < TimeLen(scale); i++) Write((byte)(ticks >> (8 * i)));
        }
    }

    public class Column { public string Name; public SqlType Type; public bool Identity; }

    public static class Tds
    {
        public const byte Major = 11; public const int Build = 7001;
        public static readonly string Version = "11.0.7001.0";
        public static string ServerName = "localhost";
        public static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case/accent/kana/width-insensitive flags, sort id 52 (code page 1252).
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public static readonly Encoding Ansi = Encoding.GetEncoding(1252);

        /// <summary>The pre-login answer: version, no encryption, instance ok, no thread id, no MARS.</summary>
        public static byte[] PreLoginResponse()
        {
            // Encryption answers 2 (not supported). SQL Server with a certificate answers off or
            // on and then encrypts at least the login exchange.
            var opts = new List<byte[]> { new byte[] { Major, 0, Build >> 8, Build & 0xFF, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            var ms = new MemoryStream();
            int off = opts.Count * 5 + 1;
            for (int i = 0; i < opts.Count; i++)
            {
                ms.WriteByte((byte)i); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
                ms.WriteByte(0); ms.WriteByte((byte)opts[i].Length); off += opts[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in opts) ms.Write(o, 0, o.Length);
            return ms.ToArray();
        }
    }
}
