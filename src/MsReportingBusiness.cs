/*
 * Maps rows of two reporting tables onto plain classes for LINQ to SQL reads. Each class binds to
 * one table, and each property binds to one column. The Storage setting makes LINQ to SQL write
 * each value straight into the named private field. Neither class marks a column as primary key,
 * so a DataContext can query these tables but cannot insert, update or delete through them. The
 * two classes share no state and no code.
 */
using System;
using IxdeNia.Registries.BusinessManager;
using IxdeNia.Registries.Business;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using BitFactory.Logging;

[Table(Name = "MSSRE.MSSRE_PROSTHETICS")]
public class MSSRE_PROSTHETIC
{
    /// <summary>
    /// This is a plain long rather than a nullable one, so every row read must carry a value in
    /// this column. The other numeric fields are nullable and read as null when their column is
    /// NULL.
    /// </summary>
    private long _PatientICN;

    private string _PatientSSN;

    private System.Nullable<long> _PatientID;

    private System.Nullable<int> _Sta3n;

    private System.Nullable<long> _ProviderID;

    private string _ProviderName;

    private System.Nullable<System.DateTime> _IssueDate;

    private System.Nullable<decimal> _HcpcsNo;

    private string _HcpcsCode;

    private string _ShortDesc;

    private System.Nullable<decimal> _quantity;

    private System.Nullable<decimal> _TotalCost;

    private string _Source;

    private string _SourceOfProcurement;


    /// <summary>
    /// LINQ to SQL needs this public parameterless constructor to create an instance before it
    /// fills the fields from a row.
    /// </summary>
    public MSSRE_PROSTHETIC()
    {
    }
    [Column(Storage = "_PatientICN", DbType = "BigInt NOT NULL")]
    public long PatientICN
    {
        get
        {
            return this._PatientICN;
        }
        set
        {
            // The guard only skips storing a value equal to the current one. No change event is
            // raised either way.
            if ((this._PatientICN != value))
            {
                this._PatientICN = value;
            }
        }
    }

    /// <summary>
    /// CanBeNull = false and NOT NULL declare the column as never NULL. The string property itself
    /// still accepts null when set in code.
    /// </summary>
    [Column(Storage = "_PatientSSN", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

    [Column(Storage = "_PatientID", DbType = "BigInt")]
    public System.Nullable<long> PatientID
    {
        get
        {
            return this._PatientID;
        }
        set
        {
            // Comparison of nullables is lifted. Null against 5 counts as different, so the value
            // is stored. Null against null counts as equal, so the store is skipped.
            if ((this._PatientID != value))
            {
                this._PatientID = value;
            }
        }
    }

    [Column(Storage = "_Sta3n", DbType = "Int")]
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
                this._Sta3n = value;
            }
        }
    }

    [Column(Storage = "_ProviderID", DbType = "BigInt")]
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
                this._ProviderID = value;
            }
        }
    }

    [Column(Storage = "_ProviderName", DbType = "VarChar(100)")]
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
                this._ProviderName = value;
            }
        }
    }

    [Column(Storage = "_IssueDate", DbType = "Date")]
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

    /// <summary>
    /// HcpcsNo is a numeric Decimal(28,6), while HcpcsCode below is text. These are separate
    /// columns, and neither is derived from the other here.
    /// </summary>
    [Column(Storage = "_HcpcsNo", DbType = "Decimal(28,6)")]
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
                this._HcpcsNo = value;
            }
        }
    }

    [Column(Storage = "_HcpcsCode", DbType = "VarChar(25)")]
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
                this._HcpcsCode = value;
            }
        }
    }

    [Column(Storage = "_ShortDesc", DbType = "VarChar(255)")]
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
                this._ShortDesc = value;
            }
        }
    }

    /// <summary>
    /// Decimal(28,6) allows six digits after the point and up to 22 before it, so values such as
    /// 2.5 or 1234.125 fit exactly.
    /// </summary>
    [Column(Storage = "_quantity", DbType = "Decimal(28,6)")]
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
                this._quantity = value;
            }
        }
    }

    /// <summary>
    /// TotalCost is its own column. Nothing in this class multiplies quantity by a price or checks
    /// the two against each other.
    /// </summary>
    [Column(Storage = "_TotalCost", DbType = "Decimal(28,6)")]
    public System.Nullable<decimal> TotalCost
    {
        get
        {
            return this._TotalCost;
        }
        set
        {
            if ((this._TotalCost != value))
            {
                this._TotalCost = value;
            }
        }
    }

    [Column(Storage = "_Source", DbType = "VarChar(100)")]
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
                this._Source = value;
            }
        }
    }

    [Column(Storage = "_SourceOfProcurement", DbType = "VarChar(100)")]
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
                this._SourceOfProcurement = value;
            }
        }
    }


}

/// <summary>
/// Binds to MSSR_MASTER_LIST in the MSSRE schema. Every column is a nullable string, so any field,
/// SSN included, can read back as null.
/// </summary>
[Table(Name = "MSSRE.MSSR_MASTER_LIST")]
public class MSSR_MASTER_LIST
{
    private string _SSN;

    private string _LAST_NAME;

    private string _FIRST_INITIAL;

    private string _MIDDLE_INITIAL;

    private string _YOB;

    private string _YOD;


    public MSSR_MASTER_LIST()
    {
    }
    /// <summary>
    /// VarChar(9) limits the column to nine characters.
    /// </summary>
    [Column(Storage = "_SSN", DbType = "VarChar(9)")]
    public string SSN
    {
        get
        {
            return this._SSN;
        }
        set
        {
            if ((this._SSN != value))
            {
                this._SSN = value;
            }
        }
    }

    [Column(Storage = "_LAST_NAME", DbType = "VarChar(75)")]
    public string LAST_NAME
    {
        get
        {
            return this._LAST_NAME;
        }
        set
        {
            if ((this._LAST_NAME != value))
            {
                this._LAST_NAME = value;
            }
        }
    }

    /// <summary>
    /// This is a string, not a char, so a missing initial is null rather than a default character.
    /// VarChar(1) holds at most one character.
    /// </summary>
    [Column(Storage = "_FIRST_INITIAL", DbType = "VarChar(1)")]
    public string FIRST_INITIAL
    {
        get
        {
            return this._FIRST_INITIAL;
        }
        set
        {
            if ((this._FIRST_INITIAL != value))
            {
                this._FIRST_INITIAL = value;
            }
        }
    }

    [Column(Storage = "_MIDDLE_INITIAL", DbType = "VarChar(1)")]
    public string MIDDLE_INITIAL
    {
        get
        {
            return this._MIDDLE_INITIAL;
        }
        set
        {
            if ((this._MIDDLE_INITIAL != value))
            {
                this._MIDDLE_INITIAL = value;
            }
        }
    }

    /// <summary>
    /// Years are stored as text of up to four characters, so arithmetic needs parsing first. String
    /// order matches numeric order only while every value has four digits. For example, "1950"
    /// sorts before "1962", but "999" would sort after "1950".
    /// </summary>
    [Column(Storage = "_YOB", DbType = "VarChar(4)")]
    public string YOB
    {
        get
        {
            return this._YOB;
        }
        set
        {
            if ((this._YOB != value))
            {
                this._YOB = value;
            }
        }
    }

    /// <summary>
    /// Same four-character text form and ordering rule as YOB.
    /// </summary>
    [Column(Storage = "_YOD", DbType = "VarChar(4)")]
    public string YOD
    {
        get
        {
            return this._YOD;
        }
        set
        {
            if ((this._YOD != value))
            {
                this._YOD = value;
            }
        }
    }
}
