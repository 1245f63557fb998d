<%@ Page title="MSSR: Lab" Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true"
    Inherits="Lab" CodeBehind="Lab.aspx.cs" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <link href="Reports.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" language="javascript">
        function popup(control, url, windowName) {
            try {
                control.href = url;
                control.target = "_newWindow";
                var Win = window.open(url, windowName, "fullscreen=yes,scrollbars=yes,width=600,height=600,resizable");

                return false;
            }
            catch (e) { }
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    
            <!-- Hidden Variables for Paging -->
            <asp:HiddenField ID="HiddenFieldCurrentPageNumber" runat="server" Value="0" Visible="false" />
            <asp:HiddenField ID="HiddenFieldPageCount" runat="server" Value="0" Visible="false" />
            <asp:HiddenField ID="HiddenFieldTotalRecords" runat="server" Value="0" Visible="false" />
            <asp:HiddenField ID="HiddenFieldSortExpression" runat="server" Value="" Visible="false" />
            <asp:HiddenField ID="HiddenFieldSortDirection" runat="server" Value="" Visible="false" />
            <div style="position: relative; float: right; width: 100px; margin-top: 10px; padding: 5px 2px 10px 5px;">
                
                <asp:Button ID="lnkBtnToggleFilters" runat="server" Text="Hide" OnClick="lnkBtnToggleFilters_OnClick"
                    ToolTip="Click to show/hide filters." TabIndex="101" /> 
            </div>
            <asp:Panel ID="pnlFilterArea" runat="server" CssClass="filterPanel">
                <div class="excludeSaveWarnings">
                <table style="width: 100%; padding: 5px;">
                    <tr>
                     
                        <td style="width: 25%;">
                            <asp:Label ID="LabelForPatientName" CssClass="FilterLabel" TabIndex="103" runat="server"
                                AssociatedControlID="txtPatientName">
                                Patient Name
                            </asp:Label>:
                            <br />
                            <asp:TextBox ID="txtPatientName" TabIndex="104" ReadOnly="true" runat="server" ToolTip="Patient Name" />
                        </td>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelForPatientICN" CssClass="FilterLabel" TabIndex="105" runat="server"
                                AssociatedControlID="txtPatientICN">
                                Patient ICN
                            </asp:Label>:
                            <br />
                            <asp:TextBox ID="txtPatientICN" TabIndex="106" ReadOnly="true" runat="server" ToolTip="Patient ICN" />
                        </td>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelLabTestDateFrom" CssClass="FilterLabel" TabIndex="108" runat="server"
                                AssociatedControlID="calLabTestDateFrom">
                                Lab Test Date (mm/dd/yyyy)
                            </asp:Label>:
                            <br/>
                            (From):&nbsp; 
                            <asp:TextBox ID="calLabTestDateFrom" size="10" MaxLength="10"
                                TabIndex="109" ToolTip="Lab LabTest Date (From)" runat="server" />                            
                            <asp:CompareValidator runat="server" ID="validateDateFrom" ControlToValidate="calLabTestDateFrom"
                                Type="Date" Operator="DataTypeCheck" ErrorMessage="Please enter a valid date" />
                            <br/>

                            (To):&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 
                            <asp:TextBox ID="calLabTestDateTo" size="10" MaxLength="10" TabIndex="109"
                                ToolTip="Lab LabTest Date (To)" runat="server" />                             
                             <asp:CompareValidator runat="server" ID="validateDateTo" ControlToValidate="calLabTestDateTo"
                                Type="Date" Operator="DataTypeCheck" ErrorMessage="Please enter a valid date" />
                            <br/>
                        </td>
                        <td style="width: 25%;">
                            <asp:Label ID="LabelForLabChemTestName" CssClass="FilterLabel" TabIndex="110" runat="server"
                                AssociatedControlID="txtLabChemTestName">
                                 Lab Chem Test Name
                            </asp:Label>:
                            <br />
                            <asp:TextBox ID="txtLabChemTestName" TabIndex="111" ToolTip=" Lab Chem Test Name" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        
                        <td colspan="4" align="right">
                            <asp:Button ID="btnGo" runat="server" OnClick="btnGo_Click" Height="25" Text="View Results" Enabled="true"
                                ToolTip="View Results" TabIndex="120" />
                            <asp:Button ID="btnClear" runat="server" OnClick="btnClear_Click" Height="25" Text="Reset" Enabled="true"
                                ToolTip="Clear Filters" TabIndex="121" />
                        </td>
                    </tr>
                </table>
                </div>
            </asp:Panel>
            <br />
            <!-- Lab Grid -->
            <asp:GridView ID="grdMSLab" runat="server" CellPadding="5" Width="99.5%"
                AllowSorting="true" Height="2px" Font-Size="Smaller" EmptyDataText="Currently, showing no data. Please select filters from above and click the 'View Results' button." AutoGenerateColumns="false"
                BorderColor="#CCCCCC" BorderStyle="Solid" BorderWidth="2px" ageSize="10"
                OnRowDataBound="grdMSLab_RowDataBound" OnSorting="grdMSLab_Sorting" OnRowCreated="grdMSLab_RowCreated" TabIndex="122" >
                <HeaderStyle CssClass="FrozenHeader" />
                <AlternatingRowStyle BackColor="#F4F4F4" />
                <Columns>
                    <asp:TemplateField HeaderText="Name" SortExpression="PatientName" AccessibleHeaderText="Patient Name">
                        <ItemTemplate>
                            <a href="PatientDetails.aspx?patientIcn=<%# HttpUtility.UrlEncode(Convert.ToString(Eval("PatientICN"))) %>" title="Click to see patient details">
                                <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("PatientName"))) %></a>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField HeaderText="PatientICN" DataField="PatientICN" SortExpression="PatientICN" AccessibleHeaderText="PatientICN" />

                    <asp:BoundField HeaderText="Facility" DataField="Sta3n" SortExpression="Sta3n" AccessibleHeaderText="Facility Name" />
                    <asp:BoundField HeaderText="Ethnicity" DataField="Ethnicity" SortExpression="Ethnicity" AccessibleHeaderText="Ethnicity" />
                    <asp:BoundField HeaderText="Race" DataField="Race" SortExpression="Race" AccessibleHeaderText="Race" />
                    <asp:BoundField HeaderText="LabChemTestName" DataField="LabChemTestName" SortExpression="LabChemTestName" AccessibleHeaderText="LabChemTestName" />
                    <asp:BoundField HeaderText="LabTestType" DataField="LabTestType" SortExpression="LabTestType" AccessibleHeaderText="LabTestType" />
                    <asp:BoundField HeaderText="LabChemSpecimenDateTime" DataField="LabChemSpecimenDateTime" SortExpression="LabChemSpecimenDateTime" AccessibleHeaderText="LabChemSpecimenDateTime" />
                    <asp:BoundField HeaderText="LabChemResultValue" DataField="LabChemResultValue" SortExpression="LabChemResultValue" AccessibleHeaderText="LabChemResultValue" />
                    <asp:BoundField HeaderText="LOINC" DataField="LOINC" SortExpression="LOINC" AccessibleHeaderText="LOINC" />
                    <asp:BoundField HeaderText="Abnormal" DataField="Abnormal" SortExpression="Abnormal" AccessibleHeaderText="Abnormal" />
                    <asp:BoundField HeaderText="RefHigh" DataField="RefHigh" SortExpression="RefHigh" AccessibleHeaderText="RefHigh" />
                    <asp:BoundField HeaderText="RefLow" DataField="RefLow" SortExpression="RefLow" AccessibleHeaderText="RefLow" />

                </Columns>
            </asp:GridView>
            <br />
            <asp:Panel ID="pnlPagingControls" runat="server">
                <div class="excludeSaveWarnings">
                    <table>
                        <tr>
                            <td style="vertical-align:middle;">
                                <asp:Button ID="btnFirstPage" TabIndex="1000" OnClick="btnFirstPage_Click"
                                    runat="server" Text="<<" ToolTip="First Page of Results" />
                                <asp:Button ID="btnPrevPage" TabIndex="1001" OnClick="btnPrevPage_Click"
                                    runat="server" Text="<" ToolTip="Previous Page of Results" />
                                <asp:Button ID="btnNextPage" TabIndex="1002" OnClick="btnNextPage_Click"
                                    runat="server" Text=">" ToolTip="Next Page of Results" />
                                <asp:Button ID="btnLastPage" TabIndex="1003" OnClick="btnLastPage_Click"
                                    runat="server" Text=">>" ToolTip="Last Page of Results" />
                                <asp:Label ID="lblPageStatus" runat="server" TabIndex="1004" />
                                <asp:Label ID="LabelForResultsPerPage" TabIndex="1005" runat="server" AssociatedControlID="ddlPageSize">
                                    Results per page
                                </asp:Label>:
                                <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="True" TabIndex="1006" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                                    <asp:ListItem Text="10" Value="10" />
                                    <asp:ListItem Text="25" Value="25" />
                                    <asp:ListItem Text="50" Value="50" />
                                    <asp:ListItem Text="100" Value="100" />
                                    <asp:ListItem Text="500" Value="500" />
                                    <asp:ListItem Text="1000" Value="1000" />
                                </asp:DropDownList>
                                <asp:ImageButton ID="imgBtnExportToExcel" TabIndex="1007" OnClick="imgBtnExportToExcel_Click"
                                     runat="server" AlternateText="Export Grid to Excel" ToolTip="Export Grid to Excel" ImageUrl="~/images/export-icon.gif" />
                            </td>
                        </tr>
                    </table>    
                </div>
            </asp:Panel>
            
            <br />
            <asp:Panel ID="pnlRecordCount" runat="server" Visible="false">
                <asp:Label ID="LabelForRecordCount" TabIndex="1008" runat="server"
                    AssociatedControlID="lblRecordCount">
                    Record Total
                </asp:Label>:
                <asp:Label ID="lblRecordCount" TabIndex="1009" ToolTip="Record Count in Search Results"
                    runat="server" Text="lblRecordCount" />
            </asp:Panel>
        
</asp:Content>
