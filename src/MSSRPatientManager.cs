using System;
using System.Data.Linq.Mapping;
using System.Linq;
using BitFactory.Helpers;
using BitFactory.Logging;

/// <summary>
/// Contains methods to get, verify and insert MSSR_Patient_Dem records.
/// </summary>
public class MSSRPatientManager
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MSSRPatientManager" /> class.
    /// </summary>
    public MSSRPatientManager()
    {
    }

    /// <summary>
    /// Determines if a Patient ICN exists.
    /// </summary>
    /// <param name="patientIcn">The patient ICN.</param>
    /// <returns><b>true</b> if a patient exists with the selected ICN.</returns>
    public static bool DoesPatientExist(int patientIcn)
    {
        MSSRDataClassesDataContext mssrDataContext = new MSSRDataClassesDataContext();
        try
        {
            if (mssrDataContext.MSSR_PATIENT_DEMs.Count(P => P.PatientICN == patientIcn) > 0)
                return true;

            return false;
        }
        finally
        {
            if (mssrDataContext != null)
                mssrDataContext.Dispose();

        }
    }

    /// <summary>
    /// Gets a patient object by ICN.
    /// </summary>
    /// <param name="patientIcn">The patient ICN.</param>
    /// <returns>The selected MSSR_Patient_Dem record based on the ICN.</returns>
    public static MSSR_PATIENT_DEM GetPatientByPatientICN(int patientIcn)
    {
        MSSRDataClassesDataContext mssrDataContext = new MSSRDataClassesDataContext();
        try
        {
            return mssrDataContext.MSSR_PATIENT_DEMs.FirstOrDefault(P => P.PatientICN == patientIcn);
        }
        finally
        {
            if (mssrDataContext != null)
                mssrDataContext.Dispose();

        }
    }

    /// <summary>
    /// Inserts the patient demographics.
    /// </summary>
    /// <param name="patient">The patient.</param>
    public static void InsertPatientDem(MSSR_PATIENT_DEM patient)
    {
        try
        {
            if (patient != null)
            {
                using (MSSRDataClassesDataContext mssrDataContext = new MSSRDataClassesDataContext())
                {
                    mssrDataContext.MSSR_PATIENT_DEMs.InsertOnSubmit(patient);
                    mssrDataContext.SubmitChanges();
                }
            }
        }
        catch (Exception ex)
        {
            Logging.WriteLogToFile("Failure in InsertPatientDem: " + ex.Message);
            throw;
        }
    }
}
