/*
 * Builds a patient list grid from query-string arguments and sends it to the client as an Excel
 * file. Page_Load reads the file name, worksheet name, procedure ID and facility ID, then binds
 * grdMSPatients to RegEx.GetPatientList. Binding raises RowCreated and RowDataBound, which set the
 * header text and reformat each data row before ExcelExport receives the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Reflection;
using System.Web.Configuration;
using IxdeNia.Registries.Business;
using Nic.Data;
using IxdeNia.Registries.BusinessManager;
using MSRegistry;
using MSRegistry.MSIELRegistry;
using MSRegistry.MSIELRegResults;

public partial class Export_ExportPatientToExcel : System.Web.UI.Page
{
    RegExecution RegEx;
    /// <summary>
    /// Holds the default FileName, which is used whenever the ExcelRenderer argument is missing or
    /// blank.
    /// </summary>
    ExcelExport excel = new ExcelExport();
    protected void Page_Load(object sender, EventArgs e)
    {
        string strFileName = string.Empty;
        string strWorksheetName = string.Empty;
        string strVigCols = string.Empty;
        int iProcID = 0;
        int iFacID = 0;
        // Read in query args
        if (Request.QueryString["ExcelRenderer"] != null)
            strFileName = HttpContext.Current.Request.QueryString["ExcelRenderer"].ToString();
        if (Request.QueryString["WorksheetName"] != null)
            strWorksheetName = HttpContext.Current.Request.QueryString["WorksheetName"].ToString();
        if (Request.QueryString["VigCols"] != null)
            strVigCols = HttpContext.Current.Request.QueryString["VigCols"].ToString();
        // TryParse leaves iProcID and iFacID at 0 when an argument is missing or not an integer,
        // so 0 is passed on to GetPatientList.
        if (Request.QueryString["ProcID"] != null)
            int.TryParse(HttpContext.Current.Request.QueryString["ProcID"].ToString(), out iProcID);
        if (Request.QueryString["FacID"] != null)
            int.TryParse(HttpContext.Current.Request.QueryString["FacID"].ToString(), out iFacID);


        // DataBind must run before Export, because the row event handlers rewrite the bound values
        // during binding.
        grdMSPatients.DataSource = RegEx.GetPatientList(iProcID, iFacID);
        grdMSPatients.DataBind();

        // Sets the name of the excel file to the requested name, if one was given.
        if (!string.IsNullOrWhiteSpace(strFileName))
            excel.FileName = strFileName;

        // Export the grid to excel.
        excel.Export(grdMSPatients, excel.FileName, strWorksheetName);
    }

    protected void grdMSPatients_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                // Gender is read by position, from the third column (index 2), rather than by
                // name. A non-numeric value parses to 0. The NameSSN column is then rebuilt from
                // NAME and ssn, with each "~" turned into "/" and each "+" into a space.
                int iGenderOrdinal = 0;
                int.TryParse(((System.Data.DataRowView)(e.Row.DataItem)).Row.ItemArray.GetValue(2).ToString(), out iGenderOrdinal);
                ((System.Data.DataRowView)(e.Row.DataItem)).Row["NameSSN"] = uMSRFormats.FormatNameSSN(((System.Data.DataRowView)(e.Row.DataItem)).Row.GetField<string>("NAME"), ((System.Data.DataRowView)(e.Row.DataItem)).Row.GetField<string>("ssn"));
                ((System.Data.DataRowView)(e.Row.DataItem)).Row["NameSSN"] = ((System.Data.DataRowView)(e.Row.DataItem)).Row.GetField<string>("NameSSN").Replace("~", "/").Replace("+", " ");
                ((System.Data.DataRowView)(e.Row.DataItem)).Row["Gender"] = uMSRFormats.FormatGender(iGenderOrdinal);

                // State code is inteded to be a System.Int32 Ordinal not the string value
                // shown below. Due to backward compatibility we will show the string value
                // until such time as it can be updated to use the Ordinal value.
                ((System.Data.DataRowView)(e.Row.DataItem)).Row["EmpireState"] = uMSRFormats.FormatEmpireState(((System.Data.DataRowView)(e.Row.DataItem)).Row.GetField<string>("EmpireState"));
            }
        }
        catch (Exception Ex)
        {
            // A failure is logged and not rethrown, so that row keeps whatever values were already
            // written and the export goes on.
            LogUtil.LogError(Ex);
        }
    }

    protected void grdMSPatients_RowCreated(Object sender, GridViewRowEventArgs e)
    {
        // Only the header row is changed; data rows are left to RowDataBound.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Replace column names with display text.
            uMSRGridViewExt.SetGridHeaderRowText(e.Row);
        }
    }
}
