<%@ Page Title="MSSR: Role Administration" Language="C#" MasterPageFile="~/Registry.master" AutoEventWireup="true" Inherits="AdminEditUsersRoles" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Namespace="ASP" Assembly="Registry" TagPrefix="uc1" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    <script type = "text/javascript">
        $(document).ready(function()
        {
        
            if ($('#<%= CheckBoxRoleLocalAdmin.ClientID %>').is(':checked'))
            {
                $('#<%= ListBoxVISNsLocalAdmin.ClientID %>').removeAttr('disabled');
            }
            else 
            {
                $('#<%= ListBoxVISNsLocalAdmin.ClientID %>').attr('disabled', 'disabled');
                $('#<%= ListBoxVISNsLocalAdmin.ClientID %> option:selected').attr('selected', false);
            }


            if ($('#<%= CheckBoxRoleLocal.ClientID %>').is(':checked'))
            {
                $('#<%= ListBoxVISNsLocal.ClientID %>').removeAttr('disabled');
            }
            else
            {
                $('#<%= ListBoxVISNsLocal.ClientID %>').attr('disabled', 'disabled');
                $('#<%= ListBoxVISNsLocal.ClientID %> option:selected').attr('selected', false);
            }


            if ($('#<%= CheckBoxRoleLocalReadonly.ClientID %>').is(':checked'))
            {
                $('#<%= ListBoxVISNsLocalReadonly.ClientID %>').removeAttr('disabled');
            }
            else
            {
                $('#<%= ListBoxVISNsLocalReadonly.ClientID %>').attr('disabled', 'disabled');
                $('#<%= ListBoxVISNsLocalReadonly.ClientID %> option:selected').attr('selected', false);
            }

            
            $('#<%= CheckBoxRoleLocalAdmin.ClientID %>').click(function()
            {

                if ($(this).is(':checked'))
                {
                    $('#<%= ListBoxVISNsLocalAdmin.ClientID %>').removeAttr('disabled');
                }
                else
                {
                    $('#<%= ListBoxVISNsLocalAdmin.ClientID %>').attr('disabled', 'disabled');
                    $('#<%= ListBoxVISNsLocalAdmin.ClientID %> option:selected').attr('selected', false);
                    
                }
            });


            $('#<%= CheckBoxRoleLocal.ClientID %>').click(function()
            {

                if ($(this).is(':checked'))
                {
                    $('#<%= ListBoxVISNsLocal.ClientID %>').removeAttr('disabled');
                }
                else
                {
                    $('#<%= ListBoxVISNsLocal.ClientID %>').attr('disabled', 'disabled');
                    $('#<%= ListBoxVISNsLocal.ClientID %> option:selected').attr('selected', false);
                }
            });


            $('#<%= CheckBoxRoleLocalReadonly.ClientID %>').click(function()
            {

                if ($(this).is(':checked'))
                {
                    $('#<%= ListBoxVISNsLocalReadonly.ClientID %>').removeAttr('disabled');
                }
                else
                {
                    $('#<%= ListBoxVISNsLocalReadonly.ClientID %>').attr('disabled', 'disabled');
                    $('#<%= ListBoxVISNsLocalReadonly.ClientID %> option:selected').attr('selected', false);
                }
            });

        });
    </script>

    <asp:Panel ID="PanelObjectContent" runat="server">
            <br /><uc1:controls_errorlist_ascx ID="ErrorList1" runat="server" />
        <asp:Panel ID="PanelListUserRoles" runat="server" GroupingText="User / Roles&nbsp;&nbsp;" Width="95%">
                <div class = "excludeSaveWarnings">
                <br />
                <asp:Label ID="LabelforTextBoxSearchCriteria" runat="server" AssociatedControlID="TextBoxSearchCriteria">Search:</asp:Label>
                                
                <asp:TextBox ID="TextBoxSearchCriteria" runat="server" Width="100px"></asp:TextBox>
                &nbsp;
                <asp:Button ID="ButtonSearch" runat="server" Text=" Search " />
                &nbsp;
                <asp:Button ID="ButtonClear" runat="server" Text=" Clear " OnClick="ButtonClear_Click" />
                <br />
                </div> 
                <br />
                <asp:GridView ID="GridViewUserRoles" runat="server" DataKeyNames="USER_ROLE_ID" DataSourceID="ObjectDataSourceUsersRoles"
                    AutoGenerateColumns="False" AllowPaging="True" AllowSorting="True" Caption="Users" EmptyDataText="No User Roles">
                    <Columns>
                        <asp:HyperLinkField DataNavigateUrlFields="USER_ID" SortExpression="USER_ID" NavigateUrl="~/AdminEditUsersRoles.aspx"
                            DataNavigateUrlFormatString="AdminEditUsersRoles.aspx?id={0}" DataTextField="USER_ID" HeaderText="ID">
                            <HeaderStyle HorizontalAlign="Center" />
                            <ItemStyle HorizontalAlign="Center" Width="18px" />
                        </asp:HyperLinkField>
                        <asp:TemplateField HeaderText="NT Username" SortExpression="USER.USERNAME">
                            <ItemTemplate>
                                <asp:Label ID="LabelUserName" runat="server" Text='<%# Eval("USER.USERNAME") %>'></asp:Label>
                            </ItemTemplate>
                            <HeaderStyle HorizontalAlign="Left" />
                            <ItemStyle HorizontalAlign="Left" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="Full Name" SortExpression="USER.FULL_NAME">
                            <ItemTemplate>
                                <asp:Label ID="LabelFullName" runat="server" Text='<%# Eval("USER.FULL_NAME") %>'></asp:Label>
                            </ItemTemplate>
                            <HeaderStyle HorizontalAlign="Left" />
                            <ItemStyle HorizontalAlign="Left" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="Role" SortExpression="STD_ROLE.NAME">
                            <ItemTemplate>
                                <asp:Label ID="LabelRoleName" runat="server" Text='<%# Eval("STD_ROLE.NAME") %>'></asp:Label>
                            </ItemTemplate>
                            <HeaderStyle HorizontalAlign="Left" />
                            <ItemStyle HorizontalAlign="Left" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="VISN / Station / Division" SortExpression="STD_INSTITUTION.VISN_ID">
                            <ItemTemplate>
                                <asp:Label ID="LabelVISNName" runat="server" Text='<%# Eval("STD_INSTITUTION.FUllVisnName") %>'></asp:Label>
                            </ItemTemplate>
                            <HeaderStyle HorizontalAlign="Left" />
                            <ItemStyle HorizontalAlign="Left" />
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <br />
                <asp:Button ID="ButtonDownloadToExcel" runat="server" Text="Download To Excel" OnClick="ButtonDownloadToExcel_Click" />
                <br />
                <br />
                <asp:ObjectDataSource ID="ObjectDataSourceUsersRoles" runat="server" SelectMethod="SelectListUsersVISNs"
                    SelectCountMethod="SelectListUsersVISNsCount" StartRowIndexParameterName="startRow" MaximumRowsParameterName="maxRows"
                    SortParameterName="sort" EnablePaging="True" TypeName="IxdeNia.Registries.BusinessManager.UsersManager"
                    DeleteMethod="RemoveUserFromRegistry">
                    <DeleteParameters>
                        <asp:ControlParameter ControlID="HiddenFieldRegistryName" DefaultValue="0" Name="RegistryCode" PropertyName="Value" Type="String" />
                    </DeleteParameters>
                    <SelectParameters>
                        <asp:ControlParameter ControlID="HiddenFieldRegistryName" DefaultValue="0" Name="RegistryCode" PropertyName="Value" Type="String" />
                        <asp:ControlParameter ControlID="TextBoxSearchCriteria" DefaultValue="" Name="searchCriteria" PropertyName="Text" Type="String" />
                        <asp:Parameter Name="sort" Type="String" />
                        <asp:Parameter Name="startRow" Type="Int32" />
                        <asp:Parameter Name="maxRows" Type="Int32" />
                    </SelectParameters>
                </asp:ObjectDataSource>
        </asp:Panel>
        <asp:Panel ID="PanelRoleInformation" runat="server" GroupingText="Edit User Role Information" Width="65%">
            <br />
            <asp:Panel ID="PanelUserProfile" runat="server" GroupingText="&nbsp;User Profile&nbsp;&nbsp;" Width="98%">
                <table border="0" width="100%" >
                    <tr>
                        <td class="style2">
                            <asp:Label ID="LabelforLabelUsername" runat="server" SkinID="DataLabel" AssociatedControlID="LabelUsername">NT Username:</asp:Label>
                                </td>
                        <td>
                            <asp:Label ID="LabelUsername" runat="server" SkinID="DataLabel" Text="Username"></asp:Label>
                        </td>
                        <td class="style3">
                            &nbsp;</td>
                    </tr>
                    <tr>
                        <td class="style2">
                            <asp:Label ID="LabelforLabelFullName" runat="server" SkinID="DataLabel" AssociatedControlID="LabelFullName">Full Name:</asp:Label>
                                </td>
                        <td>
                            <asp:Label ID="LabelFullName" runat="server" SkinID="DataLabel" Text="Full Name"></asp:Label>
                        </td>
                        <td class="style3">
                            &nbsp;</td>
                    </tr>
                    <tr>
                        <td class="style2">
                            <asp:Label ID="LabelforLabelEmployeeNumber" runat="server" SkinID="DataLabel" AssociatedControlID="LabelEmployeeNumber">Employee Number:</asp:Label>
                                </td>
                        <td>
                            <asp:Label ID="LabelEmployeeNumber" runat="server" SkinID="DataLabel" Text="Employee Number:"></asp:Label>
                        </td>
                        <td class="style3">
                            &nbsp;</td>
                    </tr>
                    <tr>
                        <td class="style2">
                            <asp:Label ID="LabelforLabelJobTitle" runat="server" SkinID="DataLabel" AssociatedControlID="LabelJobTitle">Job Title:</asp:Label>
                                </td>
                        <td>
                            <asp:Label ID="LabelJobTitle" runat="server" SkinID="DataLabel" Text="Job Title:"></asp:Label>
                        </td>
                        <td class="style3">
                            &nbsp;</td>
                    </tr>
                </table>
                <asp:HiddenField ID="HiddenFieldUserID" runat="server" />
                <asp:HiddenField ID="HiddenFieldBreadCrumbBaseText" runat="server" />
            </asp:Panel>
            <table class="style4" >
                <tr>
                    <td class="style6">
                        <asp:Label ID="LabelRolesHeader" runat="server">Roles</asp:Label>
                                </td>
                    <td>
                        &nbsp;</td>
                </tr>
                <tr>
                    <td class="style5" colspan="2">
                        <asp:CheckBox ID="CheckBoxRoleAdministrator" runat="server" Text="MSSR SYSTEM ADMINISTRATOR" />
                    </td>
                </tr>
                <tr>
                    <td class="style5" colspan="2">
                        <asp:CheckBox ID="CheckBoxRoleNational" runat="server" Text="MSSR NATIONAL" />
                    </td>
                </tr>
                <tr>
                    <td class="style5" colspan="2">
                        <asp:CheckBox ID="CheckBoxRoleNationalReadOnly" runat="server" Text="MSSR NATIONAL READONLY" />
                    </td>
                </tr>
                <!-- MSSR_LOCAL_ADMINISTRATOR -->
                <tr>
                    <td class="style5" colspan="2">
                        <asp:CheckBox ID="CheckBoxRoleLocalAdmin" runat="server" Text="MSSR LOCAL ADMINISTRATOR" AutoPostBack="false" />
                    </td>
                </tr>
                <tr>
                    <td class="style6">
                        &nbsp;</td>
                    <td>
                        <asp:Label ID="LabelforListBoxVISNsLocalAdmin" runat="server" AssociatedControlID="ListBoxVISNsLocalAdmin">VISN Access:</asp:Label>
                                <br />
                        <asp:ListBox ID="ListBoxVISNsLocalAdmin" runat="server" Rows="20" SelectionMode="Multiple" Enabled="true"
                            DataSourceID="ObjectDataSourceVISNStationOnlyList" DataTextField="FullVISNName" DataValueField="ID"></asp:ListBox>
                    </td>
                </tr>
                <!-- MSSR_LOCAL -->
                <tr>
                    <td class="style5" colspan="2">
                        <asp:CheckBox ID="CheckBoxRoleLocal" runat="server" Text="MSSR LOCAL" AutoPostBack="false" />
                    </td>
                </tr>
                <tr>
                    <td class="style6">
                        &nbsp;</td>
                    <td>
                        <asp:Label ID="LabelforListBoxVISNsLocal" runat="server" AssociatedControlID="ListBoxVISNsLocal">VISN Access:</asp:Label>
                                <br />
                        <asp:ListBox ID="ListBoxVISNsLocal" runat="server" Rows="20" SelectionMode="Multiple" Enabled="true"
                            DataSourceID="ObjectDataSourceVISNStationOnlyList" DataTextField="FullVISNName" DataValueField="ID"></asp:ListBox>
                    </td>
                </tr>
                <!-- MSSR_LOCAL_READONLY -->
                <tr>
                    <td class="style5" colspan="2">
                        <asp:CheckBox ID="CheckBoxRoleLocalReadonly" runat="server" Text="MSSR LOCAL READONLY" AutoPostBack="false" />
                    </td>
                </tr>
                <tr>
                    <td class="style6">
                        &nbsp;</td>
                    <td>
                        <asp:Label ID="LabelforListBoxVISNsLocalReadonly" runat="server" AssociatedControlID="ListBoxVISNsLocalReadonly">VISN Access:</asp:Label>
                                <br />
                        <asp:ListBox ID="ListBoxVISNsLocalReadonly" runat="server" Rows="20" SelectionMode="Multiple" Enabled="true"
                            DataSourceID="ObjectDataSourceVISNStationOnlyList" DataTextField="FullVISNName" DataValueField="ID"></asp:ListBox>
                    </td>
                </tr>
            </table>
            <br />
            <asp:CheckBoxList ID="CheckBoxListUserRoles" runat="server" RepeatDirection="Vertical" RepeatColumns="0"
                RepeatLayout="Table" DataSourceID="" DataTextField="NAME" DataValueField="ID" Visible="false">
            </asp:CheckBoxList>
            <br />
            <br />
            <asp:Button ID="ButtonSave" runat="server" Text="  Save  " OnClick="ButtonSave_Click" />
            &nbsp;&nbsp;
            <asp:Button ID="ButtonClose" runat="server" SkinID="CloseButton" Text="Cancel" UseSubmitBehavior="false" OnClick="ButtonClose_Click" />
            <br />
            <asp:ObjectDataSource ID="ObjectDataRegistryRoles" runat="server" SelectMethod="SelectActiveByRegistryCode"
                TypeName="IxdeNia.Registries.BusinessManager.RoleManager">
                <SelectParameters>
                    <asp:ControlParameter ControlID="HiddenFieldRegistryName" DefaultValue="0" Name="RegistryCode" PropertyName="Value" Type="String" />
                </SelectParameters>
            </asp:ObjectDataSource>
            <asp:ObjectDataSource ID="ObjectDataRegistryVISNs" runat="server" SelectMethod="GetVISNStationDivisionList"
                TypeName="IxdeNia.Registries.BusinessManager.Utilities.DropDownLists"></asp:ObjectDataSource>
            <asp:ObjectDataSource ID="ObjectDataSourceVISNOnlyList" runat="server" SelectMethod="GetVISNOnlyList"
                TypeName="IxdeNia.Registries.BusinessManager.Utilities.DropDownLists"></asp:ObjectDataSource>
            <asp:ObjectDataSource ID="ObjectDataSourceVISNStationOnlyList" runat="server" SelectMethod="GetVISNStationOnlyList"
                TypeName="IxdeNia.Registries.BusinessManager.Utilities.DropDownLists"></asp:ObjectDataSource>
            <asp:ObjectDataSource ID="ObjectDataRegistryVISNsPolyTrauma" runat="server" SelectMethod="GetPolyTraumaVAMCAdminList"
                TypeName="IxdeNia.Registries.BusinessManager.Utilities.DropDownLists"></asp:ObjectDataSource>
      
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="PanelNoAccess" runat="server" Visible="false">
            You do not have access to the user id supplied.
            <br /><br />
            Please contact the Registry Manager to grant access or verify that your permissions are correct.
    </asp:Panel>
    <asp:Panel ID="PanelIdNotFound" runat="server" Visible="false">
    </asp:Panel>
    
    <asp:HiddenField ID="HiddenFieldRegistryName" runat="server" />      

</asp:Content>
