// Stands in for SQL Server: the TDS 7.4 side (packets, PRELOGIN, LOGIN7, batches, RPC, transaction requests, tokens)
// as Mono's System.Data.SqlClient speaks it. Execution is in Session.cs.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A TDS type: TYPE_INFO plus how to write and read a value of it.</summary>
class TT
{
    public byte Type; public int Len; public byte Prec, Scale; public byte[] Coll = Tds.Collation;
    public bool Plp => (Type == 0xE7 || Type == 0xA7 || Type == 0xA5 || Type == 0xEF || Type == 0xAF || Type == 0xAD) && Len == 0xFFFF;
    public static TT N(byte t, int len, byte p = 0, byte s = 0) => new TT { Type = t, Len = len, Prec = p, Scale = s };

    /// <summary>TDS type for a declared T-SQL (or SQLite) column type; strings go as nvarchar(max), binaries as varbinary(max).</summary>
    public static TT FromDecl(string decl)
    {
        string d = (decl ?? "").ToLowerInvariant().Trim(); string b = d.Split('(', ' ')[0];
        switch (b)
        {
            case "int": case "integer": return N(0x26, 4);
            case "smallint": return N(0x26, 2);
            case "tinyint": return N(0x26, 1);
            case "bigint": return N(0x26, 8);
            case "bit": return N(0x68, 1);
            case "decimal": case "numeric":
                var ps = d.Contains('(') ? d[(d.IndexOf('(') + 1)..].TrimEnd(')').Split(',') : new[] { "18" };
                return N(0x6A, 17, byte.Parse(ps[0].Trim()), ps.Length > 1 ? byte.Parse(ps[1].Trim()) : (byte)0);
            case "money": return N(0x6A, 17, 19, 4);
            case "smallmoney": return N(0x6A, 17, 10, 4);
            case "float": case "double": return N(0x6D, 8);
            case "real": return N(0x6D, 4);
            case "datetime": case "smalldatetime": case "date": case "datetime2": return N(0x6F, 8);
            case "uniqueidentifier": return N(0x24, 16);
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": case "blob": return N(0xA5, 0xFFFF);
            default: return N(0xE7, 0xFFFF);
        }
    }

    /// <summary>The T-SQL type name of a parameter's TDS type (for variables made from RPC parameters).</summary>
    public string Decl() => Type switch
    {
        0x26 => Len switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" },
        0x68 => "bit",
        0x6A or 0x6C => $"decimal({Prec},{Scale})",
        0x6E => "money",
        0x6D => Len == 4 ? "real" : "float",
        0x6F => "datetime",
        0x24 => "uniqueidentifier",
        0xA5 or 0xAD or 0x22 => "varbinary",
        0xA7 or 0xAF or 0x23 => "varchar",
        _ => "nvarchar"
    };

    public static TT Read(BinaryReader r)
    {
        var t = new TT { Type = r.ReadByte() };
        switch (t.Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = r.ReadByte(); break;
            case 0x6A: case 0x6C: t.Len = r.ReadByte(); t.Prec = r.ReadByte(); t.Scale = r.ReadByte(); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.Len = r.ReadUInt16(); t.Coll = r.ReadBytes(5); break;
            case 0xA5: case 0xAD: t.Len = r.ReadUInt16(); break;
            case 0x23: case 0x63: t.Len = r.ReadInt32(); t.Coll = r.ReadBytes(5); break;
            case 0x22: t.Len = r.ReadInt32(); break;
            default: throw new SqlError(8016, $"The stand-in does not read TDS type 0x{t.Type:X2}.");
        }
        return t;
    }

    public void WriteInfo(BinaryWriter w)
    {
        w.Write(Type);
        switch (Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: w.Write((byte)Len); break;
            case 0x6A: case 0x6C: w.Write((byte)Len); w.Write(Prec); w.Write(Scale); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: w.Write((ushort)Len); w.Write(Coll); break;
            case 0xA5: case 0xAD: w.Write((ushort)Len); break;
            case 0x23: case 0x63: w.Write(Len); w.Write(Coll); break;
            case 0x22: w.Write(Len); break;
        }
    }

    Encoding Enc => Type == 0xA7 || Type == 0xAF || Type == 0x23 ? Tds.CodePage(Coll) : Encoding.Unicode;

    public object ReadValue(BinaryReader r)
    {
        if (Plp)
        {
            ulong total = r.ReadUInt64(); if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (uint c; (c = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)c));
            return Type == 0xA5 || Type == 0xAD ? ms.ToArray() : Enc.GetString(ms.ToArray());
        }
        if (Type == 0x23 || Type == 0x63 || Type == 0x22)
        {
            int n = r.ReadInt32(); if (n == -1) return null;
            var b = r.ReadBytes(n); return Type == 0x22 ? b : Enc.GetString(b);
        }
        if (Type >= 0xA0)
        {
            int n = r.ReadUInt16(); if (n == 0xFFFF) return null;
            var b = r.ReadBytes(n); return Type == 0xA5 || Type == 0xAD ? b : Enc.GetString(b);
        }
        int len = r.ReadByte(); if (len == 0) return null;
        switch (Type)
        {
            case 0x26: return len switch { 1 => (object)r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => r.ReadInt64() };
            case 0x68: return r.ReadByte() != 0;
            case 0x6D: return len == 4 ? r.ReadSingle() : r.ReadDouble();
            case 0x6E: return Tds.ReadMoney(r, len);
            case 0x6F: return Tds.ReadDateTime(r, len);
            case 0x24: return new Guid(r.ReadBytes(16));
            case 0x6A: case 0x6C:
                {
                    bool pos = r.ReadByte() == 1; var mag = r.ReadBytes(len - 1);
                    var bi = new BigInteger(mag.Concat(new byte[] { 0 }).ToArray());
                    decimal v = (decimal)bi / (decimal)BigInteger.Pow(10, Scale);
                    return pos ? v : -v;
                }
        }
        throw new SqlError(8016, $"The stand-in does not read TDS type 0x{Type:X2}.");
    }

    /// <summary>Writes a value (already a .NET value of this type, or null).</summary>
    public void WriteValue(BinaryWriter w, object v)
    {
        if (Plp)
        {
            if (v == null) { w.Write(ulong.MaxValue); return; }
            var b = v as byte[] ?? Enc.GetBytes(v.ToString());
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
            w.Write(0); return;
        }
        if (Type >= 0xA0)
        {
            if (v == null) { w.Write((ushort)0xFFFF); return; }
            var b = v as byte[] ?? Enc.GetBytes(v.ToString());
            if (b.Length > Len) b = b[..Len];
            w.Write((ushort)b.Length); w.Write(b); return;
        }
        if (v == null) { w.Write((byte)0); return; }
        switch (Type)
        {
            case 0x26:
                w.Write((byte)Len);
                if (Len == 1) w.Write(Convert.ToByte(v)); else if (Len == 2) w.Write(Convert.ToInt16(v)); else if (Len == 4) w.Write(Convert.ToInt32(v)); else w.Write(Convert.ToInt64(v));
                break;
            case 0x68: w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
            case 0x6D: w.Write((byte)Len); if (Len == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v)); break;
            case 0x24: w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); break;
            case 0x6E:
                {
                    long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                    w.Write((byte)Len); if (Len == 4) w.Write((int)m); else { w.Write((int)(m >> 32)); w.Write((uint)m); }
                    break;
                }
            case 0x6F:
                {
                    var dt = (DateTime)v; int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    if (Len == 4) { w.Write((byte)4); w.Write((ushort)days); w.Write((ushort)dt.TimeOfDay.TotalMinutes); break; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3)); break;
                }
            case 0x6A: case 0x6C:
                {
                    decimal d = Math.Round(Convert.ToDecimal(v), Scale);
                    var bi = new BigInteger(decimal.Truncate(Math.Abs(d) * (decimal)Math.Pow(10, Scale)));
                    var mag = bi.ToByteArray(); var buf = new byte[16]; Array.Copy(mag, buf, Math.Min(16, mag.Length));
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(buf); break;
                }
            default: throw new SqlError(8016, $"The stand-in does not write TDS type 0x{Type:X2}.");
        }
    }

    /// <summary>Converts a stored (SQLite) value to the .NET value this type carries; null when it does not convert.</summary>
    public object FromDb(object v)
    {
        if (v == null) return null;
        try
        {
            switch (Type)
            {
                case 0x26:
                    {
                        long l = v is string s ? (long)decimal.Parse(s.Trim(), System.Globalization.CultureInfo.InvariantCulture) : v is double dd ? (long)dd : Convert.ToInt64(v);
                        return Len switch { 1 => (object)(byte)l, 2 => (short)l, 4 => (int)l, _ => l };
                    }
                case 0x68: return v is string bs ? (bs.Trim() == "1" || bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToDouble(v) != 0;
                case 0x6A: case 0x6C: case 0x6E: return v is string ds ? decimal.Parse(ds.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDecimal(v);
                case 0x6D: return Len == 4 ? Convert.ToSingle(v, System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture);
                case 0x6F: return Fn.ParseDate(v);
                case 0x24: return v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.TryParse(v.ToString(), out var g) ? g : null;
                case 0xA5: case 0xAD: case 0x22: return v as byte[] ?? Encoding.UTF8.GetBytes(Fn.Str(v));
                default: return v is byte[] sb ? Encoding.UTF8.GetString(sb) : Fn.Str(v);
            }
        }
        catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException) { return null; }
    }
}

class Col { public string Name; public TT T; }

/// <summary>Buffers the reply tokens of one request.</summary>
class TokenWriter
{
    public MemoryStream Ms = new(); public BinaryWriter W;
    public TokenWriter() { W = new BinaryWriter(Ms, Encoding.Unicode); }
    public void BVar(string s) { s ??= ""; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { s ??= ""; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    public void ColMetadata(List<Col> cols)
    {
        W.Write((byte)0x81); W.Write((ushort)cols.Count);
        foreach (var c in cols) { W.Write(0u); W.Write((ushort)0x0009); c.T.WriteInfo(W); BVar(c.Name); }
    }
    public void Row(List<Col> cols, object[] vals) { W.Write((byte)0xD1); for (int i = 0; i < cols.Count; i++) cols[i].T.WriteValue(W, vals[i]); }
    public void Done(byte tok, ushort status, ushort cmd, long count) { W.Write(tok); W.Write(status); W.Write(cmd); W.Write(count); }
    public void Error(int num, string msg, string proc, int line, byte cls = 16)
    {
        var t = new TokenWriter();
        t.W.Write(num); t.W.Write((byte)1); t.W.Write(cls); t.UsVar(msg); t.BVar("localhost"); t.BVar(proc); t.W.Write(line);
        W.Write((byte)0xAA); W.Write((ushort)t.Ms.Length); W.Write(t.Ms.ToArray());
    }
    public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); }
    public void ReturnValue(int ordinal, string name, TT t, object v)
    {
        W.Write((byte)0xAC); W.Write((ushort)ordinal); BVar(name); W.Write((byte)1); W.Write(0u); W.Write((ushort)0);
        t.WriteInfo(W); t.WriteValue(W, v);
    }
    public void Env(byte type, byte[] nv, byte[] ov)
    {
        W.Write((byte)0xE3); W.Write((ushort)(3 + nv.Length + ov.Length)); W.Write(type);
        W.Write((byte)nv.Length); W.Write(nv); W.Write((byte)ov.Length); W.Write(ov);
    }
    public void EnvStr(byte type, string nv, string ov)
    {
        W.Write((byte)0xE3); W.Write((ushort)(3 + 2 * nv.Length + 2 * ov.Length)); W.Write(type); BVar(nv); BVar(ov);
    }
    public byte[] Take() { W.Flush(); var b = Ms.ToArray(); Ms.SetLength(0); return b; }
}

/// <summary>One client connection.</summary>
class Tds
{
    // Chinese_PRC_CI_AS: LCID 0x0804, so the client encodes varchar parameters in code page 936.
    public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
    public static Encoding CodePage(byte[] coll)
    {
        int lcid = coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16;
        try { return Encoding.GetEncoding(coll[4] != 0 ? 1252 : new System.Globalization.CultureInfo(lcid).TextInfo.ANSICodePage); }
        catch { return Encoding.GetEncoding(1252); }
    }
    public static DateTime ReadDateTime(BinaryReader r, int len) =>
        len == 4 ? new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16())
                 : new DateTime(1900, 1, 1).AddDays(r.ReadInt32()).AddMilliseconds(Math.Round(r.ReadUInt32() / 0.3));
    public static decimal ReadMoney(BinaryReader r, int len) =>
        len == 4 ? r.ReadInt32() / 10000m : (((long)r.ReadInt32() << 32) | r.ReadUInt32()) / 10000m;

    readonly NetworkStream ns; int packetSize = 4096; byte packetId; readonly Session S; readonly TokenWriter Out;
    public Tds(TcpClient c) { ns = c.GetStream(); Out = new TokenWriter(); S = new Session(Out); }

    bool ReadFull(byte[] b, int n) { int o = 0; while (o < n) { int k = ns.Read(b, o, n - o); if (k <= 0) return false; o += k; } return true; }

    public void Run()
    {
        try
        {
            var hdr = new byte[8];
            while (true)
            {
                var msg = new MemoryStream(); byte type = 0, status;
                do
                {
                    if (!ReadFull(hdr, 8)) return;
                    type = hdr[0]; status = hdr[1]; int len = hdr[2] << 8 | hdr[3];
                    var body = new byte[len - 8]; if (!ReadFull(body, body.Length)) return; msg.Write(body);
                    if ((status & 0x08) != 0 && msg.Length == body.Length) S.Reset();
                } while ((status & 1) == 0);
                var data = msg.ToArray();
                try { Dispatch(type, data); }
                catch (Exception e) when (e is not IOException)
                {
                    Out.Take(); Out.Error(e is SqlError se ? se.Number : 50000, e.Message, "", 1);
                    Out.Done(0xFD, 2, 0, 0);
                }
                Send(Out.Take());
            }
        }
        catch (IOException) { }
        finally { S.Dispose(); ns.Dispose(); }
    }

    void Send(byte[] payload)
    {
        if (payload.Length == 0) return;
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, payload.Length - off); bool last = off + n >= payload.Length;
            var h = new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, ++packetId, 0 };
            ns.Write(h); ns.Write(payload, off, n); off += n;
        } while (off < payload.Length);
        ns.Flush();
    }

    void Dispatch(byte type, byte[] data)
    {
        var r = new BinaryReader(new MemoryStream(data), Encoding.Unicode);
        switch (type)
        {
            case 0x12: Prelogin(); break;
            case 0x10: Login(data); break;
            case 0x01: r.BaseStream.Position = r.ReadInt32(); S.Batch(Encoding.Unicode.GetString(data, (int)r.BaseStream.Position, data.Length - (int)r.BaseStream.Position)); break;
            case 0x03: r.BaseStream.Position = r.ReadInt32(); Rpc(r); break;
            case 0x0E: r.BaseStream.Position = r.ReadInt32(); Tm(r); break;
            case 0x06: Out.Done(0xFD, 0x20, 0, 0); break;
            default: throw new SqlError(50000, $"Unknown TDS packet type {type}.");
        }
    }

    void Prelogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
        var opts = new (byte tok, byte[] val)[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
        var w = Out.W; int off = opts.Length * 5 + 1;
        foreach (var o in opts) { w.Write(o.tok); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)(o.val.Length >> 8)); w.Write((byte)o.val.Length); off += o.val.Length; }
        w.Write((byte)0xFF); foreach (var o in opts) w.Write(o.val);
    }

    void Login(byte[] d)
    {
        int reqSize = BitConverter.ToInt32(d, 8);
        int dbOff = BitConverter.ToUInt16(d, 68), dbLen = BitConverter.ToUInt16(d, 70);
        string db = dbLen > 0 ? Encoding.Unicode.GetString(d, dbOff, dbLen * 2) : "master";
        Out.EnvStr(1, db, "master");
        Out.EnvStr(2, "us_english", "");
        Out.Env(7, Collation, new byte[0]);
        var w = Out.W; string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4)); w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 }); Out.BVar(prog); w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        if (reqSize >= 512 && reqSize <= 32767) { Out.EnvStr(4, reqSize.ToString(), "4096"); }
        Out.Done(0xFD, 0, 0, 0);
        Send(Out.Take()); if (reqSize >= 512 && reqSize <= 32767) packetSize = reqSize;
    }

    void Rpc(BinaryReader r)
    {
        var s = r.BaseStream;
        while (s.Position < s.Length)
        {
            int nl = r.ReadUInt16(); string name;
            if (nl == 0xFFFF) { int id = r.ReadUInt16(); name = id == 10 ? "sp_executesql" : "#" + id; }
            else name = Encoding.Unicode.GetString(r.ReadBytes(nl * 2));
            r.ReadUInt16();
            var ps = new List<RpcParam>();
            while (s.Position < s.Length)
            {
                byte b = (byte)s.ReadByte(); if (b == 0x80 || b == 0xFF) break; s.Position--;
                var p = new RpcParam { Name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)) };
                p.Output = (r.ReadByte() & 1) != 0; p.T = TT.Read(r); p.Value = p.T.ReadValue(r);
                ps.Add(p);
            }
            S.Rpc(name, ps);
        }
    }

    void Tm(BinaryReader r)
    {
        int req = r.ReadUInt16();
        if (req == 5) S.TmBegin();
        else if (req == 7 || req == 8)
        {
            int nl = r.ReadByte(); r.ReadBytes(nl * 2);
            bool again = r.BaseStream.Position < r.BaseStream.Length && (r.ReadByte() & 1) != 0;
            if (req == 7) S.TmEnd(true); else S.TmEnd(false);
            if (again) S.TmBegin();
        }
        Out.Done(0xFD, 0, 0, 0);
    }
}

class RpcParam { public string Name; public bool Output; public TT T; public object Value; }

class SqlError : Exception
{
    public int Number;
    public SqlError(int n, string m) : base(m) { Number = n; }
}
