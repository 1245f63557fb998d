// Control fields of ~/Export/ExportAssessmentToExcel.aspx (ExportAssessmentToExcel.aspx beside this file).
public partial class Export_ExportAssessmentToExcel
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.GridView grdMSAssessments;
}
