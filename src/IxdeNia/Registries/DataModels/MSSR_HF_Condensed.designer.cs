	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	public partial class MSSR_HF_Condensed : INotifyPropertyChanging, INotifyPropertyChanged {
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDMITOXANTRONEDATELASTMUGA/ECHO]", Storage="_MEDMITOXANTRONEDATELASTMUGA_ECHO", DbType="VarChar(1)")]
		public string MEDMITOXANTRONEDATELASTMUGA_ECHO
		{
			get
			{
				return this._MEDMITOXANTRONEDATELASTMUGA_ECHO;
			}
			set
			{
				if ((this._MEDMITOXANTRONEDATELASTMUGA_ECHO != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONEDATELASTMUGA_ECHO = value;
					this.SendPropertyChanged("MEDMITOXANTRONEDATELASTMUGA_ECHO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONEMONITORCARDIOTOX", DbType="VarChar(1)")]
		public string MEDMITOXANTRONEMONITORCARDIOTOX
		{
			get
			{
				return this._MEDMITOXANTRONEMONITORCARDIOTOX;
			}
			set
			{
				if ((this._MEDMITOXANTRONEMONITORCARDIOTOX != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONEMONITORCARDIOTOX = value;
					this.SendPropertyChanged("MEDMITOXANTRONEMONITORCARDIOTOX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDMITOXANTRONEPASTCUM<MAX]", Storage="_MEDMITOXANTRONEPASTCUM_MAX", DbType="VarChar(1)")]
		public string MEDMITOXANTRONEPASTCUM_MAX
		{
			get
			{
				return this._MEDMITOXANTRONEPASTCUM_MAX;
			}
			set
			{
				if ((this._MEDMITOXANTRONEPASTCUM_MAX != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONEPASTCUM_MAX = value;
					this.SendPropertyChanged("MEDMITOXANTRONEPASTCUM_MAX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONEPASTCUMMAX", DbType="VarChar(1)")]
		public string MEDMITOXANTRONEPASTCUMMAX
		{
			get
			{
				return this._MEDMITOXANTRONEPASTCUMMAX;
			}
			set
			{
				if ((this._MEDMITOXANTRONEPASTCUMMAX != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONEPASTCUMMAX = value;
					this.SendPropertyChanged("MEDMITOXANTRONEPASTCUMMAX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONEPASTCUMUNKNOWN", DbType="VarChar(1)")]
		public string MEDMITOXANTRONEPASTCUMUNKNOWN
		{
			get
			{
				return this._MEDMITOXANTRONEPASTCUMUNKNOWN;
			}
			set
			{
				if ((this._MEDMITOXANTRONEPASTCUMUNKNOWN != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONEPASTCUMUNKNOWN = value;
					this.SendPropertyChanged("MEDMITOXANTRONEPASTCUMUNKNOWN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONEPASTDOSESTAKEN", DbType="VarChar(1)")]
		public string MEDMITOXANTRONEPASTDOSESTAKEN
		{
			get
			{
				return this._MEDMITOXANTRONEPASTDOSESTAKEN;
			}
			set
			{
				if ((this._MEDMITOXANTRONEPASTDOSESTAKEN != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONEPASTDOSESTAKEN = value;
					this.SendPropertyChanged("MEDMITOXANTRONEPASTDOSESTAKEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONEPASTSTARTED", DbType="VarChar(1)")]
		public string MEDMITOXANTRONEPASTSTARTED
		{
			get
			{
				return this._MEDMITOXANTRONEPASTSTARTED;
			}
			set
			{
				if ((this._MEDMITOXANTRONEPASTSTARTED != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONEPASTSTARTED = value;
					this.SendPropertyChanged("MEDMITOXANTRONEPASTSTARTED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONEPASTSTOPPED", DbType="VarChar(1)")]
		public string MEDMITOXANTRONEPASTSTOPPED
		{
			get
			{
				return this._MEDMITOXANTRONEPASTSTOPPED;
			}
			set
			{
				if ((this._MEDMITOXANTRONEPASTSTOPPED != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONEPASTSTOPPED = value;
					this.SendPropertyChanged("MEDMITOXANTRONEPASTSTOPPED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONEPASTUSE", DbType="VarChar(1)")]
		public string MEDMITOXANTRONEPASTUSE
		{
			get
			{
				return this._MEDMITOXANTRONEPASTUSE;
			}
			set
			{
				if ((this._MEDMITOXANTRONEPASTUSE != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONEPASTUSE = value;
					this.SendPropertyChanged("MEDMITOXANTRONEPASTUSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMITOXANTRONERSTOPADVERSESE", DbType="VarChar(1)")]
		public string MEDMITOXANTRONERSTOPADVERSESE
		{
			get
			{
				return this._MEDMITOXANTRONERSTOPADVERSESE;
			}
			set
			{
				if ((this._MEDMITOXANTRONERSTOPADVERSESE != value))
				{
					this.SendPropertyChanging();
					this._MEDMITOXANTRONERSTOPADVERSESE = value;
					this.SendPropertyChanged("MEDMITOXANTRONERSTOPADVERSESE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMYCOPHENOLATECURRENTNONVA", DbType="VarChar(1)")]
		public string MEDMYCOPHENOLATECURRENTNONVA
		{
			get
			{
				return this._MEDMYCOPHENOLATECURRENTNONVA;
			}
			set
			{
				if ((this._MEDMYCOPHENOLATECURRENTNONVA != value))
				{
					this.SendPropertyChanging();
					this._MEDMYCOPHENOLATECURRENTNONVA = value;
					this.SendPropertyChanged("MEDMYCOPHENOLATECURRENTNONVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMYCOPHENOLATECURRENTSTARTED", DbType="VarChar(1)")]
		public string MEDMYCOPHENOLATECURRENTSTARTED
		{
			get
			{
				return this._MEDMYCOPHENOLATECURRENTSTARTED;
			}
			set
			{
				if ((this._MEDMYCOPHENOLATECURRENTSTARTED != value))
				{
					this.SendPropertyChanging();
					this._MEDMYCOPHENOLATECURRENTSTARTED = value;
					this.SendPropertyChanged("MEDMYCOPHENOLATECURRENTSTARTED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMYCOPHENOLATECURRENTUSE", DbType="VarChar(1)")]
		public string MEDMYCOPHENOLATECURRENTUSE
		{
			get
			{
				return this._MEDMYCOPHENOLATECURRENTUSE;
			}
			set
			{
				if ((this._MEDMYCOPHENOLATECURRENTUSE != value))
				{
					this.SendPropertyChanging();
					this._MEDMYCOPHENOLATECURRENTUSE = value;
					this.SendPropertyChanged("MEDMYCOPHENOLATECURRENTUSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMYCOPHENOLATECURRENTVA", DbType="VarChar(1)")]
		public string MEDMYCOPHENOLATECURRENTVA
		{
			get
			{
				return this._MEDMYCOPHENOLATECURRENTVA;
			}
			set
			{
				if ((this._MEDMYCOPHENOLATECURRENTVA != value))
				{
					this.SendPropertyChanging();
					this._MEDMYCOPHENOLATECURRENTVA = value;
					this.SendPropertyChanged("MEDMYCOPHENOLATECURRENTVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMYCOPHENOLATEPASTSTARTED", DbType="VarChar(1)")]
		public string MEDMYCOPHENOLATEPASTSTARTED
		{
			get
			{
				return this._MEDMYCOPHENOLATEPASTSTARTED;
			}
			set
			{
				if ((this._MEDMYCOPHENOLATEPASTSTARTED != value))
				{
					this.SendPropertyChanging();
					this._MEDMYCOPHENOLATEPASTSTARTED = value;
					this.SendPropertyChanged("MEDMYCOPHENOLATEPASTSTARTED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMYCOPHENOLATEPASTSTOPPED", DbType="VarChar(1)")]
		public string MEDMYCOPHENOLATEPASTSTOPPED
		{
			get
			{
				return this._MEDMYCOPHENOLATEPASTSTOPPED;
			}
			set
			{
				if ((this._MEDMYCOPHENOLATEPASTSTOPPED != value))
				{
					this.SendPropertyChanging();
					this._MEDMYCOPHENOLATEPASTSTOPPED = value;
					this.SendPropertyChanged("MEDMYCOPHENOLATEPASTSTOPPED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMYCOPHENOLATEPASTUSE", DbType="VarChar(1)")]
		public string MEDMYCOPHENOLATEPASTUSE
		{
			get
			{
				return this._MEDMYCOPHENOLATEPASTUSE;
			}
			set
			{
				if ((this._MEDMYCOPHENOLATEPASTUSE != value))
				{
					this.SendPropertyChanging();
					this._MEDMYCOPHENOLATEPASTUSE = value;
					this.SendPropertyChanged("MEDMYCOPHENOLATEPASTUSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMYCOPHENOLATERSTOPADVERSESE", DbType="VarChar(1)")]
		public string MEDMYCOPHENOLATERSTOPADVERSESE
		{
			get
			{
				return this._MEDMYCOPHENOLATERSTOPADVERSESE;
			}
			set
			{
				if ((this._MEDMYCOPHENOLATERSTOPADVERSESE != value))
				{
					this.SendPropertyChanging();
					this._MEDMYCOPHENOLATERSTOPADVERSESE = value;
					this.SendPropertyChanged("MEDMYCOPHENOLATERSTOPADVERSESE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMYCOPHENOLATERSTOPMAXDOSE", DbType="VarChar(1)")]
		public string MEDMYCOPHENOLATERSTOPMAXDOSE
		{
			get
			{
				return this._MEDMYCOPHENOLATERSTOPMAXDOSE;
			}
			set
			{
				if ((this._MEDMYCOPHENOLATERSTOPMAXDOSE != value))
				{
					this.SendPropertyChanging();
					this._MEDMYCOPHENOLATERSTOPMAXDOSE = value;
					this.SendPropertyChanged("MEDMYCOPHENOLATERSTOPMAXDOSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDNATALIZUMABCURRENTDOSES<12]", Storage="_MEDNATALIZUMABCURRENTDOSES_12", DbType="VarChar(1)")]
		public string MEDNATALIZUMABCURRENTDOSES_12
		{
			get
			{
				return this._MEDNATALIZUMABCURRENTDOSES_12;
			}
			set
			{
				if ((this._MEDNATALIZUMABCURRENTDOSES_12 != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABCURRENTDOSES_12 = value;
					this.SendPropertyChanged("MEDNATALIZUMABCURRENTDOSES_12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDNATALIZUMABCURRENTDOSES>36]", Storage="_MEDNATALIZUMABCURRENTDOSES_36", DbType="VarChar(1)")]
		public string MEDNATALIZUMABCURRENTDOSES_36
		{
			get
			{
				return this._MEDNATALIZUMABCURRENTDOSES_36;
			}
			set
			{
				if ((this._MEDNATALIZUMABCURRENTDOSES_36 != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABCURRENTDOSES_36 = value;
					this.SendPropertyChanged("MEDNATALIZUMABCURRENTDOSES_36");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDNATALIZUMABCURRENTDOSES13-24]", Storage="_MEDNATALIZUMABCURRENTDOSES13_24", DbType="VarChar(1)")]
		public string MEDNATALIZUMABCURRENTDOSES13_24
		{
			get
			{
				return this._MEDNATALIZUMABCURRENTDOSES13_24;
			}
			set
			{
				if ((this._MEDNATALIZUMABCURRENTDOSES13_24 != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABCURRENTDOSES13_24 = value;
					this.SendPropertyChanged("MEDNATALIZUMABCURRENTDOSES13_24");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDNATALIZUMABCURRENTDOSES25-36]", Storage="_MEDNATALIZUMABCURRENTDOSES25_36", DbType="VarChar(1)")]
		public string MEDNATALIZUMABCURRENTDOSES25_36
		{
			get
			{
				return this._MEDNATALIZUMABCURRENTDOSES25_36;
			}
			set
			{
				if ((this._MEDNATALIZUMABCURRENTDOSES25_36 != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABCURRENTDOSES25_36 = value;
					this.SendPropertyChanged("MEDNATALIZUMABCURRENTDOSES25_36");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABCURRENTDOSESTAKEN", DbType="VarChar(1)")]
		public string MEDNATALIZUMABCURRENTDOSESTAKEN
		{
			get
			{
				return this._MEDNATALIZUMABCURRENTDOSESTAKEN;
			}
			set
			{
				if ((this._MEDNATALIZUMABCURRENTDOSESTAKEN != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABCURRENTDOSESTAKEN = value;
					this.SendPropertyChanged("MEDNATALIZUMABCURRENTDOSESTAKEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABCURRENTNONVA", DbType="VarChar(1)")]
		public string MEDNATALIZUMABCURRENTNONVA
		{
			get
			{
				return this._MEDNATALIZUMABCURRENTNONVA;
			}
			set
			{
				if ((this._MEDNATALIZUMABCURRENTNONVA != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABCURRENTNONVA = value;
					this.SendPropertyChanged("MEDNATALIZUMABCURRENTNONVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABCURRENTSTARTED", DbType="VarChar(1)")]
		public string MEDNATALIZUMABCURRENTSTARTED
		{
			get
			{
				return this._MEDNATALIZUMABCURRENTSTARTED;
			}
			set
			{
				if ((this._MEDNATALIZUMABCURRENTSTARTED != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABCURRENTSTARTED = value;
					this.SendPropertyChanged("MEDNATALIZUMABCURRENTSTARTED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABCURRENTUSE", DbType="VarChar(1)")]
		public string MEDNATALIZUMABCURRENTUSE
		{
			get
			{
				return this._MEDNATALIZUMABCURRENTUSE;
			}
			set
			{
				if ((this._MEDNATALIZUMABCURRENTUSE != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABCURRENTUSE = value;
					this.SendPropertyChanged("MEDNATALIZUMABCURRENTUSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDNATALIZUMABPASTDOSESTAKEN<12]", Storage="_MEDNATALIZUMABPASTDOSESTAKEN_12", DbType="VarChar(1)")]
		public string MEDNATALIZUMABPASTDOSESTAKEN_12
		{
			get
			{
				return this._MEDNATALIZUMABPASTDOSESTAKEN_12;
			}
			set
			{
				if ((this._MEDNATALIZUMABPASTDOSESTAKEN_12 != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABPASTDOSESTAKEN_12 = value;
					this.SendPropertyChanged("MEDNATALIZUMABPASTDOSESTAKEN_12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDNATALIZUMABPASTDOSESTAKEN>36]", Storage="_MEDNATALIZUMABPASTDOSESTAKEN_36", DbType="VarChar(1)")]
		public string MEDNATALIZUMABPASTDOSESTAKEN_36
		{
			get
			{
				return this._MEDNATALIZUMABPASTDOSESTAKEN_36;
			}
			set
			{
				if ((this._MEDNATALIZUMABPASTDOSESTAKEN_36 != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABPASTDOSESTAKEN_36 = value;
					this.SendPropertyChanged("MEDNATALIZUMABPASTDOSESTAKEN_36");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDNATALIZUMABPASTDOSESTAKEN13-24]", Storage="_MEDNATALIZUMABPASTDOSESTAKEN13_24", DbType="VarChar(1)")]
		public string MEDNATALIZUMABPASTDOSESTAKEN13_24
		{
			get
			{
				return this._MEDNATALIZUMABPASTDOSESTAKEN13_24;
			}
			set
			{
				if ((this._MEDNATALIZUMABPASTDOSESTAKEN13_24 != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABPASTDOSESTAKEN13_24 = value;
					this.SendPropertyChanged("MEDNATALIZUMABPASTDOSESTAKEN13_24");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDNATALIZUMABPASTDOSESTAKEN25-36]", Storage="_MEDNATALIZUMABPASTDOSESTAKEN25_36", DbType="VarChar(1)")]
		public string MEDNATALIZUMABPASTDOSESTAKEN25_36
		{
			get
			{
				return this._MEDNATALIZUMABPASTDOSESTAKEN25_36;
			}
			set
			{
				if ((this._MEDNATALIZUMABPASTDOSESTAKEN25_36 != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABPASTDOSESTAKEN25_36 = value;
					this.SendPropertyChanged("MEDNATALIZUMABPASTDOSESTAKEN25_36");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABPASTSTARTED", DbType="VarChar(1)")]
		public string MEDNATALIZUMABPASTSTARTED
		{
			get
			{
				return this._MEDNATALIZUMABPASTSTARTED;
			}
			set
			{
				if ((this._MEDNATALIZUMABPASTSTARTED != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABPASTSTARTED = value;
					this.SendPropertyChanged("MEDNATALIZUMABPASTSTARTED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABPASTSTOPPED", DbType="VarChar(1)")]
		public string MEDNATALIZUMABPASTSTOPPED
		{
			get
			{
				return this._MEDNATALIZUMABPASTSTOPPED;
			}
			set
			{
				if ((this._MEDNATALIZUMABPASTSTOPPED != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABPASTSTOPPED = value;
					this.SendPropertyChanged("MEDNATALIZUMABPASTSTOPPED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABPASTUSE", DbType="VarChar(1)")]
		public string MEDNATALIZUMABPASTUSE
		{
			get
			{
				return this._MEDNATALIZUMABPASTUSE;
			}
			set
			{
				if ((this._MEDNATALIZUMABPASTUSE != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABPASTUSE = value;
					this.SendPropertyChanged("MEDNATALIZUMABPASTUSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABRSTOPADVERSESE", DbType="VarChar(1)")]
		public string MEDNATALIZUMABRSTOPADVERSESE
		{
			get
			{
				return this._MEDNATALIZUMABRSTOPADVERSESE;
			}
			set
			{
				if ((this._MEDNATALIZUMABRSTOPADVERSESE != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABRSTOPADVERSESE = value;
					this.SendPropertyChanged("MEDNATALIZUMABRSTOPADVERSESE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABRSTOPMAXDOSE", DbType="VarChar(1)")]
		public string MEDNATALIZUMABRSTOPMAXDOSE
		{
			get
			{
				return this._MEDNATALIZUMABRSTOPMAXDOSE;
			}
			set
			{
				if ((this._MEDNATALIZUMABRSTOPMAXDOSE != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABRSTOPMAXDOSE = value;
					this.SendPropertyChanged("MEDNATALIZUMABRSTOPMAXDOSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDNATALIZUMABRSTOPPOSITIVEJCAB", DbType="VarChar(1)")]
		public string MEDNATALIZUMABRSTOPPOSITIVEJCAB
		{
			get
			{
				return this._MEDNATALIZUMABRSTOPPOSITIVEJCAB;
			}
			set
			{
				if ((this._MEDNATALIZUMABRSTOPPOSITIVEJCAB != value))
				{
					this.SendPropertyChanging();
					this._MEDNATALIZUMABRSTOPPOSITIVEJCAB = value;
					this.SendPropertyChanged("MEDNATALIZUMABRSTOPPOSITIVEJCAB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDOTHERDMTCURRENTNONVA", DbType="VarChar(1)")]
		public string MEDOTHERDMTCURRENTNONVA
		{
			get
			{
				return this._MEDOTHERDMTCURRENTNONVA;
			}
			set
			{
				if ((this._MEDOTHERDMTCURRENTNONVA != value))
				{
					this.SendPropertyChanging();
					this._MEDOTHERDMTCURRENTNONVA = value;
					this.SendPropertyChanged("MEDOTHERDMTCURRENTNONVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDOTHERDMTCURRENTSTARTED", DbType="VarChar(1)")]
		public string MEDOTHERDMTCURRENTSTARTED
		{
			get
			{
				return this._MEDOTHERDMTCURRENTSTARTED;
			}
			set
			{
				if ((this._MEDOTHERDMTCURRENTSTARTED != value))
				{
					this.SendPropertyChanging();
					this._MEDOTHERDMTCURRENTSTARTED = value;
					this.SendPropertyChanged("MEDOTHERDMTCURRENTSTARTED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDOTHERDMTCURRENTUSE", DbType="VarChar(1)")]
		public string MEDOTHERDMTCURRENTUSE
		{
			get
			{
				return this._MEDOTHERDMTCURRENTUSE;
			}
			set
			{
				if ((this._MEDOTHERDMTCURRENTUSE != value))
				{
					this.SendPropertyChanging();
					this._MEDOTHERDMTCURRENTUSE = value;
					this.SendPropertyChanged("MEDOTHERDMTCURRENTUSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDOTHERDMTCURRENTVA", DbType="VarChar(1)")]
		public string MEDOTHERDMTCURRENTVA
		{
			get
			{
				return this._MEDOTHERDMTCURRENTVA;
			}
			set
			{
				if ((this._MEDOTHERDMTCURRENTVA != value))
				{
					this.SendPropertyChanging();
					this._MEDOTHERDMTCURRENTVA = value;
					this.SendPropertyChanged("MEDOTHERDMTCURRENTVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDOTHERDMTPASTSTARTED", DbType="VarChar(1)")]
		public string MEDOTHERDMTPASTSTARTED
		{
			get
			{
				return this._MEDOTHERDMTPASTSTARTED;
			}
			set
			{
				if ((this._MEDOTHERDMTPASTSTARTED != value))
				{
					this.SendPropertyChanging();
					this._MEDOTHERDMTPASTSTARTED = value;
					this.SendPropertyChanged("MEDOTHERDMTPASTSTARTED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDOTHERDMTPASTSTOPPED", DbType="VarChar(1)")]
		public string MEDOTHERDMTPASTSTOPPED
		{
			get
			{
				return this._MEDOTHERDMTPASTSTOPPED;
			}
			set
			{
				if ((this._MEDOTHERDMTPASTSTOPPED != value))
				{
					this.SendPropertyChanging();
					this._MEDOTHERDMTPASTSTOPPED = value;
					this.SendPropertyChanged("MEDOTHERDMTPASTSTOPPED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDOTHERDMTPASTUSE", DbType="VarChar(1)")]
		public string MEDOTHERDMTPASTUSE
		{
			get
			{
				return this._MEDOTHERDMTPASTUSE;
			}
			set
			{
				if ((this._MEDOTHERDMTPASTUSE != value))
				{
					this.SendPropertyChanging();
					this._MEDOTHERDMTPASTUSE = value;
					this.SendPropertyChanged("MEDOTHERDMTPASTUSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDOTHERDMTRSTOPADVERSESE", DbType="VarChar(1)")]
		public string MEDOTHERDMTRSTOPADVERSESE
		{
			get
			{
				return this._MEDOTHERDMTRSTOPADVERSESE;
			}
			set
			{
				if ((this._MEDOTHERDMTRSTOPADVERSESE != value))
				{
					this.SendPropertyChanging();
					this._MEDOTHERDMTRSTOPADVERSESE = value;
					this.SendPropertyChanged("MEDOTHERDMTRSTOPADVERSESE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDPREDNISONEPOCUNONVA", DbType="VarChar(1)")]
		public string MEDPREDNISONEPOCUNONVA
		{
			get
			{
				return this._MEDPREDNISONEPOCUNONVA;
			}
			set
			{
				if ((this._MEDPREDNISONEPOCUNONVA != value))
				{
					this.SendPropertyChanging();
					this._MEDPREDNISONEPOCUNONVA = value;
					this.SendPropertyChanged("MEDPREDNISONEPOCUNONVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDPREDNISONEPOCUSCHEDULEOTHER", DbType="VarChar(1)")]
		public string MEDPREDNISONEPOCUSCHEDULEOTHER
		{
			get
			{
				return this._MEDPREDNISONEPOCUSCHEDULEOTHER;
			}
			set
			{
				if ((this._MEDPREDNISONEPOCUSCHEDULEOTHER != value))
				{
					this.SendPropertyChanging();
					this._MEDPREDNISONEPOCUSCHEDULEOTHER = value;
					this.SendPropertyChanged("MEDPREDNISONEPOCUSCHEDULEOTHER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDPREDNISONEPOCUSTARTED", DbType="VarChar(1)")]
		public string MEDPREDNISONEPOCUSTARTED
		{
			get
			{
				return this._MEDPREDNISONEPOCUSTARTED;
			}
			set
			{
				if ((this._MEDPREDNISONEPOCUSTARTED != value))
				{
					this.SendPropertyChanging();
					this._MEDPREDNISONEPOCUSTARTED = value;
					this.SendPropertyChanged("MEDPREDNISONEPOCUSTARTED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDPREDNISONEPOCURRENTUSE", DbType="VarChar(1)")]
		public string MEDPREDNISONEPOCURRENTUSE
		{
			get
			{
				return this._MEDPREDNISONEPOCURRENTUSE;
			}
			set
			{
				if ((this._MEDPREDNISONEPOCURRENTUSE != value))
				{
					this.SendPropertyChanging();
					this._MEDPREDNISONEPOCURRENTUSE = value;
					this.SendPropertyChanged("MEDPREDNISONEPOCURRENTUSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDPREDNISONEPOPASTUSE", DbType="VarChar(1)")]
		public string MEDPREDNISONEPOPASTUSE
		{
			get
			{
				return this._MEDPREDNISONEPOPASTUSE;
			}
			set
			{
				if ((this._MEDPREDNISONEPOPASTUSE != value))
				{
					this.SendPropertyChanging();
					this._MEDPREDNISONEPOPASTUSE = value;
					this.SendPropertyChanged("MEDPREDNISONEPOPASTUSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDPREDNISONEPOPUSCHEDULEOTHER", DbType="VarChar(1)")]
		public string MEDPREDNISONEPOPUSCHEDULEOTHER
		{
			get
			{
				return this._MEDPREDNISONEPOPUSCHEDULEOTHER;
			}
			set
			{
				if ((this._MEDPREDNISONEPOPUSCHEDULEOTHER != value))
				{
					this.SendPropertyChanging();
					this._MEDPREDNISONEPOPUSCHEDULEOTHER = value;
					this.SendPropertyChanged("MEDPREDNISONEPOPUSCHEDULEOTHER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDPREDNISONEPOPUSTOPPED", DbType="VarChar(1)")]
		public string MEDPREDNISONEPOPUSTOPPED
		{
			get
			{
				return this._MEDPREDNISONEPOPUSTOPPED;
			}
			set
			{
				if ((this._MEDPREDNISONEPOPUSTOPPED != value))
				{
					this.SendPropertyChanging();
					this._MEDPREDNISONEPOPUSTOPPED = value;
					this.SendPropertyChanged("MEDPREDNISONEPOPUSTOPPED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDPREDNISONEPOPUVA", DbType="VarChar(1)")]
		public string MEDPREDNISONEPOPUVA
		{
			get
			{
				return this._MEDPREDNISONEPOPUVA;
			}
			set
			{
				if ((this._MEDPREDNISONEPOPUVA != value))
				{
					this.SendPropertyChanging();
					this._MEDPREDNISONEPOPUVA = value;
					this.SendPropertyChanged("MEDPREDNISONEPOPUVA");
				}
			}
		}
	}
#pragma warning restore 1591
