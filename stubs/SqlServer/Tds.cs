// Stand-in for SQL Server: reading the client's TDS requests (LOGIN7 fields, RPC parameters with
// their TYPE_INFO, table-valued parameters) and writing the server's token stream.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

/// <summary>Reads little-endian TDS data from one request message.</summary>
class TdsReader(byte[] data, int pos = 0)
{
    static readonly Encoding Ansi = CodePagesEncodingProvider.Instance.GetEncoding(1252);
    public int Pos = pos;
    public bool End => Pos >= data.Length;

    public byte U8() => data[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(data.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = data.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
    public string Chars(int n) => Encoding.Unicode.GetString(Bytes(2 * n));
    public string BVarChar() => Chars(U8());
    /// <summary>LOGIN7 string at (offset, length in chars) stored at position at.</summary>
    public string LoginField(int at) =>
        Encoding.Unicode.GetString(data, BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(at)), 2 * BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(at + 2)));
    /// <summary>LOGIN7 password: each byte had its nibbles swapped and was XORed with 0xA5.</summary>
    public string LoginPassword(int at)
    {
        int off = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(at)), len = 2 * BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(at + 2));
        var b = data.AsSpan(off, len).ToArray();
        for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4) & 0xF0 | x >> 4); }
        return Encoding.Unicode.GetString(b);
    }

    public record TypeInfo(byte Type, int MaxLen, byte Scale, List<TypeInfo> Columns);

    public TypeInfo ReadTypeInfo()
    {
        byte t = U8();
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: return new(t, U8(), 0, null); // INTN BITN FLTN DATETIMN GUID
            case 0x6A: case 0x6C: { int len = U8(); U8(); return new(t, len, U8(), null); }    // DECIMALN NUMERICN: len, precision, scale
            case 0x28: return new(t, 3, 0, null);                                                // DATE
            case 0x2A: return new(t, 8, U8(), null);                                             // DATETIME2 (scale)
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: { int len = U16(); Pos += 5; return new(t, len, 0, null); } // N/VARCHAR, N/CHAR + collation
            case 0xA5: case 0xAD: return new(t, U16(), 0, null);                                 // VARBINARY, BINARY
            case 0xF3: return ReadTvpMetadata();
            // Types such as money, time, datetimeoffset, xml, text and image end here, though a
            // real server accepts them as parameters.
            default: throw new NotSupportedException($"parameter type 0x{t:X2} is not supported by the stand-in");
        }
    }

    TypeInfo ReadTvpMetadata()
    {
        BVarChar(); BVarChar(); BVarChar();                 // database, schema, type name
        var cols = new List<TypeInfo>();
        ushort n = U16();
        if (n != 0xFFFF)
            for (int i = 0; i < n; i++) { U32(); U16(); cols.Add(ReadTypeInfo()); BVarChar(); } // user type, flags, type, name
        for (byte tok; (tok = U8()) != 0;)                  // optional ORDER_UNIQUE / COLUMN_ORDERING
            Pos += U16() * (tok == 0x10 ? 3 : 2);
        return new(0xF3, 0, 0, cols);
    }

    public object ReadValue(TypeInfo ti)
    {
        switch (ti.Type)
        {
            case 0xF3: return ReadTvpRows(ti.Columns);
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                {
                    byte[] b;
                    if (ti.MaxLen == 0xFFFF) b = ReadPlp();
                    else { int l = U16(); b = l == 0xFFFF ? null : Bytes(l); }
                    if (b == null) return null;
                    // The 5 collation bytes were skipped, so CHAR and VARCHAR values are always
                    // decoded as code page 1252; a real server would use the code page of the
                    // collation that was sent.
                    return ti.Type switch { 0xE7 or 0xEF => Encoding.Unicode.GetString(b), 0xA7 or 0xAF => Ansi.GetString(b), _ => b };
                }
        }
        int len = U8();
        if (len == 0) return null;
        switch (ti.Type)
        {
            case 0x26: return len switch { 1 => (object)(int)U8(), 2 => (int)(short)U16(), 4 => (int)U32(), _ => (long)U64() };
            case 0x68: return U8() != 0;
            case 0x6D: return len == 4 ? BitConverter.Int32BitsToSingle((int)U32()) : BitConverter.Int64BitsToDouble((long)U64());
            case 0x24: return new Guid(Bytes(16));
            case 0x6F:
                if (len == 4) { int d = U16(); return new DateTime(1900, 1, 1).AddDays(d).AddMinutes(U16()); }
                { int d = (int)U32(); uint ticks = U32(); return new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(ticks * 10 / 3.0)); }
            case 0x28: return ReadDate();
            case 0x2A:
                {
                    var t = new BigInteger(Bytes(len - 3), isUnsigned: true);
                    var time = TimeSpan.FromTicks((long)(t * BigInteger.Pow(10, 7) / BigInteger.Pow(10, ti.Scale)));
                    return ReadDate() + time;
                }
            case 0x6A: case 0x6C:
                {
                    bool positive = U8() == 1;
                    var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
                    var bits = new int[3];
                    mag.TryWriteBytes(System.Runtime.InteropServices.MemoryMarshal.AsBytes(bits.AsSpan()), out _, isUnsigned: true);
                    return new decimal(bits[0], bits[1], bits[2], !positive, ti.Scale);
                }
        }
        throw new NotSupportedException($"parameter type 0x{ti.Type:X2}");
    }

    DateTime ReadDate() { var b = Bytes(3); return new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16); }

    byte[] ReadPlp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }

    /// <summary>The rows of a TVP as one JSON array of arrays (dates as "yyyy-MM-dd HH:mm:ss").</summary>
    string ReadTvpRows(List<TypeInfo> cols)
    {
        var ms = new MemoryStream();
        using (var w = new Utf8JsonWriter(ms, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
        {
            w.WriteStartArray();
            while (U8() == 0x01)
            {
                w.WriteStartArray();
                foreach (var c in cols)
                {
                    switch (ReadValue(c))
                    {
                        case null: w.WriteNullValue(); break;
                        case string s: w.WriteStringValue(s); break;
                        case bool b: w.WriteNumberValue(b ? 1 : 0); break;
                        case int i: w.WriteNumberValue(i); break;
                        case long l: w.WriteNumberValue(l); break;
                        case decimal m: w.WriteNumberValue(m); break;
                        case float f: w.WriteNumberValue(f); break;
                        case double d: w.WriteNumberValue(d); break;
                        case DateTime dt: w.WriteStringValue(dt.ToString("yyyy-MM-dd HH:mm:ss")); break;
                        case byte[] bin: w.WriteStringValue(Convert.ToBase64String(bin)); break;
                        case var o: w.WriteStringValue(o.ToString()); break;
                    }
                }
                w.WriteEndArray();
            }
            w.WriteEndArray();
        }
        return Encoding.UTF8.GetString(ms.ToArray());
    }
}

/// <summary>Builds the server's token stream for one response.</summary>
class TdsWriter
{
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case/kana/width insensitive, sort id 52 (code page 1252).
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    public readonly MemoryStream Out = new();

    public void U8(int v) => Out.WriteByte((byte)v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); Out.Write(b); }
    public void U32(long v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, (uint)v); Out.Write(b); }
    public void U64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); Out.Write(b); }
    public void Raw(byte[] b) => Out.Write(b);
    public void Chars(string s) => Raw(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { U8(s.Length); Chars(s); }
    public void UsVarChar(string s) { U16(s.Length); Chars(s); }

    /// <summary>Writes a token whose body starts with a 2-byte length.</summary>
    public void Sized(int token, Action<TdsWriter> body)
    {
        var t = new TdsWriter();
        body(t);
        U8(token); U16((int)t.Out.Length); Raw(t.Out.ToArray());
    }

    public void EnvChange(int type, string now, string before) => Sized(0xE3, t => { t.U8(type); t.BVarChar(now); t.BVarChar(before); });
    public void EnvCollation() => Sized(0xE3, t => { t.U8(7); t.U8(Collation.Length); t.Raw(Collation); t.U8(0); });

    public void LoginAck() => Sized(0xAD, t =>
    {
        t.U8(1);                                   // T-SQL
        t.Raw([0x74, 0x00, 0x00, 0x04]);           // TDS 7.4
        t.BVarChar("Microsoft SQL Server");
        t.Raw([14, 0, 0, 0]);                      // server version 14.0.0
    });

    public void Error(int number, int cls, string message, string proc = "") => Sized(0xAA, t =>
    {
        // State and line number are always 1 and the server name is fixed, where a real server
        // reports the line that failed.
        t.U32(number); t.U8(1); t.U8(cls); t.UsVarChar(message); t.BVarChar("pelrero"); t.BVarChar(proc); t.U32(1);
    });

    /// <summary>ERROR token, then the closing DONE/DONEPROC with the error flag: the client throws SqlException.</summary>
    public void ErrorDone(int number, int cls, string message, int doneToken, string proc = "")
    {
        Error(number, cls, message, proc);
        Done(doneToken, Fail, 0, 0);
    }

    public const int More = 0x01, Fail = 0x02, Count = 0x10, Attention = 0x20;
    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF); curCmd 0xC1 (SELECT) keeps the count out of RecordsAffected.</summary>
    public void Done(int token, int status, int curCmd, long rows) { U8(token); U16(status); U16(curCmd); U64(rows); }
    public void ReturnStatus(int value) { U8(0x79); U32(value); }
}
