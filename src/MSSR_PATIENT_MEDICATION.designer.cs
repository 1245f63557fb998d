#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
using IxdeNia.Registries.BusinessManager.Surveillance;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_PATIENT_MEDICATION")]
public class MSSR_PATIENT_MEDICATION : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private System.Guid _ID;
	
	private int _SURVEY_ID;
	
	private int _MEDICATION_ID;
	
	private System.Nullable<int> _MEDICATION_USED;
	
	private System.Nullable<bool> _CURRENT_THERAPY;
	
	private System.Nullable<int> _CURRENT_THERAPY_DISPENSING_PHARMACY;
	
	private string _CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED;
	
	private System.Nullable<bool> _PAST_USE;
	
	private System.Nullable<int> _PAST_USE_DISPENSING_PHARMACY;
	
	private string _PAST_USE_APPROXIMATE_YEAR_STARTED;
	
	private string _PAST_USE_APPROXIMATE_YEAR_STOPPED;
	
	private System.Nullable<int> _PAST_USE_REASON_STOPPED;
	
	private string _PAST_USE_REASON_STOPPED_OTHER;
	
	private string _CurrentNumberOfDosesTaken;
	
	private string _PastNumberOfDosesTaken;
	
	private System.Nullable<bool> _ADVERSE_EVENTS;
	
	private string _ADVERSE_EVENTS_DESCRIPTION;
	
	private System.Nullable<int> _ADVERSE_EVENT;
	
	private string _SigEventOther;
	
	private string _OTHER_DMT_NAME;
	
	private EntityRef<MSSR_DISPENSING_PHARMACY> _MSSR_DISPENSING_PHARMACY;
	
	private EntityRef<MSSR_MEDICATION_REASON_STOPPED> _MSSR_MEDICATION_REASON_STOPPED;
	
	private EntityRef<MSSR_MEDICATION_REASON_STOPPED> _MSSR_MEDICATION_REASON_STOPPED1;
	
	private EntityRef<MSSR_MEDICATION_USED_STATUS> _MSSR_MEDICATION_USED_STATUS;
	
	private EntityRef<MSSR_DISPENSING_PHARMACY> _MSSR_DISPENSING_PHARMACY1;
	
	private EntityRef<MSSR_MEDICATION> _MSSR_MEDICATION;

	public MSSR_PATIENT_MEDICATION()
	{
		this._MSSR_DISPENSING_PHARMACY = default(EntityRef<MSSR_DISPENSING_PHARMACY>);
		this._MSSR_MEDICATION_REASON_STOPPED = default(EntityRef<MSSR_MEDICATION_REASON_STOPPED>);
		this._MSSR_MEDICATION_REASON_STOPPED1 = default(EntityRef<MSSR_MEDICATION_REASON_STOPPED>);
		this._MSSR_MEDICATION_USED_STATUS = default(EntityRef<MSSR_MEDICATION_USED_STATUS>);
		this._MSSR_DISPENSING_PHARMACY1 = default(EntityRef<MSSR_DISPENSING_PHARMACY>);
		this._MSSR_MEDICATION = default(EntityRef<MSSR_MEDICATION>);
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
	public System.Guid ID
	{
		get
		{
			return this._ID;
		}
		set
		{
			if ((this._ID != value))
			{
				this.SendPropertyChanging();
				this._ID = value;
				this.SendPropertyChanged("ID");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SURVEY_ID", DbType="Int NOT NULL")]
	public int SURVEY_ID
	{
		get
		{
			return this._SURVEY_ID;
		}
		set
		{
			if ((this._SURVEY_ID != value))
			{
				this.SendPropertyChanging();
				this._SURVEY_ID = value;
				this.SendPropertyChanged("SURVEY_ID");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDICATION_ID", DbType="Int NOT NULL")]
	public int MEDICATION_ID
	{
		get
		{
			return this._MEDICATION_ID;
		}
		set
		{
			if ((this._MEDICATION_ID != value))
			{
				if (this._MSSR_MEDICATION.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._MEDICATION_ID = value;
				this.SendPropertyChanged("MEDICATION_ID");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDICATION_USED", DbType="Int")]
	public System.Nullable<int> MEDICATION_USED
	{
		get
		{
			return this._MEDICATION_USED;
		}
		set
		{
			if ((this._MEDICATION_USED != value))
			{
				if (this._MSSR_MEDICATION_USED_STATUS.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._MEDICATION_USED = value;
				this.SendPropertyChanged("MEDICATION_USED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CURRENT_THERAPY", DbType="Bit")]
	public System.Nullable<bool> CURRENT_THERAPY
	{
		get
		{
			return this._CURRENT_THERAPY;
		}
		set
		{
			if ((this._CURRENT_THERAPY != value))
			{
				this.SendPropertyChanging();
				this._CURRENT_THERAPY = value;
				this.SendPropertyChanged("CURRENT_THERAPY");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CURRENT_THERAPY_DISPENSING_PHARMACY", DbType="Int")]
	public System.Nullable<int> CURRENT_THERAPY_DISPENSING_PHARMACY
	{
		get
		{
			return this._CURRENT_THERAPY_DISPENSING_PHARMACY;
		}
		set
		{
			if ((this._CURRENT_THERAPY_DISPENSING_PHARMACY != value))
			{
				if (this._MSSR_DISPENSING_PHARMACY.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._CURRENT_THERAPY_DISPENSING_PHARMACY = value;
				this.SendPropertyChanged("CURRENT_THERAPY_DISPENSING_PHARMACY");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED", DbType="NVarChar(50)")]
	public string CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED
	{
		get
		{
			return this._CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED;
		}
		set
		{
			if ((this._CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED != value))
			{
				this.SendPropertyChanging();
				this._CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED = value;
				this.SendPropertyChanged("CURRENT_THERAPY_APPROXIMATE_YEAR_STARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAST_USE", DbType="Bit")]
	public System.Nullable<bool> PAST_USE
	{
		get
		{
			return this._PAST_USE;
		}
		set
		{
			if ((this._PAST_USE != value))
			{
				this.SendPropertyChanging();
				this._PAST_USE = value;
				this.SendPropertyChanged("PAST_USE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAST_USE_DISPENSING_PHARMACY", DbType="Int")]
	public System.Nullable<int> PAST_USE_DISPENSING_PHARMACY
	{
		get
		{
			return this._PAST_USE_DISPENSING_PHARMACY;
		}
		set
		{
			if ((this._PAST_USE_DISPENSING_PHARMACY != value))
			{
				if (this._MSSR_DISPENSING_PHARMACY1.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._PAST_USE_DISPENSING_PHARMACY = value;
				this.SendPropertyChanged("PAST_USE_DISPENSING_PHARMACY");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAST_USE_APPROXIMATE_YEAR_STARTED", DbType="NVarChar(50)")]
	public string PAST_USE_APPROXIMATE_YEAR_STARTED
	{
		get
		{
			return this._PAST_USE_APPROXIMATE_YEAR_STARTED;
		}
		set
		{
			if ((this._PAST_USE_APPROXIMATE_YEAR_STARTED != value))
			{
				this.SendPropertyChanging();
				this._PAST_USE_APPROXIMATE_YEAR_STARTED = value;
				this.SendPropertyChanged("PAST_USE_APPROXIMATE_YEAR_STARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAST_USE_APPROXIMATE_YEAR_STOPPED", DbType="NVarChar(50)")]
	public string PAST_USE_APPROXIMATE_YEAR_STOPPED
	{
		get
		{
			return this._PAST_USE_APPROXIMATE_YEAR_STOPPED;
		}
		set
		{
			if ((this._PAST_USE_APPROXIMATE_YEAR_STOPPED != value))
			{
				this.SendPropertyChanging();
				this._PAST_USE_APPROXIMATE_YEAR_STOPPED = value;
				this.SendPropertyChanged("PAST_USE_APPROXIMATE_YEAR_STOPPED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAST_USE_REASON_STOPPED", DbType="Int")]
	public System.Nullable<int> PAST_USE_REASON_STOPPED
	{
		get
		{
			return this._PAST_USE_REASON_STOPPED;
		}
		set
		{
			if ((this._PAST_USE_REASON_STOPPED != value))
			{
				if (this._MSSR_MEDICATION_REASON_STOPPED.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._PAST_USE_REASON_STOPPED = value;
				this.SendPropertyChanged("PAST_USE_REASON_STOPPED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAST_USE_REASON_STOPPED_OTHER", DbType="NVarChar(500)")]
	public string PAST_USE_REASON_STOPPED_OTHER
	{
		get
		{
			return this._PAST_USE_REASON_STOPPED_OTHER;
		}
		set
		{
			if ((this._PAST_USE_REASON_STOPPED_OTHER != value))
			{
				this.SendPropertyChanging();
				this._PAST_USE_REASON_STOPPED_OTHER = value;
				this.SendPropertyChanged("PAST_USE_REASON_STOPPED_OTHER");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentNumberOfDosesTaken", DbType="NVarChar(50)")]
	public string CurrentNumberOfDosesTaken
	{
		get
		{
			return this._CurrentNumberOfDosesTaken;
		}
		set
		{
			if ((this._CurrentNumberOfDosesTaken != value))
			{
				this.SendPropertyChanging();
				this._CurrentNumberOfDosesTaken = value;
				this.SendPropertyChanged("CurrentNumberOfDosesTaken");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PastNumberOfDosesTaken", DbType="NVarChar(50)")]
	public string PastNumberOfDosesTaken
	{
		get
		{
			return this._PastNumberOfDosesTaken;
		}
		set
		{
			if ((this._PastNumberOfDosesTaken != value))
			{
				this.SendPropertyChanging();
				this._PastNumberOfDosesTaken = value;
				this.SendPropertyChanged("PastNumberOfDosesTaken");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADVERSE_EVENTS", DbType="Bit")]
	public System.Nullable<bool> ADVERSE_EVENTS
	{
		get
		{
			return this._ADVERSE_EVENTS;
		}
		set
		{
			if ((this._ADVERSE_EVENTS != value))
			{
				this.SendPropertyChanging();
				this._ADVERSE_EVENTS = value;
				this.SendPropertyChanged("ADVERSE_EVENTS");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADVERSE_EVENTS_DESCRIPTION", DbType="NVarChar(75)")]
	public string ADVERSE_EVENTS_DESCRIPTION
	{
		get
		{
			return this._ADVERSE_EVENTS_DESCRIPTION;
		}
		set
		{
			if ((this._ADVERSE_EVENTS_DESCRIPTION != value))
			{
				this.SendPropertyChanging();
				this._ADVERSE_EVENTS_DESCRIPTION = value;
				this.SendPropertyChanged("ADVERSE_EVENTS_DESCRIPTION");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADVERSE_EVENT", DbType="Int")]
	public System.Nullable<int> ADVERSE_EVENT
	{
		get
		{
			return this._ADVERSE_EVENT;
		}
		set
		{
			if ((this._ADVERSE_EVENT != value))
			{
				if (this._MSSR_MEDICATION_REASON_STOPPED1.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._ADVERSE_EVENT = value;
				this.SendPropertyChanged("ADVERSE_EVENT");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SigEventOther", DbType="NVarChar(75)")]
	public string SigEventOther
	{
		get
		{
			return this._SigEventOther;
		}
		set
		{
			if ((this._SigEventOther != value))
			{
				this.SendPropertyChanging();
				this._SigEventOther = value;
				this.SendPropertyChanged("SigEventOther");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OTHER_DMT_NAME", DbType="NVarChar(50)")]
	public string OTHER_DMT_NAME
	{
		get
		{
			return this._OTHER_DMT_NAME;
		}
		set
		{
			if ((this._OTHER_DMT_NAME != value))
			{
				this.SendPropertyChanging();
				this._OTHER_DMT_NAME = value;
				this.SendPropertyChanged("OTHER_DMT_NAME");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_DISPENSING_PHARMACY_MSSR_PATIENT_MEDICATION", Storage="_MSSR_DISPENSING_PHARMACY", ThisKey="CURRENT_THERAPY_DISPENSING_PHARMACY", OtherKey="ID", IsForeignKey=true)]
	public MSSR_DISPENSING_PHARMACY MSSR_DISPENSING_PHARMACY
	{
		get
		{
			return this._MSSR_DISPENSING_PHARMACY.Entity;
		}
		set
		{
			MSSR_DISPENSING_PHARMACY previousValue = this._MSSR_DISPENSING_PHARMACY.Entity;
			if (((previousValue != value) 
						|| (this._MSSR_DISPENSING_PHARMACY.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._MSSR_DISPENSING_PHARMACY.Entity = null;
					previousValue.MSSR_PATIENT_MEDICATIONs.Remove(this);
				}
				this._MSSR_DISPENSING_PHARMACY.Entity = value;
				if ((value != null))
				{
					value.MSSR_PATIENT_MEDICATIONs.Add(this);
					this._CURRENT_THERAPY_DISPENSING_PHARMACY = value.ID;
				}
				else
				{
					this._CURRENT_THERAPY_DISPENSING_PHARMACY = default(Nullable<int>);
				}
				this.SendPropertyChanged("MSSR_DISPENSING_PHARMACY");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_REASON_STOPPED_MSSR_PATIENT_MEDICATION", Storage="_MSSR_MEDICATION_REASON_STOPPED", ThisKey="PAST_USE_REASON_STOPPED", OtherKey="ID", IsForeignKey=true)]
	public MSSR_MEDICATION_REASON_STOPPED MSSR_MEDICATION_REASON_STOPPED
	{
		get
		{
			return this._MSSR_MEDICATION_REASON_STOPPED.Entity;
		}
		set
		{
			MSSR_MEDICATION_REASON_STOPPED previousValue = this._MSSR_MEDICATION_REASON_STOPPED.Entity;
			if (((previousValue != value) 
						|| (this._MSSR_MEDICATION_REASON_STOPPED.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._MSSR_MEDICATION_REASON_STOPPED.Entity = null;
					previousValue.MSSR_PATIENT_MEDICATIONs.Remove(this);
				}
				this._MSSR_MEDICATION_REASON_STOPPED.Entity = value;
				if ((value != null))
				{
					value.MSSR_PATIENT_MEDICATIONs.Add(this);
					this._PAST_USE_REASON_STOPPED = value.ID;
				}
				else
				{
					this._PAST_USE_REASON_STOPPED = default(Nullable<int>);
				}
				this.SendPropertyChanged("MSSR_MEDICATION_REASON_STOPPED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_REASON_STOPPED_MSSR_PATIENT_MEDICATION1", Storage="_MSSR_MEDICATION_REASON_STOPPED1", ThisKey="ADVERSE_EVENT", OtherKey="ID", IsForeignKey=true)]
	public MSSR_MEDICATION_REASON_STOPPED MSSR_MEDICATION_REASON_STOPPED1
	{
		get
		{
			return this._MSSR_MEDICATION_REASON_STOPPED1.Entity;
		}
		set
		{
			MSSR_MEDICATION_REASON_STOPPED previousValue = this._MSSR_MEDICATION_REASON_STOPPED1.Entity;
			if (((previousValue != value) 
						|| (this._MSSR_MEDICATION_REASON_STOPPED1.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._MSSR_MEDICATION_REASON_STOPPED1.Entity = null;
					previousValue.MSSR_PATIENT_MEDICATIONs1.Remove(this);
				}
				this._MSSR_MEDICATION_REASON_STOPPED1.Entity = value;
				if ((value != null))
				{
					value.MSSR_PATIENT_MEDICATIONs1.Add(this);
					this._ADVERSE_EVENT = value.ID;
				}
				else
				{
					this._ADVERSE_EVENT = default(Nullable<int>);
				}
				this.SendPropertyChanged("MSSR_MEDICATION_REASON_STOPPED1");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_USED_STATUS_MSSR_PATIENT_MEDICATION", Storage="_MSSR_MEDICATION_USED_STATUS", ThisKey="MEDICATION_USED", OtherKey="ID", IsForeignKey=true)]
	public MSSR_MEDICATION_USED_STATUS MSSR_MEDICATION_USED_STATUS
	{
		get
		{
			return this._MSSR_MEDICATION_USED_STATUS.Entity;
		}
		set
		{
			MSSR_MEDICATION_USED_STATUS previousValue = this._MSSR_MEDICATION_USED_STATUS.Entity;
			if (((previousValue != value) 
						|| (this._MSSR_MEDICATION_USED_STATUS.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._MSSR_MEDICATION_USED_STATUS.Entity = null;
					previousValue.MSSR_PATIENT_MEDICATIONs.Remove(this);
				}
				this._MSSR_MEDICATION_USED_STATUS.Entity = value;
				if ((value != null))
				{
					value.MSSR_PATIENT_MEDICATIONs.Add(this);
					this._MEDICATION_USED = value.ID;
				}
				else
				{
					this._MEDICATION_USED = default(Nullable<int>);
				}
				this.SendPropertyChanged("MSSR_MEDICATION_USED_STATUS");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_DISPENSING_PHARMACY_MSSR_PATIENT_MEDICATION1", Storage="_MSSR_DISPENSING_PHARMACY1", ThisKey="PAST_USE_DISPENSING_PHARMACY", OtherKey="ID", IsForeignKey=true)]
	public MSSR_DISPENSING_PHARMACY MSSR_DISPENSING_PHARMACY1
	{
		get
		{
			return this._MSSR_DISPENSING_PHARMACY1.Entity;
		}
		set
		{
			MSSR_DISPENSING_PHARMACY previousValue = this._MSSR_DISPENSING_PHARMACY1.Entity;
			if (((previousValue != value) 
						|| (this._MSSR_DISPENSING_PHARMACY1.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._MSSR_DISPENSING_PHARMACY1.Entity = null;
					previousValue.MSSR_PATIENT_MEDICATIONs1.Remove(this);
				}
				this._MSSR_DISPENSING_PHARMACY1.Entity = value;
				if ((value != null))
				{
					value.MSSR_PATIENT_MEDICATIONs1.Add(this);
					this._PAST_USE_DISPENSING_PHARMACY = value.ID;
				}
				else
				{
					this._PAST_USE_DISPENSING_PHARMACY = default(Nullable<int>);
				}
				this.SendPropertyChanged("MSSR_DISPENSING_PHARMACY1");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_MSSR_PATIENT_MEDICATION", Storage="_MSSR_MEDICATION", ThisKey="MEDICATION_ID", OtherKey="ID", IsForeignKey=true)]
	public MSSR_MEDICATION MSSR_MEDICATION
	{
		get
		{
			return this._MSSR_MEDICATION.Entity;
		}
		set
		{
			MSSR_MEDICATION previousValue = this._MSSR_MEDICATION.Entity;
			if (((previousValue != value) 
						|| (this._MSSR_MEDICATION.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._MSSR_MEDICATION.Entity = null;
					previousValue.MSSR_PATIENT_MEDICATIONs.Remove(this);
				}
				this._MSSR_MEDICATION.Entity = value;
				if ((value != null))
				{
					value.MSSR_PATIENT_MEDICATIONs.Add(this);
					this._MEDICATION_ID = value.ID;
				}
				else
				{
					this._MEDICATION_ID = default(int);
				}
				this.SendPropertyChanged("MSSR_MEDICATION");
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

	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
#pragma warning restore 1591
