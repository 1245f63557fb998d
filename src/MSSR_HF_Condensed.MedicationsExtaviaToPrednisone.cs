/*
 * Adds to MSSR_HF_Condensed a long run of string properties, each mapped by LINQ to SQL to a
 * VarChar column of the same name with no NOT NULL in its DbType. The properties come in runs that
 * share a medication prefix. Most columns are one character wide; the CurrentDispRx-style columns
 * take six characters and the two Nataliz dose columns take five. Each setter compares the new
 * string with the stored field and, only when they differ, raises PropertyChanging, writes the
 * field, then raises PropertyChanged with the property's own name. Unlike the entity classes with
 * On…Changing hooks, these setters call no partial methods.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

public partial class MSSR_HF_Condensed : INotifyPropertyChanging, INotifyPropertyChanged
{
    #region MedExtaviaPastVA
    /// <summary>
    /// The column is named MedExtaviaPastVA because the attribute gives no Name. The setter stores
    /// whatever string it gets, so a value such as "YES" passes here and is only rejected or cut by
    /// the database at submit.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedExtaviaPastVA", DbType="VarChar(1)")]
    public string MedExtaviaPastVA  
    {
        get
        {
            return this._MedExtaviaPastVA;
        }
        set
        {
            if ((this._MedExtaviaPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedExtaviaPastVA = value;
                this.SendPropertyChanged("MedExtaviaPastVA");
            }
        }
    }
    #endregion

    #region MedExtaviaStopInnefective
    /// <summary>
    /// Storage points LINQ to SQL at _MedExtaviaStopInnefective, which it fills directly when
    /// loading rows. Reading a row therefore raises no change events; only later assignments
    /// through this setter are tracked.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedExtaviaStopInnefective", DbType="VarChar(1)")]
    public string MedExtaviaStopInnefective  
    {
        get
        {
            return this._MedExtaviaStopInnefective;
        }
        set
        {
            if ((this._MedExtaviaStopInnefective != value))
            {
                this.SendPropertyChanging();
                this._MedExtaviaStopInnefective = value;
                this.SendPropertyChanged("MedExtaviaStopInnefective");
            }
        }
    }
    #endregion

    #region MedExtaviaStopIntolerant
    /// <summary>
    /// String != compares by value and is case-sensitive. Replacing "Y" with "Y" does nothing,
    /// while changing "Y" to "y" counts as a change and marks the row for update.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedExtaviaStopIntolerant", DbType="VarChar(1)")]
    public string MedExtaviaStopIntolerant  
    {
        get
        {
            return this._MedExtaviaStopIntolerant;
        }
        set
        {
            if ((this._MedExtaviaStopIntolerant != value))
            {
                this.SendPropertyChanging();
                this._MedExtaviaStopIntolerant = value;
                this.SendPropertyChanged("MedExtaviaStopIntolerant");
            }
        }
    }
    #endregion

    #region MedMethotrexNever
    /// <summary>
    /// To the != test, null and an empty string are different values, so switching between them
    /// raises both events. On submit, null is stored as NULL and "" as an empty VarChar.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethotrexNever", DbType="VarChar(1)")]
    public string MedMethotrexNever  
    {
        get
        {
            return this._MedMethotrexNever;
        }
        set
        {
            if ((this._MedMethotrexNever != value))
            {
                this.SendPropertyChanging();
                this._MedMethotrexNever = value;
                this.SendPropertyChanged("MedMethotrexNever");
            }
        }
    }
    #endregion

    #region MedMethotrexCurrentDispRx
    /// <summary>
    /// This column is six characters wide, unlike the one-character columns around it. A
    /// seven-character string is accepted by the setter and only fails when the row is written.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethotrexCurrentDispRx", DbType="VarChar(6)")]
    public string MedMethotrexCurrentDispRx  
    {
        get
        {
            return this._MedMethotrexCurrentDispRx;
        }
        set
        {
            if ((this._MedMethotrexCurrentDispRx != value))
            {
                this.SendPropertyChanging();
                this._MedMethotrexCurrentDispRx = value;
                this.SendPropertyChanged("MedMethotrexCurrentDispRx");
            }
        }
    }
    #endregion

    #region MedMethotrexPastNonVA
    /// <summary>
    /// PropertyChanging comes before the field write so the DataContext can copy the original value
    /// first. Raised after the write, it would record the new value as the original, and the update
    /// could go unnoticed.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethotrexPastNonVA", DbType="VarChar(1)")]
    public string MedMethotrexPastNonVA  
    {
        get
        {
            return this._MedMethotrexPastNonVA;
        }
        set
        {
            if ((this._MedMethotrexPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedMethotrexPastNonVA = value;
                this.SendPropertyChanged("MedMethotrexPastNonVA");
            }
        }
    }
    #endregion

    #region MedMethotrexPastVA
    /// <summary>
    /// The literal passed to SendPropertyChanged must equal the property name, because listeners
    /// match on it. If the property is renamed and the literal is not, those listeners stop hearing
    /// about changes.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethotrexPastVA", DbType="VarChar(1)")]
    public string MedMethotrexPastVA  
    {
        get
        {
            return this._MedMethotrexPastVA;
        }
        set
        {
            if ((this._MedMethotrexPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedMethotrexPastVA = value;
                this.SendPropertyChanged("MedMethotrexPastVA");
            }
        }
    }
    #endregion

    #region MedMethotrexStopInnefective
    /// <summary>
    /// No Changing/Changed partial hooks are called here, so per-field logic cannot be plugged into
    /// this setter. Code that must react has to subscribe to PropertyChanging or PropertyChanged.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethotrexStopInnefective", DbType="VarChar(1)")]
    public string MedMethotrexStopInnefective  
    {
        get
        {
            return this._MedMethotrexStopInnefective;
        }
        set
        {
            if ((this._MedMethotrexStopInnefective != value))
            {
                this.SendPropertyChanging();
                this._MedMethotrexStopInnefective = value;
                this.SendPropertyChanged("MedMethotrexStopInnefective");
            }
        }
    }
    #endregion

    #region MedMethotrexStopIntolerant
    /// <summary>
    /// The field is written between the two events. A PropertyChanging handler still reads the old
    /// value through the getter, and a PropertyChanged handler reads the new one.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethotrexStopIntolerant", DbType="VarChar(1)")]
    public string MedMethotrexStopIntolerant  
    {
        get
        {
            return this._MedMethotrexStopIntolerant;
        }
        set
        {
            if ((this._MedMethotrexStopIntolerant != value))
            {
                this.SendPropertyChanging();
                this._MedMethotrexStopIntolerant = value;
                this.SendPropertyChanged("MedMethotrexStopIntolerant");
            }
        }
    }
    #endregion

    #region MedMitoxanCardioTox
    /// <summary>
    /// The property and the mapped column share the name MedMitoxanCardioTox. Renaming the property
    /// also changes the column that LINQ to SQL queries and writes, since no explicit Name is set.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMitoxanCardioTox", DbType="VarChar(1)")]
    public string MedMitoxanCardioTox  
    {
        get
        {
            return this._MedMitoxanCardioTox;
        }
        set
        {
            if ((this._MedMitoxanCardioTox != value))
            {
                this.SendPropertyChanging();
                this._MedMitoxanCardioTox = value;
                this.SendPropertyChanged("MedMitoxanCardioTox");
            }
        }
    }
    #endregion

    #region MedMitoxanCardioToxDtUnk
    /// <summary>
    /// This property is related by name to MedMitoxanCardioTox but not tied to it in code. Setting
    /// one never touches the other, so callers must keep any agreement between them.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMitoxanCardioToxDtUnk", DbType="VarChar(1)")]
    public string MedMitoxanCardioToxDtUnk  
    {
        get
        {
            return this._MedMitoxanCardioToxDtUnk;
        }
        set
        {
            if ((this._MedMitoxanCardioToxDtUnk != value))
            {
                this.SendPropertyChanging();
                this._MedMitoxanCardioToxDtUnk = value;
                this.SendPropertyChanged("MedMitoxanCardioToxDtUnk");
            }
        }
    }
    #endregion

    #region MedMitoxanNever
    /// <summary>
    /// The getter has no side effects and returns the field as stored. That is null both for a NULL
    /// column and for a new object that was never assigned.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMitoxanNever", DbType="VarChar(1)")]
    public string MedMitoxanNever  
    {
        get
        {
            return this._MedMitoxanNever;
        }
        set
        {
            if ((this._MedMitoxanNever != value))
            {
                this.SendPropertyChanging();
                this._MedMitoxanNever = value;
                this.SendPropertyChanged("MedMitoxanNever");
            }
        }
    }
    #endregion

    #region MedMitoxanCurrentDispRxx
    /// <summary>
    /// The column name is taken from this property exactly as spelled, MedMitoxanCurrentDispRxx,
    /// and Storage names the field the same way. Both must match the schema and the field for the
    /// mapping to work.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMitoxanCurrentDispRxx", DbType="VarChar(6)")]
    public string MedMitoxanCurrentDispRxx  
    {
        get
        {
            return this._MedMitoxanCurrentDispRxx;
        }
        set
        {
            if ((this._MedMitoxanCurrentDispRxx != value))
            {
                this.SendPropertyChanging();
                this._MedMitoxanCurrentDispRxx = value;
                this.SendPropertyChanged("MedMitoxanCurrentDispRxx");
            }
        }
    }
    #endregion

    #region MedMitoxanPastNonVA
    /// <summary>
    /// Events fire once per real change. Assigning the same string twice in a row raises
    /// PropertyChanging and PropertyChanged only on the first assignment.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMitoxanPastNonVA", DbType="VarChar(1)")]
    public string MedMitoxanPastNonVA  
    {
        get
        {
            return this._MedMitoxanPastNonVA;
        }
        set
        {
            if ((this._MedMitoxanPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedMitoxanPastNonVA = value;
                this.SendPropertyChanged("MedMitoxanPastNonVA");
            }
        }
    }
    #endregion

    #region MedMitoxanPastVA
    /// <summary>
    /// With no NOT NULL in the DbType, the column accepts NULL. Null is therefore a valid state
    /// here, and the setter does not replace it with a default.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMitoxanPastVA", DbType="VarChar(1)")]
    public string MedMitoxanPastVA  
    {
        get
        {
            return this._MedMitoxanPastVA;
        }
        set
        {
            if ((this._MedMitoxanPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedMitoxanPastVA = value;
                this.SendPropertyChanged("MedMitoxanPastVA");
            }
        }
    }
    #endregion

    #region MedMitoxanStopMaxDose
    /// <summary>
    /// Among the stop-reason columns here, StopMaxDose appears only in the Mitoxan and OtherDMT
    /// runs. Like the others, it is one character wide and independent of its neighbours.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMitoxanStopMaxDose", DbType="VarChar(1)")]
    public string MedMitoxanStopMaxDose  
    {
        get
        {
            return this._MedMitoxanStopMaxDose;
        }
        set
        {
            if ((this._MedMitoxanStopMaxDose != value))
            {
                this.SendPropertyChanging();
                this._MedMitoxanStopMaxDose = value;
                this.SendPropertyChanged("MedMitoxanStopMaxDose");
            }
        }
    }
    #endregion

    #region MedMitoxanStopInnefective
    /// <summary>
    /// Stop-reason columns are independent. StopMaxDose, StopInnefective and StopIntolerant can all
    /// hold values at once, because no setter clears another.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMitoxanStopInnefective", DbType="VarChar(1)")]
    public string MedMitoxanStopInnefective  
    {
        get
        {
            return this._MedMitoxanStopInnefective;
        }
        set
        {
            if ((this._MedMitoxanStopInnefective != value))
            {
                this.SendPropertyChanging();
                this._MedMitoxanStopInnefective = value;
                this.SendPropertyChanged("MedMitoxanStopInnefective");
            }
        }
    }
    #endregion

    #region MedMitoxanStopIntolerant
    /// <summary>
    /// Assignments on an object not attached to a DataContext still raise both events. The value is
    /// only saved if the object belongs to a context that later submits.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMitoxanStopIntolerant", DbType="VarChar(1)")]
    public string MedMitoxanStopIntolerant  
    {
        get
        {
            return this._MedMitoxanStopIntolerant;
        }
        set
        {
            if ((this._MedMitoxanStopIntolerant != value))
            {
                this.SendPropertyChanging();
                this._MedMitoxanStopIntolerant = value;
                this.SendPropertyChanged("MedMitoxanStopIntolerant");
            }
        }
    }
    #endregion

    #region MedMycophenNever
    /// <summary>
    /// Starts the Mycophen run, laid out like Methotrex: Never, CurrentDispRx, PastNonVA, PastVA
    /// and two stop reasons. Each property owns its own field, so the runs share no state.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMycophenNever", DbType="VarChar(1)")]
    public string MedMycophenNever  
    {
        get
        {
            return this._MedMycophenNever;
        }
        set
        {
            if ((this._MedMycophenNever != value))
            {
                this.SendPropertyChanging();
                this._MedMycophenNever = value;
                this.SendPropertyChanged("MedMycophenNever");
            }
        }
    }
    #endregion

    #region MedMycophenCurrentDispRx
    /// <summary>
    /// For example, changing "ABC" to "ABCDEF" raises both events and stores all six characters.
    /// "ABCDEFG" is also accepted here, but it exceeds VarChar(6) when the row is saved.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMycophenCurrentDispRx", DbType="VarChar(6)")]
    public string MedMycophenCurrentDispRx  
    {
        get
        {
            return this._MedMycophenCurrentDispRx;
        }
        set
        {
            if ((this._MedMycophenCurrentDispRx != value))
            {
                this.SendPropertyChanging();
                this._MedMycophenCurrentDispRx = value;
                this.SendPropertyChanged("MedMycophenCurrentDispRx");
            }
        }
    }
    #endregion

    #region MedMycophenPastNonVA
    /// <summary>
    /// PastNonVA and PastVA are separate columns, and nothing makes them exclusive. A caller may
    /// set both, either or neither.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMycophenPastNonVA", DbType="VarChar(1)")]
    public string MedMycophenPastNonVA  
    {
        get
        {
            return this._MedMycophenPastNonVA;
        }
        set
        {
            if ((this._MedMycophenPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedMycophenPastNonVA = value;
                this.SendPropertyChanged("MedMycophenPastNonVA");
            }
        }
    }
    #endregion

    #region MedMycophenPastVA
    /// <summary>
    /// A change here reaches the database only through a later SubmitChanges on the owning context.
    /// The setter itself does no I/O.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMycophenPastVA", DbType="VarChar(1)")]
    public string MedMycophenPastVA  
    {
        get
        {
            return this._MedMycophenPastVA;
        }
        set
        {
            if ((this._MedMycophenPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedMycophenPastVA = value;
                this.SendPropertyChanged("MedMycophenPastVA");
            }
        }
    }
    #endregion

    #region MedMycophenStopInnefective
    /// <summary>
    /// LINQ queries must use the property name MedMycophenStopInnefective exactly as written, or
    /// they will not compile against this class.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMycophenStopInnefective", DbType="VarChar(1)")]
    public string MedMycophenStopInnefective  
    {
        get
        {
            return this._MedMycophenStopInnefective;
        }
        set
        {
            if ((this._MedMycophenStopInnefective != value))
            {
                this.SendPropertyChanging();
                this._MedMycophenStopInnefective = value;
                this.SendPropertyChanged("MedMycophenStopInnefective");
            }
        }
    }
    #endregion

    #region MedMycophenStopIntolerant
    /// <summary>
    /// PropertyChanged handlers run synchronously inside this setter, after the field write. If one
    /// of them throws, the new value is already stored.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMycophenStopIntolerant", DbType="VarChar(1)")]
    public string MedMycophenStopIntolerant  
    {
        get
        {
            return this._MedMycophenStopIntolerant;
        }
        set
        {
            if ((this._MedMycophenStopIntolerant != value))
            {
                this.SendPropertyChanging();
                this._MedMycophenStopIntolerant = value;
                this.SendPropertyChanged("MedMycophenStopIntolerant");
            }
        }
    }
    #endregion

    #region MedNatalizNever
    /// <summary>
    /// Starts the widest run here. Besides the usual columns, Nataliz has StopPosJCAB and two
    /// five-character dose columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedNatalizNever", DbType="VarChar(1)")]
    public string MedNatalizNever  
    {
        get
        {
            return this._MedNatalizNever;
        }
        set
        {
            if ((this._MedNatalizNever != value))
            {
                this.SendPropertyChanging();
                this._MedNatalizNever = value;
                this.SendPropertyChanged("MedNatalizNever");
            }
        }
    }
    #endregion

    #region MedNatalizCurrentDispRx
    /// <summary>
    /// Like the other CurrentDispRx columns, this one is VarChar(6), one character wider than the
    /// Nataliz dose columns below.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedNatalizCurrentDispRx", DbType="VarChar(6)")]
    public string MedNatalizCurrentDispRx  
    {
        get
        {
            return this._MedNatalizCurrentDispRx;
        }
        set
        {
            if ((this._MedNatalizCurrentDispRx != value))
            {
                this.SendPropertyChanging();
                this._MedNatalizCurrentDispRx = value;
                this.SendPropertyChanged("MedNatalizCurrentDispRx");
            }
        }
    }
    #endregion

    #region MedNatalizPastNonVA
    /// <summary>
    /// The equality check prevents needless updates. Writing back the value just read, as code that
    /// copies values unconditionally might, leaves the row unmodified in the tracker.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedNatalizPastNonVA", DbType="VarChar(1)")]
    public string MedNatalizPastNonVA  
    {
        get
        {
            return this._MedNatalizPastNonVA;
        }
        set
        {
            if ((this._MedNatalizPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedNatalizPastNonVA = value;
                this.SendPropertyChanged("MedNatalizPastNonVA");
            }
        }
    }
    #endregion

    #region MedNatalizPastVA
    /// <summary>
    /// The getter never touches the database. LINQ to SQL loads this value with the rest of the row
    /// when the object is built.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedNatalizPastVA", DbType="VarChar(1)")]
    public string MedNatalizPastVA  
    {
        get
        {
            return this._MedNatalizPastVA;
        }
        set
        {
            if ((this._MedNatalizPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedNatalizPastVA = value;
                this.SendPropertyChanged("MedNatalizPastVA");
            }
        }
    }
    #endregion

    #region MedNatalizStopInnefective
    /// <summary>
    /// If a PropertyChanging handler throws, the setter stops before the field write. The old value
    /// stays in place and PropertyChanged is not raised.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedNatalizStopInnefective", DbType="VarChar(1)")]
    public string MedNatalizStopInnefective  
    {
        get
        {
            return this._MedNatalizStopInnefective;
        }
        set
        {
            if ((this._MedNatalizStopInnefective != value))
            {
                this.SendPropertyChanging();
                this._MedNatalizStopInnefective = value;
                this.SendPropertyChanged("MedNatalizStopInnefective");
            }
        }
    }
    #endregion

    #region MedNatalizStopIntolerant
    /// <summary>
    /// The setter's order is fixed: changing event, field write, changed event. Any new side effect
    /// that needs the new value belongs after the write.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedNatalizStopIntolerant", DbType="VarChar(1)")]
    public string MedNatalizStopIntolerant  
    {
        get
        {
            return this._MedNatalizStopIntolerant;
        }
        set
        {
            if ((this._MedNatalizStopIntolerant != value))
            {
                this.SendPropertyChanging();
                this._MedNatalizStopIntolerant = value;
                this.SendPropertyChanged("MedNatalizStopIntolerant");
            }
        }
    }
    #endregion

    #region MedNatalizStopPosJCAB
    /// <summary>
    /// This column exists only in the Nataliz run. It maps to a one-character column of the same
    /// name and is set independently of the other stop reasons.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedNatalizStopPosJCAB", DbType="VarChar(1)")]
    public string MedNatalizStopPosJCAB  
    {
        get
        {
            return this._MedNatalizStopPosJCAB;
        }
        set
        {
            if ((this._MedNatalizStopPosJCAB != value))
            {
                this.SendPropertyChanging();
                this._MedNatalizStopPosJCAB = value;
                this.SendPropertyChanged("MedNatalizStopPosJCAB");
            }
        }
    }
    #endregion

    #region MedNatalizCurrentDose
    /// <summary>
    /// A five-character text column whose value is kept as a string. No numeric parsing or range
    /// check happens here, so "12.50" and "12.5" count as different values.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedNatalizCurrentDose", DbType="VarChar(5)")]
    public string MedNatalizCurrentDose  
    {
        get
        {
            return this._MedNatalizCurrentDose;
        }
        set
        {
            if ((this._MedNatalizCurrentDose != value))
            {
                this.SendPropertyChanging();
                this._MedNatalizCurrentDose = value;
                this.SendPropertyChanged("MedNatalizCurrentDose");
            }
        }
    }
    #endregion

    #region MedNatalizPastDose
    /// <summary>
    /// Same width and string handling as MedNatalizCurrentDose. The two are separate columns, and
    /// neither setter copies anything into the other.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedNatalizPastDose", DbType="VarChar(5)")]
    public string MedNatalizPastDose  
    {
        get
        {
            return this._MedNatalizPastDose;
        }
        set
        {
            if ((this._MedNatalizPastDose != value))
            {
                this.SendPropertyChanging();
                this._MedNatalizPastDose = value;
                this.SendPropertyChanged("MedNatalizPastDose");
            }
        }
    }
    #endregion

    #region MedRituximabNever
    /// <summary>
    /// The Rituximab run has the most stop-reason columns, six in all: TxComplete, Innefective,
    /// Intolerant, AbnBlood, Rash and Immuno. Each is its own one-character column.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabNever", DbType="VarChar(1)")]
    public string MedRituximabNever  
    {
        get
        {
            return this._MedRituximabNever;
        }
        set
        {
            if ((this._MedRituximabNever != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabNever = value;
                this.SendPropertyChanged("MedRituximabNever");
            }
        }
    }
    #endregion

    #region MedRituximabCurrentDispRx
    /// <summary>
    /// Trailing spaces count: "AB " and "AB" differ in the setter's ordinal comparison, so the
    /// change is tracked. SQL Server, however, ignores trailing spaces when it compares strings in
    /// queries.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabCurrentDispRx", DbType="VarChar(6)")]
    public string MedRituximabCurrentDispRx  
    {
        get
        {
            return this._MedRituximabCurrentDispRx;
        }
        set
        {
            if ((this._MedRituximabCurrentDispRx != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabCurrentDispRx = value;
                this.SendPropertyChanged("MedRituximabCurrentDispRx");
            }
        }
    }
    #endregion

    #region MedRituximabPastNonVA
    /// <summary>
    /// The events belong to each instance. Handlers subscribed on one row object hear nothing from
    /// any other row.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabPastNonVA", DbType="VarChar(1)")]
    public string MedRituximabPastNonVA  
    {
        get
        {
            return this._MedRituximabPastNonVA;
        }
        set
        {
            if ((this._MedRituximabPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabPastNonVA = value;
                this.SendPropertyChanged("MedRituximabPastNonVA");
            }
        }
    }
    #endregion

    #region MedRituximabPastVA
    /// <summary>
    /// No trimming or case folding happens on the way in. The exact string assigned is what gets
    /// compared and saved.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabPastVA", DbType="VarChar(1)")]
    public string MedRituximabPastVA  
    {
        get
        {
            return this._MedRituximabPastVA;
        }
        set
        {
            if ((this._MedRituximabPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabPastVA = value;
                this.SendPropertyChanged("MedRituximabPastVA");
            }
        }
    }
    #endregion

    #region MedRituximabStopTxComplete
    /// <summary>
    /// This column exists only in the Rituximab run. Like its neighbours, it is stored as given and
    /// checked only against the previous value.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabStopTxComplete", DbType="VarChar(1)")]
    public string MedRituximabStopTxComplete  
    {
        get
        {
            return this._MedRituximabStopTxComplete;
        }
        set
        {
            if ((this._MedRituximabStopTxComplete != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabStopTxComplete = value;
                this.SendPropertyChanged("MedRituximabStopTxComplete");
            }
        }
    }
    #endregion

    #region MedRituximabStopInnefective
    /// <summary>
    /// Shaped like the other StopInnefective properties; only the field, the column and the event
    /// name differ. All three must stay in step when this block is copied.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabStopInnefective", DbType="VarChar(1)")]
    public string MedRituximabStopInnefective  
    {
        get
        {
            return this._MedRituximabStopInnefective;
        }
        set
        {
            if ((this._MedRituximabStopInnefective != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabStopInnefective = value;
                this.SendPropertyChanged("MedRituximabStopInnefective");
            }
        }
    }
    #endregion

    #region MedRituximabStopIntolerant
    /// <summary>
    /// For example, going from "N" to "Y" raises PropertyChanging, stores "Y", then raises
    /// PropertyChanged("MedRituximabStopIntolerant"). A second "Y" does nothing.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabStopIntolerant", DbType="VarChar(1)")]
    public string MedRituximabStopIntolerant  
    {
        get
        {
            return this._MedRituximabStopIntolerant;
        }
        set
        {
            if ((this._MedRituximabStopIntolerant != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabStopIntolerant = value;
                this.SendPropertyChanged("MedRituximabStopIntolerant");
            }
        }
    }
    #endregion

    #region MedRituximabStopAbnBlood
    /// <summary>
    /// Setting this column leaves the other Rituximab stop reasons untouched. Any rule that they
    /// exclude each other is not enforced by this class.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabStopAbnBlood", DbType="VarChar(1)")]
    public string MedRituximabStopAbnBlood  
    {
        get
        {
            return this._MedRituximabStopAbnBlood;
        }
        set
        {
            if ((this._MedRituximabStopAbnBlood != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabStopAbnBlood = value;
                this.SendPropertyChanged("MedRituximabStopAbnBlood");
            }
        }
    }
    #endregion

    #region MedRituximabStopRash
    /// <summary>
    /// Assigning null clears the value: it stores NULL on submit and raises both events if a value
    /// was present.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabStopRash", DbType="VarChar(1)")]
    public string MedRituximabStopRash  
    {
        get
        {
            return this._MedRituximabStopRash;
        }
        set
        {
            if ((this._MedRituximabStopRash != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabStopRash = value;
                this.SendPropertyChanged("MedRituximabStopRash");
            }
        }
    }
    #endregion

    #region MedRituximabStopImmuno
    /// <summary>
    /// Last of the Rituximab stop reasons. The next run, OtherDMT, has the same stop reasons as
    /// Mitoxan: MaxDose, Innefective and Intolerant.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRituximabStopImmuno", DbType="VarChar(1)")]
    public string MedRituximabStopImmuno  
    {
        get
        {
            return this._MedRituximabStopImmuno;
        }
        set
        {
            if ((this._MedRituximabStopImmuno != value))
            {
                this.SendPropertyChanging();
                this._MedRituximabStopImmuno = value;
                this.SendPropertyChanged("MedRituximabStopImmuno");
            }
        }
    }
    #endregion

    #region MedOtherDMTNever
    /// <summary>
    /// A one-character column. A string of any length, including an empty one, satisfies the
    /// setter, which only asks whether it differs from the stored value.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedOtherDMTNever", DbType="VarChar(1)")]
    public string MedOtherDMTNever  
    {
        get
        {
            return this._MedOtherDMTNever;
        }
        set
        {
            if ((this._MedOtherDMTNever != value))
            {
                this.SendPropertyChanging();
                this._MedOtherDMTNever = value;
                this.SendPropertyChanged("MedOtherDMTNever");
            }
        }
    }
    #endregion

    #region MedOtherDMTCurrentDispRx
    /// <summary>
    /// The database allows six characters at most. The client neither pads short values nor
    /// truncates long ones.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedOtherDMTCurrentDispRx", DbType="VarChar(6)")]
    public string MedOtherDMTCurrentDispRx  
    {
        get
        {
            return this._MedOtherDMTCurrentDispRx;
        }
        set
        {
            if ((this._MedOtherDMTCurrentDispRx != value))
            {
                this.SendPropertyChanging();
                this._MedOtherDMTCurrentDispRx = value;
                this.SendPropertyChanged("MedOtherDMTCurrentDispRx");
            }
        }
    }
    #endregion

    #region MedOtherDMTPastNonVA
    /// <summary>
    /// The class also implements INotifyPropertyChanging. This lets a DataContext copy a row's
    /// original values on its first change instead of keeping a copy of every loaded row.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedOtherDMTPastNonVA", DbType="VarChar(1)")]
    public string MedOtherDMTPastNonVA  
    {
        get
        {
            return this._MedOtherDMTPastNonVA;
        }
        set
        {
            if ((this._MedOtherDMTPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedOtherDMTPastNonVA = value;
                this.SendPropertyChanged("MedOtherDMTPastNonVA");
            }
        }
    }
    #endregion

    #region MedOtherDMTPastVA
    /// <summary>
    /// Queries that filter on this property are translated to SQL against the MedOtherDMTPastVA
    /// column. A comparison such as == "Y" therefore runs in the database, not in this getter.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedOtherDMTPastVA", DbType="VarChar(1)")]
    public string MedOtherDMTPastVA  
    {
        get
        {
            return this._MedOtherDMTPastVA;
        }
        set
        {
            if ((this._MedOtherDMTPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedOtherDMTPastVA = value;
                this.SendPropertyChanged("MedOtherDMTPastVA");
            }
        }
    }
    #endregion

    #region MedOtherDMTStopMaxDose
    /// <summary>
    /// Has the same one-character layout as MedMitoxanStopMaxDose, but the two are separate columns
    /// and never affect each other.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedOtherDMTStopMaxDose", DbType="VarChar(1)")]
    public string MedOtherDMTStopMaxDose  
    {
        get
        {
            return this._MedOtherDMTStopMaxDose;
        }
        set
        {
            if ((this._MedOtherDMTStopMaxDose != value))
            {
                this.SendPropertyChanging();
                this._MedOtherDMTStopMaxDose = value;
                this.SendPropertyChanged("MedOtherDMTStopMaxDose");
            }
        }
    }
    #endregion

    #region MedOtherDMTStopInnefective
    /// <summary>
    /// Null against null is equal under string !=, so clearing a column that is already null raises
    /// nothing.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedOtherDMTStopInnefective", DbType="VarChar(1)")]
    public string MedOtherDMTStopInnefective  
    {
        get
        {
            return this._MedOtherDMTStopInnefective;
        }
        set
        {
            if ((this._MedOtherDMTStopInnefective != value))
            {
                this.SendPropertyChanging();
                this._MedOtherDMTStopInnefective = value;
                this.SendPropertyChanged("MedOtherDMTStopInnefective");
            }
        }
    }
    #endregion

    #region MedOtherDMTStopIntolerant
    /// <summary>
    /// Ends the OtherDMT run. The properties after it drop the Never and stop-reason columns in
    /// favour of CurrentDispRx, Monthly and Past columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedOtherDMTStopIntolerant", DbType="VarChar(1)")]
    public string MedOtherDMTStopIntolerant  
    {
        get
        {
            return this._MedOtherDMTStopIntolerant;
        }
        set
        {
            if ((this._MedOtherDMTStopIntolerant != value))
            {
                this.SendPropertyChanging();
                this._MedOtherDMTStopIntolerant = value;
                this.SendPropertyChanged("MedOtherDMTStopIntolerant");
            }
        }
    }
    #endregion

    #region MedDexamethIVCurrentDispRx
    /// <summary>
    /// The Dexameth run has no Never or stop-reason columns. It starts with this six-character
    /// column and adds CurrentMonthly and PastMonthly.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDexamethIVCurrentDispRx", DbType="VarChar(6)")]
    public string MedDexamethIVCurrentDispRx  
    {
        get
        {
            return this._MedDexamethIVCurrentDispRx;
        }
        set
        {
            if ((this._MedDexamethIVCurrentDispRx != value))
            {
                this.SendPropertyChanging();
                this._MedDexamethIVCurrentDispRx = value;
                this.SendPropertyChanged("MedDexamethIVCurrentDispRx");
            }
        }
    }
    #endregion

    #region MedDexamethCurrentMonthly
    /// <summary>
    /// Unlike MedDexamethIVCurrentDispRx, this name has no IV. The mapping uses the name exactly as
    /// written, so adding IV would point the property at a different column.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDexamethCurrentMonthly", DbType="VarChar(1)")]
    public string MedDexamethCurrentMonthly  
    {
        get
        {
            return this._MedDexamethCurrentMonthly;
        }
        set
        {
            if ((this._MedDexamethCurrentMonthly != value))
            {
                this.SendPropertyChanging();
                this._MedDexamethCurrentMonthly = value;
                this.SendPropertyChanged("MedDexamethCurrentMonthly");
            }
        }
    }
    #endregion

    #region MedDexamethPastNonVA
    /// <summary>
    /// Independent of MedDexamethPastVA and MedDexamethPastMonthly; setting this property raises
    /// events only for itself.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDexamethPastNonVA", DbType="VarChar(1)")]
    public string MedDexamethPastNonVA  
    {
        get
        {
            return this._MedDexamethPastNonVA;
        }
        set
        {
            if ((this._MedDexamethPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedDexamethPastNonVA = value;
                this.SendPropertyChanged("MedDexamethPastNonVA");
            }
        }
    }
    #endregion

    #region MedDexamethPastVA
    /// <summary>
    /// A value assigned before the object is attached to a DataContext is kept. When the object is
    /// later submitted as a new row, this value is inserted.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDexamethPastVA", DbType="VarChar(1)")]
    public string MedDexamethPastVA  
    {
        get
        {
            return this._MedDexamethPastVA;
        }
        set
        {
            if ((this._MedDexamethPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedDexamethPastVA = value;
                this.SendPropertyChanged("MedDexamethPastVA");
            }
        }
    }
    #endregion

    #region MedDexamethPastMonthly
    /// <summary>
    /// The past counterpart of MedDexamethCurrentMonthly. They are separate one-character columns,
    /// and no code keeps them consistent.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDexamethPastMonthly", DbType="VarChar(1)")]
    public string MedDexamethPastMonthly  
    {
        get
        {
            return this._MedDexamethPastMonthly;
        }
        set
        {
            if ((this._MedDexamethPastMonthly != value))
            {
                this.SendPropertyChanging();
                this._MedDexamethPastMonthly = value;
                this.SendPropertyChanged("MedDexamethPastMonthly");
            }
        }
    }
    #endregion

    #region MedMethylpredIVCurrentDispRx
    /// <summary>
    /// Methylpred appears twice, as IV and PO runs with the same five-column layout. Each property
    /// has its own field, so IV and PO values never mix.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredIVCurrentDispRx", DbType="VarChar(6)")]
    public string MedMethylpredIVCurrentDispRx  
    {
        get
        {
            return this._MedMethylpredIVCurrentDispRx;
        }
        set
        {
            if ((this._MedMethylpredIVCurrentDispRx != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredIVCurrentDispRx = value;
                this.SendPropertyChanged("MedMethylpredIVCurrentDispRx");
            }
        }
    }
    #endregion

    #region MedMethylpredIVCurrentMonthly
    /// <summary>
    /// Assigning a different value marks the owning row as modified, and the UPDATE sent on submit
    /// then includes this column.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredIVCurrentMonthly", DbType="VarChar(1)")]
    public string MedMethylpredIVCurrentMonthly  
    {
        get
        {
            return this._MedMethylpredIVCurrentMonthly;
        }
        set
        {
            if ((this._MedMethylpredIVCurrentMonthly != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredIVCurrentMonthly = value;
                this.SendPropertyChanged("MedMethylpredIVCurrentMonthly");
            }
        }
    }
    #endregion

    #region MedMethylpredIVPastNonVA
    /// <summary>
    /// The setter returns nothing and signals no error. A value the database refuses shows up only
    /// as an exception from SubmitChanges.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredIVPastNonVA", DbType="VarChar(1)")]
    public string MedMethylpredIVPastNonVA  
    {
        get
        {
            return this._MedMethylpredIVPastNonVA;
        }
        set
        {
            if ((this._MedMethylpredIVPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredIVPastNonVA = value;
                this.SendPropertyChanged("MedMethylpredIVPastNonVA");
            }
        }
    }
    #endregion

    #region MedMethylpredIVPastVA
    /// <summary>
    /// Copying this block for a new column takes matching edits: the Storage string, the DbType
    /// width, the field in both accessors and the name passed to SendPropertyChanged.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredIVPastVA", DbType="VarChar(1)")]
    public string MedMethylpredIVPastVA  
    {
        get
        {
            return this._MedMethylpredIVPastVA;
        }
        set
        {
            if ((this._MedMethylpredIVPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredIVPastVA = value;
                this.SendPropertyChanged("MedMethylpredIVPastVA");
            }
        }
    }
    #endregion

    #region MedMethylpredIVPastMonthly
    /// <summary>
    /// Last IV column. The PO run that follows reuses the same suffixes, so check the IV or PO part
    /// of the name before editing.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredIVPastMonthly", DbType="VarChar(1)")]
    public string MedMethylpredIVPastMonthly  
    {
        get
        {
            return this._MedMethylpredIVPastMonthly;
        }
        set
        {
            if ((this._MedMethylpredIVPastMonthly != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredIVPastMonthly = value;
                this.SendPropertyChanged("MedMethylpredIVPastMonthly");
            }
        }
    }
    #endregion

    #region MedMethylpredPOCurrentDispRx
    /// <summary>
    /// VarChar(6) like its IV counterpart. Writing here does not change
    /// MedMethylpredIVCurrentDispRx or raise its events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredPOCurrentDispRx", DbType="VarChar(6)")]
    public string MedMethylpredPOCurrentDispRx  
    {
        get
        {
            return this._MedMethylpredPOCurrentDispRx;
        }
        set
        {
            if ((this._MedMethylpredPOCurrentDispRx != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredPOCurrentDispRx = value;
                this.SendPropertyChanged("MedMethylpredPOCurrentDispRx");
            }
        }
    }
    #endregion

    #region MedMethylpredPOCurrentMonthly
    /// <summary>
    /// The comparison uses the stored field, not the database. If another process changed the row
    /// after it was loaded, assigning the loaded value is still treated as no change.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredPOCurrentMonthly", DbType="VarChar(1)")]
    public string MedMethylpredPOCurrentMonthly  
    {
        get
        {
            return this._MedMethylpredPOCurrentMonthly;
        }
        set
        {
            if ((this._MedMethylpredPOCurrentMonthly != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredPOCurrentMonthly = value;
                this.SendPropertyChanged("MedMethylpredPOCurrentMonthly");
            }
        }
    }
    #endregion

    #region MedMethylpredPOPastNonVA
    /// <summary>
    /// PropertyChangedEventArgs carries only a property name, so listeners read the new value
    /// through this getter.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredPOPastNonVA", DbType="VarChar(1)")]
    public string MedMethylpredPOPastNonVA  
    {
        get
        {
            return this._MedMethylpredPOPastNonVA;
        }
        set
        {
            if ((this._MedMethylpredPOPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredPOPastNonVA = value;
                this.SendPropertyChanged("MedMethylpredPOPastNonVA");
            }
        }
    }
    #endregion

    #region MedMethylpredPOPastVA
    /// <summary>
    /// The getter is a plain field read with no caching or lazy loading, so calling it repeatedly
    /// costs nothing.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredPOPastVA", DbType="VarChar(1)")]
    public string MedMethylpredPOPastVA  
    {
        get
        {
            return this._MedMethylpredPOPastVA;
        }
        set
        {
            if ((this._MedMethylpredPOPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredPOPastVA = value;
                this.SendPropertyChanged("MedMethylpredPOPastVA");
            }
        }
    }
    #endregion

    #region MedMethylpredPOPastMonthly
    /// <summary>
    /// A one-character column. A longer string leaves the object in a state the database can refuse
    /// on submit, so check the length before setting.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedMethylpredPOPastMonthly", DbType="VarChar(1)")]
    public string MedMethylpredPOPastMonthly  
    {
        get
        {
            return this._MedMethylpredPOPastMonthly;
        }
        set
        {
            if ((this._MedMethylpredPOPastMonthly != value))
            {
                this.SendPropertyChanging();
                this._MedMethylpredPOPastMonthly = value;
                this.SendPropertyChanged("MedMethylpredPOPastMonthly");
            }
        }
    }
    #endregion

    #region MedPrednisonePOCurrentDispRx
    /// <summary>
    /// Prednisone appears only in a PO form, with CurrentDispRx, CurrentMonthly, PastNonVA and
    /// PastVA.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedPrednisonePOCurrentDispRx", DbType="VarChar(6)")]
    public string MedPrednisonePOCurrentDispRx  
    {
        get
        {
            return this._MedPrednisonePOCurrentDispRx;
        }
        set
        {
            if ((this._MedPrednisonePOCurrentDispRx != value))
            {
                this.SendPropertyChanging();
                this._MedPrednisonePOCurrentDispRx = value;
                this.SendPropertyChanged("MedPrednisonePOCurrentDispRx");
            }
        }
    }
    #endregion

    #region MedPrednisonePOCurrentMonthly
    /// <summary>
    /// Assigning a value that differs from the stored one only in letter case still marks the row
    /// as modified.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedPrednisonePOCurrentMonthly", DbType="VarChar(1)")]
    public string MedPrednisonePOCurrentMonthly  
    {
        get
        {
            return this._MedPrednisonePOCurrentMonthly;
        }
        set
        {
            if ((this._MedPrednisonePOCurrentMonthly != value))
            {
                this.SendPropertyChanging();
                this._MedPrednisonePOCurrentMonthly = value;
                this.SendPropertyChanged("MedPrednisonePOCurrentMonthly");
            }
        }
    }
    #endregion

    #region MedPrednisonePOPastNonVA
    /// <summary>
    /// Setting a new value and then restoring the original raises events twice. At submit the
    /// tracker compares against the loaded value, so no change may be sent for this column.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedPrednisonePOPastNonVA", DbType="VarChar(1)")]
    public string MedPrednisonePOPastNonVA  
    {
        get
        {
            return this._MedPrednisonePOPastNonVA;
        }
        set
        {
            if ((this._MedPrednisonePOPastNonVA != value))
            {
                this.SendPropertyChanging();
                this._MedPrednisonePOPastNonVA = value;
                this.SendPropertyChanged("MedPrednisonePOPastNonVA");
            }
        }
    }
    #endregion

    #region MedPrednisonePOPastVA
    /// <summary>
    /// The last property here. It follows the same compare, announce, store and announce sequence
    /// as every other setter in this part of the class.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedPrednisonePOPastVA", DbType="VarChar(1)")]
    public string MedPrednisonePOPastVA  
    {
        get
        {
            return this._MedPrednisonePOPastVA;
        }
        set
        {
            if ((this._MedPrednisonePOPastVA != value))
            {
                this.SendPropertyChanging();
                this._MedPrednisonePOPastVA = value;
                this.SendPropertyChanged("MedPrednisonePOPastVA");
            }
        }
    }
    #endregion
}
