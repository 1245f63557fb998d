using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace IxdeNia.Registries.Business
{
    public partial class RegistriesDataAccess
    {
        public Table<MDWS_LOG> MDWS_LOGs { get { return GetTable<MDWS_LOG>(); } }
        public Table<PROVIDER> PROVIDERs { get { return GetTable<PROVIDER>(); } }
    }

    /// <summary>One call of the instruments to the clinical record service (MDWS or VIA), with what it returned.</summary>
    [Table(Name = "dbo.MDWS_LOG")]
    public class MDWS_LOG
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int MDWS_LOG_ID { get; set; }
        [Column] public string SERVICE_NAME { get; set; }
        [Column] public string PARAMETERS { get; set; }
        [Column] public string RETURNED_DATA { get; set; }
        [Column] public int ERROR_LEVEL { get; set; }
        [Column] public string USER_NAME { get; set; }
        [Column] public DateTime? CREATED { get; set; }
    }

    /// <summary>A provider (clinician) known by the staff IEN (DUZ) at a station (sta3n): the author of a survey.</summary>
    [Table(Name = "dbo.PROVIDER")]
    public class PROVIDER
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int PROVIDER_ID { get; set; }
        [Column] public string STAFF_IEN { get; set; }
        [Column] public int STA3N { get; set; }
        [Column] public string NAME { get; set; }
    }
}
