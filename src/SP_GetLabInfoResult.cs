/*
 * Holds one lab chemistry result row: the test, its specimen time, the result value and reference
 * bounds. All are mapped for LINQ to SQL through Column attributes whose Storage fields the mapper
 * fills directly. The result, the abnormal flag and both bounds are plain text, so any numeric
 * check needs parsing by the caller. Setters store only values that differ from the current one.
 */
using System;
using System.Data;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using BitFactory.Logging;
using IxdeNia.Registries.Business;
using System.Data.SqlClient;

/// <summary>
/// All ten fields are reference or nullable types, so a fresh instance is entirely null until it is
/// filled.
/// </summary>
public class SP_GetLabInfoResult
{
    // Fields
    private string _PatientSSN;
    private short? _Sta3n;
    private string _LabChemTestName;
    private char? _LabTestType;
    private DateTime? _LabChemSpecimenDateTime;
    private string _LabChemResultValue;
    private string _LOINC;
    private string _Abnormal;
    private string _RefHigh;
    private string _RefLow;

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

    [Column(Storage = "_LabChemTestName", DbType = "VarChar(50)")]
    public string LabChemTestName
    {
        get
        {
            return this._LabChemTestName;
        }
        set
        {
            if (this._LabChemTestName != value)
            {
                this._LabChemTestName = value;
            }
        }
    }

    /// <summary>
    /// Char(1) maps to char?, holding one character. GetValueOrDefault turns null into '\0', so
    /// only the HasValue test separates a missing type from an assigned '\0'.
    /// </summary>
    [Column(Storage = "_LabTestType", DbType = "Char(1)")]
    public char? LabTestType
    {
        get
        {
            return this._LabTestType;
        }
        set
        {
            char? nullable = this._LabTestType;
            char? nullable2 = value;
            if (((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue)))
            {
                this._LabTestType = value;
            }
        }
    }

    [Column(Storage = "_LabChemSpecimenDateTime", DbType = "DateTime2")]
    public DateTime? LabChemSpecimenDateTime
    {
        get
        {
            return this._LabChemSpecimenDateTime;
        }
        set
        {
            DateTime? nullable = this._LabChemSpecimenDateTime;
            DateTime? nullable2 = value;
            // Specimen time is DateTime2 and keeps the time of day. The setter stores when
            // null-ness changes or the tick counts differ, ignoring Kind.
            if ((((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()))) || ((nullable2 == null) != (nullable == null))))
            {
                this._LabChemSpecimenDateTime = value;
            }
        }
    }

    /// <summary>
    /// The result is held as VarChar(100) text, so compare it numerically only after parsing.
    /// </summary>
    [Column(Storage = "_LabChemResultValue", DbType = "VarChar(100)")]
    public string LabChemResultValue
    {
        get
        {
            return this._LabChemResultValue;
        }
        set
        {
            if (this._LabChemResultValue != value)
            {
                this._LabChemResultValue = value;
            }
        }
    }

    /// <summary>
    /// String setters compare with the != operator, which is ordinal and case-sensitive, so
    /// assigning "abc" over "ABC" counts as a change.
    /// </summary>
    [Column(Storage = "_LOINC", DbType = "VarChar(50)")]
    public string LOINC
    {
        get
        {
            return this._LOINC;
        }
        set
        {
            if (this._LOINC != value)
            {
                this._LOINC = value;
            }
        }
    }

    [Column(Storage = "_Abnormal", DbType = "VarChar(50)")]
    public string Abnormal
    {
        get
        {
            return this._Abnormal;
        }
        set
        {
            if (this._Abnormal != value)
            {
                this._Abnormal = value;
            }
        }
    }

    /// <summary>
    /// The bounds are strings, so their text order differs from numeric order: "10" sorts before
    /// "9" under string.CompareOrdinal, while 10 &gt; 9 after parsing.
    /// </summary>
    [Column(Storage = "_RefHigh", DbType = "VarChar(100)")]
    public string RefHigh
    {
        get
        {
            return this._RefHigh;
        }
        set
        {
            if (this._RefHigh != value)
            {
                this._RefHigh = value;
            }
        }
    }

    [Column(Storage = "_RefLow", DbType = "VarChar(100)")]
    public string RefLow
    {
        get
        {
            return this._RefLow;
        }
        set
        {
            if (this._RefLow != value)
            {
                this._RefLow = value;
            }
        }
    }
}
