#pragma warning disable 1591

public partial class MSSR_Instruments_MSATNoVIA {
    
    protected global::System.Web.UI.WebControls.Label LabelBreadCrumb;
    
    protected global::System.Web.UI.WebControls.Button btnRefreshAttempt;
}
