/*
 * Maps registry database rows and stored-procedure result rows onto .NET objects for LINQ to SQL.
 * MSSR_HF_Condensed and MSSRE_PATIENT_DEM are change-tracked entities: each setter compares values
 * first, then raises PropertyChanging, writes the field and raises PropertyChanged, so a
 * DataContext can record what to save. A condensed row points to its patient through two
 * references. Both references and the patient's child collection share the PatientICN key, and
 * each side updates the other whenever a link is set or cleared. The pharmacy report and the two
 * result classes are plain holders with no notifications, filled from query output.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using BitFactory.Logging;

public partial class MSSR_HF_Condensed : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// One shared instance with an empty property name is reused for every PropertyChanging event,
	/// so no event arguments are allocated per change and listeners are not told which property is
	/// about to change.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	/// <summary>
	/// A one-character flag column; like every mapped property here, LINQ to SQL reads and writes
	/// it through the _MEDCORTICOSTEROIDSRSTOPINTOLERANT field named in Storage rather than through
	/// this setter when loading rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSRSTOPINTOLERANT", DbType="VarChar(1)")]
	public string MEDCORTICOSTEROIDSRSTOPINTOLERANT
	{
		get
		{
			return this._MEDCORTICOSTEROIDSRSTOPINTOLERANT;
		}
		set
		{
			// Assigning the value already held raises no events, so the change tracker sees no
			// modification and the column is not written on save.
			if ((this._MEDCORTICOSTEROIDSRSTOPINTOLERANT != value))
			{
				// PropertyChanging must fire before the field is overwritten so a tracking
				// DataContext can snapshot the original row while it still holds the old value.
				this.SendPropertyChanging();
				this._MEDCORTICOSTEROIDSRSTOPINTOLERANT = value;
				this.SendPropertyChanged("MEDCORTICOSTEROIDSRSTOPINTOLERANT");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSRSTOPMAXDOSE", DbType="VarChar(1)")]
	public string MEDCORTICOSTEROIDSRSTOPMAXDOSE
	{
		get
		{
			return this._MEDCORTICOSTEROIDSRSTOPMAXDOSE;
		}
		set
		{
			if ((this._MEDCORTICOSTEROIDSRSTOPMAXDOSE != value))
			{
				this.SendPropertyChanging();
				this._MEDCORTICOSTEROIDSRSTOPMAXDOSE = value;
				this.SendPropertyChanged("MEDCORTICOSTEROIDSRSTOPMAXDOSE");
			}
		}
	}
	
	/// <summary>
	/// MEDNIABNEGATIVE, MEDNIABPOSITIVE and MEDNIABUNKNOWN are separate columns; nothing here keeps
	/// them consistent, so setting one leaves the other two as they were.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNIABNEGATIVE", DbType="VarChar(1)")]
	public string MEDNIABNEGATIVE
	{
		get
		{
			return this._MEDNIABNEGATIVE;
		}
		set
		{
			if ((this._MEDNIABNEGATIVE != value))
			{
				this.SendPropertyChanging();
				this._MEDNIABNEGATIVE = value;
				this.SendPropertyChanged("MEDNIABNEGATIVE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNIABPOSITIVE", DbType="VarChar(1)")]
	public string MEDNIABPOSITIVE
	{
		get
		{
			return this._MEDNIABPOSITIVE;
		}
		set
		{
			if ((this._MEDNIABPOSITIVE != value))
			{
				this.SendPropertyChanging();
				this._MEDNIABPOSITIVE = value;
				this.SendPropertyChanged("MEDNIABPOSITIVE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNIABUNKNOWN", DbType="VarChar(1)")]
	public string MEDNIABUNKNOWN
	{
		get
		{
			return this._MEDNIABUNKNOWN;
		}
		set
		{
			if ((this._MEDNIABUNKNOWN != value))
			{
				this.SendPropertyChanging();
				this._MEDNIABUNKNOWN = value;
				this.SendPropertyChanged("MEDNIABUNKNOWN");
			}
		}
	}
	
	/// <summary>
	/// This side holds the foreign key: PatientICN on this row matches PatientICN on the parent
	/// patient row, and the setter copies that key whenever the parent changes.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_PATIENT_DEM_MSSR_HF_Condensed", Storage="_MSSR_PATIENT_DEM", ThisKey="PatientICN", OtherKey="PatientICN", IsForeignKey=true)]
	public MSSR_PATIENT_DEM MSSR_PATIENT_DEM
	{
		get
		{
			return this._MSSR_PATIENT_DEM.Entity;
		}
		set
		{
			MSSR_PATIENT_DEM previousValue = this._MSSR_PATIENT_DEM.Entity;
			// A reference that has never been loaded or assigned takes the first assignment even
			// when it equals the current value, which for example lets null be stored explicitly
			// so LINQ to SQL will not later load the parent lazily.
			if (((previousValue != value) 
						|| (this._MSSR_PATIENT_DEM.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// The reference is emptied before the old parent's collection drops this row,
					// so any callback raised by that removal finds this row already unlinked.
					this._MSSR_PATIENT_DEM.Entity = null;
					previousValue.MSSR_HF_Condenseds.Remove(this);
				}
				this._MSSR_PATIENT_DEM.Entity = value;
				if ((value != null))
				{
					value.MSSR_HF_Condenseds.Add(this);
					// The key is copied from the parent, for example a parent with PatientICN 1042
					// leaves this row's PatientICN at 1042 too.
					this._PatientICN = value.PatientICN;
				}
				else
				{
					// Clearing the parent resets the key to 0, the default for int, because the
					// column cannot be NULL in a non-nullable int.
					this._PatientICN = default(int);
				}
				this.SendPropertyChanged("MSSR_PATIENT_DEM");
			}
		}
	}
	
	/// <summary>
	/// A second parent reference over the same PatientICN key; assigning either reference
	/// overwrites the key set by the other.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSRE_PATIENT_DEM_MSSR_HF_Condensed", Storage="_MSSRE_PATIENT_DEM", ThisKey="PatientICN", OtherKey="PatientICN", IsForeignKey=true)]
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
					// Emptying the reference first matters here: Remove runs
					// detach_MSSR_HF_Condenseds on the old parent, which sets this property to
					// null again, and that nested call finds the reference already null and
					// already assigned, so it does nothing.
					this._MSSRE_PATIENT_DEM.Entity = null;
					previousValue.MSSR_HF_Condenseds.Remove(this);
				}
				this._MSSRE_PATIENT_DEM.Entity = value;
				if ((value != null))
				{
					// Entity is set before Add, so when Add runs attach_MSSR_HF_Condenseds and
					// that assigns this property back, the nested call sees the same value and
					// stops instead of recursing.
					value.MSSR_HF_Condenseds.Add(this);
					this._PatientICN = value.PatientICN;
				}
				else
				{
					this._PatientICN = default(int);
				}
				this.SendPropertyChanged("MSSRE_PATIENT_DEM");
			}
		}
	}
	
	public event PropertyChangingEventHandler PropertyChanging
	{
		// Add and remove are marked Synchronized, so each subscription change on an instance runs
		// under a lock on that object.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			this.dh += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			this.dh -= value;
		}
	}
	
	public event PropertyChangedEventHandler PropertyChanged
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			this.di += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			this.di -= value;
		}
	}
	
	/// <summary>
	/// Raised by every setter before a change, and by the patient row's attach and detach
	/// callbacks, so tracking sees this row as modified.
	/// </summary>
	protected virtual void SendPropertyChanging()
	{
		if ((this.dh != null))
		{
			this.dh(this, emptyChangingEventArgs);
		}
	}
	
	/// <summary>
	/// A new argument object carries the property name each time, unlike the shared one used for
	/// PropertyChanging.
	/// </summary>
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.di != null))
		{
			this.di(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}

/// <summary>
/// Maps a patient demographics row of MSSRE.MSSRE_PATIENT_DEMS, keyed by PatientICN, and owns the
/// set of condensed rows that share that key.
/// </summary>
[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_PATIENT_DEMS")]
public class MSSRE_PATIENT_DEM : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// Holds the one-to-one status row; default(EntityRef) starts it empty, with no value loaded or
	/// assigned.
	/// </summary>
	private EntityRef<MSSR_CURRENT_STATUS> _MSSR_CURRENT_STATUS;

	private string _PatientSSN;
	
	private int _PatientICN;
	
	private string _PatientFirstName;
	
	private string _PatientLastName;
	
	private string _PatientName;
	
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
	/// Shared for the same reason as in MSSR_HF_Condensed: one empty-name argument serves every
	/// PropertyChanging call on this class.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	public MSSRE_PATIENT_DEM()
	{
		this._MSSR_CURRENT_STATUS = default(EntityRef<MSSR_CURRENT_STATUS>);
		// The set is given attach and detach callbacks so that adding or removing a condensed row
		// here also sets or clears that row's MSSRE_PATIENT_DEM reference and its PatientICN.
		this._MSSR_HF_Condenseds = new EntitySet<MSSR_HF_Condensed>(new Action<MSSR_HF_Condensed>(this.attach_MSSR_HF_Condenseds), new Action<MSSR_HF_Condensed>(this.detach_MSSR_HF_Condenseds));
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
				this.SendPropertyChanging();
				this._PatientSSN = value;
				this.SendPropertyChanged("PatientSSN");
			}
		}
	}
	
	/// <summary>
	/// The primary key; child condensed rows copy this value only when their parent reference is
	/// assigned, so changing it later does not update keys already copied into children.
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
				this.SendPropertyChanging();
				this._PatientICN = value;
				this.SendPropertyChanged("PatientICN");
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
				this.SendPropertyChanging();
				this._PatientFirstName = value;
				this.SendPropertyChanged("PatientFirstName");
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
				this.SendPropertyChanging();
				this._PatientLastName = value;
				this.SendPropertyChanged("PatientLastName");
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
				this.SendPropertyChanging();
				this._PatientName = value;
				this.SendPropertyChanged("PatientName");
			}
		}
	}
	
	/// <summary>
	/// Decimal(18,0) has no fractional digits, so Age holds whole numbers in the database.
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
				this.SendPropertyChanging();
				this._Age = value;
				this.SendPropertyChanged("Age");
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
				this.SendPropertyChanging();
				this._DateOfBirth = value;
				this.SendPropertyChanged("DateOfBirth");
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
				this.SendPropertyChanging();
				this._DateOfDeath = value;
				this.SendPropertyChanged("DateOfDeath");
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
				this.SendPropertyChanging();
				this._CauseOfDeath = value;
				this.SendPropertyChanged("CauseOfDeath");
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
				this.SendPropertyChanging();
				this._City = value;
				this.SendPropertyChanged("City");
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
				this.SendPropertyChanging();
				this._State = value;
				this.SendPropertyChanged("State");
			}
		}
	}
	
	/// <summary>
	/// A single character or null; a Char(1) column maps to Nullable&lt;char&gt; here, so an unset
	/// value reads as null rather than a blank.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="Char(1)")]
	public System.Nullable<char> Gender
	{
		get
		{
			return this._Gender;
		}
		set
		{
			if ((this._Gender != value))
			{
				this.SendPropertyChanging();
				this._Gender = value;
				this.SendPropertyChanged("Gender");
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
				this.SendPropertyChanging();
				this._MaritalStatus = value;
				this.SendPropertyChanged("MaritalStatus");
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
				this.SendPropertyChanging();
				this._Religion = value;
				this.SendPropertyChanged("Religion");
			}
		}
	}
	
	/// <summary>
	/// NOT NULL maps to a plain int, so a newly constructed row has Region 0 until it is set.
	/// </summary>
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
				this.SendPropertyChanging();
				this._Region = value;
				this.SendPropertyChanged("Region");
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
				this.SendPropertyChanging();
				this._Race = value;
				this.SendPropertyChanged("Race");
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
				this.SendPropertyChanging();
				this._Ethnicity = value;
				this.SendPropertyChanged("Ethnicity");
			}
		}
	}

	/// <summary>
	/// One-to-one link that is not a foreign key on this side: the status row holds the matching
	/// PatientICN, so this setter never changes this row's own key.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSRE_PATIENT_DEM_MSSR_CURRENT_STATUS", Storage="_MSSR_CURRENT_STATUS", ThisKey="PatientICN", OtherKey="PatientICN", IsUnique=true, IsForeignKey=false)]
	public MSSR_CURRENT_STATUS MSSR_CURRENT_STATUS
	{
		get
		{
			return this._MSSR_CURRENT_STATUS.Entity;
		}
		set
		{
			MSSR_CURRENT_STATUS previousValue = this._MSSR_CURRENT_STATUS.Entity;
			// Same guard as the condensed row's references: skip when unchanged, unless the
			// reference has never been loaded or assigned.
			if (((previousValue != value) 
						|| (this._MSSR_CURRENT_STATUS.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._MSSR_CURRENT_STATUS.Entity = null;
					// The old status row is told to drop its back-reference after this side is
					// emptied, so that if it calls back into this setter the nested call sees null
					// and stops.
					previousValue.MSSRE_PATIENT_DEM = null;
				}
				this._MSSR_CURRENT_STATUS.Entity = value;
				if ((value != null))
				{
					// The back-reference is set last; by then this side already holds value, so a
					// call back into this setter sees no change.
					value.MSSRE_PATIENT_DEM = this;
				}
				this.SendPropertyChanged("MSSR_CURRENT_STATUS");
			}
		}
	}
	
	/// <summary>
	/// No IsForeignKey here: the children carry the key, and this collection is the many side of
	/// the MSSRE_PATIENT_DEM reference on MSSR_HF_Condensed.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSRE_PATIENT_DEM_MSSR_HF_Condensed", Storage="_MSSR_HF_Condenseds", ThisKey="PatientICN", OtherKey="PatientICN")]
	public EntitySet<MSSR_HF_Condensed> MSSR_HF_Condenseds
	{
		get
		{
			return this._MSSR_HF_Condenseds;
		}
		set
		{
			// Assign replaces the contents of the existing set rather than the set object, so
			// dropped rows go through detach_MSSR_HF_Condenseds and new ones through
			// attach_MSSR_HF_Condenseds.
			this._MSSR_HF_Condenseds.Assign(value);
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
	/// Runs when a row joins the collection; the parent announces a change, then the child's setter
	/// links back and copies PatientICN.
	/// </summary>
	private void attach_MSSR_HF_Condenseds(MSSR_HF_Condensed entity)
	{
		this.SendPropertyChanging();
		entity.MSSRE_PATIENT_DEM = this;
	}
	
	/// <summary>
	/// Runs when a row leaves the collection; the child's setter clears its reference and resets
	/// its PatientICN to 0.
	/// </summary>
	private void detach_MSSR_HF_Condenseds(MSSR_HF_Condensed entity)
	{
		this.SendPropertyChanging();
		entity.MSSRE_PATIENT_DEM = null;
	}
}

/// <summary>
/// A yearly cost row with no primary key mapped, which LINQ to SQL treats as read-only, and no
/// change notifications, so it is only filled from queries.
/// </summary>
[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_PHARMACY_RPT")]
public class MSSRE_PHARMACY_RPT
{
	private System.Nullable<int> _Years;
	
	private System.Nullable<decimal> _TotCost;
	
	public MSSRE_PHARMACY_RPT()
	{
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Years", DbType="Int")]
	public System.Nullable<int> Years
	{
		get
		{
			return this._Years;
		}
		set
		{
			// The comparison only skips a redundant write; nothing observes the change, since this
			// class raises no events.
			if ((this._Years != value))
			{
				this._Years = value;
			}
		}
	}
	
	/// <summary>
	/// Decimal(9,4) keeps four decimal places and at most five whole digits, so the largest total
	/// it holds is 99999.9999.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotCost", DbType="Decimal(9,4)")]
	public System.Nullable<decimal> TotCost
	{
		get
		{
			return this._TotCost;
		}
		set
		{
			if ((this._TotCost != value))
			{
				this._TotCost = value;
			}
		}
	}
}

/// <summary>
/// One row returned by a radiology stored procedure; with no TableAttribute it is never saved back,
/// and columns are matched to properties by name.
/// </summary>
public class SP_GetRadioInfoResult
{
	
	private string _PatientSSN;
	
	private System.Nullable<decimal> _PatientID;

	private System.Nullable<short> _Sta3n;
	
	private System.Nullable<decimal> _Row_id;
	
	private System.Nullable<System.DateTime> _ExamDateTime;
	
	private System.Nullable<decimal> _CaseNumber;
	
	private string _VerifyingPhysician;
	
	private string _RequestingPhysician;
	
	private string _ProcedureName;
	
	private string _InOut;
	
	private string _ImpressionText;
	
	private System.Nullable<int> _CPT;
	
	private string _TypeOfImaging;
	
	private System.Nullable<decimal> _CostOfProcedure;
	
	public SP_GetRadioInfoResult()
	{
	}
	
	/// <summary>
	/// VarChar(9) here, while MSSRE_PATIENT_DEM stores PatientSSN as VarChar(50), so values move
	/// between the two only if they fit nine characters.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSSN", DbType="VarChar(9)")]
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
	
	/// <summary>
	/// Decimal(28,6) allows six decimal places, so an identifier such as 123456 arrives as a
	/// decimal rather than an integer.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientID", DbType="Decimal(28,6)")]
	public System.Nullable<decimal> PatientID
	{
		get
		{
			return this._PatientID;
		}
		set
		{
			if ((this._PatientID != value))
			{
				this._PatientID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta3n", DbType="SmallInt")]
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Row_id", DbType="Decimal(28,6)")]
	public System.Nullable<decimal> Row_id
	{
		get
		{
			return this._Row_id;
		}
		set
		{
			if ((this._Row_id != value))
			{
				this._Row_id = value;
			}
		}
	}
	
	/// <summary>
	/// DateTime2 keeps the full DateTime range and precision, unlike the DateTime columns of the
	/// patient table.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamDateTime", DbType="DateTime2")]
	public System.Nullable<System.DateTime> ExamDateTime
	{
		get
		{
			return this._ExamDateTime;
		}
		set
		{
			if ((this._ExamDateTime != value))
			{
				this._ExamDateTime = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseNumber", DbType="Decimal(28,6)")]
	public System.Nullable<decimal> CaseNumber
	{
		get
		{
			return this._CaseNumber;
		}
		set
		{
			if ((this._CaseNumber != value))
			{
				this._CaseNumber = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifyingPhysician", DbType="VarChar(75)")]
	public string VerifyingPhysician
	{
		get
		{
			return this._VerifyingPhysician;
		}
		set
		{
			if ((this._VerifyingPhysician != value))
			{
				this._VerifyingPhysician = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestingPhysician", DbType="VarChar(75)")]
	public string RequestingPhysician
	{
		get
		{
			return this._RequestingPhysician;
		}
		set
		{
			if ((this._RequestingPhysician != value))
			{
				this._RequestingPhysician = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureName", DbType="VarChar(75)")]
	public string ProcedureName
	{
		get
		{
			return this._ProcedureName;
		}
		set
		{
			if ((this._ProcedureName != value))
			{
				this._ProcedureName = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOut", DbType="VarChar(15)")]
	public string InOut
	{
		get
		{
			return this._InOut;
		}
		set
		{
			if ((this._InOut != value))
			{
				this._InOut = value;
			}
		}
	}
	
	/// <summary>
	/// VarChar(MAX) sets no length limit, so the impression text can be arbitrarily long.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpressionText", DbType="VarChar(MAX)")]
	public string ImpressionText
	{
		get
		{
			return this._ImpressionText;
		}
		set
		{
			if ((this._ImpressionText != value))
			{
				this._ImpressionText = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CPT", DbType="Int")]
	public System.Nullable<int> CPT
	{
		get
		{
			return this._CPT;
		}
		set
		{
			if ((this._CPT != value))
			{
				this._CPT = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeOfImaging", DbType="VarChar(75)")]
	public string TypeOfImaging
	{
		get
		{
			return this._TypeOfImaging;
		}
		set
		{
			if ((this._TypeOfImaging != value))
			{
				this._TypeOfImaging = value;
			}
		}
	}
	
	/// <summary>
	/// Same Decimal(28,6) scale as the identifiers, so costs keep up to six decimal places.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostOfProcedure", DbType="Decimal(28,6)")]
	public System.Nullable<decimal> CostOfProcedure
	{
		get
		{
			return this._CostOfProcedure;
		}
		set
		{
			if ((this._CostOfProcedure != value))
			{
				this._CostOfProcedure = value;
			}
		}
	}
}

/// <summary>
/// One row returned by the outside pharmacy claims procedure, read-only like the radiology result
/// and matched to columns by name.
/// </summary>
public class SP_GetFeePharmacyInfoResult
{
	private string _PatientName;
	
	private string _PatientSSN;
	
	private int _PatientICN;
	
	private System.Nullable<short> _Sta3n;
	
	private string _DrugName;
	
	private string _Strength;
	
	private string _Quantity;
	
	private System.Nullable<System.DateTime> _PrescriptionFilledDate;
	
	private System.Nullable<decimal> _AmountClaimed;
	
	private System.Nullable<decimal> _AmountPaid;
	
	private System.Nullable<int> _LocalDrugSID;
	
	private string _DrugClassCode;
	
	private string _DrugClassification;
	
	public SP_GetFeePharmacyInfoResult()
	{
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
				this._PatientName = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSSN", DbType="VarChar(9)")]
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
	
	/// <summary>
	/// A non-nullable int, so the procedure's PatientICN column must never return NULL; an int
	/// cannot hold one.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientICN", DbType="Int NOT NULL")]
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
				this._PatientICN = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta3n", DbType="SmallInt")]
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugName", DbType="VarChar(50)")]
	public string DrugName
	{
		get
		{
			return this._DrugName;
		}
		set
		{
			if ((this._DrugName != value))
			{
				this._DrugName = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Strength", DbType="VarChar(50)")]
	public string Strength
	{
		get
		{
			return this._Strength;
		}
		set
		{
			if ((this._Strength != value))
			{
				this._Strength = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="VarChar(50)")]
	public string Quantity
	{
		get
		{
			return this._Quantity;
		}
		set
		{
			if ((this._Quantity != value))
			{
				this._Quantity = value;
			}
		}
	}
	
	/// <summary>
	/// A Date column carries no time of day, so every filled date comes back at midnight.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrescriptionFilledDate", DbType="Date")]
	public System.Nullable<System.DateTime> PrescriptionFilledDate
	{
		get
		{
			return this._PrescriptionFilledDate;
		}
		set
		{
			if ((this._PrescriptionFilledDate != value))
			{
				this._PrescriptionFilledDate = value;
			}
		}
	}
	
	/// <summary>
	/// Decimal(9,4) caps a claimed amount at 99999.9999, the same scale as TotCost in the pharmacy
	/// report.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountClaimed", DbType="Decimal(9,4)")]
	public System.Nullable<decimal> AmountClaimed
	{
		get
		{
			return this._AmountClaimed;
		}
		set
		{
			if ((this._AmountClaimed != value))
			{
				this._AmountClaimed = value;
			}
		}
	}
	
	/// <summary>
	/// Stored separately from AmountClaimed; nothing here relates the two, so a paid amount may
	/// differ from or exceed the claim.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountPaid", DbType="Decimal(9,4)")]
	public System.Nullable<decimal> AmountPaid
	{
		get
		{
			return this._AmountPaid;
		}
		set
		{
			if ((this._AmountPaid != value))
			{
				this._AmountPaid = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalDrugSID", DbType="Int")]
	public System.Nullable<int> LocalDrugSID
	{
		get
		{
			return this._LocalDrugSID;
		}
		set
		{
			if ((this._LocalDrugSID != value))
			{
				this._LocalDrugSID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugClassCode", DbType="VarChar(50)")]
	public string DrugClassCode
	{
		get
		{
			return this._DrugClassCode;
		}
		set
		{
			if ((this._DrugClassCode != value))
			{
				this._DrugClassCode = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugClassification", DbType="VarChar(100)")]
	public string DrugClassification
	{
		get
		{
			return this._DrugClassification;
		}
		set
		{
			if ((this._DrugClassification != value))
			{
				this._DrugClassification = value;
			}
		}
	}
}
