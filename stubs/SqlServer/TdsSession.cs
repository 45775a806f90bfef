// Stand-in for Microsoft SQL Server: one client connection speaking TDS 7.4 (MS-TDS) - PRELOGIN, LOGIN7,
// SQL batches, RPC sp_executesql with typed parameters, transaction-manager requests; results go back as
// COLMETADATA/ROW/DONE tokens typed from the declared column types, failures as ERROR tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A column of a result set: kind i=int b=bit d=decimal m=money f=float t=datetime s=string x=binary g=guid.</summary>
    public class Col
    {
        public string Name;
        public char Kind;
        public int Size;
        public byte Prec = 38, Scale;

        public Col(char kind, int size) { Kind = kind; Size = size; }
    }

    public class TdsSession
    {
        readonly NetworkStream net;
        readonly int spid;
        int packetSize = 4096;
        byte packetId;
        Engine db;
        long tranId;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public TdsSession(TcpClient client, int spid)
        {
            net = client.GetStream();
            this.spid = spid;
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] msg;
                while ((msg = ReadMessage(out type, out status)) != null)
                {
                    var w = new Buf();
                    if (db != null && (status & 0x08) != 0) db.Reset();
                    try
                    {
                        switch (type)
                        {
                            case 0x12: PreLogin(w); break;
                            case 0x10: Login(msg, w); break;
                            case 0x01: Batch(msg, w); break;
                            case 0x03: Rpc(msg, w); break;
                            case 0x0E: TransactionRequest(msg, w); break;
                            case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                            default: throw new NotSupportedException("TDS message type " + type);
                        }
                    }
                    catch (Exception ex)
                    {
                        w = new Buf();
                        w.Error(ex);
                        w.Done(0xFD, 0x02, 0, 0);
                    }
                    Send(w.ToArray(), 0x04);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            finally
            {
                if (db != null) db.Dispose();
                net.Close();
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            type = status = 0;
            byte[] head = new byte[8];
            do
            {
                if (!ReadFull(head, 8)) return null;
                if (body.Length == 0) { type = head[0]; status = head[1]; }
                int len = (head[2] << 8 | head[3]) - 8;
                byte[] data = new byte[len];
                if (!ReadFull(data, len)) return null;
                body.Write(data, 0, len);
            } while ((head[1] & 0x01) == 0);
            return body.ToArray();
        }

        bool ReadFull(byte[] b, int n)
        {
            for (int got = 0, r; got < n; got += r)
                if ((r = net.Read(b, got, n - got)) <= 0) return false;
            return true;
        }

        void Send(byte[] data, byte type)
        {
            int chunk = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(chunk, data.Length - off);
                bool last = off + n >= data.Length;
                byte[] p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = ++packetId;
                Buffer.BlockCopy(data, off, p, 8, n);
                net.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
        }

        void PreLogin(Buf w)
        {
            // options VERSION, ENCRYPTION (2 = not supported), INSTOPT, MARS; then terminator and their data
            byte[] data = { 15, 0, 0x07, 0xD0, 0, 0, 0x02, 0, 0 };
            int[] lens = { 6, 1, 1, 1 };
            int off = 4 * 5 + 1, pos = 0;
            for (int i = 0; i < 4; i++)
            {
                w.B(i == 3 ? 4 : i); w.B(off >> 8); w.B(off); w.B(0); w.B(lens[i]);
                off += lens[i];
            }
            w.B(0xFF);
            w.Bytes(data, pos, data.Length);
        }

        void Login(byte[] m, Buf w)
        {
            // Any LOGIN7 is accepted: the user name and password are never read or checked, so no
            // login fails here, unlike SQL Server, which checks credentials and answers a bad
            // login with error 18456.
            var r = new Rd(m);
            r.Pos = 8;
            int requested = r.I32();
            r.Pos = 68;
            int dbOff = r.U16(), dbLen = r.U16();
            // A database name is taken as given even if no such database exists, whereas SQL
            // Server refuses a login to a database it cannot open.
            string database = dbLen > 0 ? Encoding.Unicode.GetString(m, dbOff, dbLen * 2) : "master";
            db = new Engine();
            packetSize = requested >= 512 && requested <= 32767 ? requested : 4096;
            w.EnvChange(1, database, "master");
            var coll = new Buf();
            // The collation sent is the same fixed value for every database, where SQL Server
            // reports the collation of the database logged into.
            coll.B(7); coll.B(5); coll.Bytes(Collation, 0, 5); coll.B(0);
            w.Token(0xE3, coll);
            w.EnvChange(2, "us_english", "");
            w.EnvChange(4, packetSize.ToString(), "4096");
            var ack = new Buf();
            // The LOGINACK carries a fixed TDS version and server version, not lowered to the
            // version the client asked for as SQL Server does.
            ack.B(1); ack.B(0x74); ack.B(0); ack.B(0); ack.B(4);
            ack.BVarChar("Microsoft SQL Server");
            ack.B(15); ack.B(0); ack.B(0x07); ack.B(0xD0);
            w.Token(0xAD, ack);
            w.Done(0xFD, 0, 0, 0);
        }

        static void SkipAllHeaders(Rd r)
        {
            r.Pos = r.I32();
        }

        void Batch(byte[] m, Buf w)
        {
            var r = new Rd(m);
            SkipAllHeaders(r);
            string sql = Encoding.Unicode.GetString(m, r.Pos, m.Length - r.Pos);
            Execute(sql, null, w, false);
        }

        void Execute(string sql, Dictionary<string, Param> ps, Buf w, bool inProc)
        {
            byte doneToken = inProc ? (byte)0xFF : (byte)0xFD;
            var pending = new List<Action<int>>();
            Action<int> flush = more => { foreach (var a in pending) a(more); pending.Clear(); };
            try
            {
                db.Run(sql, ps, (cols, rows, cmd, count) =>
                {
                    flush(0x01);
                    pending.Add(more =>
                    {
                        if (cols != null) w.Result(cols, rows);
                        w.Done(doneToken, more | (count >= 0 ? 0x10 : 0), cmd, count < 0 ? 0 : count);
                    });
                });
                if (pending.Count == 0 && !inProc) w.Done(0xFD, 0, 0, 0);
                flush(0);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SQL Server stand-in: " + ex.Message.Replace("\r\n", " ").Replace("\n", " ") + " in: " + Engine.Current);
                flush(0x01);
                w.Error(ex);
                w.Done(doneToken, 0x02, 0, 0);
                if (inProc) throw new RpcFailed();
            }
        }

        class RpcFailed : Exception { }

        void Rpc(byte[] m, Buf w)
        {
            var r = new Rd(m);
            SkipAllHeaders(r);
            while (r.Pos < m.Length)
            {
                int nameLen = r.U16();
                string proc = nameLen == 0xFFFF ? "#" + r.U16() : r.Str(nameLen);
                r.U16();
                var ps = new List<Param>();
                while (r.Pos < m.Length && m[r.Pos] != 0x80 && m[r.Pos] != 0xFF && m[r.Pos] != 0xFE)
                    ps.Add(Param.Read(r));
                if (r.Pos < m.Length) r.Pos++;
                bool failed = false;
                // Only sp_executesql, by name or by procedure id 10, runs; any other procedure
                // gets error 2812 here, whereas SQL Server executes it.
                if (proc == "#10" || proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var named = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < ps.Count; i++) named[ps[i].Name] = ps[i];
                    try { Execute((string)ps[0].Value, named, w, true); }
                    catch (RpcFailed) { failed = true; }
                }
                else
                {
                    w.Error(new Exception("Could not find stored procedure '" + proc + "'."), 2812);
                    failed = true;
                }
                // The RETURNSTATUS is always 0 and no RETURNVALUE tokens are sent, so output
                // parameters never reach the client, unlike SQL Server.
                w.B(0x79); w.I32(0);
                w.Done(0xFE, (failed ? 0x02 : 0) | (r.Pos < m.Length ? 0x01 : 0), 0xE0, 0);
            }
        }

        void TransactionRequest(byte[] m, Buf w)
        {
            var r = new Rd(m);
            SkipAllHeaders(r);
            int req = r.U16();
            var env = new Buf();
            if (req == 5)
            {
                db.Begin();
                tranId++;
                env.B(8); env.B(8); env.I64(tranId); env.B(0);
            }
            else if (req == 7 || req == 8)
            {
                if (req == 7) db.Commit(); else db.Rollback();
                env.B(req == 7 ? 9 : 10); env.B(0); env.B(8); env.I64(tranId);
            }
            else throw new NotSupportedException("transaction request " + req);
            w.Token(0xE3, env);
            w.Done(0xFD, 0, 0, 0);
        }
    }

    /// <summary>A typed RPC parameter as the client sent it.</summary>
    public class Param
    {
        public string Name;
        public Col Type;
        public object Value;

        public static Param Read(Rd r)
        {
            var p = new Param { Name = r.Str(r.B()) };
            r.B();
            int t = r.B();
            int len = 0;
            bool plp = false;
            switch (t)
            {
                case 0x30: case 0x32: len = 1; break;
                case 0x34: len = 2; break;
                case 0x38: case 0x3A: case 0x3B: case 0x7A: len = 4; break;
                case 0x3C: case 0x3D: case 0x3E: case 0x7F: len = 8; break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: case 0x6A: case 0x6C: case 0x28:
                case 0x29: case 0x2A: case 0x2B:
                    len = t == 0x28 ? 3 : r.B();
                    if (t == 0x6A || t == 0x6C) { p.Type = new Col('d', 17) { Prec = (byte)r.B(), Scale = (byte)r.B() }; }
                    len = r.B();
                    break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    plp = r.U16() == 0xFFFF;
                    if (t != 0xA5 && t != 0xAD) r.Pos += 5;
                    if (!plp) { len = r.U16(); if (len == 0xFFFF) len = -1; }
                    break;
                case 0x23: case 0x63: case 0x22:
                    r.I32();
                    if (t != 0x22) r.Pos += 5;
                    len = r.I32();
                    break;
                case 0xF1:
                    // Typed xml parameters throw here, though SQL Server accepts them.
                    if (r.B() != 0) throw new NotSupportedException("typed xml");
                    plp = true;
                    break;
                // Table-valued, sql_variant and user-defined type parameters fall through to here
                // and throw, though SQL Server accepts them.
                default: throw new NotSupportedException("parameter type " + t);
            }
            byte[] v = null;
            if (plp)
            {
                long total = r.I64();
                if (total != -1)
                {
                    var ms = new MemoryStream();
                    for (int n; (n = r.I32()) > 0; r.Pos += n) ms.Write(r.Data, r.Pos, n);
                    v = ms.ToArray();
                }
            }
            else if (len >= 0 && !(len == 0 && (t < 0xA5 && t != 0x23 && t != 0x63 && t != 0x22)))
            {
                v = new byte[len];
                Buffer.BlockCopy(r.Data, r.Pos, v, 0, len);
                r.Pos += len;
            }
            if (p.Type == null)
            {
                switch (t)
                {
                    case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26: p.Type = new Col('i', 8); break;
                    case 0x32: case 0x68: p.Type = new Col('b', 1); break;
                    case 0x3B: case 0x3E: case 0x6D: p.Type = new Col('f', 8); break;
                    case 0x3C: case 0x7A: case 0x6E: p.Type = new Col('m', 8); break;
                    case 0x24: p.Type = new Col('g', 16); break;
                    case 0xA5: case 0xAD: case 0x22: p.Type = new Col('x', -1); break;
                    case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0x23: case 0x63: case 0xF1: p.Type = new Col('s', -1); break;
                    default: p.Type = new Col('t', 8); break;
                }
            }
            if (v != null) p.Value = Decode(t, v, p.Type);
            return p;
        }

        static object Decode(int t, byte[] v, Col c)
        {
            switch (t)
            {
                case 0x30: return (long)v[0];
                case 0x32: case 0x68: return (long)v[0];
                case 0x34: case 0x38: case 0x7F: case 0x26:
                    return v.Length == 1 ? v[0] : v.Length == 2 ? BitConverter.ToInt16(v, 0) : v.Length == 4 ? BitConverter.ToInt32(v, 0) : BitConverter.ToInt64(v, 0);
                case 0x3B: case 0x3E: case 0x6D: return v.Length == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    long money = v.Length == 4 ? BitConverter.ToInt32(v, 0) : ((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4);
                    return (double)(money / 10000m);
                case 0x6A: case 0x6C:
                    decimal d = 0;
                    for (int i = v.Length - 1; i >= 1; i--) d = d * 256 + v[i];
                    d /= (decimal)Math.Pow(10, c.Scale);
                    return (double)(v[0] == 1 ? d : -d);
                case 0x3A: case 0x3D: case 0x6F:
                    DateTime baseDay = new DateTime(1900, 1, 1);
                    if (v.Length == 4) return Engine.DateText(baseDay.AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2)));
                    return Engine.DateText(baseDay.AddDays(BitConverter.ToInt32(v, 0)).AddTicks(BitConverter.ToUInt32(v, 4) * 10000000L / 300));
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    int tlen = t == 0x28 ? 0 : v.Length - (t == 0x29 ? 0 : 3) - (t == 0x2B ? 2 : 0);
                    long units = 0;
                    for (int i = tlen - 1; i >= 0; i--) units = units * 256 + v[i];
                    int scale = tlen <= 3 ? 2 : tlen == 4 ? 4 : 7;
                    long days = t == 0x29 ? 0 : v[tlen] | v[tlen + 1] << 8 | v[tlen + 2] << 16;
                    return Engine.DateText(new DateTime(1, 1, 1).AddDays(days).AddTicks(units * (long)Math.Pow(10, 7 - scale)));
                case 0x24: return new Guid(v).ToString().ToUpperInvariant();
                case 0xA5: case 0xAD: case 0x22: return v;
                case 0xA7: case 0xAF: case 0x23: return Encoding.GetEncoding(1252).GetString(v);
                default: return Encoding.Unicode.GetString(v);
            }
        }
    }

    public class Rd
    {
        public byte[] Data;
        public int Pos;

        public Rd(byte[] d) { Data = d; }
        public int B() { return Data[Pos++]; }
        public int U16() { Pos += 2; return Data[Pos - 2] | Data[Pos - 1] << 8; }
        public int I32() { Pos += 4; return BitConverter.ToInt32(Data, Pos - 4); }
        public long I64() { Pos += 8; return BitConverter.ToInt64(Data, Pos - 8); }
        public string Str(int chars) { Pos += chars * 2; return Encoding.Unicode.GetString(Data, Pos - chars * 2, chars * 2); }
    }

    /// <summary>A response being built: TDS tokens in little-endian order.</summary>
    public class Buf
    {
        readonly MemoryStream ms = new MemoryStream();

        public byte[] ToArray() { return ms.ToArray(); }
        public void B(int b) { ms.WriteByte((byte)b); }
        public void Bytes(byte[] b, int off, int n) { ms.Write(b, off, n); }
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { Bytes(BitConverter.GetBytes(v), 0, 4); }
        public void I64(long v) { Bytes(BitConverter.GetBytes(v), 0, 8); }
        public void Ucs2(string s) { byte[] b = Encoding.Unicode.GetBytes(s); Bytes(b, 0, b.Length); }
        public void BVarChar(string s) { B(s.Length); Ucs2(s); }
        public void UsVarChar(string s) { U16(s.Length); Ucs2(s); }

        public void Token(int token, Buf body)
        {
            byte[] b = body.ToArray();
            B(token); U16(b.Length); Bytes(b, 0, b.Length);
        }

        public void EnvChange(int type, string now, string old)
        {
            var e = new Buf();
            e.B(type); e.BVarChar(now); e.BVarChar(old);
            Token(0xE3, e);
        }

        public void Done(byte token, int status, int cmd, long count)
        {
            B(token); U16(status); U16(cmd); I64(count);
        }

        public void Error(Exception ex, int number = 0)
        {
            string[] lines = ex.Message.Replace("\r", "").Split('\n');
            string msg = lines[lines.Length - 1];
            if (number == 0)
            {
                // Error numbers come from matching the engine's message text and fall back to
                // 50000, rather than being the number SQL Server would raise for that failure.
                number = msg.Contains("UNIQUE constraint") ? 2627 : msg.Contains("FOREIGN KEY") ? 547 : msg.Contains("NOT NULL constraint") ? 515
                    : msg.Contains("no such table") ? 208 : msg.Contains("no such column") ? 207 : msg.Contains("syntax error") ? 102 : 50000;
            }
            var e = new Buf();
            e.I32(number); e.B(1); e.B(16); e.UsVarChar(msg); e.BVarChar("SQLSTANDIN"); e.BVarChar(""); e.I32(1);
            Token(0xAA, e);
        }

        public void Result(List<Col> cols, List<object[]> rows)
        {
            B(0x81); U16(cols.Count);
            foreach (Col c in cols)
            {
                // Every column is marked nullable with user type 0 whatever its declaration
                // allows, while SQL Server sends each column's real nullability.
                I32(0); U16(0x0001);
                switch (c.Kind)
                {
                    case 'i': B(0x26); B(c.Size); break;
                    case 'b': B(0x68); B(1); break;
                    case 'd': B(0x6A); B(17); B(c.Prec); B(c.Scale); break;
                    case 'm': B(0x6E); B(8); break;
                    case 'f': B(0x6D); B(c.Size); break;
                    case 't': B(0x6F); B(8); break;
                    case 'g': B(0x24); B(16); break;
                    case 'x': B(0xA5); U16(c.Size < 0 || c.Size > 8000 ? 0xFFFF : c.Size); break;
                    // Every string column goes out as nvarchar and every binary column as
                    // varbinary, so char, varchar, text and image columns do not keep the wire
                    // types SQL Server would send.
                    default: B(0xE7); U16(c.Size < 0 || c.Size > 4000 ? 0xFFFF : c.Size * 2); Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, 0, 5); break;
                }
                BVarChar(c.Name ?? "");
            }
            foreach (object[] row in rows)
            {
                B(0xD1);
                for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
            }
        }

        void Value(Col c, object v)
        {
            bool plp = (c.Kind == 's' && (c.Size < 0 || c.Size > 4000)) || (c.Kind == 'x' && (c.Size < 0 || c.Size > 8000));
            if (v == null)
            {
                if (plp) I64(-1);
                else if (c.Kind == 's' || c.Kind == 'x') U16(0xFFFF);
                else B(0);
                return;
            }
            switch (c.Kind)
            {
                case 'i':
                    long l = (long)v;
                    B(c.Size);
                    Bytes(BitConverter.GetBytes(l), 0, c.Size);
                    break;
                case 'b': B(1); B((bool)v ? 1 : 0); break;
                case 'f':
                    B(c.Size);
                    if (c.Size == 4) Bytes(BitConverter.GetBytes((float)(double)v), 0, 4); else Bytes(BitConverter.GetBytes((double)v), 0, 8);
                    break;
                case 'm':
                    long money = (long)Math.Round((decimal)v * 10000m);
                    B(8); I32((int)(money >> 32)); I32((int)money);
                    break;
                case 'd':
                    decimal d = Math.Round((decimal)v, Math.Min((int)c.Scale, 28));
                    for (int i = 0; i < c.Scale; i++) d *= 10;
                    int[] bits = decimal.GetBits(decimal.Truncate(d));
                    B(17); B(d < 0 ? 0 : 1); I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                    break;
                case 't':
                    DateTime t = (DateTime)v;
                    int days = (t.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(t.TimeOfDay.Ticks * 300.0 / 10000000);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    B(8); I32(days); I32((int)ticks);
                    break;
                case 'g': B(16); Bytes(((Guid)v).ToByteArray(), 0, 16); break;
                default:
                    byte[] b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    if (plp)
                    {
                        I64(b.Length);
                        if (b.Length > 0) { I32(b.Length); Bytes(b, 0, b.Length); }
                        I32(0);
                    }
                    else { U16(b.Length); Bytes(b, 0, b.Length); }
                    break;
            }
        }
    }
}
