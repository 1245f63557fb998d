<%@ Page Title="MSSR: No VIA Service Found" Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master" AutoEventWireup="true" CodeBehind="MSATNoVIA.aspx.cs" Inherits="MSSR_Instruments_MSATNoVIA" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" Runat="Server">
    <div class="breadcrumbInstrument">
        <asp:Label ID="LabelBreadCrumb" runat="server" Text="MS Assessment Tool &gt; VIA Service Error"></asp:Label>
        <asp:Button ID="btnRefreshAttempt" runat="server" Visible="false" Text="Retry Attempt"
            ToolTip="Click to retry launching assessment tool" OnClick="btnRefreshAttempt_Click" />
    </div>
    <br />
</asp:Content>
