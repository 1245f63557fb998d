/*
 * Code-behind for a tabular data-entry page for survey type 30. On each load it puts the session's
 * service object into the instrument manager, shows the user name and patient gender, loads the
 * survey's questions and fills the labels for questions 1 to 4. The assessment-type radio list
 * shows one of four panels and writes a base health-factor string, while checkboxes enable or show
 * their dependent panels. Both buttons run processAssessment, which rebuilds the health-factor
 * text and builds a SURVEY with one result per readable answer plus one for the "HF" question.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.BusinessManager.MSSR;

public partial class MSSR_Instruments_DataEntryTabular : BaseMSSRInstrumentPage, System.Web.SessionState.IRequiresSessionState
{
    PatientManager patientManager = new PatientManager();
    protected int _surveyTypeId = 30; //ms ssr
    private SURVEY _survey = null;
    private SURVEY_RESULT _surveyResult = null;
    private List<STD_QUESTION> QuestionList = new List<STD_QUESTION>();

    /// <summary>
    /// Subscribes to the patient manager's save-success event; ASP.NET builds a new page instance
    /// per request, so this runs once per request.
    /// </summary>
    public MSSR_Instruments_DataEntryTabular()
    {
        patientManager.BOSaveSuccess += manager_BOSaveSuccess;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        setBreadCrumb();

        try
        {
            // The cast gives null when the session entry is absent; the lookup on the next lines
            // then runs against a manager with no service object.
            MSSRServiceTO _mssrServiceTO = (MSSRServiceTO)Session["MSSRServiceTO"];

            _mssrInstrumentManager.MssrServiceTo = _mssrServiceTO;
            string _surveyName = _mssrInstrumentManager.GetInstrumentByID(_surveyTypeId).Name;

            if (_mssrInstrumentManager.MssrServiceTo != null)
            {
                Label labelCurrentUser = (Label)this.Master.FindControl("LabelCurrentUser");
                labelCurrentUser.Text = _mssrInstrumentManager.MssrServiceTo.UserName;

                this.lblGender.Text = _mssrInstrumentManager.MssrServiceTo.PatientGender;
            }
        }
        catch (Exception ex)
        {
            HandleMSSRException(ex, "DataEntryTabular.aspx", "100027", "SESSIOENDED");
            // Passing false keeps the response open, so execution continues and the question list
            // and labels below are still loaded after the redirect is queued.
            Response.Redirect("Warning.aspx?err=2", false);
        }

        //get all the questions
        QuestionList = GetAllQuestionsForSurvey();

        //set the text for the questions
        LabelForQ1.Text = GetQuestionText("1");
        // Questions are matched by their QUESTION_NUMBER text; a number with no question leaves
        // its label empty.
        LabelForQ2.Text = GetQuestionText("2");
        LabelForQ3.Text = GetQuestionText("3");
        LabelForQ4.Text = GetQuestionText("4");

    }

    protected void rblAssessmentType_SelectedIndexChanged(object sender, EventArgs e)
    {
        StringBuilder healthFactors = new StringBuilder();
        // Expects an item to be selected, since SelectedItem is null otherwise; the branches match
        // substrings of the lower-cased display text, so changing the item text in the markup
        // changes which branch runs.
        string radValue = rblAssessmentType.SelectedItem.Text.ToLower();

        // Each branch leaves exactly one of the four panels visible; if none matches, visibility
        // is unchanged and the health-factor box is cleared.
        if (radValue.Contains("medications only"))
        {
            healthFactors.Append("MSCOE.MEDICATIONS ONLY ASSESSMENT");
            pnlAnnual.Visible = pnlInterim.Visible = pnlBaseline.Visible = false;
            pnlMedicationOnly.Visible = true;
        }
        else if (radValue.Contains("annual assessment"))
        {
            healthFactors.Append("MSCOE.ANNUAL ASSESSMENT");
            pnlBaseline.Visible = pnlInterim.Visible = pnlMedicationOnly.Visible = false;
            pnlAnnual.Visible = true;
        }
        else if (radValue.Contains("interim assessment"))
        {
            healthFactors.Append("MSCOE.INTERIM ASSESSMENT");
            pnlAnnual.Visible = pnlBaseline.Visible = pnlMedicationOnly.Visible = false;
            pnlInterim.Visible = true;
        }
        else if (radValue.Contains("baseline assessment"))
        {
            healthFactors.Append("MSCOE.BASELINE ASSESSMENT");
            pnlAnnual.Visible = pnlInterim.Visible = pnlMedicationOnly.Visible = false;
            pnlBaseline.Visible = true;
        }

        this.txtHealthFactors.Text = healthFactors.ToString();
    }

    protected void chkBoxBaselineYearPatientReachedEdmus6_CheckedChanged(object sender, EventArgs e)
    {
        // Enabled keeps the date panel on the page but unusable, unlike the checkboxes below that
        // toggle Visible.
        this.pnlBaselinePatientEdmus6Date.Enabled = this.chkBoxBaselineYearPatientReachedEdmus6.Checked;
    }

    protected void chkBoxBaselineYearPatientReachedEdmus8_CheckedChanged(object sender, EventArgs e)
    {
        this.pnlBaselinePatientEdmus8Date.Enabled = this.chkBoxBaselineYearPatientReachedEdmus8.Checked;
    }

    protected void chkBoxBaselineExpandedMSMedicationHistory_CheckedChanged(object sender, EventArgs e)
    {
        this.pnlBaselineExpandedMSMedicationHistory.Visible = this.chkBoxBaselineExpandedMSMedicationHistory.Checked;
    }

    protected void chkBoxBaselineNeutralizingInterferonAntibody_CheckedChanged(object sender, EventArgs e)
    {
        this.pnlBaselineNeutralizingInterferonAntibody.Visible = this.chkBoxBaselineNeutralizingInterferonAntibody.Checked;
    }

    protected void chkBoxBaselineOtherDMTMedications_CheckedChanged(object sender, EventArgs e)
    {
        this.cblBaselineOtherDMTMedications.Enabled = this.chkBoxBaselineOtherDMTMedications.Checked;
    }

    protected void chkBoxBaselineCorticosteroids_CheckedChanged(object sender, EventArgs e)
    {
        this.cblBaselineCorticosteroids.Enabled = this.chkBoxBaselineCorticosteroids.Checked;
    }

    /// <summary>
    /// Case-insensitive scan of the list loaded in Page_Load; the first match wins, so
    /// GetQuestionText("hf") finds a question numbered "HF", and an unknown number gives an empty
    /// string.
    /// </summary>
    protected string GetQuestionText(string questionId)
    {
        foreach (STD_QUESTION q in QuestionList)
        {
            if (q.QUESTION_NUMBER.ToLower() == questionId.ToLower())
            {
                return q.QUESTION_TEXT;
            }
        }

        return "";
    }

    /// <summary>
    /// Same case-insensitive scan as GetQuestionText, but returns the question's ID, or 0 when no
    /// question matches.
    /// </summary>
    protected int GetQuestionId(string questionNumber)
    {
        foreach (STD_QUESTION q in QuestionList)
        {
            if (q.QUESTION_NUMBER.ToLower() == questionNumber.ToLower())
            {
                return q.ID;
            }
        }

        return 0;
    }

    protected void btnUpdateNotePreview_Click(object sender, EventArgs e)
    {
        processAssessment();
    }

    /// <summary>
    /// Both buttons run the same processing, so either one refreshes the health-factor text box.
    /// </summary>
    protected void btnUpdateHealthFactors_Click(object sender, EventArgs e)
    {
        processAssessment();
    }

    private void setBreadCrumb()
    {
    }

    /// <summary>
    /// Builds the health factors and the survey results from the form
    /// </summary>
    /// <returns></returns>
    private SURVEY processAssessment()
    {
        SURVEY SURVEY = new SURVEY();
        SURVEY_RESULT SURVEY_RESULT;
        StringBuilder sbHealthFactors = new StringBuilder();

        //get all the questions
        List<STD_QUESTION> questionList = GetAllQuestionsForSurvey();

        //determine the type of test and build the health factors accordingly
        string radValue = rblAssessmentType.SelectedItem.Text.ToLower();
        // Baseline is tested first and is the only type that adds demographic factors. Example:
        // baseline, telephone, white and not Hispanic give "MSCOE.BASELINE ASSESSMENT,
        // MSCOE.INTERVIEW.TELEPHONE, MSCOE.RACE.WHITE, MSCOE.ETHNICITY.NON HISPANIC".
        if (radValue.Contains("baseline"))
        {
            sbHealthFactors.Append("MSCOE.BASELINE ASSESSMENT");

            //add interview related health factors
            if (rblBaselineQ2.SelectedItem != null)
            {
                string interviewHealthFactor = getInterviewTypeHealthFactor(rblBaselineQ2.SelectedItem.Text.ToLower());
                if (!string.IsNullOrEmpty(interviewHealthFactor))
                {
                    // The separator is added only for a non-empty factor, so an unmatched answer
                    // appends an empty string and leaves no stray comma.
                    interviewHealthFactor = string.Format(", {0}", interviewHealthFactor);
                }
                sbHealthFactors.Append(interviewHealthFactor);
            }

            //add race related health factors
            if (rblBaselineQ3.SelectedItem != null)
            {
                string raceHealthFactor = getRaceHealthFactor(rblBaselineQ3.SelectedItem.Text.ToLower());
                if (!string.IsNullOrEmpty(raceHealthFactor))
                {
                    raceHealthFactor = string.Format(", {0}", raceHealthFactor);
                }
                sbHealthFactors.Append(raceHealthFactor);
            }

            //add ethnicity related health factors
            if (rblBaselineQ4.SelectedItem != null)
            {
                string ethHealthFactor = getEthnicityHealthFactor(rblBaselineQ4.SelectedItem.Text.ToLower());
                if (!string.IsNullOrEmpty(ethHealthFactor))
                {
                    ethHealthFactor = string.Format(", {0}", ethHealthFactor);
                }
                sbHealthFactors.Append(ethHealthFactor);
            }
        }
        else if (radValue.Contains("annual"))
        {
            sbHealthFactors.Append("MSCOE.ANNUAL ASSESSMENT");
        }
        else if (radValue.Contains("interim"))
        {
            sbHealthFactors.Append("MSCOE.INTERIM ASSESSMENT");
        }
        else if (radValue.Contains("medication"))
        {
            sbHealthFactors.Append("MSCOE.MEDICATIONS ONLY ASSESSMENT");
        }
        this.txtHealthFactors.Text = sbHealthFactors.ToString();

        // BUILD THE SURVEY RESULTS FROM THE FORM
        SURVEY_RESULT = new SURVEY_RESULT();
        // Each answer sits in its own try block, so one failure is logged and that result skipped
        // while the others are still added. An unanswered list has an empty SelectedValue, which
        // Convert.ToInt32 rejects with a FormatException.
        try
        {
            SURVEY_RESULT.STD_QUESTION_CHOICE_ID = Convert.ToInt32(rblAssessmentType.SelectedValue);
            SURVEY_RESULT.RESULT_TEXT = rblAssessmentType.SelectedItem.Text;
            SURVEY.SURVEY_RESULTs.Add(SURVEY_RESULT);
        }
        catch (Exception ex)
        {
            HandleMSSRException(ex, "MSSR_Instruments/DataEntryTabular.aspx", "100027", "processAssessment() - Question 1");
        }

        SURVEY_RESULT = new SURVEY_RESULT();
        try
        {
            // Questions 2 to 4 are recorded for any assessment type when answered, even though
            // only baseline turns them into health factors.
            SURVEY_RESULT.STD_QUESTION_CHOICE_ID = Convert.ToInt32(rblBaselineQ2.SelectedValue);
            SURVEY_RESULT.RESULT_TEXT = rblBaselineQ2.SelectedItem.Text;
            SURVEY.SURVEY_RESULTs.Add(SURVEY_RESULT);
        }
        catch (Exception ex)
        {
            HandleMSSRException(ex, "MSSR_Instruments/DataEntryTabular.aspx", "100027", "processAssessment() - Question 2");
        }

        SURVEY_RESULT = new SURVEY_RESULT();
        try
        {
            SURVEY_RESULT.STD_QUESTION_CHOICE_ID = Convert.ToInt32(rblBaselineQ3.SelectedValue);
            SURVEY_RESULT.RESULT_TEXT = rblBaselineQ3.SelectedItem.Text;
            SURVEY.SURVEY_RESULTs.Add(SURVEY_RESULT);
        }
        catch (Exception ex)
        {
            HandleMSSRException(ex, "MSSR_Instruments/DataEntryTabular.aspx", "100027", "processAssessment() - Question 3");
        }

        SURVEY_RESULT = new SURVEY_RESULT();
        try
        {
            SURVEY_RESULT.STD_QUESTION_CHOICE_ID = Convert.ToInt32(rblBaselineQ4.SelectedValue);
            SURVEY_RESULT.RESULT_TEXT = rblBaselineQ4.SelectedItem.Text;
            SURVEY.SURVEY_RESULTs.Add(SURVEY_RESULT);
        }
        catch (Exception ex)
        {
            HandleMSSRException(ex, "MSSR_Instruments/DataEntryTabular.aspx", "100027", "processAssessment() - Question 4");
        }

        //this is the health factors "question"...
        STD_QUESTION q = questionList.FirstOrDefault(Q => Q.QUESTION_NUMBER == "HF");
        SURVEY_RESULT = new SURVEY_RESULT();
        try
        {
            // The health-factor result always uses the first choice's ID, and its text is the
            // whole comma-joined factor string built above.
            SURVEY_RESULT.STD_QUESTION_CHOICE_ID = q.STD_QUESTION_CHOICEs.FirstOrDefault().STD_QUESTION_CHOICE_ID;
            SURVEY_RESULT.RESULT_TEXT = sbHealthFactors.ToString();
            SURVEY.SURVEY_RESULTs.Add(SURVEY_RESULT);
        }
        catch (Exception ex)
        {
            HandleMSSRException(ex, "MSSR_Instruments/DataEntryTabular.aspx", "100027", "processAssessment() - Question HF");
        }

        return SURVEY;
    }

    #region Helper methods

    private List<STD_QUESTION> GetAllQuestionsForSurvey()
    {
        // Queries the manager on every call, so processAssessment gets its own fresh copy instead
        // of reusing QuestionList.
        return _mssrInstrumentManager.SelectAllQuestions(this._surveyTypeId).ToList<STD_QUESTION>();
    }

    private string getInterviewTypeHealthFactor(string selectedText)
    {
        // Callers pass lower-cased text; the first keyword found decides, and text matching none
        // gives an empty string that callers skip.
        if (selectedText.Contains("telephone"))
        {
            return "MSCOE.INTERVIEW.TELEPHONE";
        }
        else if (selectedText.Contains("video"))
        {
            return "MSCOE.INTERVIEW.VIDEO CONFERENCE";
        }
        else if (selectedText.Contains("in person"))
        {
            return "MSCOE.INTERVIEW.FACE TO FACE";
        }

        return "";
    }

    private string getRaceHealthFactor(string selectedText)
    {
        // Checks run in order and the first hit wins, so "other" only applies when no earlier
        // keyword appears in the text.
        if (selectedText.Contains("white"))
        {
            return "MSCOE.RACE.WHITE";
        }
        else if (selectedText.Contains("black"))
        {
            return "MSCOE.RACE.BLACK/AFRICAN AMERICAN";
        }
        else if (selectedText.Contains("pacific islander"))
        {
            return "MSCOE.RACE.PACIFIC ISLANDER";
        }
        else if (selectedText.Contains("alaska native"))
        {
            return "MSCOE.RACE.AMERICAN INDIAN/ALASKA NATIVE";
        }
        else if (selectedText.Contains("asian"))
        {
            return "MSCOE.RACE.ASIAN";
        }
        else if (selectedText.Contains("other"))
        {
            return "MSCOE.RACE.OTHER";
        }

        return "";
    }

    private string getEthnicityHealthFactor(string selectedText)
    {
        // "not hispanic" must be tested first because it also contains "hispanic"; "not hispanic
        // or latino" therefore maps to NON HISPANIC rather than HISPANIC.
        if (selectedText.Contains("not hispanic"))
        {
            return "MSCOE.ETHNICITY.NON HISPANIC";
        }
        else if (selectedText.Contains("hispanic"))
        {
            return "MSCOE.ETHNICITY.HISPANIC";
        }

        return "";
    }
    #endregion
}
