/*
 * Binds rows of the MSSRE.VW_MSSR_CURRENT_STATUS view to objects through LINQ to SQL attributes.
 * The Table attribute names the view, and each Column attribute ties a property to the column of
 * the same name, with Storage naming the private field that LINQ to SQL fills directly when it
 * reads a row. No member is marked as a primary key, so a DataContext can query these objects but
 * will refuse to insert, update or delete them. Each setter compares the new value with its field.
 * Only when they differ does it call a Changing hook, store the value and then call a Changed
 * hook. The hooks are partial methods that have no effect unless another part of the class
 * implements them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.VW_MSSR_CURRENT_STATUS")]
public partial class VW_MSSR_CURRENT_STATUS
{
	
	/// <summary>
	/// Kept as text rather than a number, so the VarChar(50) value comes back exactly as stored,
	/// including any leading zeros or separators.
	/// </summary>
	private string _PatientSSN;
	
	/// <summary>
	/// Nullable, so a NULL count stays distinct from a count of zero; check HasValue before doing
	/// arithmetic with it.
	/// </summary>
	private System.Nullable<int> _NumOfProsthetics;

	private string _PatientFirstName;
	
	/// <summary>
	/// Nullable here, while the PatientICN of VW_PROSTHETIC is a plain int, so values moved between
	/// the two need a null check.
	/// </summary>
	private System.Nullable<int> _PatientICN;
	
	private System.Nullable<int> _PatientSID;
	
	private System.Nullable<int> _Sta3n;
	
	private string _PatientLastName;
	
	private string _PatientName;
	
	/// <summary>
	/// The column is Decimal(18,0), so a value read from the view is a whole number, yet it arrives
	/// as decimal rather than int.
	/// </summary>
	private System.Nullable<decimal> _Age;
	
	private System.Nullable<System.DateTime> _DateOfBirth;
	
	private System.Nullable<System.DateTime> _DateOfDeath;
	
	private string _CauseOfDeath;
	
	private string _City;
	
	private string _State;
	
	/// <summary>
	/// One character from a Char(1) column, or null when the column is NULL; a lifted == against a
	/// char simply returns false for null.
	/// </summary>
	private System.Nullable<char> _Gender;
	
	private string _MaritalStatus;
	
	private string _Religion;
	
	private System.Nullable<int> _Region;
	
	private string _Race;
	
	private string _Ethnicity;
	
	private System.Nullable<System.DateTime> _BaselineAssessDate;
	
	private System.Nullable<int> _LastSymptomYear;
	
	private System.Nullable<int> _URFTemplateID;
	
	private System.Nullable<System.DateTime> _LastAssessDate;
	
	private string _LastAssessType;
	
	private string _LastMSSubType;
	
	private System.Nullable<int> _LastRelapses;
	
	/// <summary>
	/// Text of at most two characters, so it sorts as text, not by number: "10" orders before "9".
	/// Parse it before doing numeric comparisons.
	/// </summary>
	private string _LastEdumsScore;
	
	private string _PreviousEdmusScore;
	
	/// <summary>
	/// Paired with PreviousEdmusScore; both are nullable or null-capable on their own, so one can
	/// be present without the other.
	/// </summary>
	private System.Nullable<System.DateTime> _PreviousEdmusDate;
	
	private string _Rx1;
	
	private string _Rx2;
	
	private string _Rx3;

	/// <summary>
	/// VarChar(MAX) has no length limit, unlike the VarChar(100) Rx1, Rx2 and Rx3, so it can hold
	/// more text than the three single slots together.
	/// </summary>
	private string _RxAll;

    /// <summary>
    /// Limited to eleven characters by its VarChar(11) column.
    /// </summary>
    private string _MSDiagnosis;

    private string _RxEver1;

    private string _RxEver2;

    private string _RxEver3;
	
    private string _RxEver4;

    private string _RxEver5;

    /// <summary>
    /// Also VarChar(MAX), the unbounded counterpart of the five VarChar(100) RxEver slots.
    /// </summary>
    private string _RxEverAll;
	
	/// <summary>
	/// A year held as a plain number, not a DateTime, so it can be compared directly with
	/// LastSymptomYear.
	/// </summary>
	private System.Nullable<int> _LastDiagnosisYear;
	
	#region Extensibility Method Definitions
	/// <summary>
	/// Runs at the end of the constructor. LINQ to SQL also calls the constructor for every row it
	/// reads, so this hook sees every field still at its default, before the row's values are
	/// written in.
	/// </summary>
	partial void OnCreated();
	/// <summary>
	/// Each Changing hook receives the incoming value while the field still holds the old one. Each
	/// Changed hook runs after the field is updated. Neither runs while LINQ to SQL loads a row,
	/// because loading writes the Storage fields directly.
	/// </summary>
	partial void OnPatientSSNChanging(string value);
	partial void OnPatientSSNChanged();
	partial void OnNumOfProstheticsChanging(System.Nullable<int> value);
	partial void OnNumOfProstheticsChanged();
	partial void OnPatientFirstNameChanging(string value);
	partial void OnPatientFirstNameChanged();
	partial void OnPatientICNChanging(System.Nullable<int> value);
	partial void OnPatientICNChanged();
	partial void OnPatientSIDChanging(System.Nullable<int> value);
	partial void OnPatientSIDChanged();
	partial void OnSta3nChanging(System.Nullable<int> value);
	partial void OnSta3nChanged();
	partial void OnPatientLastNameChanging(string value);
	partial void OnPatientLastNameChanged();
	partial void OnPatientNameChanging(string value);
	partial void OnPatientNameChanged();
	partial void OnAgeChanging(System.Nullable<decimal> value);
	partial void OnAgeChanged();
	partial void OnDateOfBirthChanging(System.Nullable<System.DateTime> value);
	partial void OnDateOfBirthChanged();
	partial void OnDateOfDeathChanging(System.Nullable<System.DateTime> value);
	partial void OnDateOfDeathChanged();
	partial void OnCauseOfDeathChanging(string value);
	partial void OnCauseOfDeathChanged();
	partial void OnCityChanging(string value);
	partial void OnCityChanged();
	partial void OnStateChanging(string value);
	partial void OnStateChanged();
	partial void OnGenderChanging(System.Nullable<char> value);
	partial void OnGenderChanged();
	partial void OnMaritalStatusChanging(string value);
	partial void OnMaritalStatusChanged();
	partial void OnReligionChanging(string value);
	partial void OnReligionChanged();
	partial void OnRegionChanging(System.Nullable<int> value);
	partial void OnRegionChanged();
	partial void OnRaceChanging(string value);
	partial void OnRaceChanged();
	partial void OnEthnicityChanging(string value);
	partial void OnEthnicityChanged();
	partial void OnBaselineAssessDateChanging(System.Nullable<System.DateTime> value);
	partial void OnBaselineAssessDateChanged();
	partial void OnLastSymptomYearChanging(System.Nullable<int> value);
	partial void OnLastSymptomYearChanged();
	partial void OnURFTemplateIDChanging(System.Nullable<int> value);
	partial void OnURFTemplateIDChanged();
	partial void OnLastAssessDateChanging(System.Nullable<System.DateTime> value);
	partial void OnLastAssessDateChanged();
	partial void OnLastAssessTypeChanging(string value);
	partial void OnLastAssessTypeChanged();
	partial void OnLastMSSubTypeChanging(string value);
	partial void OnLastMSSubTypeChanged();
	partial void OnLastRelapsesChanging(System.Nullable<int> value);
	partial void OnLastRelapsesChanged();
	partial void OnLastEdumsScoreChanging(string value);
	partial void OnLastEdumsScoreChanged();
	partial void OnPreviousEdmusScoreChanging(string value);
	partial void OnPreviousEdmusScoreChanged();
	partial void OnPreviousEdmusDateChanging(System.Nullable<System.DateTime> value);
	partial void OnPreviousEdmusDateChanged();
	partial void OnRx1Changing(string value);
	partial void OnRx1Changed();
	partial void OnRx2Changing(string value);
	partial void OnRx2Changed();
	partial void OnRx3Changing(string value);
	partial void OnRx3Changed();
	partial void OnRxAllChanging(string value);
	partial void OnRxAllChanged();
	partial void OnMSDiagnosisChanging(string value);
	partial void OnMSDiagnosisChanged();
	partial void OnRxEver1Changing(string value);
	partial void OnRxEver1Changed();
	partial void OnRxEver2Changing(string value);
	partial void OnRxEver2Changed();
	partial void OnRxEver3Changing(string value);
	partial void OnRxEver3Changed();
	partial void OnRxEver4Changing(string value);
	partial void OnRxEver4Changed();
	partial void OnRxEver5Changing(string value);
	partial void OnRxEver5Changed();
	partial void OnRxEverAllChanging(string value);
	partial void OnRxEverAllChanged();
	partial void OnLastDiagnosisYearChanging(System.Nullable<int> value);
	partial void OnLastDiagnosisYearChanged();
	#endregion
	
	/// <summary>
	/// Leaves every field at its default, which is null for every string and nullable value here,
	/// so a new instance reports no data until something sets it.
	/// </summary>
	public VW_MSSR_CURRENT_STATUS()
	{
		OnCreated();
	}
	
	/// <summary>
	/// The attribute gives no Name, so the property name itself is the column name; renaming the
	/// property points it at a different column, and the query fails if no such column exists.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSSN", DbType="VarChar(50)")]
	public string PatientSSN
	{
		get
		{
			return this._PatientSSN;
		}
		set
		{
			// String equality compares content, so assigning an equal string, even a different
			// instance, skips both hooks and the store.
			if ((this._PatientSSN != value))
			{
				this.OnPatientSSNChanging(value);
				this._PatientSSN = value;
				this.OnPatientSSNChanged();
			}
		}
	}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NumOfProsthetics", DbType = "Int")]
    public System.Nullable<int> NumOfProsthetics
    {
        get
        {
            return this._NumOfProsthetics;
        }
        set
        {
            // The lifted != on Nullable<int> treats two nulls as equal and null versus any number
            // as different: going from null to 0 runs the hooks, and setting 0 again does not.
            if ((this._NumOfProsthetics != value))
            {
                this.OnNumOfProstheticsChanging(value);
                this._NumOfProsthetics = value;
                this.OnNumOfProstheticsChanged();
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PatientFirstName", DbType = "VarChar(50)")]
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
				this.OnPatientFirstNameChanging(value);
				this._PatientFirstName = value;
				this.OnPatientFirstNameChanged();
			}
		}
	}
	
	/// <summary>
	/// Bound by name to the PatientICN column; LINQ to SQL fills _PatientICN directly, so
	/// OnPatientICNChanging never sees values that come from the view.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientICN", DbType="Int")]
	public System.Nullable<int> PatientICN
	{
		get
		{
			return this._PatientICN;
		}
		set
		{
			if ((this._PatientICN != value))
			{
				this.OnPatientICNChanging(value);
				this._PatientICN = value;
				this.OnPatientICNChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSID", DbType="Int")]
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
				this.OnPatientSIDChanging(value);
				this._PatientSID = value;
				this.OnPatientSIDChanged();
			}
		}
	}
	
	/// <summary>
	/// Bound to the column named Sta3n exactly as spelled, like every other property in this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta3n", DbType="Int")]
	public System.Nullable<int> Sta3n
	{
		get
		{
			return this._Sta3n;
		}
		set
		{
			if ((this._Sta3n != value))
			{
				this.OnSta3nChanging(value);
				this._Sta3n = value;
				this.OnSta3nChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientLastName", DbType="VarChar(50)")]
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
				this.OnPatientLastNameChanging(value);
				this._PatientLastName = value;
				this.OnPatientLastNameChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientName", DbType="VarChar(100)")]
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
				this.OnPatientNameChanging(value);
				this._PatientName = value;
				this.OnPatientNameChanged();
			}
		}
	}
	
	/// <summary>
	/// The property itself accepts any decimal, including fractions; the Decimal(18,0) DbType only
	/// describes the column and adds no check here.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Age", DbType="Decimal(18,0)")]
	public System.Nullable<decimal> Age
	{
		get
		{
			return this._Age;
		}
		set
		{
			if ((this._Age != value))
			{
				this.OnAgeChanging(value);
				this._Age = value;
				this.OnAgeChanged();
			}
		}
	}
	
	/// <summary>
	/// A nullable DateTime, so a missing date is null rather than DateTime.MinValue.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfBirth", DbType="DateTime")]
	public System.Nullable<System.DateTime> DateOfBirth
	{
		get
		{
			return this._DateOfBirth;
		}
		set
		{
			if ((this._DateOfBirth != value))
			{
				this.OnDateOfBirthChanging(value);
				this._DateOfBirth = value;
				this.OnDateOfBirthChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfDeath", DbType="DateTime")]
	public System.Nullable<System.DateTime> DateOfDeath
	{
		get
		{
			return this._DateOfDeath;
		}
		set
		{
			if ((this._DateOfDeath != value))
			{
				this.OnDateOfDeathChanging(value);
				this._DateOfDeath = value;
				this.OnDateOfDeathChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CauseOfDeath", DbType="VarChar(100)")]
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
				this.OnCauseOfDeathChanging(value);
				this._CauseOfDeath = value;
				this.OnCauseOfDeathChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="VarChar(50)")]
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
				this.OnCityChanging(value);
				this._City = value;
				this.OnCityChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(30)")]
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
				this.OnStateChanging(value);
				this._State = value;
				this.OnStateChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="Char(1)")]
	public System.Nullable<char> Gender
	{
		get
		{
			return this._Gender;
		}
		set
		{
			// Comparing Nullable<char> values treats null as different from every character, so
			// clearing a set gender runs both hooks.
			if ((this._Gender != value))
			{
				this.OnGenderChanging(value);
				this._Gender = value;
				this.OnGenderChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaritalStatus", DbType="VarChar(25)")]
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
				this.OnMaritalStatusChanging(value);
				this._MaritalStatus = value;
				this.OnMaritalStatusChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Religion", DbType="VarChar(30)")]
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
				this.OnReligionChanging(value);
				this._Religion = value;
				this.OnReligionChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Region", DbType="Int")]
	public System.Nullable<int> Region
	{
		get
		{
			return this._Region;
		}
		set
		{
			if ((this._Region != value))
			{
				this.OnRegionChanging(value);
				this._Region = value;
				this.OnRegionChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Race", DbType="VarChar(25)")]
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
				this.OnRaceChanging(value);
				this._Race = value;
				this.OnRaceChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ethnicity", DbType="VarChar(25)")]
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
				this.OnEthnicityChanging(value);
				this._Ethnicity = value;
				this.OnEthnicityChanged();
			}
		}
	}
	
	/// <summary>
	/// Like every date property in this class, it maps to a DateTime column, so any time part
	/// stored in the view is kept.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaselineAssessDate", DbType="DateTime")]
	public System.Nullable<System.DateTime> BaselineAssessDate
	{
		get
		{
			return this._BaselineAssessDate;
		}
		set
		{
			if ((this._BaselineAssessDate != value))
			{
				this.OnBaselineAssessDateChanging(value);
				this._BaselineAssessDate = value;
				this.OnBaselineAssessDateChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSymptomYear", DbType="Int")]
	public System.Nullable<int> LastSymptomYear
	{
		get
		{
			return this._LastSymptomYear;
		}
		set
		{
			if ((this._LastSymptomYear != value))
			{
				this.OnLastSymptomYearChanging(value);
				this._LastSymptomYear = value;
				this.OnLastSymptomYearChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URFTemplateID", DbType="Int")]
	public System.Nullable<int> URFTemplateID
	{
		get
		{
			return this._URFTemplateID;
		}
		set
		{
			if ((this._URFTemplateID != value))
			{
				this.OnURFTemplateIDChanging(value);
				this._URFTemplateID = value;
				this.OnURFTemplateIDChanged();
			}
		}
	}
	
	/// <summary>
	/// Paired in the view with LastAssessType below; the class keeps the two independent and does
	/// not check that both are set together.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAssessDate", DbType="DateTime")]
	public System.Nullable<System.DateTime> LastAssessDate
	{
		get
		{
			return this._LastAssessDate;
		}
		set
		{
			if ((this._LastAssessDate != value))
			{
				this.OnLastAssessDateChanging(value);
				this._LastAssessDate = value;
				this.OnLastAssessDateChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAssessType", DbType="VarChar(25)")]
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
				this.OnLastAssessTypeChanging(value);
				this._LastAssessType = value;
				this.OnLastAssessTypeChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastMSSubType", DbType="VarChar(10)")]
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
				this.OnLastMSSubTypeChanging(value);
				this._LastMSSubType = value;
				this.OnLastMSSubTypeChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRelapses", DbType="Int")]
	public System.Nullable<int> LastRelapses
	{
		get
		{
			return this._LastRelapses;
		}
		set
		{
			if ((this._LastRelapses != value))
			{
				this.OnLastRelapsesChanging(value);
				this._LastRelapses = value;
				this.OnLastRelapsesChanged();
			}
		}
	}
	
	/// <summary>
	/// Bound to the column named LastEdumsScore exactly as spelled. PreviousEdmusScore further down
	/// binds to its own column name in the same way.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastEdumsScore", DbType="VarChar(2)")]
	public string LastEdumsScore
	{
		get
		{
			return this._LastEdumsScore;
		}
		set
		{
			// Strings compare by ordinal content, so a change only in letter case, "a" to "A",
			// counts as different and runs both hooks.
			if ((this._LastEdumsScore != value))
			{
				this.OnLastEdumsScoreChanging(value);
				this._LastEdumsScore = value;
				this.OnLastEdumsScoreChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousEdmusScore", DbType="VarChar(2)")]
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
				this.OnPreviousEdmusScoreChanging(value);
				this._PreviousEdmusScore = value;
				this.OnPreviousEdmusScoreChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousEdmusDate", DbType="DateTime")]
	public System.Nullable<System.DateTime> PreviousEdmusDate
	{
		get
		{
			return this._PreviousEdmusDate;
		}
		set
		{
			if ((this._PreviousEdmusDate != value))
			{
				this.OnPreviousEdmusDateChanging(value);
				this._PreviousEdmusDate = value;
				this.OnPreviousEdmusDateChanged();
			}
		}
	}
	
	/// <summary>
	/// Rx1, Rx2 and Rx3 are three separate VarChar(100) columns; nothing here keeps them in step
	/// with RxAll.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rx1", DbType="VarChar(100)")]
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
				this.OnRx1Changing(value);
				this._Rx1 = value;
				this.OnRx1Changed();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rx2", DbType="VarChar(100)")]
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
				this.OnRx2Changing(value);
				this._Rx2 = value;
				this.OnRx2Changed();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rx3", DbType="VarChar(100)")]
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
				this.OnRx3Changing(value);
				this._Rx3 = value;
				this.OnRx3Changed();
			}
		}
	}
	
	/// <summary>
	/// Holds the full VarChar(MAX) text, so it is the only prescription field here without a length
	/// cap.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxAll", DbType="VarChar(MAX)")]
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
				this.OnRxAllChanging(value);
				this._RxAll = value;
				this.OnRxAllChanged();
			}
		}
	}
	
	/// <summary>
	/// Mapped to a VarChar(11) column; the property accepts longer strings, and the limit applies
	/// only on the database side.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSDiagnosis", DbType="VarChar(11)")]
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
				this.OnMSDiagnosisChanging(value);
				this._MSDiagnosis = value;
				this.OnMSDiagnosisChanged();
			}
		}
	}
	
	/// <summary>
	/// RxEver1 to RxEver5 follow the same pattern as Rx1 to Rx3, each an independent VarChar(100)
	/// column.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxEver1", DbType="VarChar(100)")]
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
				this.OnRxEver1Changing(value);
				this._RxEver1 = value;
				this.OnRxEver1Changed();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxEver2", DbType="VarChar(100)")]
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
				this.OnRxEver2Changing(value);
				this._RxEver2 = value;
				this.OnRxEver2Changed();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxEver3", DbType="VarChar(100)")]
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
				this.OnRxEver3Changing(value);
				this._RxEver3 = value;
				this.OnRxEver3Changed();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxEver4", DbType="VarChar(100)")]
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
				this.OnRxEver4Changing(value);
				this._RxEver4 = value;
				this.OnRxEver4Changed();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxEver5", DbType="VarChar(100)")]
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
				this.OnRxEver5Changing(value);
				this._RxEver5 = value;
				this.OnRxEver5Changed();
			}
		}
	}
	
	/// <summary>
	/// Unbounded text, the aggregate partner of RxEver1 to RxEver5.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxEverAll", DbType="VarChar(MAX)")]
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
				this.OnRxEverAllChanging(value);
				this._RxEverAll = value;
				this.OnRxEverAllChanged();
			}
		}
	}
	
	/// <summary>
	/// Last mapped column; a new property added to this class needs its own field, Storage name and
	/// hook pair to match this pattern.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDiagnosisYear", DbType="Int")]
	public System.Nullable<int> LastDiagnosisYear
	{
		get
		{
			return this._LastDiagnosisYear;
		}
		set
		{
			// As in every setter here, the hooks and the store are skipped when the year is
			// unchanged, including null to null.
			if ((this._LastDiagnosisYear != value))
			{
				this.OnLastDiagnosisYearChanging(value);
				this._LastDiagnosisYear = value;
				this.OnLastDiagnosisYearChanged();
			}
		}
	}
}
