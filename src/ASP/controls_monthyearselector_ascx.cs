/*
 * Builds the child controls of the month/year selector user control. The first constructed
 * instance reads the control's string resource into a static field. FrameworkInitialize then
 * registers that resource with SetStringResourcePointer before calling __BuildControlTree, because
 * the tree's first literal is cut from it. The tree holds that literal, a Panel, and a closing
 * div. The Panel holds the caption label, the month and year drop-downs, a hidden required marker
 * and a hidden label for raw values. Each builder assigns the inherited protected field before
 * setting anything else, so the code-behind's Label, MonthYearString and populateDateTimeLists
 * work on these same instances.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_monthyearselector_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_monthyearselector_ascx : global::controls_MonthYearSelector {
        /// <summary>
        /// Static and shared across instances; it guards the one-time resource read in the
        /// constructor.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read once per type; every instance registers this same object
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Default constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_monthyearselector_ascx() {
            this.AppRelativeVirtualPath = "~/controls/MonthYearSelector.ascx";
            // Only the first instance pays for ReadStringResource; later instances reuse the
            // stored object, and the flag is set after the read so the stored value is already in
            // place.
            if ((global::ASP.controls_monthyearselector_ascx.@__initialized == false)) {
                global::ASP.controls_monthyearselector_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.controls_monthyearselector_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Builds the caption label that the code-behind's Label property reads and writes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMonthYear() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 48 ".\..\controls\MonthYearSelector.ascx"
            this.lblMonthYear = @__ctrl;
            
            #line default
            #line hidden
            
            #line 48 ".\..\controls\MonthYearSelector.ascx"
            // Applies the page's stylesheet theme skin, so the theme can style this label; the
            // same call is made for the drop-downs, the hidden label and the panel.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 48 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ID = "lblMonthYear";
            
            #line default
            #line hidden
            
            #line 48 ".\..\controls\MonthYearSelector.ascx"
            // With AssociatedControlID set, the Label renders as an HTML label for the month list,
            // so clicking the caption focuses that list.
            @__ctrl.AssociatedControlID = "ddlMonth";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the month drop-down; it starts with no items, and the code-behind's
        /// populateDateTimeLists fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlMonth() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 46 ".\..\controls\MonthYearSelector.ascx"
            this.ddlMonth = @__ctrl;
            
            #line default
            #line hidden
            
            #line 46 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 46 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ID = "ddlMonth";
            
            #line default
            #line hidden
            #line 46 ".\..\controls\MonthYearSelector.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "HideTextBox(this)");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the year drop-down; like the month list, it is empty until populateDateTimeLists
        /// runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlYear() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 47 ".\..\controls\MonthYearSelector.ascx"
            this.ddlYear = @__ctrl;
            
            #line default
            #line hidden
            
            #line 47 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 47 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ID = "ddlYear";
            
            #line default
            #line hidden
            #line 47 ".\..\controls\MonthYearSelector.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "HideTextBox(this)");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the required-field marker, a span with class requiredField that holds an
        /// asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlsRequired() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            
            #line 49 ".\..\controls\MonthYearSelector.ascx"
            this.sRequired = @__ctrl;
            
            #line default
            #line hidden
            
            #line 49 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ID = "sRequired";
            
            #line default
            #line hidden
            #line 49 ".\..\controls\MonthYearSelector.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "requiredField");
            
            #line default
            #line hidden
            
            #line 49 ".\..\controls\MonthYearSelector.ascx"
            // Hidden by default; the code-behind's setRequired toggles it, and a hidden control is
            // not rendered at all.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 49 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that the MonthYearString setter fills and reveals when it cannot parse
        /// a value; it starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDBValue() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 51 ".\..\controls\MonthYearSelector.ascx"
            this.lblDBValue = @__ctrl;
            
            #line default
            #line hidden
            
            #line 51 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 51 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ID = "lblDBValue";
            
            #line default
            #line hidden
            
            #line 51 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Panel and fills it in render order: a div with the caption, the month list,
        /// the year list, the required marker, then the hidden raw-value label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlMonthYear() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 43 ".\..\controls\MonthYearSelector.ascx"
            this.pnlMonthYear = @__ctrl;
            
            #line default
            #line hidden
            
            #line 43 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 43 ".\..\controls\MonthYearSelector.ascx"
            @__ctrl.ID = "pnlMonthYear";
            
            #line default
            #line hidden
            #line 43 ".\..\controls\MonthYearSelector.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 0px;");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 43 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@" 
           <div style="" padding-bottom:3px"">
        <div style=""display:inline-block; min-width:183px; width:inherit"">"));
            
            #line default
            #line hidden
            
            #line 48 ".\..\controls\MonthYearSelector.ascx"
            // Each child is built by its own method, then added at this point so that its position
            // among the literal HTML fragments sets where it renders.
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblMonthYear();
            
            #line default
            #line hidden
            
            #line 48 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 48 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"</div>
        
        "));
            
            #line default
            #line hidden
            
            #line 46 ".\..\controls\MonthYearSelector.ascx"
            global::System.Web.UI.WebControls.DropDownList @__ctrl2 = this.__BuildControlddlMonth();
            
            #line default
            #line hidden
            
            #line 46 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 46 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        "));
            
            #line default
            #line hidden
            
            #line 47 ".\..\controls\MonthYearSelector.ascx"
            global::System.Web.UI.WebControls.DropDownList @__ctrl3 = this.__BuildControlddlYear();
            
            #line default
            #line hidden
            
            #line 47 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 47 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"    
        "));
            
            #line default
            #line hidden
            
            #line 49 ".\..\controls\MonthYearSelector.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.__BuildControlsRequired();
            
            #line default
            #line hidden
            
            #line 49 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 49 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"   </div>  
        "));
            
            #line default
            #line hidden
            
            #line 51 ".\..\controls\MonthYearSelector.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControllblDBValue();
            
            #line default
            #line hidden
            
            #line 51 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 51 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-level order is a literal taken from the string resource, the Panel, then a closing
        /// div literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_monthyearselector_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 42 ".\..\controls\MonthYearSelector.ascx"
            // Takes its text from the string resource registered in FrameworkInitialize, so it
            // only works after SetStringResourcePointer has run.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 2068, true));
            
            #line 43 ".\..\controls\MonthYearSelector.ascx"
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControlpnlMonthYear();
            
            #line default
            #line hidden
            
            #line 43 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 53 ".\..\controls\MonthYearSelector.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The order is needed: base setup first, then registering the resource, then building the
        /// tree that reads from that resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}


#pragma warning restore 1591
