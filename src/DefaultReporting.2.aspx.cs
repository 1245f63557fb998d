/*
 * Prepares a reporting page's charts: on load it stores a registry name in session, clears the
 * session patient list, sets six charts to an empty data source and binds only the first. After
 * that chart binds, its handler picks a bar width from the series count, rotates the x-axis labels
 * and title, and adds browser script that applies the width.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.Business;

public partial class DefaultReporting : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["RegistryName"] = "MS";
        PatientListPage.SessionPatientList = null;

        chPatsBySta3n.DataSource = "";

        chPatsBySta3n.DataBind();

        chtAssessmentsBySta3n.DataSource = "";

        chtEDMUSScore.DataSource = "";

        chtMeds.DataSource = "";

        cht_PharmacyAverageCostByYear.DataSource = "";

        cht_Prosthetics.DataSource = "";
    }

    protected void chPats_DataBound(object sender, EventArgs e)
    {
        var thisAxis = chPatsBySta3n.PlotArea.XAxis;

        string barWidth;
        int barCount = chPatsBySta3n.PlotArea.Series.Count;
        // Fewer series get wider bars; for example, 12 series falls in the 11–15 range and gives
        // width "10".
        if (barCount > 15) { barWidth = "5"; }
        else if (barCount > 10) { barWidth = "10"; }
        else { barWidth = "15"; }

        thisAxis.LabelsAppearance.RotationAngle = 90;
        thisAxis.TitleAppearance.RotationAngle = 90;
        // Only the first rect element inside the rendered chart gets the new width.
        String js = "document.getElementById('" + chPatsBySta3n.ClientID + "').getElementsByTagName('rect')[0].setAttribute('width', " + barWidth + ");";
        // Registered under the page type and the key "BarWidth", so registering again under the
        // same pair adds no second script block.
        Page.ClientScript.RegisterClientScriptBlock(GetType(), "BarWidth", js, true);
    }
}
