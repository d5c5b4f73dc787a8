// Stands in for SQL Server's T-SQL dialect: turns the T-SQL that the program sends (and that db/*.sql holds:
// tables, views, stored procedures) into MariaDB SQL. All translation lives in this file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A token; K is w word, q quoted name, s string, n number, x hex, v @variable, g @@global, p punctuation, ( group.</summary>
    class Tok
    {
        public char K; public string T; public List<Tok> Kids;
        public string U => T?.ToUpperInvariant();
        public bool Is(params string[] w) => K == 'w' && w.Contains(U);
        public bool P(string p) => K == 'p' && T == p;
        public static Tok W(string w) => new Tok { K = 'w', T = w };
        public static Tok G(params Tok[] kids) => new Tok { K = '(', Kids = kids.ToList() };
    }

    /// <summary>One translated statement: Kind is sql, exec, textptr, updatetext, begin, commit or rollback.</summary>
    class Stmt
    {
        public string Kind = "sql", Sql, Name, Table, Field;
        public List<(string name, string expr, bool output)> Args = new List<(string, string, bool)>();
    }

    /// <summary>A stored procedure parameter as MariaDB holds it (Name without p_), with the T-SQL default.</summary>
    class ProcParam { public string Name, Mode, Default; }

    class Translator
    {
        public Func<string, bool> IsStringColumn = _ => false;
        public Func<string, List<ProcParam>> ProcLookup = _ => null;
        public HashSet<string> StringVars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public int TranCount;
        HashSet<string> procVars;            // non-null while translating a procedure body: @x becomes p_x
        List<string> hoisted;

        static readonly HashSet<string> Starts = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "IF", "ELSE", "WHILE", "BEGIN", "END",
            "RETURN", "EXEC", "EXECUTE", "PRINT", "RAISERROR", "COMMIT", "ROLLBACK", "TRUNCATE", "DROP", "CREATE", "ALTER", "GRANT", "USE", "UPDATETEXT", "DBCC", "WITH" };
        static readonly HashSet<string> NotOperand = new HashSet<string> { "SELECT", "WHERE", "AND", "OR", "NOT", "ON", "WHEN", "THEN", "ELSE", "IN", "EXISTS", "LIKE", "AS",
            "FROM", "BY", "IS", "BETWEEN", "VALUES", "SET", "RETURN", "IF", "DISTINCT", "TOP", "HAVING", "JOIN", "UNION", "ALL", "ANY", "SOME", "INTO", "OVER", "END" };
        /// <summary>MariaDB has no CAST to BIT, and any expression over a bit column loses the type: CAST(x AS bit) and
        /// CONVERT(bit, x) call this function (created with the database) instead; a BIT(1) result reaches the client as bit.</summary>
        public const string BitFunction = "standin_bit";
        public const string BitFunctionSql = "CREATE FUNCTION " + BitFunction + "(v VARCHAR(64)) RETURNS BIT(1) DETERMINISTIC " +
            "RETURN CASE WHEN v IS NULL THEN NULL WHEN LOWER(v) = 'true' THEN 1 WHEN LOWER(v) = 'false' THEN 0 ELSE v + 0 <> 0 END";
        static readonly HashSet<string> MariaReserved = new HashSet<string> { "FORCE", "DATABASES" };
        static readonly HashSet<string> StringFuncs = new HashSet<string> { "CONCAT", "LEFT", "RIGHT", "SUBSTRING", "LTRIM", "RTRIM", "TRIM", "UPPER", "LOWER", "REPLACE",
            "DATE_FORMAT", "REPEAT", "SPACE", "REVERSE", "CHAR", "NCHAR", "UUID", "STR", "FORMAT" };

        // ---- lexing and emitting ----
        public static List<Tok> Lex(string s)
        {
            var root = new List<Tok>(); var stack = new Stack<List<Tok>>(); var cur = root;
            char At(int j) => j < s.Length ? s[j] : '\0';
            for (int i = 0; i < s.Length;)
            {
                char c = s[i]; int st = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && At(i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && At(i + 1) == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
                Tok t;
                // The N prefix is dropped, so N'...' becomes an ordinary string literal; no
                // Unicode marking is carried into MariaDB.
                if ((c == 'N' || c == 'n') && At(i + 1) == '\'') { i++; c = '\''; st = i; }
                if (c == '\'')
                {
                    for (i++; i < s.Length; i++) if (s[i] == '\'') { if (At(i + 1) == '\'') i++; else break; }
                    i = Math.Min(i + 1, s.Length); t = new Tok { K = 's', T = s.Substring(st, i - st) };
                }
                else if (c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c; var sb = new StringBuilder();
                    for (i++; i < s.Length; i++) { if (s[i] == close) { if (At(i + 1) == close) i++; else break; } sb.Append(s[i]); }
                    i++; t = new Tok { K = 'q', T = sb.ToString() };
                }
                else if (c == '0' && (At(i + 1) == 'x' || At(i + 1) == 'X'))
                {
                    for (i += 2; Uri.IsHexDigit(At(i)); i++) { }
                    t = new Tok { K = 'x', T = s.Substring(st, i - st) };
                    if (t.T.Length % 2 == 1) t.T = "0x0" + t.T.Substring(2);
                    if (t.T.Length == 2) t.T = "''";
                }
                else if (char.IsDigit(c) || c == '.' && char.IsDigit(At(i + 1)))
                {
                    while (char.IsDigit(At(i)) || At(i) == '.') i++;
                    if ((At(i) == 'e' || At(i) == 'E') && (char.IsDigit(At(i + 1)) || "+-".Contains(At(i + 1)) && char.IsDigit(At(i + 2)))) for (i += 2; char.IsDigit(At(i)); i++) { }
                    t = new Tok { K = 'n', T = s.Substring(st, i - st) };
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    for (i++; i < s.Length && (char.IsLetterOrDigit(s[i]) || "_#$@".Contains(s[i])); i++) { }
                    string w = s.Substring(st, i - st);
                    t = new Tok { K = w.StartsWith("@@") ? 'g' : w[0] == '@' ? 'v' : w[0] == '#' ? 'q' : 'w', T = w };
                }
                else if (c == '(') { var g = Tok.G(); cur.Add(g); stack.Push(cur); cur = g.Kids; i++; continue; }
                else if (c == ')') { if (stack.Count > 0) cur = stack.Pop(); i++; continue; }
                else
                {
                    string two = s.Substring(i, Math.Min(2, s.Length - i));
                    i += new[] { "<=", ">=", "<>", "!=", "!<", "!>", "||", "+=", "-=", "*=", "/=" }.Contains(two) ? 2 : 1;
                    t = new Tok { K = 'p', T = s.Substring(st, i - st) };
                    if (t.T == "!<") t.T = ">="; else if (t.T == "!>") t.T = "<=";
                }
                cur.Add(t);
            }
            return root;
        }

        public static string Emit(IList<Tok> l)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                bool glue = i == 0 || t.P(".") || t.P(",") || l[i - 1].P(".") || t.K == '(' && (l[i - 1].K == 'w' || l[i - 1].K == 'q');
                if (!glue) sb.Append(' ');
                // Backslashes in string literals are doubled because MariaDB treats a backslash as
                // an escape character in strings, where SQL Server takes it literally.
                sb.Append(t.K == '(' ? "(" + Emit(t.Kids) + ")" : t.K == 'q' ? "`" + t.T.Replace("`", "``") + "`" : t.K == 's' ? t.T.Replace("\\", "\\\\") : t.T);
            }
            return sb.ToString();
        }

        static List<List<Tok>> Split(List<Tok> l)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in l) if (t.P(",")) r.Add(new List<Tok>()); else r[r.Count - 1].Add(t);
            return r;
        }
        static List<Tok> Join(IEnumerable<List<Tok>> parts)
        {
            var r = new List<Tok>();
            foreach (var p in parts) { if (r.Count > 0) r.Add(new Tok { K = 'p', T = "," }); r.AddRange(p); }
            return r;
        }
        static List<Tok> Lx(string s) => Lex(s);

        // ---- types ----
        /// <summary>A T-SQL type (name and its size group) as a MariaDB column type; cast gives a CAST target instead.</summary>
        public static string MapType(string name, Tok size, bool cast = false, bool wide = false)
        {
            var a = size?.Kids == null ? new List<string>() : Split(size.Kids).Select(p => Emit(p).ToUpperInvariant()).ToList();
            string n0 = a.Count > 0 ? a[0] : null; bool max = n0 == "MAX";
            int n = int.TryParse(n0, out var v) ? v : 1;
            switch (name.ToUpperInvariant())
            {
                case "BIGINT": case "INT": case "INTEGER": case "SMALLINT": return cast ? "SIGNED" : name.ToUpperInvariant() == "INTEGER" ? "INT" : name.ToUpperInvariant();
                case "TINYINT": return cast ? "UNSIGNED" : "TINYINT UNSIGNED";
                case "BIT": return cast ? "SIGNED" : "TINYINT(1)";
                case "DECIMAL": case "NUMERIC": return "DECIMAL(" + (n0 ?? "18") + "," + (a.Count > 1 ? a[1] : "0") + ")";
                case "MONEY": return "DECIMAL(19,4)";
                case "SMALLMONEY": return "DECIMAL(10,4)";
                case "FLOAT": return "DOUBLE";
                case "REAL": return cast ? "DOUBLE" : "FLOAT";
                // DATETIMEOFFSET keeps no time zone offset in this stub, unlike SQL Server, which
                // stores the offset with the value.
                case "DATETIME": case "DATETIME2": case "DATETIMEOFFSET": return "DATETIME(6)";
                case "SMALLDATETIME": return "DATETIME";
                case "DATE": return "DATE";
                case "TIME": return "TIME(6)";
                case "UNIQUEIDENTIFIER": return "CHAR(36)";
                case "CHAR": case "NCHAR": case "VARCHAR": case "NVARCHAR": case "SYSNAME":
                    if (cast) return max || n0 == null ? "CHAR" : "CHAR(" + n + ")";
                    if (name.ToUpperInvariant() == "SYSNAME") n = 128;
                    if (max) return "LONGTEXT";
                    if (name.ToUpperInvariant().EndsWith("VARCHAR") || name.ToUpperInvariant() == "SYSNAME") return wide && n > 128 ? "TEXT" : "VARCHAR(" + n + ")";
                    return n > 255 ? "VARCHAR(" + n + ")" : "CHAR(" + n + ")";
                case "TEXT": case "NTEXT": case "XML": case "SQL_VARIANT": return cast ? "CHAR" : "LONGTEXT";
                case "BINARY": return cast ? "BINARY(" + n + ")" : n > 255 ? "VARBINARY(" + n + ")" : "BINARY(" + n + ")";
                case "VARBINARY": return cast ? (max ? "BINARY" : "BINARY(" + n + ")") : max ? "LONGBLOB" : wide && n > 128 ? "BLOB" : "VARBINARY(" + n + ")";
                case "IMAGE": return cast ? "BINARY" : "LONGBLOB";
                // TIMESTAMP and ROWVERSION become plain BINARY(8) columns that nothing fills,
                // unlike SQL Server, which writes a new value into them on every insert and
                // update.
                case "TIMESTAMP": case "ROWVERSION": return "BINARY(8)";
            }
            // Any type not listed, user-defined alias types among them, throws here, where SQL
            // Server would accept it.
            throw new NotSupportedException("T-SQL type " + name);
        }
        static bool IsStringType(string t) => t.ToUpperInvariant().Contains("CHAR") || t.ToUpperInvariant().Contains("TEXT") || t.ToUpperInvariant() == "SYSNAME";

        static string Unit(Tok t)
        {
            switch ((t.K == 's' ? t.T.Trim('\'') : t.T).ToUpperInvariant())
            {
                case "YEAR": case "YY": case "YYYY": return "YEAR";
                case "QUARTER": case "QQ": case "Q": return "QUARTER";
                case "MONTH": case "MM": case "M": return "MONTH";
                case "WEEK": case "WK": case "WW": return "WEEK";
                case "HOUR": case "HH": return "HOUR";
                case "MINUTE": case "MI": case "N": return "MINUTE";
                case "SECOND": case "SS": case "S": return "SECOND";
                case "MILLISECOND": case "MS": return "MICROSECOND";
                // Any unit not listed, such as nanosecond or microsecond, silently becomes DAY
                // here, unlike SQL Server, which gives those their own meaning and rejects names
                // it does not know.
                default: return "DAY";
            }
        }

        // ---- expressions and queries at one nesting level ----
        /// <summary>Rewrites one token level in place: names, functions, variables, select lists, TOP, string +, hints.</summary>
        public List<Tok> Level(List<Tok> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                if (t.K == '(') { t.Kids = Level(t.Kids); continue; }
                // words that MariaDB reserves and T-SQL takes as names (a table Databases, a column Force)
                if (t.K == 'w' && MariaReserved.Contains(t.U)) { l[i] = new Tok { K = 'q', T = t.T }; continue; }
                // db..T, db.dbo.T -> T, dbo.T
                if ((t.K == 'w' || t.K == 'q') && i + 3 < l.Count && l[i + 1].P(".") && l[i + 2].P(".") && !t.Is("DBO")) { l.RemoveRange(i, 3); i--; continue; }
                if ((t.K == 'w' || t.K == 'q') && i + 4 < l.Count && l[i + 1].P(".") && (l[i + 2].K == 'w' || l[i + 2].K == 'q') && l[i + 2].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && l[i + 3].P(".") && !t.T.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { l.RemoveRange(i, 2); i--; continue; }
                if (t.K == 'v' && procVars != null && procVars.Contains(t.T.Substring(1))) { l[i] = Tok.W("p_" + t.T.Substring(1)); continue; }
                if (t.K == 'g')
                {
                    // In this stub @@ERROR always reads 0, unlike SQL Server, which gives the
                    // error number of the last statement; @@TRANCOUNT becomes the number TranCount
                    // holds when the text is translated, not a value read while it runs; other @@
                    // names pass through unchanged.
                    var rep = t.U == "@@IDENTITY" ? "LAST_INSERT_ID()" : t.U == "@@ROWCOUNT" ? "ROW_COUNT()" : t.U == "@@ERROR" ? "0" : t.U == "@@TRANCOUNT" ? TranCount.ToString() : t.U == "@@SPID" ? "CONNECTION_ID()" : null;
                    if (rep != null) { l.RemoveAt(i); l.InsertRange(i, Lx(rep)); }
                    continue;
                }
                // Locking and index hints are dropped here, so NOLOCK, UPDLOCK, HOLDLOCK and the
                // rest take no effect, unlike SQL Server, where they change the locks a query
                // takes or the index it uses.
                if (t.Is("WITH") && i + 1 < l.Count && l[i + 1].K == '(' && l[i + 1].Kids.Count > 0 && l[i + 1].Kids[0].Is("NOLOCK", "READPAST", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "READUNCOMMITTED", "READCOMMITTED", "NOWAIT", "INDEX"))
                { l.RemoveRange(i, 2); i--; continue; }
                if (t.K == 'w' && i + 1 < l.Count && l[i + 1].K == '(') Function(l, i);
            }
            for (int i = 0; i < l.Count; i++) if (l[i].Is("SELECT", "UPDATE", "DELETE") && !(i > 0 && l[i - 1].Is("ON"))) Query(l, i);
            Concat(l);
            for (int i = 0; i + 3 < l.Count; i++)   // NOW() - 365 -> NOW() - INTERVAL 365 DAY
                if (l[i].Is("NOW") && l[i + 1].K == '(' && (l[i + 2].P("-") || l[i + 2].P("+")) && l[i + 3].K == 'n') { l.Insert(i + 3, Tok.W("INTERVAL")); l.Insert(i + 5, Tok.W("DAY")); }
            return l;
        }

        void Function(List<Tok> l, int i)
        {
            var f = l[i]; var g = l[i + 1]; var a = Split(g.Kids);
            switch (f.U)
            {
                case "ISNULL": f.T = "IFNULL"; break;
                case "GETDATE": f.T = "NOW"; break;
                case "GETUTCDATE": f.T = "UTC_TIMESTAMP"; break;
                case "LEN": f.T = "CHAR_LENGTH"; g.Kids = new List<Tok> { Tok.W("RTRIM"), Tok.G(g.Kids.ToArray()) }; break;
                case "DATALENGTH": f.T = "LENGTH"; break;
                // IDENT_CURRENT loses its table argument and gives LAST_INSERT_ID() of this
                // connection, unlike SQL Server, where it gives the last identity made for that
                // table by any session and scope.
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": f.T = "LAST_INSERT_ID"; g.Kids.Clear(); break;
                case "NEWID": f.T = "UUID"; break;
                case "CHARINDEX": f.T = "LOCATE"; break;
                case "REPLICATE": f.T = "REPEAT"; break;
                // DATEDIFF with a unit other than day becomes TIMESTAMPDIFF, which counts whole
                // units elapsed, unlike SQL Server, which counts boundaries crossed: from
                // 2020-12-31 to 2021-01-01 SQL Server gives 1 year, TIMESTAMPDIFF gives 0.
                case "DATEDIFF":
                    if (a.Count != 3) break;
                    if (Unit(a[0][0]) == "DAY") g.Kids = Join(new[] { a[2], a[1] });
                    else { f.T = "TIMESTAMPDIFF"; if (Unit(a[0][0]) == "MICROSECOND") l.InsertRange(i + 2, Lx("DIV 1000")); a[0] = new List<Tok> { Tok.W(Unit(a[0][0])) }; g.Kids = Join(a); }
                    break;
                case "DATEADD":
                    if (a.Count != 3) break;
                    f.T = "TIMESTAMPADD";
                    if (Unit(a[0][0]) == "MICROSECOND") { a[1] = new List<Tok> { Tok.G(a[1].ToArray()), new Tok { K = 'p', T = "*" }, new Tok { K = 'n', T = "1000" } }; }
                    a[0] = new List<Tok> { Tok.W(Unit(a[0][0])) }; g.Kids = Join(a); break;
                // DATENAME goes the same way as DATEPART here, so DATENAME(month, d) gives a
                // number such as 1, unlike SQL Server, which gives the name of the month as a
                // string.
                case "DATEPART": case "DATENAME":
                    if (a.Count != 2) break;
                    var u = a[0][0].U;
                    if (u == "WEEKDAY" || u == "DW") { f.T = "DAYOFWEEK"; g.Kids = a[1]; }
                    else if (u == "DAYOFYEAR" || u == "DY") { f.T = "DAYOFYEAR"; g.Kids = a[1]; }
                    else { f.T = "EXTRACT"; g.Kids = new List<Tok> { Tok.W(Unit(a[0][0])), Tok.W("FROM") }; g.Kids.AddRange(a[1]); }
                    // For milliseconds this divides EXTRACT(MICROSECOND) by 1000 with MariaDB's
                    // decimal division, so the result can carry a fraction, such as 123.456,
                    // unlike SQL Server, whose DATEPART gives a whole number.
                    if (Unit(a[0][0]) == "MICROSECOND") { l.Insert(i + 2, new Tok { K = 'p', T = "/" }); l.Insert(i + 3, new Tok { K = 'n', T = "1000" }); }
                    break;
                case "CAST":
                    {
                        int k = g.Kids.FindLastIndex(x => x.Is("AS"));
                        if (k < 0 || k + 1 >= g.Kids.Count) break;
                        var tt = g.Kids[k + 1]; var sz = k + 2 < g.Kids.Count ? g.Kids[k + 2] : null;
                        // a bit result through a function typed BIT(1), so that it reaches the client as bit
                        if (tt.Is("BIT")) { f.T = BitFunction; g.Kids.RemoveRange(k, g.Kids.Count - k); break; }
                        g.Kids.RemoveRange(k + 1, g.Kids.Count - k - 1); g.Kids.AddRange(Lx(MapType(tt.T, sz, true)));
                        break;
                    }
                case "CONVERT":
                    {
                        if (a.Count < 2 || a[0].Count == 0) break;
                        if (a[0][0].Is("BIT")) { f.T = BitFunction; g.Kids = new List<Tok>(a[1]); break; }
                        string type = MapType(a[0][0].T, a[0].Count > 1 ? a[0][1] : null, true);
                        string style = a.Count > 2 ? Emit(a[2]) : null;
                        string fmt = style == null || !type.StartsWith("CHAR") ? null : style switch
                        {
                            "120" or "20" => "%Y-%m-%d %H:%i:%s", "121" or "21" or "126" => "%Y-%m-%d %H:%i:%s.%f", "23" => "%Y-%m-%d", "112" => "%Y%m%d",
                            "111" => "%Y/%m/%d", "102" => "%Y.%m.%d", "108" or "8" => "%H:%i:%s", _ => null
                        };
                        var inner = new List<Tok>(a[1]);
                        if (fmt != null)
                        {
                            var df = new List<Tok> { Tok.W("DATE_FORMAT"), Tok.G(Join(new[] { inner, Lx("'" + fmt + "'") }).ToArray()) };
                            var n = type.Length > 4 ? type.Substring(5, type.Length - 6) : null;
                            f.T = n != null ? "LEFT" : "CONCAT"; g.Kids = n != null ? Join(new[] { df, Lx(n) }) : df;
                        }
                        else { f.T = "CAST"; inner.Add(Tok.W("AS")); inner.AddRange(Lx(type)); g.Kids = inner; }
                        break;
                    }
            }
        }

        /// <summary>SELECT/UPDATE/DELETE at l[k]: TOP -> LIMIT, select-list "alias = expr", "@v = expr" -> INTO, a bare * after other items.</summary>
        void Query(List<Tok> l, int k)
        {
            int j = k + 1;
            if (j < l.Count && l[j].Is("DISTINCT", "ALL")) j++;
            List<Tok> limit = null;
            if (j < l.Count && l[j].Is("TOP"))
            {
                limit = new List<Tok> { l[j + 1].K == '(' ? l[j + 1].Kids.Count == 1 ? l[j + 1].Kids[0] : l[j + 1] : l[j + 1] };
                // TOP n PERCENT becomes LIMIT n, a count of rows, and WITH TIES is dropped, unlike
                // SQL Server, which returns that percentage of the rows and adds the rows that tie
                // with the last one.
                int n = 2; if (j + n < l.Count && l[j + n].Is("PERCENT")) n++;
                if (j + n + 1 < l.Count && l[j + n].Is("WITH") && l[j + n + 1].Is("TIES")) n += 2;
                l.RemoveRange(j, n);
            }
            int end = j; while (end < l.Count && !l[end].Is("UNION", "EXCEPT", "INTERSECT")) end++;
            if (limit != null) { l.Insert(end, Tok.W("LIMIT")); l.InsertRange(end + 1, limit); }
            if (l[k].Is("DELETE") && j < l.Count && !l[j].Is("FROM") && !l.Skip(j).Take(end - j).Any(x => x.Is("FROM"))) l.Insert(j, Tok.W("FROM"));
            if (!l[k].Is("SELECT")) return;
            int stop = j; while (stop < l.Count && !l[stop].Is("FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "LIMIT", "FOR", "OPTION")) stop++;
            var items = Split(l.GetRange(j, stop - j)); bool changed = false; var vars = new List<Tok>();
            for (int n = 0; n < items.Count; n++)
            {
                var it = items[n];
                if (it.Count > 2 && it[1].P("=") && it[0].K == 'v' || it.Count > 2 && it[1].P("=") && it[0].K == 'w' && it[0].T.StartsWith("p_") && procVars != null)
                { vars.Add(it[0]); items[n] = it.Skip(2).ToList(); changed = true; }
                else if (it.Count > 2 && it[1].P("=") && (it[0].K == 'w' || it[0].K == 'q' || it[0].K == 's'))
                { var name = it[0]; items[n] = it.Skip(2).ToList(); items[n].Add(Tok.W("AS")); items[n].Add(name.K == 's' ? new Tok { K = 'q', T = name.T.Trim('\'') } : name); changed = true; }
                else if (n > 0 && it.Count == 1 && it[0].P("*") && stop < l.Count && l[stop].Is("FROM"))
                {
                    int f = stop + 1; Tok name = null;
                    while (f < l.Count && (l[f].K == 'w' || l[f].K == 'q') && !l[f].Is("WHERE", "LEFT", "RIGHT", "INNER", "JOIN", "CROSS", "FULL", "OUTER", "ON", "GROUP", "ORDER"))
                    { name = l[f]; f++; if (f < l.Count && (l[f].P(".") || l[f].Is("AS"))) f++; else if (!(f < l.Count && (l[f].K == 'w' || l[f].K == 'q'))) break; }
                    if (name != null) { items[n] = new List<Tok> { name, new Tok { K = 'p', T = "." }, it[0] }; changed = true; }
                }
            }
            if (!changed) return;
            var rebuilt = Join(items);
            if (vars.Count > 0) { rebuilt.Add(Tok.W("INTO")); rebuilt.AddRange(Join(vars.Select(v => new List<Tok> { v }))); }
            l.RemoveRange(j, stop - j); l.InsertRange(j, rebuilt);
        }

        int OperandEnd(List<Tok> l, int i)
        {
            if (i >= l.Count) return i;
            if (l[i].P("-") || l[i].P("+")) i++;
            if (i >= l.Count) return i;
            if (l[i].Is("CASE")) { for (int d = 0; i < l.Count; i++) { if (l[i].Is("CASE")) d++; else if (l[i].Is("END") && --d == 0) return i + 1; } return i; }
            if (l[i].K == 'w' && NotOperand.Contains(l[i].U)) return i;
            if (l[i].K == 'w' || l[i].K == 'q')
            {
                if (i + 1 < l.Count && l[i + 1].K == '(') return i + 2;
                while (i + 2 < l.Count && l[i + 1].P(".") && (l[i + 2].K == 'w' || l[i + 2].K == 'q')) i += 2;
                return i + 1;
            }
            return l[i].K == 'p' ? i : i + 1;
        }

        bool Stringy(List<Tok> l, int s, int e)
        {
            if (e <= s) return false;
            var t = l[s];
            if (t.K == 's') return true;
            if (t.K == 'v') return StringVars.Contains(t.T.Substring(1));
            if (t.K == 'w' && t.T.StartsWith("p_") && procVars != null) return StringVars.Contains(t.T.Substring(2));
            if (t.Is("CASE"))
            {
                for (int i = s; i < e; i++) if (l[i].Is("THEN", "ELSE") && Stringy(l, i + 1, OperandEnd(l, i + 1))) return true;
                return false;
            }
            if (t.K == '(') return t.Kids.Count > 0 && (t.Kids[0].Is("SELECT") ? Stringy(t.Kids, 1, OperandEnd(t.Kids, 1)) : Stringy(t.Kids, 0, OperandEnd(t.Kids, 0)));
            if (t.K == 'w' && s + 1 < e && l[s + 1].K == '(')
            {
                if (StringFuncs.Contains(t.U)) return true;
                var kids = l[s + 1].Kids;
                if (t.Is("IFNULL", "COALESCE", "NULLIF")) return Split(kids).Any(p => Stringy(p, 0, OperandEnd(p, 0)));
                if (t.Is("CAST")) return kids.Any(x => x.Is("CHAR"));
                return false;
            }
            return (t.K == 'w' || t.K == 'q') && !t.Is("NULL") && IsStringColumn(l[e - 1].T);
        }

        void Concat(List<Tok> l)
        {
            for (int i = 0; i < l.Count;)
            {
                int s = i, e = OperandEnd(l, i);
                if (e == s) { i++; continue; }
                if (e >= l.Count || !l[e].P("+")) { i = e; continue; }
                var ops = new List<(int, int)> { (s, e) };
                while (e < l.Count && l[e].P("+")) { int s2 = e + 1, e2 = OperandEnd(l, s2); if (e2 == s2) break; ops.Add((s2, e2)); e = e2; }
                if (ops.Any(o => Stringy(l, o.Item1, o.Item2)))
                {
                    var args = Join(ops.Select(o => l.GetRange(o.Item1, o.Item2 - o.Item1)));
                    l.RemoveRange(s, e - s); l.Insert(s, Tok.W("CONCAT")); l.Insert(s + 1, Tok.G(args.ToArray()));
                    i = s + 2;
                }
                else i = e;
            }
        }

        // ---- statements ----
        static int StmtEnd(List<Tok> l, int start)
        {
            var head = l[start].U; int depth = 0; bool sawSet = false, sawBody = false;
            bool toEnd = (head == "CREATE" || head == "ALTER") && start + 1 < l.Count && l[start + 1].Is("PROC", "PROCEDURE", "VIEW", "FUNCTION", "TRIGGER");
            for (int i = start + 1; i < l.Count; i++)
            {
                var t = l[i];
                if (t.P(";") && !toEnd) return i;
                if (t.K != 'w') continue;
                if (t.Is("CASE")) { depth++; continue; }
                if (depth > 0) { if (t.Is("END")) depth--; continue; }
                if (toEnd || !Starts.Contains(t.U)) { if (t.Is("VALUES")) sawBody = true; continue; }
                var prev = l[i - 1];
                if (t.Is("SELECT") && (prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT") || (head == "INSERT" || head == "WITH") && !sawBody)) { sawBody = true; continue; }
                if (t.Is("SET") && head == "UPDATE" && !sawSet) { sawSet = true; continue; }
                if (t.Is("DELETE", "UPDATE") && prev.Is("ON") || t.Is("SET") && prev.Is("DELETE", "UPDATE")) continue;
                if (t.Is("WITH") && head != "WITH") continue;
                return i;
            }
            return l.Count;
        }

        /// <summary>Translates a batch of T-SQL into statements for MariaDB (and the few the stand-in carries out itself).</summary>
        public List<Stmt> Batch(string text)
        {
            var l = Lex(text); var r = new List<Stmt>();
            for (int i = 0; i < l.Count;)
            {
                var t = l[i];
                if (t.P(";") || t.Is("END") || t.Is("BEGIN") && !(i + 1 < l.Count && l[i + 1].Is("TRAN", "TRANSACTION", "DISTRIBUTED"))) { i++; continue; }
                if (t.Is("BEGIN", "COMMIT", "ROLLBACK"))
                {
                    r.Add(new Stmt { Kind = t.Is("BEGIN") ? "begin" : t.U.ToLowerInvariant() });
                    i++; while (i < l.Count && (l[i].Is("TRAN", "TRANSACTION", "WORK", "DISTRIBUTED") || l[i].K == 'w' && !Starts.Contains(l[i].U) || l[i].K == 'v')) i++;
                    continue;
                }
                if (t.Is("EXEC", "EXECUTE") && i + 1 < l.Count && (l[i + 1].K == 'w' || l[i + 1].K == 'q'))
                {
                    int e = StmtEnd(l, i); var st = new Stmt { Kind = "exec" }; int j = i + 1;
                    for (; j < e && (l[j].K == 'w' || l[j].K == 'q' || l[j].P(".")); j++) if (!l[j].P(".")) st.Name = l[j].T;
                    foreach (var a in Split(l.GetRange(j, e - j)).Where(a => a.Count > 0))
                    {
                        bool output = a.Count > 1 && a[a.Count - 1].Is("OUTPUT", "OUT"); if (output) a.RemoveAt(a.Count - 1);
                        string name = a.Count > 2 && a[0].K == 'v' && a[1].P("=") ? a[0].T : null;
                        st.Args.Add((name, Emit(Level(a.Skip(name == null ? 0 : 2).ToList())), output));
                    }
                    r.Add(st); i = e; continue;
                }
                int end = StmtEnd(l, i); var s = l.GetRange(i, end - i);
                if (s.Count > 6 && s[0].Is("SELECT") && s[1].K == 'v' && s[2].P("=") && s[3].Is("TEXTPTR") && s[5].Is("FROM"))
                {
                    int w = s.FindIndex(x => x.Is("WHERE"));
                    r.Add(new Stmt { Kind = "textptr", Name = s[1].T, Field = Emit(s[4].Kids), Table = Emit(s.GetRange(6, (w < 0 ? s.Count : w) - 6)), Sql = w < 0 ? "1=1" : Emit(Level(s.Skip(w + 1).ToList())) });
                    i = end; continue;
                }
                if (s[0].Is("UPDATETEXT") && s.Count >= 8)
                {
                    var st = new Stmt { Kind = "updatetext", Table = Emit(s.GetRange(1, s.Count - 7)), Field = Emit(new[] { s[s.Count - 5] }) };
                    for (int a = s.Count - 4; a < s.Count; a++) st.Args.Add((null, Emit(Level(new List<Tok> { s[a] })), false));
                    r.Add(st); i = end; continue;
                }
                var sql = One(l, ref i);
                if (!string.IsNullOrWhiteSpace(sql)) r.Add(new Stmt { Sql = sql });
            }
            return r;
        }

        /// <summary>Translates one statement at l[i] (advancing i); compound T-SQL becomes MariaDB compound syntax.</summary>
        string One(List<Tok> l, ref int i)
        {
            while (i < l.Count && l[i].P(";")) i++;
            if (i >= l.Count) return "";
            var t = l[i];
            if (t.Is("IF", "WHILE"))
            {
                int c = i + 1, depth = 0;
                for (; c < l.Count; c++) { if (l[c].Is("CASE")) depth++; else if (l[c].Is("END") && depth > 0) depth--; else if (depth == 0 && l[c].K == 'w' && Starts.Contains(l[c].U)) break; }
                string cond = Emit(Level(l.GetRange(i + 1, c - i - 1))); i = c;
                string body = One(l, ref i);
                if (string.IsNullOrWhiteSpace(body)) body = "DO 0";
                if (t.Is("WHILE")) return "WHILE " + cond + " DO " + body + "; END WHILE";
                while (i < l.Count && l[i].P(";")) i++;
                string els = null;
                if (i < l.Count && l[i].Is("ELSE")) { i++; els = One(l, ref i); if (string.IsNullOrWhiteSpace(els)) els = "DO 0"; }
                return "IF " + cond + " THEN " + body + ";" + (els != null ? " ELSE " + els + ";" : "") + " END IF";
            }
            if (t.Is("BEGIN") && i + 1 < l.Count && l[i + 1].Is("TRY", "CATCH"))
            {
                bool catchBlock = l[i + 1].Is("CATCH"); i += 2; var parts = new List<string>();
                // Statements inside BEGIN CATCH are translated but thrown away, so an error in the
                // TRY part ends the batch, unlike SQL Server, which hands control to the CATCH
                // block.
                while (i < l.Count && !(l[i].Is("END") && i + 1 < l.Count && l[i + 1].Is("TRY", "CATCH"))) { var p = One(l, ref i); if (!catchBlock && p != "") parts.Add(p); }
                i += 2; return string.Join("; ", parts);
            }
            if (t.Is("BEGIN") && !(i + 1 < l.Count && l[i + 1].Is("TRAN", "TRANSACTION", "DISTRIBUTED")))
            {
                i++; var parts = new List<string>();
                while (i < l.Count && !l[i].Is("END")) { var p = One(l, ref i); if (p != "") parts.Add(p); }
                i++; return string.Join("; ", parts);
            }
            int end = StmtEnd(l, i); var s = l.GetRange(i, end - i); i = end;
            if (i < l.Count && l[i].P(";")) i++;
            switch (t.U)
            {
                case "DECLARE":
                    {
                        var parts = new List<string>();
                        foreach (var d in Split(s.Skip(1).ToList()).Where(d => d.Count > 1 && d[0].K == 'v'))
                        {
                            string name = d[0].T.Substring(1); int eq = d.FindIndex(x => x.P("="));
                            var typeToks = d.GetRange(1, (eq < 0 ? d.Count : eq) - 1).Where(x => !x.Is("AS")).ToList();
                            // Cursor and table variables throw NotSupportedException in this stub,
                            // unlike SQL Server, which supports both.
                            if (typeToks.Count == 0 || typeToks[0].Is("CURSOR", "TABLE")) throw new NotSupportedException("DECLARE " + Emit(d));
                            if (IsStringType(typeToks[0].T)) StringVars.Add(name);
                            string init = eq < 0 ? null : Emit(Level(d.Skip(eq + 1).ToList()));
                            if (procVars != null) { procVars.Add(name); hoisted.Add("DECLARE p_" + name + " " + MapType(typeToks[0].T, typeToks.Count > 1 ? typeToks[1] : null)); if (init != null) parts.Add("SET p_" + name + " = " + init); }
                            else parts.Add("SET @" + name + " = " + (init ?? "NULL"));
                        }
                        return string.Join("; ", parts);
                    }
                case "SET":
                    if (s.Count > 2 && s[1].K == 'v')
                    {
                        if (s[2].K == 'p' && s[2].T.Length == 2 && s[2].T[1] == '=') { s.Insert(3, s[1]); s.Insert(4, new Tok { K = 'p', T = s[2].T.Substring(0, 1) }); s[2] = new Tok { K = 'p', T = "=" }; }
                        return Emit(Level(s));
                    }
                    return "";                        // SET NOCOUNT ON, SET ANSI_NULLS ..., SET TRANSACTION ISOLATION LEVEL ...: session options
                case "RETURN":
                    if (procVars == null) return "";
                    return (s.Count > 1 ? "SET @__ret = " + Emit(Level(s.Skip(1).ToList())) + "; " : "") + "LEAVE proc_body";
                // PRINT, GRANT, USE and DBCC do nothing here, unlike SQL Server, which sends a
                // message, grants permissions, changes the current database or runs the check.
                case "PRINT": case "GRANT": case "USE": case "DBCC": case "END": return "";
                case "RAISERROR":
                    // Every RAISERROR signals an error here, whatever its severity, and the
                    // message is only the first argument, with no substitution of the later ones;
                    // in SQL Server a severity of 10 or lower only sends an informational message.
                    return "SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = " + (s.Count > 1 && s[1].K == '(' ? Emit(Level(Split(s[1].Kids)[0])) : "'error'");
                case "BEGIN": case "COMMIT": return "";   // inside procedures and IF blocks the caller's transaction stands
                case "ROLLBACK": return "ROLLBACK";
                case "EXEC": case "EXECUTE":
                    {
                        if (s.Count > 1 && s[1].K == 'w' && s[1].T.StartsWith("sp_", StringComparison.OrdinalIgnoreCase) && s[1].U != "SP_EXECUTESQL") return "";   // sp_addextendedproperty etc.
                        var st = Batch(Emit(s))[0]; var ps = ProcLookup(st.Name) ?? throw new NotSupportedException("EXEC " + Emit(s));
                        var args = CallArgs(ps, st.Args.Select(a => (a.name, a.expr)).ToList(), out _); var pre = "";
                        for (int p = 0; p < ps.Count; p++)   // an OUT argument must be a variable
                            if (ps[p].Mode != "IN" && !args[p].StartsWith("p_") && !args[p].StartsWith("@")) { pre += "SET @__o" + p + " = " + args[p] + "; "; args[p] = "@__o" + p; }
                        return pre + "CALL " + st.Name + "(" + string.Join(", ", args) + ")";
                    }
                case "CREATE": case "ALTER":
                    if (s.Count > 1 && s[1].Is("PROC", "PROCEDURE")) return Procedure(s);
                    if (s.Count > 1 && s[1].Is("TABLE") && t.Is("CREATE")) return Table(s);
                    if (t.Is("ALTER") && s.Any(x => x.Is("CHECK", "NOCHECK")) && !s.Any(x => x.Is("ADD"))) return "";
                    if (s.Count > 1 && s[1].Is("VIEW") && t.Is("ALTER")) s[0] = Tok.W("CREATE OR REPLACE");
                    if (t.Is("ALTER") && s.Count > 1 && s[1].Is("TABLE"))
                    {
                        Clean(s); int a = s.FindIndex(x => x.Is("ADD"));
                        if (a > 0 && a + 2 < s.Count && !s[a + 1].Is("CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "INDEX", "CHECK")) ColumnDef(s, a + 1, false);
                    }
                    if (s.Count > 2 && (s[1].Is("INDEX") || s[2].Is("INDEX"))) Clean(s);
                    break;
            }
            return Emit(Level(s));
        }

        /// <summary>The argument list of a CALL: given arguments by name or position, the T-SQL default for the rest; outputs lists the user variables used for INOUT.</summary>
        public static List<string> CallArgs(List<ProcParam> ps, List<(string name, string expr)> args, out Dictionary<int, int> argOfParam)
        {
            var r = new List<string>(); argOfParam = new Dictionary<int, int>();
            for (int p = 0; p < ps.Count; p++)
            {
                int a = args.FindIndex(x => x.name != null && x.name.TrimStart('@').Equals(ps[p].Name, StringComparison.OrdinalIgnoreCase));
                if (a < 0 && p < args.Count && args.Take(p + 1).All(x => x.name == null)) a = p;
                if (a >= 0) argOfParam[p] = a;
                string v = a >= 0 && args[a].expr != null ? args[a].expr : ps[p].Default ?? "NULL";
                r.Add(v);
            }
            return r;
        }

        static void Clean(List<Tok> s)
        {
            for (int i = 0; i < s.Count; i++)
            {
                if (s[i].Is("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) { s.RemoveAt(i--); continue; }
                if (s[i].Is("WITH") && i + 1 < s.Count && (s[i + 1].K == '(' || s[i + 1].Is("CHECK", "NOCHECK"))) { s.RemoveRange(i--, 2); continue; }
                // Filegroup and partition placement (ON name, TEXTIMAGE_ON name) is dropped; every
                // table lands in MariaDB's default storage whatever SQL Server's layout asked for.
                if (s[i].Is("ON", "TEXTIMAGE_ON") && i + 1 < s.Count && !s[i + 1].Is("DELETE", "UPDATE") && (s[i + 1].K == 'q' || s[i + 1].K == 'w') && !(i + 2 < s.Count && (s[i + 2].K == '(' || s[i + 2].P(".")))) { s.RemoveRange(i--, 2); continue; }
                if (s[i].Is("NOT") && i + 2 < s.Count && s[i + 1].Is("FOR") && s[i + 2].Is("REPLICATION")) { s.RemoveRange(i--, 3); continue; }
                if (s[i].Is("COLLATE") && i + 1 < s.Count) { s.RemoveRange(i--, 2); continue; }
            }
        }

        /// <summary>A column definition starting at s[i]: T-SQL type to MariaDB type, IDENTITY to AUTO_INCREMENT.</summary>
        void ColumnDef(List<Tok> s, int i, bool wide)
        {
            if (i + 1 >= s.Count || s[i + 1].K != 'w' && s[i + 1].K != 'q') return;
            bool sized = i + 2 < s.Count && s[i + 2].K == '(';
            string type = MapType(s[i + 1].T, sized ? s[i + 2] : null, false, wide);
            s.RemoveRange(i + 1, sized ? 2 : 1); s.InsertRange(i + 1, Lx(type));
            for (int k = i + 1; k < s.Count; k++)
            {
                // IDENTITY(seed, increment) loses both numbers, so values start at 1 and step by
                // 1, unlike SQL Server, which starts at the seed and steps by the increment.
                if (s[k].Is("IDENTITY")) { s[k] = Tok.W("AUTO_INCREMENT UNIQUE"); if (k + 1 < s.Count && s[k + 1].K == '(') s.RemoveAt(k + 1); }
                // Only the constraint name is removed here; the DEFAULT or CHECK clause that
                // follows stays in the column definition.
                if (s[k].Is("CONSTRAINT") && k + 2 < s.Count && s[k + 2].Is("DEFAULT", "CHECK")) s.RemoveRange(k, 2);
            }
        }

        string Table(List<Tok> s)
        {
            Clean(s);
            int g = s.FindIndex(x => x.K == '(');
            if (s[2].K == 'q' && s[2].T.StartsWith("#")) s[0] = Tok.W("CREATE TEMPORARY");
            var items = Split(s[g].Kids);
            int chars = 0;
            foreach (var it in items)
                if (it.Count > 2 && it[2].K == '(' && it[1].K == 'w' && it[1].U.EndsWith("CHAR") && int.TryParse(Emit(it[2].Kids), out var n)) chars += n;
            foreach (var it in items)
            {
                Clean(it);
                if (it.Count > 1 && !it[0].Is("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "INDEX", "KEY", "CHECK")) ColumnDef(it, 0, chars * 4 > 60000);
            }
            s[g].Kids = Join(items);
            return Emit(Level(s));
        }

        /// <summary>CREATE PROCEDURE name @a type = default, @b type OUTPUT AS body -> a MariaDB procedure; defaults go in its COMMENT.</summary>
        string Procedure(List<Tok> s)
        {
            int k = 2; var name = new List<Tok>();
            while (k < s.Count && (s[k].K == 'w' || s[k].K == 'q' || s[k].P(".")) && !s[k].Is("AS")) name.Add(s[k++]);
            int asAt = k; while (asAt < s.Count && !s[asAt].Is("AS")) asAt++;
            var head = s.GetRange(k, asAt - k); if (head.Count == 1 && head[0].K == '(') head = head[0].Kids;
            int w = head.FindIndex(x => x.Is("WITH")); if (w >= 0) head = head.Take(w).ToList();
            procVars = new HashSet<string>(StringComparer.OrdinalIgnoreCase); hoisted = new List<string>();
            var ps = new List<string>(); var defaults = new List<string>();
            foreach (var p in Split(head).Where(p => p.Count > 1 && p[0].K == 'v'))
            {
                string pn = p[0].T.Substring(1); procVars.Add(pn);
                bool output = p.Any(x => x.Is("OUTPUT", "OUT"));
                int eq = p.FindIndex(x => x.P("="));
                var type = p[1].Is("AS") ? p.Skip(2).ToList() : p.Skip(1).ToList();
                if (IsStringType(type[0].T)) StringVars.Add(pn);
                ps.Add((output ? "INOUT" : "IN") + " p_" + pn + " " + MapType(type[0].T, type.Count > 1 && type[1].K == '(' ? type[1] : null));
                if (eq >= 0) defaults.Add(pn + "=" + Emit(Level(p.Skip(eq + 1).Where(x => !x.Is("OUTPUT", "OUT", "READONLY")).ToList())));
            }
            var body = new List<string>();
            for (int i = asAt + 1; i < s.Count;) { var st = One(s, ref i); if (st != "") body.Add(st); }
            string sql = "CREATE OR REPLACE PROCEDURE " + Emit(name) + "(" + string.Join(", ", ps) + ") COMMENT '" + string.Join("\n", defaults).Replace("'", "''") + "' proc_body: BEGIN "
                + string.Join("", hoisted.Select(h => h + "; ")) + string.Join("; ", body) + (body.Count > 0 ? "; " : "") + "END";
            procVars = null; hoisted = null;
            return sql;
        }
    }
}
