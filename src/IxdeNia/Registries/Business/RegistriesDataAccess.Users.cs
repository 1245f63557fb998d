using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using IxdeNia.Registries.Validation;

namespace IxdeNia.Registries.Business
{
    /// <summary>What the user administration pages add to the registry context: registry membership.</summary>
    public partial class RegistriesDataAccess
    {
        public Table<USER_REGISTRY> USER_REGISTRies { get { return GetTable<USER_REGISTRY>(); } }
    }

    /// <summary>A user account's membership of one registry (the users the administration pages list).</summary>
    [Table(Name = "dbo.USER_REGISTRY")]
    public class USER_REGISTRY
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int ID { get; set; }
        [Column] public int USER_ID { get; set; }
        [Column] public int STD_REGISTRY_ID { get; set; }
    }

    /// <summary>The account fields edited on ~/AdminEditUsers.aspx, the rules the managers check, and the role
    /// entries saved with the user (EntityBase change tracking).</summary>
    public partial class USER : EntityBase
    {
        private ValidationErrorsCollection _brokenRules = new ValidationErrorsCollection();

        protected override bool IsNew
        {
            get { return USER_ID == 0; }
        }

        protected override IEnumerable<EntityBase> ChildEntities()
        {
            return USER_ROLEs.Cast<EntityBase>();
        }

        [Column] public string FIRST_NAME { get; set; }
        [Column] public string MIDDLE_NAME { get; set; }
        [Column] public string LAST_NAME { get; set; }
        [Column] public string MAIDEN_NAME { get; set; }
        [Column] public string EMAIL_ADDRESS { get; set; }
        [Column] public string TELEPHONE { get; set; }
        [Column] public string FAX { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public string CREATED_BY { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime? CREATED_ON { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public string UPDATED_BY { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime? UPDATED_ON { get; set; }

        public ValidationErrorsCollection BrokenRules
        {
            get { return _brokenRules; }
        }

        /// <summary>Marks the user's entries of a role for deletion when the user is saved.</summary>
        public void RemoveRoleFromUser(USER user, int roleId)
        {
            foreach (USER_ROLE userRole in user.USER_ROLEs.Where(r => r.STD_ROLE_ID == roleId))
            {
                userRole.SetAsDeleteOnSubmit();
            }
        }
    }

    public partial class USER_ROLE : EntityBase
    {
        private EntityRef<USER> _USER;
        private EntityRef<STD_INSTITUTION> _STD_INSTITUTION;

        /// <summary>The key under the name the role list grid uses.</summary>
        public int USER_ROLE_ID
        {
            get { return ID; }
        }

        [Association(Storage = "_USER", ThisKey = "USER_ID", OtherKey = "USER_ID", IsForeignKey = true)]
        public USER USER
        {
            get { return _USER.Entity; }
            set { _USER.Entity = value; }
        }

        [Association(Storage = "_STD_INSTITUTION", ThisKey = "STD_INSTITUTION_ID", OtherKey = "ID", IsForeignKey = true)]
        public STD_INSTITUTION STD_INSTITUTION
        {
            get { return _STD_INSTITUTION.Entity; }
            set { _STD_INSTITUTION.Entity = value; }
        }

        protected override bool IsNew
        {
            get { return ID == 0; }
        }
    }

    public partial class STD_INSTITUTION
    {
        /// <summary>VISN and station as the role pages list them; the national institution by its name.</summary>
        public string FullVISNName
        {
            get { return VISN_ID.HasValue ? "VISN " + VISN_ID + " / " + STATIONNUMBER + " " + NAME : NAME; }
        }
    }
}
