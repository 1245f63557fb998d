#pragma warning disable 1591

public partial class Patients {
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldCurrentPageNumber;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldPageCount;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldTotalRecords;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldSortExpression;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldSortDirection;
    protected global::System.Web.UI.WebControls.DropDownList ddlFacility;
    protected global::System.Web.UI.WebControls.TextBox txtNameSSN;
    protected global::System.Web.UI.WebControls.DropDownList ddlDiagnosis;
    protected global::System.Web.UI.WebControls.RadioButtonList rblSource;
    protected global::System.Web.UI.WebControls.RadioButtonList rblGender;
    protected global::System.Web.UI.WebControls.DropDownList ddlAssessmentDue;
    protected global::System.Web.UI.WebControls.DropDownList ddlMSScore1;
    protected global::System.Web.UI.WebControls.DropDownList ddlMSScore2;
    protected global::System.Web.UI.WebControls.RadioButtonList rblRelapses;
    protected global::System.Web.UI.WebControls.DropDownList ddlOnNotOn;
    protected global::System.Web.UI.WebControls.DropDownList ddlMedsCurrentEver;
    protected global::System.Web.UI.WebControls.DropDownList ddlMeds;
    protected global::System.Web.UI.WebControls.Button btnGo;
    protected global::System.Web.UI.WebControls.GridView grdMSPatients;
    protected global::System.Web.UI.WebControls.Panel pnlPagingControls;
    protected global::System.Web.UI.WebControls.Button btnFirstPage;
    protected global::System.Web.UI.WebControls.Button btnPrevPage;
    protected global::System.Web.UI.WebControls.Button btnNextPage;
    protected global::System.Web.UI.WebControls.Button btnLastPage;
    protected global::System.Web.UI.WebControls.Label lblPageStatus;
    protected global::System.Web.UI.WebControls.ImageButton imgBtnExportToExcel;
    protected global::System.Web.UI.WebControls.Panel pnlRecordCount;
    protected global::System.Web.UI.WebControls.Label lblRecordCount;
}
