#pragma warning disable 1591

public partial class MSSR_Instruments_MSATNoMDWS {
    
    /// <summary>
    /// LabelBreadCrumb control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label LabelBreadCrumb;
    
    /// <summary>
    /// btnRefreshAttempt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnRefreshAttempt;
}
