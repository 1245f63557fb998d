#pragma warning disable 1591

public partial class PatientDetails {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    protected global::System.Web.UI.WebControls.Label lblPatientName;
    protected global::System.Web.UI.WebControls.ImageButton imgBtnExportToExcel;
    protected global::System.Web.UI.WebControls.Label LabelForDemographicHeader;
    protected global::System.Web.UI.WebControls.Label LabelForPCP;
    protected global::System.Web.UI.WebControls.Label LabelForPCPValue;
    protected global::System.Web.UI.WebControls.Label LabelForAge;
    protected global::System.Web.UI.WebControls.Label LabelForAgeValue;
    protected global::System.Web.UI.WebControls.Label LabelForPACTRN;
    protected global::System.Web.UI.WebControls.Label LabelForPACTRNValue;
    protected global::System.Web.UI.WebControls.Label LabelForGender;
    protected global::System.Web.UI.WebControls.Label LabelForGenderValue;
    protected global::System.Web.UI.WebControls.Label LabelForFacility;
    protected global::System.Web.UI.WebControls.Label LabelForFacilityValue;
    protected global::System.Web.UI.WebControls.Label LabelForRace;
    protected global::System.Web.UI.WebControls.Label LabelForRaceValue;
    protected global::System.Web.UI.WebControls.Label LabelForDOD;
    protected global::System.Web.UI.WebControls.Label LabelForDODValue;
    protected global::System.Web.UI.WebControls.Label LabelForCOD;
    protected global::System.Web.UI.WebControls.Label LabelForCODValue;
    protected global::System.Web.UI.WebControls.Label LabelForMSDx;
    protected global::System.Web.UI.WebControls.Label lblMSDiagnosis;
    protected global::System.Web.UI.WebControls.Label LabelForYearOfSymptomOnset;
    protected global::System.Web.UI.WebControls.Label LabelForYearOfSymptomOnsetValue;
    protected global::System.Web.UI.WebControls.Label LabelForYearofSymptomDiagnosis;
    protected global::System.Web.UI.WebControls.Label LabelForYearofSymptomDiagnosisValue;
    protected global::System.Web.UI.WebControls.Label LabelForMsSubtype;
    protected global::System.Web.UI.WebControls.Label LabelForMSSubtypeValue;
    protected global::System.Web.UI.WebControls.Label LabelForFamilyHistory;
    protected global::System.Web.UI.WebControls.Label LabelForFamilyHistoryValue;
    protected global::System.Web.UI.WebControls.GridView gvCurrentMeds;
    protected global::System.Web.UI.WebControls.GridView gvCurrentVAMeds;
    protected global::System.Web.UI.WebControls.GridView gvCurrentCORTMeds;
    protected global::System.Web.UI.WebControls.GridView grdEdmusScores;
    protected global::System.Web.UI.WebControls.GridView grdRelapses;
    protected global::System.Web.UI.WebControls.Label lblLatestVitalDate;
    protected global::System.Web.UI.WebControls.GridView grdVital;
}
