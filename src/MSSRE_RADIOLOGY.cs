/*
 * Maps one row of MSSRE.MSSRE_RADIOLOGY to an object for LINQ to SQL reads. No column is marked as
 * primary key, so LINQ to SQL reads these rows but will not write changes back through
 * SubmitChanges. Setters assign the backing field only when the value differs, and they raise no
 * events.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_RADIOLOGY")]
public class MSSRE_RADIOLOGY
{
	/// <summary>
	/// VarChar(9) stores at most nine characters. The setter does not check the length.
	/// </summary>
	private string _PatientSSN;

	/// <summary>
	/// This column, Row_id and CaseNumber are Decimal(28,6), so they come back as decimal rather
	/// than an integer type. Decimal equality ignores trailing zeros, so 12 and 12.000000 compare
	/// equal in the setter's check.
	/// </summary>
	private System.Nullable<decimal> _PatientID;

	private System.Nullable<short> _Sta3n;

	/// <summary>
	/// Row_id has no IsPrimaryKey setting, so it gives LINQ to SQL no row identity.
	/// </summary>
	private System.Nullable<decimal> _Row_id;

	/// <summary>
	/// DateTime2 keeps the date and the time in one value, with 100-nanosecond precision, unlike
	/// the separate Date and Time columns of the lab record.
	/// </summary>
	private System.Nullable<System.DateTime> _ExamDateTime;

	private System.Nullable<decimal> _CaseNumber;

	private string _VerifyingPhysician;

	private string _RequestingPhysician;

	private string _ProcedureName;

	/// <summary>
	/// VarChar(15), wider than the single-character inout column of the lab record. The setter does
	/// not check the length.
	/// </summary>
	private string _InOut;

	/// <summary>
	/// VarChar(MAX) has no fixed length, so this string may be very long.
	/// </summary>
	private string _ImpressionText;

	/// <summary>
	/// Int maps to a nullable int, so a row without a value reads as null.
	/// </summary>
	private System.Nullable<int> _CPT;

	private string _TypeOfImaging;

	/// <summary>
	/// Decimal(28,6) allows up to 22 digits before the point and 6 after. It is a single cost
	/// column, with no split into parts as in the lab record.
	/// </summary>
	private System.Nullable<decimal> _CostOfProcedure;

	public MSSRE_RADIOLOGY()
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
