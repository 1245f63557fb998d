using System.Web;

namespace IxdeNia.Registries.Business
{
    /// <summary>The patient list the user last drew, kept in the session; the reporting dashboard clears it.</summary>
    public static class PatientListPage
    {
        public static object SessionPatientList
        {
            get { return HttpContext.Current.Session["SessionPatientList"]; }
            set { HttpContext.Current.Session["SessionPatientList"] = value; }
        }
    }
}
