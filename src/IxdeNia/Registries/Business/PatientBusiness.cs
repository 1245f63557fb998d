using System;
using System.Web;

namespace IxdeNia.Registries.Business
{
    /// <summary>A patient of the MS assessment module as its pages show it.</summary>
    public class MSPatient
    {
        public string PatientName { get; set; }
        public string MaskedSSN { get; set; }
        public int FacilityID { get; set; }
    }

    /// <summary>Patients of the MS assessment module, from the clinical record through the module's note adapter.</summary>
    public class PatientBusiness
    {
        /// <summary>The patient of a DFN, with the SSN masked but for its last four digits; null when there is none.</summary>
        public MSPatient GetMSPatientInformation(string dfn)
        {
            USMSPatient patient = USMSAdapters.CreateInstance((USMSAdapterType)HttpContext.Current.Session["USMSAdapter"]).GetPatient(dfn);
            if (patient == null)
            {
                return null;
            }

            string ssn = patient.SSN ?? string.Empty;
            return new MSPatient
            {
                PatientName = patient.Name,
                MaskedSSN = "***-**-" + (ssn.Length > 4 ? ssn.Substring(ssn.Length - 4) : ssn),
                FacilityID = Convert.ToInt32(patient.StationNumber)
            };
        }
    }
}
