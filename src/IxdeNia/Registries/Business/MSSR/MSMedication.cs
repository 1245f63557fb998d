using System;

namespace IxdeNia.Registries.Business.MSSR
{
    /// <summary>
    /// One medication of the MS Assessment Tool's question 13 (from MSSR.MSSR_MEDICATION) with an assessment's mark:
    /// CHECKED "Y" when the assessment lists it, and the month/year of first use ("M/YYYY" or "YYYY", "" for none).
    /// </summary>
    [Serializable]
    public class MSMedication
    {
        public int MED_ID { get; set; }
        public string DISPLAY_NAME { get; set; }
        public string HEALTH_FACTOR { get; set; }
        public bool IS_INTERFERON_GROUP { get; set; }
        public bool IS_OTHER_GROUP { get; set; }
        public string CHECKED { get; set; }
        public string DATE_FIRST_USE { get; set; }
    }
}
