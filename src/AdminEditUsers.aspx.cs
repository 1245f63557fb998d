/*
 * Works in two modes. With id 0 it searches for a username and then offers to add it; with any
 * other id it loads that user for editing. Mode and selection survive postbacks only in hidden
 * fields: the user ID, the inserting flag, the selected username and the base breadcrumb text. On
 * each request Page_Load rebuilds userEntry from the store and, on postback, overlays the posted
 * control values. Click handlers then act on that object, and Page_PreRender writes it back to the
 * controls. Saving goes through UsersManager.Update, and a nonzero result reloads the saved entry.
 */
using System;
using System.Web.UI.WebControls;

using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business;

/// <summary>
/// Adds a user account to the registry (search the NT username first) or edits one (?id=USER_ID); its page is
/// the compiled class ASP.admineditusers_aspx.
/// </summary>
public partial class AdminEditUsers : BasePage, System.Web.SessionState.IRequiresSessionState
{
    public override string MenuItemName()
    {
        return "MSSR ADMIN LIST USERS";
    }

    public override string AppObjectCode()
    {
        return "MSSR ADMIN EDIT USERS";
    }

    public override string TopMenuName()
    {
        return "Administration";
    }

    // use for the connection to the correct database
    private string _currentRegistry = Helpers.GetConfigEntry("Registry");

    /// <summary>
    /// Stays null when there is nothing to show, which skips both copying between controls and
    /// object and the save itself.
    /// </summary>
    private USER userEntry;
    private UsersManager usersManager;

    public AdminEditUsers()
        : base()
    {
        usersManager = new UsersManager();
        // A new manager is made for each page instance, and its save-success event is wired to
        // this page's handler.
        usersManager.BOSaveSuccess += new BaseBO.BOSaveSuccessEvent(manager_BOSaveSuccess);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The markup text is captured once, so SetFormDisplay always appends to the base text
            // and never to an already extended breadcrumb.
            HiddenFieldBreadCrumbBaseText.Value = LabelBreadCrumb.Text;

            int userID = Helpers.getIntFromString(Request.QueryString["id"]);
            HiddenFieldUserID.Value = userID.ToString();
            // A user ID of 0 means search mode; any other value shows the account form.
            SetFormDisplay(userID != 0);
        }

        //retrieve object of interest
        if (HiddenFieldInsertingNewUser.Value == "1")
        {
            // The inserting flag is set by ButtonAddUser_Click. Each later postback starts again
            // from the stored user with that username, or from an empty USER whose fields are then
            // filled from the posted controls.
            userEntry = usersManager.SelectByUsername(HiddenFieldSelectedUsername.Value) ?? new USER();
        }
        else if (HiddenFieldUserID.Value != "0")
        {
            // Convert.ToInt32 throws if the hidden value is not numeric.
            getEntry(Convert.ToInt32(HiddenFieldUserID.Value));
        }

        //Load object from controls (wire the GUI to the values)
        if (IsPostBack && userEntry != null)
        {
            // Runs before click handlers, so ButtonSave_Click saves what the user typed. On the
            // first load it is skipped so PreRender can fill the controls.
            LoadObjectFromControls();
        }
    }

    /// <summary>
    /// This method grabs the object entry to work with
    /// </summary>
    /// <param name="id">the entry id</param>
    protected void getEntry(int id)
    {
        userEntry = usersManager.SelectByID(_currentRegistry, id);

        // All three panels are hidden first, so exactly one is left visible. A null entry for an
        // ID that exists shows the no-access panel; otherwise the not-found panel appears.
        PanelNoAccess.Visible = false;
        PanelIdNotFound.Visible = false;
        PanelObjectContent.Visible = false;

        if (userEntry == null)
        {
            if (usersManager.UserIDExists(id))
            {
                PanelNoAccess.Visible = true;
            }
            else
            {
                PanelIdNotFound.Visible = true;
            }
        }
        else
        {
            PanelObjectContent.Visible = true;
        }
    }

    /// <summary>
    /// Runs after event handlers, so the controls show the object as changed by a save or an add.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        if (userEntry != null)
        {
            //Load controls from object
            LoadControlsFromObject();
        }
    }

    protected void ButtonSearch_Click(object sender, EventArgs e)
    {
        // Resets the user ID to "0" along with the result controls.
        ClearSearchResults();

        //Call manager to search user
        USER found = usersManager.SelectByUsername(TextBoxSearchCriteria.Text);
        HiddenFieldSelectedUsername.Value = TextBoxSearchCriteria.Text.Trim();
        if (found == null)
        {
            // Whitespace-only input trims to "", so the Add button stays hidden.
            ButtonAddUser.Visible = HiddenFieldSelectedUsername.Value.Length > 0;
            return;
        }

        GridViewUsers.DataSourceID = "ObjectDataSourceUsers";
        GridViewUsers.Visible = true;
        GridViewUsers.DataBind();

        // The ID is remembered so that View/Edit can redirect to it. A user who exists but is not
        // in this registry is offered for adding instead.
        if (usersManager.IsUserInRegistry(_currentRegistry, found.USER_ID))
        {
            HiddenFieldUserID.Value = found.USER_ID.ToString();
            LabelUsernameIsInRegistry.Visible = true;
            ButtonViewEditUser.Visible = true;
        }
        else
        {
            LabelUsernameExists.Visible = true;
            ButtonAddUser.Visible = true;
        }
    }

    protected void ButtonClear_Click(object sender, EventArgs e)
    {
        TextBoxSearchCriteria.Text = "";
        HiddenFieldSelectedUsername.Value = "";
        ClearSearchResults();
    }

    protected void ButtonAddUser_Click(object sender, EventArgs e)
    {
        // Makes later postbacks rebuild userEntry through the username branch of Page_Load.
        HiddenFieldInsertingNewUser.Value = "1";
        userEntry = usersManager.SelectByUsername(HiddenFieldSelectedUsername.Value);
        if (userEntry == null)
        {
            userEntry = new USER();
            userEntry.USERNAME = HiddenFieldSelectedUsername.Value;
        }
        // The search left the user ID at "0", so the breadcrumb reads "Add User : " plus the
        // username.
        SetFormDisplay(true);
    }

    protected void ButtonViewEditUser_Click(object sender, EventArgs e)
    {
        Response.Redirect("AdminEditUsers.aspx?id=" + HiddenFieldUserID.Value);
    }

    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        // userEntry is null when neither an add nor an ID is in progress.
        if (!Page.IsValid || userEntry == null)
        {
            return;
        }

        // The result serves as the success flag when it is above 0 and, when nonzero, as the ID of
        // the entry to reload.
        int result = usersManager.Update(userEntry);

        SuppressSaveMessage = false;
        IsSaveSuccess = (result > 0);

        ErrorList1.Visible = userEntry.BrokenRules.Count > 0;
        ErrorList1.BrokenRules = userEntry.BrokenRules;

        //display refreshed entry
        if (result != 0)
        {
            // Clearing the flag moves later postbacks to the ID branch of Page_Load.
            HiddenFieldInsertingNewUser.Value = "0";
            HiddenFieldUserID.Value = result.ToString();
            getEntry(result);
            SetFormDisplay(true);

            //remove the changed flag from the title bar
            RegistryMaster rm = (RegistryMaster)this.Master;
            // The cast throws if the page's master is not a RegistryMaster.
            rm.SetDirtyFlag(false);
        }
    }

    protected void ButtonClose_Click(object sender, EventArgs e)
    {
        Response.Redirect("AdminListUsers.aspx");
    }

    private void ClearSearchResults()
    {
        HiddenFieldUserID.Value = "0";
        GridViewUsers.Visible = false;
        LabelUsernameExists.Visible = false;
        LabelUsernameIsInRegistry.Visible = false;
        ButtonAddUser.Visible = false;
        ButtonViewEditUser.Visible = false;
    }

    /// <summary>
    /// Shows the search for a new user's NT username, or the account form.
    /// </summary>
    protected void SetFormDisplay(bool isEditingUser)
    {
        PanelNewUserSearchID.Visible = !isEditingUser;
        PanelUserInformation.Visible = isEditingUser;
        ButtonSave.Visible = isEditingUser;

        if (!isEditingUser)
        {
            LabelBreadCrumb.Text = HiddenFieldBreadCrumbBaseText.Value + " > Add User";
        }
        else if (HiddenFieldUserID.Value != "0")
        {
            // For example, base text "Admin" with ID 12 gives "Admin > Edit User ID : 12".
            LabelBreadCrumb.Text = HiddenFieldBreadCrumbBaseText.Value + " > Edit User ID : " + HiddenFieldUserID.Value;
        }
        else
        {
            LabelBreadCrumb.Text = HiddenFieldBreadCrumbBaseText.Value + " > Add User : " + HiddenFieldSelectedUsername.Value;
        }
    }

    /// <summary>
    /// Populates GUI from object entry
    /// </summary>
    private void LoadControlsFromObject()
    {
        TextBoxUsername.Text = userEntry.USERNAME;
        TextBoxFullName.Text = userEntry.FULL_NAME;
        TextBoxFirstName.Text = userEntry.FIRST_NAME;
        TextBoxMiddleName.Text = userEntry.MIDDLE_NAME;
        TextBoxLastName.Text = userEntry.LAST_NAME;
        TextBoxMaidenName.Text = userEntry.MAIDEN_NAME;
        TextBoxEmployeeNumber.Text = userEntry.EMPLOYEE_NUMBER;
        TextBoxJobTitle.Text = userEntry.JOB_TITLE;
        TextBoxEmailAddress.Text = userEntry.EMAIL_ADDRESS;
        TextBoxTelephone.Text = userEntry.TELEPHONE;
        TextBoxFax.Text = userEntry.FAX;
        LabelCreatedBy.Text = userEntry.CREATED_BY;
        // A missing date shows as an empty label.
        LabelCreatedOn.Text = userEntry.CREATED_ON.HasValue ? userEntry.CREATED_ON.Value.ToString() : "";
        LabelUpdatedBy.Text = userEntry.UPDATED_BY;
        LabelUpdatedOn.Text = userEntry.UPDATED_ON.HasValue ? userEntry.UPDATED_ON.Value.ToString() : "";
    }

    /// <summary>
    /// Save data from the GUI controls to the object.
    /// </summary>
    private void LoadObjectFromControls()
    {
        // Only the editable text fields are copied; the created and updated fields keep their
        // loaded values.
        userEntry.USERNAME = TextBoxUsername.Text;
        userEntry.FULL_NAME = TextBoxFullName.Text;
        userEntry.FIRST_NAME = TextBoxFirstName.Text;
        userEntry.MIDDLE_NAME = TextBoxMiddleName.Text;
        userEntry.LAST_NAME = TextBoxLastName.Text;
        userEntry.MAIDEN_NAME = TextBoxMaidenName.Text;
        userEntry.EMPLOYEE_NUMBER = TextBoxEmployeeNumber.Text;
        userEntry.JOB_TITLE = TextBoxJobTitle.Text;
        userEntry.EMAIL_ADDRESS = TextBoxEmailAddress.Text;
        userEntry.TELEPHONE = TextBoxTelephone.Text;
        userEntry.FAX = TextBoxFax.Text;
    }
}
