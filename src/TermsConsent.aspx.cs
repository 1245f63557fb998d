using System;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The application status warning that BasePage sends a user to (TermsConsent.aspx?id=flag) before the first page
/// of a session: shows the registry's message; going on marks the warning as seen and returns to the page asked for.
/// </summary>
public partial class TermsConsent : Page
{
    protected Label LabelMessage;
    protected Button ButtonContinue;

    protected void Page_Load(object sender, EventArgs e)
    {
        LabelMessage.Text = Server.HtmlEncode(Convert.ToString(Session["warningMessage"]));
    }

    protected void ButtonContinue_Click(object sender, EventArgs e)
    {
        Session["SkipWarning"] = "Yes";
        string url = Convert.ToString(Session["theUrl"]);
        Response.Redirect(string.IsNullOrEmpty(url) ? "Default.aspx" : url);
    }
}
