/*
 * Carries one fee service record, with patient demographics, service codes, amounts and invoice
 * date, as plain settable properties and no logic.
 */
using System;

/// <summary>
/// Summary description for MssrFeeServiceProvidedDisplay
/// </summary>
public class MssrFeeServiceProvidedDisplay
{
    public Nullable<int> PatientICN { get; set; }
    public Nullable<int> PatientSSN { get; set; }
    public string PatientName { get; set; }
    public Nullable<decimal> Age { get; set; }
    public string Gender { get; set; }
    public string Race { get; set; }
    public string Ethnicity { get; set; }
    public Nullable<int> Sta3n { get; set; }
    public string CPTName { get; set; }
    /// <summary>
    /// Diagnoses sit in three separate string slots rather than a collection, so a fourth diagnosis
    /// has nowhere to go and any unused slot stays null.
    /// </summary>
    public string DiagnosisLine1 { get; set; }
    public string DiagnosisLine2 { get; set; }
    public string DiagnosisLine3 { get; set; }
    public string IBTypeOfService { get; set; }
    public string IBPlaceOfService { get; set; }
    public string FeeVATypeOfService { get; set; }
    public string PaymentTypeCode { get; set; }
    public Nullable<decimal> AmountClaimed { get; set; }
    public Nullable<decimal> AmountPaid { get; set; }
    public Nullable<System.DateTime> VendorInvoiceDate { get; set; }
}
