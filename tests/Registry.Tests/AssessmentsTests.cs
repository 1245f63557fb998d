/*
 * Seeds three assessed patients in the assessment and demographics tables, then drives
 * Assessments.aspx through plain requests and the WebForms postbacks of WebFormPost. Each test
 * signs in a user, filters the list with btnGo and reads patient names from the grdMSAssessments
 * grid with Names. Sorting is a postback that names the grid as event target with a Sort$
 * argument. The export test filters and sorts first, then clicks the export image button, and
 * expects the export to carry the grid's filtered rows in their sorted order.
 */
using System.Net;
using Xunit;
using static Registry.Tests.WebFormPost;

namespace Registry.Tests;

/// <summary>Assessment list and its export, on three assessed patients of the tests.</summary>
public class AssessmentsTests
{
    const string Grid = "grdMSAssessments";

    /// <summary>ONE (station 442, 2 relapses) and THREE (442, none) have NMO; TWO is at 640 with 1 relapse.</summary>
    public AssessmentsTests()
    {
        // Rows of both tables for the three test ICNs are removed first, so each test instance
        // starts from exactly these three patients even after an earlier run.
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_HF_Condensed\" WHERE \"PatientICN\" BETWEEN 1009001 AND 1009003");
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_PATIENT_DEM\" WHERE \"PatientICN\" BETWEEN 1009001 AND 1009003");
        foreach (var (icn, name, sta3n, relapses) in new[] { (1009001, "ASSESSTEST,ONE", 442, 2), (1009002, "ASSESSTEST,TWO", 640, 1), (1009003, "ASSESSTEST,THREE", 442, 0) })
        {
            Site.Exec("INSERT INTO \"MSSR\".\"MSSR_PATIENT_DEM\" (\"PatientSSN\", \"PatientICN\", \"PatientName\", \"Region\", \"Race\") VALUES (@s, @i, @n, 19, 'WHITE')",
                ("s", "80090" + icn % 10000), ("i", icn), ("n", name));
            Site.Exec("INSERT INTO \"MSSR\".\"MSSR_HF_Condensed\" (\"PatientICN\", \"Sta3n\", \"AssessmentDateTime\", \"AssessmentType\", \"MSDiagnosis\", " +
                      "\"MSSubType\", \"Relapses\", \"MSInterview\", \"CurrentDisabilityScore\") VALUES (@i, @st, '2020-05-01', 'MSAT', 'NMO', 'RRMS', @r, 'face to face', '3')",
                ("i", icn), ("st", sta3n), ("r", relapses));
        }
    }

    static List<string> Names(string html)
    {
        var rows = Rows(html, Grid);
        // The column is found by its header text in the first row. Only ASSESSTEST names are kept,
        // so other patients already in the shared database don't disturb the assertions.
        int i = Array.IndexOf(rows[0], "Name");
        return rows.Skip(1).Select(r => r[i]).Where(n => n.StartsWith("ASSESSTEST")).ToList();
    }

    [Fact]
    public async Task The_list_filters_by_name_and_sorts_by_relapses()
    {
        Site.User("assesstester", "Assessment Tester", (407, 1));
        var client = Site.Client("assesstester");
        var (status, html, _) = await Site.Get(client, "Assessments.aspx");
        Assert.Equal(HttpStatusCode.OK, status);

        var (_, filtered, _) = await Click(client, "Assessments.aspx", html, "btnGo", ("txtPatientName", "ASSESSTEST"));
        // One row is subtracted for the header.
        Assert.Equal(3, Rows(filtered, Grid).Count - 1);

        // Posting from the filtered page keeps the name filter. The ascending sort on relapse
        // counts 0, 1 and 2 gives THREE, TWO, ONE.
        var (_, sorted, _) = await Post(client, "Assessments.aspx", filtered, ("__EVENTTARGET", Name(html, Grid)), ("__EVENTARGUMENT", "Sort$Relapses"));
        Assert.Equal(new[] { "ASSESSTEST,THREE", "ASSESSTEST,TWO", "ASSESSTEST,ONE" }, Names(sorted));
    }

    [Fact]
    public async Task A_user_limited_to_a_station_sees_only_its_assessments()
    {
        Site.User("assesslocal", "Assessment Local", (410, 2));
        var client = Site.Client("assesslocal");
        var (_, html, _) = await Site.Get(client, "Assessments.aspx");
        Assert.DoesNotContain("Any Location", html);
        Assert.DoesNotContain("(640)", html);

        var (_, filtered, _) = await Click(client, "Assessments.aspx", html, "btnGo", ("txtPatientName", "ASSESSTEST"));
        // Order isn't asserted after the filter, only that TWO, the patient seeded at 640, is
        // absent.
        Assert.Equal(new[] { "ASSESSTEST,ONE", "ASSESSTEST,THREE" }, Names(filtered).OrderBy(n => n));
    }

    [Fact]
    public async Task The_export_is_an_excel_attachment_with_the_lists_rows()
    {
        Site.User("assesstester", "Assessment Tester", (407, 1));
        var client = Site.Client("assesstester");
        var (_, html, _) = await Site.Get(client, "Assessments.aspx");
        var (_, filtered, _) = await Click(client, "Assessments.aspx", html, "btnGo", ("ddlFacility", "442"), ("ddlDiagnosis", "NMO"));
        var (_, sorted, _) = await Post(client, "Assessments.aspx", filtered, ("__EVENTTARGET", Name(html, Grid)), ("__EVENTARGUMENT", "Sort$Relapses"));
        Assert.Equal(new[] { "ASSESSTEST,THREE", "ASSESSTEST,ONE" }, Names(sorted));

        var (status, body, response) = await Post(client, "Assessments.aspx", sorted, ("imgBtnExportToExcel.x", "4"), ("imgBtnExportToExcel.y", "4"));
        Assert.Equal(HttpStatusCode.OK, status);
        // The request finally answered is not the page that was posted, so the export was reached
        // through a redirect. NonValidated reads the raw Content-Disposition header.
        Assert.EndsWith("/Export/ExportAssessmentToExcel.aspx", response.RequestMessage.RequestUri.AbsolutePath);
        Assert.StartsWith("attachment;", string.Join(",", response.Content.Headers.NonValidated["Content-Disposition"]));
        // Both the 442/NMO filter and the relapse sort carry into the export: THREE (0 relapses)
        // comes before ONE (2).
        Assert.Equal(new[] { "ASSESSTEST,THREE", "ASSESSTEST,ONE" }, Names(body));
        Assert.DoesNotContain("Exception", body);
    }
}
