/*
 * Carries one inpatient fee record, with the patient's demographic fields, as plain settable
 * properties and no logic; a caller fills and reads them directly.
 */
using System;

/// <summary>
/// Summary description for MssrFeeInpatient
/// </summary>
public class MssrFeeInpatientDisplay
{
    public Nullable<int> PatientICN { get; set; }
    public Nullable<int> PatientSSN { get; set; }
    public string PatientName { get; set; }
    public Nullable<decimal> Age { get; set; }
    public string Gender { get; set; }
    public string Race { get; set; }
    public string Ethnicity { get; set; }
    public Nullable<int> Sta3n { get; set; }
    public Nullable<System.DateTime> VendorInvoiceDate { get; set; }
    public Nullable<System.DateTime> TreatmentFromDate { get; set; }
    public Nullable<System.DateTime> TreatmentToDate { get; set; }
    /// <summary>
    /// ClaimedAmount and AmountPaid are separate nullable decimals, so either can be null while the
    /// other holds a value, and nothing here ties them together.
    /// </summary>
    public Nullable<decimal> ClaimedAmount { get; set; }
    public Nullable<decimal> AmountPaid { get; set; }
    public string Procedure { get; set; }
    public string Diagnosis { get; set; }
    public Nullable<long> FeeInpatInvoiceSID { get; set; }
}
