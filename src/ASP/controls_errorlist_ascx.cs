/*
 * Builds the child controls of the error-list user control: FrameworkInitialize calls
 * __BuildControlTree, which gets a Repeater from __BuildControlErrorList and adds it with a
 * trailing line break. The Repeater is stored in the inherited ErrorList field, so the code-behind
 * binds data to this same instance. Its header, item and footer templates are builder methods
 * wrapped in CompiledTemplateBuilder, and the Repeater calls them when it creates its items. The
 * header opens a list under a localized heading, each item renders one error's Message inside an
 * li, and the footer closes the list.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_errorlist_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_errorlist_ascx : global::Controls_ErrorList {
        
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call sets it, and this
        /// control has no per-type setup to guard with it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_errorlist_ascx() {
            // Ties the instance to its markup path, which ASP.NET uses to resolve relative paths
            // for this control.
            this.AppRelativeVirtualPath = "~/controls/ErrorList.ascx";
            if ((global::ASP.controls_errorlist_ascx.@__initialized == false)) {
                global::ASP.controls_errorlist_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the Localize control that holds the header text; the header template calls it
        /// each time the Repeater builds its header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 62 ".\..\controls\ErrorList.ascx"
            // Points the control back at this user control so that localization and path
            // resolution happen against it rather than the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 62 ".\..\controls\ErrorList.ascx"
            @__ctrl.ID = "locHeader";
            
            #line default
            #line hidden
            
            #line 62 ".\..\controls\ErrorList.ascx"
            @__ctrl.Text = "The page has the following data errors:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body: the Repeater passes in its header container, and the pieces are
        /// appended in render order: spacing and the heading span, the Localize text, then an
        /// opening ul that only the footer template closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 58 ".\..\controls\ErrorList.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        <br /><br />
		<span class=""validationErrorMessageHeader"">
		"));
            
            #line default
            #line hidden
            
            #line 62 ".\..\controls\ErrorList.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 62 ".\..\controls\ErrorList.ascx"
            // Adding the Localize between the two literals places the heading text inside the
            // span.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 62 ".\..\controls\ErrorList.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"<br />
		</span>
		<ul>
	"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Footer template body: emits the closing ul that matches the one the header opens, so
        /// header and footer must change together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 65 ".\..\controls\ErrorList.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
		</ul>
	"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates one Literal per repeated item; the fixed ID stays unique on the page because
        /// each RepeaterItem is its own naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control6() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 69 ".\..\controls\ErrorList.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 69 ".\..\controls\ErrorList.ascx"
            // Wiring DataBinding here makes the Literal fill its text when the Repeater binds the
            // item, not when it is built.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control6);
            
            #line default
            #line hidden
            
            #line 69 ".\..\controls\ErrorList.ascx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per item as the Repeater binds: Eval reads the Message member of the current
        /// data item, and Convert.ToString with the current culture turns it into text (a null
        /// Message becomes an empty string).
        /// </summary>
        public void __DataBinding__control6(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));

            #line 69 ".\..\controls\ErrorList.ascx"
            global::System.Web.UI.WebControls.RepeaterItem BindItem = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(Eval("Message"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body: wraps the bound Literal in an li inside a span, so each error
        /// becomes one list entry between the header's ul and the footer's /ul.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 67 ".\..\controls\ErrorList.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
	    <span class=""validationErrorMessage"">    
		<li>"));
            
            #line default
            #line hidden
            
            #line 69 ".\..\controls\ErrorList.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 69 ".\..\controls\ErrorList.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 69 ".\..\controls\ErrorList.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"</li>
		</span>
	"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the Repeater and assigns it to the ErrorList field before configuring it; until
        /// this runs the field is null, so the code-behind's BrokenRules setter can only bind after
        /// FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlErrorList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            
            #line 34 ".\..\controls\ErrorList.ascx"
            this.ErrorList = @__ctrl;
            
            #line default
            #line hidden
            #line 56 ".\..\controls\ErrorList.ascx"
            // Each template is a delegate around a builder method; the Repeater invokes it with
            // the container it creates for that header, footer or item.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            #line default
            #line hidden
            #line 64 ".\..\controls\ErrorList.ascx"
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            
            #line default
            #line hidden
            #line 67 ".\..\controls\ErrorList.ascx"
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            
            #line default
            #line hidden
            
            #line 34 ".\..\controls\ErrorList.ascx"
            @__ctrl.ID = "ErrorList";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The Repeater is the only server control at the top level; the CRLF literal only adds
        /// whitespace after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_errorlist_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 34 ".\..\controls\ErrorList.ascx"
            global::System.Web.UI.WebControls.Repeater @__ctrl1 = this.__BuildControlErrorList();
            
            #line default
            #line hidden
            
            #line 34 ".\..\controls\ErrorList.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 71 ".\..\controls\ErrorList.ascx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Base initialization runs first, then the tree is built; the ErrorList field and
        /// templates exist only after this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}


#pragma warning restore 1591
