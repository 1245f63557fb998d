/*
 * Lets the user set up a progress note before the assessment page, storing their choices in the
 * shared `MssrServiceTo` object held by `_mssrInstrumentManager`. On the first request it checks
 * that an instrument type was chosen, preselects a note title when both sent note ids are set, and
 * fills the note title and consult lists; the patient and instrument labels are refreshed on every
 * request. Postback handlers reveal and fill the appointment, admission, location and cosigner
 * lists, and the Continue button copies the selections into `MssrServiceTo`, saves it to session
 * and redirects to MSAssessmentTool.aspx. Every lookup calls either a "VIA" method or its plain
 * counterpart, depending on `getCurrentServiceToUse()`. Each lookup reports through an out error
 * string: the `SUCCESS` value counts as no error, and any other non-empty value hides
 * `PanelObjectContent` and shows the text in `ErrorPanel`.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Collections.Generic;

using IxdeNia.Registries.BusinessManager.MSSR;
using IxdeNia.Registries.Business;

public partial class MSSR_Instruments_ProgressNoteSetup : BaseMSSRInstrumentPage
{
	private SURVEY survey;

    /// <summary>
    /// Hides the inherited `Profile` with a typed view, casting `Context.Profile` to
    /// `DefaultProfile`.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    /// <summary>
    /// Hides the inherited `ApplicationInstance`, casting `Context.ApplicationInstance` to the
    /// application's `global_asax` type.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Runs the base page load first, because everything below reads `_mssrInstrumentManager` and
    /// its `MssrServiceTo`. The setup block runs only on the first GET, while the closing label
    /// update runs on every request, including postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        base.BaseMSSRInstrumentPage_Load(sender, e);

        // One error variable is shared by the note title and consult lookups; each call overwrites
        // it through its out parameter.
        string strMDWSCallError = null;

        if (IsPostBack == false)
        {
			// When `MssrServiceTo` is null this whole block is skipped, so `LocationIdField` and
			// `LabelInstrumentType` keep their markup values.
			if (this._mssrInstrumentManager.MssrServiceTo != null)
			{
				if (this._mssrInstrumentManager.MssrServiceTo.SelectedInstrumentType == null)
				{
					// ==> User got here without picking an instrument type on page called "Assessment Forms"
					Response.Redirect("Warning.aspx?err=4", false);
					// A redirect with `endResponse` false does not stop the request, so this
					// return is what keeps the rest of `Page_Load` from running.
					return;
				}

				// An empty or null patient location id is stored as "0" in the hidden field.
				if (!string.IsNullOrEmpty(this._mssrInstrumentManager.MssrServiceTo.PatientLocationId))
				{
					this.LocationIdField.Value = this._mssrInstrumentManager.MssrServiceTo.PatientLocationId;
				}
				else
				{
					LocationIdField.Value = "0";
				}

				//Added check to ensure an instrument was marked "completed" for an item denoted as an evaluation note and
				// the other for a follow up note before hiding the row for user selection 
				if (this._mssrInstrumentManager.MssrServiceTo.CprsSentMSSREvaluationNoteId != 0 &&
				    this._mssrInstrumentManager.MssrServiceTo.CprsSentMSSRFollowUpNoteId != 0)
				{
					// Both sent note ids are non-zero, so the note title is decided here from the
					// instrument type and the user is not shown the type rows.
					tableRowInstrumentTypeLabel.Visible = false;
					tableRowInstrumentTypeDropDown.Visible = false;

					// Type Id 2 takes the evaluation note id; every other Id takes the follow-up
					// note id. For example, Id 2 with an evaluation note id of 57 sets
					// `SelectedNoteTitleId` to "57".
					if (this._mssrInstrumentManager.MssrServiceTo.SelectedInstrumentType.Id == 2)
					{
						//mssr evaluation instrument type selected - use "| Multiple Sclerosis Evaluation (MSSR)" selection in Note Title Drop Down
						this._mssrInstrumentManager.MssrServiceTo.SelectedNoteTitleId = this._mssrInstrumentManager.MssrServiceTo.CprsSentMSSREvaluationNoteId.ToString();
					}
					else
					{
						//mssr follow up instrument selected - use "| Multiple Sclerosis FollowUp (MSSR)" selection in Note Title Drop Down 
						this._mssrInstrumentManager.MssrServiceTo.SelectedNoteTitleId = this._mssrInstrumentManager.MssrServiceTo.CprsSentMSSRFollowUpNoteId.ToString();
					}
				}

				this.LabelInstrumentType.Text = this._mssrInstrumentManager.MssrServiceTo.SelectedInstrumentType.Name;
			}

            // Clears any encounter choice and hides every encounter-dependent row;
            // `RadioButtonListEncounterType_SelectedIndexChanged` reveals them later, and the
            // cosigner row is revealed by the note title handler.
            RadioButtonListEncounterType.SelectedIndex = -1;
            TableRowClinicAppointment.Visible = false;
            TableRowHospitalAdmission.Visible = false;
            TableRowUnscheduledNewVisitLocation.Visible = false;
            TableRowCosigner.Visible = false;

            try
            {

                //
                // NOTE TITLE DROP DOWN
                //
                List<KeyValuePair<string, string>> notetitles;

                if (this._mssrInstrumentManager != null)
                {
					// With an empty search box the titles are looked up with the fixed term
					// "MULTIPLE SCLEROSIS"; otherwise the typed text is the search term. The
					// second argument is always an empty string here.
					if (this.txtNoteSearchFilter.Text == "")
					{
						if (base.getCurrentServiceToUse() == "VIA")
							notetitles = this._mssrInstrumentManager.getNoteTitlesFromVIA("MULTIPLE SCLEROSIS", "", out strMDWSCallError);
						else
							notetitles = this._mssrInstrumentManager.getNoteTitles("MULTIPLE SCLEROSIS", "", out strMDWSCallError);
					}
					else
					{
						if (base.getCurrentServiceToUse() == "VIA")
							notetitles = this._mssrInstrumentManager.getNoteTitlesFromVIA(this.txtNoteSearchFilter.Text, "", out strMDWSCallError);
						else
							notetitles = this._mssrInstrumentManager.getNoteTitles(this.txtNoteSearchFilter.Text, "", out strMDWSCallError);
					}

                    // Turns the `SUCCESS` value into null, so the check below treats success and
                    // an empty error alike.
                    if (strMDWSCallError == IxdeNia.Registries.BusinessManager.MSSR.Error.SUCCESS)
                    {
                        strMDWSCallError = null;
                    }

                    // On a lookup error the page shows the error panel and returns, so the consult
                    // list is never loaded.
                    if (string.IsNullOrEmpty(strMDWSCallError))
                    {
                        DropDownListNoteTitleId.DataSource = notetitles;
                        DropDownListNoteTitleId.DataBind();
                    }
                    else
                    {
                        this.PanelObjectContent.Visible = false;
                        ErrorPanel.Visible = true;
                        MDWSCallError.Text = strMDWSCallError;
                        return;
                    }
                }
                else
                {
                    notetitles = null;
                }

                //
                // CONSULTS DROP DOWN
                //
                List<KeyValuePair<string, string>> consults;
                // Stays 0 when `_mssrInstrumentManager` is null, which skips the visibility logic
                // below.
                int consultCount = 0;

                if (this._mssrInstrumentManager != null)
                {
					if (base.getCurrentServiceToUse() == "VIA")
					{
						consults = this._mssrInstrumentManager.getConsultsFromVIA(out strMDWSCallError);
						consultCount = this._mssrInstrumentManager.getConsultsFromVIA(out strMDWSCallError).Count;
					}
					else
					{
						consults = this._mssrInstrumentManager.getConsults(out strMDWSCallError);
						consultCount = this._mssrInstrumentManager.getConsults(out strMDWSCallError).Count;
					}

                    if (strMDWSCallError == IxdeNia.Registries.BusinessManager.MSSR.Error.SUCCESS)
                    {
                        strMDWSCallError = null;
                    }

                    if (string.IsNullOrEmpty(strMDWSCallError))
                    {
                        DropDownListConsult.DataSource = consults;
                        DropDownListConsult.DataBind();
                    }
                    else
                    {
                        this.PanelObjectContent.Visible = false;
                        ErrorPanel.Visible = true;
                        MDWSCallError.Text = strMDWSCallError;
                        return;
                    }

                    // With no consults, the label, the list and its required validator are all
                    // switched off, so the form can still be submitted. Otherwise the validator is
                    // enabled.
                    if (consultCount == 0)
                    {
                        LabelforDropDownListConsult.Visible = false;
                        DropDownListConsult.Visible = false;

                        this.RequiredFieldValidatorDropDownListConsult.Enabled = false;
                    }
                    else
                    {
                        LabelforDropDownListConsult.Visible = true;
                        DropDownListConsult.Visible = true;

                        this.RequiredFieldValidatorDropDownListConsult.Enabled = true;

                        // Plain label without an asterisk;
                        // `DropDownListNoteTitleId_SelectedIndexChanged` relabels it "Link to
                        // Consult *:" when a consult note title is picked.
                        this.LabelforDropDownListConsult.Text = "Link to Consult:";
                        this.LabelforDropDownListConsult.Font.Bold = true;
                    }

                }
                else
                {
                    consults = null;
                }

            }
            catch (Exception ex)
            {
                // Any exception from either lookup is logged, the content is hidden,
                // `HandleMSSRException` is called, and the exception message is then written into
                // `MDWSCallError`.
                Logging.WriteLogToFile("Failure in MSAssessmentTool Page_Load: " + ex.Message);
                this.PanelObjectContent.Visible = false;
                ErrorPanel.Visible = true;
                this.HandleMSSRException(ex, "ProgressNoteSetup.aspx", "100031", "Page_load()");
                MDWSCallError.Text = ex.Message;
            }
            
        }

        // Runs on postbacks too, so the patient name and instrument label are redrawn from
        // `MssrServiceTo` each time.
        if (this._mssrInstrumentManager.MssrServiceTo != null)
        {
            this.LabelPatient.Text = this._mssrInstrumentManager.MssrServiceTo.PatientName;
            this.LabelInstrumentType.Text = this._mssrInstrumentManager.MssrServiceTo.SelectedInstrumentType.Name;
        }
    }


    /// <summary>
    /// Copies each list choice into `MssrServiceTo` only when its value is not "0", the value of
    /// the "-- Select a Value --" placeholder items. A placeholder choice leaves the earlier value
    /// in `MssrServiceTo` unchanged.
    /// </summary>
    protected void ButtonContinue_Click(object sender, System.EventArgs e)
    {

        try
        {
            if (DropDownListCosigner.SelectedValue != "0")
            {
                this._mssrInstrumentManager.MssrServiceTo.SelectedCosignerID = this.DropDownListCosigner.SelectedValue.ToString();
            }

            if (DropDownListNoteTitleId.SelectedValue != "0")
            {
                this._mssrInstrumentManager.MssrServiceTo.SelectedNoteTitleId = this.DropDownListNoteTitleId.SelectedValue;
            }

            if (DropDownListConsult.SelectedValue != "0")
            {
                this._mssrInstrumentManager.MssrServiceTo.SelectedConsultId = this.DropDownListConsult.SelectedValue;
            }

            if (DropDownListScheduledClinicAppointment.SelectedValue != "0")
            {
                this._mssrInstrumentManager.MssrServiceTo.SelectedVisitId = this.DropDownListScheduledClinicAppointment.SelectedValue;
            }

            if (DropDownListHospitalAdmission.SelectedValue != "0")
            {
                this._mssrInstrumentManager.MssrServiceTo.SelectedHospitalAdmissionId = this.DropDownListHospitalAdmission.SelectedValue;
            }

            if (DropDownListUnscheduleNewVisitLocation.SelectedValue != "0")
            {
                this._mssrInstrumentManager.MssrServiceTo.SelectedLocationID = this.DropDownListUnscheduleNewVisitLocation.SelectedValue;
            }
            // Copied unconditionally, even when the unscheduled visit row is hidden.
            this._mssrInstrumentManager.MssrServiceTo.isHistorical = CheckBoxUnscheduledNewVisitHistorical.Checked;

            // The note type Id is the radio button's position, not its value. For example, picking
            // the third item gives Id 2, while the change handler switches on the item's Value.
            if (RadioButtonListEncounterType.SelectedIndex != -1)
            {
                NoteType selectedNoteType = new NoteType();
                selectedNoteType.Id = RadioButtonListEncounterType.SelectedIndex;

                this._mssrInstrumentManager.MssrServiceTo.SelectedNoteType = selectedNoteType;
            }

            // Saves the updated `MssrServiceTo` to session before leaving the page.
            base.AddtoSessionMSSRServiceTo(this._mssrInstrumentManager.MssrServiceTo);

            // Passes `endResponse` false; no return is needed, since this is the last step of the
            // try block.
            Response.Redirect("MSAssessmentTool.aspx", false);
        }
        catch (Exception ex)
        {
            // On an exception no redirect happens and the user stays on this page.
            this.HandleMSSRException(ex, "ProgressNoteSetup.aspx", "100031", "ButtonContinue_Click()");
        }
    }



    /// <summary>
    /// Hides the Continue button and all three encounter rows first, then shows only the row for
    /// the chosen value: 0 is clinic appointment, 1 is hospital admission and 3 is unscheduled new
    /// visit location. Any other value, such as 2, shows no row. Continue is shown again at the
    /// end.
    /// </summary>
    protected void RadioButtonListEncounterType_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        ButtonContinue.Visible = false;

        TableRowClinicAppointment.Visible = false;
        TableRowHospitalAdmission.Visible = false;
        TableRowUnscheduledNewVisitLocation.Visible = false;

        // Switches on the item's Value, converted with `Helpers.getIntFromString`, rather than on
        // its index.
        int RadioButtonListEncounterTypeSelectValue = Helpers.getIntFromString(RadioButtonListEncounterType.SelectedValue);

        // The appointment date boxes are cleared for every choice except 0, so a clinic
        // appointment search keeps the dates the user typed.
        if (RadioButtonListEncounterTypeSelectValue != 0)
        {
            TextBoxAppointmentSearchDateStart.Text = "";

            TextBoxAppointmentSearchDateEnd.Text = "";
        }

        string strMDWSCallError = null;
        List<KeyValuePair<string, string>> admissions;


        switch (RadioButtonListEncounterTypeSelectValue)
        {
            case 0:
                TableRowClinicAppointment.Visible = true;
                FilterAndBindVisits();
                break;

            case 1:
                {
                    TableRowHospitalAdmission.Visible = true;

                    try
                    {
                        // This empty list is replaced by the result of the service call below.
                        admissions = new List<KeyValuePair<string, string>>();

                        if (base.getCurrentServiceToUse() == "VIA")
                            admissions = this._mssrInstrumentManager.getHospitalAdmissionsFromVIA(out strMDWSCallError);
                        else
                            admissions = this._mssrInstrumentManager.getHospitalAdmissions(out strMDWSCallError);

                        if (strMDWSCallError == IxdeNia.Registries.BusinessManager.MSSR.Error.SUCCESS)
                        {
                            strMDWSCallError = null;
                        }

                        if (string.IsNullOrEmpty(strMDWSCallError))
                        {
                            DropDownListHospitalAdmission.DataSource = admissions;
                            DropDownListHospitalAdmission.DataBind();
                        }
                        else
                        {
                            this.PanelObjectContent.Visible = false;
                            ErrorPanel.Visible = true;
                            MDWSCallError.Text = strMDWSCallError;
                            // Returning here skips the last line of the method, so the Continue
                            // button stays hidden after an admission lookup error.
                            return;
                        }

                    }
                    catch (Exception ex)
                    {
                        // After logging and handling, control reaches the break, so Continue is
                        // shown again even though the content panel is hidden.
                        Logging.WriteLogToFile("Failure in MSAssessmentTool RadioButtonListEncounterType admission: " + ex.Message);
                        this.PanelObjectContent.Visible = false;
                        ErrorPanel.Visible = true;
                        this.HandleMSSRException(ex, "ProgressNoteSetup.aspx", "100031", "RadioButtonListEncounterType_SelectedIndexChanged() - HospitalAdmission");
                        MDWSCallError.Text = ex.Message;
                    }

                }
                break;

            case 3:
                TableRowUnscheduledNewVisitLocation.Visible = true;
                FilterAndBindLocations();
                break;
        }

        ButtonContinue.Visible = true;
    }

    /// <summary>
    /// Reloads note titles using the sender's text as the search term; the sender must be a
    /// `TextBox`, or the cast throws and the exception goes to `HandleMSSRException`. It does
    /// nothing outside a postback.
    /// </summary>
    protected void Filter_NoteSearch(object sender, System.EventArgs e)
    {
        string strMDWSCallError = string.Empty;

        try
        {
            if (IsPostBack)
            {
                List<KeyValuePair<string, string>> notetitles;
                string searchFilter = null;

                if (this._mssrInstrumentManager != null)
                {
                    searchFilter = ((TextBox)sender).Text;
                    if (searchFilter != null)
                    {
                        // When the list already has items, it is emptied and the "0" placeholder
                        // is put back before the new titles are bound.
                        if (DropDownListNoteTitleId.Items.Count > 0)
                        {
                            DropDownListNoteTitleId.Items.Clear();
                            DropDownListNoteTitleId.Items.Add(new ListItem("-- Select a Value --", "0"));
                        }

                        if (base.getCurrentServiceToUse() == "VIA")
                            notetitles = this._mssrInstrumentManager.getNoteTitlesFromVIA(searchFilter, "", out strMDWSCallError);
                        else
                            notetitles = this._mssrInstrumentManager.getNoteTitles(searchFilter, "", out strMDWSCallError);

                        // `SUCCESS` becomes null so that only real error text reaches the error
                        // panel.
                        if (strMDWSCallError == IxdeNia.Registries.BusinessManager.MSSR.Error.SUCCESS)
                        {
                            strMDWSCallError = null;
                        }

                        if (string.IsNullOrEmpty(strMDWSCallError))
                        {
                            DropDownListNoteTitleId.DataSource = notetitles;
                            DropDownListNoteTitleId.DataBind();
                        }
                        else
                        {
                            this.PanelObjectContent.Visible = false;
                            ErrorPanel.Visible = true;
                            MDWSCallError.Text = strMDWSCallError;
                            // Returning on error leaves the list holding only the placeholder, if
                            // it was rebuilt above.
                            return;
                        }
                    }

                }
                else
                {
                    notetitles = null;
                }
            }
        }
        catch (Exception ex)
        {
            this.HandleMSSRException(ex, "ProgressNoteSetup.aspx", "100031", "Filter_NoteSearch()");
        }

    }

    /// <summary>
    /// Placing the placeholder "0" only hides the cosigner row; the consult row and `MssrServiceTo`
    /// are left as they were.
    /// </summary>
    protected void DropDownListNoteTitleId_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        string strMDWSCallError = null;
        string currentNoteTitle = "";
        bool isConsultNote = false;

        try
        {
            if (DropDownListNoteTitleId.SelectedValue != "0")
            {
                // The chosen id is stored in `MssrServiceTo` first, because the cosigner check
                // below receives `MssrServiceTo` itself.
                this._mssrInstrumentManager.MssrServiceTo.SelectedNoteTitleId = this.DropDownListNoteTitleId.SelectedValue;

                bool blCosignatureRequired;
                if (base.getCurrentServiceToUse() == "VIA")
                    blCosignatureRequired = this._mssrInstrumentManager.isCosignerRequiredVIA(this._mssrInstrumentManager.MssrServiceTo, out strMDWSCallError);
                else
                    blCosignatureRequired = this._mssrInstrumentManager.isCosignerRequired(this._mssrInstrumentManager.MssrServiceTo, out strMDWSCallError);

                if (strMDWSCallError == IxdeNia.Registries.BusinessManager.MSSR.Error.SUCCESS)
                {
                    strMDWSCallError = null;
                }

                if (string.IsNullOrEmpty(strMDWSCallError))
                {

                    if (DropDownListNoteTitleId.SelectedItem != null)
                    {
                        // A note is treated as a consult note when its upper-cased text contains
                        // "CONSULT". For example, "MS Consult Note" becomes "MS CONSULT NOTE",
                        // which matches.
                        currentNoteTitle = DropDownListNoteTitleId.SelectedItem.Text.ToString().ToUpper();
                        isConsultNote = currentNoteTitle.Contains("CONSULT");
                    }

                    // When a cosigner is required, the cosigner row is shown and filled using the
                    // current `TextBoxCosignerSearch` text. Continue is hidden during the fill and
                    // shown again afterwards.
                    if (blCosignatureRequired)
                    {
                        this.ButtonContinue.Visible = false;

                        TableRowCosigner.Visible = true;
                        FilterAndBindCosigners();

                        this.ButtonContinue.Visible = true;
                    }
                    else
                    {
                        TableRowCosigner.Visible = false;
                    }

                    // A consult note forces the consult list to be visible and required, resets it
                    // to its first item, and marks the label with an asterisk. For any other title
                    // the list and its validator are switched off, even when `Page_Load` showed
                    // them because consults exist.
                    if (isConsultNote)
                    {
                        LabelforDropDownListConsult.Visible = true;
                        DropDownListConsult.Visible = true;

                        this.LabelforDropDownListConsult.Text = "Link to Consult *:";
                        this.LabelforDropDownListConsult.Font.Bold = true;

                        this.DropDownListConsult.SelectedIndex = 0;

                        RequiredFieldValidatorDropDownListConsult.Enabled = true;
                    }
                    else
                    {
                        LabelforDropDownListConsult.Visible = false;
                        DropDownListConsult.Visible = false;

                        this.RequiredFieldValidatorDropDownListConsult.Enabled = false;
                    }

                }
                else
                {
                    // Error case: content is hidden and the text is shown; the consult and
                    // cosigner rows keep their previous state.
                    this.PanelObjectContent.Visible = false;
                    ErrorPanel.Visible = true;
                    MDWSCallError.Text = strMDWSCallError;
                }
            }
            else
            {
                TableRowCosigner.Visible = false;
            }
        }
        catch (Exception ex)
        {
            this.HandleMSSRException(ex, "ProgressNoteSetup.aspx", "100031", "DropDownListNoteTitleId_SelectedIndexChanged()");
        }

    }

    /// <summary>
    /// Refilters appointments only when the page's validators pass.
    /// </summary>
    protected void ButtonFilterAppointments_Click(object sender, System.EventArgs e)
    {
        if (Page.IsValid)
            FilterAndBindVisits();
    }

    /// <summary>
    /// Reloads the location list using the current location search text.
    /// </summary>
    protected void ButtonGetLocations_Click(object sender, System.EventArgs e)
    {
        FilterAndBindLocations();
    }

    /// <summary>
    /// Reloads the cosigner list using the current cosigner search text.
    /// </summary>
    protected void ButtonGetCPRSUsers_Click(object sender, System.EventArgs e)
    {
        FilterAndBindCosigners();
    }

    /// <summary>
    /// Looks up locations matching `TextBoxLocationSearchString`, passing the fixed arguments
    /// "MULTIPLE SCLEROSIS" and "1". The service call sits before the try block, so only the
    /// binding steps are covered by its catch.
    /// </summary>
    private void FilterAndBindLocations()
    {
        string strMDWSCallError = null;

        List<KeyValuePair<string, string>> locations = new List<KeyValuePair<string, string>>();

		if (base.getCurrentServiceToUse() == "VIA")
            locations = this._mssrInstrumentManager.getLocationsFromVIA(TextBoxLocationSearchString.Text, "MULTIPLE SCLEROSIS", "1", out strMDWSCallError);
        else
            locations = this._mssrInstrumentManager.getLocations(TextBoxLocationSearchString.Text, "MULTIPLE SCLEROSIS", "1", out strMDWSCallError);

        if (strMDWSCallError == IxdeNia.Registries.BusinessManager.MSSR.Error.SUCCESS)
        {
            strMDWSCallError = null;
        }

        try
        {

            if (string.IsNullOrEmpty(strMDWSCallError))
            {
                // Clears the selection and the old items, adds the "0" placeholder, then binds, so
                // the placeholder always comes first and `ButtonContinue_Click` can ignore it.
                DropDownListUnscheduleNewVisitLocation.ClearSelection();
                DropDownListUnscheduleNewVisitLocation.Items.Clear();
                DropDownListUnscheduleNewVisitLocation.Items.Add(new ListItem("-- Select a Value --", "0"));
                DropDownListUnscheduleNewVisitLocation.DataSource = locations;
                DropDownListUnscheduleNewVisitLocation.DataBind();
            }
            else
            {
                this.PanelObjectContent.Visible = false;
                ErrorPanel.Visible = true;
                MDWSCallError.Text = strMDWSCallError;
                return;
            }

        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile("Failure in MSAssessmentTool FilterAndBindLocations: " + ex.Message);
            this.PanelObjectContent.Visible = false;
            ErrorPanel.Visible = true;
            this.HandleMSSRException(ex, "ProgressNoteSetup.aspx", "100031", "FilterAndBindLocations()");
            MDWSCallError.Text = ex.Message;
        }
    }

    /// <summary>
    /// Builds a 60-day or user-given date window for the appointment lookup. Both boxes empty gives
    /// today minus 30 to today plus 30 days. Only a start date gives start to start plus 30, only
    /// an end date gives end minus 30 to end, and both filled are used as typed.
    /// </summary>
    private void FilterAndBindVisits()
    {
        // These defaults are overwritten by every branch below.
        System.DateTime endDate = new System.DateTime();
        System.DateTime startDate = new System.DateTime();

        string strMDWSCallError = null;

        if (TextBoxAppointmentSearchDateStart.Text != "")
        {
            startDate = System.DateTime.Parse(TextBoxAppointmentSearchDateStart.Text);
        }
        else if (TextBoxAppointmentSearchDateEnd.Text == "")
        {
            startDate = System.DateTime.Now.AddDays(-30);
        }
        else
        {
            startDate = System.DateTime.Parse(TextBoxAppointmentSearchDateEnd.Text).AddDays(-30);
        }


        if (TextBoxAppointmentSearchDateEnd.Text != "")
        {
            endDate = System.DateTime.Parse(TextBoxAppointmentSearchDateEnd.Text);
        }
        else if (TextBoxAppointmentSearchDateStart.Text == "")
        {
            endDate = System.DateTime.Now.AddDays(30);
        }
        else
        {
            endDate = System.DateTime.Parse(TextBoxAppointmentSearchDateStart.Text).AddDays(30);
        }

        try
        {
            List<KeyValuePair<string, string>> visits = new List<KeyValuePair<string, string>>();


            // Fetches visits between the computed dates from the service chosen by
            // `getCurrentServiceToUse()`.
            if (base.getCurrentServiceToUse() == "VIA")
                visits = this._mssrInstrumentManager.getVisitsFromVIA(startDate, endDate, out strMDWSCallError);
            else
                visits = this._mssrInstrumentManager.getVisits(startDate, endDate, out strMDWSCallError);

            if (strMDWSCallError == IxdeNia.Registries.BusinessManager.MSSR.Error.SUCCESS)
            {
                strMDWSCallError = null;
            }

            if (string.IsNullOrEmpty(strMDWSCallError))
            {
                // Rebuilds the list with the "0" placeholder first, followed by the fetched
                // visits.
                DropDownListScheduledClinicAppointment.ClearSelection();
                DropDownListScheduledClinicAppointment.Items.Clear();
                DropDownListScheduledClinicAppointment.Items.Add(new ListItem("-- Select a Value --", "0"));
                DropDownListScheduledClinicAppointment.DataSource = visits;
                DropDownListScheduledClinicAppointment.DataBind();
            }
            else
            {
                this.PanelObjectContent.Visible = false;
                ErrorPanel.Visible = true;
                MDWSCallError.Text = strMDWSCallError;
                return;
            }

        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile("Failure in MSAssessmentTool FilterAndBindVisits: " + ex.Message);
            this.PanelObjectContent.Visible = false;
            ErrorPanel.Visible = true;
            this.HandleMSSRException(ex, "ProgressNoteSetup.aspx", "100031", "FilterAndBindVisits()");
            MDWSCallError.Text = ex.Message;
        }
    }


    /// <summary>
    /// Looks up users matching `TextBoxCosignerSearch` and rebuilds the cosigner list. As in the
    /// location lookup, the service call runs before the try block.
    /// </summary>
    private void FilterAndBindCosigners()
    {
        string strMDWSCallError = null;

        List<KeyValuePair<string, string>> cosigners = new List<KeyValuePair<string, string>>();

        if (base.getCurrentServiceToUse() == "VIA")
            cosigners = this._mssrInstrumentManager.cprsUserLookupFromVIA(TextBoxCosignerSearch.Text, out strMDWSCallError);
        else
            cosigners = this._mssrInstrumentManager.cprsUserLookup(TextBoxCosignerSearch.Text, out strMDWSCallError);

        if (strMDWSCallError == IxdeNia.Registries.BusinessManager.MSSR.Error.SUCCESS)
        {
            strMDWSCallError = null;
        }

        try
        {
            if (string.IsNullOrEmpty(strMDWSCallError))
            {
                DropDownListCosigner.ClearSelection();
                DropDownListCosigner.Items.Clear();
                // The "0" placeholder lets `ButtonContinue_Click` skip setting
                // `SelectedCosignerID` when no cosigner is picked.
                DropDownListCosigner.Items.Add(new ListItem("-- Select a Value --", "0"));
                DropDownListCosigner.DataSource = cosigners;
                DropDownListCosigner.DataBind();
            }
            else
            {
                this.PanelObjectContent.Visible = false;
                ErrorPanel.Visible = true;
                MDWSCallError.Text = strMDWSCallError;
                return;
            }
        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile("Failure in MSAssessmentTool FilterAndBindCosigners: " + ex.Message);
            this.PanelObjectContent.Visible = false;
            ErrorPanel.Visible = true;
            this.HandleMSSRException(ex, "ProgressNoteSetup.aspx", "100031", "FilterAndBindCosigners()");
            MDWSCallError.Text = ex.Message;
        }
    }
}
