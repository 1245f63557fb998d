/*
 * Checks the numbers drawn by the reporting dashboard's charts against rows that PutData seeds for
 * two stations, 996 and 997. Chart reads each chart as an HTML table and turns its rows into a
 * label-to-value map. One test signs in with a role spanning all stations, and another with a role
 * tied to station 996's institution, which shows the filtering by station and the hiding of two
 * charts. The ad hoc page is only checked to render.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Registry.Tests;

/// <summary>
/// The reporting dashboard (six charts, each drawn by the Telerik stand-in as a table of labels and values) and the
/// ad hoc page, on the data of two stations of their own (996, 997), patients 9106xxx and users rpt*.
/// </summary>
public class ReportingTests
{
    [Fact]
    public async Task Dashboard_shows_each_charts_numbers_for_the_administrator()
    {
        // Each test seeds on its own; PutData clears its rows before reinserting, so tests can run
        // in any order.
        PutData();
        Site.User("rptadmin", "Reporting Admin", (407, 1));

        var (status, body, _) = await Site.Get(Site.Client("rptadmin"), "DefaultReporting.aspx");

        Assert.Equal(HttpStatusCode.OK, status);
        var patients = Chart(body, "chPatsBySta3n");
        // Patients 9106001 and 9106002 sit at 996 (EAST) and 9106003 at 997 (WEST).
        Assert.Equal("2", patients["REPORTING EAST VAMC"]);
        Assert.Equal("1", patients["REPORTING WEST VAMC"]);
        var assessments = Chart(body, "chtAssessmentsBySta3n");
        // EAST counts 3 because 9106001 has two rows in MSSR_HF_Condensed and 9106002 has one.
        Assert.Equal("3", assessments["REPORTING EAST VAMC"]);
        Assert.Equal("1", assessments["REPORTING WEST VAMC"]);
        var edmus = Chart(body, "chtEDMUSScore");
        Assert.Equal("2", edmus["99"]);
        Assert.Equal("1", edmus["98"]);
        var meds = Chart(body, "chtMeds");
        Assert.Equal("2", meds["RPTDRUG EAST"]);
        Assert.Equal("1", meds["RPTDRUG WEST"]);
        // PutData stores 1234.75, so rounding would give $1235; the page shows $1234.
        Assert.Equal("$1234", Chart(body, "cht_PharmacyAverageCostByYear")["1901"]);
        Assert.Equal("5", Chart(body, "cht_Prosthetics")["RPTPRS"]);
    }

    [Fact]
    public async Task A_user_limited_to_a_station_sees_only_that_stations_numbers()
    {
        PutData();
        // Institution 99601 is the one PutData names REPORTING EAST VAMC, at station 996.
        Site.User("rptlocal", "Reporting Local", (410, 99601));

        var (status, body, _) = await Site.Get(Site.Client("rptlocal"), "DefaultReporting.aspx");

        Assert.Equal(HttpStatusCode.OK, status);
        var patients = Chart(body, "chPatsBySta3n");
        Assert.Equal("2", patients["REPORTING EAST VAMC"]);
        Assert.DoesNotContain("REPORTING WEST VAMC", patients.Keys);
        var assessments = Chart(body, "chtAssessmentsBySta3n");
        Assert.Equal("3", assessments["REPORTING EAST VAMC"]);
        Assert.DoesNotContain("REPORTING WEST VAMC", assessments.Keys);
        var edmus = Chart(body, "chtEDMUSScore");
        Assert.Equal("2", edmus["99"]);
        Assert.DoesNotContain("98", edmus.Keys);
        var meds = Chart(body, "chtMeds");
        Assert.Equal("2", meds["RPTDRUG EAST"]);
        Assert.DoesNotContain("RPTDRUG WEST", meds.Keys);
        // The cost and prosthetics charts are the administrator's only.
        Assert.DoesNotContain("cht_PharmacyAverageCostByYear", body);
        Assert.DoesNotContain("cht_Prosthetics", body);
    }

    [Fact]
    public async Task Ad_hoc_reporting_page_renders()
    {
        // This needs no PutData, because the page is only checked for its placeholder text.
        Site.User("rptadhoc", "Reporting Adhoc", (408, 1));

        var (status, body, _) = await Site.Get(Site.Client("rptadhoc"), "AdhocReporting.aspx");

        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Contains("Under Construction", body);
    }

    /// <summary>Two stations; three patients (two at 996) with their assessments; a year of pharmacy cost (shown in whole dollars, cut); a prosthetic.</summary>
    static void PutData()
    {
        // ON CONFLICT DO NOTHING lets the institutions be inserted on every run. The other rows
        // below are deleted and then reinserted instead.
        Site.Exec("INSERT INTO \"dbo\".\"STD_INSTITUTION\" (\"ID\", \"STATIONNUMBER\", \"VISTANAME\", \"NAME\") VALUES " +
                  "(99601, '996', 'REPORTING EAST VAMC', 'Reporting East'), (99701, '997', 'REPORTING WEST VAMC', 'Reporting West') " +
                  "ON CONFLICT (\"ID\") DO NOTHING");
        // These deletes cover exactly the ICN range, year and prosthetic name used below, so
        // rerunning leaves one copy of each.
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_CURRENT_STATUS\" WHERE \"PatientICN\" BETWEEN 9106000 AND 9106999");
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_HF_Condensed\" WHERE \"PatientICN\" BETWEEN 9106000 AND 9106999");
        Site.Exec("DELETE FROM \"MSSRE\".\"MSSRE_PHARMACY_RPT\" WHERE \"Years\" = 1901");
        Site.Exec("DELETE FROM \"MSSRE\".\"VW_PROSTHETICS_PIE\" WHERE \"Prosthetic\" = 'RPTPRS'");
        // Rx1 is the column the medication chart counts by in these tests: two EAST rows and one
        // WEST row.
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_CURRENT_STATUS\" (\"PatientICN\", \"Sta3n\", \"PreviousEdmusScore\", \"Rx1\") VALUES " +
                  "(9106001, 996, '99', 'RPTDRUG EAST'), (9106002, 996, '99', 'RPTDRUG EAST'), (9106003, 997, '98', 'RPTDRUG WEST')");
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_HF_Condensed\" (\"PatientICN\", \"Sta3n\") VALUES " +
                  "(9106001, 996), (9106001, 996), (9106002, 996), (9106003, 997)");
        Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_PHARMACY_RPT\" (\"Years\", \"TotCost\") VALUES (1901, 1234.75)");
        Site.Exec("INSERT INTO \"MSSRE\".\"VW_PROSTHETICS_PIE\" (\"Prosthetic\", \"TotalCount\") VALUES ('RPTPRS', 5)");
    }

    /// <summary>The label and value of each row of the chart's table (its id ends in the chart's ID).</summary>
    static Dictionary<string, string> Chart(string html, string id)
    {
        // Matches the first table whose id ends in the chart ID, up to its first closing tag.
        // Singleline lets the match span line breaks.
        var table = Regex.Match(html, "<table[^>]*id=\"[^\"]*" + id + "\"[^>]*>(.*?)</table>", RegexOptions.Singleline);
        Assert.True(table.Success, id + " not on the page");
        // Each data row is a th with scope row followed by a td. Both are HTML-decoded, and a
        // repeated label would make ToDictionary throw.
        return Regex.Matches(table.Groups[1].Value, "<tr>\\s*<th scope=\"row\">(.*?)</th>\\s*<td>(.*?)</td>", RegexOptions.Singleline)
            .ToDictionary(m => WebUtility.HtmlDecode(m.Groups[1].Value), m => WebUtility.HtmlDecode(m.Groups[2].Value));
    }
}
