// Stand-in for the transfer objects of the MDWS SOAP service (EmrSvc), which can't be reached here: plain classes
// with the members the instrument manager reads, serializable as XML (the manager logs them).
namespace IxdeNia.Registries.BusinessManager.MDWS
{
    public class FaultTO
    {
        public string message;
    }

    public abstract class AbstractTO
    {
        public FaultTO fault;
    }

    public class TextTO : AbstractTO
    {
        public string text;
    }

    public class TaggedText : AbstractTO
    {
        public string tag;
        public string text;
        public string[] textArray;
        public TaggedText[] taggedResults;
    }

    public class TaggedTextArray : AbstractTO
    {
        public int count;
        public TaggedText[] results;
    }

    public class SiteTO : AbstractTO
    {
        public string sitecode;
        public string name;
        public DataSourceArray dataSources;
    }

    public class DataSourceArray : AbstractTO
    {
        public int count;
        public DataSourceTO[] items;
    }

    public class DataSourceTO : AbstractTO
    {
        public string provider;
        public TaggedText siteId;
    }

    public class SiteArray : AbstractTO
    {
        public int count;
        public SiteTO[] sites;
    }

    public class RegionTO : AbstractTO
    {
        public string name;
        public SiteArray sites;
    }

    public class RegionArray : AbstractTO
    {
        public int count;
        public RegionTO[] regions;
    }

    public class UserTO : AbstractTO
    {
        public string DUZ;
        public string name;
        public string siteId;
    }

    public class UserArray : AbstractTO
    {
        public int count;
        public UserTO[] users;
    }

    public class AddressTO : AbstractTO
    {
        public string city;
        public string state;
    }

    public class DemographicSetTO : AbstractTO
    {
        public AddressTO[] addresses;
    }

    public class HospitalLocationTO : AbstractTO
    {
        public string id;
        public string name;
        public SiteTO facility;
    }

    public class TaggedHospitalLocationArray : AbstractTO
    {
        public int count;
        public HospitalLocationTO[] locations;
    }

    public class PatientTO : AbstractTO
    {
        public string patientName;
        public string ssn;
        public string dob;
        public string deceasedDate;
        public string gender;
        public string mpiPid;
        public string localPid;
        public int age;
        public string ethnicity;
        public string admitTimestamp;
        public DemographicSetTO[] demographics;
        public HospitalLocationTO location;
    }

    public class PersonsTO : AbstractTO
    {
        public UserTO user;
        public PatientTO patient;
    }

    public class ConsultTO : AbstractTO
    {
        public string id;
        public string timestamp;
        public string status;
        public string title;
    }

    public class TaggedConsultArray : AbstractTO
    {
        public int count;
        public ConsultTO[] consults;
    }

    public class TaggedConsultArrays : AbstractTO
    {
        public int count;
        public TaggedConsultArray[] arrays;
    }

    public class InpatientStayTO : AbstractTO
    {
        public HospitalLocationTO location;
        public string admitTimestamp;
    }

    public class TaggedInpatientStayArray : AbstractTO
    {
        public int count;
        public InpatientStayTO[] stays;
    }

    public class VisitTO : AbstractTO
    {
        public string timestamp;
        public string status;
        public HospitalLocationTO location;
    }

    public class TaggedVisitArray : AbstractTO
    {
        public int count;
        public VisitTO[] visits;
    }

    public class NoteResultTO : AbstractTO
    {
        public string id;
    }
}
