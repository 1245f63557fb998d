using System;
using System.Collections.Specialized;
using System.Web;
using IxdeNia.Registries.Business;

/// <summary>
/// Where the note summary goes once the note is created: ?return= holds, protected, the event, patient, instance,
/// location and module it returns with; the page shows that the note was submitted, for which patient and location.
/// </summary>
public partial class MSSR_Instruments_MSAssessmentOutput : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        NameValueCollection returned;
        try
        {
            returned = HttpUtility.ParseQueryString(QueryString.Decrypt(Request.QueryString["return"]));
        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile("MSAssessmentOutput.aspx: return value not readable: " + ex.Message);
            Response.Redirect("Warning.aspx?err=2", false);
            return;
        }

        LabelPatient.Text = returned["patient"];
        LabelLocation.Text = returned["location"];
    }
}
