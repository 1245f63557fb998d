/*
 * Sets up a progress note or assessment for the active patient. The user picks a note title, and
 * for the management quality note also an encounter type with its appointment, admission or
 * location, plus a consult and a cosigner; Continue copies these choices into Session and
 * redirects to a wrapper page. OnPreLoad binds the title and consult lists on the first request
 * and, on every request, derives LabelInstrumentType from the chosen title, which is the value
 * ButtonContinue_Click branches on. Every list refill ends with a "-- Select a Value --" item of
 * value "0" at the top, which the handlers treat as nothing chosen. The site name, station and
 * patient are all read from Session.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.CPE.RegistryData;
using IxdeNia.CPE.RegistryBusiness;
using IxdeNia.Utilities;

public partial class MSSR_Instruments_ProgressNoteSetup : System.Web.UI.Page
{
    /// <summary>
    /// Binds the note title list to the ProgressNote templates of the site named in Session and
    /// shows the active patient in LabelPatient. Inserting the placeholder after DataBind puts it
    /// at index 0, above the bound templates.
    /// </summary>
    private void InitializeInstrumentTemplate()
    {
        LabelPatient.Text = (string)Session[CPRSKeys.PatientSessionVariables.ActivePatientSessionVariable];
        SitesLookup siteLookup = new SitesLookup();
        InstrumentTemplateLookup instrumentTemplateLookup = new InstrumentTemplateLookup();
        Sites siteResults = siteLookup.GetSite((string)Session[CPRSKeys.LocationData.SiteNameSessionVariable]);
        List<InstrumentTemplate> instrumentTemplatesResult = instrumentTemplateLookup.GetByLocationIDFlowchart(siteResults.SiteId, true, InstrumentTemplateLookup.FlowChart.ProgressNote);
        DropDownListNoteTitleId.DataSource = instrumentTemplatesResult;
        DropDownListNoteTitleId.DataBind();
        DropDownListNoteTitleId.Items.Insert(0, new ListItem("-- Select a Value --", "0"));
    }

    /// <summary>
    /// Binds the consult list to the consults of the station held in Session, with the same "0"
    /// placeholder on top; ButtonContinue_Click stores the chosen value as PartnerReferringStation.
    /// </summary>
    private void InitializeConsultDropDown()
    {
        ConsultsLookup consultLookup = new ConsultsLookup();
        List<Consults> consultResults = consultLookup.GetByStationNumber((string)Session[CPRSKeys.LocationData.StationIdNameSessionVariable], true, true, true);
        DropDownListConsult.DataSource = consultResults;
        DropDownListConsult.DataBind();
        DropDownListConsult.Items.Insert(0, new ListItem("-- Select a Value --", "0"));
    }

    /// <summary>
    /// Called by the encounter-type handler for each of the four encounter types. If the
    /// placeholder is still selected, the breadcrumb and page title show "-- Select a Value --".
    /// </summary>
    private void BuildProgressNote()
    {
        LabelBreadCrumb.Text = "MS Assessment Tool > " + DropDownListNoteTitleId.SelectedItem.Text;
        Page.Title = DropDownListNoteTitleId.SelectedItem.Text;
    }

    /// <summary>
    /// Does nothing unless every validator on the page passed. The branch is picked by
    /// LabelInstrumentType, which OnPreLoad has already set from the note title on this postback. A
    /// title other than the two known texts leaves whatever the label held before.
    /// </summary>
    protected void ButtonContinue_Click(object sender, EventArgs e)
    {
        if (IsValid)
        {
            if (LabelInstrumentType.Text == "MS Assessment Tool")
            {
                // The assessment path stores only the object type, the consult and the note title.
                Session["MSSAssessmentObjectType"] = MS_Instruments_Base.greMSSR_InstrumentObjectTypes.Assessment;
                Session["PartnerReferringStation"] = DropDownListConsult.SelectedValue;
                Session["NoteTitleId"] = DropDownListNoteTitleId.SelectedValue;
                Response.Redirect("~/MSSR_Instruments/AssessmentWrapper.aspx");
            }
            if (LabelInstrumentType.Text == "MS Management Quality Note")
            {
                // Assessment is stored first and replaced by ManagementProgressNote in each of
                // cases 0 to 3. An encounter value outside 0 to 3 stores no encounter data and
                // triggers no redirect, so the page simply renders again.
                Session["MSSAssessmentObjectType"] = MS_Instruments_Base.greMSSR_InstrumentObjectTypes.Assessment;
                Session["NoteTitleId"] = DropDownListNoteTitleId.SelectedValue;
                Session["NoteEncounterType"] = RadioButtonListEncounterType.SelectedValue;
                Session["CosignerStaffId"] = DropDownListCosigner.SelectedValue;
                Session["PartnerReferringStation"] = DropDownListConsult.SelectedValue;
                Session["NoteStationNumber"] = (string)Session[CPRSKeys.LocationData.StationIdNameSessionVariable];
                switch (Convert.ToInt32(RadioButtonListEncounterType.SelectedValue))
                {
                    case 0:
                        // For a clinic appointment, the item value is already the numeric date
                        // built by ButtonFilterAppointments_Click, so it is stored as the
                        // encounter date without being parsed again.
                        Session["NoteEncounterDate"] = DropDownListScheduledClinicAppointment.SelectedValue;
                        Session["NoteEncounterDescription"] = DropDownListScheduledClinicAppointment.SelectedItem.Text;
                        Session["MSSAssessmentObjectType"] = MS_Instruments_Base.greMSSR_InstrumentObjectTypes.ManagementProgressNote;
                        Response.Redirect("~/MSSR_Instruments/ProgressNoteWrapper.aspx");
                        break;
                    case 1:
                        // Admission items are built from text only, so their value is that same
                        // text, and NoteEncounterID holds the whole description. The date is the
                        // second '/'-separated field: for the text "a/b/c", the part "b" is parsed
                        // and stored in yyyyMMddHHmmss form.
                        Session["NoteEncounterID"] = DropDownListHospitalAdmission.SelectedValue;
                        Session["NoteEncounterDescription"] = DropDownListHospitalAdmission.SelectedItem.Text;
                        Session["NoteEncounterDate"] = WebLibrary.ValidationHelper.GetFormattedDate(WebLibrary.ValidationHelper.GetDateFromString(DropDownListHospitalAdmission.SelectedItem.Text.Split(new char[] { '/' })[1]), "yyyyMMddHHmmss");
                        Session["MSSAssessmentObjectType"] = MS_Instruments_Base.greMSSR_InstrumentObjectTypes.ManagementProgressNote;
                        Response.Redirect("~/MSSR_Instruments/ProgressNoteWrapper.aspx");
                        break;
                    case 2:
                        // This encounter type stores no encounter ID, description or date.
                        Session["MSSAssessmentObjectType"] = MS_Instruments_Base.greMSSR_InstrumentObjectTypes.ManagementProgressNote;
                        Response.Redirect("~/MSSR_Instruments/ProgressNoteWrapper.aspx");
                        break;
                    case 3:
                        // As with admissions, the ID is the full description, but the date is the
                        // third '/'-separated field, "c" in "a/b/c". The consult value is stored a
                        // second time under NoteReffering.
                        Session["NoteEncounterID"] = DropDownListUnscheduleNewVisitLocation.SelectedValue;
                        Session["NoteEncounterDescription"] = DropDownListUnscheduleNewVisitLocation.SelectedItem.Text;
                        Session["NoteEncounterDate"] = WebLibrary.ValidationHelper.GetFormattedDate(WebLibrary.ValidationHelper.GetDateFromString(DropDownListUnscheduleNewVisitLocation.SelectedItem.Text.Split(new char[] { '/' })[2]), "yyyyMMddHHmmss");
                        Session["MSSAssessmentObjectType"] = MS_Instruments_Base.greMSSR_InstrumentObjectTypes.ManagementProgressNote;
                        Session["NoteReffering"] = DropDownListConsult.SelectedValue;
                        Response.Redirect("~/MSSR_Instruments/ProgressNoteWrapper.aspx");

                        break;
                }
            }
        }
    }

    /// <summary>
    /// Runs after OnPreLoad on the postback that changes the title, so the "MS Assessment Tool" set
    /// here overrides what OnPreLoad derived for this request. On the next postback, OnPreLoad
    /// derives the label again from the title text.
    /// </summary>
    protected void DropDownListNoteTitleId_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (DropDownListNoteTitleId.SelectedValue != "0")
        {
            LabelBreadCrumb.Text = "Registry Instruments >> " + DropDownListNoteTitleId.SelectedItem.Text;
            LabelforDropDownListConsult.Visible = false;
            DropDownListConsult.Visible = false;
            LabelInstrumentType.Text = "MS Assessment Tool";
        }
        else
        {
            // With the placeholder chosen, every encounter-dependent label and list is hidden,
            // along with the link-visit panel.
            LabelforDropDownListScheduledClinicAppointment.Visible = false;
            DropDownListScheduledClinicAppointment.Visible = false;
            LabelforDropDownListConsult.Visible = false;
            DropDownListConsult.Visible = false;
            LabelforDropDownListHospitalAdmission.Visible = false;
            DropDownListHospitalAdmission.Visible = false;
            LabelforDropDownListUnscheduleNewVisitLocation.Visible = false;
            DropDownListUnscheduleNewVisitLocation.Visible = false;
            LabelforDropDownListCosigner.Visible = false;
            DropDownListCosigner.Visible = false;
            PanelLinkVisit.Visible = false;
        }
    }

    /// <summary>
    /// Rebinds the note title list to the ProgressNote templates of the Session site, filtered by
    /// the text in txtNoteSearchFilter. The flowchart is passed as a one-item list, and the
    /// placeholder is put back on top afterwards.
    /// </summary>
    protected void Filter_NoteSearch(object sender, EventArgs e)
    {
        List<InstrumentTemplateLookup.FlowChart> searchFlowCharts = new List<InstrumentTemplateLookup.FlowChart>();

        SitesLookup siteLookup = new SitesLookup();
        InstrumentTemplateLookup instrumentTemplateLookup = new InstrumentTemplateLookup();
        Sites siteResults = siteLookup.GetSite((string)Session[CPRSKeys.LocationData.SiteNameSessionVariable]);
        searchFlowCharts.Add(InstrumentTemplateLookup.FlowChart.ProgressNote);
        List<InstrumentTemplate> instrumentTemplatesResult = instrumentTemplateLookup.GetBySiteFlowChartTitleName(siteResults.SiteId, true, txtNoteSearchFilter.Text, searchFlowCharts);



        DropDownListNoteTitleId.DataSource = instrumentTemplatesResult;
        DropDownListNoteTitleId.DataBind();


        DropDownListNoteTitleId.Items.Insert(0, new ListItem("-- Select a Value --", "0"));

    }

    /// <summary>
    /// Rebuilds the appointment list from the appointments service. It uses the VistA IEN of the
    /// patient found by the ICN in Session["Patient"], the station in Session, and the two date
    /// boxes with their time parts dropped. The boxes are parsed with Convert.ToDateTime, so text
    /// that is not a date throws before any service call.
    /// </summary>
    protected void ButtonFilterAppointments_Click(object sender, EventArgs e)
    {
        DropDownListScheduledClinicAppointment.Items.Clear();

        PatientLookup PatientData = new PatientLookup();
        PatientData = PatientData.Select("ICN", (string)Session["Patient"], "Registry");
        string StationID = (string)Session["StationIdName"];

        VistaDomainData.PatientAppointments AppointmentData = IxdeNia.Utilities.WebServices.CPRSPatientAppointments(Convert.ToInt32(PatientData.VistaPatientIEN), StationID, Convert.ToDateTime(TextBoxAppointmentSearchDateStart.Text).Date, Convert.ToDateTime(TextBoxAppointmentSearchDateEnd.Text).Date);

        if (AppointmentData != null && AppointmentData.AppointmentCount > 0)
        {
            // Each description is split on '/' and rebuilt: fields 0, 2 and 3 are trimmed, field 1
            // is reformatted with DateTimeFormat, and any field past index 3 is kept as it came.
            foreach (string NextResultDescription in AppointmentData.AppointmentDescriptionList)
            {
                string[] Fields = WebLibrary.CommonValidations.DelimitedStringToArray('/', NextResultDescription);
                Int32 Index = 0;

                foreach (string NextField in Fields)
                {
                    if (Index == 0) // Type  
                    {
                        Fields[Index] = NextField.Trim();
                    }

                    if (Index == 1) // Start Date Time  
                    {
                        Fields[Index] = WebLibrary.ValidationHelper.GetFormattedDate(WebLibrary.ValidationHelper.GetDateFromString(NextField), WebLibrary.ValidationHelper.DateMask.DateTimeFormat);
                    }

                    if (Index == 2) // Clinic Name  
                    {
                        Fields[Index] = NextField.Trim();
                    }

                    if (Index == 3) // Status  
                    {
                        Fields[Index] = NextField.Trim();
                    }

                    Index = Index + 1;
                }
                // The display text is the fields rejoined with "/", so " T / d / C / S " becomes
                // "T/D/C/S", where D is d reformatted. The value is field 1 in
                // DateTimeNumericFormat, which ButtonContinue_Click stores as the encounter date.
                DropDownListScheduledClinicAppointment.Items.Add(new ListItem(WebLibrary.CommonValidations.ArrayToString("/", Fields), WebLibrary.ValidationHelper.GetFormattedDate(WebLibrary.ValidationHelper.GetDateFromString(Fields[1].Trim()), WebLibrary.ValidationHelper.DateMask.DateTimeNumericFormat)));
            }

        }
        // Inserted even when the service returns nothing, so the list always holds at least the
        // "0" item.
        DropDownListScheduledClinicAppointment.Items.Insert(0, new ListItem("-- Select a Value --", "0"));
    }

    /// <summary>
    /// Fills two lists in one click: first the hospital admissions matching the search text, then
    /// the station's nursing locations for unscheduled visits, including historical ones when the
    /// checkbox is ticked. Items are added from text alone, so each value equals its text, and
    /// ButtonContinue_Click later splits that text on '/'.
    /// </summary>
    protected void ButtonGetLocations_Click(object sender, EventArgs e)
    {
        DropDownListHospitalAdmission.Items.Clear();

        PatientLookup PatientData = new PatientLookup();
        PatientData = PatientData.Select("ICN", (string)Session["Patient"], "Registry");
        string StationID = (string)Session["StationIdName"];

        VistaDomainData.PatientAdmissions AdmissionData = IxdeNia.Utilities.WebServices.CPRSPatientAdmissions(Convert.ToInt32(PatientData.VistaPatientIEN), StationID, TextBoxLocationSearchString.Text);

        if (AdmissionData != null && AdmissionData.AdmissionCount > 0)
        {
            foreach (string NextResultDescription in AdmissionData.AdmissionDescriptionList)
            {
                DropDownListHospitalAdmission.Items.Add(new ListItem(NextResultDescription));
            }

        }
        DropDownListHospitalAdmission.Items.Insert(0, new ListItem("-- Select a Value --", "0"));
        DropDownListUnscheduleNewVisitLocation.Items.Clear();

        // The ternary and Convert.ToBoolean turn the checkbox state into 1 or 0 and back, so the
        // flag passed equals Checked.
        VistaDomainData.NursingLocation NursingLocationData = IxdeNia.Utilities.WebServices.CPRSAvailableNursingLocations(StationID, Convert.ToBoolean(CheckBoxUnscheduledNewVisitHistorical.Checked == true ? 1 : 0));

        if (NursingLocationData != null && NursingLocationData.NursingLocationCount > 0)
        {
            foreach (string NextResultDescription in NursingLocationData.AvailableNursingLocationList)
            {
                DropDownListUnscheduleNewVisitLocation.Items.Add(new ListItem(NextResultDescription));
            }

        }
        DropDownListUnscheduleNewVisitLocation.Items.Insert(0, new ListItem("-- Select a Value --", "0"));
    }

    /// <summary>
    /// Shows the table row for one encounter type and hides the others. 0 is the clinic appointment
    /// row, 1 the admission row and 3 the unscheduled location row; 2 and any other number leave
    /// all three hidden.
    /// </summary>
    private void ShowProgressNote(int actionEncounterType)
    {
        TableRowClinicAppointment.Visible = false;
        TableRowHospitalAdmission.Visible = false;
        TableRowUnscheduledNewVisitLocation.Visible = false;
        switch (actionEncounterType)
        {

            case 0:
                TableRowClinicAppointment.Visible = true;
                break;
            case 1:
                TableRowHospitalAdmission.Visible = true;
                break;
            case 2:
                break;
            case 3:
                TableRowUnscheduledNewVisitLocation.Visible = true;
                break;
        }

    }

    /// <summary>
    /// Rebuilds the cosigner list from the CPRS users of the Session station that match the search
    /// text. Each item carries its description as both text and value, and that value becomes
    /// CosignerStaffId.
    /// </summary>
    protected void ButtonGetCPRSUsers_Click(object sender, EventArgs e)
    {
        DropDownListCosigner.Items.Clear();

        string StationID = (string)Session["StationIdName"];

        VistaDomainData.CPRSUsers CPRSUserData = IxdeNia.Utilities.WebServices.CPRSUsers(StationID, TextBoxCosignerSearch.Text);

        if (CPRSUserData != null && CPRSUserData.CPRSUserCount > 0)
        {
            foreach (string NextResultDescription in CPRSUserData.CPRSUserDescriptionList)
            {
                DropDownListCosigner.Items.Add(new ListItem(NextResultDescription));
            }
        }

        DropDownListCosigner.Items.Insert(0, new ListItem("-- Select a Value --", "0"));
    }

    /// <summary>
    /// Hides every encounter-dependent control, then shows those for the selected index: 0 shows
    /// the appointment and consult lists, 1 the admission list, 2 nothing extra, and 3 the location
    /// and consult lists. Each of these four cases also refreshes the breadcrumb and page title
    /// through BuildProgressNote.
    /// </summary>
    protected void RadioButtonListEncounterType_SelectedIndexChanged(object sender, EventArgs e)
    {
        LabelforDropDownListScheduledClinicAppointment.Visible = false;
        DropDownListScheduledClinicAppointment.Visible = false;
        LabelforDropDownListConsult.Visible = false;
        DropDownListConsult.Visible = false;
        LabelforDropDownListHospitalAdmission.Visible = false;
        DropDownListHospitalAdmission.Visible = false;
        LabelforDropDownListUnscheduleNewVisitLocation.Visible = false;
        DropDownListUnscheduleNewVisitLocation.Visible = false;
        LabelforDropDownListCosigner.Visible = false;
        DropDownListCosigner.Visible = false;

        switch (RadioButtonListEncounterType.SelectedIndex)
        {
            case 0:
                BuildProgressNote();
                LabelforDropDownListScheduledClinicAppointment.Visible = true;
                DropDownListScheduledClinicAppointment.Visible = true;

                LabelforDropDownListConsult.Visible = true;
                DropDownListConsult.Visible = true;
                break;
            case 1:
                BuildProgressNote();
                LabelforDropDownListHospitalAdmission.Visible = true;
                DropDownListHospitalAdmission.Visible = true;
                break;
            case 2:
                BuildProgressNote();
                break;
            case 3:
                BuildProgressNote();
                LabelforDropDownListUnscheduleNewVisitLocation.Visible = true;
                DropDownListUnscheduleNewVisitLocation.Visible = true;
                LabelforDropDownListConsult.Visible = true;
                DropDownListConsult.Visible = true;
                break;
            // With no encounter type selected, only a title whose text is exactly "MS Management
            // Quality Note" brings up the cosigner list. Any other title leaves everything hidden,
            // and the placeholder title also hides the link-visit panel.
            case -1:
                if (DropDownListNoteTitleId.SelectedValue != "0")
                {
                    switch (DropDownListNoteTitleId.SelectedItem.Text)
                    {
                        case "MS Management Quality Note":
                            LabelforDropDownListCosigner.Visible = true;
                            DropDownListCosigner.Visible = true;
                            break;
                    }
                }
                else
                {
                    LabelforDropDownListScheduledClinicAppointment.Visible = false;
                    DropDownListScheduledClinicAppointment.Visible = false;
                    LabelforDropDownListConsult.Visible = false;
                    DropDownListConsult.Visible = false;
                    LabelforDropDownListHospitalAdmission.Visible = false;
                    DropDownListHospitalAdmission.Visible = false;
                    LabelforDropDownListUnscheduleNewVisitLocation.Visible = false;
                    DropDownListUnscheduleNewVisitLocation.Visible = false;
                    LabelforDropDownListCosigner.Visible = false;
                    DropDownListCosigner.Visible = false;
                    PanelLinkVisit.Visible = false;
                }
                break;
        }
    }
    /// <summary>
    /// Set-up work is done in OnPreLoad, which the page runs before this.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Runs before Page_Load and before the change and click handlers, so the row visibility and
    /// LabelInstrumentType it sets are in place when those handlers run.
    /// </summary>
    protected override void OnPreLoad(EventArgs e)
    {
        base.OnPreLoad(e);
        // When the posted event target equals this literal name, the posted event argument is
        // parsed as the encounter type and passed to ShowProgressNote. In that case the
        // first-request set-up branch is skipped.
        if (Request.Form["__EVENTTARGET"] == "RadioButtonListEncounterType")
        {
            ShowProgressNote(Convert.ToInt32(Request.Form["__EVENTARGUMENT"]));
        }
        else if (!Page.IsPostBack)
        {
            // First request only: the encounter rows start hidden, the master page's content area
            // is set to 80%, and the appointment search defaults to the 30 days up to now in
            // M/d/yyyy form.
            TableRowClinicAppointment.Visible = false;
            TableRowHospitalAdmission.Visible = false;
            TableRowUnscheduledNewVisitLocation.Visible = false;
            ((MSSR_Instruments_RegistryInstrument)Page.Master).AdjustContentPlaceHolder("80%");
            TextBoxAppointmentSearchDateStart.Text = DateTime.Now.AddDays(-30).ToString("M/d/yyyy");
            TextBoxAppointmentSearchDateEnd.Text = DateTime.Now.ToString("M/d/yyyy");
            InitializeInstrumentTemplate();
            InitializeConsultDropDown();
            // The institution of the Session site is looked up, and its ID is kept in the hidden
            // LocationIdField.
            SitesLookup siteLookup = new SitesLookup();
            InstitutionLookup institutionLookup = new InstitutionLookup();
            Sites siteResults = siteLookup.GetSite((string)Session[CPRSKeys.LocationData.SiteNameSessionVariable]);
            Institutions institutionResults = institutionLookup.GetInstitution(siteResults.InstitutionId);
            LocationIdField.Value = institutionResults.InstitutionId.ToString();
        }
        // On every request, a chosen title whose text exactly matches one of the two known names
        // sets LabelInstrumentType. The management note also hides
        // RequiredFieldValidatorTextBoxUsername.
        if (DropDownListNoteTitleId.SelectedValue != "0")
        {
            if (DropDownListNoteTitleId.SelectedItem.Text == "MS Assessment Tool")
            {
                LabelInstrumentType.Text = "MS Assessment Tool";
            }
            else if (DropDownListNoteTitleId.SelectedItem.Text == "MS Management Quality Note")
            {
                LabelInstrumentType.Text = "MS Management Quality Note";
                RequiredFieldValidatorTextBoxUsername.Visible = false;
            }

        }
    }

    /// <summary>
    /// On each render, registers a startup call to registerJQuery with the radio list's client ID.
    /// The fixed key "registerJQuery" limits it to one registration per render, and the final true
    /// argument wraps it in script tags.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        ScriptManager.RegisterStartupScript(ButtonContinue, ButtonContinue.GetType(), "registerJQuery", "registerJQuery('" + RadioButtonListEncounterType.ClientID + "');", true);
    }
}
