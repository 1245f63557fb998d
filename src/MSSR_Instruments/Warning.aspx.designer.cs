#pragma warning disable 1591

public partial class MSSR_Instruments_Warning {
    
    protected global::System.Web.UI.WebControls.Label LabelMessage;
}
