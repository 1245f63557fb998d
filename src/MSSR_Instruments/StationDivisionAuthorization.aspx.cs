/*
 * Works out which station and division a VistA user works in and sets up the session for the MSSR
 * instruments. On the first request, Page_Load branches on the action query value. The confirm
 * action runs the ACVO 531 REF LOGON RPC, checks and decodes its reply through CheckResult and
 * GetResult, logs it and stores it in cookies. It then either looks up the single station's
 * division through the CDW service or lists several stations for the user to pick, while the
 * divisionTableAbbreviation action maps a chosen station to a division and station_request lists
 * all mapped stations. Failures go through HandleError, and DisconnectPage clears the cookies this
 * page sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager;

public partial class MSSR_Instruments_StationDivisionAuthorization : System.Web.UI.Page
{
    /// <summary>
    /// The first description and code go to ErrorPage when the RPC status is 0, and the second pair
    /// when it is 2.
    /// </summary>
    public const string SentillionReasonDesc = "Since you are not running LogonManager.exe, the communication component to your electronic medical record system (CPRS), Single Sign On will not work and the Station Division of the note may be incorrect.";
    public const string SentillionReasonCode = "no_sentillion";
    public const string ContextReasonDesc = "Since you are not running CPRS only legacy VistA data may be available for this patients, the Station Division may not be correct for this note";
    public const string ContextReasonCode = "no_context";
    /// <summary>
    /// Values of the action query parameter that select a branch in Page_Load.
    /// </summary>
    public const string RequestStationAction = "station_request";
    public const string ConfirmAction = "confirm";
    public const string ActionQueryField = "action";
    public const string VistaQueryField = "vistalogon";
    public const string ReasonQueryField = "reason";

    /// <summary>
    /// Per-request state filled in Page_Load; ASP.NET builds a new page instance for each request,
    /// so none of these carry over between requests.
    /// </summary>
    String userID;
    String station;
    String division;
    String errorMessage;
    String divisionErrorMessage;

    protected void Page_Load(object sender, EventArgs e)
    {
        // only do this on initial page load
        if (!IsPostBack)
        {
            

            enableStationSelection(false);
            // Left empty so that HandleError substitutes its default prefix.
            divisionErrorMessage = "";
            if (Request.QueryString[ActionQueryField] == ConfirmAction)
            {
                errorMessage = "The MSSR might not be installed correctly. Please contact the MSSR support team for help resolving this issue.";

                userID = Request.QueryString[VistaQueryField];
                // With no VistA user id, the cookies are cleared and the browser goes to the
                // disconnect page, with the confirm action added to its query.
                if (userID == null)
                {
                    Response.Redirect(DisconnectPage() + "&" + ActionQueryField + "=" + ConfirmAction);
                }
                else
                {
                    String response = VistaResponse();
                    List<String> resultList = GetResult(response, userID);
                    // null means CheckResult rejected the RPC reply.
                    if (resultList == null)
                    {
                        // force authorization error
                        try
                        {
                            // Converting a non-numeric string throws FormatException, which gives
                            // HandleError an exception to log along with the install message set
                            // above.
                            Convert.ToInt32("Force Error");
                        }
                        catch (Exception ex)
                        {
                            HandleError(ex);
                        }
                    }
                    else
                    {

                        // The log line is the user id, the client address, then each decoded item
                        // prefixed by " - ".
                        string resultLog = userID + " " + System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
                        foreach (string result in resultList)
                        {
                            // log the result
                            resultLog += " - " + result;
                        }
                        VistaDivisionHelper.Log(resultLog);


                        // The first decoded item is the RPC status code; only 0, 1 or 2 can reach
                        // here, because CheckResult rejects every other value.
                        String refLogonError = resultList[0];

                        Response.Cookies.Add(new HttpCookie("VistaResult", userID));
                        Response.Cookies.Add(new HttpCookie("RefLogonError", refLogonError));

                        // Two items left after the user id is removed means one station: for
                        // status 0 or 2 the reply [code, user, station] becomes [code, station]. A
                        // status 1 reply of four items keeps three after removal and goes to the
                        // selection branch below.
                        if (resultList.Count == 2)
                        {
                            RegistryUser user = new RegistryUser();

                            // two responses - UserLocation is the station
                            if (user.Id == 0)
                            {
                                throw new Exception();
                            }

                            station = resultList[1];

                            IxdeNia.CDWWebService.CDWServiceClient client = new IxdeNia.CDWWebService.CDWServiceClient();
                            IxdeNia.CDWWebService.RemoteCdwRequest request = new IxdeNia.CDWWebService.RemoteCdwRequest();
                            request.RequestType = IxdeNia.CDWWebService.RequestType.GetStationDivision;
                            request.RequestArguments.Add(new IxdeNia.CDWWebService.RequestArgument(IxdeNia.CDWWebService.RequestArgumentType.StationNumber, station));

                            // Asks the CDW service for the divisions mapped to this station
                            // number.
                            IxdeNia.CDWWebService.RemoteCdwResponse response2 = client.ExecuteMethod(request);

                            bool divisionFound = false;
                            if (response2.Status == IxdeNia.CDWWebService.ResponseStatus.Successful)
                            {
                                foreach (IxdeNia.CDWWebService.DataTableResult dataTableResult in response2.Results)
                                {
                                    if (dataTableResult.Name == "StationDivisions")
                                    {
                                        if (dataTableResult.Rows.Count > 0)
                                        {
                                            // Each row overwrites division, so when there are
                                            // several rows the GroupValue of the last row is kept.
                                            foreach (IxdeNia.CDWWebService.DataTableResultRow dtRow in dataTableResult.Rows)
                                            {
                                                division = dtRow.GroupValue;
                                                divisionFound = true;
                                            }
                                        }
                                    }
                                }
                            }

                            // When the call failed or returned no StationDivisions rows, the
                            // response is logged under GetStationDivision and processing continues
                            // to the null check below.
                            if (!divisionFound)
                            {
                                response2.WriteToErrorLog("GetStationDivision"); // We want this error to propogate up
                            }

                            // division is still null when no row was found, and also when the row
                            // that was found had a null GroupValue.
                            if (division == null)
                            {
                                errorMessage = "VistA authorization failed #2. The division could not be determined";
                                HandleError(new Exception("No division for station " + station + ".  Check station division mapping in the MSSR"));

                            }
                            else
                            {
                                UserManager userManager = new UserManager();

                                // Convert.ToInt32 throws FormatException if the station text is
                                // not numeric.
                                userManager.InitializeSession(user, Convert.ToInt32(station));
                                MSSRDataManager dataManager = new MSSRDataManager();
                                dataManager.InitializeSession(station, division, LegacyData.VistA);
                                // The managers are stored in Session only when the data manager
                                // reports that it has this station and division pair.
                                if (dataManager.HasFacility(station, division))
                                {
                                    Session["DataManager"] = dataManager;
                                    Session["UserManager"] = userManager;
                                    // The redirect target depends on the status code: 1 continues
                                    // normally, while 0 and 2 show an error page with the matching
                                    // reason.
                                    if (refLogonError == "1")
                                    {
                                        Response.Redirect(ContinuePage());
                                    }
                                    else if (refLogonError == "0")
                                    {
                                        Response.Redirect(ErrorPage(SentillionReasonDesc, SentillionReasonCode));
                                    }

                                    else if (refLogonError == "2")
                                    {
                                        Response.Redirect(ErrorPage(ContextReasonDesc, ContextReasonCode));
                                    }
                                }
                                else
                                {
                                    errorMessage = VistaDivisionHelper.VistAResponseError;
                                    HandleError(new Exception("No authorization for station - please contact the MSSR support team to resolve this issue: " + station));
                                }
                            }


                        }
                        else
                        {
                            // multiple possible user locations
                            List<String> stationList = new List<String>();
                            // The loop starts at 1 to skip the status code; each candidate station
                            // is also saved in cookies VistaLocation1, VistaLocation2 and so on,
                            // which DisconnectPage later expires.
                            for (int i = 1; i < resultList.Count; i++)
                            {
                                stationList.Add(resultList[i]);
                                Response.Cookies.Add(new HttpCookie("VistaLocation" + i.ToString(), resultList[i]));
                            }
                            // Each station string serves as both the value and the text of its
                            // list item.
                            StationBox.DataSource = stationList.Select(s => new { Code = s, Description = s });
                            StationBox.DataBind();

                            enableStationSelection(true);

                            // Logs the ambiguous reply while the selection panel stays visible for
                            // the user.
                            HandleError(new Exception("Multiple station possibilities VistA Response"));

                        }
                    }
                }
            }
            else if (Request.QueryString[ActionQueryField] == divisionTableAbbreviation)
            {

                // A request without a station number clears the cookies and goes to the disconnect
                // page.
                if (Request.QueryString[DivisionTable.StationNumberField] == null)
                {
                    Response.Redirect(DisconnectPage() + "&" + ActionQueryField + "=" + divisionTableAbbreviation);
                }
                else
                {
                    // try to use the specific division from the division mapping file
                    division = divisionMapping.getDivisionByStation(Request.QueryString[DivisionTable.StationNumberField]);

                }

                // An empty or missing division shows the selection panel so another station can be
                // picked; otherwise the browser goes to DivisionTablePage with the station and its
                // division.
                if(division == null || division == "")
                {
                    
                    enableStationSelection(true);
                }
                else
                {
                    Response.Redirect(DivisionTablePage(Request.QueryString[DivisionTable.StationNumberField], division));
                }
            }
            else if (Request.QueryString[ActionQueryField] == RequestStationAction)
            {
                // Lists every station from divisionMapping for the user to choose from.
                StationBox.DataSource = divisionMapping.Stations;
                StationBox.DataBind();
                enableStationSelection(true);
            }
            else
            {
                // Any other or missing action value is logged together with the whole query
                // string.
                errorMessage = "Something when wrong in the beginning of the process @ the MSSR";
                HandleError(new Exception("Message: " + errorMessage + " -- " + Request.QueryString.ToString()));
            }
        }
    }

    protected void Page_UnLoad(object sender, EventArgs e)
    {
        // The session is closed only when the channel is not Faulted, since a faulted WCF channel
        // cannot carry further calls.
        if (divisionServiceClient.State != System.ServiceModel.CommunicationState.Faulted)
        {
            divisionServiceClient.CloseSession(divisionServiceCallbackClient);
        }
    }

    protected void SubmitButton_Click(Object sender, EventArgs e)
    {
        station = StationBox.SelectedValue;
        // The redirect comes back to this page with the divisionTableAbbreviation action, which
        // looks up the division of the chosen station.
        Response.Redirect(RedirectPage(station, divisionTableAbbreviation));

    }

    private void enableStationSelection(bool enabled)
    {
        SelectionContent.Visible = enabled;
    }

    private void HandleError(Exception exception)
    {
        // Empty messages get defaults and a null exception is replaced, so ErrorLogHelper always
        // receives a prefix, a message and an exception.
        if(divisionErrorMessage == null || divisionErrorMessage == "")
        {
            divisionErrorMessage = "Unable to initialize user context based on CCOW tokens OR VistA response from 0-531RefLogon RPC. ";
        }
        if(errorMessage == null || errorMessage == "")
        {
            errorMessage = "MSSR Station Division Authorization";
        }
        if(exception == null)
        {
            exception = new Exception();
        }
        ErrorLogHelper.HandleError(divisionErrorMessage + " " + errorMessage, exception);
    }

    /// <summary>
    /// Expires this page's cookies by adding them again with yesterday's date, which makes the
    /// browser delete them, then returns the disconnect page address.
    /// </summary>
    private static String DisconnectPage()
    {
        // calls Registry DisconnectPage plus clearing cookies
        System.Web.HttpCookie voidCookie;
        voidCookie = new HttpCookie("VistaResult", "");
        voidCookie.Expires = DateTime.Now.AddDays(-1);
        HttpContext.Current.Response.Cookies.Add(voidCookie);
        voidCookie = new HttpCookie("RefLogonError", "");
        voidCookie.Expires = DateTime.Now.AddDays(-1);
        HttpContext.Current.Response.Cookies.Add(voidCookie);
        int i = 1;
        // Walks VistaLocation1, VistaLocation2 and so on in the request and stops at the first
        // missing number, so any cookies after a gap stay in place.
        while (System.Web.HttpContext.Current.Request.Cookies["VistaLocation" + i.ToString()] != null)
        {
            voidCookie = new HttpCookie("VistaLocation" + i.ToString(), "");
            voidCookie.Expires = DateTime.Now.AddDays(-1);
            HttpContext.Current.Response.Cookies.Add(voidCookie);
            i++;
        }
        return Constants.InstrumentPages.DISCONNECT_PAGE;
    }


    /// <summary>
    /// Builds a relative URL back to this page; for example station 500 and action x give
    /// StationDivisionAuthorization.aspx?action=x&amp;&lt;StationNumberField&gt;=500, with the
    /// divisionTable argument holding the station value.
    /// </summary>
    private static String RedirectPage(string divisionTable, string actionCode)
    {
        String page = "StationDivisionAuthorization.aspx?" + ActionQueryField + "=" + actionCode + "&" + DivisionTable.StationNumberField + "=" + divisionTable;

        return page;
    }

    private String VistaResponse()
    {
        Acvo531RefLogon acvo531RefLogon = new Acvo531RefLogon();
        // Runs the RPC by name and returns its raw reply, which DecodeVistAResponse later splits
        // into items.
        return acvo531RefLogon.ExecuteRPC("ACVO 531 REF LOGON");
    }

    /// <summary>
    /// A reply passes only in one of two layouts that hold the given user id: status 0 or 2 with
    /// exactly three items and the user at index 1, or status 1 with at least four items and the
    /// user at index 2. Empty replies, status 9, a !Error! marker and any other shape return false.
    /// </summary>
    private Boolean CheckResult(String vistaResponse, String vistaUser)
    {
        List<String> dataList = VistaDivisionHelper.DecodeVistAResponse(vistaResponse);

        // Count is checked first so that dataList[0] is never read from an empty list.
        if (dataList.Count == 0 || dataList[0] == "9")
        {
            return false;
        }
        if (dataList[0] == "0" || dataList[0] == "2")
        {
            if (dataList.Count == 1)
            {
                // invalid user
                return false;
            }
            else if (dataList.Count == 3)
            {
                if (vistaUser == dataList[1])
                {
                    // success with one user location and one fake name
                    return true;
                }
                else if (dataList[1] == "!Error!")
                {
                    // VistA is not configured or not running
                    return false;
                }
            }
        }
        if (dataList[0] == "1")
        {
            if (dataList.Count < 4)
            {
                // invalid user
                return false;
            }
            else
            {
                if (vistaUser == dataList[2])
                {
                    // success with one user location and the name
                    return true;
                }
                else if (dataList[2] == "!Error!")
                {
                    // VistA is not configured or not running
                    return false;
                }
            }
        }
        // can only get here by getting the RPC to return weird results or
        // possibly by changing the result list from the various constant comparisons
        // but not changing the method
        return false;
    }

    private List<String> GetResult(String vistaResponse, String vistaUser)
    {
        if (CheckResult(vistaResponse, vistaUser))
        {
            // Decodes the reply again instead of reusing CheckResult's list; Remove deletes only
            // the first item equal to the user id, so [0, user, 500] becomes [0, 500].
            List<String> resultList = VistaDivisionHelper.DecodeVistAResponse(vistaResponse);
            resultList.Remove(vistaUser);
            return resultList;
        }
        return null;
    }
}
