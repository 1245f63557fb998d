/*
 * Maps two tables of the MSSR schema to LINQ to SQL entities: MSSR_CURRENT_STATUS, one row per
 * patient keyed by PatientICN, and MSSR_MEDICATION, a lookup row keyed by a database-generated ID.
 * Each column property follows one setter sequence: return if the value is unchanged, call the
 * partial Changing hook, raise PropertyChanging, store the field, raise PropertyChanged with the
 * property name, then call the partial Changed hook. MSSR_CURRENT_STATUS takes its key from
 * whichever of its two demographic associations is assigned. Each association setter also writes
 * the back-reference on the other entity. MSSR_MEDICATION holds two child collections whose attach
 * and detach callbacks point each child at or away from the parent.
 */
#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
using IxdeNia.Registries.BusinessManager.Surveillance;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_CURRENT_STATUS")]
public partial class MSSR_CURRENT_STATUS : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// One shared argument object with an empty property name is reused for every PropertyChanging
	/// event, so nothing is allocated per change. Listeners learn only that the entity is about to
	/// change, not which member.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	/// <summary>
	/// Backing fields hold the column values. The mapping attributes name them as Storage, so LINQ
	/// to SQL reads and writes these fields directly when it materializes rows, bypassing the
	/// setters, hooks and events.
	/// </summary>
	private System.Nullable<int> _PatientSID;

	/// <summary>
	/// Primary key and also the foreign key to both demographic entities. The association setters
	/// write it directly, and the PatientICN setter refuses changes once either association is
	/// loaded or assigned.
	/// </summary>
	private int _PatientICN;

	private System.Nullable<System.DateTime> _BaselineAssessDate;

	private System.Nullable<int> _LastSymptomYear;

	private System.Nullable<int> _URFTemplateID;

	private System.Nullable<int> _Sta3n;

	private System.Nullable<System.DateTime> _LastAssessDate;

	private string _LastAssessType;

	private string _LastMSSubType;

	private System.Nullable<int> _LastRelapses;

	private string _LastEdumsScore;

	private string _PreviousEdmusScore;

	private System.Nullable<System.DateTime> _PreviousEdmusDate;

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

	private System.Nullable<int> _LastDiagnosisYear;

	/// <summary>
	/// Reference to the related demographic row, either loaded from the database or assigned in
	/// code. Its HasLoadedOrAssignedValue flag guards the PatientICN setter.
	/// </summary>
	private EntityRef<MSSR_PATIENT_DEM> _MSSR_PATIENT_DEM;

	/// <summary>
	/// Second demographic reference over the same PatientICN key. Both references share
	/// _PatientICN, so assigning either one rewrites the key that the other also joins on.
	/// </summary>
	private EntityRef<MSSRE_PATIENT_DEM> _MSSRE_PATIENT_DEM;

	#region Extensibility Method Definitions
	/// <summary>
	/// Partial hooks: when no other part of the class supplies a body, calls to them are removed
	/// and cost nothing. LINQ to SQL invokes OnLoaded and OnValidate itself; the constructor and
	/// setters below call the others.
	/// </summary>
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	/// <summary>
	/// Each Changing hook receives the incoming value before the field is written, so an
	/// implementation can inspect it or throw to stop the change. Each Changed hook runs after the
	/// field is stored and PropertyChanged is raised.
	/// </summary>
	partial void OnPatientSIDChanging(System.Nullable<int> value);
	partial void OnPatientSIDChanged();
	partial void OnPatientICNChanging(int value);
	partial void OnPatientICNChanged();
	partial void OnBaselineAssessDateChanging(System.Nullable<System.DateTime> value);
	partial void OnBaselineAssessDateChanged();
	partial void OnLastSymptomYearChanging(System.Nullable<int> value);
	partial void OnLastSymptomYearChanged();
	partial void OnURFTemplateIDChanging(System.Nullable<int> value);
	partial void OnURFTemplateIDChanged();
	partial void OnSta3nChanging(System.Nullable<int> value);
	partial void OnSta3nChanged();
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
	/// Both references start empty and unloaded, so HasLoadedOrAssignedValue is false and
	/// PatientICN can be set freely until an association is touched. OnCreated runs last, after the
	/// fields are initialized.
	/// </summary>
	public MSSR_CURRENT_STATUS()
	{
		this._MSSR_PATIENT_DEM = default(EntityRef<MSSR_PATIENT_DEM>);
		this._MSSRE_PATIENT_DEM = default(EntityRef<MSSRE_PATIENT_DEM>);
		OnCreated();
	}

	/// <summary>
	/// Nullable comparison: null to null counts as unchanged and raises nothing. Null to 5, or 5 to
	/// null, counts as a change.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSID", DbType="Int")]
	public System.Nullable<int> PatientSID
	{
		get
		{
			return this._PatientSID;
		}
		set
		{
			// Equal values return here, so a no-op assignment fires no hooks and no events.
			if ((this._PatientSID != value))
			{
				this.OnPatientSIDChanging(value);
				// PropertyChanging is raised before the field is written so a listener such as the
				// LINQ to SQL change tracker can capture the original value first. Swapping this
				// line with the assignment would record the new value as the original.
				this.SendPropertyChanging();
				this._PatientSID = value;
				this.SendPropertyChanged("PatientSID");
				this.OnPatientSIDChanged();
			}
		}
	}

	/// <summary>
	/// Non-nullable primary key. An entity whose key was never set carries 0.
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
				// Once either association has a value, it owns the key, and changing the key here
				// would leave the key and the referenced entity disagreeing. The setter throws
				// instead, so the key is changed by assigning a different demographic entity.
				if ((this._MSSR_PATIENT_DEM.HasLoadedOrAssignedValue || this._MSSRE_PATIENT_DEM.HasLoadedOrAssignedValue))
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.OnPatientICNChanging(value);
				this.SendPropertyChanging();
				this._PatientICN = value;
				this.SendPropertyChanged("PatientICN");
				this.OnPatientICNChanged();
			}
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaselineAssessDate", DbType="DateTime")]
	public System.Nullable<System.DateTime> BaselineAssessDate
	{
		get
		{
			return this._BaselineAssessDate;
		}
		set
		{
			// DateTime equality compares the full value including the time part, so two dates on
			// the same day that differ by one millisecond still count as a change.
			if ((this._BaselineAssessDate != value))
			{
				this.OnBaselineAssessDateChanging(value);
				this.SendPropertyChanging();
				this._BaselineAssessDate = value;
				this.SendPropertyChanged("BaselineAssessDate");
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
				this.SendPropertyChanging();
				this._LastSymptomYear = value;
				this.SendPropertyChanged("LastSymptomYear");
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
				this.SendPropertyChanging();
				this._URFTemplateID = value;
				this.SendPropertyChanged("URFTemplateID");
				this.OnURFTemplateIDChanged();
			}
		}
	}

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
				this.SendPropertyChanging();
				this._Sta3n = value;
				this.SendPropertyChanged("Sta3n");
				this.OnSta3nChanged();
			}
		}
	}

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
				this.SendPropertyChanging();
				this._LastAssessDate = value;
				this.SendPropertyChanged("LastAssessDate");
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
			// String != compares by value, so assigning an equal string held in a different
			// instance raises nothing. The VarChar length in the mapping describes the column
			// only; the setter does not trim or check length.
			if ((this._LastAssessType != value))
			{
				this.OnLastAssessTypeChanging(value);
				this.SendPropertyChanging();
				this._LastAssessType = value;
				this.SendPropertyChanged("LastAssessType");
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
				this.SendPropertyChanging();
				this._LastMSSubType = value;
				this.SendPropertyChanged("LastMSSubType");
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
				this.SendPropertyChanging();
				this._LastRelapses = value;
				this.SendPropertyChanged("LastRelapses");
				this.OnLastRelapsesChanged();
			}
		}
	}

	/// <summary>
	/// Held as a string at most two characters wide in the column rather than as a number, so the
	/// unchanged-value check here is a text comparison.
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
			if ((this._LastEdumsScore != value))
			{
				this.OnLastEdumsScoreChanging(value);
				this.SendPropertyChanging();
				this._LastEdumsScore = value;
				this.SendPropertyChanged("LastEdumsScore");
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
				this.SendPropertyChanging();
				this._PreviousEdmusScore = value;
				this.SendPropertyChanged("PreviousEdmusScore");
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
				this.SendPropertyChanging();
				this._PreviousEdmusDate = value;
				this.SendPropertyChanged("PreviousEdmusDate");
				this.OnPreviousEdmusDateChanged();
			}
		}
	}

	/// <summary>
	/// Rx1, Rx2 and Rx3 map separate VarChar(100) columns, while RxAll maps a VarChar(MAX) column.
	/// Nothing in this class derives RxAll from the numbered fields; each is set independently.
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
				this.SendPropertyChanging();
				this._Rx1 = value;
				this.SendPropertyChanged("Rx1");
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
				this.SendPropertyChanging();
				this._Rx2 = value;
				this.SendPropertyChanged("Rx2");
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
				this.SendPropertyChanging();
				this._Rx3 = value;
				this.SendPropertyChanged("Rx3");
				this.OnRx3Changed();
			}
		}
	}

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
				this.SendPropertyChanging();
				this._RxAll = value;
				this.SendPropertyChanged("RxAll");
				this.OnRxAllChanged();
			}
		}
	}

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
				this.SendPropertyChanging();
				this._MSDiagnosis = value;
				this.SendPropertyChanged("MSDiagnosis");
				this.OnMSDiagnosisChanged();
			}
		}
	}

	/// <summary>
	/// RxEver1 through RxEver5 and RxEverAll follow the same layout as the Rx columns above, and
	/// each is set independently.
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
				this.SendPropertyChanging();
				this._RxEver1 = value;
				this.SendPropertyChanged("RxEver1");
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
				this.SendPropertyChanging();
				this._RxEver2 = value;
				this.SendPropertyChanged("RxEver2");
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
				this.SendPropertyChanging();
				this._RxEver3 = value;
				this.SendPropertyChanged("RxEver3");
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
				this.SendPropertyChanging();
				this._RxEver4 = value;
				this.SendPropertyChanged("RxEver4");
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
				this.SendPropertyChanging();
				this._RxEver5 = value;
				this.SendPropertyChanged("RxEver5");
				this.OnRxEver5Changed();
			}
		}
	}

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
				this.SendPropertyChanging();
				this._RxEverAll = value;
				this.SendPropertyChanged("RxEverAll");
				this.OnRxEverAllChanged();
			}
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDiagnosisYear", DbType="Int")]
	public System.Nullable<int> LastDiagnosisYear
	{
		get
		{
			return this._LastDiagnosisYear;
		}
		set
		{
			if ((this._LastDiagnosisYear != value))
			{
				this.OnLastDiagnosisYearChanging(value);
				this.SendPropertyChanging();
				this._LastDiagnosisYear = value;
				this.SendPropertyChanged("LastDiagnosisYear");
				this.OnLastDiagnosisYearChanged();
			}
		}
	}

	/// <summary>
	/// IsForeignKey marks this side as holding the key. ThisKey PatientICN here joins to PatientICN
	/// on MSSR_PATIENT_DEM.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_PATIENT_DEM_MSSR_CURRENT_STATUS", Storage="_MSSR_PATIENT_DEM", ThisKey="PatientICN", OtherKey="PatientICN", IsForeignKey=true)]
	public MSSR_PATIENT_DEM MSSR_PATIENT_DEM
	{
		get
		{
			return this._MSSR_PATIENT_DEM.Entity;
		}
		set
		{
			MSSR_PATIENT_DEM previousValue = this._MSSR_PATIENT_DEM.Entity;
			// On a fresh entity the reference is neither loaded nor assigned, so even assigning
			// null enters this block. That marks the reference as assigned and resets the key to
			// 0.
			if (((previousValue != value) 
						|| (this._MSSR_PATIENT_DEM.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// The stored reference is cleared before the old entity is told to drop its
					// back-reference, so this side already reads as detached while that update
					// happens.
					this._MSSR_PATIENT_DEM.Entity = null;
					previousValue.MSSR_CURRENT_STATUS = null;
				}
				this._MSSR_PATIENT_DEM.Entity = value;
				if ((value != null))
				{
					value.MSSR_CURRENT_STATUS = this;
					// Copies the key straight into the field, skipping the PatientICN setter,
					// which would throw here because the reference now has an assigned value. No
					// PatientICN change notification is raised. Example: assigning a demographic
					// whose PatientICN is 1234 leaves PatientICN at 1234.
					this._PatientICN = value.PatientICN;
				}
				else
				{
					// Clearing the association resets the key to 0, the int default, and not to
					// null, because the column is NOT NULL.
					this._PatientICN = default(int);
				}
				this.SendPropertyChanged("MSSR_PATIENT_DEM");
			}
		}
	}

	/// <summary>
	/// Same pattern as MSSR_PATIENT_DEM, joined over the same key.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSRE_PATIENT_DEM_MSSR_CURRENT_STATUS", Storage="_MSSRE_PATIENT_DEM", ThisKey="PatientICN", OtherKey="PatientICN", IsForeignKey=true)]
	public MSSRE_PATIENT_DEM MSSRE_PATIENT_DEM
	{
		get
		{
			return this._MSSRE_PATIENT_DEM.Entity;
		}
		set
		{
			MSSRE_PATIENT_DEM previousValue = this._MSSRE_PATIENT_DEM.Entity;
			if (((previousValue != value) 
						|| (this._MSSRE_PATIENT_DEM.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._MSSRE_PATIENT_DEM.Entity = null;
					previousValue.MSSR_CURRENT_STATUS = null;
				}
				this._MSSRE_PATIENT_DEM.Entity = value;
				if ((value != null))
				{
					value.MSSR_CURRENT_STATUS = this;
					this._PatientICN = value.PatientICN;
				}
				else
				{
					// Assigning null here also zeroes the key shared with MSSR_PATIENT_DEM, even
					// if that reference still holds an entity.
					this._PatientICN = default(int);
				}
				this.SendPropertyChanged("MSSRE_PATIENT_DEM");
			}
		}
	}

	public event PropertyChangingEventHandler PropertyChanging;

	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Raises the event only when there are subscribers, and reuses the static empty-named
	/// arguments for every property.
	/// </summary>
	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}

	/// <summary>
	/// A new argument object is created on each call because each one carries the specific property
	/// name passed by the setter.
	/// </summary>
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_MEDICATION")]
public partial class MSSR_MEDICATION : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// Reused empty-name arguments, as in MSSR_CURRENT_STATUS, so PropertyChanging allocates
	/// nothing per call.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	private int _ID;

	private string _MEDICATION;

	private string _HEALTH_FACTOR;

	private bool _IS_INTERFERON_GROUP;

	private bool _ShowNumDosesTaken;

	/// <summary>
	/// The only nullable flag, so it has three states: null, false and true. The two flags above
	/// are NOT NULL columns and default to false.
	/// </summary>
	private System.Nullable<bool> _IS_OTHER_GROUP;

	/// <summary>
	/// Child collections hold rows whose MSSR_MEDICATION_ID or MEDICATION_ID matches this ID.
	/// </summary>
	private EntitySet<MSSR_MEDICATION_TO_REASON_STOPPED> _MSSR_MEDICATION_TO_REASON_STOPPEDs;

	private EntitySet<MSSR_PATIENT_MEDICATION> _MSSR_PATIENT_MEDICATIONs;

	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnIDChanging(int value);
	partial void OnIDChanged();
	partial void OnMEDICATIONChanging(string value);
	partial void OnMEDICATIONChanged();
	partial void OnHEALTH_FACTORChanging(string value);
	partial void OnHEALTH_FACTORChanged();
	partial void OnIS_INTERFERON_GROUPChanging(bool value);
	partial void OnIS_INTERFERON_GROUPChanged();
	partial void OnShowNumDosesTakenChanging(bool value);
	partial void OnShowNumDosesTakenChanged();
	partial void OnIS_OTHER_GROUPChanging(System.Nullable<bool> value);
	partial void OnIS_OTHER_GROUPChanged();
	#endregion

	/// <summary>
	/// Each EntitySet is built with attach and detach callbacks. Adding a child to the set points
	/// the child back at this medication, and removing it clears that reference.
	/// </summary>
	public MSSR_MEDICATION()
	{
		this._MSSR_MEDICATION_TO_REASON_STOPPEDs = new EntitySet<MSSR_MEDICATION_TO_REASON_STOPPED>(new Action<MSSR_MEDICATION_TO_REASON_STOPPED>(this.attach_MSSR_MEDICATION_TO_REASON_STOPPEDs), new Action<MSSR_MEDICATION_TO_REASON_STOPPED>(this.detach_MSSR_MEDICATION_TO_REASON_STOPPEDs));
		this._MSSR_PATIENT_MEDICATIONs = new EntitySet<MSSR_PATIENT_MEDICATION>(new Action<MSSR_PATIENT_MEDICATION>(this.attach_MSSR_PATIENT_MEDICATIONs), new Action<MSSR_PATIENT_MEDICATION>(this.detach_MSSR_PATIENT_MEDICATIONs));
		OnCreated();
	}

	/// <summary>
	/// Identity column: the database generates the value on insert, and AutoSync.OnInsert copies it
	/// back into _ID. A new entity therefore reads 0 until it has been inserted.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	public int ID
	{
		get
		{
			return this._ID;
		}
		set
		{
			if ((this._ID != value))
			{
				this.OnIDChanging(value);
				this.SendPropertyChanging();
				this._ID = value;
				this.SendPropertyChanged("ID");
				this.OnIDChanged();
			}
		}
	}

	/// <summary>
	/// CanBeNull=false declares the column non-nullable, but the setter itself still accepts null.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDICATION", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
	public string MEDICATION
	{
		get
		{
			return this._MEDICATION;
		}
		set
		{
			if ((this._MEDICATION != value))
			{
				this.OnMEDICATIONChanging(value);
				this.SendPropertyChanging();
				this._MEDICATION = value;
				this.SendPropertyChanged("MEDICATION");
				this.OnMEDICATIONChanged();
			}
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HEALTH_FACTOR", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
	public string HEALTH_FACTOR
	{
		get
		{
			return this._HEALTH_FACTOR;
		}
		set
		{
			if ((this._HEALTH_FACTOR != value))
			{
				this.OnHEALTH_FACTORChanging(value);
				this.SendPropertyChanging();
				this._HEALTH_FACTOR = value;
				this.SendPropertyChanged("HEALTH_FACTOR");
				this.OnHEALTH_FACTORChanged();
			}
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_INTERFERON_GROUP", DbType="Bit NOT NULL")]
	public bool IS_INTERFERON_GROUP
	{
		get
		{
			return this._IS_INTERFERON_GROUP;
		}
		set
		{
			if ((this._IS_INTERFERON_GROUP != value))
			{
				this.OnIS_INTERFERON_GROUPChanging(value);
				this.SendPropertyChanging();
				this._IS_INTERFERON_GROUP = value;
				this.SendPropertyChanged("IS_INTERFERON_GROUP");
				this.OnIS_INTERFERON_GROUPChanged();
			}
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowNumDosesTaken", DbType="Bit NOT NULL")]
	public bool ShowNumDosesTaken
	{
		get
		{
			return this._ShowNumDosesTaken;
		}
		set
		{
			if ((this._ShowNumDosesTaken != value))
			{
				this.OnShowNumDosesTakenChanging(value);
				this.SendPropertyChanging();
				this._ShowNumDosesTaken = value;
				this.SendPropertyChanged("ShowNumDosesTaken");
				this.OnShowNumDosesTakenChanged();
			}
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_OTHER_GROUP", DbType="Bit")]
	public System.Nullable<bool> IS_OTHER_GROUP
	{
		get
		{
			return this._IS_OTHER_GROUP;
		}
		set
		{
			if ((this._IS_OTHER_GROUP != value))
			{
				this.OnIS_OTHER_GROUPChanging(value);
				this.SendPropertyChanging();
				this._IS_OTHER_GROUP = value;
				this.SendPropertyChanged("IS_OTHER_GROUP");
				this.OnIS_OTHER_GROUPChanged();
			}
		}
	}

	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_MSSR_MEDICATION_TO_REASON_STOPPED", Storage="_MSSR_MEDICATION_TO_REASON_STOPPEDs", ThisKey="ID", OtherKey="MSSR_MEDICATION_ID")]
	public EntitySet<MSSR_MEDICATION_TO_REASON_STOPPED> MSSR_MEDICATION_TO_REASON_STOPPEDs
	{
		get
		{
			return this._MSSR_MEDICATION_TO_REASON_STOPPEDs;
		}
		set
		{
			// Assign replaces the contents of the existing set rather than the set object. The
			// attach and detach callbacks wired in the constructor therefore stay on the
			// collection.
			this._MSSR_MEDICATION_TO_REASON_STOPPEDs.Assign(value);
		}
	}

	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_MSSR_PATIENT_MEDICATION", Storage="_MSSR_PATIENT_MEDICATIONs", ThisKey="ID", OtherKey="MEDICATION_ID")]
	public EntitySet<MSSR_PATIENT_MEDICATION> MSSR_PATIENT_MEDICATIONs
	{
		get
		{
			return this._MSSR_PATIENT_MEDICATIONs;
		}
		set
		{
			this._MSSR_PATIENT_MEDICATIONs.Assign(value);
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

	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	/// <summary>
	/// Called by the EntitySet when a child is added. Raising PropertyChanging on this medication
	/// first lets the change tracker note it before the relationship changes. The child's reference
	/// is then pointed at this medication so both sides agree.
	/// </summary>
	private void attach_MSSR_MEDICATION_TO_REASON_STOPPEDs(MSSR_MEDICATION_TO_REASON_STOPPED entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_MEDICATION = this;
	}

	/// <summary>
	/// Reverse of the attach callback: setting the child's reference to null separates it from this
	/// medication after the same PropertyChanging notice.
	/// </summary>
	private void detach_MSSR_MEDICATION_TO_REASON_STOPPEDs(MSSR_MEDICATION_TO_REASON_STOPPED entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_MEDICATION = null;
	}

	/// <summary>
	/// Same attach pattern for patient medication rows, which join to this medication through
	/// MEDICATION_ID.
	/// </summary>
	private void attach_MSSR_PATIENT_MEDICATIONs(MSSR_PATIENT_MEDICATION entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_MEDICATION = this;
	}

	/// <summary>
	/// Same detach pattern for patient medication rows: the child's MSSR_MEDICATION reference is
	/// cleared after this medication raises PropertyChanging.
	/// </summary>
	private void detach_MSSR_PATIENT_MEDICATIONs(MSSR_PATIENT_MEDICATION entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_MEDICATION = null;
	}
}
#pragma warning restore 1591
