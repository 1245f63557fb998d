/*
 * Produces an Excel download of one patient's MS details. Page_Load takes patientIcn from the
 * query string, empties every grid, and loads the patient's demographics, current status and
 * condensed assessments. It then reads the latest completed survey of type 30 for family-history,
 * medication and corticosteroid answers, and the most recent vital signs, binding each to its grid
 * or label. Whatever was bound, only pnlPatientDetails is rendered to HTML and written as an .xls
 * attachment, and Response.End stops the page there. The nested classes give the row shape for the
 * medication grids and hold corticosteroid answers while they are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager;
using System.IO;
using IxdeNia.Registries.BusinessManager.MSSR;

/// <summary>
/// Page class whose control fields are declared here directly, each matching a control in the page
/// markup by name.
/// </summary>
public class Export_ExportPatientDetailsToExcel : System.Web.UI.Page
{
    protected Label lblMSDiagnosis;
    protected GridView gvCurrentMeds;
    protected GridView gvCurrentVAMeds;
    protected GridView grdEdmusScores;
    protected GridView grdRelapses;
    protected Label lblLatestVitalDate;
    protected GridView grdVital;
    protected Panel pnlPatientDetails;
    protected HtmlForm form1;

    /// <summary>
    /// The current principal is cast when the page object is built; a principal of another type
    /// throws InvalidCastException before Page_Load runs.
    /// </summary>
    private UserAccountManager _user = (UserAccountManager)HttpContext.Current.User;

    /// <summary>
    /// Starts as an empty MSSR_CURRENT_STATUS, so the MSDiagnosis test below has an object to read
    /// when the patient has no status row; lastAssessDate stays null in that case.
    /// </summary>
    protected MSSR_CURRENT_STATUS currentStatus = new MSSR_CURRENT_STATUS();
    protected DateTime? lastAssessDate = null;

    /// <summary>
    /// Empty, so RenderControl can render the panel's GridViews outside the page's own form
    /// rendering without the exception the base method raises for server controls rendered outside
    /// a runat=server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    /// <summary>
    /// The whole export happens during load. Data is bound only when patientIcn is present and
    /// parses to a positive integer, but the response is always replaced by the rendered panel, so
    /// a missing or bad ICN still downloads a file.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(Request.QueryString["patientIcn"]))
        {
            _patientIcn = Request.QueryString["patientIcn"];
            int patIcn = 0;
            // TryParse leaves patIcn at 0 for non-numeric or out-of-range text, which skips the
            // patient lookup; the raw string stays in _patientIcn for the survey call.
            int.TryParse(_patientIcn, out patIcn);

            using (var ctx = new MSSRDataClassesDataContext())
            {
                // Every grid is first bound to null, so any grid not filled later renders empty
                // when the patient, assessments, survey or vitals are missing.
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

                // Retrieve the patient and the patient's name
                if (patIcn > 0)
                {
                    // Takes the first demographics row whose PatientICN equals the parsed number;
                    // with no such row every grid stays empty and familyHistory stays null.
                    patient = ctx.MSSRE_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == patIcn);

                    // Check to verify that patient was successfully returned.
                    if (patient != null)
                    {
                        // Without a status row, currentStatus keeps its empty default and
                        // lastAssessDate stays null.
                        if (patient.MSSR_CURRENT_STATUS != null)
                        {
                            currentStatus = patient.MSSR_CURRENT_STATUS;
                            lastAssessDate = currentStatus.LastAssessDate;
                        }

                        // The patient's condensed assessment rows feed both the relapse grid and
                        // the score grid below.
                        assessmentList = patient.MSSR_HF_Condenseds.ToList();

                        // When the diagnosis is null or empty the label keeps its markup text.
                        if (!string.IsNullOrEmpty(currentStatus.MSDiagnosis))
                        {
                            lblMSDiagnosis.Text = currentStatus.MSDiagnosis;
                        }

                        // Attack Table
                        if (assessmentList != null && assessmentList.Count > 0)
                        {
                            // Both grids are bound to the same rows, oldest AssessmentDateTime
                            // first; each DataBind enumerates the ordering separately.
                            grdRelapses.DataSource = assessmentList.OrderBy(A => A.AssessmentDateTime);
                            grdRelapses.DataBind();

                            // EDSS scores
                            grdEdmusScores.DataSource = assessmentList.OrderBy(A => A.AssessmentDateTime);
                            grdEdmusScores.DataBind();

                            // Get the latest EDMUS instrument that is complete
                            _mssrInstrumentManager = new MSSRInstrumentsManager();
                            // Passes the unparsed ICN string and survey type 30. With no completed
                            // survey, family history stays null and both medication grids stay
                            // empty, while the relapse and score grids above remain bound.
                            SURVEY survey = _mssrInstrumentManager.SelectLatestCompletedByPatientICNAndSurveyType(_patientIcn, 30);

                            if (survey != null)
                            {
                                //family history

                                SURVEY_RESULT ynResult = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "4");

                                // Family history comes from the answer to question "4". A choice
                                // text containing "yes" in any case takes the free text of answer
                                // "4a", and "yes" is tested first, so "Yes/Unknown" counts as yes.
                                // Text equal to "no" gives "No", and text containing "unknown"
                                // gives "UNK". Any other text, such as "Not sure", leaves
                                // familyHistory null.
                                if (ynResult != null)
                                {
                                    if (ynResult.STD_QUESTION_CHOICE.CHOICE_TEXT.ToLower().Contains("yes"))
                                    {
                                        // If a "yes" answer has no "4a" result, familyHistory
                                        // stays null rather than becoming "Yes".
                                        SURVEY_RESULT r = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "4a");

                                        if (r != null)
                                        {
                                            familyHistory = r.RESULT_TEXT;
                                        }
                                    }
                                    else if (ynResult.STD_QUESTION_CHOICE.CHOICE_TEXT.ToLower() == "no")
                                    {
                                        // Only an exact "no", after lowercasing, matches here; "No
                                        // history" falls through to the unknown test and then to
                                        // nothing.
                                        familyHistory = "No";
                                    }
                                    else if (ynResult.STD_QUESTION_CHOICE.CHOICE_TEXT.ToLower().Contains("unknown"))
                                    {
                                        familyHistory = "UNK";
                                    }
                                }

                                // medications
                                List<MSSR_PATIENT_MEDICATION> medications = ctx.MSSR_PATIENT_MEDICATIONs.Where(M => M.SURVEY_ID == survey.SURVEYS_ID).ToList();

                                // medicationList collects the rows for both medication grids;
                                // corticosteroids gathers each corticosteroid entry at the same
                                // moment it is added to medicationList.
                                List<MssrCorticosteroidDisplay> corticosteroids = new List<MssrCorticosteroidDisplay>();
                                List<MssrMedicationDisplay> medicationList = new List<MssrMedicationDisplay>();

                                // Each medication record of this survey can give up to two rows,
                                // one for current therapy and one for past use, and each row takes
                                // its pharmacy from its own relation.
                                foreach (MSSR_PATIENT_MEDICATION medication in medications)
                                {
                                    string pharmacy;

                                    // MSSR_DISPENSING_PHARMACY is the current-therapy pharmacy; a
                                    // missing relation becomes "", so the VA filter's ToLower call
                                    // later has a string to work on.
                                    if (medication.MSSR_DISPENSING_PHARMACY != null)
                                    {
                                        pharmacy = medication.MSSR_DISPENSING_PHARMACY.PHARMACY;
                                    }
                                    else
                                    {
                                        pharmacy = "";
                                    }

                                    // A null CURRENT_THERAPY counts as false; a current row
                                    // carries only the approximate year started.
                                    if (medication.CURRENT_THERAPY.HasValue && medication.CURRENT_THERAPY.Value)
                                    {
                                        medicationList.Add(new MssrMedicationDisplay()
                                        {
                                            ApproxDateStarted = medication.CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED,
                                            Current = true,
                                            DispensingPharmacy = pharmacy,
                                            Name = medication.MSSR_MEDICATION.MEDICATION
                                        });
                                    }

                                    // MSSR_DISPENSING_PHARMACY1 supplies the pharmacy for the
                                    // past-use row and is reset to "" when absent, so the current
                                    // row's pharmacy never carries over.
                                    if (medication.MSSR_DISPENSING_PHARMACY1 != null)
                                    {
                                        pharmacy = medication.MSSR_DISPENSING_PHARMACY1.PHARMACY;
                                    }
                                    else
                                    {
                                        pharmacy = "";
                                    }

                                    // A null PAST_USE counts as false; a past row carries both
                                    // approximate years and Current false, so it never reaches the
                                    // VA grid.
                                    if (medication.PAST_USE.HasValue && medication.PAST_USE.Value)
                                    {
                                        medicationList.Add(new MssrMedicationDisplay()
                                        {
                                            ApproxDateStarted = medication.PAST_USE_APPROXIMATE_YEAR_STARTED,
                                            ApproxDateStopped = medication.PAST_USE_APPROXIMATE_YEAR_STOPPED,
                                            Current = false,
                                            DispensingPharmacy = pharmacy,
                                            Name = medication.MSSR_MEDICATION.MEDICATION
                                        });
                                    }
                                }

                                // IV Corticosteroids
                                SURVEY_RESULT ivCorticosteroidsResult = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORT");

                                // Corticosteroid rows are built only when the CORT answer's choice
                                // name is "2"; any other choice, or no CORT answer, skips both the
                                // current and the past blocks below.
                                if (ivCorticosteroidsResult != null && ivCorticosteroidsResult.STD_QUESTION_CHOICE.CHOICE_NAME == "2")
                                {
                                    // Only the presence of a CORTCU answer is tested, not which
                                    // choice it holds; each of the four drugs then reads its own
                                    // answers.
                                    SURVEY_RESULT ivCurrent = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCU");

                                    if (ivCurrent != null)
                                    {
                                        // Each current corticosteroid is assembled from three
                                        // answers, its Pharm, Schedule and ApproxStarted
                                        // questions, and a missing answer leaves that field null.
                                        MssrCorticosteroidDisplay corticosteroid = new MssrCorticosteroidDisplay();

                                        // dexamethasone
                                        SURVEY_RESULT result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVDexPharm");

                                        if (result != null)
                                        {
                                            corticosteroid.DispensingPharmacy = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVDexSchedule");

                                        if (result != null)
                                        {
                                            corticosteroid.Schedule = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVDexApproxStarted");

                                        if (result != null)
                                        {
                                            corticosteroid.ApproxDateStarted = result.RESULT_TEXT;
                                        }

                                        // The display name is fixed here and does not come from
                                        // the survey answers.
                                        corticosteroid.Name = "Dexamethasone IV (Decadron)";

                                        // The drug is listed only if all three fields are
                                        // non-empty: with a pharmacy and schedule but no start
                                        // date, dexamethasone IV is dropped entirely. A listed
                                        // entry goes into both lists as a current row with its
                                        // schedule.
                                        if (!string.IsNullOrEmpty(corticosteroid.Schedule) && !string.IsNullOrEmpty(corticosteroid.DispensingPharmacy) && !string.IsNullOrEmpty(corticosteroid.ApproxDateStarted))
                                        {
                                            corticosteroids.Add(corticosteroid);
                                            medicationList.Add(new MssrMedicationDisplay()
                                            {
                                                Name = corticosteroid.Name,
                                                DispensingPharmacy = corticosteroid.DispensingPharmacy,
                                                Current = true,
                                                ApproxDateStarted = corticosteroid.ApproxDateStarted,
                                                Schedule = corticosteroid.Schedule
                                            });
                                        }

                                        // methylprednisolone
                                        MssrCorticosteroidDisplay corticosteroid2 = new MssrCorticosteroidDisplay();

                                        // Methylprednisolone IV repeats the dexamethasone steps
                                        // with the CORTCUIVMeth answers and the same all-three
                                        // rule.
                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVMethPharm");

                                        if (result != null)
                                        {
                                            corticosteroid2.DispensingPharmacy = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVMethSchedule");

                                        if (result != null)
                                        {
                                            corticosteroid2.Schedule = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUIVMethApproxStarted");

                                        if (result != null)
                                        {
                                            corticosteroid2.ApproxDateStarted = result.RESULT_TEXT;
                                        }

                                        // Each drug gets a fresh holder object, so fields from the
                                        // previous drug never carry over.
                                        corticosteroid2.Name = "Methylprednisolone IV (Solumedrol)";

                                        if (!string.IsNullOrEmpty(corticosteroid2.Schedule) && !string.IsNullOrEmpty(corticosteroid2.DispensingPharmacy) && !string.IsNullOrEmpty(corticosteroid2.ApproxDateStarted))
                                        {
                                            corticosteroids.Add(corticosteroid2);
                                            medicationList.Add(new MssrMedicationDisplay()
                                            {
                                                Name = corticosteroid2.Name,
                                                DispensingPharmacy = corticosteroid2.DispensingPharmacy,
                                                Current = true,
                                                ApproxDateStarted = corticosteroid2.ApproxDateStarted,
                                                Schedule = corticosteroid2.Schedule
                                            });
                                        }

                                        // methylprednisolone oral (medrol)
                                        MssrCorticosteroidDisplay corticosteroid3 = new MssrCorticosteroidDisplay();

                                        // Oral methylprednisolone reads the CORTCUOralMeth answers
                                        // and follows the same all-three rule.
                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralMethPharm");

                                        if (result != null)
                                        {
                                            corticosteroid3.DispensingPharmacy = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralMethSchedule");

                                        if (result != null)
                                        {
                                            corticosteroid3.Schedule = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralMethApproxStarted");

                                        if (result != null)
                                        {
                                            corticosteroid3.ApproxDateStarted = result.RESULT_TEXT;
                                        }

                                        corticosteroid3.Name = "Methylprednisolone PO (Medrol)";

                                        if (!string.IsNullOrEmpty(corticosteroid3.Schedule) && !string.IsNullOrEmpty(corticosteroid3.DispensingPharmacy) && !string.IsNullOrEmpty(corticosteroid3.ApproxDateStarted))
                                        {
                                            corticosteroids.Add(corticosteroid3);
                                            medicationList.Add(new MssrMedicationDisplay()
                                            {
                                                Name = corticosteroid3.Name,
                                                DispensingPharmacy = corticosteroid3.DispensingPharmacy,
                                                Current = true,
                                                ApproxDateStarted = corticosteroid3.ApproxDateStarted,
                                                Schedule = corticosteroid3.Schedule
                                            });
                                        }

                                        // prednisone
                                        MssrCorticosteroidDisplay corticosteroid4 = new MssrCorticosteroidDisplay();

                                        // Prednisone reads the CORTCUOralPred answers and follows
                                        // the same all-three rule.
                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralPredPharm");

                                        if (result != null)
                                        {
                                            corticosteroid4.DispensingPharmacy = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralPredSchedule");

                                        if (result != null)
                                        {
                                            corticosteroid4.Schedule = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTCUOralPredApproxStarted");

                                        if (result != null)
                                        {
                                            corticosteroid4.ApproxDateStarted = result.RESULT_TEXT;
                                        }

                                        corticosteroid4.Name = "Prednisone PO";

                                        if (!string.IsNullOrEmpty(corticosteroid4.Schedule) && !string.IsNullOrEmpty(corticosteroid4.DispensingPharmacy) && !string.IsNullOrEmpty(corticosteroid4.ApproxDateStarted))
                                        {
                                            corticosteroids.Add(corticosteroid4);
                                            medicationList.Add(new MssrMedicationDisplay()
                                            {
                                                Name = corticosteroid4.Name,
                                                DispensingPharmacy = corticosteroid4.DispensingPharmacy,
                                                Current = true,
                                                ApproxDateStarted = corticosteroid4.ApproxDateStarted,
                                                Schedule = corticosteroid4.Schedule
                                            });
                                        }
                                    }

                                    // Past corticosteroids are looked up whether or not a CORTCU
                                    // answer exists, but still only under a CORT choice of "2".
                                    SURVEY_RESULT ivPast = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPU");

                                    // Only the presence of a CORTPU answer is tested; the past
                                    // entries then read the ApproxStopped answers instead of the
                                    // start dates.
                                    if (ivPast != null)
                                    {
                                        MssrCorticosteroidDisplay corticosteroid = new MssrCorticosteroidDisplay();

                                        // dexamethasone
                                        SURVEY_RESULT result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVDexPharm");

                                        if (result != null)
                                        {
                                            corticosteroid.DispensingPharmacy = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVDexSchedule");

                                        if (result != null)
                                        {
                                            corticosteroid.Schedule = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVDexApproxStopped");

                                        if (result != null)
                                        {
                                            corticosteroid.ApproxDateStopped = result.RESULT_TEXT;
                                        }

                                        corticosteroid.Name = "Dexamethasone IV (Decadron)";

                                        // A past entry needs schedule, pharmacy and stop date. It
                                        // is added as Current false with no start date, so it
                                        // shows only in the full medication grid.
                                        if (!string.IsNullOrEmpty(corticosteroid.Schedule) && !string.IsNullOrEmpty(corticosteroid.DispensingPharmacy) && !string.IsNullOrEmpty(corticosteroid.ApproxDateStopped))
                                        {
                                            corticosteroids.Add(corticosteroid);
                                            medicationList.Add(new MssrMedicationDisplay()
                                            {
                                                Name = corticosteroid.Name,
                                                DispensingPharmacy = corticosteroid.DispensingPharmacy,
                                                Current = false,
                                                ApproxDateStopped = corticosteroid.ApproxDateStopped,
                                                Schedule = corticosteroid.Schedule
                                            });
                                        }

                                        // methylprednisolone
                                        MssrCorticosteroidDisplay corticosteroid2 = new MssrCorticosteroidDisplay();

                                        // Past methylprednisolone IV follows the same steps with
                                        // the CORTPUIVMeth answers.
                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVMethPharm");

                                        if (result != null)
                                        {
                                            corticosteroid2.DispensingPharmacy = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVMethSchedule");

                                        if (result != null)
                                        {
                                            corticosteroid2.Schedule = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUIVMethApproxStopped");

                                        if (result != null)
                                        {
                                            corticosteroid2.ApproxDateStopped = result.RESULT_TEXT;
                                        }

                                        corticosteroid2.Name = "Methylprednisolone IV (Solumedrol)";

                                        if (!string.IsNullOrEmpty(corticosteroid2.Schedule) && !string.IsNullOrEmpty(corticosteroid2.DispensingPharmacy) && !string.IsNullOrEmpty(corticosteroid2.ApproxDateStopped))
                                        {
                                            corticosteroids.Add(corticosteroid2);
                                            medicationList.Add(new MssrMedicationDisplay()
                                            {
                                                Name = corticosteroid2.Name,
                                                DispensingPharmacy = corticosteroid2.DispensingPharmacy,
                                                Current = false,
                                                ApproxDateStopped = corticosteroid2.ApproxDateStopped,
                                                Schedule = corticosteroid2.Schedule
                                            });
                                        }

                                        // methylprednisolone oral (medrol)
                                        MssrCorticosteroidDisplay corticosteroid3 = new MssrCorticosteroidDisplay();

                                        // Past oral methylprednisolone follows the same steps with
                                        // the CORTPUOralMeth answers.
                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralMethPharm");

                                        if (result != null)
                                        {
                                            corticosteroid3.DispensingPharmacy = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralMethSchedule");

                                        if (result != null)
                                        {
                                            corticosteroid3.Schedule = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralMethApproxStopped");

                                        if (result != null)
                                        {
                                            corticosteroid3.ApproxDateStopped = result.RESULT_TEXT;
                                        }

                                        corticosteroid3.Name = "Methylprednisolone PO (Medrol)";

                                        if (!string.IsNullOrEmpty(corticosteroid3.Schedule) && !string.IsNullOrEmpty(corticosteroid3.DispensingPharmacy) && !string.IsNullOrEmpty(corticosteroid3.ApproxDateStopped))
                                        {
                                            corticosteroids.Add(corticosteroid3);
                                            medicationList.Add(new MssrMedicationDisplay()
                                            {
                                                Name = corticosteroid3.Name,
                                                DispensingPharmacy = corticosteroid3.DispensingPharmacy,
                                                Current = false,
                                                ApproxDateStopped = corticosteroid3.ApproxDateStopped,
                                                Schedule = corticosteroid3.Schedule
                                            });
                                        }

                                        // prednisone
                                        MssrCorticosteroidDisplay corticosteroid4 = new MssrCorticosteroidDisplay();

                                        // Past prednisone follows the same steps with the
                                        // CORTPUOralPred answers.
                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralPredPharm");

                                        if (result != null)
                                        {
                                            corticosteroid4.DispensingPharmacy = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralPredSchedule");

                                        if (result != null)
                                        {
                                            corticosteroid4.Schedule = result.RESULT_TEXT;
                                        }

                                        result = survey.SURVEY_RESULTs.FirstOrDefault(R => R.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == "CORTPUOralPredApproxStopped");

                                        if (result != null)
                                        {
                                            corticosteroid4.ApproxDateStopped = result.RESULT_TEXT;
                                        }

                                        corticosteroid4.Name = "Prednisone PO";

                                        // As with the other past entries, any one of the three
                                        // answers missing or empty keeps prednisone out of both
                                        // lists.
                                        if (!string.IsNullOrEmpty(corticosteroid4.Schedule) && !string.IsNullOrEmpty(corticosteroid4.DispensingPharmacy) && !string.IsNullOrEmpty(corticosteroid4.ApproxDateStopped))
                                        {
                                            corticosteroids.Add(corticosteroid4);
                                            medicationList.Add(new MssrMedicationDisplay()
                                            {
                                                Name = corticosteroid4.Name,
                                                DispensingPharmacy = corticosteroid4.DispensingPharmacy,
                                                Current = false,
                                                ApproxDateStopped = corticosteroid4.ApproxDateStopped,
                                                Schedule = corticosteroid4.Schedule
                                            });
                                        }
                                    }
                                }

                                // current medications
                                gvCurrentMeds.DataSource = medicationList;
                                // Binds every collected row in the order added: current and past
                                // medication rows first, then current and past corticosteroids.
                                gvCurrentMeds.DataBind();

                                // current medications dispensed in the va pharmacy
                                gvCurrentVAMeds.DataSource = medicationList.Where(M => M.Current == true && M.DispensingPharmacy.ToLower() == "va pharmacy");
                                // Keeps rows marked Current whose pharmacy equals "va pharmacy"
                                // after lowercasing; "VA Pharmacy" matches but "VA Pharmacy
                                // (mail)" does not.
                                gvCurrentVAMeds.DataBind();
                            }
                        }

                        // Get vital signs
                        var vitalsList = (from v in ctx.MSSR_VITAL_SIGNs
                                          where (v.PatientICN == patIcn) && (v.VitalSignTakenDateTime == (from d in ctx.MSSR_VITAL_SIGNs
                                                                                                          where d.PatientICN == patIcn
                                                                                                          select d.VitalSignTakenDateTime).Max())
                                          select v);

                        // Vital signs are loaded for any patient found, whether or not assessments
                        // or a survey exist.
                        if (vitalsList != null)
                        {
                            // ToList runs the query: every vital-sign row of the patient taken at
                            // the patient's latest VitalSignTakenDateTime, so several readings
                            // from that one moment all appear.
                            grdVital.DataSource = vitalsList.ToList();
                            grdVital.DataBind();

                            // Show the vitalsTakenDate
                            try
                            {
                                // With no vital rows FirstOrDefault gives null, and a null time
                                // makes Value throw. Either exception is caught and logged, the
                                // label keeps its markup text, and the export continues.
                                lblLatestVitalDate.Text = "( " + vitalsList.FirstOrDefault().VitalSignTakenDateTime.Value.ToString() + " )";
                            }
                            catch (Exception ex)
                            {
                                Logging.WriteLogToFile("Failure in ExportPatientDetailsToExcel PageLoad: " + ex.Message);
                            }
                        }
                    }
                }
            }
        }

        // Write page to Excel file
        Response.Clear();
        // Clearing the response drops any output buffered so far, so the file holds only the panel
        // written below.
        Response.Charset = "";
        Response.ContentType = "application/vnd.ms-excel";
        // The attachment header together with the Excel content type makes the browser save the
        // HTML as MSSR_PatientDetailsExport.xls, which Excel can open.
        Response.AppendHeader("content-disposition", "attachment; filename=MSSR_PatientDetailsExport.xls");

        // Create a dynamic control, populate and render it
        using (var writer = new StringWriter())
        {
            // Only pnlPatientDetails is rendered, into an in-memory string, so the rest of the
            // page's markup never reaches the file.
            using (var htw = new HtmlTextWriter(writer))
            {
                //Create text to write to file.
                pnlPatientDetails.RenderControl(htw);

                // Export the rendered table to Excel
                Response.Write(writer.ToString());
                // Response.End ends the request here, so the normal page rendering that would
                // otherwise follow is never sent; the using blocks still dispose as it unwinds.
                Response.End();
            }
        }
    }

    /// <summary>
    /// patient, familyHistory and assessmentList are filled by Page_Load; each stays null when its
    /// step is skipped.
    /// </summary>
    protected MSSRE_PATIENT_DEM patient;
    protected string familyHistory;
    protected List<MSSR_HF_Condensed> assessmentList;

    #region Private Variables

    /// <summary>
    /// The query-string ICN exactly as received, passed as text to the survey lookup.
    /// </summary>
    private string _patientIcn;
    private MSSRPatientManager _mssrPatientManager;
    /// <summary>
    /// Created inside Page_Load only when the patient has at least one condensed assessment.
    /// </summary>
    private MSSRInstrumentsManager _mssrInstrumentManager;

    #endregion

    /// <summary>
    /// One row of the medication grids. A current row has ApproxDateStarted, a past medication row
    /// has both dates, and a past corticosteroid row has only ApproxDateStopped; only
    /// corticosteroid rows set Schedule.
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
    /// Holds one corticosteroid's answers while they are read; it becomes a medication row only
    /// when schedule, pharmacy and the needed date are all present.
    /// </summary>
    protected class MssrCorticosteroidDisplay
    {
        public string Name { get; set; }
        public string DispensingPharmacy { get; set; }
        public string Schedule { get; set; }
        public string ApproxDateStarted { get; set; }
        public string ApproxDateStopped { get; set; }
    }
}
