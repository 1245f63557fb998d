/*
 * Lists fee service records for patients in a paged, sortable, filterable grid, and can download
 * the grid as an Excel file. To fill the grid, the code calls the SP_GetFeeServiceProvidedInfo
 * stored procedure and joins its rows to patient demographics. It then narrows them by diagnosis
 * text, invoice date range, patient name, patient ICN and, for some roles, the user's stations,
 * and takes one page with Skip and Take. filterData does this on first load, for the filter
 * buttons and for paging; the Sorting handler repeats the same query and also flips the sort
 * direction. Hidden fields carry the page number, page count, total and sort state between
 * postbacks. The private filter fields start fresh on each request and are refilled from the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using IxdeNia.Registries.Business;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Linq.Expressions;
using System.Linq.Dynamic;
using System.Web.Configuration;
using IxdeNia.Registries.BusinessManager;

public class FeeServiceProvided : BasePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Filter values for the current request. A new page instance starts them at their initial
    /// values on every request, so filterData and the Sorting handler refill them from the text
    /// boxes and query string before querying.
    /// </summary>
    private string PatientName = "";
    private string PatientICN = "";
    private string Diagnosis = "";
    private string VendorInvoiceDateFrom = "";
    private string VendorInvoiceDateTo = "";
    private Boolean foundRequestVar = false;
    private int Sta3n;
    private int ActionYear;

    /// <summary>
    /// Cast once when the page object is built; shouldLimitResults and allowedStations read roles
    /// and institutions from it.
    /// </summary>
    private UserAccountManager _user = (UserAccountManager)HttpContext.Current.User;
    /// <summary>
    /// These hidden fields carry paging and sort state across postbacks: a zero-based page index,
    /// the page count and total from the last bind, and the last sort column with ASC or DESC.
    /// </summary>
    protected HiddenField HiddenFieldCurrentPageNumber;
    protected HiddenField HiddenFieldPageCount;
    protected HiddenField HiddenFieldTotalRecords;
    protected HiddenField HiddenFieldSortExpression;
    protected HiddenField HiddenFieldSortDirection;
    protected System.Web.UI.WebControls.Button lnkBtnToggleFilters;
    protected System.Web.UI.WebControls.Label LabelForPatientName;
    protected System.Web.UI.WebControls.TextBox txtPatientName;
    protected System.Web.UI.WebControls.Label LabelForPatientICN;
    protected System.Web.UI.WebControls.TextBox txtPatientICN;
    protected System.Web.UI.WebControls.Label LabelVendorInvoiceDateFrom;
    protected System.Web.UI.WebControls.TextBox calVendorInvoiceDateFrom;
    protected System.Web.UI.WebControls.CompareValidator validateDateFrom;
    protected System.Web.UI.WebControls.TextBox calVendorInvoiceDateTo;
    protected System.Web.UI.WebControls.CompareValidator validateDateTo;
    protected System.Web.UI.WebControls.Label LabelForDiagnosis;
    protected System.Web.UI.WebControls.TextBox txtDiagnosis;
    protected System.Web.UI.WebControls.Button btnGo;
    protected System.Web.UI.WebControls.Button btnClear;
    protected System.Web.UI.WebControls.Panel pnlFilterArea;
    protected System.Web.UI.WebControls.GridView grdMSFeeServiceProvided;
    protected System.Web.UI.WebControls.Button btnFirstPage;
    protected System.Web.UI.WebControls.Button btnPrevPage;
    protected System.Web.UI.WebControls.Button btnNextPage;
    protected System.Web.UI.WebControls.Button btnLastPage;
    protected System.Web.UI.WebControls.Label lblPageStatus;
    protected System.Web.UI.WebControls.Label LabelForResultsPerPage;
    protected System.Web.UI.WebControls.DropDownList ddlPageSize;
    protected System.Web.UI.WebControls.ImageButton imgBtnExportToExcel;
    protected System.Web.UI.WebControls.Panel pnlPagingControls;
    protected System.Web.UI.WebControls.Label LabelForRecordCount;
    protected System.Web.UI.WebControls.Label lblRecordCount;
    protected System.Web.UI.WebControls.Panel pnlRecordCount;

    /// <summary>
    /// Overrides of BasePage that return fixed strings for this page.
    /// </summary>
    public override string TopMenuName()
    {
        return "Patients";
    }

    public override string MenuItemName()
    {
        return "FeeServiceProvided";
    }

    public override string AppObjectCode()
    {
        return "MSSR FeeServiceProvided";
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // A failure here is only logged, so the rest of the load still runs.
        try
        {
            ((RegistryMaster)this.Master).SetDirtyFlag(false);
        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile("Failure in FeeServiceProvided Page_Load: " + ex.Message);
        }


        // Runs on every request, before the click and sort handlers, because all of them page by
        // this size. A choice of "25" gives 25 rows per page; "-1" becomes int.MaxValue, so all
        // rows land on page one.
        grdMSFeeServiceProvided.PageSize = ddlPageSize.SelectedItem.Value == "-1" ? int.MaxValue : int.Parse(ddlPageSize.SelectedItem.Value);

        // A patientIcn query value is written into the ICN box on every request, so filterData,
        // which reads that box, still applies it after postbacks.
        if (!String.IsNullOrEmpty(Request.QueryString["patientIcn"]))
        {
            PatientICN = Request.QueryString["patientIcn"];
            txtPatientICN.Text = PatientICN;
            if (!IsPostBack)
            {
                txtPatientName.Text = PatientName;
            }

            foundRequestVar = true;
        }

        if (!String.IsNullOrEmpty(Request.QueryString["year"]))
        {
            ActionYear = Convert.ToInt32(Request.QueryString["year"].ToString());
            foundRequestVar = true;
        }

        if (!IsPostBack)
        {
            // First load: the grid is emptied and then filled by filterData with the query-string
            // patient, if any, in the default newest-first order.
            pnlPagingControls.Visible = false;
            grdMSFeeServiceProvided.DataSource = null;
            grdMSFeeServiceProvided.DataBind();

            setBreadCrumb();
            filterData();
        }
        else
        {
            // On postbacks, binding is left to the event handler that caused the postback.
            setBreadCrumb();
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    /// <summary>
    /// The trimmed control values copied here are read again inside filterData. The page index is
    /// reset to zero so a new filter starts at its first page, not at a page the smaller result may
    /// not have.
    /// </summary>
    protected void btnGo_Click(object sender, EventArgs e)
    {
        if (calVendorInvoiceDateFrom.Text.Trim() != "")
        {
            VendorInvoiceDateFrom = calVendorInvoiceDateFrom.Text.Trim();
        }

        if (calVendorInvoiceDateTo.Text.Trim() != "")
        {
            VendorInvoiceDateTo = calVendorInvoiceDateTo.Text.Trim();
        }

        if (txtDiagnosis.Text.Trim() != "")
        {
            Diagnosis = txtDiagnosis.Text.Trim();
        }

        if (!String.IsNullOrEmpty(txtPatientName.Text.Trim()))
        {
            PatientName = txtPatientName.Text.Trim();
        }

        if (!String.IsNullOrEmpty(txtPatientICN.Text.Trim()))
        {
            PatientICN = txtPatientICN.Text.Trim();
        }

        // A PatientICN query value, when present, wins over whatever is typed in the ICN box.
        if (Request.QueryString.Get("PatientICN") != null)
        {
            PatientICN = Request.QueryString.Get("PatientICN");
        }

        HiddenFieldCurrentPageNumber.Value = "0";

        filterData();
    }

    /// <summary>
    /// Emptying the boxes removes those filters. A patient from the query string still applies,
    /// because Page_Load already copied it into PatientICN and filterData checks the query string
    /// again.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtDiagnosis.Text = "";
        txtPatientName.Text = "";
        txtPatientICN.Text = "";
        calVendorInvoiceDateFrom.Text = "";
        calVendorInvoiceDateTo.Text = "";
        HiddenFieldCurrentPageNumber.Value = "0";

        filterData();
    }

    /// <summary>
    /// Flips the filter panel's visibility and labels the button with the action the next click
    /// will take.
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
    /// Writes the grid as HTML under an Excel content type and an attachment header, so the browser
    /// downloads it as an .xls file. The grid is moved into a new server form on its parent because
    /// it must render inside a form. The style rule makes Excel read cells with the textmode class
    /// as text. Response.End stops the page, so no normal page markup follows the grid.
    /// </summary>
    private void ExportToExcel(GridView GridView1, string filename)
    {
        PrepareGridViewForExport(GridView1);
        string attachment = "attachment; filename=" + filename;
        Response.ClearContent();
        Response.AddHeader("content-disposition", attachment);
        Response.ContentType = "application/ms-excel";
        StringWriter sw = new StringWriter();
        HtmlTextWriter htw = new HtmlTextWriter(sw);

        HtmlForm frm = new HtmlForm();
        GridView1.Parent.Controls.Add(frm);

        frm.Attributes["runat"] = "server";
        frm.Controls.Add(GridView1);
        frm.RenderControl(htw);
        String style = @"<style> .textmode { mso-number-format:\@; } </style>";
        Response.Write(style);
        Response.Write(sw.ToString());
        Response.Flush();
        Response.End();
    }

    /// <summary>
    /// Only the rows the grid already holds from its last bind are exported, because nothing here
    /// rebinds. The file name carries a yyyyMMdd_HHmmss timestamp.
    /// </summary>
    protected void imgBtnExportToExcel_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        string filename = @"FeeServiceProvided_Export_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + @".xls";
        ExportToExcel(this.grdMSFeeServiceProvided, filename);
    }

    /// <summary>
    /// Runs the same query and filters as filterData, then works out the new sort direction and
    /// applies it. Unlike the filter buttons, it keeps the current page index, so sorting while on
    /// page three shows page three of the newly ordered rows.
    /// </summary>
    protected void grdMSFeeServiceProvided_Sorting(object sender, GridViewSortEventArgs e)
    {
        if (calVendorInvoiceDateFrom.Text.Trim() != "")
        {
            VendorInvoiceDateFrom = calVendorInvoiceDateFrom.Text.Trim();
        }

        if (calVendorInvoiceDateTo.Text.Trim() != "")
        {
            VendorInvoiceDateTo = calVendorInvoiceDateTo.Text.Trim();
        }

        if (txtDiagnosis.Text.Trim() != "")
        {
            Diagnosis = txtDiagnosis.Text.Trim();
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

        using (MSSRDataClassesDataContext data = new MSSRDataClassesDataContext())
        {
            // A blank ICN becomes null before the stored procedure call, so the procedure receives
            // null rather than blank text.
            if (PatientICN != null && PatientICN.Trim() == "")
            {
                PatientICN = null;
            }

            // The procedure rows are loaded into a list first, so the join with MSSRE_PATIENT_DEMs
            // runs in memory. As an inner join, it drops procedure rows that have no matching
            // demographics row and repeats a row once for each demographics match.
            var mssrFeeServices = (from hf in data.SP_GetFeeServiceProvidedInfo(PatientICN).ToList()
                                 join pat in data.MSSRE_PATIENT_DEMs
                                 on hf.PatientICN equals pat.PatientICN
                                 select new MssrFeeServiceProvidedDisplay
                                 {
                                     PatientName = hf.PatientName,
                                     PatientSSN = Convert.ToInt32(hf.PatientSSN),
                                     PatientICN = hf.PatientICN,
                                     Ethnicity = pat.Ethnicity,
                                     Race = pat.Race,
                                     Sta3n = hf.Sta3n == null ? (int?)null : Convert.ToInt32(hf.Sta3n),
                                     VendorInvoiceDate = hf.VendorInvoiceDate,
                                     AmountClaimed = hf.AmountClaimed,
                                     AmountPaid = hf.AmountPaid,
                                     CPTName = hf.CPTName,
                                     DiagnosisLine1 = hf.DiagnosisLine1,
                                     DiagnosisLine2 = hf.DiagnosisLine2,
                                     DiagnosisLine3 = hf.DiagnosisLine3,
                                     FeeVATypeOfService = hf.FeeVATypeOfService,
                                     IBPlaceOfService = hf.IBPlaceOfService,
                                     IBTypeOfService = hf.IBTypeOfService,
                                     PaymentTypeCode = hf.PaymentTypeCode,
                              });
            // Newest invoices come first. The Where filters below keep this order, so it stays the
            // default unless a column sort replaces it.
            mssrFeeServices = mssrFeeServices.OrderByDescending(P => P.VendorInvoiceDate);


            if (!String.IsNullOrEmpty(Diagnosis))
            {
                // Case-insensitive substring match on any of the three diagnosis lines, with
                // missing lines treated as empty; "back" matches "Low Back Pain" in any line.
                mssrFeeServices = mssrFeeServices.Where(eg => (eg.DiagnosisLine1 ?? "").ToLower().Contains(Diagnosis.ToLower())
                                                            || (eg.DiagnosisLine2 ?? "").ToLower().Contains(Diagnosis.ToLower())
                                                            || (eg.DiagnosisLine3 ?? "").ToLower().Contains(Diagnosis.ToLower()));
            }

            // The range applies only when both dates are given and includes both ends; with only
            // one date filled in, no date filter is used.
            if (VendorInvoiceDateFrom != "" && VendorInvoiceDateTo != "")
            {
                DateTime dtVendorInvoiceDateFrom = Convert.ToDateTime(VendorInvoiceDateFrom);
                DateTime dtVendorInvoiceDateTo = Convert.ToDateTime(VendorInvoiceDateTo);

                mssrFeeServices = mssrFeeServices.Where(eg => eg.VendorInvoiceDate >= dtVendorInvoiceDateFrom
                                                            && eg.VendorInvoiceDate <= dtVendorInvoiceDateTo);
            }

            if (!String.IsNullOrEmpty(PatientName))
            {
                // Unlike the diagnosis filter, this match is case-sensitive.
                mssrFeeServices = mssrFeeServices.Where(eg => eg.PatientName.Contains(PatientName));
            }

            if (!String.IsNullOrEmpty(PatientICN))
            {
                // A value that does not parse to a positive integer adds no ICN filter here; the
                // stored procedure still received the raw text.
                int patIcn = 0;
                int.TryParse(PatientICN, out patIcn);
                if (patIcn > 0)
                {
                    mssrFeeServices = mssrFeeServices.Where(eg => eg.PatientICN == patIcn);
                }
            }

            // For users in the listed roles, only rows whose Sta3n, compared as text, equals one
            // of their station numbers remain.
            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                mssrFeeServices = mssrFeeServices.Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }

            // Clicking the stored sort column again flips between ASC and DESC, and clicking
            // another column starts at ASC. With no stored state, the grid's own SortDirection
            // decides. For example, stored AmountPaid ASC plus a click on AmountPaid gives DESC; a
            // click on CPTName after that gives ASC.
            if (!String.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !String.IsNullOrEmpty(HiddenFieldSortExpression.Value))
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
            else if (e.SortDirection == SortDirection.Ascending)
            {
                HiddenFieldSortDirection.Value = "ASC";
            }
            else
            {
                HiddenFieldSortDirection.Value = "DESC";
            }

            // Stored so filterData can reapply this order when the user changes pages.
            HiddenFieldSortExpression.Value = e.SortExpression;

            var mssrResultsAsList = mssrFeeServices.ToList();
            // System.Linq.Dynamic builds the order from text such as "AmountPaid DESC". A sort
            // expression that names no property of MssrFeeServiceProvidedDisplay keeps the
            // newest-first order.
            var orderedMssrSpinalRecords = typeof(MssrFeeServiceProvidedDisplay).GetProperty(e.SortExpression) != null
                ? mssrResultsAsList.AsQueryable().OrderBy(e.SortExpression + " " + HiddenFieldSortDirection.Value)
                : mssrResultsAsList.AsQueryable();

            int TotalRecords = orderedMssrSpinalRecords.Count();

            HiddenFieldTotalRecords.Value = TotalRecords.ToString();
            // Rounds up: 53 records at 25 per page give 2.12, so 3 pages.
            int pageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(TotalRecords) / Convert.ToDecimal(grdMSFeeServiceProvided.PageSize)));
            HiddenFieldPageCount.Value = pageCount.ToString();
            pnlRecordCount.Visible = true;

            // The zero-based index times the page size gives the offset of the first row. On index
            // 2 of 53 rows at 25 per page that offset is 50, so the labels read "Page 3 of 3." and
            // "53  (Showing Records 51 - 53)", because the end is capped at the total.
            int currentFirstRecord = (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSFeeServiceProvided.PageSize);
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = TotalRecords + "  (Showing Records " + (currentFirstRecord + 1) + " - " + (((currentFirstRecord + grdMSFeeServiceProvided.PageSize) > TotalRecords) ? TotalRecords : (currentFirstRecord + grdMSFeeServiceProvided.PageSize)) + ")";

            // Attached before DataBind so the header row gets the locked CSS class during this
            // bind.
            grdMSFeeServiceProvided.RowDataBound += new GridViewRowEventHandler(grdMSFeeServiceProvided_RowDataBound);
            grdMSFeeServiceProvided.DataSource = orderedMssrSpinalRecords.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSFeeServiceProvided.PageSize).Take(grdMSFeeServiceProvided.PageSize);
            grdMSFeeServiceProvided.DataBind();

            setEnabledStatusOfPagingControls();
            pnlPagingControls.Visible = true;
        }
    }

    /// <summary>
    /// Gives the header row the locked CSS class; other row types are left alone.
    /// </summary>
    protected void grdMSFeeServiceProvided_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.CssClass = "locked";
        }
    }

    protected void grdMSFeeServiceProvided_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// Looks the ICN up in MSSR_PATIENT_DEMs and returns the first match's name. Returns an empty
    /// string when the value is null or no patient matches.
    /// </summary>
    protected string GetPatientName(Object patientIcn)
    {
        if (patientIcn != null)
        {
            int patIcn = Convert.ToInt32(patientIcn);
            using (MSSRDataClassesDataContext data = new MSSRDataClassesDataContext())
            {
                var pat = data.MSSR_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == patIcn);
                if (pat != null)
                {
                    return pat.PatientName;
                }
            }
        }

        return "";
    }

    /// <summary>
    /// Null becomes 0; any other value goes through Convert.ToInt32, as the decimal version below
    /// does with Convert.ToDecimal.
    /// </summary>
    private int return0ForNullValInt(object x)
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
    /// Builds the filtered list with the same query and filters as the Sorting handler, counts it,
    /// applies the stored sort and binds one page. The total is counted before sorting. The stored
    /// sort is used only if the direction is ASC or DESC and the expression names a display
    /// property, so paging keeps the user's last column sort without flipping its direction.
    /// </summary>
    private void filterData()
    {
        if (calVendorInvoiceDateFrom.Text.Trim() != "")
        {
            VendorInvoiceDateFrom = calVendorInvoiceDateFrom.Text.Trim();
        }

        if (calVendorInvoiceDateTo.Text.Trim() != "")
        {
            VendorInvoiceDateTo = calVendorInvoiceDateTo.Text.Trim();
        }

        if (txtDiagnosis.Text.Trim() != "")
        {
            Diagnosis = txtDiagnosis.Text.Trim();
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

        using (MSSRDataClassesDataContext data = new MSSRDataClassesDataContext())
        {
            if (PatientICN != null && PatientICN.Trim() == "")
            {
                PatientICN = null;
            }

            // Same in-memory join and projection as in the Sorting handler.
            var mssrFeeServices = (from hf in data.SP_GetFeeServiceProvidedInfo(PatientICN).ToList()
                               join pat in data.MSSRE_PATIENT_DEMs
                               on hf.PatientICN equals pat.PatientICN
                               select new MssrFeeServiceProvidedDisplay
                               {
                                   PatientName = hf.PatientName,
                                   PatientSSN = Convert.ToInt32(hf.PatientSSN),
                                   PatientICN = hf.PatientICN,
                                   Ethnicity = pat.Ethnicity,
                                   Race = pat.Race,
                                   Sta3n = hf.Sta3n == null ? (int?)null : Convert.ToInt32(hf.Sta3n),
                                   VendorInvoiceDate = hf.VendorInvoiceDate,
                                   AmountClaimed = hf.AmountClaimed,
                                   AmountPaid = hf.AmountPaid,
                                   CPTName = hf.CPTName,
                                   DiagnosisLine1 = hf.DiagnosisLine1,
                                   DiagnosisLine2 = hf.DiagnosisLine2,
                                   DiagnosisLine3 = hf.DiagnosisLine3,
                                   FeeVATypeOfService = hf.FeeVATypeOfService,
                                   IBPlaceOfService = hf.IBPlaceOfService,
                                   IBTypeOfService = hf.IBTypeOfService,
                                   PaymentTypeCode = hf.PaymentTypeCode,
                               });

            mssrFeeServices = mssrFeeServices.OrderByDescending(P => P.VendorInvoiceDate);

            if (!String.IsNullOrEmpty(Diagnosis))
            {
                mssrFeeServices = mssrFeeServices.Where(eg => (eg.DiagnosisLine1 ?? "").ToLower().Contains(Diagnosis.ToLower())
                                                            || (eg.DiagnosisLine2 ?? "").ToLower().Contains(Diagnosis.ToLower())
                                                            || (eg.DiagnosisLine3 ?? "").ToLower().Contains(Diagnosis.ToLower()));
            }

            if (VendorInvoiceDateFrom != "" && VendorInvoiceDateTo != "")
            {
                DateTime dtVendorInvoiceDateFrom = Convert.ToDateTime(VendorInvoiceDateFrom);
                DateTime dtVendorInvoiceDateTo = Convert.ToDateTime(VendorInvoiceDateTo);

                mssrFeeServices = mssrFeeServices.Where(eg => eg.VendorInvoiceDate >= dtVendorInvoiceDateFrom
                                                            && eg.VendorInvoiceDate <= dtVendorInvoiceDateTo);
            }

            if (!String.IsNullOrEmpty(PatientName))
            {
                mssrFeeServices = mssrFeeServices.Where(eg => eg.PatientName.Contains(PatientName));
            }

            if (!String.IsNullOrEmpty(PatientICN))
            {
                int patIcn = 0;
                int.TryParse(PatientICN, out patIcn);
                if (patIcn > 0)
                {
                    mssrFeeServices = mssrFeeServices.Where(eg => eg.PatientICN == patIcn);
                }
            }

            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                mssrFeeServices = mssrFeeServices.Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }

            int TotalRecords = mssrFeeServices.Count();
            HiddenFieldTotalRecords.Value = TotalRecords.ToString();
            int pageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(TotalRecords) / Convert.ToDecimal(grdMSFeeServiceProvided.PageSize)));
            HiddenFieldPageCount.Value = pageCount.ToString();
            pnlRecordCount.Visible = true;

            if (!String.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !String.IsNullOrEmpty(HiddenFieldSortExpression.Value)
                && (HiddenFieldSortDirection.Value == "ASC" || HiddenFieldSortDirection.Value == "DESC")
                && typeof(MssrFeeServiceProvidedDisplay).GetProperty(HiddenFieldSortExpression.Value) != null)
            {
                // Rebuilds the order from the hidden fields, for example "CPTName ASC", in place
                // of the newest-first default.
                mssrFeeServices = mssrFeeServices.AsQueryable().OrderBy(HiddenFieldSortExpression.Value + " " + HiddenFieldSortDirection.Value);
            }

            // Skip and Take pick the rows of the current page: index 1 at 25 per page binds rows
            // 26 to 50.
            grdMSFeeServiceProvided.DataSource = mssrFeeServices
                .Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSFeeServiceProvided.PageSize)
                .Take(grdMSFeeServiceProvided.PageSize);
            grdMSFeeServiceProvided.DataBind();

            int currentFirstRecord = (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSFeeServiceProvided.PageSize);
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = TotalRecords + "  (Showing Records " + (currentFirstRecord + 1) + " - " + (((currentFirstRecord + grdMSFeeServiceProvided.PageSize) > TotalRecords) ? TotalRecords : (currentFirstRecord + grdMSFeeServiceProvided.PageSize)) + ")";
        }

        // After the bind the page index and count are current, so the buttons can be enabled to
        // match them.
        setEnabledStatusOfPagingControls();
        pnlPagingControls.Visible = true;
    }

    /// <summary>
    /// Sets the master page's breadcrumb label; both Page_Load branches call this, so the label is
    /// set on every request.
    /// </summary>
    private void setBreadCrumb()
    {
        Label lblBreadCrumb = (Label)this.Master.FindControl("LabelBreadCrumb");
        lblBreadCrumb.Text = "MSSR FeeServiceProvided";
    }

    /// <summary>
    /// True when the user holds any of the roles 409, 410 or 412; those users see only rows from
    /// their own stations.
    /// </summary>
    private bool shouldLimitResults() 
    {
        int[] roles = _user.GetRoles();
        if (roles.Contains(409) || roles.Contains(410) || roles.Contains(412)) 
        {
            return true;
        } 
        else 
        {
            return false;
        }
    }

    /// <summary>
    /// Maps the user's institution IDs to STATIONNUMBER values. ToList runs inside the using block
    /// so the list is filled before the data context is disposed.
    /// </summary>
    private List<string> allowedStations() 
    {
        int[] institutionIDs = _user.GetInstitutions();
        using (RegistriesLinqDataContext data = new RegistriesLinqDataContext()) {
            var stations = from inst in data.STD_INSTITUTIONs
                           where institutionIDs.Contains(inst.ID)
                           select inst.STATIONNUMBER;
            return stations.ToList();
        }
    }

    /// <summary>
    /// Each paging button changes only the hidden page index and calls filterData, which reapplies
    /// the current filters and the stored sort.
    /// </summary>
    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        HiddenFieldCurrentPageNumber.Value = "0";

        filterData();
    }

    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        int currentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        // At index zero nothing happens and the grid is not rebound.
        if (currentPageNumber > 0)
        {
            currentPageNumber = currentPageNumber - 1;
            HiddenFieldCurrentPageNumber.Value = currentPageNumber.ToString();

            filterData();
        }
    }

    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        int currentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        // The index is compared with the page count saved by the last bind.
        if (currentPageNumber < Convert.ToInt32(HiddenFieldPageCount.Value))
        {
            currentPageNumber = currentPageNumber + 1;
            HiddenFieldCurrentPageNumber.Value = currentPageNumber.ToString();

            filterData();
        }
    }

    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        // The last index is one less than the count: 3 pages give index 2.
        int currentPageNumber = Convert.ToInt32(HiddenFieldPageCount.Value);
        currentPageNumber = currentPageNumber - 1;

        HiddenFieldCurrentPageNumber.Value = currentPageNumber.ToString();

        filterData();
    }

    /// <summary>
    /// Enables the buttons from the zero-based index and the last index. With 3 pages, index 0
    /// enables only Next and Last, index 1 enables all four, and index 2 enables only First and
    /// Prev. With no records the page count is 0 and lastPage is -1, so no branch matches and the
    /// buttons keep their earlier state.
    /// </summary>
    private void setEnabledStatusOfPagingControls()
    {
        int currentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        int lastPage = Convert.ToInt32(HiddenFieldPageCount.Value) - 1;

        if (currentPageNumber == 0 && lastPage > 0)
        {
            //first page
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        else if (currentPageNumber == 0 && lastPage == 0)
        {
            //first and only page
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        else if (currentPageNumber == 1 && lastPage == 1)
        {
            //second and last page
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        else if (currentPageNumber > 0 && currentPageNumber < lastPage)
        {
            //middle page
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        else if (currentPageNumber > 0 && currentPageNumber == lastPage)
        {
            //last page
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
    }
}
