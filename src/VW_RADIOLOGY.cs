/*
 * Maps each row of the MSSRE.VW_RADIOLOGY view onto one object for LINQ to SQL. LINQ to SQL
 * creates it through the parameterless constructor and writes each column into the private field
 * named by Storage, bypassing the setters. Unlike the patient view class, PatientICN is a
 * non-nullable int and Sta3n is a short. No member is a primary key, so LINQ to SQL will not
 * insert, update or delete through this type.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

[Table(Name="MSSRE.VW_RADIOLOGY")]
public class VW_RADIOLOGY
{
	private string _PatientSSN;

	/// <summary>
	/// This field is non-nullable, so a row with a null PatientICN cannot be stored here and LINQ
	/// to SQL throws while reading that row. The view must therefore never return null in this
	/// column.
	/// </summary>
	private int _PatientICN;

	private string _PatientName;

	private decimal? _Age;

	private char? _Gender;

	private string _Race;

	private string _Ethnicity;

	private short? _Sta3n;

	private System.DateTime? _ExamDateTime;

	private string _VerifyingPhysician;

	private string _RequestingPhysician;

	private string _ProcedureName;

	private string _InOut;

	private string _ImpressionText;

	private int? _CPT;

	private string _TypeOfImaging;

	public VW_RADIOLOGY()
	{
	}

	[Column(Storage="_PatientSSN", DbType="VarChar(50)")]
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

	[Column(Storage="_PatientICN", DbType="Int NOT NULL")]
	public int PatientICN
	{
		get
		{
			return this._PatientICN;
		}
		set
		{
			// An int field starts at 0, so on a new object an assignment of 0 is skipped, yet the
			// property already reads 0.
			if ((this._PatientICN != value))
			{
				this._PatientICN = value;
			}
		}
	}

	[Column(Storage="_PatientName", DbType="VarChar(100)")]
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

	[Column(Storage="_Age", DbType="Decimal(18,0)")]
	public decimal? Age
	{
		get
		{
			return this._Age;
		}
		set
		{
			if ((this._Age != value))
			{
				this._Age = value;
			}
		}
	}

	[Column(Storage="_Gender", DbType="Char(1)")]
	public char? Gender
	{
		get
		{
			return this._Gender;
		}
		set
		{
			if ((this._Gender != value))
			{
				this._Gender = value;
			}
		}
	}

	[Column(Storage="_Race", DbType="VarChar(25)")]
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
				this._Race = value;
			}
		}
	}

	[Column(Storage="_Ethnicity", DbType="VarChar(25)")]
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
				this._Ethnicity = value;
			}
		}
	}

	[Column(Storage="_Sta3n", DbType="SmallInt")]
	public short? Sta3n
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

	/// <summary>
	/// DateTime2 keeps fractions of a second down to 100 ns and dates before 1753, which SQL
	/// DateTime, used by the patient view class, cannot hold.
	/// </summary>
	[Column(Storage="_ExamDateTime", DbType="DateTime2")]
	public System.DateTime? ExamDateTime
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

	[Column(Storage="_VerifyingPhysician", DbType="VarChar(75)")]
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

	[Column(Storage="_RequestingPhysician", DbType="VarChar(75)")]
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

	[Column(Storage="_ProcedureName", DbType="VarChar(75)")]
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

	[Column(Storage="_InOut", DbType="VarChar(15)")]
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

	[Column(Storage="_ImpressionText", DbType="VarChar(MAX)")]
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

	[Column(Storage="_CPT", DbType="Int")]
	public int? CPT
	{
		get
		{
			return this._CPT;
		}
		set
		{
			// The comparison is lifted on int?: null over null is skipped, and any number over
			// null is stored.
			if ((this._CPT != value))
			{
				this._CPT = value;
			}
		}
	}

	[Column(Storage="_TypeOfImaging", DbType="VarChar(75)")]
	public string TypeOfImaging
	{
		get
		{
			return this._TypeOfImaging;
		}
		set
		{
			// Strings compare by content, so assigning the same text held in another instance
			// leaves the field untouched.
			if ((this._TypeOfImaging != value))
			{
				this._TypeOfImaging = value;
			}
		}
	}
}
