/*
 * Shows a refresh button only while the session holds site code, DUZ, DFN, server IP and port, and
 * on click redirects to Default.aspx carrying those five values in a query string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class MSSR_Instruments_MSATNoVIA : System.Web.UI.Page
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
        // Visibility is recomputed first because the session may have lost values since the page
        // loaded, and building the query string would then call ToString on null.
        if (!this.btnRefreshAttempt.Visible)
        {
            return;
        }
        string qs = "q9gtw0=" + Session["SiteCode"].ToString()
            + "&yiicf=" + Session["DUZ"].ToString()
            + "&xqi4z=" + Session["DFN"].ToString()
            + "&jbPI0202=" + Session["ServerIP"].ToString()
            + "&27trp=" + Session["ServerPort"].ToString();
        // Passing true ends the current response after the redirect.
        Response.Redirect("Default.aspx?" + qs, true);
    }

    private void determineRefreshButtonVisibility()
    {
        if (Session["SiteCode"] != null && Session["DUZ"] != null && Session["DFN"] != null && Session["ServerIP"] != null && Session["ServerPort"] != null)
        {
            this.btnRefreshAttempt.Visible = true;
        }
        else
        {
            this.btnRefreshAttempt.Visible = false;
        }
    }
}
