// Stand-in for the CDW web service client (IxdeNia.CDWWebService), which can't be reached here. GetStationDivision
// answers with the divisions that the stand-in data file lists for the station's site (a table "StationDivisions",
// one row per division, the division code as GroupValue).
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using ClinicalRecordStandIn;

namespace IxdeNia.CDWWebService
{
    /// <summary>
    /// Every request is answered as Successful with one table named StationDivisions. The station
    /// is the first StationNumber argument, and the table gets one row per division element under
    /// that station's site in ClinicalRecordData, with the division's code as GroupValue. A station
    /// whose site is not found gives the table with no rows, and the request type is never read.
    /// </summary>
    public enum RequestType { GetStationDivision }

    public enum RequestArgumentType { StationNumber }

    public enum ResponseStatus { Successful, Failed }

    public class RequestArgument
    {
        public RequestArgument(RequestArgumentType type, string value)
        {
            Type = type;
            Value = value;
        }

        public RequestArgumentType Type { get; private set; }
        public string Value { get; private set; }
    }

    public class RemoteCdwRequest
    {
        public RemoteCdwRequest()
        {
            RequestArguments = new List<RequestArgument>();
        }

        public RequestType RequestType { get; set; }
        public List<RequestArgument> RequestArguments { get; private set; }
    }

    public class DataTableResultRow
    {
        public string GroupValue { get; set; }
    }

    public class DataTableResult
    {
        public DataTableResult()
        {
            Rows = new List<DataTableResultRow>();
        }

        public string Name { get; set; }
        public List<DataTableResultRow> Rows { get; private set; }
    }

    public class RemoteCdwResponse
    {
        public RemoteCdwResponse()
        {
            Results = new List<DataTableResult>();
        }

        public ResponseStatus Status { get; set; }
        public List<DataTableResult> Results { get; private set; }

        public void WriteToErrorLog(string method)
        {
            Trace.WriteLine("CDW service " + method + ": no result (" + Status + ")");
        }
    }

    public class CDWServiceClient
    {
        public RemoteCdwResponse ExecuteMethod(RemoteCdwRequest request)
        {
            RemoteCdwResponse response = new RemoteCdwResponse { Status = ResponseStatus.Successful };
            string station = request.RequestArguments.Where(a => a.Type == RequestArgumentType.StationNumber).Select(a => a.Value).FirstOrDefault();
            XElement site = ClinicalRecordData.Site(station);
            DataTableResult table = new DataTableResult { Name = "StationDivisions" };
            if (site != null)
                table.Rows.AddRange(site.Elements("division").Select(d => new DataTableResultRow { GroupValue = (string)d.Attribute("code") }));
            response.Results.Add(table);
            return response;
        }
    }
}
