/*
 * Lets LINQ to SQL read rows of the patient view as objects. A DataContext creates each object
 * through the empty constructor, then writes every result column straight into the private field
 * named by that column's Storage setting, so no setter runs while rows load. Columns declared NOT
 * NULL are plain int, short or char; every other value column is a Nullable wrapper or a string.
 * No member is marked as a primary key, so the DataContext keeps no object identity for these rows
 * and will not insert, update or delete them, and property setters change only the in-memory copy.
 * No member calls another, so members can be read or set in any order.
 */
using System;
using System.Data.Linq.Mapping;

/// <summary>
/// Name includes the schema prefix, so LINQ to SQL queries the view exactly as spelled here. The
/// class name plays no part once Name is given: renaming the class leaves the mapping intact, but
/// renaming the view means changing this string.
/// </summary>
[Table(Name="MSSR.MSSR_PATIENT_PDX_VIEW")]
public class MSSR_PATIENT_PDX_VIEW
{

	/// <summary>
	/// Each private field below is the Storage target named in its property's Column attribute, and
	/// LINQ to SQL writes query results straight into it. Renaming a field without changing that
	/// Storage string breaks the mapping at runtime. This field is a plain int, so it reads 0 until
	/// a row is loaded.
	/// </summary>
	private int _PatientSID;

	private string _PatientIEN;

	/// <summary>
	/// Plain short to match SmallInt NOT NULL: it holds -32768 to 32767 and reads 0 on a hand-made
	/// instance.
	/// </summary>
	private short _Sta3n;

	private string _PatientName;

	private string _PatientLastName;

	private string _PatientFirstName;

	/// <summary>
	/// PatientSSN and ScrSSN are two separate columns. The class never derives one from the other,
	/// so a filter on one tells nothing about the other.
	/// </summary>
	private string _PatientSSN;

	private string _ScrSSN;

	private string _StreetAddress1;

	private string _StreetAddress2;

	private string _StreetAddress3;

	private string _City;

	private string _Zip;

	private string _Zip4;

	private string _PostalCode;

	private string _Province;

	private string _Country;

	private string _PhoneResidence;

	private string _PhoneWork;

	private string _PhoneCellular;

	private string _MothersMaidenName;

	/// <summary>
	/// DateOfDeath and DateOfDeathText load side by side. The class never parses the text or
	/// formats the date, so the two agree only as far as the view keeps them in step.
	/// </summary>
	private Nullable<System.DateTime> _DateOfDeath;

	private string _DateOfDeathText;

	private string _EmailAddress;

	private string _BadAddressIndicator;

	/// <summary>
	/// Every Char(1) column except OpCode maps to Nullable&lt;char&gt;, so a database NULL arrives
	/// as null rather than as a default character. In a query, compare these with a char literal in
	/// single quotes; comparing with a string does not compile.
	/// </summary>
	private Nullable<char> _ExcludeFromFacilityDirectoryFlag;

	/// <summary>
	/// Columns named as IEN and SID pairs are mapped one by one. This class neither checks one
	/// against the other nor fills one from the other, so either can be null while its partner is
	/// set.
	/// </summary>
	private string _AddressChangeInstitutionIEN;

	private Nullable<int> _AddressChangeInstitutionSID;

	private string _AddressChangeStaffIEN;

	private Nullable<int> _AddressChangeStaffSID;

	private Nullable<System.DateTime> _NOKPrimaryChangeDateTime;

	private Nullable<System.DateTime> _NOKSecondaryChangeDateTime;

	private string _NOKRelationshipToPatient;

	private Nullable<char> _NOKDesigneeSameAsFlag;

	private Nullable<char> _NOKEmergencyContactSameAsFlag;

	private Nullable<char> _TemporaryAddressActiveFlag;

	private Nullable<System.DateTime> _TemporaryAddressLastEditedDateTime;

	private string _TemporaryAddressChangeInstitutionIEN;

	private Nullable<int> _TemporaryAddressChangeInstitutionSID;

	/// <summary>
	/// The start and end of the temporary address are loaded independently. Nothing here requires
	/// the end to follow the start, and either may be null, so a range test must allow for a
	/// missing bound.
	/// </summary>
	private Nullable<System.DateTime> _TemporaryAddressStartDate;

	private Nullable<System.DateTime> _TemporaryAddressEndDate;

	private Nullable<char> _ConfidentialAddressActiveFlag;

	private Nullable<char> _CatastrophicallyDisabledFlag;

	private Nullable<System.DateTime> _CatastrophicallyDisabledDecisionDate;

	private Nullable<System.DateTime> _CatastrophicallyDisabledReviewedDate;

	private string _CatastrophicallyDisabledDeterminingInstitutionIEN;

	private Nullable<int> _CatastrophicallyDisabledDeterminingInstitutionSID;

	private string _CatastrophicallyDisabledDeterminationType;

	private string _CurrentPurpleHeartDecisionType;

	private string _CurrentPurpleHeartStatus;

	private string _PurpleHeartInstitutionIEN;

	private Nullable<int> _PurpleHeartInstitutionSID;

	private string _PatientICNChecksum;

	private string _MedicaidNumber;

	private Nullable<char> _Gender;

	/// <summary>
	/// Age is a stored Decimal(18,0) column, not computed from DateOfBirth, so it holds whatever
	/// the view returned at query time. A row loaded with Age 64 still reads 64 after a birthday
	/// passes, until it is queried again.
	/// </summary>
	private Nullable<decimal> _Age;

	private string _StateIEN;

	private Nullable<int> _StateSID;

	private string _State;

	private string _County;

	private Nullable<char> _Deceased;

	private string _PatientICN;

	private Nullable<char> _PseudoSSNFlag;

	private string _PeriodOfService;

	private string _CurrentMeansTestStatusIEN;

	private string _MaritalStatusIEN;

	private Nullable<int> _MaritalStatusSID;

	private string _MaritalStatus;

	/// <summary>
	/// The setter accepts any int, including negative values or values above 100; the only limit is
	/// what the view supplies.
	/// </summary>
	private Nullable<int> _PercentServiceConnect;

	private Nullable<char> _InsuranceCoverageFlag;

	private string _ReligionIEN;

	private Nullable<int> _ReligionSID;

	private string _Religion;

	private Nullable<char> _AgentOrangeExposureFlag;

	private Nullable<char> _AgentOrangeLocationCode;

	private Nullable<char> _IonizingRadiationExposureFlag;

	private Nullable<char> _VeteranFlag;

	private Nullable<char> _CombatFlag;

	private Nullable<System.DateTime> _CombatEndDate;

	private Nullable<char> _TestPatientFlag;

	private string _SpinalCordInjuryType;

	private string _ERI;

	private Nullable<System.DateTime> _EnteredIntoFileDate;

	private string _EligibilityIEN;

	private string _EligibilityCodeIEN;

	private Nullable<int> _EligibilitySID;

	private string _Eligibility;

	private string _EligibilityVACode;

	/// <summary>
	/// DateOfBirth and DateOfBirthText are separate columns, and nothing stops one being null while
	/// the other holds a value. Code that displays a birth date has to choose which one to read.
	/// </summary>
	private Nullable<System.DateTime> _DateOfBirth;

	private string _DateOfBirthText;

	private Nullable<char> _SensitiveFlag;

	private Nullable<System.DateTime> _LastServiceEntryDate;

	private Nullable<System.DateTime> _LastServiceSeparationDate;

	private string _PreferredInstitutionIEN;

	private Nullable<int> _PreferredInstitutionSID;

	private string _POWServicePeriodIEN;

	private string _POWLocationIEN;

	private Nullable<char> _POWFlag;

	/// <summary>
	/// The POW and combat From/To values are VarChar strings, not DateTime. Ordering or comparing
	/// them in a query is by text, so "10" sorts before "9", and this class offers no conversion to
	/// a date.
	/// </summary>
	private string _POWFromVistaDate;

	private string _POWToVistaDate;

	private string _CombatServicePeriodIEN;

	private string _CombatFromVistaDate;

	private string _CombatToVistaDate;

	private Nullable<char> _CDWPossibleTestPatientFlag;

	private Nullable<int> _ETLBatchID;

	/// <summary>
	/// Plain char for Char(1) NOT NULL. A new instance holds '\0' here, and a row whose column came
	/// back NULL would fail to load, because char cannot hold null.
	/// </summary>
	private char _OpCode;

	private Nullable<System.DateTime> _VistaCreateDate;

	private Nullable<System.DateTime> _VistaEditDate;

	/// <summary>
	/// LINQ to SQL needs this public parameterless constructor to create each row object before
	/// filling its fields. It sets nothing, so a hand-made instance starts with null strings and
	/// nullables, 0 for PatientSID and Sta3n, and '\0' for OpCode.
	/// </summary>
	public MSSR_PATIENT_PDX_VIEW()
	{
	}

	/// <summary>
	/// Int NOT NULL maps to a non-nullable int. If the view ever returned NULL here, materializing
	/// the row would throw an InvalidOperationException rather than produce 0.
	/// </summary>
	[Column(Storage="_PatientSID", DbType="Int NOT NULL")]
	public int PatientSID
	{
		get
		{
			return this._PatientSID;
		}
		// Setters run only when code assigns the property; loading from the database goes through
		// Storage instead. Any logic added to a setter would therefore never apply to fetched
		// rows.
		set
		{
			// The inequality test skips the write when the value is unchanged. The class raises no
			// change notifications, so the end state is the same as an unconditional assignment.
			if ((this._PatientSID != value))
			{
				this._PatientSID = value;
			}
		}
	}

	/// <summary>
	/// CanBeNull=false records in the mapping that this column never holds NULL. It adds no check
	/// to the setter, so code can still assign null to this string in memory.
	/// </summary>
	[Column(Storage="_PatientIEN", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
	public string PatientIEN
	{
		get
		{
			return this._PatientIEN;
		}
		set
		{
			// String != compares contents ordinally, so assigning an equal string held in a
			// different instance keeps the existing reference.
			if ((this._PatientIEN != value))
			{
				this._PatientIEN = value;
			}
		}
	}

	[Column(Storage="_Sta3n", DbType="SmallInt NOT NULL")]
	public short Sta3n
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

	/// <summary>
	/// PatientName is mapped apart from PatientLastName and PatientFirstName. Nothing here joins
	/// the parts into the full name or splits the full name, so the three can disagree.
	/// </summary>
	[Column(Storage="_PatientName", DbType="VarChar(100)")]
	public string PatientName
	{
		get
		{
			return this._PatientName;
		}
		set
		{
			if ((this._PatientName != value))
			{
				this._PatientName = value;
			}
		}
	}

	[Column(Storage="_PatientLastName", DbType="VarChar(50)")]
	public string PatientLastName
	{
		get
		{
			return this._PatientLastName;
		}
		set
		{
			if ((this._PatientLastName != value))
			{
				this._PatientLastName = value;
			}
		}
	}

	[Column(Storage="_PatientFirstName", DbType="VarChar(50)")]
	public string PatientFirstName
	{
		get
		{
			return this._PatientFirstName;
		}
		set
		{
			if ((this._PatientFirstName != value))
			{
				this._PatientFirstName = value;
			}
		}
	}

	[Column(Storage="_PatientSSN", DbType="VarChar(50)")]
	public string PatientSSN
	{
		get
		{
			return this._PatientSSN;
		}
		set
		{
			if ((this._PatientSSN != value))
			{
				this._PatientSSN = value;
			}
		}
	}

	[Column(Storage="_ScrSSN", DbType="VarChar(50)")]
	public string ScrSSN
	{
		get
		{
			return this._ScrSSN;
		}
		set
		{
			if ((this._ScrSSN != value))
			{
				this._ScrSSN = value;
			}
		}
	}

	[Column(Storage="_StreetAddress1", DbType="VarChar(50)")]
	public string StreetAddress1
	{
		get
		{
			return this._StreetAddress1;
		}
		set
		{
			if ((this._StreetAddress1 != value))
			{
				this._StreetAddress1 = value;
			}
		}
	}

	[Column(Storage="_StreetAddress2", DbType="VarChar(50)")]
	public string StreetAddress2
	{
		get
		{
			return this._StreetAddress2;
		}
		set
		{
			if ((this._StreetAddress2 != value))
			{
				this._StreetAddress2 = value;
			}
		}
	}

	[Column(Storage="_StreetAddress3", DbType="VarChar(50)")]
	public string StreetAddress3
	{
		get
		{
			return this._StreetAddress3;
		}
		set
		{
			if ((this._StreetAddress3 != value))
			{
				this._StreetAddress3 = value;
			}
		}
	}

	[Column(Storage="_City", DbType="VarChar(50)")]
	public string City
	{
		get
		{
			return this._City;
		}
		set
		{
			if ((this._City != value))
			{
				this._City = value;
			}
		}
	}

	[Column(Storage="_Zip", DbType="VarChar(50)")]
	public string Zip
	{
		get
		{
			return this._Zip;
		}
		set
		{
			if ((this._Zip != value))
			{
				this._Zip = value;
			}
		}
	}

	[Column(Storage="_Zip4", DbType="VarChar(50)")]
	public string Zip4
	{
		get
		{
			return this._Zip4;
		}
		set
		{
			if ((this._Zip4 != value))
			{
				this._Zip4 = value;
			}
		}
	}

	[Column(Storage="_PostalCode", DbType="VarChar(50)")]
	public string PostalCode
	{
		get
		{
			return this._PostalCode;
		}
		set
		{
			if ((this._PostalCode != value))
			{
				this._PostalCode = value;
			}
		}
	}

	[Column(Storage="_Province", DbType="VarChar(50)")]
	public string Province
	{
		get
		{
			return this._Province;
		}
		set
		{
			if ((this._Province != value))
			{
				this._Province = value;
			}
		}
	}

	/// <summary>
	/// The length in DbType is not enforced when a value is assigned, so a longer string is kept in
	/// memory. Because these rows are never written back, the length only describes the view's
	/// column.
	/// </summary>
	[Column(Storage="_Country", DbType="VarChar(100)")]
	public string Country
	{
		get
		{
			return this._Country;
		}
		set
		{
			if ((this._Country != value))
			{
				this._Country = value;
			}
		}
	}

	[Column(Storage="_PhoneResidence", DbType="VarChar(50)")]
	public string PhoneResidence
	{
		get
		{
			return this._PhoneResidence;
		}
		set
		{
			if ((this._PhoneResidence != value))
			{
				this._PhoneResidence = value;
			}
		}
	}

	[Column(Storage="_PhoneWork", DbType="VarChar(50)")]
	public string PhoneWork
	{
		get
		{
			return this._PhoneWork;
		}
		set
		{
			if ((this._PhoneWork != value))
			{
				this._PhoneWork = value;
			}
		}
	}

	[Column(Storage="_PhoneCellular", DbType="VarChar(50)")]
	public string PhoneCellular
	{
		get
		{
			return this._PhoneCellular;
		}
		set
		{
			if ((this._PhoneCellular != value))
			{
				this._PhoneCellular = value;
			}
		}
	}

	[Column(Storage="_MothersMaidenName", DbType="VarChar(50)")]
	public string MothersMaidenName
	{
		get
		{
			return this._MothersMaidenName;
		}
		set
		{
			if ((this._MothersMaidenName != value))
			{
				this._MothersMaidenName = value;
			}
		}
	}

	/// <summary>
	/// The DateTime DbType makes LINQ to SQL send query parameters for this column as SQL datetime,
	/// whose range is narrower than .NET DateTime. Comparing it with DateTime.MinValue makes the
	/// query fail with an overflow.
	/// </summary>
	[Column(Storage="_DateOfDeath", DbType="DateTime")]
	public Nullable<System.DateTime> DateOfDeath
	{
		get
		{
			return this._DateOfDeath;
		}
		set
		{
			// For Nullable<DateTime>, != is lifted. null against null counts as equal, so
			// assigning null over null is skipped, while null against any date counts as unequal,
			// so assigning a date over null stores it.
			if ((this._DateOfDeath != value))
			{
				this._DateOfDeath = value;
			}
		}
	}

	[Column(Storage="_DateOfDeathText", DbType="VarChar(50)")]
	public string DateOfDeathText
	{
		get
		{
			return this._DateOfDeathText;
		}
		set
		{
			if ((this._DateOfDeathText != value))
			{
				this._DateOfDeathText = value;
			}
		}
	}

	[Column(Storage="_EmailAddress", DbType="VarChar(50)")]
	public string EmailAddress
	{
		get
		{
			return this._EmailAddress;
		}
		set
		{
			if ((this._EmailAddress != value))
			{
				this._EmailAddress = value;
			}
		}
	}

	[Column(Storage="_BadAddressIndicator", DbType="VarChar(50)")]
	public string BadAddressIndicator
	{
		get
		{
			return this._BadAddressIndicator;
		}
		set
		{
			if ((this._BadAddressIndicator != value))
			{
				this._BadAddressIndicator = value;
			}
		}
	}

	/// <summary>
	/// The class does not act on this flag or any other. Leaving flagged rows out has to happen in
	/// the query that uses these properties.
	/// </summary>
	[Column(Storage="_ExcludeFromFacilityDirectoryFlag", DbType="Char(1)")]
	public Nullable<char> ExcludeFromFacilityDirectoryFlag
	{
		get
		{
			return this._ExcludeFromFacilityDirectoryFlag;
		}
		set
		{
			if ((this._ExcludeFromFacilityDirectoryFlag != value))
			{
				this._ExcludeFromFacilityDirectoryFlag = value;
			}
		}
	}

	[Column(Storage="_AddressChangeInstitutionIEN", DbType="VarChar(50)")]
	public string AddressChangeInstitutionIEN
	{
		get
		{
			return this._AddressChangeInstitutionIEN;
		}
		set
		{
			if ((this._AddressChangeInstitutionIEN != value))
			{
				this._AddressChangeInstitutionIEN = value;
			}
		}
	}

	/// <summary>
	/// Reading .Value on one of these nullable SIDs throws when it is null. HasValue, or
	/// GetValueOrDefault (which gives 0), avoids that.
	/// </summary>
	[Column(Storage="_AddressChangeInstitutionSID", DbType="Int")]
	public Nullable<int> AddressChangeInstitutionSID
	{
		get
		{
			return this._AddressChangeInstitutionSID;
		}
		set
		{
			if ((this._AddressChangeInstitutionSID != value))
			{
				this._AddressChangeInstitutionSID = value;
			}
		}
	}

	[Column(Storage="_AddressChangeStaffIEN", DbType="VarChar(50)")]
	public string AddressChangeStaffIEN
	{
		get
		{
			return this._AddressChangeStaffIEN;
		}
		set
		{
			if ((this._AddressChangeStaffIEN != value))
			{
				this._AddressChangeStaffIEN = value;
			}
		}
	}

	[Column(Storage="_AddressChangeStaffSID", DbType="Int")]
	public Nullable<int> AddressChangeStaffSID
	{
		get
		{
			return this._AddressChangeStaffSID;
		}
		set
		{
			if ((this._AddressChangeStaffSID != value))
			{
				this._AddressChangeStaffSID = value;
			}
		}
	}

	[Column(Storage="_NOKPrimaryChangeDateTime", DbType="DateTime")]
	public Nullable<System.DateTime> NOKPrimaryChangeDateTime
	{
		get
		{
			return this._NOKPrimaryChangeDateTime;
		}
		set
		{
			if ((this._NOKPrimaryChangeDateTime != value))
			{
				this._NOKPrimaryChangeDateTime = value;
			}
		}
	}

	[Column(Storage="_NOKSecondaryChangeDateTime", DbType="DateTime")]
	public Nullable<System.DateTime> NOKSecondaryChangeDateTime
	{
		get
		{
			return this._NOKSecondaryChangeDateTime;
		}
		set
		{
			if ((this._NOKSecondaryChangeDateTime != value))
			{
				this._NOKSecondaryChangeDateTime = value;
			}
		}
	}

	[Column(Storage="_NOKRelationshipToPatient", DbType="VarChar(50)")]
	public string NOKRelationshipToPatient
	{
		get
		{
			return this._NOKRelationshipToPatient;
		}
		set
		{
			if ((this._NOKRelationshipToPatient != value))
			{
				this._NOKRelationshipToPatient = value;
			}
		}
	}

	[Column(Storage="_NOKDesigneeSameAsFlag", DbType="Char(1)")]
	public Nullable<char> NOKDesigneeSameAsFlag
	{
		get
		{
			return this._NOKDesigneeSameAsFlag;
		}
		set
		{
			if ((this._NOKDesigneeSameAsFlag != value))
			{
				this._NOKDesigneeSameAsFlag = value;
			}
		}
	}

	[Column(Storage="_NOKEmergencyContactSameAsFlag", DbType="Char(1)")]
	public Nullable<char> NOKEmergencyContactSameAsFlag
	{
		get
		{
			return this._NOKEmergencyContactSameAsFlag;
		}
		set
		{
			if ((this._NOKEmergencyContactSameAsFlag != value))
			{
				this._NOKEmergencyContactSameAsFlag = value;
			}
		}
	}

	[Column(Storage="_TemporaryAddressActiveFlag", DbType="Char(1)")]
	public Nullable<char> TemporaryAddressActiveFlag
	{
		get
		{
			return this._TemporaryAddressActiveFlag;
		}
		set
		{
			if ((this._TemporaryAddressActiveFlag != value))
			{
				this._TemporaryAddressActiveFlag = value;
			}
		}
	}

	[Column(Storage="_TemporaryAddressLastEditedDateTime", DbType="DateTime")]
	public Nullable<System.DateTime> TemporaryAddressLastEditedDateTime
	{
		get
		{
			return this._TemporaryAddressLastEditedDateTime;
		}
		set
		{
			if ((this._TemporaryAddressLastEditedDateTime != value))
			{
				this._TemporaryAddressLastEditedDateTime = value;
			}
		}
	}

	[Column(Storage="_TemporaryAddressChangeInstitutionIEN", DbType="VarChar(50)")]
	public string TemporaryAddressChangeInstitutionIEN
	{
		get
		{
			return this._TemporaryAddressChangeInstitutionIEN;
		}
		set
		{
			if ((this._TemporaryAddressChangeInstitutionIEN != value))
			{
				this._TemporaryAddressChangeInstitutionIEN = value;
			}
		}
	}

	[Column(Storage="_TemporaryAddressChangeInstitutionSID", DbType="Int")]
	public Nullable<int> TemporaryAddressChangeInstitutionSID
	{
		get
		{
			return this._TemporaryAddressChangeInstitutionSID;
		}
		set
		{
			if ((this._TemporaryAddressChangeInstitutionSID != value))
			{
				this._TemporaryAddressChangeInstitutionSID = value;
			}
		}
	}

	[Column(Storage="_TemporaryAddressStartDate", DbType="DateTime")]
	public Nullable<System.DateTime> TemporaryAddressStartDate
	{
		get
		{
			return this._TemporaryAddressStartDate;
		}
		set
		{
			if ((this._TemporaryAddressStartDate != value))
			{
				this._TemporaryAddressStartDate = value;
			}
		}
	}

	[Column(Storage="_TemporaryAddressEndDate", DbType="DateTime")]
	public Nullable<System.DateTime> TemporaryAddressEndDate
	{
		get
		{
			return this._TemporaryAddressEndDate;
		}
		set
		{
			if ((this._TemporaryAddressEndDate != value))
			{
				this._TemporaryAddressEndDate = value;
			}
		}
	}

	[Column(Storage="_ConfidentialAddressActiveFlag", DbType="Char(1)")]
	public Nullable<char> ConfidentialAddressActiveFlag
	{
		get
		{
			return this._ConfidentialAddressActiveFlag;
		}
		set
		{
			if ((this._ConfidentialAddressActiveFlag != value))
			{
				this._ConfidentialAddressActiveFlag = value;
			}
		}
	}

	[Column(Storage="_CatastrophicallyDisabledFlag", DbType="Char(1)")]
	public Nullable<char> CatastrophicallyDisabledFlag
	{
		get
		{
			return this._CatastrophicallyDisabledFlag;
		}
		set
		{
			if ((this._CatastrophicallyDisabledFlag != value))
			{
				this._CatastrophicallyDisabledFlag = value;
			}
		}
	}

	[Column(Storage="_CatastrophicallyDisabledDecisionDate", DbType="DateTime")]
	public Nullable<System.DateTime> CatastrophicallyDisabledDecisionDate
	{
		get
		{
			return this._CatastrophicallyDisabledDecisionDate;
		}
		set
		{
			if ((this._CatastrophicallyDisabledDecisionDate != value))
			{
				this._CatastrophicallyDisabledDecisionDate = value;
			}
		}
	}

	[Column(Storage="_CatastrophicallyDisabledReviewedDate", DbType="DateTime")]
	public Nullable<System.DateTime> CatastrophicallyDisabledReviewedDate
	{
		get
		{
			return this._CatastrophicallyDisabledReviewedDate;
		}
		set
		{
			if ((this._CatastrophicallyDisabledReviewedDate != value))
			{
				this._CatastrophicallyDisabledReviewedDate = value;
			}
		}
	}

	[Column(Storage="_CatastrophicallyDisabledDeterminingInstitutionIEN", DbType="VarChar(50)")]
	public string CatastrophicallyDisabledDeterminingInstitutionIEN
	{
		get
		{
			return this._CatastrophicallyDisabledDeterminingInstitutionIEN;
		}
		set
		{
			if ((this._CatastrophicallyDisabledDeterminingInstitutionIEN != value))
			{
				this._CatastrophicallyDisabledDeterminingInstitutionIEN = value;
			}
		}
	}

	[Column(Storage="_CatastrophicallyDisabledDeterminingInstitutionSID", DbType="Int")]
	public Nullable<int> CatastrophicallyDisabledDeterminingInstitutionSID
	{
		get
		{
			return this._CatastrophicallyDisabledDeterminingInstitutionSID;
		}
		set
		{
			if ((this._CatastrophicallyDisabledDeterminingInstitutionSID != value))
			{
				this._CatastrophicallyDisabledDeterminingInstitutionSID = value;
			}
		}
	}

	[Column(Storage="_CatastrophicallyDisabledDeterminationType", DbType="VarChar(50)")]
	public string CatastrophicallyDisabledDeterminationType
	{
		get
		{
			return this._CatastrophicallyDisabledDeterminationType;
		}
		set
		{
			if ((this._CatastrophicallyDisabledDeterminationType != value))
			{
				this._CatastrophicallyDisabledDeterminationType = value;
			}
		}
	}

	[Column(Storage="_CurrentPurpleHeartDecisionType", DbType="VarChar(50)")]
	public string CurrentPurpleHeartDecisionType
	{
		get
		{
			return this._CurrentPurpleHeartDecisionType;
		}
		set
		{
			if ((this._CurrentPurpleHeartDecisionType != value))
			{
				this._CurrentPurpleHeartDecisionType = value;
			}
		}
	}

	[Column(Storage="_CurrentPurpleHeartStatus", DbType="VarChar(50)")]
	public string CurrentPurpleHeartStatus
	{
		get
		{
			return this._CurrentPurpleHeartStatus;
		}
		set
		{
			if ((this._CurrentPurpleHeartStatus != value))
			{
				this._CurrentPurpleHeartStatus = value;
			}
		}
	}

	[Column(Storage="_PurpleHeartInstitutionIEN", DbType="VarChar(50)")]
	public string PurpleHeartInstitutionIEN
	{
		get
		{
			return this._PurpleHeartInstitutionIEN;
		}
		set
		{
			if ((this._PurpleHeartInstitutionIEN != value))
			{
				this._PurpleHeartInstitutionIEN = value;
			}
		}
	}

	[Column(Storage="_PurpleHeartInstitutionSID", DbType="Int")]
	public Nullable<int> PurpleHeartInstitutionSID
	{
		get
		{
			return this._PurpleHeartInstitutionSID;
		}
		set
		{
			if ((this._PurpleHeartInstitutionSID != value))
			{
				this._PurpleHeartInstitutionSID = value;
			}
		}
	}

	[Column(Storage="_PatientICNChecksum", DbType="VarChar(50)")]
	public string PatientICNChecksum
	{
		get
		{
			return this._PatientICNChecksum;
		}
		set
		{
			if ((this._PatientICNChecksum != value))
			{
				this._PatientICNChecksum = value;
			}
		}
	}

	[Column(Storage="_MedicaidNumber", DbType="VarChar(50)")]
	public string MedicaidNumber
	{
		get
		{
			return this._MedicaidNumber;
		}
		set
		{
			if ((this._MedicaidNumber != value))
			{
				this._MedicaidNumber = value;
			}
		}
	}

	[Column(Storage="_Gender", DbType="Char(1)")]
	public Nullable<char> Gender
	{
		get
		{
			return this._Gender;
		}
		set
		{
			if ((this._Gender != value))
			{
				this._Gender = value;
			}
		}
	}

	/// <summary>
	/// The scale of 0 describes only the column. A value with a fraction assigned in code, such as
	/// 64.5m, is kept as is in memory.
	/// </summary>
	[Column(Storage="_Age", DbType="Decimal(18,0)")]
	public Nullable<decimal> Age
	{
		get
		{
			return this._Age;
		}
		set
		{
			// Decimal equality ignores trailing zeros. With 64m stored, assigning 64.0m compares
			// equal, so the field keeps 64m and its original scale.
			if ((this._Age != value))
			{
				this._Age = value;
			}
		}
	}

	[Column(Storage="_StateIEN", DbType="VarChar(50)")]
	public string StateIEN
	{
		get
		{
			return this._StateIEN;
		}
		set
		{
			if ((this._StateIEN != value))
			{
				this._StateIEN = value;
			}
		}
	}

	[Column(Storage="_StateSID", DbType="Int")]
	public Nullable<int> StateSID
	{
		get
		{
			return this._StateSID;
		}
		set
		{
			if ((this._StateSID != value))
			{
				this._StateSID = value;
			}
		}
	}

	/// <summary>
	/// State, Religion and MaritalStatus are declared narrower than the 50-character columns around
	/// them (30, 30 and 25). As with the other lengths, nothing in the setter trims or rejects
	/// longer text.
	/// </summary>
	[Column(Storage="_State", DbType="VarChar(30)")]
	public string State
	{
		get
		{
			return this._State;
		}
		set
		{
			if ((this._State != value))
			{
				this._State = value;
			}
		}
	}

	[Column(Storage="_County", DbType="VarChar(50)")]
	public string County
	{
		get
		{
			return this._County;
		}
		set
		{
			if ((this._County != value))
			{
				this._County = value;
			}
		}
	}

	/// <summary>
	/// Deceased and DateOfDeath are independent columns. Nothing here sets one from the other, so a
	/// null DateOfDeath alone does not mean the flag is empty.
	/// </summary>
	[Column(Storage="_Deceased", DbType="Char(1)")]
	public Nullable<char> Deceased
	{
		get
		{
			return this._Deceased;
		}
		set
		{
			if ((this._Deceased != value))
			{
				this._Deceased = value;
			}
		}
	}

	[Column(Storage="_PatientICN", DbType="VarChar(50)")]
	public string PatientICN
	{
		get
		{
			return this._PatientICN;
		}
		set
		{
			if ((this._PatientICN != value))
			{
				this._PatientICN = value;
			}
		}
	}

	[Column(Storage="_PseudoSSNFlag", DbType="Char(1)")]
	public Nullable<char> PseudoSSNFlag
	{
		get
		{
			return this._PseudoSSNFlag;
		}
		set
		{
			if ((this._PseudoSSNFlag != value))
			{
				this._PseudoSSNFlag = value;
			}
		}
	}

	[Column(Storage="_PeriodOfService", DbType="VarChar(50)")]
	public string PeriodOfService
	{
		get
		{
			return this._PeriodOfService;
		}
		set
		{
			if ((this._PeriodOfService != value))
			{
				this._PeriodOfService = value;
			}
		}
	}

	[Column(Storage="_CurrentMeansTestStatusIEN", DbType="VarChar(50)")]
	public string CurrentMeansTestStatusIEN
	{
		get
		{
			return this._CurrentMeansTestStatusIEN;
		}
		set
		{
			if ((this._CurrentMeansTestStatusIEN != value))
			{
				this._CurrentMeansTestStatusIEN = value;
			}
		}
	}

	[Column(Storage="_MaritalStatusIEN", DbType="VarChar(50)")]
	public string MaritalStatusIEN
	{
		get
		{
			return this._MaritalStatusIEN;
		}
		set
		{
			if ((this._MaritalStatusIEN != value))
			{
				this._MaritalStatusIEN = value;
			}
		}
	}

	[Column(Storage="_MaritalStatusSID", DbType="Int")]
	public Nullable<int> MaritalStatusSID
	{
		get
		{
			return this._MaritalStatusSID;
		}
		set
		{
			if ((this._MaritalStatusSID != value))
			{
				this._MaritalStatusSID = value;
			}
		}
	}

	[Column(Storage="_MaritalStatus", DbType="VarChar(25)")]
	public string MaritalStatus
	{
		get
		{
			return this._MaritalStatus;
		}
		set
		{
			if ((this._MaritalStatus != value))
			{
				this._MaritalStatus = value;
			}
		}
	}

	[Column(Storage="_PercentServiceConnect", DbType="Int")]
	public Nullable<int> PercentServiceConnect
	{
		get
		{
			return this._PercentServiceConnect;
		}
		set
		{
			if ((this._PercentServiceConnect != value))
			{
				this._PercentServiceConnect = value;
			}
		}
	}

	[Column(Storage="_InsuranceCoverageFlag", DbType="Char(1)")]
	public Nullable<char> InsuranceCoverageFlag
	{
		get
		{
			return this._InsuranceCoverageFlag;
		}
		set
		{
			if ((this._InsuranceCoverageFlag != value))
			{
				this._InsuranceCoverageFlag = value;
			}
		}
	}

	[Column(Storage="_ReligionIEN", DbType="VarChar(50)")]
	public string ReligionIEN
	{
		get
		{
			return this._ReligionIEN;
		}
		set
		{
			if ((this._ReligionIEN != value))
			{
				this._ReligionIEN = value;
			}
		}
	}

	[Column(Storage="_ReligionSID", DbType="Int")]
	public Nullable<int> ReligionSID
	{
		get
		{
			return this._ReligionSID;
		}
		set
		{
			if ((this._ReligionSID != value))
			{
				this._ReligionSID = value;
			}
		}
	}

	[Column(Storage="_Religion", DbType="VarChar(30)")]
	public string Religion
	{
		get
		{
			return this._Religion;
		}
		set
		{
			if ((this._Religion != value))
			{
				this._Religion = value;
			}
		}
	}

	[Column(Storage="_AgentOrangeExposureFlag", DbType="Char(1)")]
	public Nullable<char> AgentOrangeExposureFlag
	{
		get
		{
			return this._AgentOrangeExposureFlag;
		}
		set
		{
			if ((this._AgentOrangeExposureFlag != value))
			{
				this._AgentOrangeExposureFlag = value;
			}
		}
	}

	[Column(Storage="_AgentOrangeLocationCode", DbType="Char(1)")]
	public Nullable<char> AgentOrangeLocationCode
	{
		get
		{
			return this._AgentOrangeLocationCode;
		}
		set
		{
			if ((this._AgentOrangeLocationCode != value))
			{
				this._AgentOrangeLocationCode = value;
			}
		}
	}

	[Column(Storage="_IonizingRadiationExposureFlag", DbType="Char(1)")]
	public Nullable<char> IonizingRadiationExposureFlag
	{
		get
		{
			return this._IonizingRadiationExposureFlag;
		}
		set
		{
			if ((this._IonizingRadiationExposureFlag != value))
			{
				this._IonizingRadiationExposureFlag = value;
			}
		}
	}

	[Column(Storage="_VeteranFlag", DbType="Char(1)")]
	public Nullable<char> VeteranFlag
	{
		get
		{
			return this._VeteranFlag;
		}
		set
		{
			if ((this._VeteranFlag != value))
			{
				this._VeteranFlag = value;
			}
		}
	}

	[Column(Storage="_CombatFlag", DbType="Char(1)")]
	public Nullable<char> CombatFlag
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

	[Column(Storage="_CombatEndDate", DbType="DateTime")]
	public Nullable<System.DateTime> CombatEndDate
	{
		get
		{
			return this._CombatEndDate;
		}
		set
		{
			if ((this._CombatEndDate != value))
			{
				this._CombatEndDate = value;
			}
		}
	}

	/// <summary>
	/// TestPatientFlag and CDWPossibleTestPatientFlag are separate columns that this class never
	/// combines. A query meant to exclude test rows has to test both.
	/// </summary>
	[Column(Storage="_TestPatientFlag", DbType="Char(1)")]
	public Nullable<char> TestPatientFlag
	{
		get
		{
			return this._TestPatientFlag;
		}
		set
		{
			if ((this._TestPatientFlag != value))
			{
				this._TestPatientFlag = value;
			}
		}
	}

	[Column(Storage="_SpinalCordInjuryType", DbType="VarChar(50)")]
	public string SpinalCordInjuryType
	{
		get
		{
			return this._SpinalCordInjuryType;
		}
		set
		{
			if ((this._SpinalCordInjuryType != value))
			{
				this._SpinalCordInjuryType = value;
			}
		}
	}

	[Column(Storage="_ERI", DbType="VarChar(50)")]
	public string ERI
	{
		get
		{
			return this._ERI;
		}
		set
		{
			if ((this._ERI != value))
			{
				this._ERI = value;
			}
		}
	}

	[Column(Storage="_EnteredIntoFileDate", DbType="DateTime")]
	public Nullable<System.DateTime> EnteredIntoFileDate
	{
		get
		{
			return this._EnteredIntoFileDate;
		}
		set
		{
			if ((this._EnteredIntoFileDate != value))
			{
				this._EnteredIntoFileDate = value;
			}
		}
	}

	[Column(Storage="_EligibilityIEN", DbType="VarChar(50)")]
	public string EligibilityIEN
	{
		get
		{
			return this._EligibilityIEN;
		}
		set
		{
			if ((this._EligibilityIEN != value))
			{
				this._EligibilityIEN = value;
			}
		}
	}

	[Column(Storage="_EligibilityCodeIEN", DbType="VarChar(50)")]
	public string EligibilityCodeIEN
	{
		get
		{
			return this._EligibilityCodeIEN;
		}
		set
		{
			if ((this._EligibilityCodeIEN != value))
			{
				this._EligibilityCodeIEN = value;
			}
		}
	}

	[Column(Storage="_EligibilitySID", DbType="Int")]
	public Nullable<int> EligibilitySID
	{
		get
		{
			return this._EligibilitySID;
		}
		set
		{
			if ((this._EligibilitySID != value))
			{
				this._EligibilitySID = value;
			}
		}
	}

	[Column(Storage="_Eligibility", DbType="VarChar(50)")]
	public string Eligibility
	{
		get
		{
			return this._Eligibility;
		}
		set
		{
			if ((this._Eligibility != value))
			{
				this._Eligibility = value;
			}
		}
	}

	[Column(Storage="_EligibilityVACode", DbType="VarChar(50)")]
	public string EligibilityVACode
	{
		get
		{
			return this._EligibilityVACode;
		}
		set
		{
			if ((this._EligibilityVACode != value))
			{
				this._EligibilityVACode = value;
			}
		}
	}

	[Column(Storage="_DateOfBirth", DbType="DateTime")]
	public Nullable<System.DateTime> DateOfBirth
	{
		get
		{
			return this._DateOfBirth;
		}
		set
		{
			if ((this._DateOfBirth != value))
			{
				this._DateOfBirth = value;
			}
		}
	}

	[Column(Storage="_DateOfBirthText", DbType="VarChar(50)")]
	public string DateOfBirthText
	{
		get
		{
			return this._DateOfBirthText;
		}
		set
		{
			if ((this._DateOfBirthText != value))
			{
				this._DateOfBirthText = value;
			}
		}
	}

	[Column(Storage="_SensitiveFlag", DbType="Char(1)")]
	public Nullable<char> SensitiveFlag
	{
		get
		{
			return this._SensitiveFlag;
		}
		set
		{
			if ((this._SensitiveFlag != value))
			{
				this._SensitiveFlag = value;
			}
		}
	}

	[Column(Storage="_LastServiceEntryDate", DbType="DateTime")]
	public Nullable<System.DateTime> LastServiceEntryDate
	{
		get
		{
			return this._LastServiceEntryDate;
		}
		set
		{
			if ((this._LastServiceEntryDate != value))
			{
				this._LastServiceEntryDate = value;
			}
		}
	}

	[Column(Storage="_LastServiceSeparationDate", DbType="DateTime")]
	public Nullable<System.DateTime> LastServiceSeparationDate
	{
		get
		{
			return this._LastServiceSeparationDate;
		}
		set
		{
			if ((this._LastServiceSeparationDate != value))
			{
				this._LastServiceSeparationDate = value;
			}
		}
	}

	[Column(Storage="_PreferredInstitutionIEN", DbType="VarChar(50)")]
	public string PreferredInstitutionIEN
	{
		get
		{
			return this._PreferredInstitutionIEN;
		}
		set
		{
			if ((this._PreferredInstitutionIEN != value))
			{
				this._PreferredInstitutionIEN = value;
			}
		}
	}

	[Column(Storage="_PreferredInstitutionSID", DbType="Int")]
	public Nullable<int> PreferredInstitutionSID
	{
		get
		{
			return this._PreferredInstitutionSID;
		}
		set
		{
			if ((this._PreferredInstitutionSID != value))
			{
				this._PreferredInstitutionSID = value;
			}
		}
	}

	[Column(Storage="_POWServicePeriodIEN", DbType="VarChar(50)")]
	public string POWServicePeriodIEN
	{
		get
		{
			return this._POWServicePeriodIEN;
		}
		set
		{
			if ((this._POWServicePeriodIEN != value))
			{
				this._POWServicePeriodIEN = value;
			}
		}
	}

	[Column(Storage="_POWLocationIEN", DbType="VarChar(50)")]
	public string POWLocationIEN
	{
		get
		{
			return this._POWLocationIEN;
		}
		set
		{
			if ((this._POWLocationIEN != value))
			{
				this._POWLocationIEN = value;
			}
		}
	}

	[Column(Storage="_POWFlag", DbType="Char(1)")]
	public Nullable<char> POWFlag
	{
		get
		{
			return this._POWFlag;
		}
		set
		{
			if ((this._POWFlag != value))
			{
				this._POWFlag = value;
			}
		}
	}

	/// <summary>
	/// As with the other ...VistaDate columns, parsing this text into a DateTime is left to
	/// callers. The setter accepts any string, including empty text or text that is not a date.
	/// </summary>
	[Column(Storage="_POWFromVistaDate", DbType="VarChar(50)")]
	public string POWFromVistaDate
	{
		get
		{
			return this._POWFromVistaDate;
		}
		set
		{
			if ((this._POWFromVistaDate != value))
			{
				this._POWFromVistaDate = value;
			}
		}
	}

	[Column(Storage="_POWToVistaDate", DbType="VarChar(50)")]
	public string POWToVistaDate
	{
		get
		{
			return this._POWToVistaDate;
		}
		set
		{
			if ((this._POWToVistaDate != value))
			{
				this._POWToVistaDate = value;
			}
		}
	}

	[Column(Storage="_CombatServicePeriodIEN", DbType="VarChar(50)")]
	public string CombatServicePeriodIEN
	{
		get
		{
			return this._CombatServicePeriodIEN;
		}
		set
		{
			if ((this._CombatServicePeriodIEN != value))
			{
				this._CombatServicePeriodIEN = value;
			}
		}
	}

	[Column(Storage="_CombatFromVistaDate", DbType="VarChar(50)")]
	public string CombatFromVistaDate
	{
		get
		{
			return this._CombatFromVistaDate;
		}
		set
		{
			if ((this._CombatFromVistaDate != value))
			{
				this._CombatFromVistaDate = value;
			}
		}
	}

	[Column(Storage="_CombatToVistaDate", DbType="VarChar(50)")]
	public string CombatToVistaDate
	{
		get
		{
			return this._CombatToVistaDate;
		}
		set
		{
			if ((this._CombatToVistaDate != value))
			{
				this._CombatToVistaDate = value;
			}
		}
	}

	[Column(Storage="_CDWPossibleTestPatientFlag", DbType="Char(1)")]
	public Nullable<char> CDWPossibleTestPatientFlag
	{
		get
		{
			return this._CDWPossibleTestPatientFlag;
		}
		set
		{
			if ((this._CDWPossibleTestPatientFlag != value))
			{
				this._CDWPossibleTestPatientFlag = value;
			}
		}
	}

	[Column(Storage="_ETLBatchID", DbType="Int")]
	public Nullable<int> ETLBatchID
	{
		get
		{
			return this._ETLBatchID;
		}
		set
		{
			if ((this._ETLBatchID != value))
			{
				this._ETLBatchID = value;
			}
		}
	}

	/// <summary>
	/// OpCode is the only Char(1) column mapped to a non-nullable char. Queries can compare it with
	/// a char literal without null handling, but a NULL from the view stops the row from loading.
	/// </summary>
	[Column(Storage="_OpCode", DbType="Char(1) NOT NULL")]
	public char OpCode
	{
		get
		{
			return this._OpCode;
		}
		set
		{
			if ((this._OpCode != value))
			{
				this._OpCode = value;
			}
		}
	}

	[Column(Storage="_VistaCreateDate", DbType="DateTime")]
	public Nullable<System.DateTime> VistaCreateDate
	{
		get
		{
			return this._VistaCreateDate;
		}
		set
		{
			if ((this._VistaCreateDate != value))
			{
				this._VistaCreateDate = value;
			}
		}
	}

	/// <summary>
	/// VistaEditDate closes the mapping. The class never compares it with VistaCreateDate, so an
	/// edit date earlier than the create date, or one set while the other is null, loads without
	/// complaint.
	/// </summary>
	[Column(Storage="_VistaEditDate", DbType="DateTime")]
	public Nullable<System.DateTime> VistaEditDate
	{
		get
		{
			return this._VistaEditDate;
		}
		set
		{
			if ((this._VistaEditDate != value))
			{
				this._VistaEditDate = value;
			}
		}
	}
}
