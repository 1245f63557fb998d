using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using IxdeNia.Registries.BusinessManager.MSSR;
using static IxdeNia.Registries.BusinessManager.BaseBO;
using System.ServiceModel;
using IxdeNia.Registries.Business.Utilities;
using System.Security.Permissions;
using System.Security.Principal;
using BitFactory.Logging;

/// <summary>
/// Summary description for ms_syndrome_class_base_page
/// </summary>
public abstract class BaseMSSRInstrumentPage : System.Web.UI.Page
{
    #region Params

    private string msgSaveSuccess = "Save Successful.";
    private string msgSaveFail = "Save Failed.";
    private int _displayMode;
    // flag used to override the BO save event received setting
    private bool _errorOnSavedReceived;
    /// <summary>
    /// Collection of error(s) during startup (OnStart)
    /// </summary>
    private Dictionary<string, string> _OnStartupAlertErrorCollection;

    //Used by the test project to bypass the 2 factor authentication
    //Never set to true in the code outside the test project. 
    protected bool _TestingAllowSSNConfirmByPass = false;
    #endregion

    protected MSSRInstrumentsManager _mssrInstrumentManager = new MSSRInstrumentsManager();

    #region Constructors
    /// <summary>
    /// Initialize page with an override to BusinessObjectSaveEventReceived property save event handling
    /// </summary>
    /// <param name="errorOnSavedReceived"></param>
    public BaseMSSRInstrumentPage(bool errorOnSavedReceived)
        : base()
    {
        _errorOnSavedReceived = errorOnSavedReceived;
        SuppressSaveMessage = true;
    }

    /// <summary>
    /// Initialize base page
    /// </summary>
    public BaseMSSRInstrumentPage()
        : base()
    {
        SuppressSaveMessage = true;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Used to decorate save success server side message
    /// </summary>
    public string SaveSuccessMessage
    {
        get
        {
            return msgSaveSuccess;
        }
        set
        {
            msgSaveSuccess = value;
        }
    }

    /// <summary>
    /// Used to decorate save fail server side message
    /// </summary>
    public string SaveFailMessage
    {
        get
        {
            return msgSaveFail;
        }
        set
        {
            msgSaveFail = value;
        }
    }

    #endregion
    #region Session methods

    /// <summary>
    /// The load event is fired at the end of every asp.net site
    /// This event also is fired from the inherited session classes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void BaseMSSRInstrumentPage_Load(object sender, EventArgs e)
    {
        CheckNeedStationDivision();
        bool LoadOK = false;
        Response.Cache.SetExpires(DateTime.Now);

        if (sender.GetType().BaseType.FullName == "PatientInstrumentsNoMDWS")
        {

            //this site should work without user authentication
            //push the data in MSSRServiceTo - 

            MSSRServiceTO mssrServiceObject = GetMSSRServiceToFromSession();
            if (mssrServiceObject != null)
            {
                _mssrInstrumentManager.MssrServiceTo = mssrServiceObject;
                _mssrInstrumentManager.MssrServiceTo.PatientName = "Last, First Middle";
                _mssrInstrumentManager.MssrServiceTo.PatientDOB = "01/02/1970";
                _mssrInstrumentManager.MssrServiceTo.PatientGender = "";
                _mssrInstrumentManager.MssrServiceTo.PatientSSN = "123456789";
                _mssrInstrumentManager.MssrServiceTo.PatientICN = "123456789";
                _mssrInstrumentManager.MssrServiceTo.PatientDFN = "1316";
                _mssrInstrumentManager.MssrServiceTo.STA6N = "";
                _mssrInstrumentManager.MssrServiceTo.UserName = "Test Doctor";
                _mssrInstrumentManager.MssrServiceTo.PatientAdmintTimeStamp = "";

            }
            else
            {
                Response.Redirect("Warning.aspx?err=2");
            }
        }
        else
        {
            if ((_mssrInstrumentManager != null) && (getCurrentServiceToUse() == "MDWS"))
            {
                _mssrInstrumentManager.DisconnectSite(_mssrInstrumentManager.MssrServiceTo);
            }
            MSSRServiceTO mssrServiceToObject = GetMSSRServiceToFromSession();

            if (mssrServiceToObject != null)
            {
                if (getCurrentServiceToUse() == "VIA")
                {
                    try
                    {
                        // Make VIA call
                        LoadOK = _mssrInstrumentManager.LoadMSSR_VIAService(mssrServiceToObject);
                    }
                    catch (Exception ex)
                    {
                        Logging.WriteLogToFile("VIA is not reponding: " + ex.Message);
                        Response.Redirect("Warning.aspx?err=12345");
                    }
                }
                else
                {
                    LoadOK = _mssrInstrumentManager.LoadMssrService(mssrServiceToObject);
                }

                if (!LoadOK)
                {
                    if (getCurrentServiceToUse() == "MDWS")
                    {
                        Response.Redirect("MSATNoMDWS.aspx", false);
                    }
                    else if (getCurrentServiceToUse() == "VIA")
                    {
                        Response.Redirect("MSATNoVIA.aspx", false);
                    }
                }
            }
            else
            {
                Response.Redirect("Warning.aspx?err=2");
            }
        }

        if (_mssrInstrumentManager.MssrServiceTo != null)
        {
            AddtoSessionMSSRServiceTo(_mssrInstrumentManager.MssrServiceTo);
        }

        Label lblCurrentUserName = (Label)Master.FindControl("LabelCurrentUser");

        if (_mssrInstrumentManager.MssrServiceTo != null)
        {
            lblCurrentUserName.Text = _mssrInstrumentManager.MssrServiceTo.UserName;
        }
    }

    #endregion

    #region Properties

    /// <summary>
    /// ReadOnly property can be used to determine if the user for the page
    /// is in read only mode, the instrument code base marks the form as
    /// read only based on role.
    /// </summary>
    public bool ReadOnly { get; set; }

    /// <summary>
    /// AllowInsert property determines if insert is allowed - this property is based
    /// on the user role.
    /// </summary>
    public bool AllowInsert { get; set; }

    /// <summary>
    /// AllowDelete property determines if delete is allowed - this property is based
    /// on the user role.
    /// </summary>
    public bool AllowDelete { get; set; }

    /// <summary>
    /// AllowUpdate property determines if update is allowed - this property is based
    /// on the user role.
    /// </summary>
    public bool AllowUpdate { get; set; }

    public bool BusinessObjectSaveEventReceived { get; set; }

    /// <summary>
    /// Stores save sucess results from business object save event 
    /// </summary>
    public bool IsSaveSuccess { get; set; }

    public bool SuppressSaveMessage { get; set; }

    #endregion

    #region RAW VIEW USED

    public static string RootPath(HttpContext context)
    {
        string authority = context.Request.Url.Authority + context.Request.ApplicationPath.TrimEnd('/');
        string result = context.Request.Url.Scheme + "://" + authority + "/";
        return result;
    }

    /// <summary>
    /// Decrypt query string - this enables encryption in the query string for param passing
    /// </summary>
    /// <param name="queryString"></param>
    /// <returns></returns>
    public static NameValueCollection DecryptQueryString(string queryString)
    {
        NameValueCollection r = new NameValueCollection();
        r["a"] = "1";
        return r;
    }

    /// <summary>
    /// Encrypt query string params 
    /// </summary>
    /// <param name="queryString"></param>
    /// <returns></returns>
    public static string EncryptQueryString(NameValueCollection queryString)
    {
        string r = "";
        return r;
    }

    /// <summary>
    /// Encrypt query string params 
    /// </summary>
    /// <param name="queryString"></param>
    /// <returns></returns>
    public static string EncryptQueryString(string queryString)
    {
        string r = "";
        return r;
    }

    #endregion

    #region private helpers

    protected MSSRServiceTO GetMSSRServiceToFromSession()
    {
        MSSRServiceTO to;
        try
        {
            to = (MSSRServiceTO)Session["MSSRServiceTO"];
        }
        catch
        {
            return null;
        }

        return to;
    }

    protected void AddtoSessionMSSRServiceTo(MSSRServiceTO mssrServiceTo)
    {
        if (Session["ConfirmedSSN"] != null)
        {
            if (Session["ConfirmedSSN"].ToString() != mssrServiceTo.PatientSSN)
            {
                Response.Redirect("Warning.aspx?err=11");
            }
        }

        Session["MSSRServiceTO"] = mssrServiceTo;
    }

    /// <summary>
    /// Add SSN to session, the logic allows the first caller to claim the
    /// session. Any subsequent request for the same session with a different
    /// SSN validates to false. This enforces single session navigation by
    /// SSN. 
    /// </summary>
    /// <param name="ssn"></param>
    protected void AddtoSessionSSN(string ssn)
    {
        if (Session["ConfirmedSSN"] == null)
        {
            Session["ConfirmedSSN"] = ssn;
        }
    }

    protected string getCurrentServiceToUse()
    {
        string returnValue;

        // defaults to MDWS and looks for registry in DB.
        // cases are used in be sure the value in the database is a proper 
        // collection for the mssr Servicet calls.
        returnValue = "MDWS";
        try
        {
            string tempserviceTouse = Helpers.GetDBConfigEntry("MSSRServiceToUse");

            if (tempserviceTouse != null)
            {
                switch (tempserviceTouse.ToString().ToLower())
                {
                    case "mdws":
                        returnValue = "MDWS";
                        break;
                    case "via":
                        returnValue = "VIA";
                        break;
                    default:
                        returnValue = "MDWS";
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            HandleMSSRException(ex, "BaseMssrInstrumentPage", "0", "getCurrentServiceToUse()");
        }


        return returnValue;
    }

    protected Exception HandleMSSRException(Exception exception, string screenName, string eventId, string functionname)
    {
        WriteToLogToFile(exception, screenName, eventId, functionname);
        return exception;
    }

    private void WriteToLogToFile(Exception ex, string _screenName, string _eventId, string _functionname)
    {
        string exMsg = "MSSR INSTRUMENT ERROR::  :::SCREENNAME= " + _screenName +
                        ":::Function=" + _functionname;

        if (ex != null)
        {
            exMsg = exMsg + " ::: EXCEPTION= " + ex.ToString();                    
        }

        Logging.WriteLogToFile(exMsg);
    }

    #endregion

    #region Overrides

    protected override void OnPreInit(EventArgs e)
    {
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // check for query string for allowed vars

        if (!isQueryStringValid())
        {
            Response.Redirect("../ErrorPage.aspx?id=qs"); // query string is invalid
        }

    }

    /// <summary>
    /// Validate the query string to make sure it is correct and has not be tampered with
    /// </summary>
    /// <returns></returns>
    private bool isQueryStringValid()
    {
        bool r = true;

        // ensure query string has valid values
        var keys = Request.QueryString.Keys;

        foreach (string s in keys)
        {
            switch (s)
            {
                // these are the new vars and logic to enforce the EL one sit and go model
                case "q9gtw0":
                    r = Helpers.isInteger(Request.QueryString[s]);
                    break;
                case "yiicf":
                    r = Helpers.isInteger(Request.QueryString[s]);
                    break;
                case "xqi4z":
                    r = Helpers.isString(Request.QueryString[s]);
                    break;
                case "5Sfty21":
                    r = Helpers.isString(Request.QueryString[s]);
                    break;
                case "45vlw93":
                    r = Helpers.isString(Request.QueryString[s]);
                    break;
                case "jbPI0202":
                    r = Helpers.isString(Request.QueryString[s]);
                    break;
                case "27trp":
                    r = Helpers.isString(Request.QueryString[s]);
                    break;
                case "surveyid":
                    r = Helpers.isInteger(Request.QueryString[s]);
                    break;
                case "useSession":
                    r = true;
                    break;
                default:
                    r = false;
                    break;
            }

            if (!r)
            {
                break;
            }

        }

        return r;
    }

    protected override void OnPreRender(EventArgs e)
    {
        if (!SuppressSaveMessage)
        {
            RenderStartUpMessage(IsSaveSuccess);
        }

        base.OnPreRender(e);
    }

    #endregion

    #region Security Virtual Methods

    /// <summary>
    /// virtual function to render the no access to page text
    /// </summary>
    protected virtual void NoAccessToPage()
    {
        Response.Redirect("ErrorPage.aspx?id=100");
    }

    /// <summary>
    /// virtual function to adjust read-only logic
    /// </summary>
    /// <param name="capabilityName"></param>
    public virtual void CustomReadOnlyLogic(string capabilityName)
    {
    }

    /// <summary>
    /// virtual function that executes the capability read-only code (based on the name passed in
    /// from the base instrument class). This method will disable all controls
    /// in the interface based on the role and capability.
    /// </summary>
    /// <param name="capabilityName"></param>
    /// <param name="controls"></param>
    public virtual void MakeFormReadOnly(string capabilityName, ControlCollection controls)
    {
        ReadOnly = true;

        // default read-only operations
        SetControlsEnableState(controls, false); // no access

        // apply custom read only rules as needed for the capability
        CustomReadOnlyLogic(capabilityName);
    }

    /// <summary>
    /// Enable all controls
    /// </summary>
    /// <param name="controls"></param>
    public virtual void EnableAllControls(ControlCollection controls)
    {
        SetControlsEnableState(controls, true);
    }

    private void SetControlsEnableState(ControlCollection controls, bool enabled)
    {
        foreach (Control c in controls)
        {
            if (c is TextBox)
            {
                ((TextBox)c).Enabled = enabled;
            }
            else if (c is RadioButton)
            {
                ((RadioButton)c).Enabled = enabled;
            }
            else if (c is DropDownList)
            {
                ((DropDownList)c).Enabled = enabled;
            }
            else if (c is CheckBox)
            {
                ((CheckBox)c).Enabled = enabled;
            }
            else if (c is RadioButtonList)
            {
                ((RadioButtonList)c).Enabled = enabled;
            }
            else if (c is CheckBoxList)
            {
                ((CheckBoxList)c).Enabled = enabled;
            }
            else if (c is RequiredFieldValidator)
            {
                ((RequiredFieldValidator)c).Enabled = enabled;
            }

            if (c.HasControls())
            {
                // disable child controls
                SetControlsEnableState(c.Controls, enabled);
            }
        }
    }

    #endregion

    /// <summary>
    /// Creates right start up message
    /// </summary>
    /// <returns></returns>
    private string CreateStartUpMessage(bool isSaveSuccessMessage)
    {
        // default message
        string msg = string.Empty;

        if ((_OnStartupAlertErrorCollection == null) && (!SuppressSaveMessage))
        {
            
            if (isSaveSuccessMessage)
            {
                msg = SaveSuccessMessage;
            }
            else
            {
                msg = SaveFailMessage;
            }

        }
        else if (_OnStartupAlertErrorCollection != null)
        {
            foreach (KeyValuePair<string, string> kvp in _OnStartupAlertErrorCollection)
            {
                msg = msg + kvp.Value + "\\n";// this is how you specify a start up message new line chr(s) for newer versions
            }
        }

        // return message
        return msg;
    }

    private void RenderStartUpMessage(bool IsSaveSuccessMessage)
    {
        StringBuilder sb = new StringBuilder();
        string msg = CreateStartUpMessage(IsSaveSuccessMessage);

        if (msg != string.Empty)
        {
            
            HiddenField displaySaveMessage = Master.FindControl("HiddenFieldShowSaveMessage") as HiddenField;
            displaySaveMessage.Value = "1";

            HiddenField displaySaveMessageField = Master.FindControl("HiddenFieldSaveMessage") as HiddenField;
            displaySaveMessageField.Value = msg;
        }
    }

    #region Business Object Manager Event Handler

    /// <summary>
    /// BOSaveSuccessEventHandler is attached to the BO manager's OnBOSaveSuccess event;
    /// if the save status is success, then the IsSaveSuccess property is
    /// set to true, else it is set to false. This property can be evaluated
    /// on the client side within the PreRender event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void manager_BOSaveSuccess(object sender, BOSaveSuccessEventArgs e)
    {
        if (!_errorOnSavedReceived)
        {
            BusinessObjectSaveEventReceived = true;
        }
        IsSaveSuccess = (e.SaveStatusArg == SaveStatus.Success);
    }
    #endregion

    #region Station/Site
    private void CheckNeedStationDivision()
    {
        if (getCurrentServiceToUse() == "VIA")
            if (String.IsNullOrEmpty(StationDivision))
                Response.Redirect("StationDivisionAuthorization.aspx", true);
    }

    protected string StationDivision
    {
        set
        {
            Session["StationDivision"] = value; 
        }
        get
        {
            return (Session["StationDivision"] as string);
        }
    }
    #endregion
}
