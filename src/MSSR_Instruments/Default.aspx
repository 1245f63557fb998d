<%@ Page Title="MSSR Instruments" Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="MSSR_Instruments_Default" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <asp:ValidationSummary ID="ValidationSummaryPatientInstruments" runat="server" ValidationGroup="OnSave"
        HeaderText="The page has the following data errors:" DisplayMode="BulletList" ShowSummary="false"
        ShowMessageBox="true" />
    <asp:Panel ID="PanelPatientConfirm" runat="server">
        <div class="breadcrumbInstrument">
            <asp:Label ID="LabelBreadCrumb" runat="server" Text="MS Assessment Tool > Confirm Patient"></asp:Label>
        </div>
        <div style="padding-top: 5px; padding-left: 5px; width: 800px;">
            <asp:Panel ID="PanelPatient" runat="server" GroupingText="Patient&nbsp;&nbsp;" Width="100%">
                <br />
                &nbsp;&nbsp;<asp:Label ID="LabelPatient" runat="server" SkinID="DataLabel"></asp:Label><br />
                <br />
            </asp:Panel>
            <div style="padding-top: 8px; padding-left: 4px;">
                To begin, verify that the patient name above is correct and enter the patient's SSN to confirm the correct patient is selected.
                <br />
                <asp:Label ID="LabelforTextBoxSSNConfirm" runat="server" SkinID="DataLabel" AssociatedControlID="TextBoxSSNConfirm">
                    Confirm Patient SSN(dashes optional, ###-##-####) *:
                </asp:Label>
                <br />
                <asp:TextBox ID="TextBoxSSNConfirm" runat="server"></asp:TextBox>
                <asp:RegularExpressionValidator ID="RegularExpressionValidatorTextBoxSSN" runat="server"
                    ControlToValidate="TextBoxSSNConfirm" Display="Static" EnableClientScript="true"
                    ErrorMessage="SSN needs to be in the following format (dashes optional): XXX-XX-XXXX.  Include a 'P' or 'p' at the end for pseudo SSN’s."
                    SetFocusOnError="true" ValidationExpression="^\s*\d{3}-?\d{2}-?\d{4}[pP]?\s*$"></asp:RegularExpressionValidator>
                <asp:RequiredFieldValidator ID="RequiredFieldValidatorSSN" runat="server" ControlToValidate="TextBoxSSNConfirm"
                    Display="Static" EnableClientScript="true" ErrorMessage="SSN is required." SetFocusOnError="true"></asp:RequiredFieldValidator>
                <asp:Label ID="LabelWarningNotificationMessage" runat="server" SkinID="DataLabel" Visible="false" Text=""></asp:Label>
            </div>
        </div>
    </asp:Panel>
    <asp:Panel ID="PanelInstrumentList" runat="server" Visible="true">
        <div style="padding-left: 7px;">
            <asp:Button ID="btnStartAssessment" runat="server" Text="Continue" ToolTip="Click to start assessment for patient"
                OnClick="btnStartAssessment_Click" />
        </div>
    </asp:Panel>
    <br />
</asp:Content>
