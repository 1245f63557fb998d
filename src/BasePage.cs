/*
 * Serves as the common base for portal pages. During Init it may send the user to a consent page,
 * then checks the signed-in user's capabilities, rejects unexpected query-string keys and builds
 * the master page's menus and breadcrumb. The permission flags it sets (ReadOnly, AllowInsert and
 * the others) are read by derived pages, and a read-only permission disables input controls across
 * the whole control tree. During PreRender it can repeat the capability check for one institution
 * and write a save or error message into hidden fields of the master page. Derived pages supply
 * the top menu name, left menu item and application object code through the abstract methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using IxdeNia.Registries.BusinessManager;
using System.Text;
using System.Collections.Specialized;
using System.IO;





/// <summary>
/// Needs a master page, because OnInit, BuildMenusAndBreadCrumb and RenderStartUpMessage look up
/// controls on Master. The request user must be a UserAccountManager, because several members cast
/// HttpContext.Current.User to it directly.
/// </summary>
public abstract class BasePage : System.Web.UI.Page
{
    /// <summary>
    /// Static, so every page instance shares it. Each constructor replaces it with a new manager
    /// for the Portal.strings resources of the executing assembly.
    /// </summary>
    protected static System.Resources.ResourceManager resources;
    private UserAccountManager _currentUser = null;
    private int _displayMode = 0;
    /// <summary>
    /// Set only by the bool constructor. When true, manager_BOSaveSuccess leaves
    /// BusinessObjectSaveEventReceived unchanged.
    /// </summary>
    private bool _errorOnSavedReceived;
    /// <summary>
    /// Keyed messages. When this is non-null, CreateStartUpMessage joins them into the start-up
    /// message instead of using the save success or failure text.
    /// </summary>
    private Dictionary<string, string> _OnStartupAlertErrorCollection = null;
    /// <summary>
    /// When a derived page sets this to a nonzero value before PreRender, OnPreRender repeats the
    /// capability check scoped to that institution.
    /// </summary>
    protected int? EntityInstitution; 

    #region Menu Controls
    /// <summary>
    /// Both menus are filled from the master page only in BuildMenusAndBreadCrumb, which runs only
    /// on the first request, so these fields stay null on postbacks.
    /// </summary>
    public Menu MenuHorizontalMenu;
    public Menu MenuLeftNavigation;
    /// <summary>
    /// Unlike the menus, this label is looked up on every Init, postback or not, as long as no
    /// application warning is pending.
    /// </summary>
    public Label LabelBreadCrumb;
    #endregion

    #region Abstract methods

    /// <summary>
    /// MenuBuilder chooses the left menu by this section name. The value administration, in any
    /// letter case, skips the application warning.
    /// </summary>
    public abstract string TopMenuName();
    /// <summary>
    /// Value of the left menu item used for selection and the breadcrumb when the page URL matches
    /// no item.
    /// </summary>
    public abstract string MenuItemName();
    /// <summary>
    /// Capability code passed to GetPermissions and MakeFormReadOnly.
    /// </summary>
    public abstract string AppObjectCode();

    #endregion
        
    /// <summary>
    /// Does the same setup as the parameterless constructor and also records whether save-success
    /// events should be ignored.
    /// </summary>
    public BasePage(bool errorOnSavedReceived)
    {

        resources = new System.Resources.ResourceManager("Portal.strings", System.Reflection.Assembly.GetExecutingAssembly());

        
        this.Load += new EventHandler(BasePage_Load);
        _errorOnSavedReceived = errorOnSavedReceived;
        
        // Save messages start out suppressed. A derived page must set SuppressSaveMessage to false
        // for OnPreRender to render one.
        this.SuppressSaveMessage = true;
    }

    public BasePage()
    {
        resources = new System.Resources.ResourceManager("Portal.strings", System.Reflection.Assembly.GetExecutingAssembly());

        
        this.Load += new EventHandler(BasePage_Load);
        this.SuppressSaveMessage = true;
    }

    /// <summary>
    /// Derived pages override this with false to allow anonymous access. BasePage_Load reads it on
    /// every request.
    /// </summary>
    protected virtual bool RequiresAuthentication
    {
        get { return true; }
    }

    /// <summary>
    /// Runs on every request, because both constructors subscribe it to Load.
    /// </summary>
    private void BasePage_Load(object sender,EventArgs e)
    {
        if (RequiresAuthentication && !User.Identity.IsAuthenticated)
        {
            this.Response.Redirect("ErrorPage.aspx?id=404");
        }
        // Setting the Expires header to the current time marks the response as already stale for
        // browser and proxy caches.
        this.Response.Cache.SetExpires(DateTime.Now);

    }

    /// <summary>
    /// Null until a CheckCapabilities overload runs with IgnoreCapabilityCheck false. It then holds
    /// the request user cast to UserAccountManager.
    /// </summary>
    public UserAccountManager CurrentUser
    {
        get
        {
            return _currentUser;
        }
    }
   
    /// <summary>
    /// When true, both CheckCapabilities overloads do nothing, so the four permission flags below
    /// keep their default of false. It must be set before OnInit to affect the first check.
    /// </summary>
    public bool IgnoreCapabilityCheck { get; set; }
    public bool ReadOnly { get; set; }
    public bool AllowInsert { get; set; }
    public bool AllowDelete { get; set; }
    public bool AllowUpdate { get; set; }

    // Business Object Save status handling
    protected void manager_BOSaveSuccess(object sender, BaseBO.BOSaveSuccessEventArgs e)
    {
        if(!_errorOnSavedReceived)
        {
            BusinessObjectSaveEventReceived = true;
        }
    }  

    public bool BusinessObjectSaveEventReceived { get; set; }
    /// <summary>
    /// Chooses between the success and failure text when OnPreRender renders the start-up message.
    /// </summary>
    public bool IsSaveSuccess { get; set; }
    public bool SuppressSaveMessage { get; set; }

    public static string RootPath(HttpContext context)
    {

        string even  = context.Request.Url.Authority + context.Request.ApplicationPath.TrimEnd('/');
        return context.Request.Url.Scheme + "://" + even + "/";
    }

    public static NameValueCollection DecryptQueryString(string queryString)
    {
        return new NameValueCollection()
        {
            { "a", "1" }
        };
    }

    public static string EncryptQueryString(NameValueCollection queryString)
    {
        string result = "";

        return result;
    }

    public static string EncryptQueryString(string queryString)
    {
        string result = "";

        return result;
    }


 
    /// <summary>
    /// Returns click-handler script for a button. The window name is built from the current time so
    /// that each click targets a new window. The form target is reset to _self after the postback
    /// call so later submits stay in this window, and return false cancels the button's own submit.
    /// </summary>
    public string GetPrintButtonScript(Button btn)
    {
        StringBuilder sb = new StringBuilder();
        // The empty event argument makes the postback raise the button's server-side click as if
        // it had been pressed.
        string postbackCode = this.Page.ClientScript.GetPostBackEventReference(btn, "");

        //We want the button to behave like a POST-BACK, 
        //but we want the resulting page to appear in a new window
        sb.Append("var today = new Date();");
        sb.Append("var newWindowName = today.getFullYear().toString() + today.getMonth().toString() + today.getDate().toString() + today.getHours().toString() + today.getHours().toString() + today.getMinutes().toString() + today.getSeconds().toString() + today.getMilliseconds().toString();");
        sb.Append("document.forms[0].target = newWindowName;");
        // The named window first shows PleaseWait.html, and the posted form's response then loads
        // into it because the form targets that name.
        sb.Append("window.open('" + BasePage.RootPath(this.Context) + "/Reports/PleaseWait.html', newWindowName, 'scrollbars=yes,status=no,resizable=yes');");
        sb.Append(postbackCode + ";");
        sb.Append("document.forms[0].target='_self';");
        sb.Append("return false;" + System.Environment.NewLine);

        return sb.ToString();
    }

    /// <summary>
    /// Streams the grid as HTML markup with an Excel content type and an attachment header, so the
    /// browser offers it as a download named by filename.
    /// </summary>
    public void ExportGridViewToExcel(GridView GridView1, string filename)
    {
        // Interactive controls are turned into plain text first, so the file holds their values
        // rather than link, dropdown or checkbox markup.
        this.PrepareGridViewForExport(GridView1);
        HtmlForm frm = new HtmlForm();
        string attachment = "attachment; filename=" + filename;
        Response.ClearContent();
        Response.AddHeader("content-disposition", attachment);
        Response.ContentType = "application/vnd.ms-excel";
        StringWriter stw = new StringWriter();
        HtmlTextWriter htextw = new HtmlTextWriter(stw);
        // The grid is moved into a new form added to the page, because a GridView must render
        // inside a server form.
        frm.Controls.Add(GridView1);
        this.Controls.Add(frm);
        frm.RenderControl(htextw);
        Response.Write(stw.ToString());
        // Ending the response stops the rest of the page from being written after the exported
        // markup.
        Response.End();
    }

    /// <summary>
    /// Walks the control tree recursively. Each control whose type name, or whose direct base type
    /// name, appears in the map is swapped for a Literal holding the text of the mapped property.
    /// </summary>
    public void PrepareGridViewForExport(Control gv)
    {
        // Maps a control type name to the property that GetControlPropertyValue reads for it.
        Hashtable htControls = new Hashtable();
        htControls.Add("LinkButton", "Text");
        htControls.Add("HyperLink", "Text");
        htControls.Add("DropDownList", "SelectedItem");
        htControls.Add("CheckBox", "Checked");
        Literal l = new Literal();

        for (int i = 0; i < gv.Controls.Count; i++)
        {
            if (htControls[gv.Controls[i].GetType().Name] != null || htControls[gv.Controls[i].GetType().BaseType.Name] != null)
            {
                l = new Literal();
                l.Text = GetControlPropertyValue(gv.Controls[i], htControls);
                // The Literal goes in at the same index, so the collection count and the loop
                // position stay valid. The new Literal has no children, so the recursion check
                // below passes over it.
                gv.Controls.Remove(gv.Controls[i]);
                gv.Controls.AddAt(i, l);
            }
            if (gv.Controls[i].HasControls())
            {
                PrepareGridViewForExport(gv.Controls[i]);
            }
        }
    }

    /// <summary>
    /// Reads the mapped property by reflection and turns it into text: strings as they are,
    /// booleans as True or False, and a ListItem as its Text. It returns Error when neither the
    /// type nor its base type is mapped, or when no property of a handled type has the mapped name.
    /// It returns empty text when reading a string or ListItem throws, including a null
    /// SelectedItem.
    /// </summary>
    private string GetControlPropertyValue(Control control, Hashtable htControls)
    {
        Type ControlType = control.GetType();
        string ControlTypeName = ControlType.Name;
        string value = "Error";
        bool blnChecked;

        System.Reflection.PropertyInfo[] properties = ControlType.GetProperties();

        string propertyName = (string)htControls[ControlTypeName];

        if (propertyName == null)
        {
            // Falls back to the base type name, so a subclass of a mapped control is handled like
            // its parent.
            propertyName = (string)htControls[control.GetType().BaseType.Name];

            if (propertyName == null)
            {
                return value;
            }
        }

        foreach (System.Reflection.PropertyInfo property in properties)
        {
            if ((property.Name == propertyName) && (property.PropertyType == typeof(System.String)))
            {
                try
                {
                    value = (String)property.GetValue(control, null);
                    break;
                }
                catch
                {
                    value = "";
                    continue;
                }
            }

            if ((property.Name == propertyName) && (property.PropertyType == typeof(System.Boolean)))
            {
                try
                {
                    blnChecked = (Boolean)property.GetValue(control, null);
                    if (blnChecked)
                    {
                        value = "True";
                    }
                    else
                    {
                        value = "False";
                    }
                    break;

                }
                catch
                {
                    value = "Error";
                    continue;
                }

            }

            if ((property.Name == propertyName) && (property.PropertyType == typeof(System.Web.UI.WebControls.ListItem)))
            {
                try
                {
                    value = ((System.Web.UI.WebControls.ListItem)property.GetValue(control, null)).Text;
                    break;
                }
                catch
                {
                    value = "";
                    continue;
                }
            }
        }
        return value;

    }


    #region Page Initializers

    protected override void OnPreInit(EventArgs e) 
    {


    }

    /// <summary>
    /// When DisplayApplicationWarning reports a pending warning, nothing else here runs, including
    /// base.OnInit. Capabilities are checked before the query string, and the breadcrumb label is
    /// found before the menus are built because BuildMenusAndBreadCrumb passes it on to
    /// MenuBuilder.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        if (!DisplayApplicationWarning())
        {
            // Marks the session so that later requests skip the application status lookup in
            // DisplayApplicationWarning.
            Session["SkipWarning"] = "Yes";

            base.OnInit(e);

            CheckCapabilities();

            // Any query-string key outside the accepted set, or any value that fails its check,
            // sends the user to the error page.
            if (!isQueryStringValid())
            {
                this.Response.Redirect("ErrorPage.aspx?id=qs");
            }

            this.LabelBreadCrumb = (System.Web.UI.WebControls.Label)(Master.FindControl("LabelBreadCrumb"));

            // Menus and breadcrumb are built only on the first request of the page, not on
            // postbacks.
            if (IsPostBack == false)
            {
                this.BuildMenusAndBreadCrumb();
            }
        }
    }

    /// <summary>
    /// Gets the codes of pages the request user may open, finds both menus on the master page and
    /// hands everything to MenuBuilder. MenuBuilder fills the left menu, marks the permitted items
    /// selectable and writes the breadcrumb label.
    /// </summary>
    protected void BuildMenusAndBreadCrumb()
    {
        string[] localAccessCodesArray = ((UserAccountManager)HttpContext.Current.User).GetPagesByCode();

        this.MenuHorizontalMenu = (System.Web.UI.WebControls.Menu)(Master.FindControl("MenuHorizontalMenu"));
        this.MenuLeftNavigation = (System.Web.UI.WebControls.Menu)(Master.FindControl("MenuLeftNavigation"));

        //Dynamic way
        MenuBuilder.BuildDynamicNavigationItems(HttpContext.Current.Request.Url.PathAndQuery
                                                , this.MenuHorizontalMenu
                                                , this.TopMenuName()
                                                , this.MenuLeftNavigation
                                                , this.MenuItemName()
                                                , this.LabelBreadCrumb
                                                , localAccessCodesArray);

    }
    #endregion
    #region Page PreRender
    protected override void OnPreRender(EventArgs e)
    {
        // PreRender runs after Load, so a derived page can set EntityInstitution during Load and
        // have its permissions narrowed to that institution before rendering. A null or zero value
        // skips this second check.
        if (this.EntityInstitution.HasValue)
        {
            if (this.EntityInstitution.GetValueOrDefault() != 0 || !this.EntityInstitution.HasValue)
            {
                this.CheckCapabilities(this.EntityInstitution.GetValueOrDefault());
            }
        }
        // Only pages that turned SuppressSaveMessage off get a message.
        if (!this.SuppressSaveMessage)
            this.RenderStartUpMessage(this.IsSaveSuccess);

        base.OnPreRender(e);
    }
    #endregion


    #region Permissions logic
    /// <summary>
    /// Casts the request user and redirects when the user has no registry access. Otherwise it
    /// applies the permission for AppObjectCode: no access redirects, read-only disables the form's
    /// inputs, and the four permission flags are copied from the permission.
    /// </summary>
    public virtual void CheckCapabilities()
    {
		//Skip security checks in some pages that doesn't requiere restriction
        if (!IgnoreCapabilityCheck)
        {
            _currentUser = (UserAccountManager)HttpContext.Current.User;

            if (!_currentUser.HasAccessToRegistry()) 
            { 
                NoAccessToPage();
                return;
            }

            Permissions permission = _currentUser.GetPermissions(AppObjectCode());

            if (permission.NoAccess)
            {
                NoAccessToPage();
            }
            else if (permission.ReadOnly)
            {
                this.MakeFormReadOnly(AppObjectCode(), this.Controls);
            }

            this.AllowDelete = permission.DeleteAllowed;
            this.AllowInsert = permission.InsertAllowed;
            this.ReadOnly = permission.ReadOnly;
            this.AllowUpdate = permission.UpdateAllowed;
        }
    }

    /// <summary>
    /// Same steps as the parameterless overload, except that the permission is looked up for the
    /// given institution.
    /// </summary>
    public virtual void CheckCapabilities(int InstitutionId)
    {
		//Skip security checks in some pages that doesn't requiere restriction
        if (!IgnoreCapabilityCheck)
        {
            _currentUser = (UserAccountManager)HttpContext.Current.User;

            if (!_currentUser.HasAccessToRegistry())
            {
                NoAccessToPage();
                return;
            }

            Permissions permission = _currentUser.GetPermissions(AppObjectCode(),InstitutionId);
            if (permission.NoAccess)
            {
                NoAccessToPage();
            }
            else if (permission.ReadOnly)
            {
                this.MakeFormReadOnly(AppObjectCode(), this.Controls);
            }

            this.AllowDelete = permission.DeleteAllowed;
            this.AllowInsert = permission.InsertAllowed;
            this.ReadOnly = permission.ReadOnly;
            this.AllowUpdate = permission.UpdateAllowed;
        }
    }


    /// <summary>
    /// Derived pages may override this to handle a denied request differently. The default sends
    /// the user to the error page with id 100.
    /// </summary>
    protected virtual void NoAccessToPage()
    {
        this.Response.Redirect("ErrorPage.aspx?id=100");
    }
    /// <summary>
    /// Hook called at the end of MakeFormReadOnly for page-specific read-only handling. It is empty
    /// by default.
    /// </summary>
    public virtual void CustomReadOnlyLogic(string capabilityName)
    {
    }
    /// <summary>
    /// ReadOnly is set before controls are disabled, so CustomReadOnlyLogic already sees the flag.
    /// </summary>
    public virtual void MakeFormReadOnly(string capabilityName, ControlCollection controls)
    {
        this.ReadOnly = true;
        this.SetControlsEnableState(controls, false);
        //Execute custom per page RO RECORDS
        this.CustomReadOnlyLogic(capabilityName);
    }
    /// <summary>
    /// Re-enables the same control types that MakeFormReadOnly disables. It leaves the ReadOnly
    /// flag unchanged.
    /// </summary>
    public virtual void EnableAllControls(ControlCollection controls)
    {
        this.SetControlsEnableState(controls, true);
    }

    /// <summary>
    /// Recurses through every child control, but only text boxes, radio buttons, drop-down lists,
    /// checkboxes, radio button lists, checkbox lists and required field validators change state.
    /// The validators are switched along with the inputs, so disabled fields are not reported as
    /// missing.
    /// </summary>
    private void SetControlsEnableState(ControlCollection controls, bool enabled)
    {
        foreach (Control childControl in controls)
        {
            if (childControl is System.Web.UI.WebControls.TextBox)
            {
                ((System.Web.UI.WebControls.TextBox)childControl).Enabled = enabled;
            }
            else if (childControl is System.Web.UI.WebControls.RadioButton)
            {
                ((System.Web.UI.WebControls.RadioButton)childControl).Enabled = enabled;
            }
            else if (childControl is System.Web.UI.WebControls.DropDownList)
            {
                ((System.Web.UI.WebControls.DropDownList)childControl).Enabled = enabled;
            }
            else if (childControl is System.Web.UI.WebControls.CheckBox)
            {
                ((System.Web.UI.WebControls.CheckBox)childControl).Enabled = enabled;
            }
            else if (childControl is System.Web.UI.WebControls.RadioButtonList)
            {
                ((System.Web.UI.WebControls.RadioButtonList)childControl).Enabled = enabled;
            }
            else if (childControl is System.Web.UI.WebControls.CheckBoxList)
            {
                ((System.Web.UI.WebControls.CheckBoxList)childControl).Enabled = enabled;
            }
            else if (childControl is System.Web.UI.WebControls.RequiredFieldValidator)
            {
                ((System.Web.UI.WebControls.RequiredFieldValidator)childControl).Enabled = enabled;
            }

            // Descends into all controls, including those whose own state is not changed, so
            // inputs inside panels and grids are reached.
            if (childControl.HasControls())
            {
                SetControlsEnableState(childControl.Controls, enabled);
            }
        }
    }

    /// <summary>
    /// Accepts the request only when every key is one of the names below and its value passes the
    /// matching Helpers check. The first failure stops the loop. An empty query string is accepted.
    /// A bare value with no key name yields a null key, which falls to the default case and is
    /// rejected. Key names must match with exact case.
    /// </summary>
    private bool isQueryStringValid()
    {
        bool result = true;
        System.Collections.Specialized.NameObjectCollectionBase.KeysCollection keys = this.Request.QueryString.Keys;

        foreach (string key in keys)
        {
            switch (key)
            {
                // Numeric keys go through isInteger, and all the other accepted keys go through
                // isString.
                case "id":
                    result = Helpers.isInteger(Request.QueryString[key]);
                    break;
                case "statusId":
                    result = Helpers.isInteger(Request.QueryString[key]);
                    break;
                case "year":
                    result = Helpers.isInteger(Request.QueryString[key]);
                    break;
                case "searchText":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;
                case "saveStatus":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;
                case "NameSSN":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;
                case "Location":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;
                case "Diagnosis":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;
                case "Source":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;
                case "EDMUSMin":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;
                case "EDMUSMax":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;

                case "ReportedRelapses":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;

                case "MedStatus":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;

                case "MedTimeframe":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;

                case "MedName":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;

                case "patientIcn":
                    result = Helpers.isString(Request.QueryString[key]);
                    break;

                // Keys not listed above are rejected outright.
                default:
                    result = false;
                    break;
            }
            if (!result)
            {
                break;
            }
        }
        return result;
    }
    #endregion

    #region OnLoad Message Controls
    /// <summary>
    /// With no error collection and messages not suppressed, the text is the save success or
    /// failure line. With a collection, each value is appended followed by a backslash and the
    /// letter n rather than a newline character, so values A and B give A, backslash, n, B,
    /// backslash, n. When suppressed and there is no collection, the result is empty text.
    /// </summary>
    private string CreateStartUpMessage(bool isSaveSuccessMessage)
    {
        string message = string.Empty;

        //Set OnStartup Message
        if (_OnStartupAlertErrorCollection == null && !this.SuppressSaveMessage)
        {
            if (isSaveSuccessMessage)
            {
                message = "Save Successful.";
            }
            else
            {
                message = "Save Failed.";
            }
        }
        else if (_OnStartupAlertErrorCollection != null)
        {
            foreach (var kvp in _OnStartupAlertErrorCollection)
            {
                message = message + kvp.Value + "\\n";
            }
        }
        return message;
    }

    private void RenderStartUpMessage(bool IsSaveSuccessMessage)
    {
        // Empty text leaves the master page's hidden fields untouched. Otherwise one field flags
        // that a message exists and the other carries the message itself.
        string saveMessage = CreateStartUpMessage(IsSaveSuccessMessage);

        if (saveMessage != string.Empty)
        {
            HiddenField saveMessageFlag = Master.FindControl("HiddenFieldShowSaveMessage") as HiddenField;
            saveMessageFlag.Value = "1";

            HiddenField saveMessageControl = Master.FindControl("HiddenFieldSaveMessage") as HiddenField;
            saveMessageControl.Value = saveMessage;
        }
    }
    #endregion


    /// <summary>
    /// Returns false for the Administration section and once the session holds SkipWarning.
    /// Otherwise it reads the application status for the Registry app setting. When its
    /// PROCESS_FLAG is above zero, it stores the message and the current page in the session and
    /// redirects to the consent page with that flag as id.
    /// </summary>
    private bool DisplayApplicationWarning() 
    {
        bool retVal = false;

        if (this.TopMenuName().ToLower() == "administration")
        {
            retVal = false;
        }
        else if (Session["SkipWarning"] == null)
         {
            IxdeNia.Registries.BusinessManager.RegistriesCommonManager _commonManager = new IxdeNia.Registries.BusinessManager.RegistriesCommonManager();
            IxdeNia.Registries.Business.APPLICATION_STATUS _applicationStatus = _commonManager.GetApplicationStatus(System.Web.Configuration.WebConfigurationManager.AppSettings.Get("Registry"));

            if (_applicationStatus != null && _applicationStatus.PROCESS_FLAG > 0)// 0 = No Warning; 1= Standard appliaction warning/consent
            {
            retVal = true;
            Session["warningMessage"]= _applicationStatus.MESSAGE;
            // Keeps only the last path segment plus the query, so /App/Patients.aspx?id=5 is
            // stored as Patients.aspx?id=5.
            Session["theUrl"] = Request.Url.Segments[Request.Url.Segments.Length - 1] + Request.Url.Query;

            //Form page with a warning message set in the database 
            Response.Redirect("TermsConsent.aspx?id=" + _applicationStatus.PROCESS_FLAG);
            }
        }
        else
        {
            if (Session["SkipWarning"].ToString() == "Yes")
            {
                retVal = false;
            }
        }

      
        return retVal;
    }

    
}
