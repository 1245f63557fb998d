// Control fields of ~/FeeInpatient.aspx, as the compiled page class (ASP/feeinpatient_aspx.cs) assigns them.
public partial class FeeInpatient
{
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldCurrentPageNumber;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldPageCount;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldTotalRecords;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldSortExpression;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldSortDirection;
    protected global::System.Web.UI.WebControls.Button lnkBtnToggleFilters;
    protected global::System.Web.UI.WebControls.Label LabelForPatientName;
    protected global::System.Web.UI.WebControls.TextBox txtPatientName;
    protected global::System.Web.UI.WebControls.Label LabelForPatientICN;
    protected global::System.Web.UI.WebControls.TextBox txtPatientICN;
    protected global::System.Web.UI.WebControls.Label LabelVendorInvoiceDateFrom;
    protected global::System.Web.UI.WebControls.TextBox calVendorInvoiceDateFrom;
    protected global::System.Web.UI.WebControls.CompareValidator validateDateFrom;
    protected global::System.Web.UI.WebControls.TextBox calVendorInvoiceDateTo;
    protected global::System.Web.UI.WebControls.CompareValidator validateDateTo;
    protected global::System.Web.UI.WebControls.Label LabelForProcedure;
    protected global::System.Web.UI.WebControls.TextBox txtProcedure;
    protected global::System.Web.UI.WebControls.Button btnGo;
    protected global::System.Web.UI.WebControls.Button btnClear;
    protected global::System.Web.UI.WebControls.Panel pnlFilterArea;
    protected global::System.Web.UI.WebControls.GridView grdMSInpatient;
    protected global::System.Web.UI.WebControls.Button btnFirstPage;
    protected global::System.Web.UI.WebControls.Button btnPrevPage;
    protected global::System.Web.UI.WebControls.Button btnNextPage;
    protected global::System.Web.UI.WebControls.Button btnLastPage;
    protected global::System.Web.UI.WebControls.Label lblPageStatus;
    protected global::System.Web.UI.WebControls.Label LabelForResultsPerPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlPageSize;
    protected global::System.Web.UI.WebControls.ImageButton imgBtnExportToExcel;
    protected global::System.Web.UI.WebControls.Panel pnlPagingControls;
    protected global::System.Web.UI.WebControls.Label LabelForRecordCount;
    protected global::System.Web.UI.WebControls.Label lblRecordCount;
    protected global::System.Web.UI.WebControls.Panel pnlRecordCount;
}
