/*
 * Defines the page object for ~/AdminAddEditMedications.aspx, which lays out a medications admin
 * screen inside the Registry.master layout. FrameworkInitialize builds the whole control tree: a
 * sortable, paged grid of medications read through a LinqDataSource, an entry form with two
 * required text fields and two check boxes, a grid of stop reasons whose rows hold nested choice
 * lists, and Add, Update and Cancel buttons. Top-level controls are stored in fields inherited
 * from AdminAddEditMedications, and their events are wired to handlers inherited from that class,
 * so the code that responds to clicks and row binding lives there. Controls inside grid templates
 * are created again for each row and take their values from DataBinding handlers that read the
 * row's fields through Eval.
 */
namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Drawing;
    
    
    /// <summary>
    /// Serves requests for the page as an IHttpHandler and derives from the code-behind class
    /// AdminAddEditMedications. The build methods assign each top-level control to a field of that
    /// class and wire events to its methods. Those fields are null until FrameworkInitialize has
    /// run, so inherited code may only touch them in later page lifecycle stages.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adminaddeditmedications_aspx : global::AdminAddEditMedications, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It stays false until the first constructor
        /// has filled __stringResource and __fileDependencies, and it is set only after both are
        /// assigned. Every later instance then skips that one-time setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the block of static page text read once by the constructor. After
        /// FrameworkInitialize points the page at it, each CreateResourceBasedLiteralControl call
        /// copies a slice of this block by offset and length into a literal control, so long
        /// stretches of fixed HTML are not kept as separate string constants.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped list of the four source files this page depends on. It is built once
        /// and then attached to every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        /// <summary>
        /// Runs on every request, because a new page instance is created for each one. It records
        /// the page's virtual path, performs the shared static setup only on the first
        /// construction, and raises the script timeout each time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adminaddeditmedications_aspx() {
            // Relative URLs set later, such as images/DeleteHS.png and images/EditTableHS.png,
            // resolve against this page's location, and the master page path is found through it
            // as well.
            this.AppRelativeVirtualPath = "~/AdminAddEditMedications.aspx";
            // Gate for the one-time setup. A second instance that sees true reuses the static
            // string resource and dependency list instead of reading them again.
            if ((global::ASP.adminaddeditmedications_aspx.@__initialized == false)) {
                // Must run before FrameworkInitialize, which passes this value to
                // SetStringResourcePointer; without it, every resource-based literal in the tree
                // would have nothing to read from.
                global::ASP.adminaddeditmedications_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The list names the page file, the master page, and both code-behind files. A
                // change to any of the four lets the framework see that the page type no longer
                // matches its sources.
                dependencies = new string[4];
                dependencies[0] = "~/AdminAddEditMedications.aspx";
                dependencies[1] = "~/Registry.master";
                dependencies[2] = "~/Registry.master.cs";
                dependencies[3] = "~/AdminAddEditMedications.aspx.cs";
                global::ASP.adminaddeditmedications_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last so that a static field is never read while it is still unassigned on
                // the normal path.
                global::ASP.adminaddeditmedications_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. Traced: 30,000,000 / 86,400 is about 347 days,
            // so a request on this page is in practice never cut off by the timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        /// <summary>
        /// Fills the master page's "head" placeholder. It adds nothing but a line break, so this
        /// page contributes no extra head content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // Controls are added through IParserAccessor.AddParsedSubObject, the same path the
            // page parser uses, so each child is attached in document order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the hidden field for the sort expression and stores it in an inherited field.
        /// Because Visible is false, it is never rendered and the browser posts no value for it; a
        /// Value set in code carries across postbacks only through view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        /// <summary>
        /// Companion of HiddenFieldSortExpression for the sort direction. It follows the same rule:
        /// it is not rendered, starts empty, and keeps a value set in code only through view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        /// <summary>
        /// Hidden field for a medication ID, stored in the inherited hdnFldMedId field. It starts
        /// empty and is not rendered, so any ID the inherited code puts here survives a postback
        /// only in view state, never through a form post.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFldMedId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFldMedId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFldMedId";
            @__ctrl.Value = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label stored in lblError. ApplyStyleSheetSkin runs first, so the red ForeColor set
        /// after it overrides whatever the style sheet theme skin gives a Label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ID = "lblError";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label stored in lblStatus. It is built exactly like lblError, including the red
        /// text, so the two are told apart only by ID and by the inherited code that sets their
        /// Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ID = "lblStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives gvMedications' alternating rows a background made from the RGB components 255,
        /// 255, 232; every second data row gets this color.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(232)));
        }
        
        /// <summary>
        /// First column of gvMedications. It shows the MEDICATION field, and clicking its header
        /// sorts by the same name. Because ReadOnly is true, the field is left out of the values
        /// the grid collects for an update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control4() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "MEDICATION";
            @__ctrl.HeaderText = "MEDICATION";
            @__ctrl.SortExpression = "MEDICATION";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second column, showing HEALTH_FACTOR. It is read-only and sortable under that name, just
        /// like the MEDICATION column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "HEALTH_FACTOR";
            @__ctrl.HeaderText = "HEALTH_FACTOR";
            @__ctrl.SortExpression = "HEALTH_FACTOR";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell text for the INTERFERON GROUP column. The constructor arguments (1, 1)
        /// reserve one static string slot and one data-bound slot, and they render interleaved: the
        /// whitespace static string first, then the bound Yes/No text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                                ");
            // The bound slot is empty until DataBinding fires for the row, which happens when
            // gvMedications binds its data.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns the row's IS_INTERFERON_GROUP value into display text. Eval reads the field from
        /// the row now being bound, ToString gives its text, and Boolean.Parse turns that back into
        /// a bool. Traced: a stored true becomes "True", parses to true and displays "Yes"; false
        /// displays "No".
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Boolean.Parse accepts only the text "True" or "False" (ignoring case and surrounding
            // spaces), so this column's value must be a boolean. Any other text makes Parse throw
            // while the grid is binding.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Boolean.Parse(base.Eval("IS_INTERFERON_GROUP").ToString()) ? "Yes" : "No", System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body for the INTERFERON GROUP column. It runs once for each data row and places
        /// a new literal control in that row's cell, so no single field can reference these
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Fixes the INTERFERON GROUP header cell at 180 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(180);
        }
        
        /// <summary>
        /// Centers the Yes/No text in each data cell of the column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// A template column is used so the boolean can be shown as Yes/No rather than raw. Setting
        /// SortExpression to IS_INTERFERON_GROUP keeps its header clickable for sorting, which a
        /// template field would otherwise lack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control6() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The null second argument means no extraction method, so this column sends no values
            // back from the grid for updates.
            System.Web.UI.ITemplate @__template6 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            @__ctrl.ItemTemplate = @__template6;
            @__ctrl.HeaderText = "INTERFERON GROUP";
            @__ctrl.SortExpression = "IS_INTERFERON_GROUP";
            this.@__BuildControl__control9(@__ctrl.HeaderStyle);
            this.@__BuildControl__control10(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete image button placed in each row of gvMedications. Its Command event goes to the
        /// inherited Delete_Medication, and its CommandArgument is filled with the row's ID at bind
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control13() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBtnDeleteMedications";
            // Runs in the browser before posting. If the user cancels the dialog, confirm returns
            // false and the postback never happens, so Delete_Medication is not called.
            @__ctrl.OnClientClick = " return confirm(\'Please confirm delete.\')";
            @__ctrl.ToolTip = "Click to Delete Medication.";
            // The command name also travels up to gvMedications, which compares it with its own
            // built-in command names. LDSMedications has deletes enabled, so a maintainer changing
            // this name should check both paths.
            @__ctrl.CommandName = "DELETE";
            @__ctrl.ImageUrl = "images/DeleteHS.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.Delete_Medication);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's ID into the button's CommandArgument. Traced: for a row whose ID is 12,
        /// the argument becomes "12", and Delete_Medication receives that text in its
        /// CommandEventArgs when this row's button is clicked.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(base.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Edit image button for each row, sent to the inherited Update_Medication. Unlike delete,
        /// it asks for no confirmation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control14() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBtnUpdateMedications";
            @__ctrl.CommandName = "UPDATE";
            @__ctrl.ToolTip = "Click to Update Medication.";
            @__ctrl.ImageUrl = "images/EditTableHS.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.Update_Medication);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the edit button the same row ID as its argument, so Update_Medication can tell
        /// which medication was chosen.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(base.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row hidden field named MEDICATION_ID. It keeps the default Visible value of true, so
        /// it is rendered as a hidden input and its value is posted with the form. Because each row
        /// has its own copy, it can be reached only through its row, for example with FindControl
        /// and this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control15() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MEDICATION_ID";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the hidden field with the row's ID, so for ID 12 the value is "12".
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(base.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the unnamed action column. It runs once per row and adds, in order,
        /// the delete button, the edit button and the MEDICATION_ID hidden field, separated by
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Action column with no header text and no sort expression, so its header cannot be
        /// clicked to sort.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control11() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template11 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            @__ctrl.ItemTemplate = @__template11;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in a fixed order: MEDICATION at index 0, HEALTH_FACTOR at 1, INTERFERON
        /// GROUP at 2, and actions at 3. Any code that addresses cells by index depends on this
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Background for gvMedications' selected row, made from the RGB components 215, 214, 215.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(215)), ((int)(214)), ((int)(215)));
        }
        
        /// <summary>
        /// Main list of medications, stored in gvMedications. Because AutoGenerateColumns is false,
        /// only the four columns added by __BuildControl__control3 appear. After each bind it
        /// raises the inherited gvMedications_DataBound handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgvMedications() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvMedications = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvMedications";
            @__ctrl.AllowSorting = true;
            @__ctrl.AutoGenerateColumns = false;
            // ID is kept as the data key of each row, and the grid uses it to find the record
            // behind its built-in delete and update operations.
            @__ctrl.DataKeyNames = new string[] {
                    "ID"};
            // Shown in place of the grid when the data source returns no rows.
            @__ctrl.EmptyDataText = "No Medications";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(60);
            // Binding is declarative: the grid fetches its rows through LDSMedications when it
            // needs data, and it fetches again after a sort, a page change or a data change,
            // without any explicit DataBind call.
            @__ctrl.DataSourceID = "LDSMedications";
            @__ctrl.AllowPaging = true;
            // With 20 rows per page, traced: 45 medications produce three pages holding 20, 20 and
            // 5 rows.
            @__ctrl.PageSize = 20;
            this.@__BuildControl__control2(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control3(@__ctrl.Columns);
            this.@__BuildControl__control16(@__ctrl.SelectedRowStyle);
            @__ctrl.DataBound += new System.EventHandler(this.gvMedications_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// LINQ data source for gvMedications, stored in LDSMedications. It queries the
        /// MSSR_MEDICATIONs table of MSSRDataClassesDataContext.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinqDataSource @__BuildControlLDSMedications() {
            System.Web.UI.WebControls.LinqDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinqDataSource();
            this.LDSMedications = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LDSMedications";
            @__ctrl.ContextTypeName = "MSSRDataClassesDataContext";
            // Rows come back ordered by MEDICATION before any sort the user picks by clicking a
            // column header.
            @__ctrl.OrderBy = "MEDICATION";
            @__ctrl.TableName = "MSSR_MEDICATIONs";
            // Deletes and updates through this source are enabled, but inserts are not, so new
            // medications must be added by other code.
            @__ctrl.EnableDelete = true;
            @__ctrl.EnableUpdate = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for a new medication's name, 200 pixels wide, stored in txtNewMedicationName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNewMedicationName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNewMedicationName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNewMedicationName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.ToolTip = "Enter Medication Name.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires txtNewMedicationName to be non-blank. A value that is empty or only spaces
        /// fails with "Medication is required".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRFVMedication() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RFVMedication = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RFVMedication";
            // The validator runs only when group "OnAdd" is validated, either by a control whose
            // ValidationGroup is "OnAdd" or by a call to Page.Validate("OnAdd"). None of the
            // buttons built here set a ValidationGroup.
            @__ctrl.ValidationGroup = "OnAdd";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(175);
            @__ctrl.ControlToValidate = "txtNewMedicationName";
            @__ctrl.ErrorMessage = "Medication is required";
            @__ctrl.TabIndex = ((short)(5));
            // When the check fails, focus moves to the text box being validated.
            @__ctrl.SetFocusOnError = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the new medication's health factor, 200 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNewMedicationHealthFactor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNewMedicationHealthFactor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNewMedicationHealthFactor";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.ToolTip = "Enter Medication Heatlth Factor.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires the health factor text. It is in the same "OnAdd" group as the name check, so
        /// both are checked together when that group is validated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRFVHealthFactor() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RFVHealthFactor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RFVHealthFactor";
            @__ctrl.ValidationGroup = "OnAdd";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(175);
            @__ctrl.ControlToValidate = "txtNewMedicationHealthFactor";
            @__ctrl.ErrorMessage = "Health Factor is required";
            @__ctrl.TabIndex = ((short)(15));
            @__ctrl.SetFocusOnError = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box holding whether the new medication belongs to the interferon group. It maps to
        /// the same idea the grid shows in its Yes/No column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxNewMedIsInterferonGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkBoxNewMedIsInterferonGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkBoxNewMedIsInterferonGroup";
            @__ctrl.ToolTip = "Is Interferon Group";
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for showing the number of doses. It has no AutoPostBack, so its state reaches
        /// the server only with the next postback raised by another control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxNewMedNumberOfDoses() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkBoxNewMedNumberOfDoses = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkBoxNewMedNumberOfDoses";
            @__ctrl.ToolTip = "Show Number of Doses";
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box placed in each row of GridViewMedReasonStopped. AutoPostBack makes every tick
        /// or untick post back at once, which raises the inherited
        /// ChkBoxParentReasonStopped_OnCheckedChanged. The sender is the specific row's check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control20() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkBoxParentReasonStopped";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            @__ctrl.CheckedChanged += new System.EventHandler(this.ChkBoxParentReasonStopped_OnCheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Labels the row's check box with the row's REASON_STOPPED text.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(base.Eval("REASON_STOPPED"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Hidden field in each reason row that carries the row's ID. It lets the check box's
        /// handler find which reason was ticked, for example by looking up this ID among the
        /// sender's sibling controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control21() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFldParentReasonStopped";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the reason row's hidden field with its ID.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(base.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the first reason column. Each row gets its own check box and hidden
        /// field, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// First reason column. Its cells are aligned to the top, so the check box lines up with
        /// the top of the taller nested lists in the second column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control18() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template18 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            @__ctrl.ItemTemplate = @__template18;
            @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            return @__ctrl;
        }
        
        /// <summary>
        /// White title label inside pnlExtensionsTitle. Both Text and ToolTip are fixed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "These are “Extensions”";
            @__ctrl.ToolTip = "These are Extensions";
            @__ctrl.ID = "lblExtensionsTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title panel for the extensions list. It starts both hidden and disabled. While Visible
        /// is false nothing inside it is rendered, so inherited code must set Visible to true to
        /// show it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControl__control25() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlExtensionsTitle";
            @__ctrl.Visible = false;
            @__ctrl.Enabled = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Copies 277 characters from the shared string resource, starting at offset 3664, as
            // the static HTML that comes before the label. The panel's closing literal then ends
            // that markup.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3664, 277, true));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Single-choice list inside each reason row. Its items show REASON_STOPPED and carry ID as
        /// their value. No data source is set here, so it stays empty until code binds it for a
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControl__control27() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdbListReasonStoppedSubListIntolerance";
            @__ctrl.DataTextField = "REASON_STOPPED";
            @__ctrl.DataValueField = "ID";
            return @__ctrl;
        }
        
        /// <summary>
        /// White title label for the adverse event section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control29() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "Adverse Event";
            @__ctrl.ToolTip = "Adverse Event Section";
            @__ctrl.ID = "lblAdverseEvent";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adverse event title panel. Like the extensions title, it starts hidden and disabled. Its
        /// leading HTML is another 277-character slice of the string resource, starting at offset
        /// 3941.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControl__control28() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlTitleHeader";
            @__ctrl.Visible = false;
            @__ctrl.Enabled = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3941, 277, true));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-choice list inside each reason row, using the same text and value fields as the
        /// radio list. It too is empty until code binds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControl__control30() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkbxLstReasonStoppedAdverse";
            @__ctrl.DataTextField = "REASON_STOPPED";
            @__ctrl.DataValueField = "ID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Container for a row's nested choices: the extensions title, the radio list, the adverse
        /// title and the check box list, in that order. Because Enabled is false, every control
        /// inside renders disabled. Browsers do not post disabled inputs, so no choice made in it
        /// reaches the server until code enables the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControl__control24() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlListOfSubReasonsStopped";
            @__ctrl.Enabled = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <span></span>\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div style=\"padding-bottom: 5px; font-weight: normal\">\r" +
                        "\n                                        "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl4 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div style=\"padding-bottom: 10px; padding-top: 10px\">\r\n" +
                        "                                        "));
            System.Web.UI.WebControls.CheckBoxList @__ctrl5 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the second reason column. It adds one pnlListOfSubReasonsStopped panel
        /// per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Second reason column, holding the nested choice lists. It has no header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template22 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.ItemTemplate = @__template22;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the check box column at index 0 and the nested-lists column at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Grid of stop reasons, stored in GridViewMedReasonStopped. It has no DataSourceID, so
        /// rows appear only after code assigns a DataSource and calls DataBind. When there is no
        /// data, "No values available for selection." is shown instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridViewMedReasonStopped() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridViewMedReasonStopped = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridViewMedReasonStopped";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(59);
            @__ctrl.EmptyDataText = "No values available for selection.";
            this.@__BuildControl__control17(@__ctrl.Columns);
            // Raised for every row as it binds, which is where the inherited handler can reach
            // that row's nested panels and lists.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridViewMedReasonStopped_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button. Its Click goes to the inherited btnAddNewMedicationReasonStopped_Click, and
        /// it stays enabled from the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAddNewMedicationAndReasonStopped() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddNewMedicationAndReasonStopped = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddNewMedicationAndReasonStopped";
            @__ctrl.ToolTip = "Click to Add New Medication";
            @__ctrl.CommandName = "AddNewMed";
            @__ctrl.Text = "Add";
            @__ctrl.Click += new System.EventHandler(this.btnAddNewMedicationReasonStopped_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Update button. It starts disabled so it cannot be used until code enables it, and its
        /// Click goes to the inherited btnUpdateMedicationAndReasonStopped_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUpdateMedicationAndReasonStopped() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpdateMedicationAndReasonStopped = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdateMedicationAndReasonStopped";
            @__ctrl.ToolTip = "Click to Update Medication";
            @__ctrl.Enabled = false;
            @__ctrl.Text = "Update";
            @__ctrl.CommandName = "UpdateMed";
            @__ctrl.Click += new System.EventHandler(this.btnUpdateMedicationAndReasonStopped_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button. Its Click goes to the inherited btnCancelAddUpdate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancelAddUpdate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelAddUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelAddUpdate";
            @__ctrl.Text = "Cancel";
            @__ctrl.ToolTip = "Click to Cancel Medication Update";
            @__ctrl.Click += new System.EventHandler(this.btnCancelAddUpdate_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the master page's "ContentPlaceHolder" region. Controls are added in rendering
        /// order, with literals and resource-based slices supplying the static HTML around them.
        /// Moving a build call here moves that control on the rendered page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlHiddenFieldSortExpression();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlHiddenFieldSortDirection();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControlhdnFldMedId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblError();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblStatus();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Static HTML between the status label and the medication grid, read as 513 characters
            // starting at offset 4218. The later resource-based literals follow the same rule,
            // each using its own offset and length.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4218, 513, true));
            System.Web.UI.WebControls.GridView @__ctrl7 = this.@__BuildControlgvMedications();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        "));
            System.Web.UI.WebControls.LinqDataSource @__ctrl8 = this.@__BuildControlLDSMedications();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4731, 818, true));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltxtNewMedicationName();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl10 = this.@__BuildControlRFVMedication();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5549, 293, true));
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltxtNewMedicationHealthFactor();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl12 = this.@__BuildControlRFVHealthFactor();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5842, 300, true));
            System.Web.UI.WebControls.CheckBox @__ctrl13 = this.@__BuildControlchkBoxNewMedIsInterferonGroup();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6142, 300, true));
            System.Web.UI.WebControls.CheckBox @__ctrl14 = this.@__BuildControlchkBoxNewMedNumberOfDoses();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6442, 431, true));
            System.Web.UI.WebControls.GridView @__ctrl15 = this.@__BuildControlGridViewMedReasonStopped();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div>\r\n                "));
            System.Web.UI.WebControls.Button @__ctrl16 = this.@__BuildControlbtnAddNewMedicationAndReasonStopped();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlbtnUpdateMedicationAndReasonStopped();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Button @__ctrl18 = this.@__BuildControlbtnCancelAddUpdate();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n    </div>\r\n"));
        }

        /// <summary>
        /// Sets up the page itself. It chooses Registry.master, keeps the scroll position across
        /// postbacks, and registers the two content templates by placeholder name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.adminaddeditmedications_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Registry.master";
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is initialized before the templates are added, so later culture-dependent
            // conversions, such as the CurrentCulture used in the Eval formatting, run under the
            // page's culture.
            this.InitializeCulture();
            // The names "head" and "ContentPlaceHolder" must match placeholder IDs in
            // Registry.master; a name with no matching placeholder causes an error when the page
            // is built.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            // These two line breaks sit at the page's top level rather than inside a content
            // template.
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        /// <summary>
        /// Builds the page before the rest of its lifecycle runs. The string resource pointer must
        /// be set before __BuildControlTree, because the tree's resource-based literals read from
        /// it. File dependencies are then attached and input validation is turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.adminaddeditmedications_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adminaddeditmedications_aspx.@__fileDependencies);
            // Turns on request validation, so that reading form, query string or cookie values
            // later checks them for potentially dangerous content and throws if any is found.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed per-type value that the page framework uses when it checks view state
        /// posted back to this page. Changing it makes earlier view state fail that check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1445756169;
        }

        /// <summary>
        /// Runs the full page lifecycle for the request through the base Page implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
