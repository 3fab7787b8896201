// Stands in for SQL Server: the database side of the SQL Server stand-in. Each SQL Server database is one
// PostgreSQL database (master is PostgreSQL's "postgres"); statements run one by one, translated by TSql.cs;
// sp_attach_db, sp_rename, BACKUP DATABASE and the transaction statements are carried out here.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    sealed class Backend : IDisposable
    {
        public const string NoName = "__qv_noname__";
        static readonly ConcurrentDictionary<string, Catalog> Catalogs = new ConcurrentDictionary<string, Catalog>();
        sealed class ReturnSignal : Exception { }

        NpgsqlConnection conn; NpgsqlTransaction tx;
        string db, loginDb; int nested; bool nocount; long rowCount; static long txDesc;

        static string Cs(string pgDb) => new NpgsqlConnectionStringBuilder(Program.PgConnection) { Database = pgDb, SearchPath = "dbo,public,pg_catalog", CommandTimeout = 0, IncludeErrorDetail = true }.ConnectionString;

        /// <summary>The PostgreSQL database behind a SQL Server database name (names compare without regard to case), or null.</summary>
        public static string FindDb(string name)
        {
            if (name.Equals("master", StringComparison.OrdinalIgnoreCase)) return "postgres";
            using var c = new NpgsqlConnection(Cs("postgres")); c.Open();
            using var cmd = new NpgsqlCommand("SELECT datname FROM pg_database WHERE lower(datname) = lower(@n) AND NOT datistemplate AND datname <> 'postgres'", c);
            cmd.Parameters.AddWithValue("n", name);
            return cmd.ExecuteScalar() as string;
        }

        /// <summary>Connects to a database; returns its name as SQL Server reports it, or null when it does not exist.</summary>
        public string Open(string name)
        {
            var pg = FindDb(name);
            if (pg == null) return null;
            var c = new NpgsqlConnection(Cs(pg)); c.Open();
            conn?.Dispose(); conn = c; tx = null; nested = 0;
            db = pg == "postgres" ? "master" : pg;
            loginDb ??= db;
            return db;
        }

        public void Reset()
        {
            if (tx != null) { try { tx.Rollback(); } catch { } tx = null; nested = 0; }
            nocount = false;
            if (!string.Equals(db, loginDb, StringComparison.OrdinalIgnoreCase)) Open(loginDb);
        }

        public void Dispose() { try { tx?.Rollback(); } catch { } conn?.Dispose(); }

        Catalog Cat()
        {
            string key = conn.Database;
            if (Catalogs.TryGetValue(key, out var c)) return c;
            c = new Catalog();
            using (var cmd = new NpgsqlCommand(@"SELECT n.nspname, c.relname, a.attname, coalesce(a.attidentity <> '', false) FROM pg_class c
                JOIN pg_namespace n ON n.oid = c.relnamespace
                LEFT JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r','v','p')
                WHERE n.nspname IN ('dbo','mssql_is') ORDER BY n.nspname, c.relname, a.attnum", conn))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    bool dbo = r.GetString(0) == "dbo"; string rel = r.GetString(1);
                    if (dbo) { c.Add(rel); if (!c.Tables.ContainsKey(rel)) c.Tables[rel] = new List<(string, bool)>(); }
                    if (r.IsDBNull(2)) continue;
                    c.Add(r.GetString(2));
                    if (dbo) c.Tables[rel].Add((r.GetString(2), r.GetBoolean(3)));
                }
            using (var cmd = new NpgsqlCommand("SELECT conname FROM pg_constraint k JOIN pg_namespace n ON n.oid = k.connamespace WHERE n.nspname = 'dbo'", conn))
            using (var r = cmd.ExecuteReader()) while (r.Read()) c.Add(r.GetString(0));
            using (var cmd = new NpgsqlCommand(@"SELECT c.relname, a.attname FROM pg_constraint k JOIN pg_class c ON c.oid = k.conrelid
                JOIN pg_namespace n ON n.oid = c.relnamespace CROSS JOIN LATERAL unnest(k.conkey) WITH ORDINALITY u(attnum, ord)
                JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum = u.attnum
                WHERE n.nspname = 'dbo' AND k.contype = 'p' ORDER BY c.relname, u.ord", conn))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    if (!c.Keys.ContainsKey(r.GetString(0))) c.Keys[r.GetString(0)] = new List<string>();
                    c.Keys[r.GetString(0)].Add(r.GetString(1));
                }
            Catalogs[key] = c;
            return c;
        }
        static void Invalidate(string pgDb) => Catalogs.TryRemove(pgDb, out _);

        // ---------------------------------------------------------------- batches
        public void ExecBatch(string text, Dictionary<string, object> prm, Reply rep)
        {
            var tr = new Translator { Param = n => prm != null && prm.TryGetValue(n, out var v) ? Literal(v) : null };
            try
            {
                List<Stmt> stmts;
                try { stmts = TSql.Parse(TSql.Tokenize(text)); }
                catch (FormatException e) { throw new SqlError(102, e.Message); }
                // Any error ends the whole batch here, so the statements after it never run. SQL
                // Server goes on with the next statement after statement-level errors such as
                // 2627, 547 or 515 unless XACT_ABORT is on.
                foreach (var s in stmts) Exec(s, tr, prm, rep);
            }
            catch (ReturnSignal) { }
            catch (SqlError e)
            {
                rep.Error(e.Number, e.Message, e.Class);
                if (Program.Trace) Console.Error.WriteLine("  in batch: " + text);
            }
        }

        void Exec(Stmt s, Translator tr, Dictionary<string, object> prm, Reply rep)
        {
            switch (s)
            {
                case Block b: foreach (var x in b.Body) Exec(x, tr, prm, rep); break;
                case IfStmt f:
                    tr.Cat = Cat(); tr.RowCount = rowCount;
                    bool yes = Convert.ToInt32(Scalar("SELECT CASE WHEN " + tr.Expr(f.Cond) + " THEN 1 ELSE 0 END")) == 1;
                    if (yes && f.Then != null) Exec(f.Then, tr, prm, rep);
                    else if (!yes && f.Else != null) Exec(f.Else, tr, prm, rep);
                    break;
                case Simple m: Simple(m.T, tr, prm, rep); break;
            }
        }

        void Simple(List<Tok> t, Translator tr, Dictionary<string, object> prm, Reply rep)
        {
            string first = t[0].U, second = t.Count > 1 ? t[1].U : "";
            switch (first)
            {
                case "BEGIN": Tran("BEGIN", 0, rep); return;
                case "COMMIT": Tran("COMMIT", 0, rep); return;
                // ROLLBACK TRANSACTION with a savepoint name still ends the whole transaction
                // here, because Tran ignores the name. SQL Server rolls back only to that
                // savepoint and keeps the transaction open.
                case "ROLLBACK": Tran("ROLLBACK", 0, rep); return;
                // SAVE TRANSACTION without a name is accepted here and sets a savepoint called s.
                // SQL Server requires a savepoint name.
                case "SAVE": Tran("SAVE " + (t.Count > 2 ? t[2].T : "s"), 0, rep); return;
                // PRINT sends nothing back here. SQL Server returns the printed text to the client
                // as an informational message.
                case "GO": case "PRINT": return;
                case "RETURN": throw new ReturnSignal();
                // Variables and loops raise error 50000 here, where SQL Server would run them.
                case "DECLARE": case "WHILE": throw new SqlError(50000, "The SQL Server stand-in does not run T-SQL variables or loops.");
                case "SET":
                    // Every SET option other than NOCOUNT is accepted and has no effect here,
                    // whereas SQL Server applies it (SET XACT_ABORT, SET DATEFORMAT and the like).
                    // Only assigning a variable with SET raises an error.
                    if (second == "NOCOUNT") nocount = t.Count > 2 && t[2].Is("ON");
                    else if (t.Count > 1 && t[1].K == K.Var) throw new SqlError(50000, "The SQL Server stand-in does not run T-SQL variables.");
                    return;
                case "USE":
                    {
                        string name = t[1].T;
                        if (tx != null) throw new SqlError(574, "USE statement not allowed within multi-statement transaction.");
                        string old = db;
                        if (Open(name) == null) throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
                        rep.EnvChange(1, db, old); return;
                    }
                case "EXEC": case "EXECUTE": Proc(t, prm, rep); return;
                case "BACKUP": Backup(t, prm, rep); return;
            }
            tr.Cat = Cat(); tr.RowCount = rowCount;
            string sql = tr.Statement(t);
            if (sql == null) { rep.Done(0, 0, false); return; }
            int cmd = first == "SELECT" || first == "WITH" ? 0xC1 : first == "INSERT" ? 0xC3 : first == "DELETE" ? 0xC4 : first == "UPDATE" ? 0xC5 : 0;
            bool ddl = first == "CREATE" || first == "ALTER" || first == "DROP";
            try { Run(sql, rep, cmd); }
            finally { if (ddl) Invalidate(conn.Database); }
            if (tr.IdentityInsert.Table != null)
            {
                string tq = Translator.Quote(tr.IdentityInsert.Table), cq = Translator.Quote(tr.IdentityInsert.Column);
                Scalar($"SELECT setval(pg_get_serial_sequence({Translator.Lit("dbo." + tq)}, {Translator.Lit(tr.IdentityInsert.Column)}), m) FROM (SELECT max({cq}) AS m FROM dbo.{tq}) x WHERE m IS NOT NULL");
            }
        }

        object Scalar(string sql)
        {
            if (Program.Trace) Console.Error.WriteLine("pg> " + sql);
            try { Save(); using var c = new NpgsqlCommand(sql, conn); var v = c.ExecuteScalar(); Release(); return v; }
            catch (PostgresException e) { Undo(); throw Map(e, sql); }
        }

        void Save() { if (tx != null) tx.Save("qv_stmt"); }
        void Release() { if (tx != null) tx.Release("qv_stmt"); }
        void Undo() { if (tx != null) try { tx.Rollback("qv_stmt"); } catch { } }

        void Run(string sql, Reply rep, int curCmd)
        {
            if (Program.Trace) Console.Error.WriteLine("pg> " + sql);
            try
            {
                Save();
                using (var c = new NpgsqlCommand(sql, conn))
                using (var r = c.ExecuteReader())
                {
                    bool any = false;
                    do
                    {
                        if (r.FieldCount == 0) continue;
                        any = true;
                        var schema = r.GetColumnSchema();
                        var cols = new List<Col>(); var rows = new List<object[]>();
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            string name = r.GetName(i);
                            cols.Add(ColOf(name == NoName ? "" : name, r.GetPostgresType(i).InternalName, schema[i].ColumnSize));
                        }
                        while (r.Read())
                        {
                            var row = new object[r.FieldCount];
                            for (int i = 0; i < row.Length; i++)
                            {
                                try { row[i] = r.IsDBNull(i) ? null : cols[i].Kind == 'S' && r.GetFieldType(i) != typeof(string) && r.GetFieldType(i) != typeof(byte[]) ? r.GetValue(i)?.ToString() : r.GetValue(i); }
                                catch (Exception ex) when (!(ex is PostgresException)) { row[i] = null; }
                                if (row[i] is decimal d && cols[i].Kind == 'd') cols[i].Scale = (byte)Math.Min(38, Math.Max((int)cols[i].Scale, d.Scale));
                            }
                            rows.Add(row);
                        }
                        rep.Result(cols, rows);
                        rowCount = rows.Count;
                        rep.Done(rows.Count, 0xC1, !nocount);
                    } while (r.NextResult());
                    r.Close();
                    if (!any) { rowCount = Math.Max(0, r.RecordsAffected); rep.Done(r.RecordsAffected, curCmd, !nocount && curCmd != 0); }
                }
                Release();
            }
            catch (PostgresException e) { Undo(); throw Map(e, sql); }
        }

        static Col ColOf(string name, string type, int? size)
        {
            switch (type)
            {
                case "bool": return new Col { Name = name, Kind = 'b' };
                case "int2": return new Col { Name = name, Kind = 'i', Size = 2 };
                case "int4": case "oid": return new Col { Name = name, Kind = 'i', Size = 4 };
                case "int8": return new Col { Name = name, Kind = 'i', Size = 8 };
                case "float4": return new Col { Name = name, Kind = 'f', Size = 4 };
                case "float8": return new Col { Name = name, Kind = 'f', Size = 8 };
                case "numeric": case "money": return new Col { Name = name, Kind = 'd' };
                case "varchar": case "bpchar": return size > 0 && size <= 4000 ? new Col { Name = name, Kind = 's', Size = size.Value } : new Col { Name = name, Kind = 'S' };
                case "timestamp": case "timestamptz": return new Col { Name = name, Kind = 't' };
                case "date": return new Col { Name = name, Kind = 'D' };
                case "time": return new Col { Name = name, Kind = 'T' };
                case "bytea": return new Col { Name = name, Kind = 'X' };
                case "uuid": return new Col { Name = name, Kind = 'g' };
                default: return new Col { Name = name, Kind = 'S' };
            }
        }

        /// <summary>A PostgreSQL error as the SQL Server error the program would have met.</summary>
        SqlError Map(PostgresException e, string sql)
        {
            if (Program.Trace) Console.Error.WriteLine($"  PostgreSQL {e.SqlState}: {e.MessageText} {e.Detail} in: {sql}");
            string Q(string pattern, string text) { var m = Regex.Match(text ?? "", pattern); return m.Success ? m.Groups[1].Value : "?"; }
            string verb = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();
            string table = e.TableName ?? "?", con = e.ConstraintName ?? "?";
            switch (e.SqlState)
            {
                case "42P01":
                    string obj = Q("\"(?:dbo\\.)?(.+?)\"", e.MessageText);
                    return verb == "DROP" ? new SqlError(3701, $"Cannot drop the table '{obj}', because it does not exist or you do not have permission.")
                        : new SqlError(208, $"Invalid object name '{obj}'.");
                case "42703": return new SqlError(207, $"Invalid column name '{Q("column (?:\\S+\\.)?\"?([^\" ]+)\"?", e.MessageText)}'.");
                case "23505":
                    return new SqlError(2627, $"Violation of {(con.StartsWith("PK", StringComparison.OrdinalIgnoreCase) || con.EndsWith("pkey") ? "PRIMARY KEY" : "UNIQUE KEY")} constraint '{con}'. " +
                        $"Cannot insert duplicate key in object 'dbo.{table}'. The duplicate key value is ({Q("=\\((.*)\\) already exists", e.Detail)}).");
                case "23503":
                    bool child = e.MessageText.StartsWith("insert or update");
                    return new SqlError(547, $"The {(verb == "ALTER" ? "ALTER TABLE" : verb)} statement conflicted with the {(child ? "FOREIGN KEY" : "REFERENCE")} constraint \"{con}\". " +
                        $"The conflict occurred in database \"{db}\", table \"dbo.{(child ? Q("in table \"(.+?)\"", e.Detail) : table)}\", column '{Q("^Key \\((.+?)\\)", e.Detail)}'.");
                case "23502": return new SqlError(515, $"Cannot insert the value NULL into column '{e.ColumnName}', table '{db}.dbo.{table}'; column does not allow nulls. {(verb == "UPDATE" ? "UPDATE" : "INSERT")} fails.");
                case "22001": return new SqlError(8152, "String or binary data would be truncated.");
                case "22012": return new SqlError(8134, "Divide by zero error encountered.");
                case "22P02": return new SqlError(245, "Conversion failed: " + e.MessageText);
                case "42P07": return new SqlError(2714, $"There is already an object named '{Q("\"(.+?)\"", e.MessageText)}' in the database.");
                case "42701": return new SqlError(2705, $"Column names in each table must be unique. Column name '{Q("\"(.+?)\"", e.MessageText)}' is specified more than once.");
            }
            // Errors outside the mapped states come back with PostgreSQL's own message text. Only
            // four further states get a SQL Server number; every other state gets 50000, where SQL
            // Server would raise its own number and wording.
            int n = e.SqlState switch { "42601" => 102, "42704" => 3701, "40P01" => 1205, "42883" => 195, _ => 50000 };
            return new SqlError(n, e.MessageText + (string.IsNullOrEmpty(e.Detail) ? "" : " " + e.Detail));
        }

        /// <summary>A parameter value as a PostgreSQL literal (an untyped string literal takes the type its place needs, as SQL Server converts).</summary>
        static string Literal(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case bool b: return b ? "true" : "false";
                case string s: return Translator.Lit(s);
                case DateTime d: return Translator.Lit(d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture).TrimEnd('.'));
                case TimeSpan ts: return Translator.Lit(ts.ToString("c", CultureInfo.InvariantCulture));
                case Guid g: return Translator.Lit(g.ToString());
                case byte[] bytes: return "'\\x" + Convert.ToHexString(bytes) + "'::bytea";
                case double dd when double.IsNaN(dd) || double.IsInfinity(dd): return "'" + dd.ToString(CultureInfo.InvariantCulture) + "'::float8";
                case float ff when float.IsNaN(ff) || float.IsInfinity(ff): return "'" + ff.ToString(CultureInfo.InvariantCulture) + "'::float4";
                case IFormattable f:
                    string x = f is double d2 ? d2.ToString("R", CultureInfo.InvariantCulture) : f is float f2 ? f2.ToString("R", CultureInfo.InvariantCulture) : f.ToString(null, CultureInfo.InvariantCulture);
                    return x.StartsWith("-") ? "(" + x + ")" : x;
                default: return Translator.Lit(v.ToString());
            }
        }

        // ---------------------------------------------------------------- transactions
        public void Tran(string kind, int iso, Reply rep)
        {
            switch (kind)
            {
                case "BEGIN":
                    if (tx != null) { nested++; return; }
                    tx = conn.BeginTransaction(iso == 3 || iso == 5 ? System.Data.IsolationLevel.RepeatableRead : iso == 4 ? System.Data.IsolationLevel.Serializable : System.Data.IsolationLevel.ReadCommitted);
                    rep.EnvChange(8, BitConverter.GetBytes(System.Threading.Interlocked.Increment(ref txDesc)), new byte[0]);
                    return;
                case "COMMIT":
                case "ROLLBACK":
                    if (tx == null) throw new SqlError(kind == "COMMIT" ? 3902 : 3903, $"The {kind} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    if (kind == "COMMIT" && nested > 0) { nested--; return; }
                    try { if (kind == "COMMIT") tx.Commit(); else tx.Rollback(); }
                    catch (PostgresException e) { tx = null; nested = 0; throw Map(e, kind); }
                    tx = null; nested = 0;
                    rep.EnvChange(kind == "COMMIT" ? 9 : 10, new byte[0], BitConverter.GetBytes(txDesc));
                    return;
                default:
                    if (tx == null) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                    tx.Save(kind.Substring(5));
                    return;
            }
        }

        // ---------------------------------------------------------------- procedures and BACKUP
        static List<(string Name, object Value)> Args(List<Tok> t, int from, Dictionary<string, object> prm)
        {
            var r = new List<(string, object)>();
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].IsOp(",")) continue;
                string name = null;
                if (t[i].K == K.Var && i + 1 < t.Count && t[i + 1].IsOp("=")) { name = t[i].T.TrimStart('@'); i += 2; }
                var v = t[i]; object val;
                if (v.K == K.Var) { if (prm == null || !prm.TryGetValue(v.T.TrimStart('@'), out val)) throw new SqlError(137, $"Must declare the scalar variable \"{v.T}\"."); }
                else if (v.Is("NULL") || v.Is("DEFAULT")) val = null;
                else val = v.T;
                r.Add((name, val));
            }
            return r;
        }

        static string Arg(List<(string Name, object Value)> a, string name, int pos) =>
            Convert.ToString(a.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase)).Value ?? (pos < a.Count && a[pos].Name == null ? a[pos].Value : null));

        void Proc(List<Tok> t, Dictionary<string, object> prm, Reply rep)
        {
            int k = 1; string proc = null;
            while (k < t.Count && (t[k].K == K.Word || t[k].K == K.Ident)) { proc = t[k].T; k++; if (k < t.Count && t[k].IsOp(".")) k++; else break; }
            var a = Args(t, k, prm);
            switch (proc?.ToLowerInvariant())
            {
                // sp_attach_db here reads no data files. It creates a PostgreSQL database from
                // template1 and runs the .sql script beside @filename1 (same path, .sql extension)
                // in batches split on GO lines, dropping the database again if any batch fails.
                // SQL Server attaches the named database files themselves, and any file arguments
                // after the first are ignored here.
                case "sp_attach_db": Attach(Arg(a, "dbname", 0), Arg(a, "filename1", 1)); break;
                case "sp_rename": Rename(Arg(a, "objname", 0), Arg(a, "newname", 1), Arg(a, "objtype", 2), rep); break;
                // Every procedure other than sp_attach_db and sp_rename, system or user-defined,
                // raises 2812 here, where SQL Server would run it.
                default: throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
            }
            rep.Done(0, 0xE0, false);
        }

        void Attach(string name, string file1)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(file1)) throw new SqlError(201, "Procedure or function 'sp_attach_db' expects parameter '@filename1', which was not supplied.");
            if (FindDb(name) != null) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
            string script = Path.ChangeExtension(file1.Replace('\\', '/'), ".sql");
            if (!File.Exists(script))
                throw new SqlError(5120, $"Unable to open the physical file \"{file1}\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
            Admin($"CREATE DATABASE {Translator.Quote(name)} TEMPLATE template1");
            try
            {
                using var b = new Backend(); b.Open(name);
                foreach (var batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0) continue;
                    var r = new Reply(); b.ExecBatch(batch, null, r);
                    if (r.HadError) throw new SqlError(1813, $"Could not open new database '{name}'. CREATE DATABASE is aborted. The schema script {script} failed: {r.LastError}");
                }
            }
            catch
            {
                NpgsqlConnection.ClearAllPools();
                try { Admin($"DROP DATABASE IF EXISTS {Translator.Quote(name)} WITH (FORCE)"); } catch { }
                throw;
            }
        }

        void Admin(string sql)
        {
            using var c = new NpgsqlConnection(Cs("postgres")); c.Open();
            using var cmd = new NpgsqlCommand(sql, c);
            try { cmd.ExecuteNonQuery(); } catch (PostgresException e) { throw Map(e, sql); }
        }

        void Rename(string obj, string newName, string type, Reply rep)
        {
            var cat = Cat(); var tr = new Translator { Cat = cat };
            string Clean(string s) => (s ?? "").Replace("[", "").Replace("]", "").Trim();
            var parts = Clean(obj).Split('.').Select(x => x.Trim()).ToList();
            if (parts.Count > 1 && parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase) && !"COLUMN".Equals(type, StringComparison.OrdinalIgnoreCase)) parts.RemoveAt(0);
            if (parts.Count > 2) parts.RemoveRange(0, parts.Count - 2);
            string sql;
            if ("COLUMN".Equals(type, StringComparison.OrdinalIgnoreCase) || parts.Count == 2)
            {
                if (parts.Count != 2 || !cat.Tables.TryGetValue(tr.Name(parts[0]), out var cols) || !cols.Any(c => c.Name.Equals(parts[1], StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(15248, "Either the parameter @objname is ambiguous or the claimed @objtype (COLUMN) is wrong.");
                string col = cols.First(c => c.Name.Equals(parts[1], StringComparison.OrdinalIgnoreCase)).Name;
                sql = $"ALTER TABLE dbo.{Translator.Quote(tr.Name(parts[0]))} RENAME COLUMN {Translator.Quote(col)} TO {Translator.Quote(Clean(newName))}";
            }
            else
            {
                // sp_rename here renames only tables, views and columns. Indexes, constraints and
                // routines give error 15248, whereas SQL Server renames those as well.
                if (!cat.Tables.ContainsKey(tr.Name(parts[0]))) throw new SqlError(15248, "Either the parameter @objname is ambiguous or the claimed @objtype (OBJECT) is wrong.");
                sql = $"ALTER TABLE dbo.{Translator.Quote(tr.Name(parts[0]))} RENAME TO {Translator.Quote(Clean(newName))}";
            }
            try { Run(sql, new Reply(), 0); } finally { Invalidate(conn.Database); }
        }

        /// <summary>
        /// Only the form BACKUP DATABASE name TO DISK = file is taken; any other form raises error
        /// 155 here. The file is the first value after the first equals sign, so WITH options such
        /// as INIT or COMPRESSION are ignored, though SQL Server applies them.
        /// </summary>
        void Backup(List<Tok> t, Dictionary<string, object> prm, Reply rep)
        {
            // BACKUP DATABASE name TO DISK = 'file' | @param [WITH ...]
            if (t.Count < 7 || !t[1].Is("DATABASE")) throw new SqlError(155, "The stand-in takes BACKUP DATABASE <name> TO DISK = <file>.");
            string name = t[2].K == K.Var ? Convert.ToString(prm?.GetValueOrDefault(t[2].T.TrimStart('@'))) : t[2].T;
            int at = t.FindIndex(x => x.IsOp("="));
            string file = Convert.ToString(Args(t, at + 1, prm).FirstOrDefault().Value);
            string pg = FindDb(name);
            if (pg == null || pg == "postgres") throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
            string path = file.Replace('\\', '/');
            var cs = new NpgsqlConnectionStringBuilder(Program.PgConnection);
            var psi = new ProcessStartInfo(Program.PgDump) { RedirectStandardError = true, UseShellExecute = false };
            // pg_dump writes a plain SQL script of the PostgreSQL database to the path, without
            // ownership commands. SQL Server writes a backup set instead.
            foreach (var x in new[] { "--no-owner", "-h", cs.Host, "-p", cs.Port.ToString(), "-U", cs.Username, "-d", pg, "-f", path }) psi.ArgumentList.Add(x);
            if (!string.IsNullOrEmpty(cs.Password)) psi.Environment["PGPASSWORD"] = cs.Password;
            using var p = Process.Start(psi);
            string err = p.StandardError.ReadToEnd(); p.WaitForExit();
            // Any pg_dump failure, whatever its cause, is reported as error 3201 in SQL Server's
            // path-not-found wording, followed by pg_dump's own error text.
            if (p.ExitCode != 0)
                throw new SqlError(3201, $"Cannot open backup device '{file}'. Operating system error 3(The system cannot find the path specified.). BACKUP DATABASE is terminating abnormally. {err.Trim()}");
            rep.Done(0, 0, false);
        }

        // ---------------------------------------------------------------- what every database holds
        public const string Helpers = @"
CREATE EXTENSION IF NOT EXISTS citext;
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE SCHEMA IF NOT EXISTS mssql_is;
UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname = 'public' AND p.proname = 'sum') THEN
    CREATE AGGREGATE public.sum(int4) (SFUNC = int4pl, STYPE = int4);
    CREATE AGGREGATE public.sum(int8) (SFUNC = int8pl, STYPE = int8);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname = 'public' AND p.proname = 'avg') THEN
    CREATE FUNCTION public.qv_avg_int(int8[]) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1[1] = 0 THEN NULL ELSE ($1[2] / $1[1])::int END';
    CREATE AGGREGATE public.avg(int4) (SFUNC = int4_avg_accum, STYPE = int8[], FINALFUNC = public.qv_avg_int, INITCOND = '{0,0}');
  END IF;
END $$;
CREATE OR REPLACE FUNCTION public.len(text) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim($1, ' ')) $$;
CREATE OR REPLACE FUNCTION public.datalength(text) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT 2 * length($1) $$;
CREATE OR REPLACE FUNCTION public.datalength(bytea) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT length($1) $$;
CREATE OR REPLACE FUNCTION public.charindex(text, text, int DEFAULT 1) RETURNS int LANGUAGE sql IMMUTABLE AS
  $$ SELECT CASE WHEN coalesce($3, 1) <= 1 THEN strpos($2, $1) WHEN strpos(substr($2, $3), $1) = 0 THEN 0 ELSE strpos(substr($2, $3), $1) + $3 - 1 END $$;
CREATE OR REPLACE FUNCTION public.unicode(text) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN $1 = '' THEN NULL ELSE ascii($1) END $$;
CREATE OR REPLACE FUNCTION public.space(int) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT repeat(' ', $1) $$;
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql STABLE AS $$ SELECT localtimestamp(3) $$;
CREATE OR REPLACE FUNCTION public.round(double precision, int) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT round($1::numeric, $2)::double precision $$;
CREATE OR REPLACE FUNCTION public.round(numeric, int, int) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN $3 = 0 THEN round($1, $2) ELSE trunc($1, $2) END $$;
CREATE OR REPLACE FUNCTION public.scope_identity() RETURNS bigint LANGUAGE plpgsql AS $$ BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END $$;
CREATE OR REPLACE FUNCTION public.object_id(text, text DEFAULT NULL) RETURNS int LANGUAGE plpgsql STABLE AS $$
DECLARE s text := regexp_replace(replace(replace($1, '[', ''), ']', ''), '^.*\.', ''); r int;
BEGIN
  SELECT c.oid::int INTO r FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE n.nspname = 'dbo' AND lower(c.relname) = lower(s) AND c.relkind IN ('r','v','p') LIMIT 1;
  IF r IS NULL THEN SELECT k.oid::int INTO r FROM pg_constraint k JOIN pg_namespace n ON n.oid = k.connamespace WHERE n.nspname = 'dbo' AND lower(k.conname) = lower(s) LIMIT 1; END IF;
  RETURN r;
END $$;
CREATE OR REPLACE FUNCTION public.col_length(text, text) RETURNS int LANGUAGE sql STABLE AS $$
  SELECT CASE t.typname WHEN 'varchar' THEN CASE WHEN a.atttypmod > 4 THEN 2 * (a.atttypmod - 4) ELSE -1 END WHEN 'bpchar' THEN 2 * (a.atttypmod - 4)
    WHEN 'text' THEN -1 WHEN 'bytea' THEN -1 WHEN 'numeric' THEN 17 WHEN 'date' THEN 3 ELSE t.typlen END
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace JOIN pg_type t ON t.oid = a.atttypid
  WHERE n.nspname = 'dbo' AND lower(c.relname) = lower(regexp_replace(replace(replace($1, '[', ''), ']', ''), '^.*\.', '')) AND lower(a.attname) = lower(replace(replace($2, '[', ''), ']', ''))
    AND a.attnum > 0 AND NOT a.attisdropped $$;
DROP VIEW IF EXISTS mssql_is.tables, mssql_is.columns, mssql_is.table_constraints, mssql_is.key_column_usage;
CREATE VIEW mssql_is.tables AS
  SELECT current_database()::citext AS ""TABLE_CATALOG"", n.nspname::citext AS ""TABLE_SCHEMA"", c.relname::citext AS ""TABLE_NAME"",
    (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS ""TABLE_TYPE""
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE n.nspname = 'dbo' AND c.relkind IN ('r','v','p');
CREATE VIEW mssql_is.columns AS
  SELECT current_database()::citext AS ""TABLE_CATALOG"", n.nspname::citext AS ""TABLE_SCHEMA"", c.relname::citext AS ""TABLE_NAME"", a.attname::citext AS ""COLUMN_NAME"",
    a.attnum::int AS ""ORDINAL_POSITION"", pg_get_expr(d.adbin, d.adrelid)::citext AS ""COLUMN_DEFAULT"", (CASE WHEN a.attnotnull THEN 'NO' ELSE 'YES' END)::citext AS ""IS_NULLABLE"",
    (CASE t.typname WHEN 'varchar' THEN 'nvarchar' WHEN 'text' THEN 'nvarchar' WHEN 'bpchar' THEN 'nchar' WHEN 'int4' THEN 'int' WHEN 'int8' THEN 'bigint'
      WHEN 'int2' THEN 'smallint' WHEN 'bool' THEN 'bit' WHEN 'float8' THEN 'float' WHEN 'float4' THEN 'real' WHEN 'numeric' THEN 'decimal'
      WHEN 'timestamp' THEN 'datetime' WHEN 'bytea' THEN 'varbinary' WHEN 'uuid' THEN 'uniqueidentifier' ELSE t.typname END)::citext AS ""DATA_TYPE"",
    (CASE WHEN t.typname IN ('varchar','bpchar') AND a.atttypmod > 4 THEN a.atttypmod - 4 WHEN t.typname IN ('text','bytea','varchar') THEN -1 END)::int AS ""CHARACTER_MAXIMUM_LENGTH"",
    (CASE t.typname WHEN 'int4' THEN 10 WHEN 'int8' THEN 19 WHEN 'int2' THEN 5 WHEN 'float8' THEN 53 WHEN 'float4' THEN 24
      WHEN 'numeric' THEN ((a.atttypmod - 4) >> 16) & 65535 END)::int AS ""NUMERIC_PRECISION"",
    (CASE t.typname WHEN 'numeric' THEN (a.atttypmod - 4) & 65535 WHEN 'int4' THEN 0 WHEN 'int8' THEN 0 WHEN 'int2' THEN 0 END)::int AS ""NUMERIC_SCALE""
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace JOIN pg_type t ON t.oid = a.atttypid
    LEFT JOIN pg_attrdef d ON d.adrelid = a.attrelid AND d.adnum = a.attnum
  WHERE n.nspname = 'dbo' AND c.relkind IN ('r','v','p') AND a.attnum > 0 AND NOT a.attisdropped;
CREATE VIEW mssql_is.table_constraints AS
  SELECT current_database()::citext AS ""CONSTRAINT_CATALOG"", n.nspname::citext AS ""CONSTRAINT_SCHEMA"", k.conname::citext AS ""CONSTRAINT_NAME"",
    current_database()::citext AS ""TABLE_CATALOG"", n.nspname::citext AS ""TABLE_SCHEMA"", c.relname::citext AS ""TABLE_NAME"",
    (CASE k.contype WHEN 'p' THEN 'PRIMARY KEY' WHEN 'f' THEN 'FOREIGN KEY' WHEN 'u' THEN 'UNIQUE' ELSE 'CHECK' END)::citext AS ""CONSTRAINT_TYPE""
  FROM pg_constraint k JOIN pg_class c ON c.oid = k.conrelid JOIN pg_namespace n ON n.oid = c.relnamespace WHERE n.nspname = 'dbo' AND k.contype IN ('p','f','u','c');
CREATE VIEW mssql_is.key_column_usage AS
  SELECT current_database()::citext AS ""CONSTRAINT_CATALOG"", n.nspname::citext AS ""CONSTRAINT_SCHEMA"", k.conname::citext AS ""CONSTRAINT_NAME"",
    current_database()::citext AS ""TABLE_CATALOG"", n.nspname::citext AS ""TABLE_SCHEMA"", c.relname::citext AS ""TABLE_NAME"", a.attname::citext AS ""COLUMN_NAME"", x.ord::int AS ""ORDINAL_POSITION""
  FROM pg_constraint k JOIN pg_class c ON c.oid = k.conrelid JOIN pg_namespace n ON n.oid = c.relnamespace
    CROSS JOIN LATERAL unnest(k.conkey) WITH ORDINALITY AS x(attnum, ord) JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum = x.attnum
  WHERE n.nspname = 'dbo' AND k.contype IN ('p','f','u');
";

        /// <summary>Puts the helpers into template1 (so every new database has them) and into each database already there.</summary>
        public static void InstallHelpers()
        {
            // Some helpers differ from SQL Server. scope_identity() returns lastval(), the
            // session's last sequence value from any table or scope, while SQL Server limits it to
            // identity values of the current scope. object_id() ignores its type argument and also
            // matches constraint names.
            var dbs = new List<string> { "template1" };
            using (var c = new NpgsqlConnection(Cs("postgres")))
            {
                c.Open();
                using var cmd = new NpgsqlCommand("SELECT datname FROM pg_database WHERE datallowconn AND NOT datistemplate", c);
                using var r = cmd.ExecuteReader(); while (r.Read()) dbs.Add(r.GetString(0));
            }
            foreach (var d in dbs)
            {
                using var c = new NpgsqlConnection(Cs(d) + ";Pooling=false"); c.Open();
                using var cmd = new NpgsqlCommand(Helpers, c); cmd.ExecuteNonQuery();
            }
        }
    }
}
