/*
 * Tests for the patient details page and its Excel export, all run against one patient. A shared
 * setup method clears that patient's rows and rebuilds them: demographics, status, two
 * assessments, two vitals, a completed survey with answers, and one current medication. Each test
 * calls the setup itself and signs in with its own user name. As a result, the data the export
 * test changes is rebuilt before any other test reads it.
 */
using System.Net;
using Xunit;

namespace Registry.Tests;

/// <summary>The patient details page (~/PatientDetails.aspx) and its Excel export. Patient ICN 9052001, name PTDETAIL.</summary>
public class PatientDetailsTests
{
    const string UserName = "ptdetailuser";
    const int Icn = 9052001;

    /// <summary>A patient with two assessments, a completed enrolment survey (family history, one current medication
    /// from the VA pharmacy, current dexamethasone IV) and two sets of vitals.</summary>
    static void PatientWithCompletedSurvey()
    {
        // Survey rows hold the ICN as text, while the registry tables take the integer. That is
        // why this delete passes Icn.ToString() and the loop below passes Icn.
        Site.Exec("DELETE FROM \"dbo\".\"SURVEYS\" WHERE \"patient_ICN\" = @icn", ("icn", Icn.ToString()));
        foreach (var table in new[] { "\"MSSRE\".\"MSSRE_PATIENT_DEMS\"", "\"MSSR\".\"MSSR_CURRENT_STATUS\"", "\"MSSR\".\"MSSR_HF_Condensed\"", "\"MSSR\".\"MSSR_VITAL_SIGNS\"" })
            Site.Exec($"DELETE FROM {table} WHERE \"PatientICN\" = @icn", ("icn", Icn));
        // The patient-medication links are deleted first, as they point at the test medication by
        // ID. The medication row itself is deleted on the next line.
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_PATIENT_MEDICATION\" WHERE \"MEDICATION_ID\" IN " +
                  "(SELECT \"ID\" FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE \"MEDICATION\" = 'PTDETAIL TESTMAB')");
        Site.Exec("DELETE FROM \"MSSR\".\"MSSR_MEDICATION\" WHERE \"MEDICATION\" = 'PTDETAIL TESTMAB'");

        Site.Exec("INSERT INTO \"MSSRE\".\"MSSRE_PATIENT_DEMS\" (\"PatientICN\", \"PatientName\", \"PatientSSN\", \"Age\", \"Gender\", \"Race\", " +
                  "\"DateOfDeath\", \"CauseOfDeath\", \"Region\") VALUES (@icn, 'PTDETAIL PATIENT', '000004321', 57, 'F', 'WHITE', '2024-03-05', 'PTDETAIL CAUSE', 1)",
            ("icn", Icn));
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_CURRENT_STATUS\" (\"PatientICN\", \"Sta3n\", \"MSDiagnosis\", \"LastSymptomYear\", \"LastDiagnosisYear\", " +
                  "\"LastMSSubType\", \"LastAssessDate\") VALUES (@icn, 442, 'MS', 1999, 2003, 'RRMS', '2023-06-01')", ("icn", Icn));
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_HF_Condensed\" (\"PatientICN\", \"Sta3n\", \"AssessmentDateTime\", \"CurrentDisabilityScore\", \"Relapses\") " +
                  "VALUES (@icn, 442, '2022-05-02', '4', 2), (@icn, 442, '2023-06-01', '6A', NULL)", ("icn", Icn));
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_VITAL_SIGNS\" (\"PatientICN\", \"VitalSignTakenDateTime\", \"VitalType\", \"Result\", \"Location\") VALUES " +
                  "(@icn, '2023-01-01 09:00', 'PULSE', '99', 'OLD CLINIC'), (@icn, '2023-06-01 10:30', 'WEIGHT', '150', 'PTDETAIL CLINIC')", ("icn", Icn));

        using var conn = Site.Db();
        // Runs one INSERT … RETURNING on the shared connection and converts the returned ID to
        // int. The survey and medication IDs are read this way so that later rows can point at
        // them.
        int Scalar(string sql, params (string, object)[] args)
        {
            using var cmd = new Npgsql.NpgsqlCommand(sql, conn);
            foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }
        var survey = Scalar("INSERT INTO \"dbo\".\"SURVEYS\" (\"patient_ICN\", \"STD_SURVEY_TYPE_ID\", \"SURVEY_STATUS\", \"SURVEY_DATE\", \"UPDATED\") " +
                            "VALUES (@icn, 30, 'Completed', '2023-06-01', '2023-06-01') RETURNING \"SURVEYS_ID\"", ("icn", Icn.ToString()));
        // Each answer looks up its choice by question number and choice text within survey type
        // 30. If no choice matches, the INSERT … SELECT adds no row and raises no error. A null
        // result text is sent as DBNull.
        void Answer(string question, string choiceText, string resultText) =>
            Site.Exec("INSERT INTO \"dbo\".\"SURVEY_RESULT\" (\"SURVEYS_ID\", \"STD_QUESTION_CHOICE_ID\", \"RESULT_TEXT\") " +
                      "SELECT @s, c.\"STD_QUESTION_CHOICE_ID\", @t FROM \"dbo\".\"STD_QUESTION_CHOICE\" c JOIN \"dbo\".\"STD_QUESTION\" q ON q.\"ID\" = c.\"STD_QUESTION_ID\" " +
                      "WHERE q.\"STD_SURVEY_TYPE_ID\" = 30 AND q.\"QUESTION_NUMBER\" = @q AND c.\"CHOICE_TEXT\" = @c",
                ("s", survey), ("q", question), ("c", choiceText), ("t", (object)resultText ?? DBNull.Value));
        Answer("4", "Yes", null);
        // Free-text answers use the choice whose text is empty and carry their value in
        // RESULT_TEXT.
        Answer("4a", "", "PTDETAIL SISTER");
        Answer("5", "No", null);
        Answer("6", "No", null);
        Answer("CORT", "Yes", null);
        Answer("CORTCU", "Current use", null);
        Answer("CORTCUIVDexPharm", "", "PTDETAIL INFUSION CENTER");
        Answer("CORTCUIVDexSchedule", "", "MONTHLY");
        Answer("CORTCUIVDexApproxStarted", "", "2021");

        // ON CONFLICT DO NOTHING lets reruns keep the one pharmacy row with ID 9052, which the
        // medication link below refers to.
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_DISPENSING_PHARMACY\" (\"ID\", \"PHARMACY\") VALUES (9052, 'VA Pharmacy') ON CONFLICT DO NOTHING");
        var medication = Scalar("INSERT INTO \"MSSR\".\"MSSR_MEDICATION\" (\"MEDICATION\", \"HEALTH_FACTOR\", \"IS_INTERFERON_GROUP\", \"ShowNumDosesTaken\") " +
                                "VALUES ('PTDETAIL TESTMAB', 'PTDETAIL HF', false, false) RETURNING \"ID\"");
        Site.Exec("INSERT INTO \"MSSR\".\"MSSR_PATIENT_MEDICATION\" (\"SURVEY_ID\", \"MEDICATION_ID\", \"CURRENT_THERAPY\", " +
                  "\"CURRENT_THERAPY_DISPENSING_PHARMACY\", \"CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED\") VALUES (@s, @m, true, 9052, '2020')",
            ("s", survey), ("m", medication));
    }

    [Fact]
    public async Task Details_show_the_patients_data_from_the_registry_and_the_latest_completed_survey()
    {
        Site.User(UserName, "Patient Details User", (407, 1));
        PatientWithCompletedSurvey();

        var (status, body, _) = await Site.Get(Site.Client(UserName), $"PatientDetails.aspx?patientIcn={Icn}");
        Assert.Equal(HttpStatusCode.OK, status);
        // The SSN "000004321" is shown masked, keeping only its last four digits. "6A" is the
        // score from the later of the two assessments.
        foreach (var shown in new[] { "PTDETAIL PATIENT - XXX-XX-4321", "PTDETAIL CAUSE", "RRMS", "1999", "2003", ">Yes</span>",
                     "PTDETAIL TESTMAB", "VA Pharmacy", "Dexamethasone IV (Decadron)", "PTDETAIL INFUSION CENTER", "MONTHLY",
                     "6A", "PTDETAIL CLINIC" })
            Assert.Contains(shown, body);
        // Only the later vitals' location is shown; the earlier row's "OLD CLINIC" is absent.
        Assert.DoesNotContain("OLD CLINIC", body);
    }

    [Fact]
    public async Task Details_without_a_patient_icn_or_for_an_unknown_patient_fail_as_the_page_does()
    {
        Site.User(UserName + "2", "Patient Details User", (407, 1));
        var client = Site.Client(UserName + "2");
        // The page writes the patient's name inline and has no patient in either case.
        var (status, _, _) = await Site.Get(client, "PatientDetails.aspx");
        // Requesting the page without any patientIcn gives a server error.
        Assert.Equal(HttpStatusCode.InternalServerError, status);
        (status, _, _) = await Site.Get(client, "PatientDetails.aspx?patientIcn=9052999");
        // An ICN with no rows gives the same server error.
        Assert.Equal(HttpStatusCode.InternalServerError, status);
    }

    [Fact]
    public async Task Export_returns_the_patients_details_as_an_excel_attachment()
    {
        Site.User(UserName + "3", "Patient Details User", (407, 1));
        PatientWithCompletedSurvey();

        // The export is fetched directly by URL, with no form postback.
        using var response = await Site.Client(UserName + "3").GetAsync($"Export/ExportPatientDetailsToExcel.aspx?patientIcn={Icn}");
        var sheet = await response.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType.MediaType);
        Assert.Contains("attachment; filename=MSSR_PatientDetailsExport.xls", response.Content.Headers.GetValues("content-disposition"));
        foreach (var shown in new[] { "PTDETAIL PATIENT - XXX-XX-4321", "RRMS", "PTDETAIL SISTER", "PTDETAIL TESTMAB",
                     "Dexamethasone IV (Decadron)", "PTDETAIL INFUSION CENTER", "6A", "PTDETAIL CLINIC" })
            Assert.Contains(shown, sheet);
        Assert.DoesNotContain("OLD CLINIC", sheet);

        // "Unknown" holds the letters of "No", and is exported as unknown.
        Site.Exec("UPDATE \"dbo\".\"SURVEY_RESULT\" SET \"STD_QUESTION_CHOICE_ID\" = 60003 WHERE \"STD_QUESTION_CHOICE_ID\" = 60001 " +
                  "AND \"SURVEYS_ID\" IN (SELECT \"SURVEYS_ID\" FROM \"dbo\".\"SURVEYS\" WHERE \"patient_ICN\" = @icn)", ("icn", Icn.ToString()));
        using var unknown = await Site.Client(UserName + "3").GetAsync($"Export/ExportPatientDetailsToExcel.aspx?patientIcn={Icn}");
        // After the choice is swapped, the family history cell reads UNK.
        Assert.Contains("<td>Family History</td><td>UNK</td>", await unknown.Content.ReadAsStringAsync());
    }
}
