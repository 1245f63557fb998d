<%@ Page Title="MSSR: Prosthetics" Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true" CodeBehind="Prosthetics.aspx.cs" Inherits="Prosthetics" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    
            <!-- Hidden Variables for Paging -->
            <asp:HiddenField ID="HiddenFieldCurrentPageNumber" runat="server" Value="0" Visible="false" />
            <asp:HiddenField ID="HiddenFieldPageCount" runat="server" Value="0" Visible="false" />
            <asp:HiddenField ID="HiddenFieldTotalRecords" runat="server" Value="0" Visible="false" />
            <asp:HiddenField ID="HiddenFieldSortExpression" runat="server" Value="" Visible="false" />
            <asp:HiddenField ID="HiddenFieldSortDirection" runat="server" Value="" Visible="false" />
            <div>
            <asp:Button ID="lnkBtnToggleFilters" runat="server" Text="Hide" ToolTip="Click to show/hide filters." TabIndex="101" OnClick="lnkBtnToggleFilters_OnClick" />
            </div>
            <asp:Panel ID="pnlFilterArea" runat="server" CssClass="filterPanel">
                <div class="excludeSaveWarnings">
                <table style="width: 100%; padding: 5px;">
                    <tr>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelForPatientName" runat="server" AssociatedControlID="txtPatientName" TabIndex="103" CssClass="FilterLabel">
                                Patient Name
                            </asp:Label>:
                            <br />
                            <asp:TextBox ID="txtPatientName" runat="server" ReadOnly="false" ToolTip="Patient Name" TabIndex="104" />
                        </td>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelForPatientICN" runat="server" AssociatedControlID="txtPatientICN" TabIndex="105" CssClass="FilterLabel">
                                Patient ICN
                            </asp:Label>:
                            <br />
                            <asp:TextBox ID="txtPatientICN" runat="server" ReadOnly="false" ToolTip="Patient ICN" TabIndex="106" />
                        </td>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelIssueDateFrom" runat="server" AssociatedControlID="calIssueDateFrom" TabIndex="108" CssClass="FilterLabel">
                                Issue Date (mm/dd/yyyy)
                            </asp:Label>:
                            <br/>
                            (From):&nbsp; 
                            <asp:TextBox ID="calIssueDateFrom" runat="server" size="10" MaxLength="10" TabIndex="109" ToolTip="Prosthetic Issue Date (From)" />
                            <asp:CompareValidator ID="validateDateFrom" runat="server" ControlToValidate="calIssueDateFrom" Type="Date" Operator="DataTypeCheck" ErrorMessage="Please enter a valid date" />
                            <br/>

                            (To):&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 
                            <asp:TextBox ID="calIssueDateTo" runat="server" size="10" MaxLength="10" TabIndex="110" ToolTip="Prosthetic Issue Date (To)" />
                            <asp:CompareValidator ID="validateDateTo" runat="server" ControlToValidate="calIssueDateTo" Type="Date" Operator="DataTypeCheck" ErrorMessage="Please enter a valid date" />
                            <br/>
                            <br/>
                        </td>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelForShortDesc" runat="server" AssociatedControlID="txtShortDesc" TabIndex="110" CssClass="FilterLabel">
                                Prosthetic Type (Short Desc)
                            </asp:Label>:
                            <br />
                            <asp:TextBox ID="txtShortDesc" runat="server" ToolTip="Prosthetics Type (Short Desc)" TabIndex="111" />
                        </td>
                    </tr>
                    <tr>
                        <td colspan="4">
                            <asp:Button ID="btnGo" runat="server" Height="25px" Text="View Results" Enabled="true" ToolTip="View Results" TabIndex="120" OnClick="btnGo_Click" />
                            <!--
                            <asp:Button ID="btnShowAll" runat="server" Height="25px" Text="Show All" Enabled="true" ToolTip="Show All Results" TabIndex="120" OnClick="btnShowAll_Click" />
                            -->
     
                            <asp:Button ID="btnClear" runat="server" Height="25px" Text="Reset" Enabled="true" ToolTip="Clear Filters" TabIndex="121" OnClick="btnClear_Click" />
                        </td>
                    </tr>
                </table>
                </div>
            </asp:Panel>
            <br />
            <!-- Prosthetic Grid -->
    
            <asp:GridView ID="grdMSProsthetics" runat="server" CellPadding="5" Width="99.5%"
                EmptyDataText="Currently, showing no data. Please select filters from above and click the 'View Results' button."
                AllowSorting="true" Height="2px" Font-Size="Smaller" BorderWidth="2px" BorderStyle="Solid" BorderColor="#CCCCCC"
                AutoGenerateColumns="false" ageSize="10" TabIndex="122"
                OnSorting="grdMSProsthetics_Sorting" OnRowDataBound="grdMSProsthetics_RowDataBound" OnRowCreated="grdMSProsthetics_RowCreated">
                <HeaderStyle CssClass="FrozenHeader" />
                <AlternatingRowStyle BackColor="#F4F4F4" />
                <Columns>
                    <asp:TemplateField HeaderText="PatientName" SortExpression="PatientName" AccessibleHeaderText="Patient Name">
                        <ItemTemplate>
                            <a href="PatientDetails.aspx?patientIcn=<%# Eval("PatientICN") %>" title="Click to see patient details">
                                <%# Eval("PatientName") %></a>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="PatientICN" HeaderText="PatientICN" SortExpression="PatientICN" AccessibleHeaderText="PatientICN" />
                    <asp:BoundField DataField="Sta3n" HeaderText="Facility" SortExpression="Sta3n" AccessibleHeaderText="Facility Name" />
                    <asp:BoundField DataField="Age" HeaderText="Age" SortExpression="Age" AccessibleHeaderText="Age" />
                    <asp:BoundField DataField="Gender" HeaderText="Gender" SortExpression="Gender" AccessibleHeaderText="Gender" />
                    <asp:BoundField DataField="Ethnicity" HeaderText="Ethnicity" SortExpression="Ethnicity" AccessibleHeaderText="Ethnicity" />
                    <asp:BoundField DataField="Race" HeaderText="Race" SortExpression="Race" AccessibleHeaderText="Race" />
                    <asp:BoundField DataField="HcpcNumber" HeaderText="HcpcNumber" SortExpression="HcpcNumber" AccessibleHeaderText="HcpcNumber" />
                    <asp:BoundField DataField="HcpcCode" HeaderText="HcpcCode" SortExpression="HcpcCode" AccessibleHeaderText="HcpcCode" />
                    <asp:BoundField DataField="IssueDate" HeaderText="IssueDate" SortExpression="IssueDate" AccessibleHeaderText="IssueDate" />
                    <asp:BoundField DataField="ProviderID" HeaderText="ProviderID" SortExpression="ProviderID" AccessibleHeaderText="ProviderID" />
                    <asp:BoundField DataField="Quantity" HeaderText="Quantity" SortExpression="Quantity" AccessibleHeaderText="Quantity" />
                    <asp:BoundField DataField="ShortDescription" HeaderText="ShortDescription" SortExpression="ShortDescription" AccessibleHeaderText="ShortDescription" />
                    <asp:BoundField DataField="Source" HeaderText="Source" SortExpression="Source" AccessibleHeaderText="Source" />
                    <asp:BoundField DataField="SourceOfProcurement" HeaderText="SourceOfProcurement" SortExpression="SourceOfProcurement" AccessibleHeaderText="SourceOfProcurement" />
                </Columns>
            </asp:GridView>
       
            <br />
            <asp:Panel ID="pnlPagingControls" runat="server">
                <div class="excludeSaveWarnings">
                    <table>
                        <tr>
                            <td style="vertical-align:middle;">
                                <asp:Button ID="btnFirstPage" runat="server" Text="<<" ToolTip="First Page of Results" TabIndex="1000" OnClick="btnFirstPage_Click" />
                                <asp:Button ID="btnPrevPage" runat="server" Text="<" ToolTip="Previous Page of Results" TabIndex="1001" OnClick="btnPrevPage_Click" />
                                <asp:Button ID="btnNextPage" runat="server" Text=">" ToolTip="Next Page of Results" TabIndex="1002" OnClick="btnNextPage_Click" />
                                <asp:Button ID="btnLastPage" runat="server" Text=">>" ToolTip="Last Page of Results" TabIndex="1003" OnClick="btnLastPage_Click" />
                                <asp:Label ID="lblPageStatus" runat="server" TabIndex="1004" />
                            </td>
                            <td style="vertical-align:middle;">
                                <asp:Label ID="LabelForResultsPerPage" runat="server" AssociatedControlID="ddlPageSize" TabIndex="1005">
                                    Results per page
                                </asp:Label>:
                                <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" TabIndex="1006">
                                    <asp:ListItem Text="10" Value="10" />
                                    <asp:ListItem Text="25" Value="25" />
                                    <asp:ListItem Text="50" Value="50" />
                                    <asp:ListItem Text="100" Value="100" />
                                    <asp:ListItem Text="500" Value="500" />
                                    <asp:ListItem Text="1000" Value="1000" />
                                </asp:DropDownList>
                            </td>
                            <td style="vertical-align:middle;">
                                <asp:ImageButton ID="imgBtnExportToExcel" runat="server" AlternateText="Export Grid to Excel" TabIndex="1007" ToolTip="Export Grid to Excel" ImageUrl="~/images/export-icon.gif" OnClick="imgBtnExportToExcel_Click" />
                            </td>
                        </tr>
                    </table>    
                </div>
            </asp:Panel>
            
            <br />
            <asp:Panel ID="pnlRecordCount" runat="server" Visible="false">
                <asp:Label ID="LabelForRecordCount" runat="server" AssociatedControlID="lblRecordCount" TabIndex="1008">
                    Record Total
                </asp:Label>:
                <asp:Label ID="lblRecordCount" runat="server" Text="lblRecordCount" TabIndex="1009" ToolTip="Record Count in Search Results" />
            </asp:Panel>
        
</asp:Content>
