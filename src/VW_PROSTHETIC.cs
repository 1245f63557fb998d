/*
 * Maps rows of the MSSRE.VW_PROSTHETICS view to VW_PROSTHETIC objects. Each Column attribute binds
 * a property, by its own name, to a column and names the field that LINQ to SQL fills on load.
 * Each setter runs its Changing and Changed hooks only when the value actually changes. No member
 * is marked as a primary key, so these objects can be queried but not inserted, updated or deleted
 * through a DataContext.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.VW_PROSTHETICS")]
public partial class VW_PROSTHETIC
{
	
	private string _PatientSSN;
	
	/// <summary>
	/// A plain int, not nullable, matching the column's NOT NULL type; a new object holds 0 until
	/// it is set.
	/// </summary>
	private int _PatientICN;
	
	private string _PatientName;
	
	private System.Nullable<decimal> _Age;
	
	private System.Nullable<char> _Gender;
	
	private string _Race;
	
	private string _Ethnicity;
	
	private System.Nullable<int> _Sta3n;
	
	/// <summary>
	/// A BigInt column, so it needs a long, not an int.
	/// </summary>
	private System.Nullable<long> _ProviderID;
	
	private string _ProviderName;
	
	/// <summary>
	/// Backed by a Date column, so values read from the view carry no time of day; their time part
	/// is midnight.
	/// </summary>
	private System.Nullable<System.DateTime> _IssueDate;
	
	/// <summary>
	/// Decimal(28,6) allows six digits after the point, even though the name suggests a number.
	/// </summary>
	private System.Nullable<decimal> _HcpcsNo;
	
	private string _HcpcsCode;
	
	private string _ShortDesc;
	
	/// <summary>
	/// Also Decimal(28,6), so a quantity can be fractional, for example 1.5, and may be null.
	/// </summary>
	private System.Nullable<decimal> _quantity;
	
	private string _Source;
	
	private string _SourceOfProcurement;
	
	#region Extensibility Method Definitions
	/// <summary>
	/// Runs from the constructor before LINQ to SQL writes a row's values, so it sees only default
	/// field values.
	/// </summary>
	partial void OnCreated();
	partial void OnPatientSSNChanging(string value);
	partial void OnPatientSSNChanged();
	partial void OnPatientICNChanging(int value);
	partial void OnPatientICNChanged();
	partial void OnPatientNameChanging(string value);
	partial void OnPatientNameChanged();
	partial void OnAgeChanging(System.Nullable<decimal> value);
	partial void OnAgeChanged();
	partial void OnGenderChanging(System.Nullable<char> value);
	partial void OnGenderChanged();
	partial void OnRaceChanging(string value);
	partial void OnRaceChanged();
	partial void OnEthnicityChanging(string value);
	partial void OnEthnicityChanged();
	partial void OnSta3nChanging(System.Nullable<int> value);
	partial void OnSta3nChanged();
	partial void OnProviderIDChanging(System.Nullable<long> value);
	partial void OnProviderIDChanged();
	partial void OnProviderNameChanging(string value);
	partial void OnProviderNameChanged();
	partial void OnIssueDateChanging(System.Nullable<System.DateTime> value);
	partial void OnIssueDateChanged();
	partial void OnHcpcsNoChanging(System.Nullable<decimal> value);
	partial void OnHcpcsNoChanged();
	partial void OnHcpcsCodeChanging(string value);
	partial void OnHcpcsCodeChanged();
	partial void OnShortDescChanging(string value);
	partial void OnShortDescChanged();
	partial void OnquantityChanging(System.Nullable<decimal> value);
	partial void OnquantityChanged();
	partial void OnSourceChanging(string value);
	partial void OnSourceChanged();
	partial void OnSourceOfProcurementChanging(string value);
	partial void OnSourceOfProcurementChanged();
	#endregion
	
	public VW_PROSTHETIC()
	{
		OnCreated();
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSSN", DbType="VarChar(50)")]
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
				this.OnPatientSSNChanging(value);
				this._PatientSSN = value;
				this.OnPatientSSNChanged();
			}
		}
	}
	
	/// <summary>
	/// NOT NULL in the DbType and a non-nullable int, so a NULL in this column cannot be loaded
	/// into the object.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientICN", DbType="Int NOT NULL")]
	public int PatientICN
	{
		get
		{
			return this._PatientICN;
		}
		set
		{
			// Plain int comparison with no null case: assigning 0 to a new object changes nothing
			// and runs no hooks.
			if ((this._PatientICN != value))
			{
				this.OnPatientICNChanging(value);
				this._PatientICN = value;
				this.OnPatientICNChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientName", DbType="VarChar(100)")]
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
				this.OnPatientNameChanging(value);
				this._PatientName = value;
				this.OnPatientNameChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Age", DbType="Decimal(18,0)")]
	public System.Nullable<decimal> Age
	{
		get
		{
			return this._Age;
		}
		set
		{
			if ((this._Age != value))
			{
				this.OnAgeChanging(value);
				this._Age = value;
				this.OnAgeChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="Char(1)")]
	public System.Nullable<char> Gender
	{
		get
		{
			return this._Gender;
		}
		set
		{
			if ((this._Gender != value))
			{
				this.OnGenderChanging(value);
				this._Gender = value;
				this.OnGenderChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Race", DbType="VarChar(25)")]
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
				this.OnRaceChanging(value);
				this._Race = value;
				this.OnRaceChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ethnicity", DbType="VarChar(25)")]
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
				this.OnEthnicityChanging(value);
				this._Ethnicity = value;
				this.OnEthnicityChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta3n", DbType="Int")]
	public System.Nullable<int> Sta3n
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
	
	/// <summary>
	/// Nullable long, so a missing provider stays null rather than 0.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderID", DbType="BigInt")]
	public System.Nullable<long> ProviderID
	{
		get
		{
			return this._ProviderID;
		}
		set
		{
			if ((this._ProviderID != value))
			{
				this.OnProviderIDChanging(value);
				this._ProviderID = value;
				this.OnProviderIDChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderName", DbType="VarChar(100)")]
	public string ProviderName
	{
		get
		{
			return this._ProviderName;
		}
		set
		{
			if ((this._ProviderName != value))
			{
				this.OnProviderNameChanging(value);
				this._ProviderName = value;
				this.OnProviderNameChanged();
			}
		}
	}
	
	/// <summary>
	/// DbType Date is the only date-only column in this class; a time assigned here has no
	/// counterpart in the column.
	/// </summary>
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
				this.OnIssueDateChanging(value);
				this._IssueDate = value;
				this.OnIssueDateChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HcpcsNo", DbType="Decimal(28,6)")]
	public System.Nullable<decimal> HcpcsNo
	{
		get
		{
			return this._HcpcsNo;
		}
		set
		{
			if ((this._HcpcsNo != value))
			{
				this.OnHcpcsNoChanging(value);
				this._HcpcsNo = value;
				this.OnHcpcsNoChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HcpcsCode", DbType="VarChar(25)")]
	public string HcpcsCode
	{
		get
		{
			return this._HcpcsCode;
		}
		set
		{
			if ((this._HcpcsCode != value))
			{
				this.OnHcpcsCodeChanging(value);
				this._HcpcsCode = value;
				this.OnHcpcsCodeChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortDesc", DbType="VarChar(255)")]
	public string ShortDesc
	{
		get
		{
			return this._ShortDesc;
		}
		set
		{
			if ((this._ShortDesc != value))
			{
				this.OnShortDescChanging(value);
				this._ShortDesc = value;
				this.OnShortDescChanged();
			}
		}
	}
	
	/// <summary>
	/// The lowercase property name is the column name, because no Name is given in the attribute,
	/// so it must keep this spelling.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_quantity", DbType="Decimal(28,6)")]
	public System.Nullable<decimal> quantity
	{
		get
		{
			return this._quantity;
		}
		set
		{
			if ((this._quantity != value))
			{
				this.OnquantityChanging(value);
				this._quantity = value;
				this.OnquantityChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="VarChar(100)")]
	public string Source
	{
		get
		{
			return this._Source;
		}
		set
		{
			if ((this._Source != value))
			{
				this.OnSourceChanging(value);
				this._Source = value;
				this.OnSourceChanged();
			}
		}
	}
	
	/// <summary>
	/// Last mapped column; Source and SourceOfProcurement are separate VarChar(100) columns with no
	/// link between them in this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceOfProcurement", DbType="VarChar(100)")]
	public string SourceOfProcurement
	{
		get
		{
			return this._SourceOfProcurement;
		}
		set
		{
			if ((this._SourceOfProcurement != value))
			{
				this.OnSourceOfProcurementChanging(value);
				this._SourceOfProcurement = value;
				this.OnSourceOfProcurementChanged();
			}
		}
	}
}
