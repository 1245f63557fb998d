/*
 * Builds the shared frame around registry pages. On each load it points the help menu item at a
 * help file for the current page, shows the user, role and time when configured to, disables the
 * Administration menu for users without role 407, and shows the last data refresh date from the
 * database. On the first request only, it walks the page's control tree and attaches onfocus
 * script to input controls. Content pages subscribe to MenuClick to receive menu clicks forwarded
 * from the master, and call SetDirtyFlag to set a hidden field.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Linq;

using IxdeNia.Registries.BusinessManager;

public partial class RegistryMaster : System.Web.UI.MasterPage
{
    #region Properties

    protected new System.Web.Profile.DefaultProfile Profile 
    { 
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; } 
    }

    protected new ASP.global_asax ApplicationInstance 
    { 
        get { return (ASP.global_asax)Context.ApplicationInstance; } 
    }
    #endregion

    #region Event handling

    public delegate void MasterPageMenuClickHandler(object sender, MenuEventArgs e);

    public event MasterPageMenuClickHandler MenuClick;

    private const string SCRIPT_DOFOCUS = @"window.setTimeout('DoFocus()', 1);
        function DoFocus()
        {
            try {
                document.getElementById('REQUEST_LASTFOCUS').focus();
            } catch (ex) {}
        }";

    #endregion
   
    string GetContextSensitiveHelpURL()
    {
        // Builds the help path from the page's type name by dropping its first four characters and
        // swapping the suffix, so "ASP.patient_aspx" becomes "~/help/patient.html"; a type name
        // shorter than four characters makes Substring throw.
        return "~/help/" + Page.Page.ToString().Substring(4).Replace("_aspx", ".html");
    }

    /// <summary>
    /// Standard Page_Load method for the master page of the web form.  
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Assumes the horizontal menu has at least four top-level items and that the fourth is the
        // help link.
        MenuHorizontalMenu.Items[3].NavigateUrl = GetContextSensitiveHelpURL();
        // The cast throws if the request's principal is not a UserAccountManager.
        UserAccountManager m_user = (UserAccountManager)HttpContext.Current.User;
        // Convert.ToBoolean returns false for a missing (null) entry, but throws on text other
        // than "true" or "false".
        if (Convert.ToBoolean(Helpers.GetConfigEntry("DisplayUser")))
        {
            lblCurrentDateTime.Text = System.DateTime.Now.ToString();
            lblCurrentUser.Text = m_user.FullName; 
            lblRole.Text = m_user.RoleName; 
            Label1.Visible = true;
            Label2.Visible = true;
            lblCurrentDateTime.Visible = true;
            lblCurrentUser.Visible = true;
            lblRole.Visible = true;
        }
        // Attributes added here are kept in view state, so they are attached only on the first
        // request.
        if (!IsPostBack)
        {
            HookOnFocus(this.Page);
        }

        MenuBuilder.SetPatientLink(MenuHorizontalMenu);
        foreach (MenuItem topMenuItem in MenuHorizontalMenu.Items)
        {
            // The loop stops at the first Administration item it disables; if the user has role
            // 407, every item is checked and none is changed.
            if ((topMenuItem.Value == "Administration") && (!m_user.GetRoles().Contains(407)))
            {
                topMenuItem.Enabled = false;
                break;
            }
        }
        populateDataRefreshDate();
    }

    private void populateDataRefreshDate()
    {
        using (MSSRDataClassesDataContext m_Dcx = new MSSRDataClassesDataContext())
        {
            // Only the first row of the table is read.
            MSSR_UPDATED_DATE refreshDate = m_Dcx.MSSR_UPDATED_DATEs.FirstOrDefault();
            if (refreshDate != null && refreshDate.UpdateDt != null)
            {
                // A date of 1 January 1900 is shown as "Unavailable", the same as a missing row or
                // value.
                if (refreshDate.UpdateDt.Date != new DateTime(1900, 1, 1))
                {
                    lblDataRefreshDate.Text = refreshDate.UpdateDt.ToString();
                }
                else
                {
                    lblDataRefreshDate.Text = "Unavailable";
                }
            }
            else
            {
                lblDataRefreshDate.Text = "Unavailable";
            }
        }
    }
    /// <summary>
    /// Recurses depth-first through every child, so controls nested in panels or placeholders also
    /// get the handler.
    /// </summary>
    private void HookOnFocus(Control CurrentControl)
    {
        //checks if control is one of TextBox, DropDownList, ListBox, CheckBoxList, RadioButton or Button
        if ((CurrentControl is TextBox) ||
                (CurrentControl is DropDownList) ||
                (CurrentControl is ListBox) ||
                (CurrentControl is CheckBoxList) ||
                (CurrentControl is RadioButton) ||
                (CurrentControl is Button))
        {
            //adds a javascript function onfocus that assigns the control's id to the hidden variable
            ((WebControl)CurrentControl).Attributes.Add("onfocus", "try{document.getElementById('__LASTFOCUS').value=this.id} catch(e) {}");
        }
        //checks if the control has children
        if (CurrentControl.HasControls())
        {
            //if control has children loop throught all the children
            foreach (Control CurrentChildControl in CurrentControl.Controls)
            {
                HookOnFocus(CurrentChildControl);
            }
        }
    }


    #region Event trigger

    protected void MenuItemClick(object sender, MenuEventArgs e)
    {
        // Raises the event only when a page has subscribed, so a click with no subscriber does
        // nothing.
        if (MenuClick != null) MenuClick(sender, e);
    }

    #endregion

    public void SetDirtyFlag(bool flag)
    {
        // Stores the flag as the text "1" or "0" in the hidden field.
        dirtyFlag.Value = flag ? "1" : "0";
    }

    UserAccountManager _user = (UserAccountManager)HttpContext.Current.User;

}
