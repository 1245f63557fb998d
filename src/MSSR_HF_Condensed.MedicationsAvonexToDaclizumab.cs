/*
 * Maps one row's medication columns onto properties of the partial entity class MSSR_HF_Condensed
 * for LINQ to SQL. Each column is a one-character string, except for a nullable integer template
 * id. Every property returns the private field named by its attribute's Storage, so LINQ to SQL
 * can fill that field directly when it loads a row without running the setter. A setter acts only
 * on a real change: it raises the changing notice, stores the value, then raises the changed
 * notice under the property's name. Most setters also call a pair of per-property hooks, one
 * before and one after that sequence. The notify helpers are shared by every property here, so
 * each one follows the same order of calls.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

public partial class MSSR_HF_Condensed : INotifyPropertyChanging, INotifyPropertyChanged
{
    
    /// <summary>
    /// The VarChar(1) limit belongs to the column, not to the setter. Any string is accepted here
    /// and held in memory until the row is written back, including null, an empty string or longer
    /// text.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedPrednisonePOPastMonthly", DbType="VarChar(1)")]
    public string MedPrednisonePOPastMonthly
    {
        // Returns the backing field as it is, so a NULL column reads back as null. On load LINQ to
        // SQL writes that field directly through Storage, so values read from the database raise
        // no notices and call no hooks.
        get
        {
            return this._MedPrednisonePOPastMonthly;
        }
        set
        {
            // String inequality compares content ordinally and is case-sensitive. Assigning "Y"
            // over "Y" does nothing, but "y" over "Y" is a change, and so is null over an empty
            // string. Each of those changes runs the full sequence below.
            if ((this._MedPrednisonePOPastMonthly != value))
            {
                // The hook gets the incoming value while the field still holds the old one, so it
                // can compare the two. It runs before any notice goes out.
                this.OnMedPrednisonePOPastMonthlyChanging(value);
                // The changing notice must come before the assignment, so that
                // INotifyPropertyChanging listeners see the object while the old value is still in
                // place.
                this.SendPropertyChanging();
                this._MedPrednisonePOPastMonthly = value;
                // This literal must match the property name exactly, because listeners match
                // notices by that string. If the property were renamed without it, listeners would
                // keep watching a name that never fires.
                this.SendPropertyChanged("MedPrednisonePOPastMonthly");
                // Runs last, after the new value is stored and the changed notice has gone out, so
                // anything it reads already sees the update.
                this.OnMedPrednisonePOPastMonthlyChanged();
            }
        }
    }

    /// <summary>
    /// The column holds an integer that may be NULL. The nullable property type lets a missing id
    /// round-trip as null instead of being forced to 0.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URFTemplateID", DbType="Int")]
    public System.Nullable<int> URFTemplateID 
    {
        get
        {
            // Yields null whenever the loaded column was NULL; callers have to check HasValue
            // before treating the result as a number.
            return this._URFTemplateID;
        }
        set
        {
            // Lifted comparison on Nullable<int>: 5 to 5 and null to null are no change, while
            // null to 0 and 0 to null both are. So clearing the id from 0 still raises both
            // notices and both hooks.
            if ((this._URFTemplateID != value))
            {
                // Unlike the string hooks, this one receives an int? and so can be handed null.
                this.OnURFTemplateIDChanging(value);
                this.SendPropertyChanging();
                this._URFTemplateID = value;
                // The notice carries the property name, not the name of the backing field or the
                // column.
                this.SendPropertyChanged("URFTemplateID");
                this.OnURFTemplateIDChanged();
            }
        }
    }
    #region Medication Field Mapping
    /// <summary>
    /// In this region each drug has properties named with CURRENT, PAST and RSTOP. The CURRENT and
    /// RSTOP setters call their own before and after hooks, while the PAST setters only raise the
    /// two notices. No Name is given here, so this maps to a column of the same name as the
    /// property.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXCURRENTDOSESTAKEN", DbType="VarChar(1)")]
    public string MEDAVONEXCURRENTDOSESTAKEN
    {
        // The getter supplies no default, so an unanswered field reads as whatever the field
        // holds, null for a NULL column.
        get
        {
            return this._MEDAVONEXCURRENTDOSESTAKEN;
        }
        set
        {
            // The same guard as elsewhere: only a differing string passes, so assigning the
            // current value again causes no notices and no hook calls.
            if ((this._MEDAVONEXCURRENTDOSESTAKEN != value))
            {
                // Hooks run only after the guard, so each hook sees genuine changes only and never
                // a repeat of the stored value.
                this.OnMEDAVONEXCURRENTDOSESTAKENChanging(value);
                this.SendPropertyChanging();
                this._MEDAVONEXCURRENTDOSESTAKEN = value;
                this.SendPropertyChanged("MEDAVONEXCURRENTDOSESTAKEN");
                this.OnMEDAVONEXCURRENTDOSESTAKENChanged();
            }
        }
    }
    /// <summary>
    /// With no Name argument, LINQ to SQL takes the column name from the property name. Renaming
    /// MEDAVONEXCURRENTNONVA would therefore also change which column it reads and writes.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXCURRENTNONVA", DbType="VarChar(1)")]
    public string MEDAVONEXCURRENTNONVA
    {
        get
        {
            return this._MEDAVONEXCURRENTNONVA;
        }
        set
        {
            // A null arriving while the field already holds null is no change and skips everything
            // below.
            if ((this._MEDAVONEXCURRENTNONVA != value))
            {
                this.OnMEDAVONEXCURRENTNONVAChanging(value);
                this.SendPropertyChanging();
                this._MEDAVONEXCURRENTNONVA = value;
                this.SendPropertyChanged("MEDAVONEXCURRENTNONVA");
                this.OnMEDAVONEXCURRENTNONVAChanged();
            }
        }
    }
    
    /// <summary>
    /// Same five-step setter: before hook, changing notice, store, changed notice, after hook. The
    /// hook names carry the property name, so each property has its own pair.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXCURRENTSTARTED", DbType="VarChar(1)")]
    public string MEDAVONEXCURRENTSTARTED
    {
        get
        {
            return this._MEDAVONEXCURRENTSTARTED;
        }
        set
        {
            // Comparison is against this property's own field only; sibling Avonex fields are
            // neither read nor changed here.
            if ((this._MEDAVONEXCURRENTSTARTED != value))
            {
                this.OnMEDAVONEXCURRENTSTARTEDChanging(value);
                this.SendPropertyChanging();
                this._MEDAVONEXCURRENTSTARTED = value;
                this.SendPropertyChanged("MEDAVONEXCURRENTSTARTED");
                this.OnMEDAVONEXCURRENTSTARTEDChanged();
            }
        }
    }
    
    /// <summary>
    /// Accepts any code the one-character column allows; the setter does not limit which characters
    /// are valid.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXCURRENTUSE", DbType="VarChar(1)")]
    public string MEDAVONEXCURRENTUSE
    {
        get
        {
            return this._MEDAVONEXCURRENTUSE;
        }
        set
        {
            // Assigning the same code twice in a row raises notices only the first time.
            if ((this._MEDAVONEXCURRENTUSE != value))
            {
                this.OnMEDAVONEXCURRENTUSEChanging(value);
                this.SendPropertyChanging();
                this._MEDAVONEXCURRENTUSE = value;
                this.SendPropertyChanged("MEDAVONEXCURRENTUSE");
                this.OnMEDAVONEXCURRENTUSEChanged();
            }
        }
    }
    
    /// <summary>
    /// Storage must name exactly the field this property reads and writes, because LINQ to SQL sets
    /// that field on load. If they pointed at different fields, loaded values and in-memory edits
    /// would drift apart.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXCURRENTVA", DbType="VarChar(1)")]
    public string MEDAVONEXCURRENTVA
    {
        get
        {
            return this._MEDAVONEXCURRENTVA;
        }
        set
        {
            // When the guard fails the setter returns silently, with no notice, no hook and no
            // error.
            if ((this._MEDAVONEXCURRENTVA != value))
            {
                this.OnMEDAVONEXCURRENTVAChanging(value);
                this.SendPropertyChanging();
                this._MEDAVONEXCURRENTVA = value;
                this.SendPropertyChanged("MEDAVONEXCURRENTVA");
                this.OnMEDAVONEXCURRENTVAChanged();
            }
        }
    }
    
    /// <summary>
    /// This is the first PAST property, and its setter skips the per-property hooks and only raises
    /// the notices. Logic attached to the CURRENT hooks does not run for it, so code that must
    /// react to MEDAVONEXPASTSTARTED has to listen to the change notices.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXPASTSTARTED", DbType="VarChar(1)")]
    public string MEDAVONEXPASTSTARTED
    {
        get
        {
            return this._MEDAVONEXPASTSTARTED;
        }
        set
        {
            if ((this._MEDAVONEXPASTSTARTED != value))
            {
                // Even without hooks, the changing notice still comes before the store, so change
                // tracking for this column works the same as for the hooked properties.
                this.SendPropertyChanging();
                this._MEDAVONEXPASTSTARTED = value;
                this.SendPropertyChanged("MEDAVONEXPASTSTARTED");
            }
        }
    }
    
    /// <summary>
    /// Nothing here ties MEDAVONEXPASTSTOPPED to MEDAVONEXPASTSTARTED, so the two can hold any
    /// combination of codes, null included.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXPASTSTOPPED", DbType="VarChar(1)")]
    public string MEDAVONEXPASTSTOPPED
    {
        get
        {
            return this._MEDAVONEXPASTSTOPPED;
        }
        set
        {
            // The guard is the same content comparison as in the hooked setters; only the hook
            // calls are absent.
            if ((this._MEDAVONEXPASTSTOPPED != value))
            {
                this.SendPropertyChanging();
                this._MEDAVONEXPASTSTOPPED = value;
                this.SendPropertyChanged("MEDAVONEXPASTSTOPPED");
            }
        }
    }
    
    /// <summary>
    /// MEDAVONEXPASTUSE and MEDAVONEXCURRENTUSE are set independently, and setting one raises no
    /// notice for the other.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXPASTUSE", DbType="VarChar(1)")]
    public string MEDAVONEXPASTUSE
    {
        get
        {
            return this._MEDAVONEXPASTUSE;
        }
        set
        {
            if ((this._MEDAVONEXPASTUSE != value))
            {
                // Three steps only: changing notice, store, changed notice under the property's
                // own name.
                this.SendPropertyChanging();
                this._MEDAVONEXPASTUSE = value;
                this.SendPropertyChanged("MEDAVONEXPASTUSE");
            }
        }
    }
    
    /// <summary>
    /// The RSTOP properties return to the hooked five-step setter, like the CURRENT ones.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXRSTOPADVERSESE", DbType="VarChar(1)")]
    public string MEDAVONEXRSTOPADVERSESE
    {
        get
        {
            return this._MEDAVONEXRSTOPADVERSESE;
        }
        set
        {
            if ((this._MEDAVONEXRSTOPADVERSESE != value))
            {
                // The before hook receives the proposed code while the old one is still readable
                // from the field.
                this.OnMEDAVONEXRSTOPADVERSESEChanging(value);
                this.SendPropertyChanging();
                this._MEDAVONEXRSTOPADVERSESE = value;
                this.SendPropertyChanged("MEDAVONEXRSTOPADVERSESE");
                this.OnMEDAVONEXRSTOPADVERSESEChanged();
            }
        }
    }
    
    /// <summary>
    /// Same pattern as MEDAVONEXRSTOPADVERSESE; the two are separate columns and changing one
    /// leaves the other as it was.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAVONEXRSTOPMAXDOSE", DbType="VarChar(1)")]
    public string MEDAVONEXRSTOPMAXDOSE
    {
        get
        {
            return this._MEDAVONEXRSTOPMAXDOSE;
        }
        set
        {
            if ((this._MEDAVONEXRSTOPMAXDOSE != value))
            {
                // Hooks fire on every real change, including a change to or from null.
                this.OnMEDAVONEXRSTOPMAXDOSEChanging(value);
                this.SendPropertyChanging();
                this._MEDAVONEXRSTOPMAXDOSE = value;
                this.SendPropertyChanged("MEDAVONEXRSTOPMAXDOSE");
                this.OnMEDAVONEXRSTOPMAXDOSEChanged();
            }
        }
    }
    
    /// <summary>
    /// The azathioprine CURRENT properties mirror the Avonex ones name for name: DOSESTAKEN, NONVA,
    /// STARTED, USE and VA, each with its own hook pair.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINECURRENTDOSESTAKEN", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINECURRENTDOSESTAKEN
    {
        get
        {
            return this._MEDAZATHIOPRINECURRENTDOSESTAKEN;
        }
        set
        {
            // For example, going from null to "1" passes the guard and fires both hooks and both
            // notices, while "1" to "1" fires nothing.
            if ((this._MEDAZATHIOPRINECURRENTDOSESTAKEN != value))
            {
                this.OnMEDAZATHIOPRINECURRENTDOSESTAKENChanging(value);
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINECURRENTDOSESTAKEN = value;
                this.SendPropertyChanged("MEDAZATHIOPRINECURRENTDOSESTAKEN");
                this.OnMEDAZATHIOPRINECURRENTDOSESTAKENChanged();
            }
        }
    }
    
    /// <summary>
    /// Maps to a one-character column of the same name, because no Name argument overrides it.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINECURRENTNONVA", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINECURRENTNONVA
    {
        get
        {
            return this._MEDAZATHIOPRINECURRENTNONVA;
        }
        set
        {
            if ((this._MEDAZATHIOPRINECURRENTNONVA != value))
            {
                this.OnMEDAZATHIOPRINECURRENTNONVAChanging(value);
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINECURRENTNONVA = value;
                this.SendPropertyChanged("MEDAZATHIOPRINECURRENTNONVA");
                this.OnMEDAZATHIOPRINECURRENTNONVAChanged();
            }
        }
    }
    
    /// <summary>
    /// The setter follows the same steps and order as the Avonex CURRENT setters; only the field,
    /// hooks and notice name differ.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINECURRENTSTARTED", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINECURRENTSTARTED
    {
        get
        {
            return this._MEDAZATHIOPRINECURRENTSTARTED;
        }
        set
        {
            if ((this._MEDAZATHIOPRINECURRENTSTARTED != value))
            {
                this.OnMEDAZATHIOPRINECURRENTSTARTEDChanging(value);
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINECURRENTSTARTED = value;
                this.SendPropertyChanged("MEDAZATHIOPRINECURRENTSTARTED");
                this.OnMEDAZATHIOPRINECURRENTSTARTEDChanged();
            }
        }
    }
    
    /// <summary>
    /// The setter checks no consistency with the other azathioprine fields, so combinations are
    /// left to callers.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINECURRENTUSE", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINECURRENTUSE
    {
        get
        {
            return this._MEDAZATHIOPRINECURRENTUSE;
        }
        set
        {
            if ((this._MEDAZATHIOPRINECURRENTUSE != value))
            {
                this.OnMEDAZATHIOPRINECURRENTUSEChanging(value);
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINECURRENTUSE = value;
                this.SendPropertyChanged("MEDAZATHIOPRINECURRENTUSE");
                this.OnMEDAZATHIOPRINECURRENTUSEChanged();
            }
        }
    }
    
    /// <summary>
    /// The notice name must stay in step with the property name for listeners that match on that
    /// string.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINECURRENTVA", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINECURRENTVA
    {
        get
        {
            return this._MEDAZATHIOPRINECURRENTVA;
        }
        set
        {
            if ((this._MEDAZATHIOPRINECURRENTVA != value))
            {
                this.OnMEDAZATHIOPRINECURRENTVAChanging(value);
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINECURRENTVA = value;
                this.SendPropertyChanged("MEDAZATHIOPRINECURRENTVA");
                this.OnMEDAZATHIOPRINECURRENTVAChanged();
            }
        }
    }
    
    /// <summary>
    /// This is a PAST property, so unlike MEDAZATHIOPRINECURRENTDOSESTAKEN above it has no hooks,
    /// although both map to one-character columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINEPASTDOSESTAKEN", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINEPASTDOSESTAKEN
    {
        get
        {
            return this._MEDAZATHIOPRINEPASTDOSESTAKEN;
        }
        set
        {
            if ((this._MEDAZATHIOPRINEPASTDOSESTAKEN != value))
            {
                // The changing notice still precedes the store, so tracking captures the value
                // before the change.
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINEPASTDOSESTAKEN = value;
                this.SendPropertyChanged("MEDAZATHIOPRINEPASTDOSESTAKEN");
            }
        }
    }
    
    /// <summary>
    /// No hooks and no cross-field checks; only the notices signal the change.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINEPASTSTARTED", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINEPASTSTARTED
    {
        get
        {
            return this._MEDAZATHIOPRINEPASTSTARTED;
        }
        set
        {
            if ((this._MEDAZATHIOPRINEPASTSTARTED != value))
            {
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINEPASTSTARTED = value;
                this.SendPropertyChanged("MEDAZATHIOPRINEPASTSTARTED");
            }
        }
    }
    
    /// <summary>
    /// Independent of MEDAZATHIOPRINEPASTSTARTED; nothing here orders or checks the two.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINEPASTSTOPPED", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINEPASTSTOPPED
    {
        get
        {
            return this._MEDAZATHIOPRINEPASTSTOPPED;
        }
        set
        {
            if ((this._MEDAZATHIOPRINEPASTSTOPPED != value))
            {
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINEPASTSTOPPED = value;
                this.SendPropertyChanged("MEDAZATHIOPRINEPASTSTOPPED");
            }
        }
    }
    
    /// <summary>
    /// Same three-step setter as the other PAST fields.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINEPASTUSE", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINEPASTUSE
    {
        get
        {
            return this._MEDAZATHIOPRINEPASTUSE;
        }
        set
        {
            if ((this._MEDAZATHIOPRINEPASTUSE != value))
            {
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINEPASTUSE = value;
                this.SendPropertyChanged("MEDAZATHIOPRINEPASTUSE");
            }
        }
    }
    
    /// <summary>
    /// Hooked like every RSTOP property; the before hook runs ahead of the changing notice.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINERSTOPADVERSESE", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINERSTOPADVERSESE
    {
        get
        {
            return this._MEDAZATHIOPRINERSTOPADVERSESE;
        }
        set
        {
            if ((this._MEDAZATHIOPRINERSTOPADVERSESE != value))
            {
                this.OnMEDAZATHIOPRINERSTOPADVERSESEChanging(value);
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINERSTOPADVERSESE = value;
                this.SendPropertyChanged("MEDAZATHIOPRINERSTOPADVERSESE");
                this.OnMEDAZATHIOPRINERSTOPADVERSESEChanged();
            }
        }
    }
    
    /// <summary>
    /// The after hook runs only once the new code is stored and the changed notice has gone out.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDAZATHIOPRINERSTOPMAXDOSE", DbType="VarChar(1)")]
    public string MEDAZATHIOPRINERSTOPMAXDOSE
    {
        get
        {
            return this._MEDAZATHIOPRINERSTOPMAXDOSE;
        }
        set
        {
            if ((this._MEDAZATHIOPRINERSTOPMAXDOSE != value))
            {
                this.OnMEDAZATHIOPRINERSTOPMAXDOSEChanging(value);
                this.SendPropertyChanging();
                this._MEDAZATHIOPRINERSTOPMAXDOSE = value;
                this.SendPropertyChanged("MEDAZATHIOPRINERSTOPMAXDOSE");
                this.OnMEDAZATHIOPRINERSTOPMAXDOSEChanged();
            }
        }
    }
    
    /// <summary>
    /// The Betaseron group has three CURRENT properties here: STARTED, USE and VA, each with hooks.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDBETASERONCURRENTSTARTED", DbType="VarChar(1)")]
    public string MEDBETASERONCURRENTSTARTED
    {
        get
        {
            return this._MEDBETASERONCURRENTSTARTED;
        }
        set
        {
            // An unchanged value returns early, so listeners never see a notice for a write that
            // changes nothing.
            if ((this._MEDBETASERONCURRENTSTARTED != value))
            {
                this.OnMEDBETASERONCURRENTSTARTEDChanging(value);
                this.SendPropertyChanging();
                this._MEDBETASERONCURRENTSTARTED = value;
                this.SendPropertyChanged("MEDBETASERONCURRENTSTARTED");
                this.OnMEDBETASERONCURRENTSTARTEDChanged();
            }
        }
    }
    
    /// <summary>
    /// Any code is accepted; the column's one-character size is the only limit.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDBETASERONCURRENTUSE", DbType="VarChar(1)")]
    public string MEDBETASERONCURRENTUSE
    {
        get
        {
            return this._MEDBETASERONCURRENTUSE;
        }
        set
        {
            if ((this._MEDBETASERONCURRENTUSE != value))
            {
                this.OnMEDBETASERONCURRENTUSEChanging(value);
                this.SendPropertyChanging();
                this._MEDBETASERONCURRENTUSE = value;
                this.SendPropertyChanged("MEDBETASERONCURRENTUSE");
                this.OnMEDBETASERONCURRENTUSEChanged();
            }
        }
    }
    
    /// <summary>
    /// Notices name MEDBETASERONCURRENTVA, matching the property.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDBETASERONCURRENTVA", DbType="VarChar(1)")]
    public string MEDBETASERONCURRENTVA
    {
        get
        {
            return this._MEDBETASERONCURRENTVA;
        }
        set
        {
            if ((this._MEDBETASERONCURRENTVA != value))
            {
                this.OnMEDBETASERONCURRENTVAChanging(value);
                this.SendPropertyChanging();
                this._MEDBETASERONCURRENTVA = value;
                this.SendPropertyChanged("MEDBETASERONCURRENTVA");
                this.OnMEDBETASERONCURRENTVAChanged();
            }
        }
    }
    
    /// <summary>
    /// The Betaseron PAST properties raise only the notices and call no hooks.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDBETASERONPASTSTARTED", DbType="VarChar(1)")]
    public string MEDBETASERONPASTSTARTED
    {
        get
        {
            return this._MEDBETASERONPASTSTARTED;
        }
        set
        {
            if ((this._MEDBETASERONPASTSTARTED != value))
            {
                this.SendPropertyChanging();
                this._MEDBETASERONPASTSTARTED = value;
                this.SendPropertyChanged("MEDBETASERONPASTSTARTED");
            }
        }
    }
    
    /// <summary>
    /// Set independently of MEDBETASERONPASTSTARTED.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDBETASERONPASTSTOPPED", DbType="VarChar(1)")]
    public string MEDBETASERONPASTSTOPPED
    {
        get
        {
            return this._MEDBETASERONPASTSTOPPED;
        }
        set
        {
            if ((this._MEDBETASERONPASTSTOPPED != value))
            {
                this.SendPropertyChanging();
                this._MEDBETASERONPASTSTOPPED = value;
                this.SendPropertyChanged("MEDBETASERONPASTSTOPPED");
            }
        }
    }
    
    /// <summary>
    /// Same unhooked setter; reacting to it means listening to the notices.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDBETASERONPASTUSE", DbType="VarChar(1)")]
    public string MEDBETASERONPASTUSE
    {
        get
        {
            return this._MEDBETASERONPASTUSE;
        }
        set
        {
            if ((this._MEDBETASERONPASTUSE != value))
            {
                this.SendPropertyChanging();
                this._MEDBETASERONPASTUSE = value;
                this.SendPropertyChanged("MEDBETASERONPASTUSE");
            }
        }
    }
    
    /// <summary>
    /// Hooked; the before hook can see both the old and the new code.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDBETASERONRSTOPADVERSESE", DbType="VarChar(1)")]
    public string MEDBETASERONRSTOPADVERSESE
    {
        get
        {
            return this._MEDBETASERONRSTOPADVERSESE;
        }
        set
        {
            if ((this._MEDBETASERONRSTOPADVERSESE != value))
            {
                this.OnMEDBETASERONRSTOPADVERSESEChanging(value);
                this.SendPropertyChanging();
                this._MEDBETASERONRSTOPADVERSESE = value;
                this.SendPropertyChanged("MEDBETASERONRSTOPADVERSESE");
                this.OnMEDBETASERONRSTOPADVERSESEChanged();
            }
        }
    }
    
    /// <summary>
    /// The last Betaseron property here, hooked like the other RSTOP ones.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDBETASERONRSTOPMAXDOSE", DbType="VarChar(1)")]
    public string MEDBETASERONRSTOPMAXDOSE
    {
        get
        {
            return this._MEDBETASERONRSTOPMAXDOSE;
        }
        set
        {
            if ((this._MEDBETASERONRSTOPMAXDOSE != value))
            {
                this.OnMEDBETASERONRSTOPMAXDOSEChanging(value);
                this.SendPropertyChanging();
                this._MEDBETASERONRSTOPMAXDOSE = value;
                this.SendPropertyChanged("MEDBETASERONRSTOPMAXDOSE");
                this.OnMEDBETASERONRSTOPMAXDOSEChanged();
            }
        }
    }
    
    /// <summary>
    /// CycloPhos keeps its mixed-case spelling in the property, field, hooks and notice name alike.
    /// With no Name argument, this spelling is also taken as the column name.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCycloPhosCURRENTNONVA", DbType="VarChar(1)")]
    public string MEDCycloPhosCURRENTNONVA
    {
        get
        {
            return this._MEDCycloPhosCURRENTNONVA;
        }
        set
        {
            if ((this._MEDCycloPhosCURRENTNONVA != value))
            {
                // The hook name carries the same mixed case, so it has to match exactly.
                this.OnMEDCycloPhosCURRENTNONVAChanging(value);
                this.SendPropertyChanging();
                this._MEDCycloPhosCURRENTNONVA = value;
                this.SendPropertyChanged("MEDCycloPhosCURRENTNONVA");
                this.OnMEDCycloPhosCURRENTNONVAChanged();
            }
        }
    }
    
    /// <summary>
    /// Same five-step setter as the other CURRENT properties.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCycloPhosCURRENTSTARTED", DbType="VarChar(1)")]
    public string MEDCycloPhosCURRENTSTARTED
    {
        get
        {
            return this._MEDCycloPhosCURRENTSTARTED;
        }
        set
        {
            if ((this._MEDCycloPhosCURRENTSTARTED != value))
            {
                this.OnMEDCycloPhosCURRENTSTARTEDChanging(value);
                this.SendPropertyChanging();
                this._MEDCycloPhosCURRENTSTARTED = value;
                this.SendPropertyChanged("MEDCycloPhosCURRENTSTARTED");
                this.OnMEDCycloPhosCURRENTSTARTEDChanged();
            }
        }
    }
    
    /// <summary>
    /// Changes raise notices under the mixed-case name MEDCycloPhosCURRENTUSE.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCycloPhosCURRENTUSE", DbType="VarChar(1)")]
    public string MEDCycloPhosCURRENTUSE
    {
        get
        {
            return this._MEDCycloPhosCURRENTUSE;
        }
        set
        {
            if ((this._MEDCycloPhosCURRENTUSE != value))
            {
                this.OnMEDCycloPhosCURRENTUSEChanging(value);
                this.SendPropertyChanging();
                this._MEDCycloPhosCURRENTUSE = value;
                this.SendPropertyChanged("MEDCycloPhosCURRENTUSE");
                this.OnMEDCycloPhosCURRENTUSEChanged();
            }
        }
    }
    
    /// <summary>
    /// The setter neither validates nor converts the code; it stores whatever passes the inequality
    /// guard.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCycloPhosCURRENTVA", DbType="VarChar(1)")]
    public string MEDCycloPhosCURRENTVA
    {
        get
        {
            return this._MEDCycloPhosCURRENTVA;
        }
        set
        {
            if ((this._MEDCycloPhosCURRENTVA != value))
            {
                this.OnMEDCycloPhosCURRENTVAChanging(value);
                this.SendPropertyChanging();
                this._MEDCycloPhosCURRENTVA = value;
                this.SendPropertyChanged("MEDCycloPhosCURRENTVA");
                this.OnMEDCycloPhosCURRENTVAChanged();
            }
        }
    }
    
    /// <summary>
    /// The CycloPhos PAST properties carry no hooks; only the notices fire.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCycloPhosPASTSTARTED", DbType="VarChar(1)")]
    public string MEDCycloPhosPASTSTARTED
    {
        get
        {
            return this._MEDCycloPhosPASTSTARTED;
        }
        set
        {
            if ((this._MEDCycloPhosPASTSTARTED != value))
            {
                this.SendPropertyChanging();
                this._MEDCycloPhosPASTSTARTED = value;
                this.SendPropertyChanged("MEDCycloPhosPASTSTARTED");
            }
        }
    }
    
    /// <summary>
    /// Not checked against MEDCycloPhosPASTSTARTED.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCycloPhosPASTSTOPPED", DbType="VarChar(1)")]
    public string MEDCycloPhosPASTSTOPPED
    {
        get
        {
            return this._MEDCycloPhosPASTSTOPPED;
        }
        set
        {
            if ((this._MEDCycloPhosPASTSTOPPED != value))
            {
                this.SendPropertyChanging();
                this._MEDCycloPhosPASTSTOPPED = value;
                this.SendPropertyChanged("MEDCycloPhosPASTSTOPPED");
            }
        }
    }
    
    /// <summary>
    /// Same three-step setter as the other PAST properties.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCycloPhosPASTUSE", DbType="VarChar(1)")]
    public string MEDCycloPhosPASTUSE
    {
        get
        {
            return this._MEDCycloPhosPASTUSE;
        }
        set
        {
            if ((this._MEDCycloPhosPASTUSE != value))
            {
                this.SendPropertyChanging();
                this._MEDCycloPhosPASTUSE = value;
                this.SendPropertyChanged("MEDCycloPhosPASTUSE");
            }
        }
    }
    
    /// <summary>
    /// Hooked like the other RSTOP properties; the only CycloPhos RSTOP property in this region.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDCycloPhosRSTOPADVERSESE", DbType="VarChar(1)")]
    public string MEDCycloPhosRSTOPADVERSESE
    {
        get
        {
            return this._MEDCycloPhosRSTOPADVERSESE;
        }
        set
        {
            if ((this._MEDCycloPhosRSTOPADVERSESE != value))
            {
                this.OnMEDCycloPhosRSTOPADVERSESEChanging(value);
                this.SendPropertyChanging();
                this._MEDCycloPhosRSTOPADVERSESE = value;
                this.SendPropertyChanged("MEDCycloPhosRSTOPADVERSESE");
                this.OnMEDCycloPhosRSTOPADVERSESEChanged();
            }
        }
    }
    
    /// <summary>
    /// The column name contains '&lt;', which cannot appear in a C# identifier or an unquoted SQL
    /// name. Name therefore gives the column in brackets, and the property swaps the symbol for an
    /// underscore, so MEDDACLIZUMABCURRENTDOSES_12 reads and writes the column
    /// MEDDACLIZUMABCURRENTDOSES&lt;12.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABCURRENTDOSES_12", Name="[MEDDACLIZUMABCURRENTDOSES<12]", DbType="VarChar(1)")]
    public string MEDDACLIZUMABCURRENTDOSES_12
    {
        get
        {
            return this._MEDDACLIZUMABCURRENTDOSES_12;
        }
        set
        {
            if ((this._MEDDACLIZUMABCURRENTDOSES_12 != value))
            {
                // The hooks and the notice use the property spelling with the underscore, never
                // the bracketed column name.
                this.OnMEDDACLIZUMABCURRENTDOSES_12Changing(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABCURRENTDOSES_12 = value;
                this.SendPropertyChanged("MEDDACLIZUMABCURRENTDOSES_12");
                this.OnMEDDACLIZUMABCURRENTDOSES_12Changed();
            }
        }
    }
    
    /// <summary>
    /// This maps to the column ending in '&gt;36', not to the one ending in '25-36'. Both property
    /// names end in _36, so this one and MEDDACLIZUMABCURRENTDOSES25_36 are easy to confuse when
    /// editing.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABCURRENTDOSES_36", Name="[MEDDACLIZUMABCURRENTDOSES>36]", DbType="VarChar(1)")]
    public string MEDDACLIZUMABCURRENTDOSES_36
    {
        get
        {
            return this._MEDDACLIZUMABCURRENTDOSES_36;
        }
        set
        {
            if ((this._MEDDACLIZUMABCURRENTDOSES_36 != value))
            {
                this.OnMEDDACLIZUMABCURRENTDOSES_36Changing(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABCURRENTDOSES_36 = value;
                // Listeners match on this literal, so it keeps the underscore form from the
                // property name.
                this.SendPropertyChanged("MEDDACLIZUMABCURRENTDOSES_36");
                this.OnMEDDACLIZUMABCURRENTDOSES_36Changed();
            }
        }
    }
    
    /// <summary>
    /// Here '-' in the column name becomes '_' in the property: MEDDACLIZUMABCURRENTDOSES13_24 maps
    /// to the column MEDDACLIZUMABCURRENTDOSES13-24.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABCURRENTDOSES13_24", Name="[MEDDACLIZUMABCURRENTDOSES13-24]", DbType="VarChar(1)")]
    public string MEDDACLIZUMABCURRENTDOSES13_24
    {
        get
        {
            return this._MEDDACLIZUMABCURRENTDOSES13_24;
        }
        set
        {
            if ((this._MEDDACLIZUMABCURRENTDOSES13_24 != value))
            {
                this.OnMEDDACLIZUMABCURRENTDOSES13_24Changing(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABCURRENTDOSES13_24 = value;
                this.SendPropertyChanged("MEDDACLIZUMABCURRENTDOSES13_24");
                this.OnMEDDACLIZUMABCURRENTDOSES13_24Changed();
            }
        }
    }
    
    /// <summary>
    /// MEDDACLIZUMABCURRENTDOSES25_36 maps to the bracketed column MEDDACLIZUMABCURRENTDOSES25-36.
    /// The four bracketed columns are separate one-character fields, and nothing here keeps them
    /// consistent with each other.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABCURRENTDOSES25_36", Name="[MEDDACLIZUMABCURRENTDOSES25-36]", DbType="VarChar(1)")]
    public string MEDDACLIZUMABCURRENTDOSES25_36
    {
        get
        {
            return this._MEDDACLIZUMABCURRENTDOSES25_36;
        }
        set
        {
            if ((this._MEDDACLIZUMABCURRENTDOSES25_36 != value))
            {
                this.OnMEDDACLIZUMABCURRENTDOSES25_36Changing(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABCURRENTDOSES25_36 = value;
                this.SendPropertyChanged("MEDDACLIZUMABCURRENTDOSES25_36");
                this.OnMEDDACLIZUMABCURRENTDOSES25_36Changed();
            }
        }
    }
    
    /// <summary>
    /// Back to plain names, so no Name argument is needed and the property name doubles as the
    /// column name.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABCURRENTNONVA", DbType="VarChar(1)")]
    public string MEDDACLIZUMABCURRENTNONVA
    {
        get
        {
            return this._MEDDACLIZUMABCURRENTNONVA;
        }
        set
        {
            if ((this._MEDDACLIZUMABCURRENTNONVA != value))
            {
                this.OnMEDDACLIZUMABCURRENTNONVAChanging(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABCURRENTNONVA = value;
                this.SendPropertyChanged("MEDDACLIZUMABCURRENTNONVA");
                this.OnMEDDACLIZUMABCURRENTNONVAChanged();
            }
        }
    }
    
    /// <summary>
    /// The setter follows the same order as every hooked property: hook, changing notice, store,
    /// changed notice, hook.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABCURRENTSTARTED", DbType="VarChar(1)")]
    public string MEDDACLIZUMABCURRENTSTARTED
    {
        get
        {
            return this._MEDDACLIZUMABCURRENTSTARTED;
        }
        set
        {
            if ((this._MEDDACLIZUMABCURRENTSTARTED != value))
            {
                this.OnMEDDACLIZUMABCURRENTSTARTEDChanging(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABCURRENTSTARTED = value;
                this.SendPropertyChanged("MEDDACLIZUMABCURRENTSTARTED");
                this.OnMEDDACLIZUMABCURRENTSTARTEDChanged();
            }
        }
    }
    
    /// <summary>
    /// Any code is stored as given once it differs from the current one.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABCURRENTUSE", DbType="VarChar(1)")]
    public string MEDDACLIZUMABCURRENTUSE
    {
        get
        {
            return this._MEDDACLIZUMABCURRENTUSE;
        }
        set
        {
            if ((this._MEDDACLIZUMABCURRENTUSE != value))
            {
                this.OnMEDDACLIZUMABCURRENTUSEChanging(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABCURRENTUSE = value;
                this.SendPropertyChanged("MEDDACLIZUMABCURRENTUSE");
                this.OnMEDDACLIZUMABCURRENTUSEChanged();
            }
        }
    }
    
    /// <summary>
    /// The last Daclizumab CURRENT property, hooked like the rest.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABCURRENTVA", DbType="VarChar(1)")]
    public string MEDDACLIZUMABCURRENTVA
    {
        get
        {
            return this._MEDDACLIZUMABCURRENTVA;
        }
        set
        {
            if ((this._MEDDACLIZUMABCURRENTVA != value))
            {
                this.OnMEDDACLIZUMABCURRENTVAChanging(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABCURRENTVA = value;
                this.SendPropertyChanged("MEDDACLIZUMABCURRENTVA");
                this.OnMEDDACLIZUMABCURRENTVAChanged();
            }
        }
    }
    
    /// <summary>
    /// A PAST counterpart to MEDDACLIZUMABCURRENTDOSES_12 with the same '&lt;' to '_' mapping
    /// through a bracketed Name, but its setter has no hooks.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABPASTDOSESTAKEN_12", Name="[MEDDACLIZUMABPASTDOSESTAKEN<12]", DbType="VarChar(1)")]
    public string MEDDACLIZUMABPASTDOSESTAKEN_12
    {
        get
        {
            return this._MEDDACLIZUMABPASTDOSESTAKEN_12;
        }
        set
        {
            if ((this._MEDDACLIZUMABPASTDOSESTAKEN_12 != value))
            {
                // Without hooks, the notices are the only signal that this column changed.
                this.SendPropertyChanging();
                this._MEDDACLIZUMABPASTDOSESTAKEN_12 = value;
                this.SendPropertyChanged("MEDDACLIZUMABPASTDOSESTAKEN_12");
            }
        }
    }
    
    /// <summary>
    /// Maps to the column ending in '&gt;36', the PAST counterpart of MEDDACLIZUMABCURRENTDOSES_36.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABPASTDOSESTAKEN_36", Name="[MEDDACLIZUMABPASTDOSESTAKEN>36]", DbType="VarChar(1)")]
    public string MEDDACLIZUMABPASTDOSESTAKEN_36
    {
        get
        {
            return this._MEDDACLIZUMABPASTDOSESTAKEN_36;
        }
        set
        {
            if ((this._MEDDACLIZUMABPASTDOSESTAKEN_36 != value))
            {
                this.SendPropertyChanging();
                this._MEDDACLIZUMABPASTDOSESTAKEN_36 = value;
                this.SendPropertyChanged("MEDDACLIZUMABPASTDOSESTAKEN_36");
            }
        }
    }
    
    /// <summary>
    /// Maps to MEDDACLIZUMABPASTDOSESTAKEN13-24, with the hyphen replaced by an underscore in the
    /// property.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABPASTDOSESTAKEN13_24", Name="[MEDDACLIZUMABPASTDOSESTAKEN13-24]", DbType="VarChar(1)")]
    public string MEDDACLIZUMABPASTDOSESTAKEN13_24
    {
        get
        {
            return this._MEDDACLIZUMABPASTDOSESTAKEN13_24;
        }
        set
        {
            if ((this._MEDDACLIZUMABPASTDOSESTAKEN13_24 != value))
            {
                this.SendPropertyChanging();
                this._MEDDACLIZUMABPASTDOSESTAKEN13_24 = value;
                this.SendPropertyChanged("MEDDACLIZUMABPASTDOSESTAKEN13_24");
            }
        }
    }
    
    /// <summary>
    /// Maps to MEDDACLIZUMABPASTDOSESTAKEN25-36; not to be confused with
    /// MEDDACLIZUMABPASTDOSESTAKEN_36 above.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABPASTDOSESTAKEN25_36", Name="[MEDDACLIZUMABPASTDOSESTAKEN25-36]", DbType="VarChar(1)")]
    public string MEDDACLIZUMABPASTDOSESTAKEN25_36
    {
        get
        {
            return this._MEDDACLIZUMABPASTDOSESTAKEN25_36;
        }
        set
        {
            if ((this._MEDDACLIZUMABPASTDOSESTAKEN25_36 != value))
            {
                this.SendPropertyChanging();
                this._MEDDACLIZUMABPASTDOSESTAKEN25_36 = value;
                this.SendPropertyChanged("MEDDACLIZUMABPASTDOSESTAKEN25_36");
            }
        }
    }
    
    /// <summary>
    /// Plain-named PAST property with no hooks.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABPASTSTARTED", DbType="VarChar(1)")]
    public string MEDDACLIZUMABPASTSTARTED
    {
        get
        {
            return this._MEDDACLIZUMABPASTSTARTED;
        }
        set
        {
            if ((this._MEDDACLIZUMABPASTSTARTED != value))
            {
                this.SendPropertyChanging();
                this._MEDDACLIZUMABPASTSTARTED = value;
                this.SendPropertyChanged("MEDDACLIZUMABPASTSTARTED");
            }
        }
    }
    
    /// <summary>
    /// Independent of MEDDACLIZUMABPASTSTARTED; no order between the two is enforced.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABPASTSTOPPED", DbType="VarChar(1)")]
    public string MEDDACLIZUMABPASTSTOPPED
    {
        get
        {
            return this._MEDDACLIZUMABPASTSTOPPED;
        }
        set
        {
            if ((this._MEDDACLIZUMABPASTSTOPPED != value))
            {
                this.SendPropertyChanging();
                this._MEDDACLIZUMABPASTSTOPPED = value;
                this.SendPropertyChanged("MEDDACLIZUMABPASTSTOPPED");
            }
        }
    }
    
    /// <summary>
    /// Same three-step setter; any code that passes the guard is stored.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABPASTUSE", DbType="VarChar(1)")]
    public string MEDDACLIZUMABPASTUSE
    {
        get
        {
            return this._MEDDACLIZUMABPASTUSE;
        }
        set
        {
            if ((this._MEDDACLIZUMABPASTUSE != value))
            {
                this.SendPropertyChanging();
                this._MEDDACLIZUMABPASTUSE = value;
                this.SendPropertyChanged("MEDDACLIZUMABPASTUSE");
            }
        }
    }
    
    /// <summary>
    /// Hooked like the other RSTOP properties; the before hook sees the old code still in the
    /// field.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABRSTOPADVERSESE", DbType="VarChar(1)")]
    public string MEDDACLIZUMABRSTOPADVERSESE
    {
        get
        {
            return this._MEDDACLIZUMABRSTOPADVERSESE;
        }
        set
        {
            if ((this._MEDDACLIZUMABRSTOPADVERSESE != value))
            {
                this.OnMEDDACLIZUMABRSTOPADVERSESEChanging(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABRSTOPADVERSESE = value;
                this.SendPropertyChanged("MEDDACLIZUMABRSTOPADVERSESE");
                this.OnMEDDACLIZUMABRSTOPADVERSESEChanged();
            }
        }
    }
    
    /// <summary>
    /// The last mapped property in this region, with the same five-step hooked setter as the other
    /// RSTOP properties.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDDACLIZUMABRSTOPMAXDOSE", DbType="VarChar(1)")]
    public string MEDDACLIZUMABRSTOPMAXDOSE
    {
        get
        {
            return this._MEDDACLIZUMABRSTOPMAXDOSE;
        }
        set
        {
            if ((this._MEDDACLIZUMABRSTOPMAXDOSE != value))
            {
                this.OnMEDDACLIZUMABRSTOPMAXDOSEChanging(value);
                this.SendPropertyChanging();
                this._MEDDACLIZUMABRSTOPMAXDOSE = value;
                this.SendPropertyChanged("MEDDACLIZUMABRSTOPMAXDOSE");
                this.OnMEDDACLIZUMABRSTOPMAXDOSEChanged();
            }
        }
    }
    #endregion Medication Field Mapping
}
