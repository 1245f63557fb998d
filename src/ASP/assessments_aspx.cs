/*
 * Assembles an assessment search page inside the "~/Registry.master" layout: a filter panel, a
 * sortable grid of assessment rows, paging and export controls, and a record-count panel. Each
 * builder method creates one control, sets its properties, stores it in the inherited field of the
 * same name, wires any event to a handler inherited from the base page type, and returns it to a
 * parent builder that appends it in render order. FrameworkInitialize drives the whole build: it
 * points the page at the shared string resource, builds the tree, then registers file
 * dependencies. The tree only registers two content templates, which the master page later expands
 * into its placeholders. Static state loaded by the first constructor is reused by every later
 * instance, and paging and sort state starts in five hidden fields holding "0" or an empty string.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class assessments_aspx : global::Assessments, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false for the loaded type and is set to true by the first constructor that runs.
        /// Every later constructor sees true and skips reloading the string resource and the
        /// dependency list. As a static field, it is shared by all requests in the application
        /// domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource once the first constructor has read it.
        /// FrameworkInitialize installs it with SetStringResourcePointer. Each
        /// CreateResourceBasedLiteralControl call then takes a slice of it by offset and length, so
        /// the pointer must be set before the tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the four dependency paths built in the constructor. It is
        /// passed to AddWrappedFileDependencies on every FrameworkInitialize, so each page instance
        /// reports the same set of source files.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request, because the framework creates a new page instance for each
        /// request it handles. Only the first run fills the static fields; every run sets the
        /// per-instance path and timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public assessments_aspx() {
            // Gives the instance its own app-relative path before anything else runs. The
            // framework uses that path when it needs the page's location, for example to resolve
            // relative URLs against the page's folder.
            this.AppRelativeVirtualPath = "~/Assessments.aspx";
            // Guards the one-time load. After the flag is true, this whole block is skipped, and
            // every instance shares the resource and dependency objects read here.
            if ((global::ASP.assessments_aspx.@__initialized == false)) {
                global::ASP.assessments_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Exactly four entries are allocated and filled in order: the page markup, the
                // master markup, the master code file and the page code file. A change to any of
                // these files concerns the page that declared them as dependencies.
                dependencies = new string[4];
                dependencies[0] = "~/Assessments.aspx";
                dependencies[1] = "~/Registry.master";
                dependencies[2] = "~/Registry.master.cs";
                dependencies[3] = "~/Assessments.aspx.cs";
                // The flag is set only after both static fields are assigned, so a later
                // constructor that sees true also finds both objects in place.
                global::ASP.assessments_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.assessments_aspx.@__initialized = true;
            }
            // This runs on every construction, not just the first, because ScriptTimeout belongs
            // to the current request's server utility and not to the type. The value is in seconds
            // and applies to the request that this instance serves.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Each of the five hidden-field builders follows the same pattern: create the field, store
        /// it in the inherited field, set the owning template control, ID and starting value, and
        /// set Visible to false. A field with Visible false is not written into the HTML, so the
        /// browser never sees it and never posts it back as a form value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldCurrentPageNumber() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldCurrentPageNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldCurrentPageNumber";
            // The value is the string "0", not a number. Any code that does arithmetic with the
            // current page number must parse it first.
            @__ctrl.Value = "0";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldPageCount() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Like the current page number, the page count starts as the string "0". Code dividing
            // the total record count by a page size, for example 95 records at 25 per page, rounds
            // up to 4 pages; that result has to be written back here as text.
            this.HiddenFieldPageCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldPageCount";
            @__ctrl.Value = "0";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldTotalRecords() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // The total record count also starts as the string "0". It is separate from
            // lblRecordCount, which shows a count to the user; this field keeps one on the server
            // side only, since it is never rendered.
            this.HiddenFieldTotalRecords = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldTotalRecords";
            @__ctrl.Value = "0";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldSortExpression() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldSortExpression = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldSortExpression";
            // The sort expression starts empty. Until something writes a column's sort key here,
            // such as "PatientName" or "Sta3n" from the grid's columns, there is no stored sort to
            // apply.
            @__ctrl.Value = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldSortDirection() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldSortDirection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldSortDirection";
            // The sort direction starts empty as well. Code that reads it has to treat an empty
            // string as a possible value alongside whatever direction markers it writes.
            @__ctrl.Value = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Although its ID starts with lnk, this is a regular push Button. Its Click goes to
        /// lnkBtnToggleFilters_OnClick on the base type. Its first caption is "Hide", which matches
        /// the filter panel, since pnlFilterArea never sets Visible and therefore starts out shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControllnkBtnToggleFilters() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.lnkBtnToggleFilters = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's style sheet theme skin for Button first. Every property set after
            // this line overrides the skin's value, so moving this call below the assignments
            // would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkBtnToggleFilters";
            @__ctrl.Text = "Hide";
            @__ctrl.ToolTip = "Click to show/hide filters.";
            // The filter controls use tab indexes from 101 to 122 and the paging controls use 1000
            // to 1009. The gaps leave room for new controls without renumbering; keyboard focus
            // follows these numbers, not the order of the markup.
            @__ctrl.TabIndex = 101;
            @__ctrl.Click += new System.EventHandler(this.lnkBtnToggleFilters_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each filter caption is a Label with AssociatedControlID, so it renders as an HTML label
        /// element whose for attribute holds the client ID of the named control. The named ID is
        /// looked up at render time, and the Label throws if no control with that ID is found.
        /// Renaming "txtPatientName" therefore requires changing this string as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForPatientName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForPatientName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForPatientName";
            @__ctrl.AssociatedControlID = "txtPatientName";
            @__ctrl.TabIndex = 102;
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The caption is added as a child literal, including its surrounding whitespace,
            // rather than set through Text. A Label with child controls renders those children in
            // place of Text, so setting Text in code would not replace this caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                Patient Name
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain single-line text box with no starting value. Its Text comes back from the posted
        /// form, so whatever the user typed stays in the box across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPatientName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPatientName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPatientName";
            @__ctrl.ToolTip = "Enter patient name";
            @__ctrl.TabIndex = 103;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForPatientICN() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForPatientICN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForPatientICN";
            @__ctrl.AssociatedControlID = "txtPatientICN";
            @__ctrl.TabIndex = 104;
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                Patient ICN
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for the patient ICN filter. The same column name, PatientICN, is used by
        /// the grid's ICN column and by the name link's query string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPatientICN() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPatientICN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPatientICN";
            @__ctrl.ToolTip = "Enter Patient ICN";
            @__ctrl.TabIndex = 105;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForLocation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForLocation";
            @__ctrl.AssociatedControlID = "ddlFacility";
            @__ctrl.TabIndex = 106;
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                Location
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The location list is created with an empty Items collection. While it stays empty,
        /// SelectedValue returns an empty string and SelectedIndex is -1, so any filter code
        /// reading it must allow for both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFacility() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFacility = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlFacility";
            @__ctrl.TabIndex = 107;
            @__ctrl.ToolTip = "Location or Facility selection";
            return @__ctrl;
        }
        
        /// <summary>
        /// The note starts hidden, and no line in this class shows it. It also starts with an
        /// extra-small font and its fixed text, and renders only once something sets Visible to
        /// true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFacFiltered() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFacFiltered = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFacFiltered";
            @__ctrl.Visible = false;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XXSmall;
            @__ctrl.Text = "(Facility list has been filtered based on your role.)";
            @__ctrl.TabIndex = 108;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForDiagnosis() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForDiagnosis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForDiagnosis";
            @__ctrl.AssociatedControlID = "ddlDiagnosis";
            @__ctrl.TabIndex = 109;
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                Diagnosis
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The "All" item is both first and explicitly selected, so a fresh list reports
        /// SelectedValue "All". Filter code can take that value to mean no diagnosis restriction,
        /// as opposed to one of the nine specific values that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "All";
            @__ctrl.Text = "Any Diagnosis";
            return @__ctrl;
        }
        
        /// <summary>
        /// Setting Enabled to true matches the ListItem default, so this assignment and the ones
        /// like it in the other diagnosis items change nothing. A disabled item would not be
        /// rendered as an option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Enabled = true;
            @__ctrl.Value = "MS";
            @__ctrl.Text = "Multiple Sclerosis";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Enabled = true;
            @__ctrl.Value = "RRMS";
            @__ctrl.Text = "Relapsing-Remitting MS";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Enabled = true;
            @__ctrl.Value = "SPMS";
            @__ctrl.Text = "Secondary Progressive MS";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Enabled = true;
            @__ctrl.Value = "PPMS";
            @__ctrl.Text = "Primary Progressive MS";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Enabled = true;
            @__ctrl.Value = "PRMS";
            @__ctrl.Text = "Progressive-Relapsing MS";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Enabled = true;
            // This value, like "NOT MS", contains a space. It is compared as a whole string, so
            // code that trims, splits or tokenizes values would not see it as one item.
            @__ctrl.Value = "POSSIBLE MS";
            @__ctrl.Text = "Possible MS";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Enabled = true;
            @__ctrl.Value = "CIS";
            @__ctrl.Text = "Clinically Isolated Syndrome";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Enabled = true;
            @__ctrl.Value = "NMO";
            @__ctrl.Text = "Neuromyelitis (NMO)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Enabled = true;
            @__ctrl.Value = "NOT MS";
            @__ctrl.Text = "Determined NOT to have MS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the diagnosis list with ten items, in the order of the Add calls. That order is
        /// the display order and sets each item's index, so "All" is index 0 and "NOT MS" is index
        /// 9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl10);
        }
        
        /// <summary>
        /// The list properties are set first, and the items are added last through the shared
        /// collection builder. No AutoPostBack is set, so a change in the selection only reaches
        /// the server when another control posts the form, such as btnGo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlDiagnosis() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDiagnosis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlDiagnosis";
            @__ctrl.TabIndex = 110;
            @__ctrl.ToolTip = "Diagnosis selection";
            @__ctrl.CssClass = "FilterNormalText";
            // Items are added straight into the list's own collection, so no copy is made. Adding
            // or removing items later affects what this list renders.
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForEdmusScore() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForEdmusScore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForEdmusScore";
            @__ctrl.AssociatedControlID = "ddlCurrentEdmusScore";
            @__ctrl.TabIndex = 111;
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                EDMUS Score
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// No EDMUS item sets Selected. A DropDownList with items but no selection reports index 0,
        /// so the first item, "All", acts as the default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "All";
            @__ctrl.Text = "All";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "5";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // The EDMUS values are strings, and "6a" and "6b" are not integers. Code that parses
            // SelectedValue as an int would throw for these two choices, while "1" to "5" and "7"
            // to "9" would parse.
            @__ctrl.Value = "6a";
            @__ctrl.Text = "6a";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "6b";
            @__ctrl.Text = "6b";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "7";
            @__ctrl.Text = "7";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "8";
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "9";
            @__ctrl.Text = "9";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds eleven EDMUS items in this order: "All", "1" to "5", "6a", "6b", then "7" to "9".
        /// Code that uses an index instead of a value must follow this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl11);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCurrentEdmusScore() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCurrentEdmusScore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCurrentEdmusScore";
            @__ctrl.TabIndex = 112;
            @__ctrl.ToolTip = "Current EDMUS Score";
            @__ctrl.CssClass = "FilterNormalText";
            this.@__BuildControl__control13(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForInterviewCompletedBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForInterviewCompletedBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForInterviewCompletedBy";
            @__ctrl.AssociatedControlID = "ddlInterviewCompletedBy";
            @__ctrl.TabIndex = 113;
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                Interview Completed by
                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "All";
            @__ctrl.Text = "All";
            return @__ctrl;
        }
        
        /// <summary>
        /// In the interview list the stored value and the shown text differ. Choosing "Telephone"
        /// gives SelectedValue "1", and the three specific choices map to "1", "2" and "3", with
        /// "All" as index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Telephone";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Clinical Video Teleuser12encing";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "In-person Assessment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the four interview items. As with the EDMUS list, none is marked selected, so the
        /// list opens on "All".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlInterviewCompletedBy() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlInterviewCompletedBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlInterviewCompletedBy";
            @__ctrl.TabIndex = 114;
            @__ctrl.ToolTip = "Interview Completed by selection";
            @__ctrl.CssClass = "FilterNormalText";
            this.@__BuildControl__control25(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForRelapses() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForRelapses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForRelapses";
            @__ctrl.AssociatedControlID = "rblRelapses";
            @__ctrl.TabIndex = 115;
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                Reported relapses
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike a drop-down, a RadioButtonList with no selected item has no radio checked and
        /// reports SelectedIndex -1. Marking "All" selected makes sure a fresh page starts with
        /// SelectedValue "All".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "All";
            @__ctrl.Text = "Any Number";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// This item's value is "2" but its label is "&gt;1". A user who picks more than one
        /// relapse produces SelectedValue "2", so code reading the value sees the same string it
        /// would for a literal two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = ">1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds four relapse options in the order "All", "0", "1", "&gt;1". Because the radios are
        /// laid out horizontally, that order is also their left-to-right order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// The radio list renders its items in one horizontal row. It carries the same filter text
        /// class as the drop-downs, and its options come from the collection builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrblRelapses() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblRelapses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblRelapses";
            @__ctrl.CssClass = "FilterNormalText";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.TabIndex = 116;
            @__ctrl.ToolTip = "Number of Reported Relapses selection";
            this.@__BuildControl__control30(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The results button posts the form and runs btnGo_Click on the base type. Its fixed
        /// height of 25 pixels matches the Reset button next to it, and explicitly setting Enabled
        /// to true restates the default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnGo() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnGo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGo";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "View Results";
            @__ctrl.Enabled = true;
            @__ctrl.ToolTip = "View Results";
            @__ctrl.TabIndex = 120;
            @__ctrl.Click += new System.EventHandler(this.btnGo_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Reset button posts back to btnClear_Click. It sits right after btnGo in tab order
        /// and appears beside it in the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClear";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Reset";
            @__ctrl.Enabled = true;
            @__ctrl.ToolTip = "Clear Filters";
            @__ctrl.TabIndex = 121;
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The filter area is a table laid out in three rows. The first row holds name, ICN and
        /// location with the note about role filtering, the second holds diagnosis, EDMUS score and
        /// interview type, and the third holds the relapse radios followed by the two buttons. The
        /// order of the AddParsedSubObject calls below is the order in which this markup and these
        /// controls render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlFilterArea() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFilterArea = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlFilterArea";
            @__ctrl.CssClass = "filterPanel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literals give the static HTML between controls. Each one opens or closes table
            // cells in step with the control it surrounds, so moving a control builder without its
            // neighbouring literals would break the table structure.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <div class=""excludeSaveWarnings"">
                <table style=""width: 100%; padding: 5px;"">
                    <tr>
                        <td style=""width: 33%;"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabelForPatientName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                            <br />
                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtPatientName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td style=""width: 33%;"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabelForPatientICN();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                            <br />
                            "));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtPatientICN();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td style=""width: 33%;"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabelForLocation();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                            <br />
                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl6 = this.@__BuildControlddlFacility();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <br />
                            "));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblFacFiltered();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            "));
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControlLabelForDiagnosis();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                            <br />
                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl9 = this.@__BuildControlddlDiagnosis();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabelForEdmusScore();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            :<br />
                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl11 = this.@__BuildControlddlCurrentEdmusScore();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControlLabelForInterviewCompletedBy();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            :<br />
                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl13 = this.@__BuildControlddlInterviewCompletedBy();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            "));
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControlLabelForRelapses();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            :<br />
                            "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl15 = this.@__BuildControlrblRelapses();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Here the markup between the relapse radios and btnGo is not inline text. It is a
            // 382-character slice of the string resource starting at offset 7163, and it depends
            // on the resource pointer installed in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7163, 382, true));
            System.Web.UI.WebControls.Button @__ctrl16 = this.@__BuildControlbtnGo();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
                </div>
            "));
            // The panel is returned with all sixteen label, input and button builders run. Every
            // field from LabelForPatientName to btnClear is assigned by the time this method
            // returns.
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the grid's header row the CSS class "FrozenHeader". This is the only header style
        /// this class sets, so everything else about the header comes from the skin or the style
        /// sheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "FrozenHeader";
        }
        
        /// <summary>
        /// Gives every other data row a light grey background of red, green and blue 244. Plain
        /// rows keep the grid's default background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(244)), ((int)(244)), ((int)(244)));
        }
        
        /// <summary>
        /// Builds the content of the name cell as three static strings with two data-bound strings
        /// between them. The output reads static 0, then bound 0, then static 1, then bound 1, then
        /// static 2, which yields a link to PatientDetails.aspx whose query string holds the ICN
        /// and whose text is the name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control40() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                            <a href=""PatientDetails.aspx?patientIcn=");
            @__ctrl.SetStaticString(1, @""" title=""Click to see patient details"">
                                ");
            @__ctrl.SetStaticString(2, @"</a>
                        ");
            // The data-bound strings are only filled when DataBinding fires on this control. That
            // happens when the grid binds the row holding it; without a bind, the link renders
            // with empty slots.
            @__ctrl.DataBinding += this.@__DataBind__control40;
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per grid row as that row is bound. Page.Eval reads the named field from the
        /// current data item of the binding context, so calling this outside a data-binding pass
        /// would fail.
        /// </summary>
        public void @__DataBind__control40(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Convert.ToString turns null or DBNull into an empty string. UrlEncode then escapes
            // the ICN for the query string, turning a space into "+", so an ICN of "12 34" gives
            // the link "PatientDetails.aspx?patientIcn=12+34". An empty ICN gives the link with
            // nothing after the equals sign.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.UrlEncode(System.Convert.ToString(this.Eval("PatientICN"), System.Globalization.CultureInfo.CurrentCulture)));
            // The name is HTML-encoded before it goes into the link text, so a name containing
            // "A&B" renders as "A&amp;B". Markup characters in the data are displayed as text
            // rather than interpreted by the browser.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("PatientName"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Serves as the build method for the name column's ItemTemplate. The grid calls it once
        /// per data row with that row's cell as the container, so each row gets its own literal
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// The name column shows the patient link and sorts by "PatientName", the same field the
        /// link text is bound to. When its header is clicked, the Sorting event receives
        /// "PatientName" as the sort expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control38() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The second argument, which would extract values, is null, so the template only
            // displays data. Nothing is read back from the name cell into the grid's values, for
            // example on an edit.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), null);
            @__ctrl.HeaderText = "Name";
            @__ctrl.SortExpression = "PatientName";
            @__ctrl.AccessibleHeaderText = "Patient Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each BoundField shows one column from the data item and uses that column name as its
        /// sort expression. A BoundField HTML-encodes its value by default, and with no format
        /// string set, the value's default text form is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control41() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "PatientICN";
            @__ctrl.HeaderText = "PatientICN";
            @__ctrl.SortExpression = "PatientICN";
            @__ctrl.AccessibleHeaderText = "PatientICN";
            return @__ctrl;
        }
        
        /// <summary>
        /// The column heading reads "Facility", but the values shown and the sort key are the raw
        /// "Sta3n" field. Sorting by this column therefore orders rows by that field's values, not
        /// by any facility name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control42() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Sta3n";
            @__ctrl.HeaderText = "Facility";
            @__ctrl.SortExpression = "Sta3n";
            @__ctrl.AccessibleHeaderText = "Facility Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control43() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AssessmentDateTime";
            @__ctrl.HeaderText = "AssessmentDateTime";
            @__ctrl.SortExpression = "AssessmentDateTime";
            @__ctrl.AccessibleHeaderText = "AssessmentDateTime";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control44() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AssessmentType";
            @__ctrl.HeaderText = "AssessmentType";
            @__ctrl.SortExpression = "AssessmentType";
            @__ctrl.AccessibleHeaderText = "AssessmentType";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control45() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CurrentDisabilityScore";
            @__ctrl.HeaderText = "CurrentDisabilityScore";
            @__ctrl.SortExpression = "CurrentDisabilityScore";
            @__ctrl.AccessibleHeaderText = "CurrentDisabilityScore";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control46() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "MSDiagnosis";
            @__ctrl.HeaderText = "MSDiagnosis";
            @__ctrl.SortExpression = "MSDiagnosis";
            @__ctrl.AccessibleHeaderText = "MSDiagnosis";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control47() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DiagnosisYear";
            @__ctrl.HeaderText = "DiagnosisYear";
            @__ctrl.SortExpression = "DiagnosisYear";
            @__ctrl.AccessibleHeaderText = "DiagnosisYear";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control48() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SymptomYear";
            @__ctrl.HeaderText = "SymptomYear";
            @__ctrl.SortExpression = "SymptomYear";
            @__ctrl.AccessibleHeaderText = "SymptomYear";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control49() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Ethnicity";
            @__ctrl.HeaderText = "Ethnicity";
            @__ctrl.SortExpression = "Ethnicity";
            @__ctrl.AccessibleHeaderText = "Ethnicity";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control50() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Race";
            @__ctrl.HeaderText = "Race";
            @__ctrl.SortExpression = "Race";
            @__ctrl.AccessibleHeaderText = "Race";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control51() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "MSInterview";
            @__ctrl.HeaderText = "MSInterview";
            @__ctrl.SortExpression = "MSInterview";
            @__ctrl.AccessibleHeaderText = "MSInterview";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control52() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Relapses";
            @__ctrl.HeaderText = "Relapses";
            @__ctrl.SortExpression = "Relapses";
            @__ctrl.AccessibleHeaderText = "Relapses";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control53() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "MSSC";
            @__ctrl.HeaderText = "MSSC";
            @__ctrl.SortExpression = "MSSC";
            @__ctrl.AccessibleHeaderText = "MSSC";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control54() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "MSSubType";
            @__ctrl.HeaderText = "MSSubType";
            @__ctrl.SortExpression = "MSSubType";
            @__ctrl.AccessibleHeaderText = "MSSubType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds fifteen columns: the name template first, then fourteen bound fields. Their order
        /// sets each column's cell index in every row, so any row-event code that reads cells by
        /// position depends on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.BoundField @__ctrl11 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.BoundField @__ctrl12 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.BoundField @__ctrl13 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.BoundField @__ctrl14 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.BoundField @__ctrl15 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// The assessments grid binds only the columns declared here. It raises Sorting,
        /// RowDataBound and RowCreated to handlers on the base type, and paging is done by the
        /// separate buttons and hidden fields rather than by the grid itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdMSAssessments() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdMSAssessments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdMSAssessments";
            @__ctrl.CellPadding = 5;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.5D, System.Web.UI.WebControls.UnitType.Percentage);
            // The grid shows this text in place of rows when a bind produces no data. It points
            // the user to the View Results button, which is btnGo's caption.
            @__ctrl.EmptyDataText = "Currently, showing no data. Please select filters from above and click the \'View " +
                "Results\' button.";
            // With sorting on, each column that has a SortExpression gets a clickable header that
            // posts back and raises Sorting. Since the grid has no data source control, the
            // Sorting event must be handled; the handler wired below does that.
            @__ctrl.AllowSorting = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            // Automatic column generation is turned off, so only the fifteen columns built by the
            // column builder appear. Any new field in the data source stays hidden until a column
            // is added there.
            @__ctrl.AutoGenerateColumns = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ageSize", "10");
            @__ctrl.TabIndex = 122;
            // The header style, the alternating row style and the columns are each filled by a
            // helper that writes into the grid's own style and column objects. Nothing is
            // replaced; each helper only sets values on an existing object.
            this.@__BuildControl__control35(@__ctrl.HeaderStyle);
            this.@__BuildControl__control36(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control37(@__ctrl.Columns);
            // RowCreated fires for every row whenever the grid rebuilds its rows, including from
            // saved state on a postback. RowDataBound fires only when rows are bound to data. Code
            // that must run on every request therefore belongs in the RowCreated handler.
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.grdMSAssessments_Sorting);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdMSAssessments_RowDataBound);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdMSAssessments_RowCreated);
            return @__ctrl;
        }
        
        /// <summary>
        /// The four paging buttons are created the same way, differ only in caption, tooltip, tab
        /// index and handler, and are placed in order in the paging panel. Their captions
        /// "&lt;&lt;", "&lt;", "&gt;" and "&gt;&gt;" are plain button text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFirstPage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFirstPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirstPage";
            @__ctrl.Text = "<<";
            @__ctrl.ToolTip = "First Page of Results";
            @__ctrl.TabIndex = 1000;
            @__ctrl.Click += new System.EventHandler(this.btnFirstPage_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnPrevPage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnPrevPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPrevPage";
            @__ctrl.Text = "<";
            @__ctrl.ToolTip = "Previous Page of Results";
            @__ctrl.TabIndex = 1001;
            @__ctrl.Click += new System.EventHandler(this.btnPrevPage_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnNextPage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnNextPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNextPage";
            @__ctrl.Text = ">";
            @__ctrl.ToolTip = "Next Page of Results";
            @__ctrl.TabIndex = 1002;
            @__ctrl.Click += new System.EventHandler(this.btnNextPage_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnLastPage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnLastPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnLastPage";
            @__ctrl.Text = ">>";
            @__ctrl.ToolTip = "Last Page of Results";
            @__ctrl.TabIndex = 1003;
            @__ctrl.Click += new System.EventHandler(this.btnLastPage_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The page status label starts with no text and renders empty until code sets it. It sits
        /// between the arrow buttons and the page size list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPageStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPageStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPageStatus";
            @__ctrl.TabIndex = 1004;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForResultsPerPage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForResultsPerPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForResultsPerPage";
            @__ctrl.AssociatedControlID = "ddlPageSize";
            @__ctrl.TabIndex = 1005;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    Results per page
                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The page-size items have identical Text and Value strings, so the values "10", "25",
        /// "50" and "100" parse directly as row counts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control56() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control57() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25";
            @__ctrl.Value = "25";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control58() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control59() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }
        
        /// <summary>
        /// "All" is stored as "-1". Code that parses the page size must treat -1 as a special case
        /// rather than as a count, or a page size of -1 would produce a negative or meaningless
        /// page count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control60() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "-1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds five page-size options in this order. No item is marked selected, so the list
        /// starts on "10", its first entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// AutoPostBack makes any change in the selection submit the form at once. No
        /// SelectedIndexChanged handler is attached in this class, so the new size takes effect
        /// only where the postback itself reads the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPageSize() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPageSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.TabIndex = 1006;
            this.@__BuildControl__control55(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The export button is an image whose URL starts with "~", which resolves against the
        /// application root when rendered. Its Click handler receives the coordinates of the click
        /// on the image along with the event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgBtnExportToExcel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgBtnExportToExcel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBtnExportToExcel";
            @__ctrl.AlternateText = "Export Grid to Excel";
            @__ctrl.TabIndex = 1007;
            @__ctrl.ToolTip = "Export Grid to Excel";
            @__ctrl.ImageUrl = "~/images/export-icon.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgBtnExportToExcel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Groups the paging controls: four arrow buttons, the status label, the results-per-page
        /// label and list, and the export image. Two slices of the string resource supply the
        /// markup between the status label and the page-size label, and between the page-size list
        /// and the export button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlPagingControls() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPagingControls = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlPagingControls";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <div class=""excludeSaveWarnings"">
                    <table>
                        <tr>
                            <td style=""vertical-align:middle;"">
                                "));
            System.Web.UI.WebControls.Button @__ctrl1 = this.@__BuildControlbtnFirstPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnPrevPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnNextPage();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnLastPage();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblPageStatus();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The resource slices are located only by offset and length, for example 278
            // characters starting at 7545. Editing the shared resource without updating these
            // numbers would insert the wrong markup.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7545, 278, true));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabelForResultsPerPage();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControlddlPageSize();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7823, 278, true));
            System.Web.UI.WebControls.ImageButton @__ctrl8 = this.@__BuildControlimgBtnExportToExcel();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>    
                </div>
            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForRecordCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForRecordCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForRecordCount";
            @__ctrl.AssociatedControlID = "lblRecordCount";
            @__ctrl.TabIndex = 1008;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    Record Total
                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The record count label starts with its own ID as text. That placeholder is what renders
        /// if the panel is made visible before anything sets Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRecordCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRecordCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRecordCount";
            @__ctrl.Text = "lblRecordCount";
            @__ctrl.TabIndex = 1009;
            @__ctrl.ToolTip = "Record Count in Search Results";
            return @__ctrl;
        }
        
        /// <summary>
        /// The record count panel starts hidden. Hiding a panel also hides its children, so neither
        /// label renders until the panel's Visible is set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlRecordCount() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlRecordCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlRecordCount";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabelForRecordCount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblRecordCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main content in render order: five hidden paging fields, the filter toggle,
        /// the filter panel, the grid, the paging panel and the record count panel. A resource
        /// slice sits between the last hidden field and the toggle button, and an inline
        /// "&lt;/div&gt;" follows the toggle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    
            <!-- Hidden Variables for Paging -->
            "));
            // The hidden fields are created before any filter or grid control. They are therefore
            // in the control tree when the grid and paging handlers run, even though none of them
            // is rendered.
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlHiddenFieldCurrentPageNumber();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlHiddenFieldPageCount();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControlHiddenFieldTotalRecords();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControlHiddenFieldSortExpression();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlHiddenFieldSortDirection();
            @__parser.AddParsedSubObject(@__ctrl6);
            // This 276-character slice starting at offset 8101 supplies the markup before the
            // toggle button. The inline "</div>" literal after the button closes an element opened
            // in that slice, so both pieces must be edited together.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8101, 276, true));
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControllnkBtnToggleFilters();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </div>
            "));
            System.Web.UI.WebControls.Panel @__ctrl8 = this.@__BuildControlpnlFilterArea();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <br />
            <!-- Assessment Grid -->
            "));
            System.Web.UI.WebControls.GridView @__ctrl9 = this.@__BuildControlgrdMSAssessments();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <br />
            "));
            System.Web.UI.WebControls.Panel @__ctrl10 = this.@__BuildControlpnlPagingControls();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            
            <br />
            "));
            System.Web.UI.WebControls.Panel @__ctrl11 = this.@__BuildControlpnlRecordCount();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        
"));
        }
        
        /// <summary>
        /// Sets the master page and title, applies the culture, registers the two content templates
        /// and appends one newline literal to the page itself. The master page and title are fixed
        /// here, before the request reaches the page's PreInit stage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.assessments_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Registry.master";
            @__ctrl.Title = "MSSR: Assessments";
            // The culture is set up before any content template is registered. Controls built
            // later therefore format and parse values under the request's culture, which matters
            // for the CurrentCulture conversions in the name column.
            this.InitializeCulture();
            // The names "head" and "ContentPlaceHolder" must match the IDs of the
            // ContentPlaceHolder controls in Registry.master. A name that matches no placeholder
            // causes an error when the master page combines the page and the master.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// The head content is a single 290-character slice of the string resource starting at
        /// offset 6873, with no server controls in it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6873, 290, true));
        }
        
        /// <summary>
        /// Runs the build in the order it requires. The resource pointer is set before the tree is
        /// built, since the literals read from it; dependencies are added after the build; and
        /// input validation comes last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Installs the shared resource read by the first constructor. Without this call, every
            // CreateResourceBasedLiteralControl call in the builders would have nothing to read
            // from.
            this.SetStringResourcePointer(global::ASP.assessments_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.assessments_aspx.@__fileDependencies);
            // Switches on request validation for this request. Form, query string and cookie
            // values are then checked when they are first read, and a value that fails validation
            // raises an exception instead of reaching the filter boxes.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant instead of computing one, so every instance reports the same
        /// type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2096167102;
        }
        
        /// <summary>
        /// Only forwards to the base page's request handling. Control building, events and
        /// rendering all go through the framework's normal page pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
