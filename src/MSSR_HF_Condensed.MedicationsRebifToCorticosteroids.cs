    /*
     * Exposes one-character string columns of a LINQ to SQL mapped row as properties, grouped by
     * medication: REBIF, RITUXIMAB, Methylpred, DIMETHYLFUMERATE and CORTICOSTEROIDS. Every setter
     * runs the same sequence: it compares the new value with its backing field and, only when they
     * differ, calls the OnXChanging hook with the proposed value, calls SendPropertyChanging,
     * writes the field, calls SendPropertyChanged with the property name and finally calls the
     * OnXChanged hook. Getters only read the backing fields, which LINQ to SQL fills through the
     * Storage mapping when rows load. Six columns whose names hold '>' or '-' get an explicit
     * bracketed Name.
     */
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;

	public partial class MSSR_HF_Condensed : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		#region Extensibility Method Definitions

		/// <summary>
		/// Each property has two hooks. The Changing hook receives the proposed value while the
		/// field still holds the old one. The Changed hook has no parameters and is called after
		/// the field and notifications are updated. Under C# partial method rules, a hook with no
		/// implementing declaration is dropped together with its calls, so an unimplemented hook
		/// costs nothing. Implementing one means writing a partial void method with exactly this
		/// name and signature.
		/// </summary>
		partial void OnMEDREBIFCURRENTNONVAChanging(string value);
		partial void OnMEDREBIFCURRENTNONVAChanged();
        partial void OnMEDREBIFCURRENTSTARTEDChanging(string value);
        partial void OnMEDREBIFCURRENTSTARTEDChanged();
        partial void OnMEDREBIFCURRENTUSEChanging(string value);
        partial void OnMEDREBIFCURRENTUSEChanged();
        partial void OnMEDREBIFCURRENTVAChanging(string value);
        partial void OnMEDREBIFCURRENTVAChanged();
        partial void OnMEDREBIFPASTSTARTEDChanging(string value);
        partial void OnMEDREBIFPASTSTARTEDChanged();
        partial void OnMEDREBIFPASTSTOPPEDChanging(string value);
        partial void OnMEDREBIFPASTSTOPPEDChanged();
        partial void OnMEDREBIFPASTUSEChanging(string value);
        partial void OnMEDREBIFPASTUSEChanged();
        partial void OnMEDREBIFRSTOPADVERSESEChanging(string value);
        partial void OnMEDREBIFRSTOPADVERSESEChanged();
        partial void OnMEDREBIFRSTOPMAXDOSEChanging(string value);
        partial void OnMEDREBIFRSTOPMAXDOSEChanged();

        /// <summary>
        /// Hook names follow the C# property names, not the database column names: the column
        /// [MEDRITUXIMABCURRENTDOSES&gt;36] is reached through
        /// OnMEDRITUXIMABCURRENTDOSES_36Changing and OnMEDRITUXIMABCURRENTDOSES_36Changed.
        /// </summary>
        partial void OnMEDRITUXIMABCURRENTDOSES_36Changing(string value);
        partial void OnMEDRITUXIMABCURRENTDOSES_36Changed();
        partial void OnMEDRITUXIMABCURRENTDOSES13_24Changing(string value);
        partial void OnMEDRITUXIMABCURRENTDOSES13_24Changed();
        partial void OnMEDRITUXIMABCURRENTDOSES25_36Changing(string value);
        partial void OnMEDRITUXIMABCURRENTDOSES25_36Changed();
        partial void OnMEDRITUXIMABCURRENTDOSESTAKENChanging(string value);
        partial void OnMEDRITUXIMABCURRENTDOSESTAKENChanged();
        partial void OnMEDRITUXIMABCURRENTNONVAChanging(string value);
        partial void OnMEDRITUXIMABCURRENTNONVAChanged();
        partial void OnMEDRITUXIMABCURRENTSTARTEDChanging(string value);
        partial void OnMEDRITUXIMABCURRENTSTARTEDChanged();
        partial void OnMEDRITUXIMABCURRENTUSEChanging(string value);
        partial void OnMEDRITUXIMABCURRENTUSEChanged();
        partial void OnMEDRITUXIMABCURRENTVAChanging(string value);
        partial void OnMEDRITUXIMABCURRENTVAChanged();
        partial void OnMEDRITUXIMABPASTDOSESTAKENChanging(string value);
        partial void OnMEDRITUXIMABPASTDOSESTAKENChanged();
        partial void OnMEDRITUXIMABPASTDOSESTAKEN_36Changing(string value);
        partial void OnMEDRITUXIMABPASTDOSESTAKEN_36Changed();
        partial void OnMEDRITUXIMABPASTDOSESTAKEN13_24Changing(string value);
        partial void OnMEDRITUXIMABPASTDOSESTAKEN13_24Changed();
        partial void OnMEDRITUXIMABPASTDOSESTAKEN25_36Changing(string value);
        partial void OnMEDRITUXIMABPASTDOSESTAKEN25_36Changed();
        partial void OnMEDRITUXIMABPASTSTARTEDChanging(string value);
        partial void OnMEDRITUXIMABPASTSTARTEDChanged();
        partial void OnMEDRITUXIMABPASTSTOPPEDChanging(string value);
        partial void OnMEDRITUXIMABPASTSTOPPEDChanged();
        partial void OnMEDRITUXIMABPASTUSEChanging(string value);
        partial void OnMEDRITUXIMABPASTUSEChanged();
        partial void OnMEDRITUXIMABRSTOPADVERSESEChanging(string value);
        partial void OnMEDRITUXIMABRSTOPADVERSESEChanged();

        /// <summary>
        /// These names keep the mixed case of the properties, and a partial method implementation
        /// must match it exactly, so OnMEDMethylpredPOCUVAChanging is a different method from one
        /// spelled OnMEDMETHYLPREDPOCUVAChanging.
        /// </summary>
        partial void OnMEDMethylpredPOCUNONVAChanging(string value);
        partial void OnMEDMethylpredPOCUNONVAChanged();
        partial void OnMEDMethylpredPOCUSCHEDULEOTHERChanging(string value);
        partial void OnMEDMethylpredPOCUSCHEDULEOTHERChanged();
        partial void OnMEDMethylpredPOCUSTARTEDChanging(string value);
        partial void OnMEDMethylpredPOCUSTARTEDChanged();
        partial void OnMEDMethylpredPOCUVAChanging(string value);
        partial void OnMEDMethylpredPOCUVAChanged();
        partial void OnMEDMethylpredPOCURRENTUSEChanging(string value);
        partial void OnMEDMethylpredPOCURRENTUSEChanged();
        partial void OnMEDMethylpredPOPASTUSEChanging(string value);
        partial void OnMEDMethylpredPOPASTUSEChanged();
        partial void OnMEDMethylpredPOPUSCHEDULEOTHERChanging(string value);
        partial void OnMEDMethylpredPOPUSCHEDULEOTHERChanged();
        partial void OnMEDMethylpredPOPUSTOPPEDChanging(string value);
        partial void OnMEDMethylpredPOPUSTOPPEDChanged();

        /// <summary>
        /// A partial method may have at most one implementing declaration, so all logic reacting to
        /// a change of, say, MEDDIMETHYLFUMERATENEVER has to be combined into the single
        /// OnMEDDIMETHYLFUMERATENEVERChanged body.
        /// </summary>
        partial void OnMEDDIMETHYLFUMERATECURRENTSTARTEDChanging(string value);
        partial void OnMEDDIMETHYLFUMERATECURRENTSTARTEDChanged();
        partial void OnMEDDIMETHYLFUMERATECURRENTUSEChanging(string value);
        partial void OnMEDDIMETHYLFUMERATECURRENTUSEChanged();
        partial void OnMEDDIMETHYLFUMERATECURRENTVAChanging(string value);
        partial void OnMEDDIMETHYLFUMERATECURRENTVAChanged();
        partial void OnMEDDIMETHYLFUMERATENEVERChanging(string value);
        partial void OnMEDDIMETHYLFUMERATENEVERChanged();
        partial void OnMEDDIMETHYLFUMERATEPASTNONVAChanging(string value);
        partial void OnMEDDIMETHYLFUMERATEPASTNONVAChanged();
        partial void OnMEDDIMETHYLFUMERATEPASTSTARTEDChanging(string value);
        partial void OnMEDDIMETHYLFUMERATEPASTSTARTEDChanged();
        partial void OnMEDDIMETHYLFUMERATEPASTSTOPPEDChanging(string value);
        partial void OnMEDDIMETHYLFUMERATEPASTSTOPPEDChanged();
        partial void OnMEDDIMETHYLFUMERATEPASTUSEChanging(string value);
        partial void OnMEDDIMETHYLFUMERATEPASTUSEChanged();
        partial void OnMEDDIMETHYLFUMERATEPASTVAChanging(string value);
        partial void OnMEDDIMETHYLFUMERATEPASTVAChanged();
        partial void OnMEDDIMETHYLFUMERATERSTOPADVERSESEChanging(string value);
        partial void OnMEDDIMETHYLFUMERATERSTOPADVERSESEChanged();
        partial void OnMEDDIMETHYLFUMERATERSTOPINEFFECTChanging(string value);
        partial void OnMEDDIMETHYLFUMERATERSTOPINEFFECTChanged();
        partial void OnMEDDIMETHYLFUMERATERSTOPINTOLERANTChanging(string value);
        partial void OnMEDDIMETHYLFUMERATERSTOPINTOLERANTChanged();

        /// <summary>
        /// A Changing hook cannot veto the change by returning a value, since it is void. The only
        /// way it stops the assignment is by throwing, in which case the setter exits before
        /// SendPropertyChanging and the field is left untouched.
        /// </summary>
        partial void OnMEDCORTICOSTEROIDSCURRENTMEDChanging(string value);
        partial void OnMEDCORTICOSTEROIDSCURRENTMEDChanged();
        partial void OnMEDCORTICOSTEROIDSCURRENTSTARTEDChanging(string value);
        partial void OnMEDCORTICOSTEROIDSCURRENTSTARTEDChanged();
        partial void OnMEDCORTICOSTEROIDSCURRENTUSEChanging(string value);
        partial void OnMEDCORTICOSTEROIDSCURRENTUSEChanged();
        partial void OnMEDCORTICOSTEROIDSNEVERChanging(string value);
        partial void OnMEDCORTICOSTEROIDSNEVERChanged();
        partial void OnMEDCORTICOSTEROIDSPASTMEDChanging(string value);
        partial void OnMEDCORTICOSTEROIDSPASTMEDChanged();
        partial void OnMEDCORTICOSTEROIDSPASTSTARTEDChanging(string value);
        partial void OnMEDCORTICOSTEROIDSPASTSTARTEDChanged();
        partial void OnMEDCORTICOSTEROIDSPASTSTOPPEDChanging(string value);
        partial void OnMEDCORTICOSTEROIDSPASTSTOPPEDChanged();
        partial void OnMEDCORTICOSTEROIDSPASTUSEChanging(string value);
        partial void OnMEDCORTICOSTEROIDSPASTUSEChanged();
        partial void OnMEDCORTICOSTEROIDSRSTOPADVERSESEChanging(string value);
        partial void OnMEDCORTICOSTEROIDSRSTOPADVERSESEChanged();
        partial void OnMEDCORTICOSTEROIDSRSTOPINEFFECTIVEChanging(string value);
        partial void OnMEDCORTICOSTEROIDSRSTOPINEFFECTIVEChanged();
		#endregion

		/// <summary>
		/// No Name is given, so LINQ to SQL uses the member name MEDREBIFCURRENTNONVA as the column
		/// name. Storage names the backing field that LINQ to SQL reads and writes directly when it
		/// materializes or refreshes a row. Values coming from the database therefore skip this
		/// setter and raise no hooks or notifications; only assignments made by code pass through
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDREBIFCURRENTNONVA", DbType="VarChar(1)")]
		public string MEDREBIFCURRENTNONVA
		{
			// Returns the field as it stands: the loaded column text, a later assignment, or null
			// for a NULL column.
			get
			{
				return this._MEDREBIFCURRENTNONVA;
			}
			set
			{
				// The != operator on strings compares contents, so assigning a new string with the
				// same text, such as "A" over "A", leaves everything as is: no hooks and no
				// notifications. Null and the empty string are different values here, so replacing
				// null with "" counts as a change.
				if ((this._MEDREBIFCURRENTNONVA != value))
				{
					// Runs first so that an implementation can inspect both the stored value,
					// still unchanged in the field, and the proposed value passed in.
					this.OnMEDREBIFCURRENTNONVAChanging(value);
					// Must precede the write. For a class implementing INotifyPropertyChanging,
					// LINQ to SQL's change tracker captures the original values when
					// PropertyChanging is raised, so any notification sent here has to arrive
					// while the field still holds the old value.
					this.SendPropertyChanging();
					this._MEDREBIFCURRENTNONVA = value;
					// The string passed is the property name, which listeners such as data
					// bindings match against. It must be kept in step if the property is renamed,
					// because the compiler does not check a string literal.
					this.SendPropertyChanged("MEDREBIFCURRENTNONVA");
					// Runs last, after the field and both notifications, so an implementation sees
					// the new value through the property. An exception thrown here leaves the new
					// value in place.
					this.OnMEDREBIFCURRENTNONVAChanged();
				}
			}
		}
		
		/// <summary>
		/// DbType VarChar(1) describes a column of at most one character. The setter does no length
		/// check, so nothing in this property rejects a longer string such as "AB".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDREBIFCURRENTSTARTED", DbType="VarChar(1)")]
		public string MEDREBIFCURRENTSTARTED
		{
			get
			{
				return this._MEDREBIFCURRENTSTARTED;
			}
			set
			{
				// With the field at null, assigning null is a no-op because null != null is false.
				// Assigning null over a stored one-character value goes through the full sequence,
				// so clearing a column follows the same path as any other change.
				if ((this._MEDREBIFCURRENTSTARTED != value))
				{
					this.OnMEDREBIFCURRENTSTARTEDChanging(value);
					this.SendPropertyChanging();
					// The field is written only after SendPropertyChanging returns. If that call
					// throws, the old value stays and neither SendPropertyChanged nor the Changed
					// hook runs.
					this._MEDREBIFCURRENTSTARTED = value;
					this.SendPropertyChanged("MEDREBIFCURRENTSTARTED");
					this.OnMEDREBIFCURRENTSTARTEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDREBIFCURRENTUSE", DbType="VarChar(1)")]
		public string MEDREBIFCURRENTUSE
		{
			get
			{
				return this._MEDREBIFCURRENTUSE;
			}
			set
			{
				// Assigning the value the property already holds, such as setting
				// MEDREBIFCURRENTUSE to its own current value, skips the whole block. Repeated
				// assignments from a form or binding therefore trigger no hooks or notifications.
				if ((this._MEDREBIFCURRENTUSE != value))
				{
					this.OnMEDREBIFCURRENTUSEChanging(value);
					this.SendPropertyChanging();
					this._MEDREBIFCURRENTUSE = value;
					this.SendPropertyChanged("MEDREBIFCURRENTUSE");
					this.OnMEDREBIFCURRENTUSEChanged();
				}
			}
		}
		
		/// <summary>
		/// Adding a column by copying this block means renaming the Storage value, the field in the
		/// getter, comparison and assignment, the quoted name and both hooks. A missed rename still
		/// compiles but wires the new property to another column's field or notification.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDREBIFCURRENTVA", DbType="VarChar(1)")]
		public string MEDREBIFCURRENTVA
		{
			get
			{
				return this._MEDREBIFCURRENTVA;
			}
			set
			{
				if ((this._MEDREBIFCURRENTVA != value))
				{
					this.OnMEDREBIFCURRENTVAChanging(value);
					this.SendPropertyChanging();
					this._MEDREBIFCURRENTVA = value;
					this.SendPropertyChanged("MEDREBIFCURRENTVA");
					this.OnMEDREBIFCURRENTVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDREBIFPASTSTARTED", DbType="VarChar(1)")]
		public string MEDREBIFPASTSTARTED
		{
			get
			{
				return this._MEDREBIFPASTSTARTED;
			}
			set
			{
				if ((this._MEDREBIFPASTSTARTED != value))
				{
					this.OnMEDREBIFPASTSTARTEDChanging(value);
					this.SendPropertyChanging();
					this._MEDREBIFPASTSTARTED = value;
					this.SendPropertyChanged("MEDREBIFPASTSTARTED");
					this.OnMEDREBIFPASTSTARTEDChanged();
				}
			}
		}
		
		/// <summary>
		/// STARTED and STOPPED columns are typed VarChar(1) like the rest, so the setters store
		/// whatever single string they are given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDREBIFPASTSTOPPED", DbType="VarChar(1)")]
		public string MEDREBIFPASTSTOPPED
		{
			get
			{
				return this._MEDREBIFPASTSTOPPED;
			}
			set
			{
				// Both values compared here can be null: the field for a NULL column, and the
				// value when a caller clears the property. The string operator handles null on
				// either side without throwing.
				if ((this._MEDREBIFPASTSTOPPED != value))
				{
					this.OnMEDREBIFPASTSTOPPEDChanging(value);
					this.SendPropertyChanging();
					this._MEDREBIFPASTSTOPPED = value;
					this.SendPropertyChanged("MEDREBIFPASTSTOPPED");
					this.OnMEDREBIFPASTSTOPPEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDREBIFPASTUSE", DbType="VarChar(1)")]
		public string MEDREBIFPASTUSE
		{
			get
			{
				return this._MEDREBIFPASTUSE;
			}
			set
			{
				if ((this._MEDREBIFPASTUSE != value))
				{
					// An implementation of OnMEDREBIFPASTUSEChanging that assigns another property
					// starts that property's own full sequence before this one writes its field.
					// Notifications for the two properties then interleave.
					this.OnMEDREBIFPASTUSEChanging(value);
					this.SendPropertyChanging();
					this._MEDREBIFPASTUSE = value;
					this.SendPropertyChanged("MEDREBIFPASTUSE");
					this.OnMEDREBIFPASTUSEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDREBIFRSTOPADVERSESE", DbType="VarChar(1)")]
		public string MEDREBIFRSTOPADVERSESE
		{
			get
			{
				return this._MEDREBIFRSTOPADVERSESE;
			}
			set
			{
				if ((this._MEDREBIFRSTOPADVERSESE != value))
				{
					this.OnMEDREBIFRSTOPADVERSESEChanging(value);
					this.SendPropertyChanging();
					this._MEDREBIFRSTOPADVERSESE = value;
					this.SendPropertyChanged("MEDREBIFRSTOPADVERSESE");
					this.OnMEDREBIFRSTOPADVERSESEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDREBIFRSTOPMAXDOSE", DbType="VarChar(1)")]
		public string MEDREBIFRSTOPMAXDOSE
		{
			get
			{
				return this._MEDREBIFRSTOPMAXDOSE;
			}
			set
			{
				if ((this._MEDREBIFRSTOPMAXDOSE != value))
				{
					this.OnMEDREBIFRSTOPMAXDOSEChanging(value);
					this.SendPropertyChanging();
					this._MEDREBIFRSTOPMAXDOSE = value;
					this.SendPropertyChanged("MEDREBIFRSTOPMAXDOSE");
					// The Changed hook takes no argument, so an implementation reads the new value
					// back through the property or field.
					this.OnMEDREBIFRSTOPMAXDOSEChanged();
				}
			}
		}
		
		/// <summary>
		/// Name overrides the column name because the database column
		/// [MEDRITUXIMABCURRENTDOSES&gt;36] contains '&gt;', which a C# identifier cannot, and the
		/// property replaces it with '_'. The square brackets quote the identifier for SQL Server,
		/// so the '&gt;' is not read as an operator in generated SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDRITUXIMABCURRENTDOSES>36]", Storage="_MEDRITUXIMABCURRENTDOSES_36", DbType="VarChar(1)")]
		public string MEDRITUXIMABCURRENTDOSES_36
		{
			get
			{
				return this._MEDRITUXIMABCURRENTDOSES_36;
			}
			set
			{
				if ((this._MEDRITUXIMABCURRENTDOSES_36 != value))
				{
					this.OnMEDRITUXIMABCURRENTDOSES_36Changing(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABCURRENTDOSES_36 = value;
					// The notification carries the C# name MEDRITUXIMABCURRENTDOSES_36, not the
					// bracketed column name, so listeners bound to the property match on the
					// underscore form.
					this.SendPropertyChanged("MEDRITUXIMABCURRENTDOSES_36");
					this.OnMEDRITUXIMABCURRENTDOSES_36Changed();
				}
			}
		}
		
		/// <summary>
		/// Here '-' is the character a C# name cannot hold, so column
		/// [MEDRITUXIMABCURRENTDOSES13-24] becomes property MEDRITUXIMABCURRENTDOSES13_24. Renaming
		/// the property leaves the column mapping intact as long as Name stays, but Storage must
		/// keep naming the real field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDRITUXIMABCURRENTDOSES13-24]", Storage="_MEDRITUXIMABCURRENTDOSES13_24", DbType="VarChar(1)")]
		public string MEDRITUXIMABCURRENTDOSES13_24
		{
			get
			{
				return this._MEDRITUXIMABCURRENTDOSES13_24;
			}
			set
			{
				if ((this._MEDRITUXIMABCURRENTDOSES13_24 != value))
				{
					this.OnMEDRITUXIMABCURRENTDOSES13_24Changing(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABCURRENTDOSES13_24 = value;
					this.SendPropertyChanged("MEDRITUXIMABCURRENTDOSES13_24");
					this.OnMEDRITUXIMABCURRENTDOSES13_24Changed();
				}
			}
		}
		
		/// <summary>
		/// Same bracketed mapping: [MEDRITUXIMABCURRENTDOSES25-36] maps to
		/// MEDRITUXIMABCURRENTDOSES25_36. Without the Name entry, LINQ to SQL would look for a
		/// column literally called MEDRITUXIMABCURRENTDOSES25_36.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDRITUXIMABCURRENTDOSES25-36]", Storage="_MEDRITUXIMABCURRENTDOSES25_36", DbType="VarChar(1)")]
		public string MEDRITUXIMABCURRENTDOSES25_36
		{
			get
			{
				return this._MEDRITUXIMABCURRENTDOSES25_36;
			}
			set
			{
				if ((this._MEDRITUXIMABCURRENTDOSES25_36 != value))
				{
					this.OnMEDRITUXIMABCURRENTDOSES25_36Changing(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABCURRENTDOSES25_36 = value;
					this.SendPropertyChanged("MEDRITUXIMABCURRENTDOSES25_36");
					this.OnMEDRITUXIMABCURRENTDOSES25_36Changed();
				}
			}
		}
		
		/// <summary>
		/// Unlike its bracketed neighbours, this column name is a plain identifier, so no Name is
		/// needed and the column is MEDRITUXIMABCURRENTDOSESTAKEN.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABCURRENTDOSESTAKEN", DbType="VarChar(1)")]
		public string MEDRITUXIMABCURRENTDOSESTAKEN
		{
			get
			{
				return this._MEDRITUXIMABCURRENTDOSESTAKEN;
			}
			set
			{
				if ((this._MEDRITUXIMABCURRENTDOSESTAKEN != value))
				{
					this.OnMEDRITUXIMABCURRENTDOSESTAKENChanging(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABCURRENTDOSESTAKEN = value;
					this.SendPropertyChanged("MEDRITUXIMABCURRENTDOSESTAKEN");
					this.OnMEDRITUXIMABCURRENTDOSESTAKENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABCURRENTNONVA", DbType="VarChar(1)")]
		public string MEDRITUXIMABCURRENTNONVA
		{
			get
			{
				return this._MEDRITUXIMABCURRENTNONVA;
			}
			set
			{
				if ((this._MEDRITUXIMABCURRENTNONVA != value))
				{
					// The Changing hook gets the value as passed, with no trimming or case change.
					// A caller passing "y" to MEDRITUXIMABCURRENTNONVA and one passing "Y"
					// therefore store different values.
					this.OnMEDRITUXIMABCURRENTNONVAChanging(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABCURRENTNONVA = value;
					this.SendPropertyChanged("MEDRITUXIMABCURRENTNONVA");
					this.OnMEDRITUXIMABCURRENTNONVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABCURRENTSTARTED", DbType="VarChar(1)")]
		public string MEDRITUXIMABCURRENTSTARTED
		{
			get
			{
				return this._MEDRITUXIMABCURRENTSTARTED;
			}
			set
			{
				if ((this._MEDRITUXIMABCURRENTSTARTED != value))
				{
					this.OnMEDRITUXIMABCURRENTSTARTEDChanging(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABCURRENTSTARTED = value;
					this.SendPropertyChanged("MEDRITUXIMABCURRENTSTARTED");
					this.OnMEDRITUXIMABCURRENTSTARTEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABCURRENTUSE", DbType="VarChar(1)")]
		public string MEDRITUXIMABCURRENTUSE
		{
			get
			{
				return this._MEDRITUXIMABCURRENTUSE;
			}
			set
			{
				if ((this._MEDRITUXIMABCURRENTUSE != value))
				{
					this.OnMEDRITUXIMABCURRENTUSEChanging(value);
					this.SendPropertyChanging();
					// This is the only write to _MEDRITUXIMABCURRENTUSE in the property, and the
					// getter never modifies the field, so reads have no side effects.
					this._MEDRITUXIMABCURRENTUSE = value;
					this.SendPropertyChanged("MEDRITUXIMABCURRENTUSE");
					this.OnMEDRITUXIMABCURRENTUSEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABCURRENTVA", DbType="VarChar(1)")]
		public string MEDRITUXIMABCURRENTVA
		{
			get
			{
				return this._MEDRITUXIMABCURRENTVA;
			}
			set
			{
				if ((this._MEDRITUXIMABCURRENTVA != value))
				{
					this.OnMEDRITUXIMABCURRENTVAChanging(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABCURRENTVA = value;
					this.SendPropertyChanged("MEDRITUXIMABCURRENTVA");
					this.OnMEDRITUXIMABCURRENTVAChanged();
				}
			}
		}
		
		/// <summary>
		/// The PAST counterpart of MEDRITUXIMABCURRENTDOSESTAKEN, mapped by member name without
		/// brackets.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABPASTDOSESTAKEN", DbType="VarChar(1)")]
		public string MEDRITUXIMABPASTDOSESTAKEN
		{
			get
			{
				return this._MEDRITUXIMABPASTDOSESTAKEN;
			}
			set
			{
				if ((this._MEDRITUXIMABPASTDOSESTAKEN != value))
				{
					this.OnMEDRITUXIMABPASTDOSESTAKENChanging(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABPASTDOSESTAKEN = value;
					this.SendPropertyChanged("MEDRITUXIMABPASTDOSESTAKEN");
					this.OnMEDRITUXIMABPASTDOSESTAKENChanged();
				}
			}
		}
		
		/// <summary>
		/// Column [MEDRITUXIMABPASTDOSESTAKEN&gt;36] is bracketed for the same '&gt;' reason as its
		/// CURRENT counterpart, giving property MEDRITUXIMABPASTDOSESTAKEN_36.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDRITUXIMABPASTDOSESTAKEN>36]", Storage="_MEDRITUXIMABPASTDOSESTAKEN_36", DbType="VarChar(1)")]
		public string MEDRITUXIMABPASTDOSESTAKEN_36
		{
			get
			{
				return this._MEDRITUXIMABPASTDOSESTAKEN_36;
			}
			set
			{
				if ((this._MEDRITUXIMABPASTDOSESTAKEN_36 != value))
				{
					this.OnMEDRITUXIMABPASTDOSESTAKEN_36Changing(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABPASTDOSESTAKEN_36 = value;
					this.SendPropertyChanged("MEDRITUXIMABPASTDOSESTAKEN_36");
					this.OnMEDRITUXIMABPASTDOSESTAKEN_36Changed();
				}
			}
		}
		
		/// <summary>
		/// Column [MEDRITUXIMABPASTDOSESTAKEN13-24] maps to property
		/// MEDRITUXIMABPASTDOSESTAKEN13_24, with '-' again turned into '_'.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDRITUXIMABPASTDOSESTAKEN13-24]", Storage="_MEDRITUXIMABPASTDOSESTAKEN13_24", DbType="VarChar(1)")]
		public string MEDRITUXIMABPASTDOSESTAKEN13_24
		{
			get
			{
				return this._MEDRITUXIMABPASTDOSESTAKEN13_24;
			}
			set
			{
				if ((this._MEDRITUXIMABPASTDOSESTAKEN13_24 != value))
				{
					this.OnMEDRITUXIMABPASTDOSESTAKEN13_24Changing(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABPASTDOSESTAKEN13_24 = value;
					this.SendPropertyChanged("MEDRITUXIMABPASTDOSESTAKEN13_24");
					this.OnMEDRITUXIMABPASTDOSESTAKEN13_24Changed();
				}
			}
		}
		
		/// <summary>
		/// Last of the six bracketed mappings: [MEDRITUXIMABPASTDOSESTAKEN25-36] maps to
		/// MEDRITUXIMABPASTDOSESTAKEN25_36.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[MEDRITUXIMABPASTDOSESTAKEN25-36]", Storage="_MEDRITUXIMABPASTDOSESTAKEN25_36", DbType="VarChar(1)")]
		public string MEDRITUXIMABPASTDOSESTAKEN25_36
		{
			get
			{
				return this._MEDRITUXIMABPASTDOSESTAKEN25_36;
			}
			set
			{
				if ((this._MEDRITUXIMABPASTDOSESTAKEN25_36 != value))
				{
					this.OnMEDRITUXIMABPASTDOSESTAKEN25_36Changing(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABPASTDOSESTAKEN25_36 = value;
					// The notification uses the underscore name, so code listening for the
					// bracketed column spelling would never match it.
					this.SendPropertyChanged("MEDRITUXIMABPASTDOSESTAKEN25_36");
					this.OnMEDRITUXIMABPASTDOSESTAKEN25_36Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABPASTSTARTED", DbType="VarChar(1)")]
		public string MEDRITUXIMABPASTSTARTED
		{
			get
			{
				return this._MEDRITUXIMABPASTSTARTED;
			}
			set
			{
				if ((this._MEDRITUXIMABPASTSTARTED != value))
				{
					this.OnMEDRITUXIMABPASTSTARTEDChanging(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABPASTSTARTED = value;
					this.SendPropertyChanged("MEDRITUXIMABPASTSTARTED");
					this.OnMEDRITUXIMABPASTSTARTEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABPASTSTOPPED", DbType="VarChar(1)")]
		public string MEDRITUXIMABPASTSTOPPED
		{
			get
			{
				return this._MEDRITUXIMABPASTSTOPPED;
			}
			set
			{
				// The getter and this comparison read the same field, so a value written into it
				// through Storage during a load becomes the baseline for this check.
				if ((this._MEDRITUXIMABPASTSTOPPED != value))
				{
					this.OnMEDRITUXIMABPASTSTOPPEDChanging(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABPASTSTOPPED = value;
					this.SendPropertyChanged("MEDRITUXIMABPASTSTOPPED");
					this.OnMEDRITUXIMABPASTSTOPPEDChanged();
				}
			}
		}
		
		/// <summary>
		/// MEDRITUXIMABPASTUSE and MEDRITUXIMABCURRENTUSE are independent columns; setting one
		/// never touches the other's field or hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABPASTUSE", DbType="VarChar(1)")]
		public string MEDRITUXIMABPASTUSE
		{
			get
			{
				return this._MEDRITUXIMABPASTUSE;
			}
			set
			{
				if ((this._MEDRITUXIMABPASTUSE != value))
				{
					this.OnMEDRITUXIMABPASTUSEChanging(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABPASTUSE = value;
					this.SendPropertyChanged("MEDRITUXIMABPASTUSE");
					this.OnMEDRITUXIMABPASTUSEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDRITUXIMABRSTOPADVERSESE", DbType="VarChar(1)")]
		public string MEDRITUXIMABRSTOPADVERSESE
		{
			get
			{
				return this._MEDRITUXIMABRSTOPADVERSESE;
			}
			set
			{
				if ((this._MEDRITUXIMABRSTOPADVERSESE != value))
				{
					this.OnMEDRITUXIMABRSTOPADVERSESEChanging(value);
					this.SendPropertyChanging();
					this._MEDRITUXIMABRSTOPADVERSESE = value;
					this.SendPropertyChanged("MEDRITUXIMABRSTOPADVERSESE");
					this.OnMEDRITUXIMABRSTOPADVERSESEChanged();
				}
			}
		}
		
		/// <summary>
		/// Column names in this group keep mixed case. Because no Name is set, the name is taken
		/// verbatim from the member name MEDMethylpredPOCUNONVA.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredPOCUNONVA", DbType="VarChar(1)")]
		public string MEDMethylpredPOCUNONVA
		{
			get
			{
				return this._MEDMethylpredPOCUNONVA;
			}
			set
			{
				if ((this._MEDMethylpredPOCUNONVA != value))
				{
					this.OnMEDMethylpredPOCUNONVAChanging(value);
					this.SendPropertyChanging();
					this._MEDMethylpredPOCUNONVA = value;
					this.SendPropertyChanged("MEDMethylpredPOCUNONVA");
					this.OnMEDMethylpredPOCUNONVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredPOCUSCHEDULEOTHER", DbType="VarChar(1)")]
		public string MEDMethylpredPOCUSCHEDULEOTHER
		{
			get
			{
				return this._MEDMethylpredPOCUSCHEDULEOTHER;
			}
			set
			{
				if ((this._MEDMethylpredPOCUSCHEDULEOTHER != value))
				{
					// MEDMethylpredPOCUSCHEDULEOTHER and MEDMethylpredPOPUSCHEDULEOTHER differ by
					// one letter. Each setter calls only its own hooks and notification, so
					// assigning the wrong one changes a different column without any error.
					this.OnMEDMethylpredPOCUSCHEDULEOTHERChanging(value);
					this.SendPropertyChanging();
					this._MEDMethylpredPOCUSCHEDULEOTHER = value;
					this.SendPropertyChanged("MEDMethylpredPOCUSCHEDULEOTHER");
					this.OnMEDMethylpredPOCUSCHEDULEOTHERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredPOCUSTARTED", DbType="VarChar(1)")]
		public string MEDMethylpredPOCUSTARTED
		{
			get
			{
				return this._MEDMethylpredPOCUSTARTED;
			}
			set
			{
				if ((this._MEDMethylpredPOCUSTARTED != value))
				{
					this.OnMEDMethylpredPOCUSTARTEDChanging(value);
					this.SendPropertyChanging();
					this._MEDMethylpredPOCUSTARTED = value;
					this.SendPropertyChanged("MEDMethylpredPOCUSTARTED");
					this.OnMEDMethylpredPOCUSTARTEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredPOCUVA", DbType="VarChar(1)")]
		public string MEDMethylpredPOCUVA
		{
			get
			{
				return this._MEDMethylpredPOCUVA;
			}
			set
			{
				if ((this._MEDMethylpredPOCUVA != value))
				{
					this.OnMEDMethylpredPOCUVAChanging(value);
					this.SendPropertyChanging();
					this._MEDMethylpredPOCUVA = value;
					this.SendPropertyChanged("MEDMethylpredPOCUVA");
					this.OnMEDMethylpredPOCUVAChanged();
				}
			}
		}
		
		/// <summary>
		/// POCURRENTUSE sits beside the shorter POCU names but is mapped the same way, to the
		/// column MEDMethylpredPOCURRENTUSE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredPOCURRENTUSE", DbType="VarChar(1)")]
		public string MEDMethylpredPOCURRENTUSE
		{
			get
			{
				return this._MEDMethylpredPOCURRENTUSE;
			}
			set
			{
				if ((this._MEDMethylpredPOCURRENTUSE != value))
				{
					// The hook runs before the notification pair and the write, so an
					// implementation of OnMEDMethylpredPOCURRENTUSEChanging that reads
					// MEDMethylpredPOCURRENTUSE gets the old value.
					this.OnMEDMethylpredPOCURRENTUSEChanging(value);
					this.SendPropertyChanging();
					this._MEDMethylpredPOCURRENTUSE = value;
					this.SendPropertyChanged("MEDMethylpredPOCURRENTUSE");
					this.OnMEDMethylpredPOCURRENTUSEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredPOPASTUSE", DbType="VarChar(1)")]
		public string MEDMethylpredPOPASTUSE
		{
			get
			{
				return this._MEDMethylpredPOPASTUSE;
			}
			set
			{
				if ((this._MEDMethylpredPOPASTUSE != value))
				{
					this.OnMEDMethylpredPOPASTUSEChanging(value);
					this.SendPropertyChanging();
					this._MEDMethylpredPOPASTUSE = value;
					this.SendPropertyChanged("MEDMethylpredPOPASTUSE");
					this.OnMEDMethylpredPOPASTUSEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredPOPUSCHEDULEOTHER", DbType="VarChar(1)")]
		public string MEDMethylpredPOPUSCHEDULEOTHER
		{
			get
			{
				return this._MEDMethylpredPOPUSCHEDULEOTHER;
			}
			set
			{
				if ((this._MEDMethylpredPOPUSCHEDULEOTHER != value))
				{
					this.OnMEDMethylpredPOPUSCHEDULEOTHERChanging(value);
					this.SendPropertyChanging();
					this._MEDMethylpredPOPUSCHEDULEOTHER = value;
					this.SendPropertyChanged("MEDMethylpredPOPUSCHEDULEOTHER");
					this.OnMEDMethylpredPOPUSCHEDULEOTHERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDMethylpredPOPUSTOPPED", DbType="VarChar(1)")]
		public string MEDMethylpredPOPUSTOPPED
		{
			get
			{
				return this._MEDMethylpredPOPUSTOPPED;
			}
			set
			{
				if ((this._MEDMethylpredPOPUSTOPPED != value))
				{
					this.OnMEDMethylpredPOPUSTOPPEDChanging(value);
					this.SendPropertyChanging();
					this._MEDMethylpredPOPUSTOPPED = value;
					this.SendPropertyChanged("MEDMethylpredPOPUSTOPPED");
					this.OnMEDMethylpredPOPUSTOPPEDChanged();
				}
			}
		}
		
		/// <summary>
		/// Column names in this group are spelled DIMETHYLFUMERATE. Since Name is absent, that
		/// spelling must match the database column exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATECURRENTSTARTED", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATECURRENTSTARTED
		{
			get
			{
				return this._MEDDIMETHYLFUMERATECURRENTSTARTED;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATECURRENTSTARTED != value))
				{
					this.OnMEDDIMETHYLFUMERATECURRENTSTARTEDChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATECURRENTSTARTED = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATECURRENTSTARTED");
					this.OnMEDDIMETHYLFUMERATECURRENTSTARTEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATECURRENTUSE", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATECURRENTUSE
		{
			get
			{
				return this._MEDDIMETHYLFUMERATECURRENTUSE;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATECURRENTUSE != value))
				{
					this.OnMEDDIMETHYLFUMERATECURRENTUSEChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATECURRENTUSE = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATECURRENTUSE");
					this.OnMEDDIMETHYLFUMERATECURRENTUSEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATECURRENTVA", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATECURRENTVA
		{
			get
			{
				return this._MEDDIMETHYLFUMERATECURRENTVA;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATECURRENTVA != value))
				{
					this.OnMEDDIMETHYLFUMERATECURRENTVAChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATECURRENTVA = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATECURRENTVA");
					this.OnMEDDIMETHYLFUMERATECURRENTVAChanged();
				}
			}
		}
		
		/// <summary>
		/// NEVER is stored as its own one-character column, independent of the CURRENT and PAST
		/// columns. Nothing in these setters clears or checks the other columns when it changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATENEVER", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATENEVER
		{
			get
			{
				return this._MEDDIMETHYLFUMERATENEVER;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATENEVER != value))
				{
					this.OnMEDDIMETHYLFUMERATENEVERChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATENEVER = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATENEVER");
					this.OnMEDDIMETHYLFUMERATENEVERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATEPASTNONVA", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATEPASTNONVA
		{
			get
			{
				return this._MEDDIMETHYLFUMERATEPASTNONVA;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATEPASTNONVA != value))
				{
					this.OnMEDDIMETHYLFUMERATEPASTNONVAChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATEPASTNONVA = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATEPASTNONVA");
					this.OnMEDDIMETHYLFUMERATEPASTNONVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATEPASTSTARTED", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATEPASTSTARTED
		{
			get
			{
				return this._MEDDIMETHYLFUMERATEPASTSTARTED;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATEPASTSTARTED != value))
				{
					this.OnMEDDIMETHYLFUMERATEPASTSTARTEDChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATEPASTSTARTED = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATEPASTSTARTED");
					this.OnMEDDIMETHYLFUMERATEPASTSTARTEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATEPASTSTOPPED", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATEPASTSTOPPED
		{
			get
			{
				return this._MEDDIMETHYLFUMERATEPASTSTOPPED;
			}
			set
			{
				// Replacing the stored value with null goes through this branch, since null
				// differs from any string, and clears the column in memory.
				if ((this._MEDDIMETHYLFUMERATEPASTSTOPPED != value))
				{
					this.OnMEDDIMETHYLFUMERATEPASTSTOPPEDChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATEPASTSTOPPED = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATEPASTSTOPPED");
					this.OnMEDDIMETHYLFUMERATEPASTSTOPPEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATEPASTUSE", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATEPASTUSE
		{
			get
			{
				return this._MEDDIMETHYLFUMERATEPASTUSE;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATEPASTUSE != value))
				{
					this.OnMEDDIMETHYLFUMERATEPASTUSEChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATEPASTUSE = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATEPASTUSE");
					this.OnMEDDIMETHYLFUMERATEPASTUSEChanged();
				}
			}
		}
		
		/// <summary>
		/// PASTVA and PASTNONVA are two separate columns with separate hooks; setting one has no
		/// effect on the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATEPASTVA", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATEPASTVA
		{
			get
			{
				return this._MEDDIMETHYLFUMERATEPASTVA;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATEPASTVA != value))
				{
					this.OnMEDDIMETHYLFUMERATEPASTVAChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATEPASTVA = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATEPASTVA");
					this.OnMEDDIMETHYLFUMERATEPASTVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATERSTOPADVERSESE", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATERSTOPADVERSESE
		{
			get
			{
				return this._MEDDIMETHYLFUMERATERSTOPADVERSESE;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATERSTOPADVERSESE != value))
				{
					this.OnMEDDIMETHYLFUMERATERSTOPADVERSESEChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATERSTOPADVERSESE = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATERSTOPADVERSESE");
					this.OnMEDDIMETHYLFUMERATERSTOPADVERSESEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATERSTOPINEFFECT", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATERSTOPINEFFECT
		{
			get
			{
				return this._MEDDIMETHYLFUMERATERSTOPINEFFECT;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATERSTOPINEFFECT != value))
				{
					this.OnMEDDIMETHYLFUMERATERSTOPINEFFECTChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATERSTOPINEFFECT = value;
					// SendPropertyChanged runs only after the field is written, so any handler
					// reached through it reads the new value of MEDDIMETHYLFUMERATERSTOPINEFFECT.
					this.SendPropertyChanged("MEDDIMETHYLFUMERATERSTOPINEFFECT");
					this.OnMEDDIMETHYLFUMERATERSTOPINEFFECTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDIMETHYLFUMERATERSTOPINTOLERANT", DbType="VarChar(1)")]
		public string MEDDIMETHYLFUMERATERSTOPINTOLERANT
		{
			get
			{
				return this._MEDDIMETHYLFUMERATERSTOPINTOLERANT;
			}
			set
			{
				if ((this._MEDDIMETHYLFUMERATERSTOPINTOLERANT != value))
				{
					this.OnMEDDIMETHYLFUMERATERSTOPINTOLERANTChanging(value);
					this.SendPropertyChanging();
					this._MEDDIMETHYLFUMERATERSTOPINTOLERANT = value;
					this.SendPropertyChanged("MEDDIMETHYLFUMERATERSTOPINTOLERANT");
					this.OnMEDDIMETHYLFUMERATERSTOPINTOLERANTChanged();
				}
			}
		}
		
		/// <summary>
		/// The CORTICOSTEROIDS group maps through member names like the others, so
		/// MEDCORTICOSTEROIDSCURRENTMED is the column name used in generated SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSCURRENTMED", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSCURRENTMED
		{
			get
			{
				return this._MEDCORTICOSTEROIDSCURRENTMED;
			}
			set
			{
				if ((this._MEDCORTICOSTEROIDSCURRENTMED != value))
				{
					this.OnMEDCORTICOSTEROIDSCURRENTMEDChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSCURRENTMED = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSCURRENTMED");
					this.OnMEDCORTICOSTEROIDSCURRENTMEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSCURRENTSTARTED", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSCURRENTSTARTED
		{
			get
			{
				return this._MEDCORTICOSTEROIDSCURRENTSTARTED;
			}
			set
			{
				if ((this._MEDCORTICOSTEROIDSCURRENTSTARTED != value))
				{
					this.OnMEDCORTICOSTEROIDSCURRENTSTARTEDChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSCURRENTSTARTED = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSCURRENTSTARTED");
					this.OnMEDCORTICOSTEROIDSCURRENTSTARTEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSCURRENTUSE", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSCURRENTUSE
		{
			get
			{
				return this._MEDCORTICOSTEROIDSCURRENTUSE;
			}
			set
			{
				if ((this._MEDCORTICOSTEROIDSCURRENTUSE != value))
				{
					this.OnMEDCORTICOSTEROIDSCURRENTUSEChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSCURRENTUSE = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSCURRENTUSE");
					this.OnMEDCORTICOSTEROIDSCURRENTUSEChanged();
				}
			}
		}
		
		/// <summary>
		/// Like MEDDIMETHYLFUMERATENEVER, this column is set independently of the CURRENT and PAST
		/// columns of its group; the setter changes only _MEDCORTICOSTEROIDSNEVER.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSNEVER", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSNEVER
		{
			get
			{
				return this._MEDCORTICOSTEROIDSNEVER;
			}
			set
			{
				if ((this._MEDCORTICOSTEROIDSNEVER != value))
				{
					this.OnMEDCORTICOSTEROIDSNEVERChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSNEVER = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSNEVER");
					this.OnMEDCORTICOSTEROIDSNEVERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSPASTMED", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSPASTMED
		{
			get
			{
				return this._MEDCORTICOSTEROIDSPASTMED;
			}
			set
			{
				if ((this._MEDCORTICOSTEROIDSPASTMED != value))
				{
					this.OnMEDCORTICOSTEROIDSPASTMEDChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSPASTMED = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSPASTMED");
					this.OnMEDCORTICOSTEROIDSPASTMEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSPASTSTARTED", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSPASTSTARTED
		{
			get
			{
				return this._MEDCORTICOSTEROIDSPASTSTARTED;
			}
			set
			{
				if ((this._MEDCORTICOSTEROIDSPASTSTARTED != value))
				{
					this.OnMEDCORTICOSTEROIDSPASTSTARTEDChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSPASTSTARTED = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSPASTSTARTED");
					this.OnMEDCORTICOSTEROIDSPASTSTARTEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSPASTSTOPPED", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSPASTSTOPPED
		{
			get
			{
				return this._MEDCORTICOSTEROIDSPASTSTOPPED;
			}
			set
			{
				// A value of "" and a value of null both fit the VarChar(1) limit but are distinct
				// here, so switching between them triggers the full sequence.
				if ((this._MEDCORTICOSTEROIDSPASTSTOPPED != value))
				{
					this.OnMEDCORTICOSTEROIDSPASTSTOPPEDChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSPASTSTOPPED = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSPASTSTOPPED");
					this.OnMEDCORTICOSTEROIDSPASTSTOPPEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSPASTUSE", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSPASTUSE
		{
			get
			{
				return this._MEDCORTICOSTEROIDSPASTUSE;
			}
			set
			{
				if ((this._MEDCORTICOSTEROIDSPASTUSE != value))
				{
					this.OnMEDCORTICOSTEROIDSPASTUSEChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSPASTUSE = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSPASTUSE");
					this.OnMEDCORTICOSTEROIDSPASTUSEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSRSTOPADVERSESE", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSRSTOPADVERSESE
		{
			get
			{
				return this._MEDCORTICOSTEROIDSRSTOPADVERSESE;
			}
			set
			{
				// An unchanged value ends here, so a form that writes every column on save raises
				// notifications only for the ones actually edited.
				if ((this._MEDCORTICOSTEROIDSRSTOPADVERSESE != value))
				{
					this.OnMEDCORTICOSTEROIDSRSTOPADVERSESEChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSRSTOPADVERSESE = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSRSTOPADVERSESE");
					this.OnMEDCORTICOSTEROIDSRSTOPADVERSESEChanged();
				}
			}
		}
		
		/// <summary>
		/// This group uses RSTOPINEFFECTIVE where the DIMETHYLFUMERATE group uses RSTOPINEFFECT.
		/// Each spelling must match its own database column, since both are mapped by member name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCORTICOSTEROIDSRSTOPINEFFECTIVE", DbType="VarChar(1)")]
		public string MEDCORTICOSTEROIDSRSTOPINEFFECTIVE
		{
			get
			{
				return this._MEDCORTICOSTEROIDSRSTOPINEFFECTIVE;
			}
			set
			{
				if ((this._MEDCORTICOSTEROIDSRSTOPINEFFECTIVE != value))
				{
					this.OnMEDCORTICOSTEROIDSRSTOPINEFFECTIVEChanging(value);
					this.SendPropertyChanging();
					this._MEDCORTICOSTEROIDSRSTOPINEFFECTIVE = value;
					this.SendPropertyChanged("MEDCORTICOSTEROIDSRSTOPINEFFECTIVE");
					// This is the last step of the sequence for the final column. After it
					// returns, the property, field and notifications all agree on the new value.
					this.OnMEDCORTICOSTEROIDSRSTOPINEFFECTIVEChanged();
				}
			}
		}

    }
#pragma warning restore 1591
