// Stand-in for SQL Server for the SalesShop tests and runs: SMUX (MARS) session multiplexing over one TCP connection.
namespace SqlServerStandIn;

/// <summary>
/// SMUX framing: 16-byte header (0x53, flags SYN=1 ACK=2 FIN=4 DATA=8, session id, length,
/// sequence number, window), all little-endian. Each DATA payload carries TDS packets of one session.
/// </summary>
sealed class Smux
{
    sealed class Session
    {
        public uint Seq, Recv, Window = 4;
        public readonly MemoryStream Pending = new(), Msg = new();
        public byte MsgType, MsgStatus; public bool MsgStarted;
    }

    readonly TdsConnection conn;
    readonly Dictionary<ushort, Session> sessions = new();

    public Smux(TdsConnection c) { conn = c; }

    public void Run()
    {
        var h = new byte[16];
        while (true)
        {
            conn.ReadExact(h, 0, 16);
            if (h[0] != 0x53) throw new IOException("bad SMUX header");
            byte flags = h[1];
            ushort sid = BitConverter.ToUInt16(h, 2);
            int len = (int)BitConverter.ToUInt32(h, 4) - 16;
            uint seq = BitConverter.ToUInt32(h, 8);
            var data = new byte[Math.Max(0, len)];
            conn.ReadExact(data, 0, data.Length);
            if ((flags & 1) != 0) { sessions[sid] = new Session(); continue; }
            if ((flags & 4) != 0) { sessions.Remove(sid); continue; }
            if ((flags & 8) == 0) continue; // ACK: the stand-in never waits on the client's window
            if (!sessions.TryGetValue(sid, out var s)) sessions[sid] = s = new Session();
            s.Recv = seq;
            if (s.Window - seq < 32) { s.Window = seq + 64; Send(sid, s, 2, null); }
            s.Pending.Write(data);
            Drain(sid, s);
        }
    }

    /// <summary>Takes complete TDS packets out of the session's buffer and answers each complete message.</summary>
    void Drain(ushort sid, Session s)
    {
        var buf = s.Pending.ToArray();
        int off = 0;
        while (buf.Length - off >= 8)
        {
            int plen = (buf[off + 2] << 8) | buf[off + 3];
            if (plen < 8 || buf.Length - off < plen) break;
            byte type = buf[off], status = buf[off + 1];
            if (!s.MsgStarted) { s.MsgType = type; s.MsgStatus = status; s.MsgStarted = true; }
            s.Msg.Write(buf, off + 8, plen - 8);
            off += plen;
            if ((status & 0x02) != 0) { s.Msg.SetLength(0); s.MsgStarted = false; continue; }
            if ((status & 1) == 0) continue;
            var body = s.Msg.ToArray();
            s.Msg.SetLength(0); s.MsgStarted = false;
            var resp = conn.Handle(s.MsgType, s.MsgStatus, body);
            if (resp != null && sessions.ContainsKey(sid)) conn.SendPackets(resp, p => Send(sid, s, 8, p));
        }
        s.Pending.SetLength(0);
        s.Pending.Write(buf, off, buf.Length - off);
    }

    void Send(ushort sid, Session s, byte flags, byte[] payload)
    {
        int n = payload?.Length ?? 0;
        var f = new byte[16 + n];
        f[0] = 0x53; f[1] = flags;
        BitConverter.GetBytes(sid).CopyTo(f, 2);
        BitConverter.GetBytes((uint)(16 + n)).CopyTo(f, 4);
        BitConverter.GetBytes(flags == 8 ? ++s.Seq : s.Seq).CopyTo(f, 8);
        BitConverter.GetBytes(s.Window).CopyTo(f, 12);
        if (n > 0) payload.CopyTo(f, 16);
        conn.Write(f);
    }
}
