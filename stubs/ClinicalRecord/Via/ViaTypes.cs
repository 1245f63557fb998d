// Stand-in for the request and result types of the VIA (TbiServiceInterface) WCF service, which can't be reached
// here: plain classes with the members the instrument manager sets and reads, serializable as XML.
namespace IxdeNia.Registries.BusinessManager.TBIInstrumentVIAsrv
{
    /// <summary>
    /// Plain public-field data holders for VIA requests and results. queryBean carries a query with
    /// its patient and provider. Each result type derives from abstractTO, whose fault carries an
    /// error message. Each array type pairs a count with its element array, though nothing here
    /// keeps the two equal. None of these classes has any methods.
    /// </summary>
    public class queryBean
    {
        public string criteria;
        public string requestingApp;
        public string consumingAppToken;
        public string consumingAppPassword;
        public string target;
        public string direction;
        public string recordSiteCode;
        public string startDate;
        public string endDate;
        public string itemId;
        public patient patient;
        public provider provider;
    }

    public class patient
    {
        public string localSiteId;
        public string localPid;
        public string mpiPid;
    }

    public class provider
    {
        public string loginSiteCode;
        public string userId;
        public string name;
    }

    public class faultTO
    {
        public string message;
    }

    public abstract class abstractTO
    {
        public faultTO fault;
    }

    public class textTO : abstractTO
    {
        public string text;
    }

    public class taggedText : abstractTO
    {
        public string tag;
        public string text;
        public string[] textArray;
        public taggedText[] taggedResults;
    }

    public class taggedTextArray : abstractTO
    {
        public int count;
        public taggedText[] results;
    }

    public class siteTO : abstractTO
    {
        public string sitecode;
        public string name;
    }

    public class hospitalLocationTO : abstractTO
    {
        public string id;
        public string name;
        public siteTO facility;
    }

    public class taggedHospitalLocationArray : abstractTO
    {
        public int count;
        public hospitalLocationTO[] locations;
    }

    public class userTO : abstractTO
    {
        public string DUZ;
        public string name;
        public string siteId;
    }

    public class userArray : abstractTO
    {
        public int count;
        public userTO[] users;
    }

    public class patientTO : abstractTO
    {
        public string patientName;
        public string ssn;
        public string dob;
        public string deceasedDate;
        public string gender;
        public string mpiPid;
        public string localPid;
        public int age;
        public string admitTimestamp;
        public hospitalLocationTO location;
    }

    public class personsTO : abstractTO
    {
        public userTO user;
        public patientTO patient;
    }

    public class consultTO : abstractTO
    {
        public string id;
        public string timestamp;
        public string status;
        public string title;
    }

    public class taggedConsultArray : abstractTO
    {
        public int count;
        public consultTO[] consults;
    }

    public class taggedConsultArrays : abstractTO
    {
        public int count;
        public taggedConsultArray[] arrays;
    }

    public class inpatientStayTO : abstractTO
    {
        public hospitalLocationTO location;
        public string admitTimestamp;
    }

    public class taggedInpatientStayArray : abstractTO
    {
        public int count;
        public inpatientStayTO[] stays;
    }

    public class visitTO : abstractTO
    {
        public string timestamp;
        public string status;
        public hospitalLocationTO location;
    }

    public class taggedVisitArray : abstractTO
    {
        public int count;
        public visitTO[] visits;
    }

    public class noteResultTO : abstractTO
    {
        public string id;
    }
}
