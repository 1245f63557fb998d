using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Script.Serialization;

public partial class Error : System.Web.UI.Page
{
    // This is the base code for the error page. If an error is encountered, it is appended as an ID
    // to this URL and it takes the user to a page with more detail about a the current situation.

    protected void Page_Load(object sender, EventArgs e)
    {
        lbl404.Visible = Request.QueryString["id"] != null && Request.QueryString["id"] == "404";
        lbl408.Visible = Request.QueryString["id"] != null && Request.QueryString["id"] == "408";
        lbl505.Visible = Request.QueryString["id"] != null && Request.QueryString["id"] == "505";
        lbl100.Visible = Request.QueryString["id"] != null && Request.QueryString["id"] == "100";
        lbl101.Visible = Request.QueryString["id"] != null && Request.QueryString["id"] == "101";
        LabelInproperQueryString.Visible = Request.QueryString["id"] != null && Request.QueryString["id"] == "qs";
        lblError.Visible = string.IsNullOrEmpty(Request.QueryString["id"]);
        Label lb = (Label)Master.FindControl("LabelBreadCrumb");
        lb.Text = "Error";
    }
}
