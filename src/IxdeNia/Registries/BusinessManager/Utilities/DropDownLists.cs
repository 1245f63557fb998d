using System.Collections.Generic;
using System.Linq;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager.Utilities
{
    /// <summary>Lists that the administration pages bind to (ObjectDataSource methods).</summary>
    public class DropDownLists
    {
        /// <summary>The stations (institutions within a VISN), by VISN and station number.</summary>
        public List<STD_INSTITUTION> GetVISNStationOnlyList()
        {
            using (RegistriesDataAccess db = BaseBO.GetDataContext())
            {
                return db.STD_INSTITUTIONs.Where(i => i.VISN_ID != null).OrderBy(i => i.VISN_ID).ThenBy(i => i.STATIONNUMBER).ToList();
            }
        }
    }
}
