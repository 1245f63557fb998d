/*
 * Holds one pharmacy fill row for display: the patient's identity and demographics, the drug
 * dispensed, and the claimed and paid amounts, with each numeric and date field nullable so absent
 * data stays null.
 */
using System;
using System.Web;
using System.Data.Linq.Mapping;
using System.Data.Linq;

/// <summary>
/// Summary description for MSSRFeePharmacy
/// </summary>
public class MssrFeePharmacyDisplay
{
    public int? PatientICN { get; set; }

    public int? PatientSSN { get; set; }

    public string PatientName { get; set; }

    public decimal? Age { get; set; }

    public string Gender { get; set; }

    public string Race { get; set; }

    public string Ethnicity { get; set; }

    public int? Sta3n { get; set; }

    public DateTime? PrescriptionFilledDate { get; set; }

    public string DrugName { get; set; }

    public string Strength { get; set; }

    public string Quantity { get; set; }

    /// <summary>
    /// Both amounts are nullable decimals, so a missing amount stays null rather than reading as
    /// zero.
    /// </summary>
    public decimal? AmountClaimed { get; set; }

    public decimal? AmountPaid { get; set; }

    public string DrugClassCode { get; set; }

    public string DrugClassification { get; set; }
}
