/*
 * Shows a paged, sortable and filterable grid of fee inpatient invoice rows, and can export the
 * grid as an HTML file that Excel opens. Each search, clear, paging and sort action first reads
 * the filter controls and the query string into the page's fields. It then calls the stored
 * procedure SP_GetFeeInpatientInfo, joins the returned rows to patient demographics by PatientSSN,
 * narrows them with in-memory filters and binds one page. The page number, page count, total and
 * sort state live in hidden fields, so they survive postbacks; filterData and the Sorting handler
 * both read and write them. Users holding certain role IDs see only rows whose Sta3n matches a
 * station number of one of their institutions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business;

public partial class FeeInpatient : BasePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Set to true when either the patientIcn or the year query value is present.
    /// </summary>
    private bool foundRequestVar;
    private int Sta3n;
    private int ActionYear;
    /// <summary>
    /// A new page instance serves each request, so these filter fields start empty every time. An
    /// empty string is what the date checks treat as no filter.
    /// </summary>
    private string PatientName = "";
    private string PatientICN = "";
    private string Procedure = "";
    private string VendorInvoiceDateFrom = "";
    private string VendorInvoiceDateTo = "";
    /// <summary>
    /// The role and institution lookups that limit results both come from this user object.
    /// </summary>
    private UserAccountManager _user = (UserAccountManager)HttpContext.Current.User;

    #region Page Events

    /// <summary>
    /// These three overrides return fixed strings: the top menu name, the menu item name and the
    /// application object code.
    /// </summary>
    public override string TopMenuName()
    {
        return "Patients";
    }

    public override string MenuItemName()
    {

        return "FeeInpatient";
    }

    public override string AppObjectCode()
    {
        return "MSSR FeeInpatient";
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // If clearing the master page's dirty flag fails, the error is logged and the page still
        // loads.
        try
        {
            ((RegistryMaster)Master).SetDirtyFlag(false);
        }
        catch (Exception ex)
        {

            Logging.WriteLogToFile("Failure in FeeInpatient Page_Load: " + ex.Message);

        }

        // A page size of "-1" means all rows. Int32.MaxValue puts every row on page 0, so the page
        // count becomes 1, or 0 when there are no rows.
        grdMSInpatient.PageSize = (ddlPageSize.SelectedItem.Value == "-1") ? Int32.MaxValue : Int32.Parse(ddlPageSize.SelectedItem.Value);


        // The ICN from the query string goes back into the ICN box on every load, postbacks
        // included, so it replaces whatever the user typed.
        if (string.IsNullOrEmpty(Request.QueryString["patientIcn"]) == false)
        {
            PatientICN = Request.QueryString["patientIcn"];
            txtPatientICN.Text = PatientICN;
            // This runs only on first load. At that point PatientName still holds its empty
            // initial value, so the name box is cleared.
            if (!IsPostBack)
            {
                txtPatientName.Text = PatientName;
            }
            foundRequestVar = true;
        }

       

        if (string.IsNullOrEmpty(Request.QueryString["year"]) == false)
        {
            // A year value that is not numeric makes Convert.ToInt32 throw a FormatException.
            ActionYear = Convert.ToInt32(Request.QueryString["year"].ToString());
            foundRequestVar = true;

        }

        // On first load the grid is emptied and then filled by filterData, which shows the paging
        // panel again.
        if (!IsPostBack)
        {
            pnlPagingControls.Visible = false;
            grdMSInpatient.DataSource = null;
            grdMSInpatient.DataBind();

            setBreadCrumb();
            filterData();
        }
        else
        {
            // On a postback the grid keeps its previous rows from view state until an event
            // handler below rebinds it.
            setBreadCrumb();
        }

    }
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

    }
    #endregion



    #region Events

    /// <summary>
    /// Runs a new search. It resets to the first page because the old page index may not exist in
    /// the new result.
    /// </summary>
    protected void btnGo_Click(object sender, EventArgs e)
    {

        if(calVendorInvoiceDateFrom.Text.Trim() != "")
        {
            VendorInvoiceDateFrom = calVendorInvoiceDateFrom.Text.Trim();
        }
        if(calVendorInvoiceDateTo.Text.Trim() != "")
        {
            VendorInvoiceDateTo = calVendorInvoiceDateTo.Text.Trim();
        }
        if(txtProcedure.Text.Trim() != "")
        {
            Procedure = txtProcedure.Text.Trim();
        }
        if (!String.IsNullOrEmpty(txtPatientName.Text.Trim()))
        {
            PatientName = txtPatientName.Text.Trim();
        }

        if (!String.IsNullOrEmpty(txtPatientICN.Text.Trim()))
        {
            PatientICN = txtPatientICN.Text.Trim();
        }

        // ASP.NET query string keys are case-insensitive, so the patientIcn value from the page
        // URL wins over a typed ICN.
        if (Request.QueryString.Get("PatientICN") != null)
        {
            PatientICN = Request.QueryString.Get("PatientICN");
        }
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }

    /// <summary>
    /// Clears the filters and returns to page 0. The hidden sort fields are kept, so the last sort
    /// still applies, and a query-string ICN still filters.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtProcedure.Text = "";
        txtPatientICN.Text = "";
        txtPatientName.Text = "";
        HiddenFieldCurrentPageNumber.Value = "0";
        calVendorInvoiceDateFrom.Text = "";
        calVendorInvoiceDateTo.Text = "";
        filterData();
    }

    /// <summary>
    /// Switches the filter panel's visibility and sets the link text to the action the next click
    /// will perform.
    /// </summary>
    protected void lnkBtnToggleFilters_OnClick(Object sender, EventArgs e)
    {
        if (pnlFilterArea.Visible == true)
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
    /// Writes the grid as HTML with an attachment header, so the browser saves it as an .xls file
    /// that Excel opens.
    /// </summary>
    private void ExportToExcel(GridView GridView1, string filename)
    {
        PrepareGridViewForExport(GridView1);
        string attachment = "attachment; filename=" + filename;
        Response.ClearContent();
        Response.AddHeader("content-disposition", attachment);
        Response.ContentType = "application/ms-excel";
        StringWriter stw = new StringWriter();
        HtmlTextWriter htextw = new HtmlTextWriter(stw);
        HtmlForm frm = new HtmlForm();
        // The grid is moved into a new server form, which is attached to the grid's old parent, so
        // the grid can be rendered on its own into the string writer.
        GridView1.Parent.Controls.Add(frm);
        frm.Attributes["runat"] = "server";
        frm.Controls.Add(GridView1);
        frm.RenderControl(htextw);
        // mso-number-format:\@ makes Excel treat cells with the textmode class as text, so values
        // such as leading-zero numbers are kept as typed.
        string style = @"<style> .textmode { mso-number-format:\@; } </style>";
        Response.Write(style);
        Response.Write(stw.ToString());
        Response.Flush();
        // Response.End stops the request here, so no page markup follows the exported grid.
        Response.End();
    }

    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        // The file name carries a local timestamp, for example
        // Inpatient_Export_yyyyMMdd_HHmmss.xls, so repeated exports get different names.
        string filename = "Inpatient_Export_" + DateTime.Now.ToLocalTime().ToString("yyyyMMdd_HHmmss") + ".xls";
        ExportToExcel(grdMSInpatient, filename);
    }
    #endregion

    #region GridEvents
    /// <summary>
    /// Rebuilds the same filtered result as filterData, works out the new sort direction, sorts by
    /// the clicked column and binds the current page. The page number is not reset when sorting.
    /// </summary>
    protected void grdMSInpatient_Sorting(object sender, GridViewSortEventArgs e)
    {

        //Do the Filtering

         if (calVendorInvoiceDateFrom.Text.Trim() != "")
        {
            VendorInvoiceDateFrom = calVendorInvoiceDateFrom.Text.Trim();
        }
        if(calVendorInvoiceDateTo.Text.Trim() != "")
        {
            VendorInvoiceDateTo = calVendorInvoiceDateTo.Text.Trim();
        }
        if(txtProcedure.Text.Trim() != "")
        {
            Procedure = txtProcedure.Text.Trim();
        }
        if (!String.IsNullOrEmpty(txtPatientName.Text.Trim()))
        {
            PatientName = txtPatientName.Text.Trim();
        }

        if (!String.IsNullOrEmpty(txtPatientICN.Text.Trim()))
        {
            PatientICN = txtPatientICN.Text.Trim();
        }

        if (Request.QueryString.Get("PatientICN") != null)
        {
            PatientICN = Request.QueryString.Get("PatientICN");
        }


        using (MSSRDataClassesDataContext dc = new MSSRDataClassesDataContext())
        {
            // A blank ICN is passed to the stored procedure as null rather than as an empty
            // string.
            if (PatientICN != null && PatientICN.Trim() == "")
            {
                PatientICN = null;
            }

            // The procedure's rows are turned into a List first, so this join and all the later
            // filters run in memory.
            var prtcpnts = (from hf in dc.SP_GetFeeInpatientInfo(PatientICN).ToList()
                            join pat in dc.MSSRE_PATIENT_DEMs on hf.PatientSSN equals pat.PatientSSN
                            select new MssrFeeInpatientDisplay
                            {
                                PatientName = pat.PatientName,
                                PatientSSN = Convert.ToInt32(hf.PatientSSN),
                                PatientICN = pat.PatientICN,
                                Ethnicity = pat.Ethnicity,
                                Race = pat.Race,
                                Sta3n = (hf.Sta3n == null) ? (int?)null : (int?)hf.Sta3n,
                                FeeInpatInvoiceSID = hf.FeeInpatInvoiceSID,
                                VendorInvoiceDate = hf.VendorInvoiceDate,
                                TreatmentFromDate = hf.TreatmentFromDateTime,
                                TreatmentToDate = hf.TreatmentToDateTime,
                                ClaimedAmount = hf.ClaimedAmount,
                                AmountPaid = hf.PaidAmount,
                                Diagnosis = hf.ICD9Diagnosis,
                                Procedure = hf.ICD9ProcedureDescription
                            });

            // Default order is newest vendor invoice first. The Where filters below keep this
            // order.
            prtcpnts = prtcpnts.OrderByDescending(P => P.VendorInvoiceDate);

              if(!String.IsNullOrEmpty(Procedure))
            {
                // The procedure text is matched without regard to case against either the
                // procedure description or the diagnosis; rows where both are null never match.
                prtcpnts = prtcpnts.AsQueryable().Where(eg => (eg.Procedure != null && eg.Procedure.ToLower().Contains(Procedure.ToLower())) || (eg.Diagnosis != null && eg.Diagnosis.ToLower().Contains(Procedure.ToLower())));
            }

            // The date filter applies only when both bounds are given, and it tests
            // TreatmentFromDate, not VendorInvoiceDate.
            if (VendorInvoiceDateFrom != "" && VendorInvoiceDateTo != "")
            {

                DateTime dtTreatmentFromDate = Convert.ToDateTime(VendorInvoiceDateFrom);
                // Adding one day and then using < includes the whole To day. A To value at
                // midnight becomes midnight of the next day, so a treatment starting at 15:00 on
                // the To day still matches.
                DateTime dtTreatmentToDate = Convert.ToDateTime(VendorInvoiceDateTo).AddDays(1);

                prtcpnts = prtcpnts.AsQueryable().Where(eg => eg.TreatmentFromDate >= dtTreatmentFromDate && eg.TreatmentFromDate < dtTreatmentToDate);

            }

            if (!String.IsNullOrEmpty(PatientName))
            {
                // String.Contains is ordinal here, so the name match is case-sensitive.
                prtcpnts = prtcpnts.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
            }




            if (!String.IsNullOrEmpty(PatientICN))
            {
                int patIcn = 0;
                // An ICN that is not numeric, or not above zero, adds no filter here. It was still
                // passed to the stored procedure above.
                Int32.TryParse(PatientICN, out patIcn);
                if (patIcn > 0)
                    prtcpnts = prtcpnts.AsQueryable().Where(eg => eg.PatientICN == patIcn);
            }

            // For limited users, Sta3n is turned into a string so it can be compared with the
            // station-number strings.
            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                prtcpnts = prtcpnts.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }



            // Determine the sort direction.
            if ((HiddenFieldSortDirection.Value != null && HiddenFieldSortDirection.Value != "") && (HiddenFieldSortExpression.Value != null && HiddenFieldSortExpression.Value != ""))
            {
                // Clicking the same column again flips the direction, and a new column starts at
                // ASC. For example, clicking ClaimedAmount twice gives ASC then DESC.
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

                // With no saved sort state, the direction the GridView reports is used.
                HiddenFieldSortDirection.Value = e.SortDirection == SortDirection.Ascending ? "ASC" : "DESC";
            }

            // The rows are materialized once, so the count, the sort and the page all come from
            // the same list.
            List<MssrFeeInpatientDisplay> mssrFeeDisplayList = prtcpnts.ToList();
            IQueryable<MssrFeeInpatientDisplay> mssrFeeDisplayIQueryable = mssrFeeDisplayList.AsQueryable();
            if (isSortableColumn(e.SortExpression) && isSortDirection(HiddenFieldSortDirection.Value))
            {
                // Dynamic LINQ parses a string such as "ClaimedAmount DESC". The two checks above
                // allow only property names and ASC or DESC to reach it.
                mssrFeeDisplayIQueryable = mssrFeeDisplayIQueryable.OrderBy(e.SortExpression + ' ' + HiddenFieldSortDirection.Value);
            }

            // Saved so the next click on this column can be recognized and flipped.
            HiddenFieldSortExpression.Value = e.SortExpression;

            int totalRows = mssrFeeDisplayIQueryable.Count();
            HiddenFieldTotalRecords.Value = totalRows.ToString();

            // The page count is the total divided by the page size, rounded up: 45 rows with a
            // page size of 20 gives 2.25, so 3 pages.
            int pageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(totalRows) / Convert.ToDecimal(grdMSInpatient.PageSize)));
            HiddenFieldPageCount.Value = pageCount.ToString();

            pnlRecordCount.Visible = true;

            int firstRecord = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSInpatient.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            // The upper bound is capped at the total. For page index 2 with 20 rows per page and
            // 45 rows, this shows "Showing Records 41 - 45".
            lblRecordCount.Text = totalRows + "  (Showing Records " + (firstRecord + 1) + " - " + ((firstRecord + grdMSInpatient.PageSize > totalRows) ? totalRows : firstRecord + grdMSInpatient.PageSize) + ")";




            // The handler is attached again on each sort, before DataBind, so header rows get
            // their CSS class.
            grdMSInpatient.RowDataBound += new GridViewRowEventHandler(grdMSInpatient_RowDataBound);

            // Skip and Take select the current page from the sorted list.
            grdMSInpatient.DataSource = mssrFeeDisplayIQueryable.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSInpatient.PageSize).Take(grdMSInpatient.PageSize);
            grdMSInpatient.DataBind();

            setEnabledStatusOfPagingControls();
            pnlPagingControls.Visible = true;
        }




    }


    /// <summary>
    /// Header rows get the locked CSS class.
    /// </summary>
    protected void grdMSInpatient_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.CssClass = "locked";
        }


    }
    protected void grdMSInpatient_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }

    #endregion

    #region Methods


    /// <summary>
    /// Finds a patient's name by ICN in MSSR_PATIENT_DEMs. It returns "" when the argument is null
    /// or no patient matches.
    /// </summary>
    protected string GetPatientName(Object patientIcn)
    {
        if (patientIcn != null)
        {
            int patIcn = Convert.ToInt32(patientIcn);

            using (MSSRDataClassesDataContext dc = new MSSRDataClassesDataContext())
            {
                MSSR_PATIENT_DEM pat = dc.MSSR_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == patIcn);

                if (pat != null)
                    return pat.PatientName;
            }
        }
        return "";
    }



    /// <summary>
    /// Returns 0 for null; any other value goes through Convert.ToInt32.
    /// </summary>
    private int return0ForNullValInt(object x)
    {
        if (x == null)
            return 0;
        else
            return Convert.ToInt32(x);

    }

    /// <summary>
    /// Returns 0 for null; any other value goes through Convert.ToDecimal.
    /// </summary>
    private decimal return0ForNullValDec(object x)
    {
        if (x == null)
            return 0;
        else
            return Convert.ToDecimal(x);

    }







    /// <summary>
    /// Main search path, used by first load, Go, Clear and every paging button. It reads the
    /// filters, queries and filters the rows, reapplies any saved sort and binds the page named in
    /// HiddenFieldCurrentPageNumber.
    /// </summary>
    private void filterData()
    {

       if(calVendorInvoiceDateFrom.Text.Trim() != "")
        {
            VendorInvoiceDateFrom = calVendorInvoiceDateFrom.Text.Trim();
        }
        if(calVendorInvoiceDateTo.Text.Trim() != "")
        {
            VendorInvoiceDateTo = calVendorInvoiceDateTo.Text.Trim();
        }
        if(txtProcedure.Text.Trim() != "")
        {
            Procedure = txtProcedure.Text.Trim();
        }
        if (!String.IsNullOrEmpty(txtPatientName.Text.Trim()))
        {
            PatientName = txtPatientName.Text.Trim();
        }

        if (!String.IsNullOrEmpty(txtPatientICN.Text.Trim()))
        {
            PatientICN = txtPatientICN.Text.Trim();
        }

        if (Request.QueryString.Get("PatientICN") != null)
        {
            PatientICN = Request.QueryString.Get("PatientICN");
        }



        using (MSSRDataClassesDataContext dc = new MSSRDataClassesDataContext())
        {
            if (PatientICN != null && PatientICN.Trim() == "")
            {
                PatientICN = null;
            }

            var prtcpnts = (from hf in dc.SP_GetFeeInpatientInfo(PatientICN).ToList()
                            join pat in dc.MSSRE_PATIENT_DEMs on hf.PatientSSN equals pat.PatientSSN
                            select new MssrFeeInpatientDisplay
                            {
                                PatientName = pat.PatientName,
                                PatientSSN = Convert.ToInt32(hf.PatientSSN),
                                PatientICN = pat.PatientICN,
                                Ethnicity = pat.Ethnicity,
                                Race = pat.Race,
                                Sta3n = (hf.Sta3n == null) ? (int?)null : (int?)hf.Sta3n,
                                FeeInpatInvoiceSID = hf.FeeInpatInvoiceSID,
                                VendorInvoiceDate = hf.VendorInvoiceDate,
                                TreatmentFromDate = hf.TreatmentFromDateTime,
                                TreatmentToDate = hf.TreatmentToDateTime,
                                ClaimedAmount = hf.ClaimedAmount,
                                AmountPaid = hf.PaidAmount,
                                Diagnosis = hf.ICD9Diagnosis,
                                Procedure = hf.ICD9ProcedureDescription
                            });

            prtcpnts = prtcpnts.OrderByDescending(P => P.VendorInvoiceDate);
            if(!String.IsNullOrEmpty(Procedure))
            {
                prtcpnts = prtcpnts.AsQueryable().Where(eg => (eg.Procedure != null && eg.Procedure.ToLower().Contains(Procedure.ToLower())) || (eg.Diagnosis != null && eg.Diagnosis.ToLower().Contains(Procedure.ToLower())));
            }
            if (VendorInvoiceDateFrom != "" && VendorInvoiceDateTo != "")
            {
                DateTime dtTreatmentFromDate = Convert.ToDateTime(VendorInvoiceDateFrom);
                DateTime dtTreatmentToDate = Convert.ToDateTime(VendorInvoiceDateTo).AddDays(1);
                prtcpnts = prtcpnts.AsQueryable().Where(eg => eg.TreatmentFromDate >= dtTreatmentFromDate && eg.TreatmentFromDate  < dtTreatmentToDate);

            }
            if (!String.IsNullOrEmpty(PatientName))
            {
                prtcpnts = prtcpnts.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
            }
            if (!String.IsNullOrEmpty(PatientICN))
            {
                int patIcn = 0;
                Int32.TryParse(PatientICN, out patIcn);
                if (patIcn > 0)
                    prtcpnts = prtcpnts.AsQueryable().Where(eg => eg.PatientICN == patIcn);
            }

            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                prtcpnts = prtcpnts.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }



            // Counted before sorting, because sorting does not change the number of rows.
            int totalRows = prtcpnts.Count();
            HiddenFieldTotalRecords.Value = totalRows.ToString();

            int pageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(totalRows) / Convert.ToDecimal(grdMSInpatient.PageSize)));
            HiddenFieldPageCount.Value = pageCount.ToString();

            pnlRecordCount.Visible = true;


            // A saved, validated sort replaces the default newest-first order, so paging keeps the
            // order the user chose last.
            if (HiddenFieldSortDirection.Value != null && HiddenFieldSortDirection.Value != "" && HiddenFieldSortExpression.Value != null && HiddenFieldSortExpression.Value != ""
                && isSortableColumn(HiddenFieldSortExpression.Value) && isSortDirection(HiddenFieldSortDirection.Value))
            {
                prtcpnts = prtcpnts.AsQueryable().OrderBy(HiddenFieldSortExpression.Value + ' ' + HiddenFieldSortDirection.Value);
            }

            // The page index comes from the hidden field. For index 1 with 20 rows per page, rows
            // 21 to 40 are bound.
            grdMSInpatient.DataSource = prtcpnts.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSInpatient.PageSize).Take(grdMSInpatient.PageSize);
            grdMSInpatient.DataBind();

            int firstRecord = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSInpatient.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = totalRows + "  (Showing Records " + (firstRecord + 1) + " - " + ((firstRecord + grdMSInpatient.PageSize > totalRows) ? totalRows : firstRecord + grdMSInpatient.PageSize) + ")";
        }
        setEnabledStatusOfPagingControls();
        pnlPagingControls.Visible = true;
    }

    /// <summary>
    /// Accepts only a public property name of MssrFeeInpatientDisplay, compared without regard to
    /// case.
    /// </summary>
    private static bool isSortableColumn(string name)
    {
        return !String.IsNullOrEmpty(name)
            && typeof(MssrFeeInpatientDisplay).GetProperties().Any(p => String.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Accepts exactly the upper-case strings "ASC" and "DESC".
    /// </summary>
    private static bool isSortDirection(string direction)
    {
        return direction == "ASC" || direction == "DESC";
    }

    /// <summary>
    /// Sets the master page's breadcrumb label; FindControl must find LabelBreadCrumb or the next
    /// line throws.
    /// </summary>
    private void setBreadCrumb()
    {
        //Page path 
        Label lblPagePath = (Label)this.Master.FindControl("LabelBreadCrumb");
        lblPagePath.Text = "MSSR FeeInpatient";
    }

    /// <summary>
    /// Returns true if the user holds any of the role IDs 409, 410 or 412.
    /// </summary>
    private bool shouldLimitResults()
    {
        int[] user_roles = _user.GetRoles();
        if (user_roles.Contains(409)
            || user_roles.Contains(410)
            || user_roles.Contains(412))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Looks up the station number of each institution ID assigned to the user in STD_INSTITUTIONs.
    /// </summary>
    private List<string> allowedStations()
    {
        int[] institutionIDs = _user.GetInstitutions();
        using (RegistriesLinqDataContext db = new RegistriesLinqDataContext())
        {
            var stationNumbers = from inst in db.STD_INSTITUTIONs
                                 where institutionIDs.Contains(inst.ID)
                                 select inst.STATIONNUMBER;
            return stationNumbers.ToList();
        }
    }


    /// <summary>
    /// Jumps to page index 0 and rebinds.
    /// </summary>
    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }

    /// <summary>
    /// Steps back one page only when not already on the first page.
    /// </summary>
    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        int pageIndex = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);

        if (pageIndex > 0)
        {
            pageIndex--;
            HiddenFieldCurrentPageNumber.Value = pageIndex.ToString();
            filterData();
        }
    }

    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        int pageIndex = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);

        // Compares against the page count stored by the last search.
        if (pageIndex < Convert.ToInt32(HiddenFieldPageCount.Value))
        {
            pageIndex++;
            HiddenFieldCurrentPageNumber.Value = pageIndex.ToString();
            filterData();
        }
    }

    /// <summary>
    /// The last page index is the page count minus one, with a floor of 0 when there are no rows.
    /// </summary>
    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        int pageIndex = Convert.ToInt32(HiddenFieldPageCount.Value);
        pageIndex--;
        if (pageIndex < 0)
            pageIndex = 0;
        HiddenFieldCurrentPageNumber.Value = pageIndex.ToString();
        filterData();

    }

    /// <summary>
    /// Page indexes are zero-based, so numberOfPages holds the last index. With 3 pages it is 2: on
    /// index 0 First and Prev are off, on index 1 all are on, on index 2 Next and Last are off.
    /// With no rows it is -1, no branch matches, and the buttons keep their current state.
    /// </summary>
    private void setEnabledStatusOfPagingControls()
    {
        int currentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        int numberOfPages = Convert.ToInt32(HiddenFieldPageCount.Value) - 1;



        if (currentPageNumber == 0 && numberOfPages > 0)
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        else if (currentPageNumber == 0 && numberOfPages == 0)
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        else if (currentPageNumber == 1 && numberOfPages == 1)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        else if ((currentPageNumber > 0) && (currentPageNumber < numberOfPages))
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        else if (currentPageNumber > 0 && currentPageNumber == numberOfPages)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }

    }

    #endregion


}
