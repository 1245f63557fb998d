// Stand-in for the VistA remote procedure "ACVO 531 REF LOGON" and its wrapper, which can't be reached here. The
// real call runs in the VistA session of the user whom the CCOW context names; the stand-in takes that user from the
// request's "vistalogon" value and answers with the response the stand-in data file gives for it
// (<refLogon vistaLogon="..." response="..."/>), or "9" (no such logon).
using System.Linq;
using System.Web;
using ClinicalRecordStandIn;

namespace IxdeNia.Registries.BusinessManager
{
    public class Acvo531RefLogon
    {
        public string ExecuteRPC(string rpcName)
        {
            string logon = HttpContext.Current == null ? null : HttpContext.Current.Request.QueryString["vistalogon"];
            return ClinicalRecordData.Root.Elements("refLogon")
                .Where(r => (string)r.Attribute("vistaLogon") == logon)
                .Select(r => (string)r.Attribute("response")).FirstOrDefault() ?? "9";
        }
    }
}
