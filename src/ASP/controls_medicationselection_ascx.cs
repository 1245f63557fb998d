/*
 * Builds the server-side control tree for a medication entry form: a name label, a required
 * use-status radio list, and a fieldset holding three check-box sections (current therapy, past
 * use, adverse events), each followed by a panel of detail inputs. Two further question panels,
 * hidden at first, each hold a radio list filled through an ObjectDataSource whose select
 * parameters are read from hidden fields. FrameworkInitialize calls __BuildControlTree, which
 * calls the builder methods depth-first in markup order, so parents are assembled from children
 * that are already configured. Each builder stores its new control in an inherited field, which is
 * how the base class and its handlers reach the inputs. Script attributes name client functions
 * and the custom validator names a server handler, all defined outside this class.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_medicationselection_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_medicationselection_ascx : global::controls_MedicationSelection {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain; the
        /// constructor sets it to true on the first construction and no code here resets it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Records the app-relative path of the markup file this class was built from; the
        /// framework uses it to resolve '~' URLs and relative paths inside the control. If the
        /// .ascx is moved, this string no longer matches its location.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_medicationselection_ascx() {
            this.AppRelativeVirtualPath = "~/controls/MedicationSelection.ascx";
            // The test and the assignment are separate steps, so the first construction in the
            // domain enters this block and later ones skip it.
            if ((global::ASP.controls_medicationselection_ascx.@__initialized == false)) {
                global::ASP.controls_medicationselection_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Builds the medication name label. The visual builders share one sequence: create the
        /// control, store it in the inherited field, apply the page's stylesheet skin, set the ID
        /// and the markup properties, then return it so the parent can add it to its own Controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMedicationName() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Assigning the inherited field before any configuration lets code in the base class
            // reach this label by name once FrameworkInitialize has run; before that the field is
            // unset.
            this.@lblMedicationName = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = @lblMedicationName;
            // The stylesheet skin is applied first so that each explicit assignment below
            // overrides any value the skin supplies; moving this call after the property
            // assignments would let the skin win instead.
            @__ctrl15.ApplyStyleSheetSkin(this.Page);
            // This ID is the key other controls use to find this one inside the same naming
            // container; changing it breaks any lookup by the old string.
            @__ctrl15.ID = "lblMedicationName";
            @__ctrl15.CssClass = "medinputs";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the required use-status radio list. It has no DataSource or DataSourceID here, so
        /// it holds items only after code outside this method binds it; when bound, each row's
        /// STATUS column becomes an item's text and its ID column the item's value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblUseStatus() {

            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblUseStatus = @__ctrl;
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl16;
            @__ctrl16 = @rblUseStatus;
            @__ctrl16.ApplyStyleSheetSkin(this.Page);
            @__ctrl16.ID = "rblUseStatus";
            @__ctrl16.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            // A Unit of 5 pixels wrapped in a FontUnit renders as a pixel font size, not a named
            // size such as Smaller.
            @__ctrl16.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(5, global::System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl16.Font.Bold = false;
            @__ctrl16.DataTextField = "STATUS";
            @__ctrl16.DataValueField = "ID";
            // The OnSave group ties this list to both validators built next, which are evaluated
            // only when validation runs for that group. The attribute set next renders an onclick
            // that calls the client function ShowHideCurrentPastUse, passing the element that
            // carries the attribute.
            @__ctrl16.ValidationGroup = "OnSave";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl16)).SetAttribute("onclick", "ShowHideCurrentPastUse(this) ");
            return @__ctrl;
        }

        /// <summary>
        /// Builds the validator that fails when rblUseStatus has no selected item.
        /// ControlToValidate is matched by ID within the same naming container when validation
        /// runs, so renaming the list without updating this string breaks the page at that point
        /// rather than at build time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidatorUseStatus() {

            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidatorUseStatus = @__ctrl;
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl17;
            @__ctrl17 = @RequiredFieldValidatorUseStatus;
            @__ctrl17.ApplyStyleSheetSkin(this.Page);
            @__ctrl17.ID = "RequiredFieldValidatorUseStatus";
            @__ctrl17.ControlToValidate = "rblUseStatus";
            @__ctrl17.ValidationGroup = "OnSave";
            // Dynamic display leaves no space in the layout while the validator is valid, and
            // inserts the message only when it fails.
            @__ctrl17.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // No Text is set, so this ErrorMessage is also the text shown inline where the
            // validator renders.
            @__ctrl17.ErrorMessage = "* Use Status Selection is required.";
            return @__ctrl;
        }

        /// <summary>
        /// Builds a custom validator that defers its decision to ValidatePastUseCurrentUseAdverse,
        /// a server handler inherited from the base class. It has no client validation function, so
        /// its result is known only on the server after a postback in the OnSave group, and
        /// Page.IsValid must be checked there for it to have any effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlRequiredFieldValidatorCurPastUseAdvrs() {

            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.@RequiredFieldValidatorCurPastUseAdvrs = @__ctrl;
            global::System.Web.UI.WebControls.CustomValidator @__ctrl18;
            @__ctrl18 = @RequiredFieldValidatorCurPastUseAdvrs;
            @__ctrl18.ApplyStyleSheetSkin(this.Page);
            @__ctrl18.ID = "RequiredFieldValidatorCurPastUseAdvrs";
            @__ctrl18.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl18.ValidationGroup = "OnSave";
            // The line break and run of spaces in this message collapse to a single space when the
            // browser renders it as HTML.
            @__ctrl18.ErrorMessage = "Past use, Current use or Adverse event selection\r\n        is required.";
            // With ControlToValidate set and ValidateEmptyText left at its default of false, the
            // server handler is skipped when rblUseStatus has no selection; the required validator
            // above is what reports that case.
            @__ctrl18.ControlToValidate = "rblUseStatus";
            // The handler is attached at build time on every request, so it runs during each
            // server validation of the OnSave group once the condition above is met.
            @__ctrl18.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidatePastUseCurrentUseAdverse);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption for the free-text medicine name. AssociatedControlID makes the label
        /// render as an HTML label whose for attribute is the client ID of txtOtherDMTName; the
        /// framework throws at render time if that ID cannot be found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelFortxtOtherDMTName() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelFortxtOtherDMTName = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = @LabelFortxtOtherDMTName;
            @__ctrl19.ApplyStyleSheetSkin(this.Page);
            @__ctrl19.ID = "LabelFortxtOtherDMTName";
            @__ctrl19.AssociatedControlID = "txtOtherDMTName";
            global::System.Web.UI.IParserAccessor @__parser20;
            @__parser20 = ((global::System.Web.UI.IParserAccessor)(@__ctrl19));
            // A Label that has no child controls turns a single added literal into its Text, so
            // this string becomes the caption rather than a separate child control.
            @__parser20.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Name of Medicine:"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the free-text medicine name box. Its MaxLength of 50 renders as the input's
        /// maxlength attribute, and the hint built by __BuildControlLabel7 repeats that limit as
        /// text, so a change to one needs the same change to the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtOtherDMTName() {

            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtOtherDMTName = @__ctrl;
            global::System.Web.UI.WebControls.TextBox @__ctrl21;
            @__ctrl21 = @txtOtherDMTName;
            @__ctrl21.ApplyStyleSheetSkin(this.Page);
            @__ctrl21.ID = "txtOtherDMTName";
            @__ctrl21.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the italic "(50 chars max)" hint that follows txtOtherDMTName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel7() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label7 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = @Label7;
            @__ctrl22.ApplyStyleSheetSkin(this.Page);
            @__ctrl22.ID = "Label7";
            @__ctrl22.Font.Italic = true;
            @__ctrl22.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser23;
            @__parser23 = ((global::System.Web.UI.IParserAccessor)(@__ctrl22));
            // The leading line break and spaces collapse in the browser; Label does not
            // HTML-encode its Text, so the two &nbsp; entities render as two non-breaking spaces
            // before the hint.
            @__parser23.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the panel that groups the free-text medicine name caption, box and hint. Children
        /// are added in call order and render in that order, and the whitespace literals between
        /// them keep the spacing of the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlOtherDMT() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlOtherDMT = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl24;
            @__ctrl24 = @pnlOtherDMT;
            @__ctrl24.ApplyStyleSheetSkin(this.Page);
            @__ctrl24.ID = "pnlOtherDMT";
            // An invisible panel renders nothing, children included, so the name box is absent
            // from the page and posts back no value until Visible is set to true on the server;
            // client script cannot reveal markup that was never sent.
            @__ctrl24.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser25;
            @__parser25 = ((global::System.Web.UI.IParserAccessor)(@__ctrl24));
            @__parser25.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl89;
            @__ctrl89 = this.@__BuildControlLabelFortxtOtherDMTName();
            @__parser25.AddParsedSubObject(@__ctrl89);
            @__parser25.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl91;
            @__ctrl91 = this.@__BuildControltxtOtherDMTName();
            @__parser25.AddParsedSubObject(@__ctrl91);
            @__parser25.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl93;
            @__ctrl93 = this.@__BuildControlLabel7();
            @__parser25.AddParsedSubObject(@__ctrl93);
            @__parser25.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                <br />\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the current-therapy check box. It has no AutoPostBack, so clicking it only runs
        /// the client function CurrentUseClicked; its Checked state reaches the server with the
        /// next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxCurrentUse() {

            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkBoxCurrentUse = @__ctrl;
            global::System.Web.UI.WebControls.CheckBox @__ctrl95;
            @__ctrl95 = @chkBoxCurrentUse;
            @__ctrl95.ApplyStyleSheetSkin(this.Page);
            @__ctrl95.ID = "chkBoxCurrentUse";
            @__ctrl95.Text = "Current Therapy";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl95)).SetAttribute("onclick", "CurrentUseClicked(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Builds the pharmacy caption for the current-therapy section, rendered as an HTML label
        /// for rblCurrentDispensingPharmacy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForCurrentDispensingPharmacy() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForCurrentDispensingPharmacy = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl96;
            @__ctrl96 = @LabelForCurrentDispensingPharmacy;
            @__ctrl96.ApplyStyleSheetSkin(this.Page);
            @__ctrl96.ID = "LabelForCurrentDispensingPharmacy";
            @__ctrl96.AssociatedControlID = "rblCurrentDispensingPharmacy";
            global::System.Web.UI.IParserAccessor @__parser97;
            @__parser97 = ((global::System.Web.UI.IParserAccessor)(@__ctrl96));
            @__parser97.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the current pharmacy radio list. When bound, the PHARMACY column gives each
        /// item's text and ID its value; no data source is set here, so the list stays empty until
        /// bound elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblCurrentDispensingPharmacy() {

            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblCurrentDispensingPharmacy = @__ctrl;
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl98;
            @__ctrl98 = @rblCurrentDispensingPharmacy;
            @__ctrl98.ApplyStyleSheetSkin(this.Page);
            @__ctrl98.ID = "rblCurrentDispensingPharmacy";
            @__ctrl98.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl98.DataTextField = "PHARMACY";
            @__ctrl98.DataValueField = "ID";
            // Because this empty CssClass is assigned after the stylesheet skin is applied, it
            // also clears any class the skin would have given, and no class attribute is rendered.
            @__ctrl98.CssClass = "";
            @__ctrl98.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the month-year selector for the approximate start of current therapy.
        /// InitializeAsUserControl replaces the skin call used for plain controls: it gives the
        /// child this control's Page and runs the child's own framework initialization, building
        /// its subtree before the ID is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx @__BuildControlmysCurrentApproximateDateStarted() {

            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.@mysCurrentApproximateDateStarted = @__ctrl;
            global::ASP.controls_monthyearselector_ascx @__ctrl99;
            @__ctrl99 = @mysCurrentApproximateDateStarted;
            @__ctrl99.InitializeAsUserControl(this.Page);
            @__ctrl99.ID = "mysCurrentApproximateDateStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption for the current dose count, rendered as an HTML label for
        /// txtCurrentNumberOfDosesTaken.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelFortxtCurrentNumberOfDosesTaken() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelFortxtCurrentNumberOfDosesTaken = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl100;
            @__ctrl100 = @LabelFortxtCurrentNumberOfDosesTaken;
            @__ctrl100.ApplyStyleSheetSkin(this.Page);
            @__ctrl100.ID = "LabelFortxtCurrentNumberOfDosesTaken";
            @__ctrl100.AssociatedControlID = "txtCurrentNumberOfDosesTaken";
            global::System.Web.UI.IParserAccessor @__parser101;
            @__parser101 = ((global::System.Web.UI.IParserAccessor)(@__ctrl100));
            @__parser101.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Number of doses taken:"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the current dose-count box; the 50-character maxlength matches the hint built by
        /// __BuildControlLabel4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCurrentNumberOfDosesTaken() {

            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtCurrentNumberOfDosesTaken = @__ctrl;
            global::System.Web.UI.WebControls.TextBox @__ctrl102;
            @__ctrl102 = @txtCurrentNumberOfDosesTaken;
            @__ctrl102.ApplyStyleSheetSkin(this.Page);
            @__ctrl102.ID = "txtCurrentNumberOfDosesTaken";
            @__ctrl102.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the italic "(50 chars max)" hint for the current dose-count box; its Text is the
        /// literal added below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label4 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl103;
            @__ctrl103 = @Label4;
            @__ctrl103.ApplyStyleSheetSkin(this.Page);
            @__ctrl103.ID = "Label4";
            @__ctrl103.Font.Italic = true;
            @__ctrl103.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser104;
            @__parser104 = ((global::System.Web.UI.IParserAccessor)(@__ctrl103));
            @__parser104.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the panel for the current dose count. It starts invisible and sits inside
        /// pnlCurrentTherapy, so its inputs render only when both this panel and every ancestor
        /// panel are visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlCurrentNumberOfDosesTaken() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlCurrentNumberOfDosesTaken = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl105;
            @__ctrl105 = @pnlCurrentNumberOfDosesTaken;
            @__ctrl105.ApplyStyleSheetSkin(this.Page);
            @__ctrl105.ID = "pnlCurrentNumberOfDosesTaken";
            @__ctrl105.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser106;
            @__parser106 = ((global::System.Web.UI.IParserAccessor)(@__ctrl105));
            @__parser106.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl109;
            @__ctrl109 = this.@__BuildControlLabelFortxtCurrentNumberOfDosesTaken();
            @__parser106.AddParsedSubObject(@__ctrl109);
            @__parser106.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl111;
            @__ctrl111 = this.@__BuildControltxtCurrentNumberOfDosesTaken();
            @__parser106.AddParsedSubObject(@__ctrl111);
            @__parser106.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl113;
            @__ctrl113 = this.@__BuildControlLabel4();
            @__parser106.AddParsedSubObject(@__ctrl113);
            @__parser106.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        <br />\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the current-therapy detail panel, which stays visible by default: pharmacy
        /// caption and list, the start-date selector, then the dose-count panel. The padded div
        /// opens in the first literal and closes in the last, so any child added between them must
        /// keep that pair intact.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlCurrentTherapy() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlCurrentTherapy = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl115;
            @__ctrl115 = @pnlCurrentTherapy;
            @__ctrl115.ApplyStyleSheetSkin(this.Page);
            @__ctrl115.ID = "pnlCurrentTherapy";
            global::System.Web.UI.IParserAccessor @__parser116;
            @__parser116 = ((global::System.Web.UI.IParserAccessor)(@__ctrl115));
            // The opening div here is matched by the closing div in the last literal of this
            // method; inserting controls outside that pair changes the indentation of what
            // follows.
            @__parser116.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div style=\"padding-left: 20px;\">\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl118;
            @__ctrl118 = this.@__BuildControlLabelForCurrentDispensingPharmacy();
            @__parser116.AddParsedSubObject(@__ctrl118);
            @__parser116.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl120;
            @__ctrl120 = this.@__BuildControlrblCurrentDispensingPharmacy();
            @__parser116.AddParsedSubObject(@__ctrl120);
            @__parser116.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            global::ASP.controls_monthyearselector_ascx @__ctrl121;
            @__ctrl121 = this.@__BuildControlmysCurrentApproximateDateStarted();
            @__parser116.AddParsedSubObject(@__ctrl121);
            @__parser116.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl122;
            @__ctrl122 = this.@__BuildControlpnlCurrentNumberOfDosesTaken();
            @__parser116.AddParsedSubObject(@__ctrl122);
            @__parser116.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the past-use check box; like the current-therapy box it has no AutoPostBack and
        /// only calls its client function PastUseClicked on click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxPastUse() {

            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkBoxPastUse = @__ctrl;
            global::System.Web.UI.WebControls.CheckBox @__ctrl124;
            @__ctrl124 = @chkBoxPastUse;
            @__ctrl124.ApplyStyleSheetSkin(this.Page);
            @__ctrl124.ID = "chkBoxPastUse";
            @__ctrl124.Text = "Past Use";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl124)).SetAttribute("onclick", "PastUseClicked(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Builds the pharmacy caption for the past-use section, rendered as an HTML label for
        /// rblPastDispensingPharmacy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForPastDispensingPharmacy() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForPastDispensingPharmacy = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl125;
            @__ctrl125 = @LabelForPastDispensingPharmacy;
            @__ctrl125.ApplyStyleSheetSkin(this.Page);
            @__ctrl125.ID = "LabelForPastDispensingPharmacy";
            @__ctrl125.AssociatedControlID = "rblPastDispensingPharmacy";
            global::System.Web.UI.IParserAccessor @__parser126;
            @__parser126 = ((global::System.Web.UI.IParserAccessor)(@__ctrl125));
            @__parser126.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Dispensing Pharmacy:"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the past pharmacy list with the same fields as the current one; it is a separate
        /// instance with its own ID, so its selection posts back independently of
        /// rblCurrentDispensingPharmacy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblPastDispensingPharmacy() {

            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblPastDispensingPharmacy = @__ctrl;
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl127;
            @__ctrl127 = @rblPastDispensingPharmacy;
            @__ctrl127.ApplyStyleSheetSkin(this.Page);
            @__ctrl127.ID = "rblPastDispensingPharmacy";
            @__ctrl127.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl127.DataTextField = "PHARMACY";
            @__ctrl127.DataValueField = "ID";
            @__ctrl127.CssClass = "";
            @__ctrl127.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the month-year selector for when past use started; it is initialized as a user
        /// control with this control's Page, like every month-year selector here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx @__BuildControlmysPastDateStarted() {

            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.@mysPastDateStarted = @__ctrl;
            global::ASP.controls_monthyearselector_ascx @__ctrl128;
            @__ctrl128 = @mysPastDateStarted;
            @__ctrl128.InitializeAsUserControl(this.Page);
            @__ctrl128.ID = "mysPastDateStarted";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the month-year selector for when past use stopped, placed just after the start
        /// selector in pnlPastTherapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx @__BuildControlmysPastDateStopped() {

            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.@mysPastDateStopped = @__ctrl;
            global::ASP.controls_monthyearselector_ascx @__ctrl129;
            @__ctrl129 = @mysPastDateStopped;
            @__ctrl129.InitializeAsUserControl(this.Page);
            @__ctrl129.ID = "mysPastDateStopped";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption for the past dose count, rendered as an HTML label for
        /// txtPastNumberOfDosesTaken.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelFortxtPastNumberOfDosesTaken() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelFortxtPastNumberOfDosesTaken = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl130;
            @__ctrl130 = @LabelFortxtPastNumberOfDosesTaken;
            @__ctrl130.ApplyStyleSheetSkin(this.Page);
            @__ctrl130.ID = "LabelFortxtPastNumberOfDosesTaken";
            @__ctrl130.AssociatedControlID = "txtPastNumberOfDosesTaken";
            global::System.Web.UI.IParserAccessor @__parser131;
            @__parser131 = ((global::System.Web.UI.IParserAccessor)(@__ctrl130));
            @__parser131.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Number of doses taken:"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the past dose-count box; the 50-character maxlength matches the hint built by
        /// __BuildControlLabel3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtPastNumberOfDosesTaken() {

            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtPastNumberOfDosesTaken = @__ctrl;
            global::System.Web.UI.WebControls.TextBox @__ctrl132;
            @__ctrl132 = @txtPastNumberOfDosesTaken;
            @__ctrl132.ApplyStyleSheetSkin(this.Page);
            @__ctrl132.ID = "txtPastNumberOfDosesTaken";
            @__ctrl132.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the italic "(50 chars max)" hint for the past dose-count box; its Text is the
        /// literal added below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label3 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl133;
            @__ctrl133 = @Label3;
            @__ctrl133.ApplyStyleSheetSkin(this.Page);
            @__ctrl133.ID = "Label3";
            @__ctrl133.Font.Italic = true;
            @__ctrl133.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser134;
            @__parser134 = ((global::System.Web.UI.IParserAccessor)(@__ctrl133));
            @__parser134.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    &nbsp;&nbsp;(50 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the past dose-count panel, invisible at first and nested in pnlPastTherapy, so it
        /// renders only when both are visible. Unlike the current dose panel, its first literal
        /// starts with a line break element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlPastNumberOfDosesTaken() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlPastNumberOfDosesTaken = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl135;
            @__ctrl135 = @pnlPastNumberOfDosesTaken;
            @__ctrl135.ApplyStyleSheetSkin(this.Page);
            @__ctrl135.ID = "pnlPastNumberOfDosesTaken";
            @__ctrl135.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser136;
            @__parser136 = ((global::System.Web.UI.IParserAccessor)(@__ctrl135));
            @__parser136.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl139;
            @__ctrl139 = this.@__BuildControlLabelFortxtPastNumberOfDosesTaken();
            @__parser136.AddParsedSubObject(@__ctrl139);
            @__parser136.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl141;
            @__ctrl141 = this.@__BuildControltxtPastNumberOfDosesTaken();
            @__parser136.AddParsedSubObject(@__ctrl141);
            @__parser136.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl143;
            @__ctrl143 = this.@__BuildControlLabel3();
            @__parser136.AddParsedSubObject(@__ctrl143);
            @__parser136.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                        <br />\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption for the reason-stopped list, rendered as an HTML label for
        /// rblPastReasonStopped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForPastReasonStopped() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForPastReasonStopped = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl145;
            @__ctrl145 = @LabelForPastReasonStopped;
            @__ctrl145.ApplyStyleSheetSkin(this.Page);
            @__ctrl145.ID = "LabelForPastReasonStopped";
            @__ctrl145.AssociatedControlID = "rblPastReasonStopped";
            global::System.Web.UI.IParserAccessor @__parser146;
            @__parser146 = ((global::System.Web.UI.IParserAccessor)(@__ctrl145));
            @__parser146.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Reason Stopped:"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the reason-stopped radio list: when bound, the REASON_STOPPED column gives item
        /// text and ID the value. The onclick attribute calls the client function
        /// ReasonsStoppedClicked with the element that carries the attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblPastReasonStopped() {

            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblPastReasonStopped = @__ctrl;
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl147;
            @__ctrl147 = @rblPastReasonStopped;
            @__ctrl147.ApplyStyleSheetSkin(this.Page);
            @__ctrl147.ID = "rblPastReasonStopped";
            @__ctrl147.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl147.DataTextField = "REASON_STOPPED";
            @__ctrl147.DataValueField = "ID";
            @__ctrl147.ValidationGroup = "OnSave";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl147)).SetAttribute("onclick", "ReasonsStoppedClicked(this)");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForSignificantAdverseEventDescription() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForSignificantAdverseEventDescription = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl148;
            @__ctrl148 = @LabelForSignificantAdverseEventDescription;
            @__ctrl148.ApplyStyleSheetSkin(this.Page);
            @__ctrl148.ID = "LabelForSignificantAdverseEventDescription";
            @__ctrl148.AssociatedControlID = "txtSignificantAdverseEventDescription";
            global::System.Web.UI.IParserAccessor @__parser149;
            @__parser149 = ((global::System.Web.UI.IParserAccessor)(@__ctrl148));
            @__parser149.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Significant Adverse Event Description:"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the significant adverse event description box: maxlength 75 and a fixed 350-pixel
        /// width, with the 75 repeated in the hint label that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSignificantAdverseEventDescription() {

            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtSignificantAdverseEventDescription = @__ctrl;
            global::System.Web.UI.WebControls.TextBox @__ctrl150;
            @__ctrl150 = @txtSignificantAdverseEventDescription;
            @__ctrl150.ApplyStyleSheetSkin(this.Page);
            @__ctrl150.ID = "txtSignificantAdverseEventDescription";
            @__ctrl150.MaxLength = 75;
            @__ctrl150.Width = new global::System.Web.UI.WebControls.Unit(350, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the italic "(75 chars max)" hint for the significant adverse event box; its Text
        /// is the literal added below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControltxtSignificantAdverseEventDescriptionSize() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@txtSignificantAdverseEventDescriptionSize = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl151;
            @__ctrl151 = @txtSignificantAdverseEventDescriptionSize;
            @__ctrl151.ApplyStyleSheetSkin(this.Page);
            @__ctrl151.ID = "txtSignificantAdverseEventDescriptionSize";
            @__ctrl151.Font.Italic = true;
            @__ctrl151.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser152;
            @__parser152 = ((global::System.Web.UI.IParserAccessor)(@__ctrl151));
            @__parser152.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(75 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the panel for the significant adverse event caption, box and hint. It is visible
        /// by default, but it renders only when pnlPastTherapy, which contains it, is visible too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlSignificantAdverseEventDescription() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlSignificantAdverseEventDescription = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl153;
            @__ctrl153 = @pnlSignificantAdverseEventDescription;
            @__ctrl153.ApplyStyleSheetSkin(this.Page);
            @__ctrl153.ID = "pnlSignificantAdverseEventDescription";
            global::System.Web.UI.IParserAccessor @__parser154;
            @__parser154 = ((global::System.Web.UI.IParserAccessor)(@__ctrl153));
            @__parser154.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl162;
            @__ctrl162 = this.@__BuildControlLabelForSignificantAdverseEventDescription();
            @__parser154.AddParsedSubObject(@__ctrl162);
            @__parser154.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl164;
            @__ctrl164 = this.@__BuildControltxtSignificantAdverseEventDescription();
            @__parser154.AddParsedSubObject(@__ctrl164);
            @__parser154.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl166;
            @__ctrl166 = this.@__BuildControltxtSignificantAdverseEventDescriptionSize();
            @__parser154.AddParsedSubObject(@__ctrl166);
            @__parser154.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption for the other-reason description, rendered as an HTML label for
        /// txtOtherReasonStoppedDescription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblOtherReasonStopped() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblOtherReasonStopped = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl168;
            @__ctrl168 = @lblOtherReasonStopped;
            @__ctrl168.ApplyStyleSheetSkin(this.Page);
            @__ctrl168.ID = "lblOtherReasonStopped";
            @__ctrl168.AssociatedControlID = "txtOtherReasonStoppedDescription";
            global::System.Web.UI.IParserAccessor @__parser169;
            @__parser169 = ((global::System.Web.UI.IParserAccessor)(@__ctrl168));
            @__parser169.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Other Reason Stopped Description:"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the other-reason description box with the same 75-character maxlength and
        /// 350-pixel width as the adverse event box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtOtherReasonStoppedDescription() {

            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtOtherReasonStoppedDescription = @__ctrl;
            global::System.Web.UI.WebControls.TextBox @__ctrl170;
            @__ctrl170 = @txtOtherReasonStoppedDescription;
            @__ctrl170.ApplyStyleSheetSkin(this.Page);
            @__ctrl170.ID = "txtOtherReasonStoppedDescription";
            @__ctrl170.MaxLength = 75;
            @__ctrl170.Width = new global::System.Web.UI.WebControls.Unit(350, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the italic "(75 chars max)" hint for the other-reason box; its Text is the
        /// literal added below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl171;
            @__ctrl171 = @Label2;
            @__ctrl171.ApplyStyleSheetSkin(this.Page);
            @__ctrl171.ID = "Label2";
            @__ctrl171.Font.Italic = true;
            @__ctrl171.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser172;
            @__parser172 = ((global::System.Web.UI.IParserAccessor)(@__ctrl171));
            @__parser172.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(75 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the other-reason panel: caption, box and hint, visible by default inside
        /// pnlPastTherapy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlOtherReasonStopped() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlOtherReasonStopped = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl173;
            @__ctrl173 = @pnlOtherReasonStopped;
            @__ctrl173.ApplyStyleSheetSkin(this.Page);
            @__ctrl173.ID = "pnlOtherReasonStopped";
            global::System.Web.UI.IParserAccessor @__parser174;
            @__parser174 = ((global::System.Web.UI.IParserAccessor)(@__ctrl173));
            @__parser174.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl177;
            @__ctrl177 = this.@__BuildControllblOtherReasonStopped();
            @__parser174.AddParsedSubObject(@__ctrl177);
            @__parser174.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl179;
            @__ctrl179 = this.@__BuildControltxtOtherReasonStoppedDescription();
            @__parser174.AddParsedSubObject(@__ctrl179);
            @__parser174.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl181;
            @__ctrl181 = this.@__BuildControlLabel2();
            @__parser174.AddParsedSubObject(@__ctrl181);
            @__parser174.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the past-use detail panel, the deepest section of the form: pharmacy caption and
        /// list, the start and stop date selectors in their own divs, the dose-count panel, the
        /// reason caption and list, then the two description panels. Children are added strictly in
        /// that order, which is also the order they render and post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlPastTherapy() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlPastTherapy = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl182;
            @__ctrl182 = @pnlPastTherapy;
            @__ctrl182.ApplyStyleSheetSkin(this.Page);
            @__ctrl182.ID = "pnlPastTherapy";
            global::System.Web.UI.IParserAccessor @__parser183;
            @__parser183 = ((global::System.Web.UI.IParserAccessor)(@__ctrl182));
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div style=\"padding-left: 20px;\">\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl186;
            @__ctrl186 = this.@__BuildControlLabelForPastDispensingPharmacy();
            @__parser183.AddParsedSubObject(@__ctrl186);
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl188;
            @__ctrl188 = this.@__BuildControlrblPastDispensingPharmacy();
            @__parser183.AddParsedSubObject(@__ctrl188);
            // This literal opens two divs, a wrapper and the start-date box; the literal after the
            // start selector closes one and opens the stop-date box, and the one after the stop
            // selector closes two. That count, two open, one closed, one open, two closed, has to
            // stay balanced when the date selectors are moved.
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <div>\r\n                    <div style=\"padding-left:5px\">"));
            global::ASP.controls_monthyearselector_ascx @__ctrl189;
            @__ctrl189 = this.@__BuildControlmysPastDateStarted();
            @__parser183.AddParsedSubObject(@__ctrl189);
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n                    \r\n                    <div style=\"padding-left:5px\">"));
            global::ASP.controls_monthyearselector_ascx @__ctrl190;
            @__ctrl190 = this.@__BuildControlmysPastDateStopped();
            @__parser183.AddParsedSubObject(@__ctrl190);
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n</div>\r\n                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl191;
            @__ctrl191 = this.@__BuildControlpnlPastNumberOfDosesTaken();
            @__parser183.AddParsedSubObject(@__ctrl191);
            // The HTML comment in this literal is sent to the browser as text; it attaches no
            // server event to the list that follows.
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <!-- OnSelectedIndexChanged=\"rblPastReasonsStopped_SelectedIndexChanged\"  -->\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl193;
            @__ctrl193 = this.@__BuildControlLabelForPastReasonStopped();
            @__parser183.AddParsedSubObject(@__ctrl193);
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl195;
            @__ctrl195 = this.@__BuildControlrblPastReasonStopped();
            @__parser183.AddParsedSubObject(@__ctrl195);
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl196;
            @__ctrl196 = this.@__BuildControlpnlSignificantAdverseEventDescription();
            @__parser183.AddParsedSubObject(@__ctrl196);
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl197;
            @__ctrl197 = this.@__BuildControlpnlOtherReasonStopped();
            @__parser183.AddParsedSubObject(@__ctrl197);
            @__parser183.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the adverse-events check box; clicking it runs the client function
        /// AdverseEventsClicked and causes no postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxAdverseEvents() {

            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkBoxAdverseEvents = @__ctrl;
            global::System.Web.UI.WebControls.CheckBox @__ctrl199;
            @__ctrl199 = @chkBoxAdverseEvents;
            @__ctrl199.ApplyStyleSheetSkin(this.Page);
            @__ctrl199.ID = "chkBoxAdverseEvents";
            @__ctrl199.Text = "Adverse Events";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl199)).SetAttribute("onclick", "AdverseEventsClicked(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Builds the adverse events radio list. It uses the same REASON_STOPPED and ID fields as
        /// rblPastReasonStopped but carries no onclick attribute, so selecting an item runs no
        /// client function.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblAdverseEvents() {

            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblAdverseEvents = @__ctrl;
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl200;
            @__ctrl200 = @rblAdverseEvents;
            @__ctrl200.ApplyStyleSheetSkin(this.Page);
            @__ctrl200.ID = "rblAdverseEvents";
            @__ctrl200.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl200.DataTextField = "REASON_STOPPED";
            @__ctrl200.DataValueField = "ID";
            @__ctrl200.ValidationGroup = "OnSave";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the adverse events description caption, rendered as an HTML label for
        /// txtAdverseEventsDescription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAdverseEvents() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblAdverseEvents = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl201;
            @__ctrl201 = @lblAdverseEvents;
            @__ctrl201.ApplyStyleSheetSkin(this.Page);
            @__ctrl201.ID = "lblAdverseEvents";
            @__ctrl201.AssociatedControlID = "txtAdverseEventsDescription";
            global::System.Web.UI.IParserAccessor @__parser202;
            @__parser202 = ((global::System.Web.UI.IParserAccessor)(@__ctrl201));
            @__parser202.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Adverse Events Description:"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the adverse events description box; maxlength 75 and width 350 pixels, matching
        /// the hint that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAdverseEventsDescription() {

            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtAdverseEventsDescription = @__ctrl;
            global::System.Web.UI.WebControls.TextBox @__ctrl203;
            @__ctrl203 = @txtAdverseEventsDescription;
            @__ctrl203.ApplyStyleSheetSkin(this.Page);
            @__ctrl203.ID = "txtAdverseEventsDescription";
            @__ctrl203.MaxLength = 75;
            @__ctrl203.Width = new global::System.Web.UI.WebControls.Unit(350, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the italic "(75 chars max)" hint for the adverse events box; its Text is the
        /// literal added below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControltxtAdverseEventsDescriptionSize() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@txtAdverseEventsDescriptionSize = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl204;
            @__ctrl204 = @txtAdverseEventsDescriptionSize;
            @__ctrl204.ApplyStyleSheetSkin(this.Page);
            @__ctrl204.ID = "txtAdverseEventsDescriptionSize";
            @__ctrl204.Font.Italic = true;
            @__ctrl204.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            global::System.Web.UI.IParserAccessor @__parser205;
            @__parser205 = ((global::System.Web.UI.IParserAccessor)(@__ctrl204));
            @__parser205.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;(75 chars max)"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the adverse events detail panel, visible by default: the list first, then the
        /// caption, box and hint, all inside one padded div opened in the first literal and closed
        /// in the last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlAdverseEvents() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlAdverseEvents = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl206;
            @__ctrl206 = @pnlAdverseEvents;
            @__ctrl206.ApplyStyleSheetSkin(this.Page);
            @__ctrl206.ID = "pnlAdverseEvents";
            global::System.Web.UI.IParserAccessor @__parser207;
            @__parser207 = ((global::System.Web.UI.IParserAccessor)(@__ctrl206));
            @__parser207.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div style=\"padding-left: 20px;\">\r\n                    <!-- Adverse events sub list -->\r\n                    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl211;
            @__ctrl211 = this.@__BuildControlrblAdverseEvents();
            @__parser207.AddParsedSubObject(@__ctrl211);
            @__parser207.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl213;
            @__ctrl213 = this.@__BuildControllblAdverseEvents();
            @__parser207.AddParsedSubObject(@__ctrl213);
            @__parser207.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl215;
            @__ctrl215 = this.@__BuildControltxtAdverseEventsDescription();
            @__parser207.AddParsedSubObject(@__ctrl215);
            @__parser207.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl217;
            @__ctrl217 = this.@__BuildControltxtAdverseEventsDescriptionSize();
            @__parser207.AddParsedSubObject(@__ctrl217);
            @__parser207.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption for the SJC question. SkinID is assigned before ApplyStyleSheetSkin
        /// because the skin is chosen by SkinID when that call runs; set afterwards it would have
        /// no effect. No Text is assigned here, and the tab index of 2100 places it just before
        /// rblQSJC at 2110.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForQSJC() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForQSJC = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl218;
            @__ctrl218 = @LabelForQSJC;
            @__ctrl218.SkinID = "DataLabel";
            @__ctrl218.ApplyStyleSheetSkin(this.Page);
            @__ctrl218.ID = "LabelForQSJC";
            @__ctrl218.AssociatedControlID = "rblQSJC";
            @__ctrl218.TabIndex = 2100;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the SJC answer list. DataSourceID is resolved by ID when the list binds, not when
        /// it is built, which is why ObjectDataSourceQSJC can be added to the panel after the list.
        /// Bound rows give CHOICE_TEXT as text and STD_QUESTION_CHOICE_ID as value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblQSJC() {

            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblQSJC = @__ctrl;
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl219;
            @__ctrl219 = @rblQSJC;
            @__ctrl219.ApplyStyleSheetSkin(this.Page);
            @__ctrl219.ID = "rblQSJC";
            @__ctrl219.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl219.DataSourceID = "ObjectDataSourceQSJC";
            // Positive tab indexes are visited in ascending order before elements with none. The
            // CardioTox controls use 2060, 2070 and 2095, so keyboard focus reaches them before
            // this list at 2110 even though pnlSJC renders before pnlCardiotox.
            @__ctrl219.TabIndex = 2110;
            @__ctrl219.DataTextField = "CHOICE_TEXT";
            @__ctrl219.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl219.CssClass = "";
            // The attribute set next renders an onclick that calls the client function
            // ShowHideQuestionQSJC with no arguments; HTML attribute names ignore case, so OnClick
            // behaves as onclick.
            @__ctrl219.ValidationGroup = "OnSave";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl219)).SetAttribute("OnClick", "ShowHideQuestionQSJC()");
            return @__ctrl;
        }

        /// <summary>
        /// Builds the surveyTypeCode select parameter for the SJC data source. A ControlParameter
        /// reads the value property of the control with ID HiddenSurveyType when the data source
        /// evaluates its parameters, and passes it as a string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control3() {
            global::System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new global::System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "HiddenSurveyType";
            @__parameter.Direction = global::System.Data.ParameterDirection.Input;
            @__parameter.Name = "surveyTypeCode";
            @__parameter.Type = global::System.TypeCode.String;
            return @__parameter;
        }

        /// <summary>
        /// Builds the questionNumber select parameter for the SJC data source, read from
        /// HiddenQSJC, whose Value is set to "SJC" below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new global::System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "HiddenQSJC";
            @__parameter.Direction = global::System.Data.ParameterDirection.Input;
            @__parameter.Name = "questionNumber";
            @__parameter.Type = global::System.TypeCode.String;
            return @__parameter;
        }

        /// <summary>
        /// Fills a data source's SelectParameters with the survey type and question number
        /// parameters. ObjectDataSource matches parameters to the select method's arguments by
        /// name, so the names must match that method's argument names; the order they are added in
        /// does not matter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = this.@__BuildControl__control3();
            @__ctrl.Add(@__parameter);
            @__parameter = this.@__BuildControl__control4();
            @__ctrl.Add(@__parameter);
        }

        /// <summary>
        /// Builds the data source behind rblQSJC. At select time it finds the type named in
        /// TypeName and the method named in SelectMethod by reflection and calls it with the two
        /// parameters. A renamed type, method or argument therefore fails only when the list binds,
        /// not at build time. As a non-visual control it gets no stylesheet skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSourceQSJC() {

            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSourceQSJC = @__ctrl;
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl220;
            @__ctrl220 = @ObjectDataSourceQSJC;
            @__ctrl220.ID = "ObjectDataSourceQSJC";
            @__ctrl220.SelectMethod = "GetChoicesByQuestionNumberandSurveyType";
            @__ctrl220.TypeName = "IxdeNia.Registries.BusinessManager.MSSR.MSSRInstrumentsManager";
            // Parameters are attached at build time so they exist before any binding. Traced:
            // binding rblQSJC calls GetChoicesByQuestionNumberandSurveyType with surveyTypeCode
            // equal to HiddenSurveyType's value and questionNumber equal to "SJC".
            this.@__BuildControl__control2(@__ctrl220.SelectParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field that supplies the SJC question number. With Visible false it is
        /// not rendered and posts nothing back, but it stays in the control tree, so the
        /// ControlParameter still reads the Value assigned below on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenQSJC() {

            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HiddenQSJC = @__ctrl;
            global::System.Web.UI.WebControls.HiddenField @__ctrl224;
            @__ctrl224 = @HiddenQSJC;
            @__ctrl224.ID = "HiddenQSJC";
            @__ctrl224.Visible = false;
            @__ctrl224.Value = "SJC";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the month-year selector shown for a positive SJC answer, initialized with this
        /// control's Page like the other selectors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx @__BuildControlmysQSJCPositive() {

            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.@mysQSJCPositive = @__ctrl;
            global::ASP.controls_monthyearselector_ascx @__ctrl225;
            @__ctrl225 = @mysQSJCPositive;
            @__ctrl225.InitializeAsUserControl(this.Page);
            @__ctrl225.ID = "mysQSJCPositive";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the padded panel around the positive-answer date selector. It is visible by
        /// default but renders only while pnlSJC is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlQSJCPositive() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlQSJCPositive = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl226;
            @__ctrl226 = @pnlQSJCPositive;
            @__ctrl226.ApplyStyleSheetSkin(this.Page);
            @__ctrl226.ID = "pnlQSJCPositive";
            global::System.Web.UI.IParserAccessor @__parser227;
            @__parser227 = ((global::System.Web.UI.IParserAccessor)(@__ctrl226));
            @__parser227.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div style=\"padding: 5px; padding-left: 25px;\">\r\n                    "));
            global::ASP.controls_monthyearselector_ascx @__ctrl232;
            @__ctrl232 = this.@__BuildControlmysQSJCPositive();
            @__parser227.AddParsedSubObject(@__ctrl232);
            @__parser227.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n                <br />\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the month-year selector shown for a negative SJC answer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx @__BuildControlmysQSJCNegative() {

            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.@mysQSJCNegative = @__ctrl;
            global::ASP.controls_monthyearselector_ascx @__ctrl233;
            @__ctrl233 = @mysQSJCNegative;
            @__ctrl233.InitializeAsUserControl(this.Page);
            @__ctrl233.ID = "mysQSJCNegative";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the padded panel around the negative-answer date selector; like the positive
        /// panel, it depends on pnlSJC being visible to render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlQSJCNegative() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlQSJCNegative = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl234;
            @__ctrl234 = @pnlQSJCNegative;
            @__ctrl234.ApplyStyleSheetSkin(this.Page);
            @__ctrl234.ID = "pnlQSJCNegative";
            global::System.Web.UI.IParserAccessor @__parser235;
            @__parser235 = ((global::System.Web.UI.IParserAccessor)(@__ctrl234));
            @__parser235.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div style=\"padding: 5px; padding-left: 25px;\">\r\n                    "));
            global::ASP.controls_monthyearselector_ascx @__ctrl240;
            @__ctrl240 = this.@__BuildControlmysQSJCNegative();
            @__parser235.AddParsedSubObject(@__ctrl240);
            @__parser235.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n                <br />\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the SJC question section: caption, answer list, data source, hidden question
        /// number, then the positive and negative date panels. The data source and the invisible
        /// hidden field produce no markup, so only the caption, list and the two panels reach the
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlSJC() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlSJC = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl241;
            @__ctrl241 = @pnlSJC;
            @__ctrl241.ApplyStyleSheetSkin(this.Page);
            @__ctrl241.ID = "pnlSJC";
            // Hidden until Visible is set to true on the server. The Style attribute set next is
            // rendered as written on the panel's element, indenting it by 12 pixels.
            @__ctrl241.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl241)).SetAttribute("Style", "margin-left: 12px;");
            global::System.Web.UI.IParserAccessor @__parser242;
            @__parser242 = ((global::System.Web.UI.IParserAccessor)(@__ctrl241));
            @__parser242.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl248;
            @__ctrl248 = this.@__BuildControlLabelForQSJC();
            @__parser242.AddParsedSubObject(@__ctrl248);
            @__parser242.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl250;
            @__ctrl250 = this.@__BuildControlrblQSJC();
            @__parser242.AddParsedSubObject(@__ctrl250);
            @__parser242.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <!--Question SJC Object Data Source-->\r\n            "));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl251;
            @__ctrl251 = this.@__BuildControlObjectDataSourceQSJC();
            @__parser242.AddParsedSubObject(@__ctrl251);
            @__parser242.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <!--Question SJC : Question Number-->\r\n            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl252;
            @__ctrl252 = this.@__BuildControlHiddenQSJC();
            @__parser242.AddParsedSubObject(@__ctrl252);
            @__parser242.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <br />\r\n            <!-- Positive Date Text for QSJC -->\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl253;
            @__ctrl253 = this.@__BuildControlpnlQSJCPositive();
            @__parser242.AddParsedSubObject(@__ctrl253);
            @__parser242.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <!-- Negative Date Text for QSJC -->\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl254;
            @__ctrl254 = this.@__BuildControlpnlQSJCNegative();
            @__parser242.AddParsedSubObject(@__ctrl254);
            @__parser242.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption for the CardioTox question; the SkinID-before-skin order applies as
        /// in LabelForQSJC, and no Text is assigned here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForQCardioTox() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForQCardioTox = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl219;
            @__ctrl219 = @LabelForQCardioTox;
            @__ctrl219.SkinID = "DataLabel";
            @__ctrl219.ApplyStyleSheetSkin(this.Page);
            @__ctrl219.ID = "LabelForQCardioTox";
            @__ctrl219.AssociatedControlID = "rblQCardioTox";
            @__ctrl219.TabIndex = 2060;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the CardioTox answer list, bound through ObjectDataSourceQCardioTox by ID at bind
        /// time, with the same text and value fields as rblQSJC; its onclick calls the client
        /// function ShowHideQuestionQCardioTox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblQCardioTox() {

            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblQCardioTox = @__ctrl;
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl219;
            @__ctrl219 = @rblQCardioTox;
            @__ctrl219.ApplyStyleSheetSkin(this.Page);
            @__ctrl219.ID = "rblQCardioTox";
            @__ctrl219.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl219.DataSourceID = "ObjectDataSourceQCardioTox";
            @__ctrl219.TabIndex = 2070;
            @__ctrl219.DataTextField = "CHOICE_TEXT";
            @__ctrl219.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl219.CssClass = "";
            @__ctrl219.ValidationGroup = "OnSave";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl219)).SetAttribute("OnClick", "ShowHideQuestionQCardioTox()");
            return @__ctrl;
        }

        /// <summary>
        /// Builds the surveyTypeCode parameter for the CardioTox data source; it reads the same
        /// HiddenSurveyType control as the SJC data source, so both questions use one survey type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new global::System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "HiddenSurveyType";
            @__parameter.Direction = global::System.Data.ParameterDirection.Input;
            @__parameter.Name = "surveyTypeCode";
            @__parameter.Type = global::System.TypeCode.String;
            return @__parameter;
        }

        /// <summary>
        /// Builds the questionNumber parameter for the CardioTox data source, read from
        /// HiddenQCardioTox, whose Value is "CardioTox".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new global::System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "HiddenQCardioTox";
            @__parameter.Direction = global::System.Data.ParameterDirection.Input;
            @__parameter.Name = "questionNumber";
            @__parameter.Type = global::System.TypeCode.String;
            return @__parameter;
        }

        /// <summary>
        /// Adds the two CardioTox parameters to the select collection passed in; they are matched
        /// to the select method's arguments by name, as in the SJC case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = this.@__BuildControl__control6();
            @__ctrl.Add(@__parameter);
            @__parameter = this.@__BuildControl__control7();
            @__ctrl.Add(@__parameter);
        }

        /// <summary>
        /// Builds the CardioTox data source. It calls the same select method on the same type as
        /// ObjectDataSourceQSJC; only the questionNumber value differs, "CardioTox" instead of
        /// "SJC".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSourceQCardioTox() {

            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSourceQCardioTox = @__ctrl;
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl259;
            @__ctrl259 = @ObjectDataSourceQCardioTox;
            @__ctrl259.ID = "ObjectDataSourceQCardioTox";
            @__ctrl259.SelectMethod = "GetChoicesByQuestionNumberandSurveyType";
            @__ctrl259.TypeName = "IxdeNia.Registries.BusinessManager.MSSR.MSSRInstrumentsManager";
            this.@__BuildControl__control5(@__ctrl259.SelectParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field that holds the CardioTox question number; it is not rendered,
        /// but the ControlParameter reads its Value on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenQCardioTox() {

            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HiddenQCardioTox = @__ctrl;
            global::System.Web.UI.WebControls.HiddenField @__ctrl263;
            @__ctrl263 = @HiddenQCardioTox;
            @__ctrl263.ID = "HiddenQCardioTox";
            @__ctrl263.Visible = false;
            @__ctrl263.Value = "CardioTox";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the month-year selector for the date that goes with a yes answer to the CardioTox
        /// question.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_monthyearselector_ascx @__BuildControlmysQCardioToxYes() {

            global::ASP.controls_monthyearselector_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_monthyearselector_ascx();
            this.@mysQCardioToxYes = @__ctrl;
            global::ASP.controls_monthyearselector_ascx @__ctrl264;
            @__ctrl264 = @mysQCardioToxYes;
            @__ctrl264.InitializeAsUserControl(this.Page);
            @__ctrl264.ID = "mysQCardioToxYes";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the date-unknown check box beside the CardioTox date. No Text is set, so it
        /// renders without a caption; clicking it calls the client function UnsetQCardioToxDate.
        /// Its tab index of 2095 puts it after the CardioTox list at 2070 and before the SJC
        /// caption at 2100.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbQCardioToxDateUnknown() {

            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@cbQCardioToxDateUnknown = @__ctrl;
            global::System.Web.UI.WebControls.CheckBox @__ctrl265;
            @__ctrl265 = @cbQCardioToxDateUnknown;
            @__ctrl265.ApplyStyleSheetSkin(this.Page);
            @__ctrl265.ID = "cbQCardioToxDateUnknown";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl265)).SetAttribute("OnClick", "UnsetQCardioToxDate()");
            @__ctrl265.TabIndex = 2095;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the padded panel that holds the CardioTox date selector and the date-unknown box;
        /// it renders only while pnlCardiotox is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlQCardioToxYes() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlQCardioToxYes = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl266;
            @__ctrl266 = @pnlQCardioToxYes;
            @__ctrl266.ApplyStyleSheetSkin(this.Page);
            @__ctrl266.ID = "pnlQCardioToxYes";
            global::System.Web.UI.IParserAccessor @__parser267;
            @__parser267 = ((global::System.Web.UI.IParserAccessor)(@__ctrl266));
            @__parser267.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div style=\"padding: 5px; padding-left: 25px;\">\r\n                    "));
            global::ASP.controls_monthyearselector_ascx @__ctrl272;
            @__ctrl272 = this.@__BuildControlmysQCardioToxYes();
            @__parser267.AddParsedSubObject(@__ctrl272);
            @__parser267.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl274;
            @__ctrl274 = this.@__BuildControlcbQCardioToxDateUnknown();
            @__parser267.AddParsedSubObject(@__ctrl274);
            @__parser267.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n                <br />\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the CardioTox question section: caption, answer list, data source, hidden
        /// question number, then a single date panel, where SJC has two. It starts hidden and gets
        /// the same 12-pixel margin attribute as pnlSJC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlCardiotox() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlCardiotox = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl275;
            @__ctrl275 = @pnlCardiotox;
            @__ctrl275.ApplyStyleSheetSkin(this.Page);
            @__ctrl275.ID = "pnlCardiotox";
            @__ctrl275.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl275)).SetAttribute("Style", "margin-left: 12px;");
            global::System.Web.UI.IParserAccessor @__parser276;
            @__parser276 = ((global::System.Web.UI.IParserAccessor)(@__ctrl275));
            @__parser276.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl282;
            @__ctrl282 = this.@__BuildControlLabelForQCardioTox();
            @__parser276.AddParsedSubObject(@__ctrl282);
            @__parser276.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl284;
            @__ctrl284 = this.@__BuildControlrblQCardioTox();
            @__parser276.AddParsedSubObject(@__ctrl284);
            @__parser276.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <!--Question CardioTox Object Data Source-->\r\n            "));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl285;
            @__ctrl285 = this.@__BuildControlObjectDataSourceQCardioTox();
            @__parser276.AddParsedSubObject(@__ctrl285);
            @__parser276.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <!--Question CardioTox : Question Number-->\r\n            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl286;
            @__ctrl286 = this.@__BuildControlHiddenQCardioTox();
            @__parser276.AddParsedSubObject(@__ctrl286);
            @__parser276.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <!-- Cardio Date Text for QCardioTox -->\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl287;
            @__ctrl287 = this.@__BuildControlpnlQCardioToxYes();
            @__parser276.AddParsedSubObject(@__ctrl287);
            @__parser276.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the main body of the form. Inside a padded div it places the free-text name
        /// panel, then each check box followed by its detail panel for current therapy, past use
        /// and adverse events. pnlSJC and pnlCardiotox follow outside that div, so they are not
        /// indented with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlCurrentPastUse() {

            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlCurrentPastUse = @__ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl289;
            @__ctrl289 = @pnlCurrentPastUse;
            @__ctrl289.ApplyStyleSheetSkin(this.Page);
            @__ctrl289.ID = "pnlCurrentPastUse";
            // A non-empty GroupingText makes the panel render as a fieldset with a legend; a
            // single space gives a framed group with a blank legend.
            @__ctrl289.GroupingText = " ";
            global::System.Web.UI.IParserAccessor @__parser290;
            @__parser290 = ((global::System.Web.UI.IParserAccessor)(@__ctrl289));
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <br />\r\n        <div style=\"padding-left: 20px;\">\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl293;
            @__ctrl293 = this.@__BuildControlpnlOtherDMT();
            @__parser290.AddParsedSubObject(@__ctrl293);
            // HTML comments in these literals reach the browser unchanged; the handler and
            // AutoPostBack settings written inside them are not applied to the check boxes.
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <!-- Current Use  OnCheckedChanged=\"chkBoxCurrentUse_CheckedChanged\" AutoPostBack=\"true\" -->\r\n            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl294;
            @__ctrl294 = this.@__BuildControlchkBoxCurrentUse();
            @__parser290.AddParsedSubObject(@__ctrl294);
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl295;
            @__ctrl295 = this.@__BuildControlpnlCurrentTherapy();
            @__parser290.AddParsedSubObject(@__ctrl295);
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <br />\r\n            <!-- Past Use   OnCheckedChanged=\"chkBoxPastUse_CheckedChanged\" AutoPostBack=\"true\" -->\r\n            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl296;
            @__ctrl296 = this.@__BuildControlchkBoxPastUse();
            @__parser290.AddParsedSubObject(@__ctrl296);
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl297;
            @__ctrl297 = this.@__BuildControlpnlPastTherapy();
            @__parser290.AddParsedSubObject(@__ctrl297);
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <br />\r\n            <!-- Adverse Events   OnCheckedChanged=\"chkBoxAdverseEvents_CheckedChanged\" AutoPostBack=\"true\" -->\r\n            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl298;
            @__ctrl298 = this.@__BuildControlchkBoxAdverseEvents();
            @__parser290.AddParsedSubObject(@__ctrl298);
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl299;
            @__ctrl299 = this.@__BuildControlpnlAdverseEvents();
            @__parser290.AddParsedSubObject(@__ctrl299);
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <br />\r\n        </div>\r\n        <!-- SJC -->\r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl301;
            @__ctrl301 = this.@__BuildControlpnlSJC();
            @__parser290.AddParsedSubObject(@__ctrl301);
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <!-- CardioTox -->\r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl302;
            @__ctrl302 = this.@__BuildControlpnlCardiotox();
            @__parser290.AddParsedSubObject(@__ctrl302);
            @__parser290.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills this control's own Controls collection: the wrapper div opens in the first literal
        /// and closes in the last. Between them come the name label, the use-status list, its two
        /// validators, and the body panel. Because every nested builder runs inside this call, all
        /// inherited control fields are set once it returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_medicationselection_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div id=\"divMedContainer\" style=\"padding-left: 10px;\">\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControllblMedicationName();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <br />\r\n    <!-- Radio Button List: bound to USED_STATUS    OnSelectedIndexChanged=\"rblUseStatus_SelectedIndexChanged\"   -->\r\n    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl26;
            @__ctrl26 = this.@__BuildControlrblUseStatus();
            @__parser.AddParsedSubObject(@__ctrl26);
            // The required validator is added before the custom one, so when both fail for the
            // same postback their messages render in that order.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <!--Question Use Status Required Validator-->\r\n    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl30;
            @__ctrl30 = this.@__BuildControlRequiredFieldValidatorUseStatus();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl33;
            @__ctrl33 = this.@__BuildControlRequiredFieldValidatorCurPastUseAdvrs();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <!-- Panel for Current Use sub-questions -->\r\n    "));
            global::System.Web.UI.WebControls.Panel @__ctrl36;
            @__ctrl36 = this.@__BuildControlpnlCurrentPastUse();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the whole tree into this instance. The
        /// framework calls this once per instance early in its life, so base-class code that reads
        /// the control fields must run after it. A month-year selector built inside receives this
        /// control's Page through InitializeAsUserControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
