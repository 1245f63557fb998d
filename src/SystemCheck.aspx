<%@ Page Language="C#" AutoEventWireup="true" Inherits="SystemCheck" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>System Check</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LabelBuildVersion" runat="server" /><br />
        <asp:Label ID="LabelWebSiteVersion" runat="server" />
    </form>
</body>
</html>
