/*
 * Checks the site's shell: where the default page sends each user, the menus and role names shown,
 * the disabling of inputs for a read-only role, denial for a user with no roles, rejection of an
 * unknown query-string key, the error page's one-message-per-id rule, and the logging of each
 * sign-in to a file and the database. The static constructor creates the three shared users once,
 * before the class's first test. Tests that need another user create it themselves.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Registry.Tests;

/// <summary>Sign-in, roles, the registry master's menus, the error page and the sign-in log.</summary>
public class ShellTests
{
    static ShellTests()
    {
        Site.User("shelladmin", "Ann Admin", (407, 1));
        Site.User("shelllocal", "Lou Local", (410, 2));
        // No role pairs are given, so this user exists but has no registry access.
        Site.User("shellnone", "No Roles");
    }

    /// <summary>
    /// Returns the markup of the anchor whose text is Administration, or an empty string if there
    /// is none.
    /// </summary>
    static string AdministrationMenu(string html) => Regex.Match(html, "<a [^>]*>Administration</a>").Value;

    [Fact]
    public async Task A_registry_user_lands_on_the_default_page_with_the_menus_of_their_roles()
    {
        var (_, landing, url) = await Site.Get(Site.Client("shelladmin"), "Default.aspx");
        // Site.Get follows redirects, so url is the final address: Default.aspx sends this user on
        // to Patients.aspx.
        Assert.EndsWith("/Patients.aspx", url.AbsolutePath);
        Assert.Contains("<a class=\"level1 selected\" href=\"Patients.aspx\">Patients</a>", landing);
        Assert.Contains("<a class=\"level1\" href=\"Assessments.aspx\">Assessments</a>", landing);
        Assert.Contains("ctl00_LabelBreadCrumb\">Patients > Patients<", landing);

        // Any page built on the master shows the menu and the user's name and role, so the 404
        // error page serves here.
        var (_, admin, _) = await Site.Get(Site.Client("shelladmin"), "ErrorPage.aspx?id=404");
        var (_, local, _) = await Site.Get(Site.Client("shelllocal"), "ErrorPage.aspx?id=404");
        Assert.Contains("href=\"AdminListUsers.aspx\"", AdministrationMenu(admin));
        // The admin's entry links to the user list, while the local user's entry is rendered
        // disabled.
        Assert.Contains("disabled", AdministrationMenu(local));
        Assert.Contains("Ann Admin", admin);
        Assert.Contains("MSSR System Administrator", admin);
        Assert.Contains("MSSR Local", local);
    }

    [Fact]
    public async Task A_read_only_role_gets_the_page_with_its_inputs_disabled()
    {
        Site.User("shellreadonly", "Rita Readonly", (412, 2));
        var (_, readOnly, _) = await Site.Get(Site.Client("shellreadonly"), "Patients.aspx");
        var (_, local, _) = await Site.Get(Site.Client("shelllocal"), "Patients.aspx");
        // The text box is found by its full post name, so the check stays on that input alone.
        string NameBox(string html) => Regex.Match(html, "<input type=\"text\" name=\"ctl00\\$ContentPlaceHolder\\$txtNameSSN\"[^>]*>").Value;
        Assert.Contains("disabled=\"disabled\"", NameBox(readOnly));
        Assert.DoesNotContain("disabled", NameBox(local));
    }

    [Fact]
    public async Task A_user_without_registry_access_gets_the_no_access_message()
    {
        var (_, body, url) = await Site.Get(Site.Client("shellnone"), "Default.aspx");
        // With no roles, Default.aspx ends at error id 100.
        Assert.Equal("/ErrorPage.aspx?id=100", url.PathAndQuery);
        Assert.Contains("You do not have access to this page of the registry.", body);
    }

    [Fact]
    public async Task A_query_string_key_that_is_not_allowed_gets_the_error_page()
    {
        var (_, body, url) = await Site.Get(Site.Client("shelladmin"), "Default.aspx?foo=1");
        Assert.Equal("/ErrorPage.aspx?id=qs", url.PathAndQuery);
        Assert.Contains("The address of the page holds a parameter that is not allowed.", body);
    }

    [Theory]
    [InlineData("404", "lbl404")]
    [InlineData("408", "lbl408")]
    [InlineData("505", "lbl505")]
    [InlineData("100", "lbl100")]
    [InlineData("101", "lbl101")]
    [InlineData("qs", "LabelInproperQueryString")]
    [InlineData("", "lblError")]
    public async Task Each_error_id_shows_its_message_alone(string id, string label)
    {
        var (_, body, _) = await Site.Get(Site.Client("shelllocal"), "ErrorPage.aspx?id=" + id);
        // Lists every element id under the content placeholder. Expecting exactly one shows that
        // only the message for that id is rendered; an empty id gets the generic lblError.
        var shown = Regex.Matches(body, "id=\"ctl00_ContentPlaceHolder_(\\w+)\"").Select(m => m.Groups[1].Value).ToList();
        Assert.Equal(new[] { label }, shown);
    }

    [Fact]
    public async Task Signing_in_writes_the_logon_line_to_the_log_file_and_the_database()
    {
        Site.User("shelllog", "Log Tester", (410, 2));
        await Site.Get(Site.Client("shelllog"), "SystemCheck.aspx");
        var now = DateTime.Now;
        // Year, month and day are unpadded, so the 5th of a month gives "5_MSSR.log" in a folder
        // named for the month number.
        var file = Path.Combine(Site.Root, "out/site/logs", now.Year.ToString(), now.Month.ToString(), now.Day + "_MSSR.log");
        Assert.Contains(@"LOGON: DOMAIN\shelllog", File.ReadAllText(file));
        using var conn = Site.Db();
        // strpos counts the log rows that contain the logon line for this user; exactly one is
        // expected.
        using var cmd = new Npgsql.NpgsqlCommand("SELECT count(*) FROM \"dbo\".\"CRS_DB_LOG\" WHERE strpos(\"message\", 'LOGON: DOMAIN\\shelllog') > 0", conn);
        Assert.Equal(1L, (long)cmd.ExecuteScalar());
    }
}
