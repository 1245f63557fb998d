// Stand-in for the VIA WCF client TbiServiceInterfaceClient, which can't be reached here. It answers in process
// from the stand-in data file (ClinicalRecordData); every call names its site and patient in the queryBean, as with
// the real service. A site that the data file does not hold can't be reached (EndpointNotFoundException). The
// tokenized DUZ it hands out is the DUZ itself. Notes written are kept in the stand-in's notes file.
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using ClinicalRecordStandIn;

namespace IxdeNia.Registries.BusinessManager.TBIInstrumentVIAsrv
{
    public class TbiServiceInterfaceClient
    {
        /// <summary>
        /// The endpoint configuration name is ignored in this stub, and nothing is read from
        /// configuration. A WCF client built on ClientBase looks that name up in the configuration
        /// file and throws InvalidOperationException when no endpoint has it.
        /// </summary>
        public TbiServiceInterfaceClient(string endpointConfigurationName)
        {
        }

        private static T Fault<T>(string message) where T : abstractTO, new()
        {
            T to = new T();
            to.fault = new faultTO { message = message };
            return to;
        }

        private static XElement Reach(queryBean bean)
        {
            string code = new[] { bean.provider == null ? null : bean.provider.loginSiteCode, bean.recordSiteCode,
                bean.patient == null ? null : bean.patient.localSiteId }.FirstOrDefault(c => !string.IsNullOrEmpty(c));
            XElement site = ClinicalRecordData.Site(code);
            if (site == null)
                throw new EndpointNotFoundException("There was no endpoint listening for site " + code + ".");
            return site;
        }

        private static XElement Patient(XElement site, queryBean bean)
        {
            return bean.patient == null ? null : ClinicalRecordData.Patient(site, bean.patient.localPid);
        }

        private static hospitalLocationTO Location(string id, string name)
        {
            return new hospitalLocationTO { id = id, name = name };
        }

        public personsTO cprsLaunch(queryBean bean)
        {
            XElement site = Reach(bean);
            XElement user = bean.provider == null ? null : ClinicalRecordData.User(site, bean.provider.userId);
            XElement patient = Patient(site, bean);
            if (user == null)
                return Fault<personsTO>("No such user at site " + (string)site.Attribute("code"));
            if (patient == null)
                return Fault<personsTO>("No such patient at site " + (string)site.Attribute("code"));

            string a(string n) => ClinicalRecordData.Attr(patient, n);
            patientTO p = new patientTO
            {
                patientName = a("name"), ssn = a("ssn"), dob = a("dob"), deceasedDate = a("deceased"), gender = a("gender"),
                mpiPid = a("icn"), localPid = a("dfn"), age = (int?)patient.Attribute("age") ?? 0,
                admitTimestamp = ClinicalRecordData.Timestamp(a("admitTimestamp"))
            };
            if (!string.IsNullOrEmpty(a("locationId")))
            {
                p.location = Location(a("locationId"), a("locationName"));
                p.location.facility = new siteTO { sitecode = (string)site.Attribute("code"), name = (string)site.Attribute("name") };
            }
            return new personsTO
            {
                patient = p,
                user = new userTO { DUZ = (string)user.Attribute("duz"), name = (string)user.Attribute("name"), siteId = (string)site.Attribute("code") }
            };
        }

        public taggedTextArray getNoteTitles(queryBean bean)
        {
            XElement site = Reach(bean);
            taggedText[] titles = ClinicalRecordData.FromTarget(site.Elements("noteTitle"), bean.target, bean.direction)
                .Select(t => new taggedText { tag = (string)t.Attribute("ien"), text = (string)t.Attribute("name"), textArray = new[] { (string)t.Attribute("name") } })
                .ToArray();
            if (titles.Length == 0)
                return new taggedTextArray { count = 0 };
            return new taggedTextArray { count = 1, results = new[] { new taggedText { tag = bean.target, taggedResults = titles } } };
        }

        public taggedConsultArrays getConsultsForPatient(queryBean bean)
        {
            XElement patient = Patient(Reach(bean), bean);
            if (patient == null)
                return Fault<taggedConsultArrays>("No such patient");
            consultTO[] consults = patient.Elements("consult").Select(c => new consultTO
            {
                id = (string)c.Attribute("id"), timestamp = ClinicalRecordData.Timestamp((string)c.Attribute("timestamp")),
                status = (string)c.Attribute("status"), title = (string)c.Attribute("title")
            }).ToArray();
            return new taggedConsultArrays
            {
                count = 1,
                arrays = new[] { new taggedConsultArray { count = consults.Length, consults = consults.Length == 0 ? null : consults } }
            };
        }

        public taggedInpatientStayArray getAdmissions(queryBean bean)
        {
            XElement patient = Patient(Reach(bean), bean);
            if (patient == null)
                return Fault<taggedInpatientStayArray>("No such patient");
            inpatientStayTO[] stays = patient.Elements("admission").Select(s => new inpatientStayTO
            {
                location = Location((string)s.Attribute("locationId"), (string)s.Attribute("locationName")),
                admitTimestamp = ClinicalRecordData.Timestamp((string)s.Attribute("admitTimestamp"))
            }).ToArray();
            return new taggedInpatientStayArray { count = stays.Length, stays = stays };
        }

        public taggedVisitArray getVisits(queryBean bean)
        {
            XElement patient = Patient(Reach(bean), bean);
            if (patient == null)
                return Fault<taggedVisitArray>("No such patient");
            visitTO[] visits = patient.Elements("visit").Select(v => new visitTO
            {
                location = Location((string)v.Attribute("locationId"), (string)v.Attribute("locationName")),
                timestamp = ClinicalRecordData.Timestamp((string)v.Attribute("timestamp")), status = (string)v.Attribute("status")
            }).Where(v => string.CompareOrdinal(v.timestamp.Substring(0, 8), bean.startDate) >= 0
                && string.CompareOrdinal(v.timestamp.Substring(0, 8), bean.endDate) <= 0).ToArray();
            return new taggedVisitArray { count = visits.Length, visits = visits };
        }

        public userArray cprsUserLookup(queryBean bean)
        {
            XElement site = Reach(bean);
            userTO[] users = ClinicalRecordData.FromTarget(site.Elements("user"), bean.target, "1")
                .Select(u => new userTO { DUZ = (string)u.Attribute("duz"), name = (string)u.Attribute("name") }).ToArray();
            return new userArray { count = users.Length, users = users };
        }

        public taggedHospitalLocationArray getLocations(queryBean bean)
        {
            XElement site = Reach(bean);
            hospitalLocationTO[] locations = ClinicalRecordData.FromTarget(site.Elements("location"), bean.target, bean.direction)
                .Select(l => Location((string)l.Attribute("id"), (string)l.Attribute("name"))).ToArray();
            return new taggedHospitalLocationArray { count = locations.Length, locations = locations };
        }

        public textTO isCosignerRequired(queryBean bean)
        {
            XElement site = Reach(bean);
            XElement title = site.Elements("noteTitle").FirstOrDefault(t => (string)t.Attribute("ien") == bean.itemId);
            if (title == null)
                return Fault<textTO>("No note title " + bean.itemId);
            return new textTO { text = (string)title.Attribute("cosigner") == "Y" ? "Y" : "N" };
        }

        public noteResultTO writeNote(string titleIEN, string encounterString, string text, string authorDUZ, string cosignerDUZ,
            string consultIEN, string prfIEN, queryBean bean)
        {
            XElement site = Reach(bean);
            XElement patient = Patient(site, bean);
            if (patient == null)
                return Fault<noteResultTO>("No such patient");
            string id = ClinicalRecordData.WriteNote("VIA", (string)site.Attribute("code"), (string)patient.Attribute("dfn"),
                titleIEN, encounterString, text, authorDUZ, cosignerDUZ, consultIEN);
            return new noteResultTO { id = id };
        }

        public textTO closeNote(string noteIEN, string consultIEN, queryBean bean)
        {
            Reach(bean);
            if (!ClinicalRecordData.CloseNote(noteIEN))
                return Fault<textTO>("No note " + noteIEN);
            return new textTO { text = "OK" };
        }

        public textTO getSiteId(string vistaServer)
        {
            XElement site = ClinicalRecordData.Root.Elements("site").FirstOrDefault(s => (string)s.Attribute("host") == vistaServer);
            if (site == null)
                return Fault<textTO>("No site for server " + vistaServer);
            return new textTO { text = (string)site.Attribute("code") };
        }
    }
}
