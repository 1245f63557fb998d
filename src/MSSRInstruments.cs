using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.BusinessManager.MSSR;
using Telerik.Web.UI;
using ASP;

/// <summary>
/// Base page of the MS Assessment Tool (~/MSSR_Instruments/MSAssessmentTool.aspx): the launch check, the saving of its
/// assessment (a draft, or complete, which also writes the note to the clinical record), the assessment in progress,
/// the patient's height and weight (latest vital signs of the registry), the user's access level and its message.
/// It reads the page's answers through the ids of the page's controls.
/// </summary>
public abstract class MSSRInstruments : BaseMSSRInstrumentPage
{
    public enum SaveType
    {
        Save,
        Complete
    }

    /// <summary>Access levels, as the appSettings AdminAccessLevelCode (read/write) and os (read only) name them.</summary>
    public const string AccessLevelReadWrite = "RW";
    public const string AccessLevelReadOnly = "RO";

    protected char pipeDelimiter = '|';
    protected char forwardSlashDelimiter = '/';

    /// <summary>Question 13's medications: MED_ID, CHECKED (Y/N), DISPLAY_NAME and DATE_FIRST_USE, one row per listed medication.</summary>
    protected DataTable ucSelectedMedicationsDataSet;
    /// <summary>The immunoglobulin selection (rows MEDID, OFFERED).</summary>
    protected DataTable qigSelection;
    protected StringBuilder healthFactors = new StringBuilder();

    private string _heightFeet;
    private string _heightInches;
    private string _weight;
    private string _heightTaken;
    private string _weightTaken;

    [Serializable]
    public class AssessmentSession
    {
        public string PatientSSN { get; set; }
        public string PatientDFN { get; set; }
        public long SurveyId { get; set; }
        public string SessionId { get; set; }
        public string SurveyStatus { get; set; }
        public DateTime LastActivity { get; set; }
        /// <summary>The note and health factors as last previewed; submitting writes the note of the answers submitted.</summary>
        public string NotePreview { get; set; }
        public string HealthFactors { get; set; }
    }

    #region Launch and session

    /// <summary>The launch must have left the patient and the clinical record service in the session.</summary>
    protected void CheckLogin()
    {
        BaseMSSRInstrumentPage_Load(this, EventArgs.Empty);
    }

    private MSSRServiceTO ServiceTo
    {
        get { return _mssrInstrumentManager.MssrServiceTo ?? GetMSSRServiceToFromSession(); }
    }

    protected string ssn
    {
        get { return ServiceTo == null ? string.Empty : ServiceTo.PatientSSN; }
    }

    /// <summary>The assessment in progress on this page (kept with the page), also left in the session for the other instrument pages.</summary>
    protected AssessmentSession CurrentSession
    {
        get
        {
            AssessmentSession current = ViewState["AssessmentSession"] as AssessmentSession;
            if (current == null)
            {
                current = new AssessmentSession { PatientSSN = ssn, SessionId = Session["SessionID"] as string };
                ViewState["AssessmentSession"] = current;
            }
            return current;
        }
    }

    protected void UpdateCurrentSession(string patientSSN, string patientDFN, long surveyId, string sessionId, string surveyStatus)
    {
        AssessmentSession current = CurrentSession;
        if (!string.IsNullOrEmpty(patientSSN)) current.PatientSSN = patientSSN;
        if (!string.IsNullOrEmpty(patientDFN)) current.PatientDFN = patientDFN;
        if (surveyId > 0) current.SurveyId = surveyId;
        if (!string.IsNullOrEmpty(sessionId)) current.SessionId = sessionId;
        if (!string.IsNullOrEmpty(surveyStatus)) current.SurveyStatus = surveyStatus;
    }

    /// <summary>Keeps the previews just made with the assessment in progress.</summary>
    protected void saveCurrentSession()
    {
        CurrentSession.NotePreview = Text("txtNotePreview");
        CurrentSession.HealthFactors = Text("txtHealthFactors");
        CurrentSession.LastActivity = DateTime.Now;
        Session["MSATCurrentSession"] = CurrentSession;
    }

    /// <summary>Starts the page's inactivity timer for the session's time-out.</summary>
    protected void loadTimerSettings()
    {
        System.Web.UI.Timer timer = FindContent("InactiveTimer") as System.Web.UI.Timer;
        timer.Interval = Math.Max(Session.Timeout - 1, 1) * 60000;
        timer.Enabled = true;
        ((HiddenField)Master.FindControl("HiddenFieldActivateInactivityTimeout")).Value = "1";
    }

    #endregion

    #region Access

    /// <summary>RW when the user's registry roles may change assessments, RO when they only read them, empty otherwise.</summary>
    protected string accessLevelCode
    {
        get
        {
            UserAccountManager user = User as UserAccountManager;
            if (user == null || !user.HasAccessToRegistry())
            {
                return string.Empty;
            }
            Permissions permissions = user.GetPermissions("MSSR ASSESSMENTS");
            if (permissions.UpdateAllowed)
            {
                return AccessLevelReadWrite;
            }
            return permissions.ReadOnly ? AccessLevelReadOnly : string.Empty;
        }
    }

    /// <summary>The message shown at the top of the page.</summary>
    protected string UserAccessMessage
    {
        get { return ((Label)FindContent("LabelNotificationMessage")).Text; }
        set { ShowNotification(string.Empty, value); }
    }

    private void ShowNotification(string title, string message)
    {
        ((Label)FindContent("LabelNotificationTitle")).Text = title;
        ((Label)FindContent("LabelNotificationMessage")).Text = message;
        FindContent("pnlNotification").Visible = !string.IsNullOrEmpty(message);
    }

    #endregion

    #region Height and weight

    protected string HeightGeneral1 { get { LoadHeightWeight(); return _heightFeet; } }
    protected string HeightGeneral2 { get { LoadHeightWeight(); return _heightInches; } }
    protected string WeightGeneral { get { LoadHeightWeight(); return _weight; } }
    protected string HeightTaken { get { LoadHeightWeight(); return _heightTaken; } }
    protected string WeightTaken { get { LoadHeightWeight(); return _weightTaken; } }

    /// <summary>The patient's latest height (inches, as feet and inches) and weight (pounds) among the registry's vital signs, "0" when none.</summary>
    private void LoadHeightWeight()
    {
        if (_heightFeet != null)
        {
            return;
        }
        _heightFeet = _heightInches = _weight = "0";
        _heightTaken = _weightTaken = string.Empty;

        int icn;
        if (ServiceTo == null || !int.TryParse((ServiceTo.PatientICN ?? string.Empty).Split('V')[0], out icn))
        {
            return;
        }
        using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
        {
            var height = db.MSSR_VITAL_SIGNs.Where(v => v.PatientICN == icn && v.VitalType == "HEIGHT" && v.ResultNumeric != null)
                           .OrderByDescending(v => v.VitalSignTakenDateTime).FirstOrDefault();
            var weight = db.MSSR_VITAL_SIGNs.Where(v => v.PatientICN == icn && v.VitalType == "WEIGHT" && v.ResultNumeric != null)
                           .OrderByDescending(v => v.VitalSignTakenDateTime).FirstOrDefault();
            if (height != null)
            {
                int inches = (int)Math.Round(height.ResultNumeric.Value);
                _heightFeet = (inches / 12).ToString();
                _heightInches = (inches % 12).ToString();
                _heightTaken = string.Format("{0:d}", height.VitalSignTakenDateTime);
            }
            if (weight != null)
            {
                _weight = ((int)Math.Round(weight.ResultNumeric.Value)).ToString();
                _weightTaken = string.Format("{0:d}", weight.VitalSignTakenDateTime);
            }
        }
    }

    #endregion

    #region Health factors

    protected string GetHealthFactor()
    {
        return MSSRInstrumentsManager.GetMSHealthFactorPreview(ssn) + healthFactors.ToString();
    }

    #endregion

    #region Answers

    /// <summary>Question 13's medications as listed on the page, with their marks and month/year of first use.</summary>
    protected DataTable getSelectedMedicationsHiddenField()
    {
        DataTable medications = new DataTable("SelectedMedications");
        medications.Columns.Add("MED_ID");
        medications.Columns.Add("CHECKED");
        medications.Columns.Add("DISPLAY_NAME");
        medications.Columns.Add("DATE_FIRST_USE");
        foreach (RepeaterItem item in ((Repeater)FindContent("rptMedication")).Items)
        {
            CheckBox medication = (CheckBox)item.FindControl("chkMedication");
            medications.Rows.Add(((HiddenField)item.FindControl("hfMedicationId")).Value, medication.Checked ? "Y" : "N", medication.Text,
                ((controls_monthyearselector_ascx)item.FindControl("mysMedicationMonthView")).MonthYearString);
        }
        return medications;
    }

    /// <summary>
    /// The immunoglobulin selection was kept by client script in a field that ships nowhere; there is none here,
    /// so the note reports no immunoglobulin (NQIG).
    /// </summary>
    protected DataTable getQigSelectionHiddenField()
    {
        return null;
    }

    /// <summary>The note of the page's answers: what MS_SURVEY.NOTE_PREVIEW holds and submitting writes.</summary>
    public abstract string GetNotePreviewText();

    protected void SaveSurveyData(SaveType saveType)
    {
        MSSRServiceTO serviceTo = ServiceTo;
        if (saveType == SaveType.Complete)
        {
            CurrentSession.NotePreview = GetNotePreviewText();
        }
        string status = saveType == SaveType.Complete ? "COMPLETE" : "DRAFT";
        ucSelectedMedicationsDataSet = getSelectedMedicationsHiddenField();
        controls_corticosteroidsmedicationselection_ascx corticosteroids =
            (controls_corticosteroidsmedicationselection_ascx)FindContent("ctrlCorticosteroidsSelection");
        DateTime dateOfDeath;

        // In the parameter order of UPDATE_SURVEY (db/tool.sql).
        object[] answers =
        {
            (int)CurrentSession.SurveyId, status,
            ssn, serviceTo.PatientName, serviceTo.PatientICN, serviceTo.PatientDFN, serviceTo.siteCode, serviceTo.DUZ, serviceTo.UserName,
            DateText(ViewState["DateStarted"] as DateTime?),
            DateText(((RadDatePicker)FindContent("dpDate1")).SelectedDate),
            DateText(DateTime.TryParse(serviceTo.PatientDOD, out dateOfDeath) ? dateOfDeath : (DateTime?)null),
            DateText(((RadDatePicker)FindContent("dpDate2")).SelectedDate),
            Choice("rblCauseOfDeathType"), Choice("rblAssessmentType"), Choice("rblQIC"),
            Choice("rblQ1"), Text("txtQ1Other"), Choice("rblQ2"), Choice("rblQ3"),
            Choice("rblQ4"), Text("txtQ4UnknownComment"), Choices("rblQ4a"), Text("txtQ4aOther"),
            Choice("rblQ5"), Text("txtQ5UnknownComment"), Choices("rblQ5a"), Text("txtQ5aOther"),
            Choice("rblQ6"), Text("txtQ6UnknownComment"), Choices("rblQ6a"), Text("txtQ6aOther"),
            Choice("rblQ7"), MonthYear("mysQ7MSDateFirst"), MonthYear("mysQ7MSDateDx"), MonthYear("mysQ7CISDateFirst"),
            MonthYear("mysQ7NMODateFirst"), MonthYear("mysQ7NMODx"), Text("txtQ7NOMS"),
            Choices("cblQ8"), Choice("rblQ9"), MonthYear("mysQ9DateTran"), Choice("rblQ10"), Choice("rblQ11"),
            MonthYear("mysQ11_6A"), Text("txtQ12"),
            Choice("rblQIG"), Choice("rblQIG"), MonthYear("mysQIDPositive"), MonthYear("mysQIDNegative"),
            OfferedMedications("rptInterferonGroupMedication"), OfferedMedications("rptOtherMedication"),
            corticosteroids.CortUseStatus, corticosteroids.CortCurrentUse ? "true" : "false", corticosteroids.CortPastUse ? "true" : "false",
            CurrentSession.NotePreview
        };

        int surveyId = MSSRInstrumentsManager.SaveMSSurvey(answers);
        SuppressSaveMessage = false;
        IsSaveSuccess = surveyId > 0;
        if (surveyId == 0)
        {
            ShowNotification("Not saved", "The assessment could not be saved.");
            return;
        }
        UpdateCurrentSession(ssn, serviceTo.PatientDFN, surveyId, null, status);
        MSSRInstrumentsManager.SaveMSSurveyMedications(surveyId, ucSelectedMedicationsDataSet.Rows.Cast<DataRow>()
            .Where(r => (string)r["CHECKED"] == "Y")
            .Select(r => new KeyValuePair<int, string>(int.Parse((string)r["MED_ID"]), (string)r["DATE_FIRST_USE"])));

        if (saveType == SaveType.Save)
        {
            ShowNotification("Draft saved", "The assessment was saved as a draft (assessment " + surveyId + ").");
            return;
        }

        serviceTo.NoteText = CurrentSession.NotePreview ?? string.Empty;
        string noteIen = null;
        try
        {
            if (getCurrentServiceToUse() == "VIA")
            {
                var note = _mssrInstrumentManager.writeNoteWithVIA(serviceTo);
                noteIen = note == null ? null : note.id;
            }
            else
            {
                var note = _mssrInstrumentManager.writeNote(serviceTo);
                noteIen = note == null ? null : note.id;
            }
        }
        catch (Exception ex)
        {
            HandleMSSRException(ex, "MSAssessmentTool.aspx", "0", "SaveSurveyData()");
        }

        if (string.IsNullOrEmpty(noteIen))
        {
            ShowNotification("Submitted", "The assessment was submitted (assessment " + surveyId + "), but the note could not be written to the clinical record.");
            return;
        }
        MSSRInstrumentsManager.SetMSSurveyNote(surveyId, noteIen);
        ShowNotification("Submitted", "The assessment was submitted (assessment " + surveyId + ") and its note written to the clinical record (note " + noteIen + ").");
    }

    private static string DateText(DateTime? date)
    {
        return date.HasValue ? date.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : string.Empty;
    }

    private string Choice(string id)
    {
        return ((ListControl)FindContent(id)).SelectedValue;
    }

    private string Choices(string id)
    {
        return string.Join(pipeDelimiter.ToString(), ((ListControl)FindContent(id)).Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value));
    }

    private string Text(string id)
    {
        return ((TextBox)FindContent(id)).Text;
    }

    /// <summary>A month/year answer as the first of that month; empty unless both are chosen.</summary>
    private string MonthYear(string id)
    {
        controls_monthyearselector_ascx selector = (controls_monthyearselector_ascx)FindContent(id);
        if (selector.UserControlMonthValue == "0" || selector.UserControlYearValue == "0")
        {
            return string.Empty;
        }
        return DateText(new DateTime(int.Parse(selector.UserControlYearValue), int.Parse(selector.UserControlMonthValue), 1));
    }

    /// <summary>The medications checked in the selection control of a repeater's first item, by id.</summary>
    private string OfferedMedications(string repeaterId)
    {
        Repeater repeater = (Repeater)FindContent(repeaterId);
        if (repeater.Items.Count == 0)
        {
            return string.Empty;
        }
        controls_medicationselection_ascx selection = (controls_medicationselection_ascx)repeater.Items[0].FindControl("MedicationSelection1");
        return string.Join(pipeDelimiter.ToString(), selection.SelectedMedications.Rows.Cast<DataRow>()
            .Where(r => r["CHECKED"].ToString() == "Y").Select(r => r["MED_ID"].ToString()));
    }

    #endregion

    /// <summary>A control of the page's content.</summary>
    protected Control FindContent(string id)
    {
        return Master.FindControl("ContentPlaceHolder").FindControl(id);
    }

    /// <summary>Question 12 takes at most the configured number of relapses (MSSRInstrumentsManager.SetMaxRelapsesQueryRange).</summary>
    protected override void OnPreRender(EventArgs e)
    {
        if (!IsPostBack)
        {
            RangeValidator relapses = (RangeValidator)FindContent("rvtxtQ12");
            relapses.MaximumValue = MSSRInstrumentsManager.MaxRelapsesQueryRange.ToString();
            relapses.ErrorMessage = "Question 12: the number of relapses must be between " + relapses.MinimumValue + " and " + relapses.MaximumValue + ".";
        }
        base.OnPreRender(e);
    }
}
