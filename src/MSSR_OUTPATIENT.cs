/*
 * Maps each row of the MSSR.MSSR_OUTPATIENTS table to one object whose properties match the
 * table's columns one to one. LINQ to SQL reads the Table and Column attributes. When a query
 * runs, it builds the object with the empty constructor and writes each column value straight into
 * the private field named by Storage, without calling the setters. Code that builds or edits an
 * instance by hand goes through the setters instead. Every property has the same shape: the getter
 * returns its field and the setter compares before it assigns. The properties share no state and
 * need no call order. A nullable CLR type lets its column carry NULL. The DbType text gives the
 * SQL type that LINQ to SQL uses for that column.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

/// <summary>
/// The name includes the schema, so queries go to the MSSR schema and not to the default one. No
/// Column below sets IsPrimaryKey. LINQ to SQL can therefore read these rows into objects, but it
/// cannot insert, update or delete an instance through SubmitChanges, because it needs a key for
/// those operations.
/// </summary>
[Table(Name = "MSSR.MSSR_OUTPATIENTS")]
public class MSSR_OUTPATIENT
{
    /// <summary>
    /// The empty constructor is the one LINQ to SQL calls when it builds objects from query
    /// results. It sets nothing, so every backing field keeps its default of null, and a new
    /// instance has every column empty until it is filled.
    /// </summary>
    public MSSR_OUTPATIENT()
    {
    }

    /// <summary>
    /// Each backing field is the storage target for one Column attribute. The Storage text must
    /// match the field name exactly, because LINQ to SQL finds the field by that name. If a field
    /// is renamed and its attribute is not, the mapping fails at run time.
    /// </summary>
    private int? _PatientICN;
    private long? _VisitSID;
    private string _VisitIEN;
    private short? _Sta3n;
    private string _VisitVistaDate;
    /// <summary>
    /// The DateTime? fields receive values from both DateTime and Date columns. For a Date column,
    /// the time part is always midnight when the value is read back.
    /// </summary>
    private System.DateTime? _VisitDateTime;
    private System.DateTime? _VisitCreatedDate;
    private string _NonVAVisitType;
    private int? _PatientSID;
    private int? _InstitutionSID;
    private string _ServiceCategory;
    private int? _PrimaryStopCodeSID;
    private short? _PrimaryStopCode;
    private int? _SecondaryStopCodeSID;
    private short? _SecondaryStopCode;
    private short? _DependentEntryCount;
    /// <summary>
    /// The char? flags are mapped to VarChar(1) columns, so LINQ to SQL turns each single character
    /// into a one-letter string and back again. A null flag is stored as SQL NULL.
    /// </summary>
    private char? _DeleteFlag;
    private long? _ParentVisitSID;
    private System.DateTime? _LastModifiedDate;
    private System.DateTime? _CheckOutDateTime;
    private int? _EligibilitySID;
    private int? _LocationSID;
    private int? _CreatedByStaffSID;
    private int? _CreateRecordMenuOptionSID;
    private int? _ProtocolSID;
    private string _OutsideLocation;
    private char? _ServiceConnectedFlag;
    private string _VisitIdentifier;
    private string _PatientStatusInOut;
    private string _EncounterType;
    private string _VisitComments;
    private int? _VistaPackageSID;
    private int? _PCEDataSourceSID;
    private System.DateTime? _EncounterDateTime;
    private System.DateTime? _CheckOutProcessCompletionDateTime;
    private string _OriginatingProcessType;
    private string _ExtendedReference;
    private short? _AppointmentTypeSID;
    private short? _DivisionSID;
    private short? _EncounterDivisionSID;
    private short? _AppointmentStatusSID;
    private string _UniqueVisitNumber;
    private int? _EncounterLastEditedByStaffSID;
    private System.DateTime? _EncounterLastEditedDateTime;
    private int? _EncounterCreatedByStaffSID;
    private System.DateTime? _EncounterCreatedDateTime;
    private char? _EncounterComputerGeneratedFlag;
    private string _UnresolvedAppointmentTypeReason;
    /// <summary>
    /// An Int column fits the full range of int, so any PatientICN value the setter accepts can be
    /// stored. The same holds for every int? property mapped to Int.
    /// </summary>
    [Column(Storage = "_PatientICN", DbType = "Int")]
    public int? PatientICN
    {
        get
        {
            return this._PatientICN;
        }
        set
        {
            // The != operator on int? is lifted. Null compared with null gives false, so nothing
            // changes. Null compared with 5 gives true, so 5 is stored. Five compared with 5 gives
            // false. The extra nested braces hold only the assignment and have no other effect.
            if ((this._PatientICN != value))
            {
                {
                    { this._PatientICN = value; }
                }
            }
        }
    }
    /// <summary>
    /// VisitSID is long? because its column is BigInt. Narrowing it to int would fail for values
    /// above 2147483647.
    /// </summary>
    [Column(Storage = "_VisitSID", DbType = "BigInt")]
    public long? VisitSID
    {
        get
        {
            return this._VisitSID;
        }
        set
        {
            if ((this._VisitSID != value))
            {
                {
                    { this._VisitSID = value; }
                }
            }
        }
    }
    /// <summary>
    /// VarChar(50) sets the column limit, and the setter never checks length. A 60-character
    /// VisitIEN is accepted by the object, and only the database decides what happens when that
    /// value is written.
    /// </summary>
    [Column(Storage = "_VisitIEN", DbType = "VarChar(50)")]
    public string VisitIEN
    {
        get
        {
            return this._VisitIEN;
        }
        set
        {
            // String != compares contents with ordinal rules, not references. Assigning "A" when
            // the field already holds a different "A" instance changes nothing. Null and the empty
            // string count as different, so each one replaces the other.
            if ((this._VisitIEN != value))
            {
                {
                    { this._VisitIEN = value; }
                }
            }
        }
    }
    /// <summary>
    /// SmallInt matches short, so Sta3n is limited to -32768 through 32767. The caller must convert
    /// a larger int before assigning, or the C# code will not compile.
    /// </summary>
    [Column(Storage = "_Sta3n", DbType = "SmallInt")]
    public short? Sta3n
    {
        get
        {
            return this._Sta3n;
        }
        set
        {
            if ((this._Sta3n != value))
            {
                {
                    { this._Sta3n = value; }
                }
            }
        }
    }
    /// <summary>
    /// VisitVistaDate is stored as text, not as a date. Nothing here parses it or keeps it in step
    /// with VisitDateTime, so the two values can differ.
    /// </summary>
    [Column(Storage = "_VisitVistaDate", DbType = "VarChar(50)")]
    public string VisitVistaDate
    {
        get
        {
            return this._VisitVistaDate;
        }
        set
        {
            if ((this._VisitVistaDate != value))
            {
                {
                    { this._VisitVistaDate = value; }
                }
            }
        }
    }
    /// <summary>
    /// A DateTime column keeps both date and time. A value such as 2:30 PM on a given day comes
    /// back with the same time, limited to the precision of that SQL type.
    /// </summary>
    [Column(Storage = "_VisitDateTime", DbType = "DateTime")]
    public System.DateTime? VisitDateTime
    {
        get
        {
            return this._VisitDateTime;
        }
        set
        {
            if ((this._VisitDateTime != value))
            {
                {
                    { this._VisitDateTime = value; }
                }
            }
        }
    }
    /// <summary>
    /// VisitCreatedDate is mapped to a Date column. If 2:30 PM on a day is assigned, the object
    /// keeps the time until the row is saved, but a value read back from the table has a time of
    /// midnight.
    /// </summary>
    [Column(Storage = "_VisitCreatedDate", DbType = "Date")]
    public System.DateTime? VisitCreatedDate
    {
        get
        {
            return this._VisitCreatedDate;
        }
        set
        {
            if ((this._VisitCreatedDate != value))
            {
                {
                    { this._VisitCreatedDate = value; }
                }
            }
        }
    }
    [Column(Storage = "_NonVAVisitType", DbType = "VarChar(50)")]
    public string NonVAVisitType
    {
        get
        {
            return this._NonVAVisitType;
        }
        set
        {
            if ((this._NonVAVisitType != value))
            {
                {
                    { this._NonVAVisitType = value; }
                }
            }
        }
    }
    /// <summary>
    /// PatientSID and the other int? identifiers are plain numbers here. No association attribute
    /// links them to other tables, so related rows must be loaded by separate queries.
    /// </summary>
    [Column(Storage = "_PatientSID", DbType = "Int")]
    public int? PatientSID
    {
        get
        {
            return this._PatientSID;
        }
        set
        {
            if ((this._PatientSID != value))
            {
                {
                    { this._PatientSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_InstitutionSID", DbType = "Int")]
    public int? InstitutionSID
    {
        get
        {
            return this._InstitutionSID;
        }
        set
        {
            if ((this._InstitutionSID != value))
            {
                {
                    { this._InstitutionSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_ServiceCategory", DbType = "VarChar(50)")]
    public string ServiceCategory
    {
        get
        {
            return this._ServiceCategory;
        }
        set
        {
            if ((this._ServiceCategory != value))
            {
                {
                    { this._ServiceCategory = value; }
                }
            }
        }
    }
    [Column(Storage = "_PrimaryStopCodeSID", DbType = "Int")]
    public int? PrimaryStopCodeSID
    {
        get
        {
            return this._PrimaryStopCodeSID;
        }
        set
        {
            if ((this._PrimaryStopCodeSID != value))
            {
                {
                    { this._PrimaryStopCodeSID = value; }
                }
            }
        }
    }
    /// <summary>
    /// PrimaryStopCode and PrimaryStopCodeSID are separate columns. The setters never derive one
    /// from the other, so a caller that changes one must set the other as well.
    /// </summary>
    [Column(Storage = "_PrimaryStopCode", DbType = "SmallInt")]
    public short? PrimaryStopCode
    {
        get
        {
            return this._PrimaryStopCode;
        }
        set
        {
            if ((this._PrimaryStopCode != value))
            {
                {
                    { this._PrimaryStopCode = value; }
                }
            }
        }
    }
    [Column(Storage = "_SecondaryStopCodeSID", DbType = "Int")]
    public int? SecondaryStopCodeSID
    {
        get
        {
            return this._SecondaryStopCodeSID;
        }
        set
        {
            if ((this._SecondaryStopCodeSID != value))
            {
                {
                    { this._SecondaryStopCodeSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_SecondaryStopCode", DbType = "SmallInt")]
    public short? SecondaryStopCode
    {
        get
        {
            return this._SecondaryStopCode;
        }
        set
        {
            if ((this._SecondaryStopCode != value))
            {
                {
                    { this._SecondaryStopCode = value; }
                }
            }
        }
    }
    /// <summary>
    /// DependentEntryCount is a plain stored number. It is not computed from other rows, and the
    /// setter accepts negative values.
    /// </summary>
    [Column(Storage = "_DependentEntryCount", DbType = "SmallInt")]
    public short? DependentEntryCount
    {
        get
        {
            return this._DependentEntryCount;
        }
        set
        {
            if ((this._DependentEntryCount != value))
            {
                {
                    { this._DependentEntryCount = value; }
                }
            }
        }
    }
    /// <summary>
    /// DeleteFlag is only data in this class. Setting it does not remove the row, and queries must
    /// filter on it themselves if they should skip rows it marks.
    /// </summary>
    [Column(Storage = "_DeleteFlag", DbType = "VarChar(1)")]
    public char? DeleteFlag
    {
        get
        {
            return this._DeleteFlag;
        }
        set
        {
            // For char?, the comparison is lifted in the same way as for the numeric types.
            // Assigning the character the field already holds does nothing, and assigning null
            // clears the flag.
            if ((this._DeleteFlag != value))
            {
                {
                    { this._DeleteFlag = value; }
                }
            }
        }
    }
    /// <summary>
    /// ParentVisitSID has the same BigInt type as VisitSID, so one row's VisitSID value can be
    /// copied into another row's ParentVisitSID without a cast. The setter does not check that the
    /// referenced row exists.
    /// </summary>
    [Column(Storage = "_ParentVisitSID", DbType = "BigInt")]
    public long? ParentVisitSID
    {
        get
        {
            return this._ParentVisitSID;
        }
        set
        {
            if ((this._ParentVisitSID != value))
            {
                {
                    { this._ParentVisitSID = value; }
                }
            }
        }
    }
    /// <summary>
    /// LastModifiedDate is another Date column, so it keeps only the day. The class never updates
    /// it when a property changes. The caller must set it explicitly.
    /// </summary>
    [Column(Storage = "_LastModifiedDate", DbType = "Date")]
    public System.DateTime? LastModifiedDate
    {
        get
        {
            return this._LastModifiedDate;
        }
        set
        {
            if ((this._LastModifiedDate != value))
            {
                {
                    { this._LastModifiedDate = value; }
                }
            }
        }
    }
    /// <summary>
    /// CheckOutDateTime is not compared with VisitDateTime. A checkout earlier than the visit is
    /// accepted without any error.
    /// </summary>
    [Column(Storage = "_CheckOutDateTime", DbType = "DateTime")]
    public System.DateTime? CheckOutDateTime
    {
        get
        {
            return this._CheckOutDateTime;
        }
        set
        {
            if ((this._CheckOutDateTime != value))
            {
                {
                    { this._CheckOutDateTime = value; }
                }
            }
        }
    }
    [Column(Storage = "_EligibilitySID", DbType = "Int")]
    public int? EligibilitySID
    {
        get
        {
            return this._EligibilitySID;
        }
        set
        {
            if ((this._EligibilitySID != value))
            {
                {
                    { this._EligibilitySID = value; }
                }
            }
        }
    }
    [Column(Storage = "_LocationSID", DbType = "Int")]
    public int? LocationSID
    {
        get
        {
            return this._LocationSID;
        }
        set
        {
            if ((this._LocationSID != value))
            {
                {
                    { this._LocationSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_CreatedByStaffSID", DbType = "Int")]
    public int? CreatedByStaffSID
    {
        get
        {
            return this._CreatedByStaffSID;
        }
        set
        {
            if ((this._CreatedByStaffSID != value))
            {
                {
                    { this._CreatedByStaffSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_CreateRecordMenuOptionSID", DbType = "Int")]
    public int? CreateRecordMenuOptionSID
    {
        get
        {
            return this._CreateRecordMenuOptionSID;
        }
        set
        {
            if ((this._CreateRecordMenuOptionSID != value))
            {
                {
                    { this._CreateRecordMenuOptionSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_ProtocolSID", DbType = "Int")]
    public int? ProtocolSID
    {
        get
        {
            return this._ProtocolSID;
        }
        set
        {
            if ((this._ProtocolSID != value))
            {
                {
                    { this._ProtocolSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_OutsideLocation", DbType = "VarChar(50)")]
    public string OutsideLocation
    {
        get
        {
            return this._OutsideLocation;
        }
        set
        {
            if ((this._OutsideLocation != value))
            {
                {
                    { this._OutsideLocation = value; }
                }
            }
        }
    }
    /// <summary>
    /// ServiceConnectedFlag follows the same VarChar(1) and char? rules as DeleteFlag. The setter
    /// accepts any character, not just a fixed set of codes.
    /// </summary>
    [Column(Storage = "_ServiceConnectedFlag", DbType = "VarChar(1)")]
    public char? ServiceConnectedFlag
    {
        get
        {
            return this._ServiceConnectedFlag;
        }
        set
        {
            if ((this._ServiceConnectedFlag != value))
            {
                {
                    { this._ServiceConnectedFlag = value; }
                }
            }
        }
    }
    [Column(Storage = "_VisitIdentifier", DbType = "VarChar(50)")]
    public string VisitIdentifier
    {
        get
        {
            return this._VisitIdentifier;
        }
        set
        {
            if ((this._VisitIdentifier != value))
            {
                {
                    { this._VisitIdentifier = value; }
                }
            }
        }
    }
    [Column(Storage = "_PatientStatusInOut", DbType = "VarChar(50)")]
    public string PatientStatusInOut
    {
        get
        {
            return this._PatientStatusInOut;
        }
        set
        {
            if ((this._PatientStatusInOut != value))
            {
                {
                    { this._PatientStatusInOut = value; }
                }
            }
        }
    }
    [Column(Storage = "_EncounterType", DbType = "VarChar(50)")]
    public string EncounterType
    {
        get
        {
            return this._EncounterType;
        }
        set
        {
            if ((this._EncounterType != value))
            {
                {
                    { this._EncounterType = value; }
                }
            }
        }
    }
    /// <summary>
    /// VisitComments has a larger limit than the other text columns, 255 characters, but the setter
    /// still does not trim or check the value before storing it.
    /// </summary>
    [Column(Storage = "_VisitComments", DbType = "VarChar(255)")]
    public string VisitComments
    {
        get
        {
            return this._VisitComments;
        }
        set
        {
            if ((this._VisitComments != value))
            {
                {
                    { this._VisitComments = value; }
                }
            }
        }
    }
    /// <summary>
    /// VistaPackageSID and PCEDataSourceSID are independent Int columns. The class applies no rule
    /// that links them.
    /// </summary>
    [Column(Storage = "_VistaPackageSID", DbType = "Int")]
    public int? VistaPackageSID
    {
        get
        {
            return this._VistaPackageSID;
        }
        set
        {
            if ((this._VistaPackageSID != value))
            {
                {
                    { this._VistaPackageSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_PCEDataSourceSID", DbType = "Int")]
    public int? PCEDataSourceSID
    {
        get
        {
            return this._PCEDataSourceSID;
        }
        set
        {
            if ((this._PCEDataSourceSID != value))
            {
                {
                    { this._PCEDataSourceSID = value; }
                }
            }
        }
    }
    /// <summary>
    /// The EncounterDateTime and CheckOutProcessCompletionDateTime setters are independent. Neither
    /// one checks the order of the two times against the other.
    /// </summary>
    [Column(Storage = "_EncounterDateTime", DbType = "DateTime")]
    public System.DateTime? EncounterDateTime
    {
        get
        {
            return this._EncounterDateTime;
        }
        set
        {
            if ((this._EncounterDateTime != value))
            {
                {
                    { this._EncounterDateTime = value; }
                }
            }
        }
    }
    [Column(Storage = "_CheckOutProcessCompletionDateTime", DbType = "DateTime")]
    public System.DateTime? CheckOutProcessCompletionDateTime
    {
        get
        {
            return this._CheckOutProcessCompletionDateTime;
        }
        set
        {
            if ((this._CheckOutProcessCompletionDateTime != value))
            {
                {
                    { this._CheckOutProcessCompletionDateTime = value; }
                }
            }
        }
    }
    [Column(Storage = "_OriginatingProcessType", DbType = "VarChar(50)")]
    public string OriginatingProcessType
    {
        get
        {
            return this._OriginatingProcessType;
        }
        set
        {
            if ((this._OriginatingProcessType != value))
            {
                {
                    { this._OriginatingProcessType = value; }
                }
            }
        }
    }
    /// <summary>
    /// ExtendedReference allows 100 characters, so text up to that length fits this column but
    /// would exceed the 50-character text columns.
    /// </summary>
    [Column(Storage = "_ExtendedReference", DbType = "VarChar(100)")]
    public string ExtendedReference
    {
        get
        {
            return this._ExtendedReference;
        }
        set
        {
            if ((this._ExtendedReference != value))
            {
                {
                    { this._ExtendedReference = value; }
                }
            }
        }
    }
    /// <summary>
    /// The appointment and division identifiers are short? because their columns are SmallInt. They
    /// are narrower than the int? staff and location identifiers, so values cannot move between the
    /// two groups without a cast.
    /// </summary>
    [Column(Storage = "_AppointmentTypeSID", DbType = "SmallInt")]
    public short? AppointmentTypeSID
    {
        get
        {
            return this._AppointmentTypeSID;
        }
        set
        {
            if ((this._AppointmentTypeSID != value))
            {
                {
                    { this._AppointmentTypeSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_DivisionSID", DbType = "SmallInt")]
    public short? DivisionSID
    {
        get
        {
            return this._DivisionSID;
        }
        set
        {
            if ((this._DivisionSID != value))
            {
                {
                    { this._DivisionSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_EncounterDivisionSID", DbType = "SmallInt")]
    public short? EncounterDivisionSID
    {
        get
        {
            return this._EncounterDivisionSID;
        }
        set
        {
            if ((this._EncounterDivisionSID != value))
            {
                {
                    { this._EncounterDivisionSID = value; }
                }
            }
        }
    }
    /// <summary>
    /// AppointmentStatusSID is stored on its own, and the class does not check it against
    /// AppointmentTypeSID.
    /// </summary>
    [Column(Storage = "_AppointmentStatusSID", DbType = "SmallInt")]
    public short? AppointmentStatusSID
    {
        get
        {
            return this._AppointmentStatusSID;
        }
        set
        {
            if ((this._AppointmentStatusSID != value))
            {
                {
                    { this._AppointmentStatusSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_UniqueVisitNumber", DbType = "VarChar(50)")]
    public string UniqueVisitNumber
    {
        get
        {
            return this._UniqueVisitNumber;
        }
        set
        {
            if ((this._UniqueVisitNumber != value))
            {
                {
                    { this._UniqueVisitNumber = value; }
                }
            }
        }
    }
    /// <summary>
    /// The staff identifiers and edit times form pairs of columns, but each setter stands alone.
    /// Changing EncounterLastEditedByStaffSID does not change EncounterLastEditedDateTime.
    /// </summary>
    [Column(Storage = "_EncounterLastEditedByStaffSID", DbType = "Int")]
    public int? EncounterLastEditedByStaffSID
    {
        get
        {
            return this._EncounterLastEditedByStaffSID;
        }
        set
        {
            if ((this._EncounterLastEditedByStaffSID != value))
            {
                {
                    { this._EncounterLastEditedByStaffSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_EncounterLastEditedDateTime", DbType = "DateTime")]
    public System.DateTime? EncounterLastEditedDateTime
    {
        get
        {
            return this._EncounterLastEditedDateTime;
        }
        set
        {
            if ((this._EncounterLastEditedDateTime != value))
            {
                {
                    { this._EncounterLastEditedDateTime = value; }
                }
            }
        }
    }
    [Column(Storage = "_EncounterCreatedByStaffSID", DbType = "Int")]
    public int? EncounterCreatedByStaffSID
    {
        get
        {
            return this._EncounterCreatedByStaffSID;
        }
        set
        {
            if ((this._EncounterCreatedByStaffSID != value))
            {
                {
                    { this._EncounterCreatedByStaffSID = value; }
                }
            }
        }
    }
    [Column(Storage = "_EncounterCreatedDateTime", DbType = "DateTime")]
    public System.DateTime? EncounterCreatedDateTime
    {
        get
        {
            return this._EncounterCreatedDateTime;
        }
        set
        {
            if ((this._EncounterCreatedDateTime != value))
            {
                {
                    { this._EncounterCreatedDateTime = value; }
                }
            }
        }
    }
    /// <summary>
    /// EncounterComputerGeneratedFlag follows the same single-character mapping as the other char?
    /// flags. Null stands for SQL NULL, not for a default letter.
    /// </summary>
    [Column(Storage = "_EncounterComputerGeneratedFlag", DbType = "VarChar(1)")]
    public char? EncounterComputerGeneratedFlag
    {
        get
        {
            return this._EncounterComputerGeneratedFlag;
        }
        set
        {
            if ((this._EncounterComputerGeneratedFlag != value))
            {
                {
                    { this._EncounterComputerGeneratedFlag = value; }
                }
            }
        }
    }
    /// <summary>
    /// This is the last mapped column. It is a VarChar(50) reason text that the class stores
    /// without any link to AppointmentTypeSID.
    /// </summary>
    [Column(Storage = "_UnresolvedAppointmentTypeReason", DbType = "VarChar(50)")]
    public string UnresolvedAppointmentTypeReason
    {
        get
        {
            return this._UnresolvedAppointmentTypeReason;
        }
        set
        {
            // This is the same compare-then-assign step as every other setter. Because no change
            // event is raised, the check only avoids writing a value the field already holds.
            if ((this._UnresolvedAppointmentTypeReason != value))
            {
                {
                    { this._UnresolvedAppointmentTypeReason = value; }
                }
            }
        }
    }
}
