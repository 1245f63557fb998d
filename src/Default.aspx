<%@ Page Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true" Inherits="_Default" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
</asp:Content>
