using System;
using System.Data;

namespace IxdeNia.Registries.BusinessManager.MSSR
{
    /// <summary>Patients looked up by SSN for the instrument pages.</summary>
    public static class PatientLookUpManager
    {
        /// <summary>The patient's LAST_NAME, FIRST_NAME and SSN (COMMON_GET_PATIENT_INFO_BY_SSN); null when none is known.</summary>
        public static DataRow GetPatientNameBySSN(string ssn)
        {
            DataTable patient = SqlProvider.ExecuteSPDataTable("MSSRConnectionString", "COMMON_GET_PATIENT_INFO_BY_SSN", ssn);
            return patient != null && patient.Rows.Count > 0 ? patient.Rows[0] : null;
        }
    }
}
