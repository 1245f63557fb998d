// Stand-in for Microsoft SQL Server for this project (SQL Server can't be had here).
// Names from the PostgreSQL catalog, so that the T-SQL rewriter can quote bare identifiers in
// their exact case, find identity columns and call stored procedures (PostgreSQL functions).
using Npgsql;

namespace SqlServerStandIn;

sealed class FuncInfo
{
    public string Schema, Name; public bool RetSet, RetVoid, HasOut; public string RetType;
    public List<string> InNames = new(), OutNames = new();
}

sealed class Catalog
{
    /// <summary>lower case → exact name, for schemas, tables, views, columns and functions.</summary>
    public readonly Dictionary<string, string> Names = new();
    /// <summary>lower case → exact name, for names that may stand before '(' (functions, tables, views).</summary>
    public readonly Dictionary<string, string> CallNames = new();
    /// <summary>lower column name → "int", "bigint", "bool", "float", "text", "other" or "mixed" over all tables.</summary>
    public readonly Dictionary<string, string> ColKind = new();
    /// <summary>"schema.table" (lower) → identity / serial column.</summary>
    public readonly Dictionary<string, string> Identity = new();
    public readonly Dictionary<string, List<FuncInfo>> Funcs = new();
    /// <summary>lower names of smallint columns commented 'tinyint' (SQL Server tinyint, read as byte by LINQ to SQL).</summary>
    public readonly HashSet<string> TinyInt = new();

    static Catalog current = new();
    static DateTime loadedAt = DateTime.MinValue;
    static readonly object gate = new();
    public static string ConnectionString;
    public static Catalog Current => current;

    public static void Reload(bool force = false)
    {
        lock (gate)
        {
            if (!force && (DateTime.UtcNow - loadedAt).TotalMilliseconds < 500) return;
            try { current = Load(); loadedAt = DateTime.UtcNow; }
            catch (Exception e) { Program.Warn("catalog load failed: " + e.Message); }
        }
    }

    static Catalog Load()
    {
        var c = new Catalog();
        using var conn = new NpgsqlConnection(ConnectionString);
        conn.Open();
        const string sys = "n.nspname NOT IN ('pg_catalog','information_schema') AND n.nspname NOT LIKE 'pg\\_%'";
        using (var cmd = new NpgsqlCommand("SELECT n.nspname FROM pg_namespace n WHERE " + sys, conn))
        using (var r = cmd.ExecuteReader())
            while (r.Read()) c.Add(r.GetString(0), false);
        using (var cmd = new NpgsqlCommand(
            "SELECT n.nspname, cl.relname, a.attname, format_type(a.atttypid, a.atttypmod), " +
            "(a.attidentity <> '' OR coalesce(pg_get_expr(d.adbin, d.adrelid), '') LIKE 'nextval(%'), " +
            "coalesce(col_description(cl.oid, a.attnum), '') ILIKE '%tinyint%' " +
            "FROM pg_class cl JOIN pg_namespace n ON n.oid = cl.relnamespace " +
            "LEFT JOIN pg_attribute a ON a.attrelid = cl.oid AND a.attnum > 0 AND NOT a.attisdropped " +
            "LEFT JOIN pg_attrdef d ON d.adrelid = cl.oid AND d.adnum = a.attnum " +
            "WHERE cl.relkind IN ('r','v','m','p','f') AND " + sys, conn))
        using (var r = cmd.ExecuteReader())
            while (r.Read())
            {
                string schema = r.GetString(0), table = r.GetString(1);
                c.Add(table, true);
                if (r.IsDBNull(2)) continue;
                string col = r.GetString(2), kind = KindOf(r.GetString(3));
                c.Add(col, false);
                string lc = col.ToLowerInvariant();
                // Each column's kind is kept by its name alone, over all tables. A name whose
                // types differ between tables becomes "mixed", so the rewriter cannot tell whether
                // it is text or boolean. SQL Server instead resolves each column's type through
                // its own table.
                c.ColKind[lc] = c.ColKind.TryGetValue(lc, out var k) && k != kind ? "mixed" : kind;
                if (r.GetBoolean(5) && r.GetString(3) == "smallint") c.TinyInt.Add(lc);
                if (!r.IsDBNull(4) && r.GetBoolean(4)) c.Identity.TryAdd((schema + "." + table).ToLowerInvariant(), col);
            }
        using (var cmd = new NpgsqlCommand(
            "SELECT n.nspname, p.proname, p.proargnames, p.proargmodes::text[], p.proretset, p.prorettype::regtype::text, p.pronargs " +
            "FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE " + sys, conn))
        using (var r = cmd.ExecuteReader())
            while (r.Read())
            {
                var f = new FuncInfo { Schema = r.GetString(0), Name = r.GetString(1), RetSet = r.GetBoolean(4), RetType = r.GetString(5) };
                f.RetVoid = f.RetType == "void";
                var names = r.IsDBNull(2) ? Array.Empty<string>() : r.GetFieldValue<string[]>(2);
                var modes = r.IsDBNull(3) ? null : r.GetFieldValue<string[]>(3);
                int n = modes?.Length ?? r.GetInt16(6);
                for (int i = 0; i < n; i++)
                {
                    string nm = i < names.Length ? names[i] : "", m = modes?[i] ?? "i";
                    if (m is "i" or "b" or "v") f.InNames.Add(nm);
                    if (m is "o" or "b" or "t") f.OutNames.Add(nm);
                }
                f.HasOut = f.OutNames.Count > 0;
                c.Add(f.Name, true);
                string key = f.Name.ToLowerInvariant();
                if (!c.Funcs.TryGetValue(key, out var list)) c.Funcs[key] = list = new();
                list.Add(f);
            }
        return c;
    }

    void Add(string name, bool callable)
    {
        string l = name.ToLowerInvariant();
        Names.TryAdd(l, name);
        if (callable) CallNames.TryAdd(l, name);
    }

    static string KindOf(string t)
    {
        if (t is "integer" or "smallint") return "int";
        if (t == "bigint") return "bigint";
        if (t == "boolean") return "bool";
        if (t is "double precision" or "real") return "float";
        if (t == "text" || t.StartsWith("character")) return "text";
        return "other";
    }

    public string Kind(string col) => ColKind.TryGetValue(col.ToLowerInvariant(), out var k) ? k : null;

    public string IdentityColumn(string schema, string table)
    {
        string t = table.ToLowerInvariant();
        if (schema != null) return Identity.TryGetValue(schema.ToLowerInvariant() + "." + t, out var c) ? c : null;
        foreach (var s in new[] { "dbo.", "public." })
            if (Identity.TryGetValue(s + t, out var c)) return c;
        foreach (var kv in Identity) if (kv.Key.EndsWith("." + t)) return kv.Value;
        return null;
    }

    public FuncInfo FindFunc(string schema, string name, int argCount)
    {
        if (!Funcs.TryGetValue(name.ToLowerInvariant(), out var list)) return null;
        var cands = list.Where(f => schema == null || string.Equals(f.Schema, schema, StringComparison.OrdinalIgnoreCase)).ToList();
        if (cands.Count == 0) cands = list;
        return cands.FirstOrDefault(f => f.InNames.Count == argCount) ?? cands.OrderByDescending(f => f.InNames.Count).First();
    }
}
