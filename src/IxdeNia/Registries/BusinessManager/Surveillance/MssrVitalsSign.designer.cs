using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace IxdeNia.Registries.BusinessManager.Surveillance
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_VITAL_SIGNS")]
    public partial class MSSR_VITAL_SIGN
    {
        
        private System.Nullable<short> _Sta3n;
        
        private System.Nullable<int> _PatientICN;
        
        private System.Nullable<int> _PatientSID;
        
        private System.Nullable<int> _LocationSID;
        
        private System.Nullable<short> _DivisionSID;
        
        private System.Nullable<long> _VitalSignSID;
        
        private string _VitalSignIEN;
        
        private System.Nullable<System.DateTime> _VitalSignTakenDateTime;
        
        private System.Nullable<int> _VitalSignTakenDateSID;
        
        private System.Nullable<int> _VitalSignTakenTimeSID;
        
        private string _PatientIEN;
        
        private string _VitalTypeIEN;
        
        private System.Nullable<int> _VitalTypeSID;
        
        private string _VitalType;
        
        private string _Result;
        
        private System.Nullable<decimal> _ResultNumeric;
        
        private System.Nullable<short> _Systolic;
        
        private System.Nullable<short> _Diastolic;
        
        private string _SupplementalO2;
        
        private string _LocationIEN;
        
        private string _Location;
        
        private string _Sta6a;
        
        private string _StaffIEN;
        
        private System.Nullable<int> _StaffSID;
        
        private System.Nullable<System.DateTime> _VitalSignEnteredDateTime;
        
        private System.Nullable<char> _EnteredInErrorFlag;
        
        private string _ErrorEnteredByIEN;
        
        private System.Nullable<int> _ErrorEnteredBySID;
        
        private System.Nullable<int> _ETLBatchID;
        
        private System.Nullable<char> _OpCode;
        
        private System.Nullable<System.DateTime> _VistaCreateDate;
        
        private System.Nullable<System.DateTime> _VistaEditDate;

        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnSta3nChanging(System.Nullable<short> value);
        partial void OnSta3nChanged();
        partial void OnPatientICNChanging(System.Nullable<int> value);
        partial void OnPatientICNChanged();
        partial void OnPatientSIDChanging(System.Nullable<int> value);
        partial void OnPatientSIDChanged();
        partial void OnLocationSIDChanging(System.Nullable<int> value);
        partial void OnLocationSIDChanged();
        partial void OnDivisionSIDChanging(System.Nullable<short> value);
        partial void OnDivisionSIDChanged();
        partial void OnVitalSignSIDChanging(System.Nullable<long> value);
        partial void OnVitalSignSIDChanged();
        partial void OnVitalSignIENChanging(string value);
        partial void OnVitalSignIENChanged();
        partial void OnVitalSignTakenDateTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnVitalSignTakenDateTimeChanged();
        partial void OnVitalSignTakenDateSIDChanging(System.Nullable<int> value);
        partial void OnVitalSignTakenDateSIDChanged();
        partial void OnVitalSignTakenTimeSIDChanging(System.Nullable<int> value);
        partial void OnVitalSignTakenTimeSIDChanged();
        partial void OnPatientIENChanging(string value);
        partial void OnPatientIENChanged();
        partial void OnVitalTypeIENChanging(string value);
        partial void OnVitalTypeIENChanged();
        partial void OnVitalTypeSIDChanging(System.Nullable<int> value);
        partial void OnVitalTypeSIDChanged();
        partial void OnVitalTypeChanging(string value);
        partial void OnVitalTypeChanged();
        partial void OnResultChanging(string value);
        partial void OnResultChanged();
        partial void OnResultNumericChanging(System.Nullable<decimal> value);
        partial void OnResultNumericChanged();
        partial void OnSystolicChanging(System.Nullable<short> value);
        partial void OnSystolicChanged();
        partial void OnDiastolicChanging(System.Nullable<short> value);
        partial void OnDiastolicChanged();
        partial void OnSupplementalO2Changing(string value);
        partial void OnSupplementalO2Changed();
        partial void OnLocationIENChanging(string value);
        partial void OnLocationIENChanged();
        partial void OnLocationChanging(string value);
        partial void OnLocationChanged();
        partial void OnSta6aChanging(string value);
        partial void OnSta6aChanged();
        partial void OnStaffIENChanging(string value);
        partial void OnStaffIENChanged();
        partial void OnStaffSIDChanging(System.Nullable<int> value);
        partial void OnStaffSIDChanged();
        partial void OnVitalSignEnteredDateTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnVitalSignEnteredDateTimeChanged();
        partial void OnEnteredInErrorFlagChanging(System.Nullable<char> value);
        partial void OnEnteredInErrorFlagChanged();
        partial void OnErrorEnteredByIENChanging(string value);
        partial void OnErrorEnteredByIENChanged();
        partial void OnErrorEnteredBySIDChanging(System.Nullable<int> value);
        partial void OnErrorEnteredBySIDChanged();
        partial void OnETLBatchIDChanging(System.Nullable<int> value);
        partial void OnETLBatchIDChanged();
        partial void OnOpCodeChanging(System.Nullable<char> value);
        partial void OnOpCodeChanged();
        partial void OnVistaCreateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnVistaCreateDateChanged();
        partial void OnVistaEditDateChanging(System.Nullable<System.DateTime> value);
        partial void OnVistaEditDateChanged();
        #endregion

        public MSSR_VITAL_SIGN()
        {
            OnCreated();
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
                    this.OnSta3nChanging(value);
                    this._Sta3n = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationSID", DbType="Int")]
        public System.Nullable<int> LocationSID
        {
            get
            {
                return this._LocationSID;
            }
            set
            {
                if ((this._LocationSID != value))
                {
                    this.OnLocationSIDChanging(value);
                    this._LocationSID = value;
                    this.OnLocationSIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionSID", DbType="SmallInt")]
        public System.Nullable<short> DivisionSID
        {
            get
            {
                return this._DivisionSID;
            }
            set
            {
                if ((this._DivisionSID != value))
                {
                    this.OnDivisionSIDChanging(value);
                    this._DivisionSID = value;
                    this.OnDivisionSIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VitalSignSID", DbType="BigInt")]
        public System.Nullable<long> VitalSignSID
        {
            get
            {
                return this._VitalSignSID;
            }
            set
            {
                if ((this._VitalSignSID != value))
                {
                    this.OnVitalSignSIDChanging(value);
                    this._VitalSignSID = value;
                    this.OnVitalSignSIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VitalSignIEN", DbType="VarChar(50)")]
        public string VitalSignIEN
        {
            get
            {
                return this._VitalSignIEN;
            }
            set
            {
                if ((this._VitalSignIEN != value))
                {
                    this.OnVitalSignIENChanging(value);
                    this._VitalSignIEN = value;
                    this.OnVitalSignIENChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VitalSignTakenDateTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> VitalSignTakenDateTime
        {
            get
            {
                return this._VitalSignTakenDateTime;
            }
            set
            {
                if ((this._VitalSignTakenDateTime != value))
                {
                    this.OnVitalSignTakenDateTimeChanging(value);
                    this._VitalSignTakenDateTime = value;
                    this.OnVitalSignTakenDateTimeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VitalSignTakenDateSID", DbType="Int")]
        public System.Nullable<int> VitalSignTakenDateSID
        {
            get
            {
                return this._VitalSignTakenDateSID;
            }
            set
            {
                if ((this._VitalSignTakenDateSID != value))
                {
                    this.OnVitalSignTakenDateSIDChanging(value);
                    this._VitalSignTakenDateSID = value;
                    this.OnVitalSignTakenDateSIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VitalSignTakenTimeSID", DbType="Int")]
        public System.Nullable<int> VitalSignTakenTimeSID
        {
            get
            {
                return this._VitalSignTakenTimeSID;
            }
            set
            {
                if ((this._VitalSignTakenTimeSID != value))
                {
                    this.OnVitalSignTakenTimeSIDChanging(value);
                    this._VitalSignTakenTimeSID = value;
                    this.OnVitalSignTakenTimeSIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientIEN", DbType="VarChar(50)")]
        public string PatientIEN
        {
            get
            {
                return this._PatientIEN;
            }
            set
            {
                if ((this._PatientIEN != value))
                {
                    this.OnPatientIENChanging(value);
                    this._PatientIEN = value;
                    this.OnPatientIENChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VitalTypeIEN", DbType="VarChar(50)")]
        public string VitalTypeIEN
        {
            get
            {
                return this._VitalTypeIEN;
            }
            set
            {
                if ((this._VitalTypeIEN != value))
                {
                    this.OnVitalTypeIENChanging(value);
                    this._VitalTypeIEN = value;
                    this.OnVitalTypeIENChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VitalTypeSID", DbType="Int")]
        public System.Nullable<int> VitalTypeSID
        {
            get
            {
                return this._VitalTypeSID;
            }
            set
            {
                if ((this._VitalTypeSID != value))
                {
                    this.OnVitalTypeSIDChanging(value);
                    this._VitalTypeSID = value;
                    this.OnVitalTypeSIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VitalType", DbType="VarChar(50)")]
        public string VitalType
        {
            get
            {
                return this._VitalType;
            }
            set
            {
                if ((this._VitalType != value))
                {
                    this.OnVitalTypeChanging(value);
                    this._VitalType = value;
                    this.OnVitalTypeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", DbType="VarChar(50)")]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                if ((this._Result != value))
                {
                    this.OnResultChanging(value);
                    this._Result = value;
                    this.OnResultChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResultNumeric", DbType="Decimal(19,4)")]
        public System.Nullable<decimal> ResultNumeric
        {
            get
            {
                return this._ResultNumeric;
            }
            set
            {
                if ((this._ResultNumeric != value))
                {
                    this.OnResultNumericChanging(value);
                    this._ResultNumeric = value;
                    this.OnResultNumericChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Systolic", DbType="SmallInt")]
        public System.Nullable<short> Systolic
        {
            get
            {
                return this._Systolic;
            }
            set
            {
                if ((this._Systolic != value))
                {
                    this.OnSystolicChanging(value);
                    this._Systolic = value;
                    this.OnSystolicChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Diastolic", DbType="SmallInt")]
        public System.Nullable<short> Diastolic
        {
            get
            {
                return this._Diastolic;
            }
            set
            {
                if ((this._Diastolic != value))
                {
                    this.OnDiastolicChanging(value);
                    this._Diastolic = value;
                    this.OnDiastolicChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplementalO2", DbType="VarChar(100)")]
        public string SupplementalO2
        {
            get
            {
                return this._SupplementalO2;
            }
            set
            {
                if ((this._SupplementalO2 != value))
                {
                    this.OnSupplementalO2Changing(value);
                    this._SupplementalO2 = value;
                    this.OnSupplementalO2Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationIEN", DbType="VarChar(50)")]
        public string LocationIEN
        {
            get
            {
                return this._LocationIEN;
            }
            set
            {
                if ((this._LocationIEN != value))
                {
                    this.OnLocationIENChanging(value);
                    this._LocationIEN = value;
                    this.OnLocationIENChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="VarChar(50)")]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                if ((this._Location != value))
                {
                    this.OnLocationChanging(value);
                    this._Location = value;
                    this.OnLocationChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta6a", DbType="VarChar(50)")]
        public string Sta6a
        {
            get
            {
                return this._Sta6a;
            }
            set
            {
                if ((this._Sta6a != value))
                {
                    this.OnSta6aChanging(value);
                    this._Sta6a = value;
                    this.OnSta6aChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StaffIEN", DbType="VarChar(50)")]
        public string StaffIEN
        {
            get
            {
                return this._StaffIEN;
            }
            set
            {
                if ((this._StaffIEN != value))
                {
                    this.OnStaffIENChanging(value);
                    this._StaffIEN = value;
                    this.OnStaffIENChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StaffSID", DbType="Int")]
        public System.Nullable<int> StaffSID
        {
            get
            {
                return this._StaffSID;
            }
            set
            {
                if ((this._StaffSID != value))
                {
                    this.OnStaffSIDChanging(value);
                    this._StaffSID = value;
                    this.OnStaffSIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VitalSignEnteredDateTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> VitalSignEnteredDateTime
        {
            get
            {
                return this._VitalSignEnteredDateTime;
            }
            set
            {
                if ((this._VitalSignEnteredDateTime != value))
                {
                    this.OnVitalSignEnteredDateTimeChanging(value);
                    this._VitalSignEnteredDateTime = value;
                    this.OnVitalSignEnteredDateTimeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnteredInErrorFlag", DbType="VarChar(1)")]
        public System.Nullable<char> EnteredInErrorFlag
        {
            get
            {
                return this._EnteredInErrorFlag;
            }
            set
            {
                if ((this._EnteredInErrorFlag != value))
                {
                    this.OnEnteredInErrorFlagChanging(value);
                    this._EnteredInErrorFlag = value;
                    this.OnEnteredInErrorFlagChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorEnteredByIEN", DbType="VarChar(50)")]
        public string ErrorEnteredByIEN
        {
            get
            {
                return this._ErrorEnteredByIEN;
            }
            set
            {
                if ((this._ErrorEnteredByIEN != value))
                {
                    this.OnErrorEnteredByIENChanging(value);
                    this._ErrorEnteredByIEN = value;
                    this.OnErrorEnteredByIENChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorEnteredBySID", DbType="Int")]
        public System.Nullable<int> ErrorEnteredBySID
        {
            get
            {
                return this._ErrorEnteredBySID;
            }
            set
            {
                if ((this._ErrorEnteredBySID != value))
                {
                    this.OnErrorEnteredBySIDChanging(value);
                    this._ErrorEnteredBySID = value;
                    this.OnErrorEnteredBySIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETLBatchID", DbType="Int")]
        public System.Nullable<int> ETLBatchID
        {
            get
            {
                return this._ETLBatchID;
            }
            set
            {
                if ((this._ETLBatchID != value))
                {
                    this.OnETLBatchIDChanging(value);
                    this._ETLBatchID = value;
                    this.OnETLBatchIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpCode", DbType="VarChar(1)")]
        public System.Nullable<char> OpCode
        {
            get
            {
                return this._OpCode;
            }
            set
            {
                if ((this._OpCode != value))
                {
                    this.OnOpCodeChanging(value);
                    this._OpCode = value;
                    this.OnOpCodeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VistaCreateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> VistaCreateDate
        {
            get
            {
                return this._VistaCreateDate;
            }
            set
            {
                if ((this._VistaCreateDate != value))
                {
                    this.OnVistaCreateDateChanging(value);
                    this._VistaCreateDate = value;
                    this.OnVistaCreateDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VistaEditDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> VistaEditDate
        {
            get
            {
                return this._VistaEditDate;
            }
            set
            {
                if ((this._VistaEditDate != value))
                {
                    this.OnVistaEditDateChanging(value);
                    this._VistaEditDate = value;
                    this.OnVistaEditDateChanged();
                }
            }
        }
    }
}
namespace IxdeNia.Registries.BusinessManager.Surveillance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_MEDICATION_REASON_STOPPED")]
	public partial class MSSR_MEDICATION_REASON_STOPPED : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _REASON_STOPPED;
		
		private int _PARENT_ID;
		
		private int _Extention_Parent_ID;
		
		private EntitySet<MSSR_MEDICATION_TO_REASON_STOPPED> _MSSR_MEDICATION_TO_REASON_STOPPEDs;
		
		private EntitySet<MSSR_PATIENT_MEDICATION> _MSSR_PATIENT_MEDICATIONs;
		
		private EntitySet<MSSR_PATIENT_MEDICATION> _MSSR_PATIENT_MEDICATIONs1;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnREASON_STOPPEDChanging(string value);
		partial void OnREASON_STOPPEDChanged();
		partial void OnPARENT_IDChanging(int value);
		partial void OnPARENT_IDChanged();
		partial void OnExtention_Parent_IDChanging(int value);
		partial void OnExtention_Parent_IDChanged();
		#endregion
		
		public MSSR_MEDICATION_REASON_STOPPED()
		{
			this._MSSR_MEDICATION_TO_REASON_STOPPEDs = new EntitySet<MSSR_MEDICATION_TO_REASON_STOPPED>(new Action<MSSR_MEDICATION_TO_REASON_STOPPED>(this.attach_MSSR_MEDICATION_TO_REASON_STOPPEDs), new Action<MSSR_MEDICATION_TO_REASON_STOPPED>(this.detach_MSSR_MEDICATION_TO_REASON_STOPPEDs));
			this._MSSR_PATIENT_MEDICATIONs = new EntitySet<MSSR_PATIENT_MEDICATION>(new Action<MSSR_PATIENT_MEDICATION>(this.attach_MSSR_PATIENT_MEDICATIONs), new Action<MSSR_PATIENT_MEDICATION>(this.detach_MSSR_PATIENT_MEDICATIONs));
			this._MSSR_PATIENT_MEDICATIONs1 = new EntitySet<MSSR_PATIENT_MEDICATION>(new Action<MSSR_PATIENT_MEDICATION>(this.attach_MSSR_PATIENT_MEDICATIONs1), new Action<MSSR_PATIENT_MEDICATION>(this.detach_MSSR_PATIENT_MEDICATIONs1));
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REASON_STOPPED", DbType="NVarChar(100)")]
		public string REASON_STOPPED
		{
			get
			{
				return this._REASON_STOPPED;
			}
			set
			{
				if ((this._REASON_STOPPED != value))
				{
					this.OnREASON_STOPPEDChanging(value);
					this.SendPropertyChanging();
					this._REASON_STOPPED = value;
					this.SendPropertyChanged("REASON_STOPPED");
					this.OnREASON_STOPPEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARENT_ID", DbType="Int NOT NULL")]
		public int PARENT_ID
		{
			get
			{
				return this._PARENT_ID;
			}
			set
			{
				if ((this._PARENT_ID != value))
				{
					this.OnPARENT_IDChanging(value);
					this.SendPropertyChanging();
					this._PARENT_ID = value;
					this.SendPropertyChanged("PARENT_ID");
					this.OnPARENT_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Extention_Parent_ID", DbType="Int NOT NULL")]
		public int Extention_Parent_ID
		{
			get
			{
				return this._Extention_Parent_ID;
			}
			set
			{
				if ((this._Extention_Parent_ID != value))
				{
					this.OnExtention_Parent_IDChanging(value);
					this.SendPropertyChanging();
					this._Extention_Parent_ID = value;
					this.SendPropertyChanged("Extention_Parent_ID");
					this.OnExtention_Parent_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_REASON_STOPPED_MSSR_MEDICATION_TO_REASON_STOPPED", Storage="_MSSR_MEDICATION_TO_REASON_STOPPEDs", ThisKey="ID", OtherKey="MSSR_MEDICATION_REASON_STOPPED_ID")]
		public EntitySet<MSSR_MEDICATION_TO_REASON_STOPPED> MSSR_MEDICATION_TO_REASON_STOPPEDs
		{
			get
			{
				return this._MSSR_MEDICATION_TO_REASON_STOPPEDs;
			}
			set
			{
				this._MSSR_MEDICATION_TO_REASON_STOPPEDs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_REASON_STOPPED_MSSR_PATIENT_MEDICATION", Storage="_MSSR_PATIENT_MEDICATIONs", ThisKey="ID", OtherKey="PAST_USE_REASON_STOPPED")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_REASON_STOPPED_MSSR_PATIENT_MEDICATION1", Storage="_MSSR_PATIENT_MEDICATIONs1", ThisKey="ID", OtherKey="ADVERSE_EVENT")]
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
		
		private void attach_MSSR_MEDICATION_TO_REASON_STOPPEDs(MSSR_MEDICATION_TO_REASON_STOPPED entity)
		{
			this.SendPropertyChanging();
			entity.MSSR_MEDICATION_REASON_STOPPED = this;
		}
		
		private void detach_MSSR_MEDICATION_TO_REASON_STOPPEDs(MSSR_MEDICATION_TO_REASON_STOPPED entity)
		{
			this.SendPropertyChanging();
			entity.MSSR_MEDICATION_REASON_STOPPED = null;
		}
		
		private void attach_MSSR_PATIENT_MEDICATIONs(MSSR_PATIENT_MEDICATION entity)
		{
			this.SendPropertyChanging();
			entity.MSSR_MEDICATION_REASON_STOPPED = this;
		}
		
		private void detach_MSSR_PATIENT_MEDICATIONs(MSSR_PATIENT_MEDICATION entity)
		{
			this.SendPropertyChanging();
			entity.MSSR_MEDICATION_REASON_STOPPED = null;
		}
		
		private void attach_MSSR_PATIENT_MEDICATIONs1(MSSR_PATIENT_MEDICATION entity)
		{
			this.SendPropertyChanging();
			entity.MSSR_MEDICATION_REASON_STOPPED1 = this;
		}
		
		private void detach_MSSR_PATIENT_MEDICATIONs1(MSSR_PATIENT_MEDICATION entity)
		{
			this.SendPropertyChanging();
			entity.MSSR_MEDICATION_REASON_STOPPED1 = null;
		}
	}
}
namespace IxdeNia.Registries.BusinessManager.Surveillance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_MEDICATION_TO_REASON_STOPPED")]
	public partial class MSSR_MEDICATION_TO_REASON_STOPPED : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _MSSR_MEDICATION_ID;
		
		private int _MSSR_MEDICATION_REASON_STOPPED_ID;
		
		private int _SortOrder;
		
		private EntityRef<MSSR_MEDICATION_REASON_STOPPED> _MSSR_MEDICATION_REASON_STOPPED;
		
		private EntityRef<MSSR_MEDICATION> _MSSR_MEDICATION;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnMSSR_MEDICATION_IDChanging(int value);
		partial void OnMSSR_MEDICATION_IDChanged();
		partial void OnMSSR_MEDICATION_REASON_STOPPED_IDChanging(int value);
		partial void OnMSSR_MEDICATION_REASON_STOPPED_IDChanged();
		partial void OnSortOrderChanging(int value);
		partial void OnSortOrderChanged();
		#endregion
		
		public MSSR_MEDICATION_TO_REASON_STOPPED()
		{
			this._MSSR_MEDICATION_REASON_STOPPED = default(EntityRef<MSSR_MEDICATION_REASON_STOPPED>);
			this._MSSR_MEDICATION = default(EntityRef<MSSR_MEDICATION>);
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSSR_MEDICATION_ID", DbType="Int NOT NULL")]
		public int MSSR_MEDICATION_ID
		{
			get
			{
				return this._MSSR_MEDICATION_ID;
			}
			set
			{
				if ((this._MSSR_MEDICATION_ID != value))
				{
					if (this._MSSR_MEDICATION.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMSSR_MEDICATION_IDChanging(value);
					this.SendPropertyChanging();
					this._MSSR_MEDICATION_ID = value;
					this.SendPropertyChanged("MSSR_MEDICATION_ID");
					this.OnMSSR_MEDICATION_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSSR_MEDICATION_REASON_STOPPED_ID", DbType="Int NOT NULL")]
		public int MSSR_MEDICATION_REASON_STOPPED_ID
		{
			get
			{
				return this._MSSR_MEDICATION_REASON_STOPPED_ID;
			}
			set
			{
				if ((this._MSSR_MEDICATION_REASON_STOPPED_ID != value))
				{
					if (this._MSSR_MEDICATION_REASON_STOPPED.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMSSR_MEDICATION_REASON_STOPPED_IDChanging(value);
					this.SendPropertyChanging();
					this._MSSR_MEDICATION_REASON_STOPPED_ID = value;
					this.SendPropertyChanged("MSSR_MEDICATION_REASON_STOPPED_ID");
					this.OnMSSR_MEDICATION_REASON_STOPPED_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.OnSortOrderChanging(value);
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
					this.OnSortOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_REASON_STOPPED_MSSR_MEDICATION_TO_REASON_STOPPED", Storage="_MSSR_MEDICATION_REASON_STOPPED", ThisKey="MSSR_MEDICATION_REASON_STOPPED_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.MSSR_MEDICATION_TO_REASON_STOPPEDs.Remove(this);
					}
					this._MSSR_MEDICATION_REASON_STOPPED.Entity = value;
					if ((value != null))
					{
						value.MSSR_MEDICATION_TO_REASON_STOPPEDs.Add(this);
						this._MSSR_MEDICATION_REASON_STOPPED_ID = value.ID;
					}
					else
					{
						this._MSSR_MEDICATION_REASON_STOPPED_ID = default(int);
					}
					this.SendPropertyChanged("MSSR_MEDICATION_REASON_STOPPED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MSSR_MEDICATION_MSSR_MEDICATION_TO_REASON_STOPPED", Storage="_MSSR_MEDICATION", ThisKey="MSSR_MEDICATION_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.MSSR_MEDICATION_TO_REASON_STOPPEDs.Remove(this);
					}
					this._MSSR_MEDICATION.Entity = value;
					if ((value != null))
					{
						value.MSSR_MEDICATION_TO_REASON_STOPPEDs.Add(this);
						this._MSSR_MEDICATION_ID = value.ID;
					}
					else
					{
						this._MSSR_MEDICATION_ID = default(int);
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
}
