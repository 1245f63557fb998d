<%@ Page Language="C#" AutoEventWireup="true" Inherits="TermsConsent" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
    <form id="form1" runat="server">
        <p><asp:Label ID="LabelMessage" runat="server" /></p>
        <asp:Button ID="ButtonContinue" runat="server" Text="Continue" OnClick="ButtonContinue_Click" />
    </form>
</body>
</html>
