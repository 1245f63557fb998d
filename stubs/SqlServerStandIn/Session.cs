// Stand-in for Microsoft SQL Server for this project (SQL Server can't be had here).
// One client connection: PRELOGIN, LOGIN7, SQL batches, RPC (sp_executesql, stored procedures as
// PostgreSQL functions), transaction manager requests and attention, each run on one PostgreSQL connection.
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

sealed class StandInException : Exception
{
    public readonly int Number;
    public StandInException(int number, string msg) : base(msg) { Number = number; }
}

sealed class Result
{
    public List<string> Names = new(), Types = new();
    public List<object[]> Rows = new();
    public bool HasColumns; public long Affected;
}

sealed class CallArg { public string Name; public bool ByRef; public Func<Rewriter, string> Sql; public Param Target; }

sealed class Session
{
    readonly TcpClient client; readonly NetworkStream ns; NpgsqlConnection pg;
    uint tdsVersion = 0x74000004; int packetSize = 4096; byte packetId;
    readonly Ctx ctx = new();
    long tranId; int nextHandle = 1;
    readonly Dictionary<int, (string stmt, string decl)> prepared = new();
    readonly HashSet<string> savepoints = new(StringComparer.OrdinalIgnoreCase);
    bool V72 => tdsVersion >= 0x72000000;
    bool V73 => tdsVersion >= 0x73000000;

    public Session(TcpClient c) { client = c; ns = c.GetStream(); client.NoDelay = true; }

    // attention (cancel) arrives while a request runs: a reader thread watches for it
    readonly System.Collections.Concurrent.BlockingCollection<(byte type, byte status, byte[] data)> inbox = new();
    readonly object attnGate = new();
    bool busy, attn; NpgsqlCommand running;

    void Reader()
    {
        try
        {
            while (ReadMessage() is { } m)
            {
                if (m.type == 6)
                    lock (attnGate)
                        if (busy) { attn = true; Program.Log("attention: cancelling"); try { running?.Cancel(); } catch (Exception) { } continue; }
                inbox.Add(m);
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        finally { inbox.CompleteAdding(); }
    }

    public void Run()
    {
        try
        {
            new Thread(Reader) { IsBackground = true }.Start();
            foreach (var (type, status, data) in inbox.GetConsumingEnumerable())
            {
                var o = new Buf();
                lock (attnGate) { busy = type != 6; attn = false; }
                try
                {
                    if (type is 1 or 3 or 14 && (status & 0x18) != 0) Reset(o, (status & 0x08) != 0);
                    switch (type)
                    {
                        case 18: Prelogin(o); break;
                        case 16: if (!Login(data, o)) { Send(o); return; } break;
                        case 1: Batch(data, o); break;
                        case 3: Rpc(data, o); break;
                        case 14: Tm(data, o); break;
                        case 6: T.Done(o, T.DONE, T.DONE_ATTN, 0, 0, V72); break;
                        default: Error(o, 50000, $"TDS packet type {type} is not supported by the stand-in"); T.Done(o, T.DONE, T.DONE_ERROR, 0, 0, V72); break;
                    }
                }
                catch (Exception e) when (e is not IOException && pg?.FullState.HasFlag(System.Data.ConnectionState.Broken) != true)
                {
                    Program.Log("!! " + e);
                    Error(o, 50000, e.Message); T.Done(o, T.DONE, T.DONE_ERROR, 0, 0, V72);
                }
                bool cancelled;
                lock (attnGate) { cancelled = attn; busy = false; attn = false; }
                if (cancelled) { o = new Buf(); T.Done(o, T.DONE, T.DONE_ATTN, 0, 0, V72); }
                Send(o);
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException or NpgsqlException) { Program.Log("connection closed: " + e.Message); }
        finally { pg?.Dispose(); client.Close(); }
    }

    // ---------- packets ----------

    (byte type, byte status, byte[] data)? ReadMessage()
    {
        var ms = new MemoryStream(); byte type = 0, first = 0; bool start = true; var h = new byte[8];
        while (true)
        {
            if (!ReadFull(h, 8)) return null;
            int len = h[2] << 8 | h[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return null;
            ms.Write(body);
            if (start) { type = h[0]; first = h[1]; start = false; }
            if ((h[1] & 1) != 0) return (type, first, ms.ToArray());
        }
    }

    bool ReadFull(byte[] b, int n)
    {
        int got = 0;
        while (got < n) { int r = ns.Read(b, got, n - got); if (r <= 0) return false; got += r; }
        return true;
    }

    void Send(Buf o, byte type = 4)
    {
        var data = o.S.ToArray(); int max = packetSize - 8, off = 0;
        var outBuf = new MemoryStream();
        do
        {
            int n = Math.Min(max, data.Length - off); bool last = off + n >= data.Length; int len = n + 8;
            outBuf.Write(new byte[] { type, (byte)(last ? 1 : 0), (byte)(len >> 8), (byte)len, 0, 0, packetId++, 0 });
            outBuf.Write(data, off, n); off += n;
        } while (off < data.Length);
        outBuf.Position = 0; outBuf.CopyTo(ns); ns.Flush();
    }

    /// <summary>
    /// Every error here is sent with severity 16, whereas SQL Server reports errors at severities
    /// that vary with the kind of error.
    /// </summary>
    void Error(Buf o, int number, string msg) => T.Message(o, true, number, 16, msg, "", V72);

    // ---------- login ----------

    void Prelogin(Buf o)
    {
        // options: VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS; offsets/lengths are big-endian
        var opts = new (int token, byte[] data)[]
        {
            (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
            (3, BitConverter.GetBytes(Environment.CurrentManagedThreadId)), (4, new byte[] { 0 })
        };
        int off = opts.Length * 5 + 1;
        foreach (var (tok, d) in opts) { o.U8(tok); o.U8(off >> 8); o.U8(off); o.U8(d.Length >> 8); o.U8(d.Length); off += d.Length; }
        o.U8(0xFF);
        foreach (var (_, d) in opts) o.Bytes(d);
    }

    bool Login(byte[] data, Buf o)
    {
        var r = new Rd(data);
        r.I32(); tdsVersion = (uint)r.I32(); int ps = r.I32();
        packetSize = ps <= 0 ? 4096 : Math.Clamp(ps, 512, 32767);
        string Field(int at) { int ib = data[at] | data[at + 1] << 8, cch = data[at + 2] | data[at + 3] << 8; return Encoding.Unicode.GetString(data, ib, cch * 2); }
        // No password is checked and any user name is accepted, unlike SQL Server, which rejects a
        // failed login with error 18456. The requested database is only echoed back in the
        // ENVCHANGE; the PostgreSQL connection always uses Program.PgConnectionString.
        ctx.User = Field(40); string db = Field(68); bool ext = (data[27] & 0x10) != 0;
        if (db == "") db = new NpgsqlConnectionStringBuilder(Program.PgConnectionString).Database ?? "master";
        Program.Log($"login user={ctx.User} db={db} tds=0x{tdsVersion:X8} packet={packetSize}");
        try { pg = new NpgsqlConnection(Program.PgConnectionString); pg.Open(); }
        catch (Exception e)
        {
            T.Message(o, true, 4060, 14, "Cannot open database \"" + db + "\" requested by the login (PostgreSQL: " + e.Message + ")", "", V72);
            T.Done(o, T.DONE, T.DONE_ERROR, 0, 0, V72);
            return false;
        }
        T.EnvChange(o, 1, db, "master");
        T.EnvChange(o, 7, T.Collation, Array.Empty<byte>());
        T.LoginAck(o, tdsVersion);
        T.EnvChange(o, 4, packetSize.ToString(), "4096");
        // The FEATUREEXTACK holds only its terminator, so no feature extension is acknowledged,
        // whereas SQL Server acknowledges each extension it supports.
        if (ext) { o.U8(T.FEATUREEXTACK); o.U8(0xFF); }
        T.Done(o, T.DONE, 0, 0, 0, V72);
        return true;
    }

    void Reset(Buf o, bool rollback)
    {
        if (rollback && ctx.InTran) { ctx.InTran = false; Pg("ROLLBACK"); }
        ctx.LastIdentity = null; ctx.LastRowCount = 0; prepared.Clear(); savepoints.Clear();
        T.EnvChange(o, 18, Array.Empty<byte>(), Array.Empty<byte>());
    }

    void SkipHeaders(Rd r) { if (V72) { int n = r.I32(); r.P += n - 4; } }

    // ---------- requests ----------

    void Batch(byte[] data, Buf o)
    {
        var r = new Rd(data); SkipHeaders(r);
        string sql = r.Uni(r.Left / 2);
        Program.Log("batch: " + sql);
        ctx.Params = new(StringComparer.OrdinalIgnoreCase);
        bool ok = RunBatch(sql, o, false);
        T.Done(o, T.DONE, ok ? 0 : T.DONE_ERROR, 0, 0, V72);
    }

    void Rpc(byte[] data, Buf o)
    {
        var r = new Rd(data); SkipHeaders(r);
        while (r.More)
        {
            string name = null; int procId = 0, nl = r.U16();
            if (nl == 0xFFFF) procId = r.U16(); else name = r.Uni(nl);
            r.U16();
            var ps = new List<Param>();
            while (r.More)
            {
                int b = data[r.P];
                if (b is 0x80 or 0xFF or 0xFE) { r.U8(); break; }
                ps.Add(T.ReadParam(r));
            }
            bool ok = RunRpc(name, procId, ps, o);
            T.Done(o, T.DONEPROC, (ok ? 0 : T.DONE_ERROR) | (r.More ? T.DONE_MORE : 0), 0, 0, V72);
        }
    }

    static string Str(List<Param> ps, int i) => i < ps.Count ? ps[i].Value as string ?? "" : "";

    bool RunRpc(string name, int procId, List<Param> ps, Buf o)
    {
        string n = procId switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => null };
        var parts = (name ?? "").Split('.').Select(x => x.Trim().Trim('[', ']', '"')).ToArray();
        n ??= parts[^1];
        if (Program.LogOn) Program.Log($"rpc: {name ?? n} " + string.Join(", ", ps.Select(p => $"{p.Name}={Show(p.Value)}{(p.ByRef ? " out" : "")}")));
        bool ok = true; int ret = 0; int firstOut = 0;
        switch (n.ToLowerInvariant())
        {
            case "sp_executesql":
                ok = RunBatch(Str(ps, 0), o, true, Bind(Str(ps, 1), ps.Skip(2))); firstOut = 2; break;
            case "sp_prepexec":
                {
                    int h = nextHandle++; prepared[h] = (Str(ps, 2), Str(ps, 1)); if (ps.Count > 0) ps[0].Value = h;
                    ok = RunBatch(Str(ps, 2), o, true, Bind(Str(ps, 1), ps.Skip(3))); break;
                }
            case "sp_prepare":
                { int h = nextHandle++; prepared[h] = (Str(ps, 2), Str(ps, 1)); if (ps.Count > 0) ps[0].Value = h; break; }
            case "sp_execute":
                {
                    int h = ps.Count > 0 ? Convert.ToInt32(ps[0].Value) : 0; firstOut = 1;
                    if (!prepared.TryGetValue(h, out var pr)) { Error(o, 8179, $"Could not find prepared statement with handle {h}."); ok = false; break; }
                    ok = RunBatch(pr.stmt, o, true, Bind(pr.decl, ps.Skip(1))); break;
                }
            case "sp_unprepare": if (ps.Count > 0) prepared.Remove(Convert.ToInt32(ps[0].Value)); break;
            case "sp_reset_connection": Reset(o, true); break;
            default:
                {
                    ctx.Params = new(StringComparer.OrdinalIgnoreCase);
                    var args = ps.Select(p => new CallArg { Name = string.IsNullOrEmpty(p.Name) ? null : p.Name, ByRef = p.ByRef, Sql = rw => rw.ParamRef(p), Target = p }).ToList();
                    ok = CallProc(new List<Tok>(), parts.Length > 1 ? parts[^2] : null, n, args, o, true, out ret);
                    break;
                }
        }
        o.U8(T.RETURNSTATUS); o.I32(ret);
        for (int i = 0; i < ps.Count; i++)
        {
            var p = ps[i];
            if (!p.ByRef || (i < firstOut && n is not ("sp_prepexec" or "sp_prepare"))) continue;
            var c = Col.ForParam(p);
            o.U8(T.RETURNVALUE); o.U16(i); o.BVarChar(p.Name); o.U8(1);
            if (V72) o.I32(0); else o.U16(0);
            o.U16(0x01); c.WriteTypeInfo(o); c.WriteValue(o, c.Fit(p.Value));
        }
        return ok;
    }

    static string Show(object v) => v == null ? "NULL" : v is string s ? "'" + (s.Length > 200 ? s[..200] + "…" : s) + "'" : Col.Text(v);

    /// <summary>Binds sp_executesql values to the names in the declaration ("@p0 int, @p1 nvarchar(10) output").</summary>
    Dictionary<string, Param> Bind(string decl, IEnumerable<Param> values)
    {
        var names = new List<string>(); int d = 0; bool expectName = true;
        foreach (var t in Lexer.Lex(decl))
        {
            if (t.K == TK.LP) d++; else if (t.K == TK.RP) d--;
            else if (t.K == TK.Comma && d == 0) expectName = true;
            else if (t.K == TK.Var && expectName) { names.Add(t.V); expectName = false; }
        }
        var map = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase); int pos = 0;
        foreach (var v in values)
        {
            string nm = !string.IsNullOrEmpty(v.Name) ? v.Name : pos < names.Count ? names[pos] : "@" + pos;
            if (!nm.StartsWith('@')) nm = "@" + nm;
            map[nm] = v; pos++;
        }
        return map;
    }

    void Tm(byte[] data, Buf o)
    {
        var r = new Rd(data); SkipHeaders(r);
        int req = r.U16();
        Program.Log("transaction request " + req);
        switch (req)
        {
            case 5: { int iso = r.U8(); BeginTran(o, iso); break; }
            case 7: case 8:
                {
                    string nm = r.More ? r.BVarChar() : ""; int flags = r.More ? r.U8() : 0;
                    if (req == 8 && nm != "" && savepoints.Contains(nm)) { Pg("ROLLBACK TO SAVEPOINT " + Rewriter.Q(nm)); break; }
                    EndTran(o, req == 7);
                    if ((flags & 1) != 0) BeginTran(o, r.More ? r.U8() : 0);
                    break;
                }
            // SAVE TRANSACTION outside a transaction is silently ignored here, while SQL Server
            // raises an error.
            case 9: { string nm = r.BVarChar(); if (ctx.InTran) { Pg("SAVEPOINT " + Rewriter.Q(nm)); savepoints.Add(nm); } break; }
            // Only begin, commit, rollback and save requests are handled; other transaction
            // manager requests, such as distributed transaction enlistment, are rejected here but
            // are served by SQL Server.
            default: Error(o, 50000, $"transaction request {req} is not supported by the stand-in"); T.Done(o, T.DONE, T.DONE_ERROR, 0, 0, V72); return;
        }
        T.Done(o, T.DONE, 0, 0, 0, V72);
    }

    void Pg(string sql)
    {
        Program.Log("  -> " + sql);
        using var cmd = new NpgsqlCommand(sql, pg);
        cmd.ExecuteNonQuery();
    }

    void BeginTran(Buf o, int iso)
    {
        if (ctx.InTran) return;
        // Snapshot isolation is run as PostgreSQL REPEATABLE READ, and every level not listed runs
        // as a plain BEGIN. SQL Server keeps snapshot and read committed as distinct levels.
        Pg(iso switch { 1 => "BEGIN ISOLATION LEVEL READ UNCOMMITTED", 3 or 5 => "BEGIN ISOLATION LEVEL REPEATABLE READ", 4 => "BEGIN ISOLATION LEVEL SERIALIZABLE", _ => "BEGIN" });
        ctx.InTran = true; tranId++;
        T.EnvChange(o, 8, BitConverter.GetBytes(tranId), Array.Empty<byte>());
    }

    void EndTran(Buf o, bool commit)
    {
        // COMMIT or ROLLBACK with no open transaction returns quietly here, while SQL Server
        // raises error 3902 or 3903.
        if (!ctx.InTran) return;
        ctx.InTran = false; savepoints.Clear();
        T.EnvChange(o, commit ? 9 : 10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
        Pg(commit ? "COMMIT" : "ROLLBACK");
    }

    // ---------- statements ----------

    bool RunBatch(string sql, Buf o, bool inProc, Dictionary<string, Param> ps = null)
    {
        if (ps != null) ctx.Params = ps;
        foreach (var st in Lexer.Split(Lexer.Lex(sql)))
        {
            try { if (!RunStatement(st, o, inProc)) return false; }
            catch (PostgresException e) { Error(o, Number(e.SqlState), Message(e)); return false; }
        }
        return true;
    }

    bool RunStatement(List<Tok> st, Buf o, bool inProc)
    {
        string w0 = st[0].K == TK.Word ? st[0].L : "", w1 = st.Count > 1 && st[1].K == TK.Word ? st[1].L : "";
        switch (w0)
        {
            // SET, USE, PRINT and DECLARE are skipped. SQL Server would change session options,
            // switch databases, send an informational message, or declare a variable.
            case "set": case "use": case "print": case "go": case "declare": case "end":
                Program.Log("  (ignored) " + string.Join(" ", st.Select(t => t.V)));
                return true;
            case "begin":
                if (w1 is "tran" or "transaction" or "distributed") BeginTran(o, 0);
                return true;
            case "commit": EndTran(o, true); return true;
            case "rollback":
                {
                    string name = st.Count > 2 ? st[2].V : null;
                    if (name != null && ctx.InTran && savepoints.Contains(name)) Pg("ROLLBACK TO SAVEPOINT " + Rewriter.Q(name));
                    else EndTran(o, false);
                    return true;
                }
            case "save":
                if (ctx.InTran && st.Count > 2) { Pg("SAVEPOINT " + Rewriter.Q(st[2].V)); savepoints.Add(st[2].V); }
                return true;
            case "exec": case "execute": return RunExec(st, o, inProc);
        }
        var toks = new List<Tok>(st);
        bool returning = w0 is "insert" or "update" or "delete" && Rewriter.MoveOutput(toks);
        string idCol = null;
        var res = Execute(() =>
        {
            var rw = new Rewriter(toks, ctx);
            string sql = rw.Emit();
            idCol = null;
            if (w0 == "insert" && !returning)
            {
                var (s, t) = rw.InsertTarget();
                if (t != null && (idCol = ctx.Cat.IdentityColumn(s, t)) != null) sql += " RETURNING " + Rewriter.Q(idCol);
            }
            return (sql, rw.Used);
        }, o);
        if (res == null) return false;
        if (idCol != null) { if (res.Rows.Count > 0) ctx.LastIdentity = res.Rows[^1][0]; }
        else if (res.HasColumns) WriteResult(o, res);
        int cmd = w0 switch { "insert" => T.CMD_INSERT, "update" => T.CMD_UPDATE, "delete" => T.CMD_DELETE, _ => res.HasColumns ? T.CMD_SELECT : 0 };
        long count = cmd == T.CMD_SELECT ? res.Rows.Count : Math.Max(0, res.Affected);
        ctx.LastRowCount = count;
        T.Done(o, inProc ? T.DONEINPROC : T.DONE, T.DONE_MORE | (cmd != 0 ? T.DONE_COUNT : 0), cmd, count, V72);
        return true;
    }

    bool RunExec(List<Tok> st, Buf o, bool inProc)
    {
        ctx.Cat = Catalog.Current;
        var ex = new Rewriter(st, ctx).ParseExec();
        if (ex == null) { Error(o, 50000, "This form of EXEC is not supported by the SQL Server stand-in."); return false; }
        var (schema, name, rv, eargs) = ex.Value;
        var args = eargs.Select(a => new CallArg { Name = a.Name, ByRef = a.Out, Sql = rw => rw.Emit(a.F, a.To), Target = a.Var }).ToList();
        if (!CallProc(st, schema, name, args, o, inProc, out int ret)) return false;
        if (rv != null) rv.Value = Col.ForParam(rv).Fit(ret);
        return true;
    }

    /// <summary>Calls a stored procedure, i.e. the PostgreSQL function of the same name.</summary>
    bool CallProc(List<Tok> toks, string schema, string name, List<CallArg> args, Buf o, bool inProc, out int ret)
    {
        ret = 0; FuncInfo fi = null;
        static bool Eq(string a, string b) => string.Equals(a, b?.TrimStart('@'), StringComparison.OrdinalIgnoreCase);
        var res = Execute(() =>
        {
            var rw = new Rewriter(toks, ctx);
            fi = ctx.Cat.FindFunc(schema, name, args.Count) ?? throw new StandInException(2812, $"Could not find stored procedure '{name}'.");
            var outOnly = fi.OutNames.Except(fi.InNames, StringComparer.OrdinalIgnoreCase).ToList();
            var pass = args.Where(a => a.Name == null || !outOnly.Any(n => Eq(n, a.Name))).ToList();
            bool named = pass.Count > 0 && pass.All(a => a.Name != null && fi.InNames.Any(n => Eq(n, a.Name)));
            if (!named) while (pass.Count > fi.InNames.Count && pass.LastOrDefault(a => a.ByRef) is CallArg x) pass.Remove(x);
            var sqlArgs = pass.Select(a => (named ? Rewriter.Q(fi.InNames.First(n => Eq(n, a.Name))) + " => " : "") + a.Sql(rw));
            string call = Rewriter.Q(fi.Schema) + "." + Rewriter.Q(fi.Name) + "(" + string.Join(", ", sqlArgs) + ")";
            return ((fi.RetVoid && !fi.HasOut ? "SELECT FROM " : "SELECT * FROM ") + call, rw.Used);
        }, o);
        if (res == null) return false;
        var byRef = args.Where(a => a.ByRef && a.Target != null).ToList();
        if (fi.RetVoid && !fi.HasOut) { }
        else if (fi.HasOut && !fi.RetSet && byRef.Count > 0)
        {
            if (res.Rows.Count > 0)
            {
                var rest = new List<CallArg>(byRef);
                for (int i = 0; i < res.Names.Count; i++)
                {
                    var a = rest.FirstOrDefault(x => x.Name != null && Eq(res.Names[i], x.Name)) ?? rest.FirstOrDefault(x => x.Name == null || !res.Names.Any(nm => Eq(nm, x.Name)));
                    if (a == null) continue;
                    a.Target.Value = Col.ForParam(a.Target).Fit(res.Rows[0][i]); rest.Remove(a);
                }
            }
        }
        else
        {
            WriteResult(o, res);
            if (!fi.RetSet && !fi.HasOut && res.Rows.Count == 1 && res.Rows[0][0] is short or int or long) ret = Convert.ToInt32(res.Rows[0][0]);
            T.Done(o, inProc ? T.DONEINPROC : T.DONE, T.DONE_MORE | T.DONE_COUNT, T.CMD_SELECT, res.Rows.Count, V72);
        }
        ctx.LastRowCount = res.Rows.Count;
        return true;
    }

    /// <summary>Builds and runs one PostgreSQL statement; retries with text-typed string parameters or a
    /// reloaded catalog where that may help. Writes an ERROR token and returns null on failure.</summary>
    Result Execute(Func<(string sql, List<Param> used)> build, Buf o)
    {
        bool textMode = false, reloaded = false;
        for (int attempt = 0; ; attempt++)
        {
            ctx.Cat = Catalog.Current;
            string sql; List<Param> used;
            try { (sql, used) = build(); }
            catch (StandInException e)
            {
                if (!reloaded) { Catalog.Reload(); reloaded = true; continue; }
                Error(o, e.Number, e.Message); return null;
            }
            if (Program.LogOn) Program.Log("  -> " + sql + (used.Count > 0 ? "   [" + string.Join(", ", used.Select((p, i) => $"${i + 1}={Show(p.Value)}")) + "]" : ""));
            try { return Run(sql, used, textMode); }
            catch (PostgresException e)
            {
                Program.Log("  !! " + e.SqlState + " " + e.MessageText);
                if (attempt < 3 && !textMode && e.SqlState is "42P18" or "42P08" or "42725" && used.Any(p => p.IsString)) { textMode = true; continue; }
                if (attempt < 3 && !reloaded && e.SqlState is "42P01" or "42703" or "42883") { Catalog.Reload(); reloaded = true; continue; }
                Error(o, Number(e.SqlState), Message(e)); return null;
            }
            catch (Exception e) when (e is InvalidCastException or NotSupportedException or ArgumentException or FormatException or OverflowException or InvalidOperationException)
            {
                Program.Log("  !! " + e.Message);
                Error(o, 50000, e.Message); return null;
            }
        }
    }

    Result Run(string sql, List<Param> used, bool textMode)
    {
        bool sp = ctx.InTran;
        if (sp) Pg("SAVEPOINT standin_stmt");
        try
        {
            var res = new Result();
            using (var cmd = new NpgsqlCommand(sql, pg))
            {
                foreach (var p in used) cmd.Parameters.Add(NpgParam(p, textMode));
                lock (attnGate) { if (attn) throw new OperationCanceledException(); running = cmd; }
                using var rd = cmd.ExecuteReader();
                if (rd.FieldCount > 0)
                {
                    res.HasColumns = true;
                    for (int i = 0; i < rd.FieldCount; i++) { res.Names.Add(rd.GetName(i)); res.Types.Add(rd.GetDataTypeName(i)); }
                    while (rd.Read())
                    {
                        var row = new object[rd.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = Value(rd, i);
                        res.Rows.Add(row);
                    }
                }
                while (rd.NextResult()) { }
                res.Affected = rd.RecordsAffected;
                lock (attnGate) running = null;
            }
            if (sp) Pg("RELEASE SAVEPOINT standin_stmt");
            return res;
        }
        catch (Exception e) when (e is PostgresException or OperationCanceledException)
        {
            lock (attnGate) running = null;
            if (sp) Pg("ROLLBACK TO SAVEPOINT standin_stmt");
            throw;
        }
    }

    static object Value(NpgsqlDataReader rd, int i)
    {
        if (rd.IsDBNull(i)) return null;
        try { return rd.GetValue(i); }
        catch (Exception e) when (e is InvalidCastException or OverflowException or NotSupportedException)
        {
            try { return rd.GetFieldValue<string>(i); } catch (Exception) { return null; }
        }
    }

    static NpgsqlParameter NpgParam(Param p, bool textMode) => new NpgsqlParameter
    {
        Value = p.Value ?? DBNull.Value,
        NpgsqlDbType = p.Kind switch
        {
            "int2" => NpgsqlDbType.Smallint, "int4" => NpgsqlDbType.Integer, "int8" => NpgsqlDbType.Bigint,
            "bool" => NpgsqlDbType.Boolean, "numeric" => NpgsqlDbType.Numeric, "float4" => NpgsqlDbType.Real,
            "float8" => NpgsqlDbType.Double, "timestamp" => NpgsqlDbType.Timestamp, "timestamptz" => NpgsqlDbType.TimestampTz,
            "date" => NpgsqlDbType.Date, "time" => NpgsqlDbType.Time, "uuid" => NpgsqlDbType.Uuid, "bytea" => NpgsqlDbType.Bytea,
            _ => textMode ? NpgsqlDbType.Text : NpgsqlDbType.Unknown
        }
    };

    void WriteResult(Buf o, Result res)
    {
        var cols = new List<Col>();
        var tiny = Catalog.Current.TinyInt;
        for (int i = 0; i < res.Names.Count; i++)
        {
            var c = Col.For(res.Names[i], res.Types[i], res.Rows, i, V73);
            if (res.Types[i] == "smallint" && tiny.Contains(res.Names[i].ToLowerInvariant())) c.Len = 1;
            cols.Add(c);
        }
        T.ColMetadata(o, cols, V72);
        foreach (var row in res.Rows)
        {
            for (int i = 0; i < row.Length; i++) row[i] = cols[i].Fit(row[i]);
            T.Row(o, cols, row);
        }
    }

    static string Message(PostgresException e) => e.MessageText + (string.IsNullOrEmpty(e.Detail) ? "" : " (" + e.Detail + ")");

    /// <summary>
    /// Only the listed SQLSTATEs map to SQL Server error numbers. Every other PostgreSQL error is
    /// reported as 50000, where SQL Server would send its own specific number.
    /// </summary>
    static int Number(string sqlState) => sqlState switch
    {
        "23505" => 2627, "23503" => 547, "23502" => 515, "42P01" => 208, "42703" => 207, "22012" => 8134,
        "40001" or "40P01" => 1205, "42601" => 102, "22P02" => 245, "22001" => 8152, _ => 50000
    };
}
