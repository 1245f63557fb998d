using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager
{
    /// <summary>Where the legacy (non-CDW) data of a station comes from.</summary>
    public enum LegacyData
    {
        VistA
    }

    /// <summary>Pages of the instrument area that other code sends the user to.</summary>
    public static partial class Constants
    {
        public static partial class InstrumentPages
        {
            /// <summary>Where a station/division request without a VistA logon ends (query string follows).</summary>
            public const string DISCONNECT_PAGE = "Warning.aspx?err=2";
        }
    }

    /// <summary>Reading and logging the answer of the VistA logon RPC ("ACVO 531 REF LOGON").</summary>
    public static class VistaDivisionHelper
    {
        public const string VistAResponseError = "VistA authorization failed. The station could not be confirmed for this user.";

        public static void Log(string message)
        {
            Logging.WriteLogToFile("Station division: " + message);
        }

        /// <summary>The '^'-delimited pieces of the RPC answer: the result code first, then the user and locations.</summary>
        public static List<string> DecodeVistAResponse(string response)
        {
            if (string.IsNullOrEmpty(response))
            {
                return new List<string>();
            }
            return response.Split('^').ToList();
        }
    }

    public static class ErrorLogHelper
    {
        public static void HandleError(string message, Exception exception)
        {
            Logging.WriteLogToFile(message + " ::: " + exception);
        }
    }

    /// <summary>The signed-in user as a registry user (dbo.USERS); Id 0 when the registry does not know the user.</summary>
    public class RegistryUser
    {
        public RegistryUser()
        {
            string name = HttpContext.Current.User.Identity.Name;
            name = name.Substring(name.IndexOf('\\') + 1);
            using (RegistriesDataAccess db = BaseBO.GetDataContext())
            {
                USER user = db.USERs.FirstOrDefault(u => u.USERNAME == name);
                if (user != null)
                {
                    Id = user.USER_ID;
                    UserName = user.USERNAME;
                }
            }
        }

        public int Id { get; private set; }
        public string UserName { get; private set; }
    }

    /// <summary>The user and station of an instrument session.</summary>
    [Serializable]
    public class UserManager
    {
        public int UserId { get; private set; }
        public int Station { get; private set; }

        public void InitializeSession(RegistryUser user, int station)
        {
            UserId = user.Id;
            Station = station;
        }
    }

    /// <summary>The station and division whose data an instrument session works with.</summary>
    [Serializable]
    public class MSSRDataManager
    {
        public string Station { get; private set; }
        public string Division { get; private set; }
        public LegacyData Source { get; private set; }

        public void InitializeSession(string station, string division, LegacyData source)
        {
            Station = station;
            Division = division;
            Source = source;
        }

        /// <summary>Whether the registry has the station (dbo.STD_INSTITUTION) that the division belongs to.</summary>
        public bool HasFacility(string station, string division)
        {
            if (string.IsNullOrEmpty(division) || !division.StartsWith(station))
            {
                return false;
            }
            return new InstitutionManager().getInstitutionIDByStationNumber(station).HasValue;
        }
    }

    /// <summary>
    /// The station-to-division table of the registry: the stations of dbo.STD_INSTITUTION (the national level left out),
    /// each its own division.
    /// </summary>
    public class DivisionTable : BaseBO
    {
        /// <summary>The query string field that carries the station number.</summary>
        public const string StationNumberField = "station";

        public class Station
        {
            public string Code { get; set; }
            public string Description { get; set; }
        }

        public List<Station> Stations
        {
            get
            {
                using (_db = GetDataContext())
                {
                    return _db.STD_INSTITUTIONs.Where(i => i.ID != STD_INSTITUTION.TopInstitutionId).OrderBy(i => i.STATIONNUMBER)
                        .Select(i => new Station { Code = i.STATIONNUMBER, Description = i.STATIONNUMBER + " " + i.NAME }).ToList();
                }
            }
        }

        /// <summary>The division of a station, or null when the table has no such station.</summary>
        public string getDivisionByStation(string station)
        {
            using (_db = GetDataContext())
            {
                return _db.STD_INSTITUTIONs.Where(i => i.STATIONNUMBER == station && i.ID != STD_INSTITUTION.TopInstitutionId)
                    .Select(i => i.STATIONNUMBER).FirstOrDefault();
            }
        }
    }
}
