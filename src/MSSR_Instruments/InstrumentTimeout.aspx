<%@ Page Language="C#" AutoEventWireup="true" Inherits="MSSR_Instruments_InstrumentTimeout" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>MSSR: Session Timeout</title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <asp:Label ID="LabelMessage" runat="server">Your MS Assessment Tool session has timed out because of inactivity. Return to CPRS and click on MS Assessment Tool in order to start again.</asp:Label>
        <br />
        <br />
        <asp:Button ID="ButtonOK" runat="server" Text="OK" OnClick="ButtonOK_Click" />
    </div>
    </form>
</body>
</html>
