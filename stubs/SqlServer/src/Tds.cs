// Stands in for SQL Server's TDS wire protocol (7.4, as System.Data.SqlClient speaks it): packet framing,
// request parsing (LOGIN7, SQL batch, RPC, transaction manager) and the response tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A TDS TYPE_INFO: the type byte, its maximum length (-1 for PLP "max"), precision, scale, collation.</summary>
    class TypeInfo
    {
        public byte Type; public int Len; public byte Prec, Scale; public byte[] Coll;
        public static readonly byte[] Chinese = { 0x04, 0x08, 0xD0, 0x00, 0x00 };   // Chinese_PRC_CI_AS
        public TypeInfo(byte type, int len = 0, byte prec = 0, byte scale = 0, byte[] coll = null) { Type = type; Len = len; Prec = prec; Scale = scale; Coll = coll; }
        public bool IsChar => Type == 0xA7 || Type == 0xAF || Type == 0x23;
        public bool IsNChar => Type == 0xE7 || Type == 0xEF || Type == 0x63;
        public bool IsBinary => Type == 0xA5 || Type == 0xAD || Type == 0x22;
        public bool IsString => IsChar || IsNChar;
        public Encoding Enc => IsNChar ? Encoding.Unicode : CodePage(Coll);
        public static Encoding CodePage(byte[] coll)
        {
            int lcid = coll == null ? 0x804 : (coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16);
            if (coll != null && (coll[3] & 0x04) != 0) return Encoding.UTF8;
            // Only three LCIDs get their own code page here: 0x804 (also used when there is no
            // collation) gives 936, 0x404 gives 950, 0x411 gives 932, and every other LCID falls
            // back to 1252. SQL Server instead derives the code page from the collation's actual
            // LCID.
            return Encoding.GetEncoding(lcid == 0x804 ? 936 : lcid == 0x404 ? 950 : lcid == 0x411 ? 932 : 1252);
        }
    }

    /// <summary>One RPC parameter as the client sent it.</summary>
    class RpcParam { public string Name; public bool Output, Default; public TypeInfo Type; public object Value; }

    /// <summary>Reads request bodies (the packets of one message already joined).</summary>
    class TdsReader
    {
        readonly byte[] b; public int Pos;
        public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
        public bool More => Pos < b.Length;
        public byte U8() => b[Pos++];
        public ushort U16() { Pos += 2; return (ushort)(b[Pos - 2] | b[Pos - 1] << 8); }
        public int I32() { Pos += 4; return BitConverter.ToInt32(b, Pos - 4); }
        public long I64() { Pos += 8; return BitConverter.ToInt64(b, Pos - 8); }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
        public string UStr(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
        public string BVarChar() => UStr(U8());
        public void SkipAllHeaders() { Pos += BitConverter.ToInt32(b, Pos); }

        public TypeInfo ReadTypeInfo()
        {
            var t = new TypeInfo(U8());
            switch (t.Type)
            {
                case 0x30: t.Len = 1; t.Type = 0x26; break;           // fixed types become their nullable forms
                case 0x32: t.Len = 1; t.Type = 0x68; break;
                case 0x34: t.Len = 2; t.Type = 0x26; break;
                case 0x38: t.Len = 4; t.Type = 0x26; break;
                case 0x7F: t.Len = 8; t.Type = 0x26; break;
                case 0x3B: t.Len = 4; t.Type = 0x6D; break;
                case 0x3E: t.Len = 8; t.Type = 0x6D; break;
                case 0x7A: t.Len = 4; t.Type = 0x6E; break;
                case 0x3C: t.Len = 8; t.Type = 0x6E; break;
                case 0x3A: t.Len = 4; t.Type = 0x6F; break;
                case 0x3D: t.Len = 8; t.Type = 0x6F; break;
                case 0x1F: break;
                case 0x28: break;                                      // DATEN
                case 0x29: case 0x2A: case 0x2B: t.Scale = U8(); break;
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: t.Len = U8(); break;
                case 0x6A: case 0x6C: t.Len = U8(); t.Prec = U8(); t.Scale = U8(); break;
                case 0xA5: case 0xAD: t.Len = U16(); if (t.Len == 0xFFFF) t.Len = -1; break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.Len = U16(); if (t.Len == 0xFFFF) t.Len = -1; t.Coll = Bytes(5); break;
                case 0x22: t.Len = I32(); break;
                case 0x23: case 0x63: t.Len = I32(); t.Coll = Bytes(5); break;
                default: throw new NotSupportedException("TDS type 0x" + t.Type.ToString("X2"));
            }
            return t;
        }

        byte[] ReadPlp()
        {
            if ((ulong)I64() == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n; (n = I32()) != 0;) ms.Write(b, (Pos += n) - n, n);
            return ms.ToArray();
        }

        public object ReadValue(TypeInfo t)
        {
            byte[] raw;
            if (t.Len == -1) raw = ReadPlp();
            else if (t.Type == 0x22 || t.Type == 0x23 || t.Type == 0x63) { int n = I32(); raw = n == -1 ? null : Bytes(n); }
            else if (t.Type >= 0xA5) { int n = U16(); raw = n == 0xFFFF ? null : Bytes(n); }
            else if (t.Type == 0x1F) raw = null;
            else { int n = U8(); raw = n == 0 ? null : Bytes(n); }
            if (raw == null) return DBNull.Value;
            switch (t.Type)
            {
                case 0x26: return raw.Length == 1 ? raw[0] : raw.Length == 2 ? BitConverter.ToInt16(raw, 0) : raw.Length == 4 ? BitConverter.ToInt32(raw, 0) : (object)BitConverter.ToInt64(raw, 0);
                case 0x68: return raw[0] != 0;
                case 0x6D: return raw.Length == 4 ? BitConverter.ToSingle(raw, 0) : (object)BitConverter.ToDouble(raw, 0);
                case 0x6E: return (raw.Length == 4 ? BitConverter.ToInt32(raw, 0) : ((long)BitConverter.ToInt32(raw, 0) << 32 | BitConverter.ToUInt32(raw, 4))) / 10000m;
                case 0x6A: case 0x6C:
                    {
                        var mag = new BigInteger(raw.AsSpan(1), isUnsigned: true);
                        var d = (decimal)mag / (decimal)BigInteger.Pow(10, t.Scale);
                        return raw[0] == 0 ? -d : d;
                    }
                case 0x6F:
                    if (raw.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(raw, 0)).AddMinutes(BitConverter.ToUInt16(raw, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(raw, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(raw, 4) * (10000000.0 / 300)));
                case 0x28: return new DateTime(1, 1, 1).AddDays(raw[0] | raw[1] << 8 | raw[2] << 16);
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int tl = raw.Length - (t.Type == 0x29 ? 0 : 3) - (t.Type == 0x2B ? 2 : 0);
                        long units = 0; for (int i = tl - 1; i >= 0; i--) units = units << 8 | raw[i];
                        var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - t.Scale));
                        if (t.Type == 0x29) return time;
                        return new DateTime(1, 1, 1).AddDays(raw[tl] | raw[tl + 1] << 8 | raw[tl + 2] << 16) + time;
                    }
                case 0x24: return new Guid(raw);
            }
            if (t.IsBinary) return raw;
            return t.Enc.GetString(raw);
        }
    }

    /// <summary>Builds a response message in memory; Session.Send cuts it into packets of the negotiated size.</summary>
    class TdsWriter
    {
        public MemoryStream Buf = new MemoryStream();
        int lastDone = -1;
        public void U8(int v) => Buf.WriteByte((byte)v);
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void I32(int v) => Buf.Write(BitConverter.GetBytes(v));
        public void I64(long v) => Buf.Write(BitConverter.GetBytes(v));
        public void Bytes(byte[] v) => Buf.Write(v);
        public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(int type, byte[] newV, byte[] oldV)
        {
            U8(0xE3); U16(3 + newV.Length + oldV.Length); U8(type); U8(newV.Length); Bytes(newV); U8(oldV.Length); Bytes(oldV);
        }
        public void EnvChange(int type, string newV, string oldV)
        {
            byte[] n = Encoding.Unicode.GetBytes(newV), o = Encoding.Unicode.GetBytes(oldV);
            U8(0xE3); U16(3 + n.Length + o.Length); U8(type); U8(newV.Length); Bytes(n); U8(oldV.Length); Bytes(o);
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF); MORE is set, Finish clears it on the last one.</summary>
        public void Done(int token, int status, long rows = 0, int cmd = 0xC3)
        {
            lastDone = (int)Buf.Length; U8(token); U16(status | 1); U16(cmd); I64(rows);
        }
        public void Finish()
        {
            if (lastDone < 0) Done(0xFD, 0);
            var a = Buf.GetBuffer(); a[lastDone + 1] &= 0xFE; lastDone = -1;
        }

        public void Error(int number, string msg, int cls = 16)
        {
            var body = new TdsWriter();
            body.I32(number); body.U8(1); body.U8(cls); body.UsVarChar(msg); body.BVarChar("standin"); body.BVarChar(""); body.I32(1);
            U8(0xAA); U16((int)body.Buf.Length); Bytes(body.Buf.ToArray());
        }

        public void WriteTypeInfo(TypeInfo t)
        {
            U8(t.Type);
            switch (t.Type)
            {
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: U8(t.Scale); break;
                case 0x6A: case 0x6C: U8(t.Len); U8(t.Prec); U8(t.Scale); break;
                case 0xA5: case 0xAD: U16(t.Len < 0 ? 0xFFFF : t.Len); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: U16(t.Len < 0 ? 0xFFFF : t.Len); Bytes(t.Coll ?? TypeInfo.Chinese); break;
                case 0x22: I32(t.Len); break;
                case 0x23: case 0x63: I32(t.Len); Bytes(t.Coll ?? TypeInfo.Chinese); break;
                default: U8(t.Len); break;
            }
        }

        /// <summary>Writes one value in the form its TYPE_INFO asks for, converting it first.</summary>
        public void WriteValue(TypeInfo t, object v)
        {
            bool isNull = v == null || v is DBNull;
            if (t.IsString || t.IsBinary)
            {
                byte[] data = isNull ? null : t.IsBinary ? (v as byte[] ?? (v is Guid g ? g.ToByteArray() : Encoding.UTF8.GetBytes(Convert.ToString(v))))
                    : t.Enc.GetBytes(v is byte[] bs ? Encoding.UTF8.GetString(bs) : v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                if (data != null && t.Len > 0 && data.Length > t.Len) Array.Resize(ref data, t.Len);
                if (t.Len == -1)
                {
                    if (data == null) { I64(-1); return; }
                    I64(data.Length); if (data.Length > 0) { I32(data.Length); Bytes(data); } I32(0);
                }
                else if (data == null) U16(0xFFFF);
                else { U16(data.Length); Bytes(data); }
                return;
            }
            if (isNull) { U8(0); return; }
            switch (t.Type)
            {
                case 0x26:
                    {
                        long l = Convert.ToInt64(v is bool bv ? (bv ? 1 : 0) : v);
                        U8(t.Len); if (t.Len == 1) U8((int)l); else if (t.Len == 2) U16((int)l); else if (t.Len == 4) I32((int)l); else I64(l);
                        break;
                    }
                case 0x68: U8(1); U8(Convert.ToBoolean(v is string s ? (object)(s != "0" && s.ToLowerInvariant() != "false") : v) ? 1 : 0); break;
                case 0x6D: if (t.Len == 4) { U8(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); } else { U8(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
                case 0x6E:
                    {
                        long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                        if (t.Len == 4) { U8(4); I32((int)m); } else { U8(8); I32((int)(m >> 32)); I32((int)m); }
                        break;
                    }
                case 0x6A: case 0x6C:
                    {
                        decimal d = Math.Round(Convert.ToDecimal(v), t.Scale);
                        var mag = BigInteger.Parse(Math.Abs(d).ToString("F" + t.Scale, System.Globalization.CultureInfo.InvariantCulture).Replace(".", ""));
                        var bytes = new byte[16]; mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                        // A decimal value is always sent as 17 bytes (sign plus a 16-byte
                        // magnitude) whatever its precision. SQL Server sends 5, 9, 13 or 17 bytes
                        // according to the column's precision.
                        U8(17); U8(d < 0 ? 0 : 1); Bytes(bytes);
                        break;
                    }
                case 0x6F:
                    {
                        var dt = v is DateTime d0 ? d0 : v is DateTimeOffset o ? o.DateTime : Convert.ToDateTime(v);
                        var since = dt - new DateTime(1900, 1, 1);
                        int days = (int)Math.Floor(since.TotalDays);
                        long ticks = (long)Math.Round((since - TimeSpan.FromDays(days)).Ticks * 300.0 / 10000000);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        if (t.Len == 4) { U8(4); U16(days); U16((int)(ticks / 300 / 60)); } else { U8(8); I32(days); I32((int)ticks); }
                        break;
                    }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    {
                        var dt = v is DateTime d1 ? d1 : v is TimeSpan ts ? new DateTime(1, 1, 1) + ts : Convert.ToDateTime(v);
                        int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                        long units = dt.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - t.Scale);
                        int len = (t.Type == 0x28 ? 0 : tl) + (t.Type == 0x29 ? 0 : 3) + (t.Type == 0x2B ? 2 : 0);
                        U8(len);
                        if (t.Type != 0x28) for (int i = 0; i < tl; i++) U8((int)(units >> (8 * i)));
                        if (t.Type != 0x29) { int days = (int)(dt.Date - DateTime.MinValue).TotalDays; U8(days); U8(days >> 8); U8(days >> 16); }
                        // The time-zone offset is always written as zero and the local clock time
                        // is sent as is. SQL Server sends a datetimeoffset as a UTC time plus the
                        // real offset.
                        if (t.Type == 0x2B) U16(0);
                        break;
                    }
                case 0x24: U8(16); Bytes(v is Guid g ? g.ToByteArray() : v is byte[] gb ? gb : Guid.Parse(Convert.ToString(v)).ToByteArray()); break;
                default: throw new NotSupportedException("TDS type 0x" + t.Type.ToString("X2"));
            }
        }

        public void ColMetadata(IList<(string name, TypeInfo type, bool identity)> cols)
        {
            U8(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                // Every column gets user type 0 and flags 0x09, so each is reported nullable. SQL
                // Server sets these flags per column from its definition.
                I32(0); U16(0x09 | (c.identity ? 0x10 : 0)); WriteTypeInfo(c.type);
                BVarChar(c.name);
            }
        }

        public void ReturnValue(int ordinal, RpcParam p, object value)
        {
            U8(0xAC); U16(ordinal); BVarChar(p.Name.StartsWith("@") ? p.Name : "@" + p.Name); U8(1); I32(0); U16(0x09);
            WriteTypeInfo(p.Type); WriteValue(p.Type, value);
        }
    }
}
