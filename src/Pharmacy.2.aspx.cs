using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using IxdeNia.Utilities;

// Below refer to ViewModels, list sources and functions
using IxdeNia.Registries.ViewModelManager.Pharmacy;
using IxdeNia.Registries.ViewModelManager;
using IxdeNia.Registries.ViewModelManager.Common;
using IxdeNia.Registries.ViewModelManager.Admin;


// Needed to export to Excel, along with the associated dll's in the DLL folder
using SpreadsheetLight;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;



public partial class Pharmacy : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    #region Grid events
    /// <summary>
    /// Handle sorting event for grid
    /// </summary>
    /// <param name="sender">object generating event</param>
    /// <param name="e">event detail</param>
    protected void grdMSPharmacy_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Sort by the clicked column
        this.ViewState["SortExpression"] = e.SortExpression;
        // Reset the page size incase user has scrolled to bottom of table
        this.ViewState["PageSize"] = "10"; ;
        // Trigger the generation of results
        this.btnGo_Click(sender, e);
    }
    /// <summary>
    /// Handle grid row data binding event
    /// </summary>
    /// <param name="sender">object generating event</param>
    /// <param name="e">event detail</param>
    protected void grdMSPharmacy_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowIndex > -1)
        {

            // nothing to do
        }
    }
    /// <summary>
    /// Handle grid row created event
    /// </summary>
    /// <param name="sender">object generating event</param>
    /// <param name="e">event detail</param>    
    protected void grdMSPharmacy_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            DataTable dt = (DataTable)this.ViewState["caseData"];
            if (dt != null)
            {
                int nameColumnIndex = 0;

                LinkButton linkButton = (LinkButton)e.Row.Cells[nameColumnIndex].Controls[0];
                linkButton.CommandArgument = dt.Columns[0].ColumnName;
                linkButton.CommandName = "Sort";
                linkButton.ToolTip = "Click to sort by " + dt.Columns[0].ColumnName + " column";

                // Replace the cell controls
                linkButton = new LinkButton();
                linkButton.CommandArgument = dt.Columns[0].ColumnName;
                linkButton.CommandName = "Sort";
                linkButton.ToolTip = "Click to sort by " + dt.Columns[0].ColumnName + " column";
                linkButton.Text = "Name";
                e.Row.Cells[nameColumnIndex].Controls.Clear();
                e.Row.Cells[nameColumnIndex].Controls.Add(linkButton);

                // Add the sorting icon
                SetSortIcon(e, dt.Columns[0].ColumnName);
            }
        }
    }
    #endregion

    #region Event handling
    /// <summary>
    /// Handle Go click event
    /// </summary>
    /// <param name="sender">object generating event</param>
    /// <param name="e">event detail</param>
    protected void btnGo_Click(object sender, EventArgs e)
    {
        try
        {
            int currentPageNumber = 0;
            grdMSPharmacy.EditIndex = -1;
            string sortExpression;
            SortDirection sortDirection;

            // Set the current page number
            currentPageNumber = 1;
            // default sort if none provided
            if (ViewState["SortExpression"] == null)
            {
                if (grdMSPharmacy.SortExpression == "" || grdMSPharmacy.SortExpression == null)
                {
                    sortExpression = "Lastname";
                    sortDirection = SortDirection.Ascending;
                }
                else
                {
                    sortExpression = grdMSPharmacy.SortExpression;
                    sortDirection = ((GridViewSortDirection == SortDirection.Ascending) ? SortDirection.Descending : SortDirection.Ascending);
                }
            }
            else
            {
                sortExpression = (string)ViewState["SortExpression"];
                sortDirection = ((GridViewSortDirection == SortDirection.Ascending) ? SortDirection.Descending : SortDirection.Ascending);
            }

            // View results based on the criteria
            ViewQueryResultInGrid(sortExpression, sortDirection, currentPageNumber);
        }
        catch (Exception ex)
        {
            ExceptionLogger.HandleException(ex);

            // Execution flow resets here, trap it right away now.
            try
            {
                cusSummaryOfValidationErrorMessages.Text = "Error while generating results. Please retry. If error continues, please contact administrator";

                // Show the error message
                this.cusSummaryOfValidationErrorMessages.IsValid = false;
            }
            catch (Exception)
            {
                ExceptionLogger.HandleException(ex);
                this.Response.Write("We are currently unable to process your request. Please try again later or contact administrator if problem persist.");
            }
        }
    }

    /// <summary>
    /// Clear filters to default state and clear results grid
    /// </summary>
    /// <param name="sender">object generating event</param>
    /// <param name="e">event detail</param>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            // Clear filter data
            txtPatientName.Text = "";
            txtPatientICN.Text = "";

            calActionDateFrom.Text = "";
            calActionDateTo.Text = "";
            txtDrugClassification.Text = "";




            // Clear results grid
            grdMSPharmacy.DataSource = new List<PharmacyViewModel>();
            grdMSPharmacy.DataBind();

            // Hide paging controls and record count
            pnlPagingControls.Visible = false;
            pnlRecordCount.Visible = false;

            // Clear session data
            this.ViewState["SortExpression"] = "PatientICN";
            this.ViewState["SortDirection"] = SortDirection.Ascending;
            this.ViewState["CurrentPageNumber"] = 0;

            // Set default page size since page size control does not exist after clear
            this.ViewState["PageSize"] = "10";
        }
        catch (Exception ex)
        {
            ExceptionLogger.HandleException(ex);
            cusSummaryOfValidationErrorMessages.Text = ex.Message + ex.StackTrace;

            // Show the error message
            this.cusSummaryOfValidationErrorMessages.IsValid = false;

        }
    }
    /// <summary>
    /// Handles click for First button
    /// </summary>
    /// <param name="sender">source of event trigger</param>
    /// <param name="e">event data</param>
    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        DoPaging("First", int.Parse(this.HiddenFieldCurrentPageNumber.Value));
    }

    /// <summary>
    /// Handles click for Previous button
    /// </summary>
    /// <param name="sender">source of event trigger</param>
    /// <param name="e">event data</param>
    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        DoPaging("Prev", int.Parse(this.HiddenFieldCurrentPageNumber.Value));
    }

    /// <summary>
    /// Handles click for Next button
    /// </summary>
    /// <param name="sender">source of event trigger</param>
    /// <param name="e">event data</param>
    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        DoPaging("Next", int.Parse(this.HiddenFieldCurrentPageNumber.Value));
    }

    /// <summary>
    /// Handles click for Last button
    /// </summary>
    /// <param name="sender">source of event trigger</param>
    /// <param name="e">event data</param>
    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        DoPaging("Last", int.Parse(this.HiddenFieldCurrentPageNumber.Value));
    }

    /// <summary>
    /// Export the current result grid cases to Excel 
    /// </summary>
    /// <param name="sender">object generating event</param>
    /// <param name="e">event detail</param>
    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            this.ExportDataGrid(sender, e);
        }
        catch (Exception ex)
        {
            cusSummaryOfValidationErrorMessages.Text = "Error occured while exporting to Excel application";
            this.cusSummaryOfValidationErrorMessages.IsValid = false;
            ExceptionLogger.HandleException(ex);
        }
    }

    /// <summary>
    /// Handle Page Size drop down list change event
    /// </summary>
    /// <param name="sender">object generating event</param>
    /// <param name="e">event detail</param>
    protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloads result in grid with newly selected per page count
        this.ViewState["PageSize"] = ((DropDownList)sender).SelectedValue;
        this.btnGo_Click(sender, e);
    }

    /// <summary>
    /// Handle click event for toggle filter link button
    /// </summary>
    /// <param name="sender">object generating event</param>
    /// <param name="e">event detail</param>
    protected void lnkBtnToggleFilters_OnClick(object sender, EventArgs e)
    {
        if (pnlFilterArea.Visible == true)
        {
            pnlFilterArea.Visible = false;
            lnkBtnToggleFilters.Text = "Show";
            lnkBtnToggleFilters.ToolTip = "Click to show filters.";
        }
        else
        {
            pnlFilterArea.Visible = true;
            lnkBtnToggleFilters.Text = "Hide";
            lnkBtnToggleFilters.ToolTip = "Click to hide filters.";
        }
    }

    #endregion

    #region Paging

    /// <summary>
    /// Paging handler method
    /// </summary>
    /// <param name="pagingCmd">paging command</param>
    /// <param name="curPageNum">current page displayed</param>
    private void DoPaging(string pagingCmd, int curPageNum)
    {
        int pageNum = 1;
        switch (pagingCmd)
        {
            case "Prev":
                pageNum = curPageNum > 1 ? curPageNum - 1 : 1;
                break;
            case "Next":
                pageNum = curPageNum + 1;
                break;
            case "Last":
                pageNum = int.Parse(this.HiddenFieldPageCount.Value);
                if (pageNum < 1) pageNum = 1;
                break;
        }
        // Reset the page size incase user has scrolled to bottom of table
        this.ViewState["PageSize"] = "10";

        ViewQueryResultInGrid((string)ViewState["SortExpression"], GridViewSortDirection, pageNum);
    }


    #endregion

    #region Query and view results

    /// <summary>
    /// Show the results of the query in grid
    /// </summary>
    /// <param name="sortExpression">sort expression list</param>
    /// <param name="direction">sort direction</param>
    /// <param name="targetPageNumber">page number to fetch</param>    
    private void ViewQueryResultInGrid(string sortExpression, SortDirection direction, int targetPageNumber)
    {

        // Create a viewmodel, add a new viewmodel, and then save it.
        var _unitOfWork = new ViewModelUnitOfWork();
        PharmacyViewModel[] _items;

        // Log the results request
        ExceptionLogger.WriteToLog("Filter Request");

        // Clear out any alerts
        cusSummaryOfValidationErrorMessages.Text = "";
        cusSummaryOfValidationErrorMessages.IsValid = true;

        Session["caseSQLData"] = null;


        // Set up default filter for veteran
        var filter = new PharmacyFilter();

        filter.FacilityList = SessionData.VisnFacilityPairs;


        if (this.calActionDateFrom.Text != "") filter.ActionDateFrom = this.calActionDateFrom.Text;
        if (this.calActionDateTo.Text != "") filter.ActionDateTo = this.calActionDateTo.Text;

        // Optional filters
        if (txtDrugClassification.Text != "") filter.DrugClassification = this.txtDrugClassification.Text;
        if (txtPatientName.Text != "") filter.PatientName = this.txtPatientName.Text;
        if (txtPatientICN.Text != "") filter.PatientICN = this.txtPatientICN.Text;

        // Set the page to current page
        filter.PageNumber = targetPageNumber;

        // Set table sort order, formatted for SP
        filter.SortColumn = sortExpression;
        filter.SortDirection = direction.ToString().ToUpper();

        // Reset page accordingly
        if (this.ViewState["PageSize"] == null) this.ViewState["PageSize"] = "10";
        filter.PageSize = this.ViewState["PageSize"].ToString();


        filter.ReportsSelection = "Tier1"; //Options - "Tier1"/"Tier2"

        // Query result and send result to grid##
        _items = _unitOfWork.PharmacyViewModelRepository.GetQueryResultArray(filter);

        // No results found for the selection
        if (((_items == null) || (_items.Length == 0)))
        {
            cusSummaryOfValidationErrorMessages.IsValid = false;
            cusSummaryOfValidationErrorMessages.Text = "There are no results found for the selection(s) made";
            lblRecordCount.Text = "0";
            // Clear session data
            this.ViewState["SortExpression"] = null;
            this.ViewState["SortDirection"] = null;
            this.ViewState["CurrentPageNumber"] = null;
            grdMSPharmacy.DataSource = null;
            grdMSPharmacy.DataBind();
        }
        else
        {

            // Reset the total # of pages based on results
            int totalPages = (int)_items[0].TotalNumberRows / int.Parse(filter.PageSize);

            int remainderPage = (int)_items[0].TotalNumberRows % int.Parse(filter.PageSize);

            // If remainder, then there is an extra page to account for
            if (remainderPage > 0)
            {
                totalPages = totalPages + 1;
            }

            // Store the sort direction in session
            this.ViewState["SortDirection"] = direction;

            // Store the current sort expression in session
            this.ViewState["SortExpression"] = sortExpression;

            // Store the current page number in session
            this.ViewState["CurrentPageNumber"] = targetPageNumber;

            // Save message in session
            this.ViewState["SearchMessage"] = "";

            // Save result list in session        
            this.ViewState["ResultList"] = _items;
            grdMSPharmacy.DataSource = _items;
            grdMSPharmacy.DataBind();

            // Set display record count, grid view and paging controls visbility
            // Set visibility of paged controls and count area
            pnlPagingControls.Visible = true;
            pnlRecordCount.Visible = true;

            // Set hidden variable values
            this.HiddenFieldCurrentPageNumber.Value = targetPageNumber.ToString();
            this.HiddenFieldPageCount.Value = totalPages.ToString();
            this.HiddenFieldTotalRecords.Value = _items[0].TotalNumberRows.ToString();

            // Change buttons we click on appropriately
            this.ChangePageSetupAccordingly(targetPageNumber, totalPages);

            lblRecordCount.Text = HiddenFieldTotalRecords.Value;
        }
    }
    #endregion


    #region ExportStuff

    /// <summary>
    /// Export the pharmacy results to Excel
    /// </summary>
    /// <param name="sender">source of event</param>
    /// <param name="e">event data</param>        
    public void ExportDataGrid(object sender, EventArgs e)
    {

        grdMSPharmacy.DataSource = (IEnumerable<PharmacyViewModel>)Session["caseSQLData"];
        grdMSPharmacy.DataBind();
        //Step 01:Create a DataTable Object
        DataTable dt = new DataTable();
        dt.Columns.AddRange(new DataColumn[11] {
                            new DataColumn("PatientICN"),
                            new DataColumn("PatientName"),
                            new DataColumn("ActionDate"),
                            new DataColumn("ActionStatus"),
                            new DataColumn("DrugClassCode"),
                            new DataColumn("DrugClassification"),
                            new DataColumn("LocalDrugNameWithDose"),
                            new DataColumn("PatientType"),
                            new DataColumn("Sta3n"),
                            new DataColumn("Race"),
                            new DataColumn("Ethnicity")


            });
        //Step 02:Assign DataTable as Data Source to DataGrid
        grdMSPharmacy.DataSource = dt;

        grdMSPharmacy.DataSource = (IEnumerable<PharmacyViewModel>)Session["caseSQLData"];
        grdMSPharmacy.DataBind();
        //Step 03:Bypass the Server control validation
        grdMSPharmacy.PageSize = 9999;
        grdMSPharmacy.DataBind();


        //Step 04:Export DataGrid to Excel
        Response.Clear();
        Response.Buffer = true;
        string filename = "MSPharmacy - ExportExcel.xlsx";
        Response.ClearContent();
        Response.Buffer = true;
        Response.AddHeader("content-disposition", "attachment; filename=\"" + filename + "\"");
        Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        grdMSPharmacy.AllowPaging = false;
        grdMSPharmacy.DataBind();

        PopulateDummyGeneratedCasesToGrid(filename);

        Response.Flush();
        Response.SuppressContent = true;
        HttpContext.Current.ApplicationInstance.CompleteRequest();

        grdMSPharmacy.AllowPaging = true;
        grdMSPharmacy.DataBind();
    }
    /// <summary>
    /// Write the export results to an Excel file in the response
    /// </summary>
    /// <param name="filename">Filename of file.</param>
    private void PopulateDummyGeneratedCasesToGrid(String filename)
    {
        try
        {
            SLDocument sl = new SLDocument();
            int UserRow;
            int UserCol;

            sl.SetColumnWidth(1, 9, 20);

            UpdateQueryParamsToDB1(null);

            SqlConnection con = new SqlConnection(
            ConfigurationManager.ConnectionStrings["PharmaciesConnectionString2"].ConnectionString);

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "[Pharmacy].[GetExportResults]";
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;

            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();

            UserRow = 1;
            UserCol = 1;

            sda.Fill(dt);

            string[] headers = { "PatientICN", "PatientName", "ActionDate", "ActionStatus", "DrugClassCode", "DrugClassification", "LocalDrugNameWithDose", "PatientType", "Sta3n", "Race", "Ethnicity" };
            for (int col = 0; col < headers.Length; col++)
            {
                sl.SetCellValue(UserRow, UserCol + col, headers[col]);
            }
            UserRow += 1;

            if (dt.Rows.Count > 0)
            {
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    sl.SetCellValue(UserRow, UserCol, Convert.ToString(dt.Rows[row]["PatientIcn"]));
                    sl.SetCellValue(UserRow, UserCol + 1, Convert.ToString(dt.Rows[row]["PatientName"]));
                    sl.SetCellValue(UserRow, UserCol + 2, Convert.ToString(dt.Rows[row]["ActionDate"]));
                    sl.SetCellValue(UserRow, UserCol + 3, Convert.ToString(dt.Rows[row]["ActionStatus"]));
                    sl.SetCellValue(UserRow, UserCol + 4, Convert.ToString(dt.Rows[row]["DrugClassCode"]));
                    sl.SetCellValue(UserRow, UserCol + 5, Convert.ToString(dt.Rows[row]["DrugClassification"]));
                    sl.SetCellValue(UserRow, UserCol + 6, Convert.ToString(dt.Rows[row]["LocalDrugNameWithDose"]));
                    sl.SetCellValue(UserRow, UserCol + 7, Convert.ToString(dt.Rows[row]["PatientType"]));
                    sl.SetCellValue(UserRow, UserCol + 8, Convert.ToString(dt.Rows[row]["Sta3n"]));
                    sl.SetCellValue(UserRow, UserCol + 9, Convert.ToString(dt.Rows[row]["Race"]));
                    sl.SetCellValue(UserRow, UserCol + 10, Convert.ToString(dt.Rows[row]["Ethnicity"]));


                    UserRow += 1;
                }
            }

            dt.Dispose();

            Response.Clear();
            Response.Buffer = true;
            Response.ClearContent();
            Response.Buffer = true;
            //Output file name
            Response.AddHeader("content-disposition", "attachment; filename=\"" + filename + "\"");
            Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";

            //Generate and transfer data to excel file stream
            sl.SaveAs(Response.OutputStream);

        }
        catch (Exception ex)
        {
            ExceptionLogger.HandleException(ex);
            Response.ClearHeaders();
            Response.ClearContent();
            throw;
        }
    }


    #endregion

}
