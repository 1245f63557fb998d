/*
 * Maps survey definitions and filled-in surveys for LINQ to SQL. Definitions chain from survey
 * type to question to choice through key associations. A SURVEY owns its SURVEY_RESULT answers and
 * SURVEY_NOTE notes, and each of these refers back to the survey by SURVEYS_ID. The three saved
 * classes derive from EntityBase: each answers IsNew from its generated key, and SURVEY lists its
 * results and notes as children. That lets a survey edited outside a context be saved through
 * SynchroniseWithDataContext on a new context.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace IxdeNia.Registries.Business
{
    public partial class RegistriesDataAccess
    {
        /// <summary>
        /// These tables of this file's classes join the same context as its other partial
        /// declarations.
        /// </summary>
        public Table<STD_SURVEY_TYPE> STD_SURVEY_TYPEs { get { return GetTable<STD_SURVEY_TYPE>(); } }
        public Table<STD_QUESTION> STD_QUESTIONs { get { return GetTable<STD_QUESTION>(); } }
        public Table<STD_QUESTION_CHOICE> STD_QUESTION_CHOICEs { get { return GetTable<STD_QUESTION_CHOICE>(); } }
        public Table<SURVEY> SURVEYs { get { return GetTable<SURVEY>(); } }
        public Table<SURVEY_RESULT> SURVEY_RESULTs { get { return GetTable<SURVEY_RESULT>(); } }
        public Table<SURVEY_NOTE> SURVEY_NOTEs { get { return GetTable<SURVEY_NOTE>(); } }
    }

    /// <summary>A kind of survey (instrument) of a registry.</summary>
    [Table(Name = "dbo.STD_SURVEY_TYPE")]
    public class STD_SURVEY_TYPE
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column] public string CODE { get; set; }
        [Column] public string NAME { get; set; }
        [Column] public bool IS_ACTIVE { get; set; }
        [Column] public int REGISTRY_ID { get; set; }
    }

    [Table(Name = "dbo.STD_QUESTION")]
    public class STD_QUESTION
    {
        /// <summary>
        /// The set has no callbacks, so adding a choice here does not set that choice's
        /// STD_QUESTION reference.
        /// </summary>
        private EntitySet<STD_QUESTION_CHOICE> _STD_QUESTION_CHOICEs = new EntitySet<STD_QUESTION_CHOICE>();
        private EntityRef<STD_SURVEY_TYPE> _STD_SURVEY_TYPE;

        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column] public int STD_SURVEY_TYPE_ID { get; set; }
        [Column] public string QUESTION_NUMBER { get; set; }
        [Column] public string QUESTION_TEXT { get; set; }
        [Column] public bool INACTIVE_FLAG { get; set; }

        /// <summary>
        /// Joins the question's ID to each choice's STD_QUESTION_ID, so the set loads the rows
        /// carrying this question's key.
        /// </summary>
        [Association(Storage = "_STD_QUESTION_CHOICEs", ThisKey = "ID", OtherKey = "STD_QUESTION_ID")]
        public EntitySet<STD_QUESTION_CHOICE> STD_QUESTION_CHOICEs
        {
            get { return _STD_QUESTION_CHOICEs; }
            set { _STD_QUESTION_CHOICEs.Assign(value); }
        }

        [Association(Storage = "_STD_SURVEY_TYPE", ThisKey = "STD_SURVEY_TYPE_ID", OtherKey = "ID", IsForeignKey = true)]
        public STD_SURVEY_TYPE STD_SURVEY_TYPE
        {
            get { return _STD_SURVEY_TYPE.Entity; }
            set { _STD_SURVEY_TYPE.Entity = value; }
        }
    }

    [Table(Name = "dbo.STD_QUESTION_CHOICE")]
    public class STD_QUESTION_CHOICE
    {
        private EntityRef<STD_QUESTION> _STD_QUESTION;

        [Column(IsPrimaryKey = true)] public int STD_QUESTION_CHOICE_ID { get; set; }
        [Column] public int STD_QUESTION_ID { get; set; }
        [Column] public string CHOICE_NAME { get; set; }
        [Column] public string CHOICE_TEXT { get; set; }
        [Column] public int CHOICE_SORT_ORDER { get; set; }
        [Column] public bool INACTIVE_FLAG { get; set; }

        [Association(Storage = "_STD_QUESTION", ThisKey = "STD_QUESTION_ID", OtherKey = "ID", IsForeignKey = true)]
        public STD_QUESTION STD_QUESTION
        {
            get { return _STD_QUESTION.Entity; }
            set { _STD_QUESTION.Entity = value; }
        }
    }

    /// <summary>One filled-in instrument of a patient, with its answers and notes.</summary>
    [Table(Name = "dbo.SURVEYS")]
    public class SURVEY : EntityBase
    {
        private EntitySet<SURVEY_RESULT> _SURVEY_RESULTs;
        private EntitySet<SURVEY_NOTE> _SURVEY_NOTEs;
        private EntityRef<STD_SURVEY_TYPE> _STD_SURVEY_TYPE;

        /// <summary>
        /// The callbacks keep both sides in step: adding a result or note sets its SURVEY to this
        /// survey, which also copies SURVEYS_ID, and removing it sets SURVEY to null.
        /// </summary>
        public SURVEY()
        {
            _SURVEY_RESULTs = new EntitySet<SURVEY_RESULT>(r => r.SURVEY = this, r => r.SURVEY = null);
            _SURVEY_NOTEs = new EntitySet<SURVEY_NOTE>(n => n.SURVEY = this, n => n.SURVEY = null);
        }

        /// <summary>
        /// UpdateCheck.Never on every column lets Table.Attach(entity, true) mark a detached survey
        /// as modified. LINQ to SQL allows that only when no member is checked for concurrency or a
        /// version member exists, and the update then writes every column.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, UpdateCheck = UpdateCheck.Never)] public int SURVEYS_ID { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public string patient_ICN { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public int STD_SURVEY_TYPE_ID { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public string SURVEY_STATUS { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime? SURVEY_DATE { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime? CREATED { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime? UPDATED { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public string AUTHOR_DUZ { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public int? AUTHOR_ID { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public string PROVIDER_DUZ { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public int? PROVIDER_ID { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public int? STD_INSTITUTION_ID { get; set; }

        /// <summary>
        /// Joined on SURVEYS_ID on both sides, like the notes below.
        /// </summary>
        [Association(Storage = "_SURVEY_RESULTs", ThisKey = "SURVEYS_ID", OtherKey = "SURVEYS_ID")]
        public EntitySet<SURVEY_RESULT> SURVEY_RESULTs
        {
            get { return _SURVEY_RESULTs; }
            set { _SURVEY_RESULTs.Assign(value); }
        }

        [Association(Storage = "_SURVEY_NOTEs", ThisKey = "SURVEYS_ID", OtherKey = "SURVEYS_ID")]
        public EntitySet<SURVEY_NOTE> SURVEY_NOTEs
        {
            get { return _SURVEY_NOTEs; }
            set { _SURVEY_NOTEs.Assign(value); }
        }

        [Association(Storage = "_STD_SURVEY_TYPE", ThisKey = "STD_SURVEY_TYPE_ID", OtherKey = "ID", IsForeignKey = true)]
        public STD_SURVEY_TYPE STD_SURVEY_TYPE
        {
            get { return _STD_SURVEY_TYPE.Entity; }
            set { _STD_SURVEY_TYPE.Entity = value; }
        }

        /// <summary>
        /// The key stays 0 until the insert is submitted and AutoSync writes the generated key
        /// back. SynchroniseWithDataContext inserts the survey while the key is 0 and attaches it
        /// otherwise.
        /// </summary>
        protected override bool IsNew { get { return SURVEYS_ID == 0; } }

        /// <summary>
        /// Results come first, then notes. The base class queues the new ones among these for
        /// insert before the survey is synchronised, and attaches the saved ones after it.
        /// </summary>
        protected override IEnumerable<EntityBase> ChildEntities()
        {
            return SURVEY_RESULTs.Cast<EntityBase>().Concat(SURVEY_NOTEs.Cast<EntityBase>());
        }
    }

    /// <summary>One answer of a survey: the chosen choice and, for free text, the text.</summary>
    [Table(Name = "dbo.SURVEY_RESULT")]
    public class SURVEY_RESULT : EntityBase
    {
        private EntityRef<SURVEY> _SURVEY;
        private EntityRef<STD_QUESTION_CHOICE> _STD_QUESTION_CHOICE;
        /// <summary>
        /// This backing field is named in the Column's Storage, so LINQ to SQL loads the key into
        /// it directly, and the SURVEY setter updates it without going through the property.
        /// </summary>
        private int _SURVEYS_ID;

        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, UpdateCheck = UpdateCheck.Never)] public int SURVEY_RESULTS_ID { get; set; }
        [Column(Storage = "_SURVEYS_ID", UpdateCheck = UpdateCheck.Never)]
        public int SURVEYS_ID { get { return _SURVEYS_ID; } set { _SURVEYS_ID = value; } }
        [Column(UpdateCheck = UpdateCheck.Never)] public int STD_QUESTION_CHOICE_ID { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public string RESULT_TEXT { get; set; }

        [Association(Storage = "_SURVEY", ThisKey = "SURVEYS_ID", OtherKey = "SURVEYS_ID", IsForeignKey = true)]
        public SURVEY SURVEY
        {
            get { return _SURVEY.Entity; }
            // Copies the survey's current key: for a survey saved as 42 the answer gets SURVEYS_ID
            // 42. For a new survey it gets 0, and the submit takes the real key from the
            // association after inserting the survey.
            set
            {
                _SURVEY.Entity = value;
                // A null survey, as the remove callback passes, leaves SURVEYS_ID at its last
                // value.
                if (value != null)
                    _SURVEYS_ID = value.SURVEYS_ID;
            }
        }

        /// <summary>
        /// Loads the chosen choice by STD_QUESTION_CHOICE_ID; through that choice's STD_QUESTION,
        /// the answer is tied to its question.
        /// </summary>
        [Association(Storage = "_STD_QUESTION_CHOICE", ThisKey = "STD_QUESTION_CHOICE_ID", OtherKey = "STD_QUESTION_CHOICE_ID", IsForeignKey = true)]
        public STD_QUESTION_CHOICE STD_QUESTION_CHOICE
        {
            get { return _STD_QUESTION_CHOICE.Entity; }
            set { _STD_QUESTION_CHOICE.Entity = value; }
        }

        /// <summary>
        /// Key 0 marks an answer not yet inserted, so the base class queues it for insert instead
        /// of attaching it.
        /// </summary>
        protected override bool IsNew { get { return SURVEY_RESULTS_ID == 0; } }
    }

    /// <summary>A progress note written from a survey.</summary>
    [Table(Name = "dbo.SURVEY_NOTE")]
    public class SURVEY_NOTE : EntityBase
    {
        /// <summary>
        /// The same pairing of reference and key field as SURVEY_RESULT, kept in step by the setter
        /// below.
        /// </summary>
        private EntityRef<SURVEY> _SURVEY;
        private int _SURVEYS_ID;

        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, UpdateCheck = UpdateCheck.Never)] public int SURVEY_NOTE_ID { get; set; }
        [Column(Storage = "_SURVEYS_ID", UpdateCheck = UpdateCheck.Never)]
        public int SURVEYS_ID { get { return _SURVEYS_ID; } set { _SURVEYS_ID = value; } }
        [Column(UpdateCheck = UpdateCheck.Never)] public string NOTE_IEN { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public string NOTE_TEXT { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public DateTime? CREATED { get; set; }

        [Association(Storage = "_SURVEY", ThisKey = "SURVEYS_ID", OtherKey = "SURVEYS_ID", IsForeignKey = true)]
        public SURVEY SURVEY
        {
            get { return _SURVEY.Entity; }
            set
            {
                // Copies the key as SURVEY_RESULT's setter does, giving 0 for a survey not yet
                // saved.
                _SURVEY.Entity = value;
                if (value != null)
                    _SURVEYS_ID = value.SURVEYS_ID;
            }
        }

        /// <summary>
        /// Key 0 marks a note not yet inserted, so the base class queues it for insert instead of
        /// attaching it.
        /// </summary>
        protected override bool IsNew { get { return SURVEY_NOTE_ID == 0; } }
    }
}
