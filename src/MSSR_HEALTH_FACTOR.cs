/*
 * Maps each row of MSSR.MSSR_HEALTH_FACTORS to an object holding a database-generated ID and five
 * nullable columns. It has no associations, so rows load and save on their own. Each setter acts
 * only when the new value differs from the stored one. It then runs the matching On…Changing hook,
 * raises PropertyChanging, writes the field, raises PropertyChanged and finally runs the
 * On…Changed hook.
 */
#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_HEALTH_FACTORS")]
public partial class MSSR_HEALTH_FACTOR : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private int _ID;
	
	private System.Nullable<short> _Sta3n;
	
	private System.Nullable<int> _PatientICN;
	
	private System.Nullable<int> _PatientSID;
	
	private string _HealthFactorType;
	
	private System.Nullable<System.DateTime> _HealthFactorDateTime;
	
	#region Extensibility Method Definitions
	/// <summary>
	/// These are partial hooks. When no implementation is declared, the language drops every call
	/// to them, so the setters behave as if the calls were not there.
	/// </summary>
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnIDChanging(int value);
	partial void OnIDChanged();
	partial void OnSta3nChanging(System.Nullable<short> value);
	partial void OnSta3nChanged();
	partial void OnPatientICNChanging(System.Nullable<int> value);
	partial void OnPatientICNChanged();
	partial void OnPatientSIDChanging(System.Nullable<int> value);
	partial void OnPatientSIDChanged();
	partial void OnHealthFactorTypeChanging(string value);
	partial void OnHealthFactorTypeChanged();
	partial void OnHealthFactorDateTimeChanging(System.Nullable<System.DateTime> value);
	partial void OnHealthFactorDateTimeChanged();
	#endregion
	
	public MSSR_HEALTH_FACTOR()
	{
		OnCreated();
	}
	
	/// <summary>
	/// The key is generated by the database and copied back after insert, so ID cannot be relied on
	/// before SubmitChanges. Until then it holds whatever was assigned, 0 by default.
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta3n", DbType="SmallInt")]
	public System.Nullable<short> Sta3n
	{
		get
		{
			return this._Sta3n;
		}
		set
		{
			// Lifted != on Nullable<short> treats null against null as equal and raises nothing.
			// Going from null to 5, or from 5 to null, counts as a change and runs the full
			// sequence.
			if ((this._Sta3n != value))
			{
				// The changing hook and PropertyChanging run before the write, so both still see
				// the old value. The DataContext uses PropertyChanging to keep the original value
				// for its update.
				this.OnSta3nChanging(value);
				this.SendPropertyChanging();
				this._Sta3n = value;
				this.SendPropertyChanged("Sta3n");
				this.OnSta3nChanged();
			}
		}
	}
	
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
				this.SendPropertyChanging();
				this._PatientICN = value;
				this.SendPropertyChanged("PatientICN");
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
				this.SendPropertyChanging();
				this._PatientSID = value;
				this.SendPropertyChanged("PatientSID");
				this.OnPatientSIDChanged();
			}
		}
	}
	
	/// <summary>
	/// The column is non-Unicode VarChar of at most 100 characters. The setter checks neither
	/// length nor characters, so a longer string is only met by the database at submit.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HealthFactorType", DbType="VarChar(100)")]
	public string HealthFactorType
	{
		get
		{
			return this._HealthFactorType;
		}
		set
		{
			if ((this._HealthFactorType != value))
			{
				this.OnHealthFactorTypeChanging(value);
				this.SendPropertyChanging();
				this._HealthFactorType = value;
				this.SendPropertyChanged("HealthFactorType");
				this.OnHealthFactorTypeChanged();
			}
		}
	}
	
	/// <summary>
	/// SQL Server's datetime type starts in the year 1753, so DateTime.MinValue cannot be stored.
	/// Leave the property null when there is no value.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HealthFactorDateTime", DbType="DateTime")]
	public System.Nullable<System.DateTime> HealthFactorDateTime
	{
		get
		{
			return this._HealthFactorDateTime;
		}
		set
		{
			if ((this._HealthFactorDateTime != value))
			{
				this.OnHealthFactorDateTimeChanging(value);
				this.SendPropertyChanging();
				this._HealthFactorDateTime = value;
				this.SendPropertyChanged("HealthFactorDateTime");
				this.OnHealthFactorDateTimeChanged();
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
	/// Unlike PropertyChanging, this event names the property, and it builds a new argument object
	/// on each raise.
	/// </summary>
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
#pragma warning restore 1591
