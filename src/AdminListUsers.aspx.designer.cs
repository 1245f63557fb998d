public partial class AdminListUsers
{
    protected global::System.Web.UI.WebControls.Label LabelforTextBoxSearchCriteria;
    protected global::System.Web.UI.WebControls.TextBox TextBoxSearchCriteria;
    protected global::System.Web.UI.WebControls.Button ButtonSearch;
    protected global::System.Web.UI.WebControls.Button ButtonClear;
    protected global::System.Web.UI.WebControls.GridView GridViewUsers;
    protected global::System.Web.UI.WebControls.Button ButtonAddUser;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSourceUsers;
    protected global::System.Web.UI.WebControls.HiddenField HiddenFieldRegistryName;
}
