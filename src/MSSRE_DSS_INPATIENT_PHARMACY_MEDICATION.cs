/*
 * Maps one row of the MSSRE.MSSRE_DSS_INPATIENT_PHARMACY_MEDICATION table to an object that LINQ
 * to SQL can load, track and write back. Each column has a private field, named by its Storage
 * setting, and the DataContext fills those fields directly when it loads a row. Setters run only
 * when code changes a value. Every setter raises PropertyChanging before it writes and
 * PropertyChanged after, so the DataContext can mark the row as modified without keeping a full
 * copy of the original. The two BigInt columns together form the row's key.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System;
using System.ComponentModel;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_DSS_INPATIENT_PHARMACY_MEDICATION")]
public class MSSRE_DSS_INPATIENT_PHARMACY_MEDICATION : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// One shared instance serves every PropertyChanging raise, so no arguments are allocated per
	/// set. Its empty name tells listeners nothing about which property is about to change.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	/// <summary>
	/// Half of the composite key, paired with _BCMADispensedDrugSID. A row is identified only by
	/// both values together.
	/// </summary>
	private long _BCMAMedicationLogSID;

	private long _BCMADispensedDrugSID;

	private System.Nullable<short> _Sta3n;

	private System.Nullable<int> _PatientSID;

	private System.Nullable<System.DateTime> _ActionDate;

	private string _ActionStatus;

	private string _InjectionSite;

	private string _InfusionRate;

	private System.Nullable<int> _LocalDrugSID;

	private string _LocalDrugNameWithDose;

	private System.Nullable<decimal> _PricePerDispenseUnit;

	private System.Nullable<decimal> _DosesGiven;

	private string _UnitOfAdministration;

	private string _PatientSSN;

	private string _DrugClassCode;

	private string _DrugClassification;

	private System.Nullable<int> _ActionDateYear;

	public MSSRE_DSS_INPATIENT_PHARMACY_MEDICATION()
	{
	}

	/// <summary>
	/// Part of the key with BCMADispensedDrugSID. LINQ to SQL rejects a change to a key member of
	/// an object it already tracks, so set the key only on new, unattached rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCMAMedicationLogSID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
	public long BCMAMedicationLogSID
	{
		get
		{
			return this._BCMAMedicationLogSID;
		}
		set
		{
			// The != on these Nullable fields is the lifted comparison: null equals null and
			// differs from any value. Assigning the same value, or null over null, therefore
			// raises no events and leaves the row unmodified.
			if ((this._BCMAMedicationLogSID != value))
			{
				// Changing is raised before the field is written so a change tracker can still
				// read the old value. Raising it after the write would give the tracker the new
				// value as the original.
				this.SendPropertyChanging();
				this._BCMAMedicationLogSID = value;
				this.SendPropertyChanged("BCMAMedicationLogSID");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCMADispensedDrugSID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
	public long BCMADispensedDrugSID
	{
		get
		{
			return this._BCMADispensedDrugSID;
		}
		set
		{
			if ((this._BCMADispensedDrugSID != value))
			{
				this.SendPropertyChanging();
				this._BCMADispensedDrugSID = value;
				this.SendPropertyChanged("BCMADispensedDrugSID");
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
				this.SendPropertyChanging();
				this._Sta3n = value;
				this.SendPropertyChanged("Sta3n");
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
				this.SendPropertyChanging();
				this._PatientSID = value;
				this.SendPropertyChanged("PatientSID");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionDate", DbType="DateTime2")]
	public System.Nullable<System.DateTime> ActionDate
	{
		get
		{
			return this._ActionDate;
		}
		set
		{
			if ((this._ActionDate != value))
			{
				this.SendPropertyChanging();
				this._ActionDate = value;
				this.SendPropertyChanged("ActionDate");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionStatus", DbType="VarChar(20)")]
	public string ActionStatus
	{
		get
		{
			return this._ActionStatus;
		}
		set
		{
			// For strings, != compares contents, so an equal string held in a different instance
			// raises no events.
			if ((this._ActionStatus != value))
			{
				this.SendPropertyChanging();
				this._ActionStatus = value;
				this.SendPropertyChanged("ActionStatus");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InjectionSite", DbType="VarChar(50)")]
	public string InjectionSite
	{
		get
		{
			return this._InjectionSite;
		}
		set
		{
			if ((this._InjectionSite != value))
			{
				this.SendPropertyChanging();
				this._InjectionSite = value;
				this.SendPropertyChanged("InjectionSite");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InfusionRate", DbType="VarChar(50)")]
	public string InfusionRate
	{
		get
		{
			return this._InfusionRate;
		}
		set
		{
			if ((this._InfusionRate != value))
			{
				this.SendPropertyChanging();
				this._InfusionRate = value;
				this.SendPropertyChanged("InfusionRate");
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
				this.SendPropertyChanging();
				this._LocalDrugSID = value;
				this.SendPropertyChanged("LocalDrugSID");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalDrugNameWithDose", DbType="VarChar(100)")]
	public string LocalDrugNameWithDose
	{
		get
		{
			return this._LocalDrugNameWithDose;
		}
		set
		{
			if ((this._LocalDrugNameWithDose != value))
			{
				this.SendPropertyChanging();
				this._LocalDrugNameWithDose = value;
				this.SendPropertyChanged("LocalDrugNameWithDose");
			}
		}
	}
	
	/// <summary>
	/// SmallMoney holds four decimal places and magnitudes up to 214,748.3647. The setter does not
	/// check the range; a larger decimal is only refused once it reaches the database.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricePerDispenseUnit", DbType="SmallMoney")]
	public System.Nullable<decimal> PricePerDispenseUnit
	{
		get
		{
			return this._PricePerDispenseUnit;
		}
		set
		{
			if ((this._PricePerDispenseUnit != value))
			{
				this.SendPropertyChanging();
				this._PricePerDispenseUnit = value;
				this.SendPropertyChanged("PricePerDispenseUnit");
			}
		}
	}
	
	/// <summary>
	/// Decimal(9,4) allows five digits before the point and four after, so the largest value is
	/// 99999.9999.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DosesGiven", DbType="Decimal(9,4)")]
	public System.Nullable<decimal> DosesGiven
	{
		get
		{
			return this._DosesGiven;
		}
		set
		{
			if ((this._DosesGiven != value))
			{
				this.SendPropertyChanging();
				this._DosesGiven = value;
				this.SendPropertyChanged("DosesGiven");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitOfAdministration", DbType="VarChar(50)")]
	public string UnitOfAdministration
	{
		get
		{
			return this._UnitOfAdministration;
		}
		set
		{
			if ((this._UnitOfAdministration != value))
			{
				this.SendPropertyChanging();
				this._UnitOfAdministration = value;
				this.SendPropertyChanged("UnitOfAdministration");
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
				this.SendPropertyChanging();
				this._PatientSSN = value;
				this.SendPropertyChanged("PatientSSN");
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
				this.SendPropertyChanging();
				this._DrugClassCode = value;
				this.SendPropertyChanged("DrugClassCode");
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
				this.SendPropertyChanging();
				this._DrugClassification = value;
				this.SendPropertyChanged("DrugClassification");
			}
		}
	}
	
	/// <summary>
	/// The database computes this column, so LINQ to SQL does not send it on insert.
	/// AutoSync.Always reads it back after every insert and update, replacing any value set in
	/// code. UpdateCheck.Never leaves it out of the optimistic concurrency check.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionDateYear", AutoSync=AutoSync.Always, DbType="Int", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
	public System.Nullable<int> ActionDateYear
	{
		get
		{
			return this._ActionDateYear;
		}
		set
		{
			if ((this._ActionDateYear != value))
			{
				this.SendPropertyChanging();
				this._ActionDateYear = value;
				this.SendPropertyChanged("ActionDateYear");
			}
		}
	}

	public event PropertyChangingEventHandler PropertyChanging;
	
	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Does nothing when no handler is attached, and otherwise raises the event with the shared
	/// empty arguments. Every setter calls this before writing its field.
	/// </summary>
	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}

	/// <summary>
	/// Builds new arguments carrying the property's name on each raise, so listeners can tell which
	/// column changed, unlike the changing event.
	/// </summary>
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
