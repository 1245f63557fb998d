using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using ClosedXML.Excel;

using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business;


/// <summary>
/// Page to Edit user roles
/// </summary>
public partial class AdminEditUsersRoles : Page
{

    #region  events
    /// <summary>
    /// Page Load event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (this.IsPostBack == false)
        {
            // CONTROLLER
            this.HiddenFieldBreadCrumbBaseText.Value = (string)Session[Constants.SESSION_BREADCRUMB_TEXT];
            RegistryApplicationPage controller = new RegistryApplicationPage(this.PanelObjectContent.Controls, this.PanelIdNotFound, this.PanelNoAccess);

            // Exit page load since the user does not have access to the page
            if (controller.IsValidToLoadPage(Session[Constants.SESSION_REGISTRY_USER_PERMISSIONS], this.Request.RawUrl, Constants.SESSION_ROLE_ADMIN_LIST) == false)
            {
                return;
            }

            // check for user id
            if (this.LoadInformation() == false)
            {
                return;
            }

            // All Users should be tied to a registry.
            // cancel all for users of other registries.
            if (RegistryUtilities.IsAllRegistries(RegistryUtilities.RetrieveRegistryConfigurationCode()))
            {
                this.HideControlsForAllRegistries();
            }

            return;
        }
    }

    /// <summary>
    /// EVENT: Close button, return to search page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ButtonClose_Click(object sender, EventArgs e)
    {
        this.PanelRoleInformation.Visible = false;
        this.PanelListUserRoles.Visible = true;
    }
    /// <summary>
    /// Event: Save the changes to the roles the user is assigned to in the edit user roles
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        // Save updated roles: Step 1: Delete Existing Roles, Step 2: Save changes
        UsersManager manager = new UsersManager();
        UserRoleManager userRoleManager = new UserRoleManager();
        int userId = int.Parse(this.HiddenFieldUserID.Value);

        // STEP 1: 
        // First remove all roles
        if ((manager.RemoveAllUserRoles(userId) == false) || (manager.HasErrors == true))
        {
            // error removing user roles
            this.ErrorList1.DisplayErrors(manager.UserMessages);
            return;
        }

        // STEP 2:
        // Save choices, checkboxes are all checked then nothing to saved by default.
        List<StdRole> stdRoles = manager.SelectRoles(((int)IxdeNia.Registries.Business.Registry.Codes.MSSR),  manager.HasErrors);

        // Verify SysAdmin Role
        if (this.CheckBoxRoleAdministrator.Checked)
        {
            if (!userRoleManager.AddAUserToRole(userId, Constants.ROLE_ADMIN))
            {
                this.ErrorList1.DisplayErrors(userRoleManager.UserMessages);
                return;
            }
        }

        // Verify national role
        if (this.CheckBoxRoleNational.Checked)
        {
            if (!userRoleManager.AddAUserToRole(userId, Constants.ROLE_NATIONAL))
            {
                this.ErrorList1.DisplayErrors(userRoleManager.UserMessages);
                return;
            }
        }

        // Verify national readonly
        if (this.CheckBoxRoleNationalReadOnly.Checked)
        {
            if (!userRoleManager.AddAUserToRole(userId, Constants.ROLE_NATIONAL_READ_ONLY))
            {
                this.ErrorList1.DisplayErrors(userRoleManager.UserMessages);
                return;
            }
        }

        // Verify local readonly
        if (this.CheckBoxRoleLocalReadonly.Checked)
        {
            if (!userRoleManager.AddAUserToRole(userId, Constants.ROLE_LOCAL_READ_ONLY, this.ListBoxVISNsLocalReadonly))
            {
                this.ErrorList1.DisplayErrors(userRoleManager.UserMessages);
                return;
            }
        }

        // Verify local role
        if (this.CheckBoxRoleLocal.Checked)
        {
            if (!userRoleManager.AddAUserToRole(userId, Constants.ROLE_LOCAL, this.ListBoxVISNsLocal))
            {
                this.ErrorList1.DisplayErrors(userRoleManager.UserMessages);
                return;
            }
        }

        // Verify local administrator
        if (this.CheckBoxRoleLocalAdmin.Checked)
        {
            if (!userRoleManager.AddAUserToRole(userId, Constants.ROLE_LOCAL_ADMIN, this.ListBoxVISNsLocalAdmin))
            {
                this.ErrorList1.DisplayErrors(userRoleManager.UserMessages);
                return;
            }
        }


        // close edit screen
        this.ButtonClose_Click(sender, e);
    }

    #endregion // events

    #region methods

    /// <summary>
    /// The right panels to show
    /// </summary>
    /// <param name="show"></param>
    private void ShowPanelListUserRoles(bool show)
    {
        this.PanelListUserRoles.Visible = show;
        this.PanelRoleInformation.Visible = !show;

    }

    /// <summary>
    /// Load values from the search screen. Query string id = "id".
    /// </summary>
    private bool LoadInformation()
    {
        // no search id, display NOT FOUND message
        if ((this.Request.QueryString["id"] == null) || (this.Request.QueryString["id"] == string.Empty))
        {
            this.PanelIdNotFound.Visible = true;
            return false;
        }
        else
        {
            UsersManager manager = new UsersManager();

            // GetPermissions
            string registryCode = (string)this.ViewState[Constants.SESSION_REGISTRY_USER_CURRENT];

            // Look up user profile by id
            UserProfile item = manager.GetUserProfileByUserId(Convert.ToInt32(this.Request.QueryString["id"]));
            if ((item == null) || (manager.HasErrors))
            {
                this.ErrorList1.DisplayErrors(manager.UserMessages);
                return false;
            }

            // Load  user information
            this.HiddenFieldUserID.Value = item.User.UserId.ToString();
            this.LabelFullName.Text = item.User.FullName;
            this.LabelUsername.Text = item.User.Username;
            this.LabelEmployeeNumber.Text = item.EmployeeNumber;
            this.LabelJobTitle.Text = item.JobTitle;


        }

        // Data was loaded successfully
        return true;
    }

    /// <summary>
    /// ButtonDownloadToExcel_Click
    /// </summary>
    protected void ButtonDownloadToExcel_Click(object sender, EventArgs e)
    {
        // Download user roles into Excel Document using closedxml.
        UsersManager manager = new UsersManager();
        List<UserRoleExtended> list = manager.SelectListUsersVISNs("STD_INSTITUTION.VISN_ID",this.TextBoxSearchCriteria.Text);

        // Create an empty table to then populate the headers and data from the user roles list.
        DataTable dt = new DataTable("UserRoles");
        // User Id
        dt.Columns.Add("User ID", typeof(int));
        // NT Username
        dt.Columns.Add("NT Username", typeof(string));
        // Full Name
        dt.Columns.Add("Full Name", typeof(string));
        // Role
        dt.Columns.Add("Role", typeof(string));
        // VISN / Station / Division
        dt.Columns.Add("VISN / Station / Division", typeof(string));

        // Loop through the list results to add data to the table:
        if (list != null)
        {
            foreach (UserRoleExtended item in list)
            {
                DataRow item1;
                try
                {
                    //                                      User ID             NT Username                Full Name                Role                 VISN / Station / Division
                    item1 = dt.Rows.Add(item.User.UserId, item.User.Username, item.User.FullName, item.StdRole.Name, item.StdInstitution.FullVisnNameByType);
                }
                catch (Exception x)
                {
                    var error = x.Message;
                    continue;

                }

            }
        }

        try
        {
            using (XLWorkbook wb = new XLWorkbook())
            {
                wb.Worksheets.Add(dt);
                Response.Clear();
                Response.Buffer = true;
                Response.Charset = "";
                Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                Response.AddHeader("content-disposition", "attachment;filename="+this.ObjectDataSourceUsersRoles.SelectMethod +".xlsx");
                using (MemoryStream MyMemoryStream = new MemoryStream())
                {
                    wb.SaveAs(MyMemoryStream);
                    MyMemoryStream.WriteTo(Response.OutputStream);
                    Response.Flush();
                    Response.End();
                }
            }
        }
        catch (Exception ex3)
        {
            // Error 
            this.ErrorList1.DisplayError(ex3.Message);
        }
    }


    #endregion // methods
}
