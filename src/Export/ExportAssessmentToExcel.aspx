<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ExportAssessmentToExcel.aspx.cs"
    Inherits="Export_ExportAssessmentToExcel" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:GridView ID="grdMSAssessments" runat="server" onrowdatabound="grdMSAssessments_RowDataBound" 
        AllowSorting="false" AutoGenerateColumns="false" BorderColor="#CCCCCC" BorderStyle="Solid" 
        BorderWidth="2px" CellPadding="5" EmptyDataText="Currently, showing no data." 
        Height="2px" Width="99.5%" onrowcreated="grdMSAssessments_RowCreated" 
        TabIndex="1013">
        <AlternatingRowStyle BackColor="#F4F4F4" />
        <Columns>
            <asp:TemplateField HeaderText="Name" AccessibleHeaderText="Patient Name" 
                SortExpression="PatientName">
                <ItemTemplate>
                    <%# Convert .ToString(Eval("PatientName")) %>
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="PatientICN" HeaderText="PatientICN" 
                SortExpression="PatientICN" AccessibleHeaderText="PatientICN" />
            <asp:BoundField DataField="Sta3n" HeaderText="Facility" SortExpression="Sta3n" 
                AccessibleHeaderText="Facility Name" />
            <asp:BoundField DataField="AssessmentDateTime" HeaderText="AssessmentDateTime" 
                SortExpression="AssessmentDateTime" AccessibleHeaderText="AssessmentDateTime" />
            <asp:BoundField DataField="AssessmentType" HeaderText="AssessmentType" 
                SortExpression="AssessmentType" AccessibleHeaderText="AssessmentType" />
            <asp:BoundField DataField="CurrentDisabilityScore" 
                HeaderText="CurrentDisabilityScore" SortExpression="CurrentDisabilityScore" 
                AccessibleHeaderText="CurrentDisabilityScore" />
            <asp:BoundField DataField="MSDiagnosis" HeaderText="MSDiagnosis" 
                SortExpression="MSDiagnosis" AccessibleHeaderText="MSDiagnosis" />
            <asp:BoundField DataField="DiagnosisYear" HeaderText="DiagnosisYear" 
                SortExpression="DiagnosisYear" AccessibleHeaderText="DiagnosisYear" />
            <asp:BoundField DataField="SymptomYear" HeaderText="SymptomYear" 
                SortExpression="SymptomYear" AccessibleHeaderText="SymptomYear" />
            <asp:BoundField DataField="Ethnicity" HeaderText="Ethnicity" 
                SortExpression="Ethnicity" AccessibleHeaderText="Ethnicity" />
            <asp:BoundField DataField="Race" HeaderText="Race" SortExpression="Race" 
                AccessibleHeaderText="Race" />
            <asp:BoundField DataField="MSInterview" HeaderText="MSInterview" 
                SortExpression="MSInterview" AccessibleHeaderText="MSInterview" />
            <asp:BoundField DataField="Relapses" HeaderText="Relapses" 
                SortExpression="Relapses" AccessibleHeaderText="Relapses" />
            <asp:BoundField DataField="MSSC" HeaderText="MSSC" SortExpression="MSSC" 
                AccessibleHeaderText="MSSC" />
            <asp:BoundField DataField="MSSubType" HeaderText="MSSubType" 
                SortExpression="MSSubType" AccessibleHeaderText="MSSubType" />
        </Columns>
        <HeaderStyle CssClass="FrozenHeader" />
    </asp:GridView>
    </form>
</body>
</html>
