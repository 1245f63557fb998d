using System.Linq;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager
{
    /// <summary>The members of the users manager that the instruments use (the rest serves the administration pages).</summary>
    public partial class UsersManager : BaseBO
    {
        /// <summary>The provider known by a staff IEN (DUZ) at a station, or null.</summary>
        public int? GetProviderIdByStaffIenAndSta3n(string staffIen, int sta3n)
        {
            using (_db = GetDataContext())
            {
                return _db.PROVIDERs.Where(p => p.STAFF_IEN == staffIen && p.STA3N == sta3n).Select(p => (int?)p.PROVIDER_ID).FirstOrDefault();
            }
        }
    }
}
