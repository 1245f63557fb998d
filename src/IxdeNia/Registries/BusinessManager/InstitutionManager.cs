using System.Linq;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager
{
    /// <summary>Institutions (stations) of the registry database.</summary>
    public class InstitutionManager : BaseBO
    {
        /// <summary>The institution of a station number, or null when the registry has none.</summary>
        public int? getInstitutionIDByStationNumber(string stationNumber)
        {
            using (_db = GetDataContext())
            {
                return _db.STD_INSTITUTIONs.Where(i => i.STATIONNUMBER == stationNumber).Select(i => (int?)i.ID).FirstOrDefault();
            }
        }
    }
}
