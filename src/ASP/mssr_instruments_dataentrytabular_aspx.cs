/*
 * Builds the server control tree for a tabbed data-entry page and connects it to the inherited
 * page class, which supplies the control fields and event handlers used here. The constructor
 * loads a string resource and a file-dependency list once per type into static fields.
 * FrameworkInitialize then points the page at that resource, calls __BuildControlTree and attaches
 * the dependencies. The tree starts with content templates for the master page's placeholders and
 * an UpdatePanel holding the assessment-type question, four section panels and two preview panels.
 * The baseline panel holds a seven-tab strip linked by ID to a seven-view multipage. Each question
 * list either binds to an ObjectDataSource whose two select parameters come from hidden fields
 * (survey type and question number), or carries fixed ListItems whose values fall back to their
 * text.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// mssr_instruments_dataentrytabular_aspx 类。
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class mssr_instruments_dataentrytabular_aspx : global::MSSR_Instruments_DataEntryTabular, System.Web.IHttpHandler {
        
        /// <summary>
        /// 构造函数。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public mssr_instruments_dataentrytabular_aspx() {
            // Holds the four dependency paths only while the one-time static setup below runs;
            // later constructions skip that block and never fill it.
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/MSSR_Instruments/DataEntryTabular.aspx";
            // One-time setup shared by all instances of this page type. __initialized is assigned
            // only after both static values are stored, so an instance that finds it true can use
            // them directly.
            if ((global::ASP.mssr_instruments_dataentrytabular_aspx.@__initialized == false)) {
                // Loads the type's string resource. Every offset and length pair passed to
                // CreateResourceBasedLiteralControl in this class indexes into it. It must be
                // stored here because FrameworkInitialize hands it to SetStringResourcePointer
                // before any of those calls run.
                global::ASP.mssr_instruments_dataentrytabular_aspx.@__stringResource = ((System.Web.UI.TemplateControl)(this)).ReadStringResource();
                // Sized for exactly the four paths assigned next. A fifth path added without
                // growing the array would throw IndexOutOfRangeException on the first
                // construction.
                dependencies = new string[4];
                // The page's markup file, the master page, the master page's class file and this
                // page's class file; each is recorded as a dependency of the page.
                dependencies[0] = "~/MSSR_Instruments/DataEntryTabular.aspx";
                dependencies[1] = "~/MSSR_Instruments/RegistryInstrument.master";
                dependencies[2] = "~/MSSR_Instruments/RegistryInstrument.master.cs";
                dependencies[3] = "~/MSSR_Instruments/DataEntryTabular.aspx.cs";
                // Turns the plain path array into the form that AddWrappedFileDependencies accepts
                // in FrameworkInitialize. Storing it statically means the list is built once
                // rather than on every request.
                global::ASP.mssr_instruments_dataentrytabular_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mssr_instruments_dataentrytabular_aspx.@__initialized = true;
            }
            ((System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Fills the content template for the "head" placeholder with a single literal: 851
        /// characters of the string resource, starting at offset 460. The final true tells the
        /// framework the slice is ASCII-only. Like every builder in this class, the method carries
        /// DebuggerNonUserCode, so the debugger steps over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Appends the literal to the container the framework passes in. This template adds
            // nothing else, so the head content is exactly that slice.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(460, 851, true));
        }
        
        /// <summary>
        /// Creates the Telerik AJAX manager and keeps it in the inherited RadAjaxManager1 field so
        /// the page class can reach it. TemplateControl points at this page so paths and event
        /// wiring resolve against it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadAjaxManager @__BuildControlRadAjaxManager1() {
            global::Telerik.Web.UI.RadAjaxManager @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadAjaxManager();
            // Stores the instance in its field before any other setup, the pattern every
            // named-control builder here follows. The field is therefore set as soon as the tree
            // is built, before any life-cycle event code reads it.
            this.@RadAjaxManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Assigned after ApplyStyleSheetSkin. No SkinID is set, so only the stylesheet theme's
            // default skin for this control type, if any, applies.
            @__ctrl.ID = "RadAjaxManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ScriptManager that the UpdatePanel and UpdateProgress depend on. ASP.NET
        /// AJAX allows only one ScriptManager per page, counting the master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            // Release mode makes the manager serve release versions of its script files, whatever
            // the application's debug setting.
            @__ctrl.ScriptMode = global::System.Web.UI.ScriptMode.Release;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the UpdateProgress template: 351 characters of the string resource from
        /// offset 1311, which starts right after the head slice (460 + 851 = 1311). It runs each
        /// time the progress control instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Like the head template, this one contributes a single resource slice and no server
            // controls.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1311, 351, true));
        }
        
        /// <summary>
        /// Progress indicator for partial postbacks. No AssociatedUpdatePanelID is set, so it shows
        /// during an asynchronous postback from any update panel on the page, not only from
        /// updatePanelMain.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdateProgress @__BuildControlupdateProgressMain() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.@updateProgressMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is a delegate to __BuildControl__control3. Its controls are created
            // when the progress control instantiates the template, not while this builder runs.
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "updateProgressMain";
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the survey type code. Each of the five ObjectDataSource controls on the page reads
        /// it as its surveyTypeCode select parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenSurveyType() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HiddenSurveyType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenSurveyType";
            // Because the field is invisible, it is not rendered and no posted form value can
            // replace it. Its Value still exists on the server, which is where ControlParameter
            // reads it.
            @__ctrl.Visible = false;
            // Changing this literal changes the survey type sent with all five data source
            // selects, and with it the choices every data-bound question loads.
            @__ctrl.Value = "MSAT";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for question 1; this builder sets no Text. SkinID is set before
        /// ApplyStyleSheetSkin because the skin is chosen by SkinID at that call, and properties
        /// assigned after the call override the skin's values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForQ1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForQ1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "DataLabel";
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LabelForQ1";
            // Renders an HTML label element whose for attribute targets rblAssessmentType. The
            // Label looks this ID up when it renders and throws if no control with that ID can be
            // found.
            @__ctrl.AssociatedControlID = "rblAssessmentType";
            // The rendered tabindex. The question and gender captions in this class all use 17,
            // and the five validators use 19.
            @__ctrl.TabIndex = ((short)(17));
            return @__ctrl;
        }
        
        /// <summary>
        /// Question 1, the assessment type. Its items come from ObjectDataSourceQ1 when the list
        /// data-binds. Each returned record supplies CHOICE_TEXT as the item text and
        /// STD_QUESTION_CHOICE_ID as the item value, so the select method's results must expose
        /// members with exactly those names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblAssessmentType() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblAssessmentType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblAssessmentType";
            // Vertical layout, one choice per row. Questions 3 to 5 also lay out vertically;
            // question 2 is horizontal.
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            // Selecting a choice posts back at once. The list sits inside updatePanelMain's
            // template, and an UpdatePanel treats its child controls as triggers by default. The
            // postback is therefore asynchronous and refreshes only the panel's content.
            @__ctrl.AutoPostBack = true;
            // With DataSourceID set, the list binds itself during PreRender when it needs data,
            // and again when a select parameter value changes. On other postbacks its items are
            // restored from view state without calling the select method.
            @__ctrl.DataSourceID = "ObjectDataSourceQ1";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            // This empty CssClass is assigned after the skin was applied, so no class attribute
            // from a skin remains on the list.
            @__ctrl.CssClass = "";
            // Puts the list and its validator in the OnSave group. A RadioButtonList does not
            // cause validation by default, so this list's own autopostback does not run the OnSave
            // validators.
            @__ctrl.ValidationGroup = "OnSave";
            // The inherited handler runs in the postback's event phase, after the new selection
            // has been loaded from the posted form.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rblAssessmentType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fails validation for the OnSave group when rblAssessmentType has no selected item,
        /// because the list's validation value is then empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidatorQ1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidatorQ1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidatorQ1";
            // Must equal the list's ID within the same naming container. The validator throws when
            // it cannot find the control it is meant to validate.
            @__ctrl.ControlToValidate = "rblAssessmentType";
            @__ctrl.TabIndex = ((short)(19));
            // The check runs only for postbacks or Validate calls that target the OnSave group.
            @__ctrl.ValidationGroup = "OnSave";
            // Dynamic display takes no space in the layout until the message is actually shown.
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "* Selection is required.";
            return @__ctrl;
        }
        
        /// <summary>
        /// First select parameter for question 1. With no PropertyName set, ControlParameter reads
        /// the control's designated value property, which for a HiddenField is Value, and passes it
        /// on as a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenSurveyType";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            // ObjectDataSource chooses the select method overload by matching parameter names.
            // This name must therefore match a parameter of
            // GetChoicesByQuestionNumberandSurveyType.
            @__ctrl.Name = "surveyTypeCode";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second parameter for question 1, read from HiddenQ1. Trace: HiddenQ1.Value is "1", so
        /// the select call receives questionNumber "1" together with the survey type from
        /// HiddenSurveyType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenQ1";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            @__ctrl.Name = "questionNumber";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the survey type parameter first, then the question number. Matching to the method
        /// is by name, so the order here does not decide which argument is which.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__parameter2);
        }
        
        /// <summary>
        /// Choices for question 1. When the list binds, the data source creates the type named in
        /// TypeName (for an instance method) and calls the select method with the two parameter
        /// values. The enumerable it returns becomes the list's items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSourceQ1() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSourceQ1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ObjectDataSourceQ1";
            @__ctrl.SelectMethod = "GetChoicesByQuestionNumberandSurveyType";
            // A type name resolved only at run time. A misspelled or moved type shows up as an
            // exception when the list first binds, not at build time.
            @__ctrl.TypeName = "IxdeNia.Registries.BusinessManager.MSSR.MSSRInstrumentsManager";
            // Fills SelectParameters before the data source is returned and placed in the tree, so
            // both parameters exist before any select can run.
            this.@__BuildControl__control4(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Question-number holder for question 1, read by ObjectDataSourceQ1. It is invisible like
        /// HiddenSurveyType, so its value comes from this builder and view state, never from the
        /// browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenQ1() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HiddenQ1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenQ1";
            @__ctrl.Visible = false;
            // Question 1's number. The other question-number fields follow the same scheme and
            // hold "2" through "5".
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of seven tabs; __BuildControl__control7 adds them in this order. The strip shows
        /// page view i of DataEntryPageContent for tab position i, so tab order and page-view order
        /// must stay aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control8() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTab();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Core Clinical Questions";
            // Marks this tab selected, consistent with SelectedIndex = 0 on both the strip and the
            // multipage.
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second tab, paired by index with pvBiologicalFamilyHistory. It is the only tab with a
        /// tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control9() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTab();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Family History";
            // The tooltip text appears when the pointer rests on this tab.
            @__ctrl.ToolTip = "Biological Family History";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third tab, paired by index with pvDiagnosis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control10() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTab();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Diagnosis";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth tab, paired by index with pvInitialSymptom.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control11() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTab();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Initial MS/NMO symptom";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth tab, paired by index with pvServiceConnectionStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control12() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTab();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Service Connection Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth tab, paired by index with pvCurrentDisability.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control13() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTab();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Current Disability";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh and last tab, paired by index with pvMsNmoMedications. A tab added after it
        /// would need a matching eighth page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control14() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTab();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Medications";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven tabs in display order. Each builder returns a new RadTab, so no tab
        /// object is shared between positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__item1;
            @__item1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__item1);
            global::Telerik.Web.UI.RadTab @__item2;
            @__item2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__item2);
            global::Telerik.Web.UI.RadTab @__item3;
            @__item3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__item3);
            global::Telerik.Web.UI.RadTab @__item4;
            @__item4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__item4);
            global::Telerik.Web.UI.RadTab @__item5;
            @__item5 = this.@__BuildControl__control12();
            @__ctrl.Add(@__item5);
            global::Telerik.Web.UI.RadTab @__item6;
            @__item6 = this.@__BuildControl__control13();
            @__ctrl.Add(@__item6);
            global::Telerik.Web.UI.RadTab @__item7;
            @__item7 = this.@__BuildControl__control14();
            @__ctrl.Add(@__item7);
        }
        
        /// <summary>
        /// Tab strip for the baseline section, stored in the inherited DataEntryTabStrip field. It
        /// finds its multipage through the ID in MultiPageID, and selecting a tab switches the
        /// multipage to the page view at the same index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTabStrip @__BuildControlDataEntryTabStrip() {
            global::Telerik.Web.UI.RadTabStrip @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTabStrip();
            this.@DataEntryTabStrip = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "DataEntryTabStrip";
            // Must equal DataEntryPageContent's ID, because the strip looks the multipage up by
            // this string.
            @__ctrl.MultiPageID = "DataEntryPageContent";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Starts on the first tab; with seven tabs, the valid indexes are 0 to 6.
            @__ctrl.SelectedIndex = 0;
            ((global::Telerik.Web.UI.RadDataBoundControl)(@__ctrl)).Skin = "Windows7";
            // Tabs are added after the skin, width and index are set, filling the strip's Tabs
            // collection through __BuildControl__control7.
            this.@__BuildControl__control7(@__ctrl.Tabs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for question 2, built like LabelForQ1 with the same skin and tab index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForQ2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForQ2 = @__ctrl;
            @__ctrl.SkinID = "DataLabel";
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LabelForQ2";
            // Targets rblBaselineQ2. As with question 1, the target ID must resolve when the label
            // renders.
            @__ctrl.AssociatedControlID = "rblBaselineQ2";
            @__ctrl.TabIndex = ((short)(17));
            return @__ctrl;
        }
        
        /// <summary>
        /// Question 2 list, in the first page view inside pnlBaseline, which starts invisible. An
        /// invisible container skips PreRender for its children, so this list does not bind, and
        /// its data source does not select, until the panel is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineQ2() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineQ2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineQ2";
            // Horizontal, unlike the other data-bound questions, so its choices render side by
            // side on one row.
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // Bound through ObjectDataSourceBaselineQ2 with the same text and value field names as
            // question 1. There is no AutoPostBack, so a choice reaches the server only with the
            // next postback from another control.
            @__ctrl.DataSourceID = "ObjectDataSourceBaselineQ2";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-selection check for question 2 in the OnSave group, with the same message and
        /// display mode as question 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidatorBaselineQ2() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidatorBaselineQ2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidatorBaselineQ2";
            // Must match rblBaselineQ2's ID in the same naming container.
            @__ctrl.ControlToValidate = "rblBaselineQ2";
            @__ctrl.TabIndex = ((short)(19));
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "* Selection is required.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Survey type parameter for question 2, read from the same HiddenSurveyType field as
        /// question 1. Each data source builds its own Parameter objects rather than reusing
        /// another's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control16() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenSurveyType";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            @__ctrl.Name = "surveyTypeCode";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Question-number parameter for question 2, read from HiddenBaselineQ2. Trace: that field
        /// holds "2", so the select call receives questionNumber "2" and the shared survey type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control17() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenBaselineQ2";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            @__ctrl.Name = "questionNumber";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same two parameters, in the same order, as question 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__parameter2);
        }
        
        /// <summary>
        /// Data source for question 2, with the same type and select method as question 1. The
        /// question number each passes is the only difference between their results.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSourceBaselineQ2() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSourceBaselineQ2 = @__ctrl;
            @__ctrl.ID = "ObjectDataSourceBaselineQ2";
            @__ctrl.SelectMethod = "GetChoicesByQuestionNumberandSurveyType";
            @__ctrl.TypeName = "IxdeNia.Registries.BusinessManager.MSSR.MSSRInstrumentsManager";
            this.@__BuildControl__control15(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Number holder for question 2, invisible like the other number fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenBaselineQ2() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HiddenBaselineQ2 = @__ctrl;
            @__ctrl.ID = "HiddenBaselineQ2";
            @__ctrl.Visible = false;
            // Question 2's number. Changing it makes ObjectDataSourceBaselineQ2 select a different
            // question's choices.
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Displays the fixed text set here; nothing in this class changes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRace() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblRace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblRace";
            @__ctrl.Text = "WHITE";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for question 3, pointing at rblBaselineQ3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForQ3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForQ3 = @__ctrl;
            @__ctrl.SkinID = "DataLabel";
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LabelForQ3";
            @__ctrl.AssociatedControlID = "rblBaselineQ3";
            @__ctrl.TabIndex = ((short)(17));
            return @__ctrl;
        }
        
        /// <summary>
        /// Question 3 list, vertical, bound through ObjectDataSourceBaselineQ3 with the shared text
        /// and value field names. It also binds only once pnlBaseline is visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineQ3() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineQ3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineQ3";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataSourceID = "ObjectDataSourceBaselineQ3";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-selection check for question 3 in the OnSave group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidatorBaselineQ3() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidatorBaselineQ3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidatorBaselineQ3";
            @__ctrl.ControlToValidate = "rblBaselineQ3";
            @__ctrl.TabIndex = ((short)(19));
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "* Selection is required.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Survey type parameter for question 3, from the same hidden field as the other questions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenSurveyType";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            @__ctrl.Name = "surveyTypeCode";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Question-number parameter for question 3. Trace: HiddenBaselineQ3 holds "3", so the
        /// select call receives questionNumber "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control20() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenBaselineQ3";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            @__ctrl.Name = "questionNumber";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds question 3's two parameters, survey type first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__parameter2);
        }
        
        /// <summary>
        /// Data source for question 3. Apart from its ID and the hidden field behind its question
        /// number, it matches questions 1 and 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSourceBaselineQ3() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSourceBaselineQ3 = @__ctrl;
            @__ctrl.ID = "ObjectDataSourceBaselineQ3";
            @__ctrl.SelectMethod = "GetChoicesByQuestionNumberandSurveyType";
            @__ctrl.TypeName = "IxdeNia.Registries.BusinessManager.MSSR.MSSRInstrumentsManager";
            this.@__BuildControl__control18(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Number holder for question 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenBaselineQ3() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HiddenBaselineQ3 = @__ctrl;
            @__ctrl.ID = "HiddenBaselineQ3";
            @__ctrl.Visible = false;
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for question 4, pointing at rblBaselineQ4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForQ4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForQ4 = @__ctrl;
            @__ctrl.SkinID = "DataLabel";
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LabelForQ4";
            @__ctrl.AssociatedControlID = "rblBaselineQ4";
            @__ctrl.TabIndex = ((short)(17));
            return @__ctrl;
        }
        
        /// <summary>
        /// Question 4 list, vertical, bound through ObjectDataSourceBaselineQ4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineQ4() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineQ4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineQ4";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataSourceID = "ObjectDataSourceBaselineQ4";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-selection check for question 4 in the OnSave group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidatorBaselineQ4() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidatorBaselineQ4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidatorBaselineQ4";
            @__ctrl.ControlToValidate = "rblBaselineQ4";
            @__ctrl.TabIndex = ((short)(19));
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "* Selection is required.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Survey type parameter for question 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control22() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenSurveyType";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            @__ctrl.Name = "surveyTypeCode";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Question-number parameter for question 4. Trace: HiddenBaselineQ4 holds "4", so
        /// questionNumber is "4".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control23() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenBaselineQ4";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            @__ctrl.Name = "questionNumber";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds question 4's two parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__parameter2);
        }
        
        /// <summary>
        /// Data source for question 4, with the same type and select method as the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSourceBaselineQ4() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSourceBaselineQ4 = @__ctrl;
            @__ctrl.ID = "ObjectDataSourceBaselineQ4";
            @__ctrl.SelectMethod = "GetChoicesByQuestionNumberandSurveyType";
            @__ctrl.TypeName = "IxdeNia.Registries.BusinessManager.MSSR.MSSRInstrumentsManager";
            this.@__BuildControl__control21(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Number holder for question 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenBaselineQ4() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HiddenBaselineQ4 = @__ctrl;
            @__ctrl.ID = "HiddenBaselineQ4";
            @__ctrl.Visible = false;
            @__ctrl.Value = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed caption for the gender display. Its label element's for attribute targets
        /// lblGender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForGender() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForGender = @__ctrl;
            @__ctrl.SkinID = "DataLabel";
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LabelForGender";
            @__ctrl.AssociatedControlID = "lblGender";
            // Text is set in this builder, unlike the question captions, which get none here.
            @__ctrl.Text = "Gender";
            @__ctrl.TabIndex = ((short)(17));
            return @__ctrl;
        }
        
        /// <summary>
        /// Gender value display. No Text is set here, so it renders empty unless a value is
        /// assigned at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGender() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblGender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblGender";
            return @__ctrl;
        }
        
        /// <summary>
        /// First page view, paired with the first tab: questions 2 to 4 with their validators, data
        /// sources and number fields, then the race and gender displays. Children are added through
        /// IParserAccessor.AddParsedSubObject, with literal HTML between them, so the order of
        /// these calls is the rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlpvCoreClinicalQuestions() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadPageView();
            this.@pvCoreClinicalQuestions = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pvCoreClinicalQuestions";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal HTML. The HTML comments inside it, like those in every literal of this
            // class, are sent to the browser as part of the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div class=\"panelAreaMain\">\r\n                                    <br />\r\n" +
                        "                                    <!--Question 2: Interview Completed by-->\r\n" +
                        "                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabelForQ2();
            // AddParsedSubObject appends the control to the page view's Controls collection, after
            // the literal added just before.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <span class=\"requiredField\">*</span><br />\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl2;
            @__ctrl2 = this.@__BuildControlrblBaselineQ2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 2 Required Validator-->\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControlRequiredFieldValidatorBaselineQ2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 2 Object Data Source-->\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl4;
            // The data source is a child of this page view. Its ControlParameters look up
            // HiddenSurveyType and HiddenBaselineQ2 by ID from here, so both must stay reachable
            // from this point in the tree.
            @__ctrl4 = this.@__BuildControlObjectDataSourceBaselineQ2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 2 : Question Number-->\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = this.@__BuildControlHiddenBaselineQ2();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Resource slice of 310 characters from offset 1662 (1311 + 351), between the question
            // 2 block and the race display.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1662, 310, true));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblRace();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Resource slice of 423 characters from offset 1972 (1662 + 310), before the question
            // 3 caption.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1972, 423, true));
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlLabelForQ3();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The required-field asterisk is plain markup, separate from the validator, so it
            // shows whether or not validation has failed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"requiredField\">*</span><br />\r\n                                   " +
                        " "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl8;
            @__ctrl8 = this.@__BuildControlrblBaselineQ3();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 3 Required Validator-->\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl9;
            @__ctrl9 = this.@__BuildControlRequiredFieldValidatorBaselineQ3();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 3 Object Data Source-->\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlObjectDataSourceBaselineQ3();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 3 : Question Number-->\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.HiddenField @__ctrl11;
            @__ctrl11 = this.@__BuildControlHiddenBaselineQ3();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    <br" +
                        " />\r\n                                    <!--Question 4: Race -->\r\n      " +
                        "                              "));
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControlLabelForQ4();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"requiredField\">*</span><br />\r\n                                   " +
                        " "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl13;
            @__ctrl13 = this.@__BuildControlrblBaselineQ4();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 4 Required Validator-->\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl14;
            @__ctrl14 = this.@__BuildControlRequiredFieldValidatorBaselineQ4();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 4 Object Data Source-->\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl15;
            @__ctrl15 = this.@__BuildControlObjectDataSourceBaselineQ4();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 4 : Question Number-->\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlHiddenBaselineQ4();
            @__parser.AddParsedSubObject(@__ctrl16);
            // Whitespace and line breaks between the question 4 block and the gender caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                    \r\n   " +
                        "                                 <br />\r\n                                    " +
                        "<br />\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControlLabelForGender();
            @__parser.AddParsedSubObject(@__ctrl17);
            // The colon after the gender caption, then an HTML comment that reaches the client
            // like the others.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                    <!-- TODO: Change to patient profile dat" +
                        "a -->\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblGender();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                </div" +
                        ">\r\n                                <br />\r\n                            "));
            // Returned fully populated; DataEntryPageContent adds it as page view 0.
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for question 5, pointing at rblBaselineQ5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelForQ5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@LabelForQ5 = @__ctrl;
            @__ctrl.SkinID = "DataLabel";
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LabelForQ5";
            @__ctrl.AssociatedControlID = "rblBaselineQ5";
            @__ctrl.TabIndex = ((short)(17));
            return @__ctrl;
        }
        
        /// <summary>
        /// Question 5 list, vertical, bound through ObjectDataSourceBaselineQ5. It is the only
        /// data-bound question on the second page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineQ5() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineQ5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineQ5";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.DataSourceID = "ObjectDataSourceBaselineQ5";
            @__ctrl.DataTextField = "CHOICE_TEXT";
            @__ctrl.DataValueField = "STD_QUESTION_CHOICE_ID";
            @__ctrl.CssClass = "";
            @__ctrl.ValidationGroup = "OnSave";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-selection check for question 5 in the OnSave group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidatorBaselineQ5() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidatorBaselineQ5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidatorBaselineQ5";
            @__ctrl.ControlToValidate = "rblBaselineQ5";
            @__ctrl.TabIndex = ((short)(19));
            @__ctrl.ValidationGroup = "OnSave";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "* Selection is required.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Survey type parameter for question 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control25() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenSurveyType";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            @__ctrl.Name = "surveyTypeCode";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Question-number parameter for question 5. Trace: HiddenBaselineQ5 holds "5", so
        /// questionNumber is "5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control26() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "HiddenBaselineQ5";
            @__ctrl.Direction = global::System.Data.ParameterDirection.Input;
            @__ctrl.Name = "questionNumber";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds question 5's two parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__parameter2);
        }
        
        /// <summary>
        /// Data source for question 5, the fifth and last on the page to call this select method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSourceBaselineQ5() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.@ObjectDataSourceBaselineQ5 = @__ctrl;
            @__ctrl.ID = "ObjectDataSourceBaselineQ5";
            @__ctrl.SelectMethod = "GetChoicesByQuestionNumberandSurveyType";
            @__ctrl.TypeName = "IxdeNia.Registries.BusinessManager.MSSR.MSSRInstrumentsManager";
            this.@__BuildControl__control24(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Number holder for question 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenBaselineQ5() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HiddenBaselineQ5 = @__ctrl;
            @__ctrl.ID = "HiddenBaselineQ5";
            @__ctrl.Visible = false;
            @__ctrl.Value = "5";
            return @__ctrl;
        }
        
        /// <summary>
        /// A ListItem with only Text set, so its Value falls back to the Text. Choosing it gives
        /// the list a SelectedValue of "Unknown".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Unknown";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control29() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "None";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control30() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three fixed choices in order, at indexes 0, 1 and 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control30();
            @__ctrl.Add(@__item3);
        }
        
        /// <summary>
        /// Fixed three-choice list on the family history view. It is not data-bound and has no
        /// validator or autopostback, so a choice is read only when another control posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlRadioButtonList1() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@RadioButtonList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RadioButtonList1";
            // Items go straight into the Items collection. With no DataSourceID the list never
            // rebinds, so these items persist across postbacks through view state.
            this.@__BuildControl__control27(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// New items for the second list. Selection is stored on each ListItem, so sharing the
        /// first list's items would tie the two lists' selections together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Unknown";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "None";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same three choices as the first family history list, in the same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control34();
            @__ctrl.Add(@__item3);
        }
        
        /// <summary>
        /// Second fixed family history list, captioned by the literal placed before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlRadioButtonList2() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@RadioButtonList2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RadioButtonList2";
            this.@__BuildControl__control31(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second page view: question 5 and two fixed three-choice lists. As in the first page
        /// view, controls are added in rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlpvBiologicalFamilyHistory() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadPageView();
            this.@pvBiologicalFamilyHistory = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pvBiologicalFamilyHistory";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div class=\"panelAreaMain\">\r\n                                  " +
                        "  <!--Question 5: Interview Completed by-->\r\n                           " +
                        "         "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabelForQ5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"requiredField\">*</span><br />\r\n                                   " +
                        " "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl2;
            @__ctrl2 = this.@__BuildControlrblBaselineQ5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 5 Required Validator-->\r\n  " +
                        "                                  "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControlRequiredFieldValidatorBaselineQ5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 5 Object Data Source-->\r\n  " +
                        "                                  "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlObjectDataSourceBaselineQ5();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <!--Question 5 : Question Number-->\r\n  " +
                        "                                  "));
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = this.@__BuildControlHiddenBaselineQ5();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Resource slice of 256 characters from offset 2395 (1972 + 423), placed before the
            // first fixed list.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2395, 256, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl6;
            @__ctrl6 = this.@__BuildControlRadioButtonList1();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The caption for the second list is written in the literal itself rather than in a
            // Label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                           " +
                        "         Biological family history of Neuromyelitis Opt" +
                        "ica / Devic\'s Disease?<br />\r\n                                    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl7;
            @__ctrl7 = this.@__BuildControlRadioButtonList2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            "));
            // Returned for DataEntryPageContent to add as page view 1.
            return @__ctrl;
        }
        
        /// <summary>
        /// First of five diagnosis choices. No Value is set, so each value equals its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control36() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Multiple Sclerosis";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control37() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Possible Multiple Sclerosis";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control38() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Clinically Isolated Syndrome (CIS)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control39() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Neuromyelitis Optica / Devic\'s Disease";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control40() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Determined NOT to have Multiple Sclerosis";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five choices; index 1, for example, gives the SelectedValue "Possible Multiple
        /// Sclerosis".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control36();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control37();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control38();
            @__ctrl.Add(@__item3);
            global::System.Web.UI.WebControls.ListItem @__item4;
            @__item4 = this.@__BuildControl__control39();
            @__ctrl.Add(@__item4);
            global::System.Web.UI.WebControls.ListItem @__item5;
            @__item5 = this.@__BuildControl__control40();
            @__ctrl.Add(@__item5);
        }
        
        /// <summary>
        /// Single-choice diagnosis list with static items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineDiagnosis() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineDiagnosis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // RepeatDirection is left unset here, so the list uses the default vertical layout.
            @__ctrl.ID = "rblBaselineDiagnosis";
            this.@__BuildControl__control35(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third page view: one resource slice followed by the diagnosis list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlpvDiagnosis() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadPageView();
            this.@pvDiagnosis = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pvDiagnosis";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource slice of 995 characters from offset 2651 (2395 + 256). The literal after
            // the list closes a fieldset and a div, so their opening tags come from this slice.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2651, 995, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl1;
            @__ctrl1 = this.@__BuildControlrblBaselineDiagnosis();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </fieldset>\r\n                      " +
                        "          </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of eight initial-symptom choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Motor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control43() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Sensory";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control44() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Brainstem";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control45() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Cerebellar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control46() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Optic Neuritis";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control47() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Cognitive";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control48() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Bowel/Bladder";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control49() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Spinal Cord";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eight symptom choices in display order, at indexes 0 to 7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control44();
            @__ctrl.Add(@__item3);
            global::System.Web.UI.WebControls.ListItem @__item4;
            @__item4 = this.@__BuildControl__control45();
            @__ctrl.Add(@__item4);
            global::System.Web.UI.WebControls.ListItem @__item5;
            @__item5 = this.@__BuildControl__control46();
            @__ctrl.Add(@__item5);
            global::System.Web.UI.WebControls.ListItem @__item6;
            @__item6 = this.@__BuildControl__control47();
            @__ctrl.Add(@__item6);
            global::System.Web.UI.WebControls.ListItem @__item7;
            @__item7 = this.@__BuildControl__control48();
            @__ctrl.Add(@__item7);
            global::System.Web.UI.WebControls.ListItem @__item8;
            @__item8 = this.@__BuildControl__control49();
            @__ctrl.Add(@__item8);
        }
        
        /// <summary>
        /// A CheckBoxList, so several symptoms can be ticked at once. Each item keeps its own
        /// Selected flag and, with no Value set, its value equals its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlchkListBaselineInitialSymptom() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.@chkListBaselineInitialSymptom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkListBaselineInitialSymptom";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control41(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of five MS subtype choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control51() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Relapsing-Remitting (RRMS)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control52() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Secondary Progressive, (with or without relapses) (SPMS)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control53() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Primary Progressive (PPMS)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control54() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Progressive-Relapsing (PRMS)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control55() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Not applicable (CIS or NMO)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five subtype choices; the last is for records where no subtype applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control50(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control51();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control52();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control53();
            @__ctrl.Add(@__item3);
            global::System.Web.UI.WebControls.ListItem @__item4;
            @__item4 = this.@__BuildControl__control54();
            @__ctrl.Add(@__item4);
            global::System.Web.UI.WebControls.ListItem @__item5;
            @__item5 = this.@__BuildControl__control55();
            @__ctrl.Add(@__item5);
        }
        
        /// <summary>
        /// Single-choice subtype list with static items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSSubtype() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSSubtype = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSSubtype";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control50(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth page view: the symptom checklist and the subtype list, each preceded by a
        /// resource slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlpvInitialSymptom() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadPageView();
            this.@pvInitialSymptom = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pvInitialSymptom";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource slice of 258 characters from offset 3646 (2651 + 995).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3646, 258, true));
            System.Web.UI.WebControls.CheckBoxList @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkListBaselineInitialSymptom();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Resource slice of 676 characters from offset 3904 (3646 + 258), between the two
            // lists.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3904, 676, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl2;
            @__ctrl2 = this.@__BuildControlrblBaselineMSSubtype();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </fieldset>\r\n                      " +
                        "          </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two service connection choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control57() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Patient is service-connected for MS";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control58() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Patient is NOT service-connected for MS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two choices; their values equal the full sentences.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control57();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control58();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Single-choice service connection list with static items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSServiceConnection() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSServiceConnection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSServiceConnection";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control56(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth page view: a literal caption and the service connection list, with no resource
        /// slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlpvServiceConnectionStatus() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadPageView();
            this.@pvServiceConnectionStatus = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pvServiceConnectionStatus";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div class=\"panelAreaMain\">\r\n         " +
                        "                           MS Service Connection Stat" +
                        "us:<br />\r\n                                    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl1;
            @__ctrl1 = this.@__BuildControlrblBaselineMSServiceConnection();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First disability level. Each item's text holds both the score and its description. With
        /// no Value set, SelectedValue is the whole sentence, not just the leading score.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control60() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "1 = No Disability. Minimal signs on neurological examination.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control61() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "2 = Minimal and not ambulation-related disability. Able to run.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control62() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "3 = Unlimited walking distance without rest but unable to run; or a significa" +
                "nt not ambulation-related disability.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control63() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "4 = Walks without aid. Limited walked distance, but greater than 500 meters w" +
                "ithout a rest.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control64() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "5 = Walks without aid. Walking distance less than 500 without rest.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control65() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Level 6 is split into two separate items, 6A and 6B.
            @__ctrl.Text = "6A = Walks with permanent unilateral support. Walking distance less than 100 " +
                "meters without rest.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control66() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Because of the 6A/6B split, the list holds 11 items for scores 1 to 10. Indexes 0–4
            // are scores 1–5, index 5 is 6A, index 6 is 6B and index 7 is score 7, so index + 1
            // equals the score only up to index 4.
            @__ctrl.Text = "6B = Walks with permanent bilateral support. Walking distance less than 100 m" +
                "eters without rest.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control67() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "7 = Home restricted. A few steps with wall or furniture assistance. Walking d" +
                "istance less than 20 meters without rest.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control68() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "8 = Chair restricted. Unable to take a step. Some effective use of arms.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control69() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "9 = Bedridden and totally helpless.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control70() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10 = Death due to MS.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds all 11 disability items in ascending order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control60();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control61();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control62();
            @__ctrl.Add(@__item3);
            global::System.Web.UI.WebControls.ListItem @__item4;
            @__item4 = this.@__BuildControl__control63();
            @__ctrl.Add(@__item4);
            global::System.Web.UI.WebControls.ListItem @__item5;
            @__item5 = this.@__BuildControl__control64();
            @__ctrl.Add(@__item5);
            global::System.Web.UI.WebControls.ListItem @__item6;
            @__item6 = this.@__BuildControl__control65();
            @__ctrl.Add(@__item6);
            global::System.Web.UI.WebControls.ListItem @__item7;
            @__item7 = this.@__BuildControl__control66();
            @__ctrl.Add(@__item7);
            global::System.Web.UI.WebControls.ListItem @__item8;
            @__item8 = this.@__BuildControl__control67();
            @__ctrl.Add(@__item8);
            global::System.Web.UI.WebControls.ListItem @__item9;
            @__item9 = this.@__BuildControl__control68();
            @__ctrl.Add(@__item9);
            global::System.Web.UI.WebControls.ListItem @__item10;
            @__item10 = this.@__BuildControl__control69();
            @__ctrl.Add(@__item10);
            global::System.Web.UI.WebControls.ListItem @__item11;
            @__item11 = this.@__BuildControl__control70();
            @__ctrl.Add(@__item11);
        }
        
        /// <summary>
        /// Single-choice current disability list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineCurrentMSDisability() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineCurrentMSDisability = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineCurrentMSDisability";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control59(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// First relapse-count choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control72() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control73() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control74() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control75() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control76() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control77() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "5";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control78() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "6";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control79() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "7";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control80() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control81() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "9";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control82() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds eleven counts, "0" to "10". Each value falls back to its text, so the index equals
        /// the count: index 3 gives SelectedValue "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control71(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control72();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control73();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control74();
            @__ctrl.Add(@__item3);
            global::System.Web.UI.WebControls.ListItem @__item4;
            @__item4 = this.@__BuildControl__control75();
            @__ctrl.Add(@__item4);
            global::System.Web.UI.WebControls.ListItem @__item5;
            @__item5 = this.@__BuildControl__control76();
            @__ctrl.Add(@__item5);
            global::System.Web.UI.WebControls.ListItem @__item6;
            @__item6 = this.@__BuildControl__control77();
            @__ctrl.Add(@__item6);
            global::System.Web.UI.WebControls.ListItem @__item7;
            @__item7 = this.@__BuildControl__control78();
            @__ctrl.Add(@__item7);
            global::System.Web.UI.WebControls.ListItem @__item8;
            @__item8 = this.@__BuildControl__control79();
            @__ctrl.Add(@__item8);
            global::System.Web.UI.WebControls.ListItem @__item9;
            @__item9 = this.@__BuildControl__control80();
            @__ctrl.Add(@__item9);
            global::System.Web.UI.WebControls.ListItem @__item10;
            @__item10 = this.@__BuildControl__control81();
            @__ctrl.Add(@__item10);
            global::System.Web.UI.WebControls.ListItem @__item11;
            @__item11 = this.@__BuildControl__control82();
            @__ctrl.Add(@__item11);
        }
        
        /// <summary>
        /// Single-choice relapse-count list; counts above 10 have no item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineNumRelapses() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineNumRelapses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineNumRelapses";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control71(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for the score-6 year. AutoPostBack sends a postback whenever it is toggled,
        /// asynchronous inside the update panel. CheckedChanged fires when the posted state differs
        /// from the previous one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxBaselineYearPatientReachedEdmus6() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkBoxBaselineYearPatientReachedEdmus6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkBoxBaselineYearPatientReachedEdmus6";
            @__ctrl.Text = "(*IF APPLICABLE) Year patient reached an EDMUS disability score of 6 (walks" +
                " with unilateral or bilateral  support)";
            @__ctrl.AutoPostBack = true;
            // Wires the inherited handler for the score-6 checkbox.
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkBoxBaselineYearPatientReachedEdmus6_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Date picker for the score-6 year, placed inside pnlBaselinePatientEdmus6Date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadDatePicker @__BuildControlrdpBaselinePatientEdmus6Date() {
            global::Telerik.Web.UI.RadDatePicker @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadDatePicker();
            this.@rdpBaselinePatientEdmus6Date = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rdpBaselinePatientEdmus6Date";
            return @__ctrl;
        }
        
        /// <summary>
        /// Container for the score-6 date; it sits right after its checkbox in the page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlBaselinePatientEdmus6Date() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlBaselinePatientEdmus6Date = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlBaselinePatientEdmus6Date";
            // Starts disabled. A disabled Panel renders disabled, and controls inside it report
            // IsEnabled false, so the date cannot be edited until Enabled is set true at run time.
            @__ctrl.Enabled = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        Date-Year (month if known):\r" +
                        "\n                                        "));
            global::Telerik.Web.UI.RadDatePicker @__ctrl1;
            @__ctrl1 = this.@__BuildControlrdpBaselinePatientEdmus6Date();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for the score-8 year, built like the score-6 one but wired to its own inherited
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxBaselineYearPatientReachedEdmus8() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkBoxBaselineYearPatientReachedEdmus8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkBoxBaselineYearPatientReachedEdmus8";
            @__ctrl.Text = "(*IF APPLICABLE) Year patient reached an EDMUS disability score of 8 (restri" +
                "cted to chair)";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkBoxBaselineYearPatientReachedEdmus8_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Date picker for the score-8 year.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadDatePicker @__BuildControlrdpBaselinePatientEdmus8Date() {
            global::Telerik.Web.UI.RadDatePicker @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadDatePicker();
            this.@rdpBaselinePatientEdmus8Date = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rdpBaselinePatientEdmus8Date";
            return @__ctrl;
        }
        
        /// <summary>
        /// Container for the score-8 date; it starts disabled like its score-6 counterpart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlBaselinePatientEdmus8Date() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlBaselinePatientEdmus8Date = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlBaselinePatientEdmus8Date";
            @__ctrl.Enabled = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        Date-Year (month if known):\r" +
                        "\n                                        "));
            global::Telerik.Web.UI.RadDatePicker @__ctrl1;
            @__ctrl1 = this.@__BuildControlrdpBaselinePatientEdmus8Date();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth page view: disability level, relapse count, then the two checkbox-and-date pairs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlpvCurrentDisability() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadPageView();
            this.@pvCurrentDisability = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pvCurrentDisability";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource slice of 1105 characters from offset 4580 (3904 + 676).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4580, 1105, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl1;
            @__ctrl1 = this.@__BuildControlrblBaselineCurrentMSDisability();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Resource slice of 336 characters from offset 5685 (4580 + 1105).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5685, 336, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl2;
            @__ctrl2 = this.@__BuildControlrblBaselineNumRelapses();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Resource slice of 351 characters from offset 6021 (5685 + 336).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6021, 351, true));
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControlchkBoxBaselineYearPatientReachedEdmus6();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Each checkbox is followed directly by its date panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlpnlBaselinePatientEdmus6Date();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                      " +
                        "              "));
            System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlchkBoxBaselineYearPatientReachedEdmus8();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.@__BuildControlpnlBaselinePatientEdmus8Date();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                      " +
                        "      "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that posts back to its inherited handler when the expanded medication history
        /// option is toggled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxBaselineExpandedMSMedicationHistory() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkBoxBaselineExpandedMSMedicationHistory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkBoxBaselineExpandedMSMedicationHistory";
            @__ctrl.Text = "Click for expanded history of MS medication documentation.";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkBoxBaselineExpandedMSMedicationHistory_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Expanded history content; it holds only one resource slice, 895 characters from offset
        /// 6372 (6021 + 351).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlBaselineExpandedMSMedicationHistory() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlBaselineExpandedMSMedicationHistory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlBaselineExpandedMSMedicationHistory";
            // Starts invisible. An invisible Panel renders nothing, its content included, until
            // Visible is set true.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6372, 895, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the two choices that every per-medication list carries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control84() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control85() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two choices: index 0 "Never taken" and index 1 "Enter historical/current data".
        /// Their values equal their texts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control83(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control84();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control85();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// First per-medication list. Each of the fourteen medication lists gets its own two new
        /// ListItem objects, so their selections stay independent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Azathioprine() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Azathioprine = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Azathioprine";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control83(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// New items for the next medication list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control87() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control88() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control86(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control87();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control88();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Second medication list, with the same two choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Cyclophosphamide() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Cyclophosphamide = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Cyclophosphamide";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control86(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control90() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control91() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control89(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control90();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control91();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Third medication list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Daclizumab() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Daclizumab = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Daclizumab";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control89(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control93() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control94() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control92(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control93();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control94();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Fourth medication list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Fingolimod() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Fingolimod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Fingolimod";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control92(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control96() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control97() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control95(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control96();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control97();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Fifth medication list; the antibody status checkbox and panel follow it in the page
        /// view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Glatiramer() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Glatiramer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Glatiramer";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control95(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for the antibody status section; each toggle posts back to its inherited
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxBaselineNeutralizingInterferonAntibody() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkBoxBaselineNeutralizingInterferonAntibody = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkBoxBaselineNeutralizingInterferonAntibody";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Neutralizing Interferon Antibody status:";
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkBoxBaselineNeutralizingInterferonAntibody_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of three antibody status choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control99() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Positive";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control100() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Negative";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control101() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Unknown";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Positive, Negative and Unknown at indexes 0 to 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control98(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control99();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control100();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control101();
            @__ctrl.Add(@__item3);
        }
        
        /// <summary>
        /// Antibody status list, placed inside the panel built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineNeutralizingInterferonAntibody() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineNeutralizingInterferonAntibody = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineNeutralizingInterferonAntibody";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control98(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the antibody status list so the list can be shown or hidden as a whole.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlBaselineNeutralizingInterferonAntibody() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlBaselineNeutralizingInterferonAntibody = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlBaselineNeutralizingInterferonAntibody";
            // Starts invisible, so the status list is neither rendered nor posted until Visible is
            // set true.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl1;
            @__ctrl1 = this.@__BuildControlrblBaselineNeutralizingInterferonAntibody();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control103() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control104() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control102(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control103();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control104();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Sixth medication list, the first of four interferon lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Interferon1aAvonex() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Interferon1aAvonex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Interferon1aAvonex";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control102(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control106() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control107() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control105(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control106();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control107();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Seventh medication list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Interferon1aRebif() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Interferon1aRebif = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Interferon1aRebif";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control105(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control109() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control110() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control108(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control109();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control110();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Eighth medication list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Interferon1b_Betaseron() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Interferon1b_Betaseron = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Interferon1b_Betaseron";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control108(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control112() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control113() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control111(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control112();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control113();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Ninth medication list, the last of the four interferon lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Interferon1bExtavia() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Interferon1bExtavia = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Interferon1bExtavia";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control111(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control115() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control116() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control114(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control115();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control116();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Tenth medication list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Methotrexate() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Methotrexate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Methotrexate";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control114(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control118() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control119() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control117(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control118();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control119();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Eleventh medication list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Mitoxantrone() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Mitoxantrone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Mitoxantrone";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control117(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control121() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control122() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control120(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control121();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control122();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Twelfth medication list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Mycophenolate() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Mycophenolate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Mycophenolate";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control120(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control124() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control125() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control123(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control124();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control125();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Thirteenth medication list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Natalizumab() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Natalizumab = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Natalizumab";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control123(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control127() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Never taken";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control128() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Enter historical/current data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control126(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control127();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control128();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Fourteenth and last per-medication list; the literal after it closes the medication
        /// fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrblBaselineMSMedication_Rituximab() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rblBaselineMSMedication_Rituximab = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblBaselineMSMedication_Rituximab";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.@__BuildControl__control126(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for other DMT medications; toggling it posts back to its inherited handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxBaselineOtherDMTMedications() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkBoxBaselineOtherDMTMedications = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkBoxBaselineOtherDMTMedications";
            @__ctrl.Text = "Other DMT Medications";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkBoxBaselineOtherDMTMedications_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control130() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current use of other DMT medication";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control131() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Past use of other DMT medications";
            return @__ctrl;
        }
        
        /// <summary>
        /// Two choices in a CheckBoxList, so current and past use can both be ticked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control129(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control130();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control131();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Current/past checklist for other DMT medications.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlcblBaselineOtherDMTMedications() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.@cblBaselineOtherDMTMedications = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cblBaselineOtherDMTMedications";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            // Starts disabled, so its boxes render disabled and browsers do not post disabled
            // boxes until Enabled is set true.
            @__ctrl.Enabled = false;
            this.@__BuildControl__control129(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Corticosteroid checkbox, following the same pattern as the other DMT checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkBoxBaselineCorticosteroids() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkBoxBaselineCorticosteroids = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkBoxBaselineCorticosteroids";
            @__ctrl.Text = "Corticosteroids (Only inclue those used for maintenance therapy not relapse th" +
                "erapy)";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkBoxBaselineCorticosteroids_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control133() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current Use";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control134() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Past Use";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control132(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control133();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control134();
            @__ctrl.Add(@__item2);
        }
        
        /// <summary>
        /// Current/past checklist for corticosteroids; it starts disabled like the other DMT
        /// checklist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlcblBaselineCorticosteroids() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.@cblBaselineCorticosteroids = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cblBaselineCorticosteroids";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.Enabled = false;
            this.@__BuildControl__control132(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh page view: the expanded-history toggle, fourteen per-medication lists separated
        /// by resource slices, then the two checkbox-and-checklist pairs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlpvMsNmoMedications() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadPageView();
            this.@pvMsNmoMedications = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pvMsNmoMedications";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource slice of 271 characters from offset 7267 (6372 + 895).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7267, 271, true));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkBoxBaselineExpandedMSMedicationHistory();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlpnlBaselineExpandedMSMedicationHistory();
            @__parser.AddParsedSubObject(@__ctrl2);
            // From here on, slices alternate with medication lists, and each offset is the
            // previous offset plus its length: 7538 = 7267 + 271, 7829 = 7538 + 291, 8208 = 7829 +
            // 379.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7538, 291, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl3;
            @__ctrl3 = this.@__BuildControlrblBaselineMSMedication_Azathioprine();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7829, 379, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl4;
            @__ctrl4 = this.@__BuildControlrblBaselineMSMedication_Cyclophosphamide();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8208, 262, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl5;
            @__ctrl5 = this.@__BuildControlrblBaselineMSMedication_Daclizumab();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8470, 262, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl6;
            @__ctrl6 = this.@__BuildControlrblBaselineMSMedication_Fingolimod();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8732, 263, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl7;
            @__ctrl7 = this.@__BuildControlrblBaselineMSMedication_Glatiramer();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Slice before the antibody checkbox: 258 characters from offset 8995 (8732 + 263).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8995, 258, true));
            System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.@__BuildControlchkBoxBaselineNeutralizingInterferonAntibody();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                        "));
            System.Web.UI.WebControls.Panel @__ctrl9;
            @__ctrl9 = this.@__BuildControlpnlBaselineNeutralizingInterferonAntibody();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Slice after the antibody panel: 381 characters from offset 9253 (8995 + 258).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9253, 381, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl10;
            @__ctrl10 = this.@__BuildControlrblBaselineMSMedication_Interferon1aAvonex();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9634, 308, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl11;
            @__ctrl11 = this.@__BuildControlrblBaselineMSMedication_Interferon1aRebif();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9942, 494, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl12;
            @__ctrl12 = this.@__BuildControlrblBaselineMSMedication_Interferon1b_Betaseron();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10436, 310, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl13;
            @__ctrl13 = this.@__BuildControlrblBaselineMSMedication_Interferon1bExtavia();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10746, 341, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl14;
            @__ctrl14 = this.@__BuildControlrblBaselineMSMedication_Methotrexate();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11087, 287, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl15;
            @__ctrl15 = this.@__BuildControlrblBaselineMSMedication_Mitoxantrone();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11374, 286, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl16;
            @__ctrl16 = this.@__BuildControlrblBaselineMSMedication_Mycophenolate();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11660, 283, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl17;
            @__ctrl17 = this.@__BuildControlrblBaselineMSMedication_Natalizumab();
            @__parser.AddParsedSubObject(@__ctrl17);
            // Last slice of this view: 281 characters from offset 11943 (11660 + 283).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11943, 281, true));
            System.Web.UI.WebControls.RadioButtonList @__ctrl18;
            @__ctrl18 = this.@__BuildControlrblBaselineMSMedication_Rituximab();
            @__parser.AddParsedSubObject(@__ctrl18);
            // Closes the medication fieldset; the other DMT and corticosteroid controls follow
            // outside it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </fieldset>\r\n                " +
                        "                        <br />\r\n                                        " +
                        ""));
            System.Web.UI.WebControls.CheckBox @__ctrl19;
            @__ctrl19 = this.@__BuildControlchkBoxBaselineOtherDMTMedications();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                        "));
            System.Web.UI.WebControls.CheckBoxList @__ctrl20;
            @__ctrl20 = this.@__BuildControlcblBaselineOtherDMTMedications();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                    " +
                        "                    <br />\r\n                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl21;
            @__ctrl21 = this.@__BuildControlchkBoxBaselineCorticosteroids();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                        "));
            System.Web.UI.WebControls.CheckBoxList @__ctrl22;
            @__ctrl22 = this.@__BuildControlcblBaselineCorticosteroids();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </fieldset>\r\n                 " +
                        "               </div>\r\n                            "));
            // Returned for DataEntryPageContent to add as page view 6.
            return @__ctrl;
        }
        
        /// <summary>
        /// Multipage holding the seven page views in tab order; the strip selects among them by
        /// index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadMultiPage @__BuildControlDataEntryPageContent() {
            global::Telerik.Web.UI.RadMultiPage @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadMultiPage();
            this.@DataEntryPageContent = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "DataEntryPageContent";
            // Shows page view 0 first, matching the strip's selected tab.
            @__ctrl.SelectedIndex = 0;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "panelAreaMain";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Telerik.Web.UI.RadPageView @__ctrl1;
            // Page views are added in this order: core clinical, family history, diagnosis,
            // initial symptom, service connection, current disability, medications. Reordering
            // them without reordering the tabs would show the wrong view under a tab.
            @__ctrl1 = this.@__BuildControlpvCoreClinicalQuestions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Telerik.Web.UI.RadPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlpvBiologicalFamilyHistory();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Telerik.Web.UI.RadPageView @__ctrl3;
            @__ctrl3 = this.@__BuildControlpvDiagnosis();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Telerik.Web.UI.RadPageView @__ctrl4;
            @__ctrl4 = this.@__BuildControlpvInitialSymptom();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Telerik.Web.UI.RadPageView @__ctrl5;
            @__ctrl5 = this.@__BuildControlpvServiceConnectionStatus();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Telerik.Web.UI.RadPageView @__ctrl6;
            @__ctrl6 = this.@__BuildControlpvCurrentDisability();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Telerik.Web.UI.RadPageView @__ctrl7;
            @__ctrl7 = this.@__BuildControlpvMsNmoMedications();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Baseline section, holding the tab strip and its multipage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlBaseline() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlBaseline = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlBaseline";
            // Starts invisible, so neither the tabs nor any page view render until Visible is set
            // true. Their data-bound lists do not bind before then either.
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "panelContainer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Telerik.Web.UI.RadTabStrip @__ctrl1;
            @__ctrl1 = this.@__BuildControlDataEntryTabStrip();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Telerik.Web.UI.RadMultiPage @__ctrl2;
            @__ctrl2 = this.@__BuildControlDataEntryPageContent();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Annual section, holding only placeholder text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlAnnual() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlAnnual = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlAnnual";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "panelContainer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Annual ...\r\n                        <br />\r\n      " +
                        "                  <br />\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Interim section, holding only placeholder text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlInterim() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlInterim = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlInterim";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "panelContainer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Interim ...\r\n                        <br />\r\n     " +
                        "                   <br />\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Medication-only section, holding only placeholder text. All four section panels start
        /// invisible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlMedicationOnly() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlMedicationOnly = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlMedicationOnly";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "panelContainer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Medication Only ...\r\n                        <br />" +
                        "\r\n                        <br />\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that refreshes the note preview through its inherited Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUpdateNotePreview() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnUpdateNotePreview = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnUpdateNotePreview";
            @__ctrl.Text = "Update";
            @__ctrl.ToolTip = "Update Note Summary Preview";
            // A Button causes validation by default, and with no ValidationGroup it validates only
            // ungrouped validators. The OnSave checks therefore do not run on this click.
            @__ctrl.Click += new global::System.EventHandler(this.btnUpdateNotePreview_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Note preview text area: five rows, full width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtNotePreview() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtNotePreview = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtNotePreview";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 5;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Note preview section. Unlike the four section panels, it is visible from the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlNotePreview() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlNotePreview = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlNotePreview";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Layout table with a 75-pixel column for the button; the text area takes the
            // remaining width.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    Note Preview:<br />\r\n                    <table style=" +
                        "\"width: 100%;\">\r\n                        <tr>\r\n                            <td" +
                        " style=\"vertical-align: top; width: 75px;\">\r\n                              " +
                        "  "));
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnUpdateNotePreview();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"ver" +
                        "tical-align: top;\">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtNotePreview();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n          " +
                        "          </table>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that refreshes the health factor preview through its inherited Click handler.
        /// Like the note button, it validates only ungrouped validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUpdateHealthFactors() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnUpdateHealthFactors = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnUpdateHealthFactors";
            @__ctrl.Text = "Update";
            @__ctrl.ToolTip = "Update Health Factor Preview";
            @__ctrl.Click += new global::System.EventHandler(this.btnUpdateHealthFactors_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Health factor text area, sized like the note preview.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtHealthFactors() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtHealthFactors = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtHealthFactors";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 5;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Health factor preview section, visible from the start and laid out like the note
        /// preview.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlHealthFactorPreview() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlHealthFactorPreview = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlHealthFactorPreview";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    Health Factors Preview:<br />\r\n                    <" +
                        "table style=\"width: 100%;\">\r\n                        <tr>\r\n                " +
                        "            <td style=\"vertical-align: top; width: 75px;\">\r\n              " +
                        "                  "));
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnUpdateHealthFactors();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=" +
                        "\"vertical-align: top;\">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtHealthFactors();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n    " +
                        "                </table>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds updatePanelMain's content: progress indicator, survey type field, the question 1
        /// block, the four section panels and the two preview panels. All of these live inside the
        /// update panel's template, so any postback they trigger refreshes this content
        /// asynchronously.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Leading whitespace; every literal in this method is rendered exactly as written.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.UpdateProgress @__ctrl1;
            @__ctrl1 = this.@__BuildControlupdateProgressMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <!-- Hidden Field - Survey Type -->\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlHiddenSurveyType();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Resource slice of 498 characters from offset 12224 (11943 + 281). It is the last
            // slice and ends at offset 12722; the slices run back to back from offset 460 in the
            // page's document order.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12224, 498, true));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabelForQ1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <span class=\"requiredField\">*</span><br />\r\n" +
                        "                    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl4;
            @__ctrl4 = this.@__BuildControlrblAssessmentType();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <!--Question 1 Required Validator-->\r\n    " +
                        "                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlRequiredFieldValidatorQ1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <!--Question 1 Object Data Source-->\r\n    " +
                        "                "));
            // Question 1's data source sits in the same content as HiddenSurveyType and HiddenQ1,
            // so both of its parameter lookups resolve within this container.
            System.Web.UI.WebControls.ObjectDataSource @__ctrl6;
            @__ctrl6 = this.@__BuildControlObjectDataSourceQ1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <!--Question 1 : Question Number-->\r\n    " +
                        "                "));
            System.Web.UI.WebControls.HiddenField @__ctrl7;
            @__ctrl7 = this.@__BuildControlHiddenQ1();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Closes a fieldset that the earlier resource slice opens, then opens the div that
            // wraps the four section panels.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </fieldset>\r\n                <div class=\"panelAre" +
                        "aMain\">\r\n                    "));
            System.Web.UI.WebControls.Panel @__ctrl8;
            // The four section panels follow in this order: baseline, annual, interim, medication
            // only.
            @__ctrl8 = this.@__BuildControlpnlBaseline();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Panel @__ctrl9;
            @__ctrl9 = this.@__BuildControlpnlAnnual();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.@__BuildControlpnlInterim();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Panel @__ctrl11;
            @__ctrl11 = this.@__BuildControlpnlMedicationOnly();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                "));
            System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.@__BuildControlpnlNotePreview();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Panel @__ctrl13;
            @__ctrl13 = this.@__BuildControlpnlHealthFactorPreview();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        "));
        }
        
        /// <summary>
        /// Main update panel. UpdateMode and ChildrenAsTriggers keep their defaults, so the panel
        /// refreshes on every asynchronous postback and its own children trigger one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupdatePanelMain() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.@updatePanelMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content template is a delegate to __BuildControl__control2. The panel
            // instantiates it into its content container, so the controls inside are created when
            // the panel builds its children, not here.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updatePanelMain";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "ContentPlaceHolder" content template with the AJAX manager, the ScriptManager
        /// and then the main update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Telerik.Web.UI.RadAjaxManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadAjaxManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.ScriptManager @__ctrl2;
            // The update panel and progress control need a ScriptManager on the page; they look it
            // up during their initialization.
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlupdatePanelMain();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the page-level properties and registers the two content templates. The page's own
        /// children are only whitespace literals, which is all a page with a master page allows
        /// outside its content templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(mssr_instruments_dataentrytabular_aspx @__ctrl) {
            // MasterPageFile must be set no later than the page's PreInit stage; assigning it
            // here, during FrameworkInitialize, meets that.
            @__ctrl.MasterPageFile = "~/MSSR_Instruments/RegistryInstrument.master";
            @__ctrl.Title = "MSSR Instument Data Entry (Tabular View)";
            // Lets an InitializeCulture override in the page class set the culture before any
            // content template is registered.
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in the master page; otherwise applying
            // the master page fails with an exception. The templates are instantiated when the
            // master page builds its placeholders.
            this.AddContentTemplate("head", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace only; a page with a master page cannot hold other top-level content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs setup in a fixed order: base setup, the string resource pointer, the control tree,
        /// the file dependencies, then Request.ValidateInput. ValidateInput turns on request
        /// validation, so form, query string or cookie values the framework flags as potentially
        /// dangerous throw when they are read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before __BuildControlTree, because the builders call
            // CreateResourceBasedLiteralControl, which reads its slices through this pointer.
            base.SetStringResourcePointer(global::ASP.mssr_instruments_dataentrytabular_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list that the constructor built once for the type.
            this.AddWrappedFileDependencies(global::ASP.mssr_instruments_dataentrytabular_aspx.@__fileDependencies);
            ((System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed integer for this page type. The framework uses it when protecting and
        /// checking view state, so view state produced by a different page type does not validate
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1808830506;
        }
        
        /// <summary>
        /// Delegates to Page.ProcessRequest, which runs the whole page life cycle, including
        /// FrameworkInitialize above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static, so shared by every instance; false until the first constructor has stored the
        /// two values below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource loaded once by the constructor and handed to SetStringResourcePointer on
        /// every request.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once by the constructor and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
    }
}
#pragma warning restore 1591
