// Stand-in for SQL Server (TDS listener over PostgreSQL), not Microsoft code: TDS byte buffers and data types.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStub;

sealed class Buf
{
    public readonly MemoryStream S = new();
    public int Len => (int)S.Length;
    public Buf U8(int v) { S.WriteByte((byte)v); return this; }
    public Buf U16(int v) => U8(v).U8(v >> 8);
    public Buf U32(long v) => U16((int)(v & 0xFFFF)).U16((int)((v >> 16) & 0xFFFF));
    public Buf U64(long v) => U32(v & 0xFFFFFFFFL).U32((v >> 32) & 0xFFFFFFFFL);
    public Buf Raw(byte[] b) { S.Write(b); return this; }
    public Buf BStr(string s) => U8(s.Length).Raw(Encoding.Unicode.GetBytes(s));   // B_VARCHAR
    public Buf UsStr(string s) => U16(s.Length).Raw(Encoding.Unicode.GetBytes(s)); // US_VARCHAR
    public Buf Token(int tok, Buf body) => U8(tok).U16(body.Len).Raw(body.S.ToArray());
}

sealed class Rd
{
    public readonly byte[] B; public int P;
    public Rd(byte[] b) { B = b; }
    public bool End => P >= B.Length;
    public int U8() => B[P++];
    public int U16() { P += 2; return B[P - 2] | B[P - 1] << 8; }
    public uint U32() { P += 4; return BinaryPrimitives.ReadUInt32LittleEndian(B.AsSpan(P - 4)); }
    public ulong U64() { P += 8; return BinaryPrimitives.ReadUInt64LittleEndian(B.AsSpan(P - 8)); }
    public byte[] Bytes(int n) { P += n; return B.AsSpan(P - n, n).ToArray(); }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
}

/// <summary>A TDS TYPE_INFO with the value reader and writer for the types the project sends and reads.</summary>
sealed class TI
{
    public byte T; public int Len; public byte Prec, Scale; public byte[] Coll;
    public static readonly byte[] Polish = { 0x15, 0x04, 0xD0, 0x00, 0x00 }; // Polish_CI_AS, code page 1250
    static readonly DateTime D1900 = new(1900, 1, 1);
    bool Var => T is 0xE7 or 0xA7 or 0xA5 or 0xEF or 0xAF or 0xAD;
    bool Plp => Len == 0xFFFF && Var;
    bool Bin => T is 0xA5 or 0xAD;
    Encoding Enc => T is 0xE7 or 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1250);

    public static TI Int(int len) => new() { T = 0x26, Len = len };
    public static TI Dec(int scale) => new() { T = 0x6C, Len = 17, Prec = 38, Scale = (byte)scale };
    public static TI Str(bool max) => new() { T = 0xE7, Len = max ? 0xFFFF : 8000, Coll = Polish };

    /// <summary>
    /// Only the listed type codes are parsed; any other parameter type throws here, while SQL
    /// Server accepts the full set of TDS types.
    /// </summary>
    public static TI Read(Rd r)
    {
        var t = new TI { T = (byte)r.U8() };
        switch (t.T)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = r.U8(); break;
            case 0x6A: case 0x6C: t.Len = r.U8(); t.Prec = (byte)r.U8(); t.Scale = (byte)r.U8(); break;
            case 0x2A: t.Scale = (byte)r.U8(); break;
            case 0x28: break;
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: t.Len = r.U16(); t.Coll = r.Bytes(5); break;
            case 0xA5: case 0xAD: t.Len = r.U16(); break;
            case 0x63: t.Len = (int)r.U32(); t.Coll = r.Bytes(5); break; // ntext: SqlClient sends sp_executesql's @stmt so when it is over 4000 characters
            default: throw new NotSupportedException($"TDS parameter type 0x{t.T:X2} is not supported by the stand-in");
        }
        return t;
    }

    public void Write(Buf b)
    {
        b.U8(T);
        switch (T)
        {
            case 0x6A: case 0x6C: b.U8(Len).U8(Prec).U8(Scale); break;
            case 0x2A: b.U8(Scale); break;
            case 0x28: break;
            // A missing collation is written as the fixed Polish one, so every character column
            // looks Polish_CI_AS to the client, unlike SQL Server, which reports each column's own
            // collation.
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: b.U16(Len).Raw(Coll ?? Polish); break;
            case 0xA5: case 0xAD: b.U16(Len); break;
            default: b.U8(Len); break;
        }
    }

    public NpgsqlDbType PgType => T switch
    {
        0x26 => Len == 8 ? NpgsqlDbType.Bigint : Len == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint,
        0x68 => NpgsqlDbType.Boolean,
        0x6A or 0x6C or 0x6E => NpgsqlDbType.Numeric,
        0x6D => Len == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double,
        0x6F or 0x2A => NpgsqlDbType.Timestamp,
        0x28 => NpgsqlDbType.Date,
        0xA5 or 0xAD => NpgsqlDbType.Bytea,
        0x24 => NpgsqlDbType.Uuid,
        _ => NpgsqlDbType.Text,
    };

    static long Le(byte[] b) { long v = 0; for (int i = b.Length - 1; i >= 0; i--) v = v << 8 | b[i]; return v; }
    static void Le(Buf o, long v, int n) { for (int i = 0; i < n; i++, v >>= 8) o.U8((int)(v & 0xFF)); }

    public object ReadVal(Rd r)
    {
        if (T == 0x63)
        {
            uint n = r.U32();
            return n == uint.MaxValue ? null : Encoding.Unicode.GetString(r.Bytes((int)n));
        }
        if (Var)
        {
            byte[] d;
            if (Plp)
            {
                if (r.U64() == ulong.MaxValue) return null;
                var ms = new MemoryStream();
                for (uint n; (n = r.U32()) != 0;) ms.Write(r.Bytes((int)n));
                d = ms.ToArray();
            }
            else
            {
                int n = r.U16();
                if (n == 0xFFFF) return null;
                d = r.Bytes(n);
            }
            return Bin ? d : Enc.GetString(d);
        }
        int len = r.U8();
        if (len == 0) return null;
        var v = r.Bytes(len);
        switch (T)
        {
            case 0x26: return len == 8 ? Le(v) : len == 4 ? (object)(int)Le(v) : (short)(len == 1 ? v[0] : (short)Le(v));
            case 0x68: return v[0] != 0;
            case 0x6A: case 0x6C:
                var m = new BigInteger(v.AsSpan(1), isUnsigned: true);
                var d = Scale <= 28 && m.GetBitLength() <= 96
                    ? new decimal((int)(uint)(m & uint.MaxValue), (int)(uint)(m >> 32 & uint.MaxValue), (int)(uint)(m >> 64), false, Scale)
                    : (decimal)m / (decimal)BigInteger.Pow(10, Scale);
                return v[0] == 0 ? -d : d;
            case 0x6D: return len == 4 ? BitConverter.Int32BitsToSingle((int)Le(v)) : BitConverter.Int64BitsToDouble(Le(v));
            case 0x6E: return len == 4 ? (int)Le(v) / 10000m : ((long)(int)Le(v[..4]) << 32 | Le(v[4..])) / 10000m;
            case 0x6F:
                return len == 4 ? D1900.AddDays(Le(v[..2])).AddMinutes(Le(v[2..]))
                    : D1900.AddDays((int)Le(v[..4])).AddTicks((Le(v[4..]) * 100000 + 1) / 3);
            case 0x28: return DateTime.MinValue.AddDays(Le(v));
            case 0x2A:
                long t = Le(v[..(len - 3)]);
                for (int i = Scale; i < 7; i++) t *= 10;
                return DateTime.MinValue.AddDays(Le(v[(len - 3)..])).AddTicks(t);
            case 0x24: return new Guid(v);
        }
        throw new NotSupportedException();
    }

    public void WriteVal(Buf o, object v)
    {
        if (v is DBNull) v = null;
        if (Var)
        {
            byte[] d = v == null ? null : Bin ? (v as byte[] ?? Enc.GetBytes(Convert.ToString(v))) : Enc.GetBytes(v as string ?? Text(v));
            if (Plp)
            {
                if (d == null) { o.U64(-1); return; }
                o.U64(d.Length);
                if (d.Length > 0) o.U32(d.Length).Raw(d);
                o.U32(0);
            }
            else if (d == null) o.U16(0xFFFF);
            else { if (d.Length > Len) d = d[..(Len & ~(Bin ? 0 : 1))]; o.U16(d.Length).Raw(d); }
            return;
        }
        if (v == null) { o.U8(0); return; }
        switch (T)
        {
            case 0x26: o.U8(Len); Le(o, Convert.ToInt64(v), Len); break;
            case 0x68: o.U8(1).U8(Convert.ToBoolean(v) ? 1 : 0); break;
            case 0x6A: case 0x6C:
                var d = Math.Round(Convert.ToDecimal(v), Math.Min((int)Scale, 28));
                var bits = decimal.GetBits(d);
                var m = (new BigInteger((uint)bits[2]) << 64 | new BigInteger((uint)bits[1]) << 32 | (uint)bits[0])
                        * BigInteger.Pow(10, Scale - ((bits[3] >> 16) & 0xFF));
                var mb = new byte[Len - 1];
                m.TryWriteBytes(mb, out _, isUnsigned: true);
                o.U8(Len).U8(d < 0 ? 0 : 1).Raw(mb);
                break;
            case 0x6D:
                if (Len == 4) o.U8(4).U32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v)));
                else o.U8(8).U64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v)));
                break;
            case 0x6E:
                long mo = (long)Math.Round(Convert.ToDecimal(v) * 10000);
                if (Len == 4) o.U8(4).U32(mo); else o.U8(8).U32(mo >> 32).U32(mo);
                break;
            case 0x6F:
                var dt = Date(v);
                if (Len == 4) o.U8(4).U16((dt.Date - D1900).Days).U16((int)dt.TimeOfDay.TotalMinutes);
                else o.U8(8).U32((dt.Date - D1900).Days).U32((long)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000.0));
                break;
            case 0x28: o.U8(3); Le(o, Date(v).Ticks / TimeSpan.TicksPerDay, 3); break;
            case 0x2A:
                var d2 = Date(v); int n = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                long ticks = d2.TimeOfDay.Ticks;
                for (int i = Scale; i < 7; i++) ticks /= 10;
                o.U8(n + 3); Le(o, ticks, n); Le(o, d2.Ticks / TimeSpan.TicksPerDay, 3);
                break;
            case 0x24: o.U8(16).Raw((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray()); break;
        }
    }

    static DateTime Date(object v) => v switch
    {
        DateTime d => d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : d,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        DateTimeOffset d => d.LocalDateTime,
        _ => Convert.ToDateTime(v),
    };

    public static string Text(object v) => v switch
    {
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF"),
        bool b => b ? "1" : "0",
        _ => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture),
    };
}
