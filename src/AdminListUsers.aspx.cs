using System;
using System.Web.UI.WebControls;

/// <summary>
/// Lists the registry's users (search, sort, page, remove); its page is the compiled class
/// ASP.adminlistusers_aspx, whose ObjectDataSource calls UsersManager.
/// </summary>
public partial class AdminListUsers : BasePage, System.Web.SessionState.IRequiresSessionState
{
    public override string TopMenuName()
    {
        return "Administration";
    }

    public override string MenuItemName()
    {
        return "MSSR ADMIN LIST USERS";
    }

    public override string AppObjectCode()
    {
        return "MSSR ADMIN LIST USERS";
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        HiddenFieldRegistryName.Value = Helpers.GetConfigEntry("Registry");
    }

    protected void ButtonClear_Click(object sender, EventArgs e)
    {
        TextBoxSearchCriteria.Text = "";
    }
}
