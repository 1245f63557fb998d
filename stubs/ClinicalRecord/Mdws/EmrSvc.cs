// Stand-in for the MDWS SOAP client EmrSvc, which can't be reached here. It answers in process from the stand-in
// data file (ClinicalRecordData): like the real service it keeps the site, user and patient that cprsLaunch chose
// for the calls after it. A site that the data file does not hold can't be reached (WebException). Notes written
// are kept in the stand-in's notes file.
using System.Linq;
using System.Net;
using System.Xml.Linq;
using ClinicalRecordStandIn;

namespace IxdeNia.Registries.BusinessManager.MDWS
{
    /// <summary>
    /// Answers EmrSvc calls in process from ClinicalRecordData rather than over SOAP. cprsLaunch
    /// looks up the site, user and patient and stores them in instance fields, which the later site
    /// and patient calls read, and disconnect clears them. A cprsLaunch that faults on an unknown
    /// user or patient leaves the earlier selection in place. Calls made before a successful launch
    /// return a transfer object with its fault set rather than throwing; getVHA, addDataSource and
    /// closeNote need no launch.
    /// </summary>
    public class EmrSvc
    {
        private XElement _site;
        private XElement _user;
        private XElement _patient;

        /// <summary>
        /// Nothing here reads the container: the session lives in this object's fields, not in
        /// cookies as it does for a SOAP proxy. A new EmrSvc is therefore unconnected whatever
        /// container it is given.
        /// </summary>
        public CookieContainer CookieContainer { get; set; }

        private static T Fault<T>(string message) where T : AbstractTO, new()
        {
            T to = new T();
            to.fault = new FaultTO { message = message };
            return to;
        }

        private static HospitalLocationTO Location(string id, string name)
        {
            return new HospitalLocationTO { id = id, name = name };
        }

        public SiteTO addDataSource(string id, string name, string datasource, string port, string modality, string protocol, string region)
        {
            return new SiteTO { sitecode = id, name = name };
        }

        public PersonsTO cprsLaunch(string pwd, string sitecode, string DUZ, string DFN)
        {
            XElement site = ClinicalRecordData.Site(sitecode);
            if (site == null)
                throw new WebException("Unable to connect to the remote server");
            XElement user = ClinicalRecordData.User(site, DUZ);
            XElement patient = ClinicalRecordData.Patient(site, DFN);
            if (user == null)
                return Fault<PersonsTO>("No user with DUZ " + DUZ + " at site " + sitecode);
            if (patient == null)
                return Fault<PersonsTO>("No patient with DFN " + DFN + " at site " + sitecode);
            _site = site;
            _user = user;
            _patient = patient;

            string a(string n) => ClinicalRecordData.Attr(patient, n);
            PatientTO p = new PatientTO
            {
                patientName = a("name"), ssn = a("ssn"), dob = a("dob"), deceasedDate = a("deceased"), gender = a("gender"),
                mpiPid = a("icn"), localPid = a("dfn"), age = (int?)patient.Attribute("age") ?? 0, ethnicity = a("ethnicity"),
                admitTimestamp = ClinicalRecordData.Timestamp(a("admitTimestamp")),
                demographics = new[] { new DemographicSetTO { addresses = new[] { new AddressTO { city = a("city"), state = a("state") } } } }
            };
            if (!string.IsNullOrEmpty(a("locationId")))
            {
                p.location = Location(a("locationId"), a("locationName"));
                p.location.facility = new SiteTO { sitecode = (string)site.Attribute("code"), name = (string)site.Attribute("name") };
            }
            return new PersonsTO
            {
                patient = p,
                user = new UserTO { DUZ = DUZ, name = (string)user.Attribute("name"), siteId = (string)site.Attribute("code") }
            };
        }

        public TaggedText getPcpForPatient(string dfn)
        {
            if (_site == null)
                return Fault<TaggedText>("Not connected");
            XElement patient = ClinicalRecordData.Patient(_site, dfn);
            return new TaggedText { tag = dfn, text = ClinicalRecordData.Attr(patient, "pcp") };
        }

        public TaggedTextArray disconnect()
        {
            _site = null;
            _user = null;
            _patient = null;
            return new TaggedTextArray { count = 0, results = new TaggedText[0] };
        }

        public TaggedConsultArrays getConsultsForPatient()
        {
            if (_patient == null)
                return Fault<TaggedConsultArrays>("No patient selected");
            ConsultTO[] consults = _patient.Elements("consult").Select(c => new ConsultTO
            {
                id = (string)c.Attribute("id"), timestamp = ClinicalRecordData.Timestamp((string)c.Attribute("timestamp")),
                status = (string)c.Attribute("status"), title = (string)c.Attribute("title")
            }).ToArray();
            return new TaggedConsultArrays
            {
                count = 1,
                arrays = new[] { new TaggedConsultArray { count = consults.Length, consults = consults.Length == 0 ? null : consults } }
            };
        }

        public TaggedInpatientStayArray getAdmissions()
        {
            if (_patient == null)
                return Fault<TaggedInpatientStayArray>("No patient selected");
            InpatientStayTO[] stays = _patient.Elements("admission").Select(s => new InpatientStayTO
            {
                location = Location((string)s.Attribute("locationId"), (string)s.Attribute("locationName")),
                admitTimestamp = ClinicalRecordData.Timestamp((string)s.Attribute("admitTimestamp"))
            }).ToArray();
            return new TaggedInpatientStayArray { count = stays.Length, stays = stays };
        }

        public TaggedVisitArray getVisits(string fromDate, string toDate)
        {
            if (_patient == null)
                return Fault<TaggedVisitArray>("No patient selected");
            VisitTO[] visits = _patient.Elements("visit").Select(v => new VisitTO
            {
                location = Location((string)v.Attribute("locationId"), (string)v.Attribute("locationName")),
                timestamp = ClinicalRecordData.Timestamp((string)v.Attribute("timestamp")), status = (string)v.Attribute("status")
            }).Where(v => string.CompareOrdinal(v.timestamp, fromDate) >= 0 && string.CompareOrdinal(v.timestamp, toDate) <= 0).ToArray();
            return new TaggedVisitArray { count = visits.Length, visits = visits };
        }

        public UserArray cprsUserLookup(string target)
        {
            if (_site == null)
                return Fault<UserArray>("Not connected");
            UserTO[] users = ClinicalRecordData.FromTarget(_site.Elements("user"), target, "1")
                .Select(u => new UserTO { DUZ = (string)u.Attribute("duz"), name = (string)u.Attribute("name") }).ToArray();
            return new UserArray { count = users.Length, users = users };
        }

        public TaggedHospitalLocationArray getLocations(string target, string direction)
        {
            if (_site == null)
                return Fault<TaggedHospitalLocationArray>("Not connected");
            HospitalLocationTO[] locations = ClinicalRecordData.FromTarget(_site.Elements("location"), target, direction)
                .Select(l => Location((string)l.Attribute("id"), (string)l.Attribute("name"))).ToArray();
            return new TaggedHospitalLocationArray { count = locations.Length, locations = locations };
        }

        public RegionArray getVHA()
        {
            SiteTO[] sites = ClinicalRecordData.Root.Elements("site").Select(s => new SiteTO
            {
                sitecode = (string)s.Attribute("code"), name = (string)s.Attribute("name"),
                dataSources = new DataSourceArray
                {
                    count = 1,
                    items = new[] { new DataSourceTO { provider = (string)s.Attribute("host"), siteId = new TaggedText { tag = (string)s.Attribute("code") } } }
                }
            }).ToArray();
            return new RegionArray { count = 1, regions = new[] { new RegionTO { name = "VHA", sites = new SiteArray { count = sites.Length, sites = sites } } } };
        }

        public TaggedTextArray getNoteTitles(string target, string direction)
        {
            if (_site == null)
                return Fault<TaggedTextArray>("Not connected");
            TaggedText[] titles = ClinicalRecordData.FromTarget(_site.Elements("noteTitle"), target, direction)
                .Select(t => new TaggedText { tag = (string)t.Attribute("ien"), text = (string)t.Attribute("name"), textArray = new[] { (string)t.Attribute("name") } })
                .ToArray();
            return new TaggedTextArray { count = 1, results = new[] { new TaggedText { tag = target, taggedResults = titles } } };
        }

        public NoteResultTO writeNote(string titleIEN, string encounterString, string text, string authorDUZ, string cosignerDUZ, string consultIEN, string prfIEN)
        {
            if (_patient == null)
                return Fault<NoteResultTO>("No patient selected");
            string id = ClinicalRecordData.WriteNote("MDWS", (string)_site.Attribute("code"), (string)_patient.Attribute("dfn"),
                titleIEN, encounterString, text, authorDUZ, cosignerDUZ, consultIEN);
            return new NoteResultTO { id = id };
        }

        public TextTO closeNote(string noteIEN, string consultIEN)
        {
            if (!ClinicalRecordData.CloseNote(noteIEN))
                return Fault<TextTO>("No note " + noteIEN);
            return new TextTO { text = "OK" };
        }

        public TextTO isCosignerRequired(string noteDefinitionIEN, string authorDUZ)
        {
            if (_site == null)
                return Fault<TextTO>("Not connected");
            XElement title = _site.Elements("noteTitle").FirstOrDefault(t => (string)t.Attribute("ien") == noteDefinitionIEN);
            if (title == null)
                return Fault<TextTO>("No note title " + noteDefinitionIEN);
            return new TextTO { text = (string)title.Attribute("cosigner") == "Y" ? "Y" : "N" };
        }
    }
}
