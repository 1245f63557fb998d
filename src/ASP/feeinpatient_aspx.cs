/*
 * Builds the control tree of the fee inpatient search page, which places a header block and a body
 * block into the Registry.master layout. The body holds five hidden paging and sort fields, a
 * filter panel for patient name, ICN, a treatment date range with date checks and diagnosis or
 * procedure text, a sortable 13-column results grid, a paging bar, and a record count panel.
 * FrameworkInitialize drives the build: it points the page at a shared string resource, then calls
 * the tree builder, which registers two content templates whose builders call one small factory
 * per control. Each factory stores its control in a field of the FeeInpatient base page and wires
 * its events to handlers there, so the base page's code can reach every control after the tree
 * exists. Static state, namely the string resource and the file dependency list, is filled by the
 * first constructor only and reused by every later instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The page type both inherits the FeeInpatient page and implements IHttpHandler, so ASP.NET
    /// can hand it a request directly through ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class feeinpatient_aspx : global::FeeInpatient, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has loaded the shared string resource and dependency
        /// list, so later constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's markup text resource, shared by all instances;
        /// CreateResourceBasedLiteralControl later copies slices of it by offset and length, so it
        /// must be set before any such call.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The wrapped list of files this page depends on, built once and added to each instance's
        /// dependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public feeinpatient_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/FeeInpatient.aspx";
            // The check reads and writes plain static fields with no lock, so two instances built
            // at the same moment may both fill them; each write stores an equivalent value.
            if ((global::ASP.feeinpatient_aspx.@__initialized == false)) {
                // Must happen before any control tree is built, because FrameworkInitialize passes
                // this object to SetStringResourcePointer and the resource-based literals read
                // from it.
                global::ASP.feeinpatient_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/FeeInpatient.aspx";
                dependencies[1] = "~/Registry.master";
                dependencies[2] = "~/Registry.master.cs";
                dependencies[3] = "~/FeeInpatient.aspx.cs";
                // The four entries are the page markup, the master page and both code files; a
                // change to any of them is tied to this compiled page through these dependencies.
                global::ASP.feeinpatient_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag becomes true only after both shared fields hold their
                // values.
                global::ASP.feeinpatient_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so this allows a request on this page to run
            // up to 30000000 seconds before ASP.NET ends it.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Copies 290 characters starting at offset 0 of the shared string resource into a
            // literal; the final true marks the slice as plain ASCII text.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 290, true));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldCurrentPageNumber() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // The field is assigned before any property is set, so the base page's field holds the
            // same instance that ends up in the tree.
            this.HiddenFieldCurrentPageNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldCurrentPageNumber";
            // The starting value of "0" is the default before any search has set a page number.
            @__ctrl.Value = "0";
            // With Visible false no hidden input element is rendered, so the client never receives
            // or posts this value in the form; the server-side control still keeps its value.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldPageCount() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldPageCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldPageCount";
            @__ctrl.Value = "0";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldTotalRecords() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldTotalRecords = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldTotalRecords";
            @__ctrl.Value = "0";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldSortExpression() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldSortExpression = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldSortExpression";
            @__ctrl.Value = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenFieldSortDirection() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldSortDirection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldSortDirection";
            @__ctrl.Value = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControllnkBtnToggleFilters() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.lnkBtnToggleFilters = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin applies any theme skin for Button before the explicit properties
            // below, so the values set here override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkBtnToggleFilters";
            @__ctrl.Text = "Hide";
            @__ctrl.ToolTip = "Click to show/hide filters.";
            @__ctrl.TabIndex = ((short)(101));
            // A click posts back and runs lnkBtnToggleFilters_OnClick on the base page; as a
            // standard Button it also causes validation by default, so the date validators run
            // first.
            @__ctrl.Click += new System.EventHandler(this.lnkBtnToggleFilters_OnClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForPatientName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForPatientName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForPatientName";
            // AssociatedControlID makes the label render as an HTML label whose for attribute
            // points to the client id of the control named here; that ID must exist in the same
            // naming container or rendering fails.
            @__ctrl.AssociatedControlID = "txtPatientName";
            @__ctrl.TabIndex = ((short)(103));
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace around the text is kept as is and collapses in the browser.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Patient Name\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPatientName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPatientName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // A read-only TextBox ignores edited text posted back by the browser, so its value can
            // only come from server code.
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "txtPatientName";
            @__ctrl.ToolTip = "Patient Name";
            @__ctrl.TabIndex = ((short)(104));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForPatientICN() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForPatientICN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForPatientICN";
            @__ctrl.AssociatedControlID = "txtPatientICN";
            @__ctrl.TabIndex = ((short)(105));
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Patient ICN\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPatientICN() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPatientICN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "txtPatientICN";
            @__ctrl.ToolTip = "Patient ICN";
            @__ctrl.TabIndex = ((short)(106));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelVendorInvoiceDateFrom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelVendorInvoiceDateFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelVendorInvoiceDateFrom";
            @__ctrl.AssociatedControlID = "calVendorInvoiceDateFrom";
            @__ctrl.TabIndex = ((short)(108));
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Treatment Date (mm/dd/yyyy)\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlcalVendorInvoiceDateFrom() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.calVendorInvoiceDateFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "calVendorInvoiceDateFrom";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("size", "10");
            // Ten characters is exactly the length of the mm/dd/yyyy format named in the label: 2
            // + 1 + 2 + 1 + 4 = 10.
            @__ctrl.MaxLength = 10;
            @__ctrl.TabIndex = ((short)(109));
            @__ctrl.ToolTip = "Fee Inpatient Treatment Date (From)";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidateDateFrom() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.validateDateFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validateDateFrom";
            @__ctrl.ControlToValidate = "calVendorInvoiceDateFrom";
            // Type Date makes the validator parse the text as a date using the page culture's date
            // order, set after InitializeCulture runs in the tree builder.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Date;
            // DataTypeCheck only tests that the text parses; it does not compare the date with the
            // "To" date or any fixed value, so a "From" date after the "To" date still passes.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;
            @__ctrl.ErrorMessage = "Please enter a valid date";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlcalVendorInvoiceDateTo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.calVendorInvoiceDateTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "calVendorInvoiceDateTo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("size", "10");
            @__ctrl.MaxLength = 10;
            @__ctrl.TabIndex = ((short)(109));
            @__ctrl.ToolTip = "Fee Inpatient Treatment Date (To)";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidateDateTo() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.validateDateTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validateDateTo";
            @__ctrl.ControlToValidate = "calVendorInvoiceDateTo";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Date;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;
            @__ctrl.ErrorMessage = "Please enter a valid date";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForProcedure() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForProcedure = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForProcedure";
            @__ctrl.AssociatedControlID = "txtProcedure";
            @__ctrl.TabIndex = ((short)(110));
            @__ctrl.CssClass = "FilterLabel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Diagnosis / Procedure\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtProcedure() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtProcedure = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtProcedure";
            @__ctrl.ToolTip = "Diagnosis  / Procedure";
            @__ctrl.TabIndex = ((short)(111));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnGo() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnGo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnGo";
            // Height is fixed at 25 pixels so it lines up with the reset button next to it.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "View Results";
            @__ctrl.Enabled = true;
            @__ctrl.ToolTip = "View Results";
            @__ctrl.TabIndex = ((short)(120));
            // The handler runs only when the server-side validators pass, since btnGo_Click is an
            // ordinary Click handler on a validating button.
            @__ctrl.Click += new System.EventHandler(this.btnGo_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Reset";
            @__ctrl.Enabled = true;
            @__ctrl.ToolTip = "Clear Filters";
            @__ctrl.TabIndex = ((short)(121));
            // Because the button keeps the default CausesValidation, an invalid date in either box
            // blocks the reset click until the validator passes.
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlFilterArea() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFilterArea = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFilterArea";
            @__ctrl.CssClass = "filterPanel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literals open the wrapping div and table; the class on the div is what page
            // scripts or styles can use to pick this area.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"excludeSaveWarnings\">\r\n                <table style=\"wid" +
                        "th: 100%; padding: 5px;\">\r\n                    <tr>\r\n                     " +
                        "\r\n                        <td style=\"width: 25%;\">\r\n                      " +
                        "      "));
            // Each label is added before its box, with a literal in between holding the colon and
            // a line break, so each caption sits above its input.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabelForPatientName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtPatientName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td style=\"width: 2" +
                        "5%;\">\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabelForPatientICN();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtPatientICN();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td style=\"width: 2" +
                        "5%;\">\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabelVendorInvoiceDateFrom();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            <br/>\r\n                            (From):&nbsp; "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControlcalVendorInvoiceDateFrom();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n                               "));
            System.Web.UI.WebControls.CompareValidator @__ctrl7 = this.@__BuildControlvalidateDateFrom();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                                       \r\n                            <br/>\r\n\r\n                            (To):&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControlcalVendorInvoiceDateTo();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CompareValidator @__ctrl9 = this.@__BuildControlvalidateDateTo();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                                             \r\n  " +
                        "                          <br/>\r\n                        </td>\r\n          " +
                        "              <td style=\"width: 25%;\">\r\n                 " +
                        "           "));
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabelForProcedure();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltxtProcedure();
            @__parser.AddParsedSubObject(@__ctrl11);
            // A 260-character slice of the string resource starting at offset 290 sits between the
            // procedure box and the search button; it starts right where the header slice of 0
            // plus 290 ends.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(290, 260, true));
            System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlbtnGo();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Button @__ctrl13 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl13);
            // Closes the table and div opened at the top of the panel; these literals must stay
            // paired with the opening ones for the HTML to nest correctly.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </" +
                        "table>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "FrozenHeader";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The arguments mean three fixed strings and two bound strings, rendered interleaved
            // as fixed 0, bound 0, fixed 1, bound 1, fixed 2.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            // Fixed string 0 opens the anchor up to the query parameter, so bound string 0 lands
            // right after "patientIcn=".
            @__ctrl.SetStaticString(0, "\r\n                            <a href=\"PatientDetails.aspx?patientIcn=");
            @__ctrl.SetStaticString(1, "\" title=\"Click to see patient details\">\r\n                                ");
            @__ctrl.SetStaticString(2, "</a>\r\n                        ");
            // The DataBinding handler fills the two bound strings each time the grid binds a row
            // into this template.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs during row binding; Eval reads from the data item currently being bound, so it only
        /// works inside a grid row, not on its own.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The ICN becomes the query value of the link; Convert.ToString turns a null field
            // into an empty string, giving an address that ends with "patientIcn=".
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("PatientICN"), System.Globalization.CultureInfo.CurrentCulture));
            // The patient name becomes the visible link text between fixed strings 1 and 2.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("PatientName"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control5() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The null second argument means no two-way binding extraction is done for this
            // template; it is display only.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            @__ctrl.HeaderText = "Name";
            // Clicking the header raises the grid's Sorting event with "PatientName" as its sort
            // expression.
            @__ctrl.SortExpression = "PatientName";
            @__ctrl.AccessibleHeaderText = "Patient Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // The same ICN value also appears in the name column's link, so this column and the
            // link show the same value.
            @__ctrl.DataField = "PatientICN";
            @__ctrl.HeaderText = "PatientICN";
            @__ctrl.SortExpression = "PatientICN";
            @__ctrl.AccessibleHeaderText = "PatientICN";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control9() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Sta3n";
            @__ctrl.HeaderText = "Facility";
            @__ctrl.SortExpression = "Sta3n";
            @__ctrl.AccessibleHeaderText = "Facility Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control10() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Ethnicity";
            @__ctrl.HeaderText = "Ethnicity";
            @__ctrl.SortExpression = "Ethnicity";
            @__ctrl.AccessibleHeaderText = "Ethnicity";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Race";
            @__ctrl.HeaderText = "Race";
            @__ctrl.SortExpression = "Race";
            @__ctrl.AccessibleHeaderText = "Race";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control12() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "FeeInpatInvoiceSID";
            @__ctrl.HeaderText = "FeeInpatInvoiceSID";
            @__ctrl.SortExpression = "FeeInpatInvoiceSID";
            @__ctrl.AccessibleHeaderText = "FeeInpatInvoiceSID";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Diagnosis";
            @__ctrl.HeaderText = "Diagnosis";
            @__ctrl.SortExpression = "Diagnosis";
            @__ctrl.AccessibleHeaderText = "Diagnosis";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Procedure";
            @__ctrl.HeaderText = "Procedure";
            @__ctrl.SortExpression = "Procedure";
            @__ctrl.AccessibleHeaderText = "Procedure";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TreatmentFromDate";
            @__ctrl.HeaderText = "TreatmentFromDate";
            @__ctrl.SortExpression = "TreatmentFromDate";
            @__ctrl.AccessibleHeaderText = "TreatmentFromDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TreatmentToDate";
            @__ctrl.HeaderText = "TreatmentToDate";
            @__ctrl.SortExpression = "TreatmentToDate";
            @__ctrl.AccessibleHeaderText = "TreatmentToDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ClaimedAmount";
            @__ctrl.HeaderText = "ClaimedAmount";
            @__ctrl.SortExpression = "ClaimedAmount";
            @__ctrl.AccessibleHeaderText = "ClaimedAmount";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AmountPaid";
            @__ctrl.HeaderText = "AmountPaid";
            @__ctrl.SortExpression = "AmountPaid";
            @__ctrl.AccessibleHeaderText = "AmountPaid";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control19() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "VendorInvoiceDate";
            @__ctrl.HeaderText = "VendorInvoiceDate";
            @__ctrl.SortExpression = "VendorInvoiceDate";
            @__ctrl.AccessibleHeaderText = "VendorInvoiceDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.BoundField @__ctrl11 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.BoundField @__ctrl12 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.BoundField @__ctrl13 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl13);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdMSInpatient() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdMSInpatient = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdMSInpatient";
            @__ctrl.CellPadding = 5;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.5, System.Web.UI.WebControls.UnitType.Percentage);
            // Shown in place of rows whenever the grid is bound to a source with zero rows,
            // including before the first search.
            @__ctrl.EmptyDataText = "Currently, showing no data. Please select filters from above and click the \'View R" +
                "esults\' button.";
            // With sorting on, each column with a SortExpression renders a clickable header; the
            // grid has no data source control, so the Sorting event must have a handler or the
            // grid throws when a header is clicked.
            @__ctrl.AllowSorting = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            // Turning off automatic columns means only the 13 declared columns appear, whatever
            // else the bound rows contain.
            @__ctrl.AutoGenerateColumns = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ageSize", "10");
            @__ctrl.TabIndex = ((short)(122));
            // Styles are applied to the grid's existing HeaderStyle and AlternatingRowStyle
            // objects rather than replacing them.
            this.@__BuildControl__control2(@__ctrl.HeaderStyle);
            this.@__BuildControl__control3(@__ctrl.AlternatingRowStyle);
            // Columns are added after the styles and before the event handlers, so they exist by
            // the time any binding or row event runs.
            this.@__BuildControl__control4(@__ctrl.Columns);
            // Sorting passes the clicked column's sort expression to grdMSInpatient_Sorting.
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.grdMSInpatient_Sorting);
            // RowDataBound fires after each row gets its data, and RowCreated fires as each row,
            // header included, is created.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdMSInpatient_RowDataBound);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdMSInpatient_RowCreated);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFirstPage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFirstPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFirstPage";
            @__ctrl.Text = "<<";
            @__ctrl.ToolTip = "First Page of Results";
            @__ctrl.TabIndex = ((short)(1000));
            // The paging buttons keep the default CausesValidation, so an invalid filter date also
            // blocks paging.
            @__ctrl.Click += new System.EventHandler(this.btnFirstPage_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnPrevPage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnPrevPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPrevPage";
            @__ctrl.Text = "<";
            @__ctrl.ToolTip = "Previous Page of Results";
            @__ctrl.TabIndex = ((short)(1001));
            @__ctrl.Click += new System.EventHandler(this.btnPrevPage_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnNextPage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnNextPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnNextPage";
            @__ctrl.Text = ">";
            @__ctrl.ToolTip = "Next Page of Results";
            @__ctrl.TabIndex = ((short)(1002));
            @__ctrl.Click += new System.EventHandler(this.btnNextPage_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnLastPage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnLastPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnLastPage";
            @__ctrl.Text = ">>";
            @__ctrl.ToolTip = "Last Page of Results";
            @__ctrl.TabIndex = ((short)(1003));
            @__ctrl.Click += new System.EventHandler(this.btnLastPage_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPageStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPageStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPageStatus";
            @__ctrl.TabIndex = ((short)(1004));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForResultsPerPage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForResultsPerPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForResultsPerPage";
            @__ctrl.AssociatedControlID = "ddlPageSize";
            @__ctrl.TabIndex = ((short)(1005));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    Results per page\r\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25";
            @__ctrl.Value = "25";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "500";
            @__ctrl.Value = "500";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "1000";
            @__ctrl.Value = "1000";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPageSize() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPageSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPageSize";
            // AutoPostBack makes changing the selection submit the form at once; a DropDownList
            // does not cause validation by default, so this post goes through even with an invalid
            // date.
            @__ctrl.AutoPostBack = true;
            @__ctrl.TabIndex = ((short)(1006));
            // The items are added to the list's existing Items collection after the list is
            // created.
            this.@__BuildControl__control20(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgBtnExportToExcel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgBtnExportToExcel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgBtnExportToExcel";
            @__ctrl.AlternateText = "Export Grid to Excel";
            @__ctrl.TabIndex = ((short)(1007));
            @__ctrl.ToolTip = "Export Grid to Excel";
            // The "~" path is resolved from the application root when rendered, so it works from
            // any folder.
            @__ctrl.ImageUrl = "~/images/export-icon.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgBtnExportToExcel_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlPagingControls() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPagingControls = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlPagingControls";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"excludeSaveWarnings\">\r\n                    <table>\r\n" +
                        "                        <tr>\r\n                            <td style=\"vert" +
                        "ical-align:middle;\">\r\n                                "));
            System.Web.UI.WebControls.Button @__ctrl1 = this.@__BuildControlbtnFirstPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnPrevPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnNextPage();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnLastPage();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblPageStatus();
            @__parser.AddParsedSubObject(@__ctrl5);
            // A 278-character slice of the string resource starting at offset 550 sits between the
            // status label and the page size caption.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(550, 278, true));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabelForResultsPerPage();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControlddlPageSize();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Another 278-character slice, starting at offset 828, right where the previous slice
            // of 550 plus 278 ends, sits between the page size list and the export button.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(828, 278, true));
            System.Web.UI.WebControls.ImageButton @__ctrl8 = this.@__BuildControlimgBtnExportToExcel();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n         " +
                        "           </table>    \r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelForRecordCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelForRecordCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForRecordCount";
            @__ctrl.AssociatedControlID = "lblRecordCount";
            @__ctrl.TabIndex = ((short)(1008));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    Record Total\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRecordCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRecordCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRecordCount";
            @__ctrl.Text = "lblRecordCount";
            @__ctrl.TabIndex = ((short)(1009));
            @__ctrl.ToolTip = "Record Count in Search Results";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlRecordCount() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlRecordCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlRecordCount";
            // Hidden at first: neither the caption nor the count renders until server code sets
            // the panel visible.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabelForRecordCount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblRecordCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The HTML comment in this literal is sent to the browser as written.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n            <!-- Hidden Variables for Paging -->\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlHiddenFieldCurrentPageNumber();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlHiddenFieldPageCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlHiddenFieldTotalRecords();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControlHiddenFieldSortExpression();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControlHiddenFieldSortDirection();
            @__parser.AddParsedSubObject(@__ctrl5);
            // A 276-character slice at offset 1106 sits between the hidden fields and the toggle
            // button; the literal after the button closes a div, so an opening div for it has to
            // be in this slice.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1106, 276, true));
            System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControllnkBtnToggleFilters();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl7 = this.@__BuildControlpnlFilterArea();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            <!-- FeeInpatient Grid -->\r\n            "));
            // The grid comes after the filter panel, so the filters render above the results.
            System.Web.UI.WebControls.GridView @__ctrl8 = this.@__BuildControlgrdMSInpatient();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl9 = this.@__BuildControlpnlPagingControls();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            <br />\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl10 = this.@__BuildControlpnlRecordCount();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(feeinpatient_aspx @__ctrl) {
            // The master page must be set here, before the content templates are added, since the
            // content is placed into that master's placeholders.
            @__ctrl.MasterPageFile = "~/Registry.master";
            @__ctrl.Title = "MSSR: FeeInpatient";
            // Runs culture setup before any control is built, so culture-aware parts such as the
            // date validators use the chosen culture.
            this.InitializeCulture();
            // The name "head" must match a ContentPlaceHolder ID in Registry.master for this
            // content to be placed.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // The body content goes into the master's "ContentPlaceHolder" placeholder; the
            // template builds its controls when the master instantiates it.
            this.AddContentTemplate("ContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the shared resource starting at offset 0; it must come before the
            // tree is built because the resource-based literals read from it.
            this.SetStringResourcePointer(global::ASP.feeinpatient_aspx.@__stringResource, 0);
            // Builds the whole control tree and sets every control field on the base page, so
            // event handlers and lifecycle code can use them.
            this.@__BuildControlTree(this);
            // Adds the shared dependency list built in the constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.feeinpatient_aspx.@__fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values that
            // contain markup-like input throws an HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -271739549;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
