<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Export_ExportPatientDetailsToExcel.aspx.cs" Inherits="Export_ExportPatientDetailsToExcel" EnableEventValidation="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:Panel ID="pnlPatientDetails" runat="server">
        <table>
            <tr><th colspan="2" align="left"><%=patient.PatientName %> - XXX-XX-<%=patient.PatientSSN.Substring(patient.PatientSSN.Length - 4) %></th></tr>
            <tr><td>Age</td><td><%=patient.Age %></td></tr>
            <tr><td>Gender</td><td><%=patient.Gender %></td></tr>
            <tr><td>Facility</td><td><%=currentStatus.Sta3n %></td></tr>
            <tr><td>Race</td><td><%=patient.Race %></td></tr>
            <tr><td>MS Diagnosis</td><td><asp:Label ID="lblMSDiagnosis" runat="server" /></td></tr>
            <tr><td>Year of Symptom Onset</td><td><%=currentStatus.LastSymptomYear %></td></tr>
            <tr><td>Year of Symptom Diagnosis</td><td><%=currentStatus.LastDiagnosisYear %></td></tr>
            <tr><td>MS Subtype</td><td><%=currentStatus.LastMSSubType %></td></tr>
            <tr><td>Family History</td><td><%=familyHistory %></td></tr>
            <tr><td>Last Assessment</td><td><%=lastAssessDate %></td></tr>
        </table>
        <asp:GridView ID="gvCurrentMeds" runat="server" AutoGenerateColumns="false"
            EmptyDataText="Currently, no medications on record">
            <Columns>
                <asp:BoundField DataField="Name" HeaderText="Name" />
                <asp:BoundField DataField="DispensingPharmacy" HeaderText="Dispensing Pharmacy" />
                <asp:BoundField DataField="Current" HeaderText="Current Med" />
                <asp:BoundField DataField="ApproxDateStarted" HeaderText="Approx Date Started" />
                <asp:BoundField DataField="ApproxDateStopped" HeaderText="Approx Date Stopped" />
                <asp:BoundField DataField="Schedule" HeaderText="Schedule" />
            </Columns>
        </asp:GridView>
        <asp:GridView ID="gvCurrentVAMeds" runat="server" AutoGenerateColumns="false"
            EmptyDataText="Currently, no Current VA Medications on record">
            <Columns>
                <asp:BoundField DataField="Name" HeaderText="Name" />
                <asp:BoundField DataField="ApproxDateStarted" HeaderText="Approx Date Started" />
                <asp:BoundField DataField="Schedule" HeaderText="Schedule" />
            </Columns>
        </asp:GridView>
        <asp:GridView ID="grdEdmusScores" runat="server" AutoGenerateColumns="false"
            EmptyDataText="Currently, no EDMUS scores on record">
            <Columns>
                <asp:BoundField DataField="AssessmentDateTime" HeaderText="Assessment Date" DataFormatString="{0:d}" />
                <asp:BoundField DataField="CurrentDisabilityScore" HeaderText="Score" />
            </Columns>
        </asp:GridView>
        <asp:GridView ID="grdRelapses" runat="server" AutoGenerateColumns="false"
            EmptyDataText="Currently, no relapses on record">
            <Columns>
                <asp:BoundField DataField="AssessmentDateTime" HeaderText="Assessment Date" DataFormatString="{0:d}" />
                <asp:BoundField DataField="Relapses" HeaderText="Relapses in Past Year" />
            </Columns>
        </asp:GridView>
        <asp:Label ID="lblLatestVitalDate" runat="server" />
        <asp:GridView ID="grdVital" runat="server" AutoGenerateColumns="false"
            EmptyDataText="Current, No Vital Signs for Patient">
            <Columns>
                <asp:BoundField DataField="VitalType" HeaderText="Vital Type" />
                <asp:BoundField DataField="Result" HeaderText="Result" />
                <asp:BoundField DataField="Location" HeaderText="Location" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    </form>
</body>
</html>
