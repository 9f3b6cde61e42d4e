// Stand-in for SQL Server: one client connection. PRELOGIN (no encryption), LOGIN7 (opens the
// MariaDB connection), SQL batches, RPC (CALL name(?, ...)), attention; result sets go back as
// COLMETADATA/ROW/DONE tokens, MariaDB errors as ERROR tokens.
using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using MySqlConnector;

class Session(TcpClient client, string mariaHost, uint mariaPort)
{
    NetworkStream stream;
    MySqlConnection db;
    string database = "";
    int packetSize = 4096;

    public void Run()
    {
        try
        {
            using (client)
            {
                stream = client.GetStream();
                while (ReadMessage() is var (type, status, msg) && msg != null)
                {
                    if ((status & 0x18) != 0 && db != null) Reset();   // RESETCONNECTION(SKIPTRAN): a pooled connection reused
                    switch (type)
                    {
                        case 0x12: Send(PreLogin()); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x06: { var w = new TdsWriter(); w.Done(0xFD, TdsWriter.Attention, 0, 0); Send(w); break; }
                        // Other message types, such as bulk load or transaction manager requests,
                        // get this error instead of being carried out as a real server would; the
                        // session stays open for the next message.
                        default:
                            {
                                var w = new TdsWriter();
                                w.ErrorDone(50000, 16, $"TDS message type 0x{type:X2} is not supported by the stand-in", 0xFD);
                                Send(w);
                                break;
                            }
                    }
                }
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or SocketException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { db?.Dispose(); }
    }

    (byte, byte, byte[]) ReadMessage()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            if (stream.ReadAtLeast(h, 8, throwOnEndOfStream: false) < 8) return (0, 0, null);
            if (first) { type = h[0]; status = h[1]; }
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            stream.ReadExactly(body);
            ms.Write(body);
            if ((h[1] & 0x01) != 0) return (type, status, ms.ToArray());
        }
    }

    /// <summary>Sends the writer's tokens as type 4 (tabular result) packets.</summary>
    void Send(TdsWriter w, int size = 0)
    {
        var data = w.Out.ToArray();
        int max = (size > 0 ? size : packetSize) - 8, off = 0;
        var buf = new MemoryStream();
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off), len = n + 8;
            buf.Write([4, (byte)(off + n == data.Length ? 1 : 0), (byte)(len >> 8), (byte)len, 0, 0, id++, 0]);
            buf.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        stream.Write(buf.ToArray());
    }

    static TdsWriter PreLogin()
    {
        // Options VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS; then their data.
        var w = new TdsWriter();
        (int token, byte[] data)[] opts = [(0, [14, 0, 0, 0, 0, 0]), (1, [2]), (2, [0]), (3, [0, 0, 0, 0]), (4, [0])];
        int off = opts.Length * 5 + 1;
        foreach (var (token, data) in opts) { w.Raw([(byte)token, (byte)(off >> 8), (byte)off, 0, (byte)data.Length]); off += data.Length; }
        w.U8(0xFF);
        foreach (var (_, data) in opts) w.Raw(data);
        return w;
    }

    bool Login(byte[] msg)
    {
        var r = new TdsReader(msg);
        int asked = (int)BinaryPrimitives.ReadUInt32LittleEndian(msg.AsSpan(8));
        string user = r.LoginField(40);
        database = r.LoginField(68);
        var cs = new MySqlConnectionStringBuilder
        {
            Server = mariaHost, Port = mariaPort, UserID = user, Password = r.LoginPassword(44), Database = database,
            AllowUserVariables = true, GuidFormat = MySqlGuidFormat.None, ConvertZeroDateTime = true,
            Pooling = false, DefaultCommandTimeout = 0, CharacterSet = "utf8mb4",
        };
        var w = new TdsWriter();
        try
        {
            db = new MySqlConnection(cs.ConnectionString);
            db.Open();
        }
        catch (Exception e)
        {
            // As SQL Server: 4060 cannot open the database, 18456 login failed; the message is MariaDB's.
            w.ErrorDone(e is MySqlException { Number: 1049 } ? 4060 : 18456, 14, e.Message, 0xFD);
            Send(w);
            return false;
        }
        int size = asked is >= 512 and <= 32767 ? asked : 4096;
        w.EnvChange(1, database, "master");
        w.EnvCollation();
        w.EnvChange(4, size.ToString(), "4096");
        w.LoginAck();
        w.Done(0xFD, 0, 0, 0);
        Send(w, 4096);
        packetSize = size;
        return true;
    }

    void Reset()
    {
        db.ResetConnectionAsync().GetAwaiter().GetResult();
        if (database != "") db.ChangeDatabase(database);
    }

    /// <summary>Start of the request after ALL_HEADERS (its first 4 bytes are its total length).</summary>
    static int SkipHeaders(byte[] msg)
    {
        int h = msg.Length >= 4 ? BitConverter.ToInt32(msg, 0) : 0;
        return h >= 4 && h <= msg.Length ? h : 0;
    }

    void Batch(byte[] msg)
    {
        int start = SkipHeaders(msg);
        Execute(Encoding.Unicode.GetString(msg, start, msg.Length - start), [], null);
    }

    void Rpc(byte[] msg)
    {
        var r = new TdsReader(msg, SkipHeaders(msg));
        var values = new List<object>();
        string proc = null;
        try
        {
            int n = r.U16();
            if (n == 0xFFFF) throw new NotSupportedException($"system procedure {r.U16()} (sp_executesql etc.) is not supported by the stand-in");
            // Only the last dotted part of the name is kept, so a database or schema prefix is
            // dropped, not resolved as a real server would.
            proc = r.Chars(n).Replace("[", "").Replace("]", "").Split('.')[^1];
            r.U16();                                   // option flags
            while (!r.End)
            {
                // The status flags are read but not acted on, so output parameters never come back
                // as RETURNVALUE tokens the way a real server returns them.
                r.BVarChar(); r.U8();                  // name (not needed: order counts), status flags
                values.Add(r.ReadValue(r.ReadTypeInfo()));
            }
        }
        catch (Exception e)
        {
            var w = new TdsWriter();
            w.ErrorDone(50000, 16, e.Message, 0xFE, proc ?? "");
            Send(w);
            return;
        }
        Execute($"CALL `{proc}`({string.Join(", ", values.Select(_ => "?"))})", values, proc);
    }

    /// <summary>Runs sql on MariaDB and sends every result set; for RPC a last one-row result set with the
    /// single column RETURN_VALUE becomes the RETURNSTATUS.</summary>
    void Execute(string sql, List<object> values, string proc)
    {
        bool rpc = proc != null;
        int setDone = rpc ? 0xFF : 0xFD, lastDone = rpc ? 0xFE : 0xFD;
        var w = new TdsWriter();
        try
        {
            using var cmd = new MySqlCommand(sql, db);
            foreach (var v in values) cmd.Parameters.Add(new MySqlParameter { Value = v ?? DBNull.Value });
            int ret = 0;
            long affected;
            using (var rd = cmd.ExecuteReader())
            {
                ResultSet pending = null;
                do
                {
                    if (rd.FieldCount == 0) continue;
                    var rs = new ResultSet(rd);
                    pending?.Write(w, setDone);
                    pending = rs;
                } while (rd.NextResult());
                if (rpc && pending is { Rows.Count: 1, Names: ["RETURN_VALUE"] })
                    ret = Convert.ToInt32(pending.Rows[0][0] ?? 0);
                else
                    pending?.Write(w, setDone);
                affected = rd.RecordsAffected;
            }
            if (rpc) w.ReturnStatus(ret);
            w.Done(lastDone, affected >= 0 ? TdsWriter.Count : 0, 0, Math.Max(affected, 0));
        }
        catch (Exception e)
        {
            w.ErrorDone(e is MySqlException me ? me.Number : 50000, 16, e.Message, lastDone, proc ?? "");
        }
        Send(w);
    }
}

/// <summary>One result set read whole from MariaDB, so that each column's TDS type can follow its values.</summary>
class ResultSet
{
    enum Kind { Bit, Int, BigInt, Decimal, Float, DateTime, NVarChar, NVarCharMax }
    public readonly string[] Names;
    readonly Type[] types;
    public readonly List<object[]> Rows = [];

    public ResultSet(MySqlDataReader rd)
    {
        Names = Enumerable.Range(0, rd.FieldCount).Select(rd.GetName).ToArray();
        types = Enumerable.Range(0, rd.FieldCount).Select(rd.GetFieldType).ToArray();
        while (rd.Read())
        {
            var row = new object[Names.Length];
            rd.GetValues(row);
            for (int i = 0; i < row.Length; i++) if (row[i] is DBNull) row[i] = null;
            Rows.Add(row);
        }
    }

    IEnumerable<object> Column(int i) => Rows.Select(r => r[i]).Where(v => v != null);

    Kind KindOf(int i)
    {
        Type t = types[i];
        if (t == typeof(bool)) return Kind.Bit;
        if (t == typeof(sbyte) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int)
            || t == typeof(uint) || t == typeof(long) || t == typeof(ulong))
            // integers as int, as the program unboxes them (COUNT is BIGINT in MariaDB); bigint only when a value needs it
            return Column(i).All(v => Convert.ToDecimal(v) is >= int.MinValue and <= int.MaxValue) ? Kind.Int : Kind.BigInt;
        if (t == typeof(decimal)) return Kind.Decimal;
        if (t == typeof(double) || t == typeof(float)) return Kind.Float;
        if (t == typeof(DateTime)) return Kind.DateTime;
        return Column(i).Any(v => Text(v).Length > 4000) ? Kind.NVarCharMax : Kind.NVarChar;
    }

    /// <summary>
    /// Byte arrays are decoded as UTF-8 text, so binary columns reach the client as nvarchar, not
    /// varbinary as a real server would send them.
    /// </summary>
    static string Text(object v) => v switch
    {
        string s => s,
        byte[] b => Encoding.UTF8.GetString(b),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture),
    };

    public void Write(TdsWriter w, int doneToken)
    {
        var kinds = Enumerable.Range(0, Names.Length).Select(KindOf).ToArray();
        var scales = Enumerable.Range(0, Names.Length)
            .Select(i => kinds[i] == Kind.Decimal ? Column(i).Select(v => (int)((decimal)v).Scale).DefaultIfEmpty(0).Max() : 0).ToArray();
        w.U8(0x81); w.U16(Names.Length);
        for (int i = 0; i < Names.Length; i++)
        {
            w.U32(0); w.U16(0x0001);                  // user type, flags: nullable
            switch (kinds[i])
            {
                case Kind.Bit: w.Raw([0x68, 1]); break;
                case Kind.Int: w.Raw([0x26, 4]); break;
                case Kind.BigInt: w.Raw([0x26, 8]); break;
                // Precision is always 38, and the scale is the largest among the column's values
                // (0 when it has none); a real server sends the declared precision and scale.
                case Kind.Decimal: w.Raw([0x6A, 17, 38, (byte)scales[i]]); break;
                case Kind.Float: w.Raw([0x6D, 8]); break;
                // Every date or time column goes out as the 8-byte datetime type, whatever its
                // MariaDB type, so values are rounded to 1/300 second.
                case Kind.DateTime: w.Raw([0x6F, 8]); break;
                default: w.U8(0xE7); w.U16(kinds[i] == Kind.NVarChar ? 8000 : 0xFFFF); w.Raw(TdsWriter.Collation); break;
            }
            w.BVarChar(Names[i].Length > 128 ? Names[i][..128] : Names[i]);
        }
        foreach (var row in Rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < row.Length; i++) WriteValue(w, kinds[i], scales[i], row[i]);
        }
        w.Done(doneToken, TdsWriter.More | TdsWriter.Count, 0xC1, Rows.Count);
    }

    static void WriteValue(TdsWriter w, Kind k, int scale, object v)
    {
        if (v == null)
        {
            if (k == Kind.NVarChar) w.U16(0xFFFF);
            else if (k == Kind.NVarCharMax) w.U64(-1);
            else w.U8(0);
            return;
        }
        switch (k)
        {
            case Kind.Bit: w.U8(1); w.U8((bool)v ? 1 : 0); break;
            case Kind.Int: w.U8(4); w.U32(Convert.ToInt32(v)); break;
            case Kind.BigInt: w.U8(8); w.U64(Convert.ToInt64(v)); break;
            case Kind.Float: w.U8(8); w.U64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
            case Kind.DateTime:
                {
                    var d = (DateTime)v;
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);   // 1/300 s
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.U8(8); w.U32(days); w.U32(ticks);
                    break;
                }
            case Kind.Decimal:
                {
                    var m = (decimal)v;
                    int[] bits = decimal.GetBits(m);
                    var mag = (new BigInteger((uint)bits[2]) << 64) | (new BigInteger((uint)bits[1]) << 32) | (uint)bits[0];
                    mag *= BigInteger.Pow(10, scale - m.Scale);      // scale is the column's largest
                    var b = new byte[16];
                    mag.TryWriteBytes(b, out _, isUnsigned: true);
                    w.U8(17); w.U8(m < 0 ? 0 : 1); w.Raw(b);
                    break;
                }
            case Kind.NVarChar: { var s = Text(v); w.U16(s.Length * 2); w.Chars(s); break; }
            default: { var s = Encoding.Unicode.GetBytes(Text(v)); w.U64(s.Length); if (s.Length > 0) { w.U32(s.Length); w.Raw(s); } w.U32(0); break; }
        }
    }
}
