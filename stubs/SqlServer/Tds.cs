// Stands in for SQL Server: the TDS 7.x side of the SQL Server stand-in, as Mono's System.Data.SqlClient
// (the managed SNI client) speaks it: PRELOGIN, LOGIN7 (SQL login or SSPI/NTLM), SQL batches, RPC
// sp_executesql, transaction manager requests, attention; answers with tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Plays the server side of TDS 7.x over one TCP connection: Session joins packets into
    /// messages, answers PRELOGIN, checks LOGIN7 (a SQL login against Program's credentials, or an
    /// NTLM exchange through Sspi), then passes each SQL batch, sp_executesql RPC or transaction
    /// request to a Backend and sends back the tokens a Reply collected. Buf and Rd write and read
    /// the little-endian fields. Col describes the result columns whose values Reply encodes.
    /// </summary>
    sealed class Buf
    {
        readonly MemoryStream m = new MemoryStream();
        public int Length => (int)m.Length;
        public Buf U8(int v) { m.WriteByte((byte)v); return this; }
        public Buf U16(int v) { U8(v); return U8(v >> 8); }
        public Buf U32(long v) { U16((int)(v & 0xFFFF)); return U16((int)((v >> 16) & 0xFFFF)); }
        public Buf U64(long v) { U32(v & 0xFFFFFFFFL); return U32((long)((ulong)v >> 32)); }
        public Buf Bytes(byte[] b) { m.Write(b, 0, b.Length); return this; }
        public Buf Ucs2(string s) => Bytes(Encoding.Unicode.GetBytes(s ?? ""));
        public Buf BVarChar(string s) { s ??= ""; U8(s.Length); return Ucs2(s); }
        public Buf UsVarChar(string s) { s ??= ""; U16(s.Length); return Ucs2(s); }
        public byte[] ToArray() => m.ToArray();
    }

    sealed class Rd
    {
        readonly byte[] b; public int P;
        public Rd(byte[] data, int pos = 0) { b = data; P = pos; }
        public bool End => P >= b.Length;
        public int Peek() => b[P];
        public int U8() => b[P++];
        public int U16() { int v = b[P] | b[P + 1] << 8; P += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, P); P += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(b, P); P += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, P, r, 0, n); P += n; return r; }
        public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(b, P, chars * 2); P += chars * 2; return s; }
        public string BVarChar() => Ucs2(U8());
        /// <summary>
        /// Skips the ALL_HEADERS block without reading it, so a transaction descriptor the client
        /// sends there is ignored, whereas a real SQL Server uses it to bind the request to that
        /// transaction.
        /// </summary>
        public void SkipAllHeaders() { if (b.Length >= 4) { int n = BitConverter.ToInt32(b, P); if (n >= 4 && n <= b.Length - P) P += n; } }
    }

    /// <summary>A result column as the stand-in describes it to the client.</summary>
    sealed class Col
    {
        public string Name;
        public char Kind;   // b bit, i int(Size), f float(Size), d decimal, s nvarchar(Size), S nvarchar(max), t datetime, D date, T time, x varbinary, X varbinary(max), g guid
        public int Size; public byte Prec = 38, Scale;
    }

    /// <summary>Collects the tokens of one answer; DONE tokens are held back so the last one goes out without DONE_MORE.</summary>
    sealed class Reply
    {
        public readonly Buf B = new Buf();
        public bool InProc, HadError; public string LastError;
        bool pending; int pStatus, pCmd; long pCount;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        void Flush(bool more)
        {
            if (!pending) return;
            B.U8(InProc ? 0xFF : 0xFD).U16(pStatus | (more ? 1 : 0)).U16(pCmd).U64(pCount);
            pending = false;
        }
        public void Done(long count, int curCmd, bool hasCount)
        {
            Flush(true);
            pending = true; pStatus = hasCount && count >= 0 ? 0x10 : 0; pCmd = curCmd; pCount = hasCount && count >= 0 ? count : 0;
        }
        public void Error(int number, string msg, int cls = 16, int state = 1)
        {
            Flush(true);
            HadError = true; LastError = msg;
            // The ERROR token always names the server SQLEXPRESS, where a real server gives its
            // own instance name.
            var t = new Buf().U32(number).U8(state).U8(cls).UsVarChar(msg).BVarChar("SQLEXPRESS").BVarChar("").U32(1).ToArray();
            B.U8(0xAA).U16(t.Length).Bytes(t);
            if (Program.Trace) Console.Error.WriteLine($"error {number}: {msg}");
        }
        public void EnvChange(int type, byte[] newV, byte[] oldV)
        {
            Flush(true);
            B.U8(0xE3).U16(3 + newV.Length + oldV.Length).U8(type).U8(newV.Length).Bytes(newV).U8(oldV.Length).Bytes(oldV);
        }
        public void EnvChange(int type, string newV, string oldV)
        {
            Flush(true);
            B.U8(0xE3).U16(3 + 2 * (newV.Length + oldV.Length)).U8(type).BVarChar(newV).BVarChar(oldV);
        }
        public byte[] Finish()
        {
            if (InProc) { Flush(true); B.U8(0x79).U32(0); B.U8(0xFE).U16(HadError ? 2 : 0).U16(0xE0).U64(0); }
            else if (pending) Flush(false);
            else B.U8(0xFD).U16(HadError ? 2 : 0).U16(0).U64(0);
            return B.ToArray();
        }

        public void Result(List<Col> cols, List<object[]> rows)
        {
            Flush(true);
            B.U8(0x81).U16(cols.Count);
            foreach (var c in cols)
            {
                // Every column is reported with user type 0 and the nullable flag set, where a
                // real server reports each column's own nullability.
                B.U32(0).U16(0x0001);
                switch (c.Kind)
                {
                    case 'b': B.U8(0x68).U8(1); break;
                    case 'i': B.U8(0x26).U8(c.Size); break;
                    case 'f': B.U8(0x6D).U8(c.Size); break;
                    case 'd': B.U8(0x6A).U8(17).U8(c.Prec).U8(c.Scale); break;
                    case 's': B.U8(0xE7).U16(c.Size * 2).Bytes(Collation); break;
                    case 'S': B.U8(0xE7).U16(0xFFFF).Bytes(Collation); break;
                    case 't': B.U8(0x6F).U8(8); break;
                    case 'D': B.U8(0x28); break;
                    case 'T': B.U8(0x29).U8(7); break;
                    // A varbinary column is always described with a maximum length of 8000 and
                    // ignores Col.Size, unlike a real server, which sends the declared length.
                    case 'x': B.U8(0xA5).U16(8000); break;
                    case 'X': B.U8(0xA5).U16(0xFFFF); break;
                    case 'g': B.U8(0x24).U8(16); break;
                }
                B.BVarChar(c.Name);
            }
            foreach (var row in rows)
            {
                B.U8(0xD1);
                for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
            }
        }

        void Value(Col c, object v)
        {
            if (v == null || v is DBNull)
            {
                if (c.Kind == 's' || c.Kind == 'x') B.U16(0xFFFF);
                else if (c.Kind == 'S' || c.Kind == 'X') B.U64(-1);
                else B.U8(0);
                return;
            }
            switch (c.Kind)
            {
                case 'b': B.U8(1).U8(Convert.ToBoolean(v) ? 1 : 0); break;
                case 'i':
                    long l = Convert.ToInt64(v);
                    B.U8(c.Size);
                    if (c.Size == 1) B.U8((int)l); else if (c.Size == 2) B.U16((int)l); else if (c.Size == 4) B.U32(l); else B.U64(l);
                    break;
                case 'f':
                    if (c.Size == 4) B.U8(4).Bytes(BitConverter.GetBytes(Convert.ToSingle(v)));
                    else B.U8(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                    break;
                case 'd':
                    {
                        decimal d = Convert.ToDecimal(v);
                        var bits = decimal.GetBits(d);
                        int sc = (bits[3] >> 16) & 0xFF;
                        var mant = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                        mant = sc <= c.Scale ? mant * BigInteger.Pow(10, c.Scale - sc) : mant / BigInteger.Pow(10, sc - c.Scale);
                        var mb = mant.ToByteArray(); var m16 = new byte[16]; Array.Copy(mb, m16, Math.Min(16, mb.Length));
                        B.U8(17).U8(d < 0 ? 0 : 1).Bytes(m16);
                        break;
                    }
                case 's':
                    {
                        var bytes = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        B.U16(bytes.Length).Bytes(bytes); break;
                    }
                case 'S':
                case 'X':
                    {
                        var bytes = v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        B.U64(bytes.Length);
                        if (bytes.Length > 0) B.U32(bytes.Length).Bytes(bytes);
                        B.U32(0); break;
                    }
                case 'x': { var bytes = (byte[])v; B.U16(bytes.Length).Bytes(bytes); break; }
                case 't':
                    {
                        var dt = (DateTime)v;
                        int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                        long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        B.U8(8).U32(days).U32(ticks); break;
                    }
                case 'D':
                    {
                        var dt = v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                        int days = (int)(dt.Date - DateTime.MinValue).TotalDays;
                        B.U8(3).U8(days).U8(days >> 8).U8(days >> 16); break;
                    }
                case 'T':
                    {
                        long t = v is TimeSpan ts ? ts.Ticks : ((TimeOnly)v).Ticks;
                        B.U8(5).U32(t & 0xFFFFFFFFL).U8((int)(t >> 32)); break;
                    }
                case 'g': B.U8(16).Bytes(((Guid)v).ToByteArray()); break;
            }
        }
    }

    /// <summary>One client connection.</summary>
    sealed class Session
    {
        readonly TcpClient client; readonly NetworkStream ns;
        int packetSize = 4096;
        Backend be;
        string loginUser = "";

        public Session(TcpClient c) { client = c; ns = c.GetStream(); }

        byte[] ReadMessage(out int type, out int status)
        {
            type = -1; status = 0;
            var ms = new MemoryStream(); var h = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadFull(h, 8)) return null;
                int len = h[2] << 8 | h[3];
                if (first) { type = h[0]; status = h[1]; first = false; }
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }
        bool ReadFull(byte[] b, int n)
        {
            int got = 0;
            while (got < n) { int r = ns.Read(b, got, n - got); if (r <= 0) return false; got += r; }
            return true;
        }
        void Send(int type, byte[] data)
        {
            int max = Math.Max(512, packetSize) - 8, pos = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                var p = new byte[n + 8];
                p[0] = (byte)type; p[1] = (byte)(pos + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
                Array.Copy(data, pos, p, 8, n);
                ns.Write(p, 0, p.Length);
                pos += n;
            } while (pos < data.Length);
        }

        public void Run()
        {
            try
            {
                var msg = ReadMessage(out int type, out _);
                if (msg == null) return;
                if (type == 0x12)
                {
                    // PRELOGIN answer: VERSION, ENCRYPTION = NOT_SUP, INSTOPT ok, THREADID, MARS off
                    var opts = new (int tok, byte[] data)[] {
                        (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
                    var b = new Buf(); int off = opts.Length * 5 + 1;
                    foreach (var o in opts) { b.U8(o.tok).U8(off >> 8).U8(off).U8(o.data.Length >> 8).U8(o.data.Length); off += o.data.Length; }
                    b.U8(0xFF);
                    foreach (var o in opts) b.Bytes(o.data);
                    Send(4, b.ToArray());
                    msg = ReadMessage(out type, out _);
                    if (msg == null) return;
                }
                if (type != 0x10 || !Login(msg)) return;
                while ((msg = ReadMessage(out type, out int status)) != null)
                {
                    if ((status & 0x08) != 0 || (status & 0x10) != 0) be.Reset();
                    var rep = new Reply();
                    try { Handle(type, msg, rep); }
                    catch (Exception e) when (!(e is IOException)) { rep.Error(50000, e.Message); Console.Error.WriteLine(e); }
                    Send(4, rep.Finish());
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { be?.Dispose(); client.Close(); }
        }

        void Handle(int type, byte[] msg, Reply rep)
        {
            var r = new Rd(msg);
            switch (type)
            {
                case 0x01: // SQL batch
                    r.SkipAllHeaders();
                    be.ExecBatch(r.Ucs2((msg.Length - r.P) / 2), null, rep);
                    break;
                case 0x03: // RPC
                    r.SkipAllHeaders();
                    Rpc(r, rep);
                    break;
                case 0x0E: // transaction manager request
                    r.SkipAllHeaders();
                    int req = r.U16();
                    if (req == 5) { int iso = r.U8(); be.Tran("BEGIN", iso, rep); }
                    else if (req == 7 || req == 8)
                    {
                        r.BVarChar(); int flags = r.End ? 0 : r.U8();
                        be.Tran(req == 7 ? "COMMIT" : "ROLLBACK", 0, rep);
                        if ((flags & 1) != 0) { int iso = r.U8(); be.Tran("BEGIN", iso, rep); }
                    }
                    else if (req == 9) { be.Tran("SAVE " + r.BVarChar(), 0, rep); }
                    else rep.Error(8509, "The stand-in does not take distributed transactions.");
                    break;
                case 0x06: // attention
                    rep.B.U8(0xFD).U16(0x20).U16(0).U64(0);
                    break;
                default:
                    rep.Error(50000, "Unexpected TDS packet type " + type);
                    break;
            }
        }

        void Rpc(Rd r, Reply rep)
        {
            rep.InProc = true;
            int nameLen = r.U16(); string proc;
            if (nameLen == 0xFFFF) { int id = r.U16(); proc = id == 10 ? "sp_executesql" : "#" + id; }
            else proc = r.Ucs2(nameLen);
            r.U16(); // option flags
            var ps = new List<(string name, object val)>();
            // Parsing stops at the first separator, so any further RPCs in the same message are
            // dropped without an answer, where a real server runs each of them.
            while (!r.End && r.Peek() != 0x80 && r.Peek() != 0xFF) // 0x80/0xFF separate further RPCs of a batch
            {
                string name = r.BVarChar(); r.U8();
                ps.Add((name, ReadValue(r)));
            }
            // Only sp_executesql is run. Any other procedure, named or by id, gets error 2812,
            // unlike a real server, which runs every stored procedure that exists.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0)
            { rep.Error(2812, $"Could not find stored procedure '{proc}'."); return; }
            var prm = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // Starts at the third parameter, skipping the statement and the parameter definition
            // string. The declared types are never checked against the values, as a real server
            // would check them.
            for (int i = 2; i < ps.Count; i++) prm[ps[i].name.TrimStart('@')] = ps[i].val;
            be.ExecBatch(Convert.ToString(ps[0].val), prm, rep);
        }

        /// <summary>Reads a TYPE_INFO and the value after it (RPC parameters).</summary>
        static object ReadValue(Rd r)
        {
            int t = r.U8();
            switch (t)
            {
                case 0x1F: return null;
                case 0x30: return (byte)r.U8();
                case 0x32: return r.U8() != 0;
                case 0x34: return (short)r.U16();
                case 0x38: return r.I32();
                case 0x7F: return r.I64();
                case 0x3B: return BitConverter.ToSingle(r.Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x3C: case 0x7A: case 0x3D: case 0x3A: return Fixed(t, r, t == 0x3C || t == 0x3D ? 8 : 4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    { r.U8(); int len = r.U8(); return len == 0 ? null : Fixed(t, r, len); }
                case 0x6A: case 0x6C:
                    {
                        r.U8(); r.U8(); int scale = r.U8(); int len = r.U8();
                        if (len == 0) return null;
                        int sign = r.U8(); var mag = r.Bytes(len - 1);
                        var bi = new BigInteger(mag, isUnsigned: true);
                        var d = (decimal)bi / (decimal)Math.Pow(10, scale);
                        return sign == 1 ? d : -d;
                    }
                case 0x28: { int len = r.U8(); if (len == 0) return null; var b = r.Bytes(3); return DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = r.U8(); int len = r.U8(); if (len == 0) return null;
                        int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        var tb = r.Bytes(tl); long units = 0;
                        for (int i = tl - 1; i >= 0; i--) units = units << 8 | tb[i];
                        var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                        if (t == 0x29) return time;
                        var db = r.Bytes(3); var dt = DateTime.MinValue.AddDays(db[0] | db[1] << 8 | db[2] << 16).Add(time);
                        if (t == 0x2B) { int mins = (short)r.U16(); return dt.AddMinutes(mins); }
                        return dt;
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = r.U16();
                        bool chars = t != 0xA5 && t != 0xAD;
                        if (chars) r.Bytes(5);
                        byte[] data;
                        if (max == 0xFFFF) data = Plp(r);
                        else { int len = r.U16(); data = len == 0xFFFF ? null : r.Bytes(len); }
                        if (data == null) return null;
                        if (!chars) return data;
                        return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        r.I32(); if (t != 0x22) r.Bytes(5);
                        int len = r.I32(); if (len < 0) return null;
                        var data = r.Bytes(len);
                        return t == 0x63 ? Encoding.Unicode.GetString(data) : t == 0x23 ? Encoding.Latin1.GetString(data) : (object)data;
                    }
                case 0xF1: { if (r.U8() != 0) { r.BVarChar(); r.BVarChar(); r.Ucs2(r.U16()); } var d = Plp(r); return d == null ? null : Encoding.Unicode.GetString(d); }
                default: throw new NotSupportedException("The stand-in does not take parameters of TDS type 0x" + t.ToString("X2"));
            }
        }

        static byte[] Plp(Rd r)
        {
            long total = r.I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true) { int n = r.I32(); if (n == 0) break; ms.Write(r.Bytes(n)); }
            return ms.ToArray();
        }

        static object Fixed(int t, Rd r, int len)
        {
            switch (t)
            {
                case 0x26: return len == 1 ? (object)(byte)r.U8() : len == 2 ? (short)r.U16() : len == 4 ? r.I32() : (object)r.I64();
                case 0x68: return r.U8() != 0;
                case 0x6D: return len == 4 ? (object)BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x24: return new Guid(r.Bytes(16));
                case 0x3C: case 0x3D: case 0x7A: case 0x3A: case 0x6E: case 0x6F:
                    bool money = t == 0x3C || t == 0x7A || t == 0x6E;
                    if (money) return len == 4 ? r.I32() / 10000m : ((long)r.I32() << 32 | (uint)r.I32()) / 10000m;
                    if (len == 4) { int days = r.U16(); int mins = r.U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
                    { int days = r.I32(); uint ticks = (uint)r.I32(); return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)); }
            }
            throw new NotSupportedException();
        }

        bool Login(byte[] d)
        {
            int W(int pos) => d[pos] | d[pos + 1] << 8;
            string Str(int pos) => Encoding.Unicode.GetString(d, W(pos), W(pos + 2) * 2);
            uint tdsVersion = BitConverter.ToUInt32(d, 4);
            packetSize = BitConverter.ToInt32(d, 8);
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            bool integrated = (d[25] & 0x80) != 0;
            string user = Str(40), db = Str(68);
            var pw = new byte[W(46) * 2];
            for (int i = 0; i < pw.Length; i++) { int b = d[W(44) + i] ^ 0xA5; pw[i] = (byte)((b >> 4) | (b << 4 & 0xF0)); }
            string password = Encoding.Unicode.GetString(pw);
            var fail = new Reply();
            if (integrated)
            {
                int sspiLen = W(80); if (sspiLen == 0xFFFF) sspiLen = BitConverter.ToInt32(d, 90);
                var token = new byte[sspiLen]; Array.Copy(d, W(78), token, 0, sspiLen);
                var answer = Sspi.Challenge(token);
                Send(4, new Buf().U8(0xED).U16(answer.Length).Bytes(answer).ToArray());
                var auth = ReadMessage(out int t2, out _);
                if (auth == null || t2 != 0x11) return false;
                loginUser = Sspi.UserOf(auth);
            }
            else
            {
                loginUser = user;
                if (!user.Equals(Program.SqlUser, StringComparison.OrdinalIgnoreCase) || password != Program.SqlPassword)
                {
                    fail.Error(18456, $"Login failed for user '{user}'.", 14);
                    Send(4, fail.Finish());
                    return false;
                }
            }
            // An empty database name falls back to master, where a real server uses the login's
            // default database.
            if (string.IsNullOrEmpty(db)) db = "master";
            be = new Backend();
            string actual;
            try { actual = be.Open(db); }
            catch (Exception e) { fail.Error(4060, $"Cannot open database \"{db}\" requested by the login. {e.Message}", 11); fail.Error(18456, $"Login failed for user '{loginUser}'.", 14); Send(4, fail.Finish()); return false; }
            if (actual == null)
            {
                fail.Error(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11);
                fail.Error(18456, $"Login failed for user '{loginUser}'.", 14);
                Send(4, fail.Finish());
                return false;
            }
            var rep = new Reply();
            rep.EnvChange(1, actual, "master");
            // Language and collation are always sent as us_english and
            // SQL_Latin1_General_CP1_CI_AS, whatever the client asked for, where a real server
            // reports its own settings.
            rep.EnvChange(2, "us_english", "");
            rep.EnvChange(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0]);
            rep.EnvChange(4, packetSize.ToString(), "4096");
            uint ver = tdsVersion >= 0x74000004 || tdsVersion < 0x72000000 ? 0x74000004 : tdsVersion;
            var ack = new Buf().U8(1).U8((int)(ver >> 24)).U8((int)(ver >> 16)).U8((int)(ver >> 8)).U8((int)ver)
                .BVarChar("Microsoft SQL Server").U8(10).U8(50).U8(0x06).U8(0x40).ToArray();
            rep.B.U8(0xAD).U16(ack.Length).Bytes(ack);
            Send(4, rep.Finish());
            return true;
        }
    }

    /// <summary>The server half of an SSPI exchange (SPNEGO around NTLM, or bare NTLM): it answers the client's NEGOTIATE
    /// with a CHALLENGE and accepts whatever AUTHENTICATE follows, as the design asks (no Windows account is checked).</summary>
    static class Sspi
    {
        static readonly byte[] NtlmOid = { 0x2B, 0x06, 0x01, 0x04, 0x01, 0x82, 0x37, 0x02, 0x02, 0x0A };

        static byte[] Der(int tag, params byte[][] parts)
        {
            var body = new MemoryStream(); foreach (var p in parts) body.Write(p);
            var b = new Buf().U8(tag); long n = body.Length;
            if (n < 128) b.U8((int)n); else if (n < 256) b.U8(0x81).U8((int)n); else b.U8(0x82).U8((int)(n >> 8)).U8((int)n);
            return b.Bytes(body.ToArray()).ToArray();
        }

        static int FindNtlm(byte[] t)
        {
            for (int i = 0; i + 8 <= t.Length; i++)
                if (t[i] == 'N' && t[i + 1] == 'T' && t[i + 2] == 'L' && t[i + 3] == 'M' && t[i + 4] == 'S' && t[i + 5] == 'S' && t[i + 6] == 'P' && t[i + 7] == 0) return i;
            return -1;
        }

        public static byte[] Challenge(byte[] token)
        {
            int at = FindNtlm(token);
            uint cf = at >= 0 && token.Length >= at + 16 ? BitConverter.ToUInt32(token, at + 12) : 0;
            uint flags = 0x00000001 | 0x00000004 | 0x00000200 | 0x00008000 | 0x00010000 | 0x00080000 | 0x00800000 | 0x02000000 | 0x20000000 | 0x80000000;
            flags |= cf & (0x10u | 0x20u | 0x40000000u);
            string dom = "WORKGROUP", host = Environment.MachineName.ToUpperInvariant();
            var name = Encoding.Unicode.GetBytes(dom);
            var info = new Buf();
            void Av(int id, byte[] v) => info.U16(id).U16(v.Length).Bytes(v);
            Av(2, name); Av(1, Encoding.Unicode.GetBytes(host)); Av(4, Encoding.Unicode.GetBytes(dom.ToLowerInvariant())); Av(3, Encoding.Unicode.GetBytes(host.ToLowerInvariant()));
            Av(7, BitConverter.GetBytes(DateTime.UtcNow.ToFileTimeUtc())); Av(0, new byte[0]);
            var ti = info.ToArray();
            var challenge = new byte[8]; new Random().NextBytes(challenge);
            var m = new Buf().Bytes(Encoding.ASCII.GetBytes("NTLMSSP\0")).U32(2)
                .U16(name.Length).U16(name.Length).U32(56).U32(flags).Bytes(challenge).U64(0)
                .U16(ti.Length).U16(ti.Length).U32(56 + name.Length)
                .Bytes(new byte[] { 6, 1, 0xB1, 0x1D, 0, 0, 0, 0x0F }).Bytes(name).Bytes(ti).ToArray();
            if (token.Length == 0 || token[0] != 0x60 && token[0] != 0xA1) return m; // bare NTLM
            return Der(0xA1, Der(0x30, Der(0xA0, Der(0x0A, new byte[] { 1 })), Der(0xA1, Der(0x06, NtlmOid)), Der(0xA2, Der(0x04, m))));
        }

        public static string UserOf(byte[] token)
        {
            int at = FindNtlm(token);
            if (at < 0 || token.Length < at + 44) return "";
            string F(int pos) { int len = BitConverter.ToUInt16(token, at + pos), off = BitConverter.ToInt32(token, at + pos + 4); return at + off + len <= token.Length ? Encoding.Unicode.GetString(token, at + off, len) : ""; }
            return F(28) + "\\" + F(36);
        }
    }
}
