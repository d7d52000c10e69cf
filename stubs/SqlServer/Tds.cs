// Stand-in for SQL Server for the SalesShop tests and runs: TDS packets, login, RPC parameters, result tokens.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Answers one TDS client over TCP in the manner of SQL Server. It replies to PRELOGIN and LOGIN7,
/// then reads request messages, runs SQL batches and sp_executesql calls through Engine, and sends
/// the token streams back split into packets. R turns RPC parameter values into plain .NET values.
/// Col settles each result column's type and converts the row values in place, and W writes tokens,
/// column metadata and rows. After login, a first byte of 0x53 hands the connection to Smux for the
/// rest of its life.
/// </summary>
sealed class Param { public string Name; public object Value; public bool Text; }

/// <summary>One client connection: PRELOGIN and LOGIN7 in plain TDS, then requests either in plain TDS or in SMUX (MARS).</summary>
sealed class TdsConnection
{
    readonly TcpClient client;
    readonly Stream io;
    readonly string dir;
    Engine engine;
    public int PacketSize = 4096;
    int pushback = -1;

    public TdsConnection(TcpClient c, string dir) { client = c; c.NoDelay = true; io = c.GetStream(); this.dir = dir; }

    public void Run()
    {
        try
        {
            while (engine == null)
            {
                var (type, _, body) = ReadMessage();
                if (type == 0x12) SendPackets(PreloginReply(), p => io.Write(p));
                else if (type == 0x10) Login(body);
                else throw new IOException("unexpected packet type " + type + " before login");
            }
            int first = ReadByte();
            pushback = first;
            if (first == 0x53) { new Smux(this).Run(); return; }
            while (true)
            {
                var (type, status, body) = ReadMessage();
                var resp = Handle(type, status, body);
                if (resp != null) SendPackets(resp, p => io.Write(p));
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("[sqlserver] connection failed: " + e); }
        finally { engine?.Dispose(); client.Dispose(); }
    }

    public int ReadByte()
    {
        if (pushback >= 0) { int b = pushback; pushback = -1; return b; }
        int r = io.ReadByte();
        if (r < 0) throw new IOException("closed");
        return r;
    }

    public void ReadExact(byte[] buf, int off, int n)
    {
        if (n > 0 && pushback >= 0) { buf[off++] = (byte)pushback; pushback = -1; n--; }
        io.ReadExactly(buf, off, n);
    }

    public void Write(byte[] b) => io.Write(b);

    (byte type, byte status, byte[] body) ReadMessage()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        while (true)
        {
            ReadExact(h, 0, 8);
            int len = (h[2] << 8) | h[3];
            var data = new byte[len - 8];
            ReadExact(data, 0, data.Length);
            ms.Write(data);
            if ((h[1] & 0x02) != 0) { ms.SetLength(0); if ((h[1] & 1) != 0) continue; }
            if ((h[1] & 1) != 0) return (h[0], h[1], ms.ToArray());
        }
    }

    /// <summary>Splits a token stream into type-4 packets no larger than the negotiated size.</summary>
    public void SendPackets(byte[] data, Action<byte[]> send)
    {
        int max = PacketSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = 0; p[5] = 52; p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            send(p);
            off += n;
        } while (off < data.Length);
    }

    static byte[] PreloginReply()
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT = 0, THREADID (empty), MARS = 1
        byte[][] vals = { new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 1 } };
        var w = new W();
        int off = vals.Length * 5 + 1;
        for (int i = 0; i < vals.Length; i++) { w.B((byte)i); w.BE16(off); w.BE16(vals[i].Length); off += vals[i].Length; }
        w.B(0xFF);
        foreach (var v in vals) w.Bytes(v);
        return w.ToArray();
    }

    /// <summary>
    /// Unlike SQL Server, this stub never checks the user name or password: it accepts any LOGIN7
    /// and reads only the packet size and the database name from it.
    /// </summary>
    void Login(byte[] b)
    {
        int ps = BitConverter.ToInt32(b, 8);
        string Str(int at) { int o = BitConverter.ToUInt16(b, at), n = BitConverter.ToUInt16(b, at + 2); return Encoding.Unicode.GetString(b, o, n * 2); }
        string db = Str(68);
        // An empty database name always gives master in this stub, whereas SQL Server falls back
        // to the login's default database.
        if (db == "") db = "master";
        engine = new Engine(dir, db);
        var w = new W();
        w.EnvChange(1, db, "master");
        w.EnvChange(7, W.Collation, Array.Empty<byte>());
        int newSize = ps < 512 || ps > 32767 ? 4096 : ps;
        w.EnvChange(4, newSize.ToString(), PacketSize.ToString());
        var ack = new W();
        ack.B(1);
        ack.B(b[7]); ack.B(b[6]); ack.B(b[5]); ack.B(b[4]); // client's TDS version, high byte first
        ack.BStr("Microsoft SQL Server");
        ack.B(16); ack.B(0); ack.B(0x03); ack.B(0xE8);
        w.B(0xAD); w.U16(ack.Length); w.Bytes(ack.ToArray());
        w.Done(0xFD, 0, 0, 0);
        SendPackets(w.ToArray(), p => io.Write(p));
        PacketSize = newSize;
    }

    /// <summary>Runs one request message and returns its token stream.</summary>
    public byte[] Handle(byte type, byte status, byte[] body)
    {
        var w = new W();
        if ((status & 0x18) != 0) w.EnvChange(18, Array.Empty<byte>(), Array.Empty<byte>());
        try
        {
            switch (type)
            {
                case 1:
                    int p = SkipHeaders(body);
                    engine.Batch(Encoding.Unicode.GetString(body, p, body.Length - p), new List<Param>(), w, false);
                    break;
                case 3: Rpc(body, w); break;
                case 6: w.Done(0xFD, 0x20, 0, 0); break;
                case 14: engine.Transaction(body, SkipHeaders(body), w); break;
                default: throw new SqlErr(50000, "Unsupported request type " + type);
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("[sqlserver] request failed: " + e.Message);
            w.Error(e is SqlErr s ? s.Number : 50000, e.Message);
            w.Done(0xFD, 2, 0, 0);
        }
        return w.ToArray();
    }

    static int SkipHeaders(byte[] b) => b.Length >= 4 && BitConverter.ToInt32(b, 0) <= b.Length && BitConverter.ToInt32(b, 0) >= 4 ? BitConverter.ToInt32(b, 0) : 0;

    void Rpc(byte[] body, W w)
    {
        var r = new R(body) { P = SkipHeaders(body) };
        while (r.P < body.Length)
        {
            int nl = r.U16();
            string proc = nl == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "procid") : r.Str(nl);
            r.U16();
            var ps = new List<Param>();
            while (r.P < body.Length && body[r.P] != 0x80 && body[r.P] != 0xFF && body[r.P] != 0xFE)
            {
                string name = r.Str(r.U8());
                // The parameter status byte is read and dropped, so output parameters never come
                // back in RETURNVALUE tokens as they do from SQL Server.
                r.U8();
                var (v, text) = r.Value();
                ps.Add(new Param { Name = name.ToLowerInvariant(), Value = v, Text = text });
            }
            if (r.P < body.Length) r.P++;
            // Only sp_executesql runs in this stub. Any other procedure name, or any procedure ID
            // other than 10, gets error 2812, where SQL Server would run the procedure.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0 || ps[0].Value is not string sql)
            {
                w.Error(2812, $"Could not find stored procedure '{proc}'.");
                w.Done(0xFE, 2, 0, 0);
                continue;
            }
            // The second parameter, the declaration list, is skipped unread, so the values are
            // never checked against their declared names and types as SQL Server checks them.
            engine.Batch(sql, ps.Skip(2).ToList(), w, true);
        }
    }
}

/// <summary>Reader for request payloads, including typed RPC parameter values.</summary>
sealed class R
{
    readonly byte[] b; public int P;
    public R(byte[] b) { this.b = b; }
    public byte U8() => b[P++];
    public int U16() { int v = BitConverter.ToUInt16(b, P); P += 2; return v; }
    public uint U32() { uint v = BitConverter.ToUInt32(b, P); P += 4; return v; }
    public byte[] Bytes(int n) { var r = b.AsSpan(P, n).ToArray(); P += n; return r; }
    public string Str(int chars) { var s = Encoding.Unicode.GetString(b, P, chars * 2); P += chars * 2; return s; }

    static long Le(byte[] x, int n) { long v = 0; for (int i = n - 1; i >= 0; i--) v = (v << 8) | x[i]; return v; }

    /// <summary>Reads TYPE_INFO and the value; returns the value as long, double, decimal, DateTime, string, byte[] or null.</summary>
    public (object, bool) Value()
    {
        byte t = U8();
        int fixedLen = t switch { 0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, 0x3B => 4, 0x3E => 8, 0x7F => 8, 0x3A => 4, 0x3D => 8, 0x3C => 8, 0x7A => 4, 0x1F => 0, _ => -1 };
        int scale = 0;
        bool text = t is 0xA7 or 0xAF or 0xE7 or 0xEF or 0x23 or 0x63;
        byte[] data;
        if (fixedLen >= 0) data = Bytes(fixedLen);
        else if (t is 0x24 or 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x6A or 0x6C or 0x28 or 0x29 or 0x2A or 0x2B)
        {
            if (t is not 0x28 and not 0x29 and not 0x2A and not 0x2B) U8();
            if (t is 0x6A or 0x6C) { U8(); scale = U8(); }
            if (t is 0x29 or 0x2A or 0x2B) scale = U8();
            int n = U8();
            if (n == 0) return (null, text);
            data = Bytes(n);
        }
        else if (t is 0xA5 or 0xA7 or 0xAD or 0xAF or 0xE7 or 0xEF)
        {
            int max = U16();
            if (text) P += 5;
            if (max == 0xFFFF)
            {
                ulong total = BitConverter.ToUInt64(b, P); P += 8;
                if (total == ulong.MaxValue) return (null, text);
                var ms = new MemoryStream();
                for (uint c; (c = U32()) != 0;) ms.Write(Bytes((int)c));
                data = ms.ToArray();
            }
            else
            {
                int n = U16();
                if (n == 0xFFFF) return (null, text);
                data = Bytes(n);
            }
        }
        else if (t is 0x22 or 0x23 or 0x63)
        {
            U32();
            if (text) P += 5;
            uint n = U32();
            if (n == 0xFFFFFFFF) return (null, text);
            data = Bytes((int)n);
        }
        else throw new SqlErr(8016, $"Parameter type 0x{t:X2} is not supported by the SQL Server stand-in.");

        switch (t)
        {
            case 0x1F: return (null, false);
            case 0x30: return ((long)data[0], false);
            case 0x32: case 0x68: return ((long)(data[0] != 0 ? 1 : 0), false);
            case 0x34: case 0x38: case 0x7F: case 0x26:
                return (data.Length switch { 1 => data[0], 2 => BitConverter.ToInt16(data), 4 => BitConverter.ToInt32(data), _ => BitConverter.ToInt64(data) }, false);
            case 0x3B: case 0x3E: case 0x6D:
                return (data.Length == 4 ? BitConverter.ToSingle(data) : BitConverter.ToDouble(data), false);
            case 0x3C: case 0x7A: case 0x6E:
                return (data.Length == 4 ? BitConverter.ToInt32(data) / 10000m : (((long)BitConverter.ToInt32(data, 0) << 32) | BitConverter.ToUInt32(data, 4)) / 10000m, false);
            case 0x6A: case 0x6C:
                {
                    var mag = new BigInteger(data.AsSpan(1), isUnsigned: true);
                    decimal d = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                    return (data[0] == 1 ? d : -d, false);
                }
            case 0x3D: case 0x6F when data.Length == 8:
                return (new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) * 10 / 3.0)), false);
            case 0x3A: case 0x6F:
                return (new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(data)).AddMinutes(BitConverter.ToUInt16(data, 2)), false);
            case 0x28: return (DateTime.MinValue.AddDays(Le(data, 3)), false);
            case 0x29: return (new DateTime(Le(data, data.Length) * (long)Math.Pow(10, 7 - scale)).ToString("HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture), false);
            case 0x2A: case 0x2B:
                {
                    int tl = t == 0x2A ? data.Length - 3 : data.Length - 5;
                    var dt = DateTime.MinValue.AddDays(Le(data[tl..], 3)).AddTicks(Le(data, tl) * (long)Math.Pow(10, 7 - scale));
                    return (t == 0x2B ? dt.AddMinutes(BitConverter.ToInt16(data, data.Length - 2)) : dt, false);
                }
            case 0x24: return (new Guid(data).ToString(), true);
            case 0xE7: case 0xEF: case 0x63: return (Encoding.Unicode.GetString(data), true);
            case 0xA7: case 0xAF: case 0x23: return (Encoding.Latin1.GetString(data), true);
            default: return (data, false);
        }
    }
}

enum TK { Int1, Int2, Int4, Int8, Bit, Flt4, Flt8, Dec, Date, DateTime, DateTime2, NVar, NVarMax, BinMax }

/// <summary>A result column as SQL Server types it.</summary>
sealed class Col
{
    public string Name; public TK K; public int Prec = 18, Scale, Len = 4000; public bool Identity;

    /// <summary>The SQL Server type that a declared type name stands for, or null when unknown.</summary>
    public static Col FromDecl(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        string d = decl.Trim().ToLowerInvariant(), args = "";
        int p = d.IndexOf('(');
        if (p >= 0) { args = d[(p + 1)..].TrimEnd(')', ' '); d = d[..p].Trim(); }
        var a = args.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Select(x => int.TryParse(x, out var v) ? v : -1).ToArray();
        var c = new Col();
        switch (d)
        {
            // Here integer maps to bigint, though in SQL Server integer is a synonym of int.
            case "integer": case "bigint": c.K = TK.Int8; break;
            case "int": c.K = TK.Int4; break;
            case "smallint": c.K = TK.Int2; break;
            case "tinyint": c.K = TK.Int1; break;
            case "bit": c.K = TK.Bit; break;
            case "float": case "double": case "double precision": c.K = TK.Flt8; break;
            case "real": c.K = TK.Flt4; break;
            case "decimal": case "numeric": c.K = TK.Dec; c.Prec = a.Length > 0 && a[0] > 0 ? a[0] : 18; c.Scale = a.Length > 1 && a[1] >= 0 ? a[1] : 0; break;
            // money and smallmoney come back as decimal columns, not as SQL Server's money types.
            case "money": c.K = TK.Dec; c.Prec = 19; c.Scale = 4; break;
            case "smallmoney": c.K = TK.Dec; c.Prec = 10; c.Scale = 4; break;
            case "date": c.K = TK.Date; break;
            case "datetime": case "smalldatetime": c.K = TK.DateTime; break;
            // datetimeoffset is sent as datetime2 and loses its offset, where SQL Server keeps the
            // datetimeoffset type.
            case "datetime2": case "datetimeoffset": c.K = TK.DateTime2; break;
            // All of these come back as nvarchar, so char, varchar, time and uniqueidentifier
            // columns do not keep their SQL Server types.
            case "char": case "nchar": case "varchar": case "nvarchar": case "sysname": case "time": case "uniqueidentifier":
                c.K = a.Length > 0 && a[0] > 0 && a[0] <= 4000 ? TK.NVar : a.Length > 0 && a[0] < 0 ? TK.NVarMax : TK.NVar;
                c.Len = a.Length > 0 && a[0] > 0 && a[0] <= 4000 ? a[0] : d == "uniqueidentifier" ? 36 : 4000; break;
            // text, ntext and xml come back as nvarchar(max), and the binary kinds below,
            // timestamp and rowversion included, as varbinary(max), unlike SQL Server, which sends
            // each as its own type.
            case "text": case "ntext": case "xml": c.K = TK.NVarMax; break;
            case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": case "blob": c.K = TK.BinMax; break;
            default: return null;
        }
        return c;
    }

    /// <summary>Converts a SQLite value to this column's .NET value; false when it does not fit.</summary>
    public bool Convert(object v, out object r)
    {
        r = null;
        if (v == null) return true;
        var inv = CultureInfo.InvariantCulture;
        string s = v as string;
        switch (K)
        {
            case TK.Int1: case TK.Int2: case TK.Int4: case TK.Int8: case TK.Bit:
                long l;
                if (v is long x) l = x;
                else if (v is double dd && Math.Abs(dd) < 9e18) l = (long)Math.Truncate(dd);
                else if (s != null && s.Trim() == "") l = 0;
                else if (s != null && long.TryParse(s.Trim(), NumberStyles.Integer, inv, out var pl)) l = pl;
                else if (s != null && K == TK.Bit && bool.TryParse(s.Trim(), out var pb)) l = pb ? 1 : 0;
                else return false;
                if (K == TK.Bit) { r = l != 0; return true; }
                long max = K switch { TK.Int1 => 255, TK.Int2 => short.MaxValue, TK.Int4 => int.MaxValue, _ => long.MaxValue };
                long min = K switch { TK.Int1 => 0, TK.Int2 => short.MinValue, TK.Int4 => int.MinValue, _ => long.MinValue };
                if (l < min || l > max) return false;
                r = l; return true;
            case TK.Flt4: case TK.Flt8: case TK.Dec:
                double f;
                if (v is long lx) f = lx;
                else if (v is double dx) f = dx;
                else if (s != null && s.Trim() == "") f = 0;
                else if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, inv, out var pf)) f = pf;
                else return false;
                if (K != TK.Dec) { r = f; return true; }
                try { r = Math.Round(v is string && decimal.TryParse(s.Trim(), NumberStyles.Float, inv, out var pd) ? pd : (decimal)f, Scale, MidpointRounding.AwayFromZero); return true; }
                catch (OverflowException) { return false; }
            case TK.Date: case TK.DateTime: case TK.DateTime2:
                if (s == null) return false;
                var t = s.Trim() == "" ? new DateTime(1900, 1, 1) : Dates.Parse(s);
                if (t == null) return false;
                r = K == TK.Date ? t.Value.Date : t.Value; return true;
            case TK.NVar: case TK.NVarMax:
                if (v is byte[]) return false;
                r = v is double d2 ? d2.ToString("R", inv) : System.Convert.ToString(v, inv);
                return true;
            default:
                if (v is not byte[]) return false;
                r = v; return true;
        }
    }

    /// <summary>Types a column from the values it holds (no declared type).</summary>
    public static Col FromValues(List<object[]> rows, int i)
    {
        bool any = false, lng = true, num = true, blob = true;
        foreach (var row in rows)
        {
            var v = row[i];
            if (v == null) continue;
            any = true;
            lng &= v is long; num &= v is long or double; blob &= v is byte[];
        }
        return new Col { K = !any ? TK.NVar : lng ? TK.Int8 : num ? TK.Flt8 : blob ? TK.BinMax : TK.NVar };
    }

    /// <summary>Settles the column type for a result and converts its values in place.</summary>
    public static Col Build(string name, string decl, List<object[]> rows, int i)
    {
        var c = Col.FromDecl(decl);
        if (c != null && !Fits(c, rows, i)) c = null;
        if (c == null) { c = FromValues(rows, i); Fits(c, rows, i); }
        if (c.K == TK.NVar && rows.Any(r => r[i] is string s && s.Length > c.Len)) c.K = TK.NVarMax;
        c.Name = name ?? "";
        return c;
    }

    static bool Fits(Col c, List<object[]> rows, int i)
    {
        var conv = new object[rows.Count];
        for (int r = 0; r < rows.Count; r++) if (!c.Convert(rows[r][i], out conv[r])) return false;
        for (int r = 0; r < rows.Count; r++) rows[r][i] = conv[r];
        return true;
    }
}

/// <summary>Token stream writer (little-endian unless named otherwise).</summary>
sealed class W
{
    readonly MemoryStream m = new();
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public int Length => (int)m.Length;
    public byte[] ToArray() => m.ToArray();
    public void B(byte b) => m.WriteByte(b);
    public void Bytes(byte[] b) => m.Write(b);
    public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    public void BE16(int v) { B((byte)(v >> 8)); B((byte)v); }
    public void U32(uint v) => Bytes(BitConverter.GetBytes(v));
    public void I64(long v) => Bytes(BitConverter.GetBytes(v));
    public void BStr(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsStr(string s) { if (s.Length > 32000) s = s[..32000]; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void Done(byte token, int status, int curcmd, long count) { B(token); U16(status); U16(curcmd); I64(count); }
    public void ReturnStatus(int v) { B(0x79); Bytes(BitConverter.GetBytes(v)); }

    public void Error(int number, string msg)
    {
        var e = new W();
        e.Bytes(BitConverter.GetBytes(number)); e.B(1); e.B(16); e.UsStr(msg ?? ""); e.BStr("SqlServerStandIn"); e.BStr(""); e.U32(1);
        B(0xAA); U16(e.Length); Bytes(e.ToArray());
    }

    public void EnvChange(byte type, string nv, string ov)
    {
        var e = new W(); e.B(type); e.BStr(nv); e.BStr(ov);
        B(0xE3); U16(e.Length); Bytes(e.ToArray());
    }

    public void EnvChange(byte type, byte[] nv, byte[] ov)
    {
        B(0xE3); U16(3 + nv.Length + ov.Length); B(type); B((byte)nv.Length); Bytes(nv); B((byte)ov.Length); Bytes(ov);
    }

    public void ColMeta(Col[] cols)
    {
        B(0x81); U16(cols.Length);
        foreach (var c in cols)
        {
            // Bit 0 of the flags marks every column nullable and the user type is always 0, while
            // SQL Server reports each column's real nullability.
            U32(0); U16(c.Identity ? 0x11 : 0x09);
            switch (c.K)
            {
                case TK.Int1: B(0x26); B(1); break;
                case TK.Int2: B(0x26); B(2); break;
                case TK.Int4: B(0x26); B(4); break;
                case TK.Int8: B(0x26); B(8); break;
                case TK.Bit: B(0x68); B(1); break;
                case TK.Flt4: B(0x6D); B(4); break;
                case TK.Flt8: B(0x6D); B(8); break;
                case TK.Dec: B(0x6A); B(17); B((byte)c.Prec); B((byte)c.Scale); break;
                case TK.Date: B(0x28); break;
                case TK.DateTime: B(0x6F); B(8); break;
                case TK.DateTime2: B(0x2A); B(7); break;
                case TK.NVar: B(0xE7); U16(c.Len * 2); Bytes(Collation); break;
                case TK.NVarMax: B(0xE7); U16(0xFFFF); Bytes(Collation); break;
                case TK.BinMax: B(0xA5); U16(0xFFFF); break;
            }
            BStr(c.Name);
        }
    }

    public void Row(Col[] cols, object[] row)
    {
        B(0xD1);
        for (int i = 0; i < cols.Length; i++) Value(cols[i], row[i]);
    }

    void Plp(byte[] data)
    {
        if (data == null) { I64(-1); return; }
        I64(data.Length);
        if (data.Length > 0) { U32((uint)data.Length); Bytes(data); }
        U32(0);
    }

    static void Le(W w, long v, int n) { for (int i = 0; i < n; i++) w.B((byte)(v >> (8 * i))); }

    void Value(Col c, object v)
    {
        if (v == null)
        {
            if (c.K == TK.NVar) U16(0xFFFF);
            else if (c.K is TK.NVarMax or TK.BinMax) Plp(null);
            else B(0);
            return;
        }
        switch (c.K)
        {
            case TK.Int1: B(1); B((byte)(long)v); break;
            case TK.Int2: B(2); Le(this, (long)v, 2); break;
            case TK.Int4: B(4); Le(this, (long)v, 4); break;
            case TK.Int8: B(8); I64((long)v); break;
            case TK.Bit: B(1); B((bool)v ? (byte)1 : (byte)0); break;
            case TK.Flt4: B(4); Bytes(BitConverter.GetBytes((float)(double)v)); break;
            case TK.Flt8: B(8); Bytes(BitConverter.GetBytes((double)v)); break;
            case TK.Dec:
                {
                    var d = (decimal)v;
                    var mag = new BigInteger(Math.Abs(d) * (decimal)BigInteger.Pow(10, c.Scale));
                    B(17); B(d < 0 ? (byte)0 : (byte)1);
                    var bytes = mag.ToByteArray(isUnsigned: true);
                    var buf = new byte[16];
                    Array.Copy(bytes, buf, Math.Min(16, bytes.Length));
                    Bytes(buf);
                    break;
                }
            case TK.Date: B(3); Le(this, (((DateTime)v).Date - DateTime.MinValue).Days, 3); break;
            case TK.DateTime:
                {
                    var t = (DateTime)v;
                    int days = (t.Date - new DateTime(1900, 1, 1)).Days;
                    uint ticks = (uint)Math.Min(25919999, Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
                    B(8); Bytes(BitConverter.GetBytes(days)); U32(ticks);
                    break;
                }
            case TK.DateTime2:
                {
                    var t = (DateTime)v;
                    B(8); Le(this, t.TimeOfDay.Ticks, 5); Le(this, (t.Date - DateTime.MinValue).Days, 3);
                    break;
                }
            case TK.NVar: { var b = Encoding.Unicode.GetBytes((string)v); U16(b.Length); Bytes(b); break; }
            case TK.NVarMax: Plp(Encoding.Unicode.GetBytes((string)v)); break;
            case TK.BinMax: Plp((byte[])v); break;
        }
    }
}
