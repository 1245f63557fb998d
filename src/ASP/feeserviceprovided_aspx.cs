/*
 * Builds the server-side control tree for the fee service page: a filter form (patient name,
 * patient ICN, invoice date range and diagnosis), a sortable results grid, paging, page-size and
 * export controls, and a record-count panel, all placed into two content regions of
 * Registry.master. The class derives from FeeServiceProvided, which supplies the control fields
 * that each builder assigns and the event handlers wired here. On each request instance,
 * FrameworkInitialize points the page at the shared string resource and then calls
 * __BuildControlTree. That method registers the content templates, whose builder methods create
 * every control through its own factory method and append it to its parent in render order. Three
 * static fields hold the string resource and the file-dependency list; the first constructed
 * instance fills them and later instances reuse them.
 */
namespace ASP {
    
    
    /// <summary>
    /// feeserviceprovided_aspx control class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class feeserviceprovided_aspx : global::FeeServiceProvided, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Guard for the one-time setup in the constructor. The first instance sets it to true
        /// after loading both statics below, and every later instance skips that block, so the
        /// resource and dependency list are shared by all requests for this page.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// String resource read once in the constructor. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and every CreateResourceBasedLiteralControl call then cuts its
        /// markup text out of it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the four-file dependency list, built once and attached to each new
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public feeserviceprovided_aspx() {
            string[] dependencies;
            // Records where this page lives inside the application; "~/" URLs resolved by this
            // page's controls, such as the export button's image, are resolved against this path.
            this.AppRelativeVirtualPath = "~/FeeServiceProvided.aspx";
            if ((global::ASP.feeserviceprovided_aspx.__initialized == false)) {
                // Must succeed before the first FrameworkInitialize, which hands this value to
                // SetStringResourcePointer. Without it, none of the resource-based literals in the
                // head, filter, paging and content regions could be read.
                global::ASP.feeserviceprovided_aspx.__stringResource = this.ReadStringResource();
                // The array length has to match the number of entries filled in below; adding a
                // dependency means enlarging the array as well.
                dependencies = new string[4];
                // The markup file, the master page and both code files are listed together, so the
                // framework treats a change to any of the four as a change to this page.
                dependencies[0] = "~/FeeServiceProvided.aspx";
                dependencies[1] = "~/Registry.master";
                dependencies[2] = "~/Registry.master.cs";
                dependencies[3] = "~/FeeServiceProvided.aspx.cs";
                global::ASP.feeserviceprovided_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics have been assigned, so the guard closes only once
                // the shared state is complete.
                global::ASP.feeserviceprovided_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so this allows about 347 days (30000000 /
            // 86400 ≈ 347.2). It sits outside the one-time block and is applied on every
            // construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2764, 290, true));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHiddenFieldCurrentPageNumber() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldCurrentPageNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldCurrentPageNumber";
            // "0" is the starting value on a fresh instance. Any other page number comes only from
            // code that assigns the field.
            @__ctrl.Value = "0";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHiddenFieldPageCount() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldPageCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldPageCount";
            @__ctrl.Value = "0";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHiddenFieldTotalRecords() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldTotalRecords = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldTotalRecords";
            @__ctrl.Value = "0";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHiddenFieldSortExpression() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldSortExpression = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldSortExpression";
            @__ctrl.Value = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHiddenFieldSortDirection() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenFieldSortDirection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenFieldSortDirection";
            @__ctrl.Value = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControllnkBtnToggleFilters() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.lnkBtnToggleFilters = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkBtnToggleFilters";
            @__ctrl.Text = "Hide";
            @__ctrl.ToolTip = "Click to show/hide filters.";
            // Tab order in this page runs from 101 to 122 across the toggle button, the filter
            // fields, the buttons and the grid, and then from 1000 to 1009 across the paging,
            // export and record-count controls. As a result, keyboard focus moves from top to
            // bottom.
            @__ctrl.TabIndex = ((short)(101));
            @__ctrl.Click += new global::System.EventHandler(this.lnkBtnToggleFilters_OnClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForPatientName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForPatientName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForPatientName";
            @__ctrl.AssociatedControlID = "txtPatientName";
            @__ctrl.TabIndex = ((short)(103));
            @__ctrl.CssClass = "FilterLabel";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Patient Name\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPatientName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPatientName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "txtPatientName";
            @__ctrl.ToolTip = "Patient Name";
            @__ctrl.TabIndex = ((short)(104));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForPatientICN() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForPatientICN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForPatientICN";
            @__ctrl.AssociatedControlID = "txtPatientICN";
            @__ctrl.TabIndex = ((short)(105));
            @__ctrl.CssClass = "FilterLabel";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Patient ICN\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPatientICN() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPatientICN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "txtPatientICN";
            @__ctrl.ToolTip = "Patient ICN";
            @__ctrl.TabIndex = ((short)(106));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelVendorInvoiceDateFrom() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelVendorInvoiceDateFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelVendorInvoiceDateFrom";
            @__ctrl.AssociatedControlID = "calVendorInvoiceDateFrom";
            @__ctrl.TabIndex = ((short)(108));
            @__ctrl.CssClass = "FilterLabel";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Invoice Date (mm/dd/yyyy)\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlcalVendorInvoiceDateFrom() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.calVendorInvoiceDateFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "calVendorInvoiceDateFrom";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("size", "10");
            @__ctrl.MaxLength = 10;
            @__ctrl.TabIndex = ((short)(109));
            @__ctrl.ToolTip = "FeeServiceProvided Invoice Date (From)";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlvalidateDateFrom() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.validateDateFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validateDateFrom";
            @__ctrl.ControlToValidate = "calVendorInvoiceDateFrom";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Date;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;
            @__ctrl.ErrorMessage = "Please enter a valid date";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlcalVendorInvoiceDateTo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.calVendorInvoiceDateTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "calVendorInvoiceDateTo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("size", "10");
            @__ctrl.MaxLength = 10;
            @__ctrl.TabIndex = ((short)(109));
            @__ctrl.ToolTip = "FeeServiceProvided Invoice Date (To)";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlvalidateDateTo() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.validateDateTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validateDateTo";
            @__ctrl.ControlToValidate = "calVendorInvoiceDateTo";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Date;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;
            @__ctrl.ErrorMessage = "Please enter a valid date";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForDiagnosis() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForDiagnosis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForDiagnosis";
            @__ctrl.AssociatedControlID = "txtDiagnosis";
            @__ctrl.TabIndex = ((short)(110));
            @__ctrl.CssClass = "FilterLabel";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Diagnosis (All lines)\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDiagnosis() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDiagnosis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDiagnosis";
            @__ctrl.ToolTip = "Diagnosis (All lines)";
            @__ctrl.TabIndex = ((short)(111));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnGo() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnGo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGo";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "View Results";
            @__ctrl.Enabled = true;
            @__ctrl.ToolTip = "View Results";
            @__ctrl.TabIndex = ((short)(120));
            @__ctrl.Click += new global::System.EventHandler(this.btnGo_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClear";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Reset";
            @__ctrl.Enabled = true;
            @__ctrl.ToolTip = "Clear Filters";
            @__ctrl.TabIndex = ((short)(121));
            @__ctrl.Click += new global::System.EventHandler(this.btnClear_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlFilterArea() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlFilterArea = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlFilterArea";
            @__ctrl.CssClass = "filterPanel";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the div, the table, the row and the first cell. Their closing tags arrive only
            // in the final literal of this method, so a new control must be inserted between two
            // literals that leave the markup balanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"excludeSaveWarnings\">\r\n                <table style=\"width: 100%; padding: 5px;\">\r\n                    <tr>\r\n                     \r\n                        <td style=\"width: 25%;\">\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabelForPatientName();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            <br />\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltxtPatientName();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td style=\"width: 25%;\">\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControlLabelForPatientICN();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            <br />\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControltxtPatientICN();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td style=\"width: 25%;\">\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControlLabelVendorInvoiceDateFrom();
            __parser.AddParsedSubObject(@__ctrl5);
            // Holds the colon after the date caption, a line break and the "(From):" caption, so
            // the From box is preceded by its own caption in the same cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            <br/>\r\n                            (From):&nbsp; "));
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.__BuildControlcalVendorInvoiceDateFrom();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                                            \r\n                           "));
            // Each validator is added right after the box it checks, so its message appears next
            // to that box.
            global::System.Web.UI.WebControls.CompareValidator @__ctrl7 = this.__BuildControlvalidateDateFrom();
            __parser.AddParsedSubObject(@__ctrl7);
            // Carries the "(To):" caption. The run of non-breaking spaces pads it so the To box
            // starts roughly under the From box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                             <br/>\r\n\r\n                            (To):&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; "));
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.__BuildControlcalVendorInvoiceDateTo();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                                             \r\n                             "));
            global::System.Web.UI.WebControls.CompareValidator @__ctrl9 = this.__BuildControlvalidateDateTo();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n                            <br/>\r\n                        </td>\r\n                        <td style=\"width: 25%;\">\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.__BuildControlLabelForDiagnosis();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            <br />\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl11 = this.__BuildControltxtDiagnosis();
            __parser.AddParsedSubObject(@__ctrl11);
            // The markup between the diagnosis box and the View Results button is read from the
            // string resource (offset 3054, 260 characters) instead of being written inline.
            // Changing it means changing that resource, and the offset and length here must still
            // match it.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3054, 260, true));
            global::System.Web.UI.WebControls.Button @__ctrl12 = this.__BuildControlbtnGo();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Button @__ctrl13 = this.__BuildControlbtnClear();
            __parser.AddParsedSubObject(@__ctrl13);
            // Closes the last cell, the row, the table and the div that were opened in the first
            // literal of this method.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "FrozenHeader";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control7() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                            <a href=\"PatientDetails.aspx?patientIcn=");
            @__ctrl.SetStaticString(1, "\" title=\"Click to see patient details\">\r\n                                ");
            @__ctrl.SetStaticString(2, "</a>\r\n                        ");
            // The bound slots are empty until this DataBinding handler runs. That happens each
            // time the row that holds the literal is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control7);
            return @__ctrl;
        }

        /// <summary>
        /// Called while the grid binds a row. Eval reads PatientICN and PatientName from that row's
        /// data item, and Convert.ToString turns them into text using the current culture. A null
        /// or DBNull value becomes an empty string, which would leave the patientIcn query value
        /// empty and the link text blank.
        /// </summary>
        public void __DataBind__control7(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("PatientICN"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("PatientName"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control7();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control5() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6), null);
            @__ctrl.HeaderText = "Name";
            @__ctrl.SortExpression = "PatientName";
            @__ctrl.AccessibleHeaderText = "Patient Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "PatientICN";
            @__ctrl.HeaderText = "PatientICN";
            @__ctrl.SortExpression = "PatientICN";
            @__ctrl.AccessibleHeaderText = "PatientICN";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Sta3n";
            @__ctrl.HeaderText = "Facility";
            @__ctrl.SortExpression = "Sta3n";
            @__ctrl.AccessibleHeaderText = "Facility Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control10() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Ethnicity";
            @__ctrl.HeaderText = "Ethnicity";
            @__ctrl.SortExpression = "Ethnicity";
            @__ctrl.AccessibleHeaderText = "Ethnicity";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Race";
            @__ctrl.HeaderText = "Race";
            @__ctrl.SortExpression = "Race";
            @__ctrl.AccessibleHeaderText = "Race";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control12() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CPTName";
            @__ctrl.HeaderText = "CPTName";
            @__ctrl.SortExpression = "CPTName";
            @__ctrl.AccessibleHeaderText = "CPTName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control13() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DiagnosisLine1";
            @__ctrl.HeaderText = "DiagnosisLine1";
            @__ctrl.SortExpression = "DiagnosisLine1";
            @__ctrl.AccessibleHeaderText = "DiagnosisLine1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DiagnosisLine2";
            @__ctrl.HeaderText = "DiagnosisLine2";
            @__ctrl.SortExpression = "DiagnosisLine2";
            @__ctrl.AccessibleHeaderText = "DiagnosisLine2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control15() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DiagnosisLine3";
            @__ctrl.HeaderText = "DiagnosisLine3";
            @__ctrl.SortExpression = "DiagnosisLine3";
            @__ctrl.AccessibleHeaderText = "DiagnosisLine3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "PaymentTypeCode";
            @__ctrl.HeaderText = "PaymentTypeCode";
            @__ctrl.SortExpression = "PaymentTypeCode";
            @__ctrl.AccessibleHeaderText = "PaymentTypeCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control17() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AmountClaimed";
            @__ctrl.HeaderText = "AmountClaimed";
            @__ctrl.SortExpression = "AmountClaimed";
            @__ctrl.AccessibleHeaderText = "AmountClaimed";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control18() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AmountPaid";
            @__ctrl.HeaderText = "AmountPaid";
            @__ctrl.SortExpression = "AmountPaid";
            @__ctrl.AccessibleHeaderText = "AmountPaid";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control19() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "VendorInvoiceDate";
            @__ctrl.HeaderText = "VendorInvoiceDate";
            @__ctrl.SortExpression = "VendorInvoiceDate";
            @__ctrl.AccessibleHeaderText = "VendorInvoiceDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control20() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "IBTypeOfService";
            @__ctrl.HeaderText = "IBTypeOfService";
            @__ctrl.SortExpression = "IBTypeOfService";
            @__ctrl.AccessibleHeaderText = "IBTypeOfService";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control21() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "IBPlaceOfService";
            @__ctrl.HeaderText = "IBPlaceOfService";
            @__ctrl.SortExpression = "IBPlaceOfService";
            @__ctrl.AccessibleHeaderText = "IBPlaceOfService";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control22() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "FeeVATypeOfService";
            @__ctrl.HeaderText = "FeeVATypeOfService";
            @__ctrl.SortExpression = "FeeVATypeOfService";
            @__ctrl.AccessibleHeaderText = "FeeVATypeOfService";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.BoundField @__ctrl7 = this.__BuildControl__control13();
            __ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.BoundField @__ctrl8 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.BoundField @__ctrl9 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.BoundField @__ctrl10 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.BoundField @__ctrl11 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.BoundField @__ctrl12 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.BoundField @__ctrl13 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl13);
            global::System.Web.UI.WebControls.BoundField @__ctrl14 = this.__BuildControl__control20();
            __ctrl.Add(@__ctrl14);
            global::System.Web.UI.WebControls.BoundField @__ctrl15 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl15);
            global::System.Web.UI.WebControls.BoundField @__ctrl16 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl16);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgrdMSFeeServiceProvided() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.grdMSFeeServiceProvided = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdMSFeeServiceProvided";
            @__ctrl.CellPadding = 5;
            // 99.5 percent of the containing element's width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.5D, System.Web.UI.WebControls.UnitType.Percentage);
            // Shown in place of rows when the grid is bound to a source that has no records. The
            // text points the user back to the filters and the View Results button.
            @__ctrl.EmptyDataText = "Currently, showing no data. Please select filters from above and click the \'View " +
                "Results\' button.";
            @__ctrl.AllowSorting = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            // With this set to false, the grid shows only the sixteen columns added below. If it
            // were true, binding would also append one column for every field of the data source.
            @__ctrl.AutoGenerateColumns = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ageSize", "10");
            @__ctrl.TabIndex = ((short)(122));
            // The style and column helpers fill the grid's existing HeaderStyle,
            // AlternatingRowStyle and Columns objects in place, after the scalar properties have
            // been set.
            this.__BuildControl__control2(@__ctrl.HeaderStyle);
            this.__BuildControl__control3(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control4(@__ctrl.Columns);
            // The three grid events are wired after the columns exist. Sorting needs the columns'
            // SortExpression values, and RowCreated runs as soon as rows start being built.
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.grdMSFeeServiceProvided_Sorting);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdMSFeeServiceProvided_RowDataBound);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdMSFeeServiceProvided_RowCreated);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnFirstPage() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnFirstPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirstPage";
            @__ctrl.Text = "<<";
            @__ctrl.ToolTip = "First Page of Results";
            @__ctrl.TabIndex = ((short)(1000));
            @__ctrl.Click += new global::System.EventHandler(this.btnFirstPage_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnPrevPage() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPrevPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPrevPage";
            @__ctrl.Text = "<";
            @__ctrl.ToolTip = "Previous Page of Results";
            @__ctrl.TabIndex = ((short)(1001));
            @__ctrl.Click += new global::System.EventHandler(this.btnPrevPage_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnNextPage() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnNextPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNextPage";
            @__ctrl.Text = ">";
            @__ctrl.ToolTip = "Next Page of Results";
            @__ctrl.TabIndex = ((short)(1002));
            @__ctrl.Click += new global::System.EventHandler(this.btnNextPage_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnLastPage() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnLastPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnLastPage";
            @__ctrl.Text = ">>";
            @__ctrl.ToolTip = "Last Page of Results";
            @__ctrl.TabIndex = ((short)(1003));
            @__ctrl.Click += new global::System.EventHandler(this.btnLastPage_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPageStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPageStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPageStatus";
            @__ctrl.TabIndex = ((short)(1004));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForResultsPerPage() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForResultsPerPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForResultsPerPage";
            @__ctrl.AssociatedControlID = "ddlPageSize";
            @__ctrl.TabIndex = ((short)(1005));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    Results per page\r\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25";
            @__ctrl.Value = "25";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control27() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control28() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "500";
            @__ctrl.Value = "500";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control29() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "1000";
            @__ctrl.Value = "1000";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control24();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control26();
            __ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.__BuildControl__control27();
            __ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5 = this.__BuildControl__control28();
            __ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6 = this.__BuildControl__control29();
            __ctrl.Add(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlPageSize() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlPageSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.TabIndex = ((short)(1006));
            this.__BuildControl__control23(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgBtnExportToExcel() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgBtnExportToExcel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBtnExportToExcel";
            @__ctrl.AlternateText = "Export Grid to Excel";
            @__ctrl.TabIndex = ((short)(1007));
            @__ctrl.ToolTip = "Export Grid to Excel";
            @__ctrl.ImageUrl = "~/images/export-icon.gif";
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.imgBtnExportToExcel_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlPagingControls() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlPagingControls = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlPagingControls";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"excludeSaveWarnings\">\r\n                    <table>\r\n                        <tr>\r\n                            <td style=\"vertical-align:middle;\">\r\n                                "));
            global::System.Web.UI.WebControls.Button @__ctrl1 = this.__BuildControlbtnFirstPage();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.__BuildControlbtnPrevPage();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControlbtnNextPage();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.__BuildControlbtnLastPage();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControllblPageStatus();
            __parser.AddParsedSubObject(@__ctrl5);
            // Markup between the page status and the page-size caption comes from the string
            // resource at offset 3314, 278 characters long. The next block starts at 3592, which
            // is exactly 3314 + 278, so the two slices sit back to back in the resource.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3314, 278, true));
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.__BuildControlLabelForResultsPerPage();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl7 = this.__BuildControlddlPageSize();
            __parser.AddParsedSubObject(@__ctrl7);
            // The second resource block, offset 3592 with a length of 278 characters, sits between
            // the page-size list and the export button.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3592, 278, true));
            global::System.Web.UI.WebControls.ImageButton @__ctrl8 = this.__BuildControlimgBtnExportToExcel();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>    \r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForRecordCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForRecordCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelForRecordCount";
            @__ctrl.AssociatedControlID = "lblRecordCount";
            @__ctrl.TabIndex = ((short)(1008));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    Record Total\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRecordCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRecordCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRecordCount";
            @__ctrl.Text = "lblRecordCount";
            @__ctrl.TabIndex = ((short)(1009));
            @__ctrl.ToolTip = "Record Count in Search Results";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlRecordCount() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlRecordCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlRecordCount";
            // A hidden panel hides everything inside it, whatever the children's own Visible
            // values are. The count is therefore not shown until this panel is set visible.
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabelForRecordCount();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblRecordCount();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n            <!-- Hidden Variables for Paging -->\r\n            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl0 = this.__BuildControlHiddenFieldCurrentPageNumber();
            __parser.AddParsedSubObject(@__ctrl0);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl1 = this.__BuildControlHiddenFieldPageCount();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.__BuildControlHiddenFieldTotalRecords();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl3 = this.__BuildControlHiddenFieldSortExpression();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl4 = this.__BuildControlHiddenFieldSortDirection();
            __parser.AddParsedSubObject(@__ctrl4);
            // Markup between the hidden fields and the toggle button comes from the string
            // resource at offset 3870, 276 characters long. The literal after the button closes a
            // div, so that div is opened somewhere in this resource slice.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3870, 276, true));
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.__BuildControllnkBtnToggleFilters();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl6 = this.__BuildControlpnlFilterArea();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            <!-- FeeServiceProvided Grid -->\r\n            "));
            global::System.Web.UI.WebControls.GridView @__ctrl7 = this.__BuildControlgrdMSFeeServiceProvided();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl8 = this.__BuildControlpnlPagingControls();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            <br />\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl9 = this.__BuildControlpnlRecordCount();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(feeserviceprovided_aspx __ctrl) {
            // The master page is assigned during FrameworkInitialize. That is early enough for the
            // framework to accept it, since MasterPageFile can only be changed up to PreInit.
            __ctrl.MasterPageFile = "~/Registry.master";
            __ctrl.Title = "MSSR: FeeServiceProvided";
            // Runs before the content templates are registered, so any culture set by an override
            // of InitializeCulture is already in effect for the rest of the request.
            this.InitializeCulture();
            this.AddContentTemplate("head", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Only whitespace may sit at the top level of a page that uses a master page, next to
            // its content templates. This newline literal is all that appears there.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.feeserviceprovided_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.feeserviceprovided_aspx.__fileDependencies);
            // Turns on request validation for the form, query string and cookie values. The checks
            // happen when those collections are first read, and input that looks like markup
            // raises an exception at that point.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1078111122;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
