/*
 * Shows pharmacy rows for patients in a grid that is filtered, sorted and paged, with an export of
 * the grid. Page_Load sets the page size and reads the optional patientIcn and year query values.
 * On first load it calls filterData, and the Go, Clear and paging buttons also end in filterData;
 * the sort handler runs its own copy of the same query. Each query calls SP_GetPharmacyInfo, joins
 * demographics, then narrows the rows in memory by drug text, date range, name, ICN and, for some
 * roles, the user's stations. Hidden fields carry state between postbacks: zero-based page number,
 * page count, total records, sort column and direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using IxdeNia;
using IxdeNia.Registries.Business;
using System.Globalization;
using System.Data;
using IxdeNia.Registries;
using System.Data.SqlClient;
using System.IO;
using IxdeNia.Registries.BusinessManager;

public partial class Pharmacy : BasePage
{
    /// <summary>
    /// The filter fields start empty on every request. Before each query they are refilled from the
    /// text boxes and the query string, so nothing typed survives in them between postbacks.
    /// </summary>
    string PatientName = "";
    string PatientICN = string.Empty;
    string DrugClassification = "";
    string ActionDateFrom = "";
    string ActionDateTo = "";
    /// <summary>
    /// Read from HttpContext.Current.User when the page object is built. The cast throws unless the
    /// request principal is a UserAccountManager. Its roles and institutions drive the station
    /// limit applied in both queries.
    /// </summary>
    IxdeNia.Registries.BusinessManager.UserAccountManager _user = (IxdeNia.Registries.BusinessManager.UserAccountManager)HttpContext.Current.User;
    private bool foundRequestVar;
    private Int32 Sta3n;
    /// <summary>
    /// Stays 0 unless a year query value is present. It is passed to the stored procedure with the
    /// ICN on every query.
    /// </summary>
    private Int32 ActionYear;

    /// <summary>
    /// These three overrides return fixed strings that name the page's top menu, its menu item and
    /// its application object code for BasePage.
    /// </summary>
    public override string TopMenuName()
	{
		return "Patients";
	}

	public override string MenuItemName()
	{
		return "Pharmacy";
	}


	public override string AppObjectCode()
	{
		return "MSSR Pharmacy";
	}

    protected void Page_Load(object sender, EventArgs e)
    {
        // The master-page cast and the dirty-flag reset are wrapped so a failure is only logged
        // and loading continues.
        try
        {
            ((RegistryMaster)Master).SetDirtyFlag(false);
        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile("Failure in Pharmacy Page_Load: " + ex.Message);
        }

        // The page-size list uses "-1" for all rows, which maps to int.MaxValue so that Take
        // returns every row. Any other value must parse as an integer. This runs on every request,
        // before any handler, because the page math and Take both read PageSize.
        grdMSPharmacy.PageSize = ddlPageSize.SelectedItem.Value == "-1" ? int.MaxValue : int.Parse(ddlPageSize.SelectedItem.Value);

        

        #region Request Variables.

        // A patientIcn query value refills the ICN box on every request, postbacks included, so it
        // replaces whatever was typed. filterData then reads it back.
        if (!string.IsNullOrEmpty(Request.QueryString["patientIcn"]))
        {
            PatientICN = Request.QueryString["patientIcn"];
            txtPatientICN.Text = PatientICN;
            if (!IsPostBack)
            {
                // Only on first load, the name box takes PatientName, which has not yet been
                // assigned at this point.
                txtPatientName.Text = PatientName;
            }
            foundRequestVar = true;
        }

        if (!string.IsNullOrEmpty(Request.QueryString["year"]))
        {
            // Convert.ToInt32 throws on a year value that is not numeric, and nothing catches that
            // here.
            ActionYear = Convert.ToInt32(Request.QueryString["year"].ToString());
            foundRequestVar = true;
        }

        #endregion


        // On first load the grid starts empty and paging is hidden, then one query runs.
        // filterData makes the paging panel visible again.
        if (!Page.IsPostBack)
        {
            pnlPagingControls.Visible = false;
            grdMSPharmacy.DataSource = null;
            grdMSPharmacy.DataBind();

            setBreadCrumb();
            filterData();
        }
        else
        {
            // On postbacks only the breadcrumb is restored. The grid is rebound only by the event
            // handlers below.
            setBreadCrumb();
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    /// <summary>
    /// Copies the trimmed filter inputs into the fields, then requeries from the first page.
    /// </summary>
    protected void btnGo_Click(object sender, EventArgs e)
    {
       
        if (!(calActionDateFrom.Text.Trim() == ""))
        {
            ActionDateFrom = calActionDateFrom.Text.Trim();
        }

        if (!(calActionDateTo.Text.Trim() == ""))
        {
            ActionDateTo = calActionDateTo.Text.Trim();
        }

        if (!(txtDrugClassification.Text.Trim() == ""))
        {
            DrugClassification = txtDrugClassification.Text.Trim();
        }

        if (!string.IsNullOrEmpty(txtPatientName.Text.Trim()))
        {
            PatientName = txtPatientName.Text.Trim();
        }

        if (!string.IsNullOrEmpty(txtPatientICN.Text.Trim()))
        {
            PatientICN = txtPatientICN.Text.Trim();
        }

        // When present, a PatientICN query value overrides the typed ICN.
        if (Request.QueryString.Get("PatientICN") != null)
        {
            PatientICN = Request.QueryString.Get("PatientICN");
        }

        // Going back to page 0 keeps a narrower filter from opening on a page number past its new
        // page count.
        HiddenFieldCurrentPageNumber.Value = "0";

        filterData();


        
    }


    /// <summary>
    /// Empties every filter box and requeries. The stored page number and sort are kept, and
    /// filterData still applies any PatientICN query value because it reads the query string again.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtDrugClassification.Text = "";
        txtPatientName.Text = "";
        txtPatientICN.Text = "";
        calActionDateFrom.Text = "";
        calActionDateTo.Text = "";
        filterData();
    }

    /// <summary>
    /// Flips the filter panel and sets the link text to what the next click will do.
    /// </summary>
    protected void lnkBtnToggleFilters_OnClick(object sender, EventArgs e)
    {
        if (pnlFilterArea.Visible)
        {
            pnlFilterArea.Visible = false;
            lnkBtnToggleFilters.Text = "Show";
        }
        else
        {
            pnlFilterArea.Visible = true;
            lnkBtnToggleFilters.Text = "Hide";
        }
    }


    /// <summary>
    /// Writes the given grid into the response as HTML under the ms-excel content type, as a
    /// downloadable .xls attachment. The grid is moved into a new HtmlForm before rendering so it
    /// renders inside a form.
    /// </summary>
    private void ExportToExcel(System.Web.UI.WebControls.GridView GridView1, string filename)
    {
        PrepareGridViewForExport(GridView1);

        string attachment = "attachment; filename=" + filename;
        Response.ClearContent();
        Response.AddHeader("content-disposition", attachment);
        Response.ContentType = "application/ms-excel";
        StringWriter sw = new StringWriter();
        System.Web.UI.HtmlTextWriter htw = new System.Web.UI.HtmlTextWriter(sw);
        System.Web.UI.HtmlControls.HtmlForm frm = new System.Web.UI.HtmlControls.HtmlForm();
        GridView1.Parent.Controls.Add(frm);
        frm.Attributes["runat"] = "server";
        frm.Controls.Add(GridView1);
        frm.RenderControl(htw);
        // mso-number-format:\@ makes the spreadsheet treat any cell with class textmode as text,
        // so values such as leading-zero numbers keep their form.
        string style = "<style> .textmode { mso-number-format:\\@; } </style>";
        Response.Write(style);
        Response.Write(sw.ToString());
        Response.Flush();
        // Response.End stops the page with a ThreadAbortException, so no page markup follows the
        // grid and no later code in this request runs.
        Response.End();
    }

    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {

        // The file name carries the local time in yyyyMMdd_HHmmss form. On this postback the grid
        // holds only the rows it shows, so the export contains the current page.
        string filename = "Pharmacy_Export_" + System.DateTime.Now.ToLocalTime().ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xls";
        ExportToExcel(grdMSPharmacy, filename);
    }

    /// <summary>
    /// Rebuilds the same result set as filterData, then works out the direction: clicking the
    /// stored column again flips ASC/DESC, and a new column starts at ASC. The current page number
    /// is kept.
    /// </summary>
    protected void grdMSPharmacy_Sorting(object sender, GridViewSortEventArgs e)
    {

        if (!(calActionDateFrom.Text.Trim() == ""))
        {
            ActionDateFrom = calActionDateFrom.Text.Trim();
        }

        if (!(calActionDateTo.Text.Trim() == ""))
        {
            ActionDateTo = calActionDateTo.Text.Trim();
        }

        if (!(txtDrugClassification.Text.Trim() == ""))
        {
            DrugClassification = txtDrugClassification.Text.Trim();
        }

        if (!string.IsNullOrEmpty(txtPatientName.Text.Trim()))
        {
            PatientName = txtPatientName.Text.Trim();
        }

        if (!string.IsNullOrEmpty(txtPatientICN.Text.Trim()))
        {
            PatientICN = txtPatientICN.Text.Trim();
        }

        if (Request.QueryString.Get("PatientICN") != null)
        {
            PatientICN = Request.QueryString.Get("PatientICN");
        }


        using (MSSRDataClassesDataContext mssr = new MSSRDataClassesDataContext())
        {

            // A blank ICN becomes null before the stored procedure call.
            if (PatientICN != null && PatientICN.Trim() == "")
            {
                PatientICN = null;
            }

            // ToList runs the procedure at once, so the join and every later filter run in memory
            // with LINQ to Objects. The join enumerates MSSRE_PATIENT_DEMs and drops procedure
            // rows that have no demographics row with the same ICN.
            var results = from hf in mssr.SP_GetPharmacyInfo(PatientICN, ActionYear).ToList()
                          join pat in mssr.MSSRE_PATIENT_DEMs on hf.PatientICN equals pat.PatientICN
                          select new MssrPharmacyDisplay
                          {
                              PatientName = hf.PatientName,
                              PatientSSN = Convert.ToInt32(hf.PatientSSN),
                              PatientICN = hf.PatientICN,
                              Sta3n = hf.Sta3n == null ? (int?) null : (int?) hf.Sta3n,
                              ActionDate = hf.ActionDate,
                              ActionStatus = hf.ActionStatus,
                              LocalDrugNameWithDose = hf.LocalDrugNameWithDose,
                              DrugClassification = hf.DrugClassification,
                              DrugClassCode = hf.DrugClassCode,
                              PatientType = hf.PatientType,
                              Ethnicity = pat.Ethnicity,
                              Race = pat.Race
                          };

            // The default order is newest ActionDate first. A valid column sort below replaces it.
            results = results.OrderByDescending(P => P.ActionDate);

            // The drug box matches case-insensitively as a substring of the classification, the
            // drug name with dose, or the class code. For example, "stat" matches any row where
            // one of the three contains STAT in any case.
            if (!string.IsNullOrEmpty(DrugClassification))
            {
                results = results.AsQueryable().Where(eg => eg.DrugClassification.ToLower().Contains(DrugClassification.ToLower())
                                                                            || eg.LocalDrugNameWithDose.ToLower().Contains(DrugClassification.ToLower())
                                                                            || eg.DrugClassCode.ToLower().Contains(DrugClassification.ToLower())
                                                                            );
            }

            // A date range applies only when both dates are given; a single date is ignored. The
            // upper bound is moved one day forward and compared with <, so a To of day D keeps
            // rows up to, but not including, midnight at the start of D+1. Convert.ToDateTime
            // parses with the current culture.
            if (ActionDateFrom != "" && ActionDateTo != "")
            {
                DateTime dtActionDateFrom = Convert.ToDateTime(ActionDateFrom);
                DateTime dtActionDateTo = Convert.ToDateTime(ActionDateTo).AddDays(1);

                results = results.AsQueryable()
                         .Where(eg => eg.ActionDate >= dtActionDateFrom &&
                                      eg.ActionDate < dtActionDateTo);
            }

            // The name match is a case-sensitive substring test, unlike the drug filter.
            if (!string.IsNullOrEmpty(PatientName))
            {
                results = results.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
            }

            // The ICN filters rows only if it parses to a positive int. Text that is not numeric
            // skips this step, although the procedure already received it.
            if (!string.IsNullOrEmpty(PatientICN))
            {
                int patIcn = 0;
                Int32.TryParse(PatientICN, out patIcn);
                if (patIcn > 0)
                {
                    results = results.AsQueryable().Where(eg => eg.PatientICN == patIcn);
                }
            }

            // Users with any of the three role IDs checked in shouldLimitResults see only rows
            // whose Sta3n, as text, is in their stations list.
            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                results = results.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }
            
            // The direction comes from the hidden fields because the query is rebuilt on each
            // click. The grid's own SortDirection is used only when no sort has been stored yet.
            if (!string.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !string.IsNullOrEmpty(HiddenFieldSortExpression.Value))
            {
                if (e.SortExpression == HiddenFieldSortExpression.Value)
                {
                    if (HiddenFieldSortDirection.Value == "ASC")
                    {
                        HiddenFieldSortDirection.Value = "DESC";
                    }
                    else
                    {
                        HiddenFieldSortDirection.Value = "ASC";
                    }
                }
                else
                {
                    HiddenFieldSortDirection.Value = "ASC";
                }

            }
            else
            {
                HiddenFieldSortDirection.Value = e.SortDirection == SortDirection.Ascending ? "ASC" : "DESC";
            }

            // The list is materialized so Dynamic LINQ's string OrderBy runs over objects in
            // memory.
            var results2 = from row in results.ToList()
                           select row;

            // The sort is applied only when SortExpression names a property of
            // MssrPharmacyDisplay. Otherwise the newest-first order stays.
            var results3 = typeof(MssrPharmacyDisplay).GetProperty(e.SortExpression) != null
                ? results2.AsQueryable().OrderBy(e.SortExpression + " " + HiddenFieldSortDirection.Value)
                : results2.AsQueryable();

            // Stored after use so the next click can be compared with it.
            HiddenFieldSortExpression.Value = e.SortExpression;

            int iTotalRecords = results3.Count();
            HiddenFieldTotalRecords.Value = iTotalRecords.ToString();
            // The page count rounds up: 45 rows at size 20 gives 3 pages. At int.MaxValue any
            // nonzero count gives 1, and zero rows give 0.
            int iTotalPages = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(iTotalRecords) / Convert.ToDecimal(grdMSPharmacy.PageSize)));
            HiddenFieldPageCount.Value = iTotalPages.ToString();



            pnlRecordCount.Visible = true;
            // The page number is zero-based. Page 2 at size 20 starts at record 40, and the labels
            // read "Page 3 of N" and "Showing Records 41 - 60", capped at the total.
            int startRecord = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPharmacy.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = iTotalRecords + "  (Showing Records " + (startRecord + 1) + " - " + ((startRecord + grdMSPharmacy.PageSize > iTotalRecords) ? iTotalRecords : (startRecord + grdMSPharmacy.PageSize)) + ")";


            // The handler is attached in code before DataBind so the header row gets its class in
            // this request.
            grdMSPharmacy.RowDataBound += new GridViewRowEventHandler(grdMSPharmacy_RowDataBound); 
            grdMSPharmacy.DataSource = results3.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPharmacy.PageSize).Take(grdMSPharmacy.PageSize);

            grdMSPharmacy.DataBind();
            setEnabledStatusOfPagingControls();
            pnlPagingControls.Visible = true;

        }
    }

    /// <summary>
    /// Gives the header row the CSS class "locked". Data rows are left as bound.
    /// </summary>
    protected void grdMSPharmacy_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;

        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.CssClass = "locked";
        }
    }

    protected void grdMSPharmacy_RowCreated(object sender, GridViewRowEventArgs e)
    {

    }

    /// <summary>
    /// Looks up a name by ICN in MSSR_PATIENT_DEMs, with one data context per call. It returns ""
    /// for a null argument or no match. Convert.ToInt32 throws on a value that is not numeric.
    /// </summary>
    protected string GetPatientName(object patientIcn)
    {
        if (patientIcn != null)
        {
            int patIcn = Convert.ToInt32(patientIcn);

            using (MSSRDataClassesDataContext mssr = new MSSRDataClassesDataContext())
            {
                MSSR_PATIENT_DEM record = mssr.MSSR_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == patIcn);
                if (record != null)
                {
                    return record.PatientName;
                }
            }
        }
        return "";
    }


    /// <summary>
    /// Maps null to 0; any other value goes through Convert.ToInt32, which still throws on text
    /// that is not numeric.
    /// </summary>
    private Int32 return0ForNullValInt(object x)
    {
        if (x == null)
        {
            return 0;
        }
        else
        {
            return Convert.ToInt32(x);
        }
    }

    /// <summary>
    /// The decimal counterpart: null becomes 0, and other values go through Convert.ToDecimal.
    /// </summary>
    private decimal return0ForNullValDec(object x)
    {
        if (x == null)
        {
            return 0;
        }
        else
        {
            return Convert.ToDecimal(x);
        }
    }




    /// <summary>
    /// The main query used by load, Go, Clear and paging. It refreshes the filter fields, builds
    /// the same filtered rows as the sort handler, counts them, reapplies the stored sort, binds
    /// one page and updates the labels and buttons. It never changes the sort direction, so
    /// filtering and paging keep the last chosen order.
    /// </summary>
    private void filterData()
    {
        if (!(calActionDateFrom.Text.Trim() == ""))
        {
            ActionDateFrom = calActionDateFrom.Text.Trim();
        }

        if (!(calActionDateTo.Text.Trim() == ""))
        {
            ActionDateTo = calActionDateTo.Text.Trim();
        }

        if (!(txtDrugClassification.Text.Trim() == ""))
        {
            DrugClassification = txtDrugClassification.Text.Trim();
        }

        if (!string.IsNullOrEmpty(txtPatientName.Text.Trim()))
        {
            PatientName = txtPatientName.Text.Trim();
        }

        if (!string.IsNullOrEmpty(txtPatientICN.Text.Trim()))
        {
            PatientICN = txtPatientICN.Text.Trim();
        }

        if (Request.QueryString.Get("PatientICN") != null)
        {
            PatientICN = Request.QueryString.Get("PatientICN");
        }


        using (MSSRDataClassesDataContext mssr = new MSSRDataClassesDataContext())
        {

            if (PatientICN != null && PatientICN.Trim() == "")
            {
                PatientICN = null;
            }

            var results = from hf in mssr.SP_GetPharmacyInfo(PatientICN, ActionYear).ToList()
                          join pat in mssr.MSSRE_PATIENT_DEMs on hf.PatientICN equals pat.PatientICN
                          select new MssrPharmacyDisplay
                          {
                              PatientName = hf.PatientName,
                              PatientSSN = Convert.ToInt32(hf.PatientSSN),
                              PatientICN = hf.PatientICN,
                              Sta3n = hf.Sta3n == null ? (int?) null : (int?) hf.Sta3n,
                              ActionDate = hf.ActionDate,
                              ActionStatus = hf.ActionStatus,
                              LocalDrugNameWithDose = hf.LocalDrugNameWithDose,
                              DrugClassification = hf.DrugClassification,
                              DrugClassCode = hf.DrugClassCode,
                              PatientType = hf.PatientType,
                              Ethnicity = pat.Ethnicity,
                              Race = pat.Race
                          };

            results = results.OrderByDescending(P => P.ActionDate);

            if (!string.IsNullOrEmpty(DrugClassification))
            {
                results = results.AsQueryable().Where(eg => eg.DrugClassification.ToLower().Contains(DrugClassification.ToLower()) 
                                                                            || eg.LocalDrugNameWithDose.ToLower().Contains(DrugClassification.ToLower())
                                                                            || eg.DrugClassCode.ToLower().Contains(DrugClassification.ToLower())
                                                                            );
            }

            if (ActionDateFrom != "" && ActionDateTo != "")
            {
                DateTime dtActionDateFrom = Convert.ToDateTime(ActionDateFrom);
                DateTime dtActionDateTo = Convert.ToDateTime(ActionDateTo).AddDays(1);

                results = results.AsQueryable()
                         .Where(eg => eg.ActionDate >= dtActionDateFrom &&
                                      eg.ActionDate < dtActionDateTo);
            }

            if (!string.IsNullOrEmpty(PatientName))
            {
                results = results.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
            }

            if (!string.IsNullOrEmpty(PatientICN))
            {
                int patIcn = 0;
                Int32.TryParse(PatientICN, out patIcn);
                if (patIcn > 0)
                {
                    results = results.AsQueryable().Where(eg => eg.PatientICN == patIcn);
                }
            }

            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                results = results.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }

            // The count covers all filtered rows and is taken before sorting and paging.
            int iTotalRecords = results.Count();
            HiddenFieldTotalRecords.Value = iTotalRecords.ToString();
            int iTotalPages = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(iTotalRecords) / Convert.ToDecimal(grdMSPharmacy.PageSize)));
            HiddenFieldPageCount.Value = iTotalPages.ToString();



            pnlRecordCount.Visible = true;

            // The stored sort is reapplied only when both fields are set, the direction is exactly
            // ASC or DESC, and the column is a property of MssrPharmacyDisplay. The Dynamic LINQ
            // string is therefore always "Property ASC" or "Property DESC".
            if (!string.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !string.IsNullOrEmpty(HiddenFieldSortExpression.Value)
                && (HiddenFieldSortDirection.Value == "ASC" || HiddenFieldSortDirection.Value == "DESC")
                && typeof(MssrPharmacyDisplay).GetProperty(HiddenFieldSortExpression.Value) != null)
            {
                results = results.AsQueryable().OrderBy(HiddenFieldSortExpression.Value + " " + HiddenFieldSortDirection.Value);
            }

            // For page P and size S this binds rows P*S through P*S+S-1. A page past the end binds
            // no rows.
            grdMSPharmacy.DataSource = results.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPharmacy.PageSize).Take(grdMSPharmacy.PageSize);

            grdMSPharmacy.DataBind();

            int startRecord = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPharmacy.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = iTotalRecords + "  (Showing Records " + (startRecord + 1) + " - " + ((startRecord + grdMSPharmacy.PageSize > iTotalRecords) ? iTotalRecords : (startRecord + grdMSPharmacy.PageSize)) + ")";

        }



        // now set the paging buttons
        setEnabledStatusOfPagingControls();
        // The paging panel is shown even when nothing matched.
        pnlPagingControls.Visible = true;

    }

    private void setBreadCrumb()
    {
        // Expects the master page to contain a Label with ID LabelBreadCrumb. If FindControl finds
        // none, the next line throws.
        Label lblBreadCrumb = (Label)Master.FindControl("LabelBreadCrumb");
        lblBreadCrumb.Text = "MSSR Pharmacy";
    }


    /// <summary>
    /// Returns true when the user's roles include any of the three IDs below. Both queries then
    /// limit rows to allowedStations.
    /// </summary>
    private bool shouldLimitResults()
    {
        int[] roles = _user.GetRoles();
        if (roles.Contains(409) ||
            roles.Contains(410) ||
            roles.Contains(412))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Turns the user's institution IDs into their STATIONNUMBER values. ToList runs the query
    /// before the context is disposed, and IDs with no matching row add nothing.
    /// </summary>
    private List<string> allowedStations()
    {
        int[] institutionIDs = _user.GetInstitutions();
        using (RegistriesLinqDataContext context = new RegistriesLinqDataContext())
        {
            var query = from inst in context.STD_INSTITUTIONs
                        where institutionIDs.Contains(inst.ID)
                        select inst.STATIONNUMBER;
            return query.ToList();
        }
    }

    /// <summary>
    /// Jumps to page 0 and requeries.
    /// </summary>
    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }
    /// <summary>
    /// Steps back one page. On page 0 nothing happens and the grid is not rebound.
    /// </summary>
    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        int iCurrentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        if (iCurrentPageNumber > 0)
        {
            iCurrentPageNumber--;
            HiddenFieldCurrentPageNumber.Value = iCurrentPageNumber.ToString();
            filterData();
        }
    }
    /// <summary>
    /// Steps forward when the zero-based page is below the stored page count, then requeries.
    /// </summary>
    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        int iCurrentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        int iTotalPages = Convert.ToInt32(HiddenFieldPageCount.Value);
        if (iCurrentPageNumber < iTotalPages)
        {
            iCurrentPageNumber++;
            HiddenFieldCurrentPageNumber.Value = iCurrentPageNumber.ToString();
            filterData();
        }
    }
    /// <summary>
    /// The page count comes from the last query. With 3 pages the stored page becomes 2.
    /// </summary>
    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        int iTotalPages = Convert.ToInt32(HiddenFieldPageCount.Value);
        iTotalPages--; //Since starts with 0 the actual record count of pages 
        HiddenFieldCurrentPageNumber.Value = iTotalPages.ToString();
        filterData();
    }

    /// <summary>
    /// Sets the buttons from the zero-based page and the last index (page count minus one). The
    /// first page of several enables Next/Last; a single page disables all; middle pages enable
    /// all; the last page enables First/Prev. With zero rows the last index is -1, no branch
    /// matches, and the buttons keep their earlier state.
    /// </summary>
    private void setEnabledStatusOfPagingControls()
    {
        int iCurrentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        int iTotalPages = Convert.ToInt32(HiddenFieldPageCount.Value) - 1;
        if (iCurrentPageNumber == 0 && iTotalPages > 0)
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        else if (iCurrentPageNumber == 0 && iTotalPages == 0)
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        else if (iCurrentPageNumber == 1 && iTotalPages == 1)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        else if ((iCurrentPageNumber > 0 && iCurrentPageNumber < iTotalPages))
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        else if ((iCurrentPageNumber > 0 && iCurrentPageNumber == iTotalPages))
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
    }
}
