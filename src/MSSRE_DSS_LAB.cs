/*
 * Maps one row of MSSRE.MSSRE_DSS_LAB to an object for LINQ to SQL queries. Each property is
 * backed by the private field named in its Storage setting, which the DataContext fills directly
 * when it builds a row. No column is marked as primary key, so LINQ to SQL can read these rows but
 * will not insert, update or delete them through SubmitChanges. The class raises no change events,
 * and its setters only skip the write when the value is unchanged.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_DSS_LAB")]
public class MSSRE_DSS_LAB
{

	private System.Nullable<int> _PatientSID;

	private System.Nullable<short> _sta3n;

	private string _scrssn;

	/// <summary>
	/// TinyInt maps to byte, so a value runs from 0 to 255, or is null when the column is empty.
	/// </summary>
	private System.Nullable<byte> _visn;

	private string _sta6a;

	/// <summary>
	/// SmallInt maps to short, so this value and fiscalPeriod range from -32,768 to 32,767, or are
	/// null.
	/// </summary>
	private System.Nullable<short> _fiscalYear;

	private System.Nullable<short> _fiscalPeriod;

	/// <summary>
	/// Date columns hold no time of day, so the time part of a DateTime read from this column, or
	/// from admitDate and dischargeDate, is always midnight.
	/// </summary>
	private System.Nullable<System.DateTime> _svcDate;

	private string _inout;

	private System.Nullable<System.DateTime> _admitDate;

	private System.Nullable<System.DateTime> _dischargeDate;

	private string _stopCode;

	private string _ipd;

	private string _feederlocation;

	private string _feederkey;

	private System.Nullable<int> _ip;

	private string _va_lmip;

	private string _testName;

	private System.Nullable<int> _quantity;

	/// <summary>
	/// The cost columns are Decimal(20,6), with up to fourteen digits before the point and six
	/// after. Each is held on its own, and nothing in this class sums them or derives one from
	/// another.
	/// </summary>
	private System.Nullable<decimal> _actualCost;

	private System.Nullable<decimal> _variableSupplyCost;

	/// <summary>
	/// SQL Time maps to TimeSpan and covers a single day, from 00:00:00 up to 23:59:59.9999999, so
	/// a value read here is always under 24 hours.
	/// </summary>
	private System.Nullable<System.TimeSpan> _colltime;

	private string _labPerformed;

	private System.Nullable<decimal> _labFixedDirectCost;

	private System.Nullable<decimal> _labFixedIndirectCost;

	private System.Nullable<decimal> _labVariableDirectCost;

	private System.Nullable<int> _clinicStopCode;

	public MSSRE_DSS_LAB()
	{
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSID", DbType="Int")]
	public System.Nullable<int> PatientSID
	{
		get
		{
			return this._PatientSID;
		}
		// The lifted != treats null over null as equal, so that assignment is skipped. Nothing
		// listens for changes, so the test only avoids a redundant write.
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
	
	/// <summary>
	/// VarChar(1) holds at most one character. The property is an ordinary string, so nothing here
	/// keeps a longer value out of memory.
	/// </summary>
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ipd", DbType="VarChar(10)")]
	public string ipd
	{
		get
		{
			return this._ipd;
		}
		set
		{
			if ((this._ipd != value))
			{
				this._ipd = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_feederlocation", DbType="VarChar(10)")]
	public string feederlocation
	{
		get
		{
			return this._feederlocation;
		}
		set
		{
			if ((this._feederlocation != value))
			{
				this._feederlocation = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_feederkey", DbType="VarChar(30)")]
	public string feederkey
	{
		get
		{
			return this._feederkey;
		}
		set
		{
			if ((this._feederkey != value))
			{
				this._feederkey = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ip", DbType="Int")]
	public System.Nullable<int> ip
	{
		get
		{
			return this._ip;
		}
		set
		{
			if ((this._ip != value))
			{
				this._ip = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_va_lmip", DbType="VarChar(5)")]
	public string va_lmip
	{
		get
		{
			return this._va_lmip;
		}
		set
		{
			if ((this._va_lmip != value))
			{
				this._va_lmip = value;
			}
		}
	}
	
	/// <summary>
	/// VarChar(25) caps the stored name at 25 characters. The setter does not check the length.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_testName", DbType="VarChar(25)")]
	public string testName
	{
		get
		{
			return this._testName;
		}
		set
		{
			if ((this._testName != value))
			{
				this._testName = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_quantity", DbType="Int")]
	public System.Nullable<int> quantity
	{
		get
		{
			return this._quantity;
		}
		set
		{
			if ((this._quantity != value))
			{
				this._quantity = value;
			}
		}
	}
	
	/// <summary>
	/// Int maps to a nullable int, so a missing quantity reads as null rather than zero. Code that
	/// multiplies it by a cost needs to handle that case.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_actualCost", DbType="Decimal(20,6)")]
	public System.Nullable<decimal> actualCost
	{
		get
		{
			return this._actualCost;
		}
		set
		{
			if ((this._actualCost != value))
			{
				this._actualCost = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_variableSupplyCost", DbType="Decimal(20,6)")]
	public System.Nullable<decimal> variableSupplyCost
	{
		get
		{
			return this._variableSupplyCost;
		}
		set
		{
			if ((this._variableSupplyCost != value))
			{
				this._variableSupplyCost = value;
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_labPerformed", DbType="VarChar(1)")]
	public string labPerformed
	{
		get
		{
			return this._labPerformed;
		}
		set
		{
			if ((this._labPerformed != value))
			{
				this._labPerformed = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_labFixedDirectCost", DbType="Decimal(20,6)")]
	public System.Nullable<decimal> labFixedDirectCost
	{
		get
		{
			return this._labFixedDirectCost;
		}
		set
		{
			if ((this._labFixedDirectCost != value))
			{
				this._labFixedDirectCost = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_labFixedIndirectCost", DbType="Decimal(20,6)")]
	public System.Nullable<decimal> labFixedIndirectCost
	{
		get
		{
			return this._labFixedIndirectCost;
		}
		set
		{
			if ((this._labFixedIndirectCost != value))
			{
				this._labFixedIndirectCost = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_labVariableDirectCost", DbType="Decimal(20,6)")]
	public System.Nullable<decimal> labVariableDirectCost
	{
		get
		{
			return this._labVariableDirectCost;
		}
		set
		{
			if ((this._labVariableDirectCost != value))
			{
				this._labVariableDirectCost = value;
			}
		}
	}
	
	/// <summary>
	/// This is an Int, while stopCode above is VarChar(3). They are separate columns, and nothing
	/// here converts one into the other.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clinicStopCode", DbType="Int")]
	public System.Nullable<int> clinicStopCode
	{
		get
		{
			return this._clinicStopCode;
		}
		set
		{
			if ((this._clinicStopCode != value))
			{
				this._clinicStopCode = value;
			}
		}
	}
}
