<%@ Page Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master"
    AutoEventWireup="true" CodeBehind="MSSR_Instruments_ProgressNoteSetup.aspx.cs" Inherits="MSSR_Instruments_ProgressNoteSetup"
    Title="MSSR: Progress Note Setup" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script language="javascript" type="text/javascript">
        var xPos, yPos;
    </script>
</asp:Content>
<asp:Content ID="Content2" runat="server" ContentPlaceHolderID="ContentPlaceHolder">

    <script type="text/javascript">
        $(function() {

            if ($('#<%=LocationIdField.ClientID %>').val() == '0') {
                $('#<%=RadioButtonListEncounterType.ClientID %> input[value = 2]').closest('tr').hide();
               
            }

            if ($('#<%=RadioButtonListEncounterType.ClientID %> input:checked').length > 0)

                $('#<%=ButtonContinue.ClientID %>').show();
            else

                $('#<%=ButtonContinue.ClientID %>').hide();

            $('#<%=RadioButtonListEncounterType.ClientID %>').click(function(e) {
                $('#<%=ButtonContinue.ClientID %>').hide();

            });

        });
        
    
    </script>

    <asp:ValidationSummary ID="ValidationSummaryInstruments" runat="server" EnableViewState="false"
        HeaderText="The page has the following data errors:" DisplayMode="BulletList"
        ShowSummary="false" ShowMessageBox="true" />
    <asp:HiddenField ID="LocationIdField" runat="server" Value="0" />
    <div class="excludeSaveWarnings">
        <asp:Panel ID="PanelObjectContent" runat="server">
            <div class="breadcrumbInstrument">
                <asp:Label ID="LabelBreadCrumb" runat="server" Text="MS Assessment Tool > Progress Note Setup"></asp:Label>
            </div>
            <br />
            <table cellpadding="3" cellspacing="3" border="0" style="width:800px;">
                <tr>
                    <td>
                        <asp:Panel ID="PanelPatientSelectInstrument" runat="server" Width="100%" GroupingText="Patient&nbsp;&nbsp;">
                            <br />
                            &nbsp;&nbsp;<asp:Label ID="LabelPatient" runat="server" SkinID="DataLabel"></asp:Label>
                            <br />
                            <br />
                        </asp:Panel>
                    </td>
                </tr>
                <tr id="tableRowInstrumentTypeLabel" runat="server">
                    <td>
                        <asp:Label ID="LabelforLabelInstrumentType" runat="server" SkinID="DataLabel" AssociatedControlID="LabelInstrumentType">Instrument Type:</asp:Label>
                        <br />
                        <asp:Label ID="LabelInstrumentType" runat="server" SkinID="DataLabel"></asp:Label>
                    </td>
                </tr>
                <tr id="tableRowInstrumentTypeDropDown" runat="server">
                    <td>
                        <table id="Table1" runat="server" width="100%">
                            <tr>
                                <td>
                                    <asp:Label ID="LabelforDropDownListNoteTitleId" runat="server" AssociatedControlID="DropDownListNoteTitleId">
                                Select Note Title *: 
                                    </asp:Label>
                                </td>
                                <td>
                                    &nbsp;
                                </td>
                                <td>
                                    <asp:Label ID="lblStartsWith" runat="server" AssociatedControlID="txtNoteSearchFilter">
                                Starts With: 
                                    </asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:DropDownList ID="DropDownListNoteTitleId" runat="server"
                                        CssClass="tbiReferralDropDownListWidth" Width="600px" AutoPostBack="true" DataTextField="Value"
                                        DataValueField="Key" AppendDataBoundItems="True" 
                                        onselectedindexchanged="DropDownListNoteTitleId_SelectedIndexChanged">
                                        <asp:ListItem Value="0">-- Select a Value --</asp:ListItem>
                                    </asp:DropDownList>
                                </td> 
                                <td>
                                    &nbsp;
                                </td>
                                <td>
                                    <asp:TextBox ID="txtNoteSearchFilter" runat="server" Width="200px" AutoPostBack="true"
                                        ontextchanged="Filter_NoteSearch"></asp:TextBox>
                                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorDropDownListNoteTitleId" runat="server"
                                        ControlToValidate="DropDownListNoteTitleId" Display="Static" EnableClientScript="true"
                                        ErrorMessage="Note Title is required." SetFocusOnError="true" InitialValue="0"></asp:RequiredFieldValidator>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="3">
                                    <asp:Label ID="LabelforDropDownListConsult" runat="server" AssociatedControlID="DropDownListConsult"
                                        Visible="false"></asp:Label>
                                    <br />
                                    <asp:DropDownList ID="DropDownListConsult" runat="server" CssClass="tbiReferralDropDownListWidth"
                                        Width="600px" AutoPostBack="false" DataTextField="Value" DataValueField="Key"
                                        Visible="false" AppendDataBoundItems="True">
                                        <asp:ListItem Value="0">-- Select a Value --</asp:ListItem>
                                    </asp:DropDownList>
                                    &nbsp;&nbsp;
                                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorDropDownListConsult" runat="server"
                                        ControlToValidate="DropDownListConsult" Display="Static" EnableClientScript="true"
                                        ErrorMessage="Link to Consult is required." SetFocusOnError="true" InitialValue="0"></asp:RequiredFieldValidator>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Panel ID="PanelLinkVisit" runat="server" Width="300px" GroupingText="Link to Encounter Type&nbsp;&nbsp;">
                            <asp:RadioButtonList ID="RadioButtonListEncounterType" AutoPostBack="true" runat="server"
                                OnSelectedIndexChanged="RadioButtonListEncounterType_SelectedIndexChanged">
                                <asp:ListItem Selected="True" Value="0">Scheduled Clinic Appointment</asp:ListItem>
                                <asp:ListItem Value="1">Hospital Admission</asp:ListItem>
                                <asp:ListItem Value="2">Current Stay</asp:ListItem>
                                <asp:ListItem Value="3">Unscheduled or New Visit</asp:ListItem>
                            </asp:RadioButtonList>
                        </asp:Panel>
                        <asp:RequiredFieldValidator ID="RequiredFieldValidatorTextBoxUsername" runat="server" ControlToValidate="RadioButtonListEncounterType"
                            ErrorMessage="Link to Encounter Type is required" SetFocusOnError="True"></asp:RequiredFieldValidator>
                    </td>
                </tr>
                <tr id="TableRowClinicAppointment" runat="server">
                    <td>
                        <asp:Label ID="LabelforDropDownListScheduledClinicAppointment" runat="server" AssociatedControlID="DropDownListScheduledClinicAppointment">
                            Select the Scheduled Clinic Appointment:
                        </asp:Label>
                        <br />
                        <asp:DropDownList ID="DropDownListScheduledClinicAppointment" runat="server" CssClass="tbiReferralDropDownListWidth"
                            Width="500px" AutoPostBack="False" DataTextField="Value" DataValueField="Key"
                            AppendDataBoundItems="True">
                            <asp:ListItem Value="0">-- Select a Value --</asp:ListItem>
                        </asp:DropDownList>
                        &nbsp;&nbsp;
                        <asp:RequiredFieldValidator ID="RequiredFieldValidatorDropDownListScheduledClinicAppointment"
                            runat="server" ControlToValidate="DropDownListScheduledClinicAppointment" Display="Static"
                            EnableClientScript="true" ErrorMessage="Scheduled Clinic Appointment is required."
                            SetFocusOnError="true" InitialValue="0"></asp:RequiredFieldValidator>
                        <br />
                        <asp:Panel ID="PanelAppointmentFilter" runat="server" Width="100%" GroupingText="Modify Appointment Filter&nbsp;&nbsp;">
                            <asp:Label ID="Label1" SkinID="DataLabel" runat="server">
                                <span style="color:Red;">*</span> Indicates required fields</asp:Label>
                            <br />
                            <br />
                            <table>
                                <tr>
                                    <td>
                                        <asp:Label ID="LabelForTextBoxAppointmentSearchDateStart" runat="server" AssociatedControlID="TextBoxAppointmentSearchDateStart"
                                            SkinID="DataLabel">
                                             Start (mm/dd/yyyy):
                                        </asp:Label>
                                    </td>
                                    <td>
                                        <asp:Label ID="LabelforTextBoxAppointmentSearchDateEnd" runat="server" AssociatedControlID="TextBoxAppointmentSearchDateEnd"
                                            SkinID="DataLabel">
                                             End (mm/dd/yyyy):
                                        </asp:Label>
                                        <span style="color:Red;">*</span>
                                    </td>
                                    <td>
                                    </td>
                                </tr>
                                <tr valign="top">
                                    <td>
                                        <asp:TextBox ID="TextBoxAppointmentSearchDateStart" runat="server"></asp:TextBox>
                                        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                        <br />
                                        <asp:CompareValidator ID="AppointmentDateStartValidator" 
                                            runat="server" EnableClientScript="true" SetFocusOnError="true" 
                                            ControlToValidate="TextBoxAppointmentSearchDateStart" ValidationGroup="OnSave" Type="Date" 
                                            Operator="DataTypeCheck" ErrorMessage="Start date must be a valid date" 
                                            Display="Static" />
                                    </td>
                                    <td>
                                        <asp:TextBox ID="TextBoxAppointmentSearchDateEnd" runat="server"></asp:TextBox>
                                        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                        <br />
                                        <asp:CompareValidator ID="AppointmentDateEndValidator" 
                                            runat="server" EnableClientScript="true" SetFocusOnError="true" 
                                            ControlToValidate="TextBoxAppointmentSearchDateEnd" ValidationGroup="OnSave" Type="Date" 
                                            Operator="DataTypeCheck" ErrorMessage="End date must be a valid date" 
                                            Display="Static" />
                                    </td>
                                    <td>
                                        <asp:Button ID="ButtonFilterAppointments" runat="server" UseSubmitBehavior="True"
                                            Width="130px" Text="Get Appointments" ToolTip="Filter Appointments" CausesValidation="true" 
                                            Style="cursor: hand" OnClick="ButtonFilterAppointments_Click" ValidationGroup="OnSave" />
                                        &nbsp;&nbsp;&nbsp;&nbsp;
                                        <asp:CompareValidator ID="AppointmentDateCompareValidator" 
                                            runat="server" EnableClientScript="true" SetFocusOnError="true" 
                                            ControlToValidate="TextBoxAppointmentSearchDateEnd" ControlToCompare="TextBoxAppointmentSearchDateStart" ValidationGroup="OnSave" Type="Date" 
                                            Operator="GreaterThan" ErrorMessage="End date must be greater than start date" 
                                            Display="Dynamic" />
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                    </td>
                </tr>
                <tr id="TableRowHospitalAdmission" runat="server">
                    <td>
                        <asp:Label ID="LabelforDropDownListHospitalAdmission" runat="server" AssociatedControlID="DropDownListHospitalAdmission">
                            Select the Hospital Admission:
                        </asp:Label>
                        <br />
                        <asp:DropDownList ID="DropDownListHospitalAdmission" runat="server" CssClass="tbiReferralDropDownListWidth"
                            Width="500px" AutoPostBack="False" DataTextField="Value" DataValueField="Key"
                            AppendDataBoundItems="True">
                            <asp:ListItem Value="0">-- Select a Value --</asp:ListItem>
                        </asp:DropDownList>
                        &nbsp;&nbsp;
                        <asp:RequiredFieldValidator ID="RequiredFieldValidatorDropDownListHospitalAdmission"
                            runat="server" ControlToValidate="DropDownListHospitalAdmission" Display="Static"
                            EnableClientScript="true" ErrorMessage="Hospital Admission is required." 
                            SetFocusOnError="true" InitialValue="0"></asp:RequiredFieldValidator>
                        <br />
                        <asp:Label ID="LabelHospitalAdmissionNote" runat="server">
                                Note: If the facility for the admission is not present in the drop down,
                                 please verify if the patient is assigned to a ward.
                               All admissions belonging to a hospital that the patient is assigned to will be listed. Current
                               admissions may be at a remote hospital site.
                        </asp:Label>
                    </td>
                </tr>
                <tr id="TableRowUnscheduledNewVisitLocation" runat="server">
                    <td>
                        <asp:Label ID="LabelforDropDownListUnscheduleNewVisitLocation" runat="server" AssociatedControlID="DropDownListUnscheduleNewVisitLocation">
                            Location:
                        </asp:Label>
                        <br />
                        <asp:CheckBox ID="CheckBoxUnscheduledNewVisitHistorical" 
                            runat="server" Text="Historical" />
                        &nbsp;&nbsp;
                        <asp:DropDownList ID="DropDownListUnscheduleNewVisitLocation" runat="server" CssClass="tbiReferralDropDownListWidth"
                            Width="500px" AutoPostBack="False" DataTextField="Value" DataValueField="Key"
                            AppendDataBoundItems="True">
                            <asp:ListItem Value="0">-- Select a Value --</asp:ListItem>
                        </asp:DropDownList>
                        &nbsp;&nbsp;
                        <asp:RequiredFieldValidator ID="RequiredFieldValidatorDropDownListUnscheduleNewVisitLocation"
                            runat="server" ControlToValidate="DropDownListUnscheduleNewVisitLocation" Display="Static"
                            EnableClientScript="true" ErrorMessage="Location is required." 
                            SetFocusOnError="true" InitialValue="0"></asp:RequiredFieldValidator>
                        <br />
                        <asp:Panel ID="PanelNewVisitNote" runat="server" Width="100%" GroupingText="Location&nbsp;&nbsp;">
                            <asp:Label ID="Label2" SkinID="DataLabel" runat="server">
                                <span style="color:Red;">*</span> Indicates required fields</asp:Label>
                            <br />
                                 If you do not see the location you need enter a search string and click the 'Get Locations' button.
                               If there are many locations, you may need to filter your results with the search string.
                            <br />
                            &nbsp;&nbsp;
                            <br />
                            <asp:Label ID="LabelforTextBoxLocationSearchString" runat="server" AssociatedControlID="TextBoxLocationSearchString"
                                SkinID="DataLabel">
                                             Location Search String:
                                        </asp:Label>
                            <table>
                                <tr>
                                    <td>
                                        <asp:TextBox ID="TextBoxLocationSearchString" runat="server"></asp:TextBox>
                                        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                        <br />
                                    </td>
                                    <td>
                                        <asp:Button ID="ButtonGetLocations" runat="server" UseSubmitBehavior="True"
                                            Width="130px" Text="Get Locations" ToolTip="Get Locations" CausesValidation="true" 
                                            Style="cursor: hand" OnClick="ButtonGetLocations_Click" 
                                            ValidationGroup="OnSave" />
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                    </td>
                </tr>
                <tr id="TableRowCosigner" runat="server">
                    <td>
                        <asp:Label ID="CosignerListLabel" runat="server" AssociatedControlID="DropDownListCosigner">
                            Cosigner:
                        </asp:Label>
                        &nbsp;&nbsp;
                        <asp:DropDownList ID="DropDownListCosigner" runat="server" CssClass="tbiReferralDropDownListWidth" 
                            Width="500px" AutoPostBack="False" DataTextField="Value" DataValueField="Key"
                            AppendDataBoundItems="True">
                            <asp:ListItem Value="0">-- Select a Value --</asp:ListItem>
                        </asp:DropDownList>
                        &nbsp;&nbsp;
                        <asp:RequiredFieldValidator ID="RequiredFieldValidator_DropDownListCosigner" runat="server" 
                            ControlToValidate="DropDownListCosigner" Display="Static" 
                            EnableClientScript="true" ErrorMessage="Cosigner is required." 
                            SetFocusOnError="true" InitialValue="0"></asp:RequiredFieldValidator>
                        <br />
                        <asp:Panel ID="PanelCosigner" runat="server" Width="80%" 
                            GroupingText="Cosigner&nbsp;&nbsp;">
                            <asp:Label ID="Label3" SkinID="DataLabel" runat="server">
                                <span style="color:Red;">*</span> Indicates required fields</asp:Label>
                            <br />
                                 If you do not see the cosigner in the drop down enter a search string and click the 'Get CPRS Users' button.
                               If there are many CPRS users, you may need to filter your results with the search string.
                            <br />
                            &nbsp;&nbsp;
                            <br />
                            <asp:Label ID="CosignerSearchLabel" SkinID="DataLabel" 
                                runat="server" AssociatedControlID="TextBoxCosignerSearch">
                                             Cosigner Name Search:
                                        </asp:Label>
                            <table>
                                <tr>
                                    <td>
                                        <asp:TextBox ID="TextBoxCosignerSearch" runat="server"></asp:TextBox>
                                        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                        <br />
                                    </td>
                                    <td>
                                        <asp:Button ID="ButtonGetCPRSUsers" runat="server" UseSubmitBehavior="True"
                                            Width="130px" Text="Get CPRS Users" ToolTip="Get CPRS Users" 
                                            CausesValidation="true" 
                                            Style="cursor: hand" onclick="ButtonGetCPRSUsers_Click" 
                                            ValidationGroup="OnSave" />
                                </td>
                                <tr>
                                </tr>
                            </table>
                        </asp:Panel>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Button ID="ButtonContinue" runat="server" UseSubmitBehavior="True" Width="130px"
                            Text="Continue" ToolTip="Continue" CausesValidation="true" Style="cursor: hand" onclick="ButtonContinue_Click" />
                    </td>
                </tr>
            </table>
        </asp:Panel>
        <asp:Panel ID="ErrorPanel" runat="server" Visible="false">
            <center>
                <br />
                <br />
                <br />
                <h2 style="font-size: large; color: Red">
                    <asp:Literal ID="MDWSCallError" runat="server"></asp:Literal>
                </h2>
            </center>
        </asp:Panel>
    </div>
</asp:Content>
