/*
 * Drives the patient list page over HTTP from start to finish. Each test first clears and then
 * seeds its own ICN range in the three tables written by Patient, and creates its own user. It
 * then loads the page with Open and posts the WebForms form back with some fields changed.
 * GridNames reads the result rows from the grid's links, each shown as the name followed by the
 * SSN's last four digits, e.g. SSN 000002001 gives "(2001)". Every later post rebuilds its fields
 * from the previous response with Fields, so that page's view state and the earlier choices go
 * along with it.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

using static Registry.Tests.WebFormPost;

namespace Registry.Tests;

/// <summary>The patient list (~/Patients.aspx) and its Excel export. Patients: ICNs 9051001-9051099, names PTLIST*.</summary>
public class PatientsTests
{
    /// <summary>
    /// Other tests append 2, 3 or 4 to this, so each test signs in as a separate user with its own
    /// session.
    /// </summary>
    const string UserName = "ptlistuser";

    /// <summary>
    /// Writes one patient to all three tables with matching values. The ICN also serves as
    /// PatientSID, and prevEdmus fills both the previous and the last score. MSDiagnosis is always
    /// 'MS' and Region always 1. Age is bound as a decimal, and a null rxAll is stored as NULL
    /// because Exec sends DBNull.
    /// </summary>
    static void Patient(int icn, string name, string ssn, int sta3n, char gender, string subType, string prevEdmus,
        int relapses, string rxAll, int age)
    {
        Site.Exec("INSERT INTO \"MSSRE\".\"VW_MSSR_CURRENT_ALL_PATIENTS\" (\"PatientICN\", \"PatientSID\", \"PatientName\", \"PatientSSN\", " +
                  "\"Sta3n\", \"Gender\", \"Age\", \"LastMSSubType\", \"MSDiagnosis\", \"PreviousEdmusScore\", \"LastEdumsScore\", \"LastRelapses\", \"RxAll\") " +
                  "VALUES (@icn, @icn, @n, @ssn, @sta, @g, @age, @sub, 'MS', @prev, @prev, @rel, @rx)",
            ("icn", icn), ("n", name), ("ssn", ssn), ("sta", sta3n), ("g", gender.ToString()), ("age", (decimal)age), ("sub", subType),
            ("prev", prevEdmus), ("rel", relapses), ("rx", rxAll));
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_PATIENT_DEM\" (\"PatientICN\", \"PatientName\", \"PatientSSN\", \"Gender\", \"Age\", \"Region\") " +
                  "VALUES (@icn, @n, @ssn, @g, @age, 1)",
            ("icn", icn), ("n", name), ("ssn", ssn), ("g", gender.ToString()), ("age", (decimal)age));
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_CURRENT_STATUS\" (\"PatientICN\", \"PatientSID\", \"Sta3n\", \"LastMSSubType\", \"MSDiagnosis\", " +
                  "\"PreviousEdmusScore\", \"LastEdumsScore\", \"LastRelapses\", \"RxAll\") VALUES (@icn, @icn, @sta, @sub, 'MS', @prev, @prev, @rel, @rx)",
            ("icn", icn), ("sta", sta3n), ("sub", subType), ("prev", prevEdmus), ("rel", relapses), ("rx", rxAll));
    }

    /// <summary>
    /// Deletes an inclusive ICN range from the same three tables that Patient fills, so a rerun
    /// inserts into an empty range and doesn't duplicate rows.
    /// </summary>
    static void RemovePatients(int fromIcn, int toIcn)
    {
        foreach (var table in new[] { "\"MSSRE\".\"VW_MSSR_CURRENT_ALL_PATIENTS\"", "\"MSSR\".\"MSSR_PATIENT_DEM\"", "\"MSSR\".\"MSSR_CURRENT_STATUS\"" })
            Site.Exec($"DELETE FROM {table} WHERE \"PatientICN\" BETWEEN @a AND @b", ("a", fromIcn), ("b", toIcn));
    }

    /// <summary>
    /// Maps the control ID to its post name through Name, so the assertion in Name fails if the
    /// page has no such control.
    /// </summary>
    static void Set(Dictionary<string, string> form, string html, string id, string value) => form[Name(html, id)] = value;

    /// <summary>
    /// Unlike the imported WebFormPost.Post, this does not follow redirects, because the client was
    /// built with AllowAutoRedirect off. That lets the export test see the 302 and its Location
    /// header.
    /// </summary>
    static async Task<(HttpStatusCode status, string body, HttpResponseMessage response)> Post(HttpClient client, Dictionary<string, string> form)
    {
        var response = await client.PostAsync("Patients.aspx", new FormUrlEncodedContent(form));
        return (response.StatusCode, await response.Content.ReadAsStringAsync(), response);
    }

    /// <summary>
    /// Must run before the first Post, because the returned fields carry the view state of the
    /// freshly rendered page.
    /// </summary>
    static async Task<(string html, Dictionary<string, string> form)> Open(HttpClient client)
    {
        var (status, html, _) = await Site.Get(client, "Patients.aspx");
        Assert.Equal(HttpStatusCode.OK, status);
        return (html, Fields(html));
    }

    /// <summary>
    /// Collects the trimmed text of each link titled "Click to see patient details", in page order.
    /// It returns an empty list when the grid has no rows.
    /// </summary>
    static List<string> GridNames(string html) =>
        Regex.Matches(html, "title=\"Click to see patient details\">([^<]*)</a>").Select(m => m.Groups[1].Value.Trim()).ToList();

    [Fact]
    public async Task Filters_narrow_the_list_to_the_matching_patient_and_no_match_shows_the_empty_grid_text()
    {
        RemovePatients(9051001, 9051020);
        Site.User(UserName, "Patient List User", (407, 1));
        // One patient matches every filter; each of the others misses exactly one.
        Patient(9051001, "PTLISTF MATCH", "000001001", 640, 'F', "RRMS", "3", 1, "GLATIRAMER ACETATE 20MG", 40);
        Patient(9051002, "PTLISTF OTHERSTATION", "000001002", 442, 'F', "RRMS", "3", 1, "GLATIRAMER ACETATE 20MG", 40);
        Patient(9051003, "PTLISTF OTHERSUBTYPE", "000001003", 640, 'F', "SPMS", "3", 1, "GLATIRAMER ACETATE 20MG", 40);
        Patient(9051004, "PTLISTF OTHERGENDER", "000001004", 640, 'M', "RRMS", "3", 1, "GLATIRAMER ACETATE 20MG", 40);
        // Score 8 falls outside the 2 to 4 range chosen below, while the matching patient's score
        // of 3 falls inside it.
        Patient(9051005, "PTLISTF OTHERSCORE", "000001005", 640, 'F', "RRMS", "8", 1, "GLATIRAMER ACETATE 20MG", 40);
        Patient(9051006, "PTLISTF OTHERRELAPSES", "000001006", 640, 'F', "RRMS", "3", 3, "GLATIRAMER ACETATE 20MG", 40);
        Patient(9051007, "PTLISTF OTHERMED", "000001007", 640, 'F', "RRMS", "3", 1, "FINGOLIMOD 0.5MG", 40);
        Patient(9051008, "NOTTHISNAME", "000001008", 640, 'F', "RRMS", "3", 1, "GLATIRAMER ACETATE 20MG", 40);

        var client = Site.Client(UserName);
        var (html, form) = await Open(client);
        Set(form, html, "ddlFacility", "640");
        // The filter is lowercase while the names are uppercase, so the match below shows the name
        // search ignores case.
        Set(form, html, "txtNameSSN", "ptlistf");
        Set(form, html, "ddlDiagnosis", "RRMS");
        Set(form, html, "rblGender", "F");
        Set(form, html, "ddlMSScore1", "2");
        Set(form, html, "ddlMSScore2", "4");
        Set(form, html, "rblRelapses", "1");
        Set(form, html, "ddlOnNotOn", "On");
        Set(form, html, "ddlMeds", "Glatiramer");
        // Fields leaves submit buttons out, so the click is added by hand as the button's name
        // paired with its caption.
        form[Name(html, "btnGo")] = "View Results";
        var (status, body, _) = await Post(client, form);
        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Equal(new[] { "PTLISTF MATCH (1001)" }, GridNames(body));
        Assert.Contains("1  (Showing Records 1 - 1)", body);

        // Only the name box changes here; every other filter carries over from the results page.
        form = Fields(body);
        Set(form, body, "txtNameSSN", "PTLIST-NOBODY");
        form[Name(body, "btnGo")] = "View Results";
        (status, body, _) = await Post(client, form);
        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Empty(GridNames(body));
        Assert.Contains("Currently, showing no data.", body);
    }

    [Fact]
    public async Task Sorting_a_column_then_moving_to_the_next_page_keeps_the_filter_and_the_sort()
    {
        RemovePatients(9051021, 9051040);
        Site.User(UserName + "2", "Patient List User", (407, 1));
        // Twelve patients: the name order runs against the age order.
        for (int i = 0; i < 12; i++)
            Patient(9051021 + i, $"PTLISTS {(char)('A' + i)}", $"00000{2001 + i}", 442, 'M', "RRMS", "3", 0, null, 80 - i);

        var client = Site.Client(UserName + "2");
        var (html, form) = await Open(client);
        Set(form, html, "txtNameSSN", "PTLISTS");
        form[Name(html, "btnGo")] = "View Results";
        var (_, body, _) = await Post(client, form);
        Assert.Equal("PTLISTS A (2001)", GridNames(body).First());
        Assert.Contains("Page 1 of 2.", body);

        form = Fields(body);
        // The grid's post name is taken from its __doPostBack call, where the quote may be raw or
        // encoded as &#39;. Together with the argument below, this posts what clicking the Age
        // header would.
        form["__EVENTTARGET"] = Regex.Match(body, @"__doPostBack\((?:'|&#39;)([^'&]*grdMSPatients)").Groups[1].Value;
        form["__EVENTARGUMENT"] = "Sort$Age";
        (_, body, _) = await Post(client, form);
        var page1 = GridNames(body);
        Assert.Equal(10, page1.Count);
        // Ascending age puts L, aged 69, first and C, aged 78, tenth, which leaves B (79) and A
        // (80) for page 2.
        Assert.Equal("PTLISTS L (2012)", page1[0]);
        Assert.Equal("PTLISTS C (2003)", page1[9]);

        form = Fields(body);
        // Clicking the next-page button, whose caption is ">".
        form[Name(body, "btnNextPage")] = ">";
        (_, body, _) = await Post(client, form);
        // Page 2 still holds only PTLISTS names, in age order, so both the filter and the sort
        // survived the paging post.
        Assert.Equal(new[] { "PTLISTS B (2002)", "PTLISTS A (2001)" }, GridNames(body));
        Assert.Contains("Page 2 of 2.", body);
        Assert.Contains("12  (Showing Records 11 - 12)", body);
    }

    [Fact]
    public async Task Export_returns_the_filtered_patients_as_an_excel_attachment()
    {
        RemovePatients(9051041, 9051060);
        Site.User(UserName + "3", "Patient List User", (407, 1));
        // All three share station and subtype. Only the gender filter set below tells THREE (male)
        // apart from the other two.
        Patient(9051041, "PTLISTX ONE", "000003001", 931, 'F', "PPMS", "2", 0, "INTERFERON BETA-1A", 50);
        Patient(9051042, "PTLISTX TWO", "000003002", 931, 'F', "PPMS", "5", 2, null, 60);
        Patient(9051043, "PTLISTX THREE", "000003003", 931, 'M', "PPMS", "2", 0, null, 70);

        var client = Site.Client(UserName + "3");
        var (html, form) = await Open(client);
        Set(form, html, "txtNameSSN", "PTLISTX");
        Set(form, html, "rblGender", "F");
        form[Name(html, "btnGo")] = "View Results";
        var (_, body, _) = await Post(client, form);
        Assert.Equal(new[] { "PTLISTX ONE (3001)", "PTLISTX TWO (3002)" }, GridNames(body));

        form = Fields(body);
        // An image button click is posted as the x and y coordinates of the click; the value 5 is
        // arbitrary.
        form[Name(body, "imgBtnExportToExcel") + ".x"] = "5";
        form[Name(body, "imgBtnExportToExcel") + ".y"] = "5";
        var (status, _, redirect) = await Post(client, form);
        Assert.Equal(HttpStatusCode.Found, status);
        // Only the path is compared, because the query string carries the filter values.
        Assert.Equal("/Export/ExportPatientToExcel.aspx", redirect.Headers.Location.OriginalString.Split('?')[0]);
        // The redirect is followed by hand. The client's default Basic header goes with this
        // request as well.
        using var response = await client.GetAsync(redirect.Headers.Location);
        var sheet = await response.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType.MediaType);
        Assert.Contains("attachment; filename=MSSR_PatientExport.xls", response.Content.Headers.GetValues("content-disposition"));
        Assert.Contains("PTLISTX ONE (3001)", sheet);
        Assert.Contains("PTLISTX TWO (3002)", sheet);
        // Only patient ONE was given this medication, so it appearing shows the export carries the
        // medication column.
        Assert.Contains("INTERFERON BETA-1A", sheet);
        Assert.DoesNotContain("PTLISTX THREE", sheet);

        // A sort field that names no column of the export leaves its rows unsorted.
        var unknownSort = Regex.Replace(redirect.Headers.Location.OriginalString, "p13=[^&]*&p14=[^&]*", "p13=Facility&p14=ASC").TrimStart('/');
        // The replacement needs p13 followed directly by p14 in the query. If they are not
        // adjacent, the URL is left unchanged and this simply fetches the plain export again.
        var (unsortedStatus, unsorted, _) = await Site.Get(client, unknownSort);
        Assert.Equal(HttpStatusCode.OK, unsortedStatus);
        Assert.Contains("PTLISTX TWO (3002)", unsorted);
    }
    [Fact]
    public async Task The_source_filter_holds_through_a_sort_and_into_the_export()
    {
        RemovePatients(9051061, 9051070);
        Site.User(UserName + "4", "Patient List User", (407, 1));
        Patient(9051061, "PTLISTA ASSESSED", "000004001", 442, 'M', "RRMS", "2", 0, null, 50);
        Patient(9051062, "PTLISTA NOTASSESSED", "000004002", 442, 'M', "RRMS", "2", 0, null, 40);
        // Only the first patient gets an assessment date, set in the view and status tables but
        // not in the demographics table.
        foreach (var table in new[] { "\"MSSRE\".\"VW_MSSR_CURRENT_ALL_PATIENTS\"", "\"MSSR\".\"MSSR_CURRENT_STATUS\"" })
            Site.Exec($"UPDATE {table} SET \"LastAssessDate\" = '2024-01-15' WHERE \"PatientICN\" = 9051061");

        var client = Site.Client(UserName + "4");
        var (html, form) = await Open(client);
        Set(form, html, "txtNameSSN", "PTLISTA");
        // With the source set to Assessment, the unassessed patient drops out of the list.
        Set(form, html, "rblSource", "Assessment");
        form[Name(html, "btnGo")] = "View Results";
        var (_, body, _) = await Post(client, form);
        Assert.Equal(new[] { "PTLISTA ASSESSED (4001)" }, GridNames(body));

        form = Fields(body);
        form["__EVENTTARGET"] = Regex.Match(body, @"__doPostBack\((?:'|&#39;)([^'&]*grdMSPatients)").Groups[1].Value;
        form["__EVENTARGUMENT"] = "Sort$Age";
        (_, body, _) = await Post(client, form);
        // Sorting is a separate postback, so this checks that the source choice carried over in
        // the form state.
        Assert.Equal(new[] { "PTLISTA ASSESSED (4001)" }, GridNames(body));

        form = Fields(body);
        form[Name(body, "imgBtnExportToExcel") + ".x"] = "5";
        form[Name(body, "imgBtnExportToExcel") + ".y"] = "5";
        var (_, _, redirect) = await Post(client, form);
        // Site.Get follows any further redirects with the same client and returns the final body.
        var (_, sheet, _) = await Site.Get(client, redirect.Headers.Location.OriginalString.TrimStart('/'));
        Assert.Contains("PTLISTA ASSESSED (4001)", sheet);
        Assert.DoesNotContain("PTLISTA NOTASSESSED", sheet);
    }
}
