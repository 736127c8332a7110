// Stand-in for Microsoft SQL Server: the TDS 7.x protocol side of one client connection.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;
namespace SqlServerStub;

sealed class TdsConnection : IOut
{
    const byte PktSql = 0x01, PktRpc = 0x03, PktReply = 0x04, PktAttention = 0x06, PktTm = 0x0E, PktLogin = 0x10, PktPrelogin = 0x12;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
    static readonly Encoding Ansi;
    static int spidCounter = 50;

    static TdsConnection()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Ansi = Encoding.GetEncoding(1252);
    }

    readonly Stream net;
    readonly Shared shared;
    readonly int spid = Interlocked.Increment(ref spidCounter);
    Session session;
    int packetSize = 4096;
    uint tdsVersion = 0x74000004;
    readonly MemoryStream buf = new();
    bool inRpc, failed;
    (ushort Status, byte CurCmd, long Count)? pending;

    public TdsConnection(Stream net, Shared shared) { this.net = net; this.shared = shared; }

    // A reader thread takes requests off the socket so that an attention (cancel/timeout) can interrupt a running statement.
    readonly System.Collections.Concurrent.BlockingCollection<(byte Type, byte Status, byte[] Msg)> inbox = new();
    readonly object gate = new();
    bool executing, cancelRequested;
    int attentionsAnswered;

    public void Run()
    {
        new Thread(ReadLoop) { IsBackground = true }.Start();
        try
        {
            foreach (var (type, status, msg) in inbox.GetConsumingEnumerable())
            {
                switch (type)
                {
                    // The client's PRELOGIN payload is never read. The reply is fixed and always
                    // refuses encryption, where SQL Server negotiates TLS from the client's
                    // options.
                    case PktPrelogin: Prelogin(); break;
                    case PktLogin: Login(msg); break;
                    case PktSql: case PktRpc: case PktTm: Request(type, status, msg); break;
                    case PktAttention:
                        lock (gate) { if (attentionsAnswered > 0) { attentionsAnswered--; continue; } }
                        Done(0xFD, 0x20, 0, 0); Flush();
                        break;
                    default: throw new IOException("unexpected TDS packet type " + type);
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine($"[spid {spid}] {e}"); }
        finally { lock (gate) { session?.Dispose(); session = null; } net.Dispose(); }
    }

    void ReadLoop()
    {
        try
        {
            while (true)
            {
                var msg = ReadMessage(out byte type, out byte status);
                if (msg == null) break;
                if (type == PktAttention)
                    lock (gate) if (executing && !cancelRequested) { cancelRequested = true; session?.Interrupt(); }
                inbox.Add((type, status, msg));
            }
        }
        catch (Exception) { }
        lock (gate) if (executing) session?.Interrupt();     // the client went away: stop its statement
        inbox.CompleteAdding();
    }

    // ---------- packets ----------
    byte packetId;

    byte[] ReadMessage(out byte type, out byte status)
    {
        type = 0; status = 0;
        var body = new MemoryStream();
        var hdr = new byte[8];
        bool first = true;
        while (true)
        {
            if (!ReadExact(hdr, 8)) return null;
            if (first) { type = hdr[0]; status = hdr[1]; first = false; }
            int len = hdr[2] << 8 | hdr[3];
            var data = new byte[len - 8];
            if (!ReadExact(data, data.Length)) return null;
            body.Write(data);
            if ((hdr[1] & 1) != 0) return body.ToArray();
        }
    }

    bool ReadExact(byte[] b, int n)
    {
        int got = 0;
        while (got < n) { int k = net.Read(b, got, n - got); if (k <= 0) return false; got += k; }
        return true;
    }

    void SendPacket(byte[] data, int off, int n, bool last)
    {
        var hdr = new byte[8];
        hdr[0] = PktReply; hdr[1] = (byte)(last ? 1 : 0);
        BinaryPrimitives.WriteUInt16BigEndian(hdr.AsSpan(2), (ushort)(n + 8));
        BinaryPrimitives.WriteUInt16BigEndian(hdr.AsSpan(4), (ushort)spid);
        hdr[6] = ++packetId;
        net.Write(hdr); net.Write(data, off, n);
    }

    void Flush()
    {
        var data = buf.ToArray();
        buf.SetLength(0);
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            SendPacket(data, off, n, off + n >= data.Length);
            off += n;
        } while (off < data.Length);
        net.Flush();
    }

    // ---------- writing ----------
    void B(byte v) => buf.WriteByte(v);
    void U16(int v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)v); buf.Write(s); }
    void I32(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); buf.Write(s); }
    void U32(uint v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(s, v); buf.Write(s); }
    void I64(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); buf.Write(s); }
    void BVarChar(string s) { B((byte)s.Length); buf.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { U16(s.Length); buf.Write(Encoding.Unicode.GetBytes(s)); }

    void EnvChange(byte type, string nv, string ov)
    {
        B(0xE3); U16(3 + 2 * (nv.Length + ov.Length)); B(type); BVarChar(nv); BVarChar(ov);
    }

    void Message(byte token, int number, byte state, byte cls, string msg)
    {
        B(token);
        U16(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * ServerInfo.ServerName.Length + 1 + 4);
        // Every INFO and ERROR token here carries line number 1 and an empty procedure name, where
        // SQL Server reports the failing line and procedure.
        I32(number); B(state); B(cls); UsVarChar(msg); BVarChar(ServerInfo.ServerName); BVarChar(""); I32(1);
    }

    void Done(byte token, ushort status, byte curCmd, long count) { B(token); U16(status); U16(curCmd); I64(count); }

    // ---------- handshake ----------
    void Prelogin()
    {
        // MARS is refused: Mono's managed SNI cannot run it, and clients then fall back to one result set at a time
        byte[] opts = { 0, 1, 2, 3, 4 };
        byte[][] data =
        {
            new byte[] { ServerInfo.Major, ServerInfo.Minor, (byte)(ServerInfo.Build >> 8), (byte)(ServerInfo.Build & 0xFF), 0, 0 },
            new byte[] { 2 },            // ENCRYPT_NOT_SUP
            new byte[] { 0 },
            new byte[] { 0, 0, 0, 0 },
            new byte[] { 0 },
        };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            B(opts[i]); B((byte)(off >> 8)); B((byte)off); B(0); B((byte)data[i].Length);
            off += data[i].Length;
        }
        B(0xFF);
        foreach (var d in data) buf.Write(d);
        Flush();
    }

    /// <summary>
    /// Any login is accepted: the user name and password in the LOGIN7 record are never read, where
    /// SQL Server checks them and fails with error 18456. The client's language is ignored too, and
    /// the session is always set to us_english.
    /// </summary>
    void Login(byte[] m)
    {
        tdsVersion = BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(4));
        if (tdsVersion > 0x74000004) tdsVersion = 0x74000004;
        int requested = (int)BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(8));
        string Str(int at) { int o = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at)), n = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at + 2)); return Encoding.Unicode.GetString(m, o, n * 2); }
        string database = Str(68);
        // An empty database name falls back to master here, while SQL Server uses the login's
        // default database.
        if (database.Length == 0) database = "master";
        session = new Session(shared, spid) { Database = database };
        int size = requested is >= 512 and <= 32767 ? requested : 4096;

        EnvChange(1, database, "master");
        Message(0xAB, 5701, 2, 0, $"Changed database context to '{database}'.");
        B(0xE3); U16(1 + 1 + Collation.Length + 1); B(7); B((byte)Collation.Length); buf.Write(Collation); B(0);
        EnvChange(2, "us_english", "");
        Message(0xAB, 5703, 1, 0, "Changed language setting to us_english.");
        string prog = "Microsoft SQL Server";
        B(0xAD); U16(1 + 4 + 1 + 2 * prog.Length + 4); B(1);
        B((byte)(tdsVersion >> 24)); B((byte)(tdsVersion >> 16)); B((byte)(tdsVersion >> 8)); B((byte)tdsVersion);
        BVarChar(prog); B(ServerInfo.Major); B(ServerInfo.Minor); B((byte)(ServerInfo.Build >> 8)); B((byte)(ServerInfo.Build & 0xFF));
        EnvChange(4, size.ToString(CultureInfo.InvariantCulture), "4096");
        Done(0xFD, 0, 0, 0);
        Flush();
        packetSize = size;
    }

    // ---------- requests ----------
    void Request(byte type, byte status, byte[] m)
    {
        if (session == null) throw new IOException("request before login");
        failed = false; pending = null; inRpc = type == PktRpc;
        if ((status & 0x18) != 0)
        {
            try { session.Reset((status & 0x10) != 0); } catch (Exception) { }
            B(0xE3); U16(3); B(18); B(0); B(0);
        }
        int pos = 0;
        if (tdsVersion >= 0x72000000) pos = (int)BinaryPrimitives.ReadUInt32LittleEndian(m);
        lock (gate) { executing = true; cancelRequested = false; }
        try
        {
            if (type == PktSql) session.Execute(Encoding.Unicode.GetString(m, pos, m.Length - pos), null, this);
            else if (type == PktRpc) Rpc(m, pos);
            else Tm(m, pos);
        }
        catch (SqlError e) { Error(e); }
        catch (Exception e) when (e is not IOException) { Console.Error.WriteLine($"[spid {spid}] {e}"); Error(new SqlError(50000, e.Message)); }
        bool cancelled;
        lock (gate) { executing = false; cancelled = cancelRequested; if (cancelled) attentionsAnswered++; }
        if (cancelled) { buf.SetLength(0); pending = null; Done(0xFD, 0x20, 0, 0); Flush(); }
        else Finish();
    }

    void Finish()
    {
        if (inRpc)
        {
            FlushPending(true);
            if (!failed) { B(0x79); I32(0); }
            Done(0xFE, (ushort)(failed ? 0x02 : 0), 0, 0);
        }
        else if (pending is { } p) { Done(0xFD, (ushort)(p.Status & ~1), p.CurCmd, p.Count); pending = null; }
        else Done(0xFD, (ushort)(failed ? 0x02 : 0), 0, 0);
        Flush();
    }

    void FlushPending(bool more)
    {
        if (pending is not { } p) return;
        Done(inRpc ? (byte)0xFF : (byte)0xFD, (ushort)(p.Status | (more ? 1 : 0)), p.CurCmd, p.Count);
        pending = null;
    }

    public void Done(byte curCmd, long count, bool hasCount)
    {
        FlushPending(true);
        pending = ((ushort)(hasCount ? 0x10 : 0), curCmd, hasCount ? count : 0);
    }

    public void Error(SqlError e)
    {
        FlushPending(true);
        // The error state is always 1 here, while SQL Server sends each error's own state.
        Message(0xAA, e.Number, 1, e.Class, e.Message);
        failed = true;
        if (!inRpc) pending = (0x02, 0, 0);
    }

    public void TxEnv(byte type, long id)
    {
        B(0xE3);
        U16(1 + 1 + 1 + 8);
        B(type);
        if (type == 8) { B(8); I64(id); B(0); }
        else { B(0); B(8); I64(id); }
    }

    void Tm(byte[] m, int pos)
    {
        int req = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(pos)); pos += 2;
        string Name() { int n = m[pos++]; var s = Encoding.Unicode.GetString(m, pos, n * 2); pos += n * 2; return s; }
        switch (req)
        {
            // The isolation level byte and transaction name of the begin request are skipped, so
            // the level the client asks for is not applied, unlike SQL Server.
            case 5: pos++; Name(); session.Begin(this); break;
            case 7: case 8:
            {
                string name = Name();
                int flags = pos < m.Length ? m[pos++] : 0;
                // Rolling back to a named savepoint is refused here. Through the default case, so
                // are other requests such as saving a transaction. SQL Server supports both.
                if (name.Length > 0 && req == 8) throw new SqlError(40000, "Rolling back to a savepoint is not supported by this server.");
                if (req == 7) session.Commit(this); else session.Rollback(this);
                // A commit or rollback that also begins a new transaction skips that transaction's
                // isolation level as well.
                if ((flags & 1) != 0) { pos++; Name(); session.Begin(this); }
                break;
            }
            default: throw new SqlError(40000, $"Transaction manager request {req} is not supported by this server.");
        }
        Done(0, 0, false);
    }

    void Rpc(byte[] m, int pos)
    {
        var r = new TdsReader(m, pos, Ansi);
        while (r.Pos < m.Length)
        {
            int nameLen = r.U16();
            // A procedure given by ID maps only ID 10 to sp_executesql. Every other ID, such as
            // the prepare and execute procedures SQL Server accepts, becomes '#proc' and fails
            // with error 2812 below.
            string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "#proc") : r.Chars(nameLen);
            // The RPC option flags are read and ignored, so options such as no-metadata have no
            // effect, unlike SQL Server.
            r.U16();
            var values = new List<(string Name, Param P)>();
            while (r.Pos < m.Length && m[r.Pos] != 0xFF && m[r.Pos] != 0x80)
            {
                string name = r.Chars(r.U8());
                // Each parameter's status flags are dropped, so output parameters are never sent
                // back in RETURNVALUE tokens as SQL Server does; only a return status of 0
                // follows.
                r.U8();
                var p = r.Param();
                values.Add((name, p));
            }
            if (r.Pos < m.Length) r.Pos++;
            string bare = proc.Split('.')[^1].Trim('[', ']');
            // Only sp_executesql is executed. Any other procedure name gives error 2812, even when
            // SQL Server has that system procedure.
            if (!bare.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
            if (values.Count == 0 || values[0].P.Value is not string sql) throw new SqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            var prms = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
            var declared = values.Count > 1 ? DeclaredNames(values[1].P.Value as string) : new List<string>();
            for (int i = 2; i < values.Count; i++)
            {
                string n = values[i].Name.Length > 0 ? values[i].Name : i - 2 < declared.Count ? declared[i - 2] : "@" + (i - 2);
                prms[n.StartsWith('@') ? n : "@" + n] = values[i].P;
            }
            session.Execute(sql, prms, this);
        }
    }

    static List<string> DeclaredNames(string decl)
    {
        var list = new List<string>();
        if (string.IsNullOrEmpty(decl)) return list;
        foreach (var t in Lexer.Lex(decl)) if (t.Type == T.Param) list.Add(t.Text);
        return list;
    }

    // ---------- results ----------
    public void Rows(List<Col> cols, List<object[]> rows)
    {
        FlushPending(true);
        long start = buf.Length;
        try { Tokens(cols, rows); }
        catch { buf.SetLength(start); throw; }
    }

    void Tokens(List<Col> cols, List<object[]> rows)
    {
        var types = cols.Select((c, i) => WireType(c.Type, rows, i)).ToList();
        B(0x81); U16(cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            U32(0);
            // Every column is flagged nullable and carries user type 0, whatever its real
            // nullability, where SQL Server reports the column's actual nullability.
            U16(0x01 | (cols[i].Identity ? 0x10 : 0));
            TypeInfo(types[i]);
            BVarChar(cols[i].Name ?? "");
        }
        foreach (var row in rows)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(types[i], row[i]);
            if (buf.Length > 1 << 20) FlushPartial();
        }
    }

    void FlushPartial()
    {
        // send whole packets early for big results; the rest stays buffered
        var data = buf.ToArray();
        int max = packetSize - 8, whole = data.Length / max * max;
        if (whole == data.Length) whole -= max;
        if (whole <= 0) return;
        for (int off = 0; off < whole; off += max) SendPacket(data, off, max, false);
        buf.SetLength(0); buf.Write(data, whole, data.Length - whole);
    }

    /// <summary>The type sent on the wire: text/ntext/image/xml/sql_variant go as (n)varchar(max)/varbinary(max); lengths widen to fit the data.</summary>
    static SqlType WireType(SqlType t, List<object[]> rows, int i)
    {
        switch (t.Kind)
        {
            case TK.Text: return new SqlType(TK.VarChar, -1);
            case TK.NText: case TK.Xml: case TK.Variant: case TK.Unknown: return SqlType.NVarCharMax;
            case TK.Image: return new SqlType(TK.VarBinary, -1);
        }
        if (t.Kind == TK.Decimal && (t.Precision == 0 || t.Precision > 38 || t.Scale > t.Precision))
            return new SqlType(TK.Decimal, 0, (byte)Math.Clamp((int)t.Precision, Math.Max(1, (int)t.Scale), 38), (byte)Math.Min(t.Scale, (byte)38));
        if ((t.IsString || t.IsBinary) && t.Length != -1)
        {
            int limit = t.IsUnicode ? 4000 : 8000, need = Math.Max(1, t.Length);
            foreach (var row in rows)
            {
                var v = row[i];
                int len = v switch { null or DBNull => 0, byte[] b => b.Length, string s => s.Length, _ => Convert.ToString(v, CultureInfo.InvariantCulture).Length };
                if (len > need) need = len;
            }
            if (need > limit) return new SqlType(t.Kind is TK.Char ? TK.VarChar : t.Kind is TK.NChar ? TK.NVarChar : t.Kind is TK.Binary ? TK.VarBinary : t.Kind, -1);
            if (need != t.Length) return new SqlType(t.Kind is TK.Char ? TK.VarChar : t.Kind is TK.NChar ? TK.NVarChar : t.Kind is TK.Binary ? TK.VarBinary : t.Kind, need);
        }
        return t;
    }

    static byte DecLen(int p) => p <= 9 ? (byte)5 : p <= 19 ? (byte)9 : p <= 28 ? (byte)13 : (byte)17;
    static int TimeLen(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

    void TypeInfo(SqlType t)
    {
        switch (t.Kind)
        {
            case TK.Bit: B(0x68); B(1); break;
            case TK.TinyInt: B(0x26); B(1); break;
            case TK.SmallInt: B(0x26); B(2); break;
            case TK.Int: B(0x26); B(4); break;
            case TK.BigInt: B(0x26); B(8); break;
            case TK.Decimal: B(0x6A); B(DecLen(t.Precision)); B(t.Precision); B(t.Scale); break;
            case TK.Money: B(0x6E); B(8); break;
            case TK.SmallMoney: B(0x6E); B(4); break;
            case TK.Float: B(0x6D); B(8); break;
            case TK.Real: B(0x6D); B(4); break;
            case TK.DateTime: B(0x6F); B(8); break;
            case TK.SmallDateTime: B(0x6F); B(4); break;
            case TK.Date: B(0x28); break;
            case TK.Time: B(0x29); B(t.Scale); break;
            case TK.DateTime2: B(0x2A); B(t.Scale); break;
            case TK.DateTimeOffset: B(0x2B); B(t.Scale); break;
            case TK.UniqueIdentifier: B(0x24); B(16); break;
            case TK.Char: case TK.VarChar: B(t.Kind == TK.Char ? (byte)0xAF : (byte)0xA7); U16(t.Length == -1 ? 0xFFFF : t.Length); buf.Write(Collation); break;
            case TK.NChar: case TK.NVarChar: B(t.Kind == TK.NChar ? (byte)0xEF : (byte)0xE7); U16(t.Length == -1 ? 0xFFFF : t.Length * 2); buf.Write(Collation); break;
            case TK.Binary: case TK.VarBinary: B(t.Kind == TK.Binary ? (byte)0xAD : (byte)0xA5); U16(t.Length == -1 ? 0xFFFF : t.Length); break;
            default: throw new InvalidOperationException("no wire type for " + t);
        }
    }

    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    void Value(SqlType t, object v)
    {
        bool isNull = v is null or DBNull;
        bool ushortLen = t.IsString || t.IsBinary;
        if (isNull)
        {
            if (ushortLen && t.Length == -1) I64(-1);
            else if (ushortLen) U16(0xFFFF);
            else B(0);
            return;
        }
        switch (t.Kind)
        {
            case TK.Bit: B(1); B(Functions.ToBit(v) ? (byte)1 : (byte)0); return;
            case TK.TinyInt: B(1); B(checked((byte)Functions.ToLong(v))); return;
            case TK.SmallInt: B(2); U16((ushort)checked((short)Functions.ToLong(v))); return;
            case TK.Int: B(4); I32(checked((int)Functions.ToLong(v))); return;
            case TK.BigInt: B(8); I64(Functions.ToLong(v)); return;
            case TK.Float: B(8); I64(BitConverter.DoubleToInt64Bits(Functions.ToDouble(v))); return;
            case TK.Real: B(4); I32(BitConverter.SingleToInt32Bits((float)Functions.ToDouble(v))); return;
            case TK.Money: case TK.SmallMoney:
            {
                long units = (long)Math.Round(ToDecimal(v) * 10000m, MidpointRounding.AwayFromZero);
                if (t.Kind == TK.SmallMoney) { B(4); I32(checked((int)units)); }
                else { B(8); I32((int)(units >> 32)); U32((uint)units); }
                return;
            }
            case TK.Decimal:
            {
                decimal d = Math.Round(ToDecimal(v), Math.Min((int)t.Scale, 28), MidpointRounding.AwayFromZero);
                var unscaled = new BigInteger(d * (decimal)Math.Pow(10, Math.Min((int)t.Scale, 28)));
                if (t.Scale > 28) unscaled *= BigInteger.Pow(10, t.Scale - 28);
                byte len = DecLen(t.Precision);
                B(len); B(unscaled.Sign >= 0 ? (byte)1 : (byte)0);
                var mag = BigInteger.Abs(unscaled).ToByteArray(isUnsigned: true, isBigEndian: false);
                if (mag.Length > len - 1) throw new SqlError(8115, $"Arithmetic overflow error converting numeric to data type numeric.");
                buf.Write(mag); for (int k = mag.Length; k < len - 1; k++) B(0);
                return;
            }
            case TK.DateTime:
            {
                var d = DateUtil.Need(v);
                int days = (int)(d.Date - DateUtil.Base1900).TotalDays;
                long ticks = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                B(8); I32(days); U32((uint)ticks);
                return;
            }
            case TK.SmallDateTime:
            {
                var d = DateUtil.Need(v);
                B(4); U16((int)(d.Date - DateUtil.Base1900).TotalDays); U16((int)d.TimeOfDay.TotalMinutes);
                return;
            }
            case TK.Date: { var d = DateUtil.Need(v); B(3); Date3(d); return; }
            case TK.Time: { var d = DateUtil.Need(v); B((byte)TimeLen(t.Scale)); Time(d, t.Scale); return; }
            case TK.DateTime2: { var d = DateUtil.Need(v); B((byte)(TimeLen(t.Scale) + 3)); Time(d, t.Scale); Date3(d); return; }
            // The offset is always written as zero, so each datetimeoffset goes out as +00:00,
            // where SQL Server sends the value's stored offset.
            case TK.DateTimeOffset: { var d = DateUtil.Need(v); B((byte)(TimeLen(t.Scale) + 5)); Time(d, t.Scale); Date3(d); U16(0); return; }
            case TK.UniqueIdentifier:
            {
                var g = v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.Parse(Convert.ToString(v, Inv));
                B(16); buf.Write(g.ToByteArray()); return;
            }
        }
        byte[] bytes = t.IsBinary ? (v is byte[] bb ? bb : Encoding.UTF8.GetBytes(Text(v)))
            : t.IsUnicode ? Encoding.Unicode.GetBytes(Text(v)) : Ansi.GetBytes(Text(v));
        if (t.Length == -1)
        {
            I64(bytes.Length);
            if (bytes.Length > 0) { I32(bytes.Length); buf.Write(bytes); }
            I32(0);
        }
        else { U16(bytes.Length); buf.Write(bytes); }
    }

    static string Text(object v) => v switch
    {
        string s => s,
        double d => d.ToString("R", Inv),
        byte[] b => Encoding.UTF8.GetString(b),
        _ => Convert.ToString(v, Inv),
    };

    static decimal ToDecimal(object v) => v switch
    {
        long l => l, double d => (decimal)d, decimal m => m,
        string s when decimal.TryParse(s, NumberStyles.Float, Inv, out var m) => m,
        _ => throw new SqlError(8114, $"Error converting data type nvarchar to numeric."),
    };

    void Date3(DateTime d)
    {
        int days = (int)(d.Date - DateTime.MinValue).TotalDays;
        B((byte)days); B((byte)(days >> 8)); B((byte)(days >> 16));
    }

    void Time(DateTime d, int scale)
    {
        long v = d.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - scale);
        int n = TimeLen(scale);
        for (int k = 0; k < n; k++) B((byte)(v >> (8 * k)));
    }
}

/// <summary>Reads RPC parameters (TYPE_INFO and value) from a request.</summary>
sealed class TdsReader
{
    readonly byte[] m; readonly Encoding ansi;
    public int Pos;
    public TdsReader(byte[] m, int pos, Encoding ansi) { this.m = m; Pos = pos; this.ansi = ansi; }

    public byte U8() => m[Pos++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(m.AsSpan(Pos)); Pos += 4; return v; }
    uint U32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(Pos)); Pos += 4; return v; }
    long I64() { long v = BinaryPrimitives.ReadInt64LittleEndian(m.AsSpan(Pos)); Pos += 8; return v; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(m, Pos, n * 2); Pos += n * 2; return s; }
    byte[] Bytes(int n) { var b = m.AsSpan(Pos, n).ToArray(); Pos += n; return b; }

    ulong Uleb(int n) { ulong v = 0; for (int k = 0; k < n; k++) v |= (ulong)m[Pos + k] << (8 * k); Pos += n; return v; }

    byte[] Plp()
    {
        long total = I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(m, Pos, n); Pos += n; }
        return ms.ToArray();
    }

    public Param Param()
    {
        byte type = U8();
        switch (type)
        {
            case 0x1F: return new Param { Type = SqlType.Unknown };
            case 0x30: return new Param { Type = new SqlType(TK.TinyInt), Value = (long)U8() };
            case 0x32: return new Param { Type = SqlType.Bit, Value = U8() != 0 };
            case 0x34: return new Param { Type = SqlType.SmallInt, Value = (long)(short)U16() };
            case 0x38: return new Param { Type = SqlType.Int, Value = (long)I32() };
            case 0x7F: return new Param { Type = SqlType.BigInt, Value = I64() };
            case 0x3B: return new Param { Type = new SqlType(TK.Real), Value = (double)BitConverter.Int32BitsToSingle(I32()) };
            case 0x3E: return new Param { Type = SqlType.Float, Value = BitConverter.Int64BitsToDouble(I64()) };
            case 0x3C: return new Param { Type = new SqlType(TK.Money, 0, 19, 4), Value = Money(8) };
            case 0x7A: return new Param { Type = new SqlType(TK.SmallMoney, 0, 10, 4), Value = Money(4) };
            case 0x3D: return new Param { Type = SqlType.DateTime, Value = DateTimeVal(8) };
            case 0x3A: return new Param { Type = new SqlType(TK.SmallDateTime), Value = DateTimeVal(4) };
            case 0x26:
            {
                int max = U8(); int len = U8();
                var t = max switch { 1 => new SqlType(TK.TinyInt), 2 => SqlType.SmallInt, 4 => SqlType.Int, _ => SqlType.BigInt };
                object v = len switch { 0 => null, 1 => (long)U8(), 2 => (long)(short)U16(), 4 => (long)I32(), _ => I64() };
                return new Param { Type = t, Value = v };
            }
            case 0x68: { U8(); int len = U8(); return new Param { Type = SqlType.Bit, Value = len == 0 ? null : U8() != 0 }; }
            case 0x6D:
            {
                int max = U8(); int len = U8();
                object v = len == 0 ? null : len == 4 ? (double)BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble(I64());
                return new Param { Type = max == 4 ? new SqlType(TK.Real) : SqlType.Float, Value = v };
            }
            case 0x6E: { int max = U8(); int len = U8(); return new Param { Type = max == 4 ? new SqlType(TK.SmallMoney, 0, 10, 4) : new SqlType(TK.Money, 0, 19, 4), Value = len == 0 ? null : Money(len) }; }
            case 0x6F: { int max = U8(); int len = U8(); return new Param { Type = max == 4 ? new SqlType(TK.SmallDateTime) : SqlType.DateTime, Value = len == 0 ? null : DateTimeVal(len) }; }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
            {
                U8(); byte prec = U8(), scale = U8();
                int len = U8();
                object v = null;
                if (len > 0)
                {
                    bool pos = U8() == 1;
                    var mag = new BigInteger(m.AsSpan(Pos, len - 1), isUnsigned: true, isBigEndian: false); Pos += len - 1;
                    decimal d = (decimal)mag / (decimal)Math.Pow(10, scale);
                    v = pos ? d : -d;
                }
                return new Param { Type = new SqlType(TK.Decimal, 0, prec, scale), Value = v };
            }
            case 0x24: { U8(); int len = U8(); return new Param { Type = SqlType.Guid, Value = len == 0 ? null : new Guid(Bytes(16)) }; }
            case 0x28: { int len = U8(); return new Param { Type = SqlType.Date, Value = len == 0 ? null : DateTime.MinValue.AddDays(Uleb(3)) }; }
            case 0x29: case 0x2A: case 0x2B:
            {
                byte scale = U8(); int len = U8();
                var t = new SqlType(type == 0x29 ? TK.Time : type == 0x2A ? TK.DateTime2 : TK.DateTimeOffset, 0, 0, scale);
                if (len == 0) return new Param { Type = t };
                int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                long ticks = (long)Uleb(tl) * (long)Math.Pow(10, 7 - scale);
                if (type == 0x29) return new Param { Type = t, Value = new TimeSpan(ticks) };
                var d = DateTime.MinValue.AddDays(Uleb(3)).AddTicks(ticks);
                // The offset is added to the UTC time and then dropped, so the parameter keeps
                // local wall-clock time without its offset, unlike SQL Server, which keeps both.
                if (type == 0x2B) { short off = (short)U16(); d = d.AddMinutes(off); }
                return new Param { Type = t, Value = d };
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
            {
                int max = U16();
                bool text = type is 0xA7 or 0xAF or 0xE7 or 0xEF, uni = type is 0xE7 or 0xEF;
                if (text) Pos += 5;
                byte[] data;
                if (max == 0xFFFF) data = Plp();
                else { int len = U16(); data = len == 0xFFFF ? null : Bytes(len); }
                var kind = type switch { 0xA7 => TK.VarChar, 0xAF => TK.Char, 0xE7 => TK.NVarChar, 0xEF => TK.NChar, 0xA5 => TK.VarBinary, _ => TK.Binary };
                var t = new SqlType(kind, max == 0xFFFF ? -1 : uni ? max / 2 : max);
                object v = data == null ? null : !text ? data : uni ? Encoding.Unicode.GetString(data) : ansi.GetString(data);
                return new Param { Type = t, Value = v };
            }
            case 0x23: case 0x63: case 0x22:
            {
                I32();
                if (type != 0x22) Pos += 5;
                int len = I32();
                byte[] data = len == -1 ? null : Bytes(len);
                var t = new SqlType(type == 0x23 ? TK.Text : type == 0x63 ? TK.NText : TK.Image, -1);
                object v = data == null ? null : type == 0x22 ? data : type == 0x63 ? Encoding.Unicode.GetString(data) : ansi.GetString(data);
                return new Param { Type = t, Value = v };
            }
            case 0xF1:
            {
                // An xml parameter's schema collection is read and discarded, so typed xml is not
                // validated against it as in SQL Server.
                if (U8() != 0) { Chars(U8()); Chars(U8()); Chars(U16()); }
                var data = Plp();
                return new Param { Type = new SqlType(TK.Xml, -1), Value = data == null ? null : Encoding.Unicode.GetString(data) };
            }
        }
        // Parameter types not handled above, such as table-valued, sql_variant and CLR
        // user-defined types, fail here, while SQL Server accepts them.
        throw new SqlError(8016, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter data type 0x{type:X2} is not supported by this server.");
    }

    decimal Money(int len)
    {
        long units = len == 4 ? I32() : ((long)I32() << 32) | U32();
        return units / 10000m;
    }

    DateTime DateTimeVal(int len)
    {
        if (len == 4) { int days = U16(), mins = U16(); return DateUtil.Base1900.AddDays(days).AddMinutes(mins); }
        int d = I32(); uint t = U32();
        return DateUtil.Base1900.AddDays(d).AddTicks((long)Math.Round(t * (TimeSpan.TicksPerSecond / 300.0)));
    }
}
