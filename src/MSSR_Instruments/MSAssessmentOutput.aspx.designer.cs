using System.Web.UI.WebControls;

public partial class MSSR_Instruments_MSAssessmentOutput
{
    protected Label LabelBreadCrumb;
    protected Label LabelMessage;
    protected Label LabelPatient;
    protected Label LabelLocation;
}
