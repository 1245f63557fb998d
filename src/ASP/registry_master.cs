/*
 * Builds the control tree of the Registry master page. The head holds a title, a replaceable
 * "head" region and a stylesheet link, and the body holds a form. The form contains a hidden focus
 * field, two navigation menus, a system-check link, a content panel and a user-information block.
 * FrameworkInitialize runs base initialization, points the page at the shared string resource,
 * then calls __BuildControlTree. __BuildControlTree calls each __BuildControl method in document
 * order and appends the result to its parent through IParserAccessor.AddParsedSubObject. Large
 * static markup is taken from that string resource by offset and length, and pages using this
 * master fill the two content regions through ContentTemplates.
 */
namespace ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class registry_master : global::RegistryMaster {
        
        /// <summary>
        /// Template a content page supplies for the "head" region; it is read from ContentTemplates
        /// when the head placeholder is built.
        /// </summary>
        private System.Web.UI.ITemplate __Template_head;
        
        /// <summary>
        /// Template a content page supplies for the main region; it is read from ContentTemplates
        /// in __BuildControlContentPlaceHolder.
        /// </summary>
        private System.Web.UI.ITemplate __Template_ContentPlaceHolder;
        
        /// <summary>
        /// Static, so only the first instance constructed in the application domain reads the
        /// string resource; every later instance reuses it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Resource handle given to SetStringResourcePointer in FrameworkInitialize; every
        /// WriteUTF8ResourceString and CreateResourceBasedLiteralControl offset in this class
        /// indexes into it.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public registry_master() {
            // Ties this instance to the app-relative path of its markup file, the base against
            // which "~/" URLs in this tree are resolved.
            this.AppRelativeVirtualPath = "~/Registry.master";
            // The resource is loaded on the first construction only; after that the flag stays
            // true and the stored object is reused.
            if ((global::ASP.registry_master.__initialized == false)) {
                global::ASP.registry_master.__stringResource = this.ReadStringResource();
                global::ASP.registry_master.__initialized = true;
            }
            // Registers the region names content pages may target; the template lookups in the
            // build methods depend on these regions existing.
            this.ContentPlaceHolders.Add("head");
            this.ContentPlaceHolders.Add("contentplaceholder");
        }
        
        /// <summary>
        /// TemplateInstance.Single means the template is instantiated once, so controls inside it
        /// can be reached as page fields instead of through FindControl.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_head {
            get {
                return this.__Template_head;
            }
            set {
                this.__Template_head = value;
            }
        }
        
        /// <summary>
        /// Same single-instance contract as Template_head, for the main content region.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_ContentPlaceHolder {
            get {
                return this.__Template_ContentPlaceHolder;
            }
            set {
                this.__Template_ContentPlaceHolder = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("IxdeNia Registries"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlhead() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            // Whenever ContentTemplates exists, its "head" entry overwrites any template set
            // through Template_head, even if that entry is absent and the lookup yields null.
            if ((this.ContentTemplates != null)) {
                this.__Template_head = ((System.Web.UI.ITemplate)(this.ContentTemplates["head"]));
            }
            if ((this.__Template_head != null)) {
                this.__Template_head.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "./styles/StyleSheet.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Replaces default child rendering with __RenderHead1, which renders the three
            // children and then appends script markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderHead1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the head contents: the three children by index, then a script block assembled
        /// from string-resource slices and literal text. The ClientID of several hidden fields is
        /// spliced into the text so browser-side jQuery selectors like $('#id') match the ids these
        /// server controls actually render, which may carry a naming-container prefix.
        /// </summary>
        private void @__RenderHead1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            // Resource slices are contiguous: 0 to 6242, then 6242 + 4535 = 10777, then 10777 +
            // 436 = 11213, where the form's first resource literal begins. Changing any slice
            // length shifts every later offset in this class.
            this.WriteUTF8ResourceString(@__w, 0, 6242, false);
            // The script reads dirtyFlag's value through this client id; the server initializes
            // that field to "0".
            @__w.Write(this.dirtyFlag.ClientID);
            @__w.Write("\');\r\n            //isDirty = hiddenValue.val() == \'1\'\r\n\r\n            //alert(\'hidden field value = \' + newItemOnLoad.value);\r\n            var id = $(\'#");
            // The script takes focusField's value as the id of an input and focuses that input
            // once the page loads.
            @__w.Write(this.focusField.ClientID);
            @__w.Write("\').val();\r\n\r\n\r\n\r\n            $(\'input[id=\"\' + id + \'\"]\').focus();\r\n\r\n        });\r\n\r\n        $(document).ready(function() {\r\n\r\n            if ($(\'#");
            // On document ready, if HiddenFieldShowSaveMessage holds '1', the script alerts
            // HiddenFieldSaveMessage's value and writes '0' back. A message set on the server is
            // therefore shown once per response.
            @__w.Write(this.HiddenFieldShowSaveMessage.ClientID);
            @__w.Write("\').val() == \'1\') {\r\n                alert($(\'#");
            @__w.Write(this.HiddenFieldSaveMessage.ClientID);
            @__w.Write("\').val());\r\n                $(\'#");
            @__w.Write(this.HiddenFieldShowSaveMessage.ClientID);
            this.WriteUTF8ResourceString(@__w, 6242, 4535, true);
            @__w.Write(this.dirtyFlag.ClientID);
            @__w.Write("\');\r\n                //hiddenValue.val(isDirty ? \'1\' : \'0\');\r\n\r\n                //     newItem5 = document.getElementById(\"");
            @__w.Write(this.dirtyFlag.ClientID);
            this.WriteUTF8ResourceString(@__w, 10777, 436, true);
            // A second save-message check with the same flow: alert when the flag is '1', then
            // reset the flag to '0'.
            @__w.Write(this.HiddenFieldShowSaveMessage.ClientID);
            @__w.Write("\').val() == \'1\') {\r\n                alert($(\'#");
            @__w.Write(this.HiddenFieldSaveMessage.ClientID);
            @__w.Write("\').val());\r\n                $(\'#");
            @__w.Write(this.HiddenFieldShowSaveMessage.ClientID);
            // Ends the script block; nothing else is written into the head after this.
            @__w.Write("\').val(\'0\');\r\n            }\r\n        }\r\n                       \r\n    </script>\r\n\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlLastFocus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.LastFocus = @__ctrl;
            @__ctrl.ID = "LastFocus";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control5() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.NavigateUrl = "~/Default.aspx";
            @__ctrl.Text = "Patients";
            @__ctrl.Value = "Patients";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control6() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.NavigateUrl = "~/DefaultReporting.aspx";
            @__ctrl.Text = "Reporting";
            @__ctrl.Value = "Reporting";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control7() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.NavigateUrl = "~/AdminListUsers.aspx";
            @__ctrl.Text = "Administration";
            @__ctrl.Value = "Administration";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control8() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            // This item gets an empty NavigateUrl and opens in a new window, and it is shown with
            // an image as well as text.
            @__ctrl.NavigateUrl = "";
            @__ctrl.Target = "_blank";
            @__ctrl.Text = "Help";
            @__ctrl.ImageUrl = "images/help.gif";
            @__ctrl.Value = "Help";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.MenuItem @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.MenuItem @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.MenuItem @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.CssClass = "hoverStyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control11() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "menuStyle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control12() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "mssrSubMenuItem";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.MenuItemStyle @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenuHorizontalMenu() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.MenuHorizontalMenu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.ID = "MenuHorizontalMenu";
            @__ctrl.SkipLinkText = "Skip Top Navigation Links";
            this.@__BuildControl__control4(@__ctrl.Items);
            this.@__BuildControl__control9(@__ctrl.StaticHoverStyle);
            this.@__BuildControl__control10(@__ctrl.LevelMenuItemStyles);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlHyperLinkSystemCheck() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HyperLinkSystemCheck = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLinkSystemCheck";
            @__ctrl.NavigateUrl = "~/SystemCheck.aspx";
            @__ctrl.Target = "_blank";
            @__ctrl.Text = "Check System";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            // Selected static items get the same RGB background as hovered static items set by
            // __BuildControl__control14.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(46, 73, 143);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(46, 73, 143);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.SubMenuStyle @__ctrl) {
            @__ctrl.CssClass = "menuItem";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            @__ctrl.CssClass = "menuItem";
            // Static items of the left menu use the menuItem class with 1-pixel vertical padding.
            @__ctrl.VerticalPadding = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SubMenuStyle @__BuildControl__control18() {
            System.Web.UI.WebControls.SubMenuStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SubMenuStyle();
            @__ctrl.CssClass = "menuItem";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SubMenuStyle @__BuildControl__control19() {
            System.Web.UI.WebControls.SubMenuStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SubMenuStyle();
            @__ctrl.CssClass = "subMenuItem";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.SubMenuStyleCollection @__ctrl) {
            System.Web.UI.WebControls.SubMenuStyle @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.SubMenuStyle @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenuLeftNavigation() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.MenuLeftNavigation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MenuLeftNavigation";
            @__ctrl.DynamicHorizontalOffset = 2;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.StaticDisplayLevels = 3;
            @__ctrl.SkipLinkText = "Skip Left Navigation Links";
            this.@__BuildControl__control13(@__ctrl.StaticSelectedStyle);
            this.@__BuildControl__control14(@__ctrl.StaticHoverStyle);
            this.@__BuildControl__control15(@__ctrl.StaticMenuStyle);
            this.@__BuildControl__control16(@__ctrl.StaticMenuItemStyle);
            this.@__BuildControl__control17(@__ctrl.LevelSubMenuStyles);
            // Items without a NavigateUrl post back and raise MenuItemClick, which is routed to
            // this.MenuItemClick.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.MenuItemClick);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLiteralValErr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LiteralValErr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LiteralValErr";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Mode", "PassThrough");
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelBreadCrumb() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelBreadCrumb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelBreadCrumb";
            @__ctrl.Text = "Page Location Not Registered";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlfocusField() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.focusField = @__ctrl;
            @__ctrl.ID = "focusField";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControldirtyFlag() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.dirtyFlag = @__ctrl;
            @__ctrl.ID = "dirtyFlag";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldShowSaveMessage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldShowSaveMessage = @__ctrl;
            @__ctrl.ID = "HiddenFieldShowSaveMessage";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldSaveMessage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldSaveMessage = @__ctrl;
            @__ctrl.ID = "HiddenFieldSaveMessage";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlContentPlaceHolder() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.ContentPlaceHolder = @__ctrl;
            @__ctrl.ID = "ContentPlaceHolder";
            // As with the head region, a present ContentTemplates replaces any template set
            // through Template_ContentPlaceHolder, including with null when no entry exists.
            if ((this.ContentTemplates != null)) {
                this.__Template_ContentPlaceHolder = ((System.Web.UI.ITemplate)(this.ContentTemplates["ContentPlaceHolder"]));
            }
            if ((this.__Template_ContentPlaceHolder != null)) {
                this.__Template_ContentPlaceHolder.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Content Placeholder\r\n                    "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlmasterPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.masterPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "masterPanel";
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLiteralValErr();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens a breadcrumb div that the literal added after the breadcrumb label closes; the
            // two literals must stay paired.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"breadcrumb\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabelBreadCrumb();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <!-- <div class=\"content\"> -->\r\n                    <a name=\"content\"></a>\r\n                    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlfocusField();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControldirtyFlag();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControlHiddenFieldShowSaveMessage();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlHiddenFieldSaveMessage();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl7 = this.@__BuildControlContentPlaceHolder();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Current User: ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCurrentUser() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurrentUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCurrentUser";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Role(s): ";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRole() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRole = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRole";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCurrentDateTime() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurrentDateTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCurrentDateTime";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDataRefreshDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDataRefreshDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDataRefreshDate";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlLastFocus();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Continues the resource slices from __RenderHead1: 11213 + 1374 = 12587, 12587 + 361
            // = 12948, 12948 + 354 = 13302. The three calls must keep these adjacent offsets.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11213, 1374, true));
            global::System.Web.UI.WebControls.Menu @__ctrl2 = this.@__BuildControlMenuHorizontalMenu();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12587, 361, true));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControlHyperLinkSystemCheck();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12948, 354, true));
            global::System.Web.UI.WebControls.Menu @__ctrl4 = this.@__BuildControlMenuLeftNavigation();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                <br />\r\n            </td>\r\n            <td style=\"width: 2px\">\r\n            </td>\r\n            <td class=\"content\">\r\n                <!-- begin content -->\r\n                "));
            global::System.Web.UI.WebControls.Panel @__ctrl5 = this.@__BuildControlmasterPanel();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <!-- end content -->\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <div class=\"user\">\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblCurrentUser();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblRole();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n        Last Accessed:\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllblCurrentDateTime();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        Last CDW Data Refresh: "));
            global::System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllblDataRefreshDate();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.registry_master @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before __BuildControlTree, because the resource-based literals created
            // during building read through this pointer. Offset 0 means slice offsets count from
            // the start of the resource.
            this.SetStringResourcePointer(global::ASP.registry_master.__stringResource, 0);
            // Builds the tree directly on this instance, so the master itself is the root parent
            // of the head and form.
            this.@__BuildControlTree(this);
        }
    }
}
