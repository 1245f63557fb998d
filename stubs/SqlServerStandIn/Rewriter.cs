// Stand-in for Microsoft SQL Server for this project (SQL Server can't be had here).
// A plain token-based rewriter from the T-SQL that LINQ to SQL and the project's code send
// to PostgreSQL SQL: [x] quoting, exact-case names from the catalog, @p → $n, TOP → LIMIT,
// CONVERT/DATEPART/ISNULL/... → PostgreSQL forms, '+' on strings → '||', bit literals.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, QIdent, Str, Num, Var, Op, LP, RP, Comma, Dot, Semi }

sealed record Tok(TK K, string V)
{
    public string L => V.ToLowerInvariant();
    public bool Is(string w) => K == TK.Word && string.Equals(V, w, StringComparison.OrdinalIgnoreCase);
}

/// <summary>What the rewriter needs from the session.</summary>
sealed class Ctx
{
    public Catalog Cat;
    public Dictionary<string, Param> Params = new(StringComparer.OrdinalIgnoreCase);
    public object LastIdentity; public long LastRowCount; public bool InTran; public string User = "sa";
}

static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var t = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                t.Add(new Tok(c == '\'' ? TK.Str : TK.QIdent, sb.ToString()));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i;
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++; }
                else
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] is '+' or '-')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                }
                t.Add(new Tok(TK.Num, s[st..i])); continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                int st = i; i++;
                if (c == '@' && i < n && s[i] == '@') i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '#' or '$' or '@')) i++;
                t.Add(new Tok(c == '@' ? TK.Var : TK.Word, s[st..i])); continue;
            }
            i++;
            switch (c)
            {
                case '(': t.Add(new Tok(TK.LP, "(")); break;
                case ')': t.Add(new Tok(TK.RP, ")")); break;
                case ',': t.Add(new Tok(TK.Comma, ",")); break;
                case '.': t.Add(new Tok(TK.Dot, ".")); break;
                case ';': t.Add(new Tok(TK.Semi, ";")); break;
                default:
                    string op = c.ToString();
                    if (i < n && (c + s[i].ToString()) is "<>" or "<=" or ">=" or "!=" or "!<" or "!>" or "||" or "::") op += s[i++];
                    t.Add(new Tok(TK.Op, op)); break;
            }
        }
        return t;
    }

    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    { "select", "insert", "update", "delete", "exec", "execute", "begin", "commit", "rollback", "declare", "set", "truncate",
      "create", "drop", "alter", "use", "print", "save", "with", "if", "while", "return", "grant", "merge" };

    /// <summary>Splits a batch into statements (on ';' and on statement keywords at paren depth 0).</summary>
    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var all = new List<List<Tok>>(); var cur = new List<Tok>(); int depth = 0; bool body = false, noSplit = false;
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.K == TK.LP) depth++; else if (t.K == TK.RP) depth--;
            if (depth == 0 && t.K == TK.Semi && !noSplit) { if (cur.Count > 0) all.Add(cur); cur = new(); body = false; continue; }
            if (depth == 0 && cur.Count > 0 && t.K == TK.Word && !noSplit && Starters.Contains(t.V))
            {
                string first = cur[0].L, w = t.L, prev = cur[^1].K == TK.Word ? cur[^1].L : cur[^1].V;
                bool split = true;
                if (prev is "union" or "all" or "except" or "intersect" or "(" or "on" or "for" or "=") split = false;
                else if (first == "insert" && !body && (w is "select" or "exec" or "execute" or "with")) split = false;
                else if (first == "with" && !body) split = false;
                else if (w == "set" && (first is "update" or "merge")) split = false;
                else if (w == "with" && !(i + 2 < toks.Count && toks[i + 1].K is TK.Word or TK.QIdent && (toks[i + 2].Is("as") || toks[i + 2].K == TK.LP))) split = false;
                else if (first == "merge") split = false;
                if (split) { all.Add(cur); cur = new(); body = false; }
            }
            if (depth == 0 && cur.Count > 0 && (t.Is("values") || t.Is("select") || t.Is("update") || t.Is("delete") || t.Is("insert"))) body = true;
            if (cur.Count == 1 && cur[0].L is "create" or "alter" && t.L is "procedure" or "proc" or "function" or "trigger" or "view") noSplit = true;
            cur.Add(t);
        }
        if (cur.Count > 0) all.Add(cur);
        return all;
    }
}

sealed class Rewriter
{
    readonly List<Tok> T; readonly Ctx ctx; readonly Catalog cat;
    public readonly List<Param> Used = new();
    readonly Dictionary<string, string> aliases = new();

    static readonly HashSet<string> Keywords = new(
        ("select from where and or not null is in like ilike between exists case when then else end as on join inner left right " +
         "outer full cross group by order having distinct union all except intersect insert into values update set delete top " +
         "with over partition asc desc escape true false default limit offset collate any some returning cast primary key " +
         "foreign references create table drop alter if begin commit rollback tran transaction declare exec execute return " +
         "use print nocount off fetch next rows only percent ties apply output user truncate constraint unique check grant " +
         "nulls first last interval").Split(' '));
    static readonly HashSet<string> Hints = new("nolock readuncommitted updlock holdlock rowlock paglock tablock tablockx readpast xlock nowait readcommitted serializable repeatableread noexpand".Split(' '));
    static readonly HashSet<string> StrFuncs = new("ltrim rtrim trim upper lower substring left right replace char nchar concat reverse stuff replicate space str datename format quotename".Split(' '));
    static readonly HashSet<string> StrTypes = new("char nchar varchar nvarchar text ntext sysname".Split(' '));

    readonly HashSet<int> boolLits = new();

    public Rewriter(List<Tok> toks, Ctx c)
    {
        T = toks; ctx = c; cat = c.Cat;
        FindInsertBoolLiterals();
        // bare aliases after AS keep their case (T-SQL is case-insensitive, PostgreSQL folds), except in CAST(x AS type)
        var stack = new Stack<bool>();
        for (int k = 0; k < T.Count; k++)
        {
            if (T[k].K == TK.LP) stack.Push(k > 0 && T[k - 1].Is("cast"));
            else if (T[k].K == TK.RP && stack.Count > 0) stack.Pop();
            else if (T[k].Is("as") && k + 1 < T.Count && T[k + 1].K == TK.Word && !Keywords.Contains(T[k + 1].L) && !(stack.Count > 0 && stack.Peek()))
                aliases.TryAdd(T[k + 1].L, T[k + 1].V);
        }
    }

    /// <summary>INSERT INTO t (a, b) VALUES (1, 0): 0/1 given for a boolean column.</summary>
    void FindInsertBoolLiterals()
    {
        if (T.Count == 0 || !T[0].Is("insert")) return;
        int lp = T.FindIndex(t => t.K == TK.LP), v = T.FindIndex(t => t.Is("values"));
        if (lp < 0 || v < lp) return;
        var cols = Args(lp + 1, Match(lp)).Select(a => T[a.t - 1].V).ToList();
        for (int k = v + 1; k < T.Count && T[k].K == TK.LP; k++)
        {
            int m = Match(k); var vals = Args(k + 1, m);
            for (int i = 0; i < vals.Count && i < cols.Count; i++)
                if (vals[i].t - vals[i].f == 1 && T[vals[i].f].V is "0" or "1" && cat.Kind(cols[i]) == "bool") boolLits.Add(vals[i].f);
            k = m + 1;
            if (k >= T.Count || T[k].K != TK.Comma) break;
        }
    }

    public static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    public string ParamRef(Param p)
    {
        int i = Used.IndexOf(p);
        if (i < 0) { Used.Add(p); i = Used.Count - 1; }
        return "$" + (i + 1);
    }

    int Match(int k)
    {
        int d = 0;
        for (int i = k; i < T.Count; i++)
        {
            if (T[i].K == TK.LP) d++;
            else if (T[i].K == TK.RP && --d == 0) return i;
        }
        return T.Count;
    }

    int MatchBack(int k)
    {
        int d = 0;
        for (int i = k; i >= 0; i--)
        {
            if (T[i].K == TK.RP) d++;
            else if (T[i].K == TK.LP && --d == 0) return i;
        }
        return -1;
    }

    List<(int f, int t)> Args(int f, int t)
    {
        var r = new List<(int, int)>(); int d = 0, st = f;
        for (int i = f; i < t; i++)
        {
            if (T[i].K == TK.LP) d++; else if (T[i].K == TK.RP) d--;
            else if (T[i].K == TK.Comma && d == 0) { r.Add((st, i)); st = i + 1; }
        }
        if (t > f) r.Add((st, t));
        return r;
    }

    static string Join(List<string> parts)
    {
        var sb = new StringBuilder();
        foreach (var p in parts)
        {
            if (sb.Length > 0 && p != "," && p != ")" && sb[^1] != '(') sb.Append(' ');
            sb.Append(p);
        }
        return sb.ToString();
    }

    public string Emit() => Emit(0, T.Count);

    public string Emit(int i, int j)
    {
        var o = new List<string>(); string limit = null;
        for (int k = i; k < j; k++)
        {
            var t = T[k];
            switch (t.K)
            {
                case TK.LP:
                    {
                        int m = Math.Min(Match(k), j);
                        // A parenthesised list made only of table hints, such as (NOLOCK) or
                        // (UPDLOCK, ROWLOCK), is dropped entirely. No locking hint reaches
                        // PostgreSQL, unlike SQL Server, which applies them.
                        if (IsHintList(k + 1, m)) { k = m; break; }
                        o.Add("(" + Emit(k + 1, m) + ")"); k = m; break;
                    }
                case TK.RP: o.Add(")"); break;
                case TK.Str: o.Add(Lit(t.V)); break;
                case TK.Num: o.Add(EmitNum(k)); break;
                case TK.Var: o.Add(EmitVar(t.V)); break;
                case TK.Op: o.Add(t.V == "+" && (StrEnd(k - 1, i) || StrStart(k + 1, j)) ? "||" : t.V); break;
                case TK.Comma: o.Add(","); break;
                case TK.Dot: o.Add("."); break;
                case TK.Semi: break;
                default: k = EmitWord(k, j, o, ref limit); break;
            }
        }
        if (limit != null) o.Add("LIMIT " + limit);
        return Join(o);
    }

    bool IsHintList(int f, int t)
    {
        if (t <= f) return false;
        for (int i = f; i < t; i++) if (!(T[i].K == TK.Comma || (T[i].K == TK.Word && Hints.Contains(T[i].L)))) return false;
        return true;
    }

    int EmitWord(int k, int j, List<string> o, ref string limit)
    {
        var t = T[k];
        bool call = k + 1 < j && T[k + 1].K == TK.LP;
        if (t.K == TK.Word)
        {
            string w = t.L;
            if (call)
            {
                var r = EmitCall(k, w, j);
                if (r != null) { o.Add(r.Value.sql); return r.Value.end; }
            }
            switch (w)
            {
                case "select": o.Add("SELECT"); return ParseTop(k, j, ref limit, o);
                // LIKE always becomes ILIKE, so every pattern match is case-insensitive whatever
                // the column. In SQL Server, case sensitivity follows the column's collation.
                case "like": o.Add("ILIKE"); return k;
                case "current_timestamp": o.Add("LOCALTIMESTAMP"); return k;
                case "with" when call && IsHintList(k + 2, Match(k + 1)): return Match(k + 1);
            }
            if (Keywords.Contains(w)) { o.Add(t.V); return k; }
        }
        // identifier chain a.b.c, maybe followed by a call
        var parts = new List<string>(); int e = k;
        while (true)
        {
            bool last = !(e + 2 < j && T[e + 1].K == TK.Dot && (T[e + 2].K is TK.Word or TK.QIdent || T[e + 2].V == "*"));
            bool beforeParen = last && e + 1 < j && T[e + 1].K == TK.LP;
            parts.Add(T[e].V == "*" && T[e].K == TK.Op ? "*" : Ident(T[e], beforeParen));
            if (last) break;
            e += 2;
        }
        string chain = string.Join(".", parts);
        if (e + 1 < j && T[e + 1].K == TK.LP)
        {
            int m = Math.Min(Match(e + 1), j);
            if (IsHintList(e + 2, m)) { o.Add(chain); return m; }
            o.Add(chain + "(" + Emit(e + 2, m) + ")"); return m;
        }
        o.Add(chain);
        return e;
    }

    string Ident(Tok t, bool beforeParen)
    {
        if (t.K == TK.QIdent) return Q(t.V);
        string l = t.L;
        if ((beforeParen ? cat.CallNames : cat.Names).TryGetValue(l, out var exact)) return Q(exact);
        if (!beforeParen && aliases.TryGetValue(l, out var a)) return Q(a);
        return t.V;
    }

    int ParseTop(int k, int j, ref string limit, List<string> o)
    {
        int n = k + 1;
        if (n < j && (T[n].Is("distinct") || T[n].Is("all"))) { o.Add(T[n].V.ToUpperInvariant()); n++; }
        if (!(n < j && T[n].Is("top"))) return n - 1;
        string expr;
        if (n + 1 < j && T[n + 1].K == TK.LP) { int m = Match(n + 1); expr = "(" + Emit(n + 2, m) + ")"; n = m + 1; }
        else { expr = Emit(n + 1, n + 2); n += 2; }
        // TOP n PERCENT sets no limit here, so every row comes back. SQL Server would return only
        // that percentage of the rows.
        if (n < j && T[n].Is("percent")) { n++; expr = null; }
        // WITH TIES is skipped, so rows tied with the last one beyond the limit are not returned,
        // unlike SQL Server.
        if (n + 1 < j && T[n].Is("with") && T[n + 1].Is("ties")) n += 2;
        if (expr != null) limit = expr;
        return n - 1;
    }

    string EmitNum(int k)
    {
        string v = T[k].V;
        if (v.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) return "'\\x" + v[2..] + "'::bytea";
        if (v is "0" or "1")
        {
            bool boolCtx = boolLits.Contains(k) || (k >= 2 && T[k - 1].K == TK.Op && T[k - 1].V is "=" or "<>" or "!=" && T[k - 2].K is TK.Word or TK.QIdent && cat.Kind(T[k - 2].V) == "bool")
                || (k + 2 < T.Count && T[k + 1].K == TK.Op && T[k + 1].V is "=" or "<>" or "!=" && LastOfChain(k + 2) is int c && cat.Kind(T[c].V) == "bool");
            if (boolCtx) return v == "1" ? "TRUE" : "FALSE";
        }
        return v;
    }

    int? LastOfChain(int k)
    {
        if (k >= T.Count || T[k].K is not (TK.Word or TK.QIdent)) return null;
        while (k + 2 < T.Count && T[k + 1].K == TK.Dot && T[k + 2].K is TK.Word or TK.QIdent) k += 2;
        if (k + 1 < T.Count && T[k + 1].K == TK.LP) return null;
        return k;
    }

    string IdentLit() => ctx.LastIdentity == null ? "CAST(NULL AS numeric(38,0))"
        : "CAST(" + Convert.ToString(ctx.LastIdentity, CultureInfo.InvariantCulture) + " AS numeric(38,0))";

    string EmitVar(string v)
    {
        switch (v.ToLowerInvariant())
        {
            // @@IDENTITY, SCOPE_IDENTITY() and IDENT_CURRENT() all give the same session value.
            // SQL Server tells them apart by scope (for example, triggers) and, for IDENT_CURRENT,
            // by table.
            case "@@identity": return IdentLit();
            case "@@rowcount": return ctx.LastRowCount.ToString(CultureInfo.InvariantCulture);
            // Only 1 or 0 is given here. SQL Server counts each nested BEGIN TRAN level, so after
            // two BEGIN TRAN statements it reports 2.
            case "@@trancount": return ctx.InTran ? "1" : "0";
            case "@@version": return Lit(Program.VersionText);
            case "@@spid": return "pg_backend_pid()";
            case "@@servername": return "'STANDIN'";
            // Always 0 here, even after a failed statement. In SQL Server, @@ERROR holds the error
            // number of the last statement.
            case "@@error": return "0";
            case "@@language": return "'us_english'";
        }
        if (ctx.Params.TryGetValue(v, out var p)) return ParamRef(p);
        return v;
    }

    // ---------- string-ness of '+' operands ----------

    bool IsStrParam(string v) => ctx.Params.TryGetValue(v, out var p) && p.IsString;

    bool StrEnd(int p, int lo)
    {
        if (p < lo || p < 0) return false;
        var t = T[p];
        switch (t.K)
        {
            case TK.Str: return true;
            case TK.Var: return IsStrParam(t.V);
            case TK.Word: return !Keywords.Contains(t.L) && cat.Kind(t.V) == "text";
            case TK.QIdent: return cat.Kind(t.V) == "text";
            case TK.RP:
                {
                    int q = MatchBack(p);
                    if (q < lo || q < 0) return false;
                    if (q - 1 >= lo && T[q - 1].K == TK.Word && !Keywords.Contains(T[q - 1].L)) return StrFunc(q - 1, q, p);
                    return StrStart(q + 1, p) || StrEnd(p - 1, q + 1);
                }
        }
        return false;
    }

    bool StrStart(int p, int hi)
    {
        if (p >= hi || p >= T.Count) return false;
        var t = T[p];
        switch (t.K)
        {
            case TK.Str: return true;
            case TK.Var: return IsStrParam(t.V);
            case TK.LP: { int m = Match(p); return StrStart(p + 1, m) || StrEnd(m - 1, p + 1); }
            case TK.Word when p + 1 < hi && T[p + 1].K == TK.LP: return StrFunc(p, p + 1, Match(p + 1));
            case TK.Word when Keywords.Contains(t.L): return false;
            case TK.Word: case TK.QIdent: return LastOfChain(p) is int c && cat.Kind(T[c].V) == "text";
        }
        return false;
    }

    bool StrFunc(int name, int lp, int rp)
    {
        string f = T[name].L;
        if (StrFuncs.Contains(f)) return true;
        if (f == "convert") return lp + 1 < rp && StrTypes.Contains(T[lp + 1].L);
        if (f == "cast") { int a = rp - 1; while (a > lp && !T[a].Is("as")) a--; return a > lp && a + 1 < rp && StrTypes.Contains(T[a + 1].L); }
        if (f is "isnull" or "coalesce") return StrStart(lp + 1, rp);
        return false;
    }

    // ---------- types and functions ----------

    string MapType(int f, int t)
    {
        if (f >= t) return "text";
        string n = T[f].L;
        var a = new List<string>();
        if (f + 1 < t && T[f + 1].K == TK.LP) for (int i = f + 2; i < t && T[i].K != TK.RP; i++) if (T[i].K is TK.Num or TK.Word) a.Add(T[i].L);
        switch (n)
        {
            case "int": case "integer": return "integer";
            case "bigint": return "bigint";
            case "smallint": case "tinyint": return "smallint";
            case "bit": return "boolean";
            case "decimal": case "numeric": case "dec": return a.Count > 0 ? "numeric(" + string.Join(",", a) + ")" : "numeric(18,0)";
            case "money": case "smallmoney": return "numeric(19,4)";
            case "float": case "double": return "double precision";
            case "real": return "real";
            case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
            case "date": return "date";
            case "time": return "time";
            case "datetimeoffset": return "timestamptz";
            case "char": case "nchar": case "varchar": case "nvarchar":
                // char(n) and nchar(n) become varchar(n), so values are not padded with blanks to
                // n characters as SQL Server's fixed-length char types are.
                return a.Count > 0 && a[0] != "max" ? "varchar(" + a[0] + ")" : "text";
            case "text": case "ntext": case "xml": case "sysname": case "sql_variant": return "text";
            case "uniqueidentifier": return "uuid";
            case "binary": case "varbinary": case "image": return "bytea";
        }
        return Emit(f, t);
    }

    static readonly Dictionary<string, string> Parts = new()
    {
        ["year"] = "YEAR", ["yy"] = "YEAR", ["yyyy"] = "YEAR", ["quarter"] = "QUARTER", ["qq"] = "QUARTER", ["q"] = "QUARTER",
        ["month"] = "MONTH", ["mm"] = "MONTH", ["m"] = "MONTH", ["dayofyear"] = "DOY", ["dy"] = "DOY", ["y"] = "DOY",
        ["day"] = "DAY", ["dd"] = "DAY", ["d"] = "DAY", ["week"] = "WEEK", ["wk"] = "WEEK", ["ww"] = "WEEK",
        ["weekday"] = "DOW", ["dw"] = "DOW", ["hour"] = "HOUR", ["hh"] = "HOUR", ["minute"] = "MINUTE", ["mi"] = "MINUTE",
        ["n"] = "MINUTE", ["second"] = "SECOND", ["ss"] = "SECOND", ["s"] = "SECOND", ["millisecond"] = "MS", ["ms"] = "MS",
    };

    static readonly Dictionary<string, string> Styles = new()
    {
        ["1"] = "MM/DD/YY", ["101"] = "MM/DD/YYYY", ["3"] = "DD/MM/YY", ["103"] = "DD/MM/YYYY", ["110"] = "MM-DD-YYYY",
        ["111"] = "YYYY/MM/DD", ["112"] = "YYYYMMDD", ["120"] = "YYYY-MM-DD HH24:MI:SS", ["121"] = "YYYY-MM-DD HH24:MI:SS.MS",
        ["108"] = "HH24:MI:SS", ["126"] = "YYYY-MM-DD\"T\"HH24:MI:SS.MS", ["0"] = "Mon DD YYYY HH12:MIAM", ["100"] = "Mon DD YYYY HH12:MIAM",
        ["106"] = "DD Mon YYYY", ["107"] = "Mon DD, YYYY", ["23"] = "YYYY-MM-DD",
    };

    string Part(int f) => Parts.TryGetValue(T[f].K == TK.Str ? T[f].V.ToLowerInvariant() : T[f].L, out var p) ? p : T[f].V.ToUpperInvariant();

    string DatePart(string part, string x) => part switch
    {
        "DOW" => "CAST(EXTRACT(DOW FROM " + x + ") + 1 AS int)",
        "SECOND" => "CAST(FLOOR(EXTRACT(SECOND FROM " + x + ")) AS int)",
        "MS" => "(CAST(FLOOR(EXTRACT(MILLISECONDS FROM " + x + ")) AS int) % 1000)",
        _ => "CAST(EXTRACT(" + part + " FROM " + x + ") AS int)"
    };

    /// <summary>CAST(x AS ty); to an integer type T-SQL truncates where PostgreSQL rounds, so a number is truncated first.</summary>
    string CastTo(string x, (int f, int t) a, string ty)
    {
        bool number = ty is "integer" or "bigint" or "smallint" && !IsUntypedArg(a)
            && !(LastOfChain(a.f) is int c && c == a.t - 1 && cat.Kind(T[c].V) is "text" or "bool" or "int" or "bigint");
        return "CAST(" + (number ? "TRUNC(CAST(" + x + " AS numeric))" : x) + " AS " + ty + ")";
    }

    bool IsUntypedArg((int f, int t) a) => a.t - a.f == 1 && (T[a.f].K == TK.Str || (T[a.f].K == TK.Var && IsStrParam(T[a.f].V)));

    bool IntArg(int f, int t)
    {
        if (f < t && (T[f].Is("distinct") || T[f].Is("all"))) f++;
        if (f >= t) return false;
        if (t - f == 1 && T[f].K == TK.Num) return !T[f].V.Contains('.');
        if (T[f].Is("case"))
        {
            bool any = false;
            for (int i = f; i < t; i++)
                if (T[i].Is("then") || T[i].Is("else"))
                {
                    if (!(i + 2 < t + 1 && T[i + 1].K == TK.Num && !T[i + 1].V.Contains('.') && i + 2 < t && (T[i + 2].Is("when") || T[i + 2].Is("else") || T[i + 2].Is("end")))) return false;
                    any = true;
                }
            return any;
        }
        return LastOfChain(f) is int c && c == t - 1 && cat.Kind(T[c].V) == "int";
    }

    (string sql, int end)? EmitCall(int k, string w, int j)
    {
        int m = Math.Min(Match(k + 1), j);
        var a = Args(k + 2, m);
        string A(int n) => n < a.Count ? Emit(a[n].f, a[n].t) : "NULL";
        string All() => Emit(k + 2, m);
        string Ts(int n) => IsUntypedArg(a[n]) ? "CAST(" + A(n) + " AS timestamp)" : A(n);
        string r;
        switch (w)
        {
            case "isnull": r = "COALESCE(" + All() + ")"; break;
            // PostgreSQL's LENGTH counts trailing spaces. SQL Server's LEN leaves them out, so
            // LEN('ab  ') is 2 there and 4 here.
            case "len": r = "LENGTH(" + A(0) + ")"; break;
            case "datalength":
                r = a[0].t - a[0].f == 1 && T[a[0].f].K == TK.Var && ctx.Params.TryGetValue(T[a[0].f].V, out var dp) && dp.TdsType is SqlServerStandIn.T.NVARCHAR or 0xEF or 0x63
                    ? "(LENGTH(" + A(0) + ") * 2)" : "OCTET_LENGTH(" + A(0) + ")";
                break;
            case "getdate": case "sysdatetime": r = "LOCALTIMESTAMP"; break;
            case "getutcdate": case "sysutcdatetime": r = "(now() AT TIME ZONE 'UTC')"; break;
            case "newid": r = "gen_random_uuid()"; break;
            // The table-name argument of IDENT_CURRENT is ignored. SQL Server gives the last
            // identity generated for that table in any session, not the last one of this session.
            case "scope_identity": case "ident_current": r = IdentLit(); break;
            case "db_name": r = "current_database()"; break;
            case "suser_sname": case "suser_name": case "user_name": r = Lit(ctx.User); break;
            case "serverproperty":
                {
                    string prop = a.Count > 0 && T[a[0].f].K == TK.Str ? T[a[0].f].V.ToLowerInvariant() : "";
                    r = prop switch
                    {
                        "productversion" => "'10.50.1600.1'", "productlevel" => "'RTM'", "edition" => "'Standard Edition (64-bit)'",
                        "engineedition" => "2", "machinename" or "servername" or "instancename" => "'STANDIN'",
                        "collation" => "'SQL_Latin1_General_CP1_CI_AS'", _ => "NULL"
                    };
                    break;
                }
            case "charindex":
                r = a.Count > 2
                    ? $"(CASE WHEN STRPOS(SUBSTR({A(1)}, {A(2)}), {A(0)}) = 0 THEN 0 ELSE STRPOS(SUBSTR({A(1)}, {A(2)}), {A(0)}) + {A(2)} - 1 END)"
                    : $"STRPOS({A(1)}, {A(0)})";
                break;
            case "convert":
                {
                    string ty = MapType(a[0].f, a[0].t), x = A(1);
                    // Only styles listed in Styles are honoured. Any other style number falls
                    // through to a plain cast, so its format is ignored.
                    if (a.Count > 2 && (ty == "text" || ty.StartsWith("varchar")) && Styles.TryGetValue(T[a[2].f].V, out var fmt))
                        r = "to_char(CAST(" + x + " AS timestamp), " + Lit(fmt) + ")";
                    else r = CastTo(x, a[1], ty);
                    break;
                }
            case "cast":
                {
                    int asAt = m - 1; int d = 0;
                    for (; asAt > k + 1; asAt--)
                    {
                        if (T[asAt].K == TK.RP) d++; else if (T[asAt].K == TK.LP) d--;
                        else if (d == 0 && T[asAt].Is("as")) break;
                    }
                    if (asAt <= k + 1) return null;
                    r = CastTo(Emit(k + 2, asAt), (k + 2, asAt), MapType(asAt + 1, m));
                    break;
                }
            case "datepart": r = DatePart(Part(a[0].f), Ts(1)); break;
            case "year": case "month": case "day": r = DatePart(w.ToUpperInvariant(), Ts(0)); break;
            case "datename":
                {
                    string p = Part(a[0].f);
                    r = p == "MONTH" ? "to_char(" + Ts(1) + ", 'FMMonth')" : p == "DOW" ? "to_char(" + Ts(1) + ", 'FMDay')" : "CAST(" + DatePart(p, Ts(1)) + " AS text)";
                    break;
                }
            case "dateadd":
                {
                    string unit = Part(a[0].f) switch
                    {
                        "YEAR" => "1 year", "QUARTER" => "3 months", "MONTH" => "1 month", "WEEK" => "1 week", "HOUR" => "1 hour",
                        "MINUTE" => "1 minute", "SECOND" => "1 second", "MS" => "1 millisecond", _ => "1 day"
                    };
                    r = "(" + Ts(2) + " + (" + A(1) + ") * INTERVAL '" + unit + "')";
                    break;
                }
            case "datediff":
                {
                    string x = Ts(1), y = Ts(2), p = Part(a[0].f);
                    string days = "(CAST(" + y + " AS date) - CAST(" + x + " AS date))";
                    string secs = "EXTRACT(EPOCH FROM (CAST(" + y + " AS timestamp) - CAST(" + x + " AS timestamp)))";
                    string years = "(EXTRACT(YEAR FROM " + y + ") - EXTRACT(YEAR FROM " + x + "))";
                    string months = "(" + years + " * 12 + EXTRACT(MONTH FROM " + y + ") - EXTRACT(MONTH FROM " + x + "))";
                    // YEAR, MONTH and DAY count calendar boundaries crossed, as SQL Server does.
                    // QUARTER, WEEK, HOUR, MINUTE, SECOND and MS instead count whole elapsed
                    // units, where SQL Server counts boundaries. For example, DATEDIFF(hour,
                    // 10:59, 11:01) is 1 in SQL Server but 0 here, and March 31 to April 1 is one
                    // quarter there but 0 here.
                    r = p switch
                    {
                        "YEAR" => "CAST(" + years + " AS int)",
                        "MONTH" => "CAST(" + months + " AS int)",
                        "QUARTER" => "CAST(FLOOR(" + months + " / 3) AS int)",
                        "WEEK" => "CAST(FLOOR(" + days + " / 7.0) AS int)",
                        "HOUR" => "CAST(FLOOR(" + secs + " / 3600) AS int)",
                        "MINUTE" => "CAST(FLOOR(" + secs + " / 60) AS int)",
                        "SECOND" => "CAST(FLOOR(" + secs + ") AS int)",
                        "MS" => "CAST(FLOOR(" + secs + " * 1000) AS int)",
                        _ => days
                    };
                    break;
                }
            case "iif": r = "(CASE WHEN " + A(0) + " THEN " + A(1) + " ELSE " + A(2) + " END)"; break;
            case "round":
                {
                    // round(double, int) does not exist in PostgreSQL; T-SQL keeps the argument's type
                    bool flt = (LastOfChain(a[0].f) is int c && c == a[0].t - 1 && cat.Kind(T[c].V) == "float")
                        || (a[0].t - a[0].f == 1 && T[a[0].f].K == TK.Var && ctx.Params.TryGetValue(T[a[0].f].V, out var rp) && rp.Kind is "float8" or "float4");
                    r = a.Count < 2 ? "ROUND(" + A(0) + ")" : "ROUND(CAST(" + A(0) + " AS numeric), " + A(1) + ")";
                    if (flt) r = "CAST(" + r + " AS double precision)";
                    break;
                }
            case "log": r = a.Count >= 2 ? "LOG(" + A(1) + ", " + A(0) + ")" : "LN(" + A(0) + ")"; break;
            case "log10": r = "LOG(" + A(0) + ")"; break;
            case "space": r = "REPEAT(' ', " + A(0) + ")"; break;
            case "replicate": r = "REPEAT(" + All() + ")"; break;
            case "square": r = "POWER(" + A(0) + ", 2)"; break;
            // Any seed argument of RAND is dropped, so RAND(5) does not give SQL Server's
            // repeatable sequence.
            case "rand": r = "random()"; break;
            // The number is cast straight to text. SQL Server's STR rounds to 0 decimals by
            // default and right-justifies the result in 10 characters, so STR(3.7) is '         4'
            // there but '3.7' here.
            case "str": r = "CAST(" + A(0) + " AS text)"; break;
            case "object_id": r = "to_regclass(" + A(0) + ")"; break;
            case "count": case "count_big": case "sum": case "avg":
                {
                    string over = "";
                    if (m + 2 < j && T[m + 1].Is("over") && T[m + 2].K == TK.LP)
                    {
                        int mo = Match(m + 2); over = " OVER (" + Emit(m + 3, mo) + ")"; m = mo;
                    }
                    string inner = All(), fn = w == "count_big" ? "COUNT" : w.ToUpperInvariant();
                    string agg = fn + "(" + inner + ")" + over;
                    bool intArg = IntArg(k + 2, Match(k + 1));
                    r = w switch
                    {
                        "count" => "CAST(" + agg + " AS int)",
                        "sum" when intArg => "CAST(" + agg + " AS int)",
                        "avg" when intArg => "CAST(TRUNC(" + agg + ") AS int)",
                        _ => agg
                    };
                    break;
                }
            default: return null;
        }
        return (r, m);
    }

    // ---------- statements ----------

    /// <summary>Target (schema, table) of an INSERT.</summary>
    public (string schema, string table) InsertTarget()
    {
        int k = 1;
        if (k < T.Count && T[k].Is("into")) k++;
        var parts = new List<string>();
        while (k < T.Count && T[k].K is TK.Word or TK.QIdent) { parts.Add(T[k].V); if (k + 1 < T.Count && T[k + 1].K == TK.Dot) k += 2; else break; }
        if (parts.Count == 0) return (null, null);
        return (parts.Count > 1 ? parts[^2] : null, parts[^1]);
    }

    /// <summary>Moves a T-SQL OUTPUT clause (INSERTED.x / DELETED.x) to a PostgreSQL RETURNING clause.</summary>
    public static bool MoveOutput(List<Tok> t)
    {
        int d = 0, at = -1;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].K == TK.LP) d++; else if (t[i].K == TK.RP) d--;
            else if (d == 0 && t[i].Is("output")) { at = i; break; }
        }
        if (at < 0) return false;
        int end = at + 1; d = 0;
        for (; end < t.Count; end++)
        {
            if (t[end].K == TK.LP) d++; else if (t[end].K == TK.RP) d--;
            else if (d == 0 && t[end].K == TK.Word && t[end].L is "values" or "select" or "default" or "where" or "from" or "into") break;
        }
        var ret = new List<Tok> { new Tok(TK.Word, "RETURNING") };
        for (int i = at + 1; i < end; i++)
        {
            if ((t[i].Is("inserted") || t[i].Is("deleted")) && i + 1 < end && t[i + 1].K == TK.Dot) { i++; continue; }
            ret.Add(t[i]);
        }
        t.RemoveRange(at, end - at);
        t.AddRange(ret);
        return true;
    }

    public sealed class ExecArg { public string Name; public int F, To; public bool Out; public Param Var; }

    /// <summary>Parses EXEC [@rv =] name [@a =] value [OUTPUT], ... </summary>
    public (string schema, string name, Param rv, List<ExecArg> args)? ParseExec()
    {
        int k = 1; Param rv = null;
        if (k + 1 < T.Count && T[k].K == TK.Var && T[k + 1].V == "=") { ctx.Params.TryGetValue(T[k].V, out rv); k += 2; }
        var parts = new List<string>();
        while (k < T.Count && T[k].K is TK.Word or TK.QIdent) { parts.Add(T[k].V); k++; if (k < T.Count && T[k].K == TK.Dot) k++; else break; }
        if (parts.Count == 0) return null;
        var args = new List<ExecArg>();
        foreach (var (f0, t0) in Args(k, T.Count))
        {
            int f = f0, t = t0;
            if (f >= t) continue;
            var ea = new ExecArg();
            if (t - f > 2 && T[f].K == TK.Var && T[f + 1].V == "=") { ea.Name = T[f].V; f += 2; }
            if (t - f > 1 && (T[t - 1].Is("output") || T[t - 1].Is("out"))) { ea.Out = true; t--; }
            if (t - f == 1 && T[f].Is("default")) continue;
            if (t - f == 1 && T[f].K == TK.Var) ctx.Params.TryGetValue(T[f].V, out ea.Var);
            ea.F = f; ea.To = t; args.Add(ea);
        }
        return (parts.Count > 1 ? parts[^2] : null, parts[^1], rv, args);
    }
}
