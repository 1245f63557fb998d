/*
 * Shows either a grid of all users and their roles or a role editor for one user, chosen by the
 * "id" query string. On every request Page_Load loads the user into userEntry through getEntry. On
 * postback it then copies the checkbox and list box state into that object, and this happens
 * before button handlers such as ButtonSave_Click run. Page_PreRender runs after those handlers:
 * on postback it applies business rules, then rewrites the controls from userEntry. The controls
 * therefore always end up showing the object's final state. Saving goes through UsersManager and
 * reloads the saved user, while the other buttons search, clear, close or export the grid to
 * Excel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business;


public partial class AdminEditUsersRoles : BasePage
{

    public override string MenuItemName()
    {
        return "MSSR ADMIN USER ROLE";
    }

    public override string AppObjectCode()
    {
        return "MSSR ADMIN USER ROLE";
    }

    public override string TopMenuName()
    {
        return "Administration";
    }

    // role ids as stored in STD_ROLE_ID
    private const int AdministratorRoleId = 407;
    /// <summary>
    /// The three local roles are stored once per selected institution from a list box;
    /// administrator, national and national read-only are stored against the top institution.
    /// </summary>
    private const int NationalRoleId = 408;
    private const int LocalAdminRoleId = 409;
    private const int LocalEditorRoleId = 410;
    private const int NationalReadOnlyRoleId = 411;
    private const int LocalReadOnlyRoleId = 412;

    // role checked on the current user
    private const int NationalRoleGroup = 16;

    // use for the connection to the correct database
    private string _currentRegistry = Helpers.GetConfigEntry("Registry");

    /// <summary>
    /// Cast in a field initializer, so it runs when the page object is built and throws
    /// InvalidCastException if the request's principal is not a UserAccountManager.
    /// </summary>
    UserAccountManager _currentUser = (UserAccountManager)System.Web.HttpContext.Current.User;
    /// <summary>
    /// The single user being edited; it is null in list mode or when the lookup fails, and is
    /// rebuilt on every request because ASP.NET creates a new page object each time.
    /// </summary>
    private USER userEntry;
    private UsersManager usersManager;


    public AdminEditUsersRoles()
        : base()
    {
        usersManager = new UsersManager();
        // The subscription is made per page instance, so it lasts for one request.
        usersManager.BOSaveSuccess += new BaseBO.BOSaveSuccessEvent(manager_BOSaveSuccess);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        HiddenFieldRegistryName.Value = _currentRegistry;

        if (!IsPostBack)
        {
            // The base breadcrumb text is captured once, before SetFormDisplay appends a suffix,
            // so later calls never stack suffixes.
            HiddenFieldBreadCrumbBaseText.Value = LabelBreadCrumb.Text;

            //Get Roles and group List
            int? userID = Convert.ToInt32(Request.QueryString["id"]);
            // Convert.ToInt32 gives 0 for a missing id and throws FormatException for a
            // non-numeric one; the hidden field carries the id on later postbacks.
            HiddenFieldUserID.Value = userID.GetValueOrDefault().ToString();

            // A zero id selects list mode, and any other id selects the single-user editor.
            if (userID == 0 || userID == null)
            {
                userID = 0;
                SetFormDisplay(false);
            }
            else
            {
                SetFormDisplay(true);
            }

            if (_currentUser.IsInRole(NationalRoleGroup))
            {
                DisableVisnStationCheckBoxes();
            }
        }

        //retrieve object of interest
        if (HiddenFieldUserID.Value != "0")
        {
            // The user is fetched fresh on postbacks too, so the posted edits below are applied to
            // stored data rather than to anything kept across requests.
            getEntry(Convert.ToInt32(HiddenFieldUserID.Value));
        }

        //Load object from controls (wire the GUI to the values)
        if (IsPostBack && userEntry != null)
        {
            // Because the edits are copied here in Page_Load, ButtonSave_Click finds userEntry
            // already holding them.
            LoadObjectFromControls();
        }
    }

    private void DisableVisnStationCheckBoxes()
    {
    }

    /// <summary>
    /// This method grabs the object entry to work with
    /// </summary>
    /// <param name="id">the entry id</param>
    protected void getEntry(int id)
    {
        // Every panel is hidden first, so that exactly one of the three is shown afterwards.
        userEntry = usersManager.SelectByID(_currentRegistry, id);

        PanelNoAccess.Visible = false;
        PanelIdNotFound.Visible = false;
        PanelObjectContent.Visible = false;

        if (userEntry == null)
        {
            //NOT USUAL Check if the id exists.
            PanelObjectContent.Visible = false;
            // A null result for an id that exists is shown as no access; otherwise it is shown as
            // not found.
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

    }//getEntry

    private void Page_PreRender(object sender, EventArgs e)
    {
        // This runs after click handlers, so it sees the entry as saved, reloaded or found by
        // search; with no entry the controls are left alone.
        if (userEntry != null)
        {
            if (IsPostBack)
            {
                //execute BR/VR's
                usersManager.EnforceBusinessRules(ref userEntry);
            }


            //Load controls from object
            LoadControlsFromObject();
        }
    }


    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        int result = 0;

        // Update returns an int, and a value above zero counts as success for the base page's save
        // message.
        result = usersManager.Update(userEntry);

        SuppressSaveMessage = false;
        IsSaveSuccess = (result > 0);

        // The error list is shown only when the update left broken rules, and it is handed those
        // rules either way.
        if (userEntry.BrokenRules.Count == 0)
        {
            ErrorList1.Visible = false;
        }
        else
        {
            ErrorList1.Visible = true;
        }

        ErrorList1.BrokenRules = userEntry.BrokenRules;

        //display refreshed entry
        if (result != 0)
        {
            // Any nonzero result is used as the user id to reload, so the form then shows what was
            // stored.
            getEntry(Convert.ToInt32(result));

            //remove the changed flag from the title bar
            RegistryMaster rm = (RegistryMaster)this.Master;
            // The master page's dirty marker is cleared only when a save returned a result.
            rm.SetDirtyFlag(false);
        }
    }

    protected void ButtonClose_Click(object sender, EventArgs e)
    {
        Response.Redirect("AdminListUsers.aspx");
    }

    protected void ButtonClear_Click(object sender, EventArgs e)
    {
        TextBoxSearchCriteria.Text = "";
        SetFormDisplay(false);
    }

    protected void ButtonSearch_Click(object sender, EventArgs e)
    {
        //Call manager to search user
        userEntry = usersManager.SelectByUsername(TextBoxSearchCriteria.Text);
        // The search does not pass the registry, and the grid is bound only when a user is found.
        // That user stays in userEntry, so PreRender applies business rules to it and fills the
        // editor controls.
        if (userEntry != null)
        {
            GridViewUserRoles.DataSourceID = "ObjectDataSourceUsersRoles";
            GridViewUserRoles.DataBind();
        }
 

    }

    protected void SetFormDisplay(bool isSingleUserRoleManagement)
    {
        // The field is pointed at the master page's label, so the text below changes the visible
        // breadcrumb. For example, base "Admin" with id 12 becomes "Admin > Edit Roles for User ID
        // : 12".
        LabelBreadCrumb = (Label)Master.FindControl("LabelBreadCrumb");

        if (isSingleUserRoleManagement)
        {
            PanelListUserRoles.Visible = false;
            PanelRoleInformation.Visible = true;
            LabelBreadCrumb.Text = HiddenFieldBreadCrumbBaseText.Value + " > Edit Roles for User ID : " + HiddenFieldUserID.Value;
        }
        else
        {
            PanelListUserRoles.Visible = true;
            PanelRoleInformation.Visible = false;
            LabelBreadCrumb.Text = HiddenFieldBreadCrumbBaseText.Value + " > List all User / Roles ";
        }
    }

    /// <summary>
    /// Populates GUI from object entry
    /// </summary>
    private void LoadControlsFromObject()
    {
        HiddenFieldRegistryName.Value = _currentRegistry;

        PopulateDropDowns();

        //Form header
        LabelUsername.Text = userEntry.USERNAME;
        LabelFullName.Text = userEntry.FULL_NAME;
        LabelEmployeeNumber.Text = userEntry.EMPLOYEE_NUMBER;
        LabelJobTitle.Text = userEntry.JOB_TITLE;
        // The hidden id is rewritten from the entry, so a reload after save keeps later postbacks
        // on the saved user.
        HiddenFieldUserID.Value = userEntry.USER_ID.ToString();


        //Declare a temporary list item
        ListItem li;

        //*** get the entity to ckeck for elements
        //Building the checkboxes
        foreach (USER_ROLE child in userEntry.USER_ROLEs)
        {
            int stdRoleID = child.STD_ROLE_ID;

            // The switch only ever checks boxes and never unchecks them, so a box already checked
            // from posted state stays checked. Roles are matched by id alone, without looking at
            // INACTIVE_FLAG, and ids outside the six constants are ignored.
            switch (stdRoleID)
            {
                case AdministratorRoleId:
                    {
                        CheckBoxRoleAdministrator.Checked = true;
                        break;
                    }
                case NationalRoleId:
                    {
                        CheckBoxRoleNational.Checked = true;
                        break;
                    }
                case LocalAdminRoleId:
                    {
                        CheckBoxRoleLocalAdmin.Checked = true;
                        break;
                    }
                case LocalEditorRoleId:
                    {
                        CheckBoxRoleLocal.Checked = true;
                        break;
                    }
                case NationalReadOnlyRoleId:
                    {
                        CheckBoxRoleNationalReadOnly.Checked = true;
                        break;
                    }
                case LocalReadOnlyRoleId:
                    {
                        CheckBoxRoleLocalReadonly.Checked = true;
                        break;
                    }

            } // switch
        }


        //Select appropriate checkboxes
        if (CheckBoxRoleLocalAdmin.Checked)
        {
            // The list box is bound first so its items exist. Each local-admin row then selects
            // the item whose value is its institution id, e.g. institution 5 selects value "5";
            // ids with no matching item are skipped.
            ListBoxVISNsLocalAdmin.DataBind();
            foreach (USER_ROLE child in userEntry.USER_ROLEs)
            {
                if (child.STD_ROLE_ID == LocalAdminRoleId)
                {
                    li = ListBoxVISNsLocalAdmin.Items.FindByValue(child.STD_INSTITUTION_ID.ToString());
                    if (li != null) li.Selected = true;

                }
            }
        }

        // The same steps as above, for local editor rows and their list box.
        if (CheckBoxRoleLocal.Checked)
        {
            ListBoxVISNsLocal.DataBind();
            foreach (USER_ROLE child in userEntry.USER_ROLEs)
            {
                if (child.STD_ROLE_ID == LocalEditorRoleId)
                {
                    li = ListBoxVISNsLocal.Items.FindByValue(child.STD_INSTITUTION_ID.ToString());
                    if (li != null) li.Selected = true;

                }
            }
        }

        // The same steps again, for local read-only rows.
        if (CheckBoxRoleLocalReadonly.Checked)
        {
            ListBoxVISNsLocalReadonly.DataBind();
            foreach (USER_ROLE child in userEntry.USER_ROLEs)
            {
                if (child.STD_ROLE_ID == LocalReadOnlyRoleId)
                {
                    li = ListBoxVISNsLocalReadonly.Items.FindByValue(child.STD_INSTITUTION_ID.ToString());
                    if (li != null) li.Selected = true;

                }
            }
        }
        
    }//LoadControlsFromObject

    /// <summary>
    /// Save data from the GUI controls to the object.
    /// </summary>
    private void LoadObjectFromControls()
    {
        // Delete Unchecked Roles
        if (!CheckBoxRoleAdministrator.Checked) userEntry.RemoveRoleFromUser(userEntry, AdministratorRoleId);
        // Each unchecked role is removed through RemoveRoleFromUser, and each checked role goes to
        // one of the updates below. The six checkboxes thus split every role id between removal
        // and creation.
        if (!CheckBoxRoleNational.Checked) userEntry.RemoveRoleFromUser(userEntry, NationalRoleId);
        if (!CheckBoxRoleNationalReadOnly.Checked) userEntry.RemoveRoleFromUser(userEntry, NationalReadOnlyRoleId);
        if (!CheckBoxRoleLocalAdmin.Checked) userEntry.RemoveRoleFromUser(userEntry, LocalAdminRoleId);
        if (!CheckBoxRoleLocal.Checked) userEntry.RemoveRoleFromUser(userEntry, LocalEditorRoleId);
        if (!CheckBoxRoleLocalReadonly.Checked) userEntry.RemoveRoleFromUser(userEntry, LocalReadOnlyRoleId);

        // Create Checked Roles Only if they are matching the associated user role
        if (CheckBoxRoleAdministrator.Checked) UpdateUserRoleNotVisnBased(userEntry, AdministratorRoleId);
        if (CheckBoxRoleNational.Checked) UpdateUserRoleNotVisnBased(userEntry, NationalRoleId);
        if (CheckBoxRoleNationalReadOnly.Checked) UpdateUserRoleNotVisnBased(userEntry, NationalReadOnlyRoleId);
        // Local roles are checked item by item against the list box, which can both add and delete
        // rows for that role.
        if (CheckBoxRoleLocalAdmin.Checked) UpdateUserRolesFromListBox(userEntry, ListBoxVISNsLocalAdmin, LocalAdminRoleId);
        if (CheckBoxRoleLocal.Checked) UpdateUserRolesFromListBox(userEntry, ListBoxVISNsLocal, LocalEditorRoleId);
        if (CheckBoxRoleLocalReadonly.Checked) UpdateUserRolesFromListBox(userEntry, ListBoxVISNsLocalReadonly, LocalReadOnlyRoleId);

    }//LoadObjectFromControls

    
    private void UpdateUserRoleNotVisnBased(USER userEntity, int RoleID)
    {
        // A row is added only when no active row with this role id exists, so repeated postbacks
        // do not duplicate it. It is added to the userEntry field, which is the object every shown
        // caller passes.
        if (!userEntity.USER_ROLEs.Any(e => e.STD_ROLE_ID == RoleID && !e.INACTIVE_FLAG))
        {
            USER_ROLE userRole = new USER_ROLE();
            userRole.STD_ROLE_ID = RoleID;
            userRole.STD_INSTITUTION_ID = STD_INSTITUTION.TopInstitutionId;
            userEntry.USER_ROLEs.Add(userRole);
        }
    }

    /// <summary>
    /// Validates the current ListBox State  against current UserRoles of the User Object such that, no child elements are created for the same roleid duplicates
    /// </summary>
    /// <param name="userEntity">User Entry Object</param>
    /// <param name="ListBoxVISNsEditor">the list box to use for operations.</param>
    /// <param name="RoleID">The roleid to work with.</param>
    private void UpdateUserRolesFromListBox(USER userEntity, ListBox ListBoxVISNsEditor, int RoleID)
    {
        USER_ROLE toBeRemoved;
        // For each item this looks up the active row matching the role id and the item's
        // institution. For example, with role 409 and item "12" selected but no active row, a new
        // row for 409 and 12 is added. If item "12" is unselected and such a row exists, it is
        // marked for deletion on submit instead.
        foreach (ListItem checkboxItem in ListBoxVISNsEditor.Items)
        {
            //find out if entry exists
            toBeRemoved =
                (from e in userEntity.USER_ROLEs
                 where e.STD_ROLE_ID == RoleID && e.STD_INSTITUTION_ID == Helpers.getIntFromString(checkboxItem.Value) && !e.INACTIVE_FLAG
                 select e).FirstOrDefault();

            //set accordingly
            if (checkboxItem.Selected)
            {
                if (toBeRemoved == null)
                {
                    USER_ROLE userRole = new USER_ROLE();
                    userRole.STD_ROLE_ID = RoleID;
                    userRole.STD_INSTITUTION_ID = Helpers.getIntFromString(checkboxItem.Value);
                    userEntry.USER_ROLEs.Add(userRole);
                }
            }
            else
            {
                if (toBeRemoved != null)
                {
                    toBeRemoved.SetAsDeleteOnSubmit();
                }
            }
        }
    }//UpdateUserRolesFromListBox

    /// <summary>
    /// Clears the selection on every item of the given list box.
    /// </summary>
    private void UnselectListBoxItems(ListBox listBox)
    {
        foreach (ListItem item in listBox.Items)
        {
            item.Selected = false;
        }
    }

    private void PopulateDropDowns()
    {
         
    }


    protected void ButtonDownloadToExcel_Click(object sender, EventArgs e)
    {
        UsersManager manager = new UsersManager();
        // The count uses empty filters and zero ids to cover the whole list. PageSize becomes that
        // count, with at least 1 because GridView rejects page sizes below 1, so all rows fit on
        // page 0 for the export.
        int recordCount = manager.SelectListUsersVISNsCount(HiddenFieldRegistryName.Value, "", "", 0, 0);
        GridViewUserRoles.PageSize = Math.Max(recordCount, 1);
        GridViewUserRoles.PageIndex = 0;
        GridViewUserRoles.DataBind();

        PrepareGridViewForExport(GridViewUserRoles);
        // Both helpers are inherited; the grid is prepared before it is written out under the
        // given file name.
        ExportGridViewToExcel(GridViewUserRoles, "TBI User Roles.xls");
    }
}
