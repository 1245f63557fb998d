/*
 * Holds one pharmacy action row, mapped column by column for LINQ to SQL, which fills the Storage
 * fields directly, so the setters run only when other code assigns a property. Every setter
 * compares first and stores only a changed value, with no side effect beyond the store.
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
/// There is no constructor, so instances start with 0 in PatientICN and nulls elsewhere until the
/// mapper or property assignments fill them.
/// </summary>
public class SP_GetPharmacyInfoResult
{

    // Fields
    private string _PatientName;
    private string _PatientSSN;
    /// <summary>
    /// _PatientICN is int here, against long in the prosthetics row, so values above 2,147,483,647
    /// cannot be held, and moving a long value in needs an explicit cast.
    /// </summary>
    private int _PatientICN;
    private short? _Sta3n;
    private DateTime? _ActionDate;
    private string _ActionStatus;
    private string _LocalDrugNameWithDose;
    private string _DrugClassCode;
    private string _DrugClassification;
    private string _PatientType;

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

    /// <summary>
    /// VarChar(9) caps the text at nine characters on the database side, while the string setter
    /// itself accepts any length.
    /// </summary>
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
    /// DateTime2 keeps the time of day, unlike the Date columns in the fee rows. Grouping actions
    /// by day needs the Date property of the value.
    /// </summary>
    [Column(Storage = "_ActionDate", DbType = "DateTime2")]
    public DateTime? ActionDate
    {
        get
        {
            return this._ActionDate;
        }
        set
        {
            DateTime? nullable = this._ActionDate;
            DateTime? nullable2 = value;
            // Stores when null-ness changes or both values hold different tick counts. DateTime
            // comparison ignores Kind, so a value that differs only in Kind is not stored.
            if ((((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()))) || ((nullable2 == null) != (nullable == null))))
            {
                this._ActionDate = value;
            }
        }
    }

    [Column(Storage = "_ActionStatus", DbType = "VarChar(75)")]
    public string ActionStatus
    {
        get
        {
            return this._ActionStatus;
        }
        set
        {
            if (this._ActionStatus != value)
            {
                this._ActionStatus = value;
            }
        }
    }

    [Column(Storage = "_LocalDrugNameWithDose", DbType = "VarChar(100)")]
    public string LocalDrugNameWithDose
    {
        get
        {
            return this._LocalDrugNameWithDose;
        }
        set
        {
            if (this._LocalDrugNameWithDose != value)
            {
                this._LocalDrugNameWithDose = value;
            }
        }
    }

    [Column(Storage = "_DrugClassCode", DbType = "VarChar(50)")]
    public string DrugClassCode
    {
        get
        {
            return this._DrugClassCode;
        }
        set
        {
            if (this._DrugClassCode != value)
            {
                this._DrugClassCode = value;
            }
        }
    }

    [Column(Storage = "_DrugClassification", DbType = "VarChar(100)")]
    public string DrugClassification
    {
        get
        {
            return this._DrugClassification;
        }
        set
        {
            if (this._DrugClassification != value)
            {
                this._DrugClassification = value;
            }
        }
    }

    /// <summary>
    /// PatientType is the only string here mapped NOT NULL with CanBeNull = false, yet a new
    /// instance still starts with null until it is filled.
    /// </summary>
    [Column(Storage = "_PatientType", DbType = "VarChar(11) NOT NULL", CanBeNull = false)]
    public string PatientType
    {
        get
        {
            return this._PatientType;
        }
        set
        {
            if (this._PatientType != value)
            {
                this._PatientType = value;
            }
        }
    }
}
