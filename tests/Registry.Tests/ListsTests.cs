/*
 * Integration tests for four list pages, each driven through the nested Page helper, which keeps
 * one page's HTML and posts its WebForms form back as a browser would. Each test first replaces
 * its own patient's rows through Site.Exec, so reruns start from the same data. It then works one
 * Page object through load, sort, filter, export and bad-date postbacks. Every postback replaces
 * the page's HTML, and the next postback starts from the fields that HTML holds. The order of
 * those steps therefore matters: a later step inherits the sort and filter of the earlier ones.
 * The module-level Validator and Text helpers read the rendered HTML.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Registry.Tests;

/// <summary>
/// The drill-down list pages (Pharmacy, Prosthetics, Radiology, Lab): each filters, sorts and exports its grid,
/// on rows of its own patients (ICNs 7007xxx) seen by its own user.
/// </summary>
public class ListsTests
{
    /// <summary>
    /// All four pages' date validators show this message. Assert.Matches treats it as a pattern,
    /// which works here because it holds no regex metacharacters.
    /// </summary>
    const string BadDate = "Please enter a valid date";

    /// <summary>A patient of the demographics table (the list pages join it or link by its SSN).</summary>
    static void Patient(int icn, string name)
    {
        // Deleting before inserting keeps one demographics row per ICN across reruns. The SSN is
        // the ICN with "00" appended, so 7007101 becomes "700710100", the same value the pharmacy
        // and lab rows below use to link to this patient.
        Site.Exec("DELETE FROM \"MSSRE\".\"MSSRE_PATIENT_DEMS\" WHERE \"PatientICN\" = @i", ("i", icn));
        Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_PATIENT_DEMS\" (\"PatientSSN\", \"PatientICN\", \"PatientName\", \"Region\", \"Race\", \"Ethnicity\", \"Gender\", \"Age\") " +
                  "VALUES (@s, @i, @n, 1, 'WHITE', 'NOT HISPANIC', 'F', 40)", ("s", icn + "00"), ("i", icn), ("n", name));
    }

    [Fact]
    public async Task Pharmacy_filters_sorts_and_exports_a_patients_medications()
    {
        const int icn = 7007101;
        Patient(icn, "LISTS,PHARMACY");
        // The medication rows hang off the SSN, not the ICN, so they are cleared by the same icn +
        // "00" value.
        Site.Exec("DELETE FROM \"MSSRE\".\"MSSRE_DSS_INPATIENT_PHARMACY_MEDICATION\" WHERE \"PatientSSN\" = @s", ("s", icn + "00"));
        foreach (var (id, date, drug, drugClass) in new[] { (1, "2023-03-01", "BACLOFEN 10MG TAB", "SKELETAL MUSCLE RELAXANTS"),
                     (2, "2024-05-01", "INTERFERON BETA-1A 30MCG", "IMMUNOMODULATORS"), (3, "2024-06-01", "AMANTADINE 100MG CAP", "ANTIPARKINSON AGENTS") })
            Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_DSS_INPATIENT_PHARMACY_MEDICATION\" (\"BCMAMedicationLogSID\", \"BCMADispensedDrugSID\", \"Sta3n\", " +
                      "\"ActionDate\", \"ActionStatus\", \"LocalDrugNameWithDose\", \"PatientSSN\", \"DrugClassCode\", \"DrugClassification\") " +
                      "VALUES (@id, @id, @st, @d::timestamp, 'GIVEN', @drug, @s, 'CODE' || @id, @c)",
                      ("id", (long)(icn * 10L + id)), ("st", id == 1 ? 640 : 442), ("d", date), ("drug", drug), ("s", icn + "00"), ("c", drugClass));
        // This client keeps its cookies for every call below, so each request is made as this
        // user.
        Site.User("lists_pharmacy", "Lists Pharmacy", (407, 1));
        using var client = Site.Client("lists_pharmacy");

        // The year parameter keeps only the two rows dated in 2024 and drops the baclofen row.
        var year = await Page.Open(client, $"Pharmacy.aspx?patientIcn={icn}&year=2024");
        Assert.Equal(2, year.Rows("grdMSPharmacy").Count);

        var page = await Page.Open(client, $"Pharmacy.aspx?patientIcn={icn}");
        Assert.Equal(3, page.Rows("grdMSPharmacy").Count);

        // Sorting by drug name orders the rows alphabetically. Each row's text is cut down to the
        // one drug word it contains, so only the order is compared.
        await page.Sort("grdMSPharmacy", "LocalDrugNameWithDose");
        Assert.Equal(new[] { "AMANTADINE", "BACLOFEN", "INTERFERON" },
                     page.Rows("grdMSPharmacy").Select(r => Regex.Match(r, "AMANTADINE|BACLOFEN|INTERFERON").Value));

        // The filter text is lower case and only a prefix, yet it matches "IMMUNOMODULATORS". The
        // match is therefore case-insensitive and works on part of the value.
        await page.Click("btnGo", ("txtDrugClassification", "immunomod"));
        Assert.Contains("INTERFERON BETA-1A 30MCG", Assert.Single(page.Rows("grdMSPharmacy")));

        // The export is posted from the filtered page, so the sheet holds only the interferon row
        // and the grid's filter carries over into it.
        var (disposition, excel) = await page.Export();
        Assert.StartsWith("attachment; filename=Pharmacy_Export_", disposition);
        Assert.Contains("INTERFERON BETA-1A 30MCG", excel);
        Assert.DoesNotContain("BACLOFEN", excel);

        // Month 13 and day 45 fail validation. The drug-class text is still posted from the
        // current HTML, so only the date is new.
        await page.Click("btnGo", ("calActionDateFrom", "2024-13-45"));
        Assert.Matches(BadDate, Validator(page.Html, "validateDateFrom"));

        // The baclofen was given at 640: a user limited to 442 does not see it.
        Site.User("lists_pharmacy_local", "Lists Pharmacy Local", (410, 2));
        // This user sees two of the three rows: the two given at 442.
        var local = await Page.Open(Site.Client("lists_pharmacy_local"), $"Pharmacy.aspx?patientIcn={icn}");
        Assert.DoesNotContain(local.Rows("grdMSPharmacy"), r => r.Contains("BACLOFEN"));
        Assert.Equal(2, local.Rows("grdMSPharmacy").Count);
    }


    [Fact]
    public async Task Prosthetics_filters_sorts_and_exports_a_patients_items()
    {
        const int icn = 7007201;
        // The prosthetics rows are keyed by ICN directly, so no demographics row is set up for
        // this test.
        Site.Exec("DELETE FROM \"MSSRE\".\"VW_PROSTHETICS\" WHERE \"PatientICN\" = @i", ("i", icn));
        foreach (var (date, item, station) in new[] { ("2024-01-10", "WHEELCHAIR MANUAL", 442), ("2024-02-10", "WHLCHR CUSHION", 442), ("2024-03-10", "CANE QUAD", 640) })
            Site.Exec("INSERT INTO \"MSSRE\".\"VW_PROSTHETICS\" (\"PatientICN\", \"PatientName\", \"Age\", \"Gender\", \"Sta3n\", \"IssueDate\", " +
                      "\"HcpcsCode\", \"ShortDesc\", \"quantity\", \"Source\") VALUES (@i, 'LISTS,PROSTHETICS', 50, 'M', @st, @d::date, 'E1130', @item, 1, 'VA')",
                      ("i", icn), ("st", station), ("d", date), ("item", item));
        Site.User("lists_prosthetics", "Lists Prosthetics", (407, 1));
        using var client = Site.Client("lists_prosthetics");

        // The assertion pins this MedName query to two of the three items.
        var wheel = await Page.Open(client, $"Prosthetics.aspx?patientIcn={icn}&MedName=WHEEL");
        Assert.Equal(2, wheel.Rows("grdMSProsthetics").Count);

        var page = await Page.Open(client, $"Prosthetics.aspx?patientIcn={icn}");
        Assert.Equal(3, page.Rows("grdMSProsthetics").Count);

        // "WHEELCHAIR" sorts before "WHLCHR" because E comes before L at the third letter.
        await page.Sort("grdMSProsthetics", "ShortDescription");
        Assert.Equal(new[] { "CANE QUAD", "WHEELCHAIR MANUAL", "WHLCHR CUSHION" },
                     page.Rows("grdMSProsthetics").Select(r => Regex.Match(r, "CANE QUAD|WHEELCHAIR MANUAL|WHLCHR CUSHION").Value));

        await page.Click("btnGo", ("txtShortDesc", "cane"));
        Assert.Contains("CANE QUAD", Assert.Single(page.Rows("grdMSProsthetics")));

        var (disposition, excel) = await page.Export();
        Assert.StartsWith("attachment; filename=Prosthetics_Export_", disposition);
        Assert.Contains("CANE QUAD", excel);
        Assert.DoesNotContain("WHEELCHAIR", excel);

        // Clear brings back all three rows, so it also drops the "cane" filter that the earlier Go
        // posted.
        await page.Click("btnClear");
        Assert.Equal(3, page.Rows("grdMSProsthetics").Count);

        // Month 31 is rejected by the To-date validator.
        await page.Click("btnGo", ("calIssueDateTo", "31/31/2024"));
        Assert.Matches(BadDate, Validator(page.Html, "validateDateTo"));

        Site.User("lists_prosthetics_local", "Lists Prosthetics Local", (410, 2));
        // Only the two items issued at 442 are listed. The CANE QUAD issued at 640 is missing.
        var local = await Page.Open(Site.Client("lists_prosthetics_local"), $"Prosthetics.aspx?patientIcn={icn}");
        Assert.Equal(2, local.Rows("grdMSProsthetics").Count);
        Assert.DoesNotContain(local.Rows("grdMSProsthetics"), r => r.Contains("CANE QUAD"));
    }

    [Fact]
    public async Task Radiology_filters_sorts_and_exports_a_patients_exams()
    {
        // The three exams use three different stations (931, 442, 640) so that sorting by station
        // gives a distinct order.
        const int icn = 7007301;
        Site.Exec("DELETE FROM \"MSSRE\".\"VW_RADIOLOGY\" WHERE \"PatientICN\" = @i", ("i", icn));
        foreach (var (station, date, procedure, imaging) in new[] { (931, "2024-01-05", "MRI BRAIN W/WO CONTRAST", "MAGNETIC RESONANCE IMAGING"),
                     (442, "2024-02-05", "CHEST 2 VIEWS", "GENERAL RADIOLOGY"), (640, "2024-03-05 10:30", "CT HEAD W/O CONTRAST", "COMPUTED TOMOGRAPHY") })
            Site.Exec("INSERT INTO \"MSSRE\".\"VW_RADIOLOGY\" (\"PatientICN\", \"PatientName\", \"Age\", \"Gender\", \"Sta3n\", \"ExamDateTime\", " +
                      "\"ProcedureName\", \"TypeOfImaging\", \"InOut\", \"CPT\") VALUES (@i, 'LISTS,RADIOLOGY', 45, 'F', @st, @d::timestamp, @p, @t, 'OUTPATIENT', 70553)",
                      ("i", icn), ("st", (short)station), ("d", date), ("p", procedure), ("t", imaging));
        Site.User("lists_radiology", "Lists Radiology", (407, 1));
        using var client = Site.Client("lists_radiology");

        var page = await Page.Open(client, $"Radiology.aspx?patientIcn={icn}");
        Assert.Equal(3, page.Rows("grdMSRadiology").Count);

        // By facility: a column the page fills with a null-to-0 default, which the query must still order by.
        await page.Sort("grdMSRadiology", "Sta3n");
        // Ascending station order is 442, 640, 931, which yields chest, CT, MRI.
        Assert.Equal(new[] { "CHEST 2 VIEWS", "CT HEAD", "MRI BRAIN" },
                     page.Rows("grdMSRadiology").Select(r => Regex.Match(r, "CHEST 2 VIEWS|CT HEAD|MRI BRAIN").Value));

        await page.Click("btnGo", ("txtTypeOfImaging", "magnetic"));
        Assert.Contains("MRI BRAIN", Assert.Single(page.Rows("grdMSRadiology")));

        var (disposition, excel) = await page.Export();
        Assert.StartsWith("attachment; filename=Radiology_Export_", disposition);
        Assert.Contains("MRI BRAIN W/WO CONTRAST", excel);
        Assert.DoesNotContain("CHEST", excel);

        // The imaging filter is set back to empty here. Otherwise the "magnetic" value rendered in
        // the textbox would be posted again and hide the CT exam. The CT exam was taken at 10:30
        // on the To date's day, yet it is still listed, so the To date covers the whole of that
        // day.
        await page.Click("btnGo", ("txtTypeOfImaging", ""), ("calExamDateFrom", "03/01/2024"), ("calExamDateTo", "03/05/2024"));
        Assert.Contains("CT HEAD", Assert.Single(page.Rows("grdMSRadiology")));

        // The From date field is still posted with this value. The earlier To date comes from the
        // HTML.
        await page.Click("btnGo", ("calExamDateFrom", "not a date"));
        Assert.Matches(BadDate, Validator(page.Html, "validateDateFrom"));

        Site.User("lists_radiology_local", "Lists Radiology Local", (410, 2));
        var local = await Page.Open(Site.Client("lists_radiology_local"), $"Radiology.aspx?patientIcn={icn}");
        // The local user sees only the exam at station 442.
        Assert.Contains("CHEST 2 VIEWS", Assert.Single(local.Rows("grdMSRadiology")));
    }

    [Fact]
    public async Task Lab_filters_sorts_and_exports_a_patients_results()
    {
        const int icn = 7007401;
        Patient(icn, "LISTS,LAB");
        // Lab rows, like pharmacy rows, are linked by SSN. The Patient call above provides the
        // demographics row that carries it.
        Site.Exec("DELETE FROM \"MSSRE\".\"MSSRE_LAB\" WHERE \"PatientSSN\" = @s", ("s", icn + "00"));
        foreach (var (date, test, value) in new[] { ("2024-01-02", "GLUCOSE", "98"), ("2024-02-02", "SODIUM", "140"), ("2024-03-02", "CREATININE", "0.9") })
            Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_LAB\" (\"PatientSSN\", \"Sta3n\", \"LabChemTestName\", \"LabTestType\", \"LabChemSpecimenDateTime\", " +
                      "\"LabChemResultValue\", \"LOINC\") VALUES (@s, 442, @t, 'C', @d::timestamp, @v, '2345-7')",
                      ("s", icn + "00"), ("t", test), ("d", date), ("v", value));
        Site.User("lists_lab", "Lists Lab", (407, 1));
        using var client = Site.Client("lists_lab");

        var page = await Page.Open(client, $"Lab.aspx?patientIcn={icn}");
        // The row count is checked only after a Go postback, not on the first load.
        await page.Click("btnGo");
        Assert.Equal(3, page.Rows("grdMSLab").Count);

        await page.Sort("grdMSLab", "LabChemTestName");
        Assert.Equal(new[] { "CREATININE", "GLUCOSE", "SODIUM" },
                     page.Rows("grdMSLab").Select(r => Regex.Match(r, "CREATININE|GLUCOSE|SODIUM").Value));

        await page.Click("btnGo", ("txtLabChemTestName", "gluc"));
        Assert.Contains("GLUCOSE", Assert.Single(page.Rows("grdMSLab")));

        var (disposition, excel) = await page.Export();
        Assert.StartsWith("attachment; filename=Lab_Export_", disposition);
        Assert.Contains("GLUCOSE", excel);
        Assert.DoesNotContain("SODIUM", excel);

        // The 30th of February does not exist, so the To-date validator fires.
        await page.Click("btnGo", ("calLabTestDateTo", "2024-02-30"));
        Assert.Matches(BadDate, Validator(page.Html, "validateDateTo"));
    }

    // ---- helpers ---------------------------------------------------------------------------------------

    /// <summary>A WebForms page as the browser holds it: its address and its form fields.</summary>
    sealed class Page
    {
        /// <summary>
        /// The client that opened the page; every postback reuses it and so stays the same user.
        /// </summary>
        readonly HttpClient client;
        /// <summary>
        /// Url is the relative address the page was opened at, and relative form actions are
        /// resolved against it. Html is replaced by each PostBack.
        /// </summary>
        public string Url, Html;
        public Page(HttpClient client, string url, string html) { this.client = client; Url = url; Html = html; }

        public static async Task<Page> Open(HttpClient client, string url)
        {
            // Any status other than 200 fails the test here, before a Page is built.
            var (status, body, _) = await Site.Get(client, url);
            Assert.Equal(HttpStatusCode.OK, status);
            return new Page(client, url, body);
        }

        /// <summary>The posted name of the control whose ID ends in id.</summary>
        public string Name(string id) =>
            Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"").Groups[1].Value;

        /// <summary>Posts the form back with the given controls (by ID) set; returns the answer.</summary>
        public async Task<HttpResponseMessage> Post(params (string id, string value)[] set)
        {
            // The form starts from the fields WebFormPost.Fields reads out of the current HTML.
            // The set values then override them.
            var fields = WebFormPost.Fields(Html);
            foreach (var (id, value) in set)
                fields[id.StartsWith("__") || id.Contains('$') ? id : Name(id)] = value;
            // The action attribute is HTML-decoded (for example &amp; back to &). It is then
            // resolved relative to the page's own address, so a relative action posts to the right
            // page.
            var action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return await client.PostAsync(new Uri(new Uri(Site.BaseUrl + Url), action), new FormUrlEncodedContent(fields));
        }

        /// <summary>Posts the form back and keeps the new page.</summary>
        public async Task<Page> PostBack(params (string id, string value)[] set)
        {
            // The response is disposed once its body has been read into Html.
            using var response = await Post(set);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Html = await response.Content.ReadAsStringAsync();
            return this;
        }

        /// <summary>Clicks a button of the form.</summary>
        public Task<Page> Click(string buttonId, params (string id, string value)[] set) =>
            PostBack(set.Append((buttonId, "x")).ToArray());

        /// <summary>Clicks a sortable header of a grid.</summary>
        public Task<Page> Sort(string gridId, string expression) =>
            PostBack(("__EVENTTARGET", Regex.Match(Html, "__doPostBack\\(&#39;([^&]*\\$" + gridId + ")&#39;").Groups[1].Value),
                     ("__EVENTARGUMENT", "Sort$" + expression));

        /// <summary>Clicks the export image button; returns the attachment's Content-Disposition and text.</summary>
        public async Task<(string disposition, string body)> Export()
        {
            var name = Name("imgBtnExportToExcel");
            // An image button click is posted as the name with ".x" and ".y" click coordinates.
            // Those names contain "$", so Post uses them unchanged.
            using var response = await Post((name + ".x", "1"), (name + ".y", "1"));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The NonValidated header collection reads Content-Disposition as the server sent it.
            response.Content.Headers.NonValidated.TryGetValues("Content-Disposition", out var disposition);
            return (disposition.ToString(), await response.Content.ReadAsStringAsync());
        }

        /// <summary>The text of each data row of a grid, in order.</summary>
        public List<string> Rows(string gridId)
        {
            // The grid is the first table whose id ends in gridId, cut at the first </table> after
            // it. Rows without a <td> (the header row of <th> cells) are dropped.
            var grid = Regex.Match(Html, "<table[^>]*id=\"[^\"]*" + gridId + "\".*?</table>", RegexOptions.Singleline).Value;
            return Regex.Matches(grid, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Select(m => m.Groups[1].Value)
                .Where(r => r.Contains("<td")).Select(Text).ToList();
        }
    }

    /// <summary>The text a validator shows: empty while it is not rendered or hidden.</summary>
    static string Validator(string html, string id)
    {
        // A validator that is hidden by visibility:hidden or display:none yields "", as does one
        // that is not in the HTML. Assert.Matches on BadDate therefore passes only when the
        // message is visible.
        var span = Regex.Match(html, "<span[^>]*id=\"[^\"]*" + id + "\"[^>]*>(.*?)</span>", RegexOptions.Singleline);
        return !span.Success || Regex.IsMatch(span.Value, "visibility:\\s*hidden|display:\\s*none") ? "" : span.Groups[1].Value;
    }

    /// <summary>
    /// Tags become spaces, entities are decoded, and whitespace runs collapse to one space. For
    /// example, "&lt;td&gt;A&lt;/td&gt;&lt;td&gt;&amp;amp;B&lt;/td&gt;" becomes "A &amp;B".
    /// </summary>
    static string Text(string html) =>
        Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " ")), @"\s+", " ").Trim();
}
