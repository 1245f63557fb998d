/*
 * Flags the session as timed out on every load, and the OK button's postback writes a script that
 * closes the browser window.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class MSSR_Instruments_InstrumentTimeout : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected Label LabelMessage;
    protected Button ButtonOK;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Session["SessionTimedOut"] = "true";
    }

    protected void ButtonOK_Click(object sender, EventArgs e)
    {
        Response.Write("<script language='javascript'> { window.close();}</script>");
    }
}
