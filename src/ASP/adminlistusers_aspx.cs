/*
 * Builds the admin page that lists the users of a registry. The page sits inside the
 * Registry.master layout and puts its content into two placeholders: "head" gets only a newline,
 * and "ContentPlaceHolder" gets a search bar, a sortable and paged users grid, an Add User button,
 * an ObjectDataSource and a hidden field. The grid reads rows through the data source, which calls
 * SelectListRegistryUsers and SelectListRegistryUsersCount with the hidden field's registry code,
 * the search text, a sort expression and paging bounds. The delete command calls
 * RemoveUserFromRegistry. FrameworkInitialize drives construction: it calls __BuildControlTree,
 * which registers template builders that call the per-control builder methods.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Page handler for ~/AdminListUsers.aspx. It extends AdminListUsers, which must declare the
    /// control fields assigned here (LabelforTextBoxSearchCriteria, GridViewUsers and the others)
    /// and the ButtonClear_Click handler.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adminlistusers_aspx : global::AdminListUsers, System.Web.IHttpHandler {
        /// <summary>
        /// Set after the first instance has filled the two static caches below, so later requests
        /// skip reading the resource and building the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource returned by ReadStringResource on first construction and handed to
        /// SetStringResourcePointer in FrameworkInitialize. All instances share it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four page, master and code-behind paths. FrameworkInitialize
        /// registers it on every request through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on each instance. Only while __initialized is false does it
        /// read the string resource and build the dependency list, so that work runs once per
        /// loaded type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public adminlistusers_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/AdminListUsers.aspx";
            if ((global::ASP.adminlistusers_aspx.@__initialized == false)) {
                global::ASP.adminlistusers_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/AdminListUsers.aspx";
                dependencies[1] = "~/Registry.master";
                dependencies[2] = "~/Registry.master.cs";
                dependencies[3] = "~/AdminListUsers.aspx.cs";
                // The array holds exactly the four entries filled above, in the order page,
                // master, master code-behind, page code-behind.
                global::ASP.adminlistusers_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag is raised only after both caches have been assigned.
                global::ASP.adminlistusers_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Template body for the master's "head" placeholder. It adds one newline literal and no
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the "Search:" label. The field is assigned first so code in the base class can
        /// reach the control. ApplyStyleSheetSkin runs before the ID and other properties are set,
        /// so values given here override any theme skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelforTextBoxSearchCriteria() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelforTextBoxSearchCriteria = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelforTextBoxSearchCriteria";
            // Links the label to the search box through the control ID. The string must match the
            // ID assigned in __BuildControlTextBoxSearchCriteria.
            @__ctrl.AssociatedControlID = "TextBoxSearchCriteria";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Search:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 100-pixel search box. Its Text is read by the searchCriteria select
        /// parameter, so whatever it holds at data-binding time filters the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBoxSearchCriteria() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBoxSearchCriteria = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBoxSearchCriteria";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Search button. No Click handler is attached. Clicking it only posts back, and
        /// the grid then rebinds with the current search text through the control parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButtonSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.ButtonSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ButtonSearch";
            @__ctrl.Text = " Search ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Clear button, whose Click event goes to ButtonClear_Click inherited from
        /// AdminListUsers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButtonClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.ButtonClear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ButtonClear";
            @__ctrl.Text = " Clear ";
            // The handler is attached during tree construction, before postback events are raised,
            // so a click on this button reaches it.
            @__ctrl.Click += new System.EventHandler(this.ButtonClear_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the Id column: an 18-pixel cell width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// First grid column: shows USER_ID under the "Id" header. A header click sends "USER_ID"
        /// as the sort expression to the select method's sort parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control3() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "USER_ID";
            @__ctrl.HeaderText = "Id";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SortExpression = "USER_ID";
            this.@__BuildControl__control4(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Second column: shows USERNAME under "NT Username" in a 150-pixel cell and sorts by that
        /// same field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "USERNAME";
            @__ctrl.HeaderText = "NT Username";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SortExpression = "USERNAME";
            this.@__BuildControl__control6(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Third column: displays FULL_NAME but sorts by another field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "FULL_NAME";
            @__ctrl.HeaderText = "Name";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            // The sort key differs from the shown field. Clicking "Name" passes "LAST_NAME" to the
            // select method, and a second click on the same header passes "LAST_NAME DESC".
            @__ctrl.SortExpression = "LAST_NAME";
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header style for the Edit column: centred text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Item style for the Edit column: centred, 35 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Fourth column: an " Edit " link per row, built from that row's USER_ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control9() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "USER_ID"};
            @__ctrl.NavigateUrl = "~/AdminEditUsers.aspx";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            // Because DataNavigateUrlFields is set, the link is built from this format string
            // instead of NavigateUrl. A row with USER_ID 42 links to AdminEditUsers.aspx?id=42.
            @__ctrl.DataNavigateUrlFormatString = "AdminEditUsers.aspx?id={0}";
            @__ctrl.Text = " Edit ";
            this.@__BuildControl__control10(@__ctrl.HeaderStyle);
            this.@__BuildControl__control11(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header style for the Edit Roles column: centred text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Item style for the Edit Roles column: centred, 70 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Fifth column: an " Edit Roles " link. It is formatted the same way as the Edit link, so
        /// USER_ID 42 gives AdminEditUsersRoles.aspx?id=42.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control12() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "USER_ID"};
            @__ctrl.NavigateUrl = "~/AdminEditUsersRoles.aspx";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataNavigateUrlFormatString = "AdminEditUsersRoles.aspx?id={0}";
            @__ctrl.Text = " Edit Roles ";
            this.@__BuildControl__control13(@__ctrl.HeaderStyle);
            this.@__BuildControl__control14(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Last column: a command field whose only button is the delete command, labelled "Remove"
        /// and centred in a 50-pixel cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control15() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            // A click raises the grid's delete for that row. The grid passes the row's USER_ID
            // data key to the data source, which calls RemoveUserFromRegistry.
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.DeleteText = "Remove";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.@__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six columns in display order: Id, NT Username, Name, Edit, Edit Roles, Remove.
        /// The order of the Add calls is the order of the columns on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.HyperLinkField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.HyperLinkField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.CommandField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the users grid and binds it declaratively to the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridViewUsers() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridViewUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridViewUsers";
            // USER_ID is the data key, so the delete command can identify the row. The grid keeps
            // these keys per row for postbacks.
            @__ctrl.DataKeyNames = new string[] {
                    "USER_ID"};
            // Must equal the ID set on the ObjectDataSource in
            // __BuildControlObjectDataSourceUsers. The grid finds its source by this ID within the
            // same content template.
            @__ctrl.DataSourceID = "ObjectDataSourceUsers";
            // Only the six columns added by __BuildControl__control2 appear. Other fields returned
            // by the select method are not shown.
            @__ctrl.AutoGenerateColumns = false;
            // Paging and sorting are handled by the data source. With the grid's default page size
            // of 10, showing the third page passes startRow 20 and maxRows 10, and
            // SelectListRegistryUsersCount gives the total used to build the pager. If no rows
            // come back, "No Users" is shown instead.
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            @__ctrl.Caption = "Users";
            @__ctrl.EmptyDataText = "No Users";
            this.@__BuildControl__control2(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Add User button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButtonAddUser() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.ButtonAddUser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ButtonAddUser";
            @__ctrl.Text = "  Add User  ";
            // A click posts the form across to AdminEditUsers.aspx with no id in the URL, unlike
            // the per-row Edit links.
            @__ctrl.PostBackUrl = "~/AdminEditUsers.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete parameter RegistryCode. It is taken from the hidden field's Value as a string
        /// when a row is removed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control18() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "HiddenFieldRegistryName";
            // When the hidden field holds no value, "0" is sent as the registry code.
            @__parameter.DefaultValue = "0";
            @__parameter.Name = "RegistryCode";
            @__parameter.PropertyName = "Value";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        /// <summary>
        /// Collects the single delete parameter. RemoveUserFromRegistry receives it together with
        /// the row's data key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = this.@__BuildControl__control18();
            @__ctrl.Add(@__parameter);
        }
        
        /// <summary>
        /// Select parameter RegistryCode. It has the same source and "0" fallback as the delete
        /// parameter, so listing and removal use the same registry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control20() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "HiddenFieldRegistryName";
            @__parameter.DefaultValue = "0";
            @__parameter.Name = "RegistryCode";
            @__parameter.PropertyName = "Value";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        /// <summary>
        /// Select parameter searchCriteria, read from the search box's Text when the grid binds. An
        /// empty box falls back to the empty default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control21() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "TextBoxSearchCriteria";
            @__parameter.DefaultValue = "";
            @__parameter.Name = "searchCriteria";
            @__parameter.PropertyName = "Text";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        /// <summary>
        /// Holds the sort expression. Its name matches SortParameterName, so the data source fills
        /// it from the grid's current sort, such as "LAST_NAME DESC".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "sort";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        /// <summary>
        /// Zero-based index of the first row of the requested page. The name matches
        /// StartRowIndexParameterName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "startRow";
            @__parameter.Type = System.TypeCode.Int32;
            return @__parameter;
        }
        
        /// <summary>
        /// Page size requested from the select method. The name matches MaximumRowsParameterName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "maxRows";
            @__parameter.Type = System.TypeCode.Int32;
            return @__parameter;
        }
        
        /// <summary>
        /// Adds the five select parameters in the order RegistryCode, searchCriteria, sort,
        /// startRow, maxRows. SelectListRegistryUsers must accept parameters with these names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = this.@__BuildControl__control20();
            @__ctrl.Add(@__parameter);
            System.Web.UI.WebControls.ControlParameter @__parameter0;
            @__parameter0 = this.@__BuildControl__control21();
            @__ctrl.Add(@__parameter0);
            System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.Parameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__parameter3);
        }
        
        /// <summary>
        /// Builds the data source. Each request it creates the business type named in TypeName and
        /// calls its select, count and delete methods by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSourceUsers() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.ObjectDataSourceUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ObjectDataSourceUsers";
            // The data source finds these methods by reflection, matching parameter names. A
            // renamed or resigned method fails only when the grid binds or deletes.
            @__ctrl.SelectMethod = "SelectListRegistryUsers";
            @__ctrl.SelectCountMethod = "SelectListRegistryUsersCount";
            @__ctrl.StartRowIndexParameterName = "startRow";
            @__ctrl.MaximumRowsParameterName = "maxRows";
            // These three names must match the select parameters added in
            // __BuildControl__control19. Otherwise the data source cannot place the sort and
            // paging values.
            @__ctrl.SortParameterName = "sort";
            @__ctrl.EnablePaging = true;
            // Fully qualified name of the type that supplies the select, count and delete methods.
            @__ctrl.TypeName = "IxdeNia.Registries.BusinessManager.UsersManager";
            // Called for the Remove command with the RegistryCode delete parameter.
            @__ctrl.DeleteMethod = "RemoveUserFromRegistry";
            this.@__BuildControl__control17(@__ctrl.DeleteParameters);
            this.@__BuildControl__control19(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field whose Value supplies the registry code to both the select and the delete
        /// parameters. Its ID is the ControlID both parameters reference.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldRegistryName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldRegistryName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldRegistryName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the main placeholder. Literal markup and controls are added in order: search
        /// label, box and buttons inside an excludeSaveWarnings div, then the grid, the Add User
        /// button, the data source and the hidden field. This order is their render order, and the
        /// grid and parameters find the other controls by ID within this same container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"excludeSaveWarnings\">\r\n        <p>\r\n            <br />\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl0;
            @__ctrl0 = this.@__BuildControlLabelforTextBoxSearchCriteria();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlTextBoxSearchCriteria();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n            "));
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlButtonSearch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n            "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlButtonClear();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </p>\r\n    </div>\r\n    <p>\r\n        "));
            System.Web.UI.WebControls.GridView @__ctrl4;
            @__ctrl4 = this.@__BuildControlGridViewUsers();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        "));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlButtonAddUser();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl6;
            @__ctrl6 = this.@__BuildControlObjectDataSourceUsers();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField @__ctrl7;
            @__ctrl7 = this.@__BuildControlHiddenFieldRegistryName();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </p>\r\n"));
        }
        
        /// <summary>
        /// Sets the master page and title, then registers the two content templates by placeholder
        /// name. The templates run later, when the master page builds its placeholders, not during
        /// this call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.adminlistusers_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Registry.master";
            @__ctrl.Title = "MSSR: Admin List Users";
            // Culture is applied here, before any templates build their controls.
            this.InitializeCulture();
            // The names "head" and "ContentPlaceHolder" must match placeholder IDs in
            // Registry.master.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs once per request before the page lifecycle. It points the page at the shared string
        /// resource, builds the control tree, registers the cached file dependencies and turns on
        /// request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree so that literal text taken from the resource is
            // available while the tree is built.
            this.SetStringResourcePointer(global::ASP.adminlistusers_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adminlistusers_aspx.@__fileDependencies);
            // Turns on validation of form, query-string and cookie values. Values are checked when
            // they are first read, so input containing markup-like text fails then.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses to identify this page type, such as
        /// when checking view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1644249775;
        }
        
        /// <summary>
        /// Handles a request for this page by passing it to the base page, which runs the full page
        /// lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
