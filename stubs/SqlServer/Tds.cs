// TDS 7.4 wire format for the SQL Server stand-in: packets, response tokens, and the values of RPC parameters.
using System.Buffers.Binary;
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

    // TYPE_INFO and value of one RPC parameter, as a value MySqlConnector takes (DBNull for NULL). Only the types
    // SqlClient sends for this program's values: nvarchar (strings, NULLs), intn (short, int, long), datetimen (DateTime).
    public object ParamValue()
    {
        byte type = U8();
        int max = 0;
        switch (type)
        {
            case 0x26: case 0x6F: U8(); break;
            case 0xE7: max = U16(); Pos += 5; break;
            default: throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported.");
        }
        byte[] b;
        if (type != 0xE7) { int n = U8(); b = n == 0 ? null : Bytes(n); }
        else if (max == 0xFFFF) b = PlpBytes();
        else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
        if (b == null) return DBNull.Value;
        switch (type)
        {
            case 0xE7: return Encoding.Unicode.GetString(b);
            case 0x26: return b.Length switch { 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => (object)BitConverter.ToInt64(b) };
            default: return Base1900.AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
        }
    }
}
