// Stand-in for Microsoft SQL Server for this project (SQL Server can't be had here).
// Listens on 127.0.0.1:$SQLSERVER_STANDIN_PORT (default 14330), speaks TDS to SqlClient and
// LINQ to SQL, and runs each statement on PostgreSQL ($PGHOST, $PGPORT, $PGDATABASE, $PGUSER, $PGPASSWORD).
// STANDIN_LOG=1 logs each incoming statement and its rewrite to stderr.
using System.Net;
using System.Net.Sockets;
using Npgsql;

namespace SqlServerStandIn;

static class Program
{
    public const string VersionText = "Microsoft SQL Server 2008 R2 (RTM) - 10.50.1600.1 (X64) (stand-in on PostgreSQL)";
    public static string PgConnectionString;
    public static bool LogOn => logOn;
    static bool logOn;
    static readonly object logGate = new();

    static string Env(string name, string def) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : def;

    public static void Log(string msg)
    {
        if (!logOn) return;
        lock (logGate) Console.Error.WriteLine($"[{Environment.CurrentManagedThreadId}] {msg}");
    }

    public static void Warn(string msg) { lock (logGate) Console.Error.WriteLine("stand-in: " + msg); }

    static void Main()
    {
        AppContext.SetSwitch("Npgsql.EnableSqlRewriting", false);
        logOn = Env("STANDIN_LOG", "0") == "1";
        int port = int.Parse(Env("SQLSERVER_STANDIN_PORT", "14330"));
        var csb = new NpgsqlConnectionStringBuilder
        {
            Host = Env("PGHOST", "127.0.0.1"), Port = int.Parse(Env("PGPORT", "5432")), Database = Env("PGDATABASE", "registry"),
            Username = Env("PGUSER", "registry"), Password = Env("PGPASSWORD", null), SearchPath = "dbo,public",
            ApplicationName = "SqlServerStandIn", IncludeErrorDetail = true, CommandTimeout = 0,
        };
        PgConnectionString = csb.ConnectionString;
        Catalog.ConnectionString = PgConnectionString;
        BitCasts();
        Catalog.Reload(true);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Warn($"SQL Server stand-in listening on 127.0.0.1:{port}, PostgreSQL {csb.Host}:{csb.Port}/{csb.Database}");
        while (true)
        {
            var c = listener.AcceptTcpClient();
            new Thread(new Session(c).Run) { IsBackground = true }.Start();
        }
    }

    /// <summary>LINQ to SQL compares bit columns with 1/0 and the code inserts 1/0 into them: make int → boolean
    /// implicit (and boolean → int an assignment cast) in this database. Needs a superuser; otherwise only the
    /// rewriter's "column = 1" handling applies.</summary>
    static void BitCasts()
    {
        try
        {
            using var conn = new NpgsqlConnection(PgConnectionString);
            conn.Open();
            using var cmd = new NpgsqlCommand(
                "SELECT (SELECT castcontext FROM pg_cast WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype) = 'i' " +
                "AND (SELECT castcontext FROM pg_cast WHERE castsource = 'bool'::regtype AND casttarget = 'int4'::regtype) <> 'e'", conn);
            if ((bool)cmd.ExecuteScalar()) return;
            cmd.CommandText = "UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'bool'::regtype AND casttarget = 'int4'::regtype";
            cmd.ExecuteNonQuery();
        }
        catch (Exception e) { Warn("could not make int/boolean casts implicit (" + e.Message + "); bit literals work only where the rewriter sees a boolean column"); }
    }
}
