// Stand-in for Microsoft SQL Server for this project (SQL Server can't be had here).
// TDS wire format (written from the public MS-TDS description): packet reading and writing,
// response tokens, and the data types this stand-in sends and accepts.
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Little-endian response writer (token stream).</summary>
sealed class Buf
{
    public readonly MemoryStream S = new MemoryStream();
    public void U8(int v) => S.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => S.Write(b, 0, b.Length);
    public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { s ??= ""; if (s.Length > 32000) s = s[..32000]; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void BVarByte(byte[] b) { U8(b.Length); Bytes(b); }
    public long Pos => S.Length;
    public void PatchU16(long at, int v) { var b = S.GetBuffer(); b[at] = (byte)v; b[at + 1] = (byte)(v >> 8); }
}

/// <summary>Little-endian request reader.</summary>
sealed class Rd
{
    readonly byte[] b; public int P;
    public Rd(byte[] data, int pos = 0) { b = data; P = pos; }
    public bool More => P < b.Length;
    public int Left => b.Length - P;
    public byte U8() => b[P++];
    public int U16() { int v = b[P] | b[P + 1] << 8; P += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(b, P); P += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(b, P); P += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, P, r, 0, n); P += n; return r; }
    public string Uni(int chars) { var s = Encoding.Unicode.GetString(b, P, chars * 2); P += chars * 2; return s; }
    public string BVarChar() => Uni(U8());
    public ulong UN(int n) { ulong v = 0; for (int i = 0; i < n; i++) v |= (ulong)b[P + i] << (8 * i); P += n; return v; }
}

static class T
{
    // token types
    public const byte COLMETADATA = 0x81, ROW = 0xD1, DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF, ERROR = 0xAA,
        INFO = 0xAB, LOGINACK = 0xAD, ENVCHANGE = 0xE3, RETURNSTATUS = 0x79, RETURNVALUE = 0xAC, FEATUREEXTACK = 0xAE;
    // DONE status bits and current-command codes
    public const int DONE_MORE = 1, DONE_ERROR = 2, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
    public const int CMD_SELECT = 0xC1, CMD_INSERT = 0xC3, CMD_DELETE = 0xC4, CMD_UPDATE = 0xC5;
    // data types
    public const byte INTN = 0x26, BITN = 0x68, FLTN = 0x6D, DECIMALN = 0x6A, NUMERICN = 0x6C, DATETIMN = 0x6F,
        DATEN = 0x28, TIMEN = 0x29, DATETIME2N = 0x2A, DATETIMEOFFSETN = 0x2B, GUID = 0x24, NVARCHAR = 0xE7,
        BIGVARBINARY = 0xA5, MONEYN = 0x6E;
    // SQL_Latin1_General_CP1_CI_AS
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

    public static void Done(Buf o, byte token, int status, int curCmd, long count, bool v72)
    {
        o.U8(token); o.U16(status); o.U16(curCmd);
        if (v72) o.I64(count); else o.I32((int)count);
    }

    public static void EnvChange(Buf o, int type, byte[] newV, byte[] oldV)
    {
        o.U8(ENVCHANGE); o.U16(3 + newV.Length + oldV.Length); o.U8(type); o.BVarByte(newV); o.BVarByte(oldV);
    }

    public static void EnvChange(Buf o, int type, string newV, string oldV)
    {
        o.U8(ENVCHANGE); o.U16(3 + 2 * (newV.Length + oldV.Length)); o.U8(type); o.BVarChar(newV); o.BVarChar(oldV);
    }

    public static void Message(Buf o, bool error, int number, int cls, string msg, string proc, bool v72)
    {
        msg ??= ""; if (msg.Length > 32000) msg = msg[..32000];
        o.U8(error ? ERROR : INFO);
        long at = o.Pos; o.U16(0);
        // The state byte is always 1 and the server name is always STANDIN in this stub. SQL
        // Server sends the message's own state and its own server name.
        o.I32(number); o.U8(1); o.U8(cls); o.UsVarChar(msg); o.BVarChar("STANDIN"); o.BVarChar(proc ?? "");
        // The line number is always 1 here. SQL Server sends the line of the batch or procedure
        // that raised the message.
        if (v72) o.I32(1); else o.U16(1);
        o.PatchU16(at, (int)(o.Pos - at - 2));
    }

    public static void LoginAck(Buf o, uint tdsVersion)
    {
        const string prog = "Microsoft SQL Server";
        o.U8(LOGINACK); o.U16(1 + 4 + 1 + prog.Length * 2 + 4); o.U8(1);
        o.U8((int)(tdsVersion >> 24)); o.U8((int)(tdsVersion >> 16)); o.U8((int)(tdsVersion >> 8)); o.U8((int)tdsVersion);
        o.BVarChar(prog);
        // The program name and version are the same here for every TDS version the client uses.
        // SQL Server reports its own build.
        o.U8(10); o.U8(50); o.U8(0x06); o.U8(0x40); // 10.50.1600
    }

    // ---------- result columns ----------

    public static void ColMetadata(Buf o, List<Col> cols, bool v72)
    {
        o.U8(COLMETADATA); o.U16(cols.Count);
        foreach (var c in cols)
        {
            if (v72) o.I32(0); else o.U16(0); // user type
            // Every column is flagged nullable, with no other flags set, in this stub. SQL Server
            // sets these flags from each column's real nullability, identity and updatability.
            o.U16(0x01); // nullable
            c.WriteTypeInfo(o);
            o.BVarChar(c.Name);
        }
    }

    public static void Row(Buf o, List<Col> cols, object[] row)
    {
        o.U8(ROW);
        for (int i = 0; i < cols.Count; i++) cols[i].WriteValue(o, row[i]);
    }

    public static byte[] Utf16(string s) => Encoding.Unicode.GetBytes(s);

    public static void DateTimeValue(Buf o, DateTime d)
    {
        int days = (d.Date - Epoch1900).Days;
        long t = (long)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3);
        if (t >= 25920000) { days++; t -= 25920000; }
        o.I32(days); o.I32((int)t);
    }

    public static void Time5(Buf o, TimeSpan t) { long v = t.Ticks; for (int i = 0; i < 5; i++) o.U8((int)(v >> (8 * i))); }
    public static void Date3(Buf o, DateTime d) { int v = (d.Date - DateTime.MinValue).Days; o.U8(v); o.U8(v >> 8); o.U8(v >> 16); }

    /// <summary>Unscaled 128-bit magnitude and sign of a decimal at the given scale.</summary>
    public static (bool neg, BigInteger mag) Unscale(decimal v, int scale)
    {
        int[] bits = decimal.GetBits(v);
        bool neg = bits[3] < 0; int s = (bits[3] >> 16) & 0xFF;
        var m = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
        if (s < scale) m *= BigInteger.Pow(10, scale - s);
        else if (s > scale) { var d = BigInteger.Pow(10, s - scale); m = (m + d / 2) / d; }
        return (neg && !m.IsZero, m);
    }

    public static int ScaleOf(decimal v) => (decimal.GetBits(v)[3] >> 16) & 0xFF;

    // ---------- request parameters ----------

    /// <summary>Reads one RPC parameter (name, status, TYPE_INFO, value).</summary>
    public static Param ReadParam(Rd r)
    {
        var p = new Param { Name = r.BVarChar() };
        p.ByRef = (r.U8() & 1) != 0;
        byte ty = r.U8(); p.TdsType = ty;
        switch (ty)
        {
            case 0x1F: p.Kind = "text"; break;
            case 0x30: p.Kind = "int2"; p.Len = 1; p.Value = (short)r.U8(); break;
            case 0x32: p.Kind = "bool"; p.Value = r.U8() != 0; break;
            case 0x34: p.Kind = "int2"; p.Len = 2; p.Value = (short)r.U16(); break;
            case 0x38: p.Kind = "int4"; p.Len = 4; p.Value = r.I32(); break;
            case 0x7F: p.Kind = "int8"; p.Len = 8; p.Value = r.I64(); break;
            case 0x3B: p.Kind = "float4"; p.Value = BitConverter.Int32BitsToSingle(r.I32()); break;
            case 0x3E: p.Kind = "float8"; p.Value = BitConverter.Int64BitsToDouble(r.I64()); break;
            case 0x3C: p.Kind = "numeric"; p.Prec = 19; p.Scale = 4; p.Value = Money(r, 8); break;
            case 0x7A: p.Kind = "numeric"; p.Prec = 10; p.Scale = 4; p.Value = Money(r, 4); break;
            case 0x3D: p.Kind = "timestamp"; p.Value = OldDateTime(r, 8); break;
            case 0x3A: p.Kind = "timestamp"; p.Value = OldDateTime(r, 4); break;
            case INTN:
                {
                    p.Len = r.U8(); int n = r.U8();
                    p.Kind = p.Len switch { 8 => "int8", 4 => "int4", _ => "int2" };
                    if (n == 1) p.Value = (short)r.U8(); else if (n == 2) p.Value = (short)r.U16(); else if (n == 4) p.Value = r.I32(); else if (n == 8) p.Value = r.I64();
                    break;
                }
            case BITN: { r.U8(); p.Kind = "bool"; if (r.U8() == 1) p.Value = r.U8() != 0; break; }
            case FLTN:
                {
                    p.Len = r.U8(); int n = r.U8(); p.Kind = p.Len == 4 ? "float4" : "float8";
                    if (n == 4) p.Value = BitConverter.Int32BitsToSingle(r.I32()); else if (n == 8) p.Value = BitConverter.Int64BitsToDouble(r.I64());
                    break;
                }
            case MONEYN: { r.U8(); int n = r.U8(); p.Kind = "numeric"; p.Prec = 19; p.Scale = 4; if (n > 0) p.Value = Money(r, n); break; }
            case DATETIMN: { r.U8(); int n = r.U8(); p.Kind = "timestamp"; if (n > 0) p.Value = OldDateTime(r, n); break; }
            case GUID: { r.U8(); int n = r.U8(); p.Kind = "uuid"; if (n == 16) p.Value = new Guid(r.Bytes(16)); break; }
            case DECIMALN: case NUMERICN: case 0x37: case 0x3F:
                {
                    r.U8(); p.Prec = r.U8(); p.Scale = r.U8(); p.Kind = "numeric";
                    int n = r.U8();
                    if (n > 0)
                    {
                        bool pos = r.U8() == 1; var mag = new BigInteger(r.Bytes(n - 1), isUnsigned: true);
                        decimal d = (decimal)mag; for (int i = 0; i < p.Scale; i++) d /= 10m;
                        p.Value = pos ? d : -d;
                    }
                    break;
                }
            case DATEN: { p.Kind = "date"; if (r.U8() == 3) p.Value = DateTime.MinValue.AddDays(r.UN(3)); break; }
            case TIMEN: case DATETIME2N: case DATETIMEOFFSETN:
                {
                    int scale = r.U8(); int n = r.U8();
                    p.Kind = ty == TIMEN ? "time" : ty == DATETIME2N ? "timestamp" : "timestamptz";
                    if (n == 0) break;
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long ticks = (long)r.UN(tl) * (long)Math.Pow(10, 7 - scale);
                    if (ty == TIMEN) { p.Value = new TimeSpan(ticks); break; }
                    var dt = DateTime.MinValue.AddDays(r.UN(3)).AddTicks(ticks);
                    if (ty == DATETIME2N) p.Value = dt;
                    else { short off = (short)r.U16(); p.Value = new DateTimeOffset(dt.AddMinutes(off), TimeSpan.FromMinutes(off)).UtcDateTime; }
                    break;
                }
            case NVARCHAR: case 0xEF: case 0xA7: case 0xAF: case BIGVARBINARY: case 0xAD:
                {
                    int max = r.U16(); bool bin = ty == BIGVARBINARY || ty == 0xAD;
                    if (!bin) r.Bytes(5);
                    byte[] data;
                    if (max == 0xFFFF) { data = ReadPlp(r); p.Len = -1; }
                    else { p.Len = max; int n = r.U16(); data = n == 0xFFFF ? null : r.Bytes(n); }
                    p.Kind = bin ? "bytea" : "text";
                    if (data != null) p.Value = bin ? data : (ty == NVARCHAR || ty == 0xEF) ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    break;
                }
            case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
                {
                    r.I32(); if (ty != 0x22) r.Bytes(5);
                    int n = r.I32(); p.Kind = ty == 0x22 ? "bytea" : "text"; p.Len = -1;
                    if (n >= 0 && n != -1) { var data = r.Bytes(n); p.Value = ty == 0x22 ? data : ty == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data); }
                    break;
                }
            case 0xF1: // XML
                {
                    if (r.U8() == 1) { r.BVarChar(); r.BVarChar(); r.Uni(r.U16()); }
                    p.Kind = "text"; p.Len = -1; var data = ReadPlp(r);
                    if (data != null) p.Value = Encoding.Unicode.GetString(data);
                    break;
                }
            // Any parameter type not listed, such as a table-valued parameter or sql_variant, is
            // refused here. SQL Server accepts such parameters.
            default: throw new NotSupportedException($"parameter type 0x{ty:X2} is not supported by the stand-in");
        }
        return p;
    }

    static byte[] ReadPlp(Rd r)
    {
        ulong total = (ulong)r.I64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = r.I32(); if (n == 0) break; ms.Write(r.Bytes(n)); }
        return ms.ToArray();
    }

    static decimal Money(Rd r, int n)
    {
        long v = n == 4 ? r.I32() : ((long)r.I32() << 32) | (uint)r.I32();
        return v / 10000m;
    }

    static DateTime OldDateTime(Rd r, int n)
    {
        if (n == 4) { int d = r.U16(), m = r.U16(); return Epoch1900.AddDays(d).AddMinutes(m); }
        int days = r.I32(); uint t = (uint)r.I32();
        return Epoch1900.AddDays(days).AddTicks((long)Math.Round(t * 10000000.0 / 300));
    }
}

/// <summary>A request parameter (RPC or sp_executesql).</summary>
sealed class Param
{
    public string Name; public bool ByRef; public byte TdsType; public string Kind = "text";
    public int Len; public int Prec, Scale; public object Value;
    public bool IsString => Kind == "text";
}

/// <summary>A result (or return value) column and its TDS encoding.</summary>
sealed class Col
{
    public string Name = ""; public byte Type; public int Len; public byte Prec, Scale;

    public void WriteTypeInfo(Buf o)
    {
        o.U8(Type);
        switch (Type)
        {
            case T.INTN: case T.BITN: case T.FLTN: case T.DATETIMN: case T.GUID: o.U8(Len); break;
            // Decimal columns always declare 17 bytes here, and WriteValue always sends 16
            // magnitude bytes. SQL Server sizes decimal values by precision, as 5, 9, 13 or 17
            // bytes.
            case T.DECIMALN: o.U8(17); o.U8(Prec); o.U8(Scale); break;
            case T.DATEN: break;
            // Time and datetime2 columns always declare scale 7 here. SQL Server sends the
            // column's declared fractional-second scale.
            case T.TIMEN: case T.DATETIME2N: o.U8(7); break;
            // Every string column carries the one collation held in Collation. SQL Server sends
            // each column's own collation.
            case T.NVARCHAR: o.U16(Len); o.Bytes(T.Collation); break;
            case T.BIGVARBINARY: o.U16(Len); break;
        }
    }

    public void WriteValue(Buf o, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (Type)
        {
            case T.INTN:
                if (isNull) { o.U8(0); break; }
                o.U8(Len);
                long l = Convert.ToInt64(v);
                if (Len == 1) o.U8((int)l); else if (Len == 2) o.U16((int)l); else if (Len == 4) o.I32((int)l); else o.I64(l);
                break;
            case T.BITN: if (isNull) o.U8(0); else { o.U8(1); o.U8(Convert.ToBoolean(v) ? 1 : 0); } break;
            case T.FLTN:
                if (isNull) { o.U8(0); break; }
                o.U8(Len);
                if (Len == 4) o.I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); else o.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v)));
                break;
            case T.DECIMALN:
                {
                    if (isNull) { o.U8(0); break; }
                    var (neg, mag) = T.Unscale(Convert.ToDecimal(v), Scale);
                    var bytes = mag.ToByteArray(isUnsigned: true);
                    o.U8(17); o.U8(neg ? 0 : 1);
                    for (int i = 0; i < 16; i++) o.U8(i < bytes.Length ? bytes[i] : 0);
                    break;
                }
            case T.DATETIMN: if (isNull) o.U8(0); else { o.U8(8); T.DateTimeValue(o, ToDateTime(v)); } break;
            case T.DATETIME2N: if (isNull) o.U8(0); else { var d = ToDateTime(v); o.U8(8); T.Time5(o, d.TimeOfDay); T.Date3(o, d); } break;
            case T.DATEN: if (isNull) o.U8(0); else { o.U8(3); T.Date3(o, ToDateTime(v)); } break;
            case T.TIMEN: if (isNull) o.U8(0); else { o.U8(5); T.Time5(o, v is TimeSpan ts ? ts : ToDateTime(v).TimeOfDay); } break;
            case T.GUID: if (isNull) o.U8(0); else { o.U8(16); o.Bytes(v is Guid g ? g.ToByteArray() : Guid.Parse(v.ToString()).ToByteArray()); } break;
            case T.NVARCHAR: case T.BIGVARBINARY:
                {
                    byte[] data = isNull ? null : Type == T.NVARCHAR ? T.Utf16(Text(v)) : (byte[])v;
                    if (Len == 0xFFFF)
                    {
                        if (data == null) { o.I64(-1); break; }
                        o.I64(data.Length);
                        if (data.Length > 0) { o.I32(data.Length); o.Bytes(data); }
                        o.I32(0);
                    }
                    else if (data == null) o.U16(0xFFFF);
                    else { if (data.Length > Len) data = data[..Len]; o.U16(data.Length); o.Bytes(data); }
                    break;
                }
        }
    }

    static DateTime ToDateTime(object v) => v switch
    {
        DateTime d => d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : d,
        DateTimeOffset d => d.LocalDateTime,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        _ => Convert.ToDateTime(v)
    };

    public static string Text(object v) => v switch
    {
        string s => s,
        DateTime d => d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.FFFFFFF"),
        bool b => b ? "1" : "0",
        Array a when v is not byte[] => "{" + string.Join(",", a.Cast<object>().Select(Text)) + "}",
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString()
    };

    /// <summary>Chooses the TDS type for a PostgreSQL column from its type name and the values read.</summary>
    public static Col For(string name, string pgType, List<object[]> rows, int idx, bool v73)
    {
        var c = new Col { Name = name == "?column?" ? "" : name };
        string t = pgType.ToLowerInvariant(), b = t; int n = -1, s = -1;
        int lp = t.IndexOf('(');
        if (lp > 0)
        {
            b = t[..lp].Trim();
            var facets = t[(lp + 1)..].TrimEnd(')', ' ').Split(',');
            if (int.TryParse(facets[0], out var f0)) n = f0;
            if (facets.Length > 1 && int.TryParse(facets[1], out var f1)) s = f1;
            b += t[(t.IndexOf(')') + 1)..]; // e.g. "timestamp(3) without time zone"
        }
        switch (b)
        {
            case "smallint": c.Type = T.INTN; c.Len = 2; break;
            case "integer": c.Type = T.INTN; c.Len = 4; break;
            case "bigint": case "oid": c.Type = T.INTN; c.Len = 8; break;
            case "boolean": c.Type = T.BITN; c.Len = 1; break;
            case "real": c.Type = T.FLTN; c.Len = 4; break;
            case "double precision": c.Type = T.FLTN; c.Len = 8; break;
            case "numeric": case "money":
                c.Type = T.DECIMALN; c.Prec = 38;
                if (n > 0 && s >= 0 && n <= 38) { c.Prec = (byte)n; c.Scale = (byte)s; }
                else
                {
                    int sc = 0;
                    foreach (var r in rows) if (r[idx] is decimal d) sc = Math.Max(sc, ScaleOf(d));
                    c.Scale = (byte)Math.Min(sc, 20);
                }
                break;
            case "timestamp without time zone": case "timestamp with time zone":
                if (v73) c.Type = T.DATETIME2N; else { c.Type = T.DATETIMN; c.Len = 8; }
                break;
            case "date": if (v73) c.Type = T.DATEN; else { c.Type = T.DATETIMN; c.Len = 8; } break;
            case "time without time zone": if (v73) c.Type = T.TIMEN; else { c.Type = T.NVARCHAR; c.Len = 32; } break;
            case "uuid": c.Type = T.GUID; c.Len = 16; break;
            case "bytea":
                c.Type = T.BIGVARBINARY; c.Len = 8000;
                foreach (var r in rows) if (r[idx] is byte[] a && a.Length > 8000) c.Len = 0xFFFF;
                break;
            default:
                c.Type = T.NVARCHAR;
                if (n > 0 && n <= 4000 && (b.StartsWith("character") || b == "varchar")) c.Len = n * 2;
                else
                {
                    int max = 0;
                    foreach (var r in rows) if (r[idx] != null) max = Math.Max(max, Text(r[idx]).Length);
                    c.Len = max <= 4000 ? 8000 : 0xFFFF;
                }
                break;
        }
        return c;
    }

    static int ScaleOf(decimal d) => T.ScaleOf(d);

    /// <summary>Column for sending a parameter back as an output value.</summary>
    public static Col ForParam(Param p)
    {
        var c = new Col();
        switch (p.Kind)
        {
            case "int2": c.Type = T.INTN; c.Len = p.Len == 1 ? 1 : 2; break;
            case "int4": c.Type = T.INTN; c.Len = 4; break;
            case "int8": c.Type = T.INTN; c.Len = 8; break;
            case "bool": c.Type = T.BITN; c.Len = 1; break;
            case "float4": c.Type = T.FLTN; c.Len = 4; break;
            case "float8": c.Type = T.FLTN; c.Len = 8; break;
            case "numeric": c.Type = T.DECIMALN; c.Prec = (byte)(p.Prec > 0 ? p.Prec : 38); c.Scale = (byte)p.Scale; break;
            case "timestamp": case "timestamptz": c.Type = T.DATETIMN; c.Len = 8; if (p.TdsType == T.DATETIME2N) { c.Type = T.DATETIME2N; c.Len = 0; } break;
            case "date": c.Type = T.DATEN; break;
            case "time": c.Type = T.TIMEN; break;
            case "uuid": c.Type = T.GUID; c.Len = 16; break;
            case "bytea": c.Type = T.BIGVARBINARY; c.Len = p.Len > 0 && p.Len <= 8000 ? p.Len : 0xFFFF; break;
            default: c.Type = T.NVARCHAR; c.Len = p.Len > 0 && p.Len <= 8000 ? p.Len : 0xFFFF; break;
        }
        return c;
    }

    /// <summary>Converts a value read from PostgreSQL to what the column encoder expects.</summary>
    public object Fit(object v)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            return Type switch
            {
                T.INTN => Len switch { 1 => (object)Convert.ToByte(v), 2 => Convert.ToInt16(v), 4 => Convert.ToInt32(v), _ => Convert.ToInt64(v) },
                T.BITN => Convert.ToBoolean(v),
                T.FLTN => Len == 4 ? Convert.ToSingle(v) : Convert.ToDouble(v),
                T.DECIMALN => Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture),
                T.NVARCHAR => Text(v),
                _ => v
            };
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException) { return Type == T.NVARCHAR ? v.ToString() : null; }
    }
}
