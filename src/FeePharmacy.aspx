<%@ Page Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true" Inherits="FeePharmacy" Title="MSSR: FeePharmacy" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" Runat="server">
    <asp:HiddenField ID="HiddenFieldCurrentPageNumber" runat="server" Visible="false" Value="0" />
    <asp:HiddenField ID="HiddenFieldPageCount" runat="server" Visible="false" Value="0" />
    <asp:HiddenField ID="HiddenFieldTotalRecords" runat="server" Visible="false" Value="0" />
    <asp:HiddenField ID="HiddenFieldSortExpression" runat="server" Visible="false" Value="" />
    <asp:HiddenField ID="HiddenFieldSortDirection" runat="server" Visible="false" Value="" />
    <asp:Button ID="lnkBtnToggleFilters" runat="server" Text="Hide" OnClick="lnkBtnToggleFilters_OnClick" />
    <asp:Panel ID="pnlFilterArea" runat="server">
        Patient Name: <asp:TextBox ID="txtPatientName" runat="server" />
        Patient ICN: <asp:TextBox ID="txtPatientICN" runat="server" />
        Prescription Filled Date (From): <asp:TextBox ID="calPrescriptionFilledDateFrom" runat="server" MaxLength="10" />
        (To): <asp:TextBox ID="calPrescriptionFilledDateTo" runat="server" MaxLength="10" />
        Drug Classification / Drug Name: <asp:TextBox ID="txtDrugClassification" runat="server" />
        <asp:Button ID="btnGo" runat="server" Text="View Results" OnClick="btnGo_Click" />
        <asp:Button ID="btnClear" runat="server" Text="Reset" OnClick="btnClear_Click" />
    </asp:Panel>
    <asp:GridView ID="grdMSPharmacy" runat="server" AllowSorting="true" AutoGenerateColumns="false"
        EmptyDataText="Currently, showing no data. Please select filters from above and click the 'View Results' button."
        OnSorting="grdMSPharmacy_Sorting" OnRowDataBound="grdMSPharmacy_RowDataBound" OnRowCreated="grdMSPharmacy_RowCreated">
        <Columns>
            <asp:TemplateField HeaderText="Name" SortExpression="PatientName">
                <ItemTemplate><a href="PatientDetails.aspx?patientIcn=<%# Eval("PatientICN") %>"><%# Eval("PatientName") %></a></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="PatientICN" HeaderText="PatientICN" SortExpression="PatientICN" />
            <asp:BoundField DataField="Sta3n" HeaderText="Facility" SortExpression="Sta3n" />
            <asp:BoundField DataField="Ethnicity" HeaderText="Ethnicity" SortExpression="Ethnicity" />
            <asp:BoundField DataField="Race" HeaderText="Race" SortExpression="Race" />
            <asp:BoundField DataField="DrugName" HeaderText="DrugName" SortExpression="DrugName" />
            <asp:BoundField DataField="Strength" HeaderText="Strength" SortExpression="Strength" />
            <asp:BoundField DataField="Quantity" HeaderText="Quantity" SortExpression="Quantity" />
            <asp:BoundField DataField="DrugClassCode" HeaderText="DrugClassCode" SortExpression="DrugClassCode" />
            <asp:BoundField DataField="DrugClassification" HeaderText="DrugClassification" SortExpression="DrugClassification" />
            <asp:BoundField DataField="AmountClaimed" HeaderText="AmountClaimed" SortExpression="AmountClaimed" />
            <asp:BoundField DataField="AmountPaid" HeaderText="AmountPaid" SortExpression="AmountPaid" />
            <asp:BoundField DataField="PrescriptionFilledDate" HeaderText="PrescriptionFilledDate" SortExpression="PrescriptionFilledDate" />
        </Columns>
    </asp:GridView>
    <asp:Panel ID="pnlPagingControls" runat="server">
        <asp:Button ID="btnFirstPage" runat="server" Text="<<" OnClick="btnFirstPage_Click" />
        <asp:Button ID="btnPrevPage" runat="server" Text="<" OnClick="btnPrevPage_Click" />
        <asp:Button ID="btnNextPage" runat="server" Text=">" OnClick="btnNextPage_Click" />
        <asp:Button ID="btnLastPage" runat="server" Text=">>" OnClick="btnLastPage_Click" />
        <asp:Label ID="lblPageStatus" runat="server" />
        Results per page:
        <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true">
            <asp:ListItem Text="10" Value="10" />
            <asp:ListItem Text="25" Value="25" />
            <asp:ListItem Text="50" Value="50" />
            <asp:ListItem Text="100" Value="100" />
            <asp:ListItem Text="500" Value="500" />
            <asp:ListItem Text="1000" Value="1000" />
        </asp:DropDownList>
        <asp:ImageButton ID="imgBtnExportToExcel" runat="server" AlternateText="Export Grid to Excel" ImageUrl="~/images/export-icon.gif" OnClick="imgBtnExportToExcel_Click" />
    </asp:Panel>
    <asp:Panel ID="pnlRecordCount" runat="server" Visible="false">
        Record Total: <asp:Label ID="lblRecordCount" runat="server" />
    </asp:Panel>
</asp:Content>
