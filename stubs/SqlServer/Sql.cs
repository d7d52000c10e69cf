// Stand-in for SQL Server for the SalesShop tests and runs: runs translated statements on SQLite, one file per database name.
using System.Collections.Concurrent;
using System.Globalization;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

sealed class SqlErr : Exception { public readonly int Number; public SqlErr(int n, string m) : base(m) { Number = n; } }

/// <summary>Date text as SQL Server reads it, and the text form dates are stored in.</summary>
static class Dates
{
    static readonly string[] Formats;
    static readonly ConcurrentDictionary<string, DateTime?> Cache = new();

    static Dates()
    {
        string[] days = { "yyyy-M-d", "yyyy/M/d", "yyyyMMdd", "M/d/yyyy", "d/M/yyyy", "d-M-yyyy", "d.M.yyyy", "yyyy.M.d", "d MMMM yyyy", "d MMM yyyy", "MMM d yyyy", "MMMM d, yyyy", "MMM d, yyyy", "M/d/yy", "d-M-yy" };
        string[] times = { "", " H:mm:ss", " H:mm", " H:mm:ss.FFFFFFF", " h:mm:ss tt", " h:mm tt", " h:mm:ss.FFFFFFF tt", "THH:mm:ss", "THH:mm:ss.FFFFFFF", " h:mmtt" };
        Formats = days.SelectMany(d => times.Select(t => d + t)).ToArray();
    }

    /// <summary>
    /// Every format in the list is accepted whatever the culture, and the first one that matches
    /// wins, so text such as 03/04/2020 always reads as M/d. SQL Server reads such ambiguous forms
    /// by SET DATEFORMAT and the session language.
    /// </summary>
    public static DateTime? Parse(string s)
    {
        if (s == null) return null;
        if (Cache.TryGetValue(s, out var r)) return r;
        r = DateTime.TryParseExact(s.Trim(), Formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d) ? d : null;
        if (Cache.Count > 50000) Cache.Clear();
        Cache[s] = r;
        return r;
    }

    public static DateTime? Of(object v) => v is DateTime d ? d : v is string s ? Parse(s) : null;

    /// <summary>'yyyy-MM-dd' at midnight, else 'yyyy-MM-dd HH:mm:ss[.fff]'; both sort as text.</summary>
    public static string Text(DateTime d) =>
        d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
        : d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    public static DateTime Add(string part, long n, DateTime d) => part switch
    {
        "year" or "yy" or "yyyy" => d.AddYears((int)n),
        "quarter" or "qq" or "q" => d.AddMonths((int)n * 3),
        "month" or "mm" or "m" => d.AddMonths((int)n),
        "week" or "wk" or "ww" => d.AddDays(7 * n),
        "hour" or "hh" => d.AddHours(n),
        "minute" or "mi" or "n" => d.AddMinutes(n),
        "second" or "ss" or "s" => d.AddSeconds(n),
        "millisecond" or "ms" => d.AddMilliseconds(n),
        _ => d.AddDays(n),
    };

    /// <summary>
    /// A millisecond part, like any part not listed, gives the day count here, while SQL Server's
    /// DATEDIFF counts milliseconds.
    /// </summary>
    public static long Diff(string part, DateTime a, DateTime b)
    {
        long Units(DateTime x, long unit) => (long)Math.Floor(x.Ticks / (double)unit);
        return part switch
        {
            "year" or "yy" or "yyyy" => b.Year - a.Year,
            "quarter" or "qq" or "q" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
            "month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month,
            "week" or "wk" or "ww" => ((b.Date - a.Date).Days + (int)a.DayOfWeek - (int)b.DayOfWeek) / 7,
            "hour" or "hh" => Units(b, TimeSpan.TicksPerHour) - Units(a, TimeSpan.TicksPerHour),
            "minute" or "mi" or "n" => Units(b, TimeSpan.TicksPerMinute) - Units(a, TimeSpan.TicksPerMinute),
            "second" or "ss" or "s" => Units(b, TimeSpan.TicksPerSecond) - Units(a, TimeSpan.TicksPerSecond),
            _ => (b.Date - a.Date).Days,
        };
    }

    /// <summary>
    /// Weekday is fixed at Sunday = 1 here, where SQL Server follows SET DATEFIRST. Week,
    /// millisecond and other unlisted parts give the day of the month here, where SQL Server
    /// returns the week number or the milliseconds.
    /// </summary>
    public static long Part(string part, DateTime d) => part switch
    {
        "year" or "yy" or "yyyy" => d.Year,
        "quarter" or "qq" or "q" => (d.Month - 1) / 3 + 1,
        "month" or "mm" or "m" => d.Month,
        "dayofyear" or "dy" or "y" => d.DayOfYear,
        "weekday" or "dw" or "w" => (int)d.DayOfWeek + 1,
        "hour" or "hh" => d.Hour,
        "minute" or "mi" or "n" => d.Minute,
        "second" or "ss" or "s" => d.Second,
        _ => d.Day,
    };

    /// <summary>
    /// An unlisted style falls back to the default pattern here, where SQL Server rejects an
    /// invalid style with an error. That pattern also leaves the day and the hour unpadded, which
    /// SQL Server pads with a space.
    /// </summary>
    public static string Style(DateTime d, long style) => d.ToString(style switch
    {
        1 => "MM/dd/yy", 101 => "MM/dd/yyyy", 2 => "yy.MM.dd", 102 => "yyyy.MM.dd", 3 => "dd/MM/yy", 103 => "dd/MM/yyyy",
        4 => "dd.MM.yy", 104 => "dd.MM.yyyy", 5 => "dd-MM-yy", 105 => "dd-MM-yyyy", 6 => "dd MMM yy", 106 => "dd MMM yyyy",
        7 => "MMM dd, yy", 107 => "MMM dd, yyyy", 8 or 108 => "HH:mm:ss", 10 => "MM-dd-yy", 110 => "MM-dd-yyyy",
        11 => "yy/MM/dd", 111 => "yyyy/MM/dd", 12 => "yyMMdd", 112 => "yyyyMMdd", 23 => "yyyy-MM-dd",
        20 or 120 => "yyyy-MM-dd HH:mm:ss", 21 or 121 => "yyyy-MM-dd HH:mm:ss.fff", 126 => "yyyy-MM-ddTHH:mm:ss.fff",
        _ => "MMM d yyyy h:mmtt",
    }, CultureInfo.InvariantCulture);
}

/// <summary>The database side of one client connection.</summary>
sealed class Engine : IDisposable, ISchema
{
    readonly string dir;
    SqliteConnection cn;
    Dictionary<string, Param> ps = new();
    W w; bool proc, fmtOnly;
    byte[] tx;
    public string Database { get; private set; }
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";

    public Engine(string dir, string db) { this.dir = dir; Open(db); }
    public void Dispose() => cn?.Dispose();
    sqlite3 H => cn.Handle;

    string FileOf(string db) => Path.Combine(dir, new string(db.Where(c => char.IsLetterOrDigit(c) || c is '_' or '-' or '.').ToArray()).ToLowerInvariant() + ".db");

    static bool Null(object o) => o == null || o is DBNull;

    void Open(string db)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FileOf(db), Pooling = false }.ToString());
        c.Open();
        Register(c);
        cn?.Dispose();
        cn = c;
        Database = db;
        Exec("PRAGMA busy_timeout = 10000");
        Exec("PRAGMA journal_mode = WAL");
        Exec("PRAGMA synchronous = NORMAL");
        Exec("CREATE TEMP VIEW information_schema_columns AS SELECT '" + db.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, " +
             "m.name COLLATE CI AS TABLE_NAME, p.name COLLATE CI AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, " +
             "CASE WHEN p.\"notnull\" OR p.pk THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, tsql_type(p.type) COLLATE CI AS DATA_TYPE, tsql_len(p.type) AS CHARACTER_MAXIMUM_LENGTH " +
             "FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite%'");
        Exec("CREATE TEMP VIEW information_schema_tables AS SELECT '" + db.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, " +
             "name COLLATE CI AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%'");
    }

    /// <summary>Collations (text compares as SQL Server's default collation; dates compare as dates) and the functions translations call.</summary>
    static void Register(SqliteConnection c)
    {
        var inv = CultureInfo.InvariantCulture;
        // Compares by code point after case folding, whereas SQL Server's default collation sorts
        // by linguistic rules, so punctuation and accented letters can order differently.
        c.CreateCollation("CI", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        c.CreateCollation("SQLDATE", (a, b) =>
        {
            var x = Dates.Parse(a); var y = Dates.Parse(b);
            return x != null && y != null ? x.Value.CompareTo(y.Value) : string.CompareOrdinal(a, b);
        });
        string P(object p) => (p as string ?? "").ToLowerInvariant();
        c.CreateFunction("dateadd", (object p, object n, object d) => Null(n) || Dates.Of(d) is not DateTime t ? null : (object)Dates.Text(Dates.Add(P(p), Convert.ToInt64(n, inv), t)), true);
        c.CreateFunction("datediff", (object p, object a, object b) => Dates.Of(a) is DateTime x && Dates.Of(b) is DateTime y ? (object)Dates.Diff(P(p), x, y) : null, true);
        c.CreateFunction("datepart", (object p, object d) => Dates.Of(d) is DateTime x ? (object)Dates.Part(P(p), x) : null, true);
        c.CreateFunction("year", (object d) => Dates.Of(d) is DateTime x ? (object)(long)x.Year : null, true);
        c.CreateFunction("month", (object d) => Dates.Of(d) is DateTime x ? (object)(long)x.Month : null, true);
        c.CreateFunction("day", (object d) => Dates.Of(d) is DateTime x ? (object)(long)x.Day : null, true);
        c.CreateFunction("len", (object s) => Null(s) ? null : (object)(long)Convert.ToString(s, inv).TrimEnd(' ').Length, true);
        c.CreateFunction("charindex", (object a, object b) => Null(a) || Null(b) ? null : (object)(long)(Convert.ToString(b, inv).IndexOf(Convert.ToString(a, inv), StringComparison.OrdinalIgnoreCase) + 1), true);
        c.CreateFunction("tconvert", (object t, object v) => Conv(P(t), v, null), true);
        c.CreateFunction("tconvert", (object t, object v, object s) => Conv(P(t), v, s), true);
        c.CreateFunction("tsql_type", (string d) => Col.FromDecl(d) == null ? d?.ToLowerInvariant() : d == "INTEGER" ? "bigint" : d.Split('(')[0].Trim().ToLowerInvariant(), true);
        c.CreateFunction("tsql_len", (string d) =>
        {
            var col = Col.FromDecl(d);
            if (col == null || col.K is not (TK.NVar or TK.NVarMax)) return (object)null;
            return col.K == TK.NVarMax ? -1L : (long)col.Len;
        }, true);
    }

    /// <summary>
    /// Any target type but date or datetime yields text here, and a date that won't parse comes
    /// back unchanged. SQL Server returns a value of the named type and raises an error when the
    /// conversion fails.
    /// </summary>
    static object Conv(string type, object v, object style)
    {
        if (Null(v)) return null;
        if (type == "date") return Dates.Of(v) is DateTime d ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : v;
        if (type == "datetime") return Dates.Of(v) is DateTime d2 ? Dates.Text(d2) : v;
        if (!Null(style) && Dates.Of(v) is DateTime d3) return Dates.Style(d3, Convert.ToInt64(style, CultureInfo.InvariantCulture));
        return v is double f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    public bool IsText(string p) => ps.TryGetValue(p, out var v) && v.Text;

    public List<ColInfo> Columns(string table)
    {
        var r = new List<ColInfo>();
        var st = Prepare("SELECT name, type, \"notnull\", dflt_value, pk FROM pragma_table_info(@t)");
        try
        {
            raw.sqlite3_bind_text(st, 1, table);
            while (raw.sqlite3_step(st) == raw.SQLITE_ROW)
                r.Add(new ColInfo { Name = raw.sqlite3_column_text(st, 0).utf8_to_string(), Type = raw.sqlite3_column_text(st, 1).utf8_to_string() ?? "",
                    NotNull = raw.sqlite3_column_int(st, 2) != 0, Dflt = raw.sqlite3_column_text(st, 3).utf8_to_string(), Pk = raw.sqlite3_column_int(st, 4) != 0 });
        }
        finally { raw.sqlite3_finalize(st); }
        return r;
    }

    // ---------- batches ----------

    /// <summary>Runs a batch (or the text of sp_executesql) and writes its tokens; the first failing statement ends it with an ERROR token.</summary>
    public void Batch(string sql, List<Param> prms, W w, bool proc)
    {
        this.w = w; this.proc = proc; fmtOnly = false;
        ps = new Dictionary<string, Param>();
        foreach (var p in prms)
        {
            object v = p.Value switch
            {
                DateTime d => Dates.Text(d), decimal m => (double)m, int i => (long)i, short s => (long)s, byte b => (long)b, float f => (double)f, _ => p.Value,
            };
            ps[p.Name] = new Param { Name = p.Name, Value = v, Text = p.Text };
        }
        if (Trace) Console.Error.WriteLine("[sqlserver] " + sql.Replace("\r", " ").Replace("\n", " ") + (prms.Count > 0 ? "  -- " + string.Join(", ", prms.Select(p => p.Name + "=" + p.Value)) : ""));
        bool err = false;
        List<Tok> toks = null;
        try
        {
            toks = Tsql.Lex(sql);
            int i = 0;
            // The batch stops at the first error here, while SQL Server ends only the failing
            // statement for many errors, such as a constraint violation, and runs the rest of the
            // batch.
            for (Node n; (n = Tsql.Parse(toks, ref i)) != null;) Run(toks, n);
        }
        catch (Exception e)
        {
            if (e is not (SqlErr or SqliteException or IOException or UnauthorizedAccessException)) Console.Error.WriteLine("[sqlserver] " + e);
            err = true;
            int num = e is SqlErr se ? se.Number : 50000;
            w.Error(num, e.Message);
            Console.Error.WriteLine($"[sqlserver] error {num}: {e.Message}\n    in: {sql.Replace("\r", " ").Replace("\n", " ")}");
        }
        if (proc) { if (!err) w.ReturnStatus(0); w.Done(0xFE, err ? 2 : 0, 0, 0); }
        else w.Done(0xFD, err ? 2 : 0, 0, 0);
    }

    void Run(List<Tok> t, Node n)
    {
        if (n.Block != null) { foreach (var c in n.Block) Run(t, c); return; }
        if (n.CondS >= 0)
        {
            var cond = Tsql.Expr(t.GetRange(n.CondS, n.CondE - n.CondS), this);
            var st = Prepare($"SELECT CASE WHEN {cond} THEN 1 ELSE 0 END");
            long v;
            try { Bind(st); if (raw.sqlite3_step(st) != raw.SQLITE_ROW) throw Fail(); v = raw.sqlite3_column_int64(st, 0); }
            finally { raw.sqlite3_finalize(st); }
            if (v == 1) Run(t, n.Then); else if (n.Else != null) Run(t, n.Else);
            return;
        }
        if (n.E > n.S) Statement(t.GetRange(n.S, n.E - n.S));
    }

    void Statement(List<Tok> t)
    {
        string u0 = t[0].U, u1 = t.Count > 1 ? t[1].U : "";
        switch (u0)
        {
            case "SELECT": case "WITH": Query(Tsql.Dml(t, this, out var h), h, 0xC1); return;
            case "INSERT": Query(Tsql.Dml(t, this, out _), null, 0xC3); return;
            case "UPDATE": case "MERGE": Query(Tsql.Dml(t, this, out _), null, 0xC5); return;
            case "DELETE": Query(Tsql.Dml(t, this, out _), null, 0xC4); return;
            case "SET":
                // Every other SET option, NOCOUNT included, is ignored, so DONE tokens always
                // carry a row count; SQL Server drops the count under SET NOCOUNT ON.
                if (u1 == "FMTONLY") fmtOnly = t.Count > 2 && t[2].U == "ON";
                return;
            // PRINT sends no message, RETURN does not end the batch and SAVE sets no savepoint
            // here. In SQL Server, PRINT yields an informational message and RETURN stops the
            // batch.
            case "GO": case "PRINT": case "RETURN": case "SAVE": return;
            case "USE":
                {
                    string old = Database, db = t[1].T;
                    // A name with no file opens as a new empty database here, where SQL Server
                    // fails with error 911 for a database that does not exist.
                    Open(db);
                    w.EnvChange(1, db, old);
                    return;
                }
            case "CREATE":
                if (u1 == "TABLE") Ddl(new List<string> { Tsql.CreateTable(t, this) });
                else throw new SqlErr(50000, $"CREATE {u1} is not supported by the SQL Server stand-in.");
                return;
            case "ALTER":
                if (u1 == "TABLE") Ddl(Tsql.AlterTable(t, this));
                else if (u1 != "DATABASE") throw new SqlErr(50000, $"ALTER {u1} is not supported by the SQL Server stand-in.");
                return;
            case "DROP":
                if (u1 == "TABLE") Ddl(new List<string> { Tsql.Expr(t, this) });
                else throw new SqlErr(50000, $"DROP {u1} is not supported by the SQL Server stand-in.");
                return;
            case "TRUNCATE":
                {
                    int i = 2;
                    string table = Tsql.ObjName(t, ref i);
                    Ddl(new List<string> { $"DELETE FROM {Tsql.Q(table)}" });
                    if (Scalar("SELECT count(*) FROM sqlite_master WHERE name = 'sqlite_sequence'") is long n && n > 0)
                        Exec($"DELETE FROM sqlite_sequence WHERE name = '{table.Replace("'", "''")}' COLLATE NOCASE");
                    return;
                }
            case "BACKUP": case "RESTORE": BackupRestore(t); return;
            case "BEGIN": TxBegin(); return;
            case "COMMIT": TxEnd(9, "COMMIT"); return;
            case "ROLLBACK": TxEnd(10, "ROLLBACK"); return;
            default: throw new SqlErr(156, $"Incorrect syntax near the keyword '{t[0].T}' (not supported by the SQL Server stand-in).");
        }
    }

    // ---------- SQLite calls ----------

    SqlErr Fail()
    {
        string m = raw.sqlite3_errmsg(H).utf8_to_string() ?? "SQLite error";
        int n = m.Contains("no such table") ? 208 : m.Contains("no such column") || m.Contains("has no column named") ? 207 : m.Contains("already exists") ? 2714
            : m.Contains("syntax error") ? 102 : m.Contains("UNIQUE constraint") ? 2627 : m.Contains("NOT NULL constraint") ? 515 : 50000;
        return new SqlErr(n, m);
    }

    sqlite3_stmt Prepare(string sql)
    {
        if (raw.sqlite3_prepare_v2(H, sql, out var st, out string _) != raw.SQLITE_OK) { var e = Fail(); raw.sqlite3_finalize(st); throw e; }
        return st;
    }

    void Exec(string sql)
    {
        var st = Prepare(sql);
        try { int rc; while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW) { } if (rc != raw.SQLITE_DONE) throw Fail(); }
        finally { raw.sqlite3_finalize(st); }
    }

    object Scalar(string sql)
    {
        var st = Prepare(sql);
        try { return raw.sqlite3_step(st) == raw.SQLITE_ROW ? Value(st, 0) : null; }
        finally { raw.sqlite3_finalize(st); }
    }

    void Bind(sqlite3_stmt st)
    {
        int n = raw.sqlite3_bind_parameter_count(st);
        for (int i = 1; i <= n; i++)
        {
            string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string() ?? "?";
            if (!ps.TryGetValue(name.ToLowerInvariant(), out var p)) throw new SqlErr(137, $"Must declare the scalar variable \"{name}\".");
            _ = p.Value switch
            {
                null => raw.sqlite3_bind_null(st, i),
                long l => raw.sqlite3_bind_int64(st, i, l),
                double d => raw.sqlite3_bind_double(st, i, d),
                byte[] b => raw.sqlite3_bind_blob(st, i, b),
                _ => raw.sqlite3_bind_text(st, i, Convert.ToString(p.Value, CultureInfo.InvariantCulture)),
            };
        }
    }

    static object Value(sqlite3_stmt st, int i) => raw.sqlite3_column_type(st, i) switch
    {
        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, i).ToArray(),
        _ => null,
    };

    /// <summary>Runs one statement; rows go out as COLMETADATA + ROW, then DONE with the row or change count.</summary>
    void Query(string sql, List<Hint> hints, int curcmd)
    {
        if (fmtOnly && curcmd != 0xC1) return;
        var st = Prepare(sql);
        try
        {
            Bind(st);
            int n = raw.sqlite3_column_count(st), rc;
            var rows = new List<object[]>();
            while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
            {
                var r = new object[n];
                for (int i = 0; i < n; i++) r[i] = Value(st, i);
                rows.Add(r);
            }
            if (rc != raw.SQLITE_DONE) throw Fail();
            long count = n > 0 ? rows.Count : raw.sqlite3_changes(H);
            if (n > 0)
            {
                if (fmtOnly) rows.Clear();
                var cols = new Col[n];
                for (int i = 0; i < n; i++)
                {
                    string decl = raw.sqlite3_column_decltype(st, i).utf8_to_string();
                    string origin = raw.sqlite3_column_origin_name(st, i).utf8_to_string();
                    string name = raw.sqlite3_column_name(st, i).utf8_to_string();
                    var h = hints != null && hints.Count == n ? hints[i] : null;
                    if (origin == null && h != null && h.NoAlias) name = "";
                    cols[i] = Col.Build(name, h?.Type ?? decl, rows, i);
                    cols[i].Identity = decl == "INTEGER" && origin != null;
                }
                w.ColMeta(cols);
                foreach (var r in rows) w.Row(cols, r);
            }
            w.Done(proc ? (byte)0xFF : (byte)0xFD, 0x01 | 0x10, curcmd, count);
        }
        finally { raw.sqlite3_finalize(st); }
    }

    /// <summary>Statements that return nothing; several run as one unit.</summary>
    void Ddl(List<string> sqls)
    {
        if (fmtOnly) return;
        if (sqls.Count > 1) Exec("SAVEPOINT ddl");
        try { foreach (var s in sqls) Exec(s); }
        catch { if (sqls.Count > 1) { Exec("ROLLBACK TO ddl"); Exec("RELEASE ddl"); } throw; }
        if (sqls.Count > 1) Exec("RELEASE ddl");
        w.Done(proc ? (byte)0xFF : (byte)0xFD, 0x01, 0, 0);
    }

    // ---------- transactions ----------

    void TxBegin()
    {
        // A nested BEGIN is ignored and one COMMIT ends everything here, while SQL Server counts
        // nesting in @@TRANCOUNT and commits only at the outermost COMMIT.
        if (tx != null) return;
        Exec("BEGIN IMMEDIATE");
        tx = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
        w.EnvChange(8, tx, Array.Empty<byte>());
    }

    void TxEnd(byte env, string sql)
    {
        // A COMMIT with no open transaction passes silently here; SQL Server raises error 3902 for
        // it.
        if (tx == null) { if (sql == "COMMIT") return; throw new SqlErr(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION."); }
        var old = tx; tx = null;
        Exec(sql);
        w.EnvChange(env, Array.Empty<byte>(), old);
    }

    /// <summary>Transaction-manager request (packet type 14): begin, commit, rollback; others are acknowledged.</summary>
    public void Transaction(byte[] b, int p, W w)
    {
        this.w = w; proc = false;
        try
        {
            int req = BitConverter.ToUInt16(b, p);
            if (req == 5) TxBegin();
            else if (req is 7 or 8)
            {
                int q = p + 2; q += 1 + b[q] * 2;
                bool again = q < b.Length && (b[q] & 1) != 0;
                TxEnd(req == 7 ? (byte)9 : (byte)10, req == 7 ? "COMMIT" : "ROLLBACK");
                if (again) TxBegin();
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) when (e is SqlErr or SqliteException) { w.Error(e is SqlErr s ? s.Number : 50000, e.Message); w.Done(0xFD, 2, 0, 0); }
    }

    // ---------- backup / restore ----------

    /// <summary>BACKUP DATABASE x TO DISK = 'file' copies the SQLite file; RESTORE DATABASE x FROM DISK = 'file' copies it back.</summary>
    void BackupRestore(List<Tok> t)
    {
        bool backup = t[0].U == "BACKUP";
        if (t.Count < 3 || t[1].U != "DATABASE") throw new SqlErr(50000, $"Only {t[0].U} DATABASE is supported by the SQL Server stand-in.");
        string db = t[2].K == K.Param ? ps.GetValueOrDefault(t[2].T.ToLowerInvariant())?.Value as string : t[2].T;
        int eq = t.FindIndex(x => x.K == K.Op && x.T == "=");
        if (db == null || eq < 0 || eq + 1 >= t.Count) throw new SqlErr(102, $"Incorrect syntax near '{t[0].T}'.");
        var pt = t[eq + 1];
        string path = pt.K == K.Param ? ps.GetValueOrDefault(pt.T.ToLowerInvariant())?.Value as string : pt.T;
        if (string.IsNullOrEmpty(path)) throw new SqlErr(3201, "Cannot open backup device ''.");
        // SQL Server runs on Windows, where a backslash separates folders as a slash does.
        path = path.Replace('\\', '/');
        bool current = db.Equals(Database, StringComparison.OrdinalIgnoreCase);
        if (backup)
        {
            string full = Path.GetFullPath(path);
            if (!Directory.Exists(Path.GetDirectoryName(full)))
                throw new SqlErr(3201, $"Cannot open backup device '{path}'. Operating system error 3(The system cannot find the path specified.).");
            if (!current && !File.Exists(FileOf(db))) throw new SqlErr(911, $"Database '{db}' does not exist.");
            using var src = current ? null : new SqliteConnection($"Data Source={FileOf(db)};Pooling=False");
            src?.Open();
            // Any existing backup file is replaced and WITH options are not read here, while SQL
            // Server by default appends a new backup set to the file.
            if (File.Exists(full)) File.Delete(full);
            using var dst = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = full, Pooling = false }.ToString());
            dst.Open();
            (src ?? cn).BackupDatabase(dst);
        }
        else
        {
            if (!File.Exists(path)) throw new SqlErr(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
            using var src = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadOnly, Pooling = false }.ToString());
            src.Open();
            using var other = current ? null : new SqliteConnection($"Data Source={FileOf(db)};Pooling=False");
            other?.Open();
            src.BackupDatabase(other ?? cn);
        }
        w.Done(proc ? (byte)0xFF : (byte)0xFD, 0x01, 0, 0);
    }
}
