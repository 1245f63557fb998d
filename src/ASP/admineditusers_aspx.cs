/*
 * Builds the admin edit users page's control tree in code and hosts it inside the master page set
 * on the page. FrameworkInitialize sets up the shared string resource, then calls
 * BuildControlTree, which registers two content templates. When those templates run,
 * BuildMainContent nests panels whose builders create labels, text boxes, validators, buttons, a
 * grid and an object data source, each stored in the inherited member of the same name so the base
 * class can reach it. Static fields hold the resource data and file list, filled once by the first
 * instance and reused by every later one. The order of AddChild calls sets the rendering order.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// admineditusers_aspx class.
    /// </summary>
    /// <remarks>
    /// Builds the control tree of the admin edit users page.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admineditusers_aspx : global::AdminEditUsers, global::System.Web.IHttpHandler {

        /// <summary>
        /// Set by the first constructor call so later instances skip reading the resource and
        /// building the dependency list.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Resource data read once and handed to SetStringResourcePointer in FrameworkInitialize;
        /// resource-based literals later read slices of it.
        /// </summary>
        private static object stringResource;
        /// <summary>
        /// Wrapped form of the six paths below, built once and added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object fileDependencies;

        /// <summary>
        /// Sets the virtual path on every instance, but fills the shared static fields only on the
        /// first call.
        /// </summary>
        public admineditusers_aspx() {
            AppRelativeVirtualPath = "~/AdminEditUsers.aspx";
            // The flag is set only after both static fields are filled, so a later instance sees
            // either no data or all of it.
            if (!initialized) {
                stringResource = ReadStringResource();
                string[] dependencies = new string[] {
                    "~/AdminEditUsers.aspx",
                    "~/Registry.master",
                    "~/Registry.master.cs",
                    "~/AdminEditUsers.aspx.cs",
                    "~/controls/ErrorList.ascx",
                    "~/controls/ErrorList.ascx.cs"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
            // Unlike the static setup above, this assignment runs on every construction, so every
            // request sets it.
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Adds the child through the parser interface, as markup parsing would. Calls to a Panel
        /// append to its Controls, so the order of calls is the render order.
        /// </summary>
        private static void AddChild(Control parent, object child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        /// <summary>
        /// Wraps raw markup or text, such as line breaks and br tags, in a LiteralControl that
        /// renders it unchanged.
        /// </summary>
        private static void AddLiteral(Control parent, string text) {
            AddChild(parent, new LiteralControl(text));
        }

        /// <summary>
        /// The caption's AssociatedControlID is the ID of the control it labels, so the rendered
        /// label points at that input.
        /// </summary>
        private Label BuildCaptionLabel(string id, string associatedControlId, string text) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.AssociatedControlID = associatedControlId;
            AddLiteral(label, text);
            return label;
        }

        /// <summary>
        /// Builds a label in the DataLabel skin. A null associatedControlId or text leaves that
        /// part unset, which gives an empty value label for the base class to fill.
        /// </summary>
        private Label BuildDataLabel(string id, string associatedControlId, string text) {
            Label label = new Label();
            // The SkinID must be set before ApplyStyleSheetSkin, since that call looks up the skin
            // by this ID.
            label.SkinID = "DataLabel";
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            if (associatedControlId != null) {
                label.AssociatedControlID = associatedControlId;
            }
            if (text != null) {
                AddLiteral(label, text);
            }
            return label;
        }

        /// <summary>
        /// Builds an empty text box with a tab order, length limit and pixel width. For example,
        /// ("TextBoxFirstName", 6, 30, 145d) gives tab stop 6, at most 30 characters and 145px
        /// wide.
        /// </summary>
        private TextBox BuildEditTextBox(string id, short tabIndex, int maxLength, double widthPixels) {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.TabIndex = tabIndex;
            textBox.MaxLength = maxLength;
            textBox.Text = "";
            textBox.Width = new Unit(widthPixels, UnitType.Pixel);
            return textBox;
        }

        /// <summary>
        /// Visible is true by default, so it is set only when the caller asks for a hidden button.
        /// The handler is attached whether the button shows or not.
        /// </summary>
        private Button BuildButton(string id, string text, bool visible, EventHandler onClick) {
            Button button = new Button();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.Text = text;
            if (!visible) {
                button.Visible = false;
            }
            button.Click += onClick;
            return button;
        }

        /// <summary>
        /// Hidden fields carry values across postbacks and need no skin, so only the ID is set.
        /// </summary>
        private static HiddenField BuildHiddenField(string id) {
            HiddenField hiddenField = new HiddenField();
            hiddenField.ID = id;
            return hiddenField;
        }

        /// <summary>
        /// The sort expression may differ from the displayed field; the Name column below shows
        /// FULL_NAME but sorts by LAST_NAME.
        /// </summary>
        private static BoundField CreateBoundField(string dataField, string headerText, string sortExpression) {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.HeaderText = headerText;
            field.SortExpression = sortExpression;
            return field;
        }

        /// <summary>
        /// Fills the master's "head" placeholder with only a line break.
        /// </summary>
        private void BuildHeadContent(Control container) {
            AddLiteral(container, "\r\n");
        }

        /// <summary>
        /// Stored in ScriptManager1 and returned, so the caller places it first in the main
        /// content, ahead of every other control built there.
        /// </summary>
        private ScriptManager BuildScriptManager() {
            ScriptManager scriptManager = new ScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.TemplateControl = this;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        /// <summary>
        /// Gathers errors from the "OnSave" group only, the group shared by both validators and the
        /// Save button.
        /// </summary>
        private ValidationSummary BuildValidationSummary() {
            ValidationSummary summary = new ValidationSummary();
            ValidationSummaryAdminEditUsers = summary;
            summary.TemplateControl = this;
            summary.ApplyStyleSheetSkin(this);
            summary.ID = "ValidationSummaryAdminEditUsers";
            summary.TabIndex = 1;
            summary.ValidationGroup = "OnSave";
            summary.HeaderText = "The page has the following data errors:";
            summary.DisplayMode = ValidationSummaryDisplayMode.BulletList;
            // With ShowSummary false and ShowMessageBox true, the errors appear in a client
            // message box under the header text, not inline.
            summary.ShowSummary = false;
            summary.ShowMessageBox = true;
            return summary;
        }

        /// <summary>
        /// Builds the ErrorList user control by type, not from its file, so it is initialised
        /// against the page before its ID is set.
        /// </summary>
        private controls_errorlist_ascx BuildErrorList() {
            controls_errorlist_ascx errorList = new controls_errorlist_ascx();
            ErrorList1 = errorList;
            errorList.InitializeAsUserControl(Page);
            errorList.ID = "ErrorList1";
            return errorList;
        }

        /// <summary>
        /// Starts hidden with four fixed columns (AutoGenerateColumns is false); the "No Users"
        /// text shows when bound data has no rows.
        /// </summary>
        private GridView BuildGridViewUsers() {
            GridView grid = new GridView();
            GridViewUsers = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridViewUsers";
            grid.AllowPaging = true;
            grid.AllowSorting = true;
            grid.AutoGenerateColumns = false;
            grid.Caption = "Users";
            // Each row's USER_ID value is kept as its data key, so a selected row can be traced to
            // a user id.
            grid.DataKeyNames = new string[] { "USER_ID" };
            // An empty DataSourceID leaves the grid unbound to ObjectDataSourceUsers here, so the
            // grid holds no data until it is bound in other code.
            grid.DataSourceID = "";
            grid.EmptyDataText = "No Users";
            grid.Visible = false;
            grid.Width = new Unit(90d, UnitType.Percentage);
            grid.Columns.Add(CreateBoundField("USER_ID", "Id", "USER_ID"));
            grid.Columns.Add(CreateBoundField("USERNAME", "NT Username", "USERNAME"));
            grid.Columns.Add(CreateBoundField("FULL_NAME", "Name", "LAST_NAME"));
            grid.Columns.Add(CreateBoundField("EMAIL_ADDRESS", "Email", "EMAIL_ADDRESS"));
            return grid;
        }

        /// <summary>
        /// When selected, this source calls SelectByUsername on the type named in TypeName, passing
        /// the search box text as Username.
        /// </summary>
        private ObjectDataSource BuildObjectDataSourceUsers() {
            ObjectDataSource dataSource = new ObjectDataSource();
            ObjectDataSourceUsers = dataSource;
            dataSource.ID = "ObjectDataSourceUsers";
            dataSource.SelectMethod = "SelectByUsername";
            dataSource.TypeName = "IxdeNia.Registries.BusinessManager.UsersManager";
            // The parameter reads the Text property of the control with ID TextBoxSearchCriteria
            // at select time, and falls back to an empty string when that value is null.
            ControlParameter usernameParameter = new ControlParameter();
            usernameParameter.ControlID = "TextBoxSearchCriteria";
            usernameParameter.DefaultValue = "";
            usernameParameter.Name = "Username";
            usernameParameter.PropertyName = "Text";
            usernameParameter.Type = TypeCode.String;
            dataSource.SelectParameters.Add(usernameParameter);
            return dataSource;
        }

        /// <summary>
        /// Builds the search section in render order: instructions, the search box with Search and
        /// Clear, then a hidden message label, the hidden grid, a hidden Add button, a hidden
        /// "already in registry" label and a hidden View / Edit button.
        /// </summary>
        private Panel BuildPanelNewUserSearch() {
            Panel panel = new Panel();
            PanelNewUserSearchID = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PanelNewUserSearchID";
            panel.GroupingText = "Search NT Username";
            panel.Width = new Unit(95d, UnitType.Percentage);

            // The plain br markup goes in as literals between the server controls, which keeps the
            // layout in place.
            AddLiteral(panel, "\r\n            <br />\r\n            ");
            Label searchInstructions = new Label();
            LabelSearchInstructions = searchInstructions;
            searchInstructions.ApplyStyleSheetSkin(this);
            searchInstructions.ID = "LabelSearchInstructions";
            AddLiteral(searchInstructions, "\r\n            To add a new user, first search if the NT username exists in the Registries application:\r\n            ");
            AddChild(panel, searchInstructions);

            // The search row sits inside a div of class excludeSaveWarnings in the literal markup.
            AddLiteral(panel, "\r\n            <br />\r\n            <br />\r\n            <div class=\"excludeSaveWarnings\">\r\n                ");
            LabelforTextBoxSearchCriteria = BuildCaptionLabel("LabelforTextBoxSearchCriteria", "TextBoxSearchCriteria", "Search:");
            AddChild(panel, LabelforTextBoxSearchCriteria);

            AddLiteral(panel, "\r\n                ");
            TextBox searchCriteria = new TextBox();
            TextBoxSearchCriteria = searchCriteria;
            searchCriteria.ApplyStyleSheetSkin(this);
            searchCriteria.ID = "TextBoxSearchCriteria";
            searchCriteria.TabIndex = 2;
            searchCriteria.Width = new Unit(100d, UnitType.Pixel);
            AddChild(panel, searchCriteria);

            AddLiteral(panel, "\r\n                &nbsp;\r\n                ");
            // Search and Clear are built visible; Add and View / Edit start hidden, as visible is
            // passed false for them.
            ButtonSearch = BuildButton("ButtonSearch", " Search ", true, ButtonSearch_Click);
            AddChild(panel, ButtonSearch);

            AddLiteral(panel, "\r\n                &nbsp;\r\n                ");
            ButtonClear = BuildButton("ButtonClear", " Clear ", true, ButtonClear_Click);
            AddChild(panel, ButtonClear);

            AddLiteral(panel, "\r\n            </div>\r\n            <br />\r\n            <br />\r\n            ");
            // Starts hidden; its text is a slice of the string resource, not a literal in code.
            Label usernameExists = new Label();
            LabelUsernameExists = usernameExists;
            usernameExists.ApplyStyleSheetSkin(this);
            usernameExists.ID = "LabelUsernameExists";
            usernameExists.Visible = false;
            // Reads 286 characters from offset 0 of the resource set in FrameworkInitialize. The
            // slice for PanelIdNotFound starts at 286, right after this one ends.
            AddChild(usernameExists, CreateResourceBasedLiteralControl(0, 286, true));
            AddChild(panel, usernameExists);

            AddLiteral(panel, "\r\n            ");
            AddChild(panel, BuildGridViewUsers());

            AddLiteral(panel, "\r\n            <br />\r\n            ");
            // Built hidden, with its click handler attached, so it has no effect until it is made
            // visible.
            ButtonAddUser = BuildButton("ButtonAddUser", "  Add  ", false, ButtonAddUser_Click);
            AddChild(panel, ButtonAddUser);

            AddLiteral(panel, "\r\n            ");
            Label usernameIsInRegistry = new Label();
            LabelUsernameIsInRegistry = usernameIsInRegistry;
            usernameIsInRegistry.ApplyStyleSheetSkin(this);
            usernameIsInRegistry.ID = "LabelUsernameIsInRegistry";
            usernameIsInRegistry.Visible = false;
            AddLiteral(usernameIsInRegistry, "\r\n                You cannot add this NT username.  An account with the NT username above is already a member of the registry.\r\n                <br />\r\n                <br />\r\n            ");
            AddChild(panel, usernameIsInRegistry);

            AddLiteral(panel, "\r\n            ");
            ButtonViewEditUser = BuildButton("ButtonViewEditUser", " View / Edit User Account ", false, ButtonViewEditUser_Click);
            AddChild(panel, ButtonViewEditUser);

            AddLiteral(panel, "\r\n            <br />\r\n            ");
            // The data source sits inside this panel, next to the search box its parameter names.
            AddChild(panel, BuildObjectDataSourceUsers());
            AddLiteral(panel, "\r\n        ");
            return panel;
        }

        /// <summary>
        /// Builds the edit form: the username with a required check, name, job and contact text
        /// boxes, an email format check, audit labels, then four hidden fields. The constants below
        /// hold the spacing markup between groups.
        /// </summary>
        private Panel BuildPanelUserInformation() {
            // fieldBreak puts one br between a caption and its box, sectionBreak adds two between
            // fields, and ruleBreak adds a br and an hr between groups.
            const string fieldBreak = "\r\n            <br />\r\n            ";
            const string sectionBreak = "\r\n            <br />\r\n            <br />\r\n            ";
            const string ruleBreak = "\r\n            <br />\r\n            <hr style=\"width: 1\" />\r\n            ";
            const string spacing = "\r\n            ";

            Panel panel = new Panel();
            PanelUserInformation = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PanelUserInformation";
            panel.GroupingText = "Edit User Account Information";
            panel.Width = new Unit(65d, UnitType.Percentage);

            // The username box is built by hand rather than with BuildEditTextBox, because it has
            // no explicit empty Text.
            AddLiteral(panel, fieldBreak);
            LabelforTextBoxUsername = BuildCaptionLabel("LabelforTextBoxUsername", "TextBoxUsername", "NT Username:");
            AddChild(panel, LabelforTextBoxUsername);
            AddLiteral(panel, spacing);
            TextBox username = new TextBox();
            TextBoxUsername = username;
            username.ApplyStyleSheetSkin(this);
            username.ID = "TextBoxUsername";
            username.TabIndex = 3;
            username.MaxLength = 30;
            username.Width = new Unit(145d, UnitType.Pixel);
            AddChild(panel, username);
            AddLiteral(panel, spacing);
            // An empty username fails only when the "OnSave" group is validated, as on Save.
            // SetFocusOnError moves focus to the box.
            RequiredFieldValidator usernameRequired = new RequiredFieldValidator();
            RequiredFieldValidatorTextBoxUsername = usernameRequired;
            usernameRequired.ApplyStyleSheetSkin(this);
            usernameRequired.ID = "RequiredFieldValidatorTextBoxUsername";
            usernameRequired.ValidationGroup = "OnSave";
            usernameRequired.ControlToValidate = "TextBoxUsername";
            usernameRequired.ErrorMessage = "Username is required";
            // The tab indexes run 3 for the username, 4 for its validator, 5 to 12 for the boxes
            // through email, 13 for the email validator, and 14 and 15 for phone and fax.
            usernameRequired.TabIndex = 4;
            usernameRequired.SetFocusOnError = true;
            AddChild(panel, usernameRequired);

            // Text boxes from BuildEditTextBox start with empty Text; their MaxLength values run
            // from 30 to 128.
            AddLiteral(panel, ruleBreak);
            LabelforTextBoxFullName = BuildCaptionLabel("LabelforTextBoxFullName", "TextBoxFullName", "Full Name:");
            AddChild(panel, LabelforTextBoxFullName);
            AddLiteral(panel, fieldBreak);
            TextBoxFullName = BuildEditTextBox("TextBoxFullName", 5, 100, 400d);
            AddChild(panel, TextBoxFullName);

            AddLiteral(panel, sectionBreak);
            LabelforTextBoxFirstName = BuildCaptionLabel("LabelforTextBoxFirstName", "TextBoxFirstName", "First Name:");
            AddChild(panel, LabelforTextBoxFirstName);
            AddLiteral(panel, fieldBreak);
            TextBoxFirstName = BuildEditTextBox("TextBoxFirstName", 6, 30, 145d);
            AddChild(panel, TextBoxFirstName);

            AddLiteral(panel, sectionBreak);
            LabelforTextBoxMiddleName = BuildCaptionLabel("LabelforTextBoxMiddleName", "TextBoxMiddleName", "Middle Name:");
            AddChild(panel, LabelforTextBoxMiddleName);
            AddLiteral(panel, fieldBreak);
            TextBoxMiddleName = BuildEditTextBox("TextBoxMiddleName", 7, 30, 145d);
            AddChild(panel, TextBoxMiddleName);

            AddLiteral(panel, sectionBreak);
            LabelforTextBoxLastName = BuildCaptionLabel("LabelforTextBoxLastName", "TextBoxLastName", "Last Name:");
            AddChild(panel, LabelforTextBoxLastName);
            AddLiteral(panel, fieldBreak);
            TextBoxLastName = BuildEditTextBox("TextBoxLastName", 8, 40, 200d);
            AddChild(panel, TextBoxLastName);

            AddLiteral(panel, sectionBreak);
            LabelforTextBoxMaidenName = BuildCaptionLabel("LabelforTextBoxMaidenName", "TextBoxMaidenName", "Maiden Name:");
            AddChild(panel, LabelforTextBoxMaidenName);
            AddLiteral(panel, fieldBreak);
            TextBoxMaidenName = BuildEditTextBox("TextBoxMaidenName", 9, 40, 200d);
            AddChild(panel, TextBoxMaidenName);

            AddLiteral(panel, ruleBreak);
            LabelforTextBoxEmployeeNumber = BuildCaptionLabel("LabelforTextBoxEmployeeNumber", "TextBoxEmployeeNumber", "Employee Number:");
            AddChild(panel, LabelforTextBoxEmployeeNumber);
            AddLiteral(panel, fieldBreak);
            TextBoxEmployeeNumber = BuildEditTextBox("TextBoxEmployeeNumber", 10, 50, 200d);
            AddChild(panel, TextBoxEmployeeNumber);

            AddLiteral(panel, sectionBreak);
            LabelforTextBoxJobTitle = BuildCaptionLabel("LabelforTextBoxJobTitle", "TextBoxJobTitle", "Job Title:");
            AddChild(panel, LabelforTextBoxJobTitle);
            AddLiteral(panel, fieldBreak);
            TextBoxJobTitle = BuildEditTextBox("TextBoxJobTitle", 11, 80, 400d);
            AddChild(panel, TextBoxJobTitle);

            AddLiteral(panel, sectionBreak);
            LabelforTextBoxEmailAddress = BuildCaptionLabel("LabelforTextBoxEmailAddress", "TextBoxEmailAddress", "Email Address:");
            AddChild(panel, LabelforTextBoxEmailAddress);
            AddLiteral(panel, fieldBreak);
            TextBoxEmailAddress = BuildEditTextBox("TextBoxEmailAddress", 12, 128, 500d);
            AddChild(panel, TextBoxEmailAddress);
            AddLiteral(panel, spacing);
            // The email check is also in the "OnSave" group. An empty box passes, since only
            // RequiredFieldValidator rejects empty input.
            RegularExpressionValidator emailValidator = new RegularExpressionValidator();
            UserEMailValidator = emailValidator;
            emailValidator.ApplyStyleSheetSkin(this);
            emailValidator.ID = "UserEMailValidator";
            emailValidator.TabIndex = 13;
            emailValidator.SetFocusOnError = true;
            emailValidator.ControlToValidate = "TextBoxEmailAddress";
            emailValidator.ErrorMessage = "Invalid e-mail";
            emailValidator.ValidationExpression = "^\\s*\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*\\s*$";
            emailValidator.ValidationGroup = "OnSave";
            AddChild(panel, emailValidator);

            AddLiteral(panel, ruleBreak);
            LabelforTextBoxTelephone = BuildCaptionLabel("LabelforTextBoxTelephone", "TextBoxTelephone", "Telephone:");
            AddChild(panel, LabelforTextBoxTelephone);
            AddLiteral(panel, fieldBreak);
            TextBoxTelephone = BuildEditTextBox("TextBoxTelephone", 14, 30, 145d);
            AddChild(panel, TextBoxTelephone);

            AddLiteral(panel, sectionBreak);
            LabelforTextBoxFax = BuildCaptionLabel("LabelforTextBoxFax", "TextBoxFax", "Fax:");
            AddChild(panel, LabelforTextBoxFax);
            AddLiteral(panel, fieldBreak);
            TextBoxFax = BuildEditTextBox("TextBoxFax", 15, 30, 145d);
            AddChild(panel, TextBoxFax);

            // This break matches ruleBreak with one extra br before the hr.
            AddLiteral(panel, "\r\n            <br />\r\n            <br />\r\n            <hr style=\"width: 1\" />\r\n            ");
            // Caption and value labels alternate. Each caption points at its value label, and each
            // value label is built with no text for later filling.
            LabelCreatedByCaption = BuildDataLabel("LabelCreatedByCaption", "LabelCreatedBy", "Created By:");
            AddChild(panel, LabelCreatedByCaption);
            AddLiteral(panel, spacing);
            // Passing null for both skips AssociatedControlID and the literal child, so the label
            // starts with no content.
            LabelCreatedBy = BuildDataLabel("LabelCreatedBy", null, null);
            AddChild(panel, LabelCreatedBy);
            AddLiteral(panel, spacing);
            LabelCreatedOnCaption = BuildDataLabel("LabelCreatedOnCaption", "LabelCreatedOn", "&nbsp;&nbsp; Created On:");
            AddChild(panel, LabelCreatedOnCaption);
            AddLiteral(panel, spacing);
            LabelCreatedOn = BuildDataLabel("LabelCreatedOn", null, null);
            AddChild(panel, LabelCreatedOn);

            AddLiteral(panel, fieldBreak);
            LabelUpdatedByCaption = BuildDataLabel("LabelUpdatedByCaption", "LabelUpdatedBy", "Updated By:");
            AddChild(panel, LabelUpdatedByCaption);
            AddLiteral(panel, spacing);
            LabelUpdatedBy = BuildDataLabel("LabelUpdatedBy", null, null);
            AddChild(panel, LabelUpdatedBy);
            AddLiteral(panel, spacing);
            LabelUpdatedOnCaption = BuildDataLabel("LabelUpdatedOnCaption", "LabelUpdatedOn", "&nbsp;&nbsp; Updated On:");
            AddChild(panel, LabelUpdatedOnCaption);
            AddLiteral(panel, spacing);
            // Unlike the other value labels, this one is built by hand with the default skin and
            // an explicit empty Text, not in the DataLabel skin.
            Label updatedOn = new Label();
            LabelUpdatedOn = updatedOn;
            updatedOn.ApplyStyleSheetSkin(this);
            updatedOn.ID = "LabelUpdatedOn";
            updatedOn.Text = "";
            AddChild(panel, updatedOn);

            AddLiteral(panel, fieldBreak);
            // Four hidden fields close the panel; they keep state between postbacks and are never
            // shown.
            HiddenFieldUserID = BuildHiddenField("HiddenFieldUserID");
            AddChild(panel, HiddenFieldUserID);
            AddLiteral(panel, spacing);
            HiddenFieldInsertingNewUser = BuildHiddenField("HiddenFieldInsertingNewUser");
            AddChild(panel, HiddenFieldInsertingNewUser);
            AddLiteral(panel, spacing);
            HiddenFieldSelectedUsername = BuildHiddenField("HiddenFieldSelectedUsername");
            AddChild(panel, HiddenFieldSelectedUsername);
            AddLiteral(panel, spacing);
            HiddenFieldBreadCrumbBaseText = BuildHiddenField("HiddenFieldBreadCrumbBaseText");
            AddChild(panel, HiddenFieldBreadCrumbBaseText);
            AddLiteral(panel, "\r\n            &nbsp;");
            return panel;
        }

        /// <summary>
        /// Puts the error list, the search panel and the edit panel, then Save and Cancel, into one
        /// panel. That panel is a sibling of the two hidden message panels.
        /// </summary>
        private Panel BuildPanelObjectContent() {
            Panel panel = new Panel();
            PanelObjectContent = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PanelObjectContent";

            AddLiteral(panel, "\r\n        <br />\r\n        ");
            AddChild(panel, BuildErrorList());
            AddLiteral(panel, "\r\n        ");
            AddChild(panel, BuildPanelNewUserSearch());
            AddLiteral(panel, "\r\n        ");
            AddChild(panel, BuildPanelUserInformation());
            AddLiteral(panel, "\r\n        <br />\r\n        ");

            Button saveButton = new Button();
            ButtonSave = saveButton;
            saveButton.ApplyStyleSheetSkin(this);
            saveButton.ID = "ButtonSave";
            saveButton.TabIndex = 16;
            // Save runs the "OnSave" group before its click handler, so a blank username or bad
            // email blocks the postback on the client.
            saveButton.ValidationGroup = "OnSave";
            saveButton.Text = "  Save  ";
            saveButton.Click += ButtonSave_Click;
            AddChild(panel, saveButton);

            AddLiteral(panel, "\r\n        &nbsp;&nbsp;\r\n        ");
            Button closeButton = new Button();
            ButtonClose = closeButton;
            // The CloseButton skin must be named before ApplyStyleSheetSkin.
            closeButton.SkinID = "CloseButton";
            closeButton.ApplyStyleSheetSkin(this);
            closeButton.ID = "ButtonClose";
            closeButton.TabIndex = 17;
            closeButton.Text = "Cancel";
            // With UseSubmitBehavior false, Cancel renders as a plain button that posts back
            // through script. Its ValidationGroup is empty, so none of the "OnSave" validators
            // built here block it.
            closeButton.UseSubmitBehavior = false;
            closeButton.Click += ButtonClose_Click;
            AddChild(panel, closeButton);

            AddLiteral(panel, "\r\n        <br />\r\n    ");
            return panel;
        }

        /// <summary>
        /// Starts hidden, with fixed access-denied text.
        /// </summary>
        private Panel BuildPanelNoAccess() {
            Panel panel = new Panel();
            PanelNoAccess = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PanelNoAccess";
            panel.Visible = false;
            AddLiteral(panel, "\r\n        You do not have access to the user id supplied.\r\n        <br />\r\n        <br />\r\n        Please contact the Registry Manager to grant access or verify that your permissions are correct.\r\n    ");
            return panel;
        }

        /// <summary>
        /// Starts hidden; its text is the 257-character resource slice starting at offset 286.
        /// </summary>
        private Panel BuildPanelIdNotFound() {
            Panel panel = new Panel();
            PanelIdNotFound = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PanelIdNotFound";
            panel.Visible = false;
            AddChild(panel, CreateResourceBasedLiteralControl(286, 257, true));
            return panel;
        }

        /// <summary>
        /// Fills the master's "ContentPlaceHolder" region in render order: the script manager
        /// first, then the summary, the main panel and the two hidden message panels.
        /// </summary>
        private void BuildMainContent(Control container) {
            AddLiteral(container, "\r\n    ");
            AddChild(container, BuildScriptManager());
            AddLiteral(container, "\r\n    ");
            AddChild(container, BuildValidationSummary());
            AddLiteral(container, "\r\n    ");
            AddChild(container, BuildPanelObjectContent());
            AddLiteral(container, "\r\n    ");
            AddChild(container, BuildPanelNoAccess());
            AddLiteral(container, "\r\n    ");
            AddChild(container, BuildPanelIdNotFound());
            AddLiteral(container, "\r\n");
        }

        /// <summary>
        /// Sets the master page and title before registering templates, then calls
        /// InitializeCulture ahead of building any content.
        /// </summary>
        private void BuildControlTree(admineditusers_aspx page) {
            page.MasterPageFile = "~/Registry.master";
            page.Title = "MSSR: Admin Edit User";
            InitializeCulture();
            // Each template is keyed by a ContentPlaceHolder ID in the master. The build method
            // runs when the master creates that template, receiving the container to fill.
            AddContentTemplate("head", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHeadContent)));
            AddContentTemplate("ContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMainContent)));
            AddLiteral(page, "\r\n");
            AddLiteral(page, "\r\n");
        }

        /// <summary>
        /// base.FrameworkInitialize runs first, then the string resource pointer, the control tree
        /// and the dependencies, in that order.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before BuildControlTree, since the resource-based literals read
            // offsets into this resource.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            // Adds the six-path list built by the first constructor call.
            AddWrappedFileDependencies(fileDependencies);
            // Turns on ASP.NET request validation, so form, query string and cookie values are
            // checked when they are read later in the request.
            Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same hash.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1248181298;
        }

        /// <summary>
        /// Adds nothing and passes the request straight to the base handler.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
