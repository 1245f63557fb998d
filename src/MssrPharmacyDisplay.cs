/*
 * Carries one pharmacy action record, with the patient's demographic fields, as plain settable
 * properties and no logic.
 */
using System;
using System.Web;

/// <summary>
/// Summary description for MssrPharmacyDisplay
/// </summary>
public class MssrPharmacyDisplay
{
    public Nullable<int> PatientICN { get; set; }
    public Nullable<int> PatientSSN { get; set; }
    public string PatientName { get; set; }
    public Nullable<decimal> Age { get; set; }
    public string Gender { get; set; }
    public string Race { get; set; }
    public string Ethnicity { get; set; }
    public Nullable<int> Sta3n { get; set; }
    /// <summary>
    /// ActionDate is the only date field and is nullable, so a record can exist with no date set.
    /// </summary>
    public Nullable<System.DateTime> ActionDate { get; set; }
    public string ActionStatus { get; set; }
    public string LocalDrugNameWithDose { get; set; }
    public string DrugClassification { get; set; }
    public string PatientType { get; set; }
    public string DrugClassCode { get; set; }
}
