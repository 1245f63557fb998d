using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IxdeNia.Registries.Business.MSSR;

namespace IxdeNia.Registries.BusinessManager.MSSR
{
    /// <summary>
    /// What the MS Assessment Tool (~/MSSR_Instruments/MSAssessmentTool.aspx) and its base page MSSRInstruments call:
    /// its assessments (dbo.MS_SURVEY) through the stored procedures of db/tool.sql, the medication list of
    /// question 13, the health factors and the relapse range.
    /// </summary>
    public partial class MSSRInstrumentsManager
    {
        private const string AssessmentToolConnection = "MSSRConnectionString";

        /// <summary>The highest number of relapses question 12 takes (setting MSSRMaxRelapses).</summary>
        public static int MaxRelapsesQueryRange { get; private set; } = 99;

        public static void SetMaxRelapsesQueryRange()
        {
            int max;
            if (int.TryParse(global::Helpers.GetDBConfigEntry("MSSRMaxRelapses"), out max))
            {
                MaxRelapsesQueryRange = max;
            }
        }

        /// <summary>The health factors of the patient's latest assessment, one a line.</summary>
        public static string GetMSHealthFactorPreview(string ssn)
        {
            DataTable factors = SqlProvider.ExecuteSPDataTable(AssessmentToolConnection, "GET_MS_HEALTH_FACTORS", ssn);
            if (factors == null)
            {
                return string.Empty;
            }
            return string.Concat(factors.Rows.Cast<DataRow>().Select(r => r["HEALTH_FACTOR"] + Environment.NewLine));
        }

        /// <summary>The assessment's answers (EDIT_SURVEY_GETPOPULATEPAGE); no rows when there is no such assessment.</summary>
        public static DataTable GetSurveyToPopulateData(int surveyId)
        {
            return SqlProvider.ExecuteSPDataTable(AssessmentToolConnection, "EDIT_SURVEY_GETPOPULATEPAGE", surveyId) ?? new DataTable();
        }

        /// <summary>The medication list with the marks of the given assessment (none marked without one).</summary>
        public static MSMedication[] GetMSMedicationBySurveyId(long? surveyId)
        {
            DataTable meds = SqlProvider.ExecuteSPDataTable(AssessmentToolConnection, "GET_SURVEY_MEDICATIONS", (int)(surveyId ?? 0));
            if (meds == null)
            {
                return new MSMedication[0];
            }
            return meds.Rows.Cast<DataRow>().Select(r => new MSMedication
            {
                MED_ID = Convert.ToInt32(r["MED_ID"]),
                DISPLAY_NAME = r["DISPLAY_NAME"].ToString(),
                HEALTH_FACTOR = r["HEALTH_FACTOR"].ToString(),
                IS_INTERFERON_GROUP = Convert.ToBoolean(r["IS_INTERFERON_GROUP"]),
                IS_OTHER_GROUP = Convert.ToBoolean(r["IS_OTHER_GROUP"]),
                CHECKED = r["CHECKED"].ToString(),
                DATE_FIRST_USE = r["DATE_FIRST_USE"].ToString()
            }).ToArray();
        }

        /// <summary>The rows of a selected-medications table (MED_ID, CHECKED, DISPLAY_NAME) that are disease-modifying.</summary>
        public static DataTable GetMSDiseaseMedications(DataTable selectedMedications)
        {
            return SelectMedications(selectedMedications, m => m.IS_INTERFERON_GROUP);
        }

        /// <summary>The rows of a selected-medications table that are not disease-modifying.</summary>
        public static DataTable GetMSNonDMDDiseaseMedications(DataTable selectedMedications)
        {
            return SelectMedications(selectedMedications, m => !m.IS_INTERFERON_GROUP);
        }

        private static DataTable SelectMedications(DataTable selectedMedications, Func<MSMedication, bool> group)
        {
            HashSet<string> ids = new HashSet<string>(GetMSMedicationBySurveyId(null).Where(group).Select(m => m.MED_ID.ToString()));
            DataTable result = selectedMedications.Clone();
            foreach (DataRow row in selectedMedications.Rows)
            {
                if (ids.Contains(row["MED_ID"].ToString()))
                {
                    result.ImportRow(row);
                }
            }
            return result;
        }

        /// <summary>Saves an assessment (UPDATE_SURVEY, answers in its parameter order); returns its id, 0 when it failed.</summary>
        public static int SaveMSSurvey(object[] answers)
        {
            object id = SqlProvider.ExecuteScalar(AssessmentToolConnection, "UPDATE_SURVEY", answers);
            return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
        }

        /// <summary>Replaces the assessment's question 13 medications: MED_ID and the month/year of first use.</summary>
        public static void SaveMSSurveyMedications(int surveyId, IEnumerable<KeyValuePair<int, string>> medications)
        {
            SqlProvider.PerformDelete(AssessmentToolConnection, "DELETE_SURVEY_MEDICATIONS", surveyId);
            foreach (KeyValuePair<int, string> medication in medications)
            {
                SqlProvider.PerformInsert(AssessmentToolConnection, "INSERT_SURVEY_MEDICATION", surveyId, medication.Key, medication.Value);
            }
        }

        /// <summary>Records the note written to the clinical record for a submitted assessment.</summary>
        public static void SetMSSurveyNote(int surveyId, string noteIen)
        {
            SqlProvider.PerformUpdate(AssessmentToolConnection, "UPDATE_SURVEY_NOTE", surveyId, noteIen);
        }
    }
}
