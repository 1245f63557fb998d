/*
 * Maps each row of the MSSR.MSSR_INPATIENTS table to one object for LINQ to SQL. The Table
 * attribute names the source. Each Column attribute links a public property to its private backing
 * field through Storage and records the SQL type through DbType. When a query runs, LINQ to SQL
 * builds each object with the parameterless constructor and writes column values straight into the
 * named fields, so the setters run only when other code assigns a property. Members hold no logic
 * beyond plain get and set, objects share no state, and no call order is required.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

/// <summary>
/// The schema-qualified name goes verbatim into generated SQL. No column carries IsPrimaryKey, so
/// LINQ to SQL treats this type as read-only: queries work, but inserting, attaching or deleting an
/// instance through a Table&lt;MSSR_INPATIENT&gt; throws. To make rows writable, a key column would
/// have to be marked first.
/// </summary>
[Table(Name = "MSSR.MSSR_INPATIENTS")]
public class MSSR_INPATIENT
{
    /// <summary>
    /// PatientICN and PatientSID are separate nullable int columns, and nothing here ties them
    /// together. A row may carry either, both or neither, so code that groups stays by patient must
    /// pick one key and decide how to handle NULL.
    /// </summary>
    private System.Nullable<int> _PatientICN;

    private System.Nullable<int> _PatientSID;

    /// <summary>
    /// This is a BigInt column held as long. Narrowing it to int in unchecked code silently wraps
    /// any value above 2,147,483,647, for example 2,147,483,648 becomes -2,147,483,648.
    /// </summary>
    private System.Nullable<long> _InpatientSID;

    /// <summary>
    /// Held as VarChar(50) text even though it is an identifier. Ordering and comparison are
    /// therefore by text, not by number: "10" sorts before "9" both in C# ordinal order and in SQL
    /// ORDER BY.
    /// </summary>
    private string _PTFIEN;

    /// <summary>
    /// SmallInt maps to short, range -32,768 to 32,767. Comparing it with an int widens it
    /// silently, but assigning an int back requires a cast.
    /// </summary>
    private System.Nullable<short> _Sta3n;

    /// <summary>
    /// Like every VarChar(50) field here, this can hold empty text as well as NULL, and the two
    /// stay distinct: "" is not null. Code that means "no value" should test both, as
    /// string.IsNullOrEmpty does.
    /// </summary>
    private string _MeansTestIndicator;

    /// <summary>
    /// The admit moment occupies three independent columns: this DateTime2 value, the
    /// VistaErrorDate text and the BigInt TransformSID. Each is nullable and set on its own, so the
    /// class does not keep them consistent. For example, a row can have a NULL AdmitDateTime next
    /// to non-empty error text.
    /// </summary>
    private System.Nullable<System.DateTime> _AdmitDateTime;

    private string _AdmitVistaErrorDate;

    /// <summary>
    /// Unlike AdmitDateSID, which is Int, this is BigInt/long. Mixing the two in a comparison
    /// promotes the int side to long.
    /// </summary>
    private System.Nullable<long> _AdmitDateTimeTransformSID;

    private System.Nullable<int> _AdmitDateSID;

    private System.Nullable<int> _AdmitSourceSID;

    private System.Nullable<int> _AdmitEligibilitySID;

    /// <summary>
    /// The facility number (SmallInt) and its suffix (VarChar text) are separate columns. Comparing
    /// two facilities on the number alone ignores any difference in suffix. The same split repeats
    /// for DischargeFromFacility and TransferToFacility.
    /// </summary>
    private System.Nullable<short> _TransferFromFacility;

    private string _TransferFromFacilitySuffix;

    private string _SourceOfPayment;

    /// <summary>
    /// Admit-side text values. Their discharge counterparts are separate columns further down. In a
    /// LINQ to SQL query, == on these strings is translated to SQL, so the column collation decides
    /// case sensitivity. In memory, C# == is ordinal and case-sensitive, so "a" and "A" differ.
    /// </summary>
    private string _SuicideSelfInflict;

    private string _PsychSeverity;

    /// <summary>
    /// PsychFunctional and PsychHighLevel are Int, while DischargePsychFunctional and
    /// DischargePsychHighLevel are SmallInt. Arithmetic across them promotes short to int and stays
    /// nullable. For example, int? 50 minus short? 40 gives int? 10, and if either side is NULL the
    /// result is null.
    /// </summary>
    private System.Nullable<int> _PsychFunctional;

    private System.Nullable<int> _PsychHighLevel;

    /// <summary>
    /// TransmissionStatus is free text, while TransmitFlag is a separate single-character column.
    /// The class does not derive one from the other.
    /// </summary>
    private string _TransmissionStatus;

    private System.Nullable<short> _DischargeFromFacility;

    private string _DischargeFromFacilitySuffix;

    /// <summary>
    /// Discharge time repeats the admit pattern of three independent nullable columns. Subtracting
    /// two DateTime? values yields TimeSpan?, so DischargeDateTime - AdmitDateTime is null whenever
    /// either column is NULL and no exception is raised.
    /// </summary>
    private System.Nullable<System.DateTime> _DischargeDateTime;

    private string _DischargeVistaErrorDate;

    private System.Nullable<long> _DischargeDateTimeTransformSID;

    private System.Nullable<int> _DischargeDateSID;

    private string _DischargeStatus;

    /// <summary>
    /// VarChar(1) columns are exposed as char?, and LINQ to SQL converts the one-character string
    /// to a char. With NULL, lifted comparisons behave asymmetrically: flag == 'A' is false and
    /// flag != 'A' is true. A filter written with != therefore keeps rows whose flag is NULL.
    /// </summary>
    private System.Nullable<char> _OutpatientReferralFlag;

    private string _DispositionType;

    private System.Nullable<int> _PlaceOfDispositionSID;

    /// <summary>
    /// Transfer-to mirrors transfer-from: a SmallInt number plus a separate text suffix, each
    /// nullable on its own.
    /// </summary>
    private System.Nullable<short> _TransferToFacility;

    private string _TransferToFacilitySuffix;

    /// <summary>
    /// ASIHDays, AdmitASIHSequence and DischargeASIHSequence are all SmallInt. Totals of ASIHDays
    /// over many rows should be computed as int or long, because summing into a short wraps past
    /// 32,767.
    /// </summary>
    private System.Nullable<short> _ASIHDays;

    private string _CPStatus;

    /// <summary>
    /// Admit and discharge substance references are separate columns, AbusedSubstanceSID and
    /// DischargeAbusedSubstanceSID, and either may be NULL independently.
    /// </summary>
    private System.Nullable<int> _AbusedSubstanceSID;

    /// <summary>
    /// ICD-9 and ICD-10 principal-diagnosis references are two nullable Int columns. A row may fill
    /// one, both or neither, so code selecting a diagnosis must decide which to prefer and handle
    /// both being NULL.
    /// </summary>
    private System.Nullable<int> _PrincipalDiagnosisICD9SID;

    private System.Nullable<int> _PrincipalDiagnosisICD10SID;

    /// <summary>
    /// Admit movement-type references. The discharge side has its own pair,
    /// DischargeMASMovementTypeSID and DischargeFacilityMovementTypeSID, with no link between the
    /// two sides.
    /// </summary>
    private System.Nullable<int> _AdmitMASMovementTypeSID;

    private System.Nullable<int> _AdmitFacilityMovementTypeSID;

    private System.Nullable<int> _AdmitFromInstitutionSID;

    private System.Nullable<int> _AdmitWardLocationSID;

    private System.Nullable<int> _AdmitRoomBedSID;

    /// <summary>
    /// Unlike the principal-diagnosis columns, which are Int references, AdmitDiagnosis is
    /// VarChar(50) text. It cannot be joined on the same keys.
    /// </summary>
    private string _AdmitDiagnosis;

    /// <summary>
    /// This per-admission flag is a different column from ServiceConnectedFlag further down. The
    /// two can disagree, and the class does not reconcile them.
    /// </summary>
    private System.Nullable<char> _AdmitForServiceConnectedFlag;

    private System.Nullable<int> _AdmitRegulationSID;

    private System.Nullable<short> _AdmitASIHSequence;

    private System.Nullable<char> _ScheduledAdmissionFlag;

    /// <summary>
    /// Who entered or last edited the admit data, and when, is kept in four independent columns.
    /// Discharge has the same four. A last-edited time earlier than the entered time is not
    /// rejected here, because the setters only store values.
    /// </summary>
    private System.Nullable<int> _AdmitEnteredByStaffSID;

    private System.Nullable<System.DateTime> _AdmitEnteredOnDateTime;

    private System.Nullable<int> _AdmitLastEditedByStaffSID;

    private System.Nullable<System.DateTime> _AdmitLastEditedOnDateTime;

    private System.Nullable<int> _DischargeMASMovementTypeSID;

    private System.Nullable<int> _DischargeFacilityMovementTypeSID;

    private System.Nullable<int> _DischargeToInstitutionSID;

    private System.Nullable<int> _DischargeAttendingPhysicianSID;

    private System.Nullable<short> _DischargeASIHSequence;

    private System.Nullable<int> _DischargeEnteredByStaffSID;

    private System.Nullable<System.DateTime> _DischargeEnteredOnDateTime;

    private System.Nullable<int> _DischargeLastEditedByStaffSID;

    private System.Nullable<System.DateTime> _DischargeLastEditedOnDateTime;

    /// <summary>
    /// SpecialtyCDR is SmallInt while DischargeWardCDR is Int. Comparing them promotes the short,
    /// but copying the Int into a SmallInt-typed property needs a cast that wraps above 32,767 in
    /// unchecked code.
    /// </summary>
    private System.Nullable<short> _SpecialtyCDR;

    private System.Nullable<char> _TransmitFlag;

    /// <summary>
    /// Discharge specialty appears three ways: DischargeFromSpecialtySID (Int),
    /// DischargeFromService (text) and DischargeSpecialtySID (Int). All are separate nullable
    /// columns, and the class does not keep them in step.
    /// </summary>
    private System.Nullable<int> _DischargeFromSpecialtySID;

    private string _DischargeFromService;

    private System.Nullable<int> _DischargeDRGSID;

    /// <summary>
    /// Both length-of-stay values are SmallInt. C# adds two shorts as int, so 30,000 + 30,000 gives
    /// 60,000. Casting that sum back to short in unchecked code stores -5,536.
    /// </summary>
    private System.Nullable<short> _LOSInService;

    private System.Nullable<short> _LOSCumulative;

    private System.Nullable<int> _ProviderSID;

    private string _DischargeSuicideSelfInflict;

    private string _DischargePsychSeverity;

    private System.Nullable<short> _DischargePsychFunctional;

    private System.Nullable<short> _DischargePsychHighLevel;

    /// <summary>
    /// LeaveDays and PassDays are SmallInt counts. Nothing here prevents negative values or checks
    /// them against the length-of-stay columns.
    /// </summary>
    private System.Nullable<short> _LeaveDays;

    private System.Nullable<int> _DischargeAbusedSubstanceSID;

    private System.Nullable<short> _PassDays;

    /// <summary>
    /// The first-closed-out moment uses the same three-column pattern as admit and discharge:
    /// DateTime2, VistaErrorDate text and a BigInt TransformSID, each independent.
    /// </summary>
    private System.Nullable<System.DateTime> _FirstClosedOutDateTime;

    private string _FirstClosedOutVistaErrorDate;

    private System.Nullable<long> _FirstClosedOutDateTimeTransformSID;

    /// <summary>
    /// The nine exposure and eligibility flags from here through _SWAsiaConditionsFlag are all
    /// VarChar(1) mapped to char?. The NULL behaviour described for OutpatientReferralFlag applies
    /// to every one of them.
    /// </summary>
    private System.Nullable<char> _AgentOrangeFlag;

    private System.Nullable<char> _CombatFlag;

    private System.Nullable<char> _HeadNeckCancerFlag;

    private System.Nullable<char> _IonizingRadiationFlag;

    private System.Nullable<char> _LegionnairesDiseaseFlag;

    private System.Nullable<char> _MilitarySexualTraumaFlag;

    private System.Nullable<char> _ServiceConnectedFlag;

    private System.Nullable<char> _SHADFlag;

    private System.Nullable<char> _SWAsiaConditionsFlag;

    /// <summary>
    /// The discharge ward is a separate column from AdmitWardLocationSID, so a transfer between
    /// wards shows as two different values on the same row.
    /// </summary>
    private System.Nullable<int> _DischargeWardLocationSID;

    private System.Nullable<int> _DischargeWardCDR;

    private System.Nullable<int> _DischargeSpecialtySID;

    /// <summary>
    /// LINQ to SQL needs a public parameterless constructor to materialise rows. The body is empty,
    /// so a hand-built instance starts with every property null until assigned.
    /// </summary>
    public MSSR_INPATIENT()
    {
    }
    /// <summary>
    /// Column sets no Name, so LINQ to SQL uses the property name as the SQL column name. Renaming
    /// a property changes which column it reads. Storage must spell the backing field exactly, or
    /// building the mapping fails at run time. The same holds for every property below.
    /// </summary>
    [Column(Storage = "_PatientICN", DbType = "Int")]
    public System.Nullable<int> PatientICN
    {
        get
        {
            return this._PatientICN;
        }
        set
        {
            // For int?, the lifted != returns false when both sides are null and true when exactly
            // one is null. Assigning null over null or 5 over 5 skips the store, while 5 over null
            // writes. No event is raised in either case.
            if ((this._PatientICN != value))
            {
                this._PatientICN = value;
            }
        }
    }

    [Column(Storage = "_PatientSID", DbType = "Int")]
    public System.Nullable<int> PatientSID
    {
        get
        {
            return this._PatientSID;
        }
        set
        {
            if ((this._PatientSID != value))
            {
                this._PatientSID = value;
            }
        }
    }

    /// <summary>
    /// The property type must stay long to match BigInt. Changing it to int makes materialisation
    /// fail or overflow for large values.
    /// </summary>
    [Column(Storage = "_InpatientSID", DbType = "BigInt")]
    public System.Nullable<long> InpatientSID
    {
        get
        {
            return this._InpatientSID;
        }
        set
        {
            if ((this._InpatientSID != value))
            {
                this._InpatientSID = value;
            }
        }
    }


    /// <summary>
    /// For strings, != compares by value, ordinally and case-sensitively. Assigning "abc" over
    /// "ABC" writes, while assigning an equal but separate string object does not.
    /// </summary>
    [Column(Storage = "_PTFIEN", DbType = "VarChar(50)")]
    public string PTFIEN
    {
        get
        {
            return this._PTFIEN;
        }
        set
        {
            if ((this._PTFIEN != value))
            {
                this._PTFIEN = value;
            }
        }
    }

    /// <summary>
    /// Typed short? to match SmallInt. Widening this to int? in the property without changing
    /// DbType leaves the mapping and the property type out of step.
    /// </summary>
    [Column(Storage = "_Sta3n", DbType = "SmallInt")]
    public System.Nullable<short> Sta3n
    {
        get
        {
            return this._Sta3n;
        }
        set
        {
            if ((this._Sta3n != value))
            {
                this._Sta3n = value;
            }
        }
    }

    [Column(Storage = "_MeansTestIndicator", DbType = "VarChar(50)")]
    public string MeansTestIndicator
    {
        get
        {
            return this._MeansTestIndicator;
        }
        set
        {
            if ((this._MeansTestIndicator != value))
            {
                this._MeansTestIndicator = value;
            }
        }
    }

    /// <summary>
    /// DateTime2 covers year 1 to 9999 at 100 ns precision, the same range as .NET DateTime. Values
    /// therefore round-trip without the 1753 lower bound of the older SQL datetime type. Values
    /// come back with DateTimeKind.Unspecified.
    /// </summary>
    [Column(Storage = "_AdmitDateTime", DbType = "DateTime2")]
    public System.Nullable<System.DateTime> AdmitDateTime
    {
        get
        {
            return this._AdmitDateTime;
        }
        set
        {
            // DateTime equality compares ticks only and ignores Kind. Assigning the same ticks
            // with a different Kind is treated as equal, and the stored Kind does not change.
            if ((this._AdmitDateTime != value))
            {
                this._AdmitDateTime = value;
            }
        }
    }

    [Column(Storage = "_AdmitVistaErrorDate", DbType = "VarChar(50)")]
    public string AdmitVistaErrorDate
    {
        get
        {
            return this._AdmitVistaErrorDate;
        }
        set
        {
            if ((this._AdmitVistaErrorDate != value))
            {
                this._AdmitVistaErrorDate = value;
            }
        }
    }

    /// <summary>
    /// All three ...TransformSID properties are long?, matching BigInt, while the ...DateSID
    /// properties are int?. Keep that difference when adding similar columns.
    /// </summary>
    [Column(Storage = "_AdmitDateTimeTransformSID", DbType = "BigInt")]
    public System.Nullable<long> AdmitDateTimeTransformSID
    {
        get
        {
            return this._AdmitDateTimeTransformSID;
        }
        set
        {
            if ((this._AdmitDateTimeTransformSID != value))
            {
                this._AdmitDateTimeTransformSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitDateSID", DbType = "Int")]
    public System.Nullable<int> AdmitDateSID
    {
        get
        {
            return this._AdmitDateSID;
        }
        set
        {
            if ((this._AdmitDateSID != value))
            {
                this._AdmitDateSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitSourceSID", DbType = "Int")]
    public System.Nullable<int> AdmitSourceSID
    {
        get
        {
            return this._AdmitSourceSID;
        }
        set
        {
            if ((this._AdmitSourceSID != value))
            {
                this._AdmitSourceSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitEligibilitySID", DbType = "Int")]
    public System.Nullable<int> AdmitEligibilitySID
    {
        get
        {
            return this._AdmitEligibilitySID;
        }
        set
        {
            if ((this._AdmitEligibilitySID != value))
            {
                this._AdmitEligibilitySID = value;
            }
        }
    }

    [Column(Storage = "_TransferFromFacility", DbType = "SmallInt")]
    public System.Nullable<short> TransferFromFacility
    {
        get
        {
            return this._TransferFromFacility;
        }
        set
        {
            if ((this._TransferFromFacility != value))
            {
                this._TransferFromFacility = value;
            }
        }
    }

    [Column(Storage = "_TransferFromFacilitySuffix", DbType = "VarChar(50)")]
    public string TransferFromFacilitySuffix
    {
        get
        {
            return this._TransferFromFacilitySuffix;
        }
        set
        {
            if ((this._TransferFromFacilitySuffix != value))
            {
                this._TransferFromFacilitySuffix = value;
            }
        }
    }

    [Column(Storage = "_SourceOfPayment", DbType = "VarChar(50)")]
    public string SourceOfPayment
    {
        get
        {
            return this._SourceOfPayment;
        }
        set
        {
            if ((this._SourceOfPayment != value))
            {
                this._SourceOfPayment = value;
            }
        }
    }

    [Column(Storage = "_SuicideSelfInflict", DbType = "VarChar(50)")]
    public string SuicideSelfInflict
    {
        get
        {
            return this._SuicideSelfInflict;
        }
        set
        {
            if ((this._SuicideSelfInflict != value))
            {
                this._SuicideSelfInflict = value;
            }
        }
    }

    [Column(Storage = "_PsychSeverity", DbType = "VarChar(50)")]
    public string PsychSeverity
    {
        get
        {
            return this._PsychSeverity;
        }
        set
        {
            if ((this._PsychSeverity != value))
            {
                this._PsychSeverity = value;
            }
        }
    }

    /// <summary>
    /// Stays int? to match the Int column, unlike the SmallInt discharge ratings. Changing either
    /// side's property type requires changing its DbType too.
    /// </summary>
    [Column(Storage = "_PsychFunctional", DbType = "Int")]
    public System.Nullable<int> PsychFunctional
    {
        get
        {
            return this._PsychFunctional;
        }
        set
        {
            if ((this._PsychFunctional != value))
            {
                this._PsychFunctional = value;
            }
        }
    }

    [Column(Storage = "_PsychHighLevel", DbType = "Int")]
    public System.Nullable<int> PsychHighLevel
    {
        get
        {
            return this._PsychHighLevel;
        }
        set
        {
            if ((this._PsychHighLevel != value))
            {
                this._PsychHighLevel = value;
            }
        }
    }

    [Column(Storage = "_TransmissionStatus", DbType = "VarChar(50)")]
    public string TransmissionStatus
    {
        get
        {
            return this._TransmissionStatus;
        }
        set
        {
            if ((this._TransmissionStatus != value))
            {
                this._TransmissionStatus = value;
            }
        }
    }

    [Column(Storage = "_DischargeFromFacility", DbType = "SmallInt")]
    public System.Nullable<short> DischargeFromFacility
    {
        get
        {
            return this._DischargeFromFacility;
        }
        set
        {
            if ((this._DischargeFromFacility != value))
            {
                this._DischargeFromFacility = value;
            }
        }
    }

    [Column(Storage = "_DischargeFromFacilitySuffix", DbType = "VarChar(50)")]
    public string DischargeFromFacilitySuffix
    {
        get
        {
            return this._DischargeFromFacilitySuffix;
        }
        set
        {
            if ((this._DischargeFromFacilitySuffix != value))
            {
                this._DischargeFromFacilitySuffix = value;
            }
        }
    }

    /// <summary>
    /// Reads the DateTime2 discharge column. Together with AdmitDateTime it is the usual input for
    /// date-range filters, which LINQ to SQL translates into SQL comparisons on this column.
    /// </summary>
    [Column(Storage = "_DischargeDateTime", DbType = "DateTime2")]
    public System.Nullable<System.DateTime> DischargeDateTime
    {
        get
        {
            return this._DischargeDateTime;
        }
        set
        {
            if ((this._DischargeDateTime != value))
            {
                this._DischargeDateTime = value;
            }
        }
    }

    [Column(Storage = "_DischargeVistaErrorDate", DbType = "VarChar(50)")]
    public string DischargeVistaErrorDate
    {
        get
        {
            return this._DischargeVistaErrorDate;
        }
        set
        {
            if ((this._DischargeVistaErrorDate != value))
            {
                this._DischargeVistaErrorDate = value;
            }
        }
    }

    [Column(Storage = "_DischargeDateTimeTransformSID", DbType = "BigInt")]
    public System.Nullable<long> DischargeDateTimeTransformSID
    {
        get
        {
            return this._DischargeDateTimeTransformSID;
        }
        set
        {
            if ((this._DischargeDateTimeTransformSID != value))
            {
                this._DischargeDateTimeTransformSID = value;
            }
        }
    }

    [Column(Storage = "_DischargeDateSID", DbType = "Int")]
    public System.Nullable<int> DischargeDateSID
    {
        get
        {
            return this._DischargeDateSID;
        }
        set
        {
            if ((this._DischargeDateSID != value))
            {
                this._DischargeDateSID = value;
            }
        }
    }

    [Column(Storage = "_DischargeStatus", DbType = "VarChar(50)")]
    public string DischargeStatus
    {
        get
        {
            return this._DischargeStatus;
        }
        set
        {
            if ((this._DischargeStatus != value))
            {
                this._DischargeStatus = value;
            }
        }
    }

    /// <summary>
    /// A one-character string from the VarChar(1) column becomes this char?. Setting the property
    /// to null maps back to a NULL column.
    /// </summary>
    [Column(Storage = "_OutpatientReferralFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> OutpatientReferralFlag
    {
        get
        {
            return this._OutpatientReferralFlag;
        }
        set
        {
            // The lifted char comparison is case-sensitive: 'a' over 'A' writes, and null over
            // null does not.
            if ((this._OutpatientReferralFlag != value))
            {
                this._OutpatientReferralFlag = value;
            }
        }
    }

    [Column(Storage = "_DispositionType", DbType = "VarChar(50)")]
    public string DispositionType
    {
        get
        {
            return this._DispositionType;
        }
        set
        {
            if ((this._DispositionType != value))
            {
                this._DispositionType = value;
            }
        }
    }

    [Column(Storage = "_PlaceOfDispositionSID", DbType = "Int")]
    public System.Nullable<int> PlaceOfDispositionSID
    {
        get
        {
            return this._PlaceOfDispositionSID;
        }
        set
        {
            if ((this._PlaceOfDispositionSID != value))
            {
                this._PlaceOfDispositionSID = value;
            }
        }
    }

    [Column(Storage = "_TransferToFacility", DbType = "SmallInt")]
    public System.Nullable<short> TransferToFacility
    {
        get
        {
            return this._TransferToFacility;
        }
        set
        {
            if ((this._TransferToFacility != value))
            {
                this._TransferToFacility = value;
            }
        }
    }

    [Column(Storage = "_TransferToFacilitySuffix", DbType = "VarChar(50)")]
    public string TransferToFacilitySuffix
    {
        get
        {
            return this._TransferToFacilitySuffix;
        }
        set
        {
            if ((this._TransferToFacilitySuffix != value))
            {
                this._TransferToFacilitySuffix = value;
            }
        }
    }

    [Column(Storage = "_ASIHDays", DbType = "SmallInt")]
    public System.Nullable<short> ASIHDays
    {
        get
        {
            return this._ASIHDays;
        }
        set
        {
            if ((this._ASIHDays != value))
            {
                this._ASIHDays = value;
            }
        }
    }

    [Column(Storage = "_CPStatus", DbType = "VarChar(50)")]
    public string CPStatus
    {
        get
        {
            return this._CPStatus;
        }
        set
        {
            if ((this._CPStatus != value))
            {
                this._CPStatus = value;
            }
        }
    }

    [Column(Storage = "_AbusedSubstanceSID", DbType = "Int")]
    public System.Nullable<int> AbusedSubstanceSID
    {
        get
        {
            return this._AbusedSubstanceSID;
        }
        set
        {
            if ((this._AbusedSubstanceSID != value))
            {
                this._AbusedSubstanceSID = value;
            }
        }
    }

    [Column(Storage = "_PrincipalDiagnosisICD9SID", DbType = "Int")]
    public System.Nullable<int> PrincipalDiagnosisICD9SID
    {
        get
        {
            return this._PrincipalDiagnosisICD9SID;
        }
        set
        {
            if ((this._PrincipalDiagnosisICD9SID != value))
            {
                this._PrincipalDiagnosisICD9SID = value;
            }
        }
    }

    [Column(Storage = "_PrincipalDiagnosisICD10SID", DbType = "Int")]
    public System.Nullable<int> PrincipalDiagnosisICD10SID
    {
        get
        {
            return this._PrincipalDiagnosisICD10SID;
        }
        set
        {
            if ((this._PrincipalDiagnosisICD10SID != value))
            {
                this._PrincipalDiagnosisICD10SID = value;
            }
        }
    }

    [Column(Storage = "_AdmitMASMovementTypeSID", DbType = "Int")]
    public System.Nullable<int> AdmitMASMovementTypeSID
    {
        get
        {
            return this._AdmitMASMovementTypeSID;
        }
        set
        {
            if ((this._AdmitMASMovementTypeSID != value))
            {
                this._AdmitMASMovementTypeSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitFacilityMovementTypeSID", DbType = "Int")]
    public System.Nullable<int> AdmitFacilityMovementTypeSID
    {
        get
        {
            return this._AdmitFacilityMovementTypeSID;
        }
        set
        {
            if ((this._AdmitFacilityMovementTypeSID != value))
            {
                this._AdmitFacilityMovementTypeSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitFromInstitutionSID", DbType = "Int")]
    public System.Nullable<int> AdmitFromInstitutionSID
    {
        get
        {
            return this._AdmitFromInstitutionSID;
        }
        set
        {
            if ((this._AdmitFromInstitutionSID != value))
            {
                this._AdmitFromInstitutionSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitWardLocationSID", DbType = "Int")]
    public System.Nullable<int> AdmitWardLocationSID
    {
        get
        {
            return this._AdmitWardLocationSID;
        }
        set
        {
            if ((this._AdmitWardLocationSID != value))
            {
                this._AdmitWardLocationSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitRoomBedSID", DbType = "Int")]
    public System.Nullable<int> AdmitRoomBedSID
    {
        get
        {
            return this._AdmitRoomBedSID;
        }
        set
        {
            if ((this._AdmitRoomBedSID != value))
            {
                this._AdmitRoomBedSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitDiagnosis", DbType = "VarChar(50)")]
    public string AdmitDiagnosis
    {
        get
        {
            return this._AdmitDiagnosis;
        }
        set
        {
            if ((this._AdmitDiagnosis != value))
            {
                this._AdmitDiagnosis = value;
            }
        }
    }

    [Column(Storage = "_AdmitForServiceConnectedFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> AdmitForServiceConnectedFlag
    {
        get
        {
            return this._AdmitForServiceConnectedFlag;
        }
        set
        {
            if ((this._AdmitForServiceConnectedFlag != value))
            {
                this._AdmitForServiceConnectedFlag = value;
            }
        }
    }

    [Column(Storage = "_AdmitRegulationSID", DbType = "Int")]
    public System.Nullable<int> AdmitRegulationSID
    {
        get
        {
            return this._AdmitRegulationSID;
        }
        set
        {
            if ((this._AdmitRegulationSID != value))
            {
                this._AdmitRegulationSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitASIHSequence", DbType = "SmallInt")]
    public System.Nullable<short> AdmitASIHSequence
    {
        get
        {
            return this._AdmitASIHSequence;
        }
        set
        {
            if ((this._AdmitASIHSequence != value))
            {
                this._AdmitASIHSequence = value;
            }
        }
    }

    [Column(Storage = "_ScheduledAdmissionFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> ScheduledAdmissionFlag
    {
        get
        {
            return this._ScheduledAdmissionFlag;
        }
        set
        {
            if ((this._ScheduledAdmissionFlag != value))
            {
                this._ScheduledAdmissionFlag = value;
            }
        }
    }

    [Column(Storage = "_AdmitEnteredByStaffSID", DbType = "Int")]
    public System.Nullable<int> AdmitEnteredByStaffSID
    {
        get
        {
            return this._AdmitEnteredByStaffSID;
        }
        set
        {
            if ((this._AdmitEnteredByStaffSID != value))
            {
                this._AdmitEnteredByStaffSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitEnteredOnDateTime", DbType = "DateTime2")]
    public System.Nullable<System.DateTime> AdmitEnteredOnDateTime
    {
        get
        {
            return this._AdmitEnteredOnDateTime;
        }
        set
        {
            if ((this._AdmitEnteredOnDateTime != value))
            {
                this._AdmitEnteredOnDateTime = value;
            }
        }
    }

    [Column(Storage = "_AdmitLastEditedByStaffSID", DbType = "Int")]
    public System.Nullable<int> AdmitLastEditedByStaffSID
    {
        get
        {
            return this._AdmitLastEditedByStaffSID;
        }
        set
        {
            if ((this._AdmitLastEditedByStaffSID != value))
            {
                this._AdmitLastEditedByStaffSID = value;
            }
        }
    }

    [Column(Storage = "_AdmitLastEditedOnDateTime", DbType = "DateTime2")]
    public System.Nullable<System.DateTime> AdmitLastEditedOnDateTime
    {
        get
        {
            return this._AdmitLastEditedOnDateTime;
        }
        set
        {
            if ((this._AdmitLastEditedOnDateTime != value))
            {
                this._AdmitLastEditedOnDateTime = value;
            }
        }
    }

    [Column(Storage = "_DischargeMASMovementTypeSID", DbType = "Int")]
    public System.Nullable<int> DischargeMASMovementTypeSID
    {
        get
        {
            return this._DischargeMASMovementTypeSID;
        }
        set
        {
            if ((this._DischargeMASMovementTypeSID != value))
            {
                this._DischargeMASMovementTypeSID = value;
            }
        }
    }

    [Column(Storage = "_DischargeFacilityMovementTypeSID", DbType = "Int")]
    public System.Nullable<int> DischargeFacilityMovementTypeSID
    {
        get
        {
            return this._DischargeFacilityMovementTypeSID;
        }
        set
        {
            if ((this._DischargeFacilityMovementTypeSID != value))
            {
                this._DischargeFacilityMovementTypeSID = value;
            }
        }
    }

    [Column(Storage = "_DischargeToInstitutionSID", DbType = "Int")]
    public System.Nullable<int> DischargeToInstitutionSID
    {
        get
        {
            return this._DischargeToInstitutionSID;
        }
        set
        {
            if ((this._DischargeToInstitutionSID != value))
            {
                this._DischargeToInstitutionSID = value;
            }
        }
    }

    [Column(Storage = "_DischargeAttendingPhysicianSID", DbType = "Int")]
    public System.Nullable<int> DischargeAttendingPhysicianSID
    {
        get
        {
            return this._DischargeAttendingPhysicianSID;
        }
        set
        {
            if ((this._DischargeAttendingPhysicianSID != value))
            {
                this._DischargeAttendingPhysicianSID = value;
            }
        }
    }

    [Column(Storage = "_DischargeASIHSequence", DbType = "SmallInt")]
    public System.Nullable<short> DischargeASIHSequence
    {
        get
        {
            return this._DischargeASIHSequence;
        }
        set
        {
            if ((this._DischargeASIHSequence != value))
            {
                this._DischargeASIHSequence = value;
            }
        }
    }

    [Column(Storage = "_DischargeEnteredByStaffSID", DbType = "Int")]
    public System.Nullable<int> DischargeEnteredByStaffSID
    {
        get
        {
            return this._DischargeEnteredByStaffSID;
        }
        set
        {
            if ((this._DischargeEnteredByStaffSID != value))
            {
                this._DischargeEnteredByStaffSID = value;
            }
        }
    }

    [Column(Storage = "_DischargeEnteredOnDateTime", DbType = "DateTime2")]
    public System.Nullable<System.DateTime> DischargeEnteredOnDateTime
    {
        get
        {
            return this._DischargeEnteredOnDateTime;
        }
        set
        {
            if ((this._DischargeEnteredOnDateTime != value))
            {
                this._DischargeEnteredOnDateTime = value;
            }
        }
    }

    [Column(Storage = "_DischargeLastEditedByStaffSID", DbType = "Int")]
    public System.Nullable<int> DischargeLastEditedByStaffSID
    {
        get
        {
            return this._DischargeLastEditedByStaffSID;
        }
        set
        {
            if ((this._DischargeLastEditedByStaffSID != value))
            {
                this._DischargeLastEditedByStaffSID = value;
            }
        }
    }

    [Column(Storage = "_DischargeLastEditedOnDateTime", DbType = "DateTime2")]
    public System.Nullable<System.DateTime> DischargeLastEditedOnDateTime
    {
        get
        {
            return this._DischargeLastEditedOnDateTime;
        }
        set
        {
            if ((this._DischargeLastEditedOnDateTime != value))
            {
                this._DischargeLastEditedOnDateTime = value;
            }
        }
    }

    /// <summary>
    /// short? matches SmallInt, while the similarly named DischargeWardCDR below is int?. Check the
    /// types before comparing or copying between them.
    /// </summary>
    [Column(Storage = "_SpecialtyCDR", DbType = "SmallInt")]
    public System.Nullable<short> SpecialtyCDR
    {
        get
        {
            return this._SpecialtyCDR;
        }
        set
        {
            if ((this._SpecialtyCDR != value))
            {
                this._SpecialtyCDR = value;
            }
        }
    }

    [Column(Storage = "_TransmitFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> TransmitFlag
    {
        get
        {
            return this._TransmitFlag;
        }
        set
        {
            if ((this._TransmitFlag != value))
            {
                this._TransmitFlag = value;
            }
        }
    }

    [Column(Storage = "_DischargeFromSpecialtySID", DbType = "Int")]
    public System.Nullable<int> DischargeFromSpecialtySID
    {
        get
        {
            return this._DischargeFromSpecialtySID;
        }
        set
        {
            if ((this._DischargeFromSpecialtySID != value))
            {
                this._DischargeFromSpecialtySID = value;
            }
        }
    }

    [Column(Storage = "_DischargeFromService", DbType = "VarChar(50)")]
    public string DischargeFromService
    {
        get
        {
            return this._DischargeFromService;
        }
        set
        {
            if ((this._DischargeFromService != value))
            {
                this._DischargeFromService = value;
            }
        }
    }

    [Column(Storage = "_DischargeDRGSID", DbType = "Int")]
    public System.Nullable<int> DischargeDRGSID
    {
        get
        {
            return this._DischargeDRGSID;
        }
        set
        {
            if ((this._DischargeDRGSID != value))
            {
                this._DischargeDRGSID = value;
            }
        }
    }

    /// <summary>
    /// Length-of-stay values read as short?. Sums and averages over many rows should be accumulated
    /// in a wider type to avoid the wrap shown for _LOSInService.
    /// </summary>
    [Column(Storage = "_LOSInService", DbType = "SmallInt")]
    public System.Nullable<short> LOSInService
    {
        get
        {
            return this._LOSInService;
        }
        set
        {
            if ((this._LOSInService != value))
            {
                this._LOSInService = value;
            }
        }
    }

    [Column(Storage = "_LOSCumulative", DbType = "SmallInt")]
    public System.Nullable<short> LOSCumulative
    {
        get
        {
            return this._LOSCumulative;
        }
        set
        {
            if ((this._LOSCumulative != value))
            {
                this._LOSCumulative = value;
            }
        }
    }

    [Column(Storage = "_ProviderSID", DbType = "Int")]
    public System.Nullable<int> ProviderSID
    {
        get
        {
            return this._ProviderSID;
        }
        set
        {
            if ((this._ProviderSID != value))
            {
                this._ProviderSID = value;
            }
        }
    }

    [Column(Storage = "_DischargeSuicideSelfInflict", DbType = "VarChar(50)")]
    public string DischargeSuicideSelfInflict
    {
        get
        {
            return this._DischargeSuicideSelfInflict;
        }
        set
        {
            if ((this._DischargeSuicideSelfInflict != value))
            {
                this._DischargeSuicideSelfInflict = value;
            }
        }
    }

    [Column(Storage = "_DischargePsychSeverity", DbType = "VarChar(50)")]
    public string DischargePsychSeverity
    {
        get
        {
            return this._DischargePsychSeverity;
        }
        set
        {
            if ((this._DischargePsychSeverity != value))
            {
                this._DischargePsychSeverity = value;
            }
        }
    }

    /// <summary>
    /// SmallInt here against Int for the admit-side PsychFunctional, so a change between admit and
    /// discharge is computed in int, with null if either side is NULL.
    /// </summary>
    [Column(Storage = "_DischargePsychFunctional", DbType = "SmallInt")]
    public System.Nullable<short> DischargePsychFunctional
    {
        get
        {
            return this._DischargePsychFunctional;
        }
        set
        {
            if ((this._DischargePsychFunctional != value))
            {
                this._DischargePsychFunctional = value;
            }
        }
    }

    [Column(Storage = "_DischargePsychHighLevel", DbType = "SmallInt")]
    public System.Nullable<short> DischargePsychHighLevel
    {
        get
        {
            return this._DischargePsychHighLevel;
        }
        set
        {
            if ((this._DischargePsychHighLevel != value))
            {
                this._DischargePsychHighLevel = value;
            }
        }
    }

    [Column(Storage = "_LeaveDays", DbType = "SmallInt")]
    public System.Nullable<short> LeaveDays
    {
        get
        {
            return this._LeaveDays;
        }
        set
        {
            if ((this._LeaveDays != value))
            {
                this._LeaveDays = value;
            }
        }
    }

    [Column(Storage = "_DischargeAbusedSubstanceSID", DbType = "Int")]
    public System.Nullable<int> DischargeAbusedSubstanceSID
    {
        get
        {
            return this._DischargeAbusedSubstanceSID;
        }
        set
        {
            if ((this._DischargeAbusedSubstanceSID != value))
            {
                this._DischargeAbusedSubstanceSID = value;
            }
        }
    }

    [Column(Storage = "_PassDays", DbType = "SmallInt")]
    public System.Nullable<short> PassDays
    {
        get
        {
            return this._PassDays;
        }
        set
        {
            if ((this._PassDays != value))
            {
                this._PassDays = value;
            }
        }
    }

    [Column(Storage = "_FirstClosedOutDateTime", DbType = "DateTime2")]
    public System.Nullable<System.DateTime> FirstClosedOutDateTime
    {
        get
        {
            return this._FirstClosedOutDateTime;
        }
        set
        {
            if ((this._FirstClosedOutDateTime != value))
            {
                this._FirstClosedOutDateTime = value;
            }
        }
    }

    [Column(Storage = "_FirstClosedOutVistaErrorDate", DbType = "VarChar(50)")]
    public string FirstClosedOutVistaErrorDate
    {
        get
        {
            return this._FirstClosedOutVistaErrorDate;
        }
        set
        {
            if ((this._FirstClosedOutVistaErrorDate != value))
            {
                this._FirstClosedOutVistaErrorDate = value;
            }
        }
    }

    [Column(Storage = "_FirstClosedOutDateTimeTransformSID", DbType = "BigInt")]
    public System.Nullable<long> FirstClosedOutDateTimeTransformSID
    {
        get
        {
            return this._FirstClosedOutDateTimeTransformSID;
        }
        set
        {
            if ((this._FirstClosedOutDateTimeTransformSID != value))
            {
                this._FirstClosedOutDateTimeTransformSID = value;
            }
        }
    }

    /// <summary>
    /// First of the nine exposure flags. Each property from here to SWAsiaConditionsFlag follows
    /// the same char? pattern and maps a column of the same name.
    /// </summary>
    [Column(Storage = "_AgentOrangeFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> AgentOrangeFlag
    {
        get
        {
            return this._AgentOrangeFlag;
        }
        set
        {
            if ((this._AgentOrangeFlag != value))
            {
                this._AgentOrangeFlag = value;
            }
        }
    }

    [Column(Storage = "_CombatFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> CombatFlag
    {
        get
        {
            return this._CombatFlag;
        }
        set
        {
            if ((this._CombatFlag != value))
            {
                this._CombatFlag = value;
            }
        }
    }

    [Column(Storage = "_HeadNeckCancerFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> HeadNeckCancerFlag
    {
        get
        {
            return this._HeadNeckCancerFlag;
        }
        set
        {
            if ((this._HeadNeckCancerFlag != value))
            {
                this._HeadNeckCancerFlag = value;
            }
        }
    }

    [Column(Storage = "_IonizingRadiationFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> IonizingRadiationFlag
    {
        get
        {
            return this._IonizingRadiationFlag;
        }
        set
        {
            if ((this._IonizingRadiationFlag != value))
            {
                this._IonizingRadiationFlag = value;
            }
        }
    }

    [Column(Storage = "_LegionnairesDiseaseFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> LegionnairesDiseaseFlag
    {
        get
        {
            return this._LegionnairesDiseaseFlag;
        }
        set
        {
            if ((this._LegionnairesDiseaseFlag != value))
            {
                this._LegionnairesDiseaseFlag = value;
            }
        }
    }

    [Column(Storage = "_MilitarySexualTraumaFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> MilitarySexualTraumaFlag
    {
        get
        {
            return this._MilitarySexualTraumaFlag;
        }
        set
        {
            if ((this._MilitarySexualTraumaFlag != value))
            {
                this._MilitarySexualTraumaFlag = value;
            }
        }
    }

    [Column(Storage = "_ServiceConnectedFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> ServiceConnectedFlag
    {
        get
        {
            return this._ServiceConnectedFlag;
        }
        set
        {
            if ((this._ServiceConnectedFlag != value))
            {
                this._ServiceConnectedFlag = value;
            }
        }
    }

    [Column(Storage = "_SHADFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> SHADFlag
    {
        get
        {
            return this._SHADFlag;
        }
        set
        {
            if ((this._SHADFlag != value))
            {
                this._SHADFlag = value;
            }
        }
    }

    [Column(Storage = "_SWAsiaConditionsFlag", DbType = "VarChar(1)")]
    public System.Nullable<char> SWAsiaConditionsFlag
    {
        get
        {
            return this._SWAsiaConditionsFlag;
        }
        set
        {
            if ((this._SWAsiaConditionsFlag != value))
            {
                this._SWAsiaConditionsFlag = value;
            }
        }
    }

    [Column(Storage = "_DischargeWardLocationSID", DbType = "Int")]
    public System.Nullable<int> DischargeWardLocationSID
    {
        get
        {
            return this._DischargeWardLocationSID;
        }
        set
        {
            if ((this._DischargeWardLocationSID != value))
            {
                this._DischargeWardLocationSID = value;
            }
        }
    }

    /// <summary>
    /// Typed int? to match its Int column, unlike SpecialtyCDR, which is SmallInt.
    /// </summary>
    [Column(Storage = "_DischargeWardCDR", DbType = "Int")]
    public System.Nullable<int> DischargeWardCDR
    {
        get
        {
            return this._DischargeWardCDR;
        }
        set
        {
            if ((this._DischargeWardCDR != value))
            {
                this._DischargeWardCDR = value;
            }
        }
    }

    /// <summary>
    /// The last mapped column. A new column needs a new field, a property with a Column attribute
    /// whose Storage names that field, and a DbType that matches the SQL type.
    /// </summary>
    [Column(Storage = "_DischargeSpecialtySID", DbType = "Int")]
    public System.Nullable<int> DischargeSpecialtySID
    {
        get
        {
            return this._DischargeSpecialtySID;
        }
        set
        {
            if ((this._DischargeSpecialtySID != value))
            {
                this._DischargeSpecialtySID = value;
            }
        }
    }

}
