#pragma warning disable 1591

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

public partial class MSSR_HF_Condensed : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDexamethIVCUNONVA", DbType="VarChar(1)")]
	public string MEDDexamethIVCUNONVA
	{
		get
		{
			return this._MEDDexamethIVCUNONVA;
		}
		set
		{
			if ((this._MEDDexamethIVCUNONVA != value))
			{
				this.SendPropertyChanging();
				this._MEDDexamethIVCUNONVA = value;
				this.SendPropertyChanged("MEDDexamethIVCUNONVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDexamethIVCUSCHEDULEMONTHLY", DbType="VarChar(1)")]
	public string MEDDexamethIVCUSCHEDULEMONTHLY
	{
		get
		{
			return this._MEDDexamethIVCUSCHEDULEMONTHLY;
		}
		set
		{
			if ((this._MEDDexamethIVCUSCHEDULEMONTHLY != value))
			{
				this.SendPropertyChanging();
				this._MEDDexamethIVCUSCHEDULEMONTHLY = value;
				this.SendPropertyChanged("MEDDexamethIVCUSCHEDULEMONTHLY");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDexamethIVCUSCHEDULEOTHER", DbType="VarChar(1)")]
	public string MEDDexamethIVCUSCHEDULEOTHER
	{
		get
		{
			return this._MEDDexamethIVCUSCHEDULEOTHER;
		}
		set
		{
			if ((this._MEDDexamethIVCUSCHEDULEOTHER != value))
			{
				this.SendPropertyChanging();
				this._MEDDexamethIVCUSCHEDULEOTHER = value;
				this.SendPropertyChanged("MEDDexamethIVCUSCHEDULEOTHER");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDexamethIVCUSTARTED", DbType="VarChar(1)")]
	public string MEDDexamethIVCUSTARTED
	{
		get
		{
			return this._MEDDexamethIVCUSTARTED;
		}
		set
		{
			if ((this._MEDDexamethIVCUSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDDexamethIVCUSTARTED = value;
				this.SendPropertyChanged("MEDDexamethIVCUSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDexamethIVCUVA", DbType="VarChar(1)")]
	public string MEDDexamethIVCUVA
	{
		get
		{
			return this._MEDDexamethIVCUVA;
		}
		set
		{
			if ((this._MEDDexamethIVCUVA != value))
			{
				this.SendPropertyChanging();
				this._MEDDexamethIVCUVA = value;
				this.SendPropertyChanged("MEDDexamethIVCUVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDexamethIVPASTUSE", DbType="VarChar(1)")]
	public string MEDDexamethIVPASTUSE
	{
		get
		{
			return this._MEDDexamethIVPASTUSE;
		}
		set
		{
			if ((this._MEDDexamethIVPASTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDDexamethIVPASTUSE = value;
				this.SendPropertyChanged("MEDDexamethIVPASTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDexamethIVPUSCHEDULEOTHER", DbType="VarChar(1)")]
	public string MEDDexamethIVPUSCHEDULEOTHER
	{
		get
		{
			return this._MEDDexamethIVPUSCHEDULEOTHER;
		}
		set
		{
			if ((this._MEDDexamethIVPUSCHEDULEOTHER != value))
			{
				this.SendPropertyChanging();
				this._MEDDexamethIVPUSCHEDULEOTHER = value;
				this.SendPropertyChanged("MEDDexamethIVPUSCHEDULEOTHER");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDexamethIVPUSTOPPED", DbType="VarChar(1)")]
	public string MEDDexamethIVPUSTOPPED
	{
		get
		{
			return this._MEDDexamethIVPUSTOPPED;
		}
		set
		{
			if ((this._MEDDexamethIVPUSTOPPED != value))
			{
				this.SendPropertyChanging();
				this._MEDDexamethIVPUSTOPPED = value;
				this.SendPropertyChanged("MEDDexamethIVPUSTOPPED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIACURRENTDOSESTAKEN", DbType="VarChar(1)")]
	public string MEDEXTAVIACURRENTDOSESTAKEN
	{
		get
		{
			return this._MEDEXTAVIACURRENTDOSESTAKEN;
		}
		set
		{
			if ((this._MEDEXTAVIACURRENTDOSESTAKEN != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIACURRENTDOSESTAKEN = value;
				this.SendPropertyChanged("MEDEXTAVIACURRENTDOSESTAKEN");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIACURRENTNONVA", DbType="VarChar(1)")]
	public string MEDEXTAVIACURRENTNONVA
	{
		get
		{
			return this._MEDEXTAVIACURRENTNONVA;
		}
		set
		{
			if ((this._MEDEXTAVIACURRENTNONVA != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIACURRENTNONVA = value;
				this.SendPropertyChanged("MEDEXTAVIACURRENTNONVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIACURRENTSTARTED", DbType="VarChar(1)")]
	public string MEDEXTAVIACURRENTSTARTED
	{
		get
		{
			return this._MEDEXTAVIACURRENTSTARTED;
		}
		set
		{
			if ((this._MEDEXTAVIACURRENTSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIACURRENTSTARTED = value;
				this.SendPropertyChanged("MEDEXTAVIACURRENTSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIACURRENTUSE", DbType="VarChar(1)")]
	public string MEDEXTAVIACURRENTUSE
	{
		get
		{
			return this._MEDEXTAVIACURRENTUSE;
		}
		set
		{
			if ((this._MEDEXTAVIACURRENTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIACURRENTUSE = value;
				this.SendPropertyChanged("MEDEXTAVIACURRENTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIACURRENTVA", DbType="VarChar(1)")]
	public string MEDEXTAVIACURRENTVA
	{
		get
		{
			return this._MEDEXTAVIACURRENTVA;
		}
		set
		{
			if ((this._MEDEXTAVIACURRENTVA != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIACURRENTVA = value;
				this.SendPropertyChanged("MEDEXTAVIACURRENTVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIAPASTSTARTED", DbType="VarChar(1)")]
	public string MEDEXTAVIAPASTSTARTED
	{
		get
		{
			return this._MEDEXTAVIAPASTSTARTED;
		}
		set
		{
			if ((this._MEDEXTAVIAPASTSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIAPASTSTARTED = value;
				this.SendPropertyChanged("MEDEXTAVIAPASTSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIAPASTSTOPPED", DbType="VarChar(1)")]
	public string MEDEXTAVIAPASTSTOPPED
	{
		get
		{
			return this._MEDEXTAVIAPASTSTOPPED;
		}
		set
		{
			if ((this._MEDEXTAVIAPASTSTOPPED != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIAPASTSTOPPED = value;
				this.SendPropertyChanged("MEDEXTAVIAPASTSTOPPED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIAPASTUSE", DbType="VarChar(1)")]
	public string MEDEXTAVIAPASTUSE
	{
		get
		{
			return this._MEDEXTAVIAPASTUSE;
		}
		set
		{
			if ((this._MEDEXTAVIAPASTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIAPASTUSE = value;
				this.SendPropertyChanged("MEDEXTAVIAPASTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIARSTOPADVERSESE", DbType="VarChar(1)")]
	public string MEDEXTAVIARSTOPADVERSESE
	{
		get
		{
			return this._MEDEXTAVIARSTOPADVERSESE;
		}
		set
		{
			if ((this._MEDEXTAVIARSTOPADVERSESE != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIARSTOPADVERSESE = value;
				this.SendPropertyChanged("MEDEXTAVIARSTOPADVERSESE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDEXTAVIARSTOPMAXDOSE", DbType="VarChar(1)")]
	public string MEDEXTAVIARSTOPMAXDOSE
	{
		get
		{
			return this._MEDEXTAVIARSTOPMAXDOSE;
		}
		set
		{
			if ((this._MEDEXTAVIARSTOPMAXDOSE != value))
			{
				this.SendPropertyChanging();
				this._MEDEXTAVIARSTOPMAXDOSE = value;
				this.SendPropertyChanged("MEDEXTAVIARSTOPMAXDOSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDFINGOLIMODCURRENTNONVA", DbType="VarChar(1)")]
	public string MEDFINGOLIMODCURRENTNONVA
	{
		get
		{
			return this._MEDFINGOLIMODCURRENTNONVA;
		}
		set
		{
			if ((this._MEDFINGOLIMODCURRENTNONVA != value))
			{
				this.SendPropertyChanging();
				this._MEDFINGOLIMODCURRENTNONVA = value;
				this.SendPropertyChanged("MEDFINGOLIMODCURRENTNONVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDFINGOLIMODCURRENTSTARTED", DbType="VarChar(1)")]
	public string MEDFINGOLIMODCURRENTSTARTED
	{
		get
		{
			return this._MEDFINGOLIMODCURRENTSTARTED;
		}
		set
		{
			if ((this._MEDFINGOLIMODCURRENTSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDFINGOLIMODCURRENTSTARTED = value;
				this.SendPropertyChanged("MEDFINGOLIMODCURRENTSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDFINGOLIMODCURRENTUSE", DbType="VarChar(1)")]
	public string MEDFINGOLIMODCURRENTUSE
	{
		get
		{
			return this._MEDFINGOLIMODCURRENTUSE;
		}
		set
		{
			if ((this._MEDFINGOLIMODCURRENTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDFINGOLIMODCURRENTUSE = value;
				this.SendPropertyChanged("MEDFINGOLIMODCURRENTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDFINGOLIMODCURRENTVA", DbType="VarChar(1)")]
	public string MEDFINGOLIMODCURRENTVA
	{
		get
		{
			return this._MEDFINGOLIMODCURRENTVA;
		}
		set
		{
			if ((this._MEDFINGOLIMODCURRENTVA != value))
			{
				this.SendPropertyChanging();
				this._MEDFINGOLIMODCURRENTVA = value;
				this.SendPropertyChanged("MEDFINGOLIMODCURRENTVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDFINGOLIMODPASTSTARTED", DbType="VarChar(1)")]
	public string MEDFINGOLIMODPASTSTARTED
	{
		get
		{
			return this._MEDFINGOLIMODPASTSTARTED;
		}
		set
		{
			if ((this._MEDFINGOLIMODPASTSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDFINGOLIMODPASTSTARTED = value;
				this.SendPropertyChanged("MEDFINGOLIMODPASTSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDFINGOLIMODPASTSTOPPED", DbType="VarChar(1)")]
	public string MEDFINGOLIMODPASTSTOPPED
	{
		get
		{
			return this._MEDFINGOLIMODPASTSTOPPED;
		}
		set
		{
			if ((this._MEDFINGOLIMODPASTSTOPPED != value))
			{
				this.SendPropertyChanging();
				this._MEDFINGOLIMODPASTSTOPPED = value;
				this.SendPropertyChanged("MEDFINGOLIMODPASTSTOPPED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDFINGOLIMODPASTUSE", DbType="VarChar(1)")]
	public string MEDFINGOLIMODPASTUSE
	{
		get
		{
			return this._MEDFINGOLIMODPASTUSE;
		}
		set
		{
			if ((this._MEDFINGOLIMODPASTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDFINGOLIMODPASTUSE = value;
				this.SendPropertyChanged("MEDFINGOLIMODPASTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDFINGOLIMODRSTOPADVERSESE", DbType="VarChar(1)")]
	public string MEDFINGOLIMODRSTOPADVERSESE
	{
		get
		{
			return this._MEDFINGOLIMODRSTOPADVERSESE;
		}
		set
		{
			if ((this._MEDFINGOLIMODRSTOPADVERSESE != value))
			{
				this.SendPropertyChanging();
				this._MEDFINGOLIMODRSTOPADVERSESE = value;
				this.SendPropertyChanged("MEDFINGOLIMODRSTOPADVERSESE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDFINGOLIMODRSTOPMAXDOSE", DbType="VarChar(1)")]
	public string MEDFINGOLIMODRSTOPMAXDOSE
	{
		get
		{
			return this._MEDFINGOLIMODRSTOPMAXDOSE;
		}
		set
		{
			if ((this._MEDFINGOLIMODRSTOPMAXDOSE != value))
			{
				this.SendPropertyChanging();
				this._MEDFINGOLIMODRSTOPMAXDOSE = value;
				this.SendPropertyChanged("MEDFINGOLIMODRSTOPMAXDOSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDGLATIRAMERCURRENTNONVA", DbType="VarChar(1)")]
	public string MEDGLATIRAMERCURRENTNONVA
	{
		get
		{
			return this._MEDGLATIRAMERCURRENTNONVA;
		}
		set
		{
			if ((this._MEDGLATIRAMERCURRENTNONVA != value))
			{
				this.SendPropertyChanging();
				this._MEDGLATIRAMERCURRENTNONVA = value;
				this.SendPropertyChanged("MEDGLATIRAMERCURRENTNONVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDGLATIRAMERCURRENTSTARTED", DbType="VarChar(1)")]
	public string MEDGLATIRAMERCURRENTSTARTED
	{
		get
		{
			return this._MEDGLATIRAMERCURRENTSTARTED;
		}
		set
		{
			if ((this._MEDGLATIRAMERCURRENTSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDGLATIRAMERCURRENTSTARTED = value;
				this.SendPropertyChanged("MEDGLATIRAMERCURRENTSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDGLATIRAMERCURRENTUSE", DbType="VarChar(1)")]
	public string MEDGLATIRAMERCURRENTUSE
	{
		get
		{
			return this._MEDGLATIRAMERCURRENTUSE;
		}
		set
		{
			if ((this._MEDGLATIRAMERCURRENTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDGLATIRAMERCURRENTUSE = value;
				this.SendPropertyChanged("MEDGLATIRAMERCURRENTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDGLATIRAMERCURRENTVA", DbType="VarChar(1)")]
	public string MEDGLATIRAMERCURRENTVA
	{
		get
		{
			return this._MEDGLATIRAMERCURRENTVA;
		}
		set
		{
			if ((this._MEDGLATIRAMERCURRENTVA != value))
			{
				this.SendPropertyChanging();
				this._MEDGLATIRAMERCURRENTVA = value;
				this.SendPropertyChanged("MEDGLATIRAMERCURRENTVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDGLATIRAMERPASTSTARTED", DbType="VarChar(1)")]
	public string MEDGLATIRAMERPASTSTARTED
	{
		get
		{
			return this._MEDGLATIRAMERPASTSTARTED;
		}
		set
		{
			if ((this._MEDGLATIRAMERPASTSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDGLATIRAMERPASTSTARTED = value;
				this.SendPropertyChanged("MEDGLATIRAMERPASTSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDGLATIRAMERPASTSTOPPED", DbType="VarChar(1)")]
	public string MEDGLATIRAMERPASTSTOPPED
	{
		get
		{
			return this._MEDGLATIRAMERPASTSTOPPED;
		}
		set
		{
			if ((this._MEDGLATIRAMERPASTSTOPPED != value))
			{
				this.SendPropertyChanging();
				this._MEDGLATIRAMERPASTSTOPPED = value;
				this.SendPropertyChanged("MEDGLATIRAMERPASTSTOPPED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDGLATIRAMERPASTUSE", DbType="VarChar(1)")]
	public string MEDGLATIRAMERPASTUSE
	{
		get
		{
			return this._MEDGLATIRAMERPASTUSE;
		}
		set
		{
			if ((this._MEDGLATIRAMERPASTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDGLATIRAMERPASTUSE = value;
				this.SendPropertyChanged("MEDGLATIRAMERPASTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDGLATIRAMERRSTOPADVERSESE", DbType="VarChar(1)")]
	public string MEDGLATIRAMERRSTOPADVERSESE
	{
		get
		{
			return this._MEDGLATIRAMERRSTOPADVERSESE;
		}
		set
		{
			if ((this._MEDGLATIRAMERRSTOPADVERSESE != value))
			{
				this.SendPropertyChanging();
				this._MEDGLATIRAMERRSTOPADVERSESE = value;
				this.SendPropertyChanged("MEDGLATIRAMERRSTOPADVERSESE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDGLATIRAMERRSTOPMAXDOSE", DbType="VarChar(1)")]
	public string MEDGLATIRAMERRSTOPMAXDOSE
	{
		get
		{
			return this._MEDGLATIRAMERRSTOPMAXDOSE;
		}
		set
		{
			if ((this._MEDGLATIRAMERRSTOPMAXDOSE != value))
			{
				this.SendPropertyChanging();
				this._MEDGLATIRAMERRSTOPMAXDOSE = value;
				this.SendPropertyChanged("MEDGLATIRAMERRSTOPMAXDOSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMETHOTREXATECURRENTNONVA", DbType="VarChar(1)")]
	public string MEDMETHOTREXATECURRENTNONVA
	{
		get
		{
			return this._MEDMETHOTREXATECURRENTNONVA;
		}
		set
		{
			if ((this._MEDMETHOTREXATECURRENTNONVA != value))
			{
				this.SendPropertyChanging();
				this._MEDMETHOTREXATECURRENTNONVA = value;
				this.SendPropertyChanged("MEDMETHOTREXATECURRENTNONVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMETHOTREXATECURRENTSTARTED", DbType="VarChar(1)")]
	public string MEDMETHOTREXATECURRENTSTARTED
	{
		get
		{
			return this._MEDMETHOTREXATECURRENTSTARTED;
		}
		set
		{
			if ((this._MEDMETHOTREXATECURRENTSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDMETHOTREXATECURRENTSTARTED = value;
				this.SendPropertyChanged("MEDMETHOTREXATECURRENTSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMETHOTREXATECURRENTUSE", DbType="VarChar(1)")]
	public string MEDMETHOTREXATECURRENTUSE
	{
		get
		{
			return this._MEDMETHOTREXATECURRENTUSE;
		}
		set
		{
			if ((this._MEDMETHOTREXATECURRENTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDMETHOTREXATECURRENTUSE = value;
				this.SendPropertyChanged("MEDMETHOTREXATECURRENTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMETHOTREXATECURRENTVA", DbType="VarChar(1)")]
	public string MEDMETHOTREXATECURRENTVA
	{
		get
		{
			return this._MEDMETHOTREXATECURRENTVA;
		}
		set
		{
			if ((this._MEDMETHOTREXATECURRENTVA != value))
			{
				this.SendPropertyChanging();
				this._MEDMETHOTREXATECURRENTVA = value;
				this.SendPropertyChanged("MEDMETHOTREXATECURRENTVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMETHOTREXATEPASTSTARTED", DbType="VarChar(1)")]
	public string MEDMETHOTREXATEPASTSTARTED
	{
		get
		{
			return this._MEDMETHOTREXATEPASTSTARTED;
		}
		set
		{
			if ((this._MEDMETHOTREXATEPASTSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDMETHOTREXATEPASTSTARTED = value;
				this.SendPropertyChanged("MEDMETHOTREXATEPASTSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMETHOTREXATEPASTSTOPPED", DbType="VarChar(1)")]
	public string MEDMETHOTREXATEPASTSTOPPED
	{
		get
		{
			return this._MEDMETHOTREXATEPASTSTOPPED;
		}
		set
		{
			if ((this._MEDMETHOTREXATEPASTSTOPPED != value))
			{
				this.SendPropertyChanging();
				this._MEDMETHOTREXATEPASTSTOPPED = value;
				this.SendPropertyChanged("MEDMETHOTREXATEPASTSTOPPED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMETHOTREXATEPASTUSE", DbType="VarChar(1)")]
	public string MEDMETHOTREXATEPASTUSE
	{
		get
		{
			return this._MEDMETHOTREXATEPASTUSE;
		}
		set
		{
			if ((this._MEDMETHOTREXATEPASTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDMETHOTREXATEPASTUSE = value;
				this.SendPropertyChanged("MEDMETHOTREXATEPASTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMETHOTREXATERSTOPADVERSESE", DbType="VarChar(1)")]
	public string MEDMETHOTREXATERSTOPADVERSESE
	{
		get
		{
			return this._MEDMETHOTREXATERSTOPADVERSESE;
		}
		set
		{
			if ((this._MEDMETHOTREXATERSTOPADVERSESE != value))
			{
				this.SendPropertyChanging();
				this._MEDMETHOTREXATERSTOPADVERSESE = value;
				this.SendPropertyChanged("MEDMETHOTREXATERSTOPADVERSESE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMETHOTREXATERSTOPMAXDOSE", DbType="VarChar(1)")]
	public string MEDMETHOTREXATERSTOPMAXDOSE
	{
		get
		{
			return this._MEDMETHOTREXATERSTOPMAXDOSE;
		}
		set
		{
			if ((this._MEDMETHOTREXATERSTOPMAXDOSE != value))
			{
				this.SendPropertyChanging();
				this._MEDMETHOTREXATERSTOPMAXDOSE = value;
				this.SendPropertyChanged("MEDMETHOTREXATERSTOPMAXDOSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredIVCUNONVA", DbType="VarChar(1)")]
	public string MEDMethylpredIVCUNONVA
	{
		get
		{
			return this._MEDMethylpredIVCUNONVA;
		}
		set
		{
			if ((this._MEDMethylpredIVCUNONVA != value))
			{
				this.SendPropertyChanging();
				this._MEDMethylpredIVCUNONVA = value;
				this.SendPropertyChanged("MEDMethylpredIVCUNONVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredIVCUSCHEDULEOTHER", DbType="VarChar(1)")]
	public string MEDMethylpredIVCUSCHEDULEOTHER
	{
		get
		{
			return this._MEDMethylpredIVCUSCHEDULEOTHER;
		}
		set
		{
			if ((this._MEDMethylpredIVCUSCHEDULEOTHER != value))
			{
				this.SendPropertyChanging();
				this._MEDMethylpredIVCUSCHEDULEOTHER = value;
				this.SendPropertyChanged("MEDMethylpredIVCUSCHEDULEOTHER");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredIVCUSTARTED", DbType="VarChar(1)")]
	public string MEDMethylpredIVCUSTARTED
	{
		get
		{
			return this._MEDMethylpredIVCUSTARTED;
		}
		set
		{
			if ((this._MEDMethylpredIVCUSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDMethylpredIVCUSTARTED = value;
				this.SendPropertyChanged("MEDMethylpredIVCUSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredIVCUVA", DbType="VarChar(1)")]
	public string MEDMethylpredIVCUVA
	{
		get
		{
			return this._MEDMethylpredIVCUVA;
		}
		set
		{
			if ((this._MEDMethylpredIVCUVA != value))
			{
				this.SendPropertyChanging();
				this._MEDMethylpredIVCUVA = value;
				this.SendPropertyChanged("MEDMethylpredIVCUVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredIVCURRENTUSE", DbType="VarChar(1)")]
	public string MEDMethylpredIVCURRENTUSE
	{
		get
		{
			return this._MEDMethylpredIVCURRENTUSE;
		}
		set
		{
			if ((this._MEDMethylpredIVCURRENTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDMethylpredIVCURRENTUSE = value;
				this.SendPropertyChanged("MEDMethylpredIVCURRENTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredIVPASTUSE", DbType="VarChar(1)")]
	public string MEDMethylpredIVPASTUSE
	{
		get
		{
			return this._MEDMethylpredIVPASTUSE;
		}
		set
		{
			if ((this._MEDMethylpredIVPASTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDMethylpredIVPASTUSE = value;
				this.SendPropertyChanged("MEDMethylpredIVPASTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredIVPUSCHEDULEOTHER", DbType="VarChar(1)")]
	public string MEDMethylpredIVPUSCHEDULEOTHER
	{
		get
		{
			return this._MEDMethylpredIVPUSCHEDULEOTHER;
		}
		set
		{
			if ((this._MEDMethylpredIVPUSCHEDULEOTHER != value))
			{
				this.SendPropertyChanging();
				this._MEDMethylpredIVPUSCHEDULEOTHER = value;
				this.SendPropertyChanged("MEDMethylpredIVPUSCHEDULEOTHER");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredIVPUSTOPPED", DbType="VarChar(1)")]
	public string MEDMethylpredIVPUSTOPPED
	{
		get
		{
			return this._MEDMethylpredIVPUSTOPPED;
		}
		set
		{
			if ((this._MEDMethylpredIVPUSTOPPED != value))
			{
				this.SendPropertyChanging();
				this._MEDMethylpredIVPUSTOPPED = value;
				this.SendPropertyChanged("MEDMethylpredIVPUSTOPPED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONECURRENTDOSESTAKEN", DbType="VarChar(1)")]
	public string MEDMITOXANTRONECURRENTDOSESTAKEN
	{
		get
		{
			return this._MEDMITOXANTRONECURRENTDOSESTAKEN;
		}
		set
		{
			if ((this._MEDMITOXANTRONECURRENTDOSESTAKEN != value))
			{
				this.SendPropertyChanging();
				this._MEDMITOXANTRONECURRENTDOSESTAKEN = value;
				this.SendPropertyChanged("MEDMITOXANTRONECURRENTDOSESTAKEN");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONECURRENTNONVA", DbType="VarChar(1)")]
	public string MEDMITOXANTRONECURRENTNONVA
	{
		get
		{
			return this._MEDMITOXANTRONECURRENTNONVA;
		}
		set
		{
			if ((this._MEDMITOXANTRONECURRENTNONVA != value))
			{
				this.SendPropertyChanging();
				this._MEDMITOXANTRONECURRENTNONVA = value;
				this.SendPropertyChanged("MEDMITOXANTRONECURRENTNONVA");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONECURRENTSTARTED", DbType="VarChar(1)")]
	public string MEDMITOXANTRONECURRENTSTARTED
	{
		get
		{
			return this._MEDMITOXANTRONECURRENTSTARTED;
		}
		set
		{
			if ((this._MEDMITOXANTRONECURRENTSTARTED != value))
			{
				this.SendPropertyChanging();
				this._MEDMITOXANTRONECURRENTSTARTED = value;
				this.SendPropertyChanged("MEDMITOXANTRONECURRENTSTARTED");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONECURRENTUSE", DbType="VarChar(1)")]
	public string MEDMITOXANTRONECURRENTUSE
	{
		get
		{
			return this._MEDMITOXANTRONECURRENTUSE;
		}
		set
		{
			if ((this._MEDMITOXANTRONECURRENTUSE != value))
			{
				this.SendPropertyChanging();
				this._MEDMITOXANTRONECURRENTUSE = value;
				this.SendPropertyChanged("MEDMITOXANTRONECURRENTUSE");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONECURRENTVA", DbType="VarChar(1)")]
	public string MEDMITOXANTRONECURRENTVA
	{
		get
		{
			return this._MEDMITOXANTRONECURRENTVA;
		}
		set
		{
			if ((this._MEDMITOXANTRONECURRENTVA != value))
			{
				this.SendPropertyChanging();
				this._MEDMITOXANTRONECURRENTVA = value;
				this.SendPropertyChanged("MEDMITOXANTRONECURRENTVA");
			}
		}
	}
}
#pragma warning restore 1591
