/*
 * Maps each row of MSSR.MSSR_DISPENSING_PHARMACY to an object with a database-generated ID and a
 * PHARMACY name. It also exposes the patient medications that point at this row through two
 * different foreign keys. Every setter raises PropertyChanging before the field write and
 * PropertyChanged after it, which is how a LINQ to SQL DataContext learns about edits. The
 * constructor wires each child set to attach and detach callbacks, so adding or removing a
 * medication also sets or clears that medication's reference back to this pharmacy.
 */
#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_DISPENSING_PHARMACY")]
public partial class MSSR_DISPENSING_PHARMACY : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	/// <summary>
	/// One shared argument object with an empty property name serves every PropertyChanging raise,
	/// so announcing a change allocates nothing and tells listeners only that something on this row
	/// is about to change.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private int _ID;
	
	private string _PHARMACY;
	
	/// <summary>
	/// Holds medications whose CURRENT_THERAPY_DISPENSING_PHARMACY equals this ID. The second set
	/// holds those linked by PAST_USE_DISPENSING_PHARMACY, so one medication can sit in both.
	/// </summary>
	private EntitySet<MSSR_PATIENT_MEDICATION> _MSSR_PATIENT_MEDICATIONs;
	
	private EntitySet<MSSR_PATIENT_MEDICATION> _MSSR_PATIENT_MEDICATIONs1;
	
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnIDChanging(int value);
	partial void OnIDChanged();
	partial void OnPHARMACYChanging(string value);
	partial void OnPHARMACYChanged();
	#endregion
	
	public MSSR_DISPENSING_PHARMACY()
	{
		// Each set gets its own attach/detach pair. Swapping the pairs would make adding to one
		// set write the other back-reference.
		this._MSSR_PATIENT_MEDICATIONs = new EntitySet<MSSR_PATIENT_MEDICATION>(new Action<MSSR_PATIENT_MEDICATION>(this.attach_MSSR_PATIENT_MEDICATIONs), new Action<MSSR_PATIENT_MEDICATION>(this.detach_MSSR_PATIENT_MEDICATIONs));
		this._MSSR_PATIENT_MEDICATIONs1 = new EntitySet<MSSR_PATIENT_MEDICATION>(new Action<MSSR_PATIENT_MEDICATION>(this.attach_MSSR_PATIENT_MEDICATIONs1), new Action<MSSR_PATIENT_MEDICATION>(this.detach_MSSR_PATIENT_MEDICATIONs1));
		OnCreated();
	}
	
	/// <summary>
	/// AutoSync.OnInsert reads the identity value back into _ID after the insert, so a new object
	/// holds 0 until SubmitChanges finishes.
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PHARMACY", DbType="NVarChar(100)")]
	public string PHARMACY
	{
		get
		{
			return this._PHARMACY;
		}
		set
		{
			if ((this._PHARMACY != value))
			{
				this.OnPHARMACYChanging(value);
				this.SendPropertyChanging();
				this._PHARMACY = value;
				this.SendPropertyChanged("PHARMACY");
				this.OnPHARMACYChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_DISPENSING_PHARMACY_MSSR_PATIENT_MEDICATION", Storage="_MSSR_PATIENT_MEDICATIONs", ThisKey="ID", OtherKey="CURRENT_THERAPY_DISPENSING_PHARMACY")]
	public EntitySet<MSSR_PATIENT_MEDICATION> MSSR_PATIENT_MEDICATIONs
	{
		get
		{
			return this._MSSR_PATIENT_MEDICATIONs;
		}
		set
		{
			// Assign replaces the contents of the existing set rather than the reference, so
			// detach runs for removed medications and attach runs for added ones.
			this._MSSR_PATIENT_MEDICATIONs.Assign(value);
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_DISPENSING_PHARMACY_MSSR_PATIENT_MEDICATION1", Storage="_MSSR_PATIENT_MEDICATIONs1", ThisKey="ID", OtherKey="PAST_USE_DISPENSING_PHARMACY")]
	public EntitySet<MSSR_PATIENT_MEDICATION> MSSR_PATIENT_MEDICATIONs1
	{
		get
		{
			return this._MSSR_PATIENT_MEDICATIONs1;
		}
		set
		{
			this._MSSR_PATIENT_MEDICATIONs1.Assign(value);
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
	/// Announces a change on this pharmacy, then points the added medication's
	/// MSSR_DISPENSING_PHARMACY at it. The detach callback sets the same reference to null.
	/// </summary>
	private void attach_MSSR_PATIENT_MEDICATIONs(MSSR_PATIENT_MEDICATION entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_DISPENSING_PHARMACY = this;
	}
	
	private void detach_MSSR_PATIENT_MEDICATIONs(MSSR_PATIENT_MEDICATION entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_DISPENSING_PHARMACY = null;
	}
	
	private void attach_MSSR_PATIENT_MEDICATIONs1(MSSR_PATIENT_MEDICATION entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_DISPENSING_PHARMACY1 = this;
	}
	
	private void detach_MSSR_PATIENT_MEDICATIONs1(MSSR_PATIENT_MEDICATION entity)
	{
		this.SendPropertyChanging();
		entity.MSSR_DISPENSING_PHARMACY1 = null;
	}
}
#pragma warning restore 1591
