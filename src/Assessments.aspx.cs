/*
 * Shows a filtered, sortable and paged grid of MS assessment records, built by joining condensed
 * assessment rows to patient demographics. filterData reads the filter controls, applies the
 * station limit from the user's roles, runs the query and binds one page of results. It runs in
 * Page_Load, again in each button handler and once more in OnPreRender, so the final render uses
 * the state those handlers left behind. Paging and sort state travel between postbacks in hidden
 * fields. Export to Excel passes the same filters on to a separate page through the query string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.Business;
using System.Text;
using System.Web.SessionState;
using System.Linq.Dynamic;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business.Utilities;

public partial class Assessments : BasePage, IRequiresSessionState
{

    /// <summary>
    /// Zero-based index of the page on display. It is parsed with Convert.ToInt32 by filterData,
    /// the sorting handler and the paging buttons, so it must always hold an integer string.
    /// </summary>
    protected HiddenField HiddenFieldCurrentPageNumber;
    protected HiddenField HiddenFieldPageCount;
    protected HiddenField HiddenFieldTotalRecords;
    /// <summary>
    /// Holds the sort column and its direction ("ASC" or "DESC") between postbacks. filterData
    /// sorts only when both are set and the column is a property of MssrAssessmentDisplay.
    /// </summary>
    protected HiddenField HiddenFieldSortExpression;
    protected HiddenField HiddenFieldSortDirection;
    /// <summary>
    /// Set only from the query string on the first request. Page fields are rebuilt on every
    /// request, so this value and foundRequestVar do not carry over to postbacks.
    /// </summary>
    private string Location = "";
    protected Button lnkBtnToggleFilters;
    protected Label LabelForPatientName;
    protected TextBox txtPatientName;
    protected Label LabelForPatientICN;
    protected TextBox txtPatientICN;
    protected Label LabelForLocation;
    protected DropDownList ddlFacility;
    protected Label lblFacFiltered;
    protected Label LabelForDiagnosis;
    protected DropDownList ddlDiagnosis;
    protected Label LabelForEdmusScore;
    protected DropDownList ddlCurrentEdmusScore;
    protected Label LabelForInterviewCompletedBy;
    protected DropDownList ddlInterviewCompletedBy;
    protected Label LabelForRelapses;
    protected RadioButtonList rblRelapses;
    protected Button btnGo;
    protected Button btnClear;
    protected Panel pnlFilterArea;
    protected GridView grdMSAssessments;
    /// <summary>
    /// Set in Page_Load so that OnPreRender, later in the same request, knows it must preselect the
    /// facility named by the Location parameter.
    /// </summary>
    bool foundRequestVar = false;
    protected Button btnFirstPage;
    protected Button btnPrevPage;
    protected Button btnNextPage;
    protected Button btnLastPage;
    protected Label lblPageStatus;
    protected Label LabelForResultsPerPage;
    protected DropDownList ddlPageSize;
    protected ImageButton imgBtnExportToExcel;
    protected Panel pnlPagingControls;
    protected Label LabelForRecordCount;
    protected Label lblRecordCount;
    protected Panel pnlRecordCount;

    public override string TopMenuName()
    {
        return "Patients";
    }

    public override string MenuItemName()
    {
        return "Assessments";
    }

    public override string AppObjectCode()
    {
        return "MSSR ASSESSMENTS";
    }

    /// <summary>
    /// handles page load event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            (this.Master as RegistryMaster).SetDirtyFlag(false);
        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile( "Failure in Assessments Page_Load: " + ex.Message);
        }

        // The page-size value "-1" means show all rows: it becomes Int32.MaxValue, so the whole
        // result fits on page 0. Any other value must parse as an integer.
        grdMSAssessments.PageSize = ddlPageSize.SelectedItem.Value == "-1" ? Int32.MaxValue : Int32.Parse(ddlPageSize.SelectedItem.Value);

        if (!IsPostBack)
        {
            pnlPagingControls.Visible = false;

            // The facility list must be filled before filterData runs, because filterData reads
            // ddlFacility.SelectedValue to choose the station filter.
            populateFacilityDropdownList();
            grdMSAssessments.DataSource = null;
            grdMSAssessments.DataBind();
            // A Location query parameter is applied later, in OnPreRender, by matching it against
            // the facility item texts.
            if (!String.IsNullOrEmpty(Request.QueryString["Location"]))
            {
                Location = Request.QueryString["Location"];
                foundRequestVar = true;
            }

        }
        setBreadCrumb();
        // Binds the grid with the posted filter values. Event handlers that run after this may
        // change those values and bind again.
        filterData();
    }
    /// <summary>
    /// handles pre rendering event.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPreRender(EventArgs e)
    {
        // Picks the first facility whose display text contains the Location value, ignoring case.
        // For example, "nor" matches "North (501)". Clearing SelectedIndex first means only one
        // item ends up selected.
        if (foundRequestVar)
        {
            if (!String.IsNullOrEmpty(Location))
            {
                ddlFacility.SelectedIndex = -1;
                foreach (ListItem item in ddlFacility.Items)
                {
                    if (item.Text.ToLower().Contains(Location.ToLower()))
                    {
                        item.Selected = true;
                        break;
                    }
                }
            }
        }
        // Binds again after all event handlers have run, so the grid reflects the final filter,
        // page and sort state, including a facility preselected just above.
        filterData();
        base.OnPreRender(e);
    }
    /// <summary>
    /// handles button Go click event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnGo_Click(object sender, System.EventArgs e)
    {
        // A new search starts again at the first page, so an old page index cannot point past the
        // end of a smaller result.
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }
    /// <summary>
    /// handles button Clear click event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnClear_Click(object sender, System.EventArgs e)
    {
        txtPatientName.Text = "";
        txtPatientICN.Text = "";
        // Index 0 is "Any Location" for users whose results are not limited. Users with limited
        // results have no such item, so index 0 is their first allowed station.
        ddlFacility.SelectedIndex = 0;
        ddlDiagnosis.SelectedIndex = 0;
        ddlInterviewCompletedBy.SelectedIndex = 0;
        ddlCurrentEdmusScore.SelectedIndex = 0;
        rblRelapses.SelectedIndex = 0;
        filterData();
    }
    /// <summary>
    /// handles the LinkButton Toggle Filters click event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkBtnToggleFilters_OnClick(object sender, EventArgs e)
    {
        // Swaps the filter panel's visibility and sets the button text to the action the next
        // click will perform.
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
    /// handles button export to Excel click event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        string sortExp = HiddenFieldSortExpression.Value;
        string sortDir = HiddenFieldSortDirection.Value;

        string strPatientName = txtPatientName.Text;
        string strPatientICN = txtPatientICN.Text;

        string strFacilityCode = ddlFacility.SelectedValue;
        string strDiagnosis = ddlDiagnosis.SelectedValue;
        string strPriorEdmusScoreRange = ddlCurrentEdmusScore.SelectedValue;
        string strInterviewCompletedBy = ddlInterviewCompletedBy.SelectedValue;
        string rblReplases = rblRelapses.SelectedValue;
        // Filters and sort state are passed by position as p1–p9 in this order: name, ICN,
        // facility, diagnosis, EDMUS score, interview type, relapses, sort expression, sort
        // direction. Each value is URL-encoded.
        StringBuilder parms = new StringBuilder();
        parms.Append("p1=" + Server.UrlEncode(strPatientName));
        parms.Append("&p2=" + Server.UrlEncode(strPatientICN));
        parms.Append("&p3=" + Server.UrlEncode(strFacilityCode));
        parms.Append("&p4=" + Server.UrlEncode(strDiagnosis));
        parms.Append("&p5=" + Server.UrlEncode(strPriorEdmusScoreRange));
        parms.Append("&p6=" + Server.UrlEncode(strInterviewCompletedBy));
        parms.Append("&p7=" + Server.UrlEncode(rblReplases));
        parms.Append("&p8=" + Server.UrlEncode(sortExp));
        parms.Append("&p9=" + Server.UrlEncode(sortDir));
        Response.Redirect("Export/ExportAssessmentToExcel.aspx?" + parms.ToString());
    }

    /// <summary>
    /// Runs the same query and filters as filterData, then works out the new sort direction from
    /// the clicked column. It attaches the header-row handler, binds the current page and updates
    /// the paging controls.
    /// </summary>
    protected void grdMSAssessments_Sorting(object sender, GridViewSortEventArgs e)
    {
        string patientName = "";
        string patientIcn = "";
        int sta3n = 0;
        string diagnosis = "All";
        string interviewCompletedBy = "All";
        string currentEdmusScore = "All";
        string relapses = "All";

        if (ddlFacility.SelectedValue != null && !ddlFacility.SelectedValue.ToLower().Equals("all"))
        {
            sta3n = IxdeNia.Registries.Business.Utilities.Helpers.ExtractSta3n(ddlFacility.SelectedValue);
        }
        // For users whose results are limited, any station outside their allowed list, including 0
        // for "all", becomes -1.
        sta3n = limitToAllowedStation(sta3n);

        if (ddlDiagnosis.SelectedValue != null)
        {
            diagnosis = ddlDiagnosis.SelectedValue;
        }
        if (ddlCurrentEdmusScore.SelectedValue != null)
        {
            currentEdmusScore = ddlCurrentEdmusScore.SelectedValue;
        }
        if (ddlInterviewCompletedBy.SelectedValue != null)
        {
            interviewCompletedBy = ddlInterviewCompletedBy.SelectedValue;
        }
        if (rblRelapses.SelectedValue != null)
        {
            relapses = rblRelapses.SelectedValue;
        }

        using (MSSRDataClassesDataContext mssrContext = new MSSRDataClassesDataContext())
        {
            var assessments = from hf in mssrContext.MSSR_HF_Condenseds
                              join pat in mssrContext.MSSR_PATIENT_DEMs on hf.PatientICN equals pat.PatientICN
                              select new MssrAssessmentDisplay
                                         {
                                             PatientSID = hf.PatientSID,
                                             AssessmentDateTime = hf.AssessmentDateTime,
                                             AssessmentType = hf.AssessmentType,
                                             CurrentDisabilityScore = hf.CurrentDisabilityScore,
                                             CurrentMedications = "",
                                             DiagnosisYear = Helpers.getYearFromMonthYear(hf.DiagnosisYear),
                                             Ethnicity = hf.Ethnicity,
                                             MSDiagnosis = hf.MSDiagnosis,
                                             MSInterview = hf.MSInterview,
                                             MSSC = hf.MSSC,
                                             MSSubType = hf.MSSubType,
                                             PatientICN = hf.PatientICN,
                                             PatientName = pat.PatientName,
                                             Race = pat.Race,
                                             Relapses = hf.Relapses,
                                             Sta3n = (int)hf.Sta3n,
                                             SymptomYear = Helpers.getYearFromMonthYear(hf.SymptomYear),
                                         };

            assessments = assessments.OrderByDescending(P => P.AssessmentDateTime);

            if (!String.IsNullOrEmpty(patientName))
            {
                assessments = assessments.AsQueryable().Where(eg => eg.PatientName.Contains(patientName));
            }
            if (!String.IsNullOrEmpty(patientIcn))
            {
                int patIcn = 0;
                Int32.TryParse(patientIcn, out patIcn);
                if (patIcn > 0)
                    assessments = assessments.AsQueryable().Where(eg => eg.PatientICN == patIcn);
            }
            if (sta3n > 0 || sta3n == -1)
            {
                assessments = assessments.AsQueryable().Where(eg => eg.Sta3n.Equals(sta3n));
            }
            if (diagnosis != "All")
            {
                if (diagnosis == "RRMS" || diagnosis == "SPMS" || diagnosis == "PPMS" || diagnosis == "PRMS")
                {
                    assessments = assessments.AsQueryable().Where(eg => eg.MSSubType.Equals(diagnosis));
                }
                else
                {
                    assessments = assessments.AsQueryable().Where(eg => eg.MSDiagnosis.Equals(diagnosis));
                }
            }
            if (relapses != "All")
            {
                if (relapses == "0" || relapses == "1")
                {
                    assessments = assessments.AsQueryable().Where(eg => eg.Relapses == Convert.ToInt32(relapses));
                }
                else
                {
                    assessments = assessments.AsQueryable().Where(eg => eg.Relapses > 1);
                }
            }
            if (interviewCompletedBy == "1")
            {
                assessments = assessments.AsQueryable().Where(eg => eg.MSInterview.Contains("phone"));
            }
            else if (interviewCompletedBy == "2")
            {
                assessments = assessments.AsQueryable().Where(eg => eg.MSInterview.Contains("video"));
            }
            else if (interviewCompletedBy == "3")
            {
                assessments = assessments.AsQueryable().Where(eg => eg.MSInterview.Contains("face"));
            }
            if (currentEdmusScore != "All")
            {
                assessments = assessments.AsQueryable().Where(p => p.CurrentDisabilityScore.ToLower() == currentEdmusScore.ToLower());
            }

            // Clicking the column already sorted flips its direction. Clicking a different column
            // starts at ASC. With no stored sort, the direction comes from the grid's own
            // SortDirection.
            SortDirection sortDirection = e.SortDirection;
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
            else
            {
                HiddenFieldSortDirection.Value = sortDirection == SortDirection.Ascending ? "ASC" : "DESC";
            }

            // The sort expression goes into a Dynamic LINQ string, so it is applied only when it
            // names a real property of MssrAssessmentDisplay.
            if (typeof(MssrAssessmentDisplay).GetProperty(e.SortExpression) != null)
            {
                assessments = assessments.OrderBy(e.SortExpression + " " + HiddenFieldSortDirection.Value);
            }
            HiddenFieldSortExpression.Value = e.SortExpression;

            int totRecs = assessments.Count();
            HiddenFieldTotalRecords.Value = totRecs.ToString();
            // Page count is the ceiling of records divided by page size. For example, 45 records
            // at 20 per page give 3 pages.
            int totalPages = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(totRecs) / Convert.ToDecimal(grdMSAssessments.PageSize)));
            HiddenFieldPageCount.Value = totalPages.ToString();

            pnlRecordCount.Visible = true;
            int recCount = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSAssessments.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            // Reports the 1-based range of rows shown, capped at the total. For page index 2 with
            // 20 rows per page and 45 records, recCount is 40 and the label reads "41 - 45".
            lblRecordCount.Text = totRecs + "  (Showing Records " + (recCount + 1) + " - " + (recCount + grdMSAssessments.PageSize > totRecs ? totRecs : recCount + grdMSAssessments.PageSize) + ")";

            // Adds the header styling handler for this bind.
            grdMSAssessments.RowDataBound += new GridViewRowEventHandler(grdMSAssessments_RowDataBound);

            // Skip and Take are applied after filtering and sorting, so only the rows for the
            // current zero-based page are bound.
            grdMSAssessments.DataSource = assessments.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSAssessments.PageSize).Take(grdMSAssessments.PageSize);
            grdMSAssessments.DataBind();
            setEnabledStatusOfPagingControls();
            pnlPagingControls.Visible = true;
        }
    }

    /// <summary>
    /// Gives the header row the "locked" CSS class.
    /// </summary>
    protected void grdMSAssessments_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.CssClass = "locked";
        }
    }
    protected void grdMSAssessments_RowCreated(object sender, GridViewRowEventArgs e)
    {

    }

    /// <summary>
    /// Returns the demographic name for an ICN, or an empty string when the argument is null or no
    /// patient matches. The argument must convert to an int.
    /// </summary>
    protected string GetPatientName(object patientIcn)
    {
        if (patientIcn != null)
        {
            int patIcn = Convert.ToInt32(patientIcn);
            using (MSSRDataClassesDataContext mssrContext = new MSSRDataClassesDataContext())
            {
                var patDetail = mssrContext.MSSR_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == patIcn);
                if (patDetail != null)
                {
                    return patDetail.PatientName;
                }
            }
        }
        return "";
    }
    /// <summary>
    /// fetches and binds the data to grid view
    /// </summary>
    private void filterData()
    {
        // Station filter sentinel values: 0 means no station filter ("All"). -1 comes from an
        // empty selection or a disallowed station and keeps only rows whose Sta3n equals -1. Any
        // positive value filters to that station.
        int sta3n = 0;

        string patientName = "";
        string patientIcn = "";
        string diagnosis = "All";
        string interviewCompletedBy = "All";
        string currentEdmusScore = "All";
        string relapses = "All";


        // An empty selection is treated as -1 rather than 0, so with no facility chosen the
        // results are never widened to all stations.
        if (!string.IsNullOrEmpty(ddlFacility.SelectedValue))
        {
            if (!ddlFacility.SelectedValue.ToLower().Equals("all"))
            {
                sta3n = IxdeNia.Registries.Business.Utilities.Helpers.ExtractSta3n(ddlFacility.SelectedValue);
            }
        }
        else
        {
            sta3n = -1;
        }
        // For example, a limited user who picks a station outside their list gets -1 back, not the
        // station they picked.
        sta3n = limitToAllowedStation(sta3n);
        patientName = txtPatientName.Text;
        patientIcn = txtPatientICN.Text;

        if (ddlDiagnosis.SelectedValue != null)
        {
            diagnosis = ddlDiagnosis.SelectedValue;
        }
        if (ddlCurrentEdmusScore.SelectedValue != null)
        {
            currentEdmusScore = ddlCurrentEdmusScore.SelectedValue;
        }
        if (ddlInterviewCompletedBy.SelectedValue != null)
        {
            interviewCompletedBy = ddlInterviewCompletedBy.SelectedValue;
        }
        if (rblRelapses.SelectedValue != null)
        {
            relapses = rblRelapses.SelectedValue;
        }

        using (MSSRDataClassesDataContext mssrContext = new MSSRDataClassesDataContext())
        {
            // An inner join keeps only assessments that have a matching demographic row.
            // CurrentMedications is always empty in this projection.
            var assessments = from hf in mssrContext.MSSR_HF_Condenseds
                              join pat in mssrContext.MSSR_PATIENT_DEMs on hf.PatientICN equals pat.PatientICN
                              select new MssrAssessmentDisplay
                              {
                                  PatientSID = hf.PatientSID,
                                  AssessmentDateTime = hf.AssessmentDateTime,
                                  AssessmentType = hf.AssessmentType,
                                  CurrentDisabilityScore = hf.CurrentDisabilityScore,
                                  CurrentMedications = "",
                                  DiagnosisYear = Helpers.getYearFromMonthYear(hf.DiagnosisYear),
                                  Ethnicity = hf.Ethnicity,
                                  MSDiagnosis = hf.MSDiagnosis,
                                  MSInterview = hf.MSInterview,
                                  MSSC = hf.MSSC,
                                  MSSubType = hf.MSSubType,
                                  PatientICN = hf.PatientICN,
                                  PatientName = pat.PatientName,
                                  Race = pat.Race,
                                  Relapses = hf.Relapses,
                                  Sta3n = (int)hf.Sta3n,
                                  SymptomYear = Helpers.getYearFromMonthYear(hf.SymptomYear),
                              };

            // Default order is newest assessment first. A valid stored sort later applies a new
            // OrderBy, which replaces this as the primary order.
            assessments = assessments.OrderByDescending(P => P.AssessmentDateTime);

            if (!String.IsNullOrEmpty(patientName))
            {
                assessments = assessments.AsQueryable().Where(eg => eg.PatientName.Contains(patientName));
            }
            // A non-numeric or non-positive ICN fails the check below, so no ICN filter is
            // applied.
            if (!String.IsNullOrEmpty(patientIcn))
            {
                int patIcn = 0;
                Int32.TryParse(patientIcn, out patIcn);
                if (patIcn > 0)
                    assessments = assessments.AsQueryable().Where(eg => eg.PatientICN == patIcn);
            }
            // Zero skips the filter. Any positive station or the -1 sentinel restricts rows to
            // that exact Sta3n.
            if (sta3n > 0 || sta3n == -1)
            {
                assessments = assessments.AsQueryable().Where(eg => eg.Sta3n.Equals(sta3n));
            }
            if (diagnosis != "All")
            {
                // The four subtype codes are matched against MSSubType. Any other diagnosis value
                // is matched against MSDiagnosis.
                if (diagnosis == "RRMS" || diagnosis == "SPMS" || diagnosis == "PPMS" || diagnosis == "PRMS")
                {
                    assessments = assessments.AsQueryable().Where(eg => eg.MSSubType.Equals(diagnosis));
                }
                else
                {
                    assessments = assessments.AsQueryable().Where(eg => eg.MSDiagnosis.Equals(diagnosis));
                }
            }
            if (relapses != "All")
            {
                // "0" and "1" match that exact relapse count. Any other value except "All" means
                // more than one relapse.
                if (relapses == "0" || relapses == "1")
                {
                    assessments = assessments.AsQueryable().Where(eg => eg.Relapses == Convert.ToInt32(relapses));
                }
                else
                {
                    assessments = assessments.AsQueryable().Where(eg => eg.Relapses > 1);
                }
            }
            // Interview codes match by substring: "1" phone, "2" video, "3" face. Any other value,
            // "All" included, adds no filter.
            if (interviewCompletedBy == "1")
            {
                assessments = assessments.AsQueryable().Where(eg => eg.MSInterview.Contains("phone"));
            }
            else if (interviewCompletedBy == "2")
            {
                assessments = assessments.AsQueryable().Where(eg => eg.MSInterview.Contains("video"));
            }
            else if (interviewCompletedBy == "3")
            {
                assessments = assessments.AsQueryable().Where(eg => eg.MSInterview.Contains("face"));
            }
            if (currentEdmusScore != "All")
            {
                // The EDMUS score is compared without regard to case.
                assessments = assessments.AsQueryable().Where(p => p.CurrentDisabilityScore.ToLower() == currentEdmusScore.ToLower());
            }
            // Totals are counted from the filtered query before paging, so the page count covers
            // every matching row.
            int totRecs = assessments.Count();
            HiddenFieldTotalRecords.Value = totRecs.ToString();
            int totalPages = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(totRecs) / Convert.ToDecimal(grdMSAssessments.PageSize)));
            HiddenFieldPageCount.Value = totalPages.ToString();

            pnlRecordCount.Visible = true;

            // The stored sort is applied only if the direction is exactly ASC or DESC and the
            // column is a property of MssrAssessmentDisplay. This keeps arbitrary text out of the
            // Dynamic LINQ string.
            if (!String.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !String.IsNullOrEmpty(HiddenFieldSortExpression.Value)
                && (HiddenFieldSortDirection.Value == "ASC" || HiddenFieldSortDirection.Value == "DESC")
                && typeof(MssrAssessmentDisplay).GetProperty(HiddenFieldSortExpression.Value) != null)
            {
                assessments = assessments.OrderBy(HiddenFieldSortExpression.Value + " " + HiddenFieldSortDirection.Value);
            }

            // The stored page index is used as it stands. Handlers that change filters reset it to
            // 0 first.
            grdMSAssessments.DataSource = assessments.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSAssessments.PageSize).Take(grdMSAssessments.PageSize);
            grdMSAssessments.DataBind();
            int recCount = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSAssessments.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            // Same range calculation as in the sorting handler: recCount is the number of rows on
            // the earlier pages.
            lblRecordCount.Text = totRecs + "  (Showing Records " + (recCount + 1) + " - " + (recCount + grdMSAssessments.PageSize > totRecs ? totRecs : recCount + grdMSAssessments.PageSize) + ")";
        }
        // Enabling the buttons depends on the page count just written to HiddenFieldPageCount.
        setEnabledStatusOfPagingControls();
        pnlPagingControls.Visible = true;
    }

    /// <summary>
    /// sets the breadcrumb and controls name.
    /// </summary>
    private void setBreadCrumb()
    {
        // The master page must contain a Label named LabelBreadCrumb, or the assignment below
        // throws.
        Label breadCrumb = (Label)Master.FindControl("LabelBreadCrumb");
        breadCrumb.Text = "MSSR Assessments";
    }

    /// <summary>
    /// checks whether the user's roles limit the facilities shown.
    /// </summary>
    /// <returns></returns>
    private bool shouldLimitResults()
    {
        // Results are limited when the user holds any of the three listed role IDs.
        UserAccountManager mng = _user;
        var roles = mng.GetRoles();
        if (roles.Contains(409) || roles.Contains(410) || roles.Contains(412))
        {
            return true;
        }
        return false;
    }

    private int limitToAllowedStation(int sta3n)
    {
        // Compares station numbers as strings, so sta3n is converted with ToString before the
        // lookup.
        if (shouldLimitResults() && !allowedStations().Contains(sta3n.ToString()))
        {
            return -1;
        }
        return sta3n;
    }

    private System.Collections.Generic.List<String> allowedStations()
    {
        // Maps the user's institution IDs to their station numbers. The list is built inside the
        // using block, so the query runs before the context is disposed.
        int[] institutionIDs = _user.GetInstitutions();
        using (RegistriesLinqDataContext registriesContext = new RegistriesLinqDataContext())
        {
            var institutions = from inst in registriesContext.STD_INSTITUTIONs
                               where institutionIDs.Contains(inst.ID)
                               select inst.STATIONNUMBER;

            return institutions.ToList();
        }
    }

    private void populateFacilityDropdownList()
    {
        // Builds facility items only from stations that appear in the assessment data. Limited
        // users see only their allowed stations.
        this.ddlFacility.Items.Clear();
        List<String> allowedStations = null;
        if (shouldLimitResults())
        {
            allowedStations = this.allowedStations();
        }
         
            using (MSSRDataClassesDataContext mssrContext = new MSSRDataClassesDataContext())
            {
                // Grouping by Sta3n yields each station that occurs in the assessment rows once.
                var stations = from stn in mssrContext.MSSR_HF_Condenseds
                               group stn by stn.Sta3n into g
                               select new { Key = g.Key, Count = g.Count() };

                List<String> distinctStationsList = new List<String>();
                foreach (var item in stations)
                {
                    if (item != null)
                    {
                        // Key is read through reflection from the anonymous group result and
                        // turned into a string, so it can be compared with the allowed station
                        // numbers.
                        Type t = item.GetType();
                        System.Reflection.PropertyInfo pi = t.GetProperty("Key");
                        String sta3n = pi.GetValue(item, null).ToString();
                        // A null allowed list means the user is not limited and every station is
                        // kept.
                        if(allowedStations == null || allowedStations.Contains(sta3n))
                        {
                            distinctStationsList.Add(sta3n);
                        }
                    }
                }



                using (RegistriesLinqDataContext dc = new RegistriesLinqDataContext())
                {
                    // Resolves station numbers to institutions sorted by name. Stations with no
                    // institution row produce no item.
                    var stations2 = from inst in dc.STD_INSTITUTIONs
                                    where distinctStationsList.Contains(inst.STATIONNUMBER)
                                    orderby inst.VISTANAME
                                    select inst;


                    foreach (var inst in stations2)
                    {
                        if (inst.STATIONNUMBER != null)
                        {
                            // Item text is "NAME (station)" and the value is the bare station
                            // number, which filterData passes to ExtractSta3n.
                            ddlFacility.Items.Add(new ListItem(inst.VISTANAME + " (" + inst.STATIONNUMBER + ")", inst.STATIONNUMBER.ToString()));
                        }
                    }
                    // Only users who are not limited get the "All" option, placed at index 0. For
                    // everyone else, the label saying the list is filtered is shown.
                    if (!shouldLimitResults())
                    {
                        this.ddlFacility.Items.Insert(0, new ListItem("Any Location", "All"));
                        this.lblFacFiltered.Visible = false;
                    }
                    else
                    {
                        this.lblFacFiltered.Visible = true;
                    }
                }
            }
    }

    /// <summary>
    /// constructs an array of strings from indexes specified as operands
    /// result is retrieved based on index position in edmus score array.
    /// </summary>
    /// <param name="lower">index</param>
    /// <param name="higher">index</param>
    /// <returns>array of edmus scores</returns>
    private string[] getEdmusRangeOptions(int lower, int higher)
    {
        // The indexes are inclusive positions in this ten-score list, and the results are
        // lowercased. For example, (5, 7) gives "6a", "6b", "7". An index outside 0–9 throws.
        string[] edmusArray = { "1", "2", "3", "4", "5", "6A", "6B", "7", "8", "9" };
        List<string> result = new List<string>();
        for (int i = lower; i <= higher; i++)
        {
            result.Add(edmusArray[i].ToLower());
        }
        return result.ToArray();
    }

    /// <summary>
    /// Jumps to page index 0 and binds again.
    /// </summary>
    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }

    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        // Goes back a page only if the current page is above 0. Otherwise nothing is bound here.
        int pageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        if (pageNumber > 0)
        {
            pageNumber -= 1;
            HiddenFieldCurrentPageNumber.Value = pageNumber.ToString();
            filterData();
        }
    }

    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        int pageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        // Advances only while the page index is below the stored page count.
        if (pageNumber < Convert.ToInt32(HiddenFieldPageCount.Value))
        {
            pageNumber += 1;
            HiddenFieldCurrentPageNumber.Value = pageNumber.ToString();
            filterData();
        }
    }

    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        // The last page index is the page count minus one. For example, 3 pages gives index 2.
        int pageNumber = Convert.ToInt32(HiddenFieldPageCount.Value);
        pageNumber -= 1;
        HiddenFieldCurrentPageNumber.Value = pageNumber.ToString();
        filterData();
    }

    private void setEnabledStatusOfPagingControls()
    {
        //set status of page buttons
        int pageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        // totPages holds the last zero-based page index, not the number of pages.
        int totPages = Convert.ToInt32(HiddenFieldPageCount.Value) - 1;

        // With 3 pages (totPages 2), page 0 disables First and Prev, page 1 enables all four
        // buttons, and page 2 disables Next and Last. A single page disables all four. States no
        // branch matches leave the buttons as they were.
        if (pageNumber == 0 && totPages > 0)
        {

            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        else if (pageNumber == 0 && totPages == 0)
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        else if (pageNumber == 1 && totPages == 1)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        else if (pageNumber > 0 && pageNumber < totPages)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        else if (pageNumber > 0 && pageNumber == totPages)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
    }

    /// <summary>
    /// Cast from the current request's user when the page object is created. The role and
    /// institution lookups above read the user through this field.
    /// </summary>
    private IxdeNia.Registries.BusinessManager.UserAccountManager _user = ((IxdeNia.Registries.BusinessManager.UserAccountManager)(HttpContext.Current.User));  
}
