/*
 * Builds the shared header that every content page shows: the page description, the release and
 * version label, the welcome message, whether the Administration menu item is visible, and a
 * registry-user dropdown whose source list is cached in session. Page_Load runs these steps in
 * order and then sets the invalid-session panel. On the authorization page, that panel and the
 * access-error message follow the session's AccessError flag. Unauthenticated users are signed out
 * and shown the panel, and everyone else has it hidden. Picking a real entry in the dropdown
 * redirects the browser to that entry's value, treated as a URL.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
// Below refer to ViewModels, list sources and functions
using IxdeNia.Registries.ViewModelManager.Admin;
using IxdeNia.Registries.ViewModelManager.Common;
using IxdeNia.Registries.ViewModelManager;

using IxdeNia.Utilities;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Net.Mail;

public partial class Registry : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string registryDescription = "MSSR: ";
        ExceptionLogger.WriteToTextBox(Request);
        ExceptionLogger.WriteTimeStampInLog(Request);

        // SetMenuOption runs here on the first load and again below for every authenticated
        // request, so an authenticated first load evaluates it twice.
        if (!IsPostBack)
        {
            SetMenuOption();
        }

        // Fill in relevant page details to display in screen header
        if (Page.RouteData.DataTokens["ControllingPage"] != null)
        {
            // If controlling page is not found, then show nothing
            this.lblDescription.Text = string.IsNullOrEmpty(Page.Title) == true ? "" : registryDescription + Page.Title;
        }

        if (Request.IsAuthenticated)
        {
            SetMenuOption();
        }

        // Get release and version 
        NavigateController nav = new NavigateController(Session);
        // The NavigateController is built from the current Session and only supplies the release
        // and version strings for the footer label.
        PopulateReleaseVersionData(nav._registryRelease, nav._registryVersion);

        // Have to gather master page information for fluid access on any page
        if (Request.IsAuthenticated)
        {
            AddRegistryDropdown();
        }
        string userName = ((this.Context.User.Identity.Name.Contains("\\")) ? (this.Context.User.Identity.Name.Split('\\')[1]) : (this.Context.User.Identity.Name));
        try
        {
            // If the profile lookup throws for any reason, the catch below falls back to the bare
            // user name, so the welcome text is always set.
            var upmanager = new UserProfileManager();
            this.litWelcomeMessage.Text = "Welcome, " + upmanager.GetUserFullNameAndRole(userName);

        }
        catch
        {
            this.litWelcomeMessage.Text = "Welcome, " + userName;
        }


        // Returns early on the authorization page, so the final SetInvalidSession(false) is not
        // reached; with a null session neither branch runs and the panels keep their markup
        // defaults.
        if ((Context.User.Identity.IsAuthenticated) && (Path.GetFileNameWithoutExtension(Request.Path).ToLower() == "authorization"))
        {
            if ((Context.Session != null) && ((Context.Session["AccessError"] == null) || ((bool)Context.Session["AccessError"] == false)))
            {
                this.SetInvalidSession(false);
            }
            else if ((Context.Session != null) && (Context.Session["AccessError"] != null) && (((bool)Context.Session["AccessError"] == true)))
            {
                // Unauthorized access message
                this.AccessErrorMessage.Visible = true;
            }
            return;
        }
        // Unauthenticated on any other page: the session is abandoned, the forms ticket is
        // cleared, and the invalid-session panel is shown.
        if (!Context.User.Identity.IsAuthenticated)
        {
            if (Session != null)
            {
                Session.Abandon();
            }
            FormsAuthentication.SignOut();
            this.SetInvalidSession(true);
            return;
        }

        // Authenticated users on any page other than authorization always get the invalid-session
        // controls hidden.
        SetInvalidSession(false);
    }

    #region UI Methods
    /// <summary>
    /// Changes visisbility of the invalid session table
    /// </summary>
    /// <param name="isInvalidSession">visibility state</param>
    public void SetInvalidSession(Boolean isInvalidSession)
    {
        // The panel and both export tables are toggled together, so they are never shown in
        // different states.
        this.InvalidSessionPanel.Visible = isInvalidSession;
        this.xlsExportInvalidSessionTable.Visible = isInvalidSession;
        this.csvExportInvalidSessionTable.Visible = isInvalidSession;
    }


    /// <summary>
    /// Show different menu options based on user role
    /// </summary>
    private void SetMenuOption()
    {
        var upManager = new UserProfileManager();

        // Only non-Forms identities outside both CaseSession roles can see Administration, and
        // only when they have at least one profile and IsUserProfileAdmin returns true; every
        // other path falls through to hiding it.
        if ((Context.User.Identity.AuthenticationType != "Forms") && !User.IsInRole("CaseSessionUser") && !User.IsInRole("CaseSessionAdmin"))
        {
            if ((Context.User.Identity.Name.Contains("\\")))
            {
                var userProfiles = upManager.GetUserProfilesForADuser(Context.User.Identity.Name.Split('\\')[1]);
                if ((userProfiles != null) && (userProfiles.Length > 0))
                {
                    this.liAdministration.Visible = upManager.IsUserProfileAdmin(Context.User.Identity.Name.Split('\\')[1]);
                    return;
                }
            }
            else
            {
                var userProfiles = upManager.GetUserProfilesForADuser(Context.User.Identity.Name);
                if ((userProfiles != null) && (userProfiles.Length > 0))
                {
                    this.liAdministration.Visible = upManager.IsUserProfileAdmin(Context.User.Identity.Name);
                    return;
                }
            }
        }


        this.liAdministration.Visible = false;
    }


    /// <summary>
    /// Populate the Release version data.
    /// </summary>
    /// <param name="release">registry release</param>
    /// <param name="version">registry version.</param>
    private void PopulateReleaseVersionData(string release, string version)
    {
        // For example, release "3" and version "2.1" give "Release 3 Version 2.1".
        string registryReleaseandVersion = "Release " + release + " Version " + version;
        this.lblVersion.Text = registryReleaseandVersion;
    }

    #endregion UI Methods

    #region Dropdown events

    /// <summary>
    /// Handling the if condition of <Page_Load>
    /// </summary>
    private void AddRegistryDropdown()
    {
        // Create a viewmodel, add a new viewmodel, and then save it.
        var _unitOfWork = new ViewModelUnitOfWork();

        ViewModelLists _items = new ViewModelLists();
        // The session entry is reloaded from the repository when it is missing or holds an empty
        // list.
        var items = (ViewModelLists)Session["RegistryUserList"];
        // Dont need to reload the registry user list repeatedly, reload only once per session
        if ((items == null) || (items.RegistryUserList.Count() == 0))
        {
            _items.RegistryUserList = _unitOfWork.ViewModelListRepository.GetAllRegistryUserList();
            // A new wrapper is stored, and the placeholder is later added to a copied array, so
            // the cached list never picks up placeholder entries across requests.
            Session["RegistryUserList"] = new ViewModelLists { RegistryUserList = _items.RegistryUserList };
        }
        else
        {
            _items.RegistryUserList = items.RegistryUserList;
        }

        int index = 0;
        string userName;
        //Remove the domain prefix from the login name

        if (Context.User.Identity.AuthenticationType != "Forms")
            userName = ((this.Context.User.Identity.Name.Contains("\\")) ? (this.Context.User.Identity.Name.Split('\\')[1]) : (this.Context.User.Identity.Name));
        else
        {
            // Forms identities keep their full name, with no domain stripping.
            userName = this.Context.User.Identity.Name;
        }
        this.ddlUserRegistryList.DataTextField = "ListItemText";
        this.ddlUserRegistryList.DataValueField = "ListItemValue";

        // The role lookup runs only on the first load, for the first entry whose value matches the
        // user name case-insensitively.
        if ((!IsPostBack) && (_items != null) && (_items.RegistryUserList != null))
        {
            foreach (var item in _items.RegistryUserList)
            {
                if (!string.IsNullOrEmpty(item.ListItemValue))
                {
                    if (System.String.Compare(item.ListItemValue.ToLower(), userName.ToLower()) == 0)
                    {
                        var allVisnConfigManager = new AllVisnConfigManager();
                        string userRole = allVisnConfigManager.GetUserRole(userName);

                        Session["RegistryUserAccessLevel"] = userRole;

                        // Any role other than ManageUsersDataExport or VisnUser is stored as
                        // NATIONAL.
                        if (Session["RegistryUserAccessLevel"].ToString() == ValidRolesData.ManageUsersDataExport)
                        {
                            Session["RegistryUserAccessLevel"] = ValidRolesData.ManageUsersDataExport;
                        }
                        else if (Session["RegistryUserAccessLevel"].ToString() == ValidRolesData.VisnUser)
                        {
                            Session["RegistryUserAccessLevel"] = ValidRolesData.VisnUser;
                        }
                        else
                        {
                            Session["RegistryUserAccessLevel"] = ValidRolesData.NATIONAL;
                        }
                        break;
                    }
                }
            }
        }

        if (_items != null)
        {
            // The index is the count before the placeholder is inserted, so after insertion at
            // position 0 it points at the last real entry; e.g. 3 entries give a 4-item list with
            // index 3 selected.
            index = ((_items.RegistryUserList != null) ? _items.RegistryUserList.Count() : 0);
            var vm = new ViewModelListItem();
            if (index > 1)
            {
                vm.ListItemText = vm.ListItemValue = "Select registry user";
            }
            else
            {
                // A single entry whose text equals the user name gets the "Select registry user"
                // placeholder; one that does not, or an empty list, gets "No FACILITY access".
                if ((index == 1) && (_items.RegistryUserList[0].ListItemText == userName))
                {
                    vm.ListItemText = vm.ListItemValue = "Select registry user";
                }
                else
                {
                    vm.ListItemText = vm.ListItemValue = "No FACILITY access";
                }
            }
            var tempList = _items.RegistryUserList.ToList();
            tempList.Insert(0, vm);
            _items.RegistryUserList = tempList.ToArray();

            this.ddlUserRegistryList.DataSource = _items.RegistryUserList;
            if (_items.RegistryUserList.Length > 0)
            {
                this.ddlUserRegistryList.SelectedIndex = index;
                // The list is disabled only when the selected item shows a placeholder text, which
                // with an empty list is the inserted "No FACILITY access" at index 0.
                if (_items.RegistryUserList[index].ListItemText == "Select registry user" ||
                    _items.RegistryUserList[index].ListItemText == "No FACILITY access")
                    this.ddlUserRegistryList.Enabled = false;
                // SelectedIndex is set before DataBind, and the DataTextField and DataValueField
                // set above determine what each item displays and posts back.
                this.ddlUserRegistryList.DataBind();

            }
        }
    }

    /// <summary>
    /// Visiting other web site by clicking on button
    /// </summary>
    /// <param name="sender">object that created event</param>
    /// <param name="e">event data</param>
    protected void ddlUserRegistryList_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Any exception during the redirect is logged and swallowed, so the user stays on the
        // current page.
        try
        {
            // Placeholder entries carry their own text as the value, so selecting them does
            // nothing.
            if ((ddlUserRegistryList.SelectedValue == "Select registry user") || (ddlUserRegistryList.SelectedValue == "No FACILITY access"))
            {
            }
            else if (!string.IsNullOrEmpty(this.ddlUserRegistryList.SelectedValue))
            {
                // Set flag to true to indicate that this is actual user triggered selection and NOT from re-instatement operation failing
                SessionData.IgnoreUserRegistryListRestore = true;

                // An ApplicationPath of "/" has length 1, meaning the site runs at the root and
                // the value is prefixed with "~"; passing false to Redirect lets the rest of the
                // request finish instead of ending the response.
                if (Request.ApplicationPath.Length > 1)    // Not launched in root, so needs to have "/xxxxx" removed from file reference
                    Response.Redirect(ddlUserRegistryList.SelectedValue, false);
                else
                    Response.Redirect("~" + ddlUserRegistryList.SelectedValue, false);
            }
        }
        catch (Exception ex)
        {
            // Passcurrent values on to trap if SP failed
            ExceptionLogger.HandleException(ex);                    // Log error
        }
    }

    #endregion Dropdown events
}
