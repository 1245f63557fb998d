/*
 * Lists radiology exam rows from a LINQ to SQL view in a paged, sortable GridView, filtered by
 * imaging type, exam date range, patient name and patient ICN, and, for users holding certain
 * roles, limited to the stations of their institutions. Page_Load sets the page size and calls
 * filterData on every request. filterData reads the filter boxes, with a PatientICN query-string
 * value winning over the ICN box, then builds the query, counts it, applies the stored sort and
 * binds one page. Paging and sort state lives in hidden fields: current page index, page count,
 * total records, sort expression and direction. The paging buttons change the page index and
 * rebind through filterData, while grdMSRadiology_Sorting rebuilds the query itself.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using IxdeNia.Registries.Business;
using System.Linq.Dynamic;
using System.Data.Linq.Mapping;
using System.Data.Linq;

public partial class Radiology : BasePage
{
    /// <summary>
    /// Filter values for the current request only, since a new page instance is built per request;
    /// filterData refills them from the text boxes before they are used.
    /// </summary>
    private string PatientName = "";
    private string PatientICN = "";
    private string TypeOfImaging = "";
    private string ExamDateFrom = "";
    private string ExamDateTo = "";
    private bool foundRequestVar = false;

    /// <summary>
    /// Redefine the user object so it will have all the properties available as defined in the UserAccountManager class
    /// </summary>
    private new IxdeNia.Registries.BusinessManager.UserAccountManager _user = (IxdeNia.Registries.BusinessManager.UserAccountManager)HttpContext.Current.User;
    private int Sta3n = 0;  
    
    /// <summary>
    /// This method is included so that the 'Profile' property on the page can be typed which allows for the profile value to be used later in the code.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// This method is included so that the ApplicationInstance property on the page can be 
    /// typed which allows for the profile value to be used later in the code.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    public override string TopMenuName()        { return "Patients"; }
    public override string MenuItemName()       { return "Radiology"; }
    public override string AppObjectCode()      { return "MSSR Radiology"; }
    protected void Page_Load(object sender, EventArgs e)
    {
        #region clear any value from the dirty flag
        // The dirty flag is cleared on every load; a failure here is logged and the rest of the
        // load still runs.
        try
        {
            ((RegistryMaster)this.Master).SetDirtyFlag(false);
        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile("Failure in Radiology Page_Load: " + ex.Message);
        }
        #endregion


        //setup the page size to be based on the selected value from the user
        grdMSRadiology.PageSize = (ddlPageSize.SelectedItem.Value == "-1") ? int.MaxValue : int.Parse(ddlPageSize.SelectedItem.Value);

        // QueryString lookups are case-insensitive, so this patientIcn value is the same parameter
        // that filterData later reads as PatientICN. That parameter filters the grid even if the
        // box is edited.
        if (Request.QueryString["patientIcn"] != "" && Request.QueryString["patientIcn"] != null)
        {
            PatientICN = Request.QueryString["patientIcn"];
            txtPatientICN.Text = PatientICN;
            if (!IsPostBack)
                txtPatientName.Text = PatientName;
            foundRequestVar = true;
        }

        if (!IsPostBack)
        {
            // Hiding the paging panel and binding null only clears the grid briefly, because the
            // filterData call below binds the first page and makes pnlPagingControls visible
            // again.
            pnlPagingControls.Visible = false;
            grdMSRadiology.DataSource = null;
            grdMSRadiology.DataBind();
            setBreadCrumb();
            filterData();

        }
        else
        {
            // Postbacks also rebuild the grid here, before any click handler runs. When a handler
            // such as btnGo or a paging button then calls filterData again, the later bind is the
            // one that renders.
            setBreadCrumb();
            filterData();
        }

    }//EOF Page_Load

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }//EOF OnPreRender

    protected void btnShowAll_Click(Object sender, EventArgs e)
    {
        // Redirecting to the bare page URL drops any patientIcn query parameter and starts a fresh
        // GET, so the filter boxes and the hidden paging and sort fields all start empty.
        Response.Redirect("Radiology.aspx");
    }

    protected void btnGo_Click(object sender, EventArgs e)
    {
        //capture the form variables into page parameters
        if (calExamDateFrom.Text.Trim() != "")
            ExamDateFrom = calExamDateFrom.Text.Trim();

        if (calExamDateTo.Text.Trim() != "")
            ExamDateTo = calExamDateTo.Text.Trim();

        if (txtTypeOfImaging.Text.Trim() != "")
            TypeOfImaging = txtTypeOfImaging.Text.Trim();

        if (!string.IsNullOrEmpty(txtPatientName.Text.Trim()))
            PatientName = txtPatientName.Text.Trim();

        if (!string.IsNullOrEmpty(txtPatientICN.Text.Trim()))
            PatientICN = txtPatientICN.Text.Trim();

        // A PatientICN in the query string overrides whatever was typed in the ICN box.
        if (Request.QueryString.Get("PatientICN") != null)
            PatientICN = Request.QueryString.Get("PatientICN");
        
        // A new search always starts at the first page, because a page index left over from
        // earlier results could point past the end of the new ones.
        HiddenFieldCurrentPageNumber.Value = "0";
        //call the filter data method
        filterData();

    }

    /// <summary>
    /// The current page index and sort in the hidden fields are kept. A PatientICN in the query
    /// string still applies, because filterData reads it again.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        //reset all the filter varibales to their initial state
        txtTypeOfImaging.Text = "";
        txtPatientName.Text = "";
        txtPatientICN.Text = "";
        calExamDateFrom.Text = "";
        calExamDateTo.Text = "";

        //call the filter data method to load the complete dataset
        filterData();
    }

    protected void lnkBtnToggleFilters_OnClick(object sender, EventArgs e)
    {
        // The panel's visibility is kept in view state, so the toggle survives postbacks.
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
    /// Writes the grid as it is currently bound, meaning only the current page of rows, as an HTML
    /// table served as an Excel attachment.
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

        // Moving the grid into a fresh HtmlForm gives it a server form to render inside, so it can
        // be rendered into the string writer on its own.
        HtmlForm frm = new HtmlForm();
        GridView1.Parent.Controls.Add(frm);
        frm.Attributes["runat"] = "server";
        frm.Controls.Add(GridView1);
        frm.RenderControl(htmlWrite);
        // The textmode class sets the Excel number format to text, so cells marked with that class
        // keep their literal value instead of being converted to numbers or dates.
        string style = @"<style> .textmode { mso-number-format:\@; } </style>";

        Response.Write(style);
        Response.Write(stringWrite.ToString());
        // Response.End stops the page here, so none of the normal page markup is added after the
        // spreadsheet content.
        Response.Flush();
        Response.End();
    }//EOF ExportToExcel

    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        // The timestamp in yyyyMMdd_HHmmss form gives each export a distinct file name down to the
        // second.
        string filename = "Radiology_Export_" + DateTime.Now.ToLocalTime().ToString("yyyyMMdd_HHmmss") + ".xls";
        
        ExportToExcel(grdMSRadiology, filename);
    }

    /// <summary>
    /// Repeats filterData's filtering but handles the sort itself. It toggles the direction stored
    /// in the hidden fields and binds the page at the current page index.
    /// </summary>
    protected void grdMSRadiology_Sorting(object sender, GridViewSortEventArgs e)
    {
        //capture the form variables into page parameters
        if (calExamDateFrom.Text.Trim() != "")
            ExamDateFrom = calExamDateFrom.Text.Trim();

        if (calExamDateTo.Text.Trim() != "")
            ExamDateTo = calExamDateTo.Text.Trim();

        if (txtTypeOfImaging.Text.Trim() != "")
            TypeOfImaging = txtTypeOfImaging.Text.Trim();

        if (!string.IsNullOrEmpty(txtPatientName.Text.Trim()))
            PatientName = txtPatientName.Text.Trim();

        if (!string.IsNullOrEmpty(txtPatientICN.Text.Trim()))
            PatientICN = txtPatientICN.Text.Trim();

        if (Request.QueryString.Get("PatientICN") != null)
            PatientICN = Request.QueryString.Get("PatientICN");

        using (MSSRDataClassesDataContext dataContext = new MSSRDataClassesDataContext())
        {
            IQueryable<MssrRadiologysDisplay> query = dataContext.VW_RADIOLOGies.Select(hf => new MssrRadiologysDisplay
            {
                PatientICN = hf.PatientICN,
                PatientName = hf.PatientName,
                Sta3n = hf.Sta3n ?? 0,
                ExamDate = hf.ExamDateTime,
                VerifyingPhysician = hf.VerifyingPhysician,
                RequestingPhysician = hf.RequestingPhysician,
                CPT = hf.CPT ?? 0,
                ProcedureName = hf.ProcedureName,
                TypeOfImaging = hf.TypeOfImaging,
                ImpressionText = hf.ImpressionText,
                Age = hf.Age ?? 0,
                Ethnicity = hf.Ethnicity,
                Race = hf.Race,
                Gender = Convert.ToString(hf.Gender),
                InOut = hf.InOut
            });

            // Default order by patient name, used when the requested sort expression is not a
            // member of MssrRadiologysDisplay.
            query = query.OrderBy(P => P.PatientName);

            //if the type of imaging is set, then match it against the type of imaging and the procedure name
            // using an 'or' condition if either match then show the record.
            if (!string.IsNullOrEmpty(TypeOfImaging.Trim()))
            {
                // Case-insensitive substring match against either the imaging type or the
                // procedure name, so a term found in either column keeps the row.
                query = query.AsQueryable().Where(x => x.TypeOfImaging.ToLower().Contains(TypeOfImaging.Trim().ToLower()) || x.ProcedureName.ToLower().Contains(TypeOfImaging.Trim().ToLower()));
            }

            //check if the dates are valid, then filter the data
            if (ExamDateFrom != "" && ExamDateTo != "")
            {
                DateTime dtExamDateFrom;
                DateTime dtExamDateTo;
                if (DateTime.TryParse(ExamDateFrom, out dtExamDateFrom) && DateTime.TryParse(ExamDateTo, out dtExamDateTo))
                {
                    // The upper bound is midnight at the start of the day after the To date and is
                    // exclusive, so exams at any time on the To day are included. The filter only
                    // applies when both dates are present and both parse; a single date is
                    // ignored.
                    DateTime dtExamDateToEnd = dtExamDateTo.Date.AddDays(1);
                    query = query.AsQueryable().Where(eg => eg.ExamDate >= dtExamDateFrom && eg.ExamDate < dtExamDateToEnd);
                }
            }

            if (!string.IsNullOrEmpty(PatientName))
            {
                query = query.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
            }

            if (!string.IsNullOrEmpty(PatientICN))
            {
                int patIcn = 0;
                // An ICN that is not an integer, or is zero or negative, adds no ICN filter at all
                // rather than returning no rows.
                if (int.TryParse(PatientICN, out patIcn))
                {
                    if (patIcn > 0)
                    { 
                        query = query.AsQueryable().Where(eg => eg.PatientICN == patIcn);
                    }
                }
            }

            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                // Station numbers are strings, so Sta3n is compared as text; a null Sta3n was
                // mapped to 0 above and becomes "0".
                query = query.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }
            
            SortDirection direction = e.SortDirection;

            // Clicking the stored column again flips its direction, and clicking a different
            // column starts at ASC. With no stored sort, the grid's own direction is used. For
            // example, after "ExamDate ASC", clicking ExamDate gives DESC and clicking Age gives
            // ASC.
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
                HiddenFieldSortDirection.Value = (direction == SortDirection.Ascending) ? "ASC" : "DESC";
            }

            // Only names found by isSortableMember are put into the dynamic OrderBy string; any
            // other name leaves the query as it is. The expression is stored either way, and
            // filterData checks it again before using it.
            var queryToRun = isSortableMember(e.SortExpression) ? query.OrderBy(e.SortExpression + " " + HiddenFieldSortDirection.Value) : query;
            HiddenFieldSortExpression.Value = e.SortExpression;

            int intTotalRecords = queryToRun.Count();
            HiddenFieldTotalRecords.Value = intTotalRecords.ToString();
            // The page count rounds up, so 45 records at a page size of 20 give 3 pages. The "-1"
            // page-size choice means int.MaxValue and gives 1 page, and 0 records give 0 pages.
            int intPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(intTotalRecords) / Convert.ToDecimal(grdMSRadiology.PageSize)));
            HiddenFieldPageCount.Value = intPageCount.ToString();
            pnlRecordCount.Visible = true;


            //Figure out which rows to view
            int intCurrentPageFirstRow = (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value)) * grdMSRadiology.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            // For page index 2, a page size of 20 and 45 records, the first row is 40 and the
            // label reads "Showing Records 41 - 45"; the upper number is capped at the total.
            lblRecordCount.Text = intTotalRecords + "  (Showing Records " + (intCurrentPageFirstRow + 1) + " - " + ((intCurrentPageFirstRow + grdMSRadiology.PageSize) > intTotalRecords ? intTotalRecords : (intCurrentPageFirstRow + grdMSRadiology.PageSize)) + ")";

            // Assign the sorted data to the gridview
            grdMSRadiology.RowDataBound += new GridViewRowEventHandler(grdMSRadiology_RowDataBound);
            // Paging happens in the query through Skip and Take, so only one page of rows is
            // fetched.
            grdMSRadiology.DataSource = queryToRun.Skip(Convert.ToInt32(return0ForNullValInt(HiddenFieldCurrentPageNumber.Value)) * grdMSRadiology.PageSize).Take(grdMSRadiology.PageSize);
            grdMSRadiology.DataBind();
            //Activate or desactivate the controls
            setEnabledStatusOfPagingControls();
            pnlPagingControls.Visible = true;

        }
    }

    protected void grdMSRadiology_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Marks the header row with the locked CSS class.
            e.Row.CssClass = "locked";
        }

    }//EOF grdMSRadiology_RowDataBound

    protected void grdMSRadiology_RowCreated(Object sender, GridViewRowEventArgs e)
    {
    }


    /// <summary>
    /// Looks up the demographics record for an ICN and returns its name. A null argument or no
    /// match gives "", and a value Convert.ToInt32 cannot read throws.
    /// </summary>
    protected string GetPatientName(object patientIcn)
    {
        if (patientIcn != null)
        {
            int patIcn = Convert.ToInt32(patientIcn);
            using (MSSRDataClassesDataContext dataContext = new MSSRDataClassesDataContext())
            {
                MSSR_PATIENT_DEM patientDemographics = dataContext.MSSR_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == patIcn);
                if (patientDemographics != null)
                    return patientDemographics.PatientName;
            }
        }

        return "";
    }

    /// <summary>
    /// Null gives 0. Otherwise the value goes through Convert.ToInt32, which throws on text that is
    /// not an integer.
    /// </summary>
    private int return0ForNullValInt(object x)
    {
        if (x == null)
            return 0;
        else
            return Convert.ToInt32(x);
    }

    /// <summary>
    /// Guards the dynamic OrderBy strings. A name is accepted only if it matches a public instance
    /// property or field of MssrRadiologysDisplay, with case-sensitive matching, so arbitrary text
    /// from the hidden field is not turned into a sort.
    /// </summary>
    private static bool isSortableMember(string name)
    {
        if (string.IsNullOrEmpty(name))
            return false;
        return typeof(MssrRadiologysDisplay).GetMember(name,
            System.Reflection.MemberTypes.Property | System.Reflection.MemberTypes.Field,
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Length > 0;
    }

    private decimal return0ForNullValDec(object x)
    {

        if (x == null)
            return 0;
        else
            return Convert.ToDecimal(x);

    }
    /// <summary>
    /// The main data path, used by Page_Load, the filter buttons and the paging buttons. Filter
    /// values always come from the text boxes at the time of the call, not from fields set earlier.
    /// </summary>
    private void filterData()
    {
        //capture the form variables into page parameters
        ExamDateFrom = calExamDateFrom.Text.Trim();
        ExamDateTo = calExamDateTo.Text.Trim();
        TypeOfImaging = txtTypeOfImaging.Text.Trim();
        PatientName = txtPatientName.Text.Trim();
        PatientICN = txtPatientICN.Text.Trim();

        if (Request.QueryString.Get("PatientICN") != null)
            PatientICN = Request.QueryString.Get("PatientICN");

        using (MSSRDataClassesDataContext dataContext = new MSSRDataClassesDataContext())
        {

            IQueryable<MssrRadiologysDisplay> query = dataContext.VW_RADIOLOGies.Select(hf => new MssrRadiologysDisplay
            {
                PatientICN = hf.PatientICN,
                PatientName = hf.PatientName,
                Sta3n = hf.Sta3n ?? 0,
                ExamDate = hf.ExamDateTime,
                VerifyingPhysician = hf.VerifyingPhysician,
                RequestingPhysician = hf.RequestingPhysician,
                CPT = hf.CPT ?? 0,
                ProcedureName = hf.ProcedureName,
                TypeOfImaging = hf.TypeOfImaging,
                ImpressionText = hf.ImpressionText,
                Age = hf.Age ?? 0,
                Ethnicity = hf.Ethnicity,
                Race = hf.Race,
                Gender = Convert.ToString(hf.Gender),
                InOut = hf.InOut
            });

            //if the type of imaging is set, then match it against the type of imaging and the procedure name
            // using an 'or' condition if either match then show the record.
            if (!string.IsNullOrEmpty(TypeOfImaging.Trim()))
            {
                query = query.AsQueryable().Where(x => x.TypeOfImaging.ToLower().Contains(TypeOfImaging.Trim().ToLower()) || x.ProcedureName.ToLower().Contains(TypeOfImaging.Trim().ToLower()));
            }

            //check if the dates are valid, then filter the data
            if (ExamDateFrom != "" && ExamDateTo != "")
            {
                DateTime dtExamDateFrom;
                DateTime dtExamDateTo;
                if (DateTime.TryParse(ExamDateFrom, out dtExamDateFrom) && DateTime.TryParse(ExamDateTo, out dtExamDateTo))
                {
                    DateTime dtExamDateToEnd = dtExamDateTo.Date.AddDays(1);
                    query = query.AsQueryable().Where(eg => eg.ExamDate >= dtExamDateFrom && eg.ExamDate < dtExamDateToEnd);
                }
            }

            if (!string.IsNullOrEmpty(PatientName))
            {
                query = query.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
            }

            if (!string.IsNullOrEmpty(PatientICN))
            {
                int patIcn = 0;
                // A failed parse leaves patIcn at 0, so non-numeric input, like zero or a negative
                // ICN, adds no ICN filter.
                int.TryParse(PatientICN, out patIcn);
                if (patIcn > 0)
                {
                    query = query.AsQueryable().Where(eg => eg.PatientICN == patIcn);
                }
            }

            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                query = query.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }

            // The count runs on the filtered query before sorting and paging, so the totals cover
            // all matching rows, not just the page.
            int intTotalRecords = query.Count();
            HiddenFieldTotalRecords.Value = intTotalRecords.ToString();
            int intPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(intTotalRecords) / Convert.ToDecimal(grdMSRadiology.PageSize)));
            HiddenFieldPageCount.Value = intPageCount.ToString();
            pnlRecordCount.Visible = true;

            // The stored sort is applied only if both hidden fields are set, the expression names
            // a real member and the direction is exactly ASC or DESC. Otherwise the view's order
            // is used.
            if (!string.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !string.IsNullOrEmpty(HiddenFieldSortExpression.Value)
                && isSortableMember(HiddenFieldSortExpression.Value)
                && (HiddenFieldSortDirection.Value == "ASC" || HiddenFieldSortDirection.Value == "DESC"))
            {
                query = query.OrderBy(HiddenFieldSortExpression.Value + " " + HiddenFieldSortDirection.Value);
            }

            // Assign the sorted data to the gridview
            grdMSRadiology.DataSource = query.Skip(Convert.ToInt32(return0ForNullValInt(HiddenFieldCurrentPageNumber.Value)) * grdMSRadiology.PageSize).Take(grdMSRadiology.PageSize);
            grdMSRadiology.DataBind();

            //Figure out which rows to view
            int intCurrentPageFirstRow = (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value)) * grdMSRadiology.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = intTotalRecords + "  (Showing Records " + (intCurrentPageFirstRow + 1) + " - " + ((intCurrentPageFirstRow + grdMSRadiology.PageSize) > intTotalRecords ? intTotalRecords : (intCurrentPageFirstRow + grdMSRadiology.PageSize)) + ")";

          }

        //Activate or desactivate the controls
        setEnabledStatusOfPagingControls();
        pnlPagingControls.Visible = true;

    }//EOF filterData


    private void setBreadCrumb()
    {
        #region reset the label text to the new object model

        System.Web.UI.WebControls.Label aLabelBreadCrumb;
        // The breadcrumb label lives on the master page; if the master has no LabelBreadCrumb
        // control, this throws a NullReferenceException.
        aLabelBreadCrumb = (System.Web.UI.WebControls.Label)this.Master.FindControl("LabelBreadCrumb");
        aLabelBreadCrumb.Text = "MSSR Radiology";

        #endregion
    }// EOF setBreadCrumb


    private Boolean shouldLimitResults()
    {
        // Results are limited when the user holds any of the three role ids listed; every other
        // role combination sees all stations.
        int[] roles = _user.GetRoles();

        //declare the roles that should limit results, put them in an array that we can iterate through
        if (roles.Contains(409) || roles.Contains(410) || roles.Contains(412))
            return true;
        //any other combo of roles means we wont limit the results
        else
            return false;
    }//EOF shouldLimitResults


    private List<string> allowedStations()
    {
        // Maps the user's institution ids to station numbers. ToList runs the query before the
        // data context is disposed, and a user with no institutions gets an empty list, so a
        // limited user then sees no rows.
        int[] institutionIDs = _user.GetInstitutions();

        using (RegistriesLinqDataContext dataContext = new RegistriesLinqDataContext())
        {
            var institTypeList = (from inst in dataContext.STD_INSTITUTIONs
                                  where institutionIDs.Contains(inst.ID)
                                  select inst.STATIONNUMBER);
            return institTypeList.ToList();
        }
    }//EOF allowedStations


    protected void btnFirstPage_Click(Object sender, EventArgs e)
    {
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }//EOF btnFirstPage_Click

    protected void btnPrevPage_Click(Object sender, EventArgs e)
    {
        // The Previous button does nothing on the first page, which is index 0.
        int intCurrentPageIndex = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);

        if (intCurrentPageIndex > 0)
        {
            intCurrentPageIndex = intCurrentPageIndex - 1;
            HiddenFieldCurrentPageNumber.Value = intCurrentPageIndex.ToString();
            filterData();
        }
    }//EOF btnPrevPage_Click

    protected void btnNextPage_Click(Object sender, EventArgs e)
    {
        // The index is zero-based while the hidden field holds a count, so 3 pages means indexes 0
        // to 2.
        int intCurrentPageIndex = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);

        if (intCurrentPageIndex < Convert.ToInt32(HiddenFieldPageCount.Value))
        {
            intCurrentPageIndex = intCurrentPageIndex + 1;
            HiddenFieldCurrentPageNumber.Value = intCurrentPageIndex.ToString();
            filterData();
        }
    }//EOF btnNextPage_Click

    protected void btnLastPage_Click(Object sender, EventArgs e)
    {
        // The last page index is the page count minus one, so 3 pages give index 2.
        int intCurrentPageIndex = Convert.ToInt32(HiddenFieldPageCount.Value);
        intCurrentPageIndex = intCurrentPageIndex - 1;
        HiddenFieldCurrentPageNumber.Value = intCurrentPageIndex.ToString();
        filterData();
    }//EOF btnLastPage_Click

    /// <summary>
    /// Enables First and Previous only when past page 0, and Next and Last only when before the
    /// last index. With 0 pages the last index is -1, no branch matches, and the buttons keep their
    /// earlier state.
    /// </summary>
    private void setEnabledStatusOfPagingControls()
    {
        int intCurrentPageIndex = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        int intMaxPageIndex = Convert.ToInt32(HiddenFieldPageCount.Value) - 1;

        //Scenario: On first page, multi pages
        if (intCurrentPageIndex == 0 && intMaxPageIndex > 0)
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        //Scenario: On first page, 1 page
        else if (intCurrentPageIndex == 0 && intMaxPageIndex == 0)
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        //Scenario: On second page, Page 1 is max page
        else if (intCurrentPageIndex == 1 && intMaxPageIndex == 1)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        //Scenario: On middle page, multi pages
        else if (intCurrentPageIndex > 0 && intCurrentPageIndex < intMaxPageIndex)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        //Scenario: On Last Page, multi pages
        else if (intCurrentPageIndex > 0 && intCurrentPageIndex == intMaxPageIndex)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
    }//EOF setEnabledStatusOfPagingControls
}//EOF Radiology.aspx.cs
