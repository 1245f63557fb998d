/*
 * Shows a warning page whose message comes from the err query value, with the master page's user
 * information hidden. Codes 1, 9, 11, 12 and 12345 each set a fixed message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager;

public partial class MSSR_Instruments_Warning : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Master.FindControl("UserInformation").Visible = false;       

        string err = string.Empty;

        err = Request.QueryString["err"];

        // A missing err value is null and matches no case, as does any unlisted code, so
        // LabelMessage keeps whatever text the markup gives it.
        switch (err)
        {
            case "1":
                LabelMessage.Text = "MDWS could not make a connection to the CPRS system requested.";
                break;
            case "9":
                LabelMessage.Text = "Data for this patient was modified in a concurrent session.";
                break;
            case "11":
                LabelMessage.Text = "An internal error has occurred that requires termination of this program.  Please close all browsers that you have open in this application.";
                break;
            case "12":
                LabelMessage.Text = "Could not find an associated patient_ICN value for the specified patient";
                break;
            case "12345":
                LabelMessage.Text = "VIA could not make a connection to the CPRS system requested.";
                break;
        }
    }
}
