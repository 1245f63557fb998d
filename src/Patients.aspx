<%@ Page Title="MSSR: Patients" Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true" CodeBehind="Patients.aspx.cs" Inherits="Patients" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <asp:HiddenField ID="HiddenFieldCurrentPageNumber" runat="server" Value="0" Visible="false" />
    <asp:HiddenField ID="HiddenFieldPageCount" runat="server" Value="0" Visible="false" />
    <asp:HiddenField ID="HiddenFieldTotalRecords" runat="server" Value="0" Visible="false" />
    <asp:HiddenField ID="HiddenFieldSortExpression" runat="server" Value="" Visible="false" />
    <asp:HiddenField ID="HiddenFieldSortDirection" runat="server" Value="" Visible="false" />
    <table style="width: 100%; padding: 5px;">
        <tr>
            <td>Location:<br />
                <asp:DropDownList ID="ddlFacility" runat="server" ToolTip="Location" />
            </td>
            <td>Patient Name or SSN:<br />
                <asp:TextBox ID="txtNameSSN" runat="server" ToolTip="Patient Name or SSN" />
            </td>
            <td>Diagnosis:<br />
                <asp:DropDownList ID="ddlDiagnosis" runat="server" ToolTip="Diagnosis">
                    <asp:ListItem Value="All" Text="Any Diagnosis" />
                    <asp:ListItem Value="MS" Text="Multiple Sclerosis" />
                    <asp:ListItem Value="RRMS" Text="Relapsing-Remitting MS" />
                    <asp:ListItem Value="SPMS" Text="Secondary Progressive MS" />
                    <asp:ListItem Value="PPMS" Text="Primary Progressive MS" />
                    <asp:ListItem Value="PRMS" Text="Progressive-Relapsing MS" />
                    <asp:ListItem Value="POSSIBLE MS" Text="Possible MS" />
                    <asp:ListItem Value="CIS" Text="Clinically Isolated Syndrome" />
                    <asp:ListItem Value="NMO" Text="Neuromyelitis (NMO)" />
                    <asp:ListItem Value="NOT MS" Text="Determined NOT to have MS" />
                </asp:DropDownList>
            </td>
            <td>Source:<br />
                <asp:RadioButtonList ID="rblSource" runat="server" RepeatDirection="Horizontal" ToolTip="Source">
                    <asp:ListItem Value="All" Text="All" Selected="True" />
                    <asp:ListItem Value="Assessment" Text="Assessed" />
                    <asp:ListItem Value="NonAssessment" Text="Not Assessed" />
                </asp:RadioButtonList>
            </td>
        </tr>
        <tr>
            <td>Gender:<br />
                <asp:RadioButtonList ID="rblGender" runat="server" RepeatDirection="Horizontal" ToolTip="Gender">
                    <asp:ListItem Value="All" Text="All" Selected="True" />
                    <asp:ListItem Value="M" Text="Male" />
                    <asp:ListItem Value="F" Text="Female" />
                </asp:RadioButtonList>
            </td>
            <td>Assessment Due:<br />
                <asp:DropDownList ID="ddlAssessmentDue" runat="server" ToolTip="Assessment Due">
                    <asp:ListItem Value="All" Text="All" />
                    <asp:ListItem Value="Now" Text="Now (last assessed 12 months ago or more)" />
                    <asp:ListItem Value="1" Text="Within 1 month" />
                    <asp:ListItem Value="2" Text="Within 2 months" />
                    <asp:ListItem Value="3" Text="Within 3 months" />
                    <asp:ListItem Value="6" Text="Within 6 months" />
                    <asp:ListItem Value="6Plus" Text="In more than 6 months" />
                </asp:DropDownList>
            </td>
            <td>Previous EDMUS Score from:<br />
                <asp:DropDownList ID="ddlMSScore1" runat="server" ToolTip="Previous EDMUS Score from">
                    <asp:ListItem>0</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem>
                    <asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem>
                    <asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem>
                    <asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem>
                </asp:DropDownList>
                to
                <asp:DropDownList ID="ddlMSScore2" runat="server" ToolTip="Previous EDMUS Score to">
                    <asp:ListItem>0</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem>
                    <asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem>
                    <asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem>
                    <asp:ListItem>9</asp:ListItem><asp:ListItem Selected="True">10</asp:ListItem>
                </asp:DropDownList>
            </td>
            <td>Relapses in the past year:<br />
                <asp:RadioButtonList ID="rblRelapses" runat="server" RepeatDirection="Horizontal" ToolTip="Relapses in the past year">
                    <asp:ListItem Value="All" Text="Any Number" Selected="True" />
                    <asp:ListItem Value="0" Text="0" />
                    <asp:ListItem Value="1" Text="1" />
                    <asp:ListItem Value="2" Text="&gt;1" />
                </asp:RadioButtonList>
            </td>
        </tr>
        <tr>
            <td colspan="4">Medication:
                <asp:DropDownList ID="ddlOnNotOn" runat="server" ToolTip="On or not on the medication">
                    <asp:ListItem Value="Any" Text="Any" />
                    <asp:ListItem Value="On" Text="On" />
                    <asp:ListItem Value="NotOn" Text="Not On" />
                </asp:DropDownList>
                <asp:DropDownList ID="ddlMedsCurrentEver" runat="server" ToolTip="Current or ever">
                    <asp:ListItem Value="Current" Text="Current" />
                    <asp:ListItem Value="Ever" Text="Ever" />
                </asp:DropDownList>
                <asp:DropDownList ID="ddlMeds" runat="server" ToolTip="Medication">
                    <asp:ListItem Value="All" Text="Any Medication" />
                    <asp:ListItem>Azathioprine</asp:ListItem>
                    <asp:ListItem>Dexamethasone</asp:ListItem>
                    <asp:ListItem>Dimethyl Fumerate</asp:ListItem>
                    <asp:ListItem>Fingolimod</asp:ListItem>
                    <asp:ListItem>Glatiramer</asp:ListItem>
                    <asp:ListItem>Interferon Beta-1a</asp:ListItem>
                    <asp:ListItem>Interferon Beta-1b</asp:ListItem>
                    <asp:ListItem>Prednisone</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td colspan="4">
                <asp:Button ID="btnGo" runat="server" Text="View Results" ToolTip="View Results" OnClick="btnGo_Click" />
            </td>
        </tr>
    </table>
    <br />
    <asp:GridView ID="grdMSPatients" runat="server" AutoGenerateColumns="False" CellPadding="5"
        Width="99.5%" EmptyDataText="Currently, showing no data. Please select filters from above and click the 'View Results' button."
        AllowSorting="True" BorderWidth="2px" BorderStyle="Solid" BorderColor="#CCCCCC" PageSize="10"
        OnSorting="grdMSPatients_Sorting" OnRowDataBound="grdMSPatients_RowDataBound">
        <HeaderStyle CssClass="FrozenHeader" />
        <AlternatingRowStyle BackColor="#F4F4F4" />
        <Columns>
            <asp:TemplateField HeaderText="Patient Name (SSN4)" SortExpression="NameSSN" AccessibleHeaderText="Patient Name and last four of SSN">
                <ItemTemplate>
                    <a href="PatientDetails.aspx?patientIcn=<%# Eval("PatientICN") %>" title="Click to see patient details"><%# Eval("NameSSN") %></a>
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="Sta3n" HeaderText="Facility" SortExpression="Sta3n" AccessibleHeaderText="Facility Name" />
            <asp:BoundField DataField="Age" HeaderText="Age" SortExpression="Age" AccessibleHeaderText="Patient Age" />
            <asp:BoundField DataField="Gender" HeaderText="Gender" SortExpression="Gender" AccessibleHeaderText="Patient Gender" />
            <asp:BoundField DataField="RaceEthnicity" HeaderText="Race/Ethnicity" SortExpression="RaceEthnicity" AccessibleHeaderText="Patient Race / Ethnicity" />
            <asp:BoundField DataField="BaselineAssessDate" DataFormatString="{0:MM/dd/yyyy}" HeaderText="Baseline" SortExpression="BaselineAssessDate" AccessibleHeaderText="Baseline Assessment Date" />
            <asp:BoundField DataField="LastAssessDate" DataFormatString="{0:MM/dd/yyyy}" HeaderText="Last Assessment" SortExpression="LastAssessDate" AccessibleHeaderText="Last Assessment Date" />
            <asp:BoundField DataField="LastSymptomYear" HeaderText="Year of 1st Symptom" SortExpression="LastSymptomYear" AccessibleHeaderText="Last Symptom Year" />
            <asp:BoundField DataField="MSDiagnosis" HeaderText="Dx" SortExpression="MSDiagnosis" AccessibleHeaderText="MS Diagnosis" />
            <asp:BoundField DataField="LastMSSubType" HeaderText="MS Subtype" SortExpression="LastMSSubType" AccessibleHeaderText="MS Subtype" />
            <asp:BoundField DataField="LastRelapses" HeaderText="Relapses past Yr." SortExpression="LastRelapses" AccessibleHeaderText="Number of relapses in past year" />
            <asp:BoundField DataField="LastEdumsScore" HeaderText="EDMUS Score" SortExpression="LastEdumsScore" AccessibleHeaderText="Last EDMUS score" />
            <asp:BoundField DataField="PreviousEdmusScore" HeaderText="Prev. EDMUS" SortExpression="PreviousEdmusScore" AccessibleHeaderText="Previous EDMUS score" />
            <asp:BoundField DataField="RxAll" HeaderText="Current VA" SortExpression="RxAll" AccessibleHeaderText="Current Medications" />
        </Columns>
    </asp:GridView>
    <br />
    <asp:Panel ID="pnlPagingControls" runat="server" Visible="false">
        <asp:Button ID="btnFirstPage" runat="server" Text="&lt;&lt;" ToolTip="First Page of Results" OnClick="btnFirstPage_Click" />
        <asp:Button ID="btnPrevPage" runat="server" Text="&lt;" ToolTip="Previous Page of Results" OnClick="btnPrevPage_Click" />
        <asp:Button ID="btnNextPage" runat="server" Text="&gt;" ToolTip="Next Page of Results" OnClick="btnNextPage_Click" />
        <asp:Button ID="btnLastPage" runat="server" Text="&gt;&gt;" ToolTip="Last Page of Results" OnClick="btnLastPage_Click" />
        <asp:Label ID="lblPageStatus" runat="server" />
        <asp:ImageButton ID="imgBtnExportToExcel" runat="server" AlternateText="Export Grid to Excel" ToolTip="Export Grid to Excel" ImageUrl="~/images/export-icon.gif" OnClick="imgBtnExportToExcel_Click" />
    </asp:Panel>
    <br />
    <asp:Panel ID="pnlRecordCount" runat="server" Visible="false">
        Record Total: <asp:Label ID="lblRecordCount" runat="server" ToolTip="Record Count in Search Results" />
    </asp:Panel>
</asp:Content>
