using System;
using System.Web;
using System.Data.Linq.Mapping;
using System.Data.Linq;

/// <summary>
/// This is the display class for the mssrAssessment
/// make sure to transform the time before populating this
/// object.
/// </summary>
public class MssrAssessmentDisplay
{
    public int? PatientSID { get; set; }

    public string PatientName { get; set; }

    public int PatientICN { get; set; }

    public int Sta3n { get; set; }

    public DateTime? AssessmentDateTime { get; set; }

    public string AssessmentType { get; set; }

    public string CurrentDisabilityScore { get; set; }

    public string MSDiagnosis { get; set; }

    public string DiagnosisYear { get; set; }

    public string SymptomYear { get; set; }

    public string Ethnicity { get; set; }

    public string Race { get; set; }

    public string MSInterview { get; set; }

    public int? Relapses { get; set; }

    public string MSSC { get; set; }

    public string MSSubType { get; set; }

    public string CurrentMedications { get; set; }
}
