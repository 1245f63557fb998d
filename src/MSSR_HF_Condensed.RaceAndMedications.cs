/*
 * Maps the race flags, relapse count, MS subtype and per-medication columns of one database row
 * onto properties of MSSR_HF_Condensed through LINQ to SQL ColumnAttribute mappings. Each property
 * is backed by a private field named in its Storage argument, and LINQ to SQL reads and writes
 * that field directly when loading or saving rows. Only assignments made through the properties go
 * through the setters. Every setter follows the same path: compare the incoming value with the
 * field, and only when they differ raise the changing notice, store the value, then raise the
 * changed notice carrying the property's name. That order is what the INotifyPropertyChanging and
 * INotifyPropertyChanged interfaces on the class depend on, so every setter must keep it.
 */
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System;

public partial class MSSR_HF_Condensed : INotifyPropertyChanging, INotifyPropertyChanged {
    /// <summary>
    /// Storage names the private field that LINQ to SQL reads and writes directly, so loading a row
    /// fills the field without running this setter or raising notices. The Storage string must name
    /// an existing field of this class, or building the mapping fails.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSNMOISXCerebellar", DbType="VarChar(1)")]
    public string MSNMOISXCerebellar {
        get {
            // The getter returns the field exactly as stored, with no defaulting, trimming or case
            // change.
            return this._MSNMOISXCerebellar;
        }
        set {
            // String inequality here is ordinal and case-sensitive. Assigning "Y" over "y" counts
            // as a change and raises both notices, while assigning "Y" over "Y" returns without
            // touching the field.
            if ((this._MSNMOISXCerebellar != value)) {
                // The changing notice goes out while the field still holds the old value. Moving
                // it after the assignment would let a listener that snapshots the original see the
                // new value instead.
                this.SendPropertyChanging();
                this._MSNMOISXCerebellar = value;
                // The literal must match the property name exactly. If the property is renamed and
                // this string is not, a listener keyed on the name stops seeing updates to this
                // column.
                this.SendPropertyChanged("MSNMOISXCerebellar");
            }
        }
    }
    
    /// <summary>
    /// VarChar(1) allows one character in the column, but the setter checks no length. A
    /// two-character value is accepted into the field and first meets the column limit when the row
    /// is written.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSNMOISXMotor", DbType="VarChar(1)")]
    public string MSNMOISXMotor {
        get {
            return this._MSNMOISXMotor;
        }
        set {
            // null and the empty string compare as different. Going from null to "" passes this
            // test and raises both notices, even though neither value holds a character.
            if ((this._MSNMOISXMotor != value)) {
                this.SendPropertyChanging();
                this._MSNMOISXMotor = value;
                this.SendPropertyChanged("MSNMOISXMotor");
            }
        }
    }
    
    /// <summary>
    /// The setter does not restrict which character is stored, so the set of allowed codes is
    /// decided by whatever code assigns this property.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSNMOISXNeuritis", DbType="VarChar(1)")]
    public string MSNMOISXNeuritis {
        get {
            return this._MSNMOISXNeuritis;
        }
        set {
            // Only this property's own field is compared and written, so setting Neuritis never
            // reads or changes Motor, Sensory or the other neighbouring columns.
            if ((this._MSNMOISXNeuritis != value)) {
                this.SendPropertyChanging();
                this._MSNMOISXNeuritis = value;
                this.SendPropertyChanged("MSNMOISXNeuritis");
            }
        }
    }
    
    /// <summary>
    /// Each setter in this file touches only its own backing field and names only its own property
    /// in the changed notice, so properties can be assigned in any order.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSNMOISXSensory", DbType="VarChar(1)")]
    public string MSNMOISXSensory {
        get {
            return this._MSNMOISXSensory;
        }
        set {
            // Assigning the value already held is a no-op. Code may therefore assign this property
            // on every pass, for example on each form post, without raising either notice.
            if ((this._MSNMOISXSensory != value)) {
                this.SendPropertyChanging();
                this._MSNMOISXSensory = value;
                this.SendPropertyChanged("MSNMOISXSensory");
            }
        }
    }
    
    /// <summary>
    /// SpinalCord is the last of this run of one-character MSNMOISX columns and follows the same
    /// compare, notify, assign, notify sequence as the four before it.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSNMOISXSpinalCord", DbType="VarChar(1)")]
    public string MSNMOISXSpinalCord {
        get {
            return this._MSNMOISXSpinalCord;
        }
        set {
            if ((this._MSNMOISXSpinalCord != value)) {
                this.SendPropertyChanging();
                this._MSNMOISXSpinalCord = value;
                this.SendPropertyChanged("MSNMOISXSpinalCord");
            }
        }
    }
    
    /// <summary>
    /// VarChar(16) is the widest column in this file, shared with MSCOEInterview. A 16-character
    /// value fits; a 17-character value passes the setter unchanged, and the column decides whether
    /// to accept it.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSInterview", DbType="VarChar(16)")]
    public string MSInterview {
        get {
            return this._MSInterview;
        }
        set {
            if ((this._MSInterview != value)) {
                this.SendPropertyChanging();
                this._MSInterview = value;
                this.SendPropertyChanged("MSInterview");
            }
        }
    }
    
    /// <summary>
    /// This property is independent of MSInterview. Setting one does not read, copy or clear the
    /// other, even though both have the same 16-character width.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSCOEInterview", DbType="VarChar(16)")]
    public string MSCOEInterview {
        get {
            return this._MSCOEInterview;
        }
        set {
            if ((this._MSCOEInterview != value)) {
                this.SendPropertyChanging();
                this._MSCOEInterview = value;
                this.SendPropertyChanged("MSCOEInterview");
            }
        }
    }
    
    /// <summary>
    /// The Race columns are separate one-character flags, not one coded value, so a row can hold
    /// values in several of them at once. No setter here clears the other race flags when one is
    /// set.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RaceAmerIndian", DbType="VarChar(1)")]
    public string RaceAmerIndian {
        get {
            return this._RaceAmerIndian;
        }
        set {
            // A null assignment passes this test only when the field is not already null. Clearing
            // a flag that is already null raises nothing.
            if ((this._RaceAmerIndian != value)) {
                this.SendPropertyChanging();
                this._RaceAmerIndian = value;
                this.SendPropertyChanged("RaceAmerIndian");
            }
        }
    }
    
    /// <summary>
    /// RaceAsian stores whatever string it receives, including null. Nothing in the setter enforces
    /// a vocabulary shared with the other race flags.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RaceAsian", DbType="VarChar(1)")]
    public string RaceAsian {
        get {
            return this._RaceAsian;
        }
        set {
            if ((this._RaceAsian != value)) {
                this.SendPropertyChanging();
                this._RaceAsian = value;
                this.SendPropertyChanged("RaceAsian");
            }
        }
    }
    
    /// <summary>
    /// The two notices bracket a single field write. A handler reacting to the changed notice can
    /// read RaceBlack and will see the new value.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RaceBlack", DbType="VarChar(1)")]
    public string RaceBlack {
        get {
            return this._RaceBlack;
        }
        set {
            if ((this._RaceBlack != value)) {
                this.SendPropertyChanging();
                this._RaceBlack = value;
                this.SendPropertyChanged("RaceBlack");
            }
        }
    }
    
    /// <summary>
    /// RaceOther is mapped like the other race flags: one character, no length check, and notices
    /// only when the stored string actually changes.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RaceOther", DbType="VarChar(1)")]
    public string RaceOther {
        get {
            return this._RaceOther;
        }
        set {
            if ((this._RaceOther != value)) {
                this.SendPropertyChanging();
                this._RaceOther = value;
                this.SendPropertyChanged("RaceOther");
            }
        }
    }
    
    /// <summary>
    /// The name RacePI appears in three places: the Storage field name, the property and the notice
    /// string. All three must stay in step for the mapping and name-based listeners to keep
    /// working.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RacePI", DbType="VarChar(1)")]
    public string RacePI {
        get {
            return this._RacePI;
        }
        set {
            if ((this._RacePI != value)) {
                this.SendPropertyChanging();
                this._RacePI = value;
                this.SendPropertyChanged("RacePI");
            }
        }
    }
    
    /// <summary>
    /// Worked case: with "1" stored, assigning "0" fires the changing notice, writes "0", then
    /// fires the changed notice naming RaceWhite. Assigning "0" again does nothing.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RaceWhite", DbType="VarChar(1)")]
    public string RaceWhite {
        get {
            return this._RaceWhite;
        }
        set {
            if ((this._RaceWhite != value)) {
                this.SendPropertyChanging();
                this._RaceWhite = value;
                this.SendPropertyChanged("RaceWhite");
            }
        }
    }
    
    /// <summary>
    /// Unlike the string columns, Relapses is a nullable int mapped to an Int column, so null and 0
    /// are distinct values here.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Relapses", DbType="Int")]
    public System.Nullable<int> Relapses {
        get {
            return this._Relapses;
        }
        set {
            // The lifted != on Nullable<int> treats two nulls as equal and null versus 0 as
            // different. Going from 3 to 3 does nothing, while null to 0, and 0 to null, each
            // raise both notices.
            if ((this._Relapses != value)) {
                this.SendPropertyChanging();
                this._Relapses = value;
                this.SendPropertyChanged("Relapses");
            }
        }
    }
    
    /// <summary>
    /// MSSC uses the same one-character string pattern as the flags above. It changes only when the
    /// new string differs ordinally from the stored one.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSSC", DbType="VarChar(1)")]
    public string MSSC {
        get {
            return this._MSSC;
        }
        set {
            if ((this._MSSC != value)) {
                this.SendPropertyChanging();
                this._MSSC = value;
                this.SendPropertyChanged("MSSC");
            }
        }
    }
    
    /// <summary>
    /// VarChar(10) holds up to ten characters. The setter compares the whole string, so "RR" and
    /// "RR " with a trailing space count as different values and trigger both notices.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSSubType", DbType="VarChar(10)")]
    public string MSSubType {
        get {
            return this._MSSubType;
        }
        set {
            if ((this._MSSubType != value)) {
                this.SendPropertyChanging();
                this._MSSubType = value;
                this.SendPropertyChanged("MSSubType");
            }
        }
    }
    
    /// <summary>
    /// VarChar(8) is used here and for MedAntiJCVirus, wider than the one-character flags around
    /// them. The setter still treats the value as a plain string and does no parsing.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterferonAntibodies", DbType="VarChar(8)")]
    public string InterferonAntibodies {
        get {
            return this._InterferonAntibodies;
        }
        set {
            if ((this._InterferonAntibodies != value)) {
                this.SendPropertyChanging();
                this._InterferonAntibodies = value;
                this.SendPropertyChanged("InterferonAntibodies");
            }
        }
    }
    
    /// <summary>
    /// MedAntiJCVirus is not part of any per-medication group of columns that follows. It has its
    /// own width and no related Never, DispRx or Stop columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAntiJCVirus", DbType="VarChar(8)")]
    public string MedAntiJCVirus {
        get {
            return this._MedAntiJCVirus;
        }
        set {
            if ((this._MedAntiJCVirus != value)) {
                this.SendPropertyChanging();
                this._MedAntiJCVirus = value;
                this.SendPropertyChanged("MedAntiJCVirus");
            }
        }
    }
    
    /// <summary>
    /// Each medication below is mapped as a run of columns following one naming pattern: a Never
    /// flag, a six-character CurrentDispRx, PastNonVA and PastVA flags, and Stop flags. The setters
    /// enforce no relation between them, so Never and CurrentDispRx can both hold values.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAzathioprineNever", DbType="VarChar(1)")]
    public string MedAzathioprineNever {
        get {
            return this._MedAzathioprineNever;
        }
        set {
            if ((this._MedAzathioprineNever != value)) {
                this.SendPropertyChanging();
                this._MedAzathioprineNever = value;
                this.SendPropertyChanged("MedAzathioprineNever");
            }
        }
    }
    
    /// <summary>
    /// VarChar(6) gives the CurrentDispRx columns up to six characters, where the neighbouring
    /// flags allow one. A seven-character value is not trimmed by the setter.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAzathioprineCurrentDispRx", DbType="VarChar(6)")]
    public string MedAzathioprineCurrentDispRx {
        get {
            return this._MedAzathioprineCurrentDispRx;
        }
        set {
            if ((this._MedAzathioprineCurrentDispRx != value)) {
                this.SendPropertyChanging();
                this._MedAzathioprineCurrentDispRx = value;
                this.SendPropertyChanged("MedAzathioprineCurrentDispRx");
            }
        }
    }
    
    /// <summary>
    /// PastNonVA and PastVA are separate columns, so both may hold values at once. Setting one
    /// raises notices only for its own name.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAzathioprinePastNonVA", DbType="VarChar(1)")]
    public string MedAzathioprinePastNonVA {
        get {
            return this._MedAzathioprinePastNonVA;
        }
        set {
            if ((this._MedAzathioprinePastNonVA != value)) {
                this.SendPropertyChanging();
                this._MedAzathioprinePastNonVA = value;
                this.SendPropertyChanged("MedAzathioprinePastNonVA");
            }
        }
    }
    
    /// <summary>
    /// PastVA is compared and stored independently of CurrentDispRx, so recording a past value
    /// leaves any current entry untouched.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAzathioprinePastVA", DbType="VarChar(1)")]
    public string MedAzathioprinePastVA {
        get {
            return this._MedAzathioprinePastVA;
        }
        set {
            if ((this._MedAzathioprinePastVA != value)) {
                this.SendPropertyChanging();
                this._MedAzathioprinePastVA = value;
                this.SendPropertyChanged("MedAzathioprinePastVA");
            }
        }
    }
    
    /// <summary>
    /// The spelling "Innefective" appears in the Storage field name, the property and the notice
    /// string. Any rename must change all three together.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAzathioprineStopInnefective", DbType="VarChar(1)")]
    public string MedAzathioprineStopInnefective {
        get {
            return this._MedAzathioprineStopInnefective;
        }
        set {
            if ((this._MedAzathioprineStopInnefective != value)) {
                this.SendPropertyChanging();
                this._MedAzathioprineStopInnefective = value;
                this.SendPropertyChanged("MedAzathioprineStopInnefective");
            }
        }
    }
    
    /// <summary>
    /// Stop reasons are separate flags, so more than one can be set for the same medication, for
    /// example both StopInnefective and StopIntolerant.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAzathioprineStopIntolerant", DbType="VarChar(1)")]
    public string MedAzathioprineStopIntolerant {
        get {
            return this._MedAzathioprineStopIntolerant;
        }
        set {
            if ((this._MedAzathioprineStopIntolerant != value)) {
                this.SendPropertyChanging();
                this._MedAzathioprineStopIntolerant = value;
                this.SendPropertyChanged("MedAzathioprineStopIntolerant");
            }
        }
    }
    
    /// <summary>
    /// The CycloPhos columns repeat the Azathioprine layout and add StopMaxDose, giving this
    /// medication three Stop flags instead of two.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedCycloPhosNever", DbType="VarChar(1)")]
    public string MedCycloPhosNever {
        get {
            return this._MedCycloPhosNever;
        }
        set {
            if ((this._MedCycloPhosNever != value)) {
                this.SendPropertyChanging();
                this._MedCycloPhosNever = value;
                this.SendPropertyChanged("MedCycloPhosNever");
            }
        }
    }
    
    /// <summary>
    /// This six-character column follows the same rules as MedAzathioprineCurrentDispRx:
    /// whole-string comparison, no trimming and no length check.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedCycloPhosCurrentDispRx", DbType="VarChar(6)")]
    public string MedCycloPhosCurrentDispRx {
        get {
            return this._MedCycloPhosCurrentDispRx;
        }
        set {
            if ((this._MedCycloPhosCurrentDispRx != value)) {
                this.SendPropertyChanging();
                this._MedCycloPhosCurrentDispRx = value;
                this.SendPropertyChanged("MedCycloPhosCurrentDispRx");
            }
        }
    }
    
    /// <summary>
    /// Like the other PastNonVA columns, this one-character flag is written only when the new
    /// string differs from the stored one.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedCycloPhosPastNonVA", DbType="VarChar(1)")]
    public string MedCycloPhosPastNonVA {
        get {
            return this._MedCycloPhosPastNonVA;
        }
        set {
            if ((this._MedCycloPhosPastNonVA != value)) {
                this.SendPropertyChanging();
                this._MedCycloPhosPastNonVA = value;
                this.SendPropertyChanged("MedCycloPhosPastNonVA");
            }
        }
    }
    
    /// <summary>
    /// Assigning PastVA leaves PastNonVA and the Stop flags of CycloPhos untouched; each has its
    /// own field and notice.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedCycloPhosPastVA", DbType="VarChar(1)")]
    public string MedCycloPhosPastVA {
        get {
            return this._MedCycloPhosPastVA;
        }
        set {
            if ((this._MedCycloPhosPastVA != value)) {
                this.SendPropertyChanging();
                this._MedCycloPhosPastVA = value;
                this.SendPropertyChanged("MedCycloPhosPastVA");
            }
        }
    }
    
    /// <summary>
    /// Among the columns here, StopMaxDose exists only in the CycloPhos group. Code that walks the
    /// medications by a fixed list of suffixes has to allow for this extra column.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedCycloPhosStopMaxDose", DbType="VarChar(1)")]
    public string MedCycloPhosStopMaxDose {
        get {
            return this._MedCycloPhosStopMaxDose;
        }
        set {
            if ((this._MedCycloPhosStopMaxDose != value)) {
                this.SendPropertyChanging();
                this._MedCycloPhosStopMaxDose = value;
                this.SendPropertyChanged("MedCycloPhosStopMaxDose");
            }
        }
    }
    
    /// <summary>
    /// The notice string carries the full property name, MedCycloPhosStopInnefective, so a listener
    /// must match the whole name, not a suffix.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedCycloPhosStopInnefective", DbType="VarChar(1)")]
    public string MedCycloPhosStopInnefective {
        get {
            return this._MedCycloPhosStopInnefective;
        }
        set {
            if ((this._MedCycloPhosStopInnefective != value)) {
                this.SendPropertyChanging();
                this._MedCycloPhosStopInnefective = value;
                this.SendPropertyChanged("MedCycloPhosStopInnefective");
            }
        }
    }
    
    /// <summary>
    /// StopIntolerant closes the CycloPhos group. Its setter raises notices under its own name
    /// only.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedCycloPhosStopIntolerant", DbType="VarChar(1)")]
    public string MedCycloPhosStopIntolerant {
        get {
            return this._MedCycloPhosStopIntolerant;
        }
        set {
            if ((this._MedCycloPhosStopIntolerant != value)) {
                this.SendPropertyChanging();
                this._MedCycloPhosStopIntolerant = value;
                this.SendPropertyChanged("MedCycloPhosStopIntolerant");
            }
        }
    }
    
    /// <summary>
    /// The Daclizumab columns differ from the other medications: DispRx and NonVA lack the Current
    /// and Past prefixes, and there are five Stop flags. Code that builds column names from a
    /// medication name plus a fixed suffix would not find these.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDaclizumabNever", DbType="VarChar(1)")]
    public string MedDaclizumabNever {
        get {
            return this._MedDaclizumabNever;
        }
        set {
            if ((this._MedDaclizumabNever != value)) {
                this.SendPropertyChanging();
                this._MedDaclizumabNever = value;
                this.SendPropertyChanged("MedDaclizumabNever");
            }
        }
    }
    
    /// <summary>
    /// This column is named DispRx, not CurrentDispRx, but it has the same six-character width as
    /// the CurrentDispRx columns of the other medications.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDaclizumabDispRx", DbType="VarChar(6)")]
    public string MedDaclizumabDispRx {
        get {
            return this._MedDaclizumabDispRx;
        }
        set {
            if ((this._MedDaclizumabDispRx != value)) {
                this.SendPropertyChanging();
                this._MedDaclizumabDispRx = value;
                this.SendPropertyChanged("MedDaclizumabDispRx");
            }
        }
    }
    
    /// <summary>
    /// NonVA sits where the other groups have PastNonVA. Both the setter and the notice use the
    /// shorter name.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDaclizumabNonVA", DbType="VarChar(1)")]
    public string MedDaclizumabNonVA {
        get {
            return this._MedDaclizumabNonVA;
        }
        set {
            if ((this._MedDaclizumabNonVA != value)) {
                this.SendPropertyChanging();
                this._MedDaclizumabNonVA = value;
                this.SendPropertyChanged("MedDaclizumabNonVA");
            }
        }
    }
    
    /// <summary>
    /// Here the Past prefix is kept, so this group mixes MedDaclizumabNonVA with
    /// MedDaclizumabPastVA. Name-based lookups must use each name exactly as written.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDaclizumabPastVA", DbType="VarChar(1)")]
    public string MedDaclizumabPastVA {
        get {
            return this._MedDaclizumabPastVA;
        }
        set {
            if ((this._MedDaclizumabPastVA != value)) {
                this.SendPropertyChanging();
                this._MedDaclizumabPastVA = value;
                this.SendPropertyChanged("MedDaclizumabPastVA");
            }
        }
    }
    
    /// <summary>
    /// Like the other groups' StopInnefective columns, this is a one-character flag independent of
    /// every other Daclizumab column.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDaclizumabStopInnefective", DbType="VarChar(1)")]
    public string MedDaclizumabStopInnefective {
        get {
            return this._MedDaclizumabStopInnefective;
        }
        set {
            if ((this._MedDaclizumabStopInnefective != value)) {
                this.SendPropertyChanging();
                this._MedDaclizumabStopInnefective = value;
                this.SendPropertyChanged("MedDaclizumabStopInnefective");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDaclizumabStopIntolerant", DbType="VarChar(1)")]
    public string MedDaclizumabStopIntolerant {
        get {
            return this._MedDaclizumabStopIntolerant;
        }
        set {
            if ((this._MedDaclizumabStopIntolerant != value)) {
                this.SendPropertyChanging();
                this._MedDaclizumabStopIntolerant = value;
                this.SendPropertyChanged("MedDaclizumabStopIntolerant");
            }
        }
    }
    
    /// <summary>
    /// AbnBlood, Rash and Immuno are Stop flags found only in this group. Each is its own
    /// one-character column with its own field and notice.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDaclizumabStopAbnBlood", DbType="VarChar(1)")]
    public string MedDaclizumabStopAbnBlood {
        get {
            return this._MedDaclizumabStopAbnBlood;
        }
        set {
            if ((this._MedDaclizumabStopAbnBlood != value)) {
                this.SendPropertyChanging();
                this._MedDaclizumabStopAbnBlood = value;
                this.SendPropertyChanged("MedDaclizumabStopAbnBlood");
            }
        }
    }
    
    /// <summary>
    /// Setting StopRash does not affect StopAbnBlood or StopImmuno. Several stop reasons can be
    /// recorded together for one row.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDaclizumabStopRash", DbType="VarChar(1)")]
    public string MedDaclizumabStopRash {
        get {
            return this._MedDaclizumabStopRash;
        }
        set {
            if ((this._MedDaclizumabStopRash != value)) {
                this.SendPropertyChanging();
                this._MedDaclizumabStopRash = value;
                this.SendPropertyChanged("MedDaclizumabStopRash");
            }
        }
    }
    
    /// <summary>
    /// StopImmuno is the fifth and last Daclizumab Stop flag and follows the same no-op-on-equal
    /// rule as the rest.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedDaclizumabStopImmuno", DbType="VarChar(1)")]
    public string MedDaclizumabStopImmuno {
        get {
            return this._MedDaclizumabStopImmuno;
        }
        set {
            if ((this._MedDaclizumabStopImmuno != value)) {
                this.SendPropertyChanging();
                this._MedDaclizumabStopImmuno = value;
                this.SendPropertyChanged("MedDaclizumabStopImmuno");
            }
        }
    }
    
    /// <summary>
    /// From Fingolimod through Betaseron, each group returns to a six-column layout: Never,
    /// CurrentDispRx, PastNonVA, PastVA, StopInnefective and StopIntolerant.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedFingolimodNever", DbType="VarChar(1)")]
    public string MedFingolimodNever {
        get {
            return this._MedFingolimodNever;
        }
        set {
            if ((this._MedFingolimodNever != value)) {
                this.SendPropertyChanging();
                this._MedFingolimodNever = value;
                this.SendPropertyChanged("MedFingolimodNever");
            }
        }
    }
    
    /// <summary>
    /// Worked case for a six-character column: "123456" fills the full width. Changing it to
    /// "12345" is a whole-string difference and raises both notices.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedFingolimodCurrentDispRx", DbType="VarChar(6)")]
    public string MedFingolimodCurrentDispRx {
        get {
            return this._MedFingolimodCurrentDispRx;
        }
        set {
            if ((this._MedFingolimodCurrentDispRx != value)) {
                this.SendPropertyChanging();
                this._MedFingolimodCurrentDispRx = value;
                this.SendPropertyChanged("MedFingolimodCurrentDispRx");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedFingolimodPastNonVA", DbType="VarChar(1)")]
    public string MedFingolimodPastNonVA {
        get {
            return this._MedFingolimodPastNonVA;
        }
        set {
            if ((this._MedFingolimodPastNonVA != value)) {
                this.SendPropertyChanging();
                this._MedFingolimodPastNonVA = value;
                this.SendPropertyChanged("MedFingolimodPastNonVA");
            }
        }
    }
    
    /// <summary>
    /// Each group's columns are named by prefix, so MedFingolimodPastVA and MedGlatiramerPastVA
    /// never share a field or a notice name.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedFingolimodPastVA", DbType="VarChar(1)")]
    public string MedFingolimodPastVA {
        get {
            return this._MedFingolimodPastVA;
        }
        set {
            if ((this._MedFingolimodPastVA != value)) {
                this.SendPropertyChanging();
                this._MedFingolimodPastVA = value;
                this.SendPropertyChanged("MedFingolimodPastVA");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedFingolimodStopInnefective", DbType="VarChar(1)")]
    public string MedFingolimodStopInnefective {
        get {
            return this._MedFingolimodStopInnefective;
        }
        set {
            if ((this._MedFingolimodStopInnefective != value)) {
                this.SendPropertyChanging();
                this._MedFingolimodStopInnefective = value;
                this.SendPropertyChanged("MedFingolimodStopInnefective");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedFingolimodStopIntolerant", DbType="VarChar(1)")]
    public string MedFingolimodStopIntolerant {
        get {
            return this._MedFingolimodStopIntolerant;
        }
        set {
            if ((this._MedFingolimodStopIntolerant != value)) {
                this.SendPropertyChanging();
                this._MedFingolimodStopIntolerant = value;
                this.SendPropertyChanged("MedFingolimodStopIntolerant");
            }
        }
    }
    
    /// <summary>
    /// Glatiramer maps the same six columns as Fingolimod. Only the property, Storage and notice
    /// names change.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedGlatiramerNever", DbType="VarChar(1)")]
    public string MedGlatiramerNever {
        get {
            return this._MedGlatiramerNever;
        }
        set {
            if ((this._MedGlatiramerNever != value)) {
                this.SendPropertyChanging();
                this._MedGlatiramerNever = value;
                this.SendPropertyChanged("MedGlatiramerNever");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedGlatiramerCurrentDispRx", DbType="VarChar(6)")]
    public string MedGlatiramerCurrentDispRx {
        get {
            return this._MedGlatiramerCurrentDispRx;
        }
        set {
            // A CurrentDispRx value that differs only in letter case, such as "abc" versus "ABC",
            // still counts as a change under ordinal comparison.
            if ((this._MedGlatiramerCurrentDispRx != value)) {
                this.SendPropertyChanging();
                this._MedGlatiramerCurrentDispRx = value;
                this.SendPropertyChanged("MedGlatiramerCurrentDispRx");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedGlatiramerPastNonVA", DbType="VarChar(1)")]
    public string MedGlatiramerPastNonVA {
        get {
            return this._MedGlatiramerPastNonVA;
        }
        set {
            if ((this._MedGlatiramerPastNonVA != value)) {
                this.SendPropertyChanging();
                this._MedGlatiramerPastNonVA = value;
                this.SendPropertyChanged("MedGlatiramerPastNonVA");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedGlatiramerPastVA", DbType="VarChar(1)")]
    public string MedGlatiramerPastVA {
        get {
            return this._MedGlatiramerPastVA;
        }
        set {
            if ((this._MedGlatiramerPastVA != value)) {
                this.SendPropertyChanging();
                this._MedGlatiramerPastVA = value;
                this.SendPropertyChanged("MedGlatiramerPastVA");
            }
        }
    }
    
    /// <summary>
    /// Assigning the same stop flag twice raises notices only on the first assignment, since the
    /// second finds the field already equal.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedGlatiramerStopInnefective", DbType="VarChar(1)")]
    public string MedGlatiramerStopInnefective {
        get {
            return this._MedGlatiramerStopInnefective;
        }
        set {
            if ((this._MedGlatiramerStopInnefective != value)) {
                this.SendPropertyChanging();
                this._MedGlatiramerStopInnefective = value;
                this.SendPropertyChanged("MedGlatiramerStopInnefective");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedGlatiramerStopIntolerant", DbType="VarChar(1)")]
    public string MedGlatiramerStopIntolerant {
        get {
            return this._MedGlatiramerStopIntolerant;
        }
        set {
            if ((this._MedGlatiramerStopIntolerant != value)) {
                this.SendPropertyChanging();
                this._MedGlatiramerStopIntolerant = value;
                this.SendPropertyChanged("MedGlatiramerStopIntolerant");
            }
        }
    }
    
    /// <summary>
    /// Avonex, Rebif, Betaseron and Extavia each have their own columns. Setting one medication's
    /// flag never touches another medication's field.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAvonexNever", DbType="VarChar(1)")]
    public string MedAvonexNever {
        get {
            return this._MedAvonexNever;
        }
        set {
            if ((this._MedAvonexNever != value)) {
                this.SendPropertyChanging();
                this._MedAvonexNever = value;
                this.SendPropertyChanged("MedAvonexNever");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAvonexCurrentDispRx", DbType="VarChar(6)")]
    public string MedAvonexCurrentDispRx {
        get {
            return this._MedAvonexCurrentDispRx;
        }
        set {
            if ((this._MedAvonexCurrentDispRx != value)) {
                this.SendPropertyChanging();
                this._MedAvonexCurrentDispRx = value;
                this.SendPropertyChanged("MedAvonexCurrentDispRx");
            }
        }
    }
    
    /// <summary>
    /// A null assigned over a non-null PastNonVA value is a change. It raises both notices and
    /// leaves the field null.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAvonexPastNonVA", DbType="VarChar(1)")]
    public string MedAvonexPastNonVA {
        get {
            return this._MedAvonexPastNonVA;
        }
        set {
            if ((this._MedAvonexPastNonVA != value)) {
                this.SendPropertyChanging();
                this._MedAvonexPastNonVA = value;
                this.SendPropertyChanged("MedAvonexPastNonVA");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAvonexPastVA", DbType="VarChar(1)")]
    public string MedAvonexPastVA {
        get {
            return this._MedAvonexPastVA;
        }
        set {
            if ((this._MedAvonexPastVA != value)) {
                this.SendPropertyChanging();
                this._MedAvonexPastVA = value;
                this.SendPropertyChanged("MedAvonexPastVA");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAvonexStopInnefective", DbType="VarChar(1)")]
    public string MedAvonexStopInnefective {
        get {
            return this._MedAvonexStopInnefective;
        }
        set {
            if ((this._MedAvonexStopInnefective != value)) {
                this.SendPropertyChanging();
                this._MedAvonexStopInnefective = value;
                this.SendPropertyChanged("MedAvonexStopInnefective");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedAvonexStopIntolerant", DbType="VarChar(1)")]
    public string MedAvonexStopIntolerant {
        get {
            return this._MedAvonexStopIntolerant;
        }
        set {
            if ((this._MedAvonexStopIntolerant != value)) {
                this.SendPropertyChanging();
                this._MedAvonexStopIntolerant = value;
                this.SendPropertyChanged("MedAvonexStopIntolerant");
            }
        }
    }
    
    /// <summary>
    /// Rebif repeats the six-column layout. Its setters follow the same changing, assign, changed
    /// sequence described for the first property.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRebifNever", DbType="VarChar(1)")]
    public string MedRebifNever {
        get {
            return this._MedRebifNever;
        }
        set {
            if ((this._MedRebifNever != value)) {
                this.SendPropertyChanging();
                this._MedRebifNever = value;
                this.SendPropertyChanged("MedRebifNever");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRebifCurrentDispRx", DbType="VarChar(6)")]
    public string MedRebifCurrentDispRx {
        get {
            return this._MedRebifCurrentDispRx;
        }
        set {
            if ((this._MedRebifCurrentDispRx != value)) {
                this.SendPropertyChanging();
                this._MedRebifCurrentDispRx = value;
                this.SendPropertyChanged("MedRebifCurrentDispRx");
            }
        }
    }
    
    /// <summary>
    /// The Storage name _MedRebifPastNonVA and the notice string "MedRebifPastNonVA" differ only by
    /// the leading underscore, and both must track any rename.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRebifPastNonVA", DbType="VarChar(1)")]
    public string MedRebifPastNonVA {
        get {
            return this._MedRebifPastNonVA;
        }
        set {
            if ((this._MedRebifPastNonVA != value)) {
                this.SendPropertyChanging();
                this._MedRebifPastNonVA = value;
                this.SendPropertyChanged("MedRebifPastNonVA");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRebifPastVA", DbType="VarChar(1)")]
    public string MedRebifPastVA {
        get {
            return this._MedRebifPastVA;
        }
        set {
            if ((this._MedRebifPastVA != value)) {
                this.SendPropertyChanging();
                this._MedRebifPastVA = value;
                this.SendPropertyChanged("MedRebifPastVA");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRebifStopInnefective", DbType="VarChar(1)")]
    public string MedRebifStopInnefective {
        get {
            return this._MedRebifStopInnefective;
        }
        set {
            if ((this._MedRebifStopInnefective != value)) {
                this.SendPropertyChanging();
                this._MedRebifStopInnefective = value;
                this.SendPropertyChanged("MedRebifStopInnefective");
            }
        }
    }
    
    /// <summary>
    /// StopIntolerant for Rebif is independent of StopInnefective. Setting both records two
    /// reasons, and each raises its own pair of notices.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedRebifStopIntolerant", DbType="VarChar(1)")]
    public string MedRebifStopIntolerant {
        get {
            return this._MedRebifStopIntolerant;
        }
        set {
            if ((this._MedRebifStopIntolerant != value)) {
                this.SendPropertyChanging();
                this._MedRebifStopIntolerant = value;
                this.SendPropertyChanged("MedRebifStopIntolerant");
            }
        }
    }
    
    /// <summary>
    /// Betaseron is the last group in this file with all six columns, and it is mapped exactly as
    /// Rebif is.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedBetaseronNever", DbType="VarChar(1)")]
    public string MedBetaseronNever {
        get {
            return this._MedBetaseronNever;
        }
        set {
            if ((this._MedBetaseronNever != value)) {
                this.SendPropertyChanging();
                this._MedBetaseronNever = value;
                this.SendPropertyChanged("MedBetaseronNever");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedBetaseronCurrentDispRx", DbType="VarChar(6)")]
    public string MedBetaseronCurrentDispRx {
        get {
            return this._MedBetaseronCurrentDispRx;
        }
        set {
            if ((this._MedBetaseronCurrentDispRx != value)) {
                this.SendPropertyChanging();
                this._MedBetaseronCurrentDispRx = value;
                this.SendPropertyChanged("MedBetaseronCurrentDispRx");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedBetaseronPastNonVA", DbType="VarChar(1)")]
    public string MedBetaseronPastNonVA {
        get {
            return this._MedBetaseronPastNonVA;
        }
        set {
            if ((this._MedBetaseronPastNonVA != value)) {
                this.SendPropertyChanging();
                this._MedBetaseronPastNonVA = value;
                this.SendPropertyChanged("MedBetaseronPastNonVA");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedBetaseronPastVA", DbType="VarChar(1)")]
    public string MedBetaseronPastVA {
        get {
            return this._MedBetaseronPastVA;
        }
        set {
            if ((this._MedBetaseronPastVA != value)) {
                this.SendPropertyChanging();
                this._MedBetaseronPastVA = value;
                this.SendPropertyChanged("MedBetaseronPastVA");
            }
        }
    }
    
    /// <summary>
    /// The Betaseron stop flags use the same "Innefective" spelling in field, property and notice,
    /// so lookups by name must use that spelling.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedBetaseronStopInnefective", DbType="VarChar(1)")]
    public string MedBetaseronStopInnefective {
        get {
            return this._MedBetaseronStopInnefective;
        }
        set {
            if ((this._MedBetaseronStopInnefective != value)) {
                this.SendPropertyChanging();
                this._MedBetaseronStopInnefective = value;
                this.SendPropertyChanged("MedBetaseronStopInnefective");
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedBetaseronStopIntolerant", DbType="VarChar(1)")]
    public string MedBetaseronStopIntolerant {
        get {
            return this._MedBetaseronStopIntolerant;
        }
        set {
            if ((this._MedBetaseronStopIntolerant != value)) {
                this.SendPropertyChanging();
                this._MedBetaseronStopIntolerant = value;
                this.SendPropertyChanged("MedBetaseronStopIntolerant");
            }
        }
    }
    
    /// <summary>
    /// Extavia follows the same Never, CurrentDispRx and PastNonVA mapping as the groups above,
    /// each with its own backing field.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedExtaviaNever", DbType="VarChar(1)")]
    public string MedExtaviaNever {
        get {
            return this._MedExtaviaNever;
        }
        set {
            if ((this._MedExtaviaNever != value)) {
                this.SendPropertyChanging();
                this._MedExtaviaNever = value;
                this.SendPropertyChanged("MedExtaviaNever");
            }
        }
    }
    
    /// <summary>
    /// Like every CurrentDispRx column here, the value is limited to six characters only by the
    /// column. The setter passes longer strings through unchanged.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedExtaviaCurrentDispRx", DbType="VarChar(6)")]
    public string MedExtaviaCurrentDispRx {
        get {
            return this._MedExtaviaCurrentDispRx;
        }
        set {
            if ((this._MedExtaviaCurrentDispRx != value)) {
                this.SendPropertyChanging();
                this._MedExtaviaCurrentDispRx = value;
                this.SendPropertyChanged("MedExtaviaCurrentDispRx");
            }
        }
    }
    
    /// <summary>
    /// Any column added after this one needs its own backing field named in Storage, a setter using
    /// the same compare-and-notify order, and a notice string equal to its property name.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedExtaviaPastNonVA", DbType="VarChar(1)")]
    public string MedExtaviaPastNonVA {
        get {
            return this._MedExtaviaPastNonVA;
        }
        set {
            if ((this._MedExtaviaPastNonVA != value)) {
                this.SendPropertyChanging();
                this._MedExtaviaPastNonVA = value;
                this.SendPropertyChanged("MedExtaviaPastNonVA");
            }
        }
    }
}
