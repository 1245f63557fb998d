/*
 * Builds a read-only patient detail view from a patient ICN given in the query string. Page_Load
 * parses the ICN and opens one MSSRDataClassesDataContext. It loads the demographic row with its
 * current status and condensed assessments, then binds the relapse, EDMUS score, medication,
 * corticosteroid and vital-sign grids. Family history, medications and corticosteroids come from
 * the latest completed enrollment-assessment survey, fetched through MSSRInstrumentsManager and
 * shaped into the nested display classes before binding. Protected fields carry results such as
 * the family-history flag and date of death out of Page_Load, and the export button reuses the ICN
 * string stored earlier in the same request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.BusinessManager.MSSR;
using IxdeNia.Registries.BusinessManager.MSSR.Enums;
using IxdeNia.Registries.Business;

public partial class PatientDetails : BasePage
{
    /// <summary>
    /// Raw query-string text, set only when the parameter is non-empty. It is passed unparsed both
    /// to the survey lookup and to the export redirect, and stays null on requests without it.
    /// </summary>
    private string _patientIcn;
    /// <summary>
    /// Demographic row for the ICN, or null when the ICN is not a positive number or no row
    /// matches. It is protected, so the page class generated from the markup, which derives from
    /// this class, can read it along with the other protected fields.
    /// </summary>
    protected MSSRE_PATIENT_DEM patient;
    /// <summary>
    /// Set to "Yes", "UNK" or "No" from the family-history answers. It stays null when there is no
    /// enrollment survey or when any of the three answers is missing.
    /// </summary>
    protected string familyHistory;
    /// <summary>
    /// Every condensed assessment row of the patient, materialized with ToList so that the relapse
    /// and score filters below run in memory.
    /// </summary>
    protected List<MSSR_HF_Condensed> assessmentList;
    private MSSRPatientManager _mssrPatientManager;
    /// <summary>
    /// Created inside Page_Load only on the path where the patient has at least one assessment; it
    /// stays null otherwise.
    /// </summary>
    private MSSRInstrumentsManager _mssrInstrumentManager;

    /// <summary>
    /// Evaluated when the page object is constructed, before Page_Load. The explicit cast throws
    /// InvalidCastException if the current principal is not a UserAccountManager.
    /// </summary>
    private UserAccountManager _user = (UserAccountManager)HttpContext.Current.User;
    /// <summary>
    /// Starts as an empty object rather than null, so that reading MSDiagnosis in Page_Load does
    /// not throw for a patient without a status row. It is replaced only when that row exists.
    /// </summary>
    protected MSSR_CURRENT_STATUS currentStatus = new MSSR_CURRENT_STATUS();
    /// <summary>
    /// Stays null unless the patient has a status row; then it copies LastAssessDate, which may
    /// itself be null.
    /// </summary>
    protected DateTime? lastAssessDate = null;
    /// <summary>
    /// Empty by default, so a living patient shows nothing. Otherwise it holds the death date
    /// formatted by ToShortDateString, which follows the current culture.
    /// </summary>
    protected string patientDOD = "";

    /// <summary>
    /// Each of the three overrides returns a fixed string that does not depend on the patient or
    /// the request.
    /// </summary>
    public override string TopMenuName()
    {
        return "Patients";
    }

    public override string MenuItemName()
    {
        return "Patient Details";
    }

    public override string AppObjectCode()
    {
        return "MSSR PATIENT_DETAIL";
    }

    /// <summary>
    /// Runs on every request, postbacks included, because nothing checks IsPostBack, so the grids
    /// are rebuilt from the database each time. When the patientIcn parameter is missing or empty,
    /// all loading is skipped and only the breadcrumb is set.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(Request.QueryString["patientIcn"]))
        {
            _patientIcn =
                Request.QueryString["patientIcn"];
            // TryParse leaves 0 for text that is not a whole number, so "12A4" becomes 0 and the
            // patIcn > 0 test skips every query. A negative value such as "-7" is skipped the same
            // way.
            int patIcn = 0;
            Int32.TryParse(_patientIcn, out patIcn);

            // One context serves every query in this method and is disposed in the finally block.
            // Anything reached through it, including navigation properties like
            // MSSR_CURRENT_STATUS, is read before that point.
            MSSRDataClassesDataContext ctx = new MSSRDataClassesDataContext();

            try
            {
                // Clearing and binding with null first makes these grids render empty when the
                // ICN, the patient or the survey is not found, because the later binds happen only
                // on the success paths.
                gvCurrentMeds.DataSource = null;
                gvCurrentMeds.DataBind();
                gvCurrentVAMeds.DataSource = null;
                gvCurrentVAMeds.DataBind();

                grdEdmusScores.DataSource = null;
                grdEdmusScores.DataBind();

                grdRelapses.DataSource = null;
                grdRelapses.DataBind();

                grdVital.DataSource = null;
                grdVital.DataBind();

                if (patIcn > 0)
                {
                    // FirstOrDefault returns null when no row matches, which skips everything
                    // below, the vital signs included.
                    patient = ctx.MSSRE_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == patIcn);

                    if (patient != null)
                    {
                        // A patient without a status row keeps the empty default status object and
                        // a null lastAssessDate.
                        if (patient.MSSR_CURRENT_STATUS != null)
                        {
                            currentStatus = patient.MSSR_CURRENT_STATUS;
                            lastAssessDate = currentStatus.LastAssessDate;
                        }
                        if (patient.DateOfDeath != null)
                        {
                            // The cast unwraps the nullable date that the line above already
                            // checked for null.
                            patientDOD = ((DateTime)patient.DateOfDeath).ToShortDateString();
                        }

                        // ToList gives an empty list rather than null for a patient with no
                        // assessments.
                        assessmentList = patient.MSSR_HF_Condenseds.ToList();

                        if (!string.IsNullOrEmpty(currentStatus.MSDiagnosis))
                        {
                            // Only a non-empty diagnosis overwrites the label, so an empty value
                            // keeps the label's markup text.
                            lblMSDiagnosis.Text = currentStatus.MSDiagnosis;
                        }

                        if (assessmentList != null)
                        {
                            // The survey, medication and corticosteroid work is nested here. A
                            // patient with no condensed assessments therefore gets no family
                            // history and empty medication grids, even if an enrollment survey
                            // exists.
                            if (assessmentList.Count > 0)
                            {
                                // Where is deferred but runs over the in-memory list during
                                // DataBind. The relapse grid gets rows with non-null Relapses and
                                // the EDMUS grid gets rows with non-null CurrentDisabilityScore,
                                // so one assessment can appear in both grids.
                                grdRelapses.DataSource = assessmentList.Where(A => A.Relapses != null);
                                grdRelapses.DataBind();

                                grdEdmusScores.DataSource = assessmentList.Where(A => A.CurrentDisabilityScore != null);
                                grdEdmusScores.DataBind();

                                _mssrInstrumentManager = new MSSRInstrumentsManager();
                                SURVEY survey = null;


                                // The raw ICN string, not the parsed integer, is passed here. When
                                // no completed enrollment survey exists, the medication grids keep
                                // the empty binding from the start of the method.
                                survey = _mssrInstrumentManager.SelectLatestCompletedByPatientICNAndSurveyType(_patientIcn, SURVEY_TYPE.ENROLLMENT_ASSESSMENT);
                                if (survey != null)
                                {
                                    // Answers to questions "4", "5" and "6" are picked from the
                                    // survey results. FirstOrDefault takes the first result for a
                                    // question number if several exist.
                                    SURVEY_RESULT resultFamilyHistoryRelative1 = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "4");
                                    SURVEY_RESULT resultFamilyHistoryRelative2 = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "5");
                                    SURVEY_RESULT resultFamilyHistoryRelative3 = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "6");

                                    // All three answers must be present; if any is missing,
                                    // familyHistory stays null rather than becoming "No".
                                    if (resultFamilyHistoryRelative1 != null && resultFamilyHistoryRelative2 != null && resultFamilyHistoryRelative3 != null)
                                    {
                                        // The order of the tests matters, because any answer
                                        // containing "yes" wins over "unknown". Choices "No",
                                        // "Unknown", "Yes" give "Yes"; "No", "Unknown", "No" give
                                        // "UNK"; three "No" give "No". Matching is a lower-cased
                                        // substring test, so "YES" and "yes, parent" both count.
                                        if (resultFamilyHistoryRelative1.STD_QUESTION_CHOICE.CHOICE_TEXT.ToLower().Contains("yes")
                                            || resultFamilyHistoryRelative2.STD_QUESTION_CHOICE.CHOICE_TEXT.ToLower().Contains("yes")
                                            || resultFamilyHistoryRelative3.STD_QUESTION_CHOICE.CHOICE_TEXT.ToLower().Contains("yes"))
                                        {
                                            familyHistory = "Yes";
                                        }
                                        else if (resultFamilyHistoryRelative1.STD_QUESTION_CHOICE.CHOICE_TEXT.ToLower().Contains("unknown")
                                            || resultFamilyHistoryRelative2.STD_QUESTION_CHOICE.CHOICE_TEXT.ToLower().Contains("unknown")
                                            || resultFamilyHistoryRelative3.STD_QUESTION_CHOICE.CHOICE_TEXT.ToLower().Contains("unknown"))
                                        {
                                            familyHistory = "UNK";
                                        }
                                        else
                                        {
                                            familyHistory = "No";
                                        }
                                    }

                                    // Medication rows are selected by the survey's id through this
                                    // page's context, not read from the survey object.
                                    List<MSSR_PATIENT_MEDICATION> patientMeds = ctx.MSSR_PATIENT_MEDICATIONs.Where(M => M.SURVEY_ID == survey.SURVEYS_ID).ToList();
                                    List<MssrCorticosteroidDisplay> medsCort = new List<MssrCorticosteroidDisplay>();
                                    List<MssrMedicationDisplay> meds = new List<MssrMedicationDisplay>();
                                    MssrMedicationDisplay mssrMedicineToDisplay = null;

                                    // One medication row can yield two display rows, one when
                                    // CURRENT_THERAPY is true and another when PAST_USE is true. A
                                    // null or false flag yields nothing for that side.
                                    foreach (MSSR_PATIENT_MEDICATION medication in patientMeds)
                                    {
                                        if (medication.CURRENT_THERAPY != null)
                                        {
                                            if (medication.CURRENT_THERAPY == true)
                                            {
                                                // A fresh object is needed for each display row,
                                                // because the variable is reused across iterations
                                                // and the previous object is already in meds.
                                                mssrMedicineToDisplay = new MssrMedicationDisplay();
                                                mssrMedicineToDisplay.Current = true;

                                                if (!string.IsNullOrEmpty(medication.CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED))
                                                {
                                                    mssrMedicineToDisplay.ApproxDateStarted = medication.CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED;
                                                }
                                                // Current use takes the pharmacy from
                                                // MSSR_DISPENSING_PHARMACY, while past use below
                                                // takes it from MSSR_DISPENSING_PHARMACY1.
                                                // Properties whose source is empty stay null.
                                                if (medication.MSSR_DISPENSING_PHARMACY != null && (!string.IsNullOrEmpty(medication.MSSR_DISPENSING_PHARMACY.PHARMACY)))
                                                {
                                                    mssrMedicineToDisplay.DispensingPharmacy = medication.MSSR_DISPENSING_PHARMACY.PHARMACY;
                                                }
                                                if (medication.MSSR_MEDICATION != null && (!string.IsNullOrEmpty(medication.MSSR_MEDICATION.MEDICATION)))
                                                {
                                                    mssrMedicineToDisplay.Name = medication.MSSR_MEDICATION.MEDICATION;
                                                }

                                                // The row is added whenever CURRENT_THERAPY is true,
                                                // even when name and pharmacy are left null.
                                                meds.Add(mssrMedicineToDisplay);
                                            }
                                        }

                                        if (medication.PAST_USE != null)
                                        {
                                            if (medication.PAST_USE == true)
                                            {
                                                // The past-use row copies the approximate start and
                                                // stop values, each only when non-empty. It shares
                                                // the medication name with any current-use row from
                                                // the same record.
                                                mssrMedicineToDisplay = new MssrMedicationDisplay();
                                                mssrMedicineToDisplay.Current = false;

                                                if (!string.IsNullOrEmpty(medication.PAST_USE_APPROXIMATE_YEAR_STARTED))
                                                {
                                                    mssrMedicineToDisplay.ApproxDateStarted = medication.PAST_USE_APPROXIMATE_YEAR_STARTED;
                                                }
                                                if (!string.IsNullOrEmpty(medication.PAST_USE_APPROXIMATE_YEAR_STOPPED))
                                                {
                                                    mssrMedicineToDisplay.ApproxDateStopped = medication.PAST_USE_APPROXIMATE_YEAR_STOPPED;
                                                }
                                                if (medication.MSSR_DISPENSING_PHARMACY1 != null && (!string.IsNullOrEmpty(medication.MSSR_DISPENSING_PHARMACY1.PHARMACY)))
                                                {
                                                    mssrMedicineToDisplay.DispensingPharmacy = medication.MSSR_DISPENSING_PHARMACY1.PHARMACY;
                                                }
                                                if (medication.MSSR_MEDICATION != null && (!string.IsNullOrEmpty(medication.MSSR_MEDICATION.MEDICATION)))
                                                {
                                                    mssrMedicineToDisplay.Name = medication.MSSR_MEDICATION.MEDICATION;
                                                }

                                                meds.Add(mssrMedicineToDisplay);
                                            }
                                        }
                                    }

                                    // The corticosteroid section requires the "CORT" answer's
                                    // CHOICE_NAME to be "2". Any other choice, or no answer,
                                    // leaves medsCort empty.
                                    SURVEY_RESULT resultCort = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORT");

                                    if (resultCort != null)
                                    {
                                        if (resultCort.STD_QUESTION_CHOICE.CHOICE_NAME == "2")
                                        {
                                            // The "CORTCU" answer only has to exist; its chosen
                                            // value is not inspected before the four current-use
                                            // drugs are read.
                                            SURVEY_RESULT resultCortCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCU");

                                            if (resultCortCU != null)
                                            {
                                                // Each current-use entry is built from three answers
                                                // that share a question-number prefix and end in
                                                // Pharm, Schedule and ApproxStarted. A missing
                                                // answer leaves that property null.
                                                MssrCorticosteroidDisplay mssrCort = new MssrCorticosteroidDisplay();
                                                SURVEY_RESULT resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVDexPharm");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.DispensingPharmacy = resultCU.RESULT_TEXT;
                                                }
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVDexSchedule");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.Schedule = resultCU.RESULT_TEXT;
                                                }
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVDexApproxStarted");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.ApproxDateStarted = resultCU.RESULT_TEXT;
                                                }

                                                // The display name is fixed in code for each prefix,
                                                // not read from the survey.
                                                mssrCort.Name = "Dexamethasone IV (Decadron)";

                                                // A current-use entry is listed only when schedule,
                                                // pharmacy and start are all non-empty. For example,
                                                // if pharmacy and schedule are answered but
                                                // CORTCUIVDexApproxStarted has no result, the start
                                                // is null and the Dexamethasone IV entry is dropped.
                                                if (!string.IsNullOrEmpty(mssrCort.Schedule) && !string.IsNullOrEmpty(mssrCort.DispensingPharmacy) && !string.IsNullOrEmpty(mssrCort.ApproxDateStarted))
                                                {
                                                    medsCort.Add(mssrCort);
                                                }

                                                // A new object is needed because the previous one
                                                // may already be in medsCort, and setting its
                                                // properties again would change that listed entry.
                                                mssrCort = new MssrCorticosteroidDisplay();
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVMethPharm");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.DispensingPharmacy = resultCU.RESULT_TEXT;
                                                }
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVMethSchedule");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.Schedule = resultCU.RESULT_TEXT;
                                                }
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVMethApproxStarted");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.ApproxDateStarted = resultCU.RESULT_TEXT;
                                                }

                                                mssrCort.Name = "Methylprednisolone IV (Solumedrol)";

                                                if (!string.IsNullOrEmpty(mssrCort.Schedule) && !string.IsNullOrEmpty(mssrCort.DispensingPharmacy) && !string.IsNullOrEmpty(mssrCort.ApproxDateStarted))
                                                {
                                                    medsCort.Add(mssrCort);
                                                }

                                                // The oral drugs repeat the same three-answer
                                                // pattern under the CORTCUOralMeth and
                                                // CORTCUOralPred prefixes.
                                                mssrCort = new MssrCorticosteroidDisplay();
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralMethPharm");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.DispensingPharmacy = resultCU.RESULT_TEXT;
                                                }
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralMethSchedule");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.Schedule = resultCU.RESULT_TEXT;
                                                }
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralMethApproxStarted");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.ApproxDateStarted = resultCU.RESULT_TEXT;
                                                }

                                                mssrCort.Name = "Methylprednisolone PO (Medrol)";

                                                if (!string.IsNullOrEmpty(mssrCort.Schedule) && !string.IsNullOrEmpty(mssrCort.DispensingPharmacy) && !string.IsNullOrEmpty(mssrCort.ApproxDateStarted))
                                                {
                                                    medsCort.Add(mssrCort);
                                                }

                                                mssrCort = new MssrCorticosteroidDisplay();
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralPredPharm");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.DispensingPharmacy = resultCU.RESULT_TEXT;
                                                }
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralPredSchedule");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.Schedule = resultCU.RESULT_TEXT;
                                                }
                                                resultCU = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralPredApproxStarted");

                                                if (resultCU != null)
                                                {
                                                    mssrCort.ApproxDateStarted = resultCU.RESULT_TEXT;
                                                }

                                                mssrCort.Name = "Prednisone PO";

                                                if (!string.IsNullOrEmpty(mssrCort.Schedule) && !string.IsNullOrEmpty(mssrCort.DispensingPharmacy) && !string.IsNullOrEmpty(mssrCort.ApproxDateStarted))
                                                {
                                                    medsCort.Add(mssrCort);
                                                }

                                            }

                                            // The past-use block is still inside the "CORT" equals
                                            // "2" check but does not depend on the current-use
                                            // block, so either set can be listed without the
                                            // other.
                                            SURVEY_RESULT resultCortPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPU");

                                            if (resultCortPastUse != null)
                                            {
                                                // Past-use entries read four answers, adding
                                                // ApproxStopped to the three used for current use.
                                                MssrCorticosteroidDisplay mssrCort = new MssrCorticosteroidDisplay();
                                                SURVEY_RESULT resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVDexPharm");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.DispensingPharmacy = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVDexSchedule");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.Schedule = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVDexApproxStopped");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.ApproxDateStopped = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVDexApproxStarted");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.ApproxDateStarted = resultCUPastUse.RESULT_TEXT;
                                                }

                                                mssrCort.Name = "Dexamethasone IV (Decadron)";

                                                // For past use, the stop value rather than the start
                                                // is required alongside schedule and pharmacy. A
                                                // missing start still lists the entry, with
                                                // ApproxDateStarted null.
                                                if (!string.IsNullOrEmpty(mssrCort.Schedule) && !string.IsNullOrEmpty(mssrCort.DispensingPharmacy) && !string.IsNullOrEmpty(mssrCort.ApproxDateStopped))
                                                {
                                                    medsCort.Add(mssrCort);
                                                }

                                                mssrCort = new MssrCorticosteroidDisplay();
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVMethPharm");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.DispensingPharmacy = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVMethSchedule");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.Schedule = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVMethApproxStopped");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.ApproxDateStopped = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVMethApproxStarted");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.ApproxDateStarted = resultCUPastUse.RESULT_TEXT;
                                                }

                                                mssrCort.Name = "Methylprednisolone IV (Solumedrol)";

                                                if (!string.IsNullOrEmpty(mssrCort.Schedule) && !string.IsNullOrEmpty(mssrCort.DispensingPharmacy) && !string.IsNullOrEmpty(mssrCort.ApproxDateStopped))
                                                {
                                                    medsCort.Add(mssrCort);
                                                }

                                                // The oral entries follow the same four-answer
                                                // pattern under the CORTPUOralMeth and
                                                // CORTPUOralPred prefixes.
                                                mssrCort = new MssrCorticosteroidDisplay();
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralMethPharm");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.DispensingPharmacy = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralMethSchedule");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.Schedule = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralMethApproxStopped");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.ApproxDateStopped = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralMethApproxStarted");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.ApproxDateStarted = resultCUPastUse.RESULT_TEXT;
                                                }

                                                mssrCort.Name = "Methylprednisolone PO (Medrol)";

                                                if (!string.IsNullOrEmpty(mssrCort.Schedule) && !string.IsNullOrEmpty(mssrCort.DispensingPharmacy) && !string.IsNullOrEmpty(mssrCort.ApproxDateStopped))
                                                {
                                                    medsCort.Add(mssrCort);
                                                }

                                                mssrCort = new MssrCorticosteroidDisplay();
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralPredPharm");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.DispensingPharmacy = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralPredSchedule");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.Schedule = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralPredApproxStopped");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.ApproxDateStopped = resultCUPastUse.RESULT_TEXT;
                                                }
                                                resultCUPastUse = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralPredApproxStarted");

                                                if (resultCUPastUse != null)
                                                {
                                                    mssrCort.ApproxDateStarted = resultCUPastUse.RESULT_TEXT;
                                                }

                                                mssrCort.Name = "Prednisone PO";

                                                if (!string.IsNullOrEmpty(mssrCort.Schedule) && !string.IsNullOrEmpty(mssrCort.DispensingPharmacy) && !string.IsNullOrEmpty(mssrCort.ApproxDateStopped))
                                                {
                                                    medsCort.Add(mssrCort);
                                                }
                                            }
                                        }
                                    }

                                    // OrderByDescending on a bool puts current rows (true) before
                                    // past ones (false). LINQ ordering is stable, so each group
                                    // keeps the order of the medication rows.
                                    gvCurrentMeds.DataSource = meds.OrderByDescending(M => M.Current);
                                    gvCurrentMeds.DataBind();

                                    // The VA grid lists only current rows whose pharmacy,
                                    // lower-cased, equals "va pharmacy" exactly. "VA Pharmacy"
                                    // matches; "VA Pharmacy (mail)" does not.
                                    gvCurrentVAMeds.DataSource = meds.Where(M => M.Current && M.DispensingPharmacy != null && M.DispensingPharmacy.ToLower() == "va pharmacy");
                                    gvCurrentVAMeds.DataBind();

                                    // Entries appear in the fixed code order: current-use
                                    // Dexamethasone IV, Methylprednisolone IV, Methylprednisolone
                                    // PO and Prednisone PO, then the past-use ones in the same
                                    // order.
                                    gvCurrentCORTMeds.DataSource = medsCort;
                                    gvCurrentCORTMeds.DataBind();
                                }
                            }


                        }

                        // Runs for any found patient, even one without assessments. The subquery
                        // finds the patient's latest VitalSignTakenDateTime, and the outer query
                        // keeps every row at exactly that time, so signs recorded together all
                        // appear. With one row at 09:00 and two at 10:15, the two 10:15 rows are
                        // returned. The query is deferred and runs each time it is enumerated
                        // below.
                        var vitals = ctx.MSSR_VITAL_SIGNs.Where(v => v.PatientICN == patIcn && v.VitalSignTakenDateTime == ctx.MSSR_VITAL_SIGNs.Where(d => d.PatientICN == patIcn).Select(d => d.VitalSignTakenDateTime).Max());

                        if (vitals != null)
                        {
                            // ToList runs the query while the context is still open; the later
                            // ToList and FirstOrDefault each query the database again.
                            grdVital.DataSource = vitals.ToList();
                            grdVital.DataBind();
                            try
                            {
                                // With no vital signs for the patient, the latest-date label keeps
                                // whatever the markup sets.
                                if (vitals.ToList().Count > 0)
                                {
                                    // Shows the first row's timestamp in parentheses, in the
                                    // current culture's default DateTime format. All returned rows
                                    // share that timestamp.
                                    lblLatestVitalDate.Text = "( " + vitals.FirstOrDefault().VitalSignTakenDateTime.Value.ToString() + " )";
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure in this label step, such as .Value on a null
                                // timestamp, is logged and the page still renders. Only this step
                                // is inside the catch; exceptions elsewhere in Page_Load propagate
                                // after the finally block disposes the context.
                                Logging.WriteLogToFile("Failure in PatientDetails Page_Load: " + ex.Message);
                            }

                        }
                    }
                }
            }
            finally
            {
                if (ctx != null)
                {
                    // Disposal happens on every exit path, including exceptions thrown by the
                    // queries above.
                    ctx.Dispose();
                }
            }
        }
        // Runs whether or not a patientIcn was supplied.
        setBreadCrumb();
    }

    /// <summary>
    /// In the ASP.NET page lifecycle, Page_Load runs before control click handlers, so _patientIcn
    /// already holds this request's query-string value. When it is null, the concatenation yields
    /// an empty patientIcn parameter.
    /// </summary>
    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("Export/ExportPatientDetailsToExcel.aspx?patientIcn=" + _patientIcn);
    }

    /// <summary>
    /// Row shape for both medication grids. Start and stop values are the text stored with the
    /// medication, not parsed dates, and Current drives the ordering and the VA filter.
    /// </summary>
    protected class MssrMedicationDisplay
    {
        public string Name { get; set; }
        public string DispensingPharmacy { get; set; }
        public bool Current { get; set; }
        public string ApproxDateStarted { get; set; }
        public string ApproxDateStopped { get; set; }
        public string Schedule { get; set; }
    }

    /// <summary>
    /// Row shape for the corticosteroid grid, filled from the RESULT_TEXT of individual survey
    /// answers.
    /// </summary>
    protected class MssrCorticosteroidDisplay
    {
        public string Name { get; set; }
        public string DispensingPharmacy { get; set; }
        public string Schedule { get; set; }
        public string ApproxDateStarted { get; set; }
        public string ApproxDateStopped { get; set; }
    }

    private void setBreadCrumb()
    {
        // The master page must contain a Label with ID LabelBreadCrumb. Otherwise FindControl
        // returns null and setting Text throws NullReferenceException.
        Label _bc = (Label)this.Master.FindControl("LabelBreadCrumb");
        // The text is HTML with a link back to Patients.aspx, and a Label writes its Text without
        // encoding it.
        _bc.Text = "<a href=\"Patients.aspx\">Patients</a>" + " > " + "MSSR Patient Details";
    }
}
