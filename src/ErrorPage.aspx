<%@ Page Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true" Inherits="Error" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <asp:Label ID="lbl404" runat="server" Text="You are not signed in. Sign in with your network account to use the registry." />
    <asp:Label ID="lbl408" runat="server" Text="Your session has timed out. Please start again." />
    <asp:Label ID="lbl505" runat="server" Text="The server could not complete the request. Please try again later." />
    <asp:Label ID="lbl100" runat="server" Text="You do not have access to this page of the registry." />
    <asp:Label ID="lbl101" runat="server" Text="You do not have access to the requested record." />
    <asp:Label ID="LabelInproperQueryString" runat="server" Text="The address of the page holds a parameter that is not allowed." />
    <asp:Label ID="lblError" runat="server" Text="An error has occurred." />
</asp:Content>
