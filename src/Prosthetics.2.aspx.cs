/*
 * Shows a prosthetics report grid with filters, server-side paging, sorting and a spreadsheet
 * export. MSProsthetics.GetMSProstheticsInformation returns rows as XML strings, which are kept in
 * view state as Details. LoadData fetches them; LoadGridRows parses each ROOT element into a
 * 15-column DataTable row and binds it. Page_Load builds the service object on every request but
 * loads data only on the first request, and the paging and sort handlers each run LoadData then
 * LoadGridRows. Sort column and direction live in view state; show-all and reset flags live in
 * hidden fields.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using System.Security.Principal;
using System.Collections.Generic;
using System.Collections;
using System.Data.Sql;
using System.Linq;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager;

public partial class Prosthetics : RegistriesBasePage
{
  
    /// <summary>
    /// Created empty only on first load. On postbacks it stays null, because Page_Load returns
    /// before creating it.
    /// </summary>
    ArrayList m_arylstDetails;
    /// <summary>
    /// Rebuilt in each Page_Load. Every handler runs after that and uses it.
    /// </summary>
    MSProsthetics m_MSProsthetics = null;
    RegistryLogging.Logging m_objLogging = null;
    /// <summary>
    /// Read from the MSProstheticFile app setting when the page object is built; null when that
    /// setting is absent.
    /// </summary>
    string m_strFilePath = System.Configuration.ConfigurationManager.AppSettings["MSProstheticFile"];
    string m_strTitle = "MSSR - Prosthetics Report";
    /// <summary>
    /// Set when any fetched XML has an empty ROOT. It stays true for the rest of the request and
    /// blocks the whole grid.
    /// </summary>
    bool m_blnDetailsNA;
    string outputFilter = "";

    
    /// <summary>
    /// PURPOSE: Get access to the Details Array List
    /// </summary>
    /// <returns></returns>
    public ArrayList Details
    {
        // On a read with nothing stored yet, saves m_arylstDetails into view state. The list then
        // persists across postbacks even when the field is null.
        get
        {
            if (ViewState["Details"] == null)
            {
                ViewState["Details"] = m_arylstDetails;
            }

            return (ArrayList)ViewState["Details"];
        }
        set { ViewState["Details"] = value; }
    }

    
    /// <summary>
    /// PURPOSE: Get access to the Sort Expression
    /// </summary>
    /// <returns></returns>
    public string SortExpression
    {
        get
        {
            return (string)ViewState["SortExpression"];
        }
        set { ViewState["SortExpression"] = value; }
    }

    
    /// <summary>
    /// PURPOSE: Get access to the Sort Direction
    /// </summary>
    /// <returns></returns>
    public SortDirection SortDirection
    {
        // Defaults to Ascending and stores that default on first read, so the first sort toggle
        // has a value to compare.
        get
        {
            if (ViewState["SortDirection"] == null)
                ViewState["SortDirection"] = SortDirection.Ascending;

            return (SortDirection)ViewState["SortDirection"];
        }
        set { ViewState["SortDirection"] = value; }
    }


    /// <summary>
    /// PURPOSE: Get access to the File Path
    /// </summary>
    /// <returns></returns>
    public string GetFilePath()
    {
        return m_strFilePath;
    }
    
    
    /// <summary>
    /// Sets the Title for all pages
    /// </summary>
    override protected string ActivePageTitle { get { return m_strTitle; } }

    
    /// <summary>
    /// PURPOSE: Loads the Patient Details Data Grid
    /// </summary>
    /// <returns></returns>
    private void LoadData()
    {
        // Check to see if both dates call each other out ... and create filter
        if (calIssueDateFrom.Text == "" && calIssueDateTo.Text != "")
        {
            // Convert.ToDateTime uses the current culture and throws on text it cannot read. The
            // four cases cover only To, only From, both equal, and a From - To range.
            outputFilter = " Issue Date: (" + Convert.ToDateTime(calIssueDateTo.Text);
        }
        
        if (calIssueDateTo.Text == "" && calIssueDateFrom.Text != "")
        {
            outputFilter = " Issue Date: (" + Convert.ToDateTime(calIssueDateFrom.Text) + ")";
        }
        
        if (calIssueDateTo.Text != "" && calIssueDateFrom.Text != "")
        {
            if (calIssueDateFrom.Text == calIssueDateTo.Text)
            {
                outputFilter = " Issue Date: (" + Convert.ToDateTime(calIssueDateFrom.Text) + ")";
            }
            else
            {
                outputFilter = " Issue Date: " + Convert.ToDateTime(calIssueDateFrom.Text) + " - " + Convert.ToDateTime(calIssueDateTo.Text) + ")";
            }
        }

        // HiddenFieldShowAll chooses between fetching every row and fetching one page. Any other
        // value, including an empty field, matches neither case, fetches nothing and leaves
        // Details as it was.
        switch (this.HiddenFieldShowAll.Value)
        {
            case AppConstants.CONST_TRUE:
                // In show-all mode paging is hidden, and 0 is passed as the row count.
                this.PageSize = ddlPageSize.SelectedValue.ToString();
                this.grdMSProsthetics.AllowPaging = false;
                this.pnlPagingControls.Visible = false;
                this.Details = m_MSProsthetics.GetMSProstheticsInformation(this.SortExpression, this.SortDirection.ToString(), GetFirstRequiredPage(), 0, m_arylstDetails, 0, "");
                break;

            case AppConstants.CONST_FALSE:

                // A reset flag, set by Go or Clear, clears the service's page count and restores
                // the defaults before counting.
                if (this.HiddenFieldResetPageCount.Value == AppConstants.CONST_TRUE)
                {
                    m_MSProsthetics.ClearPageCount();
                    OnNewFilterOrSortOrNewPageSize_Default();
                }

                this.pnlPagingControls.Visible = true;
                this.grdMSProsthetics.AllowPaging = false;
                // The total is read before SetPagingIndicators runs, so the indicators see the
                // current filter's count.
                CurrentPageNumber = GetFirstRequiredPage();
                this.TotalRecords = m_MSProsthetics.GetMSProstheticsInformationCount();
                SetPagingIndicators();
                // Asks for PageSize + 1 rows, so PageSize must hold an integer string.
                this.Details = m_MSProsthetics.GetMSProstheticsInformation(this.SortExpression, this.SortDirection.ToString(), GetFirstRequiredPage(), Convert.ToInt32(this.PageSize) + 1, m_arylstDetails, 0, "");
                break;
        }
    }
    
    
    /// <summary>
    /// PURPOSE: Loads the Grid Rows
    /// </summary>
    /// <returns></returns>
    private void LoadGridRows()
    {
        //Turns collection to a string array
        object[,] arrData = new object[15, Details.Count];

        // Parses each Details entry as XML into arrData, which is indexed [column, row], then
        // copies it into a DataTable.
        int rowCount = 0;

        while (rowCount < Details.Count)
        {
            System.Xml.XmlDataDocument objXML = new System.Xml.XmlDataDocument();
            // With no XmlResolver, loading the row's XML fetches no external resources.
            objXML.XmlResolver = null;
            objXML.LoadXml(Details[rowCount].ToString());

            // A ROOT with child elements yields 15 values read by name. An empty ROOT fills the
            // row with CONST_NA and sets the flag that blocks the grid.
            if (objXML.SelectSingleNode("ROOT").HasChildNodes)
            {
                arrData[0, rowCount] = processXMLNode(objXML, AppConstants.CONST_PATIENT_ICN);
                arrData[1, rowCount] = processXMLNode(objXML, AppConstants.CONST_PATIENT_NAME);
                arrData[2, rowCount] = processXMLNode(objXML, AppConstants.CONST_STATION_NUM);
                arrData[3, rowCount] = processXMLNode(objXML, AppConstants.CONST_AGE);
                arrData[4, rowCount] = processXMLNode(objXML, AppConstants.CONST_GENDER);
                arrData[5, rowCount] = processXMLNode(objXML, AppConstants.CONST_ETHNICITY);
                arrData[6, rowCount] = processXMLNode(objXML, AppConstants.CONST_RACE);
                arrData[7, rowCount] = processXMLNode(objXML, AppConstants.CONST_HCPC_NUM);
                arrData[8, rowCount] = processXMLNode(objXML, AppConstants.CONST_HCPC_CODE);
                arrData[9, rowCount] = processXMLNode(objXML, AppConstants.CONST_ISSUE_DATE);
                arrData[10, rowCount] = processXMLNode(objXML, AppConstants.CONST_PROVIDER_ID);
                arrData[11, rowCount] = processXMLNode(objXML, AppConstants.CONST_QUANTITY);
                arrData[12, rowCount] = processXMLNode(objXML, AppConstants.CONST_SHORT_DESC);
                arrData[13, rowCount] = processXMLNode(objXML, AppConstants.CONST_SOURCE);
                arrData[14, rowCount] = processXMLNode(objXML, AppConstants.CONST_SOURCE_OF_PROCUREMENT);
            }
            else
            {
                int intNoData = 0;

                for (intNoData = 0; intNoData < 15; intNoData++)
                {
                    arrData[intNoData, rowCount] = AppConstants.CONST_NA;
                }

                m_blnDetailsNA = true;
            }

            rowCount++;
        }
    
        // The DataTable columns are named by the same constants and follow arrData's column order.
        DataTable dt = new DataTable();
        // Add columns to the datatable
        dt.Columns.Add(new DataColumn(AppConstants.CONST_PATIENT_ICN));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_PATIENT_NAME));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_STATION_NUM));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_AGE));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_GENDER));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_ETHNICITY));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_RACE));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_HCPC_NUM));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_HCPC_CODE));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_ISSUE_DATE));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_PROVIDER_ID));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_QUANTITY));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_SHORT_DESC));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_SOURCE));
        dt.Columns.Add(new DataColumn(AppConstants.CONST_SOURCE_OF_PROCUREMENT));
        
        // If any row had an empty ROOT, this loop breaks on its first pass. The table stays empty,
        // and the grid is then disabled without being rebound.
        for (int rowNumber = 0; rowNumber < Details.Count; rowNumber++)
        {
            DataRow dr = dt.NewRow();

            if (m_blnDetailsNA == true)
            {
                break;
            }

            for (int i = 0; i < 15; i++)
            {
                dr[i] = arrData[i, rowNumber];
            }

            dt.Rows.Add(dr);
        }

        if (m_blnDetailsNA == true)
        {
            this.grdMSProsthetics.Enabled = false;
        }
        else
        {
            this.grdMSProsthetics.Enabled = true;

            // Assign the dataset to the DataGrid and bind it
            grdMSProsthetics.DataSource = dt;
            // After binding, the headers of the grid's declared columns 0 to 14 are set from
            // constants, so the markup must declare at least 15 columns.
            grdMSProsthetics.DataBind();

            grdMSProsthetics.Columns[0].HeaderText = AppConstants.CONST_PATIENT_NAME;
            grdMSProsthetics.Columns[1].HeaderText = AppConstants.CONST_PATIENT_ICN;
            grdMSProsthetics.Columns[2].HeaderText = AppConstants.CONST_STATION_NUM;
            grdMSProsthetics.Columns[3].HeaderText = AppConstants.CONST_AGE;
            grdMSProsthetics.Columns[4].HeaderText = AppConstants.CONST_GENDER;
            grdMSProsthetics.Columns[5].HeaderText = AppConstants.CONST_ETHNICITY;
            grdMSProsthetics.Columns[6].HeaderText = AppConstants.CONST_RACE;
            grdMSProsthetics.Columns[7].HeaderText = AppConstants.CONST_HCPC_NUM;
            grdMSProsthetics.Columns[8].HeaderText = AppConstants.CONST_HCPC_CODE;
            grdMSProsthetics.Columns[9].HeaderText = AppConstants.CONST_ISSUE_DATE;
            grdMSProsthetics.Columns[10].HeaderText = AppConstants.CONST_PROVIDER_ID;
            grdMSProsthetics.Columns[11].HeaderText = AppConstants.CONST_QUANTITY;
            grdMSProsthetics.Columns[12].HeaderText = AppConstants.CONST_SHORT_DESC;
            grdMSProsthetics.Columns[13].HeaderText = AppConstants.CONST_SOURCE;
            grdMSProsthetics.Columns[14].HeaderText = AppConstants.CONST_SOURCE_OF_PROCUREMENT;
        }
    }
    

    /// <summary>
    /// PURPOSE: Processes the XML Node
    /// </summary>
    /// <returns></returns>
    private string processXMLNode(System.Xml.XmlDataDocument objXML, string strParam)
    {
        // Returns the inner text of ROOT/name, or "N/A" when that text is empty. SelectSingleNode
        // returns null for a missing element, so a missing field throws NullReferenceException.
        if (string.IsNullOrEmpty(objXML.SelectSingleNode("ROOT/" + strParam).InnerText))
        {
            return "N/A";
        }
        else
        {
            return objXML.SelectSingleNode("ROOT/" + strParam).InnerText;
        }
    }


    /// <summary>
    /// PURPOSE: Handles the Event of When Pages Load
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="<see cref="EventArgs />"/> instance containing the event data.</param>
    /// <returns></returns>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Created before the postback check because the event handlers, which run after Page_Load,
        // all use it.
        m_MSProsthetics = new MSProsthetics();

        // The logging object is created only when the service reports DebugEnable.
        if ((m_MSProsthetics.DebugEnable) && m_objLogging == null)
        {
            m_objLogging = new RegistryLogging.Logging();
        }

        // Postbacks and callbacks stop here, and the grid shows what view state or the firing
        // handler gives it.
        if ((IsPostBack) || (IsCallback))
        {
            return;
        }

        // First load: GetStateInfo runs, then the list is created, then the page size is set.
        // LoadData fills Details before LoadGridRows reads it.
        m_MSProsthetics.GetStateInfo();
        m_arylstDetails = new ArrayList();
        this.PageSize = ddlPageSize.SelectedValue.ToString();
        LoadData();
        LoadGridRows();
        MakeDatesReadonlyin12();
        ShowHideSearchResultsInformation(m_arylstDetails);

        // After loading, a lone To date gets DateTime.MinValue as From and a lone From gets today
        // as To. The boxes therefore show a full range on later requests.
        if (calIssueDateFrom.Text == "" && calIssueDateTo.Text != "")
        {
            calIssueDateFrom.Text = System.DateTime.MinValue.ToString();
        }

        if (calIssueDateTo.Text == "" && calIssueDateFrom.Text != "")
        {
            calIssueDateTo.Text = DateTime.Today.ToString();
        }
    }


    /// <summary>
    /// Gets the filter values for search.
    /// </summary>
    /// <returns></returns>
    public ProstheticsFilterValues GetFilterValuesForSearch()
    {
        // Get XML from Filter
        ProstheticsFilterValues objFilterValues = new ProstheticsFilterValues();
        // Filled by Initialize through ref. It stays null when every filter is valid.
        string strFilterErrorMessage = null;
        string strFilterFrom = "", strFilterTo = "";


        // Blank or "Invalid Date" text leaves the bound empty. Any other text goes through
        // DateTime.Parse, which throws if it cannot read it, and is then formatted with
        // CONST_DATETIME_FORMATTER.
        if (calIssueDateFrom.Text != "Invalid Date" && !string.IsNullOrEmpty(calIssueDateFrom.Text))
        {
            DateTime dtIssueDateFrom = DateTime.MinValue;
            dtIssueDateFrom = DateTime.Parse(calIssueDateFrom.Text);
            strFilterFrom = string.Format(AppConstants.CONST_DATETIME_FORMATTER, dtIssueDateFrom);
        }


        if (calIssueDateTo.Text != "Invalid Date" && !string.IsNullOrEmpty(calIssueDateTo.Text))
        {
            DateTime dtIssueDateTo = DateTime.MinValue;
            dtIssueDateTo = DateTime.Parse(calIssueDateTo.Text);
            strFilterTo = string.Format(AppConstants.CONST_DATETIME_FORMATTER, dtIssueDateTo);
        }


        // The page has inputs for name, ICN, short description and the two dates. The remaining
        // fields are passed as CONST_NA.
        objFilterValues.Initialize(
            txtPatientName.Text,
            txtPatientICN.Text,
            txtShortDesc.Text,
            strFilterFrom,
            strFilterTo,
            AppConstants.CONST_NA,
            AppConstants.CONST_NA,
            AppConstants.CONST_NA,
            AppConstants.CONST_NA,
            AppConstants.CONST_NA,
            AppConstants.CONST_NA,
            AppConstants.CONST_NA,
            AppConstants.CONST_NA,
            AppConstants.CONST_NA,
            ref strFilterErrorMessage
            );

        // The error list arrives as HTML list items and is turned into plain text for a browser
        // alert shown at startup. JavaScriptStringEncode with true adds the surrounding double
        // quotes, so the text becomes one string argument.
        if (strFilterErrorMessage != null)
        {
            // Transform HTML Error Messages
            strFilterErrorMessage = strFilterErrorMessage.Replace(AppConstants.CONST_LI_OPEN_HTML, AppConstants.CONST_LI_OPEN_TEXT);
            strFilterErrorMessage = strFilterErrorMessage.Replace(AppConstants.CONST_LI_CLOSE_HTML, string.Empty);
            // Show User Error
            ClientScript.RegisterStartupScript(this.GetType(), "FilterErrors", "alert(" + HttpUtility.JavaScriptStringEncode(AppConstants.CONST_FILTER_FIXES_TITLE + Environment.NewLine + Environment.NewLine + AppConstants.CONST_PLEASE_FIX_FILTERS + Environment.NewLine + Environment.NewLine + strFilterErrorMessage + Environment.NewLine + Environment.NewLine + AppConstants.CONST_WILL_NOT_SAVE_PROGRESS, true) + ");", true);
        }

        return objFilterValues;
    }


    /// <summary>
    /// PURPOSE: Handles the Event of the Button for the First Page Click
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="<see cref="EventArgs />"/> instance containing the event data.</param>
    /// <returns></returns>
    protected void btnFirstPage_Click(object sender, EventArgs e)
    {
        // Resets both page counters to 0 without resetting the page count, reloads, then binds
        // again.
        grdMSProsthetics.PageIndex = 0;
        this.CurrentPageNumber = 0;
        this.HiddenFieldResetPageCount.Value = AppConstants.CONST_FALSE;
        LoadData();
        LoadGridRows();
        MakeDatesReadonlyin12();
        grdMSProsthetics.DataBind();
    }


    /// <summary>
    /// PURPOSE: Handles the Event of the Button for the Previous Page Click
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="<see cref="EventArgs />"/> instance containing the event data.</param>
    /// <returns></returns>
    protected void btnPrevPage_Click(object sender, EventArgs e)
    {
        // CurrentPageNumber is decremented with no floor. The grid's PageIndex is clamped at 0.
        int iPreviousPageIndex;

        this.CurrentPageNumber--;

        iPreviousPageIndex = grdMSProsthetics.PageIndex - 1;
        if (iPreviousPageIndex < 0)
        {
            iPreviousPageIndex = 0;
        }
        grdMSProsthetics.PageIndex = iPreviousPageIndex;

        this.HiddenFieldResetPageCount.Value = AppConstants.CONST_FALSE;
        LoadData();
        LoadGridRows();
        MakeDatesReadonlyin12();
        grdMSProsthetics.DataBind();
    }


    /// <summary>
    /// PURPOSE: Handles the Event of the Button for the Next Page Click
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="<see cref="EventArgs />"/> instance containing the event data.</param>
    /// <returns></returns>
    protected void btnNextPage_Click(object sender, EventArgs e)
    {
        // CurrentPageNumber is incremented with no ceiling. The grid's PageIndex is clamped to
        // PageCount - 1.
        int iNextPageIndex;

        this.CurrentPageNumber++;

        iNextPageIndex = grdMSProsthetics.PageIndex + 1;

        if (iNextPageIndex > grdMSProsthetics.PageCount - 1)
        {
            iNextPageIndex = grdMSProsthetics.PageCount - 1;
        }

        grdMSProsthetics.PageIndex = iNextPageIndex;
        this.HiddenFieldResetPageCount.Value = AppConstants.CONST_FALSE;
        LoadData();
        LoadGridRows();
        MakeDatesReadonlyin12();
        grdMSProsthetics.DataBind();
    }


    /// <summary>
    /// PURPOSE: Handles the Event of the Button for the Last Page Click
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="<see cref="EventArgs />"/> instance containing the event data.</param>
    /// <returns></returns>
    protected void btnLastPage_Click(object sender, EventArgs e)
    {
        // PageIndex takes the last zero-based index and CurrentPageNumber takes the count. With 4
        // pages they become 3 and 4.
        grdMSProsthetics.PageIndex = grdMSProsthetics.PageCount - 1;
        this.CurrentPageNumber = grdMSProsthetics.PageCount;
        this.HiddenFieldResetPageCount.Value = AppConstants.CONST_FALSE;
        LoadData();
        LoadGridRows();
        MakeDatesReadonlyin12();
        grdMSProsthetics.DataBind();
    }


    /// <summary>
    /// PURPOSE: Handles the Event of the DropDownList Selected Index Changing
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="<see cref="EventArgs />"/> instance containing the event data.</param>
    /// <returns></returns>
    protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A page-size change only calls the shared default routine for new filters, sorts and
        // sizes.
        OnNewFilterOrSortOrNewPageSize_Default();
    }


    /// <summary>
    /// PURPOSE: Handles the Event of When a Sort is Requested
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="<see cref="GridViewSortEventArgs />"/> instance containing the event data.</param>
    /// <returns></returns>
    protected void grdMSProsthetics_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Clicking the stored column again flips the direction; a new column starts ascending.
        // Both counters return to page 0 and the data is fetched again in the new order.
        string sortExpression = e.SortExpression;

        if (this.SortExpression == sortExpression)
        {
            if (this.SortDirection == SortDirection.Ascending)
            {
                this.SortDirection = SortDirection.Descending;
            }
            else
            {
                this.SortDirection = SortDirection.Ascending;
            }
        }
        else
        {
            this.SortDirection = SortDirection.Ascending;
        }
        
        this.SortExpression = sortExpression;
        grdMSProsthetics.PageIndex = 0;
        this.CurrentPageNumber = 0;
        this.HiddenFieldResetPageCount.Value = AppConstants.CONST_FALSE;
        LoadData();
        LoadGridRows();
        grdMSProsthetics.DataBind();
    }


    /// <summary>
    /// PURPOSE: Adds the Sort Image to the Header of the Sorted Column
    /// </summary>
    /// <returns></returns>
    protected void grdMSProsthetics_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // In the header, adds an arrow to each cell whose LinkButton's CommandArgument equals the
        // stored SortExpression. When no column matches, a span holding a non-breaking space goes
        // into the first cell. Every header cell must have at least one control, or Controls[0]
        // throws.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            bool sortedColumnFound = false;
            foreach (TableCell cell in e.Row.Cells)
            {
                LinkButton linkButton = cell.Controls[0] as LinkButton;
                if (linkButton != null && SortExpression == linkButton.CommandArgument)
                {
                    cell.Controls.Add(getSortImage(SortDirection));
                    sortedColumnFound = true;
                }
            }
            if (sortedColumnFound == false)
            {
                TableCell cell = e.Row.Cells[0];
                HtmlGenericControl htmlGenericControl = new HtmlGenericControl("span");
                htmlGenericControl.InnerHtml = "&nbsp;";
                cell.Controls.Add(htmlGenericControl);
            }
        }
    }


    /// <summary>
    /// PURPOSE: Gets the Sort Image
    /// </summary>
    /// <returns></returns>
    private Image getSortImage(SortDirection sortdirection)
    {
        // Ascending gives the up arrow and descending gives the down arrow, each with matching alt
        // text and tooltip.
        Image image = new Image();
        string pathToImages = "~/images/";
        string imagePath;

        if (sortdirection == SortDirection.Ascending)
        {
            imagePath = pathToImages + "up.gif";
            image.AlternateText = AppConstants.CONST_SORT_ASC;
            image.ToolTip = AppConstants.CONST_SORT_ASC;
        }
        else
        {
            imagePath = pathToImages + "down.gif";
            image.AlternateText = AppConstants.CONST_SORT_DESC;
            image.ToolTip = AppConstants.CONST_SORT_DESC;
        }
        image.ImageUrl = @imagePath;

        return image;
    }


    /// <summary>
    /// Handles the XLSExportClick event of the imgBtnExportToExcel control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.ImageClickEventArgs"/> instance containing the event data.</param>
    protected void imgBtnExportToExcel_Click(object sender, ImageClickEventArgs e)
    {
        // Builds an HTML page served as a spreadsheet attachment: a title, the run time and user,
        // the filter values, then the grid. The session and view-state copies are cleared before
        // writing.
        string NowDateTime = DateTime.Now.ToString();
        
        Session["XLSExportOutput"] = "";

        ViewState["XLSFILEDATA"] = "";
        Response.Clear();

        Response.Buffer = true;
        Response.Charset = AppConstants.CONST_BLANK;
        Response.ContentType = AppConstants.CONST_APP_VND_MS_EXCEL;
        Response.AddHeader(AppConstants.CONST_CONTENT_DISPOSITION, AppConstants.CONST_ATTACH_FILENAME + AppConstants.CONST_XLSEXPORT_REPORT_NAME + @AppConstants.CONST_APP_XLS + AppConstants.CONST_DOUBLE_QUOTE);

        // Format worksheet
        Response.Write(AppConstants.CONST_HTML_OPEN);
        Response.Write(AppConstants.CONST_BODY_OPEN);
        Response.Write(AppConstants.CONST_H1_OPEN + "MS Sharing Registry - Management System Report " + AppConstants.CONST_H1_CLOSE);
        // DateTime.Now.ToString() follows the current culture, so the run time shown depends on
        // the server's settings.
        Response.Write(AppConstants.CONST_DATE_LABEL + NowDateTime + AppConstants.CONST_RUN_BY + GetUserDisplayName() + AppConstants.CONST_TABLE_BORDER);

        /*Search filter values */
        ProstheticsFilterValues objFilterValues = new ProstheticsFilterValues();
        // The same validation runs here as for a search, so invalid filters also register the
        // alert script.
        objFilterValues = GetFilterValuesForSearch();
        Response.Write(AppConstants.CONST_BOLD_OPEN + "Search Filter Values:" + AppConstants.CONST_BOLD_CLOSE + "<br />");
        // Each filter value is HTML-encoded, and a CONST_NA value prints as EMPTY.
        Response.Write("Patient Name: " + (objFilterValues.PatientName == AppConstants.CONST_NA ? "EMPTY" : HttpUtility.HtmlEncode(objFilterValues.PatientName)) + "<br />");
        Response.Write("Patient ICN: " + (objFilterValues.PatientICN == AppConstants.CONST_NA ? "EMPTY" : HttpUtility.HtmlEncode(objFilterValues.PatientICN)) + "<br />");
        Response.Write("Short Description: " + (objFilterValues.ShortDesc == AppConstants.CONST_NA ? "EMPTY" : HttpUtility.HtmlEncode(objFilterValues.ShortDesc)) + "<br />");
        Response.Write("Issue Date From: " + (objFilterValues.IssueDateFrom == AppConstants.CONST_NA ? "EMPTY" : HttpUtility.HtmlEncode(objFilterValues.IssueDateFrom)) + "<br />");
        Response.Write("Issue Date To: " + (objFilterValues.IssueDateTo == AppConstants.CONST_NA ? "EMPTY" : HttpUtility.HtmlEncode(objFilterValues.IssueDateTo)) + "<br /><br />");

        /* setup Datagrid */
        grdMSProsthetics.Columns[0].Visible = false;

        Response.Write(AppConstants.CONST_BODY_CLOSE);
        Response.Write(AppConstants.CONST_BOLD_OPEN);
        Response.Write(AppConstants.CONST_CENTER_OPEN);
        Response.Write(AppConstants.CONST_HTML_CLOSE);
        ShowGridCurrentPage();
        // Response.End ends the request after the grid is written, so normal page rendering does
        // not follow.
        Response.End();
    }


    /// <summary>
    /// Purpose: Shows the Current Grid's Page
    /// </summary>
    /// <returns></returns>
    private void ShowGridCurrentPage()
    {
        // Renders the grid straight into the response. It then renders it again into a string,
        // which is kept in Session["XLSExportOutput"].
        System.Web.UI.HtmlTextWriter htmlTextWriter;
        System.IO.StringWriter sw;
            
        // Generate Output     
        htmlTextWriter = new HtmlTextWriter(Response.Output);
        grdMSProsthetics.RenderControl(htmlTextWriter);

        sw = new System.IO.StringWriter();
        grdMSProsthetics.RenderControl(new HtmlTextWriter(sw));
        Session["XLSExportOutput"] = sw.ToString();

    }


    /// <summary>
    /// PURPOSE: Set to 0 when cleared
    /// </summary>
    /// <returns></returns>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Empties every filter box, then resets the station-selection hidden fields.
        calIssueDateFrom.Text = "";
        calIssueDateTo.Text = "";
        txtPatientICN.Text = "";
        txtPatientName.Text = "";
        txtShortDesc.Text = "";

        # region Clear Records Filter

        HiddenFieldAssignedFacilityStationNumber.Value = "";
        var lstSelectedStationNumbers = new List<string>();

        // HiddenFieldStationNumbersMode ends empty, and strMode keeps "0".
        String strMode = HiddenFieldStationNumbersMode.Value = "0";
        HiddenFieldStationNumbersMode.Value = "";

        HiddenFieldStationNumbersMode_ModifiedValue.Value = "1";

        System.DateTime dtLastModifiedDate;
        // The parsed value is stored in round-trip ("o") form. If parsing fails, the raw text is
        // stored instead.
        if (DateTime.TryParse("1/1/1970", out dtLastModifiedDate))
        {
            HiddenFieldStationNumbersModeLastModified.Value = dtLastModifiedDate.ToString("o");
        }
        else
        {
            HiddenFieldStationNumbersModeLastModified.Value = "1/1/1970";
        }

        if (lstSelectedStationNumbers != null)
        {
            HiddenFieldSelectedStationNumbers.Value = "";
            // The list is always new and empty here, so the loop adds nothing and the field ends
            // as "Select Facilities".
            foreach (var strStationNumber in lstSelectedStationNumbers)
            {
                if (strStationNumber == lstSelectedStationNumbers.Last())
                {
                    HiddenFieldSelectedStationNumbers.Value += strStationNumber;
                }
                else
                {
                    HiddenFieldSelectedStationNumbers.Value += strStationNumber + ",";
                }
            }

            if (lstSelectedStationNumbers.Count == 0)
            {
                HiddenFieldSelectedStationNumbers.Value = "Select Facilities";
            }
        }
        else
        {
            HiddenFieldSelectedStationNumbers.Value = "Select Facilities";
        }
        # endregion

        // The reset flag makes the next LoadData clear the service page count. The grid and count
        // panel stay hidden until data is loaded again.
        HiddenFieldResetPageCount.Value = AppConstants.CONST_TRUE;
        grdMSProsthetics.PageIndex = 0;
        this.CurrentPageNumber = 0;
        HiddenFieldXLSFILEDATA.Value = "";
        lblRecordCount.Text = AppConstants.CONST_BLANK;
        grdMSProsthetics.Visible = false;
        pnlRecordCount.Visible = false;

        OnNewFilterOrSortOrNewPageSize_Default();
    }


    /// <summary>
    /// PURPOSE: Performs a Filter Search
    /// </summary>
    /// <returns></returns>
    protected void btnGo_Click(object sender, EventArgs e)
    {
        HiddenFieldResetPageCount.Value = AppConstants.CONST_TRUE;
        HiddenFieldShowAll.Value = AppConstants.CONST_FALSE;
        // LoadData has not run in this request, so these rows come from the Details already held
        // in view state.
        LoadGridRows();
        MakeDatesReadonlyin12();
       // The new filter takes effect through the page-size handler, which calls the shared default
       // routine.
       ddlPageSize_SelectedIndexChanged(sender, e);

        // Highlight row effect
        HiddenFieldRowNumber.Value = "0";
        ShowHideSearchResultsInformation(m_arylstDetails);

        // Completes a one-sided range after the search. A lone To date d gets a From of d minus
        // 100 years, and a lone From gets a To 100 years later. Text that will not parse is left
        // as is.
        if (calIssueDateFrom.Text == "" && calIssueDateTo.Text != "")
        {
            DateTime first;
            if (DateTime.TryParse(calIssueDateTo.Text, out first))
            {
                calIssueDateFrom.Text = first.AddYears(-100).ToString();
            }
        }

        if (calIssueDateTo.Text == "" && calIssueDateFrom.Text != "")
        {
            DateTime second;
            if (DateTime.TryParse(calIssueDateFrom.Text, out second))
            {
                calIssueDateTo.Text = second.AddYears(100).ToString();
            }
        }
    }


    /// <summary>
    /// PURPOSE: Show All Form Data
    /// </summary>
    /// <returns></returns>
    protected void btnShowAll_Click(object sender, EventArgs e)
    {
        // Switches to show-all mode, so LoadData fetches every row with paging hidden.
        HiddenFieldXLSFILEDATA.Value = "";
        HiddenFieldShowAll.Value = AppConstants.CONST_TRUE;
        HiddenFieldRowNumber.Value = "0";
        ShowHideSearchResultsInformation(m_arylstDetails);

        OnNewFilterOrSortOrNewPageSize_Default();
    }


    /// <summary>
    /// PURPOSE: Handles the Row Binding of the Data Grid
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.GridViewRowEventArgs"/> instance containing the event data.</param>
    /// <returns></returns>
    protected void grdMSProsthetics_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Prefixes column 1 with the row's 1-based position in the bound rows, so row index 0
        // holding X becomes "1. X". Column 9 is normalised: blank or &nbsp; becomes CONST_NA,
        // "N/A" stays, and any other text is parsed as a date and shown as MM/dd/yyyy.
        // DateTime.Parse throws on text that is not a date.
        int patientInfoColumn = 1;
        int issueDateColumn = 9;
        DateTime dtInput;

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[patientInfoColumn].Text = e.Row.RowIndex + 1 + ". " + e.Row.Cells[patientInfoColumn].Text;

            if (string.IsNullOrEmpty(e.Row.Cells[issueDateColumn].Text))
            {

                e.Row.Cells[issueDateColumn].Text = AppConstants.CONST_NA;
            }
            else if (e.Row.Cells[issueDateColumn].Text == "N/A")
            {
            }
            else if (e.Row.Cells[issueDateColumn].Text == "&nbsp;")
            {
                e.Row.Cells[issueDateColumn].Text = AppConstants.CONST_NA;
            }
            else
            {
                dtInput = DateTime.Parse(e.Row.Cells[issueDateColumn].Text);
                e.Row.Cells[issueDateColumn].Text = dtInput.ToString("MM/dd/yyyy");
            }
        }
    }


    /// <summary>
    /// PURPOSE: Handles the Event of the Toggle Filters Click
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="<see cref="EventArgs />"/> instance containing the event data.</param>
    /// <returns></returns>
    protected void lnkBtnToggleFilters_OnClick(object sender, EventArgs e)
    {
        ToggleTextOnButton();
    }


    /// <summary>
    /// PURPOSE: Toggles the Text on the Button for the Filters
    /// </summary>
    /// <returns></returns>
    void ToggleTextOnButton()
    {
        // Flips the panel first, then sets the link text to the action the next click will
        // perform.
        pnlFilterArea.Visible = !pnlFilterArea.Visible;

        if (!pnlFilterArea.Visible)
        {
            lnkBtnToggleFilters.Text = AppConstants.CONST_SHOW;
        }
        else
        {
            lnkBtnToggleFilters.Text = AppConstants.CONST_HIDE;
        }
    }
    
    
    /// <summary>
    /// PURPOSE: Makes Dates Readonly in IE12 Browser
    /// </summary>
    /// <returns></returns>
    void MakeDatesReadonlyin12()
    {
        // Makes both date boxes readonly only when the browser capability data reports IE with
        // major version 12. Other browsers keep boxes the user can type in.
        if(this.Browser.Browser == "IE" && this.Browser.MajorVersion == 12)
        {
            this.calIssueDateFrom.Attributes.Add("readonly", "readonly");
            this.calIssueDateTo.Attributes.Add("readonly", "readonly");
        }
    }
}
