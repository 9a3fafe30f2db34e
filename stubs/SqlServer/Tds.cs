// Stand-in for SQL Server's wire format: TDS 7.4 packets, the tokens SqlClient reads and the RPC parameter
// values it sends.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

record Param(string Name, byte Flags, Type Type, object Value);

// Messages split into packets: an 8-byte header (type, status with EOM bit 1, big-endian length, SPID, id, window).
sealed class TdsStream(Stream s)
{
    public int PacketSize = 4096;
    byte id;

    public (byte, byte, byte[])? Read()
    {
        var msg = new MemoryStream();
        var h = new byte[8];
        int status = -1;
        while (true)
        {
            try { s.ReadExactly(h); }
            catch (EndOfStreamException) { return null; }
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2)) - 8];
            s.ReadExactly(body);
            msg.Write(body);
            if (status < 0) status = h[1];
            if ((h[1] & 1) != 0) return (h[0], (byte)status, msg.ToArray());
        }
    }

    public void Send(byte[] data)
    {
        int max = PacketSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = 4;
            p[1] = (byte)(off + n == data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)p.Length);
            p[5] = 51;
            p[6] = ++id;
            Array.Copy(data, off, p, 8, n);
            s.Write(p);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

// Reads a client message (little-endian).
sealed class Rd(byte[] b)
{
    static readonly DateTime Y1900 = new(1900, 1, 1);
    static readonly Encoding Cp1254 = Encoding.GetEncoding(1254);
    public int Pos;
    public int Length => b.Length;

    public ulong At(int pos, int n) { ulong v = 0; for (int i = n - 1; i >= 0; i--) v = v << 8 | b[pos + i]; return v; }
    ulong Le(int n) { var v = At(Pos, n); Pos += n; return v; }
    public byte U8() => b[Pos++];
    public ushort U16() => (ushort)Le(2);
    public uint U32() => (uint)Le(4);
    public byte[] Bytes(int n) { var v = b[Pos..(Pos + n)]; Pos += n; return v; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string LoginStr(int at) { Pos = (int)At(at, 2); return Str((int)At(at + 2, 2)); }
    public void SkipHeaders() => Pos += (int)At(Pos, 4); // ALL_HEADERS (transaction descriptor)

    byte[] LenPrefixed(int n) { var len = Le(n); return len == (n == 4 ? uint.MaxValue : 0xFFFF) ? null : Bytes((int)len); }

    byte[] Plp()
    {
        if (Le(8) == ulong.MaxValue) return null;
        var m = new MemoryStream();
        for (int n; (n = (int)U32()) != 0;) m.Write(Bytes(n));
        return m.ToArray();
    }

    public Param Param()
    {
        string name = Str(U8());
        byte flags = U8(), t = U8();
        int n;
        byte scale;
        switch (t)
        {
            case 0x26: // INTN
                U8(); n = U8();
                return new(name, flags, n == 8 ? typeof(long) : typeof(int),
                    n == 0 ? DBNull.Value : n == 8 ? (long)Le(8) : n == 1 ? (int)U8() : n == 2 ? (int)(short)U16() : (object)(int)U32());
            case 0x68: // BITN
                U8();
                return new(name, flags, typeof(bool), U8() == 0 ? DBNull.Value : U8() != 0);
            case 0x6D: // FLTN
                U8(); n = U8();
                return new(name, flags, typeof(double),
                    n == 0 ? DBNull.Value : n == 4 ? (double)BitConverter.Int32BitsToSingle((int)U32()) : BitConverter.Int64BitsToDouble((long)Le(8)));
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                U8(); U8(); scale = U8(); n = U8();
                if (n == 0) return new(name, flags, typeof(decimal), DBNull.Value);
                bool neg = U8() == 0;
                var mag = new byte[16];
                Array.Copy(Bytes(n - 1), mag, n - 1);
                return new(name, flags, typeof(decimal), new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), neg, scale));
            case 0x6F: // DATETIMN: smalldatetime (days, minutes) or datetime (days, 1/300 s)
                U8(); n = U8();
                return new(name, flags, typeof(DateTime), n == 0 ? DBNull.Value
                    : n == 4 ? Y1900.AddDays(U16()).AddMinutes(U16()) : Y1900.AddDays((int)U32()).AddMilliseconds(Math.Round(U32() * 10 / 3.0)));
            case 0x28: // DATEN
                return new(name, flags, typeof(DateTime), U8() == 0 ? DBNull.Value : DateTime.MinValue.AddDays(Le(3)));
            case 0x2A: // DATETIME2N: time in 10^-scale s, then days since 0001-01-01
                scale = U8(); n = U8();
                if (n == 0) return new(name, flags, typeof(DateTime), DBNull.Value);
                long ticks = (long)Le(n - 3) * (long)Math.Pow(10, 7 - scale);
                return new(name, flags, typeof(DateTime), DateTime.MinValue.AddDays(Le(3)).AddTicks(ticks));
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // (N)VARCHAR, (N)CHAR, VARBINARY, BINARY
            case 0x23: case 0x63: case 0x22: // TEXT, NTEXT, IMAGE
                bool big = t is 0x23 or 0x63 or 0x22;
                bool plp = (big ? U32() : U16()) == 0xFFFF && !big;
                if (t is not (0xA5 or 0xAD or 0x22)) Pos += 5; // collation
                byte[] raw = plp ? Plp() : LenPrefixed(big ? 4 : 2);
                if (t is 0xA5 or 0xAD or 0x22) return new(name, flags, typeof(byte[]), raw ?? (object)DBNull.Value);
                var enc = t is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode : Cp1254;
                return new(name, flags, typeof(string), raw == null ? DBNull.Value : enc.GetString(raw));
            default:
                throw new NotSupportedException($"TDS parameter type 0x{t:X2} ({name})");
        }
    }
}

// Writes a server response: a token stream.
sealed class Tw
{
    public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
    public const ushort DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    static readonly byte[] Collation = [0x1F, 0x04, 0xD0, 0x00, 0x00]; // Turkish_CI_AS: LCID 0x041F (code page 1254)
    static readonly DateTime Y1900 = new(1900, 1, 1);
    readonly MemoryStream m = new();

    public byte[] ToArray() => m.ToArray();
    void U8(int v) => m.WriteByte((byte)v);
    void Le(ulong v, int n) { for (int i = 0; i < n; i++, v >>= 8) m.WriteByte((byte)v); }
    void U16(int v) => Le((ulong)v, 2);
    void U32(long v) => Le((ulong)v, 4);
    void BVar(string s) { U8(s.Length); m.Write(Encoding.Unicode.GetBytes(s)); }
    void BVarBytes(byte[] b) { U8(b.Length); m.Write(b); }

    // A token with a 2-byte length: ENVCHANGE, LOGINACK, ERROR.
    void Sized(byte token, Action body)
    {
        U8(token);
        long at = m.Position;
        U16(0);
        body();
        long end = m.Position;
        m.Position = at;
        U16((int)(end - at - 2));
        m.Position = end;
    }

    public void PreLogin()
    {
        // options: VERSION, ENCRYPTION = NOT_SUP (2), INSTOPT = 0, MARS = 0; then their data
        byte[] o = [0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 12, 0, 0x07, 0xD0, 0, 0, 2, 0, 0];
        m.Write(o);
    }

    public void LoginAck(string database, int packetSize)
    {
        Sized(0xE3, () => { U8(1); BVar(database); BVar("master"); });
        Sized(0xE3, () => { U8(7); BVarBytes(Collation); U8(0); });
        Sized(0xE3, () => { U8(4); BVar(packetSize.ToString()); BVar("4096"); });
        Sized(0xAD, () => { U8(1); m.Write([0x74, 0, 0, 4]); BVar("Microsoft SQL Server"); m.Write([12, 0, 0x07, 0xD0]); });
        Done(DONE, 0, 0, 0);
    }

    // ENVCHANGE begin (8) carries the new descriptor, commit (9) and rollback (10) the ended one.
    public void TranEnv(byte type, long descriptor)
    {
        if (descriptor == 0) return;
        var d = BitConverter.GetBytes(descriptor);
        Sized(0xE3, () => { U8(type); if (type == 8) { BVarBytes(d); U8(0); } else { U8(0); BVarBytes(d); } });
    }

    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); Le((ulong)count, 8);
    }

    public void ReturnStatus(int status) { U8(0x79); U32(status); }

    public void Error(string message, byte severity)
    {
        Sized(0xAA, () => { U32(50000); U8(1); U8(severity); U16(message.Length); m.Write(Encoding.Unicode.GetBytes(message)); BVar(""); BVar(""); U32(1); });
    }

    // One result set: COLMETADATA, a ROW per row, then DONE(INPROC) with the row count.
    public void Result(string[] names, Type[] types, List<object[]> rows, byte done)
    {
        int n = names.Length;
        var kinds = types.Select(Kind).ToArray();
        var scales = Enumerable.Range(0, n).Select(i => kinds[i] == typeof(decimal) ? Scale(rows, i) : 0).ToArray();
        U8(0x81); U16(n);
        for (int i = 0; i < n; i++)
        {
            U32(0); U16(1); // user type, flags: nullable
            var k = kinds[i];
            if (k == typeof(bool)) { U8(0x68); U8(1); }
            else if (k == typeof(int)) { U8(0x26); U8(4); }
            else if (k == typeof(long)) { U8(0x26); U8(8); }
            else if (k == typeof(double)) { U8(0x6D); U8(8); }
            else if (k == typeof(DateTime)) { U8(0x6F); U8(8); }
            else if (k == typeof(decimal)) { U8(0x6A); U8(17); U8(38); U8(scales[i]); }
            else if (k == typeof(byte[])) { U8(0xA5); U16(0xFFFF); }
            else { U8(0xE7); U16(0xFFFF); m.Write(Collation); } // NVARCHAR(MAX)
            BVar(names[i]);
        }
        foreach (var row in rows)
        {
            U8(0xD1);
            for (int i = 0; i < n; i++) Value(kinds[i], row[i], scales[i]);
        }
        Done(done, DoneMore | DoneCount, 0xC1, rows.Count);
    }

    static Type Kind(Type t) =>
        t == typeof(short) || t == typeof(int) ? typeof(int)
        : t == typeof(float) || t == typeof(double) ? typeof(double)
        : t == typeof(bool) || t == typeof(long) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(byte[]) ? t
        : typeof(string);

    static int Scale(List<object[]> rows, int i) => rows.Select(r => r[i] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();

    void Value(Type k, object v, int scale)
    {
        bool plp = k == typeof(string) || k == typeof(byte[]);
        if (v is DBNull || v == null) { if (plp) Le(ulong.MaxValue, 8); else U8(0); return; }
        if (k == typeof(bool)) { U8(1); U8((bool)v ? 1 : 0); }
        else if (k == typeof(int)) { U8(4); U32(Convert.ToInt32(v)); }
        else if (k == typeof(long)) { U8(8); Le((ulong)(long)v, 8); }
        else if (k == typeof(double)) { U8(8); Le((ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(v)), 8); }
        else if (k == typeof(DateTime))
        {
            var dt = (DateTime)v;
            long t = (long)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000.0);
            int days = (dt.Date - Y1900).Days;
            if (t >= 300L * 86400) { days++; t = 0; }
            U8(8); U32(days); U32(t);
        }
        else if (k == typeof(decimal))
        {
            var d = (decimal)v;
            var bits = decimal.GetBits(d);
            var mant = ((BigInteger)(uint)bits[2] << 64 | (BigInteger)(uint)bits[1] << 32 | (uint)bits[0]) * BigInteger.Pow(10, scale - d.Scale);
            var mag = new byte[16];
            mant.TryWriteBytes(mag, out _, isUnsigned: true);
            U8(17); U8(d < 0 ? 0 : 1); m.Write(mag);
        }
        else
        {
            var b = v as byte[] ?? Encoding.Unicode.GetBytes(v as string ?? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            Le((ulong)b.Length, 8);
            if (b.Length > 0) { U32(b.Length); m.Write(b); }
            U32(0);
        }
    }
}
