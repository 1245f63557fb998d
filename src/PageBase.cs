using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.BusinessManager;

/// <summary>
/// Base of the report pages that read their rows through a stored procedure (the Lab page): the user's role
/// check, the search criteria taken from the page's filters, the paging and sort state, the database
/// connection and the export of the grid to Excel.
/// </summary>
public abstract class PageBase : System.Web.UI.Page
{
    public enum UserRole { Researcher }

    /// <summary>The data sets the user's organization may see.</summary>
    public class Organization
    {
        public bool LabChem { get; set; }
    }

    public class Database
    {
        public SqlConnection GetSqlConnection()
        {
            return new SqlConnection(ConfigurationManager.ConnectionStrings["MSSRConnectionString"].ConnectionString);
        }
    }

    private const string AppObjectCode = "MSSR Lab";

    protected Organization org;
    protected bool isTableEmpty;
    protected string dataSetToExcelMethod;

    protected string patientName = String.Empty;
    protected string patientIcn = String.Empty;
    protected string LabChemTestName = String.Empty;
    protected DateTime? labTestOrdDateFrom;
    protected DateTime? labTestOrdDateTo;

    protected Database BaseDatabase
    {
        get { return new Database(); }
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        UserAccountManager user = HttpContext.Current.User as UserAccountManager;
        org = new Organization { LabChem = user != null && !user.GetPermissions(AppObjectCode).NoAccess };
    }

    /// <summary>Sends a user without access to the registry's lab data to the error page.</summary>
    protected void VerifyUserRole(UserRole role)
    {
        UserAccountManager user = HttpContext.Current.User as UserAccountManager;
        if (user == null || !user.HasAccessToRegistry() || user.GetPermissions(AppObjectCode).NoAccess)
        {
            Response.Redirect("ErrorPage.aspx?id=100");
        }
    }

    #region Paging and sorting state

    protected int PageSize
    {
        get { return ViewState["PageSize"] == null ? 10 : (int)ViewState["PageSize"]; }
        set { ViewState["PageSize"] = value; }
    }

    protected int MaxResults
    {
        get { return ViewState["MaxResults"] == null ? 100 : (int)ViewState["MaxResults"]; }
        set { ViewState["MaxResults"] = value; }
    }

    /// <summary>The page's HiddenFieldCurrentPageNumber, which the pager buttons move.</summary>
    protected int CurrentPageNumber
    {
        get { return Convert.ToInt32(((HiddenField)FindPageControl(this, "HiddenFieldCurrentPageNumber")).Value); }
        set { ((HiddenField)FindPageControl(this, "HiddenFieldCurrentPageNumber")).Value = Convert.ToString(value); }
    }

    protected string CurrentSortExpression
    {
        get { return (string)ViewState["CurrentSortExpression"] ?? String.Empty; }
        set { ViewState["CurrentSortExpression"] = value; }
    }

    protected SortDirection CurrentSortDirection
    {
        get { return ViewState["CurrentSortDirection"] == null ? SortDirection.Ascending : (SortDirection)ViewState["CurrentSortDirection"]; }
        set { ViewState["CurrentSortDirection"] = value; }
    }

    /// <summary>The column of the sort expression, without a direction the page may have appended to it.</summary>
    protected string CurrentSortColumn
    {
        get { return CurrentSortExpression.Split(' ')[0]; }
    }

    protected int GetSortColumnIndex()
    {
        GridView grid = FindGrid(this);
        for (int i = 0; i < grid.Columns.Count; i++)
        {
            if (grid.Columns[i].SortExpression.Split(' ')[0] == CurrentSortColumn)
                return i;
        }
        return 0;
    }

    protected string ConvertSortDirectionToSql(SortDirection direction)
    {
        return direction == SortDirection.Descending ? "DESC" : "ASC";
    }

    #endregion

    /// <summary>Takes the search criteria from the page's filters; the patient ICN from ?patientIcn= when given.</summary>
    protected void PopulateSearchCriteria()
    {
        patientName = FilterText("txtPatientName");
        patientIcn = String.IsNullOrEmpty(Request.QueryString["patientIcn"]) ? FilterText("txtPatientICN") : Request.QueryString["patientIcn"];
        LabChemTestName = FilterText("txtLabChemTestName");
        labTestOrdDateFrom = FilterDate("calLabTestDateFrom");
        labTestOrdDateTo = FilterDate("calLabTestDateTo");

        TextBox icn = FindPageControl(this, "txtPatientICN") as TextBox;
        if (icn != null)
            icn.Text = patientIcn;
    }

    private string FilterText(string id)
    {
        TextBox box = FindPageControl(this, id) as TextBox;
        return box == null ? String.Empty : box.Text.Trim();
    }

    private DateTime? FilterDate(string id)
    {
        DateTime date;
        return DateTime.TryParse(FilterText(id), out date) ? date : (DateTime?)null;
    }

    #region Excel

    /// <summary>The rows the grid shows, with its visible columns, as plain text.</summary>
    protected DataSet GetDataSetToExportToExcel()
    {
        GridView grid = FindGrid(this);
        DataTable table = new DataTable("Results");
        List<int> shown = new List<int>();
        for (int i = 0; i < grid.Columns.Count; i++)
        {
            if (grid.Columns[i].Visible)
            {
                shown.Add(i);
                table.Columns.Add(grid.Columns[i].HeaderText);
            }
        }
        foreach (GridViewRow row in grid.Rows)
        {
            table.Rows.Add(shown.Select(i => (object)CellText(row.Cells[i])).ToArray());
        }
        DataSet dataSet = new DataSet();
        dataSet.Tables.Add(table);
        return dataSet;
    }

    private static string CellText(TableCell cell)
    {
        string text = cell.Text + String.Concat(cell.Controls.OfType<ITextControl>().Select(c => c.Text));
        return HttpUtility.HtmlDecode(Regex.Replace(Regex.Replace(text, "<[^>]*>", ""), @"\s+", " ")).Trim();
    }

    /// <summary>
    /// Sends the first table of the data set as an Excel attachment. The workbook template is not in the tree,
    /// so the rows go out as an Excel HTML table, as the other list pages export theirs.
    /// </summary>
    protected void ExportToExcel(string templatePath, DataSet dataSet)
    {
        DataTable table = dataSet.Tables[0];
        GridView sheet = new GridView { AutoGenerateColumns = true, DataSource = table };
        sheet.DataBind();

        StringWriter stringWrite = new StringWriter();
        sheet.RenderControl(new HtmlTextWriter(stringWrite));

        Response.ClearContent();
        Response.AddHeader("content-disposition", "attachment; filename=" + Path.GetFileNameWithoutExtension(Request.Path) + "_Export_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls");
        Response.ContentType = "application/ms-excel";
        Response.Write(stringWrite.ToString());
        Response.Flush();
        Response.End();
    }

    #endregion

    private static GridView FindGrid(Control root)
    {
        foreach (Control child in root.Controls)
        {
            GridView grid = child as GridView ?? FindGrid(child);
            if (grid != null)
                return grid;
        }
        return null;
    }

    private static Control FindPageControl(Control root, string id)
    {
        foreach (Control child in root.Controls)
        {
            Control found = child.ID == id ? child : FindPageControl(child, id);
            if (found != null)
                return found;
        }
        return null;
    }
}
