#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System;
using System.Reflection;
using System.Linq.Expressions;
using IxdeNia.Registries.BusinessManager.Surveillance;


[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="V5_REGISTRY")]
public class MSSRDataClassesDataContext : System.Data.Linq.DataContext
{
	
	private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
	
    public MSSRDataClassesDataContext() : 
    		base(global::System.Configuration.ConfigurationManager.ConnectionStrings["MSSRConnectionString"].ConnectionString, mappingSource)
    {
    }
    
    public MSSRDataClassesDataContext(string connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public MSSRDataClassesDataContext(System.Data.IDbConnection connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public MSSRDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    public MSSRDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    public System.Data.Linq.Table<MSSR_UPDATED_DATE> MSSR_UPDATED_DATEs
    {
        get
        {
            return this.GetTable<MSSR_UPDATED_DATE>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_FACILITY_NAME> MSSR_FACILITY_NAMEs
    {
        get
        {
            return this.GetTable<MSSR_FACILITY_NAME>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_PATIENT_PDX_VIEW> MSSR_PATIENT_PDX_VIEWs
    {
        get
        {
            return this.GetTable<MSSR_PATIENT_PDX_VIEW>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_DISPENSING_PHARMACY> MSSR_DISPENSING_PHARMACies
    {
        get
        {
            return this.GetTable<MSSR_DISPENSING_PHARMACY>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_MEDICATION_USED_STATUS> MSSR_MEDICATION_USED_STATUS
    {
        get
        {
            return this.GetTable<MSSR_MEDICATION_USED_STATUS>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_HEALTH_FACTOR> MSSR_HEALTH_FACTORs
    {
        get
        {
            return this.GetTable<MSSR_HEALTH_FACTOR>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_PATIENT_DEM> MSSR_PATIENT_DEMs
    {
        get
        {
            return this.GetTable<MSSR_PATIENT_DEM>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_INPATIENT> MSSR_INPATIENTs
    {
        get
        {
            return this.GetTable<MSSR_INPATIENT>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_OUTPATIENT> MSSR_OUTPATIENTs
    {
        get
        {
            return this.GetTable<MSSR_OUTPATIENT>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_VITAL_SIGN> MSSR_VITAL_SIGNs
    {
        get
        {
            return this.GetTable<MSSR_VITAL_SIGN>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_MEDICATION_REASON_STOPPED> MSSR_MEDICATION_REASON_STOPPEDs
    {
        get
        {
            return this.GetTable<MSSR_MEDICATION_REASON_STOPPED>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_MEDICATION_TO_REASON_STOPPED> MSSR_MEDICATION_TO_REASON_STOPPEDs
    {
        get
        {
            return this.GetTable<MSSR_MEDICATION_TO_REASON_STOPPED>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_PATIENT_MEDICATION> MSSR_PATIENT_MEDICATIONs
    {
        get
        {
            return this.GetTable<MSSR_PATIENT_MEDICATION>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_CURRENT_STATUS> MSSR_CURRENT_STATUS
    {
        get
        {
            return this.GetTable<MSSR_CURRENT_STATUS>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_MEDICATION> MSSR_MEDICATIONs
    {
        get
        {
            return this.GetTable<MSSR_MEDICATION>();
        }
    }
    
    public System.Data.Linq.Table<VW_MSSR_CURRENT_ALL_PATIENT> VW_MSSR_CURRENT_ALL_PATIENTs
    {
        get
        {
            return this.GetTable<VW_MSSR_CURRENT_ALL_PATIENT>();
        }
    }
    
    public System.Data.Linq.Table<VW_RADIOLOGY> VW_RADIOLOGies
    {
        get
        {
            return this.GetTable<VW_RADIOLOGY>();
        }
    }
    
    public System.Data.Linq.Table<VW_MSSR_CURRENT_STATUS> VW_MSSR_CURRENT_STATUS
    {
        get
        {
            return this.GetTable<VW_MSSR_CURRENT_STATUS>();
        }
    }
    
    public System.Data.Linq.Table<VW_PROSTHETIC> VW_PROSTHETICs
    {
        get
        {
            return this.GetTable<VW_PROSTHETIC>();
        }
    }
    
    public System.Data.Linq.Table<VW_PROSTHETICS_PIE> VW_PROSTHETICS_PIEs
    {
        get
        {
            return this.GetTable<VW_PROSTHETICS_PIE>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_DSS_INPATIENT_PHARMACY_MEDICATION> MSSRE_DSS_INPATIENT_PHARMACY_MEDICATIONs
    {
        get
        {
            return this.GetTable<MSSRE_DSS_INPATIENT_PHARMACY_MEDICATION>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_RADIOLOGY> MSSRE_RADIOLOGies
    {
        get
        {
            return this.GetTable<MSSRE_RADIOLOGY>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_DSS_LAB> MSSRE_DSS_LABs
    {
        get
        {
            return this.GetTable<MSSRE_DSS_LAB>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_DSS_LAR> MSSRE_DSS_LARs
    {
        get
        {
            return this.GetTable<MSSRE_DSS_LAR>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_DSS_OUTPATIENT_PHARMACY> MSSRE_DSS_OUTPATIENT_PHARMACies
    {
        get
        {
            return this.GetTable<MSSRE_DSS_OUTPATIENT_PHARMACY>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_FEE_INPATIENT_INVOICE> MSSRE_FEE_INPATIENT_INVOICEs
    {
        get
        {
            return this.GetTable<MSSRE_FEE_INPATIENT_INVOICE>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_FEE_INPATIENT_PROCEDURE> MSSRE_FEE_INPATIENT_PROCEDUREs
    {
        get
        {
            return this.GetTable<MSSRE_FEE_INPATIENT_PROCEDURE>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_FEE_PHARMACY> MSSRE_FEE_PHARMACies
    {
        get
        {
            return this.GetTable<MSSRE_FEE_PHARMACY>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_FEE_SERVICE_PROVIDED> MSSRE_FEE_SERVICE_PROVIDEDs
    {
        get
        {
            return this.GetTable<MSSRE_FEE_SERVICE_PROVIDED>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_LAB> MSSRE_LABs
    {
        get
        {
            return this.GetTable<MSSRE_LAB>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_LOOKUP_CODE> MSSRE_LOOKUP_CODEs
    {
        get
        {
            return this.GetTable<MSSRE_LOOKUP_CODE>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_PATIENT_SID> MSSRE_PATIENT_SIDs
    {
        get
        {
            return this.GetTable<MSSRE_PATIENT_SID>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_PATIENT> MSSRE_PATIENTs
    {
        get
        {
            return this.GetTable<MSSRE_PATIENT>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_PROSTHETIC> MSSRE_PROSTHETICs
    {
        get
        {
            return this.GetTable<MSSRE_PROSTHETIC>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_MASTER_LIST> MSSR_MASTER_LISTs
    {
        get
        {
            return this.GetTable<MSSR_MASTER_LIST>();
        }
    }
    
    public System.Data.Linq.Table<MSSR_HF_Condensed> MSSR_HF_Condenseds
    {
        get
        {
            return this.GetTable<MSSR_HF_Condensed>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_PATIENT_DEM> MSSRE_PATIENT_DEMs
    {
        get
        {
            return this.GetTable<MSSRE_PATIENT_DEM>();
        }
    }
    
    public System.Data.Linq.Table<MSSRE_PHARMACY_RPT> MSSRE_PHARMACY_RPTs
    {
        get
        {
            return this.GetTable<MSSRE_PHARMACY_RPT>();
        }
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="MSSRE.SP_GetRadioInfo")]
    public ISingleResult<SP_GetRadioInfoResult> SP_GetRadioInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string icn)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), icn);
        return ((ISingleResult<SP_GetRadioInfoResult>)(result.ReturnValue));
    }		

    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="MSSRE.SP_GetFeePharmacyInfo")]
    public ISingleResult<SP_GetFeePharmacyInfoResult> SP_GetFeePharmacyInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string icn)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), icn);
        return ((ISingleResult<SP_GetFeePharmacyInfoResult>)(result.ReturnValue));
    }		

    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="MSSRE.SP_GetFeeServiceProvidedInfo")]
    public ISingleResult<SP_GetFeeServiceProvidedInfoResult> SP_GetFeeServiceProvidedInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string icn)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), icn);
        return ((ISingleResult<SP_GetFeeServiceProvidedInfoResult>)(result.ReturnValue));
    }		

    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="MSSRE.SP_GetLabInfo")]
    public ISingleResult<SP_GetLabInfoResult> SP_GetLabInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string icn)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), icn);
        return ((ISingleResult<SP_GetLabInfoResult>)(result.ReturnValue));
    }		

    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="MSSRE.SP_GetProstheticsInfo")]
    public ISingleResult<SP_GetProstheticsInfoResult> SP_GetProstheticsInfo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Prosthetic", DbType="VarChar(10)")] string prosthetic)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), prosthetic);
        return ((ISingleResult<SP_GetProstheticsInfoResult>)(result.ReturnValue));
    }		

    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="MSSRE.SP_GetPharmacyInfo")]
    public ISingleResult<SP_GetPharmacyInfoResult> SP_GetPharmacyInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string icn, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> year)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), icn, year);
        return ((ISingleResult<SP_GetPharmacyInfoResult>)(result.ReturnValue));
    }		

    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="MSSRE.SP_GetFeeInpatientInfo")]
    public ISingleResult<SP_GetFeeInpatientInfoResult> SP_GetFeeInpatientInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string icn)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), icn);
        return ((ISingleResult<SP_GetFeeInpatientInfoResult>)(result.ReturnValue));
    }		

    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="MSSRE.SP_InsertDemData")]
    public int SP_InsertDemData([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string icn)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), icn);
        return ((int)(result.ReturnValue));
    }
}

#region Entities
[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_UPDATED_DATE")]
public class MSSR_UPDATED_DATE
{
	
	private System.DateTime _UpdateDt;
	
	public MSSR_UPDATED_DATE()
	{
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDt", DbType="DateTime NOT NULL")]
	public System.DateTime UpdateDt
	{
		get
		{
			return this._UpdateDt;
		}
		set
		{
			if ((this._UpdateDt != value))
			{
				this._UpdateDt = value;
			}
		}
	}
}

[global::System.Data.Linq.Mapping.TableAttribute(Name="MSSR.MSSR_FACILITY_NAMES")]
public class MSSR_FACILITY_NAME
{
	
	private short _Sta3n;
	
	private string _Facility;
	
	public MSSR_FACILITY_NAME()
	{
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sta3n", DbType="SmallInt NOT NULL")]
	public short Sta3n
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Facility", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
	public string Facility
	{
		get
		{
			return this._Facility;
		}
		set
		{
			if ((this._Facility != value))
			{
				this._Facility = value;
			}
		}
	}
}
#endregion
#pragma warning restore 1591
