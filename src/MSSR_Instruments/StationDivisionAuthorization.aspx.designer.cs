#pragma warning disable 1591

public partial class MSSR_Instruments_StationDivisionAuthorization {
    
    protected global::System.Web.UI.WebControls.Literal DefaultJavascript;
    
    protected global::System.Web.UI.WebControls.Literal DefaultCCOWContent;
    
    protected global::System.Web.UI.WebControls.Panel SelectionContent;
    
    protected global::System.Web.UI.WebControls.Label ErrorLabel;
    
    protected global::System.Web.UI.WebControls.Label ExtendedErrorLabel;
    
    protected global::System.Web.UI.WebControls.Label InstructionsLabel;
    
    protected global::System.Web.UI.WebControls.ListBox StationBox;
    
    protected global::System.Web.UI.WebControls.Button SubmitButton;
}
