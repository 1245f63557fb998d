/*
 * Connects the tests to the running site and its PostgreSQL database, both set up from the
 * KEY=VALUE lines of settings.env, which is found by walking up from the test binaries' folder.
 * Client builds a cookie-keeping client per user with Basic credentials and automatic redirects
 * off, and Get follows redirects by hand with that same client. Exec runs one parameterised
 * statement per call on its own connection. User uses Exec to rebuild a user and its roles from
 * scratch.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using Npgsql;

namespace Registry.Tests;

/// <summary>The running program (started by scripts/test.sh) and its database, as the tests reach them.</summary>
public static class Site
{
    /// <summary>
    /// Keeps lines that contain '=' and do not start with '#'. The key runs up to the first '=', so
    /// a value may itself contain '='. A repeated key makes ToDictionary throw.
    /// </summary>
    static readonly Dictionary<string, string> Settings = File.ReadAllLines(Path.Combine(Root, "settings.env"))
        .Where(l => l.Contains('=') && !l.StartsWith('#'))
        .ToDictionary(l => l[..l.IndexOf('=')], l => l[(l.IndexOf('=') + 1)..]);

    /// <summary>
    /// Walks up one folder at a time until settings.env exists. If it is never found,
    /// GetDirectoryName eventually returns null and Path.Combine throws.
    /// </summary>
    public static string Root
    {
        get
        {
            var dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "settings.env"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    public static string BaseUrl => $"http://127.0.0.1:{Settings["WEB_PORT"]}/";

    /// <summary>A client signed in as DOMAIN\user (HTTP Basic, as the sign-in stand-in takes it), or anonymous.</summary>
    public static HttpClient Client(string user = null)
    {
        // Each client gets its own cookie container so sessions don't mix. Redirects are left to
        // the caller, so status codes like 302 stay visible.
        var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = true, CookieContainer = new CookieContainer() })
        { BaseAddress = new Uri(BaseUrl), Timeout = TimeSpan.FromMinutes(3) };
        // The password is always "x"; only the user name matters here. The default header goes out
        // on every request made through this client.
        if (user != null)
            client.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":x")));
        return client;
    }

    /// <summary>
    /// Returns an already opened connection, which the caller must dispose.
    /// </summary>
    public static NpgsqlConnection Db()
    {
        var conn = new NpgsqlConnection($"Host=127.0.0.1;Port={Settings["PGPORT"]};Database={Settings["PGDATABASE"]};" +
                                        $"Username={Settings["PGUSER"]};Password={Settings["PGPASSWORD"]}");
        conn.Open();
        return conn;
    }

    /// <summary>
    /// Opens a fresh connection per call and returns the affected row count. Null values are sent
    /// as DBNull.
    /// </summary>
    public static int Exec(string sql, params (string, object)[] args)
    {
        using var conn = Db();
        using var cmd = new NpgsqlCommand(sql, conn);
        foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return cmd.ExecuteNonQuery();
    }

    /// <summary>A registry user with the given roles (role id, institution id), made anew.</summary>
    public static void User(string userName, string fullName, params (int role, int institution)[] roles)
    {
        // Role rows go first, so no USER_ROLE row is left pointing at the user being deleted.
        Exec("DELETE FROM \"dbo\".\"USER_ROLE\" WHERE \"USER_ID\" IN (SELECT \"USER_ID\" FROM \"dbo\".\"USERS\" WHERE \"USERNAME\" = @u)", ("u", userName));
        Exec("DELETE FROM \"dbo\".\"USERS\" WHERE \"USERNAME\" = @u", ("u", userName));
        Exec("INSERT INTO \"dbo\".\"USERS\" (\"USERNAME\", \"FULL_NAME\") VALUES (@u, @n)", ("u", userName), ("n", fullName));
        // Each role is inserted by looking up the new user's id by name. An empty roles list
        // leaves the user with no roles.
        foreach (var (role, institution) in roles)
            Exec("INSERT INTO \"dbo\".\"USER_ROLE\" (\"USER_ID\", \"STD_ROLE_ID\", \"STD_INSTITUTION_ID\") " +
                 "SELECT \"USER_ID\", @r, @i FROM \"dbo\".\"USERS\" WHERE \"USERNAME\" = @u", ("u", userName), ("r", role), ("i", institution));
    }

    /// <summary>GET, following redirects with the same credentials (HttpClient would drop them).</summary>
    public static async Task<(HttpStatusCode status, string body, Uri url)> Get(HttpClient client, string path)
    {
        var url = new Uri(client.BaseAddress, path);
        for (var hops = 0; ; hops++)
        {
            using var response = await client.GetAsync(url);
            // Follows at most 10 redirects, each Location resolved against the current URL. On the
            // eleventh redirect the redirect response itself is returned, along with the last URL
            // requested.
            if (hops < 10 && (int)response.StatusCode is >= 300 and < 400 && response.Headers.Location != null)
            {
                url = new Uri(url, response.Headers.Location);
                continue;
            }
            return (response.StatusCode, await response.Content.ReadAsStringAsync(), url);
        }
    }
}
