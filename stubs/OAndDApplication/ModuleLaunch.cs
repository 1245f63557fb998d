// Stand-in for the O&D application, the outside program that opens the MS assessment module's note summary
// (~/MSSR_Instruments/MSAssessmentNoteSummary.aspx) for a patient; it can't be had here. Like that program it hands
// the module its selections in the session, here taken from the query string of ~/OAndD/Module.ashx under the
// session keys' own names: PatientSelected (the patient's DFN), PersonContacted, Relationship, ProceduresPrior,
// Residence, EmploymentStatus, Return (the instance to return to) and NoteOutput (the note text), each kept as a
// (value, text) pair holding the value twice; PatientLocation as it comes; the note adapter to use (VistA). Then it
// opens the note summary.
using System;
using System.Web;
using System.Web.SessionState;
using IxdeNia.Registries.Business;

namespace OAndDApplicationStandIn
{
    public class ModuleLaunch : IHttpHandler, IRequiresSessionState
    {
        private static readonly string[] PairKeys =
        {
            "PatientSelected", "PersonContacted", "Relationship", "ProceduresPrior", "Residence", "EmploymentStatus", "Return", "NoteOutput"
        };

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            foreach (string key in PairKeys)
            {
                string value = context.Request.QueryString[key];
                if (value != null)
                    context.Session[key] = new Tuple<string, string>(value, value);
            }
            context.Session["PatientLocation"] = context.Request.QueryString["PatientLocation"];
            context.Session["USMSAdapter"] = USMSAdapterType.VistA;
            context.Response.Redirect("~/MSSR_Instruments/MSAssessmentNoteSummary.aspx", false);
        }
    }
}
