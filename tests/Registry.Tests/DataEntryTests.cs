/*
 * Exercises the tabular, test and wizard data-entry pages and the note summary through the Browser
 * class, which keeps its own cookies per instance. Launched sets the shared service setting to
 * 'mdws', launches for patient 7201 and confirms the SSN, so pages that need a launched patient
 * can be opened; the test page is opened without a launch. Most steps post an auto-postback
 * control as event target and check the re-rendered HTML, with Disabled reading an input's
 * disabled state. NoteSummaryTests opens the summary through OAndD/Module.ashx, then looks for the
 * submitted note in notes.xml under the site's App_Data.
 */
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Registry.Tests;

/// <summary>
/// Tabular, test and wizard data entry of the instrument area, launched for a patient of the clinical
/// record stand-in's data file. The launch follows the service setting shared by the whole site, so these tests belong
/// to the "Instruments" collection, like the other tests of the instrument area.
/// </summary>
[Collection("Instruments")]
public class DataEntryTests
{
    /// <summary>
    /// Same launch address as in InstrumentTests, where it is expected to show INSTRUMENT,PATIENT
    /// ONE.
    /// </summary>
    const string Launch7201 = "MSSR_Instruments/Default.aspx?q9gtw0=442&yiicf=10958&xqi4z=7201&jbPI0202=127.0.0.1&27trp=9200";

    static async Task<Browser> Launched(string user)
    {
        // The launch follows this site-wide setting, and other tests of the collection switch it
        // to 'via', so it is set to 'mdws' before every launch.
        Site.Exec("UPDATE \"dbo\".\"APP_SETTING\" SET \"VALUE\" = 'mdws' WHERE \"NAME\" = 'MSSRServiceToUse'");
        var browser = new Browser(user);
        await browser.Get(Launch7201);
        // 666-12-7201 is the SSN InstrumentTests accept for this patient. A mismatch would leave
        // the browser on Default.aspx and fail the next assertion.
        await browser.Post(new() { ["TextBoxSSNConfirm"] = "666-12-7201" }, button: "btnStartAssessment");
        Assert.EndsWith("/MSSR_Instruments/ProgressNoteSetup.aspx", browser.Url.AbsolutePath);
        return browser;
    }

    /// <summary>
    /// Matches the first input whose id ends in an underscore followed by the given id, so only
    /// prefixed client ids match. If no such input is found, the match is empty and the result is
    /// false.
    /// </summary>
    static bool Disabled(Browser browser, string id) =>
        Regex.IsMatch(Regex.Match(browser.Html, "<input[^>]*id=\"[^\"]*_" + id + "\"[^>]*>").Value, "disabled");

    [Fact]
    public async Task Tabular_view_lists_the_questions_and_choices_of_the_database_and_previews_the_health_factors_of_the_answers()
    {
        var browser = await Launched("dataentry_tabular");
        await browser.Get("MSSR_Instruments/DataEntryTabular.aspx");
        Assert.Equal("Assessment Type:", browser.Text("LabelForQ1"));
        Assert.Contains("value=\"300101\"", browser.Html);
        Assert.Contains("Baseline Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)", browser.Html);

        // The event target 'rblAssessmentType$0' names the first radio item. Post turns the part
        // before '$' into the list's form name and keeps the '$0' suffix.
        await browser.Post(new() { ["rblAssessmentType"] = "300101" }, eventTarget: "rblAssessmentType$0");
        // Choosing the type re-renders the page with its health factor and the next questions, and
        // fills in the launched patient's gender.
        Assert.Equal("MSCOE.BASELINE ASSESSMENT", browser.Text("txtHealthFactors"));
        Assert.Equal("Interview Completed by:", browser.Text("LabelForQ2"));
        Assert.Equal("Patient race as defined by patient:", browser.Text("LabelForQ3"));
        Assert.Equal("F", browser.Text("lblGender"));
        Assert.Contains(">Clinical Video Conferencing</label>", browser.Html);

        await browser.Post(new()
        {
            ["rblBaselineQ2"] = "300201",
            ["rblBaselineQ3"] = "300301",
            ["rblBaselineQ4"] = "300402",
        }, button: "btnUpdateHealthFactors");
        // After the update, the factors are listed comma-separated with the baseline factor first,
        // followed by one factor for each of the three answers posted, in question order.
        Assert.Equal("MSCOE.BASELINE ASSESSMENT, MSCOE.INTERVIEW.TELEPHONE, MSCOE.RACE.AMERICAN INDIAN/ALASKA NATIVE, MSCOE.ETHNICITY.NON HISPANIC",
            browser.Text("txtHealthFactors"));
    }

    [Fact]
    public async Task Test_page_shows_the_chosen_assessment_and_its_checkboxes_open_their_fields()
    {
        // No launch here: the test page is expected to render for a plain signed-in user, unlike
        // the wizard.
        var browser = new Browser("dataentry_test");
        await browser.Get("MSSR_Instruments/DataEntryTest.aspx");
        Assert.DoesNotContain("chkBoxBaselineCorticosteroids", browser.Html);

        // This page takes the string value 'baseline' for the assessment type, where the tabular
        // page took a numeric value.
        await browser.Post(new() { ["rblAssessmentType"] = "baseline" }, eventTarget: "rblAssessmentType$0");
        Assert.True(Disabled(browser, "rdpBaselinePatientEdmus6Date"));
        Assert.DoesNotContain("rblBaselineNeutralizingInterferonAntibody", browser.Html);

        await browser.Post(new() { ["chkBoxBaselineYearPatientReachedEdmus6"] = "on" }, eventTarget: "chkBoxBaselineYearPatientReachedEdmus6");
        // Checking the box posts back, and the page is expected to return the date picker enabled.
        Assert.False(Disabled(browser, "rdpBaselinePatientEdmus6Date"));

        await browser.Post(new() { ["chkBoxBaselineNeutralizingInterferonAntibody"] = "on" }, eventTarget: "chkBoxBaselineNeutralizingInterferonAntibody");
        Assert.Contains("rblBaselineNeutralizingInterferonAntibody", browser.Html);
    }

    [Fact]
    public async Task Wizard_for_the_launched_patient_shows_the_chosen_assessment_in_panels_and_its_checkboxes_open_their_fields()
    {
        var browser = await Launched("dataentry_wizard");
        await browser.Get("MSSR_Instruments/DataEntryWizard.aspx");
        // Staying on the wizard, instead of landing on Warning.aspx as in the last test, shows
        // that the launch is what the page needs.
        Assert.EndsWith("/MSSR_Instruments/DataEntryWizard.aspx", browser.Url.AbsolutePath);

        await browser.Post(new() { ["rblAssessmentType"] = "baseline" }, eventTarget: "rblAssessmentType$0");
        Assert.Contains("Core Clinical Questions", browser.Html);
        Assert.Contains("MS or Neuromyelitis optica (NMO) Medications", browser.Html);
        // The first item of the corticosteroid list starts disabled; only the checkbox posted next
        // enables it.
        Assert.True(Disabled(browser, "cblBaselineCorticosteroids_0"));

        await browser.Post(new() { ["chkBoxBaselineCorticosteroids"] = "on" }, eventTarget: "chkBoxBaselineCorticosteroids");
        Assert.False(Disabled(browser, "cblBaselineCorticosteroids_0"));
    }

    [Fact]
    public async Task Wizard_without_a_launched_patient_sends_the_user_to_the_warning()
    {
        var browser = new Browser("dataentry_wizard_nolaunch");
        await browser.Get("MSSR_Instruments/DataEntryWizard.aspx");
        // With no launch in this browser's cookies, the wizard redirects to the warning page with
        // err=2.
        Assert.EndsWith("/MSSR_Instruments/Warning.aspx", browser.Url.AbsolutePath);
        Assert.Equal("?err=2", browser.Url.Query);
    }
}

/// <summary>
/// The note summary of the MS assessment module, opened the way the O&amp;D application opens it (its stand-in,
/// ~/OAndD/Module.ashx) for a patient of the clinical record stand-in's data file; the note goes to the stand-in.
/// </summary>
public class NoteSummaryTests
{
    /// <summary>
    /// PersonContacted and the note text are URL-escaped because both contain spaces. The note text
    /// is 'MS assessment note of ' plus the person, which the summary shows again in txtNoteText.
    /// </summary>
    static string Open(string dfn, string personContacted) =>
        "OAndD/Module.ashx?PatientSelected=" + dfn + "&PatientLocation=442&Return=442&PersonContacted=" + Uri.EscapeDataString(personContacted) +
        "&Relationship=Spouse&ProceduresPrior=None&Residence=Home&EmploymentStatus=Retired&NoteOutput=" + Uri.EscapeDataString("MS assessment note of " + personContacted);

    /// <summary>
    /// Reads notes.xml afresh on each call and returns the first note element whose text contains
    /// the given text, or null when none does.
    /// </summary>
    static XElement Note(string text) =>
        XDocument.Load(Path.Combine(Site.Root, "out/site/App_Data/ClinicalRecord/notes.xml")).Root.Elements("note")
            .FirstOrDefault(n => n.Value.Contains(text));

    [Fact]
    public async Task Note_summary_shows_the_patient_and_the_note_and_submitting_creates_the_note()
    {
        // A fresh Guid in "N" form makes the contact unique, so Note can only find the note that
        // this run submits.
        string person = "Contact " + Guid.NewGuid().ToString("N");
        var browser = new Browser("dataentry_note");
        await browser.Get(Open("7201", person));
        Assert.EndsWith("/MSSR_Instruments/MSAssessmentNoteSummary.aspx", browser.Url.AbsolutePath);
        Assert.Equal("INSTRUMENT,PATIENT ONE", browser.Text("LabelPatient"));
        // Only the last four SSN digits are shown; the rest is masked with asterisks.
        Assert.Equal("***-**-7201", browser.Text("LabelSSN"));
        Assert.Equal("MS assessment note of " + person, browser.Text("txtNoteText"));

        await browser.Post(new(), button: "SubmitNoteButton");
        Assert.EndsWith("/MSSR_Instruments/MSAssessmentOutput.aspx", browser.Url.AbsolutePath);
        Assert.Equal("7201", browser.Text("LabelPatient"));
        Assert.Equal("442", browser.Text("LabelLocation"));
        // After a successful submit this cookie is expected to read "Closed"; the error test
        // checks SaveMSNote1 instead.
        Assert.Equal("Closed", browser.Cookie("SaveMSNote2"));

        var note = Note("Person contacted: " + person);
        Assert.NotNull(note);
        Assert.Equal("USMS", (string)note.Attribute("service"));
        Assert.Equal("7201", (string)note.Attribute("dfn"));
        Assert.Contains("Employment status: Retired", note.Value);
    }

    [Fact]
    public async Task Note_for_a_patient_the_clinical_record_does_not_hold_shows_the_error_and_hides_the_buttons()
    {
        string person = "Contact " + Guid.NewGuid().ToString("N");
        var browser = new Browser("dataentry_note_error");
        // 7299 isn't in the clinical record data, so submitting is expected to stay on the summary
        // with the error, drop the submit button and write no note.
        await browser.Get(Open("7299", person));
        await browser.Post(new(), button: "SubmitNoteButton");
        Assert.EndsWith("/MSSR_Instruments/MSAssessmentNoteSummary.aspx", browser.Url.AbsolutePath);
        Assert.Contains("Error returned from CPRS: Patient 7299 not found.", browser.Html);
        Assert.DoesNotMatch("<input[^>]*SubmitNoteButton", browser.Html);
        Assert.Equal("Closed", browser.Cookie("SaveMSNote1"));
        Assert.Null(Note("Person contacted: " + person));
    }
}
