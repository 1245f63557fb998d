using System;
using System.Linq;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager
{
    public class RegistriesCommonManager : BaseBO
    {
        /// <summary>The version of this business layer's assembly.</summary>
        public string GetBuildVersion()
        {
            return typeof(RegistriesCommonManager).Assembly.GetName().Version.ToString();
        }

        /// <summary>The application status (warning or consent flag and message) set for a registry.</summary>
        public APPLICATION_STATUS GetApplicationStatus(string registryCode)
        {
            using (RegistriesDataAccess db = GetDataContext())
            {
                return db.APPLICATION_STATUS.FirstOrDefault(s => s.REGISTRY_CODE == registryCode);
            }
        }
    }
}
