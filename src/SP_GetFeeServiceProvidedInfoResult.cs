/*
 * Holds one fee service row. It combines patient identity, two BigInt SID keys, CPTSID with
 * CPTName, three diagnosis lines, two service-type key-and-text sets, and the claimed and paid
 * amounts with an invoice date. LINQ to SQL binds each property to a column by its Column
 * attribute. Because every attribute names a Storage field, rows are filled without calling the
 * setters. Later assignments pass through setters that compare first and keep the old value when
 * the new one is equal.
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
/// Twenty fields, all independent. Nothing links the SID keys to their text columns, so a key and
/// its text can disagree or be null separately.
/// </summary>
public class SP_GetFeeServiceProvidedInfoResult
{

    // Fields
    private string _PatientName;
    private string _PatientSSN;
    /// <summary>
    /// _PatientICN is a non-nullable int, so an unfilled instance reports 0 rather than null, and
    /// this field alone cannot tell a missing value from 0.
    /// </summary>
    private int _PatientICN;
    private short? _Sta3n;
    private long? _FeeServiceProvidedSID;
    private long? _FeeInitialTreatmentSID;
    private int? _CPTSID;
    private string _CPTName;
    private string _DiagnosisLine1;
    private string _DiagnosisLine2;
    private string _DiagnosisLine3;
    private int? _IBTypeOfServieSID;
    private string _IBTypeOfService;
    private string _IBPlaceOfService;
    private int? _FeeVATypeOfServiceSID;
    private string _FeeVATypeOfService;
    private string _PaymentTypeCode;
    private decimal? _AmountClaimed;
    private decimal? _AmountPaid;
    private DateTime? _VendorInvoiceDate;

    // Properties
    [Column(Storage = "_PatientName", DbType = "VarChar(100)")]
    public string PatientName
    {
        get
        {
            return this._PatientName;
        }
        set
        {
            if (this._PatientName != value)
            {
                this._PatientName = value;
            }
        }
    }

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

    [Column(Storage = "_PatientICN", DbType = "Int NOT NULL")]
    public int PatientICN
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
    /// FeeServiceProvidedSID and FeeInitialTreatmentSID are both nullable BigInt keys held as
    /// long?. They sit side by side, and nothing here relates one to the other.
    /// </summary>
    [Column(Storage = "_FeeServiceProvidedSID", DbType = "BigInt")]
    public long? FeeServiceProvidedSID
    {
        get
        {
            return this._FeeServiceProvidedSID;
        }
        set
        {
            long? nullable = this._FeeServiceProvidedSID;
            long? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._FeeServiceProvidedSID = value;
            }
        }
    }

    [Column(Storage = "_FeeInitialTreatmentSID", DbType = "BigInt")]
    public long? FeeInitialTreatmentSID
    {
        get
        {
            return this._FeeInitialTreatmentSID;
        }
        set
        {
            long? nullable = this._FeeInitialTreatmentSID;
            long? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._FeeInitialTreatmentSID = value;
            }
        }
    }

    [Column(Storage = "_CPTSID", DbType = "Int")]
    public int? CPTSID
    {
        get
        {
            return this._CPTSID;
        }
        set
        {
            int? nullable = this._CPTSID;
            int? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._CPTSID = value;
            }
        }
    }

    [Column(Storage = "_CPTName", DbType = "VarChar(50)")]
    public string CPTName
    {
        get
        {
            return this._CPTName;
        }
        set
        {
            if (this._CPTName != value)
            {
                this._CPTName = value;
            }
        }
    }

    /// <summary>
    /// The three DiagnosisLine properties are separate VarChar(100) columns, not a list, so code
    /// that gathers them must skip nulls itself.
    /// </summary>
    [Column(Storage = "_DiagnosisLine1", DbType = "VarChar(100)")]
    public string DiagnosisLine1
    {
        get
        {
            return this._DiagnosisLine1;
        }
        set
        {
            if (this._DiagnosisLine1 != value)
            {
                this._DiagnosisLine1 = value;
            }
        }
    }

    [Column(Storage = "_DiagnosisLine2", DbType = "VarChar(100)")]
    public string DiagnosisLine2
    {
        get
        {
            return this._DiagnosisLine2;
        }
        set
        {
            if (this._DiagnosisLine2 != value)
            {
                this._DiagnosisLine2 = value;
            }
        }
    }

    [Column(Storage = "_DiagnosisLine3", DbType = "VarChar(100)")]
    public string DiagnosisLine3
    {
        get
        {
            return this._DiagnosisLine3;
        }
        set
        {
            if (this._DiagnosisLine3 != value)
            {
                this._DiagnosisLine3 = value;
            }
        }
    }

    /// <summary>
    /// IBTypeOfServieSID keeps its spelling in both the field and the Storage name. The column name
    /// defaults to the member name, so renaming the property changes which result column it binds
    /// to.
    /// </summary>
    [Column(Storage = "_IBTypeOfServieSID", DbType = "Int")]
    public int? IBTypeOfServieSID
    {
        get
        {
            return this._IBTypeOfServieSID;
        }
        set
        {
            int? nullable = this._IBTypeOfServieSID;
            int? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._IBTypeOfServieSID = value;
            }
        }
    }

    /// <summary>
    /// IBTypeOfService and IBPlaceOfService are text columns of up to 50 characters, held apart
    /// from the FeeVATypeOfService pair below.
    /// </summary>
    [Column(Storage = "_IBTypeOfService", DbType = "VarChar(50)")]
    public string IBTypeOfService
    {
        get
        {
            return this._IBTypeOfService;
        }
        set
        {
            if (this._IBTypeOfService != value)
            {
                this._IBTypeOfService = value;
            }
        }
    }

    [Column(Storage = "_IBPlaceOfService", DbType = "VarChar(50)")]
    public string IBPlaceOfService
    {
        get
        {
            return this._IBPlaceOfService;
        }
        set
        {
            if (this._IBPlaceOfService != value)
            {
                this._IBPlaceOfService = value;
            }
        }
    }

    /// <summary>
    /// FeeVATypeOfServiceSID and FeeVATypeOfService form a second key-plus-text pair beside the IB
    /// pair, and one row can carry both pairs at once.
    /// </summary>
    [Column(Storage = "_FeeVATypeOfServiceSID", DbType = "Int")]
    public int? FeeVATypeOfServiceSID
    {
        get
        {
            return this._FeeVATypeOfServiceSID;
        }
        set
        {
            int? nullable = this._FeeVATypeOfServiceSID;
            int? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._FeeVATypeOfServiceSID = value;
            }
        }
    }

    [Column(Storage = "_FeeVATypeOfService", DbType = "VarChar(50)")]
    public string FeeVATypeOfService
    {
        get
        {
            return this._FeeVATypeOfService;
        }
        set
        {
            if (this._FeeVATypeOfService != value)
            {
                this._FeeVATypeOfService = value;
            }
        }
    }

    [Column(Storage = "_PaymentTypeCode", DbType = "VarChar(50)")]
    public string PaymentTypeCode
    {
        get
        {
            return this._PaymentTypeCode;
        }
        set
        {
            if (this._PaymentTypeCode != value)
            {
                this._PaymentTypeCode = value;
            }
        }
    }

    /// <summary>
    /// Decimal(9,4) holds at most 99,999.9999. Nine digits with four after the point leave five
    /// before it, a narrower range than the Money amounts of the inpatient row.
    /// </summary>
    [Column(Storage = "_AmountClaimed", DbType = "Decimal(9,4)")]
    public decimal? AmountClaimed
    {
        get
        {
            return this._AmountClaimed;
        }
        set
        {
            decimal? nullable = this._AmountClaimed;
            decimal? nullable2 = value;
            // With 250.0000 stored and 250 assigned, the values compare equal because decimal
            // equality ignores scale, so the store is skipped and the four-digit scale stays. With
            // null stored and 0 assigned, HasValue differs and 0 is stored.
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._AmountClaimed = value;
            }
        }
    }



    /// <summary>
    /// Subtracting AmountPaid from AmountClaimed yields null when either is null. When both are
    /// non-negative, the difference stays within the Decimal(9,4) range.
    /// </summary>
    [Column(Storage = "_AmountPaid", DbType = "Decimal(9,4)")]
    public decimal? AmountPaid
    {
        get
        {
            return this._AmountPaid;
        }
        set
        {
            decimal? nullable = this._AmountPaid;
            decimal? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._AmountPaid = value;
            }
        }
    }

    /// <summary>
    /// Date column, so the time part is midnight. The setter below stores when null-ness changes or
    /// the ticks differ, ignoring DateTime.Kind.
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
            // Example: with null stored and DateTime.MinValue assigned, the first clause sees
            // HasValue differ, so the value is stored. The guarded tick comparison is never
            // reached in that case.
            if ((((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()))) || ((nullable2 == null) != (nullable == null))))
            {
                this._VendorInvoiceDate = value;
            }
        }
    }
}
