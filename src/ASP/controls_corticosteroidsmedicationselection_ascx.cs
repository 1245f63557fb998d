#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_corticosteroidsmedicationselection_ascxControl.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_corticosteroidsmedicationselection_ascx : global::controls_CorticosteroidsMedicationSelection {

        /// <summary>
        /// Static, so one flag serves every instance in the application domain; it flips to true
        /// after the first constructor has read the string resource, and later instances skip
        /// ReadStringResource.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the string resource read once by the constructor. FrameworkInitialize hands it to
        /// SetStringResourcePointer with offset 0, and the four CreateResourceBasedLiteralControl
        /// calls cut their literal text out of it by offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Records the markup path on the instance so the framework resolves relative paths against
        /// the controls folder, then loads the shared string resource if no earlier instance has
        /// done so. Nothing here builds controls; that waits for FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_corticosteroidsmedicationselection_ascx() {
            this.AppRelativeVirtualPath = "~/controls/CorticosteroidsMedicationSelection.ascx";
            // Only the first instance pays for ReadStringResource; afterwards the static copy is
            // reused, so the flag must be set only after the resource is stored, as it is here.
            if (!@__initialized) {
                @__stringResource = this.ReadStringResource();
                @__initialized = true;
            }
        }

        /// <summary>
        /// Creates the bold "Corticosteroids" heading. Because AssociatedControlID is set, it
        /// renders as a label element whose target is the use-status radio list. At render time the
        /// framework looks that ID up and throws if no control with it exists, so the string must
        /// follow any rename of rblCortUseStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMedicationName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The inherited field is assigned before any property is set, so code working through
            // the field sees the same instance that ends up in the tree.
            this.lblMedicationName = @__ctrl;
            // The page's stylesheet skin is applied first, so the explicit ID, text, CSS class and
            // font settings below override whatever the skin supplies for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMedicationName";
            @__ctrl.Text = "Corticosteroids";
            @__ctrl.CssClass = "medinputs";
            @__ctrl.Font.Bold = true;
            @__ctrl.AssociatedControlID = "rblCortUseStatus";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the main use-status question. The list has no items of its own; choices appear
        /// only after it is data-bound to rows exposing CHOICE_TEXT for display and
        /// STD_QUESTION_CHOICE_ID for the value. Both the required-field validator and the custom
        /// validator built next point at it by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCortUseStatus() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCortUseStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCortUseStatus";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            // Binding fails with an exception if a bound row lacks either named field, so any
            // query feeding this list must return both column names exactly as written.
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            // The OnSave group only matters if the list is made to post back automatically, which
            // it is not here. The onclick attribute set next renders on the list's outer element,
            // so a click on any radio item bubbles up to ShowHideCurrentPastUseCortico, which
            // receives that outer element as "this".
            @__ctrl.ValidationGroup = "OnSave";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "ShowHideCurrentPastUseCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the check that a use status has been picked. It fails when the list's selected
        /// value is empty, that is, when no item is selected or the list has no items after
        /// binding. Dynamic display keeps the message out of the layout until it fails, and the
        /// OnSave group ties it to whatever validates that group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidatorUseStatus() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidatorUseStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidatorUseStatus";
            // Resolved by ID within this user control's naming container; the framework throws if
            // it finds no control with this ID, so it must match rblCortUseStatus exactly.
            @__ctrl.ControlToValidate = "rblCortUseStatus";
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "Corticosteroids Use Status Selection is required.";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the server-side check ValidatePastUseCurrentUseAdverse, inherited from the base
        /// class. Because ControlToValidate is set and ValidateEmptyText keeps its default of
        /// false, the handler is skipped while the list has no selection. The required-field
        /// validator covers that empty case, so this handler only ever sees a chosen status.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlCortiRequiredFieldValidatorCurPastUseAdvrs() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.CortiRequiredFieldValidatorCurPastUseAdvrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CortiRequiredFieldValidatorCurPastUseAdvrs";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "OnSave";
            // The literal contains a line break and a run of spaces; browsers collapse that
            // whitespace, so the message shows as "selection is required." on one line.
            @__ctrl.ErrorMessage = "Corticosteroids Past use or Current use selection\r\n        is " +
                "required.";
            @__ctrl.ControlToValidate = "rblCortUseStatus";
            // The handler is attached each time the tree is built, which happens on every request,
            // so postbacks always get it without relying on view state.
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(ValidatePastUseCurrentUseAdverse);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Current Therapy" checkbox. It has no AutoPostBack or CheckedChanged
        /// handler, so the server only learns its state from Checked on the next postback.
        /// Attributes added through IAttributeAccessor render on the span that wraps the input, so
        /// CurrentUseClickedCortico receives that span as "this" and gets clicks on both the box
        /// and its text by bubbling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkBoxCurrentUse() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkBoxCurrentUse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkBoxCurrentUse";
            @__ctrl.Text = "Current Therapy";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CurrentUseClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold "Dexamethasone IV" heading that opens the first block of
        /// pnlCurrentTherapy. With no AssociatedControlID it renders as a plain span, unlike the
        /// pharmacy and schedule labels beneath it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForDexamethasoneIV() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForDexamethasoneIV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForDexamethasoneIV";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Dexamethasone IV (Decadron)";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Dispensing Pharmacy:" caption for the dexamethasone IV block of
        /// pnlCurrentTherapy. The text arrives as a parsed literal rather than through Text.
        /// AssociatedControlID makes it a label element aimed at rblCORTCUIVDexPharm, and rendering
        /// throws if that ID cannot be found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTCUIVDexPharm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTCUIVDexPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTCUIVDexPharm";
            @__ctrl.AssociatedControlID = "rblCORTCUIVDexPharm";
            // Labels take their content through the parser interface when the text comes from
            // markup; the single literal added here becomes what the label displays.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the pharmacy choice list for the dexamethasone IV block of pnlCurrentTherapy.
        /// Like the other lists it is empty until bound on CHOICE_TEXT and STD_QUESTION_CHOICE_ID.
        /// Unlike the schedule lists it gets no onclick attribute, so picking a pharmacy triggers
        /// no client script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTCUIVDexPharm() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTCUIVDexPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTCUIVDexPharm";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Schedule:" caption for the dexamethasone IV block of pnlCurrentTherapy,
        /// rendered as a label element pointing at rblCORTCUIVDexSchedule. The literal added below
        /// supplies its text, and a line break follows it in the parent panel's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTCUIVDexSchedule() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTCUIVDexSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTCUIVDexSchedule";
            @__ctrl.AssociatedControlID = "rblCORTCUIVDexSchedule";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Schedule:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the schedule list for the dexamethasone IV block of pnlCurrentTherapy. Eight
        /// schedule lists share the same onclick, rblScheduleClickedCortico(this). Because the
        /// script receives the clicked list's outer element rather than a fixed ID, one function
        /// serves all eight, and adding a block needs no new script entry point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTCUIVDexSchedule() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTCUIVDexSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTCUIVDexSchedule";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "rblScheduleClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the free-text "other schedule" box for the dexamethasone IV block of
        /// pnlCurrentTherapy. MaxLength 50 becomes a maxlength attribute that only the browser
        /// enforces; a posted value longer than 50 characters still reaches the server's Text
        /// unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCORTCUIVDexScheduleOther() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCORTCUIVDexScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCORTCUIVDexScheduleOther";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the italic, smaller-font hint beside the dexamethasone IV "other" box. Its
        /// literal starts with a line break and indentation, which collapse to a space when
        /// rendered, and two non-breaking spaces before "(50 chars max)". The number in the hint
        /// has to be kept equal to the text box's MaxLength of 50 by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the container for the dexamethasone IV "other schedule" input. It holds an
        /// indented div with the text box, a red-asterisk span styled requiredField and the length
        /// hint. The asterisk is only a visual marker; nothing in this builder attaches a validator
        /// to the text box. The panel is built visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCORTCUIVDexScheduleOther() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCORTCUIVDexScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCORTCUIVDexScheduleOther";
            // Children are added in the same order they render: opening div, text box, asterisk
            // span, hint label, closing div. Reordering these calls reorders the output HTML.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div style=\"padding: 5px; padding-left: 25px;\">" +
                        "                        \r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCORTCUIVDexScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"requiredField\">*</span>\r\n    " +
                            "                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                          \r\n                            </div>\r\n              " +
                            "          "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the month-year selector for when the current dexamethasone IV therapy started.
        /// It is a nested user control, so instead of applying a stylesheet skin it is initialized
        /// against this page, which builds its own inner tree. Its ID is set afterwards and before
        /// the parent panel adds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTCUIVDexApproxStarted() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTCUIVDexApproxStarted = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTCUIVDexApproxStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold "Methylprednisolone IV" heading for the second block of
        /// pnlCurrentTherapy. Like the other drug headings it is a plain span with its text set
        /// through Text, so no child controls are involved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForMethylprednisoloneIV() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForMethylprednisoloneIV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForMethylprednisoloneIV";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Methylprednisolone IV (Solumedrol)";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Dispensing Pharmacy:" caption for the methylprednisolone IV block of
        /// pnlCurrentTherapy. It renders as a label element for rblCORTCUIVMethPharm, so that ID
        /// must stay in step with the list's ID or rendering fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTCUIVMethPharm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTCUIVMethPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTCUIVMethPharm";
            @__ctrl.AssociatedControlID = "rblCORTCUIVMethPharm";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the pharmacy list for the methylprednisolone IV block of pnlCurrentTherapy. The
        /// empty CssClass leaves any skin-supplied class blank, because it is assigned after
        /// ApplyStyleSheetSkin. Items come only from data binding on the two named fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTCUIVMethPharm() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTCUIVMethPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTCUIVMethPharm";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Schedule:" caption for the methylprednisolone IV block of
        /// pnlCurrentTherapy, targeting rblCORTCUIVMethSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTCUIVMethSchedule() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTCUIVMethSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTCUIVMethSchedule";
            @__ctrl.AssociatedControlID = "rblCORTCUIVMethSchedule";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Schedule:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the schedule list for the methylprednisolone IV block of pnlCurrentTherapy. It
        /// is wired to the same rblScheduleClickedCortico handler as every other schedule list, and
        /// it sits in the OnSave group with no AutoPostBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTCUIVMethSchedule() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTCUIVMethSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTCUIVMethSchedule";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "rblScheduleClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "other schedule" text box for the methylprednisolone IV block of
        /// pnlCurrentTherapy. It has the same browser-only 50-character limit as the other seven
        /// boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCORTCUIVMethScheduleOther() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCORTCUIVMethScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCORTCUIVMethScheduleOther";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "(50 chars max)" hint for the methylprednisolone IV "other" box. The Label
        /// numbers do not follow page order: Label4 belongs to the dexamethasone block above and
        /// Label1 to this one, so match them by the panel builder that calls them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the methylprednisolone IV "other schedule" container, with the same indented
        /// div, text box, asterisk and hint layout as the dexamethasone one. Only the surrounding
        /// whitespace in the closing literal differs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCORTCUIVMethScheduleOther() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCORTCUIVMethScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCORTCUIVMethScheduleOther";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div style=\"padding: 5px; padding-left: 25px;\">" +
                        "                        \r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCORTCUIVMethScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"requiredField\">*</span>\r\n    " +
                            "                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("    \r\n                            </div>\r\n                       " +
                            " "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the start month-year selector for current methylprednisolone IV therapy. It is
        /// initialized as a nested user control against this page before its ID is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTCUIVMethApproxStarted() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTCUIVMethApproxStarted = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTCUIVMethApproxStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold "Methylprednisolone PO" heading that starts the third block of
        /// pnlCurrentTherapy, placed right after the second resource literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForMethylprednisolonePO() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForMethylprednisolonePO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForMethylprednisolonePO";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Methylprednisolone PO (Medrol)";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Dispensing Pharmacy:" caption for the oral methylprednisolone block of
        /// pnlCurrentTherapy, rendered as a label element for rblCORTCUOralMethPharm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTCUOralMethPharm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTCUOralMethPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTCUOralMethPharm";
            @__ctrl.AssociatedControlID = "rblCORTCUOralMethPharm";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the pharmacy list for the oral methylprednisolone block of pnlCurrentTherapy. It
        /// has no click script, is empty until bound, and belongs to the OnSave group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTCUOralMethPharm() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTCUOralMethPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTCUOralMethPharm";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Schedule:" caption for the oral methylprednisolone block of
        /// pnlCurrentTherapy, tied to rblCORTCUOralMethSchedule by AssociatedControlID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTCUOralMethSchedule() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTCUOralMethSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTCUOralMethSchedule";
            @__ctrl.AssociatedControlID = "rblCORTCUOralMethSchedule";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Schedule:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the schedule list for the oral methylprednisolone block of pnlCurrentTherapy.
        /// Clicks bubble to the shared rblScheduleClickedCortico handler, which receives this
        /// list's outer element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTCUOralMethSchedule() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTCUOralMethSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTCUOralMethSchedule";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "rblScheduleClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "other schedule" text box for the oral methylprednisolone block of
        /// pnlCurrentTherapy. Its limit is 50 characters in the browser only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCORTCUOralMethScheduleOther() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCORTCUOralMethScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCORTCUOralMethScheduleOther";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the italic length hint (Label2) that sits next to the oral methylprednisolone
        /// "other" box inside pnlCORTCUOralMethScheduleOther.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the oral methylprednisolone "other schedule" container. Its children are added
        /// in render order: div, text box, asterisk span, Label2, closing div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCORTCUOralMethScheduleOther() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCORTCUOralMethScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCORTCUOralMethScheduleOther";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div style=\"padding: 5px; padding-left: 25px;\">" +
                        "                        \r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCORTCUOralMethScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"requiredField\">*</span>\r\n    " +
                            "                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("        \r\n                            </div>\r\n                    " +
                            "    "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the start month-year selector for current oral methylprednisolone therapy,
        /// initialized as a nested user control against this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTCUOralMethApproxStarted() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTCUOralMethApproxStarted = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTCUOralMethApproxStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold "Prednisone PO" heading for the fourth and last block of
        /// pnlCurrentTherapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForPrednisonePO() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForPrednisonePO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForPrednisonePO";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Prednisone PO";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Dispensing Pharmacy:" caption for the prednisone block of
        /// pnlCurrentTherapy, targeting rblCORTCUOralPredPharm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTCUOralPredPharm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTCUOralPredPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTCUOralPredPharm";
            @__ctrl.AssociatedControlID = "rblCORTCUOralPredPharm";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the pharmacy list for the prednisone block of pnlCurrentTherapy. Its bound rows
        /// need CHOICE_TEXT and STD_QUESTION_CHOICE_ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTCUOralPredPharm() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTCUOralPredPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTCUOralPredPharm";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Schedule:" caption for the prednisone block of pnlCurrentTherapy, targeting
        /// rblCORTCUOralPredSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTCUOralPredSchedule() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTCUOralPredSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTCUOralPredSchedule";
            @__ctrl.AssociatedControlID = "rblCORTCUOralPredSchedule";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Schedule:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the schedule list for the prednisone block of pnlCurrentTherapy. It carries the
        /// shared schedule click handler like the other seven schedule lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTCUOralPredSchedule() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTCUOralPredSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTCUOralPredSchedule";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "rblScheduleClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the prednisone "other schedule" text box in pnlCurrentTherapy, with the same
        /// browser-side 50-character cap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCORTCUOralPredScheduleOther() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCORTCUOralPredScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCORTCUOralPredScheduleOther";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the length hint (Label3) for the prednisone "other" box in pnlCurrentTherapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the prednisone "other schedule" container for pnlCurrentTherapy. Its closing
        /// literal holds only the div end tag and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCORTCUOralPredScheduleOther() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCORTCUOralPredScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCORTCUOralPredScheduleOther";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div style=\"padding: 5px; padding-left: 25px;\">" +
                        "                        \r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCORTCUOralPredScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"requiredField\">*</span>\r\n    " +
                            "                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the start month-year selector for current prednisone therapy. It is the last
        /// control added to pnlCurrentTherapy before that panel's closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTCUOralPredApproxStarted() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTCUOralPredApproxStarted = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTCUOralPredApproxStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the current-therapy panel from four drug blocks in a fixed order:
        /// dexamethasone IV, methylprednisolone IV, methylprednisolone PO, prednisone PO. Each
        /// block is a heading, then an indented div holding pharmacy caption and list, schedule
        /// caption and list, "other schedule" panel and start selector. Two stretches of literal
        /// text come from the shared string resource instead of inline strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCurrentTherapy() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCurrentTherapy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCurrentTherapy";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes 300 characters from offset 0 of the resource loaded in FrameworkInitialize.
            // Together with the slice below and the two in pnlPastTherapy, the offsets run back to
            // back: 0+300=300, 300+262=562, 562+271=833 and 833+259=1092.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 300, true));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabelForDexamethasoneIV();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the 20-pixel indented div that wraps the first block's inputs; the literal
            // after the start selector closes it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div style=\"padding-left" +
                        ":20px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabelForCORTCUIVDexPharm();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl3;
            @__ctrl3 = this.__BuildControlrblCORTCUIVDexPharm();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabelForCORTCUIVDexSchedule();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl5;
            @__ctrl5 = this.__BuildControlrblCORTCUIVDexSchedule();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <!-- Other Schedule Panel -->\r\n                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControlpnlCORTCUIVDexScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                        <br />  \r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl7;
            @__ctrl7 = this.__BuildControlmysCORTCUIVDexApproxStarted();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <br />\r\n                   " +
                        " <br />\r\n                    \r\n                    <!-- Current: IV Meth -->\r\n         " +
                        "           "));
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlLabelForMethylprednisoloneIV();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div style=\"padding-left" +
                        ":20px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControlLabelForCORTCUIVMethPharm();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl10;
            @__ctrl10 = this.__BuildControlrblCORTCUIVMethPharm();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.__BuildControlLabelForCORTCUIVMethSchedule();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl12;
            @__ctrl12 = this.__BuildControlrblCORTCUIVMethSchedule();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <!-- Other Schedule Panel -->\r\n                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl13;
            @__ctrl13 = this.__BuildControlpnlCORTCUIVMethScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                        <br />\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl14;
            @__ctrl14 = this.__BuildControlmysCORTCUIVMethApproxStarted();
            @__parser.AddParsedSubObject(@__ctrl14);
            // The second resource slice starts at offset 300, where the first ended, and covers
            // 262 characters. It separates the methylprednisolone IV block from the oral
            // methylprednisolone heading.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(300, 262, true));
            global::System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.__BuildControlLabelForMethylprednisolonePO();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div style=\"padding-left" +
                        ":20px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.__BuildControlLabelForCORTCUOralMethPharm();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl17;
            @__ctrl17 = this.__BuildControlrblCORTCUOralMethPharm();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.__BuildControlLabelForCORTCUOralMethSchedule();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl19;
            @__ctrl19 = this.__BuildControlrblCORTCUOralMethSchedule();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <!-- Other Schedule Panel -->\r\n                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl20;
            @__ctrl20 = this.__BuildControlpnlCORTCUOralMethScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                        <br />\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl21;
            @__ctrl21 = this.__BuildControlmysCORTCUOralMethApproxStarted();
            @__parser.AddParsedSubObject(@__ctrl21);
            // The HTML comment in this literal, including its spelling, is sent to the browser as
            // written and has no effect on the server.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <br />\r\n                   " +
                        " <br />\r\n                    \r\n                    <!-- Current: Oral Prednizon" +
                        "e -->\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.__BuildControlLabelForPrednisonePO();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div style=\"padding-left" +
                        ":20px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.__BuildControlLabelForCORTCUOralPredPharm();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl24;
            @__ctrl24 = this.__BuildControlrblCORTCUOralPredPharm();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.__BuildControlLabelForCORTCUOralPredSchedule();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl26;
            @__ctrl26 = this.__BuildControlrblCORTCUOralPredSchedule();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <!-- Other Schedule Panel -->\r\n                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl27;
            @__ctrl27 = this.__BuildControlpnlCORTCUOralPredScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                        <br />\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl28;
            @__ctrl28 = this.__BuildControlmysCORTCUOralPredApproxStarted();
            @__parser.AddParsedSubObject(@__ctrl28);
            // Closes the prednisone block's div and one further div. Any edit to the opening tags
            // in this panel's literal text must keep the tags balanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <br />\r\n               " +
                        " </div>\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Past Use" checkbox. Like the current-use box it has no server event wiring,
        /// and the click script PastUseClickedCortico is rendered on the wrapping span, so it
        /// receives that span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkBoxPastUse() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkBoxPastUse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkBoxPastUse";
            @__ctrl.Text = "Past Use";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "PastUseClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold dexamethasone IV heading for the first block of pnlPastTherapy. It has
        /// its own ID so it can coexist with the current-therapy heading showing the same text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForPastDexamethasoneIV() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForPastDexamethasoneIV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForPastDexamethasoneIV";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Dexamethasone IV (Decadron)";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Dispensing Pharmacy:" caption for the past dexamethasone IV block, rendered
        /// as a label element for rblCORTPUIVDexPharm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTPUIVDexPharm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTPUIVDexPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTPUIVDexPharm";
            @__ctrl.AssociatedControlID = "rblCORTPUIVDexPharm";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past dexamethasone IV pharmacy list. Its configuration matches the
        /// current-therapy lists: empty until bound, OnSave group, no click script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTPUIVDexPharm() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTPUIVDexPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTPUIVDexPharm";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Schedule:" caption for the past dexamethasone IV block, targeting
        /// rblCORTPUIVDexSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTPUIVDexSchedule() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTPUIVDexSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTPUIVDexSchedule";
            @__ctrl.AssociatedControlID = "rblCORTPUIVDexSchedule";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Schedule:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past dexamethasone IV schedule list. It is wired to the shared schedule
        /// click handler, which tells the lists apart only through the element it receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTPUIVDexSchedule() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTPUIVDexSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTPUIVDexSchedule";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "rblScheduleClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past dexamethasone IV "other schedule" text box. Its 50-character maxlength
        /// is enforced only by the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCORTPUIVDexScheduleOther() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCORTPUIVDexScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCORTPUIVDexScheduleOther";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the length hint (Label5) for the past dexamethasone IV "other" box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past dexamethasone IV "other schedule" container: an indented div with the
        /// text box, the requiredField asterisk and Label5, added in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCORTPUIVDexScheduleOther() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCORTPUIVDexScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCORTPUIVDexScheduleOther";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div style=\"padding: 5px; padding-left: 25px;\">" +
                        "                        \r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCORTPUIVDexScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"requiredField\">*</span>\r\n    " +
                            "                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the month-year selector for when past dexamethasone IV therapy started. It is
        /// initialized as a nested user control against this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTPUIVDexApproxStarted() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTPUIVDexApproxStarted = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTPUIVDexApproxStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the matching "stopped" selector. Past blocks carry both a start and a stop
        /// selector, while current blocks carry only a start.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTPUIVDexApproxStopped() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTPUIVDexApproxStopped = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTPUIVDexApproxStopped";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the check for the past dexamethasone IV dates, handled by the inherited
        /// ValidatePastUseMedStartStopDate. With no ControlToValidate the handler runs on every
        /// validation pass that includes this validator, whatever the inputs hold. Display keeps
        /// its default, so the hidden message still takes up space in the layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlCustomValidatorPUIVDex() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.CustomValidatorPUIVDex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CustomValidatorPUIVDex";
            @__ctrl.ErrorMessage = "Please verify...year stopped should be after year started.";
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(ValidatePastUseMedStartStopDate);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold methylprednisolone IV heading for the second block of pnlPastTherapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForPastMethylprednisoloneIV() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForPastMethylprednisoloneIV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForPastMethylprednisoloneIV";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Methylprednisolone IV (Solumedrol)";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Dispensing Pharmacy:" caption for the past methylprednisolone IV block,
        /// targeting rblCORTPUIVMethPharm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTPUIVMethPharm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTPUIVMethPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTPUIVMethPharm";
            @__ctrl.AssociatedControlID = "rblCORTPUIVMethPharm";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past methylprednisolone IV pharmacy list, filled only by data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTPUIVMethPharm() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTPUIVMethPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTPUIVMethPharm";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Schedule:" caption for the past methylprednisolone IV block, targeting
        /// rblCORTPUIVMethSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTPUIVMethSchedule() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTPUIVMethSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTPUIVMethSchedule";
            @__ctrl.AssociatedControlID = "rblCORTPUIVMethSchedule";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Schedule:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past methylprednisolone IV schedule list, which calls the shared schedule
        /// click script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTPUIVMethSchedule() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTPUIVMethSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTPUIVMethSchedule";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "rblScheduleClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past methylprednisolone IV "other schedule" text box, capped at 50
        /// characters in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCORTPUIVMethScheduleOther() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCORTPUIVMethScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCORTPUIVMethScheduleOther";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the length hint (Label6) for the past methylprednisolone IV "other" box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past methylprednisolone IV "other schedule" container, holding the text box,
        /// asterisk span and Label6 inside an indented div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCORTPUIVMethScheduleOther() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCORTPUIVMethScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCORTPUIVMethScheduleOther";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div style=\"padding: 5px; padding-left: 25px;\">" +
                        "                        \r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCORTPUIVMethScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"requiredField\">*</span>\r\n    " +
                            "                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                \r\n                            </div>\r\n         " +
                            "               "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the start month-year selector for past methylprednisolone IV therapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTPUIVMethApproxStarted() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTPUIVMethApproxStarted = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTPUIVMethApproxStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the stop month-year selector for past methylprednisolone IV therapy. Its
        /// start/stop pair is checked by the validator built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTPUIVMethApproxStopped() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTPUIVMethApproxStopped = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTPUIVMethApproxStopped";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the date check for the past methylprednisolone IV block. It is wired to its own
        /// inherited handler, ValidatePastUseMedStartStopDatePUIVMeth, rather than the one the
        /// dexamethasone block uses, and has no ControlToValidate, so it runs whenever its group is
        /// validated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlCustomValidatorPUIVMeth() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.CustomValidatorPUIVMeth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CustomValidatorPUIVMeth";
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(ValidatePastUseMedStartStopDatePUIVMeth);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold methylprednisolone PO heading for the third block of pnlPastTherapy,
        /// which follows the fourth resource slice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForPastMethylprednisolonePO() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForPastMethylprednisolonePO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForPastMethylprednisolonePO";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Methylprednisolone PO (Medrol)";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Dispensing Pharmacy:" caption for the past oral methylprednisolone block,
        /// targeting rblCORTPUOralMethPharm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTPUOralMethPharm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTPUOralMethPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTPUOralMethPharm";
            @__ctrl.AssociatedControlID = "rblCORTPUOralMethPharm";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past oral methylprednisolone pharmacy list, empty until bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTPUOralMethPharm() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTPUOralMethPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTPUOralMethPharm";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Schedule:" caption for the past oral methylprednisolone block, targeting
        /// rblCORTPUOralMethSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTPUOralMethSchedule() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTPUOralMethSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTPUOralMethSchedule";
            @__ctrl.AssociatedControlID = "rblCORTPUOralMethSchedule";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Schedule:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past oral methylprednisolone schedule list with the shared click script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTPUOralMethSchedule() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTPUOralMethSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTPUOralMethSchedule";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "rblScheduleClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past oral methylprednisolone "other schedule" text box, limited to 50
        /// characters on the client only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCORTPUOralMethScheduleOther() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCORTPUOralMethScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCORTPUOralMethScheduleOther";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the length hint (Label7) for the past oral methylprednisolone "other" box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past oral methylprednisolone "other schedule" container around the text box,
        /// asterisk and Label7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCORTPUOralMethScheduleOther() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCORTPUOralMethScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCORTPUOralMethScheduleOther";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div style=\"padding: 5px; padding-left: 25px;\">" +
                        "                        \r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCORTPUOralMethScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"requiredField\">*</span>\r\n    " +
                            "                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the start month-year selector for past oral methylprednisolone therapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTPUOralMethApproxStarted() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTPUOralMethApproxStarted = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTPUOralMethApproxStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the stop month-year selector for past oral methylprednisolone therapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTPUOralMethApproxStopped() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTPUOralMethApproxStopped = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTPUOralMethApproxStopped";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the date check for the past oral methylprednisolone block, handled by the
        /// inherited ValidatePastUseMedStartStopDatePUOralMeth. As with the other date checks,
        /// nothing limits it to one input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlCustomValidatorPUOralMeth() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.CustomValidatorPUOralMeth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CustomValidatorPUOralMeth";
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(ValidatePastUseMedStartStopDatePUOralMeth);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold prednisone heading for the last block of pnlPastTherapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForPastPrednisonePO() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForPastPrednisonePO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForPastPrednisonePO";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Prednisone PO";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Dispensing Pharmacy:" caption for the past prednisone block, targeting
        /// rblCORTPUOralPredPharm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTPUOralPredPharm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTPUOralPredPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTPUOralPredPharm";
            @__ctrl.AssociatedControlID = "rblCORTPUOralPredPharm";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past prednisone pharmacy list, filled only by data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTPUOralPredPharm() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTPUOralPredPharm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTPUOralPredPharm";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Schedule:" caption for the past prednisone block, targeting
        /// rblCORTPUOralPredSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelForCORTPUOralPredSchedule() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelForCORTPUOralPredSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelForCORTPUOralPredSchedule";
            @__ctrl.AssociatedControlID = "rblCORTPUOralPredSchedule";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Schedule:"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past prednisone schedule list, the eighth list wired to the shared schedule
        /// click script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblCORTPUOralPredSchedule() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblCORTPUOralPredSchedule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rblCORTPUOralPredSchedule";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "rblScheduleClickedCortico(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past prednisone "other schedule" text box with the browser-side 50-character
        /// cap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCORTPUOralPredScheduleOther() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCORTPUOralPredScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCORTPUOralPredScheduleOther";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the length hint (Label8) for the past prednisone "other" box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the past prednisone "other schedule" container around the text box, asterisk and
        /// Label8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCORTPUOralPredScheduleOther() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCORTPUOralPredScheduleOther = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCORTPUOralPredScheduleOther";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div style=\"padding: 5px; padding-left: 25px;\">" +
                        "                        \r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCORTPUOralPredScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"requiredField\">*</span>\r\n    " +
                            "                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the start month-year selector for past prednisone therapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTPUOralPredApproxStarted() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTPUOralPredApproxStarted = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTPUOralPredApproxStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the stop month-year selector for past prednisone therapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx __BuildControlmysCORTPUOralPredApproxStopped() {
            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.mysCORTPUOralPredApproxStopped = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mysCORTPUOralPredApproxStopped";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the date check for the past prednisone block, handled by the inherited
        /// ValidatePastUseMedStartStopDatePUOralPred. It is the last control added inside
        /// pnlPastTherapy's final indented div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlCustomValidatorPUOralPred() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.CustomValidatorPUOralPred = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CustomValidatorPUOralPred";
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(ValidatePastUseMedStartStopDatePUOralPred);
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the past-therapy panel with the same four drug blocks in the same order as the
        /// current panel. Each block here adds a stop selector and a custom date validator after
        /// the start selector. Two literal stretches again come from the shared string resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlPastTherapy() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlPastTherapy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlPastTherapy";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Third resource slice: 271 characters from offset 562, which is exactly where the
            // current panel's second slice (300+262) ended.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(562, 271, true));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabelForPastDexamethasoneIV();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div style=\"padding-left" +
                        ":20px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabelForCORTPUIVDexPharm();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl3;
            @__ctrl3 = this.__BuildControlrblCORTPUIVDexPharm();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabelForCORTPUIVDexSchedule();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl5;
            @__ctrl5 = this.__BuildControlrblCORTPUIVDexSchedule();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <!-- Other Schedule Panel -->\r\n                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControlpnlCORTPUIVDexScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                        <br />\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl7;
            @__ctrl7 = this.__BuildControlmysCORTPUIVDexApproxStarted();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl8;
            @__ctrl8 = this.__BuildControlmysCORTPUIVDexApproxStopped();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl9;
            @__ctrl9 = this.__BuildControlCustomValidatorPUIVDex();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <br />\r\n                   " +
                        " <br />\r\n                    \r\n                    <!-- Past: IV Meth -->\r\n       " +
                        "             "));
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControlLabelForPastMethylprednisoloneIV();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div style=\"padding-left" +
                        ":20px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.__BuildControlLabelForCORTPUIVMethPharm();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl12;
            @__ctrl12 = this.__BuildControlrblCORTPUIVMethPharm();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControlLabelForCORTPUIVMethSchedule();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl14;
            @__ctrl14 = this.__BuildControlrblCORTPUIVMethSchedule();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <!-- Other Schedule Panel -->\r\n                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl15;
            @__ctrl15 = this.__BuildControlpnlCORTPUIVMethScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                        <br />\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl16;
            @__ctrl16 = this.__BuildControlmysCORTPUIVMethApproxStarted();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl17;
            @__ctrl17 = this.__BuildControlmysCORTPUIVMethApproxStopped();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl18;
            @__ctrl18 = this.__BuildControlCustomValidatorPUIVMeth();
            @__parser.AddParsedSubObject(@__ctrl18);
            // Fourth resource slice: 259 characters from offset 833 (562+271). It sits between the
            // methylprednisolone IV validator and the oral methylprednisolone heading.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(833, 259, true));
            global::System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.__BuildControlLabelForPastMethylprednisolonePO();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div style=\"padding-left" +
                        ":20px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.__BuildControlLabelForCORTPUOralMethPharm();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl21;
            @__ctrl21 = this.__BuildControlrblCORTPUOralMethPharm();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.__BuildControlLabelForCORTPUOralMethSchedule();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl23;
            @__ctrl23 = this.__BuildControlrblCORTPUOralMethSchedule();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <!-- Other Schedule Panel -->\r\n                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl24;
            @__ctrl24 = this.__BuildControlpnlCORTPUOralMethScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                        <br />\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl25;
            @__ctrl25 = this.__BuildControlmysCORTPUOralMethApproxStarted();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl26;
            @__ctrl26 = this.__BuildControlmysCORTPUOralMethApproxStopped();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl27;
            @__ctrl27 = this.__BuildControlCustomValidatorPUOralMeth();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <br />\r\n                   " +
                        " <br />\r\n                    \r\n                    <!-- Past: Oral Prednizone " +
                        "-->\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl28;
            @__ctrl28 = this.__BuildControlLabelForPastPrednisonePO();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div style=\"padding-left" +
                        ":20px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl29;
            @__ctrl29 = this.__BuildControlLabelForCORTPUOralPredPharm();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl30;
            @__ctrl30 = this.__BuildControlrblCORTPUOralPredPharm();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl31;
            @__ctrl31 = this.__BuildControlLabelForCORTPUOralPredSchedule();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl32;
            @__ctrl32 = this.__BuildControlrblCORTPUOralPredSchedule();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <!-- Other Schedule Panel -->\r\n                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl33;
            @__ctrl33 = this.__BuildControlpnlCORTPUOralPredScheduleOther();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                        <br />\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl34;
            @__ctrl34 = this.__BuildControlmysCORTPUOralPredApproxStarted();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.controls_monthyearselector_ascx @__ctrl35;
            @__ctrl35 = this.__BuildControlmysCORTPUOralPredApproxStopped();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl36;
            @__ctrl36 = this.__BuildControlCustomValidatorPUOralPred();
            @__parser.AddParsedSubObject(@__ctrl36);
            // Like the end of pnlCurrentTherapy, this literal closes two divs, so edits to this
            // panel's opening tags must keep them balanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <br />\r\n               " +
                        " </div>\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the fieldset-style container for the follow-up questions. Setting GroupingText
        /// makes the panel render as a fieldset whose legend holds a single space. Inside an
        /// indented div, each checkbox is added directly before the panel it sits above: current
        /// use, then past use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCurrentPastUse() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCurrentPastUse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCurrentPastUse";
            @__ctrl.GroupingText = " ";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The HTML comments here mention OnCheckedChanged and AutoPostBack only as text sent
            // to the browser; neither checkbox gets a server event or automatic postback in this
            // code.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <br />\r\n        <div style=\"padding-left: 20px;\">\r\n     " +
                        "       <!-- Current Use OnCheckedChanged=\"chkBoxCurrentUse_CheckedChanged\" AutoPo" +
                        "stBack=\"true\" -->\r\n            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkBoxCurrentUse();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpnlCurrentTherapy();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <br />\r\n            <!-- Past Use OnCheckedChanged=\"chkBoxPast" +
                        "Use_CheckedChanged\" AutoPostBack=\"true\" -->\r\n            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.__BuildControlchkBoxPastUse();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlpnlPastTherapy();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <br />\r\n        </div>\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the user control itself, in render order. It adds the outer divMedContainer div,
        /// the heading, the maintenance-therapy note, the use-status list, the required-field
        /// validator, the custom validator, and the follow-up container. Each child builder runs
        /// before its result is added, so a nested panel is complete when it joins the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_corticosteroidsmedicationselection_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens divMedContainer with a 10-pixel left padding; the final literal of this method
            // closes it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<div id=\"divMedContainer\" style=\"padding-left: 10px;\">\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblMedicationName();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The note about maintenance versus relapse therapy is plain literal text, and the
            // HTML comment after it about binding and postback is inert markup sent to the
            // browser.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    (only include those used for maintenance therapy, not relapse therapy)\r\n    <br />\r\n    " +
                        "<!-- Radio Button List: bound to USED_STATUS AutoPostBack=\"true\" OnSelectedIndexChanged=\"rblCortUseStatus_SelectedIndexChanged\"-->\r\n    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl2;
            @__ctrl2 = this.__BuildControlrblCortUseStatus();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <!--Question Use Status Required Validator-->\r\n    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3;
            @__ctrl3 = this.__BuildControlRequiredFieldValidatorUseStatus();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlCortiRequiredFieldValidatorCurPastUseAdvrs();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <!-- Panel for Current Use sub-questions -->\r\n    "));
            global::System.Web.UI.WebControls.Panel @__ctrl5;
            @__ctrl5 = this.__BuildControlpnlCurrentPastUse();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>"));
        }

        /// <summary>
        /// Runs while the control is being set up by the framework. The base call comes first, then
        /// the resource pointer is set, then the tree is built. The pointer must be in place before
        /// __BuildControlTree, because the four CreateResourceBasedLiteralControl calls read their
        /// text through it at offsets 0, 300, 562 and 833.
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
