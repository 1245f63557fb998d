<%@ Page Title="" Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master" AutoEventWireup="true" CodeBehind="Warning.aspx.cs" Inherits="MSSR_Instruments_Warning" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" Runat="Server">
<br />
<br />
<table width="550px">
<tr>
<td>
&nbsp;&nbsp;&nbsp;
</td>
<td>
<center>
<b>Warning:</b>
<br />
<br />
<asp:Label ID="LabelMessage" runat="server">
Either your session timed out or you accessed this page incorrectly.
</asp:Label>
<br />
<br />
You will need to return to CPRS and click on MS Assessment Tool in order to start again.
</center>
</td>
</tr>
</table>
<br />
<br />            
</asp:Content>
