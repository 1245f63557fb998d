/*
 * Serves an assessment list as an Excel download. On load it sets attachment headers and an Excel
 * content type, then fetches a DataSet through RegistryReportsClient using query-string filters
 * and the configured batch size. It binds that data to the grdMSAssessments grid, renders the grid
 * to HTML and writes the markup as the response body. Any error other than a thread abort is
 * traced and answered with a short message.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager;
using System.IO;
public partial class Export_ExportAssessmentToExcel : System.Web.UI.Page
{
    /// <summary>
    /// Read from appSettings for each page instance and passed to the report query as the batch
    /// size; a missing key converts to 0.
    /// </summary>
    int intBatchSize = Convert.ToInt32(ConfigurationManager.AppSettings["intBatchSize"]);
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            var filename = "MSAssessmentList";
            StringBuilder sb = new StringBuilder();
            if (Request.Browser.Browser == "IE")
            {
                if (filename.Contains("."))
                {
                    filename = filename.Substring(0, (filename.IndexOf(".")));
                }
                Response.AddHeader("Content-Disposition", "attachment; filename=" + filename + ".xls");
            }
            else
            {
                Response.AddHeader("Content-Disposition", "attachment; filename=" + filename + ".xls");
            }

            Response.Charset = "";
            Response.ContentEncoding = System.Text.Encoding.GetEncoding("windows-1250");
            Response.ContentType = "application/vnd.ms-excel";
            DataSet dsMS = new DataSet();
            // Missing query-string values pass through as null, and a missing "page" becomes 0,
            // while a non-numeric "page" throws a FormatException that the catch below handles.
            dsMS = IxdeNia.Registries.Business.RegistryReportsClient.BL_MSReport_GetGridDetails(Convert.ToString(Request.QueryString["startDate"]),
                                                                    Convert.ToString(Request.QueryString["endDate"]), Convert.ToString(Request.QueryString["p3"]),
                                                                    Convert.ToString(Request.QueryString["p4"]), Convert.ToInt32(Request.QueryString["page"]), 0,
                                                                    Request.QueryString["p8"], Convert.ToString(Request.QueryString["p9"]),
                                                                    intBatchSize, 0, "View_MS_Assessment",0);

            grdMSAssessments.DataSource = dsMS;
            grdMSAssessments.DataBind();
            StringWriter sw = new StringWriter();
            HtmlTextWriter htw = new HtmlTextWriter(sw);
            // The grid is rendered into a string first, so only its table markup is written, not
            // the rest of the page.
            grdMSAssessments.RenderControl(htw);
            Response.Write(sw.ToString());
            Response.Flush();
            // Response.End stops the page by throwing ThreadAbortException, which the catch filter
            // excludes so no error text is appended after the grid.
            Response.End();
        }
        catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
        {
            System.Diagnostics.Trace.TraceError(ex.ToString());
            // The attachment headers set earlier still apply, so this message becomes the
            // downloaded file's content.
            Response.Write("An error occurred while exporting the data.");
        }
    }
    /// <summary>
    /// Empty handler, so bound rows render unchanged.
    /// </summary>
    protected void grdMSAssessments_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    protected void grdMSAssessments_RowCreated(object sender, GridViewRowEventArgs e)
    {

    }
}
