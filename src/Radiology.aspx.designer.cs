//------------------------------------------------------------------------------
// Control fields of Radiology.aspx (the web-site compiler generated them from the markup).
//------------------------------------------------------------------------------

public partial class Radiology
{
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldCurrentPageNumber;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldPageCount;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldTotalRecords;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldSortExpression;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldSortDirection;
    protected global::System.Web.UI.WebControls.Button lnkBtnToggleFilters;

    protected global::System.Web.UI.WebControls.Panel pnlFilterArea;
    protected global::System.Web.UI.WebControls.Label LabelForPatientName;
    protected global::System.Web.UI.WebControls.TextBox txtPatientName;
    protected global::System.Web.UI.WebControls.Label LabelForPatientICN;
    protected global::System.Web.UI.WebControls.TextBox txtPatientICN;
    protected global::System.Web.UI.WebControls.Label LabelExamDateFrom;
    protected global::System.Web.UI.WebControls.TextBox calExamDateFrom;
    protected global::System.Web.UI.WebControls.CompareValidator validateDateFrom;
    protected global::System.Web.UI.WebControls.TextBox calExamDateTo;
    protected global::System.Web.UI.WebControls.CompareValidator validateDateTo;
    protected global::System.Web.UI.WebControls.Label LabelForTypeOfImaging;
    protected global::System.Web.UI.WebControls.TextBox txtTypeOfImaging;
    protected global::System.Web.UI.WebControls.Button btnGo;
    protected global::System.Web.UI.WebControls.Button btnShowAll;
    protected global::System.Web.UI.WebControls.Button btnClear;

    protected global::System.Web.UI.WebControls.GridView grdMSRadiology;

    protected global::System.Web.UI.WebControls.Panel pnlPagingControls;
    protected global::System.Web.UI.WebControls.Button btnFirstPage;
    protected global::System.Web.UI.WebControls.Button btnPrevPage;
    protected global::System.Web.UI.WebControls.Button btnNextPage;
    protected global::System.Web.UI.WebControls.Button btnLastPage;
    protected global::System.Web.UI.WebControls.Label lblPageStatus;
    protected global::System.Web.UI.WebControls.Label LabelForResultsPerPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlPageSize;
    protected global::System.Web.UI.WebControls.ImageButton imgBtnExportToExcel;

    protected global::System.Web.UI.WebControls.Panel pnlRecordCount;
    protected global::System.Web.UI.WebControls.Label LabelForRecordCount;
    protected global::System.Web.UI.WebControls.Label lblRecordCount;
}
