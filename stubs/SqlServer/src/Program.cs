// Stands in for Microsoft SQL Server: listens on 127.0.0.1:<port>, answers System.Data.SqlClient in TDS and hands
// every statement to MariaDB (MySqlConnector). "load <file>..." recreates the MariaDB database dbo and runs T-SQL
// script files (batches split on GO lines) through the same translation.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            if (args.Length > 1 && args[0] == "load")
            {
                using var s = new Session(null);
                s.Sql("DROP DATABASE IF EXISTS dbo; CREATE DATABASE dbo CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci; USE dbo");
                s.Sql(Translator.BitFunctionSql);
                foreach (var file in args.Skip(1))
                    foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        if (batch.Trim() == "") continue;
                        var w = new TdsWriter();
                        var err = s.RunBatch(batch, null, w, 0xFD);
                        if (err != null) { Console.Error.WriteLine(file + ": " + err + "\n  batch: " + batch.Trim().Split('\n')[0] + " ..."); return 1; }
                    }
                return 0;
            }
            var listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 14330);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on " + listener.LocalEndpoint);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() =>
                {
                    try { using var s = new Session(client); s.Serve(); }
                    catch (Exception e) when (e is IOException || e is SocketException || e is EndOfStreamException) { }
                    catch (Exception e) { Console.Error.WriteLine(e); }
                    finally { client.Close(); }
                }) { IsBackground = true }.Start();
            }
        }
    }

    class Session : IDisposable
    {
        static readonly ConcurrentDictionary<int, (string table, string where, Dictionary<string, object> ps)> textPtrs = new ConcurrentDictionary<int, (string, string, Dictionary<string, object>)>();
        static int nextPtr, nextTran;
        readonly TcpClient client; readonly Stream net; readonly MySqlConnection db;
        int packetSize = 4096, tranCount; byte packetId; byte[] tranId = new byte[8];
        HashSet<string> stringColumns;
        public static bool Trace = Environment.GetEnvironmentVariable("STANDIN_TRACE") == "1";

        public Session(TcpClient c)
        {
            client = c; net = c?.GetStream();
            var cs = Environment.GetEnvironmentVariable("STANDIN_MYSQL") ?? "Server=127.0.0.1;Port=13306;User ID=root;Database=dbo";
            db = new MySqlConnection(cs + ";AllowUserVariables=true;Pooling=false;ConvertZeroDateTime=true;DefaultCommandTimeout=0;IgnoreCommandTransaction=true;CharacterSet=utf8mb4");
            db.Open();
            Sql("SET sql_mode='MSSQL,STRICT_TRANS_TABLES,NO_ENGINE_SUBSTITUTION'");
        }
        public void Dispose() { try { if (tranCount > 0) Sql("ROLLBACK"); } catch { } db.Dispose(); }

        public object Sql(string sql, Dictionary<string, object> ps = null)
        {
            using var cmd = new MySqlCommand(sql, db);
            if (ps != null) foreach (var p in ps) cmd.Parameters.AddWithValue(p.Key, p.Value);
            return cmd.ExecuteScalar();
        }

        // ---- packets ----
        byte[] Read(out byte type, out byte status)
        {
            var ms = new MemoryStream(); var h = new byte[8]; type = 0; status = 0;
            do
            {
                net.ReadExactly(h, 0, 8); type = h[0]; status |= h[1];
                var body = new byte[(h[2] << 8 | h[3]) - 8]; net.ReadExactly(body, 0, body.Length); ms.Write(body);
            } while ((h[1] & 1) == 0);
            return ms.ToArray();
        }
        void Send(TdsWriter w, byte type = 4)
        {
            var data = w.Buf.ToArray(); int max = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                // Every packet header here carries 0 in the SPID bytes (4 and 5), whereas SQL
                // Server puts the session's process id there.
                var h = new byte[] { type, (byte)(off + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, ++packetId, 0 };
                net.Write(h); net.Write(data, off, n); off += n;
            } while (off < data.Length);
            net.Flush();
        }

        public void Serve()
        {
            while (true)
            {
                var msg = Read(out var type, out var status); var w = new TdsWriter(); packetId = 0;
                // When the client sets the reset-connection flags, this stub only rolls back an
                // open transaction; SQL Server also resets the rest of the session state, such as
                // SET options and temporary tables.
                if ((status & 0x18) != 0 && tranCount > 0) { Sql("ROLLBACK"); tranCount = 0; }   // reset connection
                switch (type)
                {
                    case 0x12:   // PRELOGIN: version, encryption not supported, instance, thread id, MARS off
                        w.Bytes(new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 });
                        Send(w); continue;
                    case 0x10: Login(msg, w); break;
                    case 0x01:
                        {
                            var r = new TdsReader(msg); r.SkipAllHeaders();
                            RunBatch(Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos), null, w, 0xFD);
                            break;
                        }
                    case 0x03: Rpc(msg, w); break;
                    case 0x0E: Tm(msg, w); break;
                    // Batches run to completion before the next packet is read, so an attention
                    // request here cancels nothing and is simply acknowledged; SQL Server stops
                    // the request that is still running.
                    case 0x06: w.Done(0xFD, 0x20); break;
                    default: throw new IOException("TDS packet type " + type);
                }
                w.Finish(); Send(w);
            }
        }

        void Login(byte[] m, TdsWriter w)
        {
            // Login never checks the user name, the password or whether the requested database
            // exists; SQL Server refuses the login when any of these fails.
            packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(m, 8)));
            int dbOff = BitConverter.ToUInt16(m, 68), dbLen = BitConverter.ToUInt16(m, 70);
            string dbName = dbLen > 0 ? Encoding.Unicode.GetString(m, dbOff, dbLen * 2) : "master";
            w.EnvChange(1, dbName, "master");
            w.EnvChange(7, TypeInfo.Chinese, new byte[0]);
            w.EnvChange(4, packetSize.ToString(), "4096");
            var ack = new TdsWriter(); ack.U8(1); ack.Bytes(new byte[] { 0x74, 0, 0, 4 }); ack.BVarChar("Microsoft SQL Server"); ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            w.U8(0xAD); w.U16((int)ack.Buf.Length); w.Bytes(ack.Buf.ToArray());
            w.Done(0xFD, 0);
        }

        // ---- transactions ----
        void Tm(byte[] m, TdsWriter w)
        {
            var r = new TdsReader(m); r.SkipAllHeaders();
            int req = r.U16();
            // Only begin (5), commit (7) and rollback (8) take effect; any other
            // transaction-manager request, such as a save point (9), gets a plain DONE with
            // nothing done, whereas SQL Server carries it out.
            if (req == 5) Begin(w);
            else if (req == 7 || req == 8) End(w, req == 7);
            w.Done(0xFD, 0);
        }
        void Begin(TdsWriter w)
        {
            Sql("START TRANSACTION"); tranCount = 1;
            tranId = BitConverter.GetBytes((long)Interlocked.Increment(ref nextTran));
            w?.EnvChange(8, tranId, new byte[0]);
        }
        void End(TdsWriter w, bool commit)
        {
            Sql(commit ? "COMMIT" : "ROLLBACK"); tranCount = 0;
            w?.EnvChange(commit ? 9 : 10, new byte[0], tranId);
        }

        // ---- requests ----
        void Rpc(byte[] m, TdsWriter w)
        {
            var r = new TdsReader(m); r.SkipAllHeaders();
            while (r.More)
            {
                int nameLen = r.U16(); string proc = nameLen == 0xFFFF ? "#" + r.U16() : r.UStr(nameLen);
                r.U16();
                var ps = new List<RpcParam>();
                while (r.More && m[r.Pos] != 0xFF && m[r.Pos] != 0x80)
                {
                    var p = new RpcParam { Name = r.BVarChar() }; int st = r.U8();
                    p.Output = (st & 1) != 0; p.Default = (st & 2) != 0; p.Type = r.ReadTypeInfo(); p.Value = r.ReadValue(p.Type);
                    ps.Add(p);
                }
                if (r.More) r.U8();
                if (Trace) Console.WriteLine("RPC " + proc + " " + string.Join(", ", ps.Select(p => p.Name + "=" + (p.Value is byte[] b ? "0x" + Convert.ToHexString(b.Take(32).ToArray()) : p.Value))));
                if (proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) ExecuteSql(ps, w);
                else if (proc.StartsWith("#")) { w.Error(2812, "Could not find stored procedure '" + proc + "'."); w.Done(0xFE, 2); }
                else CallProc(proc, ps, w);
            }
        }

        static Dictionary<string, object> Values(IEnumerable<RpcParam> ps) =>
            ps.Where(p => p.Name != "").ToDictionary(p => p.Name.StartsWith("@") ? p.Name : "@" + p.Name, p => p.Value, StringComparer.OrdinalIgnoreCase);

        void ExecuteSql(List<RpcParam> ps, TdsWriter w)
        {
            var text = (string)ps[0].Value; var args = ps.Skip(2).ToList();
            var outs = args.Where(p => p.Output).ToList();
            string err = null;
            try
            {
                foreach (var o in outs) Sql("SET " + o.Name + " = @__v", new Dictionary<string, object> { ["@__v"] = o.Value });
                err = RunBatch(text, args, w, 0xFF);
                if (err == null && outs.Count > 0) ReturnValues(outs.Select(o => (args.IndexOf(o) + 2, o, o.Name)).ToList(), w);
            }
            catch (MySqlException e) { err = e.Message; Error(w, e, 0xFF); }
            w.U8(0x79); w.I32(0);
            w.Done(0xFE, err == null ? 0 : 2);
        }

        void ReturnValues(List<(int ordinal, RpcParam p, string var)> outs, TdsWriter w)
        {
            using var cmd = new MySqlCommand("SELECT " + string.Join(", ", outs.Select(o => o.var)), db);
            using var rd = cmd.ExecuteReader(); rd.Read();
            for (int i = 0; i < outs.Count; i++) w.ReturnValue(outs[i].ordinal, outs[i].p, rd.IsDBNull(i) ? null : rd.GetValue(i));
        }

        public List<ProcParam> ProcParams(string name)
        {
            using var cmd = new MySqlCommand("SELECT ROUTINE_COMMENT FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = 'dbo' AND ROUTINE_TYPE = 'PROCEDURE' AND ROUTINE_NAME = @n", db);
            cmd.Parameters.AddWithValue("@n", name);
            var comment = cmd.ExecuteScalar() as string;
            if (comment == null) return null;
            var defaults = comment.Split('\n').Where(x => x.Contains('=')).ToDictionary(x => x.Substring(0, x.IndexOf('=')), x => x.Substring(x.IndexOf('=') + 1), StringComparer.OrdinalIgnoreCase);
            cmd.CommandText = "SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = 'dbo' AND SPECIFIC_NAME = @n AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION";
            var r = new List<ProcParam>();
            using (var rd = cmd.ExecuteReader())
                while (rd.Read())
                {
                    var n = rd.GetString(0).Substring(2);
                    r.Add(new ProcParam { Name = n, Mode = rd.GetString(1), Default = defaults.TryGetValue(n, out var d) ? d : null });
                }
            return r;
        }

        /// <summary>Calls a stored procedure with the given arguments; missing ones get the T-SQL default, outputs come back as RETURNVALUE.</summary>
        void CallProc(string name, List<RpcParam> rpc, TdsWriter w, List<(string name, string expr, bool output)> textArgs = null, Dictionary<string, object> textValues = null)
        {
            name = name.Split('.').Last().Trim('[', ']');
            var ps = ProcParams(name);
            if (ps == null)
            {
                if (rpc == null) throw new InvalidOperationException("Could not find stored procedure '" + name + "'.");
                w.Error(2812, "Could not find stored procedure '" + name + "'."); w.Done(0xFE, 2); return;
            }
            var values = textValues ?? new Dictionary<string, object>();
            var args = textArgs?.Select(a => (a.name, a.expr)).ToList()
                ?? rpc.Select((p, i) => (p.Name == "" ? null : p.Name, p.Default ? null : "@__a" + i)).ToList();
            if (rpc != null) for (int i = 0; i < rpc.Count; i++) values["@__a" + i] = rpc[i].Value;
            var exprs = Translator.CallArgs(ps, args, out var argOf);
            var sets = new List<string> { "@__ret = 0" }; var outs = new List<(int, RpcParam, string)>();
            for (int p = 0; p < ps.Count; p++)
            {
                if (ps[p].Mode == "IN") continue;
                sets.Add("@__o" + p + " = " + exprs[p]); exprs[p] = "@__o" + p;
                if (rpc != null && argOf.TryGetValue(p, out var a) && rpc[a].Output) outs.Add((a, rpc[a], "@__o" + p));
            }
            int token = rpc != null ? 0xFF : 0xFD;
            try
            {
                using (var set = new MySqlCommand("SET " + string.Join(", ", sets), db))
                {
                    foreach (var v in values) set.Parameters.AddWithValue(v.Key, v.Value);
                    set.ExecuteNonQuery();
                }
                Run("CALL " + name + "(" + string.Join(", ", exprs) + ")", values, w, token);
                if (rpc == null) return;
                using (var cmd = new MySqlCommand("SELECT @__ret", db)) { w.U8(0x79); w.I32(Convert.ToInt32(cmd.ExecuteScalar())); }
                if (outs.Count > 0) ReturnValues(outs, w);
                w.Done(0xFE, 0);
            }
            catch (MySqlException e) when (rpc != null) { Error(w, e, token); w.Done(0xFE, 2); }
        }

        static void Error(TdsWriter w, MySqlException e, int token)
        {
            // MariaDB errors outside this short list all go out as number 50000, and the text is
            // always MariaDB's message, so clients see neither SQL Server's own error numbers nor
            // its wording.
            int n = e.Number switch { 1062 => 2627, 1451 or 1452 => 547, 1213 => 1205, 1146 => 208, 1054 => 207, 1064 => 102, _ => 50000 };
            w.Error(n, e.Message); w.Done(token, 2);
        }

        /// <summary>Runs a T-SQL batch; rpc holds sp_executesql parameters. Returns the error message, or null.</summary>
        public string RunBatch(string text, List<RpcParam> rpc, TdsWriter w, int token)
        {
            if (Trace) Console.WriteLine("SQL " + text);
            var values = rpc == null ? new Dictionary<string, object>() : Values(rpc.Where(p => !p.Output));
            var tr = new Translator { TranCount = tranCount, ProcLookup = ProcParams, IsStringColumn = IsStringColumn };
            if (rpc != null) foreach (var p in rpc.Where(p => p.Type.IsString)) tr.StringVars.Add(p.Name.TrimStart('@'));
            Stmt cur = null;
            try
            {
                foreach (var st in tr.Batch(text))
                {
                    cur = st;
                    if (Trace) Console.WriteLine("  -> " + st.Kind + " " + st.Sql);
                    switch (st.Kind)
                    {
                        case "begin": if (tranCount++ == 0) Begin(w); w.Done(token, 0); break;
                        case "commit": if (tranCount > 0 && --tranCount == 0) End(w, true); w.Done(token, 0); break;
                        case "rollback": if (tranCount > 0) End(w, false); w.Done(token, 0); break;
                        case "exec": CallProc(st.Name, null, w, st.Args, values); break;
                        case "textptr":
                            {
                                var ptr = new byte[16];
                                if (Convert.ToInt64(Sql("SELECT COUNT(*) FROM " + st.Table + " WHERE " + st.Sql, values)) > 0)
                                {
                                    int h = Interlocked.Increment(ref nextPtr); BitConverter.GetBytes(h).CopyTo(ptr, 0); Encoding.ASCII.GetBytes("TEXTPTR").CopyTo(ptr, 4);
                                    textPtrs[h] = (st.Table, st.Sql, new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase));
                                }
                                else ptr = null;
                                Sql("SET " + st.Name + " = @__v", new Dictionary<string, object> { ["@__v"] = ptr });
                                w.Done(token, 0x10, ptr == null ? 0 : 1);
                                break;
                            }
                        case "updatetext":
                            {
                                var ptr = values.TryGetValue(st.Args[0].expr, out var pv) ? pv as byte[] : null;
                                if (ptr == null || !textPtrs.TryGetValue(BitConverter.ToInt32(ptr, 0), out var tp)) throw new InvalidOperationException("UPDATETEXT: text pointer is not valid");
                                var ps = new Dictionary<string, object>(tp.ps, StringComparer.OrdinalIgnoreCase);
                                foreach (var v in values) ps[v.Key] = v.Value;
                                string f = st.Field, off = "IFNULL(" + st.Args[1].expr + ", LENGTH(" + f + "))";
                                Run("UPDATE " + tp.table + " SET " + f + " = CONCAT(LEFT(" + f + ", " + off + "), " + st.Args[3].expr + ", SUBSTRING(" + f + ", " + off + " + IFNULL(" + st.Args[2].expr + ", LENGTH(" + f + ")) + 1)) WHERE " + tp.where, ps, w, token);
                                break;
                            }
                        default: Run(st.Sql, values, w, token); break;
                    }
                    tr.TranCount = tranCount;
                }
                return null;
            }
            catch (MySqlException e) { Error(w, e, token); return e.Message + (cur?.Sql != null ? "\n  in: " + cur.Sql : ""); }
            catch (Exception e) when (!(e is IOException)) { w.Error(50000, e.Message); w.Done(token, 2); return e.Message; }
        }

        bool IsStringColumn(string name)
        {
            if (stringColumns == null)
            {
                stringColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase); var numeric = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using var cmd = new MySqlCommand("SELECT COLUMN_NAME, DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'dbo'", db);
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) (rd.GetString(1).Contains("char") || rd.GetString(1).Contains("text") ? stringColumns : numeric).Add(rd.GetString(0));
                stringColumns.ExceptWith(numeric);
            }
            return stringColumns.Contains(name);
        }

        /// <summary>Runs one MariaDB statement and writes its result sets (COLMETADATA, ROWs, DONE) or its row count.</summary>
        void Run(string sql, Dictionary<string, object> values, TdsWriter w, int token)
        {
            using var cmd = new MySqlCommand(sql, db);
            foreach (var v in values) if (sql.IndexOf(v.Key, StringComparison.OrdinalIgnoreCase) >= 0) cmd.Parameters.AddWithValue(v.Key, v.Value);
            using var rd = cmd.ExecuteReader();
            bool rows = false;
            do
            {
                if (rd.FieldCount == 0) continue;
                rows = true;
                var schema = rd.GetColumnSchema().Cast<MySqlDbColumn>().ToList();
                var cols = schema.Select(c => (c.ColumnName, Map(c), c.IsAutoIncrement == true)).ToList();
                var data = new List<object[]>();
                while (rd.Read()) { var row = new object[cols.Count]; rd.GetValues(row); data.Add(row); }
                for (int i = 0; i < cols.Count; i++)   // integer expressions (COUNT, SUM, CAST AS SIGNED, +) are int in T-SQL when the values fit
                {
                    var c = schema[i];
                    bool computed = string.IsNullOrEmpty(c.BaseColumnName);
                    bool expr = c.ProviderType == MySqlDbType.Int64 && (c.ColumnSize != 20 || computed) || (c.ProviderType == MySqlDbType.NewDecimal || c.ProviderType == MySqlDbType.Decimal) && c.NumericScale == 0 && computed;
                    // SQL Server fixes an expression's result type when it compiles the query,
                    // whatever the values are; this stub chooses per result set, so the same query
                    // can report int for one call and bigint for another, depending on whether
                    // every returned value fits in 32 bits.
                    if (expr && data.All(r => r[i] is DBNull || Convert.ToDecimal(r[i]) >= int.MinValue && Convert.ToDecimal(r[i]) <= int.MaxValue)) cols[i] = (cols[i].ColumnName, new TypeInfo(0x26, 4), cols[i].Item3);
                }
                w.ColMetadata(cols);
                foreach (var row in data)
                {
                    w.U8(0xD1);
                    for (int i = 0; i < cols.Count; i++) w.WriteValue(cols[i].Item2, row[i]);
                }
                long n = data.Count;
                w.Done(token, 0x10, n, 0xC1);
            } while (rd.NextResult());
            if (!rows) w.Done(token, rd.RecordsAffected >= 0 ? 0x10 : 0, Math.Max(0, rd.RecordsAffected));
        }

        /// <summary>The TDS type a MariaDB result column is sent as.</summary>
        static TypeInfo Map(MySqlDbColumn c)
        {
            int size = (int)Math.Min(int.MaxValue, c.ColumnSize ?? 0);
            switch (c.ProviderType)
            {
                case MySqlDbType.Bool: return new TypeInfo(0x68, 1);
                case MySqlDbType.UByte: return new TypeInfo(0x26, 1);
                case MySqlDbType.Byte: case MySqlDbType.Int16: return new TypeInfo(0x26, 2);
                case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: case MySqlDbType.Year: return new TypeInfo(0x26, 4);
                case MySqlDbType.UInt32: case MySqlDbType.Int64: return new TypeInfo(0x26, 8);
                case MySqlDbType.UInt64: return new TypeInfo(0x6A, 17, 20, 0);
                case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                    {
                        byte scale = (byte)Math.Min(c.NumericScale ?? 0, 18), prec = (byte)Math.Max(scale + 1, Math.Min(c.NumericPrecision ?? 18, 38));
                        return new TypeInfo(0x6A, 17, prec, scale);
                    }
                case MySqlDbType.Float: return new TypeInfo(0x6D, 4);
                case MySqlDbType.Double: return new TypeInfo(0x6D, 8);
                case MySqlDbType.DateTime: case MySqlDbType.Timestamp: case MySqlDbType.Date: case MySqlDbType.Newdate: return new TypeInfo(0x6F, 8);
                case MySqlDbType.Time: return new TypeInfo(0x29, 0, 0, 7);
                case MySqlDbType.Guid: return new TypeInfo(0x24, 16);
                case MySqlDbType.Bit: return size == 1 ? new TypeInfo(0x68, 1) : new TypeInfo(0x26, 8);
                case MySqlDbType.Blob: case MySqlDbType.TinyBlob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob: case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.Geometry:
                    return new TypeInfo(0xA5, size > 0 && size <= 8000 ? size : -1);
                case MySqlDbType.Null: return new TypeInfo(0x26, 4);
                default: return new TypeInfo(0xE7, size > 0 && size <= 4000 ? size * 2 : -1, 0, 0, TypeInfo.Chinese);
            }
        }
    }
}
