// Stand-in for SQL Server for the SalesShop tests and runs: T-SQL lexing, batch splitting and translation to SQLite.
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Turns T-SQL text into SQLite statements. Lex makes tokens, and Parse, using End and IsStart,
/// cuts the token list into plain statements, IF nodes and BEGIN ... END blocks. Dml, CreateTable
/// and AlterTable then rewrite one statement each, and Tr walks token ranges, recursing into
/// parentheses. ISchema supplies table columns, whether a parameter holds text, and the database
/// name, which the INSERT column list, the ALTER COLUMN rebuild and the choice of + as string
/// concatenation depend on.
/// </summary>
enum K { Word, Ident, Str, Num, Param, Op, LP, RP, Comma, Semi, Dot, Blob }

sealed class Tok
{
    public readonly K K; public readonly string T, U;
    public Tok(K k, string t) { K = k; T = t; U = k == K.Word ? t.ToUpperInvariant() : ""; }
    public bool Name => K is K.Word or K.Ident;
}

/// <summary>A batch node: a plain statement, an IF with its branches, or a BEGIN ... END block.</summary>
sealed class Node
{
    public int S, E; public int CondS = -1, CondE; public Node Then, Else; public List<Node> Block;
}

/// <summary>Select-list facts: whether an expression item has no alias, and a type it forces.</summary>
sealed class Hint { public bool NoAlias; public string Type; }

/// <summary>What the translator asks of the database.</summary>
interface ISchema
{
    List<ColInfo> Columns(string table);
    bool IsText(string param);
    string Database { get; }
}

sealed class ColInfo { public string Name, Type, Dflt; public bool NotNull, Pk; public bool Identity => Pk && Type == "INTEGER"; }

static class Tsql
{
    static readonly HashSet<string> Starts = new() { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "TRUNCATE", "SET", "IF", "ELSE", "DECLARE", "EXEC", "EXECUTE", "BACKUP", "RESTORE", "USE", "PRINT", "BEGIN", "COMMIT", "ROLLBACK", "WITH", "END", "GO", "RETURN", "MERGE", "SAVE", "WHILE" };
    static readonly HashSet<string> TextTypes = new() { "char", "nchar", "varchar", "nvarchar", "text", "ntext", "sysname", "xml", "uniqueidentifier" };
    static readonly HashSet<string> DateTypes = new() { "date", "datetime", "datetime2", "smalldatetime", "datetimeoffset" };
    static readonly HashSet<string> IntFuncs = new() { "YEAR", "MONTH", "DAY", "DATEDIFF", "DATEPART", "LEN", "CHARINDEX" };
    static readonly HashSet<string> StrFuncs = new() { "LTRIM", "RTRIM", "UPPER", "LOWER", "SUBSTRING", "REPLACE", "LEFT", "RIGHT", "CONCAT", "TRIM" };

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int j = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = j < 0 ? n : j + 2; continue; }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder();
                for (i++; i < n; i++)
                {
                    if (s[i] != close) { sb.Append(s[i]); continue; }
                    if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i++; continue; }
                    i++; break;
                }
                r.Add(new Tok(c == '\'' ? K.Str : K.Ident, sb.ToString()));
                continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int j = i + 2; while (j < n && Uri.IsHexDigit(s[j])) j++;
                r.Add(new Tok(K.Blob, s[(i + 2)..j])); i = j; continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int j = i; while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                if (j + 1 < n && (s[j] == 'e' || s[j] == 'E') && (char.IsDigit(s[j + 1]) || (j + 2 < n && (s[j + 1] == '-' || s[j + 1] == '+') && char.IsDigit(s[j + 2]))))
                { j += 2; while (j < n && char.IsDigit(s[j])) j++; }
                r.Add(new Tok(K.Num, s[i..j])); i = j; continue;
            }
            if (c == '@' || c == '_' || c == '#' || char.IsLetter(c))
            {
                int j = i + 1; while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] is '_' or '@' or '#' or '$')) j++;
                r.Add(new Tok(c == '@' ? K.Param : K.Word, s[i..j])); i = j; continue;
            }
            K k = c switch { '(' => K.LP, ')' => K.RP, ',' => K.Comma, ';' => K.Semi, '.' => K.Dot, _ => K.Op };
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (k == K.Op && two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||") { r.Add(new Tok(K.Op, two)); i += 2; continue; }
            r.Add(new Tok(k, c.ToString())); i++;
        }
        return r;
    }

    public static int Match(List<Tok> t, int lp)
    {
        int d = 0;
        for (int i = lp; i < t.Count; i++)
        {
            if (t[i].K == K.LP) d++;
            else if (t[i].K == K.RP && --d == 0) return i;
        }
        throw new SqlErr(102, "Incorrect syntax: missing ')'.");
    }

    /// <summary>Top-level comma-separated pieces of t[s..e).</summary>
    public static List<(int s, int e)> Split(List<Tok> t, int s, int e)
    {
        var r = new List<(int, int)>();
        int d = 0, st = s;
        for (int i = s; i < e; i++)
        {
            if (t[i].K == K.LP) d++; else if (t[i].K == K.RP) d--;
            else if (t[i].K == K.Comma && d == 0) { r.Add((st, i)); st = i + 1; }
        }
        if (e > st) r.Add((st, e));
        return r;
    }

    public static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    /// <summary>Reads a possibly qualified object name and returns its last part.</summary>
    public static string ObjName(List<Tok> t, ref int i)
    {
        string last = null;
        while (i < t.Count && (t[i].Name || t[i].K == K.Dot))
        {
            if (t[i].Name) { if (last != null && t[i - 1].K != K.Dot) break; last = t[i].T; }
            i++;
        }
        return last ?? throw new SqlErr(102, "Incorrect syntax: object name expected.");
    }

    // ---------- batch splitting ----------

    static bool IsStart(List<Tok> t, int i, int st)
    {
        var u = t[i].U;
        if (!Starts.Contains(u)) return false;
        if (i == st) return true;
        string prev = t[i - 1].K == K.LP ? "(" : t[i - 1].U, first = t[st].U, next = i + 1 < t.Count ? t[i + 1].U : "";
        bool Seen(string w) { int d = 0; for (int j = st + 1; j < i; j++) { if (t[j].K == K.LP) d++; else if (t[j].K == K.RP) d--; else if (d == 0 && t[j].U == w) return true; } return false; }
        if (first == "ALTER" && st + 1 < t.Count && t[st + 1].U == "DATABASE" && u is "SET" or "WITH" or "ROLLBACK") return false;
        switch (u)
        {
            case "SELECT":
                if (prev is "UNION" or "ALL" or "EXCEPT" or "INTERSECT" or "(" or "AS") return false;
                if (first == "INSERT" && !Seen("VALUES") && !Seen("SELECT")) return false;
                if (first == "WITH" && !Seen("SELECT")) return false;
                return true;
            case "INSERT": case "UPDATE": case "DELETE": return first == "SET" || prev is not ("ON" or "FOR" or "OF" or "AFTER" or "INSTEAD");
            case "SET": return !(first == "UPDATE" && !Seen("SET")) && prev is not ("DELETE" or "UPDATE");
            case "DROP": return next is "TABLE" or "VIEW" or "INDEX" or "PROCEDURE" or "PROC" or "DATABASE" or "FUNCTION" or "TRIGGER";
            case "ALTER": return next is "TABLE" or "VIEW" or "PROCEDURE" or "PROC" or "DATABASE" or "FUNCTION" or "INDEX" or "TRIGGER";
            case "WITH": return i + 1 < t.Count && t[i + 1].K != K.LP && first is not ("BACKUP" or "RESTORE" or "CREATE" or "ALTER");
            case "IF": return prev is not ("TABLE" or "VIEW" or "INDEX" or "PROCEDURE");
            case "ROLLBACK": return prev != "WITH";
            default: return true;
        }
    }

    /// <summary>Parses the next statement, IF or BEGIN/END block starting at i; null at the end.</summary>
    public static Node Parse(List<Tok> t, ref int i)
    {
        while (i < t.Count && t[i].K == K.Semi) i++;
        if (i >= t.Count) return null;
        if (t[i].U == "IF")
        {
            var n = new Node { CondS = i + 1 };
            i = End(t, i + 1);
            n.CondE = i;
            n.Then = Parse(t, ref i) ?? throw new SqlErr(102, "Incorrect syntax near IF.");
            while (i < t.Count && t[i].K == K.Semi) i++;
            if (i < t.Count && t[i].U == "ELSE") { i++; n.Else = Parse(t, ref i); }
            return n;
        }
        if (t[i].U == "BEGIN" && (i + 1 >= t.Count || t[i + 1].U is not ("TRAN" or "TRANSACTION" or "DISTRIBUTED")) && !(i + 1 >= t.Count || t[i + 1].K == K.Semi))
        {
            var n = new Node { Block = new List<Node>() };
            i++;
            while (i < t.Count && t[i].U != "END") { var c = Parse(t, ref i); if (c == null) break; n.Block.Add(c); while (i < t.Count && t[i].K == K.Semi) i++; }
            i++;
            return n;
        }
        var s = new Node { S = i };
        i = End(t, i + 1, i);
        s.E = i;
        return s;
    }

    static int End(List<Tok> t, int i, int st = -1)
    {
        if (st < 0) st = i;
        int d = 0, cases = 0;
        for (; i < t.Count; i++)
        {
            var k = t[i].K;
            if (k == K.LP) d++;
            else if (k == K.RP) d--;
            else if (d == 0 && k == K.Semi) break;
            else if (t[i].U == "CASE") cases++;
            else if (t[i].U == "END" && cases > 0) cases--;
            else if (d == 0 && cases == 0 && i > st && IsStart(t, i, st)) break;
        }
        return i;
    }

    // ---------- statements ----------

    /// <summary>SELECT/INSERT/UPDATE/DELETE/WITH and other plain statements.</summary>
    public static string Dml(List<Tok> t, ISchema db, out List<Hint> hints)
    {
        t = new List<Tok>(t);
        if (t[0].U == "DELETE" && t.Count > 1 && t[1].U != "FROM") t.Insert(1, new Tok(K.Word, "FROM"));
        if (t[0].U == "INSERT")
        {
            if (t.Count > 1 && t[1].U != "INTO") t.Insert(1, new Tok(K.Word, "INTO"));
            int i = 2;
            string table = ObjName(t, ref i);
            if (i < t.Count && t[i].U is "VALUES" or "SELECT" or "OUTPUT" or "EXEC" or "EXECUTE")
            {
                var cols = db.Columns(table);
                if (cols.Any(c => c.Identity) && cols.Any(c => !c.Identity))
                {
                    var add = new List<Tok> { new(K.LP, "(") };
                    foreach (var c in cols.Where(c => !c.Identity)) { if (add.Count > 1) add.Add(new Tok(K.Comma, ",")); add.Add(new Tok(K.Ident, c.Name)); }
                    add.Add(new Tok(K.RP, ")"));
                    t.InsertRange(i, add);
                }
            }
        }
        try { hints = t[0].U == "SELECT" ? Hints(t) : null; } catch (Exception) { hints = null; }
        return new Tr(t, db).Range(0, t.Count);
    }

    public static string Expr(List<Tok> t, ISchema db) => new Tr(t, db).Range(0, t.Count);

    /// <summary>Select-list analysis of the first SELECT: unaliased expressions and the types some items force.</summary>
    static List<Hint> Hints(List<Tok> t)
    {
        int i = 1;
        if (i < t.Count && t[i].U is "DISTINCT" or "ALL") i++;
        if (i < t.Count && t[i].U == "TOP") { i++; if (i < t.Count && t[i].K == K.LP) i = Match(t, i); i++; if (i < t.Count && t[i].U == "PERCENT") i++; }
        int e = i, d = 0;
        for (; e < t.Count; e++)
        {
            if (t[e].K == K.LP) d++; else if (t[e].K == K.RP) d--;
            else if (d == 0 && (t[e].K == K.Semi || t[e].U is "FROM" or "INTO" or "WHERE" or "GROUP" or "ORDER" or "UNION" or "HAVING" or "OPTION" or "EXCEPT" or "INTERSECT")) break;
        }
        var r = new List<Hint>();
        foreach (var (s, x) in Split(t, i, e))
        {
            int end = x;
            var h = new Hint();
            if (t[end - 1].K == K.Op && t[end - 1].T == "*") return null;
            bool alias = end - s >= 2 && (t[end - 1].Name || t[end - 1].K == K.Str) && t[end - 1].U is not ("END" or "NULL")
                && (t[end - 2].U == "AS" || t[end - 2].K is K.RP or K.Ident or K.Str or K.Num or K.Param || (t[end - 2].K == K.Word && t[end - 2].U is not ("AS" or "DISTINCT")));
            if (alias) { end--; if (t[end - 1].U == "AS") end--; }
            bool colRef = end - s == 1 && t[s].Name || end - s == 3 && t[s].Name && t[s + 1].K == K.Dot && t[s + 2].Name;
            h.NoAlias = !alias && !colRef;
            if (end - s >= 3 && t[s].K == K.Word && t[s + 1].K == K.LP && Match(t, s + 1) == end - 1)
            {
                string f = t[s].U;
                if (f is "COUNT" || IntFuncs.Contains(f)) h.Type = "int";
                else if (f is "GETDATE" or "SYSDATETIME" or "DATEADD") h.Type = "datetime";
                else if (f is "CAST" or "TRY_CAST")
                {
                    int a = LastAs(t, s + 2, end - 1);
                    if (a > 0) h.Type = TypeText(t, a + 1, end - 1);
                }
                else if (f is "CONVERT" or "TRY_CONVERT") h.Type = TypeText(t, s + 2, Split(t, s + 2, end - 1)[0].e);
            }
            r.Add(h);
        }
        return r;
    }

    static int LastAs(List<Tok> t, int s, int e)
    {
        int d = 0, at = -1;
        for (int i = s; i < e; i++) { if (t[i].K == K.LP) d++; else if (t[i].K == K.RP) d--; else if (d == 0 && t[i].U == "AS") at = i; }
        return at;
    }

    static string TypeText(List<Tok> t, int s, int e)
    {
        int j = s;
        return SqlType(t, ref j, e).decl;
    }

    /// <summary>Reads a T-SQL type at t[j] and gives the SQLite declared type (max becomes -1) and its collation.</summary>
    public static (string decl, string collate) SqlType(List<Tok> t, ref int j, int e)
    {
        if (j >= e || !t[j].Name) return ("", null);
        string name = t[j].T.ToLowerInvariant();
        j++;
        if (name == "double" && j < e && t[j].U == "PRECISION") j++;
        string args = null;
        if (j < e && t[j].K == K.LP)
        {
            int c = Match(t, j);
            args = string.Join(",", t.GetRange(j + 1, c - j - 1).Where(x => x.K != K.Comma).Select(x => x.U == "MAX" ? "-1" : x.T));
            j = c + 1;
        }
        return (DeclOf(name, args), Collate(name));
    }

    static string DeclOf(string name, string args) => args == null ? name : name + "(" + args + ")";
    static string Collate(string baseName) => TextTypes.Contains(baseName) ? "CI" : DateTypes.Contains(baseName) ? "SQLDATE" : null;
    static string BaseName(string decl) { int p = decl.IndexOf('('); return (p < 0 ? decl : decl[..p]).Trim().ToLowerInvariant(); }

    static string ColumnSql(string name, string decl, string collate, bool identity, bool notNull, string dflt, bool pk, bool unique, bool forAdd)
    {
        if (identity) return Q(name) + " INTEGER PRIMARY KEY AUTOINCREMENT";
        var sb = new StringBuilder(Q(name));
        if (decl != "") sb.Append(' ').Append(decl);
        if (collate != null) sb.Append(" COLLATE ").Append(collate);
        // For ALTER TABLE ADD, NOT NULL without a DEFAULT is dropped, so the added column accepts
        // NULLs. SQL Server keeps the column NOT NULL and rejects the ADD when the table already
        // has rows.
        if (notNull && (!forAdd || dflt != null)) sb.Append(" NOT NULL");
        if (dflt != null) sb.Append(" DEFAULT (").Append(dflt).Append(')');
        if (pk && !forAdd) sb.Append(" PRIMARY KEY");
        if (unique && !forAdd) sb.Append(" UNIQUE");
        return sb.ToString();
    }

    static string ColumnDef(List<Tok> t, int s, int e, ISchema db, bool forAdd)
    {
        string name = t[s].T;
        int j = s + 1;
        if (j < e && t[j].U == "AS") throw new SqlErr(50000, "Computed columns are not supported by the SQL Server stand-in.");
        var (decl, collate) = SqlType(t, ref j, e);
        bool ident = false, notNull = false, pk = false, uniq = false;
        string dflt = null;
        while (j < e)
        {
            var u = t[j].U;
            // The IDENTITY (seed, increment) arguments are skipped, and the column becomes a
            // SQLite AUTOINCREMENT key that starts at 1 and steps by 1. A different seed or
            // increment is not honored, unlike SQL Server.
            if (u == "IDENTITY") { ident = true; j++; if (j < e && t[j].K == K.LP) j = Match(t, j) + 1; }
            else if (u == "NOT" && j + 1 < e && t[j + 1].U == "NULL") { notNull = true; j += 2; }
            else if (u is "CONSTRAINT" or "COLLATE") j += 2;
            else if (u == "DEFAULT")
            {
                int ds = ++j;
                if (j < e && t[j].K == K.LP) j = Match(t, j) + 1;
                else { if (j < e && t[j].T is "-" or "+") j++; j++; if (j < e && t[j].K == K.LP) j = Match(t, j) + 1; }
                dflt = new Tr(t.GetRange(ds, Math.Min(j, e) - ds), db).Range(0, Math.Min(j, e) - ds);
            }
            else if (u == "PRIMARY") { pk = true; j += 2; }
            else if (u == "UNIQUE") { uniq = true; j++; }
            else if (u == "REFERENCES") { j += 2; if (j < e && t[j].K == K.LP) j = Match(t, j) + 1; }
            else j++;
        }
        return ColumnSql(name, decl, collate, ident, notNull, dflt, pk, uniq, forAdd);
    }

    public static string CreateTable(List<Tok> t, ISchema db)
    {
        int i = 2;
        string name = ObjName(t, ref i);
        if (i >= t.Count || t[i].K != K.LP) throw new SqlErr(102, "Incorrect syntax near CREATE TABLE.");
        int c = Match(t, i);
        var items = Split(t, i + 1, c);
        bool ident = t.Skip(i).Take(c - i).Any(x => x.U == "IDENTITY");
        var defs = new List<string>();
        foreach (var (s, e) in items)
        {
            if (t[s].U is "CONSTRAINT" or "PRIMARY" or "UNIQUE" or "FOREIGN" or "CHECK" or "INDEX")
            {
                if (ident && t.Skip(s).Take(e - s).Any(x => x.U == "PRIMARY")) continue;
                var ct = t.GetRange(s, e - s).Where(x => x.U is not ("CLUSTERED" or "NONCLUSTERED")).ToList();
                int w = ct.FindIndex(x => x.U == "WITH"); if (w > 0) ct = ct.Take(w).ToList();
                int on = ct.FindLastIndex(x => x.U == "ON"); if (on > 0 && ct[on - 1].K == K.RP) ct = ct.Take(on).ToList();
                defs.Add(Expr(ct, db));
                continue;
            }
            defs.Add(ColumnDef(t, s, e, db, false));
        }
        return $"CREATE TABLE {Q(name)} ({string.Join(", ", defs)})";
    }

    /// <summary>ALTER TABLE: ADD a list of columns, DROP COLUMN a list, ALTER COLUMN (table rebuild); constraints are ignored.</summary>
    public static List<string> AlterTable(List<Tok> t, ISchema db)
    {
        int i = 2;
        string name = ObjName(t, ref i);
        var r = new List<string>();
        if (i < t.Count && t[i].U == "WITH") i += 2;
        if (i >= t.Count) return r;
        string u = t[i].U;
        if (u == "ADD")
        {
            foreach (var (s, e) in Split(t, i + 1, t.Count))
            {
                int s2 = t[s].U == "COLUMN" ? s + 1 : s;
                if (t[s2].U is "CONSTRAINT" or "PRIMARY" or "UNIQUE" or "FOREIGN" or "CHECK" or "DEFAULT") continue;
                r.Add($"ALTER TABLE {Q(name)} ADD COLUMN {ColumnDef(t, s2, e, db, true)}");
            }
        }
        else if (u == "DROP")
        {
            var have = db.Columns(name);
            foreach (var (s, e) in Split(t, i + 1, t.Count))
            {
                int j = s;
                if (t[j].U == "CONSTRAINT") continue;
                if (t[j].U == "COLUMN") j++;
                // IF EXISTS is skipped here, but a missing column still throws 4924 below, whereas
                // SQL Server's DROP COLUMN IF EXISTS passes over a missing column without error.
                if (t[j].U == "IF" && j + 2 < e) j += 2;
                if (!have.Any(c => c.Name.Equals(t[j].T, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlErr(4924, $"ALTER TABLE DROP COLUMN failed because column '{t[j].T}' does not exist in table '{name}'.");
                r.Add($"ALTER TABLE {Q(name)} DROP COLUMN {Q(t[j].T)}");
            }
        }
        else if (u == "ALTER" && i + 2 < t.Count && t[i + 1].U == "COLUMN")
        {
            string col = t[i + 2].T;
            int j = i + 3;
            var (decl, _) = SqlType(t, ref j, t.Count);
            bool notNull = t.Skip(j).Any(x => x.U == "NOT");
            var cols = db.Columns(name);
            if (!cols.Any(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase)))
                throw new SqlErr(4924, $"ALTER TABLE ALTER COLUMN failed because column '{col}' does not exist in table '{name}'.");
            var defs = cols.Select(c =>
            {
                bool me = c.Name.Equals(col, StringComparison.OrdinalIgnoreCase);
                string d = me ? decl : c.Type;
                // The rebuilt table keeps a primary key only when it has a single key column, and
                // it gets no UNIQUE constraints. Dropping the old table in SQLite also removes its
                // indexes and triggers, and they are not recreated. SQL Server's ALTER COLUMN
                // leaves the table's other constraints and objects in place.
                return ColumnSql(c.Name, d, Collate(BaseName(d)), c.Identity, me ? notNull : c.NotNull, c.Dflt, c.Pk && !c.Identity && cols.Count(x => x.Pk) == 1, false, false);
            });
            string tmp = "__alter_" + name;
            r.Add($"CREATE TABLE {Q(tmp)} ({string.Join(", ", defs)})");
            r.Add($"INSERT INTO {Q(tmp)} SELECT * FROM {Q(name)}");
            r.Add($"DROP TABLE {Q(name)}");
            r.Add($"ALTER TABLE {Q(tmp)} RENAME TO {Q(name)}");
        }
        return r;
    }

    // ---------- expression translation ----------

    /// <summary>Translates a token range, recursing into parentheses; TOP and OFFSET/FETCH become LIMIT at the end of their level.</summary>
    sealed class Tr
    {
        readonly List<Tok> t; readonly ISchema db;
        public Tr(List<Tok> t, ISchema db) { this.t = t; this.db = db; }

        static void Add(StringBuilder sb, string piece)
        {
            if (sb.Length > 0 && piece.Length > 0)
            {
                char last = sb[^1], first = piece[0];
                if (last != '(' && last != '.' && first != '.' && first != ',' && first != ')') sb.Append(' ');
            }
            sb.Append(piece);
        }

        static string Out(Tok x) => x.K switch
        {
            K.Ident => Q(x.T),
            K.Str => "'" + x.T.Replace("'", "''") + "'",
            K.Param => x.T.ToLowerInvariant(),
            K.Blob => "X'" + (x.T.Length % 2 == 1 ? "0" : "") + x.T + "'",
            _ => x.T,
        };

        bool TextParam(int j, int s, int e) => j >= s && j < e && t[j].K == K.Param && db.IsText(t[j].T.ToLowerInvariant());

        bool Stringy(int j, int s, int e, bool back)
        {
            if (j < s || j >= e) return false;
            var x = t[j];
            if (x.K == K.Str) return true;
            int fn = -1;
            if (back && x.K == K.RP) { int d = 0; for (int k = j; k >= s; k--) { if (t[k].K == K.RP) d++; else if (t[k].K == K.LP && --d == 0) { fn = k - 1; break; } } }
            if (!back && x.K == K.Word && j + 1 < e && t[j + 1].K == K.LP) fn = j;
            if (fn < s || t[fn].K != K.Word) return false;
            if (StrFuncs.Contains(t[fn].U)) return true;
            if (t[fn].U is "CAST" or "CONVERT")
            {
                int c = Match(t, fn + 1);
                return t.Skip(fn + 2).Take(c - fn - 2).Any(y => y.Name && TextTypes.Contains(y.T.ToLowerInvariant()));
            }
            return false;
        }

        public string Range(int s, int e)
        {
            var sb = new StringBuilder();
            string limit = null, returning = null;
            for (int i = s; i < e; i++)
            {
                var x = t[i];
                if (x.K == K.LP) { int c = Match(t, i); Add(sb, "(" + Range(i + 1, c) + ")"); i = c; continue; }
                if (x.K == K.Op && x.T == "+" && (Stringy(i - 1, s, e, true) || Stringy(i + 1, s, e, false) || TextParam(i - 1, s, e) && TextParam(i + 1, s, e))) { Add(sb, "||"); continue; }
                if (x.K == K.Param)
                {
                    string u = x.T.ToUpperInvariant();
                    Add(sb, u == "@@IDENTITY" ? "last_insert_rowid()" : u == "@@ROWCOUNT" ? "changes()" : Out(x));
                    continue;
                }
                if (x.Name && i + 1 < e && t[i + 1].K == K.Dot)
                {
                    // qualified names: drop database and dbo parts, map INFORMATION_SCHEMA views
                    int j = i; var parts = new List<Tok>();
                    while (j < e && (t[j].Name || t[j].K == K.Dot || (t[j].K == K.Op && t[j].T == "*" && t[j - 1].K == K.Dot)))
                    {
                        if (t[j].K != K.Dot) parts.Add(t[j]);
                        else if (j + 1 < e && t[j + 1].K == K.Dot) parts.Add(new Tok(K.Word, ""));
                        j++;
                        if (t[j - 1].K != K.Dot && j < e && t[j].K != K.Dot) break;
                    }
                    int dbo = parts.FindLastIndex(p => p.T.Equals("dbo", StringComparison.OrdinalIgnoreCase) || p.T == "");
                    if (dbo >= 0 && dbo < parts.Count - 1) parts = parts.Skip(dbo + 1).ToList();
                    int isv = parts.FindIndex(p => p.T.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase));
                    if (isv >= 0 && isv + 1 < parts.Count) { Add(sb, "temp.information_schema_" + parts[isv + 1].T.ToLowerInvariant()); i = j - 1; continue; }
                    if (parts.Count > 2) parts = parts.Skip(parts.Count - 2).ToList();
                    Add(sb, string.Join(".", parts.Select(Out)));
                    i = j - 1;
                    continue;
                }
                if (x.K != K.Word) { Add(sb, Out(x)); continue; }
                string w = x.U;
                string prev = i > s ? t[i - 1].U : "";
                if (w == "TOP" && prev is "SELECT" or "DISTINCT" or "ALL")
                {
                    if (i + 1 < e && t[i + 1].K == K.LP) { int c = Match(t, i + 1); limit = Range(i + 2, c); i = c; }
                    else { limit = Out(t[i + 1]); i++; }
                    // PERCENT and WITH TIES are skipped, so TOP 10 PERCENT yields LIMIT 10 rows
                    // and ties beyond the limit are cut off. SQL Server instead returns ten
                    // percent of the rows, and with WITH TIES also the rows that tie with the last
                    // one.
                    if (i + 1 < e && t[i + 1].U == "PERCENT") i++;
                    if (i + 2 < e && t[i + 1].U == "WITH" && t[i + 2].U == "TIES") i += 2;
                    continue;
                }
                if (w == "OFFSET")
                {
                    int r1 = i + 1; while (r1 < e && t[r1].U is not ("ROWS" or "ROW")) r1++;
                    string off = Range(i + 1, r1), cnt = "-1";
                    i = r1;
                    if (i + 1 < e && t[i + 1].U == "FETCH")
                    {
                        int r2 = i + 3; while (r2 < e && t[r2].U is not ("ROWS" or "ROW")) r2++;
                        cnt = Range(i + 3, r2);
                        i = r2 + 1;
                    }
                    Add(sb, $"LIMIT {cnt} OFFSET {off}");
                    continue;
                }
                if (w == "OUTPUT")
                {
                    int j = i + 1; var cols = new List<string>();
                    while (j < e && t[j].U is not ("VALUES" or "SELECT" or "DEFAULT" or "WHERE" or "FROM"))
                    {
                        if (t[j].Name && t[j].U is not ("INSERTED" or "DELETED") || t[j].K == K.Op && t[j].T == "*") cols.Add(Out(t[j]));
                        else if (t[j].K == K.Comma) cols.Add(",");
                        j++;
                    }
                    returning = string.Join(" ", cols).Replace(" ,", ",");
                    i = j - 1;
                    continue;
                }
                if (w is "CURRENT_TIMESTAMP") { Add(sb, "datetime('now','localtime')"); continue; }
                if (i + 1 < e && t[i + 1].K == K.LP)
                {
                    int c = Match(t, i + 1);
                    var f = Func(w, i + 2, c);
                    if (f != null) { Add(sb, f); i = c; continue; }
                }
                Add(sb, Out(x));
            }
            if (returning != null) Add(sb, "RETURNING " + returning);
            if (limit != null) Add(sb, "LIMIT " + limit);
            return sb.ToString();
        }

        string Args(int s, int e) => string.Join(", ", Split(t, s, e).Select(a => Range(a.s, a.e)));

        string Part(int s, int e) => "'" + (t[s].K == K.Str ? t[s].T : t[s].T.ToLowerInvariant()) + "'";

        /// <summary>Function calls that differ between T-SQL and SQLite; null leaves the call as it is.</summary>
        string Func(string f, int s, int e)
        {
            var a = Split(t, s, e);
            switch (f)
            {
                case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "SYSUTCDATETIME":
                    return f.Contains("UTC") ? "datetime('now')" : "datetime('now','localtime')";
                case "ISNULL": return "ifnull(" + Args(s, e) + ")";
                case "SUBSTRING": return "substr(" + Args(s, e) + ")";
                // IDENT_CURRENT ignores its table argument and gives this connection's last
                // inserted rowid. SQL Server gives the last identity value generated for the named
                // table in any session.
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return "last_insert_rowid()";
                // Any argument to DB_NAME is ignored and the current database name is always
                // returned. In SQL Server, DB_NAME(id) returns the name of the database with that
                // id.
                case "DB_NAME": return "'" + db.Database.Replace("'", "''") + "'";
                case "YEAR": case "MONTH": case "DAY": case "LEN": case "CHARINDEX":
                    return $"CAST({f.ToLowerInvariant()}({Args(s, e)}) AS INTEGER)";
                case "DATEADD":
                    if (a.Count != 3) return null;
                    return $"dateadd({Part(a[0].s, a[0].e)}, {Range(a[1].s, a[1].e)}, {Range(a[2].s, a[2].e)})";
                case "DATEDIFF":
                    if (a.Count != 3) return null;
                    return $"CAST(datediff({Part(a[0].s, a[0].e)}, {Range(a[1].s, a[1].e)}, {Range(a[2].s, a[2].e)}) AS INTEGER)";
                case "DATEPART":
                    if (a.Count != 2) return null;
                    return $"CAST(datepart({Part(a[0].s, a[0].e)}, {Range(a[1].s, a[1].e)}) AS INTEGER)";
                case "OBJECT_ID":
                    {
                        if (a.Count < 1 || t[a[0].s].K != K.Str) return null;
                        var nm = Lex(t[a[0].s].T).Where(y => y.Name).Select(y => y.T).LastOrDefault() ?? "";
                        // Gives 1 when a table or view with that name exists and NULL otherwise,
                        // rather than a real object id, and any object-type argument is ignored.
                        // Procedures, functions and triggers are never found. SQL Server returns
                        // the object's id for any object type.
                        return $"(SELECT 1 FROM sqlite_master WHERE type IN ('table','view') AND name = '{nm.Replace("'", "''")}' COLLATE NOCASE)";
                    }
                case "CAST": case "TRY_CAST":
                    {
                        int at = LastAs(t, s, e);
                        if (at < 0) return null;
                        int j = at + 1;
                        var (decl, _) = SqlType(t, ref j, e);
                        return Cast(Range(s, at), decl, null);
                    }
                case "CONVERT": case "TRY_CONVERT":
                    {
                        if (a.Count < 2) return null;
                        int j = a[0].s;
                        var (decl, _) = SqlType(t, ref j, a[0].e);
                        return Cast(Range(a[1].s, a[1].e), decl, a.Count > 2 ? Range(a[2].s, a[2].e) : null);
                    }
            }
            return null;
        }

        static string Cast(string expr, string decl, string style)
        {
            string b = BaseName(decl);
            var c = Col.FromDecl(decl);
            if (TextTypes.Contains(b)) return style != null ? $"tconvert('varchar', {expr}, {style})" : $"CAST({expr} AS TEXT)";
            // A CONVERT style argument is used only for text targets and is ignored for date and
            // datetime targets. SQL Server applies the style when parsing strings into dates.
            if (b == "date") return $"tconvert('date', {expr})";
            if (DateTypes.Contains(b)) return $"tconvert('datetime', {expr})";
            if (c == null) return expr;
            return c.K switch
            {
                TK.Int1 or TK.Int2 or TK.Int4 or TK.Int8 or TK.Bit => $"CAST({expr} AS INTEGER)",
                TK.Dec => $"CAST(round({expr}, {c.Scale}) AS REAL)",
                TK.Flt4 or TK.Flt8 => $"CAST({expr} AS REAL)",
                _ => expr,
            };
        }
    }
}
