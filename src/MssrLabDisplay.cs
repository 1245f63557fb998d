/*
 * Carries one lab chemistry result, with the patient's demographic fields, as plain settable
 * properties and no logic.
 */
using System;
using System.Web;

/// <summary>
/// Summary description for MssrLabDisplay
/// </summary>
public class MssrLabDisplay
{
    public Nullable<int> PatientICN { get; set; }
    public Nullable<int> PatientSSN { get; set; }
    public string PatientName { get; set; }
    public Nullable<decimal> Age { get; set; }
    public string Gender { get; set; }
    public string Race { get; set; }
    public string Ethnicity { get; set; }
    public Nullable<int> Sta3n { get; set; }
    public string LabChemTestName { get; set; }
    public string LabTestType { get; set; }
    public Nullable<System.DateTime> LabChemSpecimenDateTime { get; set; }
    /// <summary>
    /// The result value and both reference bounds are strings, so any comparison of a result
    /// against RefLow or RefHigh needs parsing first.
    /// </summary>
    public string LabChemResultValue { get; set; }
    public string LOINC { get; set; }
    public string Abnormal { get; set; }
    public string RefHigh { get; set; }
    public string RefLow { get; set; }
}
