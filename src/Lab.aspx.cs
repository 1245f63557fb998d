/*
 * Searches lab records for the researcher portal through the stored procedure "MSLab", binds the
 * rows to grdMSLab and pages them in memory. The current page, page count and total record count
 * live in hidden fields so they survive postbacks. The paging buttons, page-size list, sort
 * headers and Go button each update that state first and then call DisplayResults. DisplayResults
 * reads the search criteria and runs the query only when at least one criterion is set.
 * DisplayMSLabResults then stores the new totals and calls UpdatePaging to refresh the labels and
 * enable or disable the paging buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business;
using System.Data.SqlClient;

public partial class Lab : PageBase
{
    #region Initialize

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    /// <summary>
    /// The role check comes first, so a user outside the researcher role is stopped before any
    /// title or column work is done.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        // Verify that the user is not in the wrong portal.
        this.VerifyUserRole(UserRole.Researcher);
        
        // Initialize page title.
        this.Title = String.Format(this.Title, this.MasterPageFile);

        if (!IsPostBack)
        {
            // Code moved here as org.LabChem is only available during/after the OnPreRender event.
            lblPageStatus.Text = String.Format("Page Count: 0");
            ((GridView)grdMSLab).Columns[2].Visible = org.LabChem;
            ((GridView)grdMSLab).Columns[3].Visible = org.LabChem;
            ((GridView)grdMSLab).Columns[4].Visible = org.LabChem;
            ((GridView)grdMSLab).Columns[5].Visible = org.LabChem;
        }
        base.OnPreRender(e);
    }

    protected void grdMSLab_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Perform row highlighting similar to that used in the Standard Table Style:
            // mouseover highlight via css class, and double-click to select
            // the row via postback.
            e.Row.Attributes["onmouseover"] = "this.className='highlight'";
            e.Row.Attributes["onmouseout"] = "this.className='normal'";
            // "Select$" plus the row index is the argument a GridView expects for its Select
            // command, so a double-click posts back as if that row's Select link had been clicked.
            e.Row.Attributes["ondblclick"] = Page.ClientScript.GetPostBackClientHyperlink(grdMSLab, "Select$" + e.Row.RowIndex.ToString()); 
         }
    }

    protected void grdMSLab_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Only header cells that hold controls are touched. The first control is taken to be the
        // column's sort LinkButton, and its text becomes part of the tooltip.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            foreach (TableCell tc in e.Row.Cells)
            {
                if (tc.HasControls())
                {
                    LinkButton lb = tc.Controls[0] as LinkButton;
                    lb.ToolTip = "Click to order by " + lb.Text;
                }
            }
        }
    }

        #endregion Initialize

    #region Protected Page Controls

    protected void btnFirstPage_Click(object sender, EventArgs e)
        {
            SetCurrentPageNumber(0);
            DisplayResults();
        }

        protected void btnPrevPage_Click(object sender, EventArgs e)
        {
            // Nothing here stops the page from going below zero. The Previous button is instead
            // disabled by UpdatePaging whenever the current page is 0.
            SetCurrentPageNumber(GetCurrentPageNumber() - 1);
            DisplayResults();
        }

        protected void btnNextPage_Click(object sender, EventArgs e)
        {
            SetCurrentPageNumber(GetCurrentPageNumber() + 1);
            DisplayResults();
        }

        protected void btnLastPage_Click(object sender, EventArgs e)
        {
            // Page numbers are zero-based, so a page count of 4 moves to index 3.
            SetCurrentPageNumber(GetPageCount() - 1);
            DisplayResults();
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.PageSize = Convert.ToInt32(ddlPageSize.SelectedValue);
            // The row cap follows the page size: a size of 25 gives a MaxResults of 250, which is
            // later sent as @Top. Changing the size also returns to the first page, because the
            // old page index may no longer exist.
            this.MaxResults = (Convert.ToInt32(ddlPageSize.SelectedValue) * 10);
            SetCurrentPageNumber(0);
            DisplayResults();
        }

        #endregion Protected Page Controls

    #region Event Handlers


    protected void btnGo_Click(object sender, EventArgs e)
        {
            this.PageSize = Convert.ToInt32(ddlPageSize.SelectedValue);
            this.MaxResults = (Convert.ToInt32(ddlPageSize.SelectedValue) * 10);    // Set MaxResults to 10 pages (2 screens) of the page size.
            // Unlike the other handlers, this one assigns the CurrentPageNumber property directly
            // instead of going through SetCurrentPageNumber.
            this.CurrentPageNumber = 0;
            DisplayResults();
        }

        /// <summary>
        /// Redirecting to the same page starts a fresh GET request. IsPostBack is then false and
        /// the previous view state is dropped, so the filters and grid return to their initial
        /// state.
        /// </summary>
        protected void btnClear_Click(object sender, EventArgs e)
        {
            // Clear previous query results:
            Response.Redirect("Lab.aspx");
        }

        protected void grdMSLab_Sorting(object sender, GridViewSortEventArgs e)
        {
            this.CurrentSortDirection = e.SortDirection;
            this.CurrentSortExpression = e.SortExpression;
            SetCurrentPageNumber(0);
            DisplayResults();
        }

        protected void lnkBtnToggleFilters_OnClick(object sender, EventArgs e)
        {
            // Each click flips the panel's visibility, and the link text is set to the action the
            // next click will perform.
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

        #endregion Event Handlers

    #region Methods

    private int GetCurrentPageNumber()
        {
            return Convert.ToInt32(HiddenFieldCurrentPageNumber.Value);
        }

        private void SetCurrentPageNumber(int currentPageNumber)
        {
            HiddenFieldCurrentPageNumber.Value = Convert.ToString(currentPageNumber);
        }

        private int GetPageCount()
        {
            return Convert.ToInt32(HiddenFieldPageCount.Value);
        }

        private void SetPageCount(int totalNumberOfRecords)
        {
            string temp = "0";
            int remainder;
            int pageCount;

            // This rounds up: 53 records at a page size of 25 gives 2 with remainder 3, so 3
            // pages. PageSize must be nonzero, or DivRem throws.
            pageCount = Math.DivRem(totalNumberOfRecords, PageSize, out remainder);
            if (remainder > 0) pageCount++;

            // A page count of zero or less is stored as "0".
            if (pageCount <= 0)
            {
                HiddenFieldPageCount.Value = temp;
            }
            else
            {
                HiddenFieldPageCount.Value = Convert.ToString(pageCount);
            }
        }

        private int GetTotalNumberOfRecords()
        {
            return Convert.ToInt32(HiddenFieldTotalRecords.Value);
        }

        private void SetTotalNumberOfRecords(int totalNumberOfRecords)
        {
            HiddenFieldTotalRecords.Value = Convert.ToString(totalNumberOfRecords);
        }

        private void UpdatePaging()
        {
            int maxPageNumber;

            lblRecordCount.Text = String.Format("{0}, Total Displayed: {1}",
                GetTotalNumberOfRecords(), grdMSLab.Rows.Count);

            maxPageNumber = GetPageCount();

            // The page is shown one-based, and a count of 0 is shown as 1, so an empty result
            // reads "Page 1 of 1".
            lblPageStatus.Text = String.Format("Page {0} of {1}",
                GetCurrentPageNumber() + 1, maxPageNumber == 0 ? 1 : maxPageNumber);

            // Enable/Disable paging links.
            btnFirstPage.Enabled = GetCurrentPageNumber() > 0;
            btnPrevPage.Enabled = btnFirstPage.Enabled;

            // With current page 2 and a count of 3, the test 2 < 2 is false, so Last and Next are
            // disabled on the final page.
            btnLastPage.Enabled = GetCurrentPageNumber() < maxPageNumber - 1;
            btnNextPage.Enabled = btnLastPage.Enabled;

            // The whole paging panel is hidden when the last query returned no rows.
            pnlPagingControls.Visible = GetTotalNumberOfRecords() > 0;
        }

        private void DisplayMSLabResults()
        {
        using (SqlConnection con = this.BaseDatabase.GetSqlConnection())
{
            using (SqlCommand cmd = new SqlCommand("MSLab", con))
            {
                // Blank or whitespace-only text criteria are left out of the command entirely
                // rather than sent as empty strings.
                if (this.patientName != null && !String.IsNullOrEmpty(this.patientName.Trim()))
                {
                SqlParameter paramPatientName = new SqlParameter("@PatientName", this.patientName);
                    cmd.Parameters.Add(paramPatientName);
                                }
                if (this.patientIcn != null && !String.IsNullOrEmpty(this.patientIcn.Trim()))
                {
                SqlParameter paramPatientIcn = new SqlParameter("@PatientSID", this.patientIcn);
                    cmd.Parameters.Add(paramPatientIcn);
                }
                // Each date bound is added only when it is set, and it is typed as DateTime2.
                if (this.labTestOrdDateFrom != null)
                {
                SqlParameter paramLabTestOrdDateFrom = new SqlParameter("@fromDate", this.labTestOrdDateFrom);
                    paramLabTestOrdDateFrom.SqlDbType = System.Data.SqlDbType.DateTime2;
                    cmd.Parameters.Add(paramLabTestOrdDateFrom);
                }
                if (this.labTestOrdDateTo != null)
                {
                SqlParameter paramLabTestOrdDateTo = new SqlParameter("@toDate", this.labTestOrdDateTo);
                    paramLabTestOrdDateTo.SqlDbType = System.Data.SqlDbType.DateTime2;
                    cmd.Parameters.Add(paramLabTestOrdDateTo);
                }
                if (this.LabChemTestName != null && !String.IsNullOrEmpty(this.LabChemTestName.Trim()))
                {
                SqlParameter paramLabTestName = new SqlParameter("@LabTestName", this.LabChemTestName);
                    cmd.Parameters.Add(paramLabTestName);
                }

            // MaxResults, the page size times ten, is sent as a VarChar. All paging then happens
            // over the returned rows, so the total displayed is the number of rows returned, not a
            // count of every match.
            SqlParameter paramTop = new SqlParameter("@Top", this.MaxResults);
                paramTop.SqlDbType = System.Data.SqlDbType.VarChar;
                cmd.Parameters.Add(paramTop);

            SqlParameter paramOrderBy = new SqlParameter("@OrderByColumn", this.CurrentSortColumn);
                paramOrderBy.SqlDbType = System.Data.SqlDbType.VarChar;
                cmd.Parameters.Add(paramOrderBy);

                SqlParameter paramOrderDir = new SqlParameter("@OrderByDirection", this.CurrentSortDirection.ToString());
                paramOrderDir.SqlDbType = System.Data.SqlDbType.VarChar;
                cmd.Parameters.Add(paramOrderDir);

                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 2400 allows forty minutes.
                cmd.CommandTimeout = 2400;

                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = cmd;

                DataSet dataSet = new DataSet();
                // Fill opens and closes the connection itself. Only the first result set is used.
                adapter.Fill(dataSet);

                    DataTable displayTable = dataSet.Tables[0];

                if (displayTable.Rows.Count == 0)
                {
                        // On no rows, the empty table is still bound so the grid clears, the
                        // Session flag is set, and the stored totals are reset to zero.
                        Session["noResultsToDisplay"] = "true";
                        grdMSLab.DataSource = displayTable;
                        grdMSLab.DataBind();
                        isTableEmpty = true;
                        SetTotalNumberOfRecords(0);
                        SetPageCount(0);
                        this.UpdatePaging();
                    }
                    else
                    {
                        // The flag is removed whenever rows come back, so it reflects only the
                        // latest query.
                        Session.Remove("noResultsToDisplay");
                    DataView dv = displayTable.DefaultView;
                    if (this.CurrentSortColumn != String.Empty)
                    {
                        // The sort column and the converted direction are written to the grid
                        // column's sort expression. The same string is applied to the DataView, so
                        // rows are re-sorted in memory before being sliced into pages.
                        grdMSLab.Columns[GetSortColumnIndex()].SortExpression = this.CurrentSortColumn + " " + ConvertSortDirectionToSql(this.CurrentSortDirection);
                        dv.Sort = grdMSLab.Columns[GetSortColumnIndex()].SortExpression;
                    }

                        PagedDataSource pagedDataSource = new PagedDataSource();
                        pagedDataSource.DataSource = dv;

                        pagedDataSource.AllowPaging = true;
                        pagedDataSource.PageSize = this.PageSize;

                        // PagedDataSource picks the rows for CurrentPageIndex from the sorted
                        // view.
                        pagedDataSource.CurrentPageIndex = this.CurrentPageNumber;

                        // Both totals are set before DataBind and UpdatePaging, because
                        // UpdatePaging reads them back from the hidden fields.
                        SetTotalNumberOfRecords(displayTable.Rows.Count);
                        SetPageCount(displayTable.Rows.Count);

                        grdMSLab.DataSource = pagedDataSource;
                        grdMSLab.DataBind();

                        this.UpdatePaging();
                    }
                }
            }
        }

        private void DisplayResults()
        {
            PopulateSearchCriteria();
            // The query is skipped only when every text criterion equals the empty string and both
            // dates are null.
            if (this.patientName == String.Empty && this.patientIcn == String.Empty && this.LabChemTestName == String.Empty && this.labTestOrdDateFrom == null && this.labTestOrdDateTo == null)
            {
                isTableEmpty = true;
                lblPageStatus.Text = String.Format("Page Count: 0");
            }
            else
            {
                isTableEmpty = false;
                    DisplayMSLabResults();
            }
        }

        #endregion Methods

    #region Excel

    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        // A report title is built from the protocol name only when no title is already in Session.
        // GetDataSetToExportToExcel supplies the data that ExportToExcel writes into the template
        // workbook.
        this.dataSetToExcelMethod = "excel_linq";
        if (Session["ProtocolName"] != null && Session["ReportTitle"] == null)
        {
            Session["ReportTitle"] = "MSReg Lab-Chem Report for " + Session["ProtocolName"];
        }

        // Send data to Session, set the Session flag, and call the ListedControl parent method.
        ExportToExcel("App_Data/TemplateReport.xlsx", GetDataSetToExportToExcel());
    }

    #endregion Excel
    
}
