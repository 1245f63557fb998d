#pragma warning disable 1591

public partial class MSSR_Instruments_ProgressNoteSetup {
    
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummaryInstruments;
    
    protected global::System.Web.UI.WebControls.HiddenField LocationIdField;
    
    protected global::System.Web.UI.WebControls.Panel PanelObjectContent;
    
    protected global::System.Web.UI.WebControls.Label LabelBreadCrumb;
    
    protected global::System.Web.UI.WebControls.Panel PanelPatientSelectInstrument;
    
    protected global::System.Web.UI.WebControls.Label LabelPatient;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow tableRowInstrumentTypeLabel;
    
    protected global::System.Web.UI.WebControls.Label LabelforLabelInstrumentType;
    
    protected global::System.Web.UI.WebControls.Label LabelInstrumentType;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow tableRowInstrumentTypeDropDown;
    
    protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
    
    protected global::System.Web.UI.WebControls.Label LabelforDropDownListNoteTitleId;
    
    protected global::System.Web.UI.WebControls.Label lblStartsWith;
    
    protected global::System.Web.UI.WebControls.DropDownList DropDownListNoteTitleId;
    
    protected global::System.Web.UI.WebControls.TextBox txtNoteSearchFilter;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorDropDownListNoteTitleId;
    
    protected global::System.Web.UI.WebControls.Label LabelforDropDownListConsult;
    
    protected global::System.Web.UI.WebControls.DropDownList DropDownListConsult;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorDropDownListConsult;
    
    protected global::System.Web.UI.WebControls.Panel PanelLinkVisit;
    
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonListEncounterType;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorTextBoxUsername;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TableRowClinicAppointment;
    
    protected global::System.Web.UI.WebControls.Label LabelforDropDownListScheduledClinicAppointment;
    
    protected global::System.Web.UI.WebControls.DropDownList DropDownListScheduledClinicAppointment;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorDropDownListScheduledClinicAppointment;
    
    protected global::System.Web.UI.WebControls.Panel PanelAppointmentFilter;
    
    protected global::System.Web.UI.WebControls.Label Label1;
    
    protected global::System.Web.UI.WebControls.Label LabelForTextBoxAppointmentSearchDateStart;
    
    protected global::System.Web.UI.WebControls.Label LabelforTextBoxAppointmentSearchDateEnd;
    
    protected global::System.Web.UI.WebControls.TextBox TextBoxAppointmentSearchDateStart;
    
    protected global::System.Web.UI.WebControls.CompareValidator AppointmentDateStartValidator;
    
    protected global::System.Web.UI.WebControls.TextBox TextBoxAppointmentSearchDateEnd;
    
    protected global::System.Web.UI.WebControls.CompareValidator AppointmentDateEndValidator;
    
    protected global::System.Web.UI.WebControls.Button ButtonFilterAppointments;
    
    protected global::System.Web.UI.WebControls.CompareValidator AppointmentDateCompareValidator;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TableRowHospitalAdmission;
    
    protected global::System.Web.UI.WebControls.Label LabelforDropDownListHospitalAdmission;
    
    protected global::System.Web.UI.WebControls.DropDownList DropDownListHospitalAdmission;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorDropDownListHospitalAdmission;
    
    protected global::System.Web.UI.WebControls.Label LabelHospitalAdmissionNote;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TableRowUnscheduledNewVisitLocation;
    
    protected global::System.Web.UI.WebControls.Label LabelforDropDownListUnscheduleNewVisitLocation;
    
    protected global::System.Web.UI.WebControls.CheckBox CheckBoxUnscheduledNewVisitHistorical;
    
    protected global::System.Web.UI.WebControls.DropDownList DropDownListUnscheduleNewVisitLocation;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorDropDownListUnscheduleNewVisitLocation;
    
    protected global::System.Web.UI.WebControls.Panel PanelNewVisitNote;
    
    protected global::System.Web.UI.WebControls.Label Label2;
    
    protected global::System.Web.UI.WebControls.Label LabelforTextBoxLocationSearchString;
    
    protected global::System.Web.UI.WebControls.TextBox TextBoxLocationSearchString;
    
    protected global::System.Web.UI.WebControls.Button ButtonGetLocations;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TableRowCosigner;
    
    protected global::System.Web.UI.WebControls.Label CosignerListLabel;
    
    protected global::System.Web.UI.WebControls.DropDownList DropDownListCosigner;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator_DropDownListCosigner;
    
    protected global::System.Web.UI.WebControls.Panel PanelCosigner;
    
    protected global::System.Web.UI.WebControls.Label Label3;
    
    protected global::System.Web.UI.WebControls.Label CosignerSearchLabel;
    
    protected global::System.Web.UI.WebControls.TextBox TextBoxCosignerSearch;
    
    protected global::System.Web.UI.WebControls.Button ButtonGetCPRSUsers;
    
    protected global::System.Web.UI.WebControls.Button ButtonContinue;
    
    protected global::System.Web.UI.WebControls.Panel ErrorPanel;
    
    protected global::System.Web.UI.WebControls.Literal MDWSCallError;
}
