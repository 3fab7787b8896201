// Stands in for SQL Server: the T-SQL side of the SQL Server stand-in. A tokenizer, a statement splitter
// (IF / BEGIN..END / statements without ';') and a token rewriter that turns the T-SQL the program and
// LINQ to SQL send into PostgreSQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum K { Word, Ident, Str, Num, Hex, Var, Op }

    sealed class Tok
    {
        public K K; public string T;
        public string U => T.ToUpperInvariant();
        public bool Is(string w) => K == K.Word && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => K == K.Op && T == o;
        public override string ToString() => T;
    }

    abstract class Stmt { }
    sealed class Simple : Stmt { public List<Tok> T; }
    sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    sealed class Block : Stmt { public List<Stmt> Body = new List<Stmt>(); }

    static class TSql
    {
        public static List<Tok> Tokenize(string s)
        {
            var r = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                        else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (depth > 0 && i < n);
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok { K = c == '\'' ? K.Str : K.Ident, T = sb.ToString() });
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    r.Add(new Tok { K = K.Hex, T = s.Substring(st, i - st) }); continue;
                }
                if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
                {
                    int st = i;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || (s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2])))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    r.Add(new Tok { K = K.Num, T = s.Substring(st, i - st) }); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
                {
                    int st = i; i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '@' || s[i] == '$')) i++;
                    r.Add(new Tok { K = c == '@' ? K.Var : K.Word, T = s.Substring(st, i - st) }); continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>") { r.Add(new Tok { K = K.Op, T = two }); i += 2; continue; }
                r.Add(new Tok { K = K.Op, T = c.ToString() }); i++;
            }
            return r;
        }

        // ---------------------------------------------------------------- statements
        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "EXEC", "EXECUTE", "IF", "ELSE", "BEGIN", "END",
            "DECLARE", "SET", "PRINT", "USE", "BACKUP", "TRUNCATE", "COMMIT", "ROLLBACK", "RETURN", "SAVE", "GO", "WHILE" };

        public static List<Stmt> Parse(List<Tok> t)
        {
            int i = 0; var list = new List<Stmt>();
            while (i < t.Count) { var s = ParseOne(t, ref i); if (s != null) list.Add(s); }
            return list;
        }

        static Stmt ParseOne(List<Tok> t, ref int i)
        {
            while (i < t.Count && t[i].IsOp(";")) i++;
            if (i >= t.Count) return null;
            if (t[i].Is("IF"))
            {
                int st = ++i, depth = 0;
                while (i < t.Count && !(depth == 0 && t[i].K == K.Word && Starters.Contains(t[i].T)))
                { if (t[i].IsOp("(")) depth++; else if (t[i].IsOp(")")) depth--; i++; }
                var s = new IfStmt { Cond = t.GetRange(st, i - st) };
                s.Then = ParseOne(t, ref i);
                while (i < t.Count && t[i].IsOp(";")) i++;
                if (i < t.Count && t[i].Is("ELSE")) { i++; s.Else = ParseOne(t, ref i); }
                return s;
            }
            if (t[i].Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
            {
                var b = new Block(); i++;
                while (true)
                {
                    while (i < t.Count && t[i].IsOp(";")) i++;
                    if (i >= t.Count) break;
                    if (t[i].Is("END")) { i++; break; }
                    var s = ParseOne(t, ref i); if (s != null) b.Body.Add(s);
                }
                return b;
            }
            if (t[i].Is("END") || t[i].Is("ELSE")) { i++; return null; } // stray
            int start = i, d = 0, cases = 0; bool values = false;
            string first = t[i].U; i++;
            for (; i < t.Count; i++)
            {
                var k = t[i];
                if (k.IsOp("(")) d++;
                else if (k.IsOp(")")) d--;
                if (d != 0) continue;
                if (k.IsOp(";")) break;
                if (k.K != K.Word) continue;
                string u = k.U;
                if (u == "CASE") { cases++; continue; }
                if (u == "END" && cases > 0) { cases--; continue; }
                if (u == "ELSE" && cases > 0) continue;
                if (u == "VALUES") values = true;
                if (!Starters.Contains(u)) continue;
                var prev = t[i - 1]; string pu = prev.K == K.Word ? prev.U : "";
                var next = i + 1 < t.Count ? t[i + 1] : null;
                if (u == "SELECT" && (first == "INSERT" && !values || pu == "UNION" || pu == "ALL" || pu == "EXCEPT" || pu == "INTERSECT" || pu == "AS" || first == "WITH")) continue;
                if ((u == "UPDATE" || u == "DELETE") && pu == "ON") continue;
                if (u == "SET" && (first == "UPDATE" || pu == "DELETE" || pu == "UPDATE")) continue;
                if ((u == "DROP" || u == "ALTER") && first == "ALTER" && !(next != null && next.K == K.Word && (next.Is("TABLE") || next.Is("VIEW") || next.Is("INDEX") || next.Is("PROCEDURE") || next.Is("DATABASE")))) continue;
                break;
            }
            var stm = new Simple { T = t.GetRange(start, i - start) };
            if (i < t.Count && t[i].IsOp(";")) i++;
            return stm;
        }
    }

    /// <summary>Names the stand-in knows in one PostgreSQL database (tables, columns, constraints), so T-SQL names
    /// match them without regard to case, as SQL Server's do.</summary>
    sealed class Catalog
    {
        public readonly HashSet<string> Exact = new HashSet<string>();
        public readonly Dictionary<string, string> Ci = new Dictionary<string, string>();
        public readonly Dictionary<string, List<(string Name, bool Identity)>> Tables = new Dictionary<string, List<(string, bool)>>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, List<string>> Keys = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);   // primary key columns
        public void Add(string name) { if (name == null) return; Exact.Add(name); Ci.TryAdd(name.ToLowerInvariant(), name); }
    }

    sealed class Translator
    {
        public Catalog Cat;
        public Func<string, string> Param;   // @name -> SQL literal (null when not declared)
        public long RowCount;
        public readonly Dictionary<string, string> Local = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public (string Table, string Column) IdentityInsert;   // set when an INSERT names an identity column
        string curTable;

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","FROM","WHERE","AND","OR","NOT","NULL","IS","IN","EXISTS","LIKE","ESCAPE","BETWEEN","AS","ON","JOIN","INNER","LEFT","RIGHT",
            "OUTER","FULL","CROSS","APPLY","GROUP","BY","ORDER","HAVING","ASC","DESC","DISTINCT","TOP","PERCENT","UNION","ALL","EXCEPT","INTERSECT",
            "INSERT","INTO","VALUES","UPDATE","SET","DELETE","CREATE","TABLE","ALTER","DROP","ADD","COLUMN","CONSTRAINT","PRIMARY","KEY","FOREIGN",
            "REFERENCES","CASCADE","NO","ACTION","DEFAULT","CHECK","NOCHECK","UNIQUE","CLUSTERED","NONCLUSTERED","IDENTITY","WITH","CASE","WHEN",
            "THEN","ELSE","END","OVER","PARTITION","COLLATE","INDEX","VIEW","TRUNCATE","OFFSET","FETCH","NEXT","ROWS","ROW","ONLY","FOR","TIES",
            "ANY","SOME","CURRENT_TIMESTAMP","TRUE","FALSE","TO","IF","RENAME","REPLICATION","UNBOUNDED","PRECEDING","FOLLOWING","CURRENT","RANGE" };
        static readonly HashSet<string> TypeWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "int","integer","bigint","smallint","tinyint","bit","nvarchar","varchar","nchar","char","ntext","text","float","real","decimal","numeric",
            "money","smallmoney","datetime","datetime2","smalldatetime","date","time","datetimeoffset","uniqueidentifier","varbinary","binary","image",
            "xml","sysname","rowversion","timestamp" };
        static readonly Dictionary<string, string> Renames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            ["ISNULL"] = "coalesce", ["NCHAR"] = "chr", ["CHAR"] = "chr", ["REPLICATE"] = "repeat", ["NEWID"] = "gen_random_uuid",
            ["DB_NAME"] = "current_database", ["COUNT_BIG"] = "count", ["CEILING"] = "ceil", ["SYSDATETIME"] = "getdate", ["GETUTCDATE"] = "getdate" };
        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "NOLOCK","READUNCOMMITTED","UPDLOCK","HOLDLOCK","ROWLOCK","TABLOCK","TABLOCKX","PAGLOCK","READPAST","XLOCK","SERIALIZABLE","READCOMMITTED","NOWAIT" };

        public static string Quote(string s) => "\"" + s.Replace("\"", "\"\"") + "\"";
        public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

        public string Name(string s)
        {
            s = s.Trim();
            if (Cat.Exact.Contains(s)) return s;
            if (Cat.Ci.TryGetValue(s.ToLowerInvariant(), out var a)) return a;
            if (Local.TryGetValue(s, out var f)) return f;
            Local[s] = s; return s;
        }

        // ---------------------------------------------------------------- statements
        /// <summary>T-SQL statement to PostgreSQL; null means "nothing to run" (accepted as a no-op).</summary>
        public string Statement(List<Tok> t)
        {
            IdentityInsert = default; curTable = null;
            if (t[0].Is("ALTER") && t.Count > 2 && t[1].Is("TABLE")) return AlterTable(t);
            if (t[0].Is("CREATE") && t.Count > 2 && t[1].Is("TABLE")) { int k = 2; curTable = ChainLast(t, ref k); }
            if (t[0].Is("INSERT")) t = InsertColumns(t);
            if (t[0].Is("SELECT")) t = KeyOrder(t);
            if (t[0].Is("DELETE") && t.Count > 1 && !t[1].Is("FROM")) t.Insert(1, new Tok { K = K.Word, T = "FROM" });
            var o = new Out();
            Rw(t, 0, t.Count, o, t[0].Is("SELECT") || t[0].Is("WITH"));
            return o.ToString();
        }

        public string Expr(List<Tok> t) { var o = new Out(); Rw(t, 0, t.Count, o, false); return o.ToString(); }

        string ChainLast(List<Tok> t, ref int k)
        {
            string last = null;
            while (k < t.Count && (t[k].K == K.Word || t[k].K == K.Ident)) { last = t[k].T; k++; if (k < t.Count && t[k].IsOp(".")) k++; else break; }
            return last;
        }

        List<Tok> InsertColumns(List<Tok> t)
        {
            int k = 1; if (k < t.Count && t[k].Is("INTO")) k++;
            string table = ChainLast(t, ref k);
            if (table == null || !Cat.Tables.TryGetValue(Name(table), out var cols) || !cols.Any(c => c.Identity)) return t;
            if (k < t.Count && t[k].IsOp("("))
            {
                var id = cols.First(c => c.Identity).Name;
                for (int j = k + 1; j < t.Count && !t[j].IsOp(")"); j++)
                    if ((t[j].K == K.Word || t[j].K == K.Ident) && string.Equals(Name(t[j].T), id, StringComparison.Ordinal)) IdentityInsert = (Name(table), id);
                return t;
            }
            if (k < t.Count && (t[k].Is("VALUES") || t[k].Is("SELECT")))
            {
                var n = t.GetRange(0, k); n.Add(new Tok { K = K.Op, T = "(" });
                foreach (var c in cols.Where(c => !c.Identity)) { if (n.Count > k + 1) n.Add(new Tok { K = K.Op, T = "," }); n.Add(new Tok { K = K.Ident, T = c.Name }); }
                n.Add(new Tok { K = K.Op, T = ")" }); n.AddRange(t.Skip(k));
                return n;
            }
            return t;
        }

        static readonly HashSet<string> Aggregates = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "COUNT", "COUNT_BIG", "SUM", "MIN", "MAX", "AVG" };
        static readonly HashSet<string> NotAScan = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "JOIN", "APPLY", "ORDER", "GROUP", "DISTINCT", "UNION", "EXCEPT", "INTERSECT", "INTO" };

        /// <summary>SQL Server scans a table in its primary key's order, and the program relies on it (a grid's rows, the first
        /// row); PostgreSQL gives storage order. A select from one table without ORDER BY, GROUP BY, DISTINCT, UNION or an
        /// aggregate gets ORDER BY the table's primary key.</summary>
        List<Tok> KeyOrder(List<Tok> t)
        {
            int from = -1;
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) { i = Match(t, i); continue; }
                if (t[i].IsOp(",") && from >= 0) return t;
                if (t[i].K == K.Word && NotAScan.Contains(t[i].T)) return t;
                if (t[i].Is("FROM")) { if (from >= 0) return t; from = i; }
            }
            if (from < 0 || t.Take(from).Any(x => Aggregates.Contains(x.T)) || from + 1 >= t.Count || !IsName(t[from + 1])) return t;
            int k = from + 1;
            string table = ChainLast(t, ref k);
            if (k < t.Count && t[k].Is("AS")) k++;
            string alias = k < t.Count && IsName(t[k]) ? t[k].T : table;
            if (!Cat.Keys.TryGetValue(Name(table), out var keys)) return t;
            var n = new List<Tok>(t) { new Tok { K = K.Word, T = "ORDER" }, new Tok { K = K.Word, T = "BY" } };
            foreach (string key in keys)
            {
                if (n.Count > t.Count + 2) n.Add(new Tok { K = K.Op, T = "," });
                n.AddRange(new[] { new Tok { K = K.Ident, T = alias }, new Tok { K = K.Op, T = "." }, new Tok { K = K.Ident, T = key } });
            }
            return n;
        }

        string AlterTable(List<Tok> t)
        {
            int k = 2, nameStart = 2;
            curTable = ChainLast(t, ref k);
            var o = new Out(); o.Add("ALTER TABLE"); Rw(t, nameStart, k, o, false);
            if (k < t.Count && t[k].Is("WITH") && k + 1 < t.Count && (t[k + 1].Is("CHECK") || t[k + 1].Is("NOCHECK"))) k += 2;
            if (k >= t.Count) return null;
            string verb = t[k].U;
            // SQL Server uses these verbs to turn constraint checking or triggers on or off; here
            // the whole ALTER TABLE becomes a no-op, so nothing about the constraints or triggers
            // changes.
            if (verb == "NOCHECK" || verb == "CHECK" || verb == "ENABLE" || verb == "DISABLE") return null;
            var items = Split(t, k + 1, t.Count);
            var parts = new List<string>();
            if (verb == "ADD")
            {
                foreach (var (a, b) in items)
                {
                    int s = a; string cname = null;
                    if (t[s].Is("CONSTRAINT")) { cname = t[s + 1].T; s += 2; }
                    if (t[s].Is("DEFAULT"))
                    {
                        int f = Enumerable.Range(s, b - s).Last(x => t[x].Is("FOR"));
                        var p = new Out(); p.Add("ALTER COLUMN"); Rw(t, f + 1, b, p, false); p.Add("SET DEFAULT"); Rw(t, s + 1, f, p, false);
                        parts.Add(p.ToString());
                    }
                    else
                    {
                        var p = new Out(); p.Add(cname != null || t[s].Is("PRIMARY") || t[s].Is("FOREIGN") || t[s].Is("UNIQUE") || t[s].Is("CHECK") ? "ADD" : "ADD COLUMN");
                        Rw(t, a, b, p, false); parts.Add(p.ToString());
                    }
                }
            }
            else if (verb == "ALTER" && k + 1 < t.Count && t[k + 1].Is("COLUMN"))
            {
                int s = k + 2; var col = new Out(); Rw(t, s, s + 1, col, false);
                bool notNull = false;
                for (int j = s + 1; j + 1 < t.Count; j++) if (t[j].Is("NOT") && t[j + 1].Is("NULL")) notNull = true;
                int ti = s + 1; string type = TypeSql(t, ref ti);
                parts.Add($"ALTER COLUMN {col} TYPE {type} USING {col}::{type}");
                parts.Add($"ALTER COLUMN {col} {(notNull ? "SET" : "DROP")} NOT NULL");
            }
            else if (verb == "DROP")
            {
                string what = "CONSTRAINT"; int s = k + 1;
                if (t[s].Is("COLUMN") || t[s].Is("CONSTRAINT")) { what = t[s].U; s++; }
                foreach (var (a, b) in Split(t, s, t.Count))
                {
                    int x = a; if (t[x].Is("COLUMN") || t[x].Is("CONSTRAINT")) { what = t[x].U; x++; }
                    var p = new Out(); p.Add("DROP " + what); Rw(t, x, b, p, false); parts.Add(p.ToString());
                }
            }
            else { var p = new Out(); Rw(t, k, t.Count, p, false); parts.Add(p.ToString()); }
            return o + " " + string.Join(", ", parts);
        }

        static List<(int, int)> Split(List<Tok> t, int a, int b)
        {
            var r = new List<(int, int)>(); int d = 0, s = a;
            for (int i = a; i < b; i++)
            {
                if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                else if (d == 0 && t[i].IsOp(",")) { if (i > s) r.Add((s, i)); s = i + 1; }
            }
            if (b > s) r.Add((s, b));
            return r;
        }

        static int Match(List<Tok> t, int i)
        {
            int d = 0;
            for (int j = i; j < t.Count; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")") && --d == 0) return j; }
            throw new FormatException("Incorrect syntax: unbalanced parentheses.");
        }

        /// <summary>A T-SQL data type at t[i] (with its length) as a PostgreSQL type.</summary>
        string TypeSql(List<Tok> t, ref int i)
        {
            string w = t[i].T.ToLowerInvariant(); i++;
            var args = new List<string>();
            if (i < t.Count && t[i].IsOp("("))
            {
                int e = Match(t, i);
                foreach (var (a, b) in Split(t, i + 1, e)) args.Add(t[a].T.ToLowerInvariant());
                i = e + 1;
            }
            string len = args.Count > 0 && args[0] != "max" ? "(" + args[0] + ")" : "";
            switch (w)
            {
                // In SQL Server a varchar, nvarchar, char or nchar with no length has length 1 (30
                // inside CAST and CONVERT); here it becomes an unbounded varchar, so longer values
                // are neither cut nor refused.
                case "nvarchar": case "varchar": return args.Count > 0 && args[0] == "max" ? "text" : "varchar" + len;
                case "nchar": case "char": return len == "" ? "varchar" : "char" + len;
                case "ntext": case "text": case "xml": return "text";
                case "sysname": return "varchar(128)";
                case "int": case "integer": return "integer";
                case "bigint": return "bigint";
                // SQL Server's tinyint holds only 0 to 255; smallint here also accepts negative
                // values and values above 255.
                case "smallint": case "tinyint": return "smallint";
                case "bit": return "boolean";
                case "float": return args.Count > 0 && int.TryParse(args[0], out int p) && p <= 24 ? "real" : "double precision";
                case "real": return "real";
                case "decimal": case "numeric": return "numeric(" + (args.Count > 0 ? string.Join(",", args) : "18,0") + ")";
                case "money": return "numeric(19,4)";
                case "smallmoney": return "numeric(10,4)";
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                case "date": return "date";
                case "time": return "time";
                // SQL Server's datetimeoffset keeps each value's own offset; PostgreSQL's
                // timestamptz stores the instant in UTC and does not keep the offset it was given.
                case "datetimeoffset": return "timestamptz";
                case "uniqueidentifier": return "uuid";
                // In SQL Server, timestamp is a synonym for rowversion, which the server fills and
                // changes on every insert and update; here it falls to this default as a plain
                // bytea column, and this translation generates no value for it.
                default: return "bytea";
            }
        }

        // ---------------------------------------------------------------- expressions
        sealed class Out
        {
            readonly StringBuilder sb = new StringBuilder();
            public void Add(string s)
            {
                if (sb.Length > 0 && s != "." && s != ")" && s != "," && sb[sb.Length - 1] != '.' && sb[sb.Length - 1] != '(') sb.Append(' ');
                sb.Append(s);
            }
            public override string ToString() => sb.ToString();
        }

        bool IsName(Tok k) => k.K == K.Ident || k.K == K.Word && !Keywords.Contains(k.T);

        /// <summary>Rewrites t[a..b) at one nesting level. top: the outermost select list of a query (names of result columns).</summary>
        void Rw(List<Tok> t, int a, int b, Out o, bool top, bool inKeyList = false)
        {
            string limit = null;
            for (int i = a; i < b; i++)
            {
                var k = t[i]; var prev = i > a ? t[i - 1] : null; var next = i + 1 < b ? t[i + 1] : null;
                switch (k.K)
                {
                    case K.Str: o.Add(Lit(k.T)); continue;
                    case K.Num: o.Add(k.T); continue;
                    case K.Hex: o.Add("'\\x" + k.T + "'::bytea"); continue;
                    case K.Var: o.Add(Var(k.T)); continue;
                    case K.Op:
                        if (k.T == "(")
                        {
                            int e = Match(t, i);
                            bool keyList = prev != null && (prev.Is("KEY") || prev.Is("UNIQUE") || prev.Is("CLUSTERED") || prev.Is("NONCLUSTERED"));
                            o.Add("("); Rw(t, i + 1, e, o, false, keyList); o.Add(")"); i = e;
                        }
                        else if (k.T == ";") { }
                        else o.Add(k.T == "!<" ? ">=" : k.T == "!>" ? "<=" : k.T);
                        continue;
                }
                string u = k.U;
                if (k.K == K.Word)
                {
                    if (u == "SELECT")
                    {
                        if (limit != null) { o.Add("LIMIT " + limit); limit = null; }
                        o.Add("SELECT"); int j = i + 1;
                        if (j < b && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) o.Add(t[j++].U);
                        if (j < b && t[j].Is("TOP"))
                        {
                            j++;
                            if (t[j].IsOp("(")) { int e = Match(t, j); var lo = new Out(); Rw(t, j + 1, e, lo, false); limit = lo.ToString(); j = e + 1; }
                            else { limit = t[j].K == K.Var ? Var(t[j].T) : t[j].T; j++; }
                            // In SQL Server, TOP n PERCENT returns that share of the rows; here
                            // the limit is dropped, so every row comes back.
                            if (j < b && t[j].Is("PERCENT")) { limit = null; j++; }
                            // In SQL Server, WITH TIES also returns rows that tie with the last
                            // one on the ORDER BY; here it is skipped, and LIMIT stops at exactly
                            // n rows.
                            if (j < b && t[j].Is("WITH") && j + 1 < b && t[j + 1].Is("TIES")) j += 2;
                        }
                        i = j - 1;
                        if (top) { i = SelectList(t, j, b, o) - 1; }
                        continue;
                    }
                    if ((u == "UNION" || u == "EXCEPT" || u == "INTERSECT") && limit != null) { o.Add("LIMIT " + limit); limit = null; }
                    // This makes every LIKE case-insensitive, as under SQL Server's default
                    // case-insensitive collations, even where a column's own collation would make
                    // it case-sensitive there.
                    if (u == "LIKE") { o.Add("ILIKE"); continue; }
                    if ((u == "OUTER" || u == "CROSS") && next != null && next.Is("APPLY"))
                    {
                        o.Add(u == "OUTER" ? "LEFT JOIN LATERAL" : "CROSS JOIN LATERAL"); i += 2;
                        if (i < b && t[i].IsOp("(")) { int e = Match(t, i); o.Add("("); Rw(t, i + 1, e, o, false); o.Add(")"); i = e + 1; }
                        else { Rw(t, i, i + 1, o, false); i++; }
                        if (i < b && t[i].Is("AS")) { o.Add("AS"); i++; }
                        if (i < b && IsName(t[i])) { o.Add(Quote(Alias(t[i].T))); i++; }
                        if (u == "OUTER") o.Add("ON TRUE");
                        i--; continue;
                    }
                    if (u == "WITH" && next != null && next.IsOp("("))
                    {
                        int e = Match(t, i + 1);
                        // Table hints and index options such as PAD_INDEX or FILLFACTOR = n are
                        // removed. SQL Server would take the named locks or apply the index
                        // settings; here PostgreSQL's default locking applies.
                        if (e > i + 2 && (Hints.Contains(t[i + 2].T) || t[i + 2].K == K.Word && t[i + 2].T.StartsWith("PAD_INDEX", StringComparison.OrdinalIgnoreCase) || t[i + 3].IsOp("="))) { i = e; continue; }
                    }
                    if (u == "WITH" && next != null && next.Is("VALUES")) { i++; continue; }
                    if (u == "ON" && next != null && (next.Is("PRIMARY") && !(i + 2 < b && t[i + 2].Is("KEY")) || next.K == K.Ident && next.T.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase))) { i++; continue; }
                    // COLLATE and the collation name after it are dropped, so comparisons use the
                    // database's own collation instead of the one the T-SQL names. TEXTIMAGE_ON
                    // and its filegroup are dropped the same way.
                    if (u == "TEXTIMAGE_ON" || u == "COLLATE") { i++; continue; }
                    if (u == "CLUSTERED" || u == "NONCLUSTERED") continue;
                    if ((u == "ASC" || u == "DESC") && inKeyList) continue;
                    if (u == "NOT" && next != null && next.Is("FOR")) { i += 2; continue; }
                    if (u == "PRIMARY" && curTable != null && !(i >= a + 2 && t[i - 2].Is("CONSTRAINT")))
                    { o.Add("CONSTRAINT " + Quote("PK__" + curTable)); o.Add("PRIMARY"); continue; }
                    if (u == "IDENTITY")
                    {
                        string seed = "1", inc = "1";
                        if (next != null && next.IsOp("(")) { int e = Match(t, i + 1); var p = Split(t, i + 2, e); if (p.Count == 2) { seed = Join(t, p[0]); inc = Join(t, p[1]); } i = e; }
                        // SQL Server refuses an explicit value for an identity column unless
                        // IDENTITY_INSERT is on; BY DEFAULT accepts an explicit value whenever one
                        // is given.
                        o.Add($"GENERATED BY DEFAULT AS IDENTITY (START WITH {seed} INCREMENT BY {inc})"); continue;
                    }
                    if (TypeWords.Contains(u) && prev != null && (prev.K == K.Ident || prev.K == K.Var || prev.K == K.Word && !Keywords.Contains(prev.T)) && !(next != null && next.IsOp(".")))
                    { int j = i; o.Add(TypeSql(t, ref j)); i = j - 1; continue; }
                    bool tablePos = prev != null && (prev.Is("INTO") || prev.Is("TABLE") || prev.Is("REFERENCES") || prev.Is("JOIN") || prev.Is("FROM") || prev.Is("UPDATE"));
                    if (next != null && next.IsOp("(") && !tablePos && (!Keywords.Contains(u) || u == "LEFT" || u == "RIGHT"))
                    { i = Func(t, i, b, o) - 1; continue; }
                    if (Keywords.Contains(u))
                    {
                        o.Add(u);
                        if (u == "AS" && next != null && IsName(next)) { o.Add(Quote(Alias(next.T))); i++; }
                        continue;
                    }
                }
                if (k.K == K.Ident && curTable != null && TypeWords.Contains(k.T) && prev != null && IsName(prev) && i >= 2 && (t[i - 2].IsOp("(") || t[i - 2].IsOp(",") || t[i - 2].Is("ADD") || t[i - 2].Is("COLUMN")))
                { int j = i; o.Add(TypeSql(t, ref j)); i = j - 1; continue; }
                i = Chain(t, i, b, o) - 1;
            }
            if (limit != null) o.Add("LIMIT " + limit);
        }

        string Alias(string s) { if (Local.TryGetValue(s, out var f)) return f; Local[s] = s; return s; }

        static string Join(List<Tok> t, (int a, int b) r) => string.Concat(t.Skip(r.a).Take(r.b - r.a).Select(x => x.T));

        string Var(string v)
        {
            switch (v.ToUpperInvariant())
            {
                case "@@IDENTITY": return "scope_identity()";
                case "@@ROWCOUNT": return RowCount.ToString(CultureInfo.InvariantCulture);
                case "@@VERSION": return Lit("Microsoft SQL Server 2008 R2 (stand-in on PostgreSQL)");
                // SQL Server reports the number of open transactions here; this always gives 0,
                // even inside BEGIN TRAN.
                case "@@TRANCOUNT": return "0";
                case "@@SPID": return "pg_backend_pid()";
            }
            var l = Param?.Invoke(v.TrimStart('@'));
            if (l == null) throw new SqlError(137, $"Must declare the scalar variable \"{v}\".");
            return l;
        }

        /// <summary>A dotted name (db.schema.object, alias.column, alias.*) starting at t[i]; returns the index after it.</summary>
        int Chain(List<Tok> t, int i, int b, Out o)
        {
            var parts = new List<Tok> { t[i] }; int j = i + 1;
            while (j + 1 < b && t[j].IsOp(".") && (t[j + 1].K == K.Word || t[j + 1].K == K.Ident || t[j + 1].IsOp("*") || t[j + 1].IsOp(".")))
            {
                if (t[j + 1].IsOp(".")) { parts.Add(new Tok { K = K.Word, T = "dbo" }); j++; continue; }
                parts.Add(t[j + 1]); j += 2;
            }
            int isAt = parts.FindIndex(p => p.T.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase));
            if (isAt >= 0 && isAt == parts.Count - 2) { o.Add("mssql_is." + parts[^1].T.ToLowerInvariant()); return j; }
            if (parts.Count >= 3) parts.RemoveRange(0, parts.Count - 2);
            var names = new List<string>();
            for (int p = 0; p < parts.Count; p++)
            {
                var x = parts[p];
                if (x.IsOp("*")) names.Add("*");
                else if (p == 0 && parts.Count == 2 && x.T.Equals("dbo", StringComparison.OrdinalIgnoreCase)) names.Add("dbo");
                else if (p == 0 && parts.Count == 2 && x.T.Equals("sys", StringComparison.OrdinalIgnoreCase)) names.Add("pg_catalog");
                else names.Add(Quote(Name(x.T)));
            }
            o.Add(string.Join(".", names));
            return j;
        }

        /// <summary>A function call t[i](...) ; returns the index after the closing parenthesis.</summary>
        int Func(List<Tok> t, int i, int b, Out o)
        {
            string u = t[i].U; int s = i + 1, e = Match(t, s);
            var args = Split(t, s + 1, e);
            var inner = new Out();
            switch (u)
            {
                case "CONVERT":
                    {
                        int ti = args[0].Item1; string type = TypeSql(t, ref ti);
                        Rw(t, args[1].Item1, args[1].Item2, inner, false);
                        o.Add($"CAST({inner} AS {type})"); return e + 1;
                    }
                case "CAST":
                    {
                        int asAt = -1, d = 0;
                        for (int j = s + 1; j < e; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].Is("AS")) asAt = j; }
                        Rw(t, s + 1, asAt, inner, false); int ti = asAt + 1;
                        o.Add($"CAST({inner} AS {TypeSql(t, ref ti)})"); return e + 1;
                    }
                case "COUNT":
                    {
                        Rw(t, s + 1, e, inner, false);
                        string call = "count(" + inner + ")"; int after = e + 1;
                        if (after < b && t[after].Is("OVER") && after + 1 < b && t[after + 1].IsOp("("))
                        { int oe = Match(t, after + 1); var ov = new Out(); Rw(t, after + 2, oe, ov, false); call += " OVER (" + ov + ")"; after = oe + 1; }
                        o.Add("CAST(" + call + " AS integer)"); return after;
                    }
            }
            Rw(t, s + 1, e, inner, false);
            string name = Renames.TryGetValue(u, out var rn) ? rn : t[i].T.ToLowerInvariant();
            o.Add(name + "(" + inner + ")");
            return e + 1;
        }

        static readonly HashSet<string> ListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR" };

        /// <summary>The outermost select list: each column comes back named as the SELECT wrote it ("" when unnamed, as SQL Server does).</summary>
        int SelectList(List<Tok> t, int a, int b, Out o)
        {
            int end = a, d = 0;
            for (; end < b; end++)
            {
                if (t[end].IsOp("(")) d++; else if (t[end].IsOp(")")) d--;
                else if (d == 0 && t[end].K == K.Word && ListEnd.Contains(t[end].T)) break;
            }
            bool firstItem = true;
            foreach (var (s, e) in Split(t, a, end))
            {
                if (!firstItem) o.Add(","); firstItem = false;
                var last = t[e - 1];
                if (e - s >= 3 && IsName(t[s]) && t[s + 1].IsOp("=") && t[s].K != K.Var)
                { Rw(t, s + 2, e, o, false); o.Add("AS " + Quote(Alias(t[s].T))); continue; }
                bool isChain = true;
                for (int x = s; x < e; x++) if ((x - s) % 2 == 0 ? !(IsName(t[x]) || t[x].IsOp("*")) : !t[x].IsOp(".")) isChain = false;
                if (isChain && (e - s) % 2 == 1)
                {
                    Rw(t, s, e, o, false);
                    if (!last.IsOp("*") && Name(last.T) != last.T.Trim()) o.Add("AS " + Quote(last.T));
                    continue;
                }
                bool aliased = IsName(last) && e - s >= 2 && (t[e - 2].Is("AS") || t[e - 2].K == K.Ident || t[e - 2].IsOp(")") || t[e - 2].K == K.Str || t[e - 2].K == K.Num || t[e - 2].Is("END") || IsName(t[e - 2]));
                if (aliased && !t[e - 2].Is("AS")) { Rw(t, s, e - 1, o, false); o.Add("AS " + Quote(Alias(last.T))); continue; }
                Rw(t, s, e, o, false);
                if (!aliased) o.Add("AS \"" + Backend.NoName + "\"");
            }
            return end;
        }
    }

    sealed class SqlError : Exception
    {
        public readonly int Number, Class;
        public SqlError(int number, string msg, int cls = 16) : base(msg) { Number = number; Class = cls; }
    }
}
