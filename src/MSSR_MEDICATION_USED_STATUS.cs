/*
 * Maps the MSSR.MSSR_MEDICATION_USED_STATUS table for LINQ to SQL: a database-generated integer
 * key, a status text, and the patient medications whose MEDICATION_USED column matches this ID.
 * Each setter does nothing when the value is unchanged. Otherwise it raises PropertyChanging
 * before the write and PropertyChanged after it, which lets a change-tracking context notice the
 * edit.
 */
#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_MEDICATION_USED_STATUS")]
public partial class MSSR_MEDICATION_USED_STATUS : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	/// <summary>
	/// One args object with an empty name is shared by every instance, so PropertyChanging
	/// listeners learn that something is changing but not which property.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private int _ID;
	
	private string _USED_STATUS;
	
	private EntitySet<MSSR_PATIENT_MEDICATION> _MSSR_PATIENT_MEDICATIONs;
	
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnIDChanging(int value);
	partial void OnIDChanged();
	partial void OnUSED_STATUSChanging(string value);
	partial void OnUSED_STATUSChanged();
	#endregion
	
	public MSSR_MEDICATION_USED_STATUS()
	{
		// The set calls attach or detach for each medication added or removed, keeping that
		// medication's back reference pointed at this status.
		this._MSSR_PATIENT_MEDICATIONs = new EntitySet<MSSR_PATIENT_MEDICATION>(new Action<MSSR_PATIENT_MEDICATION>(this.attach_MSSR_PATIENT_MEDICATIONs), new Action<MSSR_PATIENT_MEDICATION>(this.detach_MSSR_PATIENT_MEDICATIONs));
		OnCreated();
	}
	
	/// <summary>
	/// IsDbGenerated with AutoSync.OnInsert means the database assigns the ID, and it is read back
	/// into this object after an insert.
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USED_STATUS", DbType="NVarChar(100)")]
	public string USED_STATUS
	{
		get
		{
			return this._USED_STATUS;
		}
		set
		{
			if ((this._USED_STATUS != value))
			{
				this.OnUSED_STATUSChanging(value);
				this.SendPropertyChanging();
				this._USED_STATUS = value;
				this.SendPropertyChanged("USED_STATUS");
				this.OnUSED_STATUSChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_USED_STATUS_MSSR_PATIENT_MEDICATION", Storage="_MSSR_PATIENT_MEDICATIONs", ThisKey="ID", OtherKey="MEDICATION_USED")]
	public EntitySet<MSSR_PATIENT_MEDICATION> MSSR_PATIENT_MEDICATIONs
	{
		get
		{
			return this._MSSR_PATIENT_MEDICATIONs;
		}
		set
		{
			// Assign replaces the set's contents, so the detach and attach callbacks run for the
			// medications removed and added.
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
	
	private void attach_MSSR_PATIENT_MEDICATIONs(MSSR_PATIENT_MEDICATION entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_MEDICATION_USED_STATUS = this;
	}
	
	private void detach_MSSR_PATIENT_MEDICATIONs(MSSR_PATIENT_MEDICATION entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_MEDICATION_USED_STATUS = null;
	}
}
#pragma warning restore 1591
