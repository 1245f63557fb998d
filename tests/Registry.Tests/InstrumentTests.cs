/*
 * Drives the instrument launch flow page by page with the Browser class below, which follows
 * redirects itself so tests can inspect every address a step passed through. Each test first sets
 * the shared service setting with UseService, and tests that switch it to 'via' restore 'mdws' in
 * a finally block. Under 'mdws' a launch lands directly on Default.aspx for SSN confirmation.
 * Under 'via' it first passes the station and division page, where a station is chosen. The
 * failure, warning and timeout pages are also opened directly.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Registry.Tests;

/// <summary>
/// The instrument area from the program's start: launch for a patient of the clinical record stand-in's
/// data file (stubs/ClinicalRecord/data.xml), station/division, progress note setup, the failure pages.
/// The service in use (MDWS or VIA) is a database setting shared by the whole site, so every test of the instrument
/// area belongs to the "Instruments" collection, whose tests run one after the other.
/// </summary>
[Collection("Instruments")]
public class InstrumentTests
{
    /// <summary>
    /// The two launch addresses differ only in 7201 versus 7202. The tests expect the first to show
    /// INSTRUMENT,PATIENT ONE and the second INSTRUMENT,PATIENT TWO.
    /// </summary>
    const string Launch7201 = "MSSR_Instruments/Default.aspx?q9gtw0=442&yiicf=10958&xqi4z=7201&jbPI0202=127.0.0.1&27trp=9200";
    const string Launch7202 = "MSSR_Instruments/Default.aspx?q9gtw0=442&yiicf=10958&xqi4z=7202&jbPI0202=127.0.0.1&27trp=9200";

    /// <summary>
    /// Writes the service setting straight to the database. It holds for every test of the site
    /// until changed again, which is why these tests share one serial collection.
    /// </summary>
    static void UseService(string service) =>
        Site.Exec("UPDATE \"dbo\".\"APP_SETTING\" SET \"VALUE\" = @v WHERE \"NAME\" = 'MSSRServiceToUse'", ("v", service));

    [Fact]
    public async Task Launch_for_a_patient_confirms_the_SSN_and_goes_on_to_the_progress_note_setup()
    {
        UseService("mdws");
        var browser = new Browser("instr_launch");
        await browser.Get(Launch7201);
        Assert.EndsWith("/MSSR_Instruments/Default.aspx", browser.Url.AbsolutePath);
        Assert.Contains("INSTRUMENT,PATIENT ONE", browser.Html);
        Assert.Contains("INSTRUMENT,PROVIDER", browser.Html);

        // A wrong SSN keeps the browser on Default.aspx with the mismatch message, and the form
        // can then be posted again.
        await browser.Post(new() { ["TextBoxSSNConfirm"] = "666-12-7209" }, button: "btnStartAssessment");
        Assert.EndsWith("/MSSR_Instruments/Default.aspx", browser.Url.AbsolutePath);
        Assert.Contains("The SSN entered does not match this patient.", browser.Html);

        // The note setup before the SSN is confirmed: the warning page.
        var unconfirmed = new Browser("instr_launch");
        // A second Browser has its own cookie container and therefore its own session. Launched
        // but never confirmed, it is sent to the warning page with err=4.
        await unconfirmed.Get(Launch7201);
        await unconfirmed.Get("MSSR_Instruments/ProgressNoteSetup.aspx");
        Assert.Equal("/MSSR_Instruments/Warning.aspx?err=4", unconfirmed.Url.PathAndQuery);

        // The correct SSN is posted from the page that showed the mismatch, so no new launch is
        // needed.
        await browser.Post(new() { ["TextBoxSSNConfirm"] = "666-12-7201" }, button: "btnStartAssessment");
        Assert.EndsWith("/MSSR_Instruments/ProgressNoteSetup.aspx", browser.Url.AbsolutePath);
        Assert.Contains("INSTRUMENT,PATIENT ONE", browser.Html);
        Assert.Contains("MS Assessment Tool", browser.Text("LabelInstrumentType"));
    }

    [Fact]
    public async Task Station_request_lists_the_stations_and_the_chosen_one_carries_the_launch_on()
    {
        // Set before the launch because the launch reads it; the finally block restores it even
        // when an assertion fails.
        UseService("via");
        try
        {
            var browser = new Browser("instr_station");
            await browser.Get(Launch7201);
            Assert.EndsWith("/MSSR_Instruments/StationDivisionAuthorization.aspx", browser.Url.AbsolutePath);
            Assert.Contains("Determining Station Division", browser.Html);

            // What the page's script asks for when no single sign-on context can be had.
            await browser.Get("MSSR_Instruments/StationDivisionAuthorization.aspx?action=station_request&vistalogon=null&reason=no_sentillion");
            Assert.Contains("Unable to Perform Single Sign On", browser.Html);
            Assert.Contains("<option value=\"442\">442 Cheyenne</option>", browser.Html);

            await browser.Post(new() { ["StationBox"] = "442" }, button: "SubmitButton");
            // Visited holds every hop of the last request, so the division_table step for station
            // 442 can be checked even though the browser ends on Default.aspx.
            Assert.Contains(browser.Visited, u => u.PathAndQuery.EndsWith("StationDivisionAuthorization.aspx?action=division_table&station=442"));
            Assert.EndsWith("/MSSR_Instruments/Default.aspx", browser.Url.AbsolutePath);
            Assert.Contains("INSTRUMENT,PATIENT ONE", browser.Html);
        }
        finally
        {
            UseService("mdws");
        }
    }

    [Fact]
    public async Task Station_confirm_with_the_VistA_logon_offers_its_locations_and_goes_on()
    {
        UseService("via");
        try
        {
            // This user gets (410, 2), the same arguments as the station-limited users of the
            // other test classes.
            Site.User("instr_confirm", "Instrument Confirm", (410, 2));
            var browser = new Browser("instr_confirm");
            await browser.Get(Launch7201);
            // The logon names one location (442), taken as the station; its code 0 (no single sign-on) has it confirmed.
            await browser.Get("MSSR_Instruments/StationDivisionAuthorization.aspx?action=confirm&vistalogon=VL10958&reason=null");
            // The confirm request redirects to the station request page, which lists 442 but not
            // the logon value itself.
            Assert.Contains(browser.Visited, u => u.PathAndQuery.EndsWith("action=station_request&reason=no_sentillion"));
            Assert.Contains("Unable to Perform Single Sign On", browser.Html);
            Assert.Contains("<option value=\"442\">442 Cheyenne</option>", browser.Html);
            Assert.DoesNotContain("VL10958</option>", browser.Html);
            // The logon value and the error code "0" are left in cookies.
            Assert.Equal("VL10958", browser.Cookie("VistaResult"));
            Assert.Equal("0", browser.Cookie("RefLogonError"));

            await browser.Post(new() { ["StationBox"] = "442" }, button: "SubmitButton");
            Assert.EndsWith("/MSSR_Instruments/Default.aspx", browser.Url.AbsolutePath);
            Assert.Contains("INSTRUMENT,PATIENT ONE", browser.Html);
        }
        finally
        {
            UseService("mdws");
        }
    }

    [Fact]
    public async Task Progress_note_setup_over_MDWS_takes_title_consult_appointment_and_cosigner_on_to_the_assessment_tool()
    {
        UseService("mdws");
        var browser = new Browser("instr_note_mdws");
        await browser.Get(Launch7201);
        // The SSN without dashes is accepted as well as the dashed form.
        await browser.Post(new() { ["TextBoxSSNConfirm"] = "666127201" }, button: "btnStartAssessment");
        Assert.Contains("<option value=\"1502\">MULTIPLE SCLEROSIS CONSULT</option>", browser.Html);
        // The title list is expected to offer the MS consult title but not other titles such as
        // ADVANCE DIRECTIVE.
        Assert.DoesNotContain("ADVANCE DIRECTIVE", browser.Html);
        Assert.Contains("NEUROLOGY OUTPATIENT Consult #: 9101", browser.Html);

        // A consult title that needs a cosigner: the consult becomes required, the cosigners are listed.
        await browser.Post(new() { ["DropDownListNoteTitleId"] = "1502" }, eventTarget: "DropDownListNoteTitleId");
        Assert.Contains("Link to Consult *:", browser.Html);
        Assert.Contains("<option value=\"10960\">COSIGNER,ATTENDING</option>", browser.Html);

        await browser.Post(new() { ["RadioButtonListEncounterType"] = "0" }, eventTarget: "RadioButtonListEncounterType$0");
        // Encounter type 0 lists scheduled appointments. The option value is looked up by clinic
        // name instead of being written out, because its date part moves with the day the test
        // runs.
        string appointment = browser.OptionValue("DropDownListScheduledClinicAppointment", "MULTIPLE SCLEROSIS CLINIC");
        // The value starts with 57, then the appointment two days from today as yyyyMMdd with a
        // .093000 time, then ';A'.
        Assert.StartsWith("57;" + DateTime.Today.AddDays(2).ToString("yyyyMMdd") + ".093000;A", appointment);

        // A search date that is no date: the page says so and keeps its appointments.
        await browser.Post(new() { ["TextBoxAppointmentSearchDateStart"] = "soon" }, button: "ButtonFilterAppointments");
        // The validator span must show its message with a style attribute that the negative
        // lookahead finds free of 'hidden'.
        Assert.Matches("<span[^>]*AppointmentDateStartValidator\"[^>]*style=\"(?![^\"]*hidden)[^>]*>Start date must be a valid date", browser.Html);
        // The invalid date leaves the appointment list unchanged, so the same value is still
        // offered.
        Assert.Equal(appointment, browser.OptionValue("DropDownListScheduledClinicAppointment", "MULTIPLE SCLEROSIS CLINIC"));

        // The search box is cleared so the invalid date doesn't block Continue again; consult,
        // appointment and cosigner are chosen in the same post.
        await browser.Post(new()
        {
            ["TextBoxAppointmentSearchDateStart"] = "",
            ["DropDownListConsult"] = "9101",
            ["DropDownListScheduledClinicAppointment"] = appointment,
            ["DropDownListCosigner"] = "10960",
        }, button: "ButtonContinue");
        // The test checks only that the redirect chain passed through the assessment tool page,
        // not where it ends.
        Assert.Contains(browser.Visited, u => u.AbsolutePath.EndsWith("/MSSR_Instruments/MSAssessmentTool.aspx"));
    }

    [Fact]
    public async Task Progress_note_setup_over_VIA_takes_title_cosigner_and_new_visit_location_on_to_the_assessment_tool()
    {
        UseService("via");
        try
        {
            var browser = new Browser("instr_note_via");
            // Under 'via' the second patient is launched through the station page, and station 442
            // is chosen before the SSN is confirmed.
            await browser.Get(Launch7202);
            await browser.Get("MSSR_Instruments/StationDivisionAuthorization.aspx?action=station_request&vistalogon=null&reason=no_sentillion");
            await browser.Post(new() { ["StationBox"] = "442" }, button: "SubmitButton");
            await browser.Post(new() { ["TextBoxSSNConfirm"] = "666-12-7202" }, button: "btnStartAssessment");
            Assert.EndsWith("/MSSR_Instruments/ProgressNoteSetup.aspx", browser.Url.AbsolutePath);
            Assert.Contains("INSTRUMENT,PATIENT TWO", browser.Html);
            Assert.Contains("<option value=\"1503\">MULTIPLE SCLEROSIS FOLLOW UP</option>", browser.Html);

            await browser.Post(new() { ["DropDownListNoteTitleId"] = "1503" }, eventTarget: "DropDownListNoteTitleId");
            Assert.Contains("<option value=\"10960\">COSIGNER,ATTENDING</option>", browser.Html);

            await browser.Post(new() { ["RadioButtonListEncounterType"] = "1" }, eventTarget: "RadioButtonListEncounterType$1");
            // Encounter type 1 lists a location with a date two days back, in MMM dd,yy form.
            Assert.Contains("3 NORTH MEDICINE (" + DateTime.Today.AddDays(-2).ToString("MMM dd,yy"), browser.Html);

            await browser.Post(new() { ["RadioButtonListEncounterType"] = "3" }, eventTarget: "RadioButtonListEncounterType$3");
            // Type 3 offers new-visit locations: the MS clinic, but not the cardiology clinic.
            Assert.Contains("<option value=\"57\">MULTIPLE SCLEROSIS CLINIC</option>", browser.Html);
            Assert.DoesNotContain("CARDIOLOGY CLINIC", browser.Html);

            await browser.Post(new() { ["DropDownListUnscheduleNewVisitLocation"] = "57", ["DropDownListCosigner"] = "10960" },
                button: "ButtonContinue");
            Assert.Contains(browser.Visited, u => u.AbsolutePath.EndsWith("/MSSR_Instruments/MSAssessmentTool.aspx"));
        }
        finally
        {
            UseService("mdws");
        }
    }

    [Fact]
    public async Task MDWS_out_of_reach_shows_its_page_and_retry_launches_again()
    {
        UseService("mdws");
        var browser = new Browser("instr_nomdws");
        // This address differs from Launch7201 only in its first value, 640 instead of 442. The
        // test expects it to end on MSATNoMDWS.aspx.
        await browser.Get("MSSR_Instruments/Default.aspx?q9gtw0=640&yiicf=10958&xqi4z=7201&jbPI0202=127.0.0.1&27trp=9200");
        Assert.EndsWith("/MSSR_Instruments/MSATNoMDWS.aspx", browser.Url.AbsolutePath);
        Assert.Contains("MDWS Service Error", browser.Html);

        await browser.Post(new(), button: "btnRefreshAttempt");
        // Retry re-requests the same launch address, query string included, and with the same
        // outcome the browser lands on the error page again.
        Assert.Contains(browser.Visited, u => u.PathAndQuery.EndsWith("/MSSR_Instruments/Default.aspx?q9gtw0=640&yiicf=10958&xqi4z=7201&jbPI0202=127.0.0.1&27trp=9200"));
        Assert.EndsWith("/MSSR_Instruments/MSATNoMDWS.aspx", browser.Url.AbsolutePath);
    }

    [Fact]
    public async Task VIA_out_of_reach_for_the_station_shows_its_page_and_retry_launches_again()
    {
        UseService("via");
        try
        {
            var browser = new Browser("instr_novia");
            await browser.Get(Launch7201);
            await browser.Get("MSSR_Instruments/StationDivisionAuthorization.aspx?action=station_request&vistalogon=null&reason=no_sentillion");
            // Choosing station 640 instead of 442 is what leads to MSATNoVIA.aspx here.
            await browser.Post(new() { ["StationBox"] = "640" }, button: "SubmitButton");
            Assert.EndsWith("/MSSR_Instruments/MSATNoVIA.aspx", browser.Url.AbsolutePath);
            Assert.Contains("VIA Service Error", browser.Html);

            await browser.Post(new(), button: "btnRefreshAttempt");
            // Retry goes back to Launch7201 exactly, even though the error page was reached after
            // a station choice.
            Assert.Contains(browser.Visited, u => u.PathAndQuery.EndsWith(Launch7201));
            Assert.EndsWith("/MSSR_Instruments/MSATNoVIA.aspx", browser.Url.AbsolutePath);
        }
        finally
        {
            UseService("mdws");
        }
    }

    [Fact]
    public async Task Warning_page_shows_the_message_of_each_error()
    {
        var browser = new Browser("instr_warning");
        var messages = new Dictionary<string, string>
        {
            ["1"] = "MDWS could not make a connection to the CPRS system requested.",
            ["2"] = "Either your session timed out or you accessed this page incorrectly.",
            ["9"] = "Data for this patient was modified in a concurrent session.",
            ["11"] = "An internal error has occurred that requires termination of this program.",
            ["12"] = "Could not find an associated patient_ICN value for the specified patient",
            ["12345"] = "VIA could not make a connection to the CPRS system requested.",
        };
        // One Browser is reused for every err value, and each request must answer 200 with a
        // message that contains the expected text.
        foreach (var (err, message) in messages)
        {
            await browser.Get("MSSR_Instruments/Warning.aspx?err=" + err);
            Assert.Equal(HttpStatusCode.OK, browser.Status);
            Assert.Contains(message, browser.Text("LabelMessage"));
        }
    }

    [Fact]
    public async Task Instrument_timeout_page_tells_of_the_timeout_and_OK_closes_the_window()
    {
        var browser = new Browser("instr_timeout");
        await browser.Get("MSSR_Instruments/InstrumentTimeout.aspx");
        Assert.Contains("session has timed out", browser.Text("LabelMessage"));

        await browser.Post(new(), button: "ButtonOK");
        // OK posts back, and the page answers with script that closes its window.
        Assert.Contains("window.close()", browser.Html);
    }
}

/// <summary>
/// A signed-in browser for WebForms pages: keeps cookies, follows redirects itself (remembering the addresses it
/// went through) and posts a page's form back with its hidden state, changed fields and the clicked button or
/// auto-postback control.
/// </summary>
sealed class Browser
{
    /// <summary>
    /// The cookie container is handed to the handler, so session cookies persist across calls and
    /// Cookie can read them.
    /// </summary>
    readonly HttpClient client;
    readonly CookieContainer cookies = new();

    /// <summary>
    /// Address of the last request in a chain, the one whose body is in Html.
    /// </summary>
    public Uri Url { get; private set; }
    public string Html { get; private set; } = "";
    public HttpStatusCode Status { get; private set; }
    /// <summary>
    /// Cleared at the start of every Send, so it lists only the hops of the latest Get or Post, the
    /// first request included.
    /// </summary>
    public List<Uri> Visited { get; } = new();

    public Browser(string user)
    {
        // AllowAutoRedirect is off so that Send sees every 301, 302 and 303 and records each hop
        // itself.
        client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = true, CookieContainer = cookies })
        { BaseAddress = new Uri(Site.BaseUrl), Timeout = TimeSpan.FromMinutes(3) };
        // Every request carries Basic credentials made of the user name and the fixed password
        // 'x'.
        client.DefaultRequestHeaders.Authorization =
            new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":x")));
    }

    /// <summary>
    /// The path is resolved against BaseAddress, so a path without a leading slash keeps the base
    /// address's directory.
    /// </summary>
    public Task Get(string path) => Send(new HttpRequestMessage(HttpMethod.Get, new Uri(client.BaseAddress, path)));

    /// <summary>
    /// Null when no cookie of that name is set for the base address.
    /// </summary>
    public string Cookie(string name) => cookies.GetCookies(client.BaseAddress).FirstOrDefault(c => c.Name == name)?.Value;

    async Task Send(HttpRequestMessage request)
    {
        Visited.Clear();
        // At most ten requests per call; a longer chain throws after the loop.
        for (int hop = 0; hop < 10; hop++)
        {
            Visited.Add(request.RequestUri);
            using var response = await client.SendAsync(request);
            // These three statuses are followed with a GET to the Location, resolved against the
            // current address, so a POST body is not sent again. Any other status, 307 and errors
            // included, ends the loop and is kept.
            if ((int)response.StatusCode is 301 or 302 or 303)
            {
                request = new HttpRequestMessage(HttpMethod.Get, new Uri(request.RequestUri, response.Headers.Location));
                continue;
            }
            // Url, Status and Html change only when a non-redirect response arrives, so a throw
            // leaves the previous page in place.
            Url = request.RequestUri;
            Status = response.StatusCode;
            Html = await response.Content.ReadAsStringAsync();
            return;
        }
        throw new InvalidOperationException("Too many redirects: " + string.Join(" ", Visited));
    }

    /// <summary>The form's field name of a control (its UniqueID), found by its ID.</summary>
    string Name(string id)
    {
        // The name must equal the id or end with '$' plus the id. So 'btnGo' matches 'btnGo' or
        // 'x$btnGo' but not 'xbtnGo', and the first match in the page wins.
        var match = Regex.Match(Html, "name=\"((?:[^\"]*\\$)?" + Regex.Escape(id) + ")\"");
        Assert.True(match.Success, "no field " + id + " on " + Url);
        return match.Groups[1].Value;
    }

    static string Attr(string tag, string name)
    {
        // Case-insensitive; the value is HTML-decoded, and the result is null when the attribute
        // is missing.
        var match = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
        return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
    }

    /// <summary>The text of the element with the given control ID.</summary>
    public string Text(string id)
    {
        // The id must equal the given id or end with '_' plus it. The content runs to the first
        // closing tag with the same element name and is HTML-decoded and trimmed.
        var match = Regex.Match(Html, "<(\\w+)[^>]*\\bid=\"(?:[^\"]*_)?" + Regex.Escape(id) + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
        Assert.True(match.Success, "no element " + id + " on " + Url);
        return WebUtility.HtmlDecode(match.Groups[2].Value).Trim();
    }

    /// <summary>The value of the option of a drop-down whose text contains the given text.</summary>
    public string OptionValue(string id, string text)
    {
        // The select's name must end with '$' plus the id, so a select with no container prefix in
        // its name is not found.
        var select = Regex.Match(Html, "<select[^>]*name=\"[^\"]*\\$" + Regex.Escape(id) + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
        Assert.True(select.Success, "no list " + id + " on " + Url);
        // The first option whose decoded text contains the given text wins; 'MULTIPLE SCLEROSIS
        // CLINIC' matches any option text that includes it.
        var option = Regex.Matches(select.Groups[1].Value, "<option[^>]*value=\"([^\"]*)\"[^>]*>([^<]*)</option>")
            .FirstOrDefault(o => WebUtility.HtmlDecode(o.Groups[2].Value).Contains(text));
        Assert.True(option != null, "no option " + text + " in " + id);
        return WebUtility.HtmlDecode(option.Groups[1].Value);
    }

    /// <summary>What the browser would send for the page's form as it stands.</summary>
    Dictionary<string, string> Fields()
    {
        var fields = new Dictionary<string, string>();
        // The whole page is scanned, not only the form element.
        foreach (Match input in Regex.Matches(Html, "<input\\b[^>]*>", RegexOptions.IgnoreCase))
        {
            string name = Attr(input.Value, "name"), type = (Attr(input.Value, "type") ?? "text").ToLowerInvariant();
            // Buttons are left out here, and Post adds only the one that was clicked, as a browser
            // would.
            if (name == null || type is "submit" or "button" or "image" or "reset")
                continue;
            // Unchecked radios and checkboxes send nothing, so in a radio group only the checked
            // item writes the group's name.
            if (type is "radio" or "checkbox" && !Regex.IsMatch(input.Value, "\\bchecked\\b", RegexOptions.IgnoreCase))
                continue;
            // A checkbox without a value sends 'on', any other input an empty string; a later
            // input with the same name overwrites an earlier one.
            fields[name] = Attr(input.Value, "value") ?? (type == "checkbox" ? "on" : "");
        }
        foreach (Match select in Regex.Matches(Html, "<select\\b([^>]*)>(.*?)</select>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
        {
            var options = Regex.Matches(select.Groups[2].Value, "<option\\b[^>]*>", RegexOptions.IgnoreCase);
            // The option whose tag contains 'selected' is sent. Otherwise a drop-down sends its
            // first option, while a list with a size attribute sends nothing.
            var chosen = options.FirstOrDefault(o => o.Value.Contains("selected")) ?? (select.Groups[1].Value.Contains("size=") ? null : options.FirstOrDefault());
            if (chosen != null && Attr(select.Groups[1].Value, "name") is string name)
                fields[name] = Attr(chosen.Value, "value");
        }
        return fields;
    }

    public Task Post(Dictionary<string, string> set, string eventTarget = null, string button = null)
    {
        var fields = Fields();
        // Changed fields are given by control id, mapped to form names, and override the scraped
        // values.
        foreach (var (id, value) in set)
            fields[Name(id)] = value;
        if (eventTarget != null)
        {
            // For 'rblAssessmentType$0' only 'rblAssessmentType' is looked up, and '$0' is
            // appended to its form name. The argument is blanked so that a stale one from the page
            // isn't sent.
            fields["__EVENTTARGET"] = eventTarget.Contains('$') ? Name(eventTarget[..eventTarget.IndexOf('$')]) + eventTarget[eventTarget.IndexOf('$')..] : Name(eventTarget);
            fields["__EVENTARGUMENT"] = "";
        }
        if (button != null)
        {
            // The clicked button is found by the same name rule as Name and adds its own
            // name=value pair. A button missing from the page yields a null name, and the
            // dictionary indexer throws.
            var tag = Regex.Match(Html, "<input[^>]*name=\"(?:[^\"]*\\$)?" + Regex.Escape(button) + "\"[^>]*>").Value;
            fields[Attr(tag, "name")] = Attr(tag, "value");
        }
        var form = Regex.Match(Html, "<form\\b[^>]*>").Value;
        // Posts to the form's action resolved against the current address, or to the current path
        // and query when the form has no action.
        var action = new Uri(Url, Attr(form, "action") ?? Url.PathAndQuery);
        return Send(new HttpRequestMessage(HttpMethod.Post, action) { Content = new FormUrlEncodedContent(fields) });
    }
}
