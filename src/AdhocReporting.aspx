<%@ Page Title="MSSR: Custom Reporting" Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true" Inherits="AdhocReporting" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" Runat="Server">
    Under Construction
</asp:Content>
