/*
 * Lists fee pharmacy claim rows joined to patient demographics in a paged, sortable grid. The grid
 * can be filtered by drug text, a fill-date range, patient name and patient ICN, and users in some
 * roles see only rows from their own stations. Page_Load reads the page size and query-string
 * values and, on the first request, binds through filterData. The filter, clear and paging buttons
 * update hidden fields and call filterData again, while column sorting runs its own copy of the
 * query in grdMSPharmacy_Sorting. State that must survive postbacks is kept in hidden fields: the
 * zero-based page index, page count, total rows, sort column and sort direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Reflection;
using System.Web.Security;
using System.Security.Principal;
using System.Security.Authentication;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager;
using System.IO;
using System.Web.Profile;
using System.Data.Linq;
using System.Linq.Dynamic;

public partial class FeePharmacy : BasePage
{
    /// <summary>
    /// Set by Page_Load when the query string carries a patient ICN or a year.
    /// </summary>
    private bool foundRequestVar;
    private int Sta3n;
    private int ActionYear;

    /// <summary>
    /// Filter values for one request. They start empty on every request and are filled from the
    /// controls only when the trimmed text is non-blank, so an empty box means that filter is
    /// skipped.
    /// </summary>
    private string PatientName = "";
    private string PatientICN = String.Empty;
    private string DrugClassification = "";
    private string PrescriptionFilledDateFrom = "";
    private string PrescriptionFilledDateTo = "";

    /// <summary>
    /// The current principal, cast to UserAccountManager when the page is built; shouldLimitResults
    /// reads its roles and allowedStations reads its institutions.
    /// </summary>
    UserAccountManager _user = (UserAccountManager)System.Web.HttpContext.Current.User;

    public override string TopMenuName()
    {
        return "Patients";
    }

    public override string MenuItemName()
    {
        return "FeePharmacy";
    }

    public override string AppObjectCode()
    {
        return "MSSR FeePharmacy";
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // A failure to clear the master page's dirty flag is only logged, so the rest of the load
        // still runs.
        try
        {
            (Master as RegistryMaster).SetDirtyFlag(false);
        }
        catch (Exception eX)
        {
            Logging.WriteLogToFile("Failure in FeePharmacy Page_Load: " + eX.Message);
        }

        // Set on every request before any click handler runs, so paging math always uses the
        // dropdown's current value; "-1" means all rows and becomes int.MaxValue, so the whole
        // result fits on page 0, while "25" gives 25.
        grdMSPharmacy.PageSize = ddlPageSize.SelectedItem.Value == "-1" ? int.MaxValue : int.Parse(ddlPageSize.SelectedItem.Value);

        // The key lookup is case-insensitive, so this is the same key that btnGo and filterData
        // read as "PatientICN".
        if (!string.IsNullOrEmpty(Request.QueryString["patientIcn"]))
        {
            PatientICN = Request.QueryString["patientIcn"];
            // Runs on postbacks too, after posted values are loaded, so the ICN box keeps showing
            // the query-string value.
            txtPatientICN.Text = PatientICN;
            if (!IsPostBack)
            {
                // PatientName is still empty here, so on the first request this clears the name
                // box.
                txtPatientName.Text = PatientName;
            }
            foundRequestVar = true;
        }

        if (!string.IsNullOrEmpty(Request.QueryString["year"]))
        {
            // Convert.ToInt32 throws on non-numeric text, and that exception is not caught here.
            ActionYear = Convert.ToInt32(Request.QueryString["year"].ToString());
            foundRequestVar = true;
        }

        if (!IsPostBack)
        {
            // Hidden and emptied first; filterData then binds the first page and shows the paging
            // panel again at its end.
            pnlPagingControls.Visible = false;
            grdMSPharmacy.DataSource = null;
            grdMSPharmacy.DataBind();
            setBreadCrumb();
            filterData();
        }
        else
        {
            setBreadCrumb();
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    protected void btnShowAll_Click(object sender, System.EventArgs e)
    {
        // Redirecting to the bare URL drops the patientIcn and year query values and loads the
        // page again as a first request with no filters.
        Response.Redirect("FeePharmacy.aspx");
    }

    protected void btnGo_Click(object sender, EventArgs e)
    {
        // Copies the non-blank filter boxes into the fields; filterData repeats the same reads, so
        // the result is the same either way.
        if (calPrescriptionFilledDateFrom.Text.Trim() != "")
        {
            PrescriptionFilledDateFrom = calPrescriptionFilledDateFrom.Text.Trim();
        }
        if (calPrescriptionFilledDateTo.Text.Trim() != "")
        {
            PrescriptionFilledDateTo = calPrescriptionFilledDateTo.Text.Trim();
        }
        if (txtDrugClassification.Text.Trim() != "")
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
        // An ICN in the query string wins over any ICN typed in the box.
        if (Request.QueryString.Get("PatientICN") != null)
        {
            PatientICN = Request.QueryString.Get("PatientICN");
        }
        // A new filter can return fewer pages, so the view goes back to the first page before
        // rebinding.
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtDrugClassification.Text = "";
        txtPatientICN.Text = "";
        txtPatientName.Text = "";
        HiddenFieldCurrentPageNumber.Value = "0";
        calPrescriptionFilledDateFrom.Text = "";
        calPrescriptionFilledDateTo.Text = "";
        // With every box blank, filterData applies no user filter; only a query-string ICN and the
        // station limit can still narrow the rows.
        filterData();
    }

    protected void lnkBtnToggleFilters_OnClick(Object sender, EventArgs e)
    {
        // Flips the filter panel's visibility and keeps the link text matching the action the next
        // click will take.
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

    private void ExportToExcel(GridView GridView1, string filename)
    {
        // The grid is placed inside a new server form added to its own parent and rendered into a
        // string, then written out as HTML under an Excel content type.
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

        // Cells with the textmode CSS class get Excel's text number format, so values such as long
        // numbers are shown as typed.
        string style = @"<style> .textmode { mso-number-format:\@; } </style>";
        Response.Write(style);
        Response.Write(sw.ToString());
        Response.Flush();
        // Ending the response keeps the page's normal HTML out of the download.
        Response.End();

    }

    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        // The timestamp is local time in yyyyMMdd_HHmmss form, so each export gets its own file
        // name.
        string fileName = "Pharmacy_Export_" + System.DateTime.Now.ToLocalTime().ToString("yyyyMMdd_HHmmss") + ".xls";
        ExportToExcel(grdMSPharmacy, fileName);
    }

    /// <summary>
    /// Rebuilds the same filtered query as filterData, except that the drug text is not trimmed,
    /// then works out the new sort direction and binds the current page in that order.
    /// </summary>
    protected void grdMSPharmacy_Sorting(Object sender, GridViewSortEventArgs e)
    {
        if (calPrescriptionFilledDateFrom.Text.Trim() != "")
        {
            PrescriptionFilledDateFrom = calPrescriptionFilledDateFrom.Text.Trim();
        }
        if (calPrescriptionFilledDateTo.Text.Trim() != "")
        {
            PrescriptionFilledDateTo = calPrescriptionFilledDateTo.Text.Trim();
        }
        if (txtDrugClassification.Text.Trim() != "")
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

        using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
        {
            // Each fee pharmacy row is joined to its patient's demographics on PatientSSN and
            // projected into the display type that the grid columns and dynamic sort names refer
            // to.
            var PharmacyMSSR = from hf in db.MSSRE_FEE_PHARMACies
                               join pat in db.MSSRE_PATIENT_DEMs on hf.PatientSSN equals pat.PatientSSN
                               select new MssrFeePharmacyDisplay
                           {
                               PatientName = pat.PatientName,
                               PatientSSN = Convert.ToInt32(hf.PatientSSN),
                               PatientICN = pat.PatientICN,
                               Ethnicity = pat.Ethnicity,
                               Race = pat.Race,
                               Sta3n = Convert.ToInt32(hf.Sta3n),
                               Strength = hf.Strength,
                               Quantity = hf.Quantity,
                               PrescriptionFilledDate = hf.PrescriptionFilledDate,
                               AmountClaimed = hf.AmountClaimed,
                               AmountPaid = hf.AmountPaid,
                               DrugClassCode = hf.DrugClassCode,
                               DrugName = hf.DrugName,
                               DrugClassification = hf.DrugClassification
                           };

            // Default sort order
            PharmacyMSSR = PharmacyMSSR.OrderByDescending(P => P.PrescriptionFilledDate);

            if (!string.IsNullOrEmpty(DrugClassification))
            {
                // One box searches two columns: a row matches when either its drug classification
                // or its drug name contains the text, ignoring case.
                PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => eg.DrugClassification.ToLower().Contains(DrugClassification.ToLower()) || eg.DrugName.ToLower().Contains(DrugClassification.ToLower()));
            }
            // The date filter is applied only when both ends are set, and both bounds are
            // inclusive; Convert.ToDateTime uses the current culture and throws on text it cannot
            // parse.
            if (PrescriptionFilledDateFrom != "" && PrescriptionFilledDateTo != "")
            {
                DateTime dtPrescriptionFilledDateFrom = Convert.ToDateTime(PrescriptionFilledDateFrom);
                DateTime dtPrescriptionFilledDateTo = Convert.ToDateTime(PrescriptionFilledDateTo);
                PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => eg.PrescriptionFilledDate >= dtPrescriptionFilledDateFrom && eg.PrescriptionFilledDate <= dtPrescriptionFilledDateTo);
            }
            if (!String.IsNullOrEmpty(PatientName))
            {
                // Matched as a substring, without the lowercasing used for the drug text.
                PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
            }
            if (!string.IsNullOrEmpty(PatientICN))
            {
                int patIcn = 0;
                 // Text that is not a positive integer leaves patIcn at 0, so "abc" skips the ICN
                 // filter and returns all patients.
                 Int32.TryParse(PatientICN, out patIcn);
                if (patIcn > 0)
                {
                    PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => eg.PatientICN == patIcn);
                }

            }

            // Users in the listed roles see only rows whose station number is among their
            // institutions' stations; an empty station list returns no rows.
            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }

            if (!string.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !string.IsNullOrEmpty(HiddenFieldSortExpression.Value))
            {
                // Clicking the column that is already sorted flips ASC and DESC, and clicking a
                // different column starts at ASC; for example, clicking DrugName twice gives ASC
                // and then DESC.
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
                // With no stored sort state, the direction comes from the grid's event arguments.
                HiddenFieldSortDirection.Value = e.SortDirection == SortDirection.Ascending ? "ASC" : "DESC";
            }
            // The filtered rows are loaded into memory here, so the count, the dynamic sort and
            // Skip/Take below all run on the list.
            List<MssrFeePharmacyDisplay> pharmList = PharmacyMSSR.ToList();
            IQueryable<MssrFeePharmacyDisplay> PharmData = pharmList.AsQueryable();
            // The dynamic OrderBy string is built only from a property that exists on
            // MssrFeePharmacyDisplay followed by ASC or DESC, and it replaces the default
            // fill-date ordering.
            if (!string.IsNullOrEmpty(e.SortExpression)
                && (HiddenFieldSortDirection.Value == "ASC" || HiddenFieldSortDirection.Value == "DESC")
                && typeof(MssrFeePharmacyDisplay).GetProperty(e.SortExpression) != null)
            {
                PharmData = PharmData.OrderBy(e.SortExpression + " " + HiddenFieldSortDirection.Value);
            }
            // Stored even when it is empty, so the next sort click and filterData compare against
            // the latest column.
            HiddenFieldSortExpression.Value = e.SortExpression;

            Int32 totalRecords = PharmData.Count();
            HiddenFieldTotalRecords.Value = totalRecords.ToString();
            // Page count rounds up; for example, 53 rows at a page size of 25 gives 3 pages.
            Int32 totalPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(totalRecords) / Convert.ToDecimal(grdMSPharmacy.PageSize)));
            HiddenFieldPageCount.Value = totalPageCount.ToString();
            pnlRecordCount.Visible = true;
            // The page index is kept, not reset, so sorting stays on the current page; on index 2
            // with 53 rows, firstRecord is 50 and the label reads "51 - 53" because 75 exceeds the
            // total.
            int firstRecord = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPharmacy.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = totalRecords + "  (Showing Records " + (firstRecord + 1) + " - " + ((firstRecord + grdMSPharmacy.PageSize) > totalRecords ? totalRecords : firstRecord + grdMSPharmacy.PageSize) + ")";

            // Attached just before binding, so the header row of this binding gets the locked CSS
            // class.
            grdMSPharmacy.RowDataBound += grdMSPharmacy_RowDataBound;
            grdMSPharmacy.DataSource = PharmData.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPharmacy.PageSize).Take(grdMSPharmacy.PageSize);
            grdMSPharmacy.DataBind();

            setEnabledStatusOfPagingControls();
            pnlPagingControls.Visible = true;
        }

    }

    protected void grdMSPharmacy_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only the header row is changed; data rows are left as bound.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.CssClass = "locked";
        }


    }

    protected void grdMSPharmacy_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// Returns an empty string for a null ICN or one with no demographics row. Each call opens its
    /// own data context and runs one query on MSSR_PATIENT_DEMs.
    /// </summary>
    protected string GetPatientName(object patientIcn)
    {
        if (patientIcn != null)
        {
            int patIcn = Convert.ToInt32(patientIcn);
            using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
            {
                var q = db.MSSR_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == (patIcn));
                if (q != null)
                    return q.PatientName;

            }
        }
        return "";
    }

    /// <summary>
    /// Only a null reference becomes 0; any other value goes through Convert.ToInt32, which throws
    /// for values it cannot convert.
    /// </summary>
    private int return0ForNullValInt(object x)
    {
        if (x == null)
        {
            return 0;
        }
        return Convert.ToInt32(x);

    }

    /// <summary>
    /// Same null rule as return0ForNullValInt, converting to decimal instead.
    /// </summary>
    private decimal return0ForNullValDec(object x)
    {
        if (x == null)
        {
            return 0;
        }
        return Convert.ToDecimal(x);

    }

    /// <summary>
    /// Builds the filtered query from the controls, stores the total and page count, applies the
    /// stored sort, and binds one page. The sorting handler and every button call it.
    /// </summary>
    private void filterData()
    {
        if (calPrescriptionFilledDateFrom.Text.Trim() != "")
        {
            PrescriptionFilledDateFrom = calPrescriptionFilledDateFrom.Text.Trim();
        }
        if (calPrescriptionFilledDateTo.Text.Trim() != "")
        {
            PrescriptionFilledDateTo = calPrescriptionFilledDateTo.Text.Trim();
        }
        if (txtDrugClassification.Text.Trim() != "")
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
        using (MSSRDataClassesDataContext db = new MSSRDataClassesDataContext())
        {
            var PharmacyMSSR = from hf in db.MSSRE_FEE_PHARMACies
                               join pat in db.MSSRE_PATIENT_DEMs on hf.PatientSSN equals pat.PatientSSN
                               select new MssrFeePharmacyDisplay
                               {
                                   PatientName = pat.PatientName,
                                   PatientSSN = Convert.ToInt32(hf.PatientSSN),
                                   PatientICN = pat.PatientICN,
                                   Ethnicity = pat.Ethnicity,
                                   Race = pat.Race,
                                   Sta3n = Convert.ToInt32(hf.Sta3n),
                                   Strength = hf.Strength,
                                   Quantity = hf.Quantity,
                                   PrescriptionFilledDate = hf.PrescriptionFilledDate,
                                   AmountClaimed = hf.AmountClaimed,
                                   AmountPaid = hf.AmountPaid,
                                   DrugClassCode = hf.DrugClassCode,
                                   DrugName = hf.DrugName,
                                   DrugClassification = hf.DrugClassification
                               };

            // Default sort order
            PharmacyMSSR = PharmacyMSSR.OrderByDescending(P => P.PrescriptionFilledDate);

            //Filter per user input
            if (!string.IsNullOrEmpty(DrugClassification))
            {
                // Both sides are trimmed before the case-insensitive comparison, so padding in the
                // stored drug text does not stop a match.
                PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => eg.DrugClassification.Trim().ToLower().Contains(DrugClassification.Trim().ToLower()) || eg.DrugName.Trim().ToLower().Contains(DrugClassification.Trim().ToLower()));
            }
            if (PrescriptionFilledDateFrom != "" && PrescriptionFilledDateTo != "")
            {
                DateTime dtPrescriptionFilledDateFrom = Convert.ToDateTime(PrescriptionFilledDateFrom);
                DateTime dtPrescriptionFilledDateTo = Convert.ToDateTime(PrescriptionFilledDateTo);
                PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => eg.PrescriptionFilledDate >= dtPrescriptionFilledDateFrom && eg.PrescriptionFilledDate <= dtPrescriptionFilledDateTo);
            }
            if (!String.IsNullOrEmpty(PatientName))
            {
                PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => eg.PatientName.Contains(PatientName));
            }
            if (!string.IsNullOrEmpty(PatientICN))
            {
                int patIcn = 0;
                Int32.TryParse(PatientICN, out patIcn);
                if (patIcn > 0)
                {
                    PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => eg.PatientICN == patIcn);
                }

            }

            if (shouldLimitResults())
            {
                List<string> stations = allowedStations();
                PharmacyMSSR = PharmacyMSSR.AsQueryable().Where(eg => stations.Contains(eg.Sta3n.ToString()));
            }

            // Counted in the database after filtering and before paging, so the total covers every
            // matching row, not just the page shown.
            Int32 totalRecords = PharmacyMSSR.Count();
            HiddenFieldTotalRecords.Value = totalRecords.ToString();
            Int32 totalPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(totalRecords) / Convert.ToDecimal(grdMSPharmacy.PageSize)));
            HiddenFieldPageCount.Value = totalPageCount.ToString();
            pnlRecordCount.Visible = true;

            // Apply sort expression from hidden fields
            if (!string.IsNullOrEmpty(HiddenFieldSortDirection.Value) && !string.IsNullOrEmpty(HiddenFieldSortExpression.Value)
                && (HiddenFieldSortDirection.Value == "ASC" || HiddenFieldSortDirection.Value == "DESC")
                && typeof(MssrFeePharmacyDisplay).GetProperty(HiddenFieldSortExpression.Value) != null)
            {
                // Reuses the column and direction saved by grdMSPharmacy_Sorting, so paging and
                // refiltering keep the user's order; without a valid stored sort the fill-date
                // descending order stays.
                PharmacyMSSR = PharmacyMSSR.AsQueryable().OrderBy(HiddenFieldSortExpression.Value + " " + HiddenFieldSortDirection.Value);
            }
            // The query always has an ordering when Skip and Take page it, either the default or
            // the stored column; for example, index 1 at a page size of 25 skips 25 rows and takes
            // 25.
            grdMSPharmacy.DataSource = PharmacyMSSR.Skip(Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPharmacy.PageSize).Take(grdMSPharmacy.PageSize);
            grdMSPharmacy.DataBind();

            int firstRecord = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) * grdMSPharmacy.PageSize;
            lblPageStatus.Text = "Page " + (Convert.ToInt32(HiddenFieldCurrentPageNumber.Value) + 1) + " of " + HiddenFieldPageCount.Value + ".";
            lblRecordCount.Text = totalRecords + "  (Showing Records " + (firstRecord + 1) + " - " + ((firstRecord + grdMSPharmacy.PageSize) > totalRecords ? totalRecords : firstRecord + grdMSPharmacy.PageSize) + ")";
        }

        // Runs after the hidden fields hold the new page count and index, which this method reads.
        setEnabledStatusOfPagingControls();
        pnlPagingControls.Visible = true;

    }

    private void setBreadCrumb()
    {
        // The master page must contain a LabelBreadCrumb label; it is set on every request.
        Label lbl = (Label)Master.FindControl("LabelBreadCrumb");
        lbl.Text = "MSSR FeePharmacy";
    }




    private bool shouldLimitResults()
    {
        // Roles come back as integer ids and are compared against the UserRoles values.
        int[] userRoles = _user.GetRoles();

        if (userRoles.Contains((int)UserRoles.ADPAC) || userRoles.Contains((int)UserRoles.NQC) || userRoles.Contains((int)UserRoles.Developer))
        {
            return true;
        }

        return false;
    }

    private List<string> allowedStations()
    {
        int[] institutionIDs = _user.GetInstitutions();
        using (RegistriesLinqDataContext db = new RegistriesLinqDataContext())
        {
            // Maps the user's institution ids to station-number strings; the query runs when
            // ToList is called, before the context is disposed.
            IQueryable<string> stations = from inst in db.STD_INSTITUTIONs
                                          where institutionIDs.Contains(inst.ID)
                                          select inst.STATIONNUMBER;

            return stations.ToList();
        }
    }

    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        // Goes back to index 0 and rebinds with the current filters and stored sort.
        HiddenFieldCurrentPageNumber.Value = "0";
        filterData();
    }

    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        Int32 currentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        // At index 0 nothing happens, so there is no rebind.
        if (currentPageNumber > 0)
        {
            currentPageNumber--;
            HiddenFieldCurrentPageNumber.Value = currentPageNumber.ToString();
            filterData();
        }
    }

    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        Int32 currentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        // Compares the zero-based index against the page count stored by the last binding.
        if (currentPageNumber < Convert.ToInt32(HiddenFieldPageCount.Value))
        {
            currentPageNumber++;
            HiddenFieldCurrentPageNumber.Value = currentPageNumber.ToString();
            filterData();
        }
    }

    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        // The last index is the page count minus one; for example, 3 pages gives index 2.
        Int32 currentPageNumber = Convert.ToInt32(HiddenFieldPageCount.Value);
        currentPageNumber--;
        HiddenFieldCurrentPageNumber.Value = currentPageNumber.ToString();
        filterData();
    }

    private void setEnabledStatusOfPagingControls()
    {
        // Enables or disables the four paging buttons from the zero-based index and the last
        // index.
        Int32 currentPageNumber = Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        Int32 lastPageNumber = Convert.ToInt32(HiddenFieldPageCount.Value) - 1;

        // current = 0, last > 0 // First Page + N
        if (currentPageNumber == 0 && lastPageNumber > 0)
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        // current = 0, last = 0 // Only 1 page
        else if (currentPageNumber == 0 && lastPageNumber == 0)
        {
            btnFirstPage.Enabled = false;
            btnPrevPage.Enabled = false;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        // current = 1, last = 1 // Second page, no more
        else if (currentPageNumber == 1 && lastPageNumber == 1)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
        // current > 0, last > current // Has Prev, Next and Last
        else if (currentPageNumber > 0 && currentPageNumber < lastPageNumber)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = true;
            btnLastPage.Enabled = true;
        }
        // current > 0, last = current // Last Page
        else if (currentPageNumber > 0 && currentPageNumber == lastPageNumber)
        {
            btnFirstPage.Enabled = true;
            btnPrevPage.Enabled = true;
            btnNextPage.Enabled = false;
            btnLastPage.Enabled = false;
        }
    }
}
