using System;
using System.Web;
using IxdeNia.Registries.BusinessManager;

/// <summary>
/// The station/division members that StationDivisionAuthorization uses: the division table it asks, the pages it
/// goes on to and its division service session.
/// </summary>
public partial class MSSR_Instruments_StationDivisionAuthorization
{
    /// <summary>The action that resolves a chosen station through the division table.</summary>
    private const string divisionTableAbbreviation = "division_table";

    private readonly DivisionTable divisionMapping = new DivisionTable();

    private readonly IxdeNia.DivisionService.DivisionServiceClient divisionServiceClient = new IxdeNia.DivisionService.DivisionServiceClient();
    private readonly IxdeNia.DivisionService.DivisionServiceCallbackClient divisionServiceCallbackClient = new IxdeNia.DivisionService.DivisionServiceCallbackClient();

    /// <summary>Takes the division found for the station and goes on.</summary>
    private String DivisionTablePage(string stationNumber, string stationDivision)
    {
        station = stationNumber;
        division = stationDivision;
        return ContinuePage();
    }

    /// <summary>Keeps the station division for the instrument pages and goes back to the launch page.</summary>
    private String ContinuePage()
    {
        Session["StationDivision"] = division;
        return "Default.aspx?useSession=true";
    }

    /// <summary>Single sign-on did not give the division: the station is to be chosen, for the reason given.</summary>
    private String ErrorPage(string reasonDescription, string reasonCode)
    {
        return "StationDivisionAuthorization.aspx?" + ActionQueryField + "=" + RequestStationAction + "&" + ReasonQueryField + "=" + HttpUtility.UrlEncode(reasonCode);
    }
}
