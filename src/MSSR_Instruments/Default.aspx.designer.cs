#pragma warning disable 1591

public partial class MSSR_Instruments_Default {
    
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummaryPatientInstruments;
    
    protected global::System.Web.UI.WebControls.Panel PanelPatientConfirm;
    
    protected global::System.Web.UI.WebControls.Label LabelBreadCrumb;
    
    protected global::System.Web.UI.WebControls.Panel PanelPatient;
    
    protected global::System.Web.UI.WebControls.Label LabelPatient;
    
    protected global::System.Web.UI.WebControls.Label LabelforTextBoxSSNConfirm;
    
    protected global::System.Web.UI.WebControls.TextBox TextBoxSSNConfirm;
    
    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidatorTextBoxSSN;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorSSN;
    
    protected global::System.Web.UI.WebControls.Label LabelWarningNotificationMessage;
    
    protected global::System.Web.UI.WebControls.Panel PanelInstrumentList;
    
    protected global::System.Web.UI.WebControls.Button btnStartAssessment;
}
