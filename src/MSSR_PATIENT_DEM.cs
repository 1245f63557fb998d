/*
 * Maps the MSSR.MSSR_PATIENT_DEM table of patient demographics for LINQ to SQL, keyed by the
 * integer PatientICN. Every column property follows one pattern: when the new value differs, it
 * calls its OnXChanging hook, raises PropertyChanging, stores the value, raises PropertyChanged
 * with the property name and calls OnXChanged. PatientICN also joins the row to a set of
 * MSSR_HF_Condensed rows and to at most one MSSR_CURRENT_STATUS row. Both links keep the other
 * side's back reference in step when they change.
 */
#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_PATIENT_DEM")]
public partial class MSSR_PATIENT_DEM : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	/// <summary>
	/// One args object with an empty name serves every PropertyChanging event, so listeners are
	/// told a change is coming but not which property.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private string _PatientSSN;
	
	private int _PatientICN;
	
	private string _PatientFirstName;
	
	private string _PatientLastName;
	
	private string _PatientName;
	
	/// <summary>
	/// Nullable fields map columns that allow NULL; Region and PatientICN are plain ints because
	/// their columns are NOT NULL.
	/// </summary>
	private System.Nullable<decimal> _Age;
	
	private System.Nullable<System.DateTime> _DateOfBirth;
	
	private System.Nullable<System.DateTime> _DateOfDeath;
	
	private string _CauseOfDeath;
	
	private string _City;
	
	private string _State;
	
	private System.Nullable<char> _Gender;
	
	private string _MaritalStatus;
	
	private string _Religion;
	
	private int _Region;
	
	private string _Race;
	
	private string _Ethnicity;
	
	private EntitySet<MSSR_HF_Condensed> _MSSR_HF_Condenseds;
	
	/// <summary>
	/// The EntityRef holds the single related status and records whether it was ever loaded or
	/// assigned, which the MSSR_CURRENT_STATUS setter checks.
	/// </summary>
	private EntityRef<MSSR_CURRENT_STATUS> _MSSR_CURRENT_STATUS;
	
	#region Extensibility Method Definitions
	/// <summary>
	/// These are hooks that another part of this partial class may implement; without an
	/// implementation, the calls in the setters and constructor do nothing.
	/// </summary>
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnPatientSSNChanging(string value);
	partial void OnPatientSSNChanged();
	partial void OnPatientICNChanging(int value);
	partial void OnPatientICNChanged();
	partial void OnPatientFirstNameChanging(string value);
	partial void OnPatientFirstNameChanged();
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
	partial void OnRegionChanging(int value);
	partial void OnRegionChanged();
	partial void OnRaceChanging(string value);
	partial void OnRaceChanged();
	partial void OnEthnicityChanging(string value);
	partial void OnEthnicityChanged();
	#endregion
	
	public MSSR_PATIENT_DEM()
	{
		// The set's callbacks run as condensed rows are added or removed. The status starts as an
		// empty reference with nothing loaded or assigned.
		this._MSSR_HF_Condenseds = new EntitySet<MSSR_HF_Condensed>(new Action<MSSR_HF_Condensed>(this.attach_MSSR_HF_Condenseds), new Action<MSSR_HF_Condensed>(this.detach_MSSR_HF_Condenseds));
		this._MSSR_CURRENT_STATUS = default(EntityRef<MSSR_CURRENT_STATUS>);
		OnCreated();
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSSN", DbType="VarChar(50)")]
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
				this.OnPatientSSNChanging(value);
				this.SendPropertyChanging();
				this._PatientSSN = value;
				this.SendPropertyChanged("PatientSSN");
				this.OnPatientSSNChanged();
			}
		}
	}
	
	/// <summary>
	/// Unlike an identity key, this primary key is supplied by the caller, not the database.
	/// Changing it also changes which condensed rows and which status the two associations join to.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientICN", DbType="Int NOT NULL", IsPrimaryKey=true)]
	public int PatientICN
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
				this.SendPropertyChanging();
				this._PatientICN = value;
				this.SendPropertyChanged("PatientICN");
				this.OnPatientICNChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientFirstName", DbType="VarChar(50)")]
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
				this.SendPropertyChanging();
				this._PatientFirstName = value;
				this.SendPropertyChanged("PatientFirstName");
				this.OnPatientFirstNameChanged();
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
				this.SendPropertyChanging();
				this._PatientLastName = value;
				this.SendPropertyChanged("PatientLastName");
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
				this.SendPropertyChanging();
				this._PatientName = value;
				this.SendPropertyChanged("PatientName");
				this.OnPatientNameChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Age", DbType="Decimal(18,0)")]
	public System.Nullable<decimal> Age
	{
		get
		{
			return this._Age;
		}
		set
		{
			// For nullable fields, != is lifted: null against a value counts as a change, but null
			// against null does not, so clearing an already empty Age raises no events.
			if ((this._Age != value))
			{
				this.OnAgeChanging(value);
				this.SendPropertyChanging();
				this._Age = value;
				this.SendPropertyChanged("Age");
				this.OnAgeChanged();
			}
		}
	}
	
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
				this.SendPropertyChanging();
				this._DateOfBirth = value;
				this.SendPropertyChanged("DateOfBirth");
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
				this.SendPropertyChanging();
				this._DateOfDeath = value;
				this.SendPropertyChanged("DateOfDeath");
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
				this.SendPropertyChanging();
				this._CauseOfDeath = value;
				this.SendPropertyChanged("CauseOfDeath");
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
				this.SendPropertyChanging();
				this._City = value;
				this.SendPropertyChanged("City");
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
				this.SendPropertyChanging();
				this._State = value;
				this.SendPropertyChanged("State");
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
			// The Char(1) column maps to a nullable char, so the field holds one character or
			// null.
			if ((this._Gender != value))
			{
				this.OnGenderChanging(value);
				this.SendPropertyChanging();
				this._Gender = value;
				this.SendPropertyChanged("Gender");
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
				this.SendPropertyChanging();
				this._MaritalStatus = value;
				this.SendPropertyChanged("MaritalStatus");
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
				this.SendPropertyChanging();
				this._Religion = value;
				this.SendPropertyChanged("Religion");
				this.OnReligionChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Region", DbType="Int NOT NULL")]
	public int Region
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
				this.SendPropertyChanging();
				this._Region = value;
				this.SendPropertyChanged("Region");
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
				this.SendPropertyChanging();
				this._Race = value;
				this.SendPropertyChanged("Race");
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
				this.SendPropertyChanging();
				this._Ethnicity = value;
				this.SendPropertyChanged("Ethnicity");
				this.OnEthnicityChanged();
			}
		}
	}
	
	/// <summary>
	/// ThisKey and OtherKey are both PatientICN, so the set holds the condensed rows that carry
	/// this patient's ICN. Assigning a collection replaces the set's contents through Assign.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_PATIENT_DEM_MSSR_HF_Condensed", Storage="_MSSR_HF_Condenseds", ThisKey="PatientICN", OtherKey="PatientICN")]
	public EntitySet<MSSR_HF_Condensed> MSSR_HF_Condenseds
	{
		get
		{
			return this._MSSR_HF_Condenseds;
		}
		set
		{
			this._MSSR_HF_Condenseds.Assign(value);
		}
	}
	
	/// <summary>
	/// IsUnique allows at most one status per patient, and IsForeignKey=false means the key for
	/// this link sits on the status side, not in this table.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_PATIENT_DEM_MSSR_CURRENT_STATUS", Storage="_MSSR_CURRENT_STATUS", ThisKey="PatientICN", OtherKey="PatientICN", IsUnique=true, IsForeignKey=false)]
	public MSSR_CURRENT_STATUS MSSR_CURRENT_STATUS
	{
		get
		{
			return this._MSSR_CURRENT_STATUS.Entity;
		}
		set
		{
			MSSR_CURRENT_STATUS previousValue = this._MSSR_CURRENT_STATUS.Entity;
			// The second condition lets the first assignment go ahead even when both the old and
			// new values are null, so afterwards the reference counts as assigned.
			if (((previousValue != value) 
						|| (this._MSSR_CURRENT_STATUS.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				// The old status is unlinked on both sides: this reference is cleared first, then
				// the old status's own link to this patient is set to null.
				if ((previousValue != null))
				{
					this._MSSR_CURRENT_STATUS.Entity = null;
					previousValue.MSSR_PATIENT_DEM = null;
				}
				// Next, the new status is stored and pointed back at this patient. For example,
				// moving from status A to status B leaves A with no patient and B linked here, and
				// raises one PropertyChanging and one PropertyChanged for MSSR_CURRENT_STATUS on
				// this object.
				this._MSSR_CURRENT_STATUS.Entity = value;
				if ((value != null))
				{
					value.MSSR_PATIENT_DEM = this;
				}
				this.SendPropertyChanged("MSSR_CURRENT_STATUS");
			}
		}
	}
	
	public event PropertyChangingEventHandler PropertyChanging;
	
	public event PropertyChangedEventHandler PropertyChanged;
	
	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	
	/// <summary>
	/// Each PropertyChanged gets a new args object naming the property, unlike the shared changing
	/// args.
	/// </summary>
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// Called by the set when a condensed row is added: it raises PropertyChanging on this patient
	/// and points the row back at it. The detach callback below sets that reference to null.
	/// </summary>
	private void attach_MSSR_HF_Condenseds(MSSR_HF_Condensed entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_PATIENT_DEM = this;
	}
	
	private void detach_MSSR_HF_Condenseds(MSSR_HF_Condensed entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_PATIENT_DEM = null;
	}
}
#pragma warning restore 1591
