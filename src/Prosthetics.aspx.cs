/*
 * Shows prosthetic issue records from a database view in a paged, sortable grid, filtered by text
 * boxes, an issue-date range, query-string values and, for some roles, the user's stations.
 * Page_Load sets the page size and query-string filters, then calls filterData on every request;
 * filterData copies control values into private fields, builds a LINQ query, counts, sorts, pages
 * and binds it. The sorting handler rebuilds the same query and flips the sort direction. Paging
 * and sort state live in hidden fields so they survive postbacks, while the private fields start
 * empty on each request. The export button renders the bound grid rows as an HTML attachment
 * served with an Excel content type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager;
using Telerik.Web.UI;
using System.Linq.Dynamic;


public partial class Prosthetics : BasePage
{
    /// <summary>
    /// Filter values for the current request only: they start empty and are refilled from controls
    /// and the query string each time, and an empty string means that filter is not applied.
    /// </summary>
    private String PatientName = "";
    private String PatientICN = "";
    private String ShortDesc = "";
    private String IssueDateFrom = "";
    private String IssueDateTo = "";
    private String ProsType = "";

    private bool foundRequestVar;
    private int Sta3n;

    /// <summary>
    /// The current principal is cast once when the page object is built; shouldLimitResults and
    /// allowedStations read its roles and institutions from it.
    /// </summary>
    UserAccountManager _user = (UserAccountManager)HttpContext.Current.User;


    /// <summary>
    /// BasePage overrides that return this page's menu names and application object code.
    /// </summary>
    public override String TopMenuName()
    {
        return "Patients";
    }

    public override String MenuItemName()
    {
        return "Prosthetics";
    }

    public override String AppObjectCode()
    {
        return "MSSR Prosthetics";
    }

    //**********************************************************************
    //upper control events
    //**********************************************************************

    protected void btnShowAll_Click(object sender, EventArgs e)
    {
        // Redirecting to the bare page URL drops the patientIcn and MedName query values, and the
        // new GET request starts with empty controls.
        String strUrlToNavigateTo = "Prosthetics.aspx";
        Response.Redirect(strUrlToNavigateTo);
    }

    //**********************************************************************
    //pager events
    //**********************************************************************

    protected void ScriptManager1_Navigate(object sender, HistoryEventArgs e)
    {
    }

    //**********************************************************************
    //Main Grid Events
    //**********************************************************************

    protected void Page_Load(object sender, EventArgs e)
    {
        // If the data is modified, This forces the dialog box to display.
        // If the unload script is not needed, set to "false".
        try
        {
            ((RegistryMaster)this.Master).SetDirtyFlag(false);
        }
        catch (Exception ex)
        {
            // The failure is logged and swallowed, so the grid still loads if the master page call
            // throws.
            Logging.WriteLogToFile("Failure in Prosthetics Page_Load: " + ex.Message);
        }

        // A dropdown value of "-1" means all rows and becomes int.MaxValue; any other value is
        // parsed, so "25" gives 25 rows per page.
        grdMSProsthetics.PageSize = ddlPageSize.SelectedItem.Value == "-1" ? int.MaxValue : int.Parse(ddlPageSize.SelectedItem.Value);

        // While patientIcn is in the query string it overwrites the ICN text box on every request,
        // postbacks included.
        if (!String.IsNullOrEmpty(Request.QueryString["patientIcn"]))
        {
            PatientICN = Request.QueryString["patientIcn"];
            txtPatientICN.Text = PatientICN;
            if (!Page.IsPostBack)
                txtPatientName.Text = PatientName;
            foundRequestVar = true;
        }

        // MedName becomes the description filter ProsType; the value "WHEEL" gets special handling
        // in the query.
        if (!String.IsNullOrEmpty(Request.QueryString["MedName"]))
        {
            ProsType = Request.QueryString["MedName"];
            foundRequestVar = true;
        }

        // Both branches rebind through filterData. In ASP.NET, Page_Load runs before postback
        // event handlers, so a button handler that changes the page number or filters binds a
        // second time.
        if (!(Page.IsPostBack))
        {
            pnlPagingControls.Visible = false;
            grdMSProsthetics.DataSource = null;
            grdMSProsthetics.DataBind();
            setBreadCrumb();
            filterData();
        }
        else
        {
            setBreadCrumb();
            filterData();
        }
    }

    
    //************************************
    // Main Grid buttons events
    //************************************
    protected void btnGo_Click(object sender, EventArgs e)
    {
        // The page number is reset to "0" so a new filter always opens on its first page.
        if (calIssueDateFrom.Text != "")
            IssueDateFrom = calIssueDateFrom.Text;

        if (calIssueDateTo.Text != "")
            IssueDateTo = calIssueDateTo.Text;

        if (txtShortDesc.Text.Trim() != "")
            ShortDesc = txtShortDesc.Text.Trim();

        if (!String.IsNullOrEmpty(txtPatientName.Text.Trim()))
            PatientName = txtPatientName.Text.Trim();

        if (!String.IsNullOrEmpty(txtPatientICN.Text.Trim()))
            PatientICN = txtPatientICN.Text.Trim();

        // Request.QueryString looks up keys without regard to case, so this also matches the
        // patientIcn parameter, and a query-string ICN wins over a typed one.
        if (Request.QueryString.Get("PatientICN") != null)
            PatientICN = Request.QueryString.Get("PatientICN");

        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Only controls and fields are cleared. ProsType and any query-string ICN are read again
        // in filterData, and the current page number is kept.
        txtShortDesc.Text = "";
        txtPatientICN.Text = "";
        txtPatientName.Text = "";
        calIssueDateFrom.Text = "";
        calIssueDateTo.Text = "";
        ShortDesc = IssueDateFrom = IssueDateTo = PatientICN = PatientName = "";

        filterData();
    }

    protected void lnkBtnToggleFilters_OnClick(object sender, EventArgs e)
    {
        // Visibility is kept in view state, so the panel and link text stay in step across
        // postbacks.
        if (pnlFilterArea.Visible)
        {
            this.pnlFilterArea.Visible = false;
            this.lnkBtnToggleFilters.Text = "Show";
        }
        else
        {
            this.pnlFilterArea.Visible = true;
            this.lnkBtnToggleFilters.Text = "Hide";
        }
    }

    //***********************************************
    // Excel Export Button Events
    //***********************************************
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    /// <summary>
    /// Renders the grid into a new server form so it can be written outside the page's form, which
    /// the empty VerifyRenderingInServerForm override allows. The output holds only the rows bound
    /// at that point, which is the current page set by filterData during Page_Load.
    /// </summary>
    private void ExportToExcel(GridView GridView1, string filename)
    {
        PrepareGridViewForExport(GridView1);

        string attachment = "attachment; filename=" + filename;

        Response.ClearContent();
        Response.AddHeader("content-disposition", attachment);
        Response.ContentType = "application/ms-excel";
        System.IO.StringWriter stringWrite = new System.IO.StringWriter();
        System.Web.UI.HtmlTextWriter htmlWrite = new System.Web.UI.HtmlTextWriter(stringWrite);
        HtmlForm form = new HtmlForm();
        GridView1.Parent.Controls.Add(form);
        form.Attributes["runat"] = "server";
        form.Controls.Add(GridView1);
        form.RenderControl(htmlWrite);
        // Cells with the textmode class get the Excel text number format, so Excel keeps them as
        // text instead of converting them to numbers.
        string style = @"<style> .textmode { mso-number-format:\@; } </style>";
        Response.Write(style);
        Response.Write(stringWrite.ToString());
        Response.Flush();
        // Response.End stops the rest of the page lifecycle so no page markup follows the exported
        // HTML.
        Response.End();

    }

    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        // The yyyyMMdd_HHmmss timestamp gives each export a distinct name that sorts by time.
        string filename = "Prosthetics_Export_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") +
                          ".xls";
        ExportToExcel(this.grdMSProsthetics, filename);
    }

    //*************************************************************
    // Gridview sorting
    //*************************************************************

    protected void grdMSProsthetics_Sorting(object sender, GridViewSortEventArgs e)
    {
        // This handler repeats filterData's field loading and query building; a change to one
        // filter must be made in both places or sorting and paging will show different rows.
        if (calIssueDateFrom.Text != "")
            IssueDateFrom = calIssueDateFrom.Text;

        if (calIssueDateTo.Text != "")
            IssueDateTo = calIssueDateTo.Text;

        if (txtShortDesc.Text.Trim() != "")
            ShortDesc = txtShortDesc.Text.Trim();

        if (!String.IsNullOrEmpty(txtPatientName.Text.Trim()))
            PatientName = txtPatientName.Text.Trim();

        if (!String.IsNullOrEmpty(txtPatientICN.Text.Trim()))
            PatientICN = txtPatientICN.Text.Trim();

        if (Request.QueryString.Get("PatientICN") != null)
            PatientICN = Request.QueryString.Get("PatientICN");

        using (MSSRDataClassesDataContext dc = new MSSRDataClassesDataContext())
        {
            var procedures = dc.VW_PROSTHETICs;

            // Projects each view row into MssrProstheticsDisplay, casting numeric and date columns
            // to nullable types.
            var result = from hf in procedures
                         select new MssrProstheticsDisplay
                         {   
                            ProviderName = hf.PatientName,
                            Age = (decimal?)hf.Age,
                            Ethnicity = hf.Ethnicity,
                            Gender = Convert.ToString(hf.Gender),
                            HcpcCode = hf.HcpcsCode,
                            HcpcNumber = (decimal?)hf.HcpcsNo,
                            IssueDate =(DateTime?) hf.IssueDate, 
                            PatientICN = (int?)hf.PatientICN,
                            PatientName = hf.PatientName,
                            Race = hf.Race,
                            Sta3n = hf.Sta3n,
                            ProviderID = (int?)hf.ProviderID,
                            Quantity = (decimal?)hf.quantity,
                            ShortDescription = hf.ShortDesc,
                            Source = hf.Source,
                            SourceOfProcurement = hf.SourceOfProcurement
                            
                         };

            // Default order by patient name, used when the requested sort expression or direction
            // fails validation below.
            result = result.OrderBy(P => P.PatientName);

            if (!string.IsNullOrEmpty(ProsType))
            {
                // "WHEEL" matches four substrings case-insensitively. "wheelchr" and "wheelchair"
                // both contain "wheel", so the first test already covers them, and "whlchr"
                // catches the short spelling.
                if (ProsType.Trim() == "WHEEL")
                {
                    result = result.AsQueryable().Where(eg => eg.ShortDescription.ToLower().Contains("wheel") || eg.ShortDescription.ToLower().Contains("whlchr")
                        || eg.ShortDescription.ToLower().Contains("wheelchr") || eg.ShortDescription.ToLower().Contains("wheelchair"));
                }
                else
                {
                    // Any other MedName value is used as a case-insensitive substring of the short
                    // description.
                    result = result.AsQueryable().Where(eg => eg.ShortDescription.ToLower().Contains(ProsType.ToLower().Trim()));
                }
            }

            if (!String.IsNullOrEmpty(ShortDesc.Trim()))
                result = result.AsQueryable().Where(x => x.ShortDescription.ToLower().Contains(ShortDesc.Trim().ToLower()));

            // The date filter applies only when both ends are given. Bounds are inclusive,
            // Convert.ToDateTime parses with the current culture, and a To date with no time
            // compares as midnight at the start of that day.
            if (IssueDateFrom != "" && IssueDateTo != "")
            {
                DateTime dtIssueDateFrom = Convert.ToDateTime(IssueDateFrom);
                DateTime dtIssueDateTo = Convert.ToDateTime(IssueDateTo);
                result = result.AsQueryable().Where(eg => eg.IssueDate >= dtIssueDateFrom && eg.IssueDate <= dtIssueDateTo);
            }


            if (!String.IsNullOrEmpty(PatientName))
            {
                result = result.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
            }

            // If TryParse fails, patIcn stays 0, so a non-numeric or non-positive ICN such as
            // "abc" adds no filter at all instead of matching nothing.
            if (!String.IsNullOrEmpty(PatientICN))
            {
                int patIcn  = 0;
                Int32.TryParse(PatientICN, out patIcn);
                if (patIcn>0)
                {
                    result = result.AsQueryable().Where(eg => eg.PatientICN == patIcn);
                }
            }

            // Only users holding one of the three listed role IDs are limited, to rows whose
            // Sta3n, as a string, is among their station numbers.
            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                result = result.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }


            // Sorting the same column as last time flips ASC and DESC, and a new column starts at
            // ASC. With no stored state, the grid's own direction is used, so clicking Age twice
            // gives ASC and then DESC.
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
                HiddenFieldSortDirection.Value = (e.SortDirection == SortDirection.Ascending) ? "ASC" : "DESC";
            }


            // Only a public property name of MssrProstheticsDisplay and ASC or DESC can reach the
            // Dynamic LINQ OrderBy string; anything else leaves the patient-name order.
            IQueryable<MssrProstheticsDisplay> sortedResult =
                             (isSortableMember(e.SortExpression) && isSortDirection(HiddenFieldSortDirection.Value))
                                 ? result.OrderBy(e.SortExpression + " " + HiddenFieldSortDirection.Value)
                                 : result;
            // Stored so the next click can toggle the direction and so filterData can apply the
            // same order when paging.
            HiddenFieldSortExpression.Value = e.SortExpression;

            Int32 iFilteredRecords = sortedResult.Count();
            HiddenFieldTotalRecords.Value = iFilteredRecords.ToString();
            // The page count rounds up: 53 records at 25 per page gives 53/25 = 2.12, so 3 pages;
            // with the all-rows size it is 1, or 0 when nothing matches.
            Int32 iTotalPages = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(iFilteredRecords) / Convert.ToDecimal(grdMSProsthetics.PageSize)));
            HiddenFieldPageCount.Value = iTotalPages.ToString();
            pnlRecordCount.Visible = true;

            // Page index 2 at 25 per page starts at record 50, so with 53 records the label reads
            // "Showing Records 51 - 53", capped at the filtered total.
            Int32 iFirstRecordOfPageDisplayed = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSProsthetics.PageSize;
            this.lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = iFilteredRecords + "  " +
                                  "(Showing Records " + (iFirstRecordOfPageDisplayed + 1) +
                                  " - " + ((iFirstRecordOfPageDisplayed + grdMSProsthetics.PageSize) > iFilteredRecords ? iFilteredRecords : iFirstRecordOfPageDisplayed + grdMSProsthetics.PageSize) +
                                  ")";

            this.grdMSProsthetics.RowDataBound += new GridViewRowEventHandler(grdMSProsthetics_RowDataBound);
            // Sorting keeps the current page number, so only that slice of the new order is bound.
            grdMSProsthetics.DataSource = sortedResult.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSProsthetics.PageSize).Take(grdMSProsthetics.PageSize);
            grdMSProsthetics.DataBind();
            setEnabledStatusOfPagingControls();
            pnlPagingControls.Visible = true;
        }
    }
    
    //**********************************
    //other main grid events
    //**********************************
    protected void grdMSProsthetics_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The header row gets the "locked" CSS class.
            e.Row.CssClass = "locked";
        }
    }
    protected void grdMSProsthetics_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }
    //***********************************
    //helper functions
    //***********************************

    protected String GetPatientName(object patientIcn)
    {
        // Looks up the demographics row by ICN and returns "" when the argument is null or no
        // patient matches; Convert.ToInt32 throws if the value is not numeric.
        if (patientIcn != null)
        {
            Int32 patIcn = Convert.ToInt32(patientIcn);
            using (MSSRDataClassesDataContext dc = new MSSRDataClassesDataContext())
            {
                MSSR_PATIENT_DEM patient = dc.MSSR_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == patIcn);
                if (patient != null)
                {
                    return patient.PatientName;
                }
            }
        }
        return "";
    }

    //***********************************
    //filter data
    //***********************************

    private void filterData()
    {
        // Filter fields are empty at the start of each request, so a blank control here means that
        // filter is skipped.
        if (calIssueDateFrom.Text != "")
            IssueDateFrom = calIssueDateFrom.Text;

        if (calIssueDateTo.Text != "")
            IssueDateTo = calIssueDateTo.Text;

        if (txtShortDesc.Text.Trim() != "")
            ShortDesc = txtShortDesc.Text.Trim();

        if (!String.IsNullOrEmpty(txtPatientName.Text.Trim()))
            PatientName = txtPatientName.Text.Trim();

        if (!String.IsNullOrEmpty(txtPatientICN.Text.Trim()))
            PatientICN = txtPatientICN.Text.Trim();

        if (Request.QueryString.Get("PatientICN") != null)
            PatientICN = Request.QueryString.Get("PatientICN");

            // Query building matches grdMSProsthetics_Sorting, except that the sort comes only
            // from the stored hidden fields.
            using (MSSRDataClassesDataContext dc = new MSSRDataClassesDataContext())
            {
                var procedures = dc.VW_PROSTHETICs;

                var result = from hf in procedures
                             select new MssrProstheticsDisplay
                             {
                                 ProviderName = hf.PatientName,
                                 Age = (decimal?)hf.Age,
                                 Ethnicity = hf.Ethnicity,
                                 Gender = Convert.ToString(hf.Gender),
                                 HcpcCode = hf.HcpcsCode,
                                 HcpcNumber = (decimal?)hf.HcpcsNo,
                                 IssueDate = (DateTime?)hf.IssueDate,
                                 PatientICN = (int?)hf.PatientICN,
                                 PatientName = hf.PatientName,
                                 Race = hf.Race,
                                 Sta3n = hf.Sta3n,
                                 ProviderID = (int?)hf.ProviderID,
                                 Quantity = (decimal?)hf.quantity,
                                 ShortDescription = hf.ShortDesc,
                                 Source = hf.Source,
                                 SourceOfProcurement = hf.SourceOfProcurement
                             };
                
                if (!string.IsNullOrEmpty(ProsType))
                {
                    if (ProsType.Trim() == "WHEEL")
                    {
                        result = result.AsQueryable().Where(eg => eg.ShortDescription.ToLower().Contains("wheel") || eg.ShortDescription.ToLower().Contains("whlchr")
                            || eg.ShortDescription.ToLower().Contains("wheelchr") || eg.ShortDescription.ToLower().Contains("wheelchair"));
                    }
                    else
                    {
                        result = result.AsQueryable().Where(eg => eg.ShortDescription.ToLower().Contains(ProsType.ToLower().Trim()));
                    }
                }

                if (!String.IsNullOrEmpty(ShortDesc.Trim()))
                    result = result.AsQueryable().Where(x => x.ShortDescription.ToLower().Contains(ShortDesc.Trim().ToLower()));

                if (IssueDateFrom != "" && IssueDateTo != "")
                {
                    DateTime dtIssueDateFrom = Convert.ToDateTime(IssueDateFrom);
                    DateTime dtIssueDateTo = Convert.ToDateTime(IssueDateTo);
                    result = result.AsQueryable().Where(eg => eg.IssueDate >= dtIssueDateFrom && eg.IssueDate <= dtIssueDateTo);
                }


                if (!String.IsNullOrEmpty(PatientName))
                {
                    result = result.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
                }

                if (!String.IsNullOrEmpty(PatientICN))
                {
                    int patIcn = 0;
                    Int32.TryParse(PatientICN, out patIcn);
                    if (patIcn > 0)
                    {
                        result = result.AsQueryable().Where(eg => eg.PatientICN == patIcn);
                    }
                }

                if (shouldLimitResults())
                {
                    List<string> stations = allowedStations();
                    result = result.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
                }

                // Rows are counted after all filters and before paging, so the totals and page
                // count cover every matching row.
                Int32 iFilteredRecords = result.Count();
                HiddenFieldTotalRecords.Value = iFilteredRecords.ToString();
                Int32 iTotalPages = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(iFilteredRecords) / Convert.ToDecimal(grdMSProsthetics.PageSize)));
                HiddenFieldPageCount.Value = iTotalPages.ToString();
                pnlRecordCount.Visible = true;

                // The stored sort is applied again only when both hidden values pass validation;
                // otherwise the query has no explicit order.
                if (isSortDirection(HiddenFieldSortDirection.Value) && isSortableMember(HiddenFieldSortExpression.Value))
                {
                    result = result.OrderBy(HiddenFieldSortExpression.Value + " " + HiddenFieldSortDirection.Value);
                }
                // A null page number is read as page 0 before Skip and Take pick the rows for the
                // current page.
                grdMSProsthetics.DataSource =
                    result.Skip(Convert.ToInt32(return0ForNullValInt(HiddenFieldCurrentPageNumber.Value)) * grdMSProsthetics.PageSize).Take(grdMSProsthetics.PageSize);

                grdMSProsthetics.DataBind();


                // Same record-range label as in the sorting handler, using the current page index
                // and page size.
                Int32 iFirstRecordOfPageDisplayed = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSProsthetics.PageSize;
                this.lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
                lblRecordCount.Text = iFilteredRecords + "  " +
                                      "(Showing Records " + (iFirstRecordOfPageDisplayed + 1) +
                                      " - " + ((iFirstRecordOfPageDisplayed + grdMSProsthetics.PageSize) > iFilteredRecords ? iFilteredRecords : iFirstRecordOfPageDisplayed + grdMSProsthetics.PageSize) +
                                      ")";
            }
            // Paging buttons are updated after the new page count and page number have been
            // stored.
            setEnabledStatusOfPagingControls();
            pnlPagingControls.Visible = true;
    }


    /// <summary>
    /// Property lookup ignores case, so "age" is accepted for Age.
    /// </summary>
    private static bool isSortableMember(string name)
    {
        return !string.IsNullOrEmpty(name) &&
               typeof(MssrProstheticsDisplay).GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null;
    }

    /// <summary>
    /// Only the exact uppercase strings are accepted.
    /// </summary>
    private static bool isSortDirection(string direction)
    {
        return direction == "ASC" || direction == "DESC";
    }

    /// <summary>
    /// Returns 0 for null and otherwise converts with Convert.ToInt32, which throws on text that is
    /// not a number.
    /// </summary>
    int return0ForNullValInt(object x)
    {
        if (x == null)
        {
            return 0;
        }
        return Convert.ToInt32(x);
    }

    /// <summary>
    /// Returns 0 for null and otherwise converts with Convert.ToDecimal.
    /// </summary>
    decimal return0ForNullValDec(object x)
    {
        if(x == null)
        {
            return 0;
        }
        return Convert.ToDecimal(x);
    }
    private void setBreadCrumb()
    {
        // The breadcrumb label is found on the master page; this throws if the master has no
        // control by that name.
        Label LabelBreadCrumb = (Label)this.Master.FindControl("LabelBreadCrumb");
        LabelBreadCrumb.Text = "MSSR Prosthetics";
    }

    bool shouldLimitResults()
    {
        int[] profileIDs = _user.GetRoles();

        // Returns true when any of these three role IDs appears in the user's roles.
        if (profileIDs.Contains(409) || profileIDs.Contains(410) || profileIDs.Contains(412))
            return true;
        else
            return false;
    }

    /// <summary>
    /// Maps the user's institution IDs to station numbers; ToList runs the query before the data
    /// context is disposed.
    /// </summary>
    List<string> allowedStations()
    {
        int[] institutionIDs = _user.GetInstitutions();
        using (RegistriesLinqDataContext dc = new RegistriesLinqDataContext())
        {
            var x = dc.STD_INSTITUTIONs.Where(inst => institutionIDs.Contains(inst.ID)).Select(inst => inst.STATIONNUMBER);
            return x.ToList();
        }
    }

    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        // Jumps to page index 0 and rebinds.
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }

    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        Int32 iCurrentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        // Moving back stops at page index 0.
        if (iCurrentPageNumber > 0)
        {
            iCurrentPageNumber--;
            HiddenFieldCurrentPageNumber.Value = iCurrentPageNumber.ToString();
            filterData();
        }
    }

    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        Int32 iCurrentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        // Moving forward compares the index against the stored page count.
        if (iCurrentPageNumber < Convert.ToInt32(HiddenFieldPageCount.Value))
        {
            iCurrentPageNumber++;
            HiddenFieldCurrentPageNumber.Value = iCurrentPageNumber.ToString();
            filterData();
        }
    }

    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        // The last index is the page count minus one, so 3 pages gives index 2.
        Int32 iCurrentPageNumber = Convert.ToInt32(HiddenFieldPageCount.Value);
        iCurrentPageNumber--;
        HiddenFieldCurrentPageNumber.Value = iCurrentPageNumber.ToString();
        filterData();
    }

    /// <summary>
    /// iPageCount holds the last page index. For example, 3 pages with the current index at 2
    /// reaches the final branch, which turns off Next and Last. If no branch matches, the buttons
    /// keep their earlier state.
    /// </summary>
    private void setEnabledStatusOfPagingControls()
    {
        Int32 iCurrentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        Int32 iPageCount = Convert.ToInt32(HiddenFieldPageCount.Value) - 1;

        if (iCurrentPageNumber == 0 && iPageCount > 0)
        {
            this.btnFirstPage.Enabled = false;
            this.btnPrevPage.Enabled = false;
            this.btnNextPage.Enabled = true;
            this.btnLastPage.Enabled = true;
        }
        else if (iCurrentPageNumber == 0 && iPageCount == 0)
        {
            this.btnFirstPage.Enabled = false;
            this.btnPrevPage.Enabled = false;
            this.btnNextPage.Enabled = false;
            this.btnLastPage.Enabled = false;
        }
        else if (iCurrentPageNumber == 1 && iPageCount == 1)
        {
            this.btnFirstPage.Enabled = true;
            this.btnPrevPage.Enabled = true;
            this.btnNextPage.Enabled = false;
            this.btnLastPage.Enabled = false;
        }
        else if (iCurrentPageNumber > 0 && iCurrentPageNumber < iPageCount)
        {
            this.btnFirstPage.Enabled = true;
            this.btnPrevPage.Enabled = true;
            this.btnNextPage.Enabled = true;
            this.btnLastPage.Enabled = true;
        }
        else if (iCurrentPageNumber > 0 && iCurrentPageNumber == iPageCount)
        {
            this.btnFirstPage.Enabled = true;
            this.btnPrevPage.Enabled = true;
            this.btnNextPage.Enabled = false;
            this.btnLastPage.Enabled = false;
        }
    }

    /// <summary>
    /// Only calls the base implementation.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }
}
