<%@ Page Title="MS Assessment Tool Note Submitted" Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master" AutoEventWireup="true" CodeBehind="MSAssessmentOutput.aspx.cs" Inherits="MSSR_Instruments_MSAssessmentOutput" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <div>
        <asp:Label ID="LabelBreadCrumb" runat="server" Text="MS Assessment Tool > Note Submitted"></asp:Label>
    </div>
    <br />
    <asp:Label ID="LabelMessage" runat="server" Text="The note has been submitted to CPRS."></asp:Label>
    <br />
    Patient: <asp:Label ID="LabelPatient" runat="server"></asp:Label>
    <br />
    Location: <asp:Label ID="LabelLocation" runat="server"></asp:Label>
</asp:Content>
