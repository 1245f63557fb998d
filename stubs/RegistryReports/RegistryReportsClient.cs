// Stand-in for the registry's outside reporting service client (RegistryReportsClient), which can't be had here.
// Compiled into the application. BL_MSReport_GetGridDetails computes the assessment grid ("View_MS_Assessment")
// from the registry database itself: the condensed assessments joined to the patients, narrowed by facility and
// diagnosis (as the assessment list narrows them), sorted and cut into one batch.
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace IxdeNia.Registries.Business
{
    public static class RegistryReportsClient
    {
        static readonly string[] Columns = { "PatientName", "PatientICN", "Sta3n", "AssessmentDateTime", "AssessmentType",
            "CurrentDisabilityScore", "MSDiagnosis", "DiagnosisYear", "SymptomYear", "Ethnicity", "Race", "MSInterview",
            "Relapses", "MSSC", "MSSubType" };

        /// <summary>The grid's rows; facilities is a station number list or "All", diseases a diagnosis or subtype or
        /// "All"; page (from 0) and batchSize cut the rows (batchSize 0: all). The dates and the other arguments are not used.</summary>
        public static DataSet BL_MSReport_GetGridDetails(string startDate, string endDate, string facilities, string diseases,
            int page, int userId, string sortExpression, string orderBy, int batchSize, int registryId, string viewName, int exportAll)
        {
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["MSSRConnectionString"].ConnectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                string sql = "SELECT p.[PatientName], " + string.Join(", ", Columns.Skip(1).Select(c => (c == "Race" ? "p." : "hf.") + "[" + c + "]")) +
                    " FROM [MSSR].[MSSR_HF_Condensed] hf JOIN [MSSR].[MSSR_PATIENT_DEM] p ON p.[PatientICN] = hf.[PatientICN] WHERE 1 = 1";
                if (!string.IsNullOrEmpty(facilities) && facilities != "All")
                {
                    string[] stations = facilities.Split(',');
                    for (int i = 0; i < stations.Length; i++)
                        command.Parameters.AddWithValue("@f" + i, Utilities.Helpers.ExtractSta3n(stations[i]));
                    sql += " AND hf.[Sta3n] IN (" + string.Join(", ", stations.Select((s, i) => "@f" + i)) + ")";
                }
                if (!string.IsNullOrEmpty(diseases) && diseases != "All")
                {
                    bool subType = new[] { "RRMS", "SPMS", "PPMS", "PRMS" }.Contains(diseases);
                    sql += subType ? " AND hf.[MSSubType] = @disease" : " AND hf.[MSDiagnosis] = @disease";
                    command.Parameters.AddWithValue("@disease", diseases);
                }
                string sortColumn = Columns.FirstOrDefault(c => c.Equals(sortExpression, StringComparison.OrdinalIgnoreCase));
                sql += sortColumn == null ? " ORDER BY hf.[AssessmentDateTime] DESC"
                    : " ORDER BY [" + sortColumn + "]" + ("DESC".Equals(orderBy, StringComparison.OrdinalIgnoreCase) ? " DESC" : " ASC");
                if (batchSize > 0)
                {
                    sql += " OFFSET @skip ROWS FETCH NEXT @take ROWS ONLY";
                    command.Parameters.AddWithValue("@skip", page * batchSize);
                    command.Parameters.AddWithValue("@take", batchSize);
                }
                command.CommandText = sql;
                DataSet result = new DataSet();
                new SqlDataAdapter(command).Fill(result);
                return result;
            }
        }
    }
}
