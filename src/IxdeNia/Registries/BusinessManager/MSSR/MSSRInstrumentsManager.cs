/*
 * Connects a web application to two remote record services and to its own survey database, through
 * one partial class whose fields and the web session hold the shared state. LoadMssrService
 * (EmrSvc) or LoadMSSR_VIAService (VIA client) must run first. Each launches a patient and user
 * context and copies the returned demographics into MssrServiceTo. After that, the lookup methods
 * turn service arrays into key/display pairs and the write-note methods post and close a note.
 * MDWS calls each build a local log record, while VIA calls reuse the _mdwsLog field. The LINQ to
 * SQL half reads and saves SURVEY rows, questions and choices through the inherited _db context.
 */
using System;
using System.Web;
using IxdeNia.Registries.BusinessManager.MDWS;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Globalization;
using IxdeNia.Registries.Business;
using IxdeNia.Registries.BusinessManager.TBIInstrumentVIAsrv;
using IxdeNia.Registries.BusinessManager.Utilities;

namespace IxdeNia.Registries.BusinessManager.MSSR
{
    [Serializable()]
    [DataObjectAttribute]
    public partial class MSSRInstrumentsManager : BaseBO
    {
        /// <summary>
        /// EmrSvc client used by every MDWS call. LoadMssrService creates it, and
        /// GetStdInstitutionId creates it on demand, so the other MDWS methods need one of those to
        /// have run first.
        /// </summary>
        private IxdeNia.Registries.BusinessManager.MDWS.EmrSvc _mssrService;
        /// <summary>
        /// Fault returned by addDataSourceMSSR. It stays null unless siteCode is "931" and the
        /// service returned a SiteTO carrying a fault.
        /// </summary>
        private IxdeNia.Registries.BusinessManager.MDWS.FaultTO _faultTO;
        /// <summary>
        /// PersonsTO from the last CPRSLaunch. GetPersonTO exposes it, and LoadMssrService copies
        /// its patient and user parts into MssrServiceTo.
        /// </summary>
        private IxdeNia.Registries.BusinessManager.MDWS.PersonsTO _personsTO;

        /// <summary>
        /// VIA client, built with the endpoint configuration name "TbiServiceImplPort" by
        /// LoadMSSR_VIAService, LookupSiteCodeByServer or TestVIALogin. Some VIA methods call it
        /// without checking for null.
        /// </summary>
        private IxdeNia.Registries.BusinessManager.TBIInstrumentVIAsrv.TbiServiceInterfaceClient _VIAService;
        /// <summary>
        /// Result of the last CPRSLaunchVIA. It is null when that launch threw or returned null,
        /// and LoadMSSR_VIAService reads patient and user data from it.
        /// </summary>
        private IxdeNia.Registries.BusinessManager.TBIInstrumentVIAsrv.personsTO _personsTOVIA;

        /// <summary>
        /// Shared transfer object for patient, user, site and selection data. The load methods set
        /// it to null on failure, and most VIA and CRUD methods read and write it, so they depend
        /// on a successful load beforehand.
        /// </summary>
        public MSSRServiceTO MssrServiceTo { get; set; }

        /// <summary>
        /// Site code sent in VIA patient and provider fields. The constructor seeds it, and most
        /// VIA methods overwrite it from MssrServiceTo.StationNumber just before building their
        /// request.
        /// </summary>
        protected string _loginSiteCode;
        /// <summary>
        /// Fallback login site code, applied by the constructor while _loginSiteCode is still null.
        /// </summary>
        public static readonly string LookupStationCode = "442";

        public IxdeNia.Registries.BusinessManager.MDWS.PersonsTO GetPersonTO()
        {
            return _personsTO;
        }

        /// <summary>
        /// Helper whose SetMDWSLogDefaults and xmlParameters prepare each log record before the
        /// service name, parameters and result are filled in.
        /// </summary>
        CprsManager _cprsManager = new CprsManager();
        /// <summary>
        /// Logger used to write the shared _mdwsLog record. Most MDWS methods declare a local
        /// logger with the same name instead.
        /// </summary>
        IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
        /// <summary>
        /// Single log record reused by the VIA methods. Only getSiteIdVIA resets its defaults, name
        /// and parameters; the other VIA calls change just ERROR_LEVEL before writing it, so it
        /// keeps the name and parameters it last held.
        /// </summary>
        private IxdeNia.Registries.Business.MDWS_LOG _mdwsLog = new IxdeNia.Registries.Business.MDWS_LOG();
        /// <summary>
        /// User DUZ copied from MssrServiceTo in CPRSLaunchVIAWithError and sent as provider.userId
        /// in that launch.
        /// </summary>
        private string _userID = string.Empty;
        /// <summary>
        /// User DUZ as returned by the VIA launch. It is stored under the session key TokenizedDUZ,
        /// which later VIA requests read for provider.userId.
        /// </summary>
        private string _tokenizedDUZ = string.Empty;
        /// <summary>
        /// Patient DFN from MssrServiceTo. CPRSLaunchVIAWithError stores it under the session key
        /// ProviderDFN and reads it back for every VIA patient block.
        /// </summary>
        private string _localPid = string.Empty;
        private string _savedItemID = string.Empty;
        /// <summary>
        /// User name from the VIA launch, stored under the session key ProviderName for later VIA
        /// requests.
        /// </summary>
        private string _providerName = string.Empty;

        #region Class definitions
        /// <summary> constructor </summary>
        public MSSRInstrumentsManager()
        {
            // Sets the inherited default sort field to the survey key column name.
            _defaultSortField = "SURVEYS_ID";
            // A newly constructed instance always has a null _loginSiteCode here. It therefore
            // starts as LookupStationCode until a VIA load or VIA query replaces it.
            if (_loginSiteCode == null)
            {
                _loginSiteCode = LookupStationCode;
            }
        }

        /// <summary>
        /// When collected, ends the EmrSvc session, but only if LoadMssrService or
        /// GetStdInstitutionId created a client.
        /// </summary>
        ~MSSRInstrumentsManager()
        {
            if (_mssrService != null)
            {
                _mssrService.disconnect();
            }
        }

        /// <summary>
        /// Connects to EmrSvc and loads the patient context for mssrServiceTo. It returns false
        /// when the data-source step returned a fault or the launch failed or faulted, and true
        /// otherwise. On success the caller's object is filled with patient, user, address and
        /// location data.
        /// </summary>
        public bool LoadMssrService(MSSRServiceTO mssrServiceTo)
        {
            // Each call starts a fresh client, so any EmrSvc session this instance held before is
            // dropped.
            _mssrService = new EmrSvc();
            // The SOAP client sends no cookies without a container. This one keeps the service
            // session cookie set by cprsLaunch, which getConsultsForPatient and getAdmissions rely
            // on because they take no patient argument.
            _mssrService.CookieContainer = new System.Net.CookieContainer();
            MssrServiceTo = mssrServiceTo;
            // Only siteCode "931" triggers addDataSource. For every other site this returns null
            // and the step counts as passed.
            _faultTO = addDataSourceMSSR(mssrServiceTo);
            if (_faultTO != null)
            {
                MssrServiceTo = null;
            }
            // The launch still runs after a data-source fault. Its result is stored in _personsTO,
            // but the method will return false because MssrServiceTo is already null.
            _personsTO = CPRSLaunch(mssrServiceTo);
            if (_personsTO == null || _personsTO.fault != null)
            {
                MssrServiceTo = null;
            }

            // Fields are copied only when both steps succeeded. Optional parts (deceased date,
            // first address, location and facility) are guarded, so data that is absent leaves the
            // object's earlier values in place.
            if (MssrServiceTo != null && _personsTO != null)
            {
                MssrServiceTo.PatientName = _personsTO.patient.patientName;
                MssrServiceTo.PatientDOB = _personsTO.patient.dob;
                if (!string.IsNullOrEmpty(_personsTO.patient.deceasedDate))
                {
                    MssrServiceTo.PatientDOD = _personsTO.patient.deceasedDate;
                }
                MssrServiceTo.PatientGender = _personsTO.patient.gender;
                MssrServiceTo.PatientSSN = _personsTO.patient.ssn;
                MssrServiceTo.PatientICN = _personsTO.patient.mpiPid;
                MssrServiceTo.PatientDFN = _personsTO.patient.localPid;
                MssrServiceTo.STA6N = _personsTO.user.siteId;
                MssrServiceTo.PatientAge = _personsTO.patient.age.ToString();
                MssrServiceTo.PatientEthnicity = _personsTO.patient.ethnicity;

                // Only the first demographic set and its first address are read. Non-empty city
                // and state are upper-cased before storing.
                if (_personsTO.patient.demographics != null && _personsTO.patient.demographics.Length > 0)
                {
                    DemographicSetTO demographics = _personsTO.patient.demographics[0];
                    if (demographics.addresses != null && demographics.addresses.Length > 0)
                    {
                        AddressTO addressTO = demographics.addresses[0];
                        if (addressTO != null)
                        {
                            if (!string.IsNullOrEmpty(addressTO.city))
                            {
                                MssrServiceTo.PatientCity = addressTO.city.ToUpper();
                            }
                            if (!string.IsNullOrEmpty(addressTO.state))
                            {
                                MssrServiceTo.PatientState = addressTO.state.ToUpper();
                            }
                        }
                    }
                }
                MssrServiceTo.UserName = _personsTO.user.name;
                MssrServiceTo.PatientAdmintTimeStamp = _personsTO.patient.admitTimestamp;
                if (_personsTO.patient.location != null)
                {
                    MssrServiceTo.PatientLocationId = _personsTO.patient.location.id;
                    if (_personsTO.patient.location.facility != null)
                    {
                        MssrServiceTo.InstitutionName = _personsTO.patient.location.facility.name;
                    }
                }
            }

            // The result follows MssrServiceTo alone: null after any failure above, otherwise the
            // caller's object, now filled in.
            if (MssrServiceTo == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Registers a data source only when siteCode is "931", then logs the call. It returns the
        /// SiteTO fault, or null when the site differs, the call succeeded, the reply was null or
        /// an exception occurred; exceptions are logged, not rethrown.
        /// </summary>
        private IxdeNia.Registries.BusinessManager.MDWS.FaultTO addDataSourceMSSR(MSSRServiceTO mssrServiceTo)
        {
            IxdeNia.Registries.BusinessManager.MDWS.FaultTO faultTO = null;
            if (mssrServiceTo.siteCode == "931")
            {
                IxdeNia.Registries.BusinessManager.MDWS.SiteTO siteTO = null;
                IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
                IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

                // The record is passed by ref so SetMDWSLogDefaults can fill it before the service
                // name and parameters are set.
                _cprsManager.SetMDWSLogDefaults(ref record);
                record.SERVICE_NAME = "addDataSource";
                // The values are logged in the same order they are passed to addDataSource below.
                record.PARAMETERS = _cprsManager.xmlParameters(new[] { mssrServiceTo.siteCode, "TESTSITE", mssrServiceTo.ServerIP, mssrServiceTo.ServerPort, "HIS", "VISTA", "11" });

                try
                {
                    siteTO = _mssrService.addDataSource(mssrServiceTo.siteCode, "TESTSITE", mssrServiceTo.ServerIP, mssrServiceTo.ServerPort, "HIS", "VISTA", "11");

                    // ERROR_LEVEL scheme used by the MDWS methods: 1 when the reply carries a
                    // fault, 2 when the reply is null or the call threw. A clean reply leaves the
                    // value the defaults gave.
                    if (siteTO != null)
                    {
                        record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.SiteTO>(siteTO);
                        if (siteTO.fault != null)
                        {
                            record.ERROR_LEVEL = 1;
                        }
                    }
                    else
                    {
                        record.ERROR_LEVEL = 2;
                    }

                }
                catch (Exception exception)
                {
                    Logging.WriteLogToFile("Failure in addDataSourceMSSR: " + exception.Message);
                    record.ERROR_LEVEL = 2;
                }

                // Reached on every path, because the exception above is caught and not rethrown.
                mdwsLog.LogMDWSCall(record);
                if (siteTO != null)
                {
                    faultTO = siteTO.fault;
                }
            }

            return faultTO;
        }

        /// <summary>
        /// Launches the patient/user context with the site code, user DUZ and patient DFN. On a
        /// fault-free reply it also stores the site code in the session as StationDivision, which
        /// later VIA and Update calls prefer over MssrServiceTo values. Exceptions are logged and
        /// give a null result.
        /// </summary>
        private IxdeNia.Registries.BusinessManager.MDWS.PersonsTO CPRSLaunch(MSSRServiceTO mssrServiceTo)
        {
            IxdeNia.Registries.BusinessManager.MDWS.PersonsTO personTO = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "cprsLaunch";
            // The first logged value is a fixed mask rather than the first argument passed to
            // cprsLaunch, so the log never holds that argument.
            record.PARAMETERS = _cprsManager.xmlParameters(new[] { "*****", mssrServiceTo.siteCode, mssrServiceTo.DUZ, mssrServiceTo.DFN });

            try
            {
                personTO = _mssrService.cprsLaunch("<cprs-launch-password>", mssrServiceTo.siteCode, mssrServiceTo.DUZ, mssrServiceTo.DFN);
                
                if (personTO != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.PersonsTO>(personTO);
                    if (personTO.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                    }
                    else
                    {                        
                        // StationDivision is written only on a clean launch, so a failed or
                        // faulted launch keeps any earlier session value.
                        StationDivision = mssrServiceTo.siteCode;
                    }
                }
                else
                {
                    record.ERROR_LEVEL = 2;
                }

            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in CPRSLaunch: " + exception.Message);
                record.ERROR_LEVEL = 2;
            }

            mdwsLog.LogMDWSCall(record);
            return personTO;
        }

        /// <summary>
        /// Returns the getPcpForPatient reply for the DFN and logs the DFN itself as the parameter.
        /// Exceptions are logged and swallowed, so a null result means either a null reply or a
        /// failure.
        /// </summary>
        private IxdeNia.Registries.BusinessManager.MDWS.TaggedText GetPatientPCP(MSSRServiceTO mssrServiceTo)
        {
            IxdeNia.Registries.BusinessManager.MDWS.TaggedText taggedText = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "getPcpForPatient";
            record.PARAMETERS = mssrServiceTo.DFN;

            try
            {
                taggedText = _mssrService.getPcpForPatient(mssrServiceTo.DFN);

                if (taggedText != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.TaggedText>(taggedText);
                    if (taggedText.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                    }
                }
                else
                {
                    record.ERROR_LEVEL = 2;
                }

            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in GetPatientPCP: " + exception.Message);
                record.ERROR_LEVEL = 2;
            }

            mdwsLog.LogMDWSCall(record);
            return taggedText;
        }

        /// <summary>
        /// Calls disconnect on the current client and logs the reply. Errors are logged and
        /// swallowed, so callers such as writeNote carry on after a failed disconnect.
        /// </summary>
        public IxdeNia.Registries.BusinessManager.MDWS.TaggedTextArray DisconnectSite(MSSRServiceTO mssrServiceTo)
        {
            IxdeNia.Registries.BusinessManager.MDWS.TaggedTextArray taggedTextArray = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "disconnect";
            record.PARAMETERS = "";

            try
            {
                taggedTextArray = _mssrService.disconnect();

                if (taggedTextArray != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.TaggedTextArray>(taggedTextArray);
                    if (taggedTextArray.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                    }
                }
                else
                {
                    record.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in DisconnectSite: " + exception.Message);
                record.ERROR_LEVEL = 2;
            }

            mdwsLog.LogMDWSCall(record);
            return taggedTextArray;
        }

        /// <summary>
        /// Builds a consult list for the launched patient. The key is the consult id; the text is
        /// the date as MMM dd,yy, the status in parentheses, the title, then "Consult #:" and the
        /// id. error receives the fault message, "Service returned null", or null on success; an
        /// empty reply yields an empty list.
        /// </summary>
        public List<KeyValuePair<string, string>> getConsults(out string error)
        {

            List<KeyValuePair<string, string>> o = new List<KeyValuePair<string, string>>();
            IxdeNia.Registries.BusinessManager.MDWS.TaggedConsultArrays taggedConsultArrays = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "getConsultsForPatient";
            record.PARAMETERS = "";

            try
            {
                taggedConsultArrays = _mssrService.getConsultsForPatient();

                if (taggedConsultArrays != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.TaggedConsultArrays>(taggedConsultArrays);
                    if (taggedConsultArrays.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                        error = taggedConsultArrays.fault.message;
                    }
                    else
                    {
                        error = null;
                        // Only the first array's consults are null-checked. SelectMany then
                        // flattens every array's consults into one list.
                        if (taggedConsultArrays.count != 0 && taggedConsultArrays.arrays[0].consults != null)
                        {
                            List<ConsultTO> cs = taggedConsultArrays.arrays.SelectMany(s => s.consults).ToList();
                            // Timestamps are yyyyMMdd.HHmmss text, so a descending string sort is
                            // newest first. ParseExact throws on any other shape, and the catch
                            // below logs and rethrows.
                            o = cs.OrderByDescending(e => e.timestamp).Select(e => new KeyValuePair<string, string>(e.id, DateTime.ParseExact(e.timestamp, "yyyyMMdd.HHmmss", System.Globalization.CultureInfo.InvariantCulture).ToString("MMM dd,yy") + " (" + e.status + ") " + e.title + " Consult #: " + e.id)).ToList();
                        }
                    }
                }
                else
                {
                    error = "Service returned null";
                    record.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getConsults: " + exception.Message);
                record.ERROR_LEVEL = 2;
                // Rethrowing skips LogMDWSCall below, so a failed call appears only in the file
                // log, not as a log record.
                throw;
            }

            mdwsLog.LogMDWSCall(record);
            return o;
        }

        /// <summary>
        /// Lists inpatient stays newest first. Each key is location id;admitTimestamp;H, the same
        /// layout writeNote builds for a current stay. The text is the location name with the admit
        /// date as MMM dd,yy in parentheses.
        /// </summary>
        public List<KeyValuePair<string, string>> getHospitalAdmissions(out string error)
        {

            List<KeyValuePair<string, string>> o = new List<KeyValuePair<string, string>>();
            IxdeNia.Registries.BusinessManager.MDWS.TaggedInpatientStayArray taggedInpatientStayArray = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "getAdmissions";
            record.PARAMETERS = "";

            try
            {
                taggedInpatientStayArray = _mssrService.getAdmissions();

                if (taggedInpatientStayArray != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.TaggedInpatientStayArray>(taggedInpatientStayArray);
                    if (taggedInpatientStayArray.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                        error = taggedInpatientStayArray.fault.message;
                    }
                    else
                    {
                        error = null;
                        if (taggedInpatientStayArray.count != 0 && taggedInpatientStayArray.stays != null)
                        {
                            // e.location is read for every stay, so each stay must carry a
                            // location or the query throws and the method rethrows.
                            o = taggedInpatientStayArray.stays.OrderByDescending(e => e.admitTimestamp).Select(e => new KeyValuePair<string, string>(e.location.id + ";" + e.admitTimestamp + ";H", e.location.name + " (" + DateTime.ParseExact(e.admitTimestamp, "yyyyMMdd.HHmmss", System.Globalization.CultureInfo.InvariantCulture).ToString("MMM dd,yy") + ")")).ToList();
                        }
                    }
                }
                else
                {
                    error = "Service returned null";
                    record.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getHospitalAdmissions: " + exception.Message);
                record.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(record);
            return o;
        }

        /// <summary>
        /// Lists visits in the date range. Unlike the other list methods, o starts null, so a fault
        /// or a zero count returns null rather than an empty list.
        /// </summary>
        public List<KeyValuePair<string, string>> getVisits(DateTime fromDate, DateTime toDate, out string error)
        {
            IxdeNia.Registries.BusinessManager.MDWS.TaggedVisitArray taggedVisitArray = null;
            List<KeyValuePair<string, string>> o = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "getVisits";
            // Both bounds go out in FormatDateForMDWS form, yyyyMMdd.HHmmss, keeping the time of
            // day.
            string fromDateString = FormatDateForMDWS(fromDate);
            string toDateString = FormatDateForMDWS(toDate);
            record.PARAMETERS = _cprsManager.xmlParameters(new[] { fromDateString, toDateString });

            try
            {
                taggedVisitArray = _mssrService.getVisits(fromDateString, toDateString);

                if (taggedVisitArray != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.TaggedVisitArray>(taggedVisitArray);
                    if (taggedVisitArray.fault != null)
                    {
                        error = taggedVisitArray.fault.message;
                        o = null;
                        record.ERROR_LEVEL = 1;
                    }
                    else
                    {
                        error = null;
                        // Keys are location id;timestamp;A. The text is the timestamp in the
                        // current culture's short "g" pattern, then the location name and status.
                        if (taggedVisitArray.count > 0)
                            o = taggedVisitArray.visits.OrderByDescending(e => e.timestamp).Select(e => new KeyValuePair<string, string>(e.location.id + ";" + e.timestamp + ";A", DateTime.ParseExact(e.timestamp, "yyyyMMdd.HHmmss", System.Globalization.CultureInfo.InvariantCulture).ToString("g") + " " + e.location.name + " " + e.status)).ToList();
                    }
                }
                else
                {
                    error = "Service returned null";
                    record.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getVisits: " + exception.Message);
                record.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(record);
            return o;
        }

        /// <summary>
        /// Produces the dotted date-time text the MDWS calls take. For example, a value at 14:30:05
        /// gives its yyyyMMdd digits followed by ".143005".
        /// </summary>
        private string FormatDateForMDWS(DateTime dateValue)
        {
            return string.Format("{0:yyyyMMdd.HHmmss}", dateValue);
        }

        /// <summary>
        /// Searches users matching target and returns DUZ/name pairs sorted by name. A fault sets
        /// error to its message; a null reply gives "Service returned null".
        /// </summary>
        public List<KeyValuePair<string, string>> cprsUserLookup(string target, out string error)
        {

            List<KeyValuePair<string, string>> o = new List<KeyValuePair<string, string>>();
            IxdeNia.Registries.BusinessManager.MDWS.UserArray userArray = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "cprsUserLookup";
            record.PARAMETERS = _cprsManager.xmlParameters(new[] { target });

            try
            {
                userArray = _mssrService.cprsUserLookup(target);

                if (userArray != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.UserArray>(userArray);
                    if (userArray.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                        error = userArray.fault.message;
                    }
                    else
                    {
                        error = null;
                        if (userArray.count != 0 && userArray.users != null)
                        {
                            o = userArray.users.OrderBy(e => e.name).Select(e => new KeyValuePair<string, string>(e.DUZ, e.name)).ToList();
                        }
                    }
                }
                else
                {
                    error = "Service returned null";
                    record.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in cprsUserLookup: " + exception.Message);
                record.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(record);
            return o;
        }

        /// <summary>
        /// A non-blank filter wins: it is trimmed and upper-cased for the service call. A blank
        /// filter sends target unchanged.
        /// </summary>
        public List<KeyValuePair<string, string>> getLocations(string filter, string target, string direction, out string error)
        {

            List<KeyValuePair<string, string>> o = new List<KeyValuePair<string, string>>();
            IxdeNia.Registries.BusinessManager.MDWS.TaggedHospitalLocationArray taggedLocationArray = null;
            string filterValue = string.Empty;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            if (filter.Trim() == string.Empty)
            {
                filterValue = target;
            }
            else
            {
                filterValue = filter.Trim().ToUpper();
            }

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "getLocations";
            record.PARAMETERS = _cprsManager.xmlParameters(new[] { filterValue, direction });

            try
            {
                taggedLocationArray = _mssrService.getLocations(filterValue, direction);

                if (taggedLocationArray != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.TaggedHospitalLocationArray>(taggedLocationArray);
                    if (taggedLocationArray.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                        error = taggedLocationArray.fault.message;
                    }
                    else
                    {
                        error = null;
                        if (taggedLocationArray.count != 0 && taggedLocationArray.locations != null)
                        {
                            // The local Where uses the raw filter, lower-cased, as a name prefix.
                            // An empty filter matches every name, because every string starts with
                            // the empty string.
                            o = taggedLocationArray.locations.Where(e => e.name.ToLower().StartsWith(filter.ToLower())).OrderBy(e => e.name).Select(e => new KeyValuePair<string, string>(e.id, e.name)).ToList();
                        }
                    }
                }
                else
                {
                    error = "Service returned null";
                    record.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getLocations: " + exception.Message);
                record.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(record);
            return o;
        }

        /// <summary>
        /// Maps a station code to a database institution id. If the extracted station number is
        /// above 900, the code is first replaced by the siteId tag of the first data source whose
        /// provider matches dataSourceProvider, ignoring case. A code that extracts to 600, for
        /// example, skips the service. MssrServiceTo must be non-null, since the resolved code is
        /// stored in StationNumber.
        /// </summary>
        public int? GetStdInstitutionId(string sta3n, string dataSourceProvider)
        {
            int? returnValue;

            // validate prior to submit
            int stationNumber = IxdeNia.Registries.Business.Utilities.Helpers.ExtractSta3n(sta3n);

            if (stationNumber != 0 && stationNumber > 900)
            {
                IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
                IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();
                IxdeNia.Registries.BusinessManager.MDWS.RegionArray regionArray = null;

                _cprsManager.SetMDWSLogDefaults(ref record);
                record.SERVICE_NAME = "getVHA";
                record.PARAMETERS = _cprsManager.xmlParameters(new[] { dataSourceProvider });

                try
                {
                    // Creates a client on demand, so this works even when LoadMssrService never
                    // ran, as when Update calls it.
                    if (_mssrService == null)
                    {
                        _mssrService = new EmrSvc();
                        _mssrService.CookieContainer = new System.Net.CookieContainer();
                    }
                    regionArray = _mssrService.getVHA();

                    if (regionArray != null)
                    {
                        record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.RegionArray>(regionArray);
                        if (regionArray.fault != null)
                        {
                            record.ERROR_LEVEL = 1;
                        }
                        else
                        {
                            // We need to obtain the station number for the given provider
                            bool done = false;
                            // The done flag carries the first match out of all three loops. When
                            // nothing matches, sta3n keeps the caller's value.
                            for (int i = 0; i < regionArray.regions.Length; ++i)
                            {
                                RegionTO regionTO = regionArray.regions[i];
                                for (int j = 0; j < regionTO.sites.count; ++j)
                                {
                                    SiteTO siteTO = regionTO.sites.sites[j];
                                    for (int k = 0; k < siteTO.dataSources.count; ++k)
                                    {
                                        DataSourceTO dataSource = siteTO.dataSources.items[k];
                                        // Both provider strings must be non-null for ToLower. A
                                        // null throws, and the catch below logs and rethrows it.
                                        if (dataSource.provider.ToLower() == dataSourceProvider.ToLower())
                                        {
                                            // Found it... now overwrite the sta3n with the correct one
                                            sta3n = dataSource.siteId.tag;
                                            done = true;
                                            break;
                                        }
                                    }

                                    if (done)
                                    {
                                        break;
                                    }
                                }

                                if (done)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        record.ERROR_LEVEL = 2;
                    }

                }
                catch (Exception exception)
                {
                    Logging.WriteLogToFile("Failure in GetStdInstitutionId: " + exception.Message);
                    record.ERROR_LEVEL = 2;
                    // Rethrown before LogMDWSCall, so the record is not saved when the lookup
                    // fails.
                    throw;
                }

                mdwsLog.LogMDWSCall(record);
            }

            // Reached for every station number, whether or not the service lookup ran.
            MssrServiceTo.StationNumber = sta3n;
            InstitutionManager institutionManager = new InstitutionManager();
            returnValue = institutionManager.getInstitutionIDByStationNumber(sta3n);

            return returnValue;
        }

        /// <summary>
        /// Lists note titles from target in the given direction. A fault or a zero count returns
        /// null.
        /// </summary>
        public List<KeyValuePair<string, string>> getNoteTitles(string target, string direction, out string error)
        {
            IxdeNia.Registries.BusinessManager.MDWS.TaggedTextArray taggedTextArray = null;
            List<KeyValuePair<string, string>> o = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "getNoteTitles";
            record.PARAMETERS = _cprsManager.xmlParameters(new[] { target, direction });

            try
            {
                taggedTextArray = _mssrService.getNoteTitles(target, direction);

                if (taggedTextArray != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.TaggedTextArray>(taggedTextArray);
                    if (taggedTextArray.fault != null)
                    {
                        error = taggedTextArray.fault.message;
                        o = null;
                        record.ERROR_LEVEL = 1;
                    }
                    else
                    {
                        error = null;
                        // Only the first result set is read. Each tag becomes a key and the first
                        // entry of its textArray the shown text, sorted by the text field.
                        if (taggedTextArray.count > 0)
                            o = taggedTextArray.results.FirstOrDefault().taggedResults.OrderBy(e => e.text).Select(e => new KeyValuePair<string, string>(e.tag, e.textArray[0])).ToList();
                    }
                }
                else
                {
                    error = "Service returned null";
                    record.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getNoteTitles: " + exception.Message);
                record.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(record);
            return o;
        }

        /// <summary>
        /// Writes a note for the selected encounter. SelectedNoteType.Id picks the encounter
        /// string: 0 the selected visit key, 1 the selected admission key, 2 location;admit
        /// timestamp;H, and 3 the selected location with the current time and A, or E when
        /// historical. Any other id leaves it empty. When an id comes back, the note is closed and
        /// DisconnectSite is called.
        /// </summary>
        public IxdeNia.Registries.BusinessManager.MDWS.NoteResultTO writeNote(MSSRServiceTO mssrServiceTO)
        {
            IxdeNia.Registries.BusinessManager.MDWS.NoteResultTO noteResult = null;
            //service requires an empty string for encounter arguments that have no value
            string objectIEN = "";
            string encounterArg = "";
            string noteArray = "";
            string actionID = "";
            string dummyParam = "";
            string consultArg = "";
            string cosignerDUZ = "";

            switch (mssrServiceTO.SelectedNoteType.Id)
            {
                case 0: // Scheduled Visit Clinic Appt FROM COMPLETE SCREEN
                    encounterArg = mssrServiceTO.SelectedVisitId;
                    break;
                case 1: // Hospital Admission FROM COMPLETE SCREEN
                    encounterArg = mssrServiceTO.SelectedHospitalAdmissionId;
                    break;
                case 2: // Current Stay FROM INITIALS
                    encounterArg = mssrServiceTO.PatientLocationId + ";" + mssrServiceTO.PatientAdmintTimeStamp + ";H";
                    break;
                case 3: // Unscheduled or new Visit - FROM CLINIC VISITS
                    if (!mssrServiceTO.isHistorical)
                    {
                        // Example: location 12 at 09:05:00 gives "12;" plus the current yyyyMMdd
                        // digits, ".090500" and ";A".
                        encounterArg = mssrServiceTO.SelectedLocationID + ";" + FormatDateForMDWS(DateTime.Now) + ";A";
                    }
                    else
                    {
                        encounterArg = mssrServiceTO.SelectedLocationID + ";" + FormatDateForMDWS(DateTime.Now) + ";E";
                    }
                    break;
            }

            // replace line breaks in note
            noteArray = mssrServiceTO.NoteText.Replace("<br>", "|").Replace(Environment.NewLine, "|");
            // The note text above has both "<br>" and newlines turned into "|", so "a<br>b" is
            // sent as "a|b". actionID is the writing user's DUZ.
            actionID = mssrServiceTO.DUZ;

            // based on consult being present call straight writeNote or note from consult
            if (!string.IsNullOrEmpty(mssrServiceTO.SelectedConsultId))
            {
                consultArg = mssrServiceTO.SelectedConsultId;
            }

            // An empty or null title id sends "", keeping the rule that unset encounter arguments
            // go as empty strings.
            if (mssrServiceTO.SelectedNoteTitleId != "" && mssrServiceTO.SelectedNoteTitleId != null)
            {
                objectIEN = mssrServiceTO.SelectedNoteTitleId;
            }

            if (!string.IsNullOrEmpty(mssrServiceTO.SelectedCosignerID))
            {
                cosignerDUZ = mssrServiceTO.SelectedCosignerID;
            }

            dummyParam = "";
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();
            bool logWasSaved = false;

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "writeNote";
            record.PARAMETERS = _cprsManager.xmlParameters(new[] { objectIEN, encounterArg, noteArray, actionID, cosignerDUZ, consultArg, dummyParam });

            try
            {
                noteResult = _mssrService.writeNote(objectIEN, encounterArg, noteArray, actionID, cosignerDUZ, consultArg, dummyParam);
                if (noteResult != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.NoteResultTO>(noteResult);

                    // A non-empty id means the note was created. The record is logged at once, and
                    // logWasSaved stops the final log from writing it twice. The close passes the
                    // consult id ("" when none).
                    if (!string.IsNullOrEmpty(noteResult.id))
                    {
                        mdwsLog.LogMDWSCall(record);
                        logWasSaved = true;

                        // Close the note
                        CloseNote(noteResult.id, consultArg);

                        DisconnectSite(mssrServiceTO);
                    }

                    if (noteResult.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                    }
                }
                else
                {
                    record.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in writeNote: " + exception.Message);
                record.ERROR_LEVEL = 2;
                throw;
            }

            // Covers the paths with no note id: a null reply, or a reply without an id.
            if (!logWasSaved)
            {
                mdwsLog.LogMDWSCall(record);
            }
            return noteResult;
        }

        /// <summary>
        /// Closes a written note, passing the consult id or "". Failures are logged to file and
        /// swallowed, so writeNote continues to the disconnect.
        /// </summary>
        private IxdeNia.Registries.BusinessManager.MDWS.TextTO CloseNote(string noteIEN, string consultIEN)
        {
            IxdeNia.Registries.BusinessManager.MDWS.TextTO textTO = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "closeNote";
            record.PARAMETERS = _cprsManager.xmlParameters( new[] { noteIEN, consultIEN });

            try
            {
                textTO = _mssrService.closeNote(noteIEN, consultIEN);
                if (textTO != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.TextTO>(textTO);
                    if (textTO.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                    }
                }
                else
                {
                    record.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in CloseNote: " + exception.Message);
                record.ERROR_LEVEL = 2;
            }

            mdwsLog.LogMDWSCall(record);
            return textTO;
        }

        /// <summary>
        /// Asks whether the note title needs a cosigner for the user DUZ. It returns true only for
        /// reply text "Y" in any case; "N" returns false. Any other text sets errMsg to an
        /// unexpected-value message. A null reply or an exception leaves the initial NULL-value
        /// message and false. A fault sets errMsg to the fault message.
        /// </summary>
        public bool isCosignerRequired(MSSRServiceTO mssrServiceTO, out string errMsg)
        {
            bool retValue = false;
            IxdeNia.Registries.BusinessManager.MDWS.TextTO textTO = null;
            IxdeNia.Registries.BusinessManager.Utilities.MDWSLog mdwsLog = new IxdeNia.Registries.BusinessManager.Utilities.MDWSLog();
            IxdeNia.Registries.Business.MDWS_LOG record = new IxdeNia.Registries.Business.MDWS_LOG();
            string noteTitle = "";
            string actionID = "";

            errMsg = "Service isCosignerRequired returned NULL value";

            noteTitle = mssrServiceTO.SelectedNoteTitleId;
            actionID = mssrServiceTO.DUZ;

            _cprsManager.SetMDWSLogDefaults(ref record);
            record.SERVICE_NAME = "isCosignerRequired";
            record.PARAMETERS = _cprsManager.xmlParameters(new[] { noteTitle, actionID });

            try
            {
                textTO = _mssrService.isCosignerRequired(noteTitle, actionID);
                if (textTO != null)
                {
                    record.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.MDWS.TextTO>(textTO);
                    if (textTO.fault != null)
                    {
                        record.ERROR_LEVEL = 1;
                        errMsg = textTO.fault.message;
                    }
                    else
                    {
                        errMsg = string.Empty;
                    }
                }
                else
                {
                    record.ERROR_LEVEL = 2;
                }

            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile("Failure in isCosignerRequired: " + ex.Message);
                System.Console.Write(ex.Message);
                record.ERROR_LEVEL = 2;
            }

            mdwsLog.LogMDWSCall(record);
            // The reply text is evaluated even when a fault came back, so a fault reply with text
            // "Y" still returns true.
            if (textTO != null && !string.IsNullOrEmpty(textTO.text))
            {
                switch(textTO.text.ToUpper())
                {
                    case "Y":
                        retValue = true;
                        break;
                    case "N":
                        break;
                    default:
                        errMsg = "Service isCosignerRequired returned uexpected value " + textTO.text;
                        break;

                }   
            }
            return retValue;
        }

        #endregion

        #region MSSR VIA SERVICE WORK
        /// <summary>
        /// Opens the VIA path. It creates the client and picks the login site: the session
        /// StationDivision, else siteCode, else the current value. It then launches through
        /// CPRSLaunchVIA and copies patient and user data into MssrServiceTo. The result is false
        /// when the launch returned null or threw. The session keys written here and in the launch
        /// are read by every later VIA query.
        /// </summary>
        public bool LoadMSSR_VIAService(MSSRServiceTO mssrServiceTo)
        {
            _VIAService = new TBIInstrumentVIAsrv.TbiServiceInterfaceClient("TbiServiceImplPort");

            MssrServiceTo = mssrServiceTo;

            if (!string.IsNullOrEmpty(StationDivision))
            {
                _loginSiteCode = StationDivision;
            }
            else if (!string.IsNullOrEmpty(mssrServiceTo.siteCode))
            {
                _loginSiteCode = mssrServiceTo.siteCode;
            }

            _personsTOVIA = CPRSLaunchVIA(mssrServiceTo);
            if (_personsTOVIA == null)
            {
                MssrServiceTo = null;
            }

            if (MssrServiceTo != null)
            {
                if (_personsTOVIA != null)
                {
                    // StationNumber gets the chosen login site, and later VIA calls copy it back
                    // into _loginSiteCode.
                    MssrServiceTo.StationNumber = _loginSiteCode;
                    MssrServiceTo.PatientName = _personsTOVIA.patient.patientName;
                    MssrServiceTo.PatientDOB = _personsTOVIA.patient.dob;
                    if (!string.IsNullOrEmpty(_personsTOVIA.patient.deceasedDate))
                    {
                        MssrServiceTo.PatientDOD = _personsTOVIA.patient.deceasedDate;
                    }
                    MssrServiceTo.PatientGender = _personsTOVIA.patient.gender;
                    MssrServiceTo.PatientSSN = _personsTOVIA.patient.ssn;
                    MssrServiceTo.PatientICN = _personsTOVIA.patient.mpiPid;
                    MssrServiceTo.PatientDFN = _personsTOVIA.patient.localPid;
                    MssrServiceTo.PatientAdmintTimeStamp = _personsTOVIA.patient.admitTimestamp;
                    MssrServiceTo.PatientAge = _personsTOVIA.patient.age.ToString();
                }

                if (_personsTOVIA.user != null)
                {
                    MssrServiceTo.STA6N = _personsTOVIA.user.siteId;
                    MssrServiceTo.UserName = _personsTOVIA.user.name;
                    _providerName = _personsTOVIA.user.name;
                    // The two session keys are written only when absent. Within one session, the
                    // first launched user's DUZ and name stay in place even after later launches.
                    _tokenizedDUZ = _personsTOVIA.user.DUZ;
                    // Save Provider info to use later if needed 
                    if (System.Web.HttpContext.Current.Session["TokenizedDUZ"] == null)
                            System.Web.HttpContext.Current.Session["TokenizedDUZ"] = _tokenizedDUZ;
                    if (System.Web.HttpContext.Current.Session["ProviderName"] == null)
                            System.Web.HttpContext.Current.Session["ProviderName"] = _providerName;

                }
                // _personsTOVIA cannot be null here, because a null launch already set
                // MssrServiceTo to null and skipped this block.
                if (_personsTOVIA.patient.location != null)
                {
                    MssrServiceTo.PatientLocationId = _personsTOVIA.patient.location.id;
                    if (_personsTOVIA.patient.location.facility != null)
                    {
                        MssrServiceTo.InstitutionName = _personsTOVIA.patient.location.facility.name;
                    }
                }

            }

            if (MssrServiceTo == null)
            {
                return false;
            }

            return true;

        }
               
         /// <summary>
         /// Wraps the launch so any exception is logged in full and turned into a null result
         /// instead of propagating.
         /// </summary>
         private TBIInstrumentVIAsrv.personsTO CPRSLaunchVIA(MSSRServiceTO mssrServiceTo)
        {
            try
            {
                TBIInstrumentVIAsrv.personsTO via = CPRSLaunchVIAWithError(mssrServiceTo);
                return via;                 
            }
            catch (Exception e)
            {
                Logging.WriteLogToFile(e.ToString());
            }
            return null;
         }

        /// <summary>
        /// Builds the VIA launch request from MssrServiceTo and configuration entries, logs through
        /// the shared record, and rethrows any exception only after logging, so TestVIALogin can
        /// report it. A returned personTO may still carry a fault; only its message is written to
        /// the file log.
        /// </summary>
        private TBIInstrumentVIAsrv.personsTO CPRSLaunchVIAWithError(MSSRServiceTO mssrServiceTo)
        {

            Exception validationException = null;
            TBIInstrumentVIAsrv.personsTO personTO = null;
            
            try
            {
                provider provider = new provider();
                TBIInstrumentVIAsrv.patient patient = new TBIInstrumentVIAsrv.patient();
                queryBean cprsLaunchVIABean = new queryBean();

                // The DFN is stored in the session first and read back for patient.localPid. Later
                // VIA queries read the same ProviderDFN key.
                _userID = mssrServiceTo.DUZ;
                _localPid = mssrServiceTo.DFN;
                // Save Patient DFN to use later if needed 
                System.Web.HttpContext.Current.Session["ProviderDFN"] = _localPid;
                cprsLaunchVIABean.criteria = "<via-launch-password>";
                // The requesting app name and the two credential values are read from database
                // configuration on each call. Every VIA request in this class repeats these three
                // settings.
                cprsLaunchVIABean.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                cprsLaunchVIABean.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                cprsLaunchVIABean.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                // Both patient.localSiteId and provider.loginSiteCode take _loginSiteCode, which
                // the caller chooses before the launch.
                patient.localSiteId = _loginSiteCode;
                patient.localPid = System.Web.HttpContext.Current.Session["ProviderDFN"].ToString();
                cprsLaunchVIABean.patient = patient;
                provider.loginSiteCode = _loginSiteCode;
                provider.userId = _userID;
                cprsLaunchVIABean.provider = provider;

                Logging.WriteLogToFile("LaunchCprs: ");
                personTO = _VIAService.cprsLaunch(cprsLaunchVIABean);
                if (personTO != null && personTO.fault==null)
                {
                    _mdwsLog.ERROR_LEVEL = 0;
                }
                else
                {
                    _mdwsLog.ERROR_LEVEL = 1;
                    if (personTO != null && personTO.fault != null)
                    {
                        Logging.WriteLogToFile("MSSR InstrumentManager: CPRSLaunchVIA failure: " + personTO.fault.message);
                    }
                }
            }
            catch (Exception exception)
            {
                validationException = exception;
                Logging.WriteLogToFile("Failure in CPRSLaunchVIA: " + exception.Message);
                _mdwsLog.ERROR_LEVEL = 2;
            }
            // Written on every path. A captured exception is rethrown only after this.
            mdwsLog.LogMDWSCall(_mdwsLog);
            if (validationException != null)
            {
                Logging.WriteLogToFile(validationException.ToString());
                throw validationException;
            }
            return personTO;
        }
        
       

        /// <summary>
        /// Note titles through VIA. A blank target becomes "T"; otherwise target is trimmed and
        /// upper-cased. It returns tag/text pairs. A fault or an empty result returns null. With no
        /// VIA client it returns null with error null and logs the shared record unchanged.
        /// </summary>
        public List<KeyValuePair<string, string>> getNoteTitlesFromVIA(string target, string direction, out string error)
        {
            TBIInstrumentVIAsrv.taggedTextArray taggedTextArray = null;
            List<KeyValuePair<string, string>> o = null;

            string filterValue = string.Empty;
            if (target.Trim() == string.Empty)
            {
                filterValue = "T";
            }
            else
            {
                filterValue = target.Trim().ToUpper();
            }

            try
            {
                if (_VIAService != null)
                {
                    queryBean call = new queryBean();
                        provider provider = new provider();
                        TBIInstrumentVIAsrv.patient patient = new TBIInstrumentVIAsrv.patient();

                        // A session StationDivision overrides MssrServiceTo.StationNumber, and the
                        // call site is then taken from StationNumber, so MssrServiceTo must be
                        // non-null here.
                        if (!string.IsNullOrEmpty(StationDivision))
                        {
                            MssrServiceTo.StationNumber = StationDivision;
                        }
                        _loginSiteCode = MssrServiceTo.StationNumber;

                        call.target = filterValue;
                        call.direction = "1";
                        call.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                        call.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                        call.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                        // These session keys are set by the VIA load. A missing key makes ToString
                        // throw, which the catch logs and rethrows.
                        patient.localPid = System.Web.HttpContext.Current.Session["ProviderDFN"].ToString();
                        patient.localSiteId = _loginSiteCode;
                        provider.name = System.Web.HttpContext.Current.Session["ProviderName"].ToString();
                        provider.userId = System.Web.HttpContext.Current.Session["TokenizedDUZ"].ToString();
                        provider.loginSiteCode = _loginSiteCode;
                        call.patient = patient;
                        call.provider = provider;
                        taggedTextArray = _VIAService.getNoteTitles(call);          

                        if (taggedTextArray != null)
                        {
                            if (taggedTextArray.fault != null)
                            {
                                error = taggedTextArray.fault.message;
                                o = null;
                                _mdwsLog.ERROR_LEVEL = 1;
                            }
                            else if (taggedTextArray.count > 0)
                            {
                                // The VIA methods report success as error "SUCCESS", while the
                                // MDWS twins use null. An empty VIA result gives error null with
                                // ERROR_LEVEL 1.
                                _mdwsLog.ERROR_LEVEL = 0;
                                error = "SUCCESS";
                                o = taggedTextArray.results.FirstOrDefault().taggedResults.OrderBy(e => e.text).Select(e => new KeyValuePair<string, string>(e.tag, e.textArray[0])).ToList();
                            }
                            else
                            {
                                _mdwsLog.ERROR_LEVEL = 1;
                                error = null;
                            }
                        }
                        else
                        {
                            error = "VIA Service call get Note Titles returned null";
                            _mdwsLog.ERROR_LEVEL = 2;
                        }
                }
                else
                {
                    error = null;
                }

            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getNoteTitlesFromVia: " + exception.Message);
                _mdwsLog.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(_mdwsLog);
            return o;
        }

        /// <summary>
        /// Consults through VIA, with the same key and text layout as getConsults. ERROR_LEVEL 1
        /// also marks a reply with no consults, and with no client the method returns an empty list
        /// and error null.
        /// </summary>
        public List<KeyValuePair<string, string>> getConsultsFromVIA(out string error)
        {
            List<KeyValuePair<string, string>> o = new List<KeyValuePair<string, string>>();
            TBIInstrumentVIAsrv.taggedConsultArrays taggedConsultArrays = null;

            try
            {
                if (_VIAService != null)
                {
                    TBIInstrumentVIAsrv.queryBean call = new TBIInstrumentVIAsrv.queryBean();
                    TBIInstrumentVIAsrv.patient patient = new TBIInstrumentVIAsrv.patient();
                    TBIInstrumentVIAsrv.provider provider = new TBIInstrumentVIAsrv.provider();
                    
                    if (!string.IsNullOrEmpty(StationDivision))
                    {
                        MssrServiceTo.StationNumber = StationDivision;
                    }
                     _loginSiteCode = MssrServiceTo.StationNumber; 
                    
                    call.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                    call.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                    call.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                    patient.localPid = System.Web.HttpContext.Current.Session["ProviderDFN"].ToString();
                    patient.localSiteId = _loginSiteCode;
                    provider.name = System.Web.HttpContext.Current.Session["ProviderName"].ToString();
                    provider.userId = System.Web.HttpContext.Current.Session["TokenizedDUZ"].ToString();
                    provider.loginSiteCode = _loginSiteCode;
                    call.patient = patient;
                    call.provider = provider;
                    taggedConsultArrays = _VIAService.getConsultsForPatient(call);

                    if (taggedConsultArrays != null)
                    {
                        if (taggedConsultArrays.fault != null)
                        {
                            _mdwsLog.ERROR_LEVEL = 1;
                            error = taggedConsultArrays.fault.message;
                        }
                        else
                        {
                            _mdwsLog.ERROR_LEVEL = 0;
                            error = "SUCCESS";
                            // Only arrays[0].consults is null-checked. The other arrays' consults
                            // go straight into SelectMany.
                            if (taggedConsultArrays.count != 0 && taggedConsultArrays.arrays[0].consults != null)
                            {
                                List<TBIInstrumentVIAsrv.consultTO> consultTO = taggedConsultArrays.arrays.SelectMany(s => s.consults).ToList();
                                o = consultTO.OrderByDescending(e => e.timestamp).Select(e => new KeyValuePair<string, string>(e.id, DateTime.ParseExact(e.timestamp, "yyyyMMdd.HHmmss", System.Globalization.CultureInfo.InvariantCulture).ToString("MMM dd,yy") + " (" + e.status + ") " + e.title + " Consult #: " + e.id)).ToList();
                            }
                            else
                            {
                                _mdwsLog.ERROR_LEVEL = 1;
                                error = null;
                            }
                        }
                    }
                    else
                    {
                        error = "VIA Service call get Consults returned null";
                        _mdwsLog.ERROR_LEVEL = 2;
                    }
                }
                else
                {
                    error = null;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getConsultsFromVIA: " + exception.Message);
                _mdwsLog.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(_mdwsLog);
            return o;
        }

        /// <summary>
        /// Admissions through VIA, with the same key and text layout as getHospitalAdmissions.
        /// There is no client null check here, so a client-creating call such as
        /// LoadMSSR_VIAService must come first.
        /// </summary>
        public List<KeyValuePair<string, string>> getHospitalAdmissionsFromVIA(out string error)
        {
            List<KeyValuePair<string, string>> o = new List<KeyValuePair<string, string>>();
            TBIInstrumentVIAsrv.taggedInpatientStayArray taggedInpatientStayArray = null; 
  
            try
            {
                TBIInstrumentVIAsrv.queryBean call = new TBIInstrumentVIAsrv.queryBean();
                TBIInstrumentVIAsrv.patient patient = new TBIInstrumentVIAsrv.patient();
                TBIInstrumentVIAsrv.provider provider = new TBIInstrumentVIAsrv.provider();
                if (!string.IsNullOrEmpty(StationDivision))
                {
                    MssrServiceTo.StationNumber = StationDivision;
                }
                _loginSiteCode = MssrServiceTo.StationNumber; 
                patient.localPid = System.Web.HttpContext.Current.Session["ProviderDFN"].ToString();
                patient.localSiteId = _loginSiteCode;
                provider.loginSiteCode = _loginSiteCode;
                provider.name = System.Web.HttpContext.Current.Session["ProviderName"].ToString();
                provider.userId = System.Web.HttpContext.Current.Session["TokenizedDUZ"].ToString();
                call.patient = patient;
                call.provider = provider;
                call.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                call.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                call.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                taggedInpatientStayArray = _VIAService.getAdmissions(call);

                if (taggedInpatientStayArray != null)
                {
                    if (taggedInpatientStayArray.fault != null)
                    {
                        _mdwsLog.ERROR_LEVEL = 1;
                        error = taggedInpatientStayArray.fault.message;
                    }
                    else if (taggedInpatientStayArray.count != 0 && taggedInpatientStayArray.stays != null)
                    {
                        _mdwsLog.ERROR_LEVEL = 0;
                        error = "SUCCESS";
                        o = taggedInpatientStayArray.stays.OrderByDescending(e => e.admitTimestamp).Select(e => new KeyValuePair<string, string>(e.location.id + ";" + e.admitTimestamp + ";H", e.location.name + " (" + DateTime.ParseExact(e.admitTimestamp, "yyyyMMdd.HHmmss", System.Globalization.CultureInfo.InvariantCulture).ToString("MMM dd,yy") + ")")).ToList();
                    }
                    else
                    {
                        _mdwsLog.ERROR_LEVEL = 1;
                        error = null;
                    }
                }
                else
                {
                    error = "VIA Service call get Hospital Admissions returned null";
                    _mdwsLog.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getHospitalAdmissionsFromVIA: " + exception.Message);
                _mdwsLog.ERROR_LEVEL = 2;
                throw;
            }
            mdwsLog.LogMDWSCall(_mdwsLog);
            return o;
        }

        /// <summary>
        /// Visits through VIA, with the same key and text layout as getVisits. recordSiteCode also
        /// carries the login site, and a fault returns null while an empty reply returns an empty
        /// list.
        /// </summary>
        public List<KeyValuePair<string, string>> getVisitsFromVIA(DateTime fromDate, DateTime toDate, out string error)
        {
            TBIInstrumentVIAsrv.taggedVisitArray taggedVisitArray = null;
            List<KeyValuePair<string, string>> o = new List<KeyValuePair<string, string>>();

            // numeric true gives plain yyyyMMdd, so the time of day in fromDate and toDate is not
            // sent.
            string fromDateString = FormatDateForVIA(fromDate, true);
            string toDateString = FormatDateForVIA(toDate, true);

            try
            {
                TBIInstrumentVIAsrv.queryBean call = new TBIInstrumentVIAsrv.queryBean();
                TBIInstrumentVIAsrv.patient patient = new TBIInstrumentVIAsrv.patient();
                TBIInstrumentVIAsrv.provider provider = new TBIInstrumentVIAsrv.provider();
                if (!string.IsNullOrEmpty(StationDivision))
                {
                    MssrServiceTo.StationNumber = StationDivision;
                }
                _loginSiteCode = MssrServiceTo.StationNumber;    
                call.recordSiteCode = _loginSiteCode;
                call.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                call.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                call.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                call.startDate = fromDateString;
                call.endDate = toDateString;
                patient.localPid = System.Web.HttpContext.Current.Session["ProviderDFN"].ToString();
                patient.localSiteId = _loginSiteCode;
                provider.name = System.Web.HttpContext.Current.Session["ProviderName"].ToString();
                provider.loginSiteCode = _loginSiteCode;
                provider.userId = System.Web.HttpContext.Current.Session["TokenizedDUZ"].ToString();
                call.patient = patient;
                call.provider = provider;
                taggedVisitArray = _VIAService.getVisits(call);

                if (taggedVisitArray != null)
                {
                    if (taggedVisitArray.fault != null)
                    {
                        error = taggedVisitArray.fault.message;
                        o = null;
                        _mdwsLog.ERROR_LEVEL = 1;
                    }
                    else if (taggedVisitArray.count > 0)
                    {
                        _mdwsLog.ERROR_LEVEL = 0;
                        error = "SUCCESS";
                        // Visit timestamps here must still be yyyyMMdd.HHmmss for ParseExact, even
                        // though the request dates were date-only.
                        o = taggedVisitArray.visits.OrderByDescending(e => e.timestamp).Select(e => new KeyValuePair<string, string>(e.location.id + ";" + e.timestamp + ";A", DateTime.ParseExact(e.timestamp, "yyyyMMdd.HHmmss", System.Globalization.CultureInfo.InvariantCulture).ToString("g") + " " + e.location.name + " " + e.status)).ToList();
                    }
                    else
                    {
                        error = null;
                        _mdwsLog.ERROR_LEVEL = 1;
                    }
                }
                else
                {
                    error = "VIA Service call get Visits returned null";
                    _mdwsLog.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getVistsFromVIA: " + exception.Message);
                _mdwsLog.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(_mdwsLog);
            return o;
        }


        /// <summary>
        /// User search through VIA. Only provider fields and target are sent, with no patient
        /// block, but the TokenizedDUZ session key must exist.
        /// </summary>
        public List<KeyValuePair<string, string>> cprsUserLookupFromVIA(string target, out string error)
        {
            List<KeyValuePair<string, string>> o = new List<KeyValuePair<string, string>>();
            TBIInstrumentVIAsrv.userArray taggedUserArray = null;

            try
            {
                TBIInstrumentVIAsrv.queryBean call = new TBIInstrumentVIAsrv.queryBean();
                TBIInstrumentVIAsrv.provider provider = new TBIInstrumentVIAsrv.provider();
                
                if (!string.IsNullOrEmpty(StationDivision))
                {
                    MssrServiceTo.StationNumber = StationDivision;
                }
                _loginSiteCode = MssrServiceTo.StationNumber;  
                call.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                call.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                call.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                call.target = target;
                provider.loginSiteCode = _loginSiteCode;
                provider.userId = System.Web.HttpContext.Current.Session["TokenizedDUZ"].ToString();
                call.provider = provider;
                taggedUserArray = _VIAService.cprsUserLookup(call);

                if (taggedUserArray != null)
                {
                    if (taggedUserArray.fault != null)
                    {
                        _mdwsLog.ERROR_LEVEL = 1;
                        error = taggedUserArray.fault.message;
                    }
                    else if (taggedUserArray.count != 0 && taggedUserArray.users != null)
                    {
                        _mdwsLog.ERROR_LEVEL = 0;
                        error = "SUCCESS";
                        o = taggedUserArray.users.OrderBy(e => e.name).Select(e => new KeyValuePair<string, string>(e.DUZ, e.name)).ToList();
                    }
                    else
                    {
                        _mdwsLog.ERROR_LEVEL = 1;
                        error = null;
                    }
                }
                else
                {
                    error = error="VIA Service call CPRS User Lookup returned null";
                    _mdwsLog.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in cprsUserLookupFromVIA: " + exception.Message);
                _mdwsLog.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(_mdwsLog);
            return o;
        }

        /// <summary>
        /// Location search through VIA, using the same filter and prefix rules as getLocations.
        /// direction is passed through unchanged.
        /// </summary>
        public List<KeyValuePair<string, string>> getLocationsFromVIA(string filter, string target, string direction, out string error)
        {
            List<KeyValuePair<string, string>> o = new List<KeyValuePair<string, string>>();
            TBIInstrumentVIAsrv.taggedHospitalLocationArray taggedLocationArray = null; 
            string filterValue = string.Empty;

            if (filter.Trim() == string.Empty)
            {
                filterValue = target;
            }
            else
            {
                filterValue = filter.Trim().ToUpper();
            }

            try
            {
                    TBIInstrumentVIAsrv.queryBean call = new TBIInstrumentVIAsrv.queryBean();
                    TBIInstrumentVIAsrv.patient patient = new TBIInstrumentVIAsrv.patient();
                    TBIInstrumentVIAsrv.provider provider = new TBIInstrumentVIAsrv.provider();

                    if (!string.IsNullOrEmpty(StationDivision))
                    {
                        MssrServiceTo.StationNumber = StationDivision;
                    }
                     _loginSiteCode = MssrServiceTo.StationNumber;    
                    
                    call.target = filterValue;
                    call.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                    call.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                    call.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                    call.direction = direction;
                    patient.localSiteId = _loginSiteCode;
                    provider.loginSiteCode = _loginSiteCode;
                    patient.localPid = System.Web.HttpContext.Current.Session["ProviderDFN"].ToString();
                    provider.name = System.Web.HttpContext.Current.Session["ProviderName"].ToString();
                    provider.userId = System.Web.HttpContext.Current.Session["TokenizedDUZ"].ToString();

                    call.patient = patient;
                    call.provider = provider;
                    taggedLocationArray = _VIAService.getLocations(call);

                    if (taggedLocationArray != null)
                    {
                        if (taggedLocationArray.fault != null)
                        {
                            _mdwsLog.ERROR_LEVEL = 1;
                            error = taggedLocationArray.fault.message;
                        }
                        else if (taggedLocationArray.count != 0 && taggedLocationArray.locations != null)
                        {
                            _mdwsLog.ERROR_LEVEL = 0;
                            error = "SUCCESS";
                            o = taggedLocationArray.locations.Where(e => e.name.ToLower().StartsWith(filter.ToLower())).OrderBy(e => e.name).Select(e => new KeyValuePair<string, string>(e.id, e.name)).ToList();
                        }
                        else
                        {
                            _mdwsLog.ERROR_LEVEL = 1;
                            error = null;
                        }
                    }
                    else
                    {
                        error = error="VIA Service call get Locations returned null";
                        _mdwsLog.ERROR_LEVEL = 2;
                    }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in getLocationsFromVIA: " + exception.Message);
                _mdwsLog.ERROR_LEVEL = 2;
                throw;
            }

            mdwsLog.LogMDWSCall(_mdwsLog);
            return o;

        }


        /// <summary>
        /// VIA form of writeNote. Encounter keys for ids 0 to 2 pass through
        /// FormatDateForVIA(string), so their year becomes year minus 1700. Id 3 uses today's date
        /// only, in the seven-digit form. When an id comes back, the note is closed through VIA; no
        /// disconnect is made.
        /// </summary>
        public TBIInstrumentVIAsrv.noteResultTO writeNoteWithVIA(MSSRServiceTO mssrServiceTO)
        {
            TBIInstrumentVIAsrv.noteResultTO noteResult = new TBIInstrumentVIAsrv.noteResultTO();
            //service requires an empty string for encounter arguments that have no value
            string objectIEN = "";
            string encounterArg = "";
            string noteArray = "";
            string actionID = "";
            string dummyParam = "";
            string consultArg = "";
            string cosignerDUZ = "";

            switch (mssrServiceTO.SelectedNoteType.Id)
            {
                case 0: // Scheduled Visit Clinic Appt FROM COMPLETE SCREEN
                    Logging.WriteLogToFile("Encounter Type: ScheduledClinicAppointment");
                    encounterArg = FormatDateForVIA(mssrServiceTO.SelectedVisitId);
                    break;
                case 1: // Hospital Admission FROM COMPLETE SCREEN
                    Logging.WriteLogToFile("Encounter Type: HospitalAdmission");
                    encounterArg = FormatDateForVIA(mssrServiceTO.SelectedHospitalAdmissionId);
                    break;
                case 2: // Current Stay FROM INITIALS
                    Logging.WriteLogToFile("Encounter Type: CurrentStay");
                    encounterArg = mssrServiceTO.PatientLocationId + ";" + mssrServiceTO.PatientAdmintTimeStamp + ";H";
                    // Example: "5;2024MMdd.HHmmss;H" becomes "5;324MMdd.HHmmss;H".
                    encounterArg = FormatDateForVIA(encounterArg);
                    break;
                case 3: // Unscheduled or new Visit - FROM CLINIC VISITS
                    Logging.WriteLogToFile("Encounter Type: UnscheduledOrNewVisit");
                    if (!mssrServiceTO.isHistorical)
                    {
                        // FormatDateForVIA(DateTime, false) has no time part, so this key is
                        // location;seven-digit date;A, or ;E when historical.
                        encounterArg = mssrServiceTO.SelectedLocationID + ";" + FormatDateForVIA(DateTime.Now, false) + ";A";
                    }
                    else
                    {
                        encounterArg = mssrServiceTO.SelectedLocationID + ";" + FormatDateForVIA(DateTime.Now, false) + ";E";
                    }
                    break;                                          
            }

            // replace line breaks in note
            noteArray = mssrServiceTO.NoteText.Replace("<br>", "|").Replace(Environment.NewLine, "|");
            actionID = mssrServiceTO.DUZ;

            // based on consult being present call straight writeNote or note from consult
            if (!string.IsNullOrEmpty(mssrServiceTO.SelectedConsultId))
            {
                consultArg = mssrServiceTO.SelectedConsultId;
            }

            if (mssrServiceTO.SelectedNoteTitleId != "" && mssrServiceTO.SelectedNoteTitleId != null)
            {
                objectIEN = mssrServiceTO.SelectedNoteTitleId;
            }

            if (!string.IsNullOrEmpty(mssrServiceTO.SelectedCosignerID))
            {
                cosignerDUZ = mssrServiceTO.SelectedCosignerID;
            }

            dummyParam = "";
            bool logWasSaved = false;

            try
            {
                TBIInstrumentVIAsrv.queryBean call = new TBIInstrumentVIAsrv.queryBean();
                TBIInstrumentVIAsrv.patient patient = new TBIInstrumentVIAsrv.patient();
                TBIInstrumentVIAsrv.provider provider = new TBIInstrumentVIAsrv.provider();
                if (!string.IsNullOrEmpty(StationDivision))
                {
                    MssrServiceTo.StationNumber = StationDivision;
                }
                _loginSiteCode = MssrServiceTo.StationNumber;    
                call.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                call.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                call.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                // Only localPid is set on the patient. The provider gets the site and DUZ but no
                // name.
                patient.localPid = System.Web.HttpContext.Current.Session["ProviderDFN"].ToString();
                provider.loginSiteCode = _loginSiteCode;
                provider.userId = System.Web.HttpContext.Current.Session["TokenizedDUZ"].ToString();
                call.patient = patient;
                call.provider = provider;
                // The seven argument values are the same ones the MDWS writeNote sends. The
                // request bean adds the credentials and the patient/provider context.
                noteResult = _VIAService.writeNote(objectIEN, encounterArg, noteArray, actionID, cosignerDUZ, consultArg, dummyParam, call);

                if (noteResult != null)
                {
                    if (!string.IsNullOrEmpty(noteResult.id))
                    {
                        // A returned id triggers the close. The shared record is logged below only
                        // when no id came back.
                        logWasSaved = true;
                        CloseNoteWithVIA(noteResult.id, consultArg);
                    }
                    if (noteResult.fault != null)
                    {
                        _mdwsLog.ERROR_LEVEL = 1;
                    }
                }
                else
                {
                    _mdwsLog.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in writeNoteWithVIA: " + exception.Message);
                _mdwsLog.ERROR_LEVEL = 2;
                throw;
            }

            if (!logWasSaved)
            {
                mdwsLog.LogMDWSCall(_mdwsLog);
            }
            return noteResult;
        }

        /// <summary>
        /// Closes a VIA note using the note and consult ids. Besides the credentials, only the
        /// provider DUZ and the site as recordSiteCode are sent. Errors are logged to file and
        /// swallowed, returning null.
        /// </summary>
        private TBIInstrumentVIAsrv.textTO CloseNoteWithVIA(string noteIEN, string consultIEN)
        {
            TBIInstrumentVIAsrv.textTO textTO = null;
            try
            {
                TBIInstrumentVIAsrv.queryBean call = new TBIInstrumentVIAsrv.queryBean();
                TBIInstrumentVIAsrv.patient patient = new TBIInstrumentVIAsrv.patient();
                TBIInstrumentVIAsrv.provider provider = new TBIInstrumentVIAsrv.provider();
                if (!string.IsNullOrEmpty(StationDivision))
                {
                    MssrServiceTo.StationNumber = StationDivision;
                }
                _loginSiteCode = MssrServiceTo.StationNumber; 
                call.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                call.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                call.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                call.recordSiteCode = _loginSiteCode;
                provider.userId = System.Web.HttpContext.Current.Session["TokenizedDUZ"].ToString();
                call.provider = provider;
                
                textTO = _VIAService.closeNote(noteIEN, consultIEN, call);
                
                if (textTO != null)
                {
                    if (textTO.fault != null)
                    {
                        _mdwsLog.ERROR_LEVEL = 0;
                    }
                }
                else
                {
                    _mdwsLog.ERROR_LEVEL = 1;
                }

            }
            catch (Exception exception)
            {
                Logging.WriteLogToFile("Failure in CloseNoteWithVIA: " + exception.Message);
                _mdwsLog.ERROR_LEVEL = 2;
            }

            return textTO;
        }

        /// <summary>
        /// VIA form of isCosignerRequired, with the same Y/N handling and messages and with
        /// exceptions swallowed. It updates StationNumber on the passed mssrServiceTO, not on the
        /// MssrServiceTo property, before reading the site from it.
        /// </summary>
        public bool isCosignerRequiredVIA(MSSRServiceTO mssrServiceTO, out string errMsg)
        {
            bool retValue = false;
            TBIInstrumentVIAsrv.textTO textTO = null;
            string noteTitle = "";
            string actionID = "";
            errMsg = "Service isCosignerRequiredVIA returned NULL value";
            noteTitle = mssrServiceTO.SelectedNoteTitleId;
            actionID = mssrServiceTO.DUZ;
            if (!string.IsNullOrEmpty(StationDivision))
            {
                mssrServiceTO.StationNumber = StationDivision;
            }
            _loginSiteCode = mssrServiceTO.StationNumber; 

            try
            {
                TBIInstrumentVIAsrv.queryBean call = new TBIInstrumentVIAsrv.queryBean();
                TBIInstrumentVIAsrv.patient patient = new TBIInstrumentVIAsrv.patient();
                TBIInstrumentVIAsrv.provider provider = new TBIInstrumentVIAsrv.provider();

                // The title goes in itemId and the user DUZ in criteria, and the patient is
                // identified by ICN through mpiPid rather than DFN.
                call.itemId = noteTitle;
                call.recordSiteCode = _loginSiteCode;
                call.requestingApp = global::Helpers.GetDBConfigEntry("MSSRServiceRequestingApp");
                call.consumingAppToken = global::Helpers.GetDBConfigEntry("MSSRServiceCred1");
                call.consumingAppPassword = global::Helpers.GetDBConfigEntry("MSSRServiceCred2");
                provider.name = System.Web.HttpContext.Current.Session["ProviderName"].ToString();
                provider.loginSiteCode = _loginSiteCode;
                provider.userId = System.Web.HttpContext.Current.Session["TokenizedDUZ"].ToString();
                call.criteria = actionID;
                patient.mpiPid = mssrServiceTO.PatientICN;
                call.patient = patient;
                call.provider = provider;
                textTO = _VIAService.isCosignerRequired(call);
                
                if (textTO != null)
                {
                    if (textTO.fault != null)
                    {
                        _mdwsLog.ERROR_LEVEL = 1;
                        errMsg = textTO.fault.message;
                    }
                    else
                    {
                        _mdwsLog.ERROR_LEVEL = 0;
                        errMsg = string.Empty;
                    }
                }
                else
                {
                    _mdwsLog.ERROR_LEVEL = 2;
                }

            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile("Failure in isCosignerRequiredVIA: " + ex.Message);
                System.Console.Write(ex.Message);
                _mdwsLog.ERROR_LEVEL = 2;
            }

            if (textTO != null && !string.IsNullOrEmpty(textTO.text))
            {
                switch (textTO.text.ToUpper())
                {
                    case "Y":
                        retValue = true;
                        break;
                    case "N":
                        break;
                    default:
                        errMsg = "VIA Service isCosignerRequiredVIA returned uexpected value " + textTO.text;
                        break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Two formats. numeric gives yyyyMMdd. Otherwise it gives a seven-digit form whose first
        /// part is year minus 1700: year 2024 gives 324, followed by the two-digit month and day.
        /// </summary>
        private string FormatDateForVIA(DateTime dateValue, bool numeric)
        {
            if (numeric)
            {
                return string.Format("{0:yyyyMMdd}", dateValue);
            }
            else
            {
                // healtCare format requires 7 digits
                return (dateValue.Year - 1700).ToString() + dateValue.ToString("MM") + dateValue.ToString("dd");
            }                    
        }
        /// <summary>
        /// Rewrites the timestamp part of an id;timestamp;flag key. Only when that part contains a
        /// dot are its first four digits taken as the year and reduced by 1700; the rest of the
        /// text is kept. The key needs at least two ';'-separated parts, or array[1] throws.
        /// </summary>
        private string FormatDateForVIA(string sDate)
        {
            string[] array = sDate.Split(';');
            if (array[1].Contains("."))
            {
                string[] strArray = array[1].Split('.');
                int year = Convert.ToInt32(strArray[0].Substring(0,4));
                year -= 1700;
                strArray[0] = year.ToString() + strArray[0].Substring(4, strArray[0].Length-4);
                array[1] = String.Join(".",strArray);
            }     
            return String.Join(";",array);
        }


        #endregion

        #region TBI Web Application methods

        /// <summary>
        /// Active instruments of the registry coded "MSSR". FirstOrDefault().ID throws when no such
        /// registry row exists.
        /// </summary>
        public List<InstrumentType> GetActiveInstrumentList()
        {
            List<InstrumentType> instrumentTypes;
            // _db is the inherited context field. Assigning it here lets LinqAll and the filters
            // see it, and the using disposes it when the block ends.
            using (_db = GetDataContext())
            {
                int tbiRegistryId = _db.STD_REGISTRies.Where(R => R.CODE == "MSSR").FirstOrDefault().ID;
                instrumentTypes = convertStdSurveyTypeListToInstrumentType(_db.STD_SURVEY_TYPEs.Where(S => S.REGISTRY_ID == tbiRegistryId && S.IS_ACTIVE == true).ToList());
            }
            return instrumentTypes;
        }

        /// <summary>
        /// Same as the active list, but inactive types are included. GetInstrumentByID searches
        /// this list.
        /// </summary>
        public List<InstrumentType> GetAllInstrumentList()
        {
            List<InstrumentType> instrumentTypes;
            using (_db = GetDataContext())
            {
                int tbiRegistryId = _db.STD_REGISTRies.Where(R => R.CODE == "MSSR").FirstOrDefault().ID;
                instrumentTypes = convertStdSurveyTypeListToInstrumentType(_db.STD_SURVEY_TYPEs.Where(S => S.REGISTRY_ID == tbiRegistryId).ToList());
            }
            return instrumentTypes;
        }
        /// <summary>
        /// Sets IS_ACTIVE on one survey type and saves it. An unknown id changes nothing.
        /// </summary>
        public void SetInstrumentActiviationStatus(int surveyTypeId, bool isActive)
        {
            using (_db = GetDataContext())
            {
                STD_SURVEY_TYPE std = _db.STD_SURVEY_TYPEs.Where(S => S.ID == surveyTypeId).FirstOrDefault();
                if (std != null)
                {
                    std.IS_ACTIVE = isActive;
                    _db.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Returns the stored flag, or false when no type has that id.
        /// </summary>
        public bool IsInstrumentActive(int surveyTypeId)
        {
            using (_db = GetDataContext())
            {
                STD_SURVEY_TYPE std = _db.STD_SURVEY_TYPEs.Where(S => S.ID == surveyTypeId).FirstOrDefault();
                if (std != null)
                    return std.IS_ACTIVE;
            }
            return false;
        }

        #region Linq Queries

        /// <summary>
        /// Configures the loading of linked entities
        /// </summary>
        private void SetLoadWith(RegistriesDataAccess db)
        {
            // Eager-loads each survey's results, each result's chosen choice and that choice's
            // question, plus the survey type and notes. With deferred loading off, anything not
            // listed stays unloaded after the context is disposed.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<SURVEY>(e => e.SURVEY_RESULTs);
            options.LoadWith<SURVEY_RESULT>(e => e.STD_QUESTION_CHOICE);
            options.LoadWith<STD_QUESTION_CHOICE>(e => e.STD_QUESTION);
            options.LoadWith<SURVEY>(e => e.STD_SURVEY_TYPE);
            options.LoadWith<SURVEY>(e => e.SURVEY_NOTEs);
            db.LoadOptions = options;
            db.DeferredLoadingEnabled = false;
        }

        private void SetSurveyLoadWith(RegistriesDataAccess db)
        {
            // Loads only the survey results, so the type and notes are not available on surveys
            // from GetSurveyWithAllAnswers.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<SURVEY>(e => e.SURVEY_RESULTs);
            db.LoadOptions = options;
            db.DeferredLoadingEnabled = false;
        }

        private void SetQuestionnaireLoadWith(RegistriesDataAccess db)
        {
            // Used by the question and result lookups: each result's survey and choice, and each
            // question's choices.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<SURVEY_RESULT>(e => e.SURVEY);
            options.LoadWith<SURVEY_RESULT>(e => e.STD_QUESTION_CHOICE);
            options.LoadWith<STD_QUESTION>(e => e.STD_QUESTION_CHOICEs);
            db.LoadOptions = options;
            db.DeferredLoadingEnabled = false;
        }

        private void SetQuestionsLoadWith(RegistriesDataAccess db)
        {
            // Loads each question's choices only, for the choice lookups by question number and
            // type code.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<STD_QUESTION>(e => e.STD_QUESTION_CHOICEs);
            db.LoadOptions = options;
            db.DeferredLoadingEnabled = false;
        }

        /// <summary>
        /// Builds a linq query for all selectables
        /// </summary>
        /// <returns>A default linq query for all selectables</returns>
        private IQueryable<SURVEY> LinqAll()
        {
            //Construct the query
            Table<SURVEY> tableName = _db.SURVEYs;
            // Reads _db, so it must run inside a method that has assigned _db and not yet disposed
            // it.
            var queryResult = from e in tableName
                              select e;
            return queryResult;

        }

        /// <summary>
        /// Linq query for patient ICN
        /// </summary>
        /// <returns>A linq query for patient ICN into a Queryable Object</returns>
        private IQueryable<SURVEY> SelectByPatientICNFilter(string ICN)
        {
            IQueryable<SURVEY> query = LinqAll();

            // Composes onto the query, so the ICN filter runs in SQL when the query is enumerated.
            query = query.Where(t => t.patient_ICN == ICN);

            return query;
        }

        /// <summary>
        /// Select the survey with all the answser objects by ID
        /// </summary>
        /// <returns>A Survey object</returns>
        public IxdeNia.Registries.Business.SURVEY GetSurveyWithAllAnswers(int surveyId)
        {
            using (_db = GetDataContext())
            {
                SURVEY survey;
                SetSurveyLoadWith(_db);
                // Returns null when no survey has that id; only SURVEY_RESULTs are loaded with it.
                survey = (from t in _db.SURVEYs where t.SURVEYS_ID == surveyId select t).FirstOrDefault();
                return survey;
            }
        }

        /// <summary>
        /// Select the choice objects for questions by question number
        /// </summary>
        /// <returns>A Survey result choices object</returns>
        public List<SURVEY_RESULT> GetChoicesByQuestionNumber(string questionNumber, int surveyId)
        {
            using (_db = GetDataContext())
            {
                List<SURVEY_RESULT> survey_results;
                SetQuestionnaireLoadWith(_db);
                // Returns the results of one survey whose chosen choice belongs to the question
                // with that number. For example, "-1" gives the note-type answer read by
                // GetLastCompletedNoteTypeByPatientICNAndSurveyType.
                survey_results = (from t in _db.SURVEY_RESULTs where t.SURVEYS_ID == surveyId select t)
                                                        .Where(t => t.STD_QUESTION_CHOICE.STD_QUESTION.QUESTION_NUMBER == questionNumber).ToList();
                return survey_results;
            }
        }

        /// <summary>
        /// Select the choice objects for questions by question number
        /// </summary>
        /// <returns>A String value for the question text</returns>
        public string GetQuestionbyNumberAndSurveyType(string questionNumber, int surveyTypeId)
        {
            using (_db = GetDataContext())
            {
                string cr = "";
                List<STD_QUESTION> survey_results;
                SetQuestionnaireLoadWith(_db);
                survey_results = (from t in _db.STD_QUESTIONs where t.STD_SURVEY_TYPE_ID == surveyTypeId select t)
                                                        .Where(t => t.QUESTION_NUMBER == questionNumber).ToList();
                // Returns "" when no question of that type has the number. With several matches,
                // the first one returned wins.
                if (survey_results.Count() > 0)
                {
                    cr = survey_results.First().QUESTION_TEXT;
                }
                return cr;
            }
        }


        public bool IsInitialNoteType(string patientICN, int surveyType)
        {
            bool retValue = false;
            // Initial includes null or empty previous note type
            // or a latest completed note type of "Discharge"

            string prevNoteType = GetLastCompletedNoteTypeByPatientICNAndSurveyType(patientICN, surveyType);

            // Example: no completed survey gives "", so the result is true. A last note type of
            // "discharge" is also true, since case is ignored. Any other type gives false.
            if (string.IsNullOrEmpty(prevNoteType) || string.Equals(prevNoteType, "Discharge", StringComparison.OrdinalIgnoreCase))
            {
                retValue = true;
            }
            return retValue;
        }

        /// <summary>
        /// Select the choice objects for MAPI noteType question
        /// </summary>
        /// <returns>A STD_QUESTION_CHOICE List object</returns>
        public List<STD_QUESTION_CHOICE> GetMapiNoteTypeChoices()
        {
            // Question "-1" of the "MPAI" survey type holds the note-type choices.
            return GetChoicesByQuestionNumberandSurveyType("-1", "MPAI");
        }

        /// <summary>
        /// Select the choice objects for MAPI Person reporting question
        /// </summary>
        /// <returns>A STD_QUESTION_CHOICE List object</returns>
        public List<STD_QUESTION_CHOICE> GetMapiPersonReportingChoices()
        {
            // Question "0" of the "MPAI" survey type holds the person-reporting choices.
            return GetChoicesByQuestionNumberandSurveyType("0", "MPAI");
        }

        public InstrumentType GetInstrumentByID(int instrumentID)
        {
            // Loads every instrument of the registry and picks the id in memory, returning null
            // when none matches.
            return GetAllInstrumentList().FirstOrDefault(I => I.Id == instrumentID);
        }

        /// <summary>
        /// Select the choice objects for questions by question number and survey type code
        /// </summary>
        /// <returns>A STD_QUESTION_CHOICE  List object</returns>
        public List<STD_QUESTION_CHOICE> GetChoicesByQuestionNumberandSurveyType(string questionNumber, string surveyTypeCode)
        {
            using (_db = GetDataContext())
            {
                List<STD_QUESTION_CHOICE> report;
                SetQuestionsLoadWith(_db);
                var question = (from t in _db.STD_QUESTIONs where t.STD_SURVEY_TYPE.CODE == surveyTypeCode select t).Where(t => t.QUESTION_NUMBER == questionNumber).ToList();
                // The first matching question's ID selects the choices, and no match throws.
                // Inactive choices are dropped, and the string-based OrderBy from
                // System.Linq.Dynamic sorts by CHOICE_SORT_ORDER.
                report = (from t in _db.STD_QUESTION_CHOICEs where t.STD_QUESTION_ID == question.FirstOrDefault().ID select t)
                                        .Where(t => t.INACTIVE_FLAG == false).OrderBy("CHOICE_SORT_ORDER").ToList();
                return report;
            }
        }

        /// <summary>
        /// Linq query to SelectByPatientICNAndSurveyType
        /// </summary>
        /// <returns>A linq query to SelectByPatientICNAndSurveyType into an IEnumerable Object</returns>
        public IEnumerable<SURVEY> SelectByPatientICNAndSurveyType(string patientICN, int typeId, bool followUp)
        {
            IEnumerable<SURVEY> result;

            using (_db = GetDataContext())
            {
                // load LINQ options
                SetLoadWith(_db);

                // With followUp true, only surveys whose status is exactly "inprocess" remain.
                // ToList runs the query before the context is disposed, so the caller gets loaded
                // entities.
                result = SelectByPatientICNFilter(patientICN).Where(t => t.STD_SURVEY_TYPE_ID == typeId);

                if(followUp) {
                    result = result.Where(s => s.SURVEY_STATUS == "inprocess");    
                }
                                
                result = result.ToList();

                return result;
            }
        }

        /// <summary>
        /// Linq query to select the latest 'inprocess' survey row
        /// </summary>
        /// <returns>'inprocess' Survey</returns>
        public IEnumerable<SURVEY> SelectInProcessByPatientICNAndSurveyType(string patientICN, int typeId)
        {
            List<SURVEY> result;

            using (_db = GetDataContext())
            {
                // load LINQ options
                SetLoadWith(_db);

                // The status match is exact here, while the completed-survey lookups below
                // lower-case the status first.
                result = SelectByPatientICNFilter(patientICN).Where(t => t.STD_SURVEY_TYPE_ID == typeId && t.SURVEY_STATUS == "inprocess").ToList();
                return result;

            }
        }

        /// <summary>
        /// Linq query to select the latest survey row
        /// </summary>
        /// <returns>The Latest Survey stored</returns>
        public SURVEY SelectLatestByPatientICNAndSurveyType(string patientICN, int typeId)
        {
            SURVEY result;

            using (_db = GetDataContext())
            {
                // load LINQ options
                SetLoadWith(_db);

                // Returns one survey of that patient and type from the ordering below, or null
                // when there is none.
                result = SelectByPatientICNFilter(patientICN).Where(T => T.STD_SURVEY_TYPE_ID == typeId).OrderByDescending(T => T.SURVEY_DATE).OrderByDescending(T => T.CREATED).FirstOrDefault();
                return result;

            }
        }


        /// <summary>
        /// Linq query to select latest completed survey row
        /// </summary>
        /// <returns>latest completed Survey</returns>
        public SURVEY SelectLatestCompletedSurvey(string patientICN, int typeId)
        {
            SURVEY result;

            using (_db = GetDataContext())
            {
                // load LINQ options
                SetLoadWith(_db);
                // "completed" is matched ignoring case, and the newest SURVEY_DATE comes first.
                result = SelectByPatientICNFilter(patientICN).Where(T => T.STD_SURVEY_TYPE_ID == typeId && T.SURVEY_STATUS.ToLower() == "completed").OrderByDescending(T => T.SURVEY_DATE).FirstOrDefault();
                return result;

            }
        }

        /// <summary>
        /// Linq query to select a count Selected by patient ICN where type ID equals selection
        /// </summary>
        /// <returns>Count of Surveys</returns>
        public int SelectCountByPatientICNAndSurveyType(string patientICN, int typeId, bool followUp)
        {
            IEnumerable<SURVEY> report;
            int trueValue;

            using (_db = GetDataContext())
            {
                // load LINQ options 
                SetLoadWith(_db);

                // Uses the same filters as SelectByPatientICNAndSurveyType, but Count runs as a
                // SQL count.
                report = SelectByPatientICNFilter(patientICN).Where(t => t.STD_SURVEY_TYPE_ID == typeId);

                if(followUp) {
                    report = report.Where(s => s.SURVEY_STATUS == "inprocess");    
                }
                
                trueValue = report.Count();
                return trueValue;
            }
        }

        /// <summary>
        /// Linq query to select the latest 'completed' survey row
        /// </summary>
        /// <returns>'completed' Survey</returns>
        public SURVEY SelectLatestCompletedByPatientICNAndSurveyType(string patientICN, int typeId)
        {
            SURVEY result;

            using (_db = GetDataContext())
            {
                // load LINQ options
                SetLoadWith(_db);

                // Returns null when the patient has no completed survey of that type.
                result = SelectByPatientICNFilter(patientICN).Where(T => T.STD_SURVEY_TYPE_ID == typeId && T.SURVEY_STATUS.ToLower() == "completed").OrderByDescending(T => T.SURVEY_DATE).OrderByDescending(T => T.UPDATED).FirstOrDefault();
                return result;

            }
        }

        /// <summary>
        /// Linq query to selectLastCompletedByPatientICNAndSurveyType
        /// </summary>
        /// <returns>A linq query to SelectByPatientICNAndSurveyType into an IEnumerable Object</returns>
        public IEnumerable<SURVEY> SelectLastCompletedSurveyByPatientICNAndSurveyType(string patientICN, int typeId)
        {
            IEnumerable<SURVEY> result;

            using (_db = GetDataContext())
            {
                // load LINQ options
                SetLoadWith(_db);

                // The inner call runs its own query and returns a list. The status filter, the
                // UPDATED ordering and Take(1) therefore run in memory, yielding zero or one
                // survey.
                result = SelectByPatientICNAndSurveyType(patientICN, typeId, false);
                result = result.Where(s => string.Equals(s.SURVEY_STATUS, "completed", StringComparison.OrdinalIgnoreCase)).OrderByDescending(s => s.UPDATED).Take(1).ToList();
                return result;
            }
        }


        /// <summary>
        /// Surveys of the patient whose status equals statusId exactly, across all survey types.
        /// </summary>
        public IEnumerable<SURVEY> SelectByStatus(string statusId, string patientICN)
        {
            IEnumerable<SURVEY> report;

            using (_db = GetDataContext())
            {
                // load LINQ options
                SetLoadWith(_db);

                report = SelectByPatientICNFilter(patientICN).Where(t => t.SURVEY_STATUS == statusId).ToList();
                return report;
            }
        }

        /// <summary>
        /// Returns the note-type choice name from the patient's last completed survey of that type.
        /// It returns "" when there is no such survey, no answer to question "-1", or any
        /// exception, which is swallowed.
        /// </summary>
        public string GetLastCompletedNoteTypeByPatientICNAndSurveyType(string patientICN, int typeId)
        {
            string prevNoteType = string.Empty;
            IEnumerable<SURVEY> priorSurvey = SelectLastCompletedSurveyByPatientICNAndSurveyType(patientICN, typeId);
            // At most one survey can come back, so this checks for exactly one.
            if (priorSurvey.Count() == 1)
            {
                int surveyId = priorSurvey.First().SURVEYS_ID;
                try
                {
                    List<SURVEY_RESULT> surveyResults = GetChoicesByQuestionNumber("-1", surveyId);
                    if (surveyResults.Count() > 0)
                    {
                        prevNoteType = surveyResults.First().STD_QUESTION_CHOICE.CHOICE_NAME;
                    }
                } catch { };
            }
            return prevNoteType;

        }
        
        /// <summary>
        /// Linq query to SelectByPatientICN
        /// </summary>
        /// <returns>Count of surveys with given status</returns>
        public int SelectByStatusCount(string statusId, string patientICN)
        {
            int trueValue;

            // No load options are set, since only a count is returned.
            using (_db = BaseBO.GetDataContext())
            {
                trueValue = SelectByPatientICNFilter(patientICN).Count(c => c.SURVEY_STATUS == statusId);
                return trueValue;
            }
        }

        /// <summary>
        /// Linq query to SelectByPatientICN
        /// </summary>
        /// <returns>A Linq query to SelectByPatientICN into an IEnumerable Object</returns>
        public IEnumerable<STD_QUESTION> SelectAllQuestions(int typeId)
        {
            IQueryable<STD_QUESTION> result;
            IEnumerable<STD_QUESTION> report;

            using (_db = GetDataContext())
            {
                // load LINQ options
                SetQuestionnaireLoadWith(_db);

                // Only active questions of the type are returned, with their choices loaded
                // through SetQuestionnaireLoadWith.
                result = _db.STD_QUESTIONs.Where(t => t.STD_SURVEY_TYPE_ID == typeId && t.INACTIVE_FLAG == false);
                report = result.ToList();

                return report;
            }
        }

        #endregion

        #region MSSR CRUD operation

        /// <summary>
        /// Update method to update passed in survey object
        /// </summary>
        /// <param name="survey">SURVEY object to save to store</param>
        /// <returns>string message</returns>
        public string Update(SURVEY survey, bool writeToLog)
        {
            // An empty string means the save succeeded; otherwise it holds the exception message.
            string retMsg = "";
            // Author and provider default to the current user's DUZ. A selected cosigner later
            // replaces PROVIDER_DUZ, while both stored ids come from the author.
            survey.AUTHOR_DUZ = MssrServiceTo.DUZ;
            //PROVIDER_DUZ if present is from PROVIDER,COSIGNER
            survey.PROVIDER_DUZ = MssrServiceTo.DUZ;
            // A session StationDivision overwrites MssrServiceTo.siteCode, so the institution
            // lookup uses the launched division.
            if (!string.IsNullOrEmpty(StationDivision))    // use Division if good
            {
                MssrServiceTo.siteCode = StationDivision;
            }
            if (!string.IsNullOrEmpty(MssrServiceTo.siteCode) && !string.IsNullOrEmpty(MssrServiceTo.ServerIP))
            {
                // ServerIP is passed as the data-source provider to match. This call also sets
                // MssrServiceTo.StationNumber, which the next check reads, and it can throw before
                // anything is saved.
                survey.STD_INSTITUTION_ID = GetStdInstitutionId(MssrServiceTo.siteCode, MssrServiceTo.ServerIP);
                if (!string.IsNullOrEmpty(MssrServiceTo.StationNumber))
                {
                    UsersManager usersManager = new UsersManager();
                    if (!string.IsNullOrEmpty(MssrServiceTo.SelectedCosignerID))
                    {
                        survey.PROVIDER_DUZ = MssrServiceTo.SelectedCosignerID;
                    }
                    // Convert to int for sta3n
                    int sta3n = IxdeNia.Registries.Business.Utilities.Helpers.ExtractSta3n(MssrServiceTo.StationNumber);
                    // AUTHOR_ID is looked up from the author DUZ and the extracted station number.
                    // PROVIDER_ID copies it even when a cosigner was chosen.
                    survey.AUTHOR_ID = usersManager.GetProviderIdByStaffIenAndSta3n(survey.AUTHOR_DUZ, sta3n);
                    survey.PROVIDER_ID = survey.AUTHOR_ID;
                }
                else
                {
                    Logging.WriteLogToFile("WARNING: MSSR.InstrumentsManager: MssrServiceTo.StationNumber is null-empty");
                }
            }
            else
            {
                Logging.WriteLogToFile("WARNING: MSSR.InstrumentsManager: MssrServiceTo.siteCode and ServerIP are null-empty");
            }
            using (_db = GetDataContext())
            {            
                _db.DeferredLoadingEnabled = false;
                // Attaches the survey graph to the new context so its changes are included in the
                // submit.
                survey.SynchroniseWithDataContext(_db);
                try
                {
                    // ContinueOnConflict attempts every change and reports all conflicts together.
                    // On failure, conflicts are resolved keeping local values, no second submit is
                    // made, and the message is returned.
                    _db.SubmitChanges(ConflictMode.ContinueOnConflict);
                    BOSaveSuccessEventArgs savedargs = new BOSaveSuccessEventArgs();
                    savedargs.SavedItemId = survey.SURVEYS_ID;
                    savedargs.SaveStatusArg = SaveStatus.Create;
                    // Listeners receive the SURVEYS_ID and SaveStatus.Create after every
                    // successful save.
                    base.RaiseSaveEvent(this, savedargs);
                }
                catch (Exception exception)
                {
                    Logging.WriteLogToFile("MSSRInstrumentManager: Failure in Update(survey): " + exception.Message);
                    System.Console.Write(exception.Message);
                    _db.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                    retMsg = exception.Message;
                }

                if (writeToLog)
                    Logging.WriteLogToFile("Update(Survey) completed: \r\n");
            }
            return retMsg;
        }

        /// <summary>
        /// Deletes all of the survery results associated with the passed  survey
        /// </summary>
        /// <param name="survey">SURVEY object to save to store</param>
        public void DeleteAllSurveyResults(SURVEY survey)
        {
            // Does nothing for a null survey or one with no loaded results.
            if (survey != null && survey.SURVEY_RESULTs.Count > 0)
            {
                // The survey becomes the tracking root, so the deletions marked on its results are
                // submitted when it is synchronised.
                survey.SetAsChangeTrackingRoot();
                foreach (SURVEY_RESULT surveyResult in survey.SURVEY_RESULTs)
                {
                    // Mark this for removal - all to be removed
                    surveyResult.SetAsDeleteOnSubmit();
                }
                // Submit the deletions
                {
                    using (_db = GetDataContext())
                    {
                        _db.DeferredLoadingEnabled = false;
                        survey.SynchroniseWithDataContext(_db);
                        try
                        {
                            // Errors are logged and conflicts resolved; nothing is thrown or
                            // returned to the caller.
                            _db.SubmitChanges(ConflictMode.ContinueOnConflict);
                            BOSaveSuccessEventArgs savedargs = new BOSaveSuccessEventArgs();
                            savedargs.SavedItemId = survey.SURVEYS_ID;
                            savedargs.SaveStatusArg = SaveStatus.Create;
                        }
                        catch (Exception exception)
                        {
                            Logging.WriteLogToFile("MSSRInstrumentManager: Failure in Update(survey): " + exception.Message);
                            _db.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Convenience function to convert from STD_SURVEY_TYPE to InstrumentType
        /// </summary>
        /// <param name="surveyTypes">List of STD_SURVEY_TYPE</param>
        /// <returns>List of InstrumentType</returns>
        private List<InstrumentType> convertStdSurveyTypeListToInstrumentType(List<IxdeNia.Registries.Business.STD_SURVEY_TYPE> surveyTypes)
        {
            // Each survey type becomes an InstrumentType with its id, name, active flag and a list
            // of heading lines.
            List<InstrumentType> instrumentTypes = new List<InstrumentType>();
            InstrumentType instrumentType;
            
            foreach (STD_SURVEY_TYPE type in surveyTypes)
            {
                instrumentType = new InstrumentType();
                instrumentType.Id = type.ID;
                instrumentType.Name = type.NAME;
                instrumentType.IsActive = type.IS_ACTIVE;
                // "MPAI" gets a fixed five-line heading, one line of which is empty; "CAREPLAN"
                // gets one fixed line; any other code gets just its name.
                if (type.CODE == "MPAI")
                {
                    instrumentType.Title = new List<string>() {
                            "Mayo-Portland Adaptability Inventory-4",
                            "Participation Index (M2PI)",
                            "Muriel D. Lezak, PhD, ABPP & James F. Malec, PhD, ABPP",
                            "",
                            "Used as Northwind Interdisciplinary Team Assessment of Community Functioning"};
                }
                else if (type.CODE == "CAREPLAN")
                {
                    instrumentType.Title = new List<string>() {
                            "TBI/Polytrauma Individualized Rehabilitation/Reintegration Plan of Care"};
                }
                else
                {
                    instrumentType.Title = new List<string>() { type.NAME };
                }                
                instrumentTypes.Add(instrumentType);
            }
            return instrumentTypes;
        }
        #endregion
        #endregion

        /// <summary>
        /// Asks VIA for the site id of a server name, creating the client if needed. It returns the
        /// reply text, or null when the reply was null or the call threw; error carries the reason.
        /// </summary>
        public string LookupSiteCodeByServer(string vistaServer, out string error)
        {
            if (_VIAService == null)
            {
                _VIAService = new TBIInstrumentVIAsrv.TbiServiceInterfaceClient("TbiServiceImplPort");
            }
            TBIInstrumentVIAsrv.textTO call = getSiteIdVIA(vistaServer, out error);
            if (call != null)
            {
                return call.text;
            }
            //Accept default if service call fails
            return null;
        }

        public TBIInstrumentVIAsrv.textTO getSiteIdVIA(string vistaServer, out string error)
        {
            TBIInstrumentVIAsrv.textTO textTO = null;
            // Resets the shared record, so this is the one VIA call whose log shows its own
            // service name and parameters.
            _cprsManager.SetMDWSLogDefaults(ref _mdwsLog);
            _mdwsLog.SERVICE_NAME = "getSiteIdVIA";
            _mdwsLog.PARAMETERS = _cprsManager.xmlParameters(new[] { vistaServer });

            try
            {
                textTO = _VIAService.getSiteId(vistaServer);
                if (textTO != null)
                {
                    _mdwsLog.RETURNED_DATA = SerializerUtil.Serialize<IxdeNia.Registries.BusinessManager.TBIInstrumentVIAsrv.textTO>(textTO);
                    if (textTO.fault != null)
                    {
                        _mdwsLog.ERROR_LEVEL = 1;
                        error = textTO.fault.message;
                    }
                    else
                    {
                        _mdwsLog.ERROR_LEVEL = 0;
                        error = "SUCCESS";
                    }
                }
                else
                {
                    error = "VIA Service call getSiteId returned null";
                    _mdwsLog.ERROR_LEVEL = 2;
                }
            }
            catch (Exception exception)
            {
                // Swallowed: error gets the exception message and null is returned after logging.
                Logging.WriteLogToFile(exception.ToString());
                error = exception.Message;
                _mdwsLog.ERROR_LEVEL = 2;
            }

            mdwsLog.LogMDWSCall(_mdwsLog);
            return textTO;
        }

        /// <summary>
        /// Checks that a VIA launch works for the given site and user. It returns true with error
        /// null on success. A thrown exception, a null reply or a fault with a message becomes
        /// false with that message.
        /// </summary>
        public bool TestVIALogin(MSSRServiceTO mssrServiceTo, out string error)
        {            
            try
            {
                if (_VIAService == null)
                {
                    _VIAService = new TBIInstrumentVIAsrv.TbiServiceInterfaceClient("TbiServiceImplPort");
                }
                // Uses siteCode directly and ignores StationDivision, unlike LoadMSSR_VIAService.
                _loginSiteCode = mssrServiceTo.siteCode;
                IxdeNia.Registries.BusinessManager.TBIInstrumentVIAsrv.personsTO personTO = CPRSLaunchVIAWithError(mssrServiceTo);
                TestResultFault(personTO);
                error = null;
                return true;
            }
            catch (Exception ex)
            {
                Logging.WriteLogToFile(ex.ToString());
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Turns a null reply or a fault with a message into an exception. A fault with an empty
        /// message passes without error.
        /// </summary>
        private void TestResultFault(TBIInstrumentVIAsrv.abstractTO to)
        {
            if (to == null)
            {
                throw new NullReferenceException("No result returned from call to VIA service.");
            }
            else
            {
                if (to.fault != null)
                {
                    if (!string.IsNullOrEmpty(to.fault.message))
                    {
                        throw new Exception(to.fault.message);
                    }
                }
            }
        }

        /// <summary>
        /// Session-backed site code. It reads null when unset or not a string. CPRSLaunch sets it,
        /// and the VIA and Update methods prefer it over MssrServiceTo values.
        /// </summary>
        private string StationDivision
        {
            get { return System.Web.HttpContext.Current.Session["StationDivision"] as string; }
            set 
            { 
                System.Web.HttpContext.Current.Session["StationDivision"] = value; 
            }
        }
    }

}
