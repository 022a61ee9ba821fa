// TDS 7.4 wire format for the SQL Server stand-in: packets, response tokens, and the values of RPC parameters.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

static class Wire
{
    // Reads one message (its packets joined); the status returned is the first packet's ORed with the last's.
    public static (byte type, byte status, byte[] data)? Read(Stream s)
    {
        var body = new MemoryStream();
        var h = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            if (!Fill(s, h)) return null;
            var part = new byte[((h[2] << 8) | h[3]) - 8];
            if (!Fill(s, part)) return null;
            if (first) { type = h[0]; status = h[1]; }
            body.Write(part);
            if ((h[1] & 1) != 0) return (type, (byte)(status | h[1]), body.ToArray());
        }
    }

    static bool Fill(Stream s, byte[] b)
    {
        try { s.ReadExactly(b); return true; }
        catch (EndOfStreamException) { return false; }
    }

    public static void Send(Stream s, byte[] data, int packetSize, ushort spid)
    {
        int off = 0, id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - off);
            var p = new byte[n + 8];
            p[0] = 4; // tabular result
            p[1] = (byte)(off + n == data.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid;
            p[6] = (byte)id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            s.Write(p);
            off += n;
        } while (off < data.Length);
    }
}

sealed class TdsOut
{
    readonly MemoryStream ms = new();
    public int Length => (int)ms.Length;
    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Raw(byte[] b) => ms.Write(b);
    public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => ms.ToArray();
    public void Clear() => ms.SetLength(0);

    // A token whose body is preceded by its USHORT length.
    public void Token(byte token, Action<TdsOut> body)
    {
        var t = new TdsOut();
        body(t);
        U8(token); U16(t.Length); Raw(t.ToArray());
    }

    // PLP form of a MAX value: total length, one chunk, terminator.
    public void Plp(byte[] b)
    {
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Raw(b); }
        I32(0);
    }
}

sealed class TdsIn(byte[] d)
{
    public int Pos;
    public bool More => Pos < d.Length;
    public byte Peek => d[Pos];
    public byte U8() => d[Pos++];
    public ushort U16() { Pos += 2; return BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(Pos - 2)); }
    public int I32() { Pos += 4; return BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos - 4)); }
    public byte[] Bytes(int n) { Pos += n; return d.AsSpan(Pos - n, n).ToArray(); }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarChar() => Str(U8());
    public string Rest() => Str((d.Length - Pos) / 2);
    public void SkipHeaders() { Pos += BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos)); }

    // LOGIN7 offset/length pair at 'at': the bytes of that variable field.
    public byte[] Field(int at)
    {
        int ib = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at)), cch = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at + 2));
        return d.AsSpan(ib, cch * 2).ToArray();
    }

    byte[] PlpBytes()
    {
        if (BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(Pos)) == ulong.MaxValue) { Pos += 8; return null; }
        Pos += 8;
        var all = new MemoryStream();
        for (int n; (n = I32()) != 0;) all.Write(Bytes(n));
        return all.ToArray();
    }

    static readonly DateTime Base1900 = new(1900, 1, 1);
    static readonly Encoding Ansi = Encoding.GetEncoding(1252);

    // TYPE_INFO and value of one RPC parameter, as a value MySqlConnector takes (DBNull for NULL).
    public object ParamValue()
    {
        byte type = U8();
        int max = 0, scale = 0;
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: U8(); break;
            case 0x6A: case 0x6C: U8(); U8(); scale = U8(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: scale = U8(); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: max = U16(); Pos += 5; break;
            case 0xA5: case 0xAD: max = U16(); break;
            case 0x23: case 0x63: I32(); Pos += 5; break;
            case 0x22: I32(); break;
            default: throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported.");
        }
        byte[] b;
        switch (type)
        {
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                if (max == 0xFFFF) b = PlpBytes();
                else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                break;
            case 0x23: case 0x63: case 0x22:
                { int n = I32(); b = n == -1 ? null : Bytes(n); }
                break;
            default:
                { int n = U8(); b = n == 0 ? null : Bytes(n); }
                break;
        }
        if (b == null) return DBNull.Value;
        switch (type)
        {
            case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(b);
            case 0xA7: case 0xAF: case 0x23: return Ansi.GetString(b);
            case 0xA5: case 0xAD: case 0x22: return b;
            case 0x26: return b.Length switch { 1 => b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => (object)BitConverter.ToInt64(b) };
            case 0x68: return b[0] != 0;
            case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x6E: return (b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
            case 0x6F:
                return b.Length == 4
                    ? Base1900.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                    : Base1900.AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
            case 0x24: return new Guid(b).ToString();
            case 0x6A: case 0x6C: return Decimal(new BigInteger(b.AsSpan(1), isUnsigned: true), scale, b[0] == 0);
            case 0x28: return Date(b, 0);
            case 0x29: return Time(b, b.Length, scale);
            case 0x2A: return Date(b, b.Length - 3) + Time(b, b.Length - 3, scale);
            default: // 0x2B: UTC date and time, then the offset in minutes
                var utc = Date(b, b.Length - 5) + Time(b, b.Length - 5, scale);
                return utc.AddMinutes(BitConverter.ToInt16(b, b.Length - 2));
        }
    }

    static DateTime Date(byte[] b, int at) => DateTime.MinValue.AddDays(b[at] | b[at + 1] << 8 | b[at + 2] << 16);

    static TimeSpan Time(byte[] b, int len, int scale)
    {
        long v = 0;
        for (int i = len - 1; i >= 0; i--) v = (v << 8) | b[i];
        for (; scale < 7; scale++) v *= 10;
        return TimeSpan.FromTicks(v);
    }

    static object Decimal(BigInteger mag, int scale, bool neg)
    {
        var s = mag.ToString(CultureInfo.InvariantCulture).PadLeft(scale + 1, '0');
        if (scale > 0) s = s.Insert(s.Length - scale, ".");
        if (neg) s = "-" + s;
        return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var m) ? m : s;
    }
}
