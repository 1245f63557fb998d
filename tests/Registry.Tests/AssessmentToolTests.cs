/*
 * Exercises the assessment tool end to end. Each test resets the patient's data with FreshData,
 * walks the launch and note setup with OpenTool, and posts answers built by Answers through a
 * Browser. It then checks the page with SurveyId, Selected, InputValue and Checked, or reads
 * MS_SURVEY and the written notes.xml directly. The collection attribute puts the class in the
 * "Instruments" collection, whose tests xUnit does not run in parallel with each other.
 */
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Npgsql;
using Xunit;

namespace Registry.Tests;

/// <summary>
/// The MS Assessment Tool, reached as a clinician would: launch for patient 7201 of the clinical record
/// stand-in, confirm the SSN, set up the progress note, then ~/MSSR_Instruments/MSAssessmentTool.aspx. The tests'
/// users are tool_*, their medications "ToolTest *", their assessments those of the patient's SSN.
/// </summary>
[Collection("Instruments")]
public class AssessmentToolTests
{
    /// <summary>
    /// The last query parameter is left empty so OpenTool can append the patient's dfn.
    /// </summary>
    const string Launch = "MSSR_Instruments/Default.aspx?q9gtw0=442&yiicf=10958&jbPI0202=127.0.0.1&27trp=9200&xqi4z=";
    const string Ssn = "666127201";
    /// <summary>
    /// The vital sign rows FreshData clears and writes are keyed by this value.
    /// </summary>
    const int Icn = 1012720100;

    /// <summary>
    /// A static constructor runs once before the class is first used, so both accounts exist before
    /// any test opens the tool.
    /// </summary>
    static AssessmentToolTests()
    {
        Site.User("tool_rw", "Tool Read Write", (410, 2));
        Site.User("tool_ro", "Tool Read Only", (412, 2));
    }

    /// <summary>No assessments, tool medications or vital signs of the patient; two medications and a height and weight.</summary>
    static (int interferon, int baclofen) FreshData()
    {
        // The service setting is forced to 'mdws' for each test; the submitted note is later
        // expected to carry service MDWS.
        Site.Exec("UPDATE \"dbo\".\"APP_SETTING\" SET \"VALUE\" = 'mdws' WHERE \"NAME\" = 'MSSRServiceToUse'");
        // Clearing the patient's surveys makes each later count of 0 mean the test itself saved
        // nothing.
        Site.Exec("DELETE FROM \"dbo\".\"MS_SURVEY\" WHERE \"PATIENT_SSN\" = @s", ("s", Ssn));
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE \"MEDICATION\" LIKE 'ToolTest%'");
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_VITAL_SIGNS\" WHERE \"PatientICN\" = @i", ("i", Icn));
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_MEDICATION\" (\"MEDICATION\", \"HEALTH_FACTOR\", \"IS_INTERFERON_GROUP\", \"ShowNumDosesTaken\", \"IS_OTHER_GROUP\") VALUES " +
                  "('ToolTest Interferon', 'MS TOOLTEST INTERFERON', true, false, false), ('ToolTest Baclofen', 'MS TOOLTEST BACLOFEN', false, false, true)");
        // The previews turn height 70 into 5 ft 10 in (70 = 5×12 + 10) and weight 165.4 into 165
        // lb.
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_VITAL_SIGNS\" (\"PatientICN\", \"VitalType\", \"Result\", \"ResultNumeric\", \"VitalSignTakenDateTime\") VALUES " +
                  "(@i, 'HEIGHT', '70', 70, '2024-02-01'), (@i, 'WEIGHT', '165.4', 165.4, '2024-02-01')", ("i", Icn));
        // The ids are read back after the insert so tests can find each medication's row on the
        // page.
        return (Scalar("SELECT \"ID\" FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE \"MEDICATION\" = 'ToolTest Interferon'"),
                Scalar("SELECT \"ID\" FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE \"MEDICATION\" = 'ToolTest Baclofen'"));
    }

    static int Scalar(string sql, params (string, object)[] args)
    {
        using var conn = Site.Db();
        using var cmd = new NpgsqlCommand(sql, conn);
        foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
        // Convert.ToInt32 turns a null scalar into 0.
        return Convert.ToInt32(cmd.ExecuteScalar());
    }

    /// <summary>From the launch through the progress note setup (a new visit at the MS clinic) to the tool.</summary>
    static async Task<Browser> OpenTool(string user, string dfn = "7201", string ssn = Ssn)
    {
        // Each step posts the page the previous one returned, so these calls follow the page flow
        // in order.
        var browser = new Browser(user);
        await browser.Get(Launch + dfn);
        await browser.Post(new() { ["TextBoxSSNConfirm"] = ssn }, button: "btnStartAssessment");
        // The note title list and the encounter radio item post back through eventTarget as their
        // auto-postback would; the encounter target names the item, $3.
        await browser.Post(new() { ["DropDownListNoteTitleId"] = "1501" }, eventTarget: "DropDownListNoteTitleId");
        await browser.Post(new() { ["RadioButtonListEncounterType"] = "3" }, eventTarget: "RadioButtonListEncounterType$3");
        await browser.Post(new() { ["DropDownListUnscheduleNewVisitLocation"] = "57" }, button: "ButtonContinue");
        // Ending anywhere but the tool fails here, before a test posts answers to the wrong page.
        Assert.EndsWith("/MSSR_Instruments/MSAssessmentTool.aspx", browser.Url.AbsolutePath);
        return browser;
    }

    /// <summary>Every required answer: dates, MS diagnosed with a first symptom in May 2013, symptoms, 3 relapses.</summary>
    static Dictionary<string, string> Answers(params (string id, string value)[] more)
    {
        var answers = new Dictionary<string, string>
        {
            ["dpDate1"] = "2024-03-05", ["dpDate2"] = "2024-03-01", ["rblAssessmentType"] = "1", ["rblQIC"] = "1",
            ["rblQ1"] = "3", ["rblQ2"] = "2", ["rblQ3"] = "6", ["rblQ4"] = "20", ["rblQ5"] = "50", ["rblQ6"] = "100",
            ["rblQ7"] = "1", ["mysQ7MSDateFirst$ddlMonth"] = "5", ["mysQ7MSDateFirst$ddlYear"] = "2013",
            ["cblQ8$0"] = "1", ["cblQ8$3"] = "4", ["rblQ9"] = "3", ["rblQ10"] = "1", ["rblQ11"] = "3", ["txtQ12"] = "3",
        };
        // Later pairs override the defaults, e.g. ("txtQ12", "21") replaces "3", and ids such as
        // rblQIG are added.
        foreach (var (id, value) in more) answers[id] = value;
        return answers;
    }

    static int SurveyId(Browser browser)
    {
        // The notification must contain '(assessment N'; otherwise its text becomes the failure
        // message.
        var match = Regex.Match(browser.Text("LabelNotificationMessage"), @"\(assessment (\d+)");
        Assert.True(match.Success, browser.Text("LabelNotificationMessage"));
        return int.Parse(match.Groups[1].Value);
    }

    /// <summary>
    /// Reads the first option written as selected="selected" before its value, in the select whose
    /// name ends with $id. No match gives ''.
    /// </summary>
    static string Selected(Browser browser, string id) =>
        Regex.Match(browser.Html, "<select[^>]*name=\"[^\"]*\\$" + Regex.Escape(id) + "\"[^>]*>.*?<option selected=\"selected\" value=\"([^\"]*)\"", RegexOptions.Singleline).Groups[1].Value;

    /// <summary>
    /// No matching input or value attribute gives ''.
    /// </summary>
    static string InputValue(Browser browser, string name) =>
        Regex.Match(Regex.Match(browser.Html, "<input[^>]*name=\"[^\"]*\\$" + Regex.Escape(name) + "\"[^>]*>").Value, "value=\"([^\"]*)\"").Groups[1].Value;

    /// <summary>Whether the check box or radio button of that field name (and value) is checked.</summary>
    static bool Checked(Browser browser, string name, string value = null) =>
        Regex.Matches(browser.Html, "<input[^>]*name=\"[^\"]*\\$" + Regex.Escape(name) + "\"[^>]*>")
            .Any(m => (value == null || m.Value.Contains("value=\"" + value + "\"")) && m.Value.Contains("checked=\"checked\""));

    [Fact]
    public async Task A_draft_is_saved_and_reopens_with_the_same_answers_medications_and_corticosteroids()
    {
        // Only the baclofen id is kept, to find its repeater row by its hidden value after
        // reopening.
        var (_, baclofen) = FreshData();
        var browser = await OpenTool("tool_rw");
        // Beyond the required answers, the draft sets the extra date fields and a corticosteroid
        // choice, and all are checked after reopening.
        await browser.Post(Answers(("rblQIG", "1"), ("mysQIDPositive$ddlMonth", "2"), ("mysQIDPositive$ddlYear", "2020"),
            ("ctrlCorticosteroidsSelection$rblCortUseStatus", "60042"), ("ctrlCorticosteroidsSelection$chkBoxCurrentUse", "on")),
            button: "btnSaveSurveyDraft");
        int id = SurveyId(browser);
        Assert.Equal(1, Scalar("SELECT count(*) FROM \"dbo\".\"MS_SURVEY\" WHERE \"SURVEY_ID\" = @i AND \"SURVEY_STATUS\" = 'DRAFT'", ("i", id)));

        // Reopened, the medication list is there to mark: the baclofen, first used in July 2015.
        await browser.Get("MSSR_Instruments/MSAssessmentTool.aspx?surveyid=" + id);
        Assert.Equal("INSTRUMENT", browser.Text("lblPatientName"));
        // item is the repeater item segment (ctlN) whose hidden medication id is the baclofen's.
        // It builds the names of that row's box and date lists.
        string item = Regex.Match(browser.Html, "name=\"[^\"]*rptMedication\\$(ctl\\d+)\\$hfMedicationId\" value=\"" + baclofen + "\"").Groups[1].Value;
        await browser.Post(new()
        {
            ["rptMedication$" + item + "$chkMedication"] = "on",
            ["rptMedication$" + item + "$mysMedicationMonthView$ddlMonth"] = "7",
            ["rptMedication$" + item + "$mysMedicationMonthView$ddlYear"] = "2015",
        }, button: "btnSaveSurveyDraft");
        // The second save reports the same id, so the draft was updated and not duplicated.
        Assert.Equal(id, SurveyId(browser));

        await browser.Get("MSSR_Instruments/MSAssessmentTool.aspx?surveyid=" + id);
        Assert.Equal("2024-03-05", InputValue(browser, "dpDate1"));
        Assert.True(Checked(browser, "rblQ7", "1"));
        Assert.Equal("5", Selected(browser, "mysQ7MSDateFirst$ddlMonth"));
        Assert.Equal("2013", Selected(browser, "mysQ7MSDateFirst$ddlYear"));
        // Only items 0 and 3 were posted, so item 1 must stay unchecked.
        Assert.True(Checked(browser, "cblQ8$0") && Checked(browser, "cblQ8$3") && !Checked(browser, "cblQ8$1"));
        Assert.Equal("3", InputValue(browser, "txtQ12"));
        Assert.Equal("2", Selected(browser, "mysQIDPositive$ddlMonth"));
        Assert.Equal("2020", Selected(browser, "mysQIDPositive$ddlYear"));
        Assert.True(Checked(browser, "rptMedication$" + item + "$chkMedication"));
        Assert.Equal("7", Selected(browser, "rptMedication$" + item + "$mysMedicationMonthView$ddlMonth"));
        Assert.True(Checked(browser, "ctrlCorticosteroidsSelection$rblCortUseStatus", "60042"));
        Assert.True(Checked(browser, "ctrlCorticosteroidsSelection$chkBoxCurrentUse"));
        Assert.False(Checked(browser, "ctrlCorticosteroidsSelection$chkBoxPastUse"));
    }

    [Fact]
    public async Task The_previews_show_the_note_with_height_and_weight_and_the_health_factors()
    {
        FreshData();
        var browser = await OpenTool("tool_rw");
        await browser.Post(Answers(), button: "btnUpdateNotePreview");
        string note = browser.Text("txtNotePreview");
        // Month 5 and year 2013 appear as the first day of that month, 5/1/2013.
        Assert.Contains("MS, Date of 1st symptom (by select MM-YYYY from tool) => 5/1/2013", note);
        Assert.Contains("Q12/INTEGER: Relapses(number): 3", note);
        Assert.Contains("Height_Weight/STRING: Height (Feet-ConvertToInches): 5", note);
        Assert.Contains("Height_Weight/STRING: Height (Inches): 10", note);
        Assert.Contains("Height_Weight/STRING: Weight in Pounds: 165", note);

        // Before the diagnosis is answered, the preview shows it as unknown.
        var unanswered = await OpenTool("tool_rw");
        // A second session on the same patient takes the answers without Q7, leaving browser free
        // for the health factor steps.
        var answers = Answers();
        answers.Remove("rblQ7");
        await unanswered.Post(answers, button: "btnUpdateNotePreview");
        Assert.Contains("Q7/BOOLEAN: Diagnosis(unknown) => True", unanswered.Text("txtNotePreview"));

        // The health factors are those of the saved assessment, with the height and weight.
        await browser.Post(new(), button: "btnSaveSurveyDraft");
        await browser.Post(new(), button: "btnUpdateHealthFactors");
        string factors = browser.Text("txtHealthFactors");
        Assert.Contains("MS DIAGNOSIS MS", factors);
        Assert.Contains("MS RELAPSES 3", factors);
        Assert.Contains("Height_Weight/Weight(Pounds): (Weight (pounds) 165)", factors);
    }

    [Fact]
    public async Task Submitting_completes_the_assessment_and_writes_its_note_to_the_clinical_record()
    {
        FreshData();
        var browser = await OpenTool("tool_rw");
        // The note is that of the answers submitted, not of the last preview.
        await browser.Post(Answers(("txtQ12", "2")), button: "btnUpdateNotePreview");
        // Only Q12 changes, to 4, on submit. The preview still shows 2, yet the stored and the
        // written note must both say 4.
        await browser.Post(new() { ["txtQ12"] = "4" }, button: "btnSubmitSurvey");
        int id = SurveyId(browser);
        // The note number in the message must equal NOTE_IEN and the id of the note in notes.xml.
        var note = Regex.Match(browser.Text("LabelNotificationMessage"), @"\(note (\d+)\)");
        Assert.True(note.Success, browser.Text("LabelNotificationMessage"));

        using (var conn = Site.Db())
        using (var cmd = new NpgsqlCommand("SELECT \"SURVEY_STATUS\", \"NOTE_IEN\", \"Q12\", \"NOTE_PREVIEW\" FROM \"dbo\".\"MS_SURVEY\" WHERE \"SURVEY_ID\" = @i", conn))
        {
            cmd.Parameters.AddWithValue("i", id);
            using var row = cmd.ExecuteReader();
            Assert.True(row.Read());
            Assert.Equal(("COMPLETE", note.Groups[1].Value, "4"), (row.GetString(0), row.GetString(1), row.GetString(2)));
            Assert.Contains("Q12/INTEGER: Relapses(number): 4", row.GetString(3));
        }

        // notes.xml is read from the site's output folder, and Single requires exactly one note
        // with that id.
        var written = XDocument.Load(Path.Combine(Site.Root, "out/site/App_Data/ClinicalRecord/notes.xml")).Root!
            .Elements("note").Single(n => (string)n.Attribute("id") == note.Groups[1].Value);
        // The dfn and the note title 1501 come from OpenTool's launch and setup. The closed flag
        // is the one written on submit.
        Assert.Equal(("MDWS", "7201", "1501", "true"), ((string)written.Attribute("service"), (string)written.Attribute("dfn"),
            (string)written.Attribute("title"), (string)written.Attribute("closed")));
        // The encounter starts with the location 57 chosen in OpenTool.
        Assert.StartsWith("57;", (string)written.Attribute("encounter"));
        Assert.Contains("|Q12/INTEGER: Relapses(number): 4|", written.Value);
    }

    [Fact]
    public async Task A_patient_with_a_pseudo_SSN_is_saved()
    {
        FreshData();
        // The SSN confirmation takes the SSN with its trailing P, and the saved row must keep it.
        var browser = await OpenTool("tool_rw", "7203", "666127203P");
        await browser.Post(Answers(), button: "btnSaveSurveyDraft");
        Assert.Equal(1, Scalar("SELECT count(*) FROM \"dbo\".\"MS_SURVEY\" WHERE \"SURVEY_ID\" = @i AND \"PATIENT_SSN\" = '666127203P'", ("i", SurveyId(browser))));
    }

    [Fact]
    public async Task A_required_answer_left_empty_gets_the_page_message_and_nothing_is_submitted()
    {
        FreshData();
        var browser = await OpenTool("tool_rw");
        var answers = Answers();
        // Removing Q1 leaves one required answer empty.
        answers.Remove("rblQ1");
        await browser.Post(answers, button: "btnSubmitSurvey");
        Assert.Contains("Question 1 (race) is required.", browser.Text("ValidationSummaryMSAssessment"));
        // Counting by the cleared SSN shows that no survey, draft or complete, was stored.
        Assert.Equal(0, Scalar("SELECT count(*) FROM \"dbo\".\"MS_SURVEY\" WHERE \"PATIENT_SSN\" = @s", ("s", Ssn)));
    }

    [Fact]
    public async Task Relapses_above_the_configured_highest_number_are_refused()
    {
        FreshData();
        var browser = await OpenTool("tool_rw");
        // 21 is one above the highest number the message states.
        await browser.Post(Answers(("txtQ12", "21")), button: "btnSubmitSurvey");
        Assert.Contains("the number of relapses must be between 0 and 20", browser.Text("ValidationSummaryMSAssessment"));
        Assert.Equal(0, Scalar("SELECT count(*) FROM \"dbo\".\"MS_SURVEY\" WHERE \"PATIENT_SSN\" = @s", ("s", Ssn)));
    }

    [Fact]
    public async Task A_past_corticosteroid_stopped_before_it_started_is_refused()
    {
        FreshData();
        var browser = await OpenTool("tool_rw");
        await browser.Post(Answers(("ctrlCorticosteroidsSelection$rblCortUseStatus", "60042"), ("ctrlCorticosteroidsSelection$chkBoxPastUse", "on"),
            ("mysCORTPUIVDexApproxStarted$ddlYear", "2018"), ("mysCORTPUIVDexApproxStopped$ddlYear", "2016")), button: "btnSubmitSurvey");
        Assert.Contains("year stopped should be after year started", browser.Text("ValidationSummaryMSAssessment"));
        Assert.Equal(0, Scalar("SELECT count(*) FROM \"dbo\".\"MS_SURVEY\" WHERE \"PATIENT_SSN\" = @s", ("s", Ssn)));
    }

    [Fact]
    public async Task A_read_only_registry_user_gets_the_message_and_cannot_save()
    {
        FreshData();
        var browser = await OpenTool("tool_ro");
        Assert.Equal("Your account has read only access - you cannot access the survey option.", browser.Text("LabelNotificationMessage"));
        // Both save buttons must render disabled, so a read-only user cannot post a draft or a
        // submission.
        Assert.Matches("<input[^>]*name=\"[^\"]*btnSaveSurveyDraft\"[^>]*disabled=\"disabled\"", browser.Html);
        Assert.Matches("<input[^>]*name=\"[^\"]*btnSubmitSurvey\"[^>]*disabled=\"disabled\"", browser.Html);
    }

    [Fact]
    public async Task A_survey_id_that_is_not_a_number_is_refused()
    {
        var browser = new Browser("tool_rw");
        // FreshData is not called; the test only checks where this request ends.
        await browser.Get("MSSR_Instruments/MSAssessmentTool.aspx?surveyid=x1");
        Assert.Equal("/ErrorPage.aspx?id=qs", browser.Url.PathAndQuery);
        // The error page itself comes back with status OK.
        Assert.Equal(HttpStatusCode.OK, browser.Status);
    }
}
