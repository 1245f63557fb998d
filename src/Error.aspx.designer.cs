public partial class Error
{
    protected global::System.Web.UI.WebControls.Label lbl404;
    protected global::System.Web.UI.WebControls.Label lbl408;
    protected global::System.Web.UI.WebControls.Label lbl505;
    protected global::System.Web.UI.WebControls.Label lbl100;
    protected global::System.Web.UI.WebControls.Label lbl101;
    protected global::System.Web.UI.WebControls.Label LabelInproperQueryString;
    protected global::System.Web.UI.WebControls.Label lblError;
}
