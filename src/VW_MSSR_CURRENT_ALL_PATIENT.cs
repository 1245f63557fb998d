/*
 * Maps each row of the MSSRE.VW_MSSR_CURRENT_ALL_PATIENTS view onto one object for LINQ to SQL,
 * with one property per column. LINQ to SQL creates the object through the parameterless
 * constructor. It then writes each column straight into the private field named by that column's
 * Storage, so the setters run only when other code assigns a property. Every member here is a
 * string or a Nullable type, so a null in the view arrives as null rather than as an error. No
 * member is marked as primary key, so LINQ to SQL will not insert, update or delete through this
 * type.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

/// <summary>
/// The Name must match the view's schema-qualified name as the database knows it, because LINQ to
/// SQL puts it into the FROM clause of every query on this type.
/// </summary>
[Table(Name="MSSRE.VW_MSSR_CURRENT_ALL_PATIENTS")]
public class VW_MSSR_CURRENT_ALL_PATIENT
{
	/// <summary>
	/// LINQ to SQL writes these fields directly through the Storage strings below, so renaming a
	/// field without changing its Storage string makes the mapping fail at run time.
	/// </summary>
	private string _PatientSSN;

	private int? _NumOfProsthetics;

	private int? _NumOfPharmacy;

	private int? _NumOfLabs;

	private int? _NumOfRadio;

	private int? _NumOfFeeInpatient;

	private int? _NumOfFeeOutpatient;

	private int? _NumOfFeePharmacy;

	private string _PatientFirstName;

	private int? _PatientICN;

	private int? _PatientSID;

	private int? _Sta3n;

	private string _PatientLastName;

	private string _PatientName;

	private decimal? _Age;

	private System.DateTime? _DateOfBirth;

	private System.DateTime? _DateOfDeath;

	private string _CauseOfDeath;

	private string _City;

	private string _State;

	private char? _Gender;

	private string _MaritalStatus;

	private string _Religion;

	private int? _Region;

	private string _Race;

	private string _Ethnicity;

	private System.DateTime? _BaselineAssessDate;

	private int? _LastSymptomYear;

	private int? _URFTemplateID;

	private System.DateTime? _LastAssessDate;

	private string _LastAssessType;

	private string _LastMSSubType;

	private int? _LastRelapses;

	private string _LastEdumsScore;

	private string _PreviousEdmusScore;

	private System.DateTime? _PreviousEdmusDate;

	private string _Rx1;

	private string _Rx2;

	private string _Rx3;

	private string _RxAll;

	private string _MSDiagnosis;

	private string _RxEver1;

	private string _RxEver2;

	private string _RxEver3;

	private string _RxEver4;

	private string _RxEver5;

	private string _RxEverAll;

	private int? _LastDiagnosisYear;

	/// <summary>
	/// Must stay public and parameterless, because LINQ to SQL calls it to create one object per
	/// returned row before filling the fields.
	/// </summary>
	public VW_MSSR_CURRENT_ALL_PATIENT()
	{
	}

	/// <summary>
	/// No Name is given, so the property name itself is the column name that LINQ to SQL writes
	/// into SQL; renaming PatientSSN changes the generated query and it no longer matches the view.
	/// </summary>
	[Column(Storage="_PatientSSN", DbType="VarChar(50)")]
	public string PatientSSN
	{
		get
		{
			return this._PatientSSN;
		}
		set
		{
			// The string != operator compares text, not references, so assigning an equal string
			// held in another instance leaves the field alone, and null over null is skipped too.
			// The class raises no change notification, so skipping the write changes nothing else.
			if ((this._PatientSSN != value))
			{
				this._PatientSSN = value;
			}
		}
	}

	[Column(Storage="_NumOfProsthetics", DbType="Int")]
	public int? NumOfProsthetics
	{
		get
		{
			return this._NumOfProsthetics;
		}
		set
		{
			// The comparison is lifted on int?: null against 0 counts as different, so assigning 0
			// over null stores 0, while assigning null over null is skipped.
			if ((this._NumOfProsthetics != value))
			{
				this._NumOfProsthetics = value;
			}
		}
	}

	[Column(Storage="_NumOfPharmacy", DbType="Int")]
	public int? NumOfPharmacy
	{
		get
		{
			return this._NumOfPharmacy;
		}
		set
		{
			if ((this._NumOfPharmacy != value))
			{
				this._NumOfPharmacy = value;
			}
		}
	}

	[Column(Storage="_NumOfLabs", DbType="Int")]
	public int? NumOfLabs
	{
		get
		{
			return this._NumOfLabs;
		}
		set
		{
			if ((this._NumOfLabs != value))
			{
				this._NumOfLabs = value;
			}
		}
	}

	[Column(Storage="_NumOfRadio", DbType="Int")]
	public int? NumOfRadio
	{
		get
		{
			return this._NumOfRadio;
		}
		set
		{
			if ((this._NumOfRadio != value))
			{
				this._NumOfRadio = value;
			}
		}
	}

	[Column(Storage="_NumOfFeeInpatient", DbType="Int")]
	public int? NumOfFeeInpatient
	{
		get
		{
			return this._NumOfFeeInpatient;
		}
		set
		{
			if ((this._NumOfFeeInpatient != value))
			{
				this._NumOfFeeInpatient = value;
			}
		}
	}

	[Column(Storage="_NumOfFeeOutpatient", DbType="Int")]
	public int? NumOfFeeOutpatient
	{
		get
		{
			return this._NumOfFeeOutpatient;
		}
		set
		{
			if ((this._NumOfFeeOutpatient != value))
			{
				this._NumOfFeeOutpatient = value;
			}
		}
	}

	[Column(Storage="_NumOfFeePharmacy", DbType="Int")]
	public int? NumOfFeePharmacy
	{
		get
		{
			return this._NumOfFeePharmacy;
		}
		set
		{
			if ((this._NumOfFeePharmacy != value))
			{
				this._NumOfFeePharmacy = value;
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

	/// <summary>
	/// This PatientICN is nullable here, while VW_RADIOLOGY maps its PatientICN as a non-nullable
	/// int.
	/// </summary>
	[Column(Storage="_PatientICN", DbType="Int")]
	public int? PatientICN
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

	[Column(Storage="_PatientSID", DbType="Int")]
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
				this._PatientSID = value;
			}
		}
	}

	/// <summary>
	/// This is typed int? here but short? in VW_RADIOLOGY; comparing the two in C# still works
	/// because short? widens implicitly to int?.
	/// </summary>
	[Column(Storage="_Sta3n", DbType="Int")]
	public int? Sta3n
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

	[Column(Storage="_Age", DbType="Decimal(18,0)")]
	public decimal? Age
	{
		get
		{
			return this._Age;
		}
		set
		{
			// Decimal equality ignores scale. With Age at 30 and 30.0m assigned, 30 == 30.0 is
			// true, so the field keeps 30 with its scale of zero.
			if ((this._Age != value))
			{
				this._Age = value;
			}
		}
	}

	[Column(Storage="_DateOfBirth", DbType="DateTime")]
	public System.DateTime? DateOfBirth
	{
		get
		{
			return this._DateOfBirth;
		}
		set
		{
			// DateTime equality compares ticks only, not Kind. Assigning a value with the same
			// ticks but a different Kind is skipped, so the old Kind stays.
			if ((this._DateOfBirth != value))
			{
				this._DateOfBirth = value;
			}
		}
	}

	[Column(Storage="_DateOfDeath", DbType="DateTime")]
	public System.DateTime? DateOfDeath
	{
		get
		{
			return this._DateOfDeath;
		}
		set
		{
			if ((this._DateOfDeath != value))
			{
				this._DateOfDeath = value;
			}
		}
	}

	[Column(Storage="_CauseOfDeath", DbType="VarChar(100)")]
	public string CauseOfDeath
	{
		get
		{
			return this._CauseOfDeath;
		}
		set
		{
			if ((this._CauseOfDeath != value))
			{
				this._CauseOfDeath = value;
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

	/// <summary>
	/// Char(1) is carried as a single char rather than a string, so C# code compares it with a char
	/// literal, not a string literal.
	/// </summary>
	[Column(Storage="_Gender", DbType="Char(1)")]
	public char? Gender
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

	[Column(Storage="_Region", DbType="Int")]
	public int? Region
	{
		get
		{
			return this._Region;
		}
		set
		{
			if ((this._Region != value))
			{
				this._Region = value;
			}
		}
	}

	[Column(Storage="_Race", DbType="VarChar(25)")]
	public string Race
	{
		get
		{
			return this._Race;
		}
		set
		{
			if ((this._Race != value))
			{
				this._Race = value;
			}
		}
	}

	[Column(Storage="_Ethnicity", DbType="VarChar(25)")]
	public string Ethnicity
	{
		get
		{
			return this._Ethnicity;
		}
		set
		{
			if ((this._Ethnicity != value))
			{
				this._Ethnicity = value;
			}
		}
	}

	[Column(Storage="_BaselineAssessDate", DbType="DateTime")]
	public System.DateTime? BaselineAssessDate
	{
		get
		{
			return this._BaselineAssessDate;
		}
		set
		{
			if ((this._BaselineAssessDate != value))
			{
				this._BaselineAssessDate = value;
			}
		}
	}

	/// <summary>
	/// This holds a year as a plain number, not a date; comparing it with a DateTime needs that
	/// date's Year property.
	/// </summary>
	[Column(Storage="_LastSymptomYear", DbType="Int")]
	public int? LastSymptomYear
	{
		get
		{
			return this._LastSymptomYear;
		}
		set
		{
			if ((this._LastSymptomYear != value))
			{
				this._LastSymptomYear = value;
			}
		}
	}

	[Column(Storage="_URFTemplateID", DbType="Int")]
	public int? URFTemplateID
	{
		get
		{
			return this._URFTemplateID;
		}
		set
		{
			if ((this._URFTemplateID != value))
			{
				this._URFTemplateID = value;
			}
		}
	}

	[Column(Storage="_LastAssessDate", DbType="DateTime")]
	public System.DateTime? LastAssessDate
	{
		get
		{
			return this._LastAssessDate;
		}
		set
		{
			if ((this._LastAssessDate != value))
			{
				this._LastAssessDate = value;
			}
		}
	}

	[Column(Storage="_LastAssessType", DbType="VarChar(25)")]
	public string LastAssessType
	{
		get
		{
			return this._LastAssessType;
		}
		set
		{
			if ((this._LastAssessType != value))
			{
				this._LastAssessType = value;
			}
		}
	}

	[Column(Storage="_LastMSSubType", DbType="VarChar(10)")]
	public string LastMSSubType
	{
		get
		{
			return this._LastMSSubType;
		}
		set
		{
			if ((this._LastMSSubType != value))
			{
				this._LastMSSubType = value;
			}
		}
	}

	[Column(Storage="_LastRelapses", DbType="Int")]
	public int? LastRelapses
	{
		get
		{
			return this._LastRelapses;
		}
		set
		{
			if ((this._LastRelapses != value))
			{
				this._LastRelapses = value;
			}
		}
	}

	/// <summary>
	/// VarChar(2) makes the score text, so a query that orders or compares it works by characters:
	/// "10" sorts before "9". This name and PreviousEdmusScore differ in letter order, and each
	/// property name is sent as its column name, so both must stay exactly as spelled.
	/// </summary>
	[Column(Storage="_LastEdumsScore", DbType="VarChar(2)")]
	public string LastEdumsScore
	{
		get
		{
			return this._LastEdumsScore;
		}
		set
		{
			if ((this._LastEdumsScore != value))
			{
				this._LastEdumsScore = value;
			}
		}
	}

	[Column(Storage="_PreviousEdmusScore", DbType="VarChar(2)")]
	public string PreviousEdmusScore
	{
		get
		{
			return this._PreviousEdmusScore;
		}
		set
		{
			if ((this._PreviousEdmusScore != value))
			{
				this._PreviousEdmusScore = value;
			}
		}
	}

	[Column(Storage="_PreviousEdmusDate", DbType="DateTime")]
	public System.DateTime? PreviousEdmusDate
	{
		get
		{
			return this._PreviousEdmusDate;
		}
		set
		{
			if ((this._PreviousEdmusDate != value))
			{
				this._PreviousEdmusDate = value;
			}
		}
	}

	[Column(Storage="_Rx1", DbType="VarChar(100)")]
	public string Rx1
	{
		get
		{
			return this._Rx1;
		}
		set
		{
			if ((this._Rx1 != value))
			{
				this._Rx1 = value;
			}
		}
	}

	[Column(Storage="_Rx2", DbType="VarChar(100)")]
	public string Rx2
	{
		get
		{
			return this._Rx2;
		}
		set
		{
			if ((this._Rx2 != value))
			{
				this._Rx2 = value;
			}
		}
	}

	[Column(Storage="_Rx3", DbType="VarChar(100)")]
	public string Rx3
	{
		get
		{
			return this._Rx3;
		}
		set
		{
			if ((this._Rx3 != value))
			{
				this._Rx3 = value;
			}
		}
	}

	/// <summary>
	/// VarChar(MAX) sets no length cap, unlike the 100-character Rx1 to Rx3 columns above.
	/// </summary>
	[Column(Storage="_RxAll", DbType="VarChar(MAX)")]
	public string RxAll
	{
		get
		{
			return this._RxAll;
		}
		set
		{
			if ((this._RxAll != value))
			{
				this._RxAll = value;
			}
		}
	}

	[Column(Storage="_MSDiagnosis", DbType="VarChar(11)")]
	public string MSDiagnosis
	{
		get
		{
			return this._MSDiagnosis;
		}
		set
		{
			if ((this._MSDiagnosis != value))
			{
				this._MSDiagnosis = value;
			}
		}
	}

	[Column(Storage="_RxEver1", DbType="VarChar(100)")]
	public string RxEver1
	{
		get
		{
			return this._RxEver1;
		}
		set
		{
			if ((this._RxEver1 != value))
			{
				this._RxEver1 = value;
			}
		}
	}

	[Column(Storage="_RxEver2", DbType="VarChar(100)")]
	public string RxEver2
	{
		get
		{
			return this._RxEver2;
		}
		set
		{
			if ((this._RxEver2 != value))
			{
				this._RxEver2 = value;
			}
		}
	}

	[Column(Storage="_RxEver3", DbType="VarChar(100)")]
	public string RxEver3
	{
		get
		{
			return this._RxEver3;
		}
		set
		{
			if ((this._RxEver3 != value))
			{
				this._RxEver3 = value;
			}
		}
	}

	[Column(Storage="_RxEver4", DbType="VarChar(100)")]
	public string RxEver4
	{
		get
		{
			return this._RxEver4;
		}
		set
		{
			if ((this._RxEver4 != value))
			{
				this._RxEver4 = value;
			}
		}
	}

	[Column(Storage="_RxEver5", DbType="VarChar(100)")]
	public string RxEver5
	{
		get
		{
			return this._RxEver5;
		}
		set
		{
			if ((this._RxEver5 != value))
			{
				this._RxEver5 = value;
			}
		}
	}

	[Column(Storage="_RxEverAll", DbType="VarChar(MAX)")]
	public string RxEverAll
	{
		get
		{
			return this._RxEverAll;
		}
		set
		{
			if ((this._RxEverAll != value))
			{
				this._RxEverAll = value;
			}
		}
	}

	[Column(Storage="_LastDiagnosisYear", DbType="Int")]
	public int? LastDiagnosisYear
	{
		get
		{
			return this._LastDiagnosisYear;
		}
		set
		{
			// This is another year held as int?. It follows the same skip-if-equal pattern as
			// every setter in the class: null over null is skipped, and any number over null is
			// stored.
			if ((this._LastDiagnosisYear != value))
			{
				this._LastDiagnosisYear = value;
			}
		}
	}
}
