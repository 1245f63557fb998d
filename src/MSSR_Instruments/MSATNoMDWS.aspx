<%@ Page Title="MSSR: No MDWS Service Found" Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master" AutoEventWireup="true" CodeBehind="MSATNoMDWS.aspx.cs" Inherits="MSSR_Instruments_MSATNoMDWS" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <div class="breadcrumbInstrument">
        <asp:Label ID="LabelBreadCrumb" runat="server" Text="MS Assessment Tool > MDWS Service Error"></asp:Label>
        <asp:Button ID="btnRefreshAttempt" runat="server" Visible="false" Text="Retry Attempt" ToolTip="Click to retry launching assessment tool" OnClick="btnRefreshAttempt_Click" />
    </div>
    <br />
</asp:Content>
