using System;

namespace IxdeNia.Registries.BusinessManager.MSSR
{
    /// <summary>
    /// What the instrument pages know of one launch, kept in the session ("MSSRServiceTO"): the launch keys (site,
    /// user, patient, service address), the patient and user the clinical record service returned, and the progress
    /// note choices made on the way to the note.
    /// </summary>
    [Serializable]
    public class MSSRServiceTO
    {
        public string siteCode { get; set; }
        public string DUZ { get; set; }
        public string DFN { get; set; }
        public string ServerIP { get; set; }
        public string ServerPort { get; set; }
        public string StationNumber { get; set; }
        public string STA6N { get; set; }
        public string UserName { get; set; }
        public string InstitutionName { get; set; }

        public string PatientName { get; set; }
        public string PatientDOB { get; set; }
        public string PatientDOD { get; set; }
        public string PatientGender { get; set; }
        public string PatientSSN { get; set; }
        public string PatientICN { get; set; }
        public string PatientDFN { get; set; }
        public string PatientAge { get; set; }
        public string PatientEthnicity { get; set; }
        public string PatientCity { get; set; }
        public string PatientState { get; set; }
        public string PatientAdmintTimeStamp { get; set; }
        public string PatientLocationId { get; set; }
        public string NoteText { get; set; }

        public string SelectedNoteTitleId { get; set; }
        public string SelectedConsultId { get; set; }
        public string SelectedVisitId { get; set; }
        public string SelectedHospitalAdmissionId { get; set; }
        public string SelectedLocationID { get; set; }
        public string SelectedCosignerID { get; set; }
        public bool isHistorical { get; set; }
        public NoteType SelectedNoteType { get; set; }
        public InstrumentType SelectedInstrumentType { get; set; }

        public int CprsSentMSSREvaluationNoteId { get; set; }
        public int CprsSentMSSRFollowUpNoteId { get; set; }
    }
}
