/*
 * Tests the pages FeeInpatient, FeeServiceProvided and FeePharmacy through theories fed each
 * page's name, grid id, filter box and amount column. The constructor clears and recreates one
 * patient. Seed writes eleven rows into the chosen page's tables before a test reads the list
 * through the Rows, Click and Post helpers of WebFormPost. The tests cover paging by ten, sorting
 * twice on the amount column, the text filter, the patient-name filter, the limit of a
 * station-restricted user, the export and the invoice date validator.
 */
using System.Globalization;
using System.Net;
using Xunit;
using static Registry.Tests.WebFormPost;

namespace Registry.Tests;

/// <summary>Fee-basis lists: each filters, sorts, pages and exports its grid, for one patient of the tests.</summary>
public class FeesTests
{
    const int Icn = 1008001;
    const string Ssn = "800800001";
    const string User = "feestester";

    /// <summary>A fresh patient without fee rows, and a user who reaches the fee pages.</summary>
    public FeesTests()
    {
        // Procedure rows are found by an invoice SID range that covers the SIDs 800800001 to
        // 800800011 written by Seed. The other tables are cleared by the test SSN.
        Site.Exec("DELETE FROM \"MSSRE\".\"MSSRE_FEE_INPATIENT_PROCEDURE\" WHERE \"FeeInpatInvoiceSID\" BETWEEN 800800000 AND 800800099");
        Site.Exec("DELETE FROM \"MSSRE\".\"MSSRE_FEE_INPATIENT_INVOICE\" WHERE \"PatientSSN\" = @s", ("s", Ssn));
        Site.Exec("DELETE FROM \"MSSRE\".\"MSSRE_FEE_SERVICE_PROVIDED\" WHERE \"PatientSSN\" = @s", ("s", Ssn));
        Site.Exec("DELETE FROM \"MSSRE\".\"MSSRE_FEE_PHARMACY\" WHERE \"PatientSSN\" = @s", ("s", Ssn));
        Site.Exec("DELETE FROM \"MSSRE\".\"MSSRE_PATIENT_DEMS\" WHERE \"PatientICN\" = @i", ("i", Icn));
        Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_PATIENT_DEMS\" (\"PatientSSN\", \"PatientICN\", \"PatientName\", \"Region\", \"Race\", \"Ethnicity\") " +
                  "VALUES (@s, @i, 'FEETEST,PATIENT', 19, 'WHITE', 'NOT HISPANIC')", ("s", Ssn), ("i", Icn));
        // The (407, 1) arguments match the user who, in these tests, sees rows of both stations.
        Site.User(User, "Fee Tester", (407, 1));
    }

    /// <summary>Eleven rows at station 442; row n claims n*10, row 7 (at 640) carries the word SPECIAL where the page's filter looks.</summary>
    static void Seed(string page)
    {
        // Row n claims n*10 with an invoice date on day n of the same month, so row 3 claims 30.
        // Only row 7 is at station 640 and carries "FEETEST SPECIAL", the text each page's filter
        // box searches for.
        for (int n = 1; n <= 11; n++)
        {
            string text = n == 7 ? "FEETEST SPECIAL" : "FEETEST ROW " + n;
            var args = new (string, object)[] { ("s", Ssn), ("n", n), ("sid", 800800000L + n), ("t", text), ("a", n * 10m), ("d", new DateTime(2020, 1, n)), ("st", n == 7 ? 640 : 442) };
            // For the inpatient page, the text goes to a procedure row tied to its invoice by SID.
            // The procedure row's station is always 442, so row 7's 640 sits on the invoice only.
            if (page == "FeeInpatient")
            {
                Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_FEE_INPATIENT_INVOICE\" (\"PatientSSN\", \"FeeInpatInvoiceSID\", \"Sta3n\", \"ClaimedAmount\", \"PaidAmount\", " +
                          "\"TreatmentFromDateTime\", \"TreatmentToDateTime\", \"VendorInvoiceDate\") VALUES (@s, @sid, @st, @a, @a, @d, @d, @d)", args);
                Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_FEE_INPATIENT_PROCEDURE\" (\"FeeInpatInvoiceSID\", \"Sta3n\", \"ICD9ProcedureDescription\", \"ICD9Diagnosis\") " +
                          "VALUES (@sid, 442, @t, 'FEETEST DIAGNOSIS')", args);
            }
            else if (page == "FeeServiceProvided")
                Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_FEE_SERVICE_PROVIDED\" (\"PatientSSN\", \"Sta3n\", \"CPTName\", \"DiagnosisLine1\", \"DiagnosisLine2\", " +
                          "\"DiagnosisLine3\", \"PaymentTypeCode\", \"AmountClaimed\", \"AmountPaid\", \"VendorInvoiceDate\") " +
                          "VALUES (@s, @st, 'CPT', @t, 'LINE 2', 'LINE 3', 'P', @a, @a, @d)", args);
            else
                Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_FEE_PHARMACY\" (\"PatientSSN\", \"Sta3n\", \"DrugName\", \"Strength\", \"Quantity\", \"PrescriptionFilledDate\", " +
                          "\"AmountClaimed\", \"AmountPaid\", \"DrugClassCode\", \"DrugClassification\") VALUES (@s, @st, 'DRUG', '10MG', '30', @d, @a, @a, 'CN100', @t)", args);
        }
    }

    /// <summary>
    /// Drops the first row of Rows, which these tests treat as the grid's header.
    /// </summary>
    static List<string[]> DataRows(string html, string grid) => Rows(html, grid).Skip(1).ToList();

    static decimal[] Amounts(string html, string grid, string column)
    {
        var rows = Rows(html, grid);
        // The amount column is found by header text, and each cell is parsed with the invariant
        // culture. A cell that isn't a plain number makes decimal.Parse throw and fails the test.
        int i = Array.IndexOf(rows[0], column);
        return rows.Skip(1).Select(r => decimal.Parse(r[i], CultureInfo.InvariantCulture)).ToArray();
    }

    [Theory]
    [InlineData("FeeInpatient", "grdMSInpatient", "txtProcedure", "ClaimedAmount")]
    [InlineData("FeeServiceProvided", "grdMSFeeServiceProvided", "txtDiagnosis", "AmountClaimed")]
    [InlineData("FeePharmacy", "grdMSPharmacy", "txtDrugClassification", "AmountClaimed")]
    public async Task The_list_sorts_filters_and_pages_the_patients_rows(string page, string grid, string filterBox, string amount)
    {
        Seed(page);
        var client = Site.Client(User);
        // year=2020 in the query matches the year of every seeded date.
        string path = $"{page}.aspx?patientIcn={Icn}&year=2020";

        var (status, html, url) = await Site.Get(client, path);
        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Contains(page + ".aspx", url.AbsolutePath);
        // Eleven rows at ten per page give 10 rows on page 1 and one on page 2, hence "Page 1 of
        // 2."; this user also sees the station-640 row.
        Assert.Equal(10, DataRows(html, grid).Count);
        Assert.Contains("Page 1 of 2.", html);

        var (_, next, _) = await Click(client, path, html, "btnNextPage");
        Assert.Single(DataRows(next, grid));
        Assert.Contains("Page 2 of 2.", next);
        // On page 2 the previous-page button must no longer be disabled.
        Assert.DoesNotMatch("<input[^>]*btnPrevPage[^>]*disabled", next);

        // A sort postback names the grid as event target, with 'Sort$' plus the column. The first
        // sort is ascending, so the ten visible amounts run from 10 to 100.
        var (_, sorted, _) = await Post(client, path, html, ("__EVENTTARGET", Name(html, grid)), ("__EVENTARGUMENT", "Sort$" + amount));
        Assert.Equal(new[] { 10m, 20m, 30m, 40m, 50m, 60m, 70m, 80m, 90m, 100m }, Amounts(sorted, grid, amount));
        // Sorting the same column again from the sorted page reverses the order and puts row 11's
        // 110 first.
        var (_, descending, _) = await Post(client, path, sorted, ("__EVENTTARGET", Name(html, grid)), ("__EVENTARGUMENT", "Sort$" + amount));
        Assert.Equal(110m, Amounts(descending, grid, amount)[0]);

        // This click and the next start from the first page's state, not the sorted one. Because
        // the lower-case 'special' still finds "FEETEST SPECIAL", the filter is expected to ignore
        // case.
        var (_, filtered, _) = await Click(client, path, html, "btnGo", (filterBox, "special"));
        var row = Assert.Single(DataRows(filtered, grid));
        Assert.Contains("FEETEST SPECIAL", row);

        // A patient-name filter that matches nobody must drop every seeded row.
        var (_, byName, _) = await Click(client, path, html, "btnGo", ("txtPatientName", "NOBODY"));
        Assert.DoesNotContain("FEETEST ROW", byName);
    }

    [Theory]
    [InlineData("FeeInpatient", "grdMSInpatient")]
    [InlineData("FeeServiceProvided", "grdMSFeeServiceProvided")]
    [InlineData("FeePharmacy", "grdMSPharmacy")]
    public async Task A_user_limited_to_a_station_sees_only_its_rows(string page, string grid)
    {
        Seed(page);
        Site.User("feelocal", "Fee Local", (410, 2));
        var (_, html, _) = await Site.Get(Site.Client("feelocal"), $"{page}.aspx?patientIcn={Icn}");
        // For the restricted user the 11 rows lose row 7 at 640, which leaves 10 rows, and they
        // fit on one page.
        Assert.Equal(10, DataRows(html, grid).Count);
        Assert.Contains("Page 1 of 1.", html);
        Assert.DoesNotContain("FEETEST SPECIAL", html);
    }

    [Theory]
    [InlineData("FeeInpatient", "grdMSInpatient", "txtProcedure")]
    [InlineData("FeeServiceProvided", "grdMSFeeServiceProvided", "txtDiagnosis")]
    [InlineData("FeePharmacy", "grdMSPharmacy", "txtDrugClassification")]
    public async Task The_export_is_an_excel_attachment_with_the_grids_rows(string page, string grid, string filterBox)
    {
        Seed(page);
        var client = Site.Client(User);
        string path = $"{page}.aspx?patientIcn={Icn}";
        var (_, html, _) = await Site.Get(client, path);
        var (_, filtered, _) = await Click(client, path, html, "btnGo", (filterBox, "special"));

        var (status, body, response) = await Post(client, path, filtered, ("imgBtnExportToExcel.x", "4"), ("imgBtnExportToExcel.y", "4"));
        Assert.Equal(HttpStatusCode.OK, status);
        Assert.StartsWith("attachment;", string.Join(",", response.Content.Headers.NonValidated["Content-Disposition"]));
        Assert.Equal("application/ms-excel", response.Content.Headers.ContentType?.MediaType);
        // The export is expected to hold only the filtered row, and that row includes the
        // patient's ICN.
        var row = Assert.Single(DataRows(body, grid));
        Assert.Contains("FEETEST SPECIAL", row);
        Assert.Contains(Icn.ToString(), row);
    }

    [Theory]
    [InlineData("FeeInpatient")]
    [InlineData("FeeServiceProvided")]
    public async Task A_bad_invoice_date_gets_its_message(string page)
    {
        var client = Site.Client(User);
        string path = $"{page}.aspx?patientIcn={Icn}";
        var (_, html, _) = await Site.Get(client, path);

        // Month 13 and day 45 make the from-date invalid. The page is expected to answer 200 and
        // show the validator, whose span must not carry a 'hidden' style. No rows are seeded
        // because none are needed.
        var (status, body, _) = await Click(client, path, html, "btnGo", ("calVendorInvoiceDateFrom", "13/45/2020"));
        Assert.Equal(HttpStatusCode.OK, status);
        var validator = System.Text.RegularExpressions.Regex.Match(body, @"<span[^>]*id=""\w*validateDateFrom""[^>]*>([^<]*)</span>");
        Assert.Equal("Please enter a valid date", validator.Groups[1].Value);
        Assert.DoesNotContain("hidden", validator.Value);
    }
}
