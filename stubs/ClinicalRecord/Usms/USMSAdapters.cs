// Stand-in for the note adapters of the MS assessment module (USMSAdapters and the types they take and return), a
// client of the clinical record system (VistA/CPRS) that can't be reached here. It answers in process from the
// stand-in data file (ClinicalRecordData): a patient is looked up by DFN in the first site of the file that holds it.
// Notes created are kept in the stand-in's notes file (service "USMS"), where they can be read back.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ClinicalRecordStandIn;

namespace IxdeNia.Registries.Business
{
    /// <summary>The clinical record system an adapter reaches.</summary>
    public enum USMSAdapterType
    {
        VistA
    }

    public static class USMSAdapters
    {
        public static USMSAdapter CreateInstance(USMSAdapterType adapterType)
        {
            return new USMSAdapter();
        }
    }

    /// <summary>A patient as the clinical record holds it.</summary>
    public class USMSPatient
    {
        public string DFN { get; set; }
        public string Name { get; set; }
        public string SSN { get; set; }
        public string StationNumber { get; set; }
    }

    /// <summary>The MS assessment of a patient.</summary>
    public class MSAssessmentToolEntry
    {
        public DateTime DateTimeAssessed { get; set; }
    }

    /// <summary>What the note of an MS assessment is written from.</summary>
    public class MSAssessmentToolNoteEntry
    {
        public string IIEN { get; set; }
        public string DFN { get; set; }
        public string PersonContacted { get; set; }
        public string Relationship { get; set; }
        public string WhoFilledOut { get; set; }
        public string ProceduresPrior { get; set; }
        public string Residence { get; set; }
        public string Comments { get; set; }
        public string FollowUp { get; set; }
        public string EmploymentStatus { get; set; }
    }

    public class USMSAdapter
    {
        private static XElement FindPatient(string dfn, out XElement site)
        {
            site = ClinicalRecordData.Root.Elements("site").FirstOrDefault(s => ClinicalRecordData.Patient(s, dfn) != null);
            return site == null ? null : ClinicalRecordData.Patient(site, dfn);
        }

        /// <summary>The patient of a DFN; null when the clinical record holds none.</summary>
        public USMSPatient GetPatient(string dfn)
        {
            XElement site;
            XElement patient = FindPatient(dfn, out site);
            if (patient == null)
                return null;
            return new USMSPatient
            {
                DFN = dfn,
                Name = (string)patient.Attribute("name"),
                SSN = (string)patient.Attribute("ssn"),
                StationNumber = (string)site.Attribute("code")
            };
        }

        /// <summary>The IEN of the patient's latest assessment note; "0" when there is none.</summary>
        public string GetNCMSAssessmentIEN(string dfn)
        {
            if (!File.Exists(ClinicalRecordData.NotesFile))
                return "0";
            XElement note = XDocument.Load(ClinicalRecordData.NotesFile).Root.Elements("note")
                .LastOrDefault(n => (string)n.Attribute("service") == "USMS" && (string)n.Attribute("dfn") == dfn);
            return note == null ? "0" : (string)note.Attribute("id");
        }

        public MSAssessmentToolEntry GetMSAssessmentToolEntry(string dfn)
        {
            return new MSAssessmentToolEntry();
        }

        /// <summary>Writes the note of an assessment: (note IEN, message, created).</summary>
        public Tuple<string, string, bool> CreateNoteForAssessmentTool(bool newNote, MSAssessmentToolNoteEntry note)
        {
            XElement site;
            if (FindPatient(note.DFN, out site) == null)
                return new Tuple<string, string, bool>("0", "Patient " + note.DFN + " not found.", false);

            StringBuilder text = new StringBuilder();
            text.AppendLine("Person contacted: " + note.PersonContacted);
            text.AppendLine("Relationship: " + note.Relationship);
            text.AppendLine("Who filled out: " + note.WhoFilledOut);
            text.AppendLine("Procedures prior: " + note.ProceduresPrior);
            text.AppendLine("Residence: " + note.Residence);
            text.AppendLine("Employment status: " + note.EmploymentStatus);
            text.AppendLine("Comments: " + note.Comments);
            text.AppendLine("Follow up: " + note.FollowUp);
            string id = ClinicalRecordData.WriteNote("USMS", (string)site.Attribute("code"), note.DFN, "", "", text.ToString(), "", "", "");
            return new Tuple<string, string, bool>(id, "", true);
        }
    }
}
