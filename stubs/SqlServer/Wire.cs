// Part of the SQL Server stand-in (see Program.cs): reading request bytes and writing TDS tokens.
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads the little-endian fields of a TDS request message.</summary>
sealed class Reader
{
    readonly byte[] b;
    public int Pos;

    public Reader(byte[] data) { b = data; }

    public bool End => Pos >= b.Length;
    public byte Peek => b[Pos];
    public byte U8() => b[Pos++];
    public ushort U16() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
    public int I32() { Pos += 4; return BitConverter.ToInt32(b, Pos - 4); }
    public uint U32() { Pos += 4; return BitConverter.ToUInt32(b, Pos - 4); }
    public ulong U64() { Pos += 8; return BitConverter.ToUInt64(b, Pos - 8); }
    public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
    public string Ucs2(int chars) { string s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarchar() => Ucs2(U8());

    /// <summary>SQLBatch, RPC and transaction-manager requests start with ALL_HEADERS (TDS 7.2+);
    /// the transaction descriptor in it is not needed: a connection has one transaction at most.</summary>
    public void SkipAllHeaders()
    {
        uint total = BitConverter.ToUInt32(b, Pos);
        if (total >= 4 && total <= b.Length - Pos)
            Pos += (int)total;
    }

    /// <summary>TYPE_INFO followed by the value, as an RPC parameter carries them. Returns null for NULL.</summary>
    public object TypedValue()
    {
        byte type = U8();
        switch (type)
        {
            case 0x26: // INTN
            {
                U8();
                int len = U8();
                return len switch { 0 => null, 1 => (long)U8(), 2 => (long)(short)U16(), 4 => (long)I32(), _ => (long)U64() };
            }
            case 0x68: // BITN
            {
                U8();
                return U8() == 0 ? null : U8() != 0;
            }
            case 0x6D: // FLTN
            {
                U8();
                int len = U8();
                if (len == 0) return null;
                return len == 4 ? BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8));
            }
            case 0x6F: // DATETIMN
            {
                U8();
                int len = U8();
                if (len == 0) return null;
                if (len == 4)
                {
                    int days4 = U16(), minutes = U16();
                    return new DateTime(1900, 1, 1).AddDays(days4).AddMinutes(minutes);
                }
                int days = I32();
                uint ticks = U32();
                return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * 10000000.0 / 300));
            }
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
            {
                U8(); U8();
                int scale = U8();
                int len = U8();
                if (len == 0) return null;
                bool positive = U8() == 1;
                var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
                decimal d = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                return positive ? d : -d;
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, BIGVARCHR, BIGCHAR
            case 0xA5: case 0xAD:                       // BIGVARBIN, BIGBINARY
            {
                int max = U16();
                bool text = type != 0xA5 && type != 0xAD;
                if (text) Bytes(5); // collation
                byte[] data;
                if (max == 0xFFFF)
                    data = Plp();
                else
                {
                    int len = U16();
                    data = len == 0xFFFF ? null : Bytes(len);
                }
                if (data == null || !text) return data;
                return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
            }
            case 0x63: case 0x23: // NTEXT, TEXT
            {
                I32();
                Bytes(5);
                int len = I32();
                if (len < 0) return null;
                byte[] data = Bytes(len);
                return type == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
            }
            // Types outside this switch, such as uniqueidentifier, date or datetime2, end the
            // request with this exception, whereas SQL Server accepts them as RPC parameters.
            default:
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported by the stand-in");
        }
    }

    byte[] Plp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint chunk = U32(); chunk != 0; chunk = U32())
            ms.Write(Bytes((int)chunk));
        return ms.ToArray();
    }
}

/// <summary>The SQL Server type a result column is sent as.</summary>
enum Col { Int4, Int8, Bit, Float, DateTime, NVarChar, NVarCharMax }

/// <summary>Builds the token stream of a response message.</summary>
sealed class Writer
{
    public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, flags, sort id 52 (code page 1252).
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);

    readonly MemoryStream ms = new MemoryStream();

    public byte[] ToArray() => ms.ToArray();
    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) => ms.Write(BitConverter.GetBytes((ushort)v));
    public void I32(int v) => ms.Write(BitConverter.GetBytes(v));
    public void U32(uint v) => ms.Write(BitConverter.GetBytes(v));
    public void I64(long v) => ms.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] v) => ms.Write(v);
    public void Ucs2(string s) => ms.Write(Encoding.Unicode.GetBytes(s));
    public void BVarchar(string s) { U8(s.Length); Ucs2(s); }
    public void USVarchar(string s) { U16(s.Length); Ucs2(s); }

    /// <summary>Writes a token whose body starts with a USHORT length.</summary>
    public void Sized(int token, Action body)
    {
        U8(token);
        long at = ms.Position;
        U16(0);
        body();
        long end = ms.Position;
        ms.Position = at;
        U16((int)(end - at - 2));
        ms.Position = end;
    }

    public void EnvString(int type, string newValue, string oldValue) =>
        Sized(0xE3, () => { U8(type); BVarchar(newValue); BVarchar(oldValue); });

    public void EnvBytes(int type, byte[] newValue, byte[] oldValue) =>
        Sized(0xE3, () => { U8(type); U8(newValue.Length); Bytes(newValue); U8(oldValue.Length); Bytes(oldValue); });

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
    public void Done(int token, int status, int curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); I64(count);
    }

    public void Error(int number, int severity, string message)
    {
        Sized(0xAA, () =>
        {
            I32(number); U8(1); U8(severity);
            USVarchar(message.Length > 4000 ? message.Substring(0, 4000) : message);
            BVarchar("sqlserver-standin"); BVarchar(""); I32(1);
        });
    }

    public void ColMetadata(string[] names, Col[] cols)
    {
        U8(0x81); U16(cols.Length);
        for (int i = 0; i < cols.Length; i++)
        {
            U32(0);  // user type
            U16(1);  // flags: nullable
            switch (cols[i])
            {
                case Col.Int4: U8(0x26); U8(4); break;
                case Col.Int8: U8(0x26); U8(8); break;
                case Col.Bit: U8(0x68); U8(1); break;
                case Col.Float: U8(0x6D); U8(8); break;
                case Col.DateTime: U8(0x6F); U8(8); break;
                case Col.NVarChar: U8(0xE7); U16(8000); Bytes(Collation); break;
                default: U8(0xE7); U16(0xFFFF); Bytes(Collation); break;
            }
            BVarchar(names[i]);
        }
    }

    public void Row(object[] values, Col[] cols)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Length; i++)
        {
            object v = values[i] is DBNull ? null : values[i];
            switch (cols[i])
            {
                case Col.Int4: if (v == null) U8(0); else { U8(4); I32((int)(long)v); } break;
                case Col.Int8: if (v == null) U8(0); else { U8(8); I64((long)v); } break;
                case Col.Bit: if (v == null) U8(0); else { U8(1); U8((int)(long)v); } break;
                case Col.Float: if (v == null) U8(0); else { U8(8); ms.Write(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture))); } break;
                case Col.DateTime:
                    if (v == null) U8(0);
                    else
                    {
                        DateTime d = Sql.ParseDate((string)v).Value;
                        long ticks300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / 10000000);
                        int days = (d.Date - Epoch).Days;
                        if (ticks300 >= 25920000) { days++; ticks300 = 0; }
                        U8(8); I32(days); U32((uint)ticks300);
                    }
                    break;
                case Col.NVarChar:
                    if (v == null) U16(0xFFFF);
                    else { byte[] s = Encoding.Unicode.GetBytes(Sql.Text(v)); U16(s.Length); Bytes(s); }
                    break;
                default:
                    if (v == null) I64(-1);
                    else
                    {
                        byte[] s = Encoding.Unicode.GetBytes(Sql.Text(v));
                        I64(s.Length);
                        if (s.Length > 0) { U32((uint)s.Length); Bytes(s); }
                        U32(0);
                    }
                    break;
            }
        }
    }
}
