#pragma warning disable 1591

	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// LINQ to SQL sends this Name as written, schema prefix included. No member sets IsPrimaryKey,
	/// so a DataContext can read this table but throws if asked to insert, update or delete through
	/// it, and it hands back fresh objects on each query instead of tracking identity. No
	/// ColumnAttribute in the file gives a Name, so each property's own name is the SQL column it
	/// reads.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_FEE_PHARMACY")]
	public class MSSRE_FEE_PHARMACY
	{
		
		/// <summary>
		/// Nine characters at most per its DbType; MSSRE_PATIENT_SID declares the same column as
		/// VarChar(50), so joins on it compare plain strings.
		/// </summary>
		private string _PatientSSN;
		
		private System.Nullable<int> _PatientSID;
		
		/// <summary>
		/// Declared SmallInt here, as in the other fee and lab tables, but Int in
		/// MSSRE_PATIENT_SID.
		/// </summary>
		private System.Nullable<short> _Sta3n;
		
		private string _DrugName;
		
		private string _Strength;

		private string _Quantity;
		
		private System.Nullable<System.DateTime> _PrescriptionFilledDate;

		private System.Nullable<decimal> _AmountClaimed;

		private System.Nullable<decimal> _AmountPaid;

		private System.Nullable<int> _LocalDrugSID;

		private string _DrugClassCode;

		private string _DrugClassification;
		/// <summary>
		/// LINQ to SQL calls this parameterless constructor before filling a row, and every field
		/// here starts null because all are strings or nullable.
		/// </summary>
		public MSSRE_FEE_PHARMACY()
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
				// Lifted equality treats null and null as equal, so that pair skips the store,
				// while null and 5 differ and 5 is stored. No change event is raised either way,
				// and rows read from the database bypass this setter because Storage points at the
				// field.
				if ((this._PatientSSN != value))
				{
					this._PatientSSN = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSID", DbType="Int")]
		public System.Nullable<int> PatientSID
		{
			get
			{
				return this._PatientSID;
			}
			set
			{
				if ((this._PatientSID != value))
				{
					this._PatientSID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugName", DbType="VarChar(50)")]
		public string DrugName
		{
			get
			{
				return this._DrugName;
			}
			set
			{
				if ((this._DrugName != value))
				{
					this._DrugName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Strength", DbType="VarChar(50)")]
		public string Strength
		{
			get
			{
				return this._Strength;
			}
			set
			{
				if ((this._Strength != value))
				{
					this._Strength = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="VarChar(50)")]
		public string Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this._Quantity = value;
				}
			}
		}

		/// <summary>
		/// A Date column arrives as a DateTime whose time of day is always midnight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrescriptionFilledDate", DbType="Date")]
		public System.Nullable<System.DateTime> PrescriptionFilledDate
		{
			get
			{
				return this._PrescriptionFilledDate;
			}
			set
			{
				if ((this._PrescriptionFilledDate != value))
				{
					this._PrescriptionFilledDate = value;
				}
			}
		}

		/// <summary>
		/// Decimal(9,4) leaves five digits before the point and four after, so values run to
		/// 99999.9999, and 12.5 reads back as 12.5000. AmountClaimed and AmountPaid are separate
		/// columns, and nothing here derives one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountClaimed", DbType="Decimal(9,4)")]
		public System.Nullable<decimal> AmountClaimed
		{
			get
			{
				return this._AmountClaimed;
			}
			set
			{
				if ((this._AmountClaimed != value))
				{
					this._AmountClaimed = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountPaid", DbType="Decimal(9,4)")]
		public System.Nullable<decimal> AmountPaid
		{
			get
			{
				return this._AmountPaid;
			}
			set
			{
				if ((this._AmountPaid != value))
				{
					this._AmountPaid = value;
				}
			}
		}

		/// <summary>
		/// Nullable like the other SID columns, so a filter on LocalDrugSID == 7 leaves out rows
		/// where it is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalDrugSID", DbType="Int")]
		public System.Nullable<int> LocalDrugSID
		{
			get
			{
				return this._LocalDrugSID;
			}
			set
			{
				if ((this._LocalDrugSID != value))
				{
					this._LocalDrugSID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugClassCode", DbType="VarChar(50)")]
		public string DrugClassCode
		{
			get
			{
				return this._DrugClassCode;
			}
			set
			{
				if ((this._DrugClassCode != value))
				{
					this._DrugClassCode = value;
				}
			}
		}

		/// <summary>
		/// Allows 100 characters, twice the width of DrugClassCode above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrugClassification", DbType="VarChar(100)")]
		public string DrugClassification
		{
			get
			{
				return this._DrugClassification;
			}
			set
			{
				if ((this._DrugClassification != value))
				{
					this._DrugClassification = value;
				}
			}
		}
	}

	/// <summary>
	/// Read-only in the same way as the pharmacy table, since no key is declared. Its two BigInt
	/// SID columns come back as nullable longs, while PatientSID and CPTSID are nullable ints.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_FEE_SERVICE_PROVIDED")]
	public class MSSRE_FEE_SERVICE_PROVIDED
	{

		private string _PatientSSN;

		private System.Nullable<int> _PatientSID;

		private System.Nullable<short> _Sta3n;

		/// <summary>
		/// BigInt maps to long, so comparing it with an int converts the int implicitly, and 42
		/// matches 42L.
		/// </summary>
		private System.Nullable<long> _FeeInitialTreatmentSID;

		private System.Nullable<int> _CPTSID;

		private string _CPTName;

		private System.Nullable<long> _FeeServiceProvidedSID;

		/// <summary>
		/// Three separate 100-character columns, so a search for a diagnosis text has to test
		/// DiagnosisLine1, DiagnosisLine2 and DiagnosisLine3 each.
		/// </summary>
		private string _DiagnosisLine1;

		private string _DiagnosisLine2;

		private string _DiagnosisLine3;

		/// <summary>
		/// The property name doubles as the SQL column name, so it must keep this exact spelling;
		/// renaming it would make queries ask for a column of the new name.
		/// </summary>
		private System.Nullable<int> _IBTypeOfServieSID;

		private string _IBTypeOfService;

		private string _IBPlaceOfService;

		private System.Nullable<int> _FeeVATypeOfServiceSID;

		private string _FeeVATypeOfService;

		private string _PaymentTypeCode;

		private System.Nullable<decimal> _AmountClaimed;

		private System.Nullable<decimal> _AmountPaid;

		private System.Nullable<System.DateTime> _VendorInvoiceDate;
		/// <summary>
		/// Every field starts null until the row is read.
		/// </summary>
		public MSSRE_FEE_SERVICE_PROVIDED()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSID", DbType="Int")]
		public System.Nullable<int> PatientSID
		{
			get
			{
				return this._PatientSID;
			}
			set
			{
				if ((this._PatientSID != value))
				{
					this._PatientSID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeInitialTreatmentSID", DbType="BigInt")]
		public System.Nullable<long> FeeInitialTreatmentSID
		{
			get
			{
				return this._FeeInitialTreatmentSID;
			}
			set
			{
				if ((this._FeeInitialTreatmentSID != value))
				{
					this._FeeInitialTreatmentSID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CPTSID", DbType="Int")]
		public System.Nullable<int> CPTSID
		{
			get
			{
				return this._CPTSID;
			}
			set
			{
				if ((this._CPTSID != value))
				{
					this._CPTSID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CPTName", DbType="VarChar(50)")]
		public string CPTName
		{
			get
			{
				return this._CPTName;
			}
			set
			{
				if ((this._CPTName != value))
				{
					this._CPTName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeServiceProvidedSID", DbType="BigInt")]
		public System.Nullable<long> FeeServiceProvidedSID
		{
			get
			{
				return this._FeeServiceProvidedSID;
			}
			set
			{
				if ((this._FeeServiceProvidedSID != value))
				{
					this._FeeServiceProvidedSID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiagnosisLine1", DbType="VarChar(100)")]
		public string DiagnosisLine1
		{
			get
			{
				return this._DiagnosisLine1;
			}
			set
			{
				if ((this._DiagnosisLine1 != value))
				{
					this._DiagnosisLine1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiagnosisLine2", DbType="VarChar(100)")]
		public string DiagnosisLine2
		{
			get
			{
				return this._DiagnosisLine2;
			}
			set
			{
				if ((this._DiagnosisLine2 != value))
				{
					this._DiagnosisLine2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiagnosisLine3", DbType="VarChar(100)")]
		public string DiagnosisLine3
		{
			get
			{
				return this._DiagnosisLine3;
			}
			set
			{
				if ((this._DiagnosisLine3 != value))
				{
					this._DiagnosisLine3 = value;
				}
			}
		}
		
		/// <summary>
		/// This spelling reaches SQL unchanged, as explained for the field above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBTypeOfServieSID", DbType="Int")]
		public System.Nullable<int> IBTypeOfServieSID
		{
			get
			{
				return this._IBTypeOfServieSID;
			}
			set
			{
				if ((this._IBTypeOfServieSID != value))
				{
					this._IBTypeOfServieSID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBTypeOfService", DbType="VarChar(50)")]
		public string IBTypeOfService
		{
			get
			{
				return this._IBTypeOfService;
			}
			set
			{
				if ((this._IBTypeOfService != value))
				{
					this._IBTypeOfService = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBPlaceOfService", DbType="VarChar(50)")]
		public string IBPlaceOfService
		{
			get
			{
				return this._IBPlaceOfService;
			}
			set
			{
				if ((this._IBPlaceOfService != value))
				{
					this._IBPlaceOfService = value;
				}
			}
		}

		/// <summary>
		/// FeeVATypeOfServiceSID and FeeVATypeOfService sit beside the IB pair as separate columns;
		/// nothing here links them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeVATypeOfServiceSID", DbType="Int")]
		public System.Nullable<int> FeeVATypeOfServiceSID
		{
			get
			{
				return this._FeeVATypeOfServiceSID;
			}
			set
			{
				if ((this._FeeVATypeOfServiceSID != value))
				{
					this._FeeVATypeOfServiceSID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeVATypeOfService", DbType="VarChar(50)")]
		public string FeeVATypeOfService
		{
			get
			{
				return this._FeeVATypeOfService;
			}
			set
			{
				if ((this._FeeVATypeOfService != value))
				{
					this._FeeVATypeOfService = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentTypeCode", DbType="VarChar(50)")]
		public string PaymentTypeCode
		{
			get
			{
				return this._PaymentTypeCode;
			}
			set
			{
				if ((this._PaymentTypeCode != value))
				{
					this._PaymentTypeCode = value;
				}
			}
		}

		/// <summary>
		/// Same Decimal(9,4) range as the pharmacy amounts, up to 99999.9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountClaimed", DbType="Decimal(9,4)")]
		public System.Nullable<decimal> AmountClaimed
		{
			get
			{
				return this._AmountClaimed;
			}
			set
			{
				if ((this._AmountClaimed != value))
				{
					this._AmountClaimed = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountPaid", DbType="Decimal(9,4)")]
		public System.Nullable<decimal> AmountPaid
		{
			get
			{
				return this._AmountPaid;
			}
			set
			{
				if ((this._AmountPaid != value))
				{
					this._AmountPaid = value;
				}
			}
		}

		/// <summary>
		/// Date only, so the time of day always reads as midnight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorInvoiceDate", DbType="Date")]
		public System.Nullable<System.DateTime> VendorInvoiceDate
		{
			get
			{
				return this._VendorInvoiceDate;
			}
			set
			{
				if ((this._VendorInvoiceDate != value))
				{
					this._VendorInvoiceDate = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Read-only and identity-free for the same reason as the fee tables, since no key is declared.
	/// This is the only table with a DateTime2 timestamp, a money column and a single-character
	/// column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_LAB")]
	public class MSSRE_LAB
	{
		
		private string _PatientSSN;
		
		private System.Nullable<int> _PatientSID;
		
		private System.Nullable<long> _LabChemSID;
		
		private System.Nullable<short> _Sta3n;
		
		private System.Nullable<long> _LabChemTestSID;
		
		private string _LabChemTestName;
		
		/// <summary>
		/// Char(1) maps to a nullable char, so a filter compares against a char literal such as
		/// 'A', not a string.
		/// </summary>
		private System.Nullable<char> _LabTestType;
		
		/// <summary>
		/// SmallMoney holds four decimal places in the range -214,748.3648 to 214,748.3647 and
		/// arrives as a nullable decimal.
		/// </summary>
		private System.Nullable<decimal> _TestCost;
		
		/// <summary>
		/// DateTime2 keeps the time of day, unlike the Date columns of the fee tables, so sorting
		/// by it orders samples taken on the same day.
		/// </summary>
		private System.Nullable<System.DateTime> _LabChemSpecimenDateTime;
		
		/// <summary>
		/// Results are text, so ordering by this column sorts as strings, which places "10" before
		/// "9", and numeric comparison needs parsing after the rows are read.
		/// </summary>
		private string _LabChemResultValue;
		
		private System.Nullable<int> _LOINCSID;
		
		private string _LOINC;
		
		private string _Units;
		
		private string _Abnormal;
		
		/// <summary>
		/// Reference bounds are text as well, so comparing a result with them needs the same
		/// parsing as the result itself.
		/// </summary>
		private string _RefHigh;
		
		private string _RefLow;
		
		/// <summary>
		/// All fields start null until LINQ to SQL fills them from a row.
		/// </summary>
		public MSSRE_LAB()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSID", DbType="Int")]
		public System.Nullable<int> PatientSID
		{
			get
			{
				return this._PatientSID;
			}
			set
			{
				if ((this._PatientSID != value))
				{
					this._PatientSID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabChemSID", DbType="BigInt")]
		public System.Nullable<long> LabChemSID
		{
			get
			{
				return this._LabChemSID;
			}
			set
			{
				if ((this._LabChemSID != value))
				{
					this._LabChemSID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabChemTestSID", DbType="BigInt")]
		public System.Nullable<long> LabChemTestSID
		{
			get
			{
				return this._LabChemTestSID;
			}
			set
			{
				if ((this._LabChemTestSID != value))
				{
					this._LabChemTestSID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabChemTestName", DbType="VarChar(50)")]
		public string LabChemTestName
		{
			get
			{
				return this._LabChemTestName;
			}
			set
			{
				if ((this._LabChemTestName != value))
				{
					this._LabChemTestName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabTestType", DbType="Char(1)")]
		public System.Nullable<char> LabTestType
		{
			get
			{
				return this._LabTestType;
			}
			set
			{
				if ((this._LabTestType != value))
				{
					this._LabTestType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestCost", DbType="SmallMoney")]
		public System.Nullable<decimal> TestCost
		{
			get
			{
				return this._TestCost;
			}
			set
			{
				if ((this._TestCost != value))
				{
					this._TestCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabChemSpecimenDateTime", DbType="DateTime2")]
		public System.Nullable<System.DateTime> LabChemSpecimenDateTime
		{
			get
			{
				return this._LabChemSpecimenDateTime;
			}
			set
			{
				if ((this._LabChemSpecimenDateTime != value))
				{
					this._LabChemSpecimenDateTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabChemResultValue", DbType="VarChar(100)")]
		public string LabChemResultValue
		{
			get
			{
				return this._LabChemResultValue;
			}
			set
			{
				if ((this._LabChemResultValue != value))
				{
					this._LabChemResultValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOINCSID", DbType="Int")]
		public System.Nullable<int> LOINCSID
		{
			get
			{
				return this._LOINCSID;
			}
			set
			{
				if ((this._LOINCSID != value))
				{
					this._LOINCSID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOINC", DbType="VarChar(50)")]
		public string LOINC
		{
			get
			{
				return this._LOINC;
			}
			set
			{
				if ((this._LOINC != value))
				{
					this._LOINC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="VarChar(50)")]
		public string Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				if ((this._Units != value))
				{
					this._Units = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Abnormal", DbType="VarChar(50)")]
		public string Abnormal
		{
			get
			{
				return this._Abnormal;
			}
			set
			{
				if ((this._Abnormal != value))
				{
					this._Abnormal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefHigh", DbType="VarChar(100)")]
		public string RefHigh
		{
			get
			{
				return this._RefHigh;
			}
			set
			{
				if ((this._RefHigh != value))
				{
					this._RefHigh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefLow", DbType="VarChar(100)")]
		public string RefLow
		{
			get
			{
				return this._RefLow;
			}
			set
			{
				if ((this._RefLow != value))
				{
					this._RefLow = value;
				}
			}
		}
	}
	
	/// <summary>
	/// The class name is singular while the table name is plural; only the attribute's Name decides
	/// the table queried. With no key, two rows sharing tableName, columnName and lookupValue come
	/// back as two objects, and Single would throw on such a pair.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_LOOKUP_CODES")]
	public class MSSRE_LOOKUP_CODE
	{

		/// <summary>
		/// The lowercase field and property names are the SQL column names, because no
		/// ColumnAttribute gives a Name.
		/// </summary>
		private string _tableName;

		private string _columnName;

		/// <summary>
		/// At most 20 characters, while the other three columns allow 75.
		/// </summary>
		private string _lookupValue;

		private string _lookupDesc;
		/// <summary>
		/// All four strings start null until a row is read.
		/// </summary>
		public MSSRE_LOOKUP_CODE()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tableName", DbType="VarChar(75)")]
		public string tableName
		{
			get
			{
				return this._tableName;
			}
			set
			{
				if ((this._tableName != value))
				{
					this._tableName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_columnName", DbType="VarChar(75)")]
		public string columnName
		{
			get
			{
				return this._columnName;
			}
			set
			{
				if ((this._columnName != value))
				{
					this._columnName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lookupValue", DbType="VarChar(20)")]
		public string lookupValue
		{
			get
			{
				return this._lookupValue;
			}
			set
			{
				if ((this._lookupValue != value))
				{
					this._lookupValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lookupDesc", DbType="VarChar(75)")]
		public string lookupDesc
		{
			get
			{
				return this._lookupDesc;
			}
			set
			{
				if ((this._lookupDesc != value))
				{
					this._lookupDesc = value;
				}
			}
		}
	}

	/// <summary>
	/// Ties one PatientSSN to a PatientICN, a PatientSID and a station. Only PatientICN is
	/// non-nullable, and like every table here it is read-only for lack of a declared key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_PATIENT_SID")]
	public class MSSRE_PATIENT_SID
	{

		/// <summary>
		/// VarChar(50) here against VarChar(9) in the other tables; a join still matches when the
		/// stored strings are equal.
		/// </summary>
		private string _PatientSSN;

		/// <summary>
		/// A plain int, so a new object holds 0 here rather than null.
		/// </summary>
		private int _PatientICN;

		private System.Nullable<int> _PatientSID;

		private System.Nullable<int> _Sta3n;
		public MSSRE_PATIENT_SID()
		{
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
					this._PatientSSN = value;
				}
			}
		}
		
		/// <summary>
		/// The NOT NULL in the DbType matches the non-nullable int property, and a new object reads
		/// 0 until a row sets it.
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
				if ((this._PatientICN != value))
				{
					this._PatientICN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientSID", DbType="Int")]
		public System.Nullable<int> PatientSID
		{
			get
			{
				return this._PatientSID;
			}
			set
			{
				if ((this._PatientSID != value))
				{
					this._PatientSID = value;
				}
			}
		}
		
		/// <summary>
		/// Int here while the other tables store Sta3n as SmallInt, so comparing the two lifts the
		/// short to an int, and 640 as a short equals 640 as an int.
		/// </summary>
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
					this._Sta3n = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one row of seven nullable integer columns per PatientSSN, read-only like the others
	/// since no key is declared.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSRE.MSSRE_PATIENTS")]
	public class MSSRE_PATIENT
	{

		private string _PatientSSN;

		/// <summary>
		/// Null and 0 differ in these columns, and both a C# lifted comparison and SQL drop null
		/// rows from a filter such as Prosthetics &gt; 0.
		/// </summary>
		private System.Nullable<int> _Prosthetics;

		private System.Nullable<int> _Pharmacy;

		private System.Nullable<int> _Lab;

		private System.Nullable<int> _Radiology;

		private System.Nullable<int> _FeeInpatient;

		private System.Nullable<int> _FeeOutpatient;

		private System.Nullable<int> _FeePharmacy;
		/// <summary>
		/// The SSN and all seven integers start null until a row is read.
		/// </summary>
		public MSSRE_PATIENT()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prosthetics", DbType="Int")]
		public System.Nullable<int> Prosthetics
		{
			get
			{
				return this._Prosthetics;
			}
			set
			{
				if ((this._Prosthetics != value))
				{
					this._Prosthetics = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pharmacy", DbType="Int")]
		public System.Nullable<int> Pharmacy
		{
			get
			{
				return this._Pharmacy;
			}
			set
			{
				if ((this._Pharmacy != value))
				{
					this._Pharmacy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lab", DbType="Int")]
		public System.Nullable<int> Lab
		{
			get
			{
				return this._Lab;
			}
			set
			{
				if ((this._Lab != value))
				{
					this._Lab = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radiology", DbType="Int")]
		public System.Nullable<int> Radiology
		{
			get
			{
				return this._Radiology;
			}
			set
			{
				if ((this._Radiology != value))
				{
					this._Radiology = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeInpatient", DbType="Int")]
		public System.Nullable<int> FeeInpatient
		{
			get
			{
				return this._FeeInpatient;
			}
			set
			{
				if ((this._FeeInpatient != value))
				{
					this._FeeInpatient = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeOutpatient", DbType="Int")]
		public System.Nullable<int> FeeOutpatient
		{
			get
			{
				return this._FeeOutpatient;
			}
			set
			{
				if ((this._FeeOutpatient != value))
				{
					this._FeeOutpatient = value;
				}
			}
		}
		
		/// <summary>
		/// FeePharmacy, FeeInpatient and FeeOutpatient are plain integer columns here; nothing in
		/// this class links them to the rows of MSSRE_FEE_PHARMACY or MSSRE_FEE_SERVICE_PROVIDED.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeePharmacy", DbType="Int")]
		public System.Nullable<int> FeePharmacy
		{
			get
			{
				return this._FeePharmacy;
			}
			set
			{
				if ((this._FeePharmacy != value))
				{
					this._FeePharmacy = value;
				}
			}
		}
	}
#pragma warning restore 1591
