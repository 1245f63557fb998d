/*
 * Carries one prosthetics issue record, with patient demographics and provider details, as plain
 * settable properties and no logic; unlike the other display classes it has no PatientSSN field.
 */
using System;
using System.Data.SqlClient;

/// <summary>
/// Summary description for MssrProsthetics
/// </summary>
public class MssrProstheticsDisplay
{
    public Nullable<int> PatientICN { get; set; }
    public string PatientName { get; set; }
    public Nullable<decimal> Age { get; set; }
    public string Gender { get; set; }
    public string Race { get; set; }
    public string Ethnicity { get; set; }
    public Nullable<int> Sta3n { get; set; }
    public Nullable<int> ProviderID { get; set; }
    public string ProviderName { get; set; }
    public Nullable<System.DateTime> IssueDate { get; set; }
    /// <summary>
    /// HcpcNumber and HcpcCode are set independently, and nothing here keeps them consistent.
    /// </summary>
    public Nullable<decimal> HcpcNumber { get; set; }
    public string HcpcCode { get; set; }
    public string ShortDescription { get; set; }
    public Nullable<decimal> Quantity { get; set; }
    public string Source { get; set; }
    public string SourceOfProcurement { get; set; }
}
