/*
 * Drives the registry's administration pages through real HTTP postbacks and checks both the
 * returned HTML and the database rows behind them. Each test seeds its own rows with Site.Exec or
 * Member and gets a client for a user from Site.Client. It then walks a page with WebForm: Get
 * loads it, and Post, PostEvent and PostImage resubmit every field a browser would send, with the
 * caller's changes applied on top. Each of those returns the next page, so the calls chain.
 * Scalar, UserId, MedicationId, Roles and Reasons read results back with Npgsql, so assertions
 * check stored state and not only the markup.
 */
using System.Net;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

namespace Registry.Tests;

/// <summary>
/// Administration: users list/search/remove, add and edit a user account, user roles and their
/// Excel download, medications and their reasons stopped. WebForms postbacks: the tests read the page's
/// fields from its HTML and post them back as a browser would. All data under user names "adm_*" and
/// medication names "AdmTest*".
/// </summary>
public class AdminTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the constructor below runs before every test
    /// and applies this account again through Site.User.
    /// </summary>
    const string Admin = "adm_admin";

    public AdminTests()
    {
        Site.User(Admin, "Admin Tester", (407, 1));
    }

    /// <summary>
    /// Runs a query that returns one integer, binding each (name, value) pair as a parameter.
    /// </summary>
    static int Scalar(string sql, params (string, object)[] args)
    {
        using var conn = Site.Db();
        using var cmd = new NpgsqlCommand(sql, conn);
        // A null argument is bound as DBNull.Value, so the parameter still carries a SQL NULL.
        foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
        // A null scalar counts as 0. The queries here use count(*) or coalesce, and both return a
        // row even when nothing matches.
        return Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
    }

    /// <summary>
    /// coalesce turns a missing user into 0, which the tests assert for absent accounts. max yields
    /// a single id if the name matches several rows.
    /// </summary>
    static int UserId(string userName) =>
        Scalar("SELECT coalesce(max(\"USER_ID\"), 0) FROM \"dbo\".\"USERS\" WHERE \"USERNAME\" = @u", ("u", userName));

    /// <summary>A registry member (an account in dbo.USER_REGISTRY for the registry) with the given roles.</summary>
    static int Member(string userName, string fullName, params (int role, int institution)[] roles)
    {
        // Site.User creates the account with the given role pairs. The insert then links it to
        // registry 1, looking the id up by the user name.
        Site.User(userName, fullName, roles);
        Site.Exec("INSERT INTO \"dbo\".\"USER_REGISTRY\" (\"USER_ID\", \"STD_REGISTRY_ID\") " +
                  "SELECT \"USER_ID\", 1 FROM \"dbo\".\"USERS\" WHERE \"USERNAME\" = @u", ("u", userName));
        return UserId(userName);
    }

    static void DeleteMedications()
    {
        // The two link tables are cleared first because their subqueries find the ids through
        // MSSR_MEDICATION rows. Once those rows are deleted, the links could no longer be matched
        // by name.
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_PATIENT_MEDICATION\" WHERE \"MEDICATION_ID\" IN " +
                  "(SELECT \"ID\" FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE \"MEDICATION\" LIKE 'AdmTest%')");
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_MEDICATION_TO_REASON_STOPPED\" WHERE \"MSSR_MEDICATION_ID\" IN " +
                  "(SELECT \"ID\" FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE \"MEDICATION\" LIKE 'AdmTest%')");
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE \"MEDICATION\" LIKE 'AdmTest%'");
    }

    /// <summary>
    /// Returns 0 when no medication has exactly this name, which the tests use to check renames and
    /// deletes.
    /// </summary>
    static int MedicationId(string name) =>
        Scalar("SELECT coalesce(max(\"ID\"), 0) FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE \"MEDICATION\" = @m", ("m", name));

    [Fact]
    public async Task Users_are_listed_searched_and_removed_from_the_registry()
    {
        // The returned id is used both for the link on the page and for the table checks after
        // removal.
        int id = Member("adm_listed", "Listed Person", (410, 2));
        var client = Site.Client(Admin);
        var page = await WebForm.Get(client, "AdminListUsers.aspx");
        // The grid's control name in the HTML shows the list page rendered.
        Assert.Contains("GridViewUsers", page.Html);

        // The clicked button is posted with its value, as a browser sends only the submit button
        // that was pressed.
        page = await page.Post(("TextBoxSearchCriteria", "adm_listed"), ("ButtonSearch", " Search "));
        Assert.Contains("adm_listed", page.Html);
        Assert.Contains("Listed Person", page.Html);
        // The row links to the roles editor by the USER_ID that Member returned.
        Assert.Contains($"AdminEditUsersRoles.aspx?id={id}", page.Html);

        // Delete$0 is the grid's command argument for its first row. The search text is posted
        // again so the postback carries the same filter that put adm_listed in that row.
        page = await page.PostEvent("GridViewUsers", "Delete$0", ("TextBoxSearchCriteria", "adm_listed"));
        Assert.Contains("No Users", page.Html);
        // Removal is checked in both tables: the registry link and every role Member gave the user
        // must be gone.
        Assert.Equal(0, Scalar("SELECT count(*) FROM \"dbo\".\"USER_REGISTRY\" WHERE \"USER_ID\" = @i", ("i", id)));
        Assert.Equal(0, Scalar("SELECT count(*) FROM \"dbo\".\"USER_ROLE\" WHERE \"USER_ID\" = @i", ("i", id)));
    }

    [Fact]
    public async Task A_user_is_added_and_the_account_edited_and_a_bad_email_is_refused()
    {
        // Clearing adm_added first makes the search miss it, so the Add button appears even when
        // an earlier run saved the account.
        Site.Exec("DELETE FROM \"dbo\".\"USERS\" WHERE \"USERNAME\" = 'adm_added'");
        var client = Site.Client(Admin);
        var page = await WebForm.Get(client, "AdminEditUsers.aspx");
        page = await page.Post(("TextBoxSearchCriteria", "adm_added"), ("ButtonSearch", " Search "));
        Assert.True(page.Has("ButtonAddUser"), "a username not found can be added");

        page = await page.Post(("ButtonAddUser", "  Add  "));
        // The add step carries the searched name into the username box.
        Assert.Equal("adm_added", page.Value("TextBoxUsername"));
        page = await page.Post(("TextBoxFullName", "Added Person"), ("TextBoxLastName", "Person"),
            ("TextBoxEmailAddress", "added.person@example.org"), ("ButtonSave", "  Save  "));
        // UserId gives 0 when the account is missing, so a nonzero id shows the save created it.
        int id = UserId("adm_added");
        Assert.NotEqual(0, id);
        // A new account is also linked to the registry in USER_REGISTRY.
        Assert.Equal(1, Scalar("SELECT count(*) FROM \"dbo\".\"USER_REGISTRY\" WHERE \"USER_ID\" = @i", ("i", id)));

        page = await WebForm.Get(client, $"AdminEditUsers.aspx?id={id}");
        Assert.Equal("Added Person", page.Value("TextBoxFullName"));
        // Only the job title is changed. Post resends every other field as loaded, so the rest of
        // the account is saved as it was.
        page = await page.Post(("TextBoxJobTitle", "Coordinator"), ("ButtonSave", "  Save  "));
        Assert.Equal(1, Scalar("SELECT count(*) FROM \"dbo\".\"USERS\" WHERE \"USER_ID\" = @i AND \"JOB_TITLE\" = 'Coordinator'", ("i", id)));

        page = await page.Post(("TextBoxEmailAddress", "not an e-mail"), ("ButtonSave", "  Save  "));
        // The validator's span must hold the message. The second check requires its tag to lack
        // visibility:hidden, so the message is shown and not merely present in the markup.
        Assert.Matches(new Regex("id=\"[^\"]*UserEMailValidator\"[^>]*>Invalid e-mail<"), page.Html);
        Assert.DoesNotMatch(new Regex("id=\"[^\"]*UserEMailValidator\"[^>]*visibility:hidden"), page.Html);
        // The stored address is still the one saved earlier, so the refused save wrote nothing.
        Assert.Equal(1, Scalar("SELECT count(*) FROM \"dbo\".\"USERS\" WHERE \"USER_ID\" = @i AND \"EMAIL_ADDRESS\" = 'added.person@example.org'", ("i", id)));
    }

    [Fact]
    public async Task A_new_account_cannot_take_an_existing_username()
    {
        Site.Exec("DELETE FROM \"dbo\".\"USERS\" WHERE \"USERNAME\" = 'adm_dupnew'");
        var client = Site.Client(Admin);
        var page = await WebForm.Get(client, "AdminEditUsers.aspx");
        page = await page.Post(("TextBoxSearchCriteria", "adm_dupnew"), ("ButtonSearch", " Search "));
        page = await page.Post(("ButtonAddUser", "  Add  "));
        // The username box is overwritten with the existing Admin name before saving.
        page = await page.Post(("TextBoxUsername", Admin), ("TextBoxFullName", "Duplicate"), ("ButtonSave", "  Save  "));

        Assert.Contains($"An account with the NT username {Admin} already exists.", page.Html);
        // Neither the searched name nor a second Admin row is created.
        Assert.Equal(0, UserId("adm_dupnew"));
        Assert.Equal(1, Scalar("SELECT count(*) FROM \"dbo\".\"USERS\" WHERE \"USERNAME\" = @u", ("u", Admin)));
    }

    [Fact]
    public async Task Roles_with_stations_are_saved_listed_and_downloaded()
    {
        // Called with no role pairs; the assertions below expect exactly the roles the page saves.
        int id = Member("adm_roles", "Role Person");
        var client = Site.Client(Admin);
        var page = await WebForm.Get(client, $"AdminEditUsersRoles.aspx?id={id}");
        Assert.Contains("Role Person", page.Html);

        // ListBoxVISNsLocal is named twice to post two selected stations, as a multiple select
        // does. PostRaw first removes every earlier value of that name.
        page = await page.Post(("CheckBoxRoleNationalReadOnly", "on"), ("CheckBoxRoleLocal", "on"),
            ("ListBoxVISNsLocal", "2"), ("ListBoxVISNsLocal", "3"), ("ButtonSave", "  Save  "));
        // Roles sorts the 'role:institution' text, so the expected array is in string order.
        Assert.Equal(new[] { "410:2", "410:3", "411:1" }, Roles(id));

        // a station deselected and a role unchecked are removed on the next save
        page = await page.Post(("CheckBoxRoleNationalReadOnly", null), ("CheckBoxRoleLocal", "on"),
            ("ListBoxVISNsLocal", "2"), ("ButtonSave", "  Save  "));
        Assert.Equal(new[] { "410:2" }, Roles(id));

        // Loading the page without an id gives the search view instead of one user's editor.
        page = await WebForm.Get(client, "AdminEditUsersRoles.aspx");
        page = await page.Post(("TextBoxSearchCriteria", "adm_roles"), ("ButtonSearch", " Search "));
        Assert.Contains("Role Person", page.Html);
        Assert.Contains("MSSR Local", page.Html);
        Assert.Contains("VISN 19 / 442 Cheyenne", page.Html);

        // PostRaw keeps the raw response because the download is a file, not a page Post could
        // parse. The using disposes it at the end of the test.
        using var response = await page.PostRaw(("TextBoxSearchCriteria", "adm_roles"), ("ButtonDownloadToExcel", "Download To Excel"));
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType?.MediaType);
        // ContentDisposition is null when HttpClient cannot parse the header. In that case the raw
        // header values are joined and checked instead.
        Assert.Contains("attachment", response.Content.Headers.ContentDisposition?.ToString() ?? string.Join(",", response.Content.Headers.GetValues("Content-Disposition")));
        string sheet = await response.Content.ReadAsStringAsync();
        Assert.Contains("adm_roles", sheet);
        Assert.Contains("VISN 19 / 442 Cheyenne", sheet);

        // From the grid's second page the download still holds every role of the search.
        Member("adm_rolepages", "Role Pages", (407, 1), (407, 2), (408, 1), (408, 2), (409, 1), (409, 2),
            (410, 1), (410, 2), (411, 1), (411, 2), (412, 1), (412, 2));
        // The search lists the twelve role pairs Member gave adm_rolepages.
        page = await page.Post(("TextBoxSearchCriteria", "adm_rolepages"), ("ButtonSearch", " Search "));
        // Page$2 is the grid's command to show its second page. The search text is sent again so
        // the grid pages the same result.
        page = await page.PostEvent("GridViewUserRoles", "Page$2", ("TextBoxSearchCriteria", "adm_rolepages"));
        using var fromPage2 = await page.PostRaw(("TextBoxSearchCriteria", "adm_rolepages"), ("ButtonDownloadToExcel", "Download To Excel"));
        // One '>adm_rolepages<' cell is expected per role. Twelve means the file holds every role
        // of the search, not only the page on screen.
        Assert.Equal(12, Regex.Matches(await fromPage2.Content.ReadAsStringAsync(), ">adm_rolepages<").Count);
    }

    static string[] Roles(int userId)
    {
        using var conn = Site.Db();
        // The text is built in SQL, e.g. role 410 at institution 2 gives '410:2', and ORDER BY 1
        // sorts these strings, not the numbers.
        using var cmd = new NpgsqlCommand("SELECT \"STD_ROLE_ID\" || ':' || \"STD_INSTITUTION_ID\" FROM \"dbo\".\"USER_ROLE\" " +
                                          "WHERE \"USER_ID\" = @i ORDER BY 1", conn);
        cmd.Parameters.AddWithValue("i", userId);
        using var reader = cmd.ExecuteReader();
        var roles = new List<string>();
        while (reader.Read()) roles.Add(reader.GetString(0));
        return roles.ToArray();
    }

    [Fact]
    public async Task A_medication_is_added_edited_and_deleted_with_its_reasons_stopped()
    {
        // Every AdmTest medication left by earlier runs is cleared before AdmTestBare is inserted
        // with no reasons stopped.
        DeleteMedications();
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_MEDICATION\" (\"MEDICATION\", \"HEALTH_FACTOR\", \"IS_INTERFERON_GROUP\", \"ShowNumDosesTaken\") " +
                  "VALUES ('AdmTestBare', 'ADM BARE', false, false)");
        var client = Site.Client(Admin);
        // A plain GET checks the encoding: the response must declare utf-8, and its curly quotes
        // must survive decoding the body as that charset.
        using (var response = await client.GetAsync("AdminAddEditMedications.aspx"))
        {
            Assert.Equal("utf-8", response.Content.Headers.ContentType?.CharSet);
            Assert.Contains("These are \u201cExtensions\u201d", await response.Content.ReadAsStringAsync());
        }
        // The page is loaded again as a WebForm to work its form.
        var page = await WebForm.Get(client, "AdminAddEditMedications.aspx");
        // "Adverse events" posts back and opens its sub-reasons: an intolerance and two adverse events are chosen.
        string adverse = page.ReasonCheckBox(2), row = adverse[..adverse.LastIndexOf('$')];
        // row is the check box name cut at its last '$', the prefix of the grid row whose
        // sub-reason lists are addressed below. Naming the check box in __EVENTTARGET makes this
        // the auto-postback a click would cause, not a button submit.
        page = await page.Post((adverse, "on"), ("__EVENTTARGET", adverse), ("__EVENTARGUMENT", ""));
        // The sub-reason controls are addressed by full name. The radio list takes one value, and
        // the check box list items are indexed $0 and $2.
        page = await page.Post((row + "$rdbListReasonStoppedSubListIntolerance", "7"), (row + "$chkbxLstReasonStoppedAdverse$0", "9"),
            (row + "$chkbxLstReasonStoppedAdverse$2", "11"), ("btnAddNewMedicationAndReasonStopped", "Add"));
        Assert.Equal(new[] { "7", "9", "11" }, CheckedIn(page, row));  // no name: not added, the choices stay
        // The retry adds the name, the health factor and reason 1. The sub-reason choices come
        // from the fields the previous page still shows checked.
        page = await page.Post(("txtNewMedicationName", "AdmTestMed"), ("txtNewMedicationHealthFactor", "ADM TEST HF"),
            (page.ReasonCheckBox(1), "on"), ("btnAddNewMedicationAndReasonStopped", "Add"));
        Assert.Contains("A medication with the name \"AdmTestMed\" added.", page.Text);
        int id = MedicationId("AdmTestMed");
        // The stored reasons are the two checked parents (1 and 2) plus the three sub-reasons (7,
        // 9, 11), in the order Reasons sorts them.
        Assert.Equal(new[] { 1, 2, 7, 9, 11 }, Reasons(id));

        // The row's update image button loads AdmTestMed back into the form, including its checked
        // sub-reasons.
        page = await page.PostImage(page.RowControl("AdmTestMed", "imgBtnUpdateMedications"));
        Assert.Equal("AdmTestMed", page.Value("txtNewMedicationName"));
        Assert.Equal(new[] { "7", "9", "11" }, CheckedIn(page, row));
        // A null value unchecks a field. Reason 1 and sub-reason 9 (item $0) are dropped and
        // reason 3 is added, so 1,2,7,9,11 becomes 2,3,7,11.
        page = await page.Post(("txtNewMedicationName", "AdmTestMed2"), (page.ReasonCheckBox(1), null),
            (page.ReasonCheckBox(3), "on"), (row + "$chkbxLstReasonStoppedAdverse$0", null), ("btnUpdateMedicationAndReasonStopped", "Update"));
        Assert.Contains("A medication with the name \"AdmTestMed2\" updated.", page.Text);
        // The same id under the new name shows the update changed the row in place.
        Assert.Equal(id, MedicationId("AdmTestMed2"));
        Assert.Equal(new[] { 2, 3, 7, 11 }, Reasons(id));
        // Editing another medication next shows its own reasons, none of the first one's.
        page = await page.PostImage(page.RowControl("AdmTestMed2", "imgBtnUpdateMedications"));
        // AdmTestMed2 was opened just before, so its reasons were in the form; AdmTestBare has
        // none, so any checked input would have been carried over.
        page = await page.PostImage(page.RowControl("AdmTestBare", "imgBtnUpdateMedications"));
        Assert.Empty(CheckedIn(page, row));

        // Deleting removes the medication and its reason links. The id kept from before lets the
        // link table be checked directly.
        page = await page.PostImage(page.RowControl("AdmTestMed2", "imgBtnDeleteMedications"));
        Assert.Equal(0, MedicationId("AdmTestMed2"));
        Assert.Empty(Reasons(id));
        Assert.DoesNotContain("AdmTestMed2", page.Html);
    }

    /// <summary>The values of the checked inputs of a grid row's sub-reasons.</summary>
    static string[] CheckedIn(WebForm page, string row) =>
        Regex.Matches(page.Html, $"<input[^>]*name=\"{Regex.Escape(row)}\\$(rdbListReasonStoppedSubListIntolerance|chkbxLstReasonStoppedAdverse)[^\"]*\"[^>]*>").Select(m => m.Value)
            .Where(tag => tag.Contains("checked=\"checked\"")).Select(tag => Regex.Match(tag, "value=\"([^\"]*)\"").Groups[1].Value).ToArray();

    static int[] Reasons(int medicationId)
    {
        using var conn = Site.Db();
        // Ids come back in numeric order, which the expected arrays in the tests follow.
        using var cmd = new NpgsqlCommand("SELECT \"MSSR_MEDICATION_REASON_STOPPED_ID\" FROM \"MSSR\".\"MSSR_MEDICATION_TO_REASON_STOPPED\" " +
                                          "WHERE \"MSSR_MEDICATION_ID\" = @i ORDER BY 1", conn);
        cmd.Parameters.AddWithValue("i", medicationId);
        using var reader = cmd.ExecuteReader();
        var reasons = new List<int>();
        while (reader.Read()) reasons.Add(reader.GetInt32(0));
        return reasons.ToArray();
    }

    [Fact]
    public async Task A_medication_in_use_cannot_be_deleted()
    {
        DeleteMedications();
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_MEDICATION\" (\"MEDICATION\", \"HEALTH_FACTOR\", \"IS_INTERFERON_GROUP\", \"ShowNumDosesTaken\") " +
                  "VALUES ('AdmTestInUse', 'ADM IN USE', false, false)");
        int id = MedicationId("AdmTestInUse");
        // This patient-medication row referencing the medication is what the test expects to block
        // its deletion.
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_PATIENT_MEDICATION\" (\"SURVEY_ID\", \"MEDICATION_ID\") VALUES (0, @m)", ("m", id));

        var page = await WebForm.Get(Site.Client(Admin), "AdminAddEditMedications.aspx");
        string delete = page.RowControl("AdmTestInUse", "imgBtnDeleteMedications");
        // page.Text is searched because the title's apostrophe may be entity-encoded in the HTML.
        // The regex ties the title to the delete button's own tag.
        Assert.Matches(new Regex($"name=\"{Regex.Escape(delete)}\"[^>]*title=\"Medication is being used and can't be deleted.\""), page.Text);

        // The click is still posted, and the medication must still exist afterwards.
        page = await page.PostImage(delete);
        Assert.Equal(id, MedicationId("AdmTestInUse"));
    }

    [Fact]
    public async Task A_medication_name_that_exists_is_not_added_twice()
    {
        DeleteMedications();
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_MEDICATION\" (\"MEDICATION\", \"HEALTH_FACTOR\", \"IS_INTERFERON_GROUP\", \"ShowNumDosesTaken\") " +
                  "VALUES ('AdmTestTwice', 'ADM TWICE', false, false)");
        var page = await WebForm.Get(Site.Client(Admin), "AdminAddEditMedications.aspx");
        // The name differs from the stored one only in case and a trailing space.
        page = await page.Post(("txtNewMedicationName", "admtesttwice "), ("txtNewMedicationHealthFactor", "ADM TWICE 2"),
            ("btnAddNewMedicationAndReasonStopped", "Add"));
        // The message shows the trimmed name, and the count uses lower() to show that no case
        // variant was stored.
        Assert.Contains("A medication with the name \"admtesttwice\" already exists.", page.Text);
        Assert.Equal(1, Scalar("SELECT count(*) FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE lower(\"MEDICATION\") = 'admtesttwice'"));
    }

    [Fact]
    public async Task Users_without_the_administrator_role_do_not_get_the_administration_pages()
    {
        // adm_national gets a role pair but not Admin's, so every administration page must turn it
        // away.
        Site.User("adm_national", "National Person", (408, 1));
        var client = Site.Client("adm_national");
        foreach (var path in new[] { "AdminListUsers.aspx", "AdminEditUsers.aspx", "AdminEditUsersRoles.aspx", "AdminAddEditMedications.aspx" })
        {
            // Only the url Site.Get returns is checked; status and body are discarded.
            var (_, _, url) = await Site.Get(client, path);
            Assert.EndsWith("ErrorPage.aspx?id=100", url.PathAndQuery);
        }
    }
}

/// <summary>A WebForms page as a browser holds it: its HTML and the form fields it would post back.</summary>
public class WebForm
{
    /// <summary>
    /// The client and URL are kept so postbacks go out as the same user and resolve the form action
    /// against this page.
    /// </summary>
    readonly HttpClient _client;
    readonly Uri _url;
    public string Html { get; }

    /// <summary>The HTML with its entities decoded.</summary>
    public string Text => WebUtility.HtmlDecode(Html);

    /// <summary>
    /// Built only by Get and Post, each time from a page that returned status OK.
    /// </summary>
    WebForm(HttpClient client, Uri url, string html)
    {
        _client = client;
        _url = url;
        Html = html;
    }

    public static async Task<WebForm> Get(HttpClient client, string path)
    {
        var (status, body, url) = await Site.Get(client, path);
        // The body goes into the failure message, so a non-OK status shows the page that caused
        // it.
        Assert.True(status == HttpStatusCode.OK, $"{path}: {status}\n{body}");
        return new WebForm(client, url, body);
    }

    static string Attr(string tag, string name)
    {
        // The leading \s keeps an attribute such as data-value from matching the name 'value'.
        // Only double-quoted values are read and decoded, and a missing attribute gives null.
        var m = Regex.Match(tag, $"\\s{name}=\"([^\"]*)\"");
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }

    /// <summary>The full name of the control whose id ends with the given id.</summary>
    public string Name(string id)
    {
        // Names that already contain '$' or start with '__' (such as __EVENTTARGET) are taken as
        // full names. Any other id must be the last segment after a '$'.
        if (id.Contains('$') || id.StartsWith("__")) return id;
        // The first name ending in '$' plus the id wins, e.g. 'ButtonSave' matches '…$ButtonSave'.
        var m = Regex.Match(Html, $"name=\"([^\"]*\\${Regex.Escape(id)})\"");
        // An id with no matching control fails the test here, so a mistyped field is never posted
        // silently.
        Assert.True(m.Success, $"no control {id} on the page");
        return m.Groups[1].Value;
    }

    /// <summary>
    /// Uses the same suffix match as Name but returns false instead of failing.
    /// </summary>
    public bool Has(string id) => Regex.IsMatch(Html, $"name=\"[^\"]*\\${Regex.Escape(id)}\"");

    public string Value(string id)
    {
        string name = Name(id);
        // The tag is found by its full name. When no input has that name, the empty match has no
        // value attribute and the result is ''.
        var tag = Regex.Match(Html, $"<input[^>]*name=\"{Regex.Escape(name)}\"[^>]*>").Value;
        return Attr(tag, "value") ?? "";
    }

    /// <summary>The name of a control in the grid row that shows the given text.</summary>
    public string RowControl(string rowText, string id)
    {
        // Rows are matched lazily from <tr to the first </tr>. The text must be a whole element's
        // content, so 'AdmTestMed' does not match a row showing 'AdmTestMed2'.
        foreach (Match row in Regex.Matches(Html, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline))
            if (row.Value.Contains(">" + rowText + "<"))
            {
                var m = Regex.Match(row.Value, $"name=\"([^\"]*\\${Regex.Escape(id)})\"");
                // A row that shows the text but lacks the control is passed over for a later one.
                if (m.Success) return m.Groups[1].Value;
            }
        // Assert.Fail throws, so the null return is never reached.
        Assert.Fail($"no row {rowText} with {id}");
        return null;
    }

    /// <summary>The check box of a reason stopped (by its id) in the reasons grid.</summary>
    public string ReasonCheckBox(int reasonId)
    {
        // The hidden field holding the reason id marks the row, and its name must come before its
        // value in the tag.
        var hidden = Regex.Match(Html, $"<input[^>]*name=\"([^\"]*)\\$hdnFldParentReasonStopped\"[^>]*value=\"{reasonId}\"");
        Assert.True(hidden.Success, $"no reason stopped {reasonId}");
        // The check box shares the hidden field's prefix: '…$hdnFldParentReasonStopped' becomes
        // '…$chkBoxParentReasonStopped'.
        return hidden.Groups[1].Value + "$chkBoxParentReasonStopped";
    }

    /// <summary>The fields a browser posts: inputs with a value, checked boxes, selected options.</summary>
    List<(string name, string value)> Fields()
    {
        // Only the first form on the page is read.
        var form = Regex.Match(Html, "<form.*?</form>", RegexOptions.Singleline).Value;
        var fields = new List<(string, string)>();
        foreach (Match input in Regex.Matches(form, "<input[^>]*>"))
        {
            // An input without a type counts as text, as in HTML.
            string tag = input.Value, name = Attr(tag, "name"), type = (Attr(tag, "type") ?? "text").ToLowerInvariant();
            // Unnamed and disabled inputs are skipped, as browsers do not submit them.
            if (name == null || Regex.IsMatch(tag, "\\sdisabled")) continue;
            // Buttons are left out because a browser posts only the one clicked. Callers add it
            // through the set they post.
            if (type is "submit" or "button" or "image" or "reset") continue;
            if (type is "checkbox" or "radio")
            {
                // Unchecked boxes send nothing. A checked one without a value sends 'on', the
                // browser default.
                if (Regex.IsMatch(tag, "\\schecked")) fields.Add((name, Attr(tag, "value") ?? "on"));
                continue;
            }
            fields.Add((name, Attr(tag, "value") ?? ""));
        }
        foreach (Match select in Regex.Matches(form, "<select[^>]*>.*?</select>", RegexOptions.Singleline))
        {
            string name = Attr(Regex.Match(select.Value, "<select[^>]*>").Value, "name");
            // Only options marked selected are posted, so a select with none marked sends nothing
            // here.
            foreach (Match option in Regex.Matches(select.Value, "<option[^>]*>"))
                if (Regex.IsMatch(option.Value, "\\sselected")) fields.Add((name, Attr(option.Value, "value")));
        }
        // Text area content is entity-decoded, as the browser would post its text.
        foreach (Match area in Regex.Matches(form, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            fields.Add((area.Groups[1].Value, WebUtility.HtmlDecode(area.Groups[2].Value)));
        return fields;
    }

    /// <summary>Posts the form back with the given fields set (a null value unsets it; a repeated name posts
    /// several values, as a multiple select does).</summary>
    public async Task<HttpResponseMessage> PostRaw(params (string id, string value)[] set)
    {
        // Starting from the page's current fields keeps its state, hidden fields such as
        // __VIEWSTATE included.
        var fields = Fields();
        // Names are resolved before anything changes, so an unknown id fails the test before any
        // request is sent.
        var names = set.Select(s => Name(s.id)).ToList();
        // Every existing value of a set name is removed. Listing a name twice therefore replaces
        // all earlier choices of a multiple select, and a null value leaves the field out.
        fields.RemoveAll(f => names.Contains(f.name));
        for (int i = 0; i < set.Length; i++)
            if (set[i].value != null) fields.Add((names[i], set[i].value));
        var action = Attr(Regex.Match(Html, "<form[^>]*>").Value, "action");
        // The form's action is resolved against the page's URL; without one, the form posts to the
        // current path.
        var target = new Uri(_url, action ?? _url.PathAndQuery);
        var response = await _client.PostAsync(target, new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.name, f.value))));
        // The response is returned undisposed, and the caller owns it.
        return response;
    }

    public async Task<WebForm> Post(params (string id, string value)[] set)
    {
        using var response = await PostRaw(set);
        string body = await response.Content.ReadAsStringAsync();
        // A non-OK status fails the test with the body in the message.
        Assert.True(response.StatusCode == HttpStatusCode.OK, $"{response.StatusCode}\n{body}");
        // The next page takes the URI of the response's request, which is where any redirect
        // ended.
        return new WebForm(_client, response.RequestMessage.RequestUri, body);
    }

    /// <summary>A __doPostBack(target, argument) postback, as a link button or a grid command makes it.</summary>
    public Task<WebForm> PostEvent(string targetId, string argument, params (string id, string value)[] set)
    {
        // The target appears with either entity-encoded quotes (&#39;) or plain ones. Skip(1)
        // drops the whole match and First takes whichever group matched, throwing if neither did.
        string target = Regex.Match(Html, $"__doPostBack\\(&#39;([^&]*\\${Regex.Escape(targetId)})&#39;|__doPostBack\\('([^']*\\${Regex.Escape(targetId)})'").Groups
            .Cast<Group>().Skip(1).First(g => g.Success).Value;
        // __EVENTTARGET and __EVENTARGUMENT start with '__', so Name passes them through
        // unchanged.
        return Post(set.Concat(new[] { ("__EVENTTARGET", target), ("__EVENTARGUMENT", argument) }).ToArray());
    }

    /// <summary>A click on an image button.</summary>
    public Task<WebForm> PostImage(string name) => Post((name + ".x", "5"), (name + ".y", "5"));
}
