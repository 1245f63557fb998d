/*
 * Fills a master page's left navigation menu for one top menu section, lets only the pages the
 * user may open be selected, and writes a breadcrumb for the current page.
 * BuildDynamicNavigationItems adds the section's items, marks every item unselectable, then
 * re-enables the leaf items whose value appears in the access list. It finally calls
 * BuildBreadCrumbDynamic, which finds the current page by URL before falling back to the left menu
 * item value. The Selectable state set by ChangeMenuState decides whether the found item is also
 * shown as selected.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public static class MenuBuilder
{
    #region Build Menu 
    /// <summary>
    /// accessiblePageList must be non-null. Entries that match no item are ignored, because
    /// FindItem then returns null and ChangeMenuState skips null items.
    /// </summary>
    public static void BuildDynamicNavigationItems(string currentURL, Menu horizontalMenu, string pageTopMenuItem
                                            , Menu leftMenu, string pageLeftMenuItem, Label breadCrumb
                                            , string[] accessiblePageList)
    {
        MenuItem item = new MenuItem();
        int esrdWaiverDashboardCount = 0;
        MenuItem item1 = new MenuItem();
        int publicCommentsListCount = 0;
        

        switch (pageTopMenuItem)
        {
            case "Patients":
                // Each item is built from text, value, an empty image URL and a navigate URL. The
                // value is what the access list is matched against, so a list entry MSSR PATIENTS
                // makes the Patients link selectable.
                leftMenu.Items.Add(new MenuItem("Patients", "MSSR PATIENTS", "", "Patients.aspx"));
                leftMenu.Items.Add(new MenuItem("Assessments", "MSSR ASSESSMENTS", "", "Assessments.aspx"));
                break;
            
            case "Reporting":
                
                leftMenu.Items.Add(new MenuItem("Default", "MSSR DEFAULT REPORTING", "", "DefaultReporting.aspx"));
                break;
                
            case "Administration":
                leftMenu.Items.Add(new MenuItem("Users", "MSSR ADMIN LIST USERS", "", "AdminListUsers.aspx"));
                leftMenu.Items.Add(new MenuItem("Medications", "MSSR ADMIN EDIT MEDICATIONS", "", "AdminAddEditMedications.aspx"));
                leftMenu.Items.Add(new MenuItem("Role Matrix", "MSSR ADMIN USER ROLE", "", "AdminEditUsersRoles.aspx"));
                leftMenu.Items.Add(new MenuItem("System Availability", "MSSR SYSTEM AVAILABILITY", "", "AdminSystemAvailability.aspx"));
                
                break;

            default:
                // An unregistered section gets a single placeholder item with no link.
                leftMenu.Items.Add(new MenuItem("Top Menu Not Registered"));
                break;
        }

        // Set all menu items in navigation panel to unselectable then selectively change them
        foreach (MenuItem mItem in leftMenu.Items)
        {
            ChangeMenuState(mItem, false);
        }
        

        // Loop thru permitted access pages dynamically built as part of the user entity
        for (int cnt1 = 0; cnt1 < accessiblePageList.GetLength(0); cnt1++)
        {
            // FindItem takes a value path. For these top-level items the path is just the value,
            // for example MSSR ASSESSMENTS.
            ChangeMenuState(leftMenu.FindItem(accessiblePageList[cnt1]), true);
        }

        BuildBreadCrumbDynamic(currentURL,pageTopMenuItem, leftMenu, pageLeftMenuItem, breadCrumb, accessiblePageList);


        item.Text = item.Text + ((esrdWaiverDashboardCount > 0) ? " (" + esrdWaiverDashboardCount.ToString() + ")" : "");
        item1.Text = item1.Text + ((publicCommentsListCount > 0) ? " (" + publicCommentsListCount.ToString() + ")" : "");
        
    }

    /// <summary>
    /// The breadcrumb is the section name followed by the chain of parent texts down to the found
    /// item. For example, section Patients with item Assessments gives Patients &gt; Assessments.
    /// When no item is found, the label is left unchanged.
    /// </summary>
    public static void BuildBreadCrumbDynamic(string currentURL, string pageTopMenuItem, Menu leftMenu
                                            , string pageLeftMenuItem, Label breadCrumb, string[] accessiblePageList)
    {
        
        //First try to identify page by URL, since we have multiple pateints search pages
        MenuItem currentItem = null;
        
        foreach (MenuItem menuItem in leftMenu.Items)
        {
            currentItem = SeachItemAndChildrenByURL(menuItem, currentURL);
            if (currentItem != null) break;
        }

        //If we can't find by URL; Check by Value
        if (currentItem == null)
            currentItem = leftMenu.FindItem(pageLeftMenuItem);

        if (currentItem != null)
        {
            // An item left unselectable by the access check still appears in the breadcrumb, but
            // it is not highlighted.
            if (currentItem.Selectable == true)
                currentItem.Selected = true;

            string wayFinder = currentItem.Text;
            while (currentItem.Parent != null)
            {
                currentItem = currentItem.Parent;
                wayFinder = currentItem.Text + " > " + wayFinder ;
            }
            wayFinder = pageTopMenuItem +" > "+ wayFinder;
            breadCrumb.Text = wayFinder;
        }
    }

    /// <summary>
    /// Compares only the page name, meaning the last path segment before any query, with each
    /// item's NavigateUrl, exactly and case-sensitively, searching depth-first. For example,
    /// /App/Patients.aspx?id=3 reduces to Patients.aspx. Children are searched with that page name,
    /// which splits back to itself.
    /// </summary>
    public static MenuItem SeachItemAndChildrenByURL(MenuItem item, string URL)
    {
        MenuItem currentItem = null;
        string[] urlTokens = URL.Split('?')[0].Split('/');
        string PageName = urlTokens[urlTokens.Length - 1];

        if (item.NavigateUrl == PageName) return item;

        if (item.ChildItems.Count > 0)
        {
            foreach (MenuItem child in item.ChildItems)
            {
                currentItem = SeachItemAndChildrenByURL(child, PageName);
                if (currentItem != null)
                    return currentItem;
            }
        }
        return null;
    }

    /// <summary>
    /// Turning the state off applies to the item and its whole subtree. Turning it on makes only
    /// leaf items selectable, while parent items stay unselectable but still pass the flag down to
    /// their children.
    /// </summary>
    private static void ChangeMenuState(MenuItem item, bool flag)
    {
        if (item != null)
        {
            if (flag == false)
            {
                item.Selectable = flag;
            }
            if (flag == true && item.ChildItems.Count == 0)
            {
                item.Selectable = flag;
            }
            if (item.ChildItems.Count > 0)
            {
                foreach (MenuItem child in item.ChildItems)
                {
                    ChangeMenuState(child, flag);
                }
            }
        }
    }

    /// <summary>
    /// Depth-first search that selects the first selectable item at a level whose value matches.
    /// The break ends only that level's loop.
    /// </summary>
    private static void SetMenuItemHighlight(System.Web.UI.WebControls.MenuItemCollection menu, string value)
    {
        foreach (MenuItem thisItem in menu)
        {
            if (thisItem.Value == value && thisItem.Selectable == true)
            {
                thisItem.Selected = true;
                break;
            }
            if (thisItem.ChildItems.Count > 0)
            {
                SetMenuItemHighlight(thisItem.ChildItems, value);
            }
        }
    }

    #endregion

    #region Build starting page

    public static string GetDefaultPageForUserRole()
    {
        string defaultPage =  "Patients.aspx";
        // Casts the current request user, so it needs a UserAccountManager on the context.
        IxdeNia.Registries.BusinessManager.UserAccountManager user = (IxdeNia.Registries.BusinessManager.UserAccountManager)HttpContext.Current.User;
        if (user.GetRoles().Contains(407))
        {
          
            defaultPage = "Patients.aspx";
        }
        else
        {
            defaultPage =  "Patients.aspx";
        }
        return defaultPage;
    }

    /// <summary>
    /// Points the horizontal menu item with value path Patients at the default page, and does
    /// nothing when the menu has no such item.
    /// </summary>
    public static void SetPatientLink(Menu horizontalMenu)
    {
     
        IxdeNia.Registries.BusinessManager.UserAccountManager user = (IxdeNia.Registries.BusinessManager.UserAccountManager)HttpContext.Current.User;
        string defaultPage = "Patients.aspx";

        if (user.GetRoles().Contains(407))
        {
              defaultPage = "Patients.aspx";
        }

        MenuItem patients = horizontalMenu.FindItem("Patients");
        if (patients != null)
            patients.NavigateUrl = defaultPage;
    }

   
    #endregion
}
