using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASP;
using IxdeNia.Registries.BusinessManager.MSSR;

/// <summary>
/// Code-behind of ~/controls/CorticosteroidsMedicationSelection.ascx, whose compiled class
/// (ASP.controls_corticosteroidsmedicationselection_ascx) ships: maintenance corticosteroids, the use status, current
/// and past use and per drug the pharmacy, schedule and dates. Binds the use status to question CORT of the MSAT
/// survey type, gives the answers the assessment tool saves and takes them back when an assessment is reopened.
/// </summary>
public class controls_CorticosteroidsMedicationSelection : UserControl
{
    protected global::ASP.controls_monthyearselector_ascx mysCORTCUIVDexApproxStarted, mysCORTCUIVMethApproxStarted, mysCORTCUOralMethApproxStarted, mysCORTCUOralPredApproxStarted, mysCORTPUIVDexApproxStarted, mysCORTPUIVDexApproxStopped, mysCORTPUIVMethApproxStarted, mysCORTPUIVMethApproxStopped, mysCORTPUOralMethApproxStarted, mysCORTPUOralMethApproxStopped, mysCORTPUOralPredApproxStarted, mysCORTPUOralPredApproxStopped;
    protected CustomValidator CortiRequiredFieldValidatorCurPastUseAdvrs, CustomValidatorPUIVDex, CustomValidatorPUIVMeth, CustomValidatorPUOralMeth, CustomValidatorPUOralPred;
    protected RadioButtonList rblCortUseStatus, rblCORTCUIVDexPharm, rblCORTCUIVDexSchedule, rblCORTCUIVMethPharm, rblCORTCUIVMethSchedule, rblCORTCUOralMethPharm, rblCORTCUOralMethSchedule, rblCORTCUOralPredPharm, rblCORTCUOralPredSchedule, rblCORTPUIVDexPharm, rblCORTPUIVDexSchedule, rblCORTPUIVMethPharm, rblCORTPUIVMethSchedule, rblCORTPUOralMethPharm, rblCORTPUOralMethSchedule, rblCORTPUOralPredPharm, rblCORTPUOralPredSchedule;
    protected CheckBox chkBoxCurrentUse, chkBoxPastUse;
    protected RequiredFieldValidator RequiredFieldValidatorUseStatus;
    protected TextBox txtCORTCUIVDexScheduleOther, txtCORTCUIVMethScheduleOther, txtCORTCUOralMethScheduleOther, txtCORTCUOralPredScheduleOther, txtCORTPUIVDexScheduleOther, txtCORTPUIVMethScheduleOther, txtCORTPUOralMethScheduleOther, txtCORTPUOralPredScheduleOther;
    protected Label lblMedicationName, LabelForDexamethasoneIV, LabelForCORTCUIVDexPharm, LabelForCORTCUIVDexSchedule, Label4, LabelForMethylprednisoloneIV, LabelForCORTCUIVMethPharm, LabelForCORTCUIVMethSchedule, Label1, LabelForMethylprednisolonePO, LabelForCORTCUOralMethPharm, LabelForCORTCUOralMethSchedule, Label2, LabelForPrednisonePO, LabelForCORTCUOralPredPharm, LabelForCORTCUOralPredSchedule, Label3, LabelForPastDexamethasoneIV, LabelForCORTPUIVDexPharm, LabelForCORTPUIVDexSchedule, Label5, LabelForPastMethylprednisoloneIV, LabelForCORTPUIVMethPharm, LabelForCORTPUIVMethSchedule, Label6, LabelForPastMethylprednisolonePO, LabelForCORTPUOralMethPharm, LabelForCORTPUOralMethSchedule, Label7, LabelForPastPrednisonePO, LabelForCORTPUOralPredPharm, LabelForCORTPUOralPredSchedule, Label8;
    protected Panel pnlCORTCUIVDexScheduleOther, pnlCORTCUIVMethScheduleOther, pnlCORTCUOralMethScheduleOther, pnlCORTCUOralPredScheduleOther, pnlCurrentTherapy, pnlCORTPUIVDexScheduleOther, pnlCORTPUIVMethScheduleOther, pnlCORTPUOralMethScheduleOther, pnlCORTPUOralPredScheduleOther, pnlPastTherapy, pnlCurrentPastUse;

    #region Members of another version of this control
    // ~/MSSR_Instruments/MSAssessmentTool.aspx fills in another version of this control when it reopens an assessment:
    // a group box, a relapse-treatment question with its month/year, a route list and a steroid list bound to a
    // progress service. Only the group box has a counterpart here (the panel around current and past use); the rest
    // asks another question (relapse treatment; this control asks about maintenance therapy) and can't be joined.
    // They are declared so that the page builds; the page reaches them only for assessments with relapse-treatment
    // answers (CORT_MEDS, CORT_RELAPSE), which this control never gives.
    public Panel MyGroupBox { get { return pnlCurrentPastUse; } }
    public RadioButtonList rblPreviousCorticoSteroidMedication;
    public controls_monthyearselector_ascx mysCorticoSteroidMonthView;
    public Panel pnlPreviousCorticoSteroidMedication;
    public Panel pnlCorticoSteroidMonthYearView;
    public ObjectDataSource dProgressService;
    public int DrugID;
    public int m_drugID;
    public ListBox lstRoute;
    public ListBox lstSteroidRoute;

    public void lstRoute_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The route list belongs to the other version: nothing here to refill.
    }
    #endregion

    /// <summary>The chosen use status (a choice id of question CORT), empty when none.</summary>
    public string CortUseStatus
    {
        get { return rblCortUseStatus.SelectedValue; }
    }

    public bool CortCurrentUse
    {
        get { return chkBoxCurrentUse.Checked; }
    }

    public bool CortPastUse
    {
        get { return chkBoxPastUse.Checked; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            rblCortUseStatus.DataSource = new MSSRInstrumentsManager().GetChoicesByQuestionNumberandSurveyType("CORT", "MSAT");
            rblCortUseStatus.DataBind();

            // An assessment reopened with ?surveyid=: the page has left its answers in the session.
            DataTable survey = Session["SPSURVEYTABLE"] as DataTable;
            string surveyId = Request.Params["surveyid"];
            if (surveyId != null && survey != null && survey.Rows.Count > 0 && survey.Rows[0]["SURVEY_ID"].ToString() == surveyId)
            {
                DataRow answers = survey.Rows[0];
                if (rblCortUseStatus.Items.FindByValue(answers["CORT_USE_STATUS"].ToString()) != null)
                {
                    rblCortUseStatus.SelectedValue = answers["CORT_USE_STATUS"].ToString();
                }
                chkBoxCurrentUse.Checked = answers["CORT_CURRENT_USE"] as bool? == true;
                chkBoxPastUse.Checked = answers["CORT_PAST_USE"] as bool? == true;
            }
        }
    }

    /// <summary>A "Yes" use status needs current or past use.</summary>
    protected void ValidatePastUseCurrentUseAdverse(object source, ServerValidateEventArgs args)
    {
        ListItem status = rblCortUseStatus.SelectedItem;
        args.IsValid = status == null || status.Text != "Yes" || chkBoxCurrentUse.Checked || chkBoxPastUse.Checked;
    }

    protected void ValidatePastUseMedStartStopDate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = StoppedAfterStarted(mysCORTPUIVDexApproxStarted, mysCORTPUIVDexApproxStopped);
    }

    protected void ValidatePastUseMedStartStopDatePUIVMeth(object source, ServerValidateEventArgs args)
    {
        args.IsValid = StoppedAfterStarted(mysCORTPUIVMethApproxStarted, mysCORTPUIVMethApproxStopped);
    }

    protected void ValidatePastUseMedStartStopDatePUOralMeth(object source, ServerValidateEventArgs args)
    {
        args.IsValid = StoppedAfterStarted(mysCORTPUOralMethApproxStarted, mysCORTPUOralMethApproxStopped);
    }

    protected void ValidatePastUseMedStartStopDatePUOralPred(object source, ServerValidateEventArgs args)
    {
        args.IsValid = StoppedAfterStarted(mysCORTPUOralPredApproxStarted, mysCORTPUOralPredApproxStopped);
    }

    /// <summary>True unless both years are chosen and the stop comes before the start (months count when both are chosen).</summary>
    private static bool StoppedAfterStarted(controls_monthyearselector_ascx started, controls_monthyearselector_ascx stopped)
    {
        int startYear = int.Parse(started.UserControlYearValue), stopYear = int.Parse(stopped.UserControlYearValue);
        int startMonth = int.Parse(started.UserControlMonthValue), stopMonth = int.Parse(stopped.UserControlMonthValue);
        if (startYear == 0 || stopYear == 0 || startYear != stopYear)
        {
            return startYear == 0 || stopYear == 0 || stopYear > startYear;
        }
        return startMonth == 0 || stopMonth == 0 || stopMonth >= startMonth;
    }
}
