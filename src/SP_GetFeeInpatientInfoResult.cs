/*
 * Carries one inpatient fee invoice line: invoice and patient keys, claimed and paid money
 * amounts, treatment and invoice dates, and two ICD9 pairs, each a key plus text. LINQ to SQL
 * binds each property to a result column through its Column attribute and writes the Storage field
 * directly when reading rows. Properties assigned later in code go through setters that skip the
 * store when the value is unchanged.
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
/// No member computes anything. Totals, differences or day counts over these fields are left to
/// callers.
/// </summary>
public class SP_GetFeeInpatientInfoResult
{

    // Fields
    private string _PatientSSN;
    /// <summary>
    /// A nullable BigInt key. When the key comes back null, HasValue is false, and reading .Value
    /// then throws InvalidOperationException, so callers must check first.
    /// </summary>
    private long? _FeeInpatInvoiceSID;
    private int? _PatientSID;
    private short? _Sta3n;
    private decimal? _ClaimedAmount;
    private decimal? _PaidAmount;
    private DateTime? _TreatmentFromDateTime;
    private DateTime? _TreatmentToDateTime;
    private DateTime? _VendorInvoiceDate;
    private int? _ICD9ProcedureSID;
    private string _ICD9ProcedureDescription;
    private int? _ICD9SID;
    private string _ICD9Diagnosis;

    // Properties
    [Column(Storage = "_PatientSSN", DbType = "VarChar(9)")]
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

    [Column(Storage = "_FeeInpatInvoiceSID", DbType = "BigInt")]
    public long? FeeInpatInvoiceSID
    {
        get
        {
            return this._FeeInpatInvoiceSID;
        }
        set
        {
            long? nullable = this._FeeInpatInvoiceSID;
            long? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._FeeInpatInvoiceSID = value;
            }
        }
    }

    [Column(Storage = "_PatientSID", DbType = "Int")]
    public int? PatientSID
    {
        get
        {
            return this._PatientSID;
        }
        set
        {
            int? nullable = this._PatientSID;
            int? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._PatientSID = value;
            }
        }
    }

    [Column(Storage = "_Sta3n", DbType = "SmallInt")]
    public short? Sta3n
    {
        get
        {
            return this._Sta3n;
        }
        set
        {
            short? nullable = this._Sta3n;
            short? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._Sta3n = value;
            }
        }
    }

    /// <summary>
    /// Money columns carry four digits after the point, so amounts finer than 0.0001 never arrive
    /// here.
    /// </summary>
    [Column(Storage = "_ClaimedAmount", DbType = "Money")]
    public decimal? ClaimedAmount
    {
        get
        {
            return this._ClaimedAmount;
        }
        set
        {
            decimal? nullable = this._ClaimedAmount;
            decimal? nullable2 = value;
            // The HasValue test is what tells null from zero. With null stored and 0.00 assigned,
            // GetValueOrDefault gives equal results but HasValue differs, so the zero is stored.
            // With 100.00 stored and 100 assigned, the values compare equal and the store is
            // skipped.
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._ClaimedAmount = value;
            }
        }
    }

    /// <summary>
    /// A null PaidAmount is distinct from a paid amount of zero. Subtracting it from ClaimedAmount
    /// yields null under lifted decimal arithmetic whenever either side is null.
    /// </summary>
    [Column(Storage = "_PaidAmount", DbType = "Money")]
    public decimal? PaidAmount
    {
        get
        {
            return this._PaidAmount;
        }
        set
        {
            decimal? nullable = this._PaidAmount;
            decimal? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._PaidAmount = value;
            }
        }
    }

    /// <summary>
    /// TreatmentFromDateTime and TreatmentToDateTime are separate nullable values with no ordering
    /// check, so a row may hold either, both or neither.
    /// </summary>
    [Column(Storage = "_TreatmentFromDateTime", DbType = "DateTime2")]
    public DateTime? TreatmentFromDateTime
    {
        get
        {
            return this._TreatmentFromDateTime;
        }
        set
        {
            DateTime? nullable = this._TreatmentFromDateTime;
            DateTime? nullable2 = value;
            // A store happens when null-ness changes, or when both dates have different ticks. The
            // third clause adds nothing beyond the first, because a Nullable equals null exactly
            // when HasValue is false.
            if ((((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()))) || ((nullable2 == null) != (nullable == null))))
            {
                this._TreatmentFromDateTime = value;
            }
        }
    }

    [Column(Storage = "_TreatmentToDateTime", DbType = "DateTime2")]
    public DateTime? TreatmentToDateTime
    {
        get
        {
            return this._TreatmentToDateTime;
        }
        set
        {
            DateTime? nullable = this._TreatmentToDateTime;
            DateTime? nullable2 = value;
            if ((((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()))) || ((nullable2 == null) != (nullable == null))))
            {
                this._TreatmentToDateTime = value;
            }
        }
    }

    /// <summary>
    /// Date column, so the value arrives with its time part at midnight, unlike the two DateTime2
    /// treatment values above.
    /// </summary>
    [Column(Storage = "_VendorInvoiceDate", DbType = "Date")]
    public DateTime? VendorInvoiceDate
    {
        get
        {
            return this._VendorInvoiceDate;
        }
        set
        {
            DateTime? nullable = this._VendorInvoiceDate;
            DateTime? nullable2 = value;
            if ((((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()))) || ((nullable2 == null) != (nullable == null))))
            {
                this._VendorInvoiceDate = value;
            }
        }
    }

    /// <summary>
    /// ICD9ProcedureSID and ICD9ProcedureDescription arrive as a key and its text, and either can
    /// be null independently of the other.
    /// </summary>
    [Column(Storage = "_ICD9ProcedureSID", DbType = "Int")]
    public int? ICD9ProcedureSID
    {
        get
        {
            return this._ICD9ProcedureSID;
        }
        set
        {
            int? nullable = this._ICD9ProcedureSID;
            int? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._ICD9ProcedureSID = value;
            }
        }
    }

    [Column(Storage = "_ICD9ProcedureDescription", DbType = "VarChar(255)")]
    public string ICD9ProcedureDescription
    {
        get
        {
            return this._ICD9ProcedureDescription;
        }
        set
        {
            if (this._ICD9ProcedureDescription != value)
            {
                this._ICD9ProcedureDescription = value;
            }
        }
    }

    /// <summary>
    /// ICD9SID pairs with ICD9Diagnosis in the same way, as a nullable Int key beside VarChar(255)
    /// text.
    /// </summary>
    [Column(Storage = "_ICD9SID", DbType = "Int")]
    public int? ICD9SID
    {
        get
        {
            return this._ICD9SID;
        }
        set
        {
            int? nullable = this._ICD9SID;
            int? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._ICD9SID = value;
            }
        }
    }

    [Column(Storage = "_ICD9Diagnosis", DbType = "VarChar(255)")]
    public string ICD9Diagnosis
    {
        get
        {
            return this._ICD9Diagnosis;
        }
        set
        {
            if (this._ICD9Diagnosis != value)
            {
                this._ICD9Diagnosis = value;
            }
        }
    }
}
