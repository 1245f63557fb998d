public partial class AdminAddEditMedications
{
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldSortExpression;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldSortDirection;
    protected global::System.Web.UI.WebControls.HiddenField hdnFldMedId;
    protected global::System.Web.UI.WebControls.Label lblError;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.GridView gvMedications;
    protected global::System.Web.UI.WebControls.LinqDataSource LDSMedications;
    protected global::System.Web.UI.WebControls.TextBox txtNewMedicationName;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RFVMedication;
    protected global::System.Web.UI.WebControls.TextBox txtNewMedicationHealthFactor;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RFVHealthFactor;
    protected global::System.Web.UI.WebControls.CheckBox chkBoxNewMedIsInterferonGroup;
    protected global::System.Web.UI.WebControls.CheckBox chkBoxNewMedNumberOfDoses;
    protected global::System.Web.UI.WebControls.GridView GridViewMedReasonStopped;
    protected global::System.Web.UI.WebControls.Button btnAddNewMedicationAndReasonStopped;
    protected global::System.Web.UI.WebControls.Button btnUpdateMedicationAndReasonStopped;
    protected global::System.Web.UI.WebControls.Button btnCancelAddUpdate;
}
