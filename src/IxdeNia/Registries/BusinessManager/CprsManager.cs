using System;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using IxdeNia.Registries.Business;

namespace IxdeNia.Registries.BusinessManager
{
    /// <summary>Helpers for the calls to the clinical record (CPRS/VistA) services and their log rows.</summary>
    public class CprsManager
    {
        /// <summary>Fills what every log row of a service call carries: when, who, no error yet.</summary>
        public void SetMDWSLogDefaults(ref MDWS_LOG record)
        {
            record.CREATED = DateTime.Now;
            record.ERROR_LEVEL = 0;
            if (HttpContext.Current != null && HttpContext.Current.User != null)
            {
                record.USER_NAME = HttpContext.Current.User.Identity.Name;
            }
        }

        /// <summary>The parameters of a service call as XML, for the log.</summary>
        public string xmlParameters(string[] parameters)
        {
            return new XElement("parameters", parameters.Select(p => new XElement("parameter", p ?? ""))).ToString(SaveOptions.DisableFormatting);
        }
    }
}
