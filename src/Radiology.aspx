<%@ Page Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true" Inherits="Radiology" Title="MSSR: Radiology" CodeBehind="Radiology.aspx.cs"%>
<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="server" />
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" Runat="server">
    
            <!-- Hidden Variables for Paging -->
            <asp:HiddenField id="HiddenFieldCurrentPageNumber" runat="server" Visible="false" Value="0" />
            <asp:HiddenField id="HiddenFieldPageCount" runat="server" Visible="false" Value="0" />
            <asp:HiddenField id="HiddenFieldTotalRecords" runat="server" Visible="false" Value="0" />
            <asp:HiddenField id="HiddenFieldSortExpression" runat="server" Visible="false" Value="" />
            <asp:HiddenField id="HiddenFieldSortDirection" runat="server" Visible="false" Value="" />
            <br />
            <asp:Button ID="lnkBtnToggleFilters" Text="Hide" ToolTip="Click to show/hide filters." TabIndex="101"
                OnClick="lnkBtnToggleFilters_OnClick" Runat="server" />
            </div>
            <asp:Panel ID="pnlFilterArea" runat="server" CssClass="filterPanel">
                <div class="excludeSaveWarnings">
                <table style="width: 100%; padding: 5px;">
                    <tr>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelForPatientName" AssociatedControlID="txtPatientName" TabIndex="103" CssClass="FilterLabel" Runat="server">
                                Patient Name
                            </asp:Label>:
                            <br />
                            <asp:TextBox ID="txtPatientName" ReadOnly="false" ToolTip="Patient Name" TabIndex="104" runat="server" />
                        </td>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelForPatientICN" AssociatedControlID="txtPatientICN" TabIndex="105" CssClass="FilterLabel" Runat="server">
                                Patient ICN
                            </asp:Label>:
                            <br />
                            <asp:TextBox ID="txtPatientICN" ReadOnly="false" ToolTip="Patient ICN" TabIndex="106" runat="server" />
                        </td>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelExamDateFrom" AssociatedControlID="calExamDateFrom" TabIndex="108" CssClass="FilterLabel" Runat="server">
                                Issue Date (mm/dd/yyyy)
                            </asp:Label>:
                            <br/>
                            (From):&nbsp; <asp:TextBox ID="calExamDateFrom" size=10 MaxLength="10" TabIndex="109" ToolTip="Radiology Issue Date (From)" runat="server" />                                                            
                            <asp:CompareValidator id="validateDateFrom" ControlToValidate="calExamDateFrom" Type="Date" Operator="DataTypeCheck" 
                            ErrorMessage="Please enter a valid date" Runat="server" />
                            <br/>

                            (To):&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; <asp:TextBox ID="calExamDateTo" size=10 MaxLength="10" TabIndex="109" ToolTip="Radiology Issue Date (To)" runat="server" />                                                             
                            <asp:CompareValidator id="validateDateTo" ControlToValidate="calExamDateTo" Type="Date" Operator="DataTypeCheck" 
                            ErrorMessage="Please enter a valid date" Runat="server" />
                            <br/>
                        </td>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelForTypeOfImaging" AssociatedControlID="txtTypeOfImaging" TabIndex="110" CssClass="FilterLabel" Runat="server">
                                Type Of Imaging / Procedure Name
                            </asp:Label>:
                            <br />
                            <asp:TextBox ID="txtTypeOfImaging" ToolTip="Type Of Imaging" TabIndex="111" runat="server" />
                        </td>
                    </tr>
                </table>
                <p />
                    <asp:Button ID="btnGo" runat="server" Height="25px" OnClick="btnGo_Click" Text="View Results"
                        Enabled="true" ToolTip="View Results" TabIndex="120"></asp:Button>
                            <asp:Button ID="btnShowAll" runat="server" Height="25px" OnClick="btnShowAll_Click" Text="Show All"
                        Enabled="true" ToolTip="Show All Results" TabIndex="120"></asp:Button>
                            <asp:Button ID="btnClear" runat="server" Height="25px" OnClick="btnClear_Click" Text="Reset"
                        Enabled="true" ToolTip="Clear Filters" TabIndex="121"></asp:Button>
                        </td>
                    </tr>
                </table>
                </div>
            </asp:Panel>
            <br />
            <!-- Radiology Grid -->
            <asp:GridView ID="grdMSRadiology" runat="server" CellPadding="5" OnRowDataBound="grdMSRadiology_RowDataBound"
            Width="99.5%" EmptyDataText="Currently, showing no data. Please select filters from above and click the 'View Results' button."
            AllowSorting="True" OnSorting="grdMSRadiology_Sorting" OnRowCreated="grdMSRadiology_RowCreated" Height="2px"
            Font-Size="Smaller" BorderWidth="2px" BorderStyle="Solid" BorderColor="#CCCCCC" AutoGenerateColumns="False"
            ageSize="10" TabIndex="122">
                <Columns>
                    <asp:TemplateField HeaderText="PatientName" SortExpression="PatientName" AccessibleHeaderText="Patient Name">
                        <ItemTemplate>
                            <a href="PatientDetails.aspx?patientIcn=<%# Convert.ToString(Eval("PatientICN")) %>" title="Click to see patient details">
                                <%# Convert.ToString(Eval("PatientName")) %></a>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="PatientICN" HeaderText="PatientICN" SortExpression="PatientICN" AccessibleHeaderText="PatientICN"></asp:BoundField>
                    <asp:BoundField DataField="Sta3n" HeaderText="Facility" SortExpression="Sta3n" AccessibleHeaderText="Facility Name"></asp:BoundField>
                    <asp:BoundField DataField="Age" HeaderText="Age" SortExpression="Age" AccessibleHeaderText="Age"></asp:BoundField>
                    <asp:BoundField DataField="Gender" HeaderText="Gender" SortExpression="Gender" AccessibleHeaderText="Gender"></asp:BoundField>
                    <asp:BoundField DataField="Ethnicity" HeaderText="Ethnicity" SortExpression="Ethnicity" AccessibleHeaderText="Ethnicity"></asp:BoundField>
                    <asp:BoundField DataField="Race" HeaderText="Race" SortExpression="Race" AccessibleHeaderText="Race"></asp:BoundField>
                    <asp:BoundField DataField="ProcedureName" HeaderText="ProcedureName" SortExpression="ProcedureName" AccessibleHeaderText="ProcedureName"></asp:BoundField>
                    <asp:BoundField DataField="ExamDate" HeaderText="ExamDate" SortExpression="ExamDate" AccessibleHeaderText="ExamDate"></asp:BoundField>
                    <asp:BoundField DataField="InOut" HeaderText="InOut" SortExpression="InOut" AccessibleHeaderText="InOut"></asp:BoundField>
                    <asp:BoundField DataField="ImpressionText" HeaderText="ImpressionText" SortExpression="ImpressionText" AccessibleHeaderText="ImpressionText"></asp:BoundField>
                    <asp:BoundField DataField="CPT" HeaderText="Source" SortExpression="CPT" AccessibleHeaderText="CPT"></asp:BoundField>
                    <asp:BoundField DataField="TypeOfImaging" HeaderText="TypeOfImaging" SortExpression="TypeOfImaging" AccessibleHeaderText="TypeOfImaging"></asp:BoundField>
                    <asp:BoundField DataField="RequestingPhysician" HeaderText="RequestingPhysician" SortExpression="RequestingPhysician" AccessibleHeaderText="RequestingPhysician"></asp:BoundField>
                    <asp:BoundField DataField="VerifyingPhysician" HeaderText="VerifyingPhysician" SortExpression="VerifyingPhysician" AccessibleHeaderText="VerifyingPhysician"> </asp:BoundField>
                </Columns>

                <HeaderStyle CssClass="FrozenHeader" />
                <AlternatingRowStyle BackColor="#F4F4F4" />
            </asp:GridView>
            <br />
            <asp:Panel ID="pnlPagingControls" runat="server">
                <div class="excludeSaveWarnings">
                    <table>
                        <tr>
                            <td style="vertical-align:middle;">
                                <asp:Button ID="btnFirstPage" runat="server" OnClick="btnFirstPage_Click" Text="<<" ToolTip="First Page of Results" TabIndex="1000" />
                                <asp:Button ID="btnPrevPage" runat="server" OnClick="btnPrevPage_Click" Text="<" ToolTip="Previous Page of Results" TabIndex="1001" />
                                <asp:Button ID="btnNextPage" runat="server" OnClick="btnNextPage_Click" Text=">" ToolTip="Next Page of Results" TabIndex="1002" />
                                <asp:Button ID="btnLastPage" runat="server" OnClick="btnLastPage_Click" Text=">>" ToolTip="Last Page of Results" TabIndex="1003" />
                                <asp:Label ID="lblPageStatus" runat="server" TabIndex="1004"></asp:Label>
                                <asp:Label ID="LabelForResultsPerPage" AssociatedControlID="ddlPageSize" TabIndex="1005" Runat="server">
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
                                <asp:ImageButton ID="imgBtnExportToExcel" runat="server" AlternateText="Export Grid to Excel" TabIndex="1007" ToolTip="Export Grid to Excel" ImageUrl="~/images/export-icon.gif" OnClick="imgBtnExportToExcel_Click" />
                            </td>
                        </tr>
                    </table>    
                </div>
            </asp:Panel>
            
            <br />
            <asp:Panel ID="pnlRecordCount" runat="server" Visible="false">
                <asp:Label ID="LabelForRecordCount" AssociatedControlID="lblRecordCount" TabIndex="1008" Runat="server">
                    Record Total
                </asp:Label>:
                <asp:Label ID="lblRecordCount" runat="server" Text="lblRecordCount" TabIndex="1009" ToolTip="Record Count in Search Results"></asp:Label>
            </asp:Panel>
        
</asp:Content>
