/*
 * Holds one radiology exam row for screens. It uses auto-properties with no Column mapping or
 * change checks, so it is filled by code that copies values in.
 */
using System;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using BitFactory.Logging;
using IxdeNia.Registries.Business;

public class MssrRadiologysDisplay
{
    public int PatientICN { get; set; }
    public string PatientName { get; set; }
    /// <summary>
    /// Age is decimal?, so fractional ages fit and a missing age stays null.
    /// </summary>
    public decimal? Age { get; set; }
    public string Gender { get; set; }
    public string Race { get; set; }
    public string Ethnicity { get; set; }
    public int? Sta3n { get; set; }
    public int? CPT { get; set; }
    public string VerifyingPhysician { get; set; }
    public string RequestingPhysician { get; set; }
    public DateTime? ExamDate { get; set; }
    public string ImpressionText { get; set; }
    public string ProcedureName { get; set; }
    public string InOut { get; set; }
    public string TypeOfImaging { get; set; }
}
