using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

public partial class MSSR_Instruments_MSATNoMDWS : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            determineRefreshButtonVisibility();
        }
    }

    protected void btnRefreshAttempt_Click(object sender, EventArgs e)
    {
        determineRefreshButtonVisibility();
        if (!btnRefreshAttempt.Visible)
        {
            return;
        }

        // build params for Default.aspx
        string querystring = "q9gtw0=" + Session["SiteCode"].ToString() +
            "&yiicf=" + Session["DUZ"].ToString() +
            "&xqi4z=" + Session["DFN"].ToString() +
            "&jbPI0202=" + Session["ServerIP"].ToString() +
            "&27trp=" + Session["ServerPort"].ToString();

        // now redirect to Default.aspx
        Response.Redirect("Default.aspx?" + querystring, true);
    }

    private void determineRefreshButtonVisibility()
    {
        // see if session variables for data passing are still there
        if (Session["SiteCode"] != null &&
            Session["DUZ"] != null &&
            Session["DFN"] != null &&
            Session["ServerIP"] != null &&
            Session["ServerPort"] != null)
        {
            // if they are then show the Retry button
            btnRefreshAttempt.Visible = true;
        }
        else
        {
            // if any of them don't exist then hide/don't show the Retry button
            btnRefreshAttempt.Visible = false;
        }
    }
}
