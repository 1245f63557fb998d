<%@ Page Title="MS Assessment Tool Note Summary" Language="C#" MasterPageFile="~/MSSR_Instruments/RegistryInstrument.master" AutoEventWireup="true" CodeBehind="MSAssessmentNoteSummary.aspx.cs" Inherits="MSSR_Instruments_MSAssessmentNoteSummary" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <script type="text/javascript">
        function HandleButtons(button) {

            var btnSubmit = document.getElementById("<%= SubmitNoteButton.ClientID %>");
            var btnCancel = document.getElementById("<%= CancelButton.ClientID %>");
        }
    </script>
    <div>
        <asp:Label ID="LabelBreadCrumb" runat="server" Text="MS Assessment Tool > Note Summary"></asp:Label>
    </div>
    <br />
    <center>
        <asp:Panel ID="PanelPatient" runat="server" Width="80%" GroupingText="&nbsp;&nbsp;Patient&nbsp;&nbsp;">
            <table cellpadding="5" cellspacing="5" width="100%">
                <tr>
                    <td>
                        &nbsp;&nbsp;<asp:Label ID="LabelForName" runat="server" Text="Patient:" AssociatedControlID="LabelPatient"></asp:Label>
                        &nbsp;<asp:Label ID="LabelPatient" runat="server" SkinID="DataLabel">Patient One Hundred and Four</asp:Label>
                    </td>
                    <td>
                        <asp:Label ID="LabelForSSN" runat="server" SkinID="DataLabel" AssociatedControlID="LabelSSN" Text="SSN:"></asp:Label>
                        &nbsp;<asp:Label ID="LabelSSN" runat="server" SkinID="DataLabel"></asp:Label>
                    </td>
                    <td>
                        <asp:Label ID="LabelForFacility" runat="server" SkinID="DataLabel" AssociatedControlID="LabelFacility" Text="Facility:" Visible="false"></asp:Label>
                        &nbsp;<asp:Label ID="LabelFacility" runat="server" SkinID="DataLabel"></asp:Label>
                    </td>
                </tr>
            </table>
        </asp:Panel>
    </center>
    <br />
    <div>
        <center>
            <asp:TextBox ID="txtNoteText" runat="server" ReadOnly="true" Width="95%" TextMode="MultiLine" Rows="30"></asp:TextBox>
            
            <asp:Panel ID="ErrorPanel" runat="server" Visible="false">
                <h2 style="font-size: large; color: Red">
                    <asp:Literal ID="SurveyNoteError" runat="server"></asp:Literal>
                </h2>
            </asp:Panel>
        </center>
    </div>
    <br />
    <br />
    <br />
    <center>
        <asp:Panel ID="ButtonsPanel" runat="server">
            <asp:Button ID="SubmitNoteButton" runat="server" OnClientClick="HandleButtons('Submit');" UseSubmitBehavior="false" Text="Submit Note" Width="130px" OnClick="SubmitNote_Click" />
            <asp:Button ID="CancelButton" runat="server" OnClientClick="HandleButtons('Cancel');" UseSubmitBehavior="false" Text="Cancel" Width="130px" CssClass="cancel" />
            <br />
            <br />
            <asp:Label ID="LabelInstructionsText" runat="server" SkinID="DataLabel"></asp:Label>
            <br />
        </asp:Panel>
    </center>
</asp:Content>
