/*
 * Holds one prosthetic item row as fourteen private fields behind mapped properties. Each Column
 * attribute lets LINQ to SQL bind a result column to a property and write the row value straight
 * into the field named by Storage, so reading rows never runs the setters. Code that assigns a
 * property later goes through a setter that stores the value only when it differs from the current
 * one. Nothing else happens on a change, so the end state equals a plain assignment.
 */
using System;
using System.Data;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using BitFactory.Logging;
using IxdeNia.Registries.Business;

/// <summary>
/// A new instance holds 0 in PatientICN and null everywhere else, including PatientSSN despite its
/// NOT NULL, CanBeNull = false mapping, until it is filled. PatientICN is long here but int in the
/// pharmacy and consolidated fee rows, so copying it there needs an explicit narrowing cast.
/// </summary>
public class SP_GetProstheticsInfoResult
{
    // Fields
    private long _PatientICN;
    private string _PatientSSN;
    private long? _PatientID;
    /// <summary>
    /// Sta3n is int? here but short? in the other mapped rows. A short? widens to int? implicitly.
    /// Going the other way needs a cast, which in unchecked code wraps values above 32767, so 40000
    /// becomes -25536.
    /// </summary>
    private int? _Sta3n;
    private long? _ProviderID;
    private string _ProviderName;
    private DateTime? _IssueDate;
    private decimal? _HcpcsNo;
    private string _HcpcsCode;
    private string _ShortDesc;
    private decimal? _quantity;
    private decimal? _TotalCost;
    private string _Source;
    private string _SourceOfProcurement;

    // Properties
    [Column(Storage = "_PatientICN", DbType = "BigInt NOT NULL")]
    public long PatientICN
    {
        get
        {
            return this._PatientICN;
        }
        set
        {
            if (this._PatientICN != value)
            {
                this._PatientICN = value;
            }
        }
    }

    [Column(Storage = "_PatientSSN", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
    public string PatientSSN
    {
        get
        {
            return this._PatientSSN;
        }
        set
        {
            if (this._PatientSSN != value)
            {
                this._PatientSSN = value;
            }
        }
    }

    [Column(Storage = "_PatientID", DbType = "BigInt")]
    public long? PatientID
    {
        get
        {
            return this._PatientID;
        }
        set
        {
            long? nullable = this._PatientID;
            long? nullable2 = value;
            // A change is either a different number or exactly one side being null.
            // GetValueOrDefault turns null into 0, so only the HasValue test separates null from
            // 0. Example: with null stored and 0 assigned, 0 == 0 but false != true, so 0 is
            // stored. With 7 stored and 7 assigned, both tests match and the store is skipped.
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._PatientID = value;
            }
        }
    }

    [Column(Storage = "_Sta3n", DbType = "Int")]
    public int? Sta3n
    {
        get
        {
            return this._Sta3n;
        }
        set
        {
            int? nullable = this._Sta3n;
            int? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._Sta3n = value;
            }
        }
    }

    [Column(Storage = "_ProviderID", DbType = "BigInt")]
    public long? ProviderID
    {
        get
        {
            return this._ProviderID;
        }
        set
        {
            long? nullable = this._ProviderID;
            long? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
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
            if (this._ProviderName != value)
            {
                this._ProviderName = value;
            }
        }
    }

    /// <summary>
    /// Date column, so values read from the database carry a midnight time part.
    /// </summary>
    [Column(Storage = "_IssueDate", DbType = "Date")]
    public DateTime? IssueDate
    {
        get
        {
            return this._IssueDate;
        }
        set
        {
            DateTime? nullable = this._IssueDate;
            DateTime? nullable2 = value;
            // Stores when exactly one side is null, or when both hold dates whose tick counts
            // differ. The last clause repeats the first, because comparing a Nullable to null only
            // tests HasValue. DateTime equality ignores Kind, so assigning the same ticks tagged
            // Utc over a Local value keeps the old Kind.
            if ((((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()))) || ((nullable2 == null) != (nullable == null))))
            {
                this._IssueDate = value;
            }
        }
    }

    /// <summary>
    /// Decimal(28,6) allows 22 digits before the point and six after, which fits within the range
    /// of decimal.
    /// </summary>
    [Column(Storage = "_HcpcsNo", DbType = "Decimal(28,6)")]
    public decimal? HcpcsNo
    {
        get
        {
            return this._HcpcsNo;
        }
        set
        {
            decimal? nullable = this._HcpcsNo;
            decimal? nullable2 = value;
            // Decimal equality ignores scale. With 1.5 stored, assigning 1.500000 compares equal,
            // so the stored 1.5 keeps its shorter scale, and ToString shows that scale.
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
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
            if (this._HcpcsCode != value)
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
            if (this._ShortDesc != value)
            {
                this._ShortDesc = value;
            }
        }
    }

    /// <summary>
    /// The Column attribute gives no Name, so the column name defaults to the member name. Renaming
    /// this lower-case property changes which result column it binds to.
    /// </summary>
    [Column(Storage = "_quantity", DbType = "Decimal(28,6)")]
    public decimal? quantity
    {
        get
        {
            return this._quantity;
        }
        set
        {
            decimal? nullable = this._quantity;
            decimal? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._quantity = value;
            }
        }
    }

    [Column(Storage = "_TotalCost", DbType = "Decimal(28,6)")]
    public decimal? TotalCost
    {
        get
        {
            return this._TotalCost;
        }
        set
        {
            decimal? nullable = this._TotalCost;
            decimal? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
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
            if (this._Source != value)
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
            if (this._SourceOfProcurement != value)
            {
                this._SourceOfProcurement = value;
            }
        }
    }
}
