#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_DSS_LAR")]
public class MSSRE_DSS_LAR
{
	
	private System.Nullable<int> _PatientSID;
	
	private System.Nullable<short> _sta3n;
	
	private string _scrssn;
	
	private System.Nullable<byte> _visn;
	
	private string _sta6a;
	
	private System.Nullable<short> _fiscalYear;
	
	private System.Nullable<short> _fiscalPeriod;
	
	private System.Nullable<System.DateTime> _svcDate;
	
	private string _inout;
	
	private System.Nullable<System.DateTime> _admitDate;
	
	private System.Nullable<System.DateTime> _dischargeDate;
	
	private string _stopCode;
	
	private System.Nullable<short> _dsslarno;
	
	private string _result;
	
	private string _testUnit;
	
	private string _hilo_ind;
	
	private System.Nullable<System.TimeSpan> _colltime;
	
	private string _rej_reas;
	
	public MSSRE_DSS_LAR()
	{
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
				this._PatientSID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sta3n", DbType="SmallInt")]
	public System.Nullable<short> sta3n
	{
		get
		{
			return this._sta3n;
		}
		set
		{
			if ((this._sta3n != value))
			{
				this._sta3n = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_scrssn", DbType="VarChar(9)")]
	public string scrssn
	{
		get
		{
			return this._scrssn;
		}
		set
		{
			if ((this._scrssn != value))
			{
				this._scrssn = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_visn", DbType="TinyInt")]
	public System.Nullable<byte> visn
	{
		get
		{
			return this._visn;
		}
		set
		{
			if ((this._visn != value))
			{
				this._visn = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sta6a", DbType="VarChar(6)")]
	public string sta6a
	{
		get
		{
			return this._sta6a;
		}
		set
		{
			if ((this._sta6a != value))
			{
				this._sta6a = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiscalYear", DbType="SmallInt")]
	public System.Nullable<short> fiscalYear
	{
		get
		{
			return this._fiscalYear;
		}
		set
		{
			if ((this._fiscalYear != value))
			{
				this._fiscalYear = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiscalPeriod", DbType="SmallInt")]
	public System.Nullable<short> fiscalPeriod
	{
		get
		{
			return this._fiscalPeriod;
		}
		set
		{
			if ((this._fiscalPeriod != value))
			{
				this._fiscalPeriod = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_svcDate", DbType="Date")]
	public System.Nullable<System.DateTime> svcDate
	{
		get
		{
			return this._svcDate;
		}
		set
		{
			if ((this._svcDate != value))
			{
				this._svcDate = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_inout", DbType="VarChar(1)")]
	public string inout
	{
		get
		{
			return this._inout;
		}
		set
		{
			if ((this._inout != value))
			{
				this._inout = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_admitDate", DbType="Date")]
	public System.Nullable<System.DateTime> admitDate
	{
		get
		{
			return this._admitDate;
		}
		set
		{
			if ((this._admitDate != value))
			{
				this._admitDate = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dischargeDate", DbType="Date")]
	public System.Nullable<System.DateTime> dischargeDate
	{
		get
		{
			return this._dischargeDate;
		}
		set
		{
			if ((this._dischargeDate != value))
			{
				this._dischargeDate = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stopCode", DbType="VarChar(3)")]
	public string stopCode
	{
		get
		{
			return this._stopCode;
		}
		set
		{
			if ((this._stopCode != value))
			{
				this._stopCode = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dsslarno", DbType="SmallInt")]
	public System.Nullable<short> dsslarno
	{
		get
		{
			return this._dsslarno;
		}
		set
		{
			if ((this._dsslarno != value))
			{
				this._dsslarno = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_result", DbType="VarChar(10)")]
	public string result
	{
		get
		{
			return this._result;
		}
		set
		{
			if ((this._result != value))
			{
				this._result = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_testUnit", DbType="VarChar(10)")]
	public string testUnit
	{
		get
		{
			return this._testUnit;
		}
		set
		{
			if ((this._testUnit != value))
			{
				this._testUnit = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hilo_ind", DbType="VarChar(2)")]
	public string hilo_ind
	{
		get
		{
			return this._hilo_ind;
		}
		set
		{
			if ((this._hilo_ind != value))
			{
				this._hilo_ind = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colltime", DbType="Time")]
	public System.Nullable<System.TimeSpan> colltime
	{
		get
		{
			return this._colltime;
		}
		set
		{
			if ((this._colltime != value))
			{
				this._colltime = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rej_reas", DbType="VarChar(1)")]
	public string rej_reas
	{
		get
		{
			return this._rej_reas;
		}
		set
		{
			if ((this._rej_reas != value))
			{
				this._rej_reas = value;
			}
		}
	}
}

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_DSS_OUTPATIENT_PHARMACY")]
public class MSSRE_DSS_OUTPATIENT_PHARMACY
{
	
	private System.Nullable<int> _PatientSID;
	
	private long _RxOutpatSID;
	
	private string _RxOutpatIEN;
	
	private short _Sta3n;
	
	private char _FillType;
	
	private short _FillNumber;
	
	private string _RxStatus;
	
	private System.Nullable<int> _ProviderSID;
	
	private System.Nullable<int> _LocalDrugSID;
	
	private string _LocalDrugNameWithDose;
	
	private System.Nullable<int> _NationalDrugSID;
	
	private string _DrugNameWithoutDose;
	
	private System.Nullable<short> _PrescribingDivisionSID;
	
	private string _PrescribingSta6a;
	
	private System.Nullable<System.DateTime> _IssueDate;
	
	private System.Nullable<System.DateTime> _ExpirationDate;
	
	private System.Nullable<System.DateTime> _DispensedDate;
	
	private System.Nullable<decimal> _QtyNumeric;
	
	private System.Nullable<int> _DaysSupply;
	
	private System.Nullable<decimal> _UnitPrice;
	
	private System.Nullable<char> _CMOPFlag;
	
	private System.Nullable<int> _CMOPStatus;
	
	private string _NDC;
	
	private System.Nullable<int> _PharmacySiteSID;
	
	private string _PharmacySiteName;
	
	private string _FillRemarks;
	
	private string _PatientSSN;
	
	private string _DrugClassCode;
	
	private string _DrugClassification;
	
	private System.Nullable<int> _IssueDateYear;
	
	public MSSRE_DSS_OUTPATIENT_PHARMACY()
	{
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
				this._PatientSID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxOutpatSID", DbType="BigInt NOT NULL")]
	public long RxOutpatSID
	{
		get
		{
			return this._RxOutpatSID;
		}
		set
		{
			if ((this._RxOutpatSID != value))
			{
				this._RxOutpatSID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxOutpatIEN", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
	public string RxOutpatIEN
	{
		get
		{
			return this._RxOutpatIEN;
		}
		set
		{
			if ((this._RxOutpatIEN != value))
			{
				this._RxOutpatIEN = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta3n", DbType="SmallInt NOT NULL")]
	public short Sta3n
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FillType", DbType="Char(1) NOT NULL")]
	public char FillType
	{
		get
		{
			return this._FillType;
		}
		set
		{
			if ((this._FillType != value))
			{
				this._FillType = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FillNumber", DbType="SmallInt NOT NULL")]
	public short FillNumber
	{
		get
		{
			return this._FillNumber;
		}
		set
		{
			if ((this._FillNumber != value))
			{
				this._FillNumber = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxStatus", DbType="VarChar(50)")]
	public string RxStatus
	{
		get
		{
			return this._RxStatus;
		}
		set
		{
			if ((this._RxStatus != value))
			{
				this._RxStatus = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderSID", DbType="Int")]
	public System.Nullable<int> ProviderSID
	{
		get
		{
			return this._ProviderSID;
		}
		set
		{
			if ((this._ProviderSID != value))
			{
				this._ProviderSID = value;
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
				this._LocalDrugNameWithDose = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NationalDrugSID", DbType="Int")]
	public System.Nullable<int> NationalDrugSID
	{
		get
		{
			return this._NationalDrugSID;
		}
		set
		{
			if ((this._NationalDrugSID != value))
			{
				this._NationalDrugSID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugNameWithoutDose", DbType="VarChar(100)")]
	public string DrugNameWithoutDose
	{
		get
		{
			return this._DrugNameWithoutDose;
		}
		set
		{
			if ((this._DrugNameWithoutDose != value))
			{
				this._DrugNameWithoutDose = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrescribingDivisionSID", DbType="SmallInt")]
	public System.Nullable<short> PrescribingDivisionSID
	{
		get
		{
			return this._PrescribingDivisionSID;
		}
		set
		{
			if ((this._PrescribingDivisionSID != value))
			{
				this._PrescribingDivisionSID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrescribingSta6a", DbType="VarChar(50)")]
	public string PrescribingSta6a
	{
		get
		{
			return this._PrescribingSta6a;
		}
		set
		{
			if ((this._PrescribingSta6a != value))
			{
				this._PrescribingSta6a = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDate", DbType="Date")]
	public System.Nullable<System.DateTime> IssueDate
	{
		get
		{
			return this._IssueDate;
		}
		set
		{
			if ((this._IssueDate != value))
			{
				this._IssueDate = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpirationDate", DbType="Date")]
	public System.Nullable<System.DateTime> ExpirationDate
	{
		get
		{
			return this._ExpirationDate;
		}
		set
		{
			if ((this._ExpirationDate != value))
			{
				this._ExpirationDate = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispensedDate", DbType="Date")]
	public System.Nullable<System.DateTime> DispensedDate
	{
		get
		{
			return this._DispensedDate;
		}
		set
		{
			if ((this._DispensedDate != value))
			{
				this._DispensedDate = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyNumeric", DbType="Decimal(9,2)")]
	public System.Nullable<decimal> QtyNumeric
	{
		get
		{
			return this._QtyNumeric;
		}
		set
		{
			if ((this._QtyNumeric != value))
			{
				this._QtyNumeric = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaysSupply", DbType="Int")]
	public System.Nullable<int> DaysSupply
	{
		get
		{
			return this._DaysSupply;
		}
		set
		{
			if ((this._DaysSupply != value))
			{
				this._DaysSupply = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="SmallMoney")]
	public System.Nullable<decimal> UnitPrice
	{
		get
		{
			return this._UnitPrice;
		}
		set
		{
			if ((this._UnitPrice != value))
			{
				this._UnitPrice = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CMOPFlag", DbType="Char(1)")]
	public System.Nullable<char> CMOPFlag
	{
		get
		{
			return this._CMOPFlag;
		}
		set
		{
			if ((this._CMOPFlag != value))
			{
				this._CMOPFlag = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CMOPStatus", DbType="Int")]
	public System.Nullable<int> CMOPStatus
	{
		get
		{
			return this._CMOPStatus;
		}
		set
		{
			if ((this._CMOPStatus != value))
			{
				this._CMOPStatus = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NDC", DbType="VarChar(100)")]
	public string NDC
	{
		get
		{
			return this._NDC;
		}
		set
		{
			if ((this._NDC != value))
			{
				this._NDC = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PharmacySiteSID", DbType="Int")]
	public System.Nullable<int> PharmacySiteSID
	{
		get
		{
			return this._PharmacySiteSID;
		}
		set
		{
			if ((this._PharmacySiteSID != value))
			{
				this._PharmacySiteSID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PharmacySiteName", DbType="VarChar(50)")]
	public string PharmacySiteName
	{
		get
		{
			return this._PharmacySiteName;
		}
		set
		{
			if ((this._PharmacySiteName != value))
			{
				this._PharmacySiteName = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FillRemarks", DbType="VarChar(100)")]
	public string FillRemarks
	{
		get
		{
			return this._FillRemarks;
		}
		set
		{
			if ((this._FillRemarks != value))
			{
				this._FillRemarks = value;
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDateYear", AutoSync=AutoSync.Always, DbType="Int", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
	public System.Nullable<int> IssueDateYear
	{
		get
		{
			return this._IssueDateYear;
		}
		set
		{
			if ((this._IssueDateYear != value))
			{
				this._IssueDateYear = value;
			}
		}
	}
}

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_FEE_INPATIENT_INVOICE")]
public class MSSRE_FEE_INPATIENT_INVOICE
{
	
	private string _PatientSSN;
	
	private System.Nullable<long> _FeeInpatInvoiceSID;
	
	private System.Nullable<int> _PatientSID;
	
	private System.Nullable<short> _Sta3n;
	
	private System.Nullable<decimal> _ClaimedAmount;
	
	private System.Nullable<decimal> _PaidAmount;
	
	private System.Nullable<System.DateTime> _TreatmentFromDateTime;
	
	private System.Nullable<System.DateTime> _TreatmentToDateTime;
	
	private System.Nullable<System.DateTime> _VendorInvoiceDate;
	
	public MSSRE_FEE_INPATIENT_INVOICE()
	{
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeInpatInvoiceSID", DbType="BigInt")]
	public System.Nullable<long> FeeInpatInvoiceSID
	{
		get
		{
			return this._FeeInpatInvoiceSID;
		}
		set
		{
			if ((this._FeeInpatInvoiceSID != value))
			{
				this._FeeInpatInvoiceSID = value;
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
				this._PatientSID = value;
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClaimedAmount", DbType="Money")]
	public System.Nullable<decimal> ClaimedAmount
	{
		get
		{
			return this._ClaimedAmount;
		}
		set
		{
			if ((this._ClaimedAmount != value))
			{
				this._ClaimedAmount = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidAmount", DbType="Money")]
	public System.Nullable<decimal> PaidAmount
	{
		get
		{
			return this._PaidAmount;
		}
		set
		{
			if ((this._PaidAmount != value))
			{
				this._PaidAmount = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreatmentFromDateTime", DbType="DateTime2")]
	public System.Nullable<System.DateTime> TreatmentFromDateTime
	{
		get
		{
			return this._TreatmentFromDateTime;
		}
		set
		{
			if ((this._TreatmentFromDateTime != value))
			{
				this._TreatmentFromDateTime = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreatmentToDateTime", DbType="DateTime2")]
	public System.Nullable<System.DateTime> TreatmentToDateTime
	{
		get
		{
			return this._TreatmentToDateTime;
		}
		set
		{
			if ((this._TreatmentToDateTime != value))
			{
				this._TreatmentToDateTime = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorInvoiceDate", DbType="Date")]
	public System.Nullable<System.DateTime> VendorInvoiceDate
	{
		get
		{
			return this._VendorInvoiceDate;
		}
		set
		{
			if ((this._VendorInvoiceDate != value))
			{
				this._VendorInvoiceDate = value;
			}
		}
	}
}

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_FEE_INPATIENT_PROCEDURE")]
public class MSSRE_FEE_INPATIENT_PROCEDURE
{
	
	private System.Nullable<long> _FeeInpatInvoiceSID;
	
	private System.Nullable<int> _PatientSID;
	
	private System.Nullable<short> _Sta3n;
	
	private System.Nullable<int> _ICD9ProcedureSID;
	
	private string _ICD9ProcedureDescription;
	
	private System.Nullable<int> _ICD9SID;
	
	private string _ICD9Diagnosis;
	
	public MSSRE_FEE_INPATIENT_PROCEDURE()
	{
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeInpatInvoiceSID", DbType="BigInt")]
	public System.Nullable<long> FeeInpatInvoiceSID
	{
		get
		{
			return this._FeeInpatInvoiceSID;
		}
		set
		{
			if ((this._FeeInpatInvoiceSID != value))
			{
				this._FeeInpatInvoiceSID = value;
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
				this._PatientSID = value;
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICD9ProcedureSID", DbType="Int")]
	public System.Nullable<int> ICD9ProcedureSID
	{
		get
		{
			return this._ICD9ProcedureSID;
		}
		set
		{
			if ((this._ICD9ProcedureSID != value))
			{
				this._ICD9ProcedureSID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICD9ProcedureDescription", DbType="VarChar(255)")]
	public string ICD9ProcedureDescription
	{
		get
		{
			return this._ICD9ProcedureDescription;
		}
		set
		{
			if ((this._ICD9ProcedureDescription != value))
			{
				this._ICD9ProcedureDescription = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICD9SID", DbType="Int")]
	public System.Nullable<int> ICD9SID
	{
		get
		{
			return this._ICD9SID;
		}
		set
		{
			if ((this._ICD9SID != value))
			{
				this._ICD9SID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICD9Diagnosis", DbType="VarChar(255)")]
	public string ICD9Diagnosis
	{
		get
		{
			return this._ICD9Diagnosis;
		}
		set
		{
			if ((this._ICD9Diagnosis != value))
			{
				this._ICD9Diagnosis = value;
			}
		}
	}
}
#pragma warning restore 1591
