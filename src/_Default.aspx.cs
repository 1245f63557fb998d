using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.BusinessManager;

public partial class _Default : BasePage
{
    /// <summary>
    /// Redirects based on user role when page loads
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        RedirectBasedOnUserRole();
    }

    /// <summary>
    /// Main menu link highlighted on the default page
    /// </summary>
    public override string TopMenuName()
    {
        return "Patients";
    }
    /// <summary>
    /// Sub menu will not be displayed on default page
    /// </summary>
    public override string MenuItemName()
    {
        return "";
    }
    /// <summary>
    /// Object Code of this page
    /// </summary>
    public override string AppObjectCode()
    {
        return "MSSR DEFAULT";
    }

    /// <summary>
    /// This method redirects to the default page for the current user's role, if there is one.
    /// </summary>
    private void RedirectBasedOnUserRole()
    {
        string strDefaultPage = MenuBuilder.GetDefaultPageForUserRole();
        if (strDefaultPage != "")
        {
            Response.Redirect(strDefaultPage);
        }
    }

    public _Default()
    {
    }

    private UserAccountManager _user = (UserAccountManager)System.Web.HttpContext.Current.User;
}
