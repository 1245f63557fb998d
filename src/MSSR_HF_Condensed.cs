/*
 * Maps one row of the MSSR.MSSR_HF_Condensed table to an object that LINQ to SQL can load, track
 * and save. Each mapped property reads and writes a private backing field. The Column attribute's
 * Storage name lets LINQ to SQL fill that field directly when it materializes a row, so loading
 * never runs the setters. Every setter compares the new value with the stored one and, only when
 * they differ, calls SendPropertyChanging, stores the value, then calls SendPropertyChanged with
 * the property name. PatientICN is also the key checked against two EntityRef associations, and it
 * refuses to change once either related record is loaded or assigned.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System;

/// <summary>
/// Schema: MSSR, Table: MSSR_HF_Condensed, Type: TABLE
/// </summary>
[Table(Name="MSSR.MSSR_HF_Condensed")]
public partial class MSSR_HF_Condensed : INotifyPropertyChanging, INotifyPropertyChanged
{
    
    /// <summary>
    /// Backing field for the identity key. LINQ to SQL writes the database-generated value here
    /// after an insert, so on a new object it stays 0 until SubmitChanges succeeds.
    /// </summary>
    private int _HF_Condensed_ID;
    
    /// <summary>
    /// Nullable backing field: null stands for a NULL PatientSID column, and a new instance starts
    /// with null.
    /// </summary>
    private System.Nullable<int> _PatientSID;
    
    /// <summary>
    /// Non-nullable key whose setter consults both EntityRef fields declared below, so this field
    /// and those references have to be kept in step.
    /// </summary>
    private int _PatientICN;
    
    private System.Nullable<int> _ETLBatchID;
    
    private System.Nullable<double> _VistaCreateDateRd;
    
    /// <summary>
    /// Stored as short to match the SmallInt column. Because it is non-nullable it defaults to 0,
    /// so a record saved without setting Sta3n writes 0 rather than NULL.
    /// </summary>
    private short _Sta3n;
    
    /// <summary>
    /// Nullable so that a missing assessment time is held as null and round-trips as NULL, instead
    /// of defaulting to DateTime.MinValue.
    /// </summary>
    private System.Nullable<System.DateTime> _AssessmentDateTime;

    /// <summary>
    /// From here the text columns use plain string fields, and null means NULL in the database. The
    /// allowed length of each is given only by the DbType on its property; assigning the field does
    /// not check it.
    /// </summary>
    private string _AssessmentType;

    private string _CurrentDisabilityScore;

    private string _MSDiagnosis;

    private string _DiagnosisYear;

    private string _SymptomYear;

    private string _Ethnicity;

    private string _ISXBowelBladder;

    private string _ISXBrainstem;

    private string _ISXCerebellar;

    private string _ISXMotor;

    private string _ISXNeuritis;

    private string _ISXSensory;

    private string _ISXSpinalCord;

    private string _MSNMOISXBowelBladder;

    private string _MSNMOISXBrainstem;

    private string _MSNMOISXCerebellar;

    private string _MSNMOISXMotor;

    private string _MSNMOISXNeuritis;

    private string _MSNMOISXSensory;

    private string _MSNMOISXSpinalCord;

    private string _MSInterview;

    private string _MSCOEInterview;

    private string _RaceAmerIndian;

    private string _RaceAsian;

    private string _RaceBlack;

    private string _RaceOther;

    private string _RacePI;

    private string _RaceWhite;

    /// <summary>
    /// The only integer among the assessment answers. Because it is nullable, an unanswered count
    /// stays null rather than becoming 0.
    /// </summary>
    private System.Nullable<int> _Relapses;

    private string _MSSC;

    private string _MSSubType;

    private string _InterferonAntibodies;

    private string _MedAntiJCVirus;

    /// <summary>
    /// The medication fields from here are all strings and fall into runs that share a drug prefix,
    /// one field per answer. Each is independent storage: nothing in the class ties one field of a
    /// run to another.
    /// </summary>
    private string _MedAzathioprineNever;

    private string _MedAzathioprineCurrentDispRx;

    private string _MedAzathioprinePastNonVA;

    private string _MedAzathioprinePastVA;

    private string _MedAzathioprineStopInnefective;

    private string _MedAzathioprineStopIntolerant;

    private string _MedCycloPhosNever;

    private string _MedCycloPhosCurrentDispRx;

    private string _MedCycloPhosPastNonVA;

    private string _MedCycloPhosPastVA;

    private string _MedCycloPhosStopMaxDose;

    private string _MedCycloPhosStopInnefective;

    private string _MedCycloPhosStopIntolerant;

    private string _MedDaclizumabNever;

    private string _MedDaclizumabDispRx;

    private string _MedDaclizumabNonVA;

    private string _MedDaclizumabPastVA;

    private string _MedDaclizumabStopInnefective;

    private string _MedDaclizumabStopIntolerant;

    private string _MedDaclizumabStopAbnBlood;

    private string _MedDaclizumabStopRash;

    private string _MedDaclizumabStopImmuno;

    private string _MedFingolimodNever;

    private string _MedFingolimodCurrentDispRx;

    private string _MedFingolimodPastNonVA;

    private string _MedFingolimodPastVA;

    private string _MedFingolimodStopInnefective;

    private string _MedFingolimodStopIntolerant;

    private string _MedGlatiramerNever;

    private string _MedGlatiramerCurrentDispRx;

    private string _MedGlatiramerPastNonVA;

    private string _MedGlatiramerPastVA;

    private string _MedGlatiramerStopInnefective;

    private string _MedGlatiramerStopIntolerant;

    private string _MedAvonexNever;

    private string _MedAvonexCurrentDispRx;

    private string _MedAvonexPastNonVA;

    private string _MedAvonexPastVA;

    private string _MedAvonexStopInnefective;

    private string _MedAvonexStopIntolerant;

    private string _MedRebifNever;

    private string _MedRebifCurrentDispRx;

    private string _MedRebifPastNonVA;

    private string _MedRebifPastVA;

    private string _MedRebifStopInnefective;

    private string _MedRebifStopIntolerant;

    private string _MedBetaseronNever;

    private string _MedBetaseronCurrentDispRx;

    private string _MedBetaseronPastNonVA;

    private string _MedBetaseronPastVA;

    private string _MedBetaseronStopInnefective;

    private string _MedBetaseronStopIntolerant;

    private string _MedExtaviaNever;

    private string _MedExtaviaCurrentDispRx;

    private string _MedExtaviaPastNonVA;

    private string _MedExtaviaPastVA;

    private string _MedExtaviaStopInnefective;

    private string _MedExtaviaStopIntolerant;

    private string _MedMethotrexNever;

    private string _MedMethotrexCurrentDispRx;

    private string _MedMethotrexPastNonVA;

    private string _MedMethotrexPastVA;

    private string _MedMethotrexStopInnefective;

    private string _MedMethotrexStopIntolerant;

    private string _MedMitoxanCardioTox;

    private string _MedMitoxanCardioToxDtUnk;

    private string _MedMitoxanNever;

    private string _MedMitoxanCurrentDispRxx;

    private string _MedMitoxanPastNonVA;

    private string _MedMitoxanPastVA;

    private string _MedMitoxanStopMaxDose;

    private string _MedMitoxanStopInnefective;

    private string _MedMitoxanStopIntolerant;

    private string _MedMycophenNever;

    private string _MedMycophenCurrentDispRx;

    private string _MedMycophenPastNonVA;

    private string _MedMycophenPastVA;

    private string _MedMycophenStopInnefective;

    private string _MedMycophenStopIntolerant;

    private string _MedNatalizNever;

    private string _MedNatalizCurrentDispRx;

    private string _MedNatalizPastNonVA;

    private string _MedNatalizPastVA;

    private string _MedNatalizStopInnefective;

    private string _MedNatalizStopIntolerant;

    private string _MedNatalizStopPosJCAB;

    private string _MedNatalizCurrentDose;

    private string _MedNatalizPastDose;

    private string _MedRituximabNever;

    private string _MedRituximabCurrentDispRx;

    private string _MedRituximabPastNonVA;

    private string _MedRituximabPastVA;

    private string _MedRituximabStopTxComplete;

    private string _MedRituximabStopInnefective;

    private string _MedRituximabStopIntolerant;

    private string _MedRituximabStopAbnBlood;

    private string _MedRituximabStopRash;

    private string _MedRituximabStopImmuno;

    private string _MedOtherDMTNever;

    private string _MedOtherDMTCurrentDispRx;

    private string _MedOtherDMTPastNonVA;

    private string _MedOtherDMTPastVA;

    private string _MedOtherDMTStopMaxDose;

    private string _MedOtherDMTStopInnefective;

    private string _MedOtherDMTStopIntolerant;

    private string _MedDexamethIVCurrentDispRx;

    private string _MedDexamethCurrentMonthly;

    private string _MedDexamethPastNonVA;

    private string _MedDexamethPastVA;

    private string _MedDexamethPastMonthly;

    private string _MedMethylpredIVCurrentDispRx;

    private string _MedMethylpredIVCurrentMonthly;

    private string _MedMethylpredIVPastNonVA;

    private string _MedMethylpredIVPastVA;

    private string _MedMethylpredIVPastMonthly;

    private string _MedMethylpredPOCurrentDispRx;

    private string _MedMethylpredPOCurrentMonthly;

    private string _MedMethylpredPOPastNonVA;

    private string _MedMethylpredPOPastVA;

    private string _MedMethylpredPOPastMonthly;

    private string _MedPrednisonePOCurrentDispRx;

    private string _MedPrednisonePOCurrentMonthly;

    private string _MedPrednisonePOPastNonVA;

    private string _MedPrednisonePOPastVA;

    private string _MedPrednisonePOPastMonthly;

    /// <summary>
    /// An integer key among the string medication fields. It is nullable, so null is kept as NULL.
    /// </summary>
    private System.Nullable<int> _URFTemplateID;

    /// <summary>
    /// A second block of medication fields with upper-case names follows. C# names are
    /// case-sensitive, so each field here is distinct from the mixed-case fields above even where
    /// the drug prefixes match.
    /// </summary>
    private string _MEDAVONEXCURRENTDOSESTAKEN;

    private string _MEDAVONEXCURRENTNONVA;

    private string _MEDAVONEXCURRENTSTARTED;

    private string _MEDAVONEXCURRENTUSE;

    private string _MEDAVONEXCURRENTVA;

    private string _MEDAVONEXPASTSTARTED;

    private string _MEDAVONEXPASTSTOPPED;

    private string _MEDAVONEXPASTUSE;

    private string _MEDAVONEXRSTOPADVERSESE;

    private string _MEDAVONEXRSTOPMAXDOSE;

    private string _MEDAZATHIOPRINECURRENTDOSESTAKEN;

    private string _MEDAZATHIOPRINECURRENTNONVA;

    private string _MEDAZATHIOPRINECURRENTSTARTED;

    private string _MEDAZATHIOPRINECURRENTUSE;

    private string _MEDAZATHIOPRINECURRENTVA;

    private string _MEDAZATHIOPRINEPASTDOSESTAKEN;

    private string _MEDAZATHIOPRINEPASTSTARTED;

    private string _MEDAZATHIOPRINEPASTSTOPPED;

    private string _MEDAZATHIOPRINEPASTUSE;

    private string _MEDAZATHIOPRINERSTOPADVERSESE;

    private string _MEDAZATHIOPRINERSTOPMAXDOSE;

    private string _MEDBETASERONCURRENTSTARTED;

    private string _MEDBETASERONCURRENTUSE;

    private string _MEDBETASERONCURRENTVA;

    private string _MEDBETASERONPASTSTARTED;

    private string _MEDBETASERONPASTSTOPPED;

    private string _MEDBETASERONPASTUSE;

    private string _MEDBETASERONRSTOPADVERSESE;

    private string _MEDBETASERONRSTOPMAXDOSE;

    private string _MEDCycloPhosCURRENTNONVA;

    private string _MEDCycloPhosCURRENTSTARTED;

    private string _MEDCycloPhosCURRENTUSE;

    private string _MEDCycloPhosCURRENTVA;

    private string _MEDCycloPhosPASTSTARTED;

    private string _MEDCycloPhosPASTSTOPPED;

    private string _MEDCycloPhosPASTUSE;

    private string _MEDCycloPhosRSTOPADVERSESE;

    /// <summary>
    /// Fields whose names end in number ranges are separate string fields, one per range. The
    /// numbers belong to the name only; each value is text, not a count.
    /// </summary>
    private string _MEDDACLIZUMABCURRENTDOSES_12;

    private string _MEDDACLIZUMABCURRENTDOSES_36;

    private string _MEDDACLIZUMABCURRENTDOSES13_24;

    private string _MEDDACLIZUMABCURRENTDOSES25_36;

    private string _MEDDACLIZUMABCURRENTNONVA;

    private string _MEDDACLIZUMABCURRENTSTARTED;

    private string _MEDDACLIZUMABCURRENTUSE;

    private string _MEDDACLIZUMABCURRENTVA;

    private string _MEDDACLIZUMABPASTDOSESTAKEN_12;

    private string _MEDDACLIZUMABPASTDOSESTAKEN_36;

    private string _MEDDACLIZUMABPASTDOSESTAKEN13_24;

    private string _MEDDACLIZUMABPASTDOSESTAKEN25_36;

    private string _MEDDACLIZUMABPASTSTARTED;

    private string _MEDDACLIZUMABPASTSTOPPED;

    private string _MEDDACLIZUMABPASTUSE;

    private string _MEDDACLIZUMABRSTOPADVERSESE;

    private string _MEDDACLIZUMABRSTOPMAXDOSE;

    private string _MEDDexamethIVCUNONVA;

    private string _MEDDexamethIVCUSCHEDULEMONTHLY;

    private string _MEDDexamethIVCUSCHEDULEOTHER;

    private string _MEDDexamethIVCUSTARTED;

    private string _MEDDexamethIVCUVA;

    private string _MEDDexamethIVPASTUSE;

    private string _MEDDexamethIVPUSCHEDULEOTHER;

    private string _MEDDexamethIVPUSTOPPED;

    private string _MEDEXTAVIACURRENTDOSESTAKEN;

    private string _MEDEXTAVIACURRENTNONVA;

    private string _MEDEXTAVIACURRENTSTARTED;

    private string _MEDEXTAVIACURRENTUSE;

    private string _MEDEXTAVIACURRENTVA;

    private string _MEDEXTAVIAPASTSTARTED;

    private string _MEDEXTAVIAPASTSTOPPED;

    private string _MEDEXTAVIAPASTUSE;

    private string _MEDEXTAVIARSTOPADVERSESE;

    private string _MEDEXTAVIARSTOPMAXDOSE;

    private string _MEDFINGOLIMODCURRENTNONVA;

    private string _MEDFINGOLIMODCURRENTSTARTED;

    private string _MEDFINGOLIMODCURRENTUSE;

    private string _MEDFINGOLIMODCURRENTVA;

    private string _MEDFINGOLIMODPASTSTARTED;

    private string _MEDFINGOLIMODPASTSTOPPED;

    private string _MEDFINGOLIMODPASTUSE;

    private string _MEDFINGOLIMODRSTOPADVERSESE;

    private string _MEDFINGOLIMODRSTOPMAXDOSE;

    private string _MEDGLATIRAMERCURRENTNONVA;

    private string _MEDGLATIRAMERCURRENTSTARTED;

    private string _MEDGLATIRAMERCURRENTUSE;

    private string _MEDGLATIRAMERCURRENTVA;

    private string _MEDGLATIRAMERPASTSTARTED;

    private string _MEDGLATIRAMERPASTSTOPPED;

    private string _MEDGLATIRAMERPASTUSE;

    private string _MEDGLATIRAMERRSTOPADVERSESE;

    private string _MEDGLATIRAMERRSTOPMAXDOSE;

    private string _MEDMETHOTREXATECURRENTNONVA;

    private string _MEDMETHOTREXATECURRENTSTARTED;

    private string _MEDMETHOTREXATECURRENTUSE;

    private string _MEDMETHOTREXATECURRENTVA;

    private string _MEDMETHOTREXATEPASTSTARTED;

    private string _MEDMETHOTREXATEPASTSTOPPED;

    private string _MEDMETHOTREXATEPASTUSE;

    private string _MEDMETHOTREXATERSTOPADVERSESE;

    private string _MEDMETHOTREXATERSTOPMAXDOSE;

    private string _MEDMethylpredIVCUNONVA;

    private string _MEDMethylpredIVCUSCHEDULEOTHER;

    private string _MEDMethylpredIVCUSTARTED;

    private string _MEDMethylpredIVCUVA;

    private string _MEDMethylpredIVCURRENTUSE;

    private string _MEDMethylpredIVPASTUSE;

    private string _MEDMethylpredIVPUSCHEDULEOTHER;

    private string _MEDMethylpredIVPUSTOPPED;

    private string _MEDMITOXANTRONECURRENTDOSESTAKEN;

    private string _MEDMITOXANTRONECURRENTNONVA;

    private string _MEDMITOXANTRONECURRENTSTARTED;

    private string _MEDMITOXANTRONECURRENTUSE;

    private string _MEDMITOXANTRONECURRENTVA;

    /// <summary>
    /// Although the name mentions a date, the field is a string, so no DateTime conversion or range
    /// check applies to it.
    /// </summary>
    private string _MEDMITOXANTRONEDATELASTMUGA_ECHO;

    private string _MEDMITOXANTRONEMONITORCARDIOTOX;

    private string _MEDMITOXANTRONEPASTCUM_MAX;

    private string _MEDMITOXANTRONEPASTCUMMAX;

    private string _MEDMITOXANTRONEPASTCUMUNKNOWN;

    private string _MEDMITOXANTRONEPASTDOSESTAKEN;

    private string _MEDMITOXANTRONEPASTSTARTED;

    private string _MEDMITOXANTRONEPASTSTOPPED;

    private string _MEDMITOXANTRONEPASTUSE;

    private string _MEDMITOXANTRONERSTOPADVERSESE;

    private string _MEDMYCOPHENOLATECURRENTNONVA;

    private string _MEDMYCOPHENOLATECURRENTSTARTED;

    private string _MEDMYCOPHENOLATECURRENTUSE;

    private string _MEDMYCOPHENOLATECURRENTVA;

    private string _MEDMYCOPHENOLATEPASTSTARTED;

    private string _MEDMYCOPHENOLATEPASTSTOPPED;

    private string _MEDMYCOPHENOLATEPASTUSE;

    private string _MEDMYCOPHENOLATERSTOPADVERSESE;

    private string _MEDMYCOPHENOLATERSTOPMAXDOSE;

    private string _MEDNATALIZUMABCURRENTDOSES_12;

    private string _MEDNATALIZUMABCURRENTDOSES_36;

    private string _MEDNATALIZUMABCURRENTDOSES13_24;

    private string _MEDNATALIZUMABCURRENTDOSES25_36;

    private string _MEDNATALIZUMABCURRENTDOSESTAKEN;

    private string _MEDNATALIZUMABCURRENTNONVA;

    private string _MEDNATALIZUMABCURRENTSTARTED;

    private string _MEDNATALIZUMABCURRENTUSE;

    private string _MEDNATALIZUMABPASTDOSESTAKEN_12;

    private string _MEDNATALIZUMABPASTDOSESTAKEN_36;

    private string _MEDNATALIZUMABPASTDOSESTAKEN13_24;

    private string _MEDNATALIZUMABPASTDOSESTAKEN25_36;

    private string _MEDNATALIZUMABPASTSTARTED;

    private string _MEDNATALIZUMABPASTSTOPPED;

    private string _MEDNATALIZUMABPASTUSE;

    private string _MEDNATALIZUMABRSTOPADVERSESE;

    private string _MEDNATALIZUMABRSTOPMAXDOSE;

    private string _MEDNATALIZUMABRSTOPPOSITIVEJCAB;

    private string _MEDOTHERDMTCURRENTNONVA;

    private string _MEDOTHERDMTCURRENTSTARTED;

    private string _MEDOTHERDMTCURRENTUSE;

    private string _MEDOTHERDMTCURRENTVA;

    private string _MEDOTHERDMTPASTSTARTED;

    private string _MEDOTHERDMTPASTSTOPPED;

    private string _MEDOTHERDMTPASTUSE;

    private string _MEDOTHERDMTRSTOPADVERSESE;

    private string _MEDPREDNISONEPOCUNONVA;

    private string _MEDPREDNISONEPOCUSCHEDULEOTHER;

    private string _MEDPREDNISONEPOCUSTARTED;

    private string _MEDPREDNISONEPOCURRENTUSE;

    private string _MEDPREDNISONEPOPASTUSE;

    private string _MEDPREDNISONEPOPUSCHEDULEOTHER;

    private string _MEDPREDNISONEPOPUSTOPPED;

    private string _MEDPREDNISONEPOPUVA;

    private string _MEDREBIFCURRENTNONVA;

    private string _MEDREBIFCURRENTSTARTED;

    private string _MEDREBIFCURRENTUSE;

    private string _MEDREBIFCURRENTVA;

    private string _MEDREBIFPASTSTARTED;

    private string _MEDREBIFPASTSTOPPED;

    private string _MEDREBIFPASTUSE;

    private string _MEDREBIFRSTOPADVERSESE;

    private string _MEDREBIFRSTOPMAXDOSE;

    private string _MEDRITUXIMABCURRENTDOSES_36;

    private string _MEDRITUXIMABCURRENTDOSES13_24;

    private string _MEDRITUXIMABCURRENTDOSES25_36;

    private string _MEDRITUXIMABCURRENTDOSESTAKEN;

    private string _MEDRITUXIMABCURRENTNONVA;

    private string _MEDRITUXIMABCURRENTSTARTED;

    private string _MEDRITUXIMABCURRENTUSE;

    private string _MEDRITUXIMABCURRENTVA;

    private string _MEDRITUXIMABPASTDOSESTAKEN;

    private string _MEDRITUXIMABPASTDOSESTAKEN_36;

    private string _MEDRITUXIMABPASTDOSESTAKEN13_24;

    private string _MEDRITUXIMABPASTDOSESTAKEN25_36;

    private string _MEDRITUXIMABPASTSTARTED;

    private string _MEDRITUXIMABPASTSTOPPED;

    private string _MEDRITUXIMABPASTUSE;

    private string _MEDRITUXIMABRSTOPADVERSESE;

    private string _MEDMethylpredPOCUNONVA;

    private string _MEDMethylpredPOCUSCHEDULEOTHER;

    private string _MEDMethylpredPOCUSTARTED;

    private string _MEDMethylpredPOCUVA;

    private string _MEDMethylpredPOCURRENTUSE;

    private string _MEDMethylpredPOPASTUSE;

    private string _MEDMethylpredPOPUSCHEDULEOTHER;

    private string _MEDMethylpredPOPUSTOPPED;

    private string _MEDDIMETHYLFUMERATECURRENTSTARTED;

    private string _MEDDIMETHYLFUMERATECURRENTUSE;

    private string _MEDDIMETHYLFUMERATECURRENTVA;

    private string _MEDDIMETHYLFUMERATENEVER;

    private string _MEDDIMETHYLFUMERATEPASTNONVA;

    private string _MEDDIMETHYLFUMERATEPASTSTARTED;

    private string _MEDDIMETHYLFUMERATEPASTSTOPPED;

    private string _MEDDIMETHYLFUMERATEPASTUSE;

    private string _MEDDIMETHYLFUMERATEPASTVA;

    private string _MEDDIMETHYLFUMERATERSTOPADVERSESE;

    private string _MEDDIMETHYLFUMERATERSTOPINEFFECT;

    private string _MEDDIMETHYLFUMERATERSTOPINTOLERANT;

    private string _MEDCORTICOSTEROIDSCURRENTMED;

    private string _MEDCORTICOSTEROIDSCURRENTSTARTED;

    private string _MEDCORTICOSTEROIDSCURRENTUSE;

    private string _MEDCORTICOSTEROIDSNEVER;

    private string _MEDCORTICOSTEROIDSPASTMED;

    private string _MEDCORTICOSTEROIDSPASTSTARTED;

    private string _MEDCORTICOSTEROIDSPASTSTOPPED;

    private string _MEDCORTICOSTEROIDSPASTUSE;

    private string _MEDCORTICOSTEROIDSRSTOPADVERSESE;

    private string _MEDCORTICOSTEROIDSRSTOPINEFFECTIVE;

    private string _MEDCORTICOSTEROIDSRSTOPINTOLERANT;

    private string _MEDCORTICOSTEROIDSRSTOPMAXDOSE;

    private string _MEDNIABNEGATIVE;

    private string _MEDNIABPOSITIVE;

    private string _MEDNIABUNKNOWN;

    /// <summary>
    /// Deferred reference to the related MSSR_PATIENT_DEM record. As a struct it starts empty, and
    /// its HasLoadedOrAssignedValue flag is what the PatientICN setter tests before allowing a key
    /// change.
    /// </summary>
    private EntityRef<MSSR_PATIENT_DEM> _MSSR_PATIENT_DEM;

    /// <summary>
    /// Second association, to MSSRE_PATIENT_DEM, tested by the same PatientICN guard. Loading or
    /// assigning either of the two is enough to lock the key.
    /// </summary>
    private EntityRef<MSSRE_PATIENT_DEM> _MSSRE_PATIENT_DEM;


    /// <summary>
    /// Resets both associations to an empty EntityRef, so on a fresh instance
    /// HasLoadedOrAssignedValue is false for both and PatientICN can be set freely. All other
    /// fields keep their CLR defaults: null for strings and nullables, 0 for the ID, PatientICN and
    /// Sta3n.
    /// </summary>
    public MSSR_HF_Condensed()
    {
        this._MSSR_PATIENT_DEM = default(EntityRef<MSSR_PATIENT_DEM>);
        this._MSSRE_PATIENT_DEM = default(EntityRef<MSSRE_PATIENT_DEM>);
    }
    
    /// <summary>
    /// Identity primary key. IsDbGenerated tells LINQ to SQL not to send this column on INSERT, and
    /// AutoSync.OnInsert makes it read the generated value back into the storage field afterwards.
    /// For example, a new record holds 0 until SubmitChanges, then holds the value SQL Server
    /// assigned.
    /// </summary>
    [Column(Storage="_HF_Condensed_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int HF_Condensed_ID
    {
        get
        {
            return this._HF_Condensed_ID;
        }
        set
        {
            // Assigning the value already stored returns without calling either notification
            // method, so an unchanged assignment leaves nothing for change tracking to record.
            if ((this._HF_Condensed_ID != value))
            {
                // SendPropertyChanging runs while the old value is still in place, as the
                // INotifyPropertyChanging contract expects, and SendPropertyChanged runs after the
                // store. Every setter in the class keeps this order.
                this.SendPropertyChanging();
                this._HF_Condensed_ID = value;
                this.SendPropertyChanged("HF_Condensed_ID");
            }
        }
    }

    /// <summary>
    /// Nullable Int column with no key role. Unlike PatientICN, its setter has no association
    /// guard.
    /// </summary>
    [Column(Storage="_PatientSID", DbType="Int")]
    public System.Nullable<int> PatientSID
    {
        get
        {
            return this._PatientSID;
        }
        set
        {
            // This is a lifted comparison on Nullable<int>. Going from null to null counts as
            // equal and raises nothing, while null to 5 or 5 to null counts as a change and raises
            // both notifications.
            if ((this._PatientSID != value))
            {
                this.SendPropertyChanging();
                this._PatientSID = value;
                this.SendPropertyChanged("PatientSID");
            }
        }
    }

    /// <summary>
    /// NOT NULL column that also feeds the guard on both patient associations, so a new value is
    /// accepted only while neither related record is present.
    /// </summary>
    [Column(Storage="_PatientICN", DbType="Int NOT NULL")]
    public int PatientICN
    {
        get
        {
            return this._PatientICN;
        }
        set
        {
            // The equality test comes first, so assigning the current ICN again never throws, even
            // after an association is loaded. For example, with ICN 100 and MSSR_PATIENT_DEM
            // loaded, setting 100 is ignored while setting 101 throws.
            if ((this._PatientICN != value))
            {
                // If either EntityRef already holds a loaded or assigned entity, a new key would
                // no longer match it, so the setter throws
                // ForeignKeyReferenceAlreadyHasValueException instead of changing the field. The
                // key must therefore be set before either association is touched.
                if ((this._MSSR_PATIENT_DEM.HasLoadedOrAssignedValue || this._MSSRE_PATIENT_DEM.HasLoadedOrAssignedValue))
                {
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                // Notifications are sent only after the guard passes, so a rejected change leaves
                // both the field and change tracking untouched.
                this.SendPropertyChanging();
                this._PatientICN = value;
                this.SendPropertyChanged("PatientICN");
            }
        }
    }

    /// <summary>
    /// Plain nullable Int column, using the same null-aware comparison as PatientSID.
    /// </summary>
    [Column(Storage="_ETLBatchID", DbType="Int")]
    public System.Nullable<int> ETLBatchID
    {
        get
        {
            return this._ETLBatchID;
        }
        set
        {
            if ((this._ETLBatchID != value))
            {
                this.SendPropertyChanging();
                this._ETLBatchID = value;
                this.SendPropertyChanged("ETLBatchID");
            }
        }
    }

    /// <summary>
    /// Mapped to SQL Float as a nullable double. NaN never equals itself, so assigning NaN when NaN
    /// is already stored still counts as a change and calls both notification methods.
    /// </summary>
    [Column(Storage="_VistaCreateDateRd", DbType="Float")]
    public System.Nullable<double> VistaCreateDateRd
    {
        get
        {
            return this._VistaCreateDateRd;
        }
        set
        {
            if ((this._VistaCreateDateRd != value))
            {
                this.SendPropertyChanging();
                this._VistaCreateDateRd = value;
                this.SendPropertyChanged("VistaCreateDateRd");
            }
        }
    }

    /// <summary>
    /// SmallInt NOT NULL maps to a non-nullable short. An int outside -32768 to 32767 cannot be
    /// assigned without an explicit cast, and in an unchecked context that cast wraps the value.
    /// </summary>
    [Column(Storage="_Sta3n", DbType="SmallInt NOT NULL")]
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
                this.SendPropertyChanging();
                this._Sta3n = value;
                this.SendPropertyChanged("Sta3n");
            }
        }
    }

    /// <summary>
    /// Nullable DateTime for a DateTime column. SQL Server's DateTime type starts at 1753, so an
    /// earlier value is accepted by the setter and is only refused by the database.
    /// </summary>
    [Column(Storage="_AssessmentDateTime", DbType="DateTime")]
    public System.Nullable<System.DateTime> AssessmentDateTime
    {
        get
        {
            return this._AssessmentDateTime;
        }
        set
        {
            // DateTime equality compares ticks only, so a new value that differs from the stored
            // one only in DateTimeKind counts as unchanged and is not stored.
            if ((this._AssessmentDateTime != value))
            {
                this.SendPropertyChanging();
                this._AssessmentDateTime = value;
                this.SendPropertyChanged("AssessmentDateTime");
            }
        }
    }

    /// <summary>
    /// The setter accepts strings of any length; only the column's VarChar(25) declaration carries
    /// the limit.
    /// </summary>
    [Column(Storage="_AssessmentType", DbType="VarChar(25)")]
    public string AssessmentType
    {
        get
        {
            return this._AssessmentType;
        }
        set
        {
            // String != compares by value, ordinally and case-sensitively. Changing only the
            // letter case counts as a change, and so does switching between null and an empty
            // string.
            if ((this._AssessmentType != value))
            {
                this.SendPropertyChanging();
                this._AssessmentType = value;
                this.SendPropertyChanged("AssessmentType");
            }
        }
    }

    /// <summary>
    /// At most two characters of text. The value is stored and compared as written, not parsed as a
    /// number.
    /// </summary>
    [Column(Storage="_CurrentDisabilityScore", DbType="VarChar(2)")]
    public string CurrentDisabilityScore
    {
        get
        {
            return this._CurrentDisabilityScore;
        }
        set
        {
            if ((this._CurrentDisabilityScore != value))
            {
                this.SendPropertyChanging();
                this._CurrentDisabilityScore = value;
                this.SendPropertyChanged("CurrentDisabilityScore");
            }
        }
    }

    /// <summary>
    /// Up to 11 characters of text, compared and stored exactly as given.
    /// </summary>
    [Column(Storage="_MSDiagnosis", DbType="VarChar(11)")]
    public string MSDiagnosis
    {
        get
        {
            return this._MSDiagnosis;
        }
        set
        {
            if ((this._MSDiagnosis != value))
            {
                this.SendPropertyChanging();
                this._MSDiagnosis = value;
                this.SendPropertyChanged("MSDiagnosis");
            }
        }
    }

    /// <summary>
    /// A year kept as four characters of text rather than an int, so nothing in this setter checks
    /// that it is numeric or in range.
    /// </summary>
    [Column(Storage="_DiagnosisYear", DbType="VarChar(4)")]
    public string DiagnosisYear
    {
        get
        {
            return this._DiagnosisYear;
        }
        set
        {
            if ((this._DiagnosisYear != value))
            {
                this.SendPropertyChanging();
                this._DiagnosisYear = value;
                this.SendPropertyChanged("DiagnosisYear");
            }
        }
    }

    /// <summary>
    /// Same four-character text shape as DiagnosisYear. The setters do not enforce any ordering
    /// between the two years.
    /// </summary>
    [Column(Storage="_SymptomYear", DbType="VarChar(4)")]
    public string SymptomYear
    {
        get
        {
            return this._SymptomYear;
        }
        set
        {
            if ((this._SymptomYear != value))
            {
                this.SendPropertyChanging();
                this._SymptomYear = value;
                this.SendPropertyChanged("SymptomYear");
            }
        }
    }

    /// <summary>
    /// Up to 12 characters of text, with the same case-sensitive change test as the other strings.
    /// </summary>
    [Column(Storage="_Ethnicity", DbType="VarChar(12)")]
    public string Ethnicity
    {
        get
        {
            return this._Ethnicity;
        }
        set
        {
            if ((this._Ethnicity != value))
            {
                this.SendPropertyChanging();
                this._Ethnicity = value;
                this.SendPropertyChanged("Ethnicity");
            }
        }
    }

    /// <summary>
    /// The ISX columns hold a single character. A one-character string, an empty string and null
    /// are three distinct stored states, and every switch between them raises both notifications.
    /// </summary>
    [Column(Storage="_ISXBowelBladder", DbType="VarChar(1)")]
    public string ISXBowelBladder
    {
        get
        {
            return this._ISXBowelBladder;
        }
        set
        {
            if ((this._ISXBowelBladder != value))
            {
                this.SendPropertyChanging();
                this._ISXBowelBladder = value;
                this.SendPropertyChanged("ISXBowelBladder");
            }
        }
    }

    [Column(Storage="_ISXBrainstem", DbType="VarChar(1)")]
    public string ISXBrainstem
    {
        get
        {
            return this._ISXBrainstem;
        }
        set
        {
            if ((this._ISXBrainstem != value))
            {
                this.SendPropertyChanging();
                this._ISXBrainstem = value;
                this.SendPropertyChanged("ISXBrainstem");
            }
        }
    }

    [Column(Storage="_ISXCerebellar", DbType="VarChar(1)")]
    public string ISXCerebellar
    {
        get
        {
            return this._ISXCerebellar;
        }
        set
        {
            if ((this._ISXCerebellar != value))
            {
                this.SendPropertyChanging();
                this._ISXCerebellar = value;
                this.SendPropertyChanged("ISXCerebellar");
            }
        }
    }

    [Column(Storage="_ISXMotor", DbType="VarChar(1)")]
    public string ISXMotor
    {
        get
        {
            return this._ISXMotor;
        }
        set
        {
            if ((this._ISXMotor != value))
            {
                this.SendPropertyChanging();
                this._ISXMotor = value;
                this.SendPropertyChanged("ISXMotor");
            }
        }
    }

    [Column(Storage="_ISXNeuritis", DbType="VarChar(1)")]
    public string ISXNeuritis
    {
        get
        {
            return this._ISXNeuritis;
        }
        set
        {
            if ((this._ISXNeuritis != value))
            {
                this.SendPropertyChanging();
                this._ISXNeuritis = value;
                this.SendPropertyChanged("ISXNeuritis");
            }
        }
    }

    [Column(Storage="_ISXSensory", DbType="VarChar(1)")]
    public string ISXSensory
    {
        get
        {
            return this._ISXSensory;
        }
        set
        {
            if ((this._ISXSensory != value))
            {
                this.SendPropertyChanging();
                this._ISXSensory = value;
                this.SendPropertyChanged("ISXSensory");
            }
        }
    }

    /// <summary>
    /// Last of the seven ISX columns. All of them share the same one-character shape and plain
    /// setter, and none depends on another.
    /// </summary>
    [Column(Storage="_ISXSpinalCord", DbType="VarChar(1)")]
    public string ISXSpinalCord
    {
        get
        {
            return this._ISXSpinalCord;
        }
        set
        {
            if ((this._ISXSpinalCord != value))
            {
                this.SendPropertyChanging();
                this._ISXSpinalCord = value;
                this.SendPropertyChanged("ISXSpinalCord");
            }
        }
    }

    /// <summary>
    /// The MSNMOISX columns repeat the single-character shape of the ISX ones but are separate
    /// columns. Each is set on its own, and no setter copies a value from one group into the other.
    /// </summary>
    [Column(Storage="_MSNMOISXBowelBladder", DbType="VarChar(1)")]
    public string MSNMOISXBowelBladder
    {
        get
        {
            return this._MSNMOISXBowelBladder;
        }
        set
        {
            if ((this._MSNMOISXBowelBladder != value))
            {
                this.SendPropertyChanging();
                this._MSNMOISXBowelBladder = value;
                this.SendPropertyChanged("MSNMOISXBowelBladder");
            }
        }
    }

    /// <summary>
    /// Same setter pattern as the other plain columns: compare, notify before, store, notify after,
    /// with no association guard.
    /// </summary>
    [Column(Storage="_MSNMOISXBrainstem", DbType="VarChar(1)")]
    public string MSNMOISXBrainstem
    {
        get
        {
            return this._MSNMOISXBrainstem;
        }
        set
        {
            if ((this._MSNMOISXBrainstem != value))
            {
                this.SendPropertyChanging();
                this._MSNMOISXBrainstem = value;
                this.SendPropertyChanged("MSNMOISXBrainstem");
            }
        }
    }
}
