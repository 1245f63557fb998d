/*
 * Builds the reporting page's charts from the MSSR and registries databases on each load.
 * populateReportCharts opens one MSSR data context and decides once, from the user's roles,
 * whether results are limited to the stations of the user's institutions. It passes that station
 * list, or null for no limit, to the four per-station charts. The pharmacy and prosthetics charts
 * open their own contexts and are shown only to MSSR administrators. The facility charts count
 * rows per station, then swap each station number for the institution's VISTANAME, and two chart
 * handlers adjust bar width and medication labels during binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Telerik.Charting;

public partial class DefaultReporting : BasePage
{
    /// <summary>
    /// The current principal is cast when the page object is built, so a request whose user is not
    /// a UserAccountManager fails with an InvalidCastException before any handler runs.
    /// </summary>
    private UserAccountManager _user = (UserAccountManager)HttpContext.Current.User;

    /// <summary>
    /// Runs on every load, postback or not, so each request re-queries the databases and rebinds
    /// every chart.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The session values are set before any chart work, so they change even if one of the
        // chart queries below throws.
        Session["RegistryName"] = "MS";
        PatientListPage.SessionPatientList = null;

        populateReportCharts();
    }

    /// <summary>
    /// These three overrides of BasePage return fixed strings: the top menu and menu item names,
    /// and the application object code for this page.
    /// </summary>
    public override string TopMenuName()
    {
        return "Reporting";
    }

    public override string MenuItemName()
    {
        return "Reporting";
    }

    public override string AppObjectCode()
    {
        return "MSSR DEFAULT REPORTING";
    }

    /// <summary>
    /// Expects the master page to hold a Label with ID LabelBreadCrumb; FindControl returns null
    /// otherwise, and the assignment then throws.
    /// </summary>
    private void setBreadCrumb()
    {
        Label lblBreadCrumbs = (Label)Master.FindControl("LabelBreadCrumb");
        lblBreadCrumbs.Text = "MSSR Reporting";
    }

    /// <summary>
    /// True when the user holds any of LimitedEndUser, VISN or SiteManager, which makes
    /// populateReportCharts filter the station charts. Every other role, and a user with none of
    /// these three, gets unfiltered results.
    /// </summary>
    private bool shouldLimitResults()
    {
        int[] rolesArray = _user.GetRoles();

        if (rolesArray.Contains<int>((int)IxdeNia.Registries.ReferenceManager.UserRole.LimitedEndUser) ||
            rolesArray.Contains<int>((int)IxdeNia.Registries.ReferenceManager.UserRole.VISN) ||
            rolesArray.Contains<int>((int)IxdeNia.Registries.ReferenceManager.UserRole.SiteManager) )
            return true;
        else
            return false;
    }

    /// <summary>
    /// Maps the user's institution IDs to their STATIONNUMBER values; IDs with no STD_INSTITUTIONs
    /// row drop out. An empty ID array gives an empty list, not null, and an empty list filters
    /// every station chart down to nothing rather than removing the limit.
    /// </summary>
    private List<string> allowedStations() {

        int[] institutionIDs = _user.GetInstitutions();

        using (RegistriesLinqDataContext ctx = new RegistriesLinqDataContext())
        {

            var distinctStationsList =
                from inst in ctx.STD_INSTITUTIONs
                where institutionIDs.Contains(inst.ID)
                select inst.STATIONNUMBER;

            // ToList runs the query while the context is still open; returning the deferred query
            // would fail once the using block disposes the context.
            return distinctStationsList.ToList<string>();

        }
    }

    /// <summary>
    /// Only MSSRAdmin users get this chart; for anyone else it is hidden and no query runs.
    /// </summary>
    private void PopulatePharmcyChart()
    {
        int[] rolesArray = _user.GetRoles();
        if (!rolesArray.Contains<int>((int)IxdeNia.Registries.ReferenceManager.UserRole.MSSRAdmin))
        {
            cht_PharmacyAverageCostByYear.Visible = false;
            return;
        }

        using (MSSRDataClassesDataContext ctx = new MSSRDataClassesDataContext())
        {
            // Each MSSRE_PHARMACY_RPTs row becomes one point, with Years as Key and TotCost cast
            // to int? as Count; no grouping is done here.
            var data = ctx.MSSRE_PHARMACY_RPTs.Select(stn => new {Key = stn.Years, Count = (int?) stn.TotCost});
            // The query is still deferred, so DataBind must run inside the using block, where it
            // executes against the open context.
            cht_PharmacyAverageCostByYear.DataSource = data;
            cht_PharmacyAverageCostByYear.DataBind();
        }
    }

    /// <summary>
    /// Same MSSRAdmin gate as the pharmacy chart; here the rows are materialized with ToList before
    /// binding.
    /// </summary>
    private void PopulateProstheticChart()
    {
        int[] rolesArray = _user.GetRoles();
        if (!rolesArray.Contains<int>((int)IxdeNia.Registries.ReferenceManager.UserRole.MSSRAdmin))
        {
            cht_Prosthetics.Visible = false;
            return;
        }

        using (MSSRDataClassesDataContext ctx = new MSSRDataClassesDataContext())
        {
            var data = ctx.VW_PROSTHETICS_PIEs.Select(stn => new { Prosthetic = stn.Prosthetic, TotalCount = (int?)stn.TotalCount });
            cht_Prosthetics.DataSource = data.ToList();
            cht_Prosthetics.DataBind();
        }
    }

    /// <summary>
    /// Charts how many MSSR_CURRENT_STATUS rows each station has. The grouped counts are read back
    /// through reflection on the anonymous type's Key and Count properties and filtered by
    /// limitedStationsList, where null lets every station through. Each kept station number is then
    /// replaced by its institution's VISTANAME from a second context.
    /// </summary>
    private void PopulatePatientsWithAssessmentsByFacilty(MSSRDataClassesDataContext ctx, List<string> limitedStationsList) {

        var dataRes =
            from stn in ctx.MSSR_CURRENT_STATUS
            group stn by stn.Sta3n into g
            select new {
                Key = g.Key,
                Count = g.Count()
            };


        var distinctStationsList = new List<string>();

        var resList = new List<MSAssessmentNumberObject>();

        var retVal = new List<MSAssessmentNumberObject>();

        MSAssessmentNumberObject finalRes = null;

        // Enumerating dataRes runs the grouped query once; each Key is turned into a string, so a
        // station stored as 101 is matched against the list as "101".
        foreach (object item in dataRes)
        {
            if (item != null) { 

                Type type = item.GetType();

                PropertyInfo key = type.GetProperty("Key");
                string strSTATIONNUMBER = key.GetValue(item, null).ToString();

                //need limited stations to contain this one to add this one
                if (limitedStationsList == null || limitedStationsList.Contains(strSTATIONNUMBER))
                {
                    //make list of vist id numbers to populate dist list that is needed to bind to institution.vistaname right after this
                    distinctStationsList.Add(strSTATIONNUMBER);

                    PropertyInfo count = type.GetProperty("Count");
                    // Count is kept as text, and Facility holds the station number for now, until
                    // the second pass swaps it for the name.
                    finalRes = new MSAssessmentNumberObject(strSTATIONNUMBER, count.GetValue(item, null).ToString());

                    resList.Add(finalRes);
                }
            }

        }

        //now do lookup on std_institution.visid with distinctStationsList

        using (RegistriesLinqDataContext ctx2 = new RegistriesLinqDataContext())
        {

                // foundValidDist stays a deferred query, so each FirstOrDefault in the loop below
                // sends its own query through ctx2 and must run before the using block disposes
                // ctx2.
                var foundValidDist =
            from inst in ctx2.STD_INSTITUTIONs
            where distinctStationsList.Contains(inst.STATIONNUMBER)
            select inst;

            finalRes = null;
            foreach (MSAssessmentNumberObject resListItem in resList)
            {

                finalRes = new MSAssessmentNumberObject();
                // When no institution has this station number, FirstOrDefault gives null and the
                // bar is bound with a null Facility; when several share it, the first row returned
                // supplies the name.
                finalRes.Facility = foundValidDist.Where(inst => inst.STATIONNUMBER == resListItem.Facility)
                    .Select(instItem => instItem.VISTANAME).FirstOrDefault();
                finalRes.Count = resListItem.Count;
                retVal.Add(finalRes);

            }

        } //end fo using, when dispose of linqcontext

        // retVal is a plain list, so it can be bound after ctx2 is disposed.
        chPatsBySta3n.DataSource = retVal;
        chPatsBySta3n.DataBind();

    }

    /// <summary>
    /// Same steps as PopulatePatientsWithAssessmentsByFacilty, but it counts MSSR_HF_Condenseds
    /// rows per station and binds chtAssessmentsBySta3n.
    /// </summary>
    private void PopulateMSAssessmentsByFacilty(MSSRDataClassesDataContext ctx, List<string> limitedStationsList)
    {
        var dataRes =
            from stn in ctx.MSSR_HF_Condenseds
            group stn by stn.Sta3n into g
            select new
            {
                Key = g.Key,
                Count = g.Count()
            };

        var distinctStationsList = new List<string>();

        var resList = new List<MSAssessmentNumberObject>();

        var retVal = new List<MSAssessmentNumberObject>();

        MSAssessmentNumberObject finalRes = null;

        foreach (object item in dataRes)
        {
            if (item != null)
            {

                Type type = item.GetType();

                PropertyInfo key = type.GetProperty("Key");
                string strSTATIONNUMBER = key.GetValue(item, null).ToString();

                //need limited stations to contain this one to add this one
                if (limitedStationsList == null || limitedStationsList.Contains(strSTATIONNUMBER))
                {
                    //make list of vist id numbers to populate dist list that is needed to bind to institution.vistaname right after this
                    distinctStationsList.Add(strSTATIONNUMBER);

                    PropertyInfo count = type.GetProperty("Count");
                    finalRes = new MSAssessmentNumberObject(strSTATIONNUMBER, count.GetValue(item, null).ToString());

                    resList.Add(finalRes);
                }
            }

        }

        //now do lookup on std_institution.visid with distinctStationsList

        using (RegistriesLinqDataContext ctx2 = new RegistriesLinqDataContext())
        {

            var foundValidDist =
        from inst in ctx2.STD_INSTITUTIONs
        where distinctStationsList.Contains(inst.STATIONNUMBER)
        select inst;

            finalRes = null;
            foreach (MSAssessmentNumberObject resListItem in resList)
            {

                finalRes = new MSAssessmentNumberObject();
                finalRes.Facility = foundValidDist.Where(inst => inst.STATIONNUMBER == resListItem.Facility)
                .Select(instItem => instItem.VISTANAME).FirstOrDefault();
                finalRes.Count = resListItem.Count;
                retVal.Add(finalRes);

            }

        } //end fo using, when dispose of linqcontext

        chtAssessmentsBySta3n.DataSource = retVal;
        chtAssessmentsBySta3n.DataBind();

    }

    /// <summary>
    /// Counts MSSR_CURRENT_STATUS rows per PreviousEdmusScore and skips rows whose score is null.
    /// </summary>
    private void PopulateLastEdmus(MSSRDataClassesDataContext ctx, List<string> limitedStationsList)
    {
        // A true checkStations lets every row pass the station test; with no limit list the empty
        // list put in its place only gives Contains a list to call. With a limit list
        // checkStations is false, and a row is kept only if its Sta3n, as a string, is in the
        // list.
        bool checkStations = true;
        if (limitedStationsList == null) 
        {
            checkStations = true;
            limitedStationsList = new List<string>();
        }
        else
            checkStations = false;

        var dataRes = ctx.MSSR_CURRENT_STATUS
            .Where(stn => stn.PreviousEdmusScore != null)
            .Where(stn => checkStations == true ||
                    limitedStationsList.Contains(stn.Sta3n.ToString()))
            .GroupBy(stn => stn.PreviousEdmusScore)
            .Select(g => new
            {
                Key = g.Key,
                Count = g.Count()
            });

        // The grouped query is bound deferred, so it runs here while ctx, which
        // populateReportCharts owns, is still open.
        chtEDMUSScore.DataSource = dataRes;
        chtEDMUSScore.DataBind();
    }

    /// <summary>
    /// Counts current-status rows per normalized first medication, Rx1. ToList pulls the
    /// station-filtered rows into memory with getMed applied to each, and the grouping and counting
    /// then run in memory over those names.
    /// </summary>
    private void PopulateCurrentMedications(MSSRDataClassesDataContext ctx, List<string> limitedStationsList)
    {
        bool checkStations = true;
        if (limitedStationsList == null)
        {
            checkStations = true;
            limitedStationsList = new List<string>();
        }
        else
            checkStations = false;

        var dataRaw = ctx.MSSR_CURRENT_STATUS
            .Where(stn => checkStations == true ||
                    limitedStationsList.Contains(stn.Sta3n.ToString()))
            .Select( eg => new { Rx = getMed(eg.Rx1), Stn = eg.Sta3n })
            .ToList();

        // Example: Rx1 values "Glatiramer 20mg" and "GLATIRAMER ACETATE" both map to "GLATIRAMER"
        // and become one slice with numRx 2.
        var x = dataRaw.GroupBy(rx => new { Rx = rx.Rx })
                      .Select(gg => new { gg.Key.Rx, numRx = gg.Count() });

        var listMeds = new List<MedicationObject>();

        foreach (var item in x)
        {
            var newMedObj = new MedicationObject()
            {
               Rx = item.Rx,
               numRx = item.numRx
            };
            // Rows whose Rx1 was null or empty arrive here as "NO MED FOUND" and are shown as "NO
            // MEDICATION".
            if(newMedObj.Rx.Contains("NO MED FOUND")) newMedObj.Rx = "NO MEDICATION";
            listMeds.Add(newMedObj);
        }

        chtMeds.DataSource = listMeds;
        chtMeds.DataBind();
    }

    /// <summary>
    /// The limit list is worked out once and shared by the four station-based charts, with null
    /// meaning no station filter. All chart methods run inside this one using block, although the
    /// pharmacy and prosthetics charts open contexts of their own.
    /// </summary>
    private void populateReportCharts()
    {

        using (MSSRDataClassesDataContext ctx = new MSSRDataClassesDataContext())
        {


            List<string> limitedStationsList = null;

            if (shouldLimitResults())
            {
                limitedStationsList = allowedStations();
            }

            PopulatePatientsWithAssessmentsByFacilty(ctx, limitedStationsList);
            PopulateMSAssessmentsByFacilty(ctx, limitedStationsList);
            PopulateLastEdmus(ctx, limitedStationsList);
            PopulateCurrentMedications(ctx, limitedStationsList);

            PopulatePharmcyChart();
            PopulateProstheticChart();
        }
    }

    /// <summary>
    /// Collapses a medication string to a fixed name by a case-insensitive substring test, in the
    /// order written, and the first match wins. Example: "Interferon beta-1b 0.25mg" gives
    /// "INTERFERON BETA-1B". An unmatched value such as "Natalizumab 300mg" comes back unchanged,
    /// and null or empty gives "NO MED FOUND".
    /// </summary>
    protected string getMed(string Med)
    {

        if (string.IsNullOrEmpty(Med) || Med == "")
        {
            return "NO MED FOUND";
        }


        if (Med.ToUpper().Contains("INTERFERON BETA-1A"))
        {
            return "INTERFERON BETA-1A";
        }

        
        if (Med.ToUpper().Contains("INTERFERON BETA-1B"))
        {
            return "INTERFERON BETA-1B";
        }
        

        if (Med.ToUpper().Contains("PREDNISONE"))
        {
            return "PREDNISONE";
        }

        if (Med.ToUpper().Contains("GLATIRAMER"))
        {
            return "GLATIRAMER";
        }

        if (Med.ToUpper().Contains("FINGOLIMOD"))
        {
            return "FINGOLIMOD";
        }

        if (Med.ToUpper().Contains("DIMETHYL FUM"))
        {
            return "DIMETHYL FUMERATE";
        }

        if (Med.ToUpper().Contains("DEXAMETHASONE"))
        {
            return "DEXAMETHASONE";
        }

        if (Med.ToUpper().Contains("AZATHIOPRINE"))
        {
            return "AZATHIOPRINE";
        }


        return Med;
    }

    /// <summary>
    /// Picks a bar width from the number of series: more than 15 gives 5, 11 to 15 gives 10, and
    /// anything less gives 15, so 12 series give "10". The browser applies the width through a
    /// script that sets the width attribute of the first rect element inside the chart's client
    /// element; labels and axis title are turned 90 degrees.
    /// </summary>
    protected void chPats_DataBound(object sender, EventArgs e)
    {
        var thisAxis = chPatsBySta3n.PlotArea.XAxis;

        string barWidth;
        int barCount = chPatsBySta3n.PlotArea.Series.Count;
        if (barCount > 15) { barWidth = "5"; }
        else if (barCount > 10) { barWidth = "10"; }
        else { barWidth = "15"; }

        thisAxis.LabelsAppearance.RotationAngle = 90;
        thisAxis.TitleAppearance.RotationAngle = 90;
        String js = "document.getElementById('" + chPatsBySta3n.ClientID + "').getElementsByTagName('rect')[0].setAttribute('width', " + barWidth + ");";
        // Registered under the key "BarWidth" for this page type, so at most one such block is
        // emitted per response.
        Page.ClientScript.RegisterClientScriptBlock(GetType(), "BarWidth", js, true);
    }

    /// <summary>
    /// Rewrites each medication slice's label and tooltip to a short name when the label contains
    /// one of the listed names, tested in the order written. A label matching none of them is kept
    /// as it is.
    /// </summary>
    protected void chtMeds_ItemDataBound(object sender, ChartItemDataBoundEventArgs e)
    {

        String UglyOrigialName = string.Empty;
        String replacementName = string.Empty;
        UglyOrigialName = e.SeriesItem.Label.TextBlock.Text;
        replacementName = UglyOrigialName;

        if (UglyOrigialName.Contains("NO MED FOUND"))
        {
            replacementName = "All Others";
        }
        else if (UglyOrigialName.Contains("OTHER DMT"))
        {
            replacementName = "OTHER DMT";
        }
        else if (UglyOrigialName.Contains("FINGOLIMOD"))
        {
            replacementName = "FINGOLIMOD";
        }
        else if (UglyOrigialName.Contains("DIMETHYL FUMERATE"))
        {
            replacementName = "DIMETHYL FUMERATE";
        }
        else if (UglyOrigialName.Contains("GLATIRAMER"))
        {
            replacementName = "GLATIRAMER";
        }
        else if (UglyOrigialName.Contains("INTERFERON BETA-1A"))
        {
            replacementName = "INTERFERON BETA-1A";
        }
        else if (UglyOrigialName.Contains("INTERFERON BETA-1B"))
        {
            replacementName = "INTERFERON BETA-1B";
        }
        else if (UglyOrigialName.Contains("NATALIZUMAB"))
        {
            replacementName = "NATALIZUMAB";
        }
        e.SeriesItem.Label.TextBlock.Text = replacementName;
        e.SeriesItem.ActiveRegion.Tooltip = replacementName;

    }

    /// <summary>
    /// One slice of the medications chart: the normalized name and the number of current-status
    /// rows that carry it.
    /// </summary>
    private class MedicationObject
    {
        public string Rx { get; set; }
        public int numRx { get; set; }
    }

    /// <summary>
    /// One bar of a facility chart. Count is the per-station row count as text. Facility holds the
    /// station number on the first pass and the VISTANAME on the second.
    /// </summary>
    private class MSAssessmentNumberObject
    {
        public string Facility { get; set; }
        public string Count { get; set; }

        public MSAssessmentNumberObject() { }

        public MSAssessmentNumberObject(string facility, string count)
        {
            Facility = facility;
            Count = count;
        }
    }

} //end of class DefaultReporting
