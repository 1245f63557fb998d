/*
 * Maps the registry database's reference and account tables for LINQ to SQL. A DataContext
 * subclass opens the MSSRConnectionString connection and exposes one Table property per mapped
 * class. The mapped classes cover registries, institutions, roles, users, user roles, role
 * permissions, application status and configuration entries. USER and USER_ROLE are partial and
 * gain change tracking and further columns in other declarations of the same namespace. A USER
 * holds its roles as an EntitySet joined on USER_ID, and each USER_ROLE reaches its role
 * definition through STD_ROLE_ID.
 */
using System;
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace IxdeNia.Registries.Business
{
    /// <summary>
    /// LINQ to SQL context of the registry database: registries, institutions, users and their roles,
    /// application status and configuration.
    /// </summary>
    public partial class RegistriesDataAccess : DataContext
    {
        /// <summary>
        /// One attribute mapping source is shared by every context instance instead of one being
        /// built for each new context.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Each instance takes its connection from the MSSRConnectionString entry, so that entry
        /// must exist in the configuration file.
        /// </summary>
        public RegistriesDataAccess()
            : base(ConfigurationManager.ConnectionStrings["MSSRConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Each property returns the context's table for its type; the other partial declarations
        /// add tables the same way.
        /// </summary>
        public Table<STD_REGISTRY> STD_REGISTRies { get { return GetTable<STD_REGISTRY>(); } }
        public Table<STD_INSTITUTION> STD_INSTITUTIONs { get { return GetTable<STD_INSTITUTION>(); } }
        public Table<STD_ROLE> STD_ROLEs { get { return GetTable<STD_ROLE>(); } }
        public Table<USER> USERs { get { return GetTable<USER>(); } }
        public Table<USER_ROLE> USER_ROLEs { get { return GetTable<USER_ROLE>(); } }
        public Table<ROLE_PERMISSION> ROLE_PERMISSIONs { get { return GetTable<ROLE_PERMISSION>(); } }
        public Table<APPLICATION_STATUS> APPLICATION_STATUS { get { return GetTable<APPLICATION_STATUS>(); } }
        public Table<APP_SETTING> APP_SETTINGs { get { return GetTable<APP_SETTING>(); } }
    }

    /// <summary>The same registry database context under the name the pages and the logger use.</summary>
    public class RegistriesLinqDataContext : RegistriesDataAccess
    {
    }

    [Table(Name = "dbo.STD_REGISTRY")]
    public class STD_REGISTRY
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column] public string CODE { get; set; }
        [Column] public string NAME { get; set; }
    }

    [Table(Name = "dbo.STD_INSTITUTION")]
    public partial class STD_INSTITUTION
    {
        /// <summary>The national (top) level institution, for roles that are not limited to stations.</summary>
        public static int TopInstitutionId = 1;

        /// <summary>
        /// The key comes from the data, not from the database on insert, unlike the USER and
        /// USER_ROLE keys.
        /// </summary>
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column] public string STATIONNUMBER { get; set; }
        [Column] public string VISTANAME { get; set; }
        [Column] public string NAME { get; set; }
        [Column] public int? VISN_ID { get; set; }
    }

    [Table(Name = "dbo.STD_ROLE")]
    public class STD_ROLE
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column] public string CODE { get; set; }
        [Column] public string NAME { get; set; }
        [Column] public int STD_REGISTRY_ID { get; set; }
        [Column] public bool INACTIVE_FLAG { get; set; }
    }

    [Table(Name = "dbo.USERS")]
    public partial class USER
    {
        /// <summary>
        /// The set is created without add or remove callbacks, so adding a USER_ROLE to it does not
        /// fill that role's USER reference; the role is tied to its user only through USER_ID.
        /// </summary>
        private EntitySet<USER_ROLE> _USER_ROLEs = new EntitySet<USER_ROLE>();

        /// <summary>
        /// The key is generated on insert and written back by AutoSync, so it stops being 0 after
        /// the submit, which is what the user's IsNew test reads.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int USER_ID { get; set; }
        [Column] public string USERNAME { get; set; }
        [Column] public string FULL_NAME { get; set; }
        [Column] public string EMPLOYEE_NUMBER { get; set; }
        [Column] public string JOB_TITLE { get; set; }

        [Association(Storage = "_USER_ROLEs", ThisKey = "USER_ID", OtherKey = "USER_ID")]
        public EntitySet<USER_ROLE> USER_ROLEs
        {
            get { return _USER_ROLEs; }
            // Assign replaces the set's contents and keeps the same EntitySet instance.
            set { _USER_ROLEs.Assign(value); }
        }
    }

    [Table(Name = "dbo.USER_ROLE")]
    public partial class USER_ROLE
    {
        private EntityRef<STD_ROLE> _STD_ROLE;

        /// <summary>
        /// The key is generated like USER_ID, and USER_ROLE.IsNew treats ID 0 as a role not yet
        /// inserted.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int ID { get; set; }
        [Column] public int USER_ID { get; set; }
        [Column] public int STD_ROLE_ID { get; set; }
        [Column] public int STD_INSTITUTION_ID { get; set; }
        [Column] public bool INACTIVE_FLAG { get; set; }

        /// <summary>
        /// Loads the role definition whose ID equals this entry's STD_ROLE_ID.
        /// </summary>
        [Association(Storage = "_STD_ROLE", ThisKey = "STD_ROLE_ID", OtherKey = "ID", IsForeignKey = true)]
        public STD_ROLE STD_ROLE
        {
            get { return _STD_ROLE.Entity; }
            set { _STD_ROLE.Entity = value; }
        }
    }

    /// <summary>What a role may do with one application object (page code).</summary>
    [Table(Name = "dbo.ROLE_PERMISSION")]
    public class ROLE_PERMISSION
    {
        /// <summary>
        /// Each row carries a role's separate read, insert, update and delete flags for one
        /// application object code.
        /// </summary>
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column] public int STD_ROLE_ID { get; set; }
        [Column] public string APPOBJECT_CODE { get; set; }
        [Column] public bool READ_ONLY { get; set; }
        [Column] public bool INSERT_ALLOWED { get; set; }
        [Column] public bool UPDATE_ALLOWED { get; set; }
        [Column] public bool DELETE_ALLOWED { get; set; }
    }

    [Table(Name = "dbo.APPLICATION_STATUS")]
    public class APPLICATION_STATUS
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column] public string REGISTRY_CODE { get; set; }
        [Column] public int PROCESS_FLAG { get; set; }
        [Column] public string MESSAGE { get; set; }
    }

    /// <summary>A configuration entry kept in the database (read by Helpers.GetDBConfigEntry).</summary>
    [Table(Name = "dbo.APP_SETTING")]
    public class APP_SETTING
    {
        /// <summary>
        /// NAME is the key, so a name matches at most one row, and GetDBConfigEntry's
        /// FirstOrDefault returns that row's VALUE or null.
        /// </summary>
        [Column(IsPrimaryKey = true)] public string NAME { get; set; }
        [Column] public string VALUE { get; set; }
    }
}
