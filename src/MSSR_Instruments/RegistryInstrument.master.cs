/*
 * Master page for the registry instrument pages: on init it marks each response uncacheable, on
 * load it points the help link at a page-specific help file, and content pages can set a hidden
 * dirty flag.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class MSSR_Instruments_RegistryInstrument : System.Web.UI.MasterPage
{
    protected ContentPlaceHolder head;
    protected HtmlHead Head1;
    protected Label LabelInactivity;
    protected HyperLink HyperLinkHelp;
    protected HyperLink HyperLinkSystemCheck;
    protected HiddenField dirtyFlag;
    protected HiddenField focusField;
    protected HiddenField HiddenFieldShowSaveMessage;
    protected HiddenField HiddenFieldSaveMessage;
    protected ContentPlaceHolder ContentPlaceHolder;
    protected Panel masterPanel;
    protected Label LabelforlblCurrentUser;
    protected Label LabelCurrentUser;
    protected Panel UserInformation;
    protected HiddenField HiddenFieldActivateInactivityTimeout;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        HyperLinkHelp.NavigateUrl = GetContextSensitiveHelpURL();
    }

    public void SetDirtyFlag(bool flag)
    {
        // Stored as the string "1" or "0" in the hidden field.
        dirtyFlag.Value = flag ? "1" : "0";
    }

    protected void Page_Init(object Sender, EventArgs e)
    {
        // An expiry one second in the past, plus no-cache and no-store, keeps browsers from
        // reusing or storing the page.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.Cache.SetExpires(DateTime.Now.AddSeconds(-1));
        Response.Cache.SetNoStore();
    }

    private string GetContextSensitiveHelpURL()
    {
        // Example: the page type ASP.tbi_instruments_foo_aspx loses its first four characters,
        // gets .html in place of _aspx and drops the prefix, giving ~/help/foo.html.
        return "~/help/" + this.Page.Page.ToString().Substring(4).Replace("_aspx", ".html").Replace("tbi_instruments_", "");
    }
}
